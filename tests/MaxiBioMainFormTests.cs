/*
 * Tests MaxiBioMainForm, whose lbxBiografer lists the cinemas of the façade's MaxiBio; each new
 * form is expected to start with the three cinemas from the test data. Cinemas made in the
 * BiografForm dialog reach the list only after btnFyldBiografListBox refills it. Two menu items
 * replace the data with an empty MaxiBio or with fresh test data and relist at once. Selecting a
 * list entry, or picking one from the start list, opens BiografForm on that cinema, which Dialoger
 * inspects and closes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MaxiBioWindowsApplication.Tests.FormHjaelper;

namespace MaxiBioWindowsApplication.Tests
{
    public class MaxiBioMainFormTests
    {
        static string[] Listet(MaxiBioMainForm form)
        {
            return Kontrol<ListBox>(form, "lbxBiografer").Items.Cast<object>().Select(b => b.ToString()).ToArray();
        }

        static void OpretBiografIFormular(MaxiBioMainForm form, string navn)
        {
            // Opens BiografForm from the button, checks that it starts with an empty name, and
            // creates a cinema named navn before Dialoger closes it.
            Dialoger(() => Kontrol<Button>(form, "btnTilBigrafForm").PerformClick(), biografForm =>
            {
                Assert.Equal("", Kontrol<TextBox>(biografForm, "txtBiografnavn").Text);
                Kontrol<TextBox>(biografForm, "txtBiografnavn").Text = navn;
                Kontrol<Button>(biografForm, "btnOpretBiograf").PerformClick();
            });
        }

        [Fact]
        public void Start_ListerTestdatasBiografer()
        {
            using (MaxiBioMainForm form = new MaxiBioMainForm())
            {
                form.Show();
                // The cinemas are listed in the order the test data creates them.
                Assert.Equal(new[] { "Mega Bio", "Landsby Bio", "Fønix Bio" }, Listet(form));
            }
        }

        [Fact]
        public void FyldBiografListBox_ListerBiografOprettetIBiografFormular()
        {
            using (MaxiBioMainForm form = new MaxiBioMainForm())
            {
                form.Show();
                OpretBiografIFormular(form, "Ny Bio");
                // The new cinema is not listed yet, because closing the dialog does not refresh
                // the list.
                Assert.Equal(3, Listet(form).Length);

                Kontrol<Button>(form, "btnFyldBiografListBox").PerformClick();

                // Refilling appends the new cinema after the test data's cinemas.
                Assert.Equal(new[] { "Mega Bio", "Landsby Bio", "Fønix Bio", "Ny Bio" }, Listet(form));
            }
        }

        [Fact]
        public void TomMaxiBio_TømmerListen_OgNyeBiograferListesAlene()
        {
            using (MaxiBioMainForm form = new MaxiBioMainForm())
            {
                form.Show();
                // This menu item empties the list right away.
                MenuPunkt(form, "tomMaxiBioToolStripMenuItem").PerformClick();
                Assert.Empty(Listet(form));

                OpretBiografIFormular(form, "Ny Bio");
                Kontrol<Button>(form, "btnFyldBiografListBox").PerformClick();
                // After emptying, only the cinema made since then is listed.
                Assert.Equal(new[] { "Ny Bio" }, Listet(form));
            }
        }

        [Fact]
        public void OpretMaxiBioMedTestdata_ListerTestdataIgen_UdenBiograferOprettetFør()
        {
            using (MaxiBioMainForm form = new MaxiBioMainForm())
            {
                form.Show();
                OpretBiografIFormular(form, "Ny Bio");
                Kontrol<Button>(form, "btnFyldBiografListBox").PerformClick();
                Assert.Equal(4, Listet(form).Length);

                // Recreating the test data drops Ny Bio and refreshes the list without the refill
                // button.
                MenuPunkt(form, "opretMaxiBioMedTestdataToolStripMenuItem").PerformClick();

                Assert.Equal(new[] { "Mega Bio", "Landsby Bio", "Fønix Bio" }, Listet(form));
            }
        }

        [Fact]
        public void BiografMenu_AabnerBiografFormUdenBiograf()
        {
            using (MaxiBioMainForm form = new MaxiBioMainForm())
            {
                form.Show();
                // Opened from the menu, BiografForm has no cinema, so its auditorium list is
                // empty.
                var dialoger = Dialoger(() => MenuPunkt(form, "biografToolStripMenuItem").PerformClick(), biografForm =>
                    Assert.Empty(Kontrol<ListBox>(biografForm, "lbxBiografsale").Items));
                Assert.IsType<BiografForm>(Assert.Single(dialoger));
            }
        }

        [Fact]
        public void FilmMenu_AabnerFilmFormen()
        {
            using (MaxiBioMainForm form = new MaxiBioMainForm())
            {
                form.Show();
                var dialoger = Dialoger(() => MenuPunkt(form, "filmToolStripMenuItem").PerformClick());
                Assert.IsType<FilmForm>(Assert.Single(dialoger));
            }
        }

        [Fact]
        public void ValgIListen_AabnerBiografMedSale()
        {
            using (MaxiBioMainForm form = new MaxiBioMainForm())
            {
                form.Show();
                string navn = null, sale = null;
                // Setting SelectedIndex opens BiografForm for the second cinema, Landsby Bio,
                // listing its two auditoriums joined here by "|".
                Dialoger(() => Kontrol<ListBox>(form, "lbxBiografer").SelectedIndex = 1, biografForm =>
                {
                    navn = Kontrol<TextBox>(biografForm, "txtBiografnavn").Text;
                    sale = string.Join("|", Kontrol<ListBox>(biografForm, "lbxBiografsale").Items.Cast<object>());
                });
                Assert.Equal("Landsby Bio", navn);
                Assert.Equal("Sal 1; thx; 30|Sal 2;15", sale);
            }
        }

        [Fact]
        public void StartListe_AabnerDenValgteBiograf_OgIntetUdenValg()
        {
            using (MaxiBioMainForm form = new MaxiBioMainForm())
            {
                form.Show();
                string navn = null;
                // Two dialogs open: ValgListBoxForm, where choosing index 2 picks Fønix Bio, and
                // BiografForm showing that cinema's name.
                var dialoger = Dialoger(() => MenuPunkt(form, "startListeMedBiograferToolStripMenuItem").PerformClick(), dialog =>
                {
                    if (dialog is ValgListBoxForm)
                        Kontrol<ListBox>(dialog, "listBox").SelectedIndex = 2;
                    else
                        navn = Kontrol<TextBox>(dialog, "txtBiografnavn").Text;
                });
                Assert.Equal(2, dialoger.Count);
                Assert.Equal("Fønix Bio", navn);

                // Closed without a choice, the list opens no BiografForm, so only one dialog
                // appears.
                dialoger = Dialoger(() => MenuPunkt(form, "startListeMedBiograferToolStripMenuItem").PerformClick());
                Assert.IsType<ValgListBoxForm>(Assert.Single(dialoger));
            }
        }
    }
}
