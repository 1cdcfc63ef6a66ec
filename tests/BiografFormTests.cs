/*
 * Tests BiografForm, which edits one cinema of a MaxiBio and lists that cinema's auditoriums in
 * lbxBiografsale. VistForm shows the form with a starting cinema or null and types a name in
 * advance, so each test begins with that name in the box. Find sets the current cinema that Ret
 * renames. The jump button and a selection in the auditorium list open BioGrafSalForm as a dialog,
 * which Dialoger inspects and closes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MaxiBioWindowsApplication.Tests.FormHjaelper;

namespace MaxiBioWindowsApplication.Tests
{
    public class BiografFormTests
    {
        static BiografForm VistForm(MaxiBio maxiBio, Biograf biograf, string navn)
        {
            BiografForm form = new BiografForm(maxiBio, biograf);
            form.Show();
            Kontrol<TextBox>(form, "txtBiografnavn").Text = navn;
            return form;
        }

        [Fact]
        public void Opret_OpretterBiografen_OgTømmerSalListen()
        {
            MaxiBio maxiBio = TestData();
            using (BiografForm form = VistForm(maxiBio, maxiBio.FindBiograf("Mega"), "Nørre Bio"))
            {
                // Passing Mega lists its three auditoriums at once; creating a new cinema then
                // empties the list, because the new one has none.
                Assert.Equal(3, Kontrol<ListBox>(form, "lbxBiografsale").Items.Count);
                Kontrol<Button>(form, "btnOpretBiograf").PerformClick();

                // The created cinema is appended after the test data's cinemas.
                Assert.Equal("Nørre Bio", maxiBio.HentAlleBiografer().Last().Biografnavn);
                Assert.Empty(Kontrol<ListBox>(form, "lbxBiografsale").Items);
            }
        }

        [Fact]
        public void Find_FinderFørsteBiografMedNavnedel_OgSigerNårDenMangler()
        {
            MaxiBio maxiBio = TestData();
            using (BiografForm form = VistForm(maxiBio, null, "BIO"))
            {
                Kontrol<Button>(form, "btnFindBiograf").PerformClick();
                // "BIO" matches regardless of case and the first created cinema, Mega Bio, wins,
                // so its three auditoriums are listed in their order.
                Assert.Equal(new[] { "Kæmpesalen; thx; 80", "Monstersalen; thx; 120", "Hyggekrogen;10" },
                    Kontrol<ListBox>(form, "lbxBiografsale").Items.Cast<object>().Select(s => s.ToString()));

                Kontrol<TextBox>(form, "txtBiografnavn").Text = "Paladsen";
                Assert.Equal("Biograf findes ikke", Besked(() => Kontrol<Button>(form, "btnFindBiograf").PerformClick()));
            }
        }

        [Fact]
        public void Ret_OmdøberDenFundneBiograf_OgKræverEnFundet()
        {
            MaxiBio maxiBio = TestData();
            using (BiografForm form = VistForm(maxiBio, null, "fønix"))
            {
                // Without a found cinema, Ret shows a message and renames nothing.
                Assert.Equal("Du skal først finde biograf", Besked(() => Kontrol<Button>(form, "btnRetBiograf").PerformClick()));

                // "fønix" finds Fønix Bio, the third cinema, which is why index 2 is checked after
                // renaming.
                Kontrol<Button>(form, "btnFindBiograf").PerformClick();
                Kontrol<TextBox>(form, "txtBiografnavn").Text = "Fønix Kino";
                Kontrol<Button>(form, "btnRetBiograf").PerformClick();

                Assert.Equal("Fønix Kino", maxiBio.HentAlleBiografer()[2].Biografnavn);
            }
        }

        [Fact]
        public void TilSale_OgValgtSal_AabnerSalFormularPaaBiografen()
        {
            MaxiBio maxiBio = TestData();
            using (BiografForm form = VistForm(maxiBio, maxiBio.FindBiograf("Landsby"), "Landsby Bio"))
            {
                string[] felter = null;
                // The auditorium form opens with the cinema name taken from the name box and an
                // empty auditorium name.
                var dialoger = Dialoger(() => Kontrol<Button>(form, "btnTilSale").PerformClick(), salForm =>
                    felter = new[] { Kontrol<TextBox>(salForm, "txtBiografnavn").Text, Kontrol<TextBox>(salForm, "txtSalnavn").Text });
                Assert.IsType<BioGrafSalForm>(Assert.Single(dialoger));
                Assert.Equal(new[] { "Landsby Bio", "" }, felter);

                // Selecting index 1 opens the auditorium form on Sal 2 with its fields already
                // filled in, 15 seats.
                Dialoger(() => Kontrol<ListBox>(form, "lbxBiografsale").SelectedIndex = 1, salForm =>
                    felter = new[] { Kontrol<TextBox>(salForm, "txtSalnavn").Text, Kontrol<TextBox>(salForm, "txtAntalpladser").Text });
                Assert.Equal(new[] { "Sal 2", "15" }, felter);
            }
        }
    }
}
