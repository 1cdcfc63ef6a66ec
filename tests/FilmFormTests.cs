/*
 * Tests FilmForm, which keeps a MaxiBio of its own in the private field aktuelMaxibio; the tests
 * read it back through FormHjaelper.Felt. VistFormMedFilm fills all four fields and creates one
 * film, and Assert.Single then shows that this film is the only one. Find makes a film current and
 * Ret edits it; a missed Find leaves no film current.
 */
using System.Windows.Forms;
using Xunit;
using static MaxiBioWindowsApplication.Tests.FormHjaelper;

namespace MaxiBioWindowsApplication.Tests
{
    public class FilmFormTests
    {
        static void Klik(Form form, string knap)
        {
            Kontrol<Button>(form, knap).PerformClick();
        }

        static FilmForm VistFormMedFilm()
        {
            FilmForm form = new FilmForm();
            form.Show();
            Kontrol<TextBox>(form, "txtFilmTitel").Text = "Mad med mennesker";
            Kontrol<TextBox>(form, "txtFilmGenre").Text = "Komik";
            Kontrol<TextBox>(form, "txtFilmVarighed").Text = "120";
            Kontrol<CheckBox>(form, "chkFilmThx").Checked = true;
            Klik(form, "btnOpretFilm");
            return form;
        }

        [Fact]
        public void Opret_Find_OgRet_RetterDenFundneFilm()
        {
            using (FilmForm form = VistFormMedFilm())
            {
                Kontrol<TextBox>(form, "txtFilmVarighed").Text = "";
                Assert.Equal("Varighed skal være et tal", Besked(() => Klik(form, "btnOpretFilm")));
                // Both Opret and Ret report an empty duration as not a number.
                Assert.Equal("Varighed skal være et tal", Besked(() => Klik(form, "btnRetFilm")));
                Kontrol<TextBox>(form, "txtFilmVarighed").Text = "120";

                Film[] film = Felt<MaxiBio>(form, "aktuelMaxibio").HentAlleFilm();
                Assert.Equal("Mad med mennesker;Komik;120;thx", Assert.Single(film).ToString());

                Kontrol<TextBox>(form, "txtFilmTitel").Text = "mad";
                // A hit opens no dialog, and "mad" matches part of the title regardless of case.
                Assert.Empty(Dialoger(() => Klik(form, "btnFindFilm")));
                Kontrol<TextBox>(form, "txtFilmTitel").Text = "Mad med mennesker";
                Kontrol<TextBox>(form, "txtFilmGenre").Text = "Drama";
                Klik(form, "btnRetFilm");

                // The film object in the array fetched earlier shows the new genre, so Ret changed
                // that same object in place.
                Assert.Equal("Mad med mennesker;Drama;120;thx", film[0].ToString());
            }
        }

        [Fact]
        public void FindUdenFund_OgRetFørFind_SigerDet()
        {
            using (FilmForm tom = new FilmForm())
            {
                tom.Show();
                // A fresh form with no film found refuses Ret.
                Assert.Equal("Du skal først finde en film", Besked(() => Klik(tom, "btnRetFilm")));
            }

            using (FilmForm form = VistFormMedFilm())
            {
                Kontrol<TextBox>(form, "txtFilmTitel").Text = "zzz";
                Assert.Equal("Film findes ikke", Besked(() => Klik(form, "btnFindFilm")));
                // The miss leaves no current film, so Ret changes nothing.
                Assert.Equal("Du skal først finde en film", Besked(() => Klik(form, "btnRetFilm")));
                // The title stays as it was after the refused Ret.
                Assert.Equal("Mad med mennesker", Felt<MaxiBio>(form, "aktuelMaxibio").HentAlleFilm()[0].Titel);
            }
        }
    }
}
