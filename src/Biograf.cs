/*
 * Holds one cinema's name and the rooms that belong to it. Rooms are added only through
 * OpretBiografsal, which appends them to a private list. The search and listing methods walk that
 * list in creation order. The three performance queries ask each room in turn and join the rooms'
 * result arrays into one new array, so the results are grouped by room.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MaxiBioWindowsApplication
{
    public class Biograf
    {
        private string biografnavn;
        /// <summary>
        /// Kept in creation order, which decides both which room FindBiografsal returns first and
        /// the order of the joined performance results.
        /// </summary>
        private List<Biografsal> biografsalListe = new List<Biografsal>();

        public Biograf(String initBiografnavn)
        {
            biografnavn = initBiografnavn;
        }

        public String Biografnavn
        {
            get { return biografnavn; }
            set { biografnavn = value; }
        }

        public override string ToString()
        {
            return biografnavn;
        }

        /// <summary>
        /// The room is appended without a duplicate-name check, so two rooms with the same name
        /// both stay and FindBiografsal returns the earlier one.
        /// </summary>
        public Biografsal OpretBiografsal(string navn, bool thx, int antalPladser)
        {
            Biografsal nyBiografsal = new Biografsal(navn, thx, antalPladser);
            biografsalListe.Add(nyBiografsal);
            return (nyBiografsal);
        }

        public Biografsal FindBiografsal(String søgeNavn)
        {
            foreach(Biografsal enBiografsal in biografsalListe)
            {
                // This is a case-insensitive substring match where the first hit wins; for
                // example, searching "SAL" against rooms "Sal 1" then "Sal 2" returns "Sal 1".
                if (enBiografsal.Navn.ToLower().Contains(søgeNavn.ToLower()))
                { return enBiografsal; }
            }
            return null;
        }

        public Biografsal[] HentAlleBiografsale()
        {
            // The caller gets a new array, so adding or removing entries in it leaves this
            // cinema's room list unchanged, while the room objects themselves are shared.
            return biografsalListe.ToArray();
        }

        public Forestilling[] FindForestillinger(int søgeDato)
        {
            List<Forestilling> forestillingsListe = new List<Forestilling>();
            foreach (Biografsal bs in biografsalListe)
            {
                // Each room decides by its own filter which performances match the date.
                Forestilling[] fs = bs.FindForestillinger(søgeDato);
                forestillingsListe.AddRange(fs);
            }
            return forestillingsListe.ToArray();
        }

        public Forestilling[] FindForestillinger(int startDato, int slutDato)
        {
            List<Forestilling> forestillingsListe = new List<Forestilling>();
            foreach (Biografsal bs in biografsalListe)
            {
                // How the two bounds are treated is decided by each room.
                Forestilling[] fs = bs.FindForestillinger(startDato, slutDato);
                forestillingsListe.AddRange(fs);
            }
            return forestillingsListe.ToArray();
        }
        public Forestilling[] HentAlleForestillinger()
        {
            List<Forestilling> forestillingsListe = new List<Forestilling>();
            foreach (Biografsal bs in biografsalListe)
            {
                Forestilling[] fs = bs.HentAlleForestillinger();
                forestillingsListe.AddRange(fs);
            }
            return forestillingsListe.ToArray();
        }
    }
}
