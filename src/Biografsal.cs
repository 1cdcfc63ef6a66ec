/*
 * Holds an auditorium's name, Thx flag and seat count, and keeps the list of its performances.
 * Performances enter the list only through the two OpretForestilling overloads, which append them.
 * Every lookup scans the list in insertion order and compares date and time as plain integers. The
 * Find methods that return arrays give a new array each call, but the performance objects in it
 * are the ones stored here.
 */
using System.Collections.Generic;
using System.Linq;

namespace MaxiBioWindowsApplication
{
    public class Biografsal
    {
        string navn;
        bool thx;
        int antalPladser;

        /// <summary>
        /// The list is kept in insertion order. Nothing stops two performances from having the same
        /// date and time.
        /// </summary>
        List<Forestilling> forestillingListe = new List<Forestilling> ();

        public Biografsal(string initNavn, bool initThx, int initAntalPladser)
        {
            navn = initNavn;
            thx = initThx;
            antalPladser = initAntalPladser;
        }

        public string Navn
        {
            get { return navn; }
            set { navn = value; }
        }

        public bool Thx {
            
            get { return thx; }
            set { thx = value; } 
        }

        public int AntalPladser { 
        
            get { return antalPladser; }
            set { antalPladser = value; }
        }

        /// <summary>
        /// For example, name "Sal 1" with Thx and 120 seats gives "Sal 1; thx; 120", while without
        /// Thx it gives "Sal 1;120".
        /// </summary>
        public override string ToString()
        {
            if (thx) 
                return navn + "; thx; " + antalPladser;  else
            return navn + ";" + antalPladser;

        }

        /// <summary>
        /// The new performance is appended and returned, so the caller can keep working on the
        /// stored object.
        /// </summary>
        public Forestilling OpretForestilling(int dato, int tidspunkt)
        {

            Forestilling enForestilling = new Forestilling(dato, tidspunkt);
            forestillingListe.Add(enForestilling);
            return enForestilling;
        }

        public Forestilling OpretForestilling(int dato, int tidspunkt, Film enFilm)
        {

            Forestilling enForestilling = new Forestilling(dato, tidspunkt, enFilm);
            forestillingListe.Add(enForestilling);
            return enForestilling;
        }

        /// <summary>
        /// When several performances share a date and time, the first one added wins. The method
        /// returns null when none matches.
        /// </summary>
        public Forestilling FindForestilling(int søgeDato, int søgeTidspunkt)
        {

            foreach (Forestilling enForestilling in forestillingListe)
            {
                if (enForestilling.Dato == søgeDato && enForestilling.Tidspunkt == søgeTidspunkt)
                {
                    return enForestilling;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns an empty array, not null, when no performance has that date.
        /// </summary>
        public Forestilling[] FindForestillinger(int søgeDato)
        {

            List<Forestilling> forestillingRettendeTilDatoListe
                = new List<Forestilling>();
            foreach (Forestilling enForestilling in forestillingListe)
            {
                if (enForestilling.Dato == søgeDato)
                {
                    forestillingRettendeTilDatoListe.Add(enForestilling);
                }

            }
            return forestillingRettendeTilDatoListe.ToArray();
        }

        /// <summary>
        /// Both bounds are inclusive, so start 5 and end 7 returns dates 5, 6 and 7. If the start
        /// is greater than the end, nothing matches and the array is empty.
        /// </summary>
        public Forestilling[] FindForestillinger(int startDato, int slutDato)
        {

            List<Forestilling> forestillingRettendeTilDatoListe
                = new List<Forestilling>();
            foreach (Forestilling enForestilling in forestillingListe)
            {
                if (startDato <= enForestilling.Dato &&
                    enForestilling.Dato <= slutDato)
                {
                    forestillingRettendeTilDatoListe.Add(enForestilling);
                }



            }
            return forestillingRettendeTilDatoListe.ToArray();
        }

        /// <summary>
        /// Adding to or removing from the returned array does not change the list, but editing an
        /// element edits the stored performance.
        /// </summary>
        public  Forestilling[] HentAlleForestillinger()
        {
            return forestillingListe.ToArray();
        }
    }



}   
