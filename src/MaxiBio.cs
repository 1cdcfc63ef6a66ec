/*
 * Top-level model that owns all films and cinemas in two lists. The create methods construct an
 * object, append it and return it. The find methods return the first case-insensitive substring
 * match in insertion order, or null. The Hent methods copy a list into a new array. Performance
 * queries go from each cinema to each of its rooms and join the results, so the order is by cinema
 * first and then by room.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MaxiBioWindowsApplication
{
    public class MaxiBio
    {
        private string firmanavn;
        /// <summary>
        /// Films are kept apart from cinemas; performances link to them through their own film
        /// reference.
        /// </summary>
        private List<Film> filmListe = new List<Film>();
        private List<Biograf> biografListe = new List<Biograf>();

        // Constructor.
        public MaxiBio()
        {
            // The name is fixed on construction, and the Firmanavn property can change it later.
            firmanavn = "MaxiBio";
        }
        // Property.
        public string Firmanavn
        {
            get { return firmanavn; }
            set { firmanavn = value; }
        }
        // toString ().
        public override string ToString()
        {
            return firmanavn;
        }
        // Opret et nyt Film objekt i filmListe.
        public Film OpretFilm(string titel, string genre, string skuespillere, string resume, int varighed, bool thx)
        {
            // No uniqueness check is made, so films with equal titles coexist and FindFilm always
            // returns the one added first.
            Film nyFilm = new Film(titel, genre, skuespillere, resume, varighed, thx);
            filmListe.Add(nyFilm);
            return (nyFilm);
        }
        // Find en film i filmListe udfra titel.
        public Film FindFilm(string søgeTitel)
        {
            foreach (Film enFilm in filmListe)
            {
                // Insertion order decides ties; for example, with "Hytte" added before
                // "Hytteturen", searching "hytte" returns "Hytte".
                if (enFilm.Titel.ToLower().Contains(søgeTitel.ToLower()))
                { return enFilm; }
            }
            return null;
        }
        // Hent alle filmne i filmListe.
        public Film[] HentAlleFilm()
        {
            // This is a new array, so changing it does not change filmListe.
            return filmListe.ToArray();
        }
        // Opret et nyt Biograf objekt i biografListe.
        public Biograf OpretBiograf(string biografnavn)
        {
            // Duplicate names are allowed, and FindBiograf returns the earliest matching cinema.
            Biograf nyBiograf = new Biograf(biografnavn);
            biografListe.Add(nyBiograf);
            return (nyBiograf);
        }
        // Find et Biograf objekt i biografListe udfra biografnavn.
        public Biograf FindBiograf(string søgeNavn)
        {
            foreach (Biograf enBiograf in biografListe)
            {
                if (enBiograf.Biografnavn.ToLower().Contains(søgeNavn.ToLower()))
                {
                    return enBiograf;
                }
            }
            return null;
        }
        // Hent alle biografer i biografListe.
        public Biograf[] HentAlleBiografer()
        {
            return biografListe.ToArray();
        }

        public Forestilling[] FindForestillinger(int søgeDato)
        {
            List<Forestilling> forestillingsListe = new List<Forestilling>();
            foreach (Biograf b in biografListe)
            {
                // Each cinema already groups its results by room, so the combined array is ordered
                // by cinema and then by room.
                Forestilling[] fs = b.FindForestillinger(søgeDato);
                forestillingsListe.AddRange(fs);
            }
            return forestillingsListe.ToArray();
        }

        public Forestilling[] FindForestillinger(int startDato, int slutDato)
        {
            List<Forestilling> forestillingsListe = new List<Forestilling>();
            foreach (Biograf b in biografListe)
            {
                // How the range bounds are treated is decided by each room.
                Forestilling[] fs = b.FindForestillinger(startDato, slutDato);
                forestillingsListe.AddRange(fs);
            }
            return forestillingsListe.ToArray();
        }
        public Forestilling[] HentAlleForestillinger()
        {
            List<Forestilling> forestillingsListe = new List<Forestilling>();
            foreach (Biograf bs in biografListe)
            {
                // Collects every performance from every room of every cinema.
                Forestilling[] fs = bs.HentAlleForestillinger();
                forestillingsListe.AddRange(fs);
            }
            return forestillingsListe.ToArray();
        }
    }
}
