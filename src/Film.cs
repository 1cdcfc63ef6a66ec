/*
 * Holds one film's data as mutable properties, and ToString builds a semicolon-separated summary
 * from it.
 */
namespace MaxiBioWindowsApplication
{
    public class Film
    {
        private string titel;
        private string genre;
        private string skuespillere;
        private string resume;
        private int varighed;
        private bool thx;

        /// <summary>
        /// The length argument is stored as varighed. No value is checked, so any int and null
        /// strings are accepted.
        /// </summary>
        public Film(string titel, string genre, string skuespillere, string resume, int længde, bool thx)
        {
            this.titel = titel;
            this.genre = genre;
            this.skuespillere = skuespillere;
            this.varighed = længde;
            this.thx = thx;
            this.resume = resume;
        }

        public string Titel
        {
            get { return titel; }
            set { titel = value; }
        }
        public string Resume
        {
            get { return resume; }
            set { resume = value; }
        }
        public bool Thx
        {
            get { return thx; }
            set { thx = value; }
        }
        public int Varighed
        {
            get { return varighed; }
            set { varighed = value; }
        }
        public string Skuespillere
        {
            get { return skuespillere; }
            set { skuespillere = value; }
        }
        public string Genre
        {
            get { return genre; }
            set { genre = value; }
        }

        /// <summary>
        /// Actors and résumé are left out. For example, title "A", genre "B", length 120 and thx
        /// true give "A;B;120;thx"; with thx false the last part is dropped.
        /// </summary>
        public override string ToString()
        {
            if (thx)
                return titel + ";" + genre + ";" + varighed + ";thx";
            return titel + ";" + genre + ";" + varighed;
        }
    }
}
