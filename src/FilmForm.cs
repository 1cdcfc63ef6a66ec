/*
 * Creates, finds and edits films in a MaxiBio that the form builds for itself. aktuelFilm is the
 * film last created or found. Ret checks that a current film exists and that the duration is a
 * number, and only then writes every text box back onto that film.
 */
using System;
using System.Windows.Forms;

namespace MaxiBioWindowsApplication
{
    public partial class FilmForm : Form
    {
        private MaxiBio aktuelMaxibio;
        /// <summary>
        /// This is null until a film is created or found, and a failed search sets it back to null.
        /// </summary>
        private Film aktuelFilm;

        public FilmForm()
        {
            InitializeComponent();
            // The instance is made here and not shared, so films created on this form can only be
            // found again through this form.
            aktuelMaxibio = new MaxiBio();
        }

        private void btnOpretFilm_Click(object sender, EventArgs e)
        {
            string titel = txtFilmTitel.Text;
            string genre = txtFilmGenre.Text;
            bool thx = chkFilmThx.Checked;
            // Empty or non-numeric text is reported, and no film is added.
            if (!int.TryParse(txtFilmVarighed.Text, out int varighed))
            {
                MessageBox.Show("Varighed skal være et tal");
                return;
            }
            string skuespillere = txtFilmSkuespillere.Text;
            string resume = txtFilmResume.Text;
            // The new film becomes current, so Ret can edit it without a search first.
            aktuelFilm = aktuelMaxibio.OpretFilm(titel, genre, skuespillere, resume, varighed, thx);
        }

        private void btnFindFilm_Click(object sender, EventArgs e)
        {
            string titel = txtFilmTitel.Text;
            // Returns the first film whose title contains the text, ignoring case, or null.
            aktuelFilm = aktuelMaxibio.FindFilm(titel);
            if (aktuelFilm == null)
                MessageBox.Show("Film findes ikke");
        }

        private void btnRetFilm_Click(object sender, EventArgs e)
        {
            if (aktuelFilm == null)
            {
                MessageBox.Show("Du skal først finde en film");
                return;
            }
            string titel = txtFilmTitel.Text;
            string genre = txtFilmGenre.Text;
            bool thx = chkFilmThx.Checked;
            // The duration is checked before any property is set, so bad input leaves the film
            // completely unchanged.
            if (!int.TryParse(txtFilmVarighed.Text, out int varighed))
            {
                MessageBox.Show("Varighed skal være et tal");
                return;
            }
            string skuespillere = txtFilmSkuespillere.Text;
            string resume = txtFilmResume.Text;
            // The film object is the one held in MaxiBio's list, so these edits are visible to
            // FindFilm and HentAlleFilm.
            aktuelFilm.Titel = titel;
            aktuelFilm.Genre = genre;
            aktuelFilm.Thx = thx;
            aktuelFilm.Varighed = varighed;
            aktuelFilm.Skuespillere = skuespillere;
            aktuelFilm.Resume = resume;

        }
    }
}
