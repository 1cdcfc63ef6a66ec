/*
 * Holds one performance: an int date, an int time, a cancelled flag and an optional linked film,
 * which ToString includes as a third field only when one is set.
 */
namespace MaxiBioWindowsApplication
{
    public class Forestilling
    {
        private int dato;
        private int tidspunkt;   
        /// <summary>
        /// Starts as false and changes only through the Aflyst property.
        /// </summary>
        private bool aflyst;
        public int Dato
        {
            get { return dato; }
            set { dato = value; }
        }
        public int Tidspunkt
        {
            get { return tidspunkt; }
            set { tidspunkt = value; }
        }
        public bool Aflyst
        {
            get { return aflyst; }
            set { aflyst = value; }
        }
        /// <summary>
        /// This stays null when the two-argument constructor is used, until TilknytFilm is called.
        /// </summary>
        private Film filmen = null;

        public Forestilling(int initDato, int initTidspunkt)
        {
            dato = initDato;
            tidspunkt = initTidspunkt;  
        }
        public Forestilling(int initDato, int initTidspunkt, Film initFilm)
        {
            dato = initDato;
            tidspunkt = initTidspunkt;   
            filmen = initFilm;
        }
        public void TilknytFilm(Film enFilm)
        {
            // Replaces any earlier film, and passing null unlinks it.
            filmen = enFilm;
        }
        public Film HentTillnyttetFilm()
        {
            return filmen;
        }
        public override string ToString()
        {
            if (filmen == null)
            {
                // For example, date 5 and time 7 give "5;7", and with a film titled "X" linked the
                // result is "5;7;X".
                return "" + dato + ";" + tidspunkt;
            }
            else
            {
                return "" + dato + ";" + tidspunkt + ";" + filmen.Titel;
            }
        }
    }
}
