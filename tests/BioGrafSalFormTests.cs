/*
 * Drives BioGrafSalForm through its buttons against the Landsby cinema from the test data, and
 * checks both the form's fields and the cinema's auditorium list. Each test fills the three inputs
 * with Udfyld, clicks buttons found by their designer names, and reads message-box text through
 * Besked, which fails unless exactly one dialog opens. The order of clicks matters: creating or
 * finding an auditorium makes it current, Ret and the jump to screenings act on that current
 * auditorium, and a failed Find clears it again. Each test asks the façade to build its test data
 * again, so no test sees another's changes.
 */
using System.Windows.Forms;
using Xunit;
using static MaxiBioWindowsApplication.Tests.FormHjaelper;

namespace MaxiBioWindowsApplication.Tests
{
    public class BioGrafSalFormTests
    {
        /// <summary>
        /// Landsby holds two auditoriums in the test data, Sal 1 with thx and 30 seats and Sal 2
        /// with 15, and the counts and indexes below rely on that.
        /// </summary>
        static Biograf LandsbyBio()
        {
            return TestData().FindBiograf("Landsby");
        }

        static BioGrafSalForm VistForm(Biograf biograf)
        {
            // Show is used rather than ShowDialog, which would block, so the test keeps control
            // and can click the form's buttons itself.
            BioGrafSalForm form = new BioGrafSalForm(biograf, null);
            form.Show();
            return form;
        }

        /// <summary>
        /// Sets all three inputs together so each step starts from known values; an empty seat
        /// count stays empty and counts as not a number.
        /// </summary>
        static void Udfyld(Form form, string navn, bool thx, string pladser)
        {
            Kontrol<TextBox>(form, "txtSalnavn").Text = navn;
            Kontrol<CheckBox>(form, "chkThx").Checked = thx;
            Kontrol<TextBox>(form, "txtAntalpladser").Text = pladser;
        }

        [Fact]
        public void OpretSal_OpretterSalen_SomBliverDenAktuelle()
        {
            Biograf biograf = LandsbyBio();
            using (BioGrafSalForm form = VistForm(biograf))
            {
                Udfyld(form, "Sal 3", true, "");
                // The empty seat count is rejected with a message and nothing is added, so Landsby
                // still has two auditoriums.
                Assert.Equal("Antal pladser skal være et tal", Besked(() => Kontrol<Button>(form, "btnOpretSal").PerformClick()));
                Assert.Equal(2, biograf.HentAlleBiografsale().Length);

                Udfyld(form, "Sal 3", true, "40");
                Kontrol<Button>(form, "btnOpretSal").PerformClick();
                // The new auditorium is appended at index 2, after the two from the test data, and
                // its thx flag shows as "; thx;" in ToString.
                Assert.Equal("Sal 3; thx; 40", biograf.HentAlleBiografsale()[2].ToString());

                Udfyld(form, "Sal 3", false, "45");
                // Creating made Sal 3 current, so Ret edits it without a Find; clearing thx drops
                // the thx part and gives "Sal 3;45".
                Kontrol<Button>(form, "BtnRetSal").PerformClick();
                Assert.Equal("Sal 3;45", biograf.HentAlleBiografsale()[2].ToString());
            }
        }

        [Fact]
        public void FindSal_UdfylderFelterne_OgEnMisserSigerDet()
        {
            using (BioGrafSalForm form = VistForm(LandsbyBio()))
            {
                Udfyld(form, "sal", false, "");
                // Find matches part of a name regardless of case, so "sal" hits Sal 1 first and
                // copies its name, 30 seats and thx flag back into the fields.
                Kontrol<Button>(form, "btnFindSal").PerformClick();
                Assert.Equal("Sal 1", Kontrol<TextBox>(form, "txtSalnavn").Text);
                Assert.Equal("30", Kontrol<TextBox>(form, "txtAntalpladser").Text);
                Assert.True(Kontrol<CheckBox>(form, "chkThx").Checked);

                Kontrol<TextBox>(form, "txtSalnavn").Text = "Kælder";
                // No auditorium name in Landsby contains "Kælder", so Find shows a message instead
                // of filling the fields.
                Assert.Equal("Sal findes ikke", Besked(() => Kontrol<Button>(form, "btnFindSal").PerformClick()));
            }
        }

        [Fact]
        public void RetSal_RetterDenFundneSal_OgKræverEnSal()
        {
            Biograf biograf = LandsbyBio();
            using (BioGrafSalForm form = VistForm(biograf))
            {
                // With nothing found or created yet, Ret only shows a message.
                Assert.Equal("Find først en sal", Besked(() => Kontrol<Button>(form, "BtnRetSal").PerformClick()));

                Udfyld(form, "Sal 2", false, "");
                Kontrol<Button>(form, "btnFindSal").PerformClick();
                Udfyld(form, "Lille sal", true, "seksten");
                Assert.Equal("Antal pladser skal være et tal", Besked(() => Kontrol<Button>(form, "BtnRetSal").PerformClick()));
                // A non-numeric seat count blocks the whole edit: Sal 2 keeps its old name too,
                // not only its 15 seats.
                Assert.Equal("Sal 2;15", biograf.HentAlleBiografsale()[1].ToString());

                Udfyld(form, "Lille sal", true, "16");
                Kontrol<Button>(form, "BtnRetSal").PerformClick();
                Assert.Equal("Lille sal; thx; 16", biograf.HentAlleBiografsale()[1].ToString());

                // A miss after a hit leaves no current auditorium, so Ret edits nothing.
                Kontrol<TextBox>(form, "txtSalnavn").Text = "Kælder";
                // Besked here just takes away the "not found" box so the test can go on.
                Besked(() => Kontrol<Button>(form, "btnFindSal").PerformClick());
                Assert.Equal("Find først en sal", Besked(() => Kontrol<Button>(form, "BtnRetSal").PerformClick()));
                Assert.Equal("Lille sal; thx; 16", biograf.HentAlleBiografsale()[1].ToString());
            }
        }

        [Fact]
        public void UdenBiografOgSal_BederKnapperneOmDemFørst()
        {
            // Without a cinema, Opret and Find ask for one first, and the screenings button asks
            // for an auditorium because none can be current.
            using (BioGrafSalForm form = VistForm(null))
            {
                Udfyld(form, "Sal 1", false, "10");
                Assert.Equal("Find først en biograf", Besked(() => Kontrol<Button>(form, "btnOpretSal").PerformClick()));
                Assert.Equal("Find først en biograf", Besked(() => Kontrol<Button>(form, "btnFindSal").PerformClick()));
                Assert.Equal("Find først en sal", Besked(() => Kontrol<Button>(form, "btnTilForestillinger").PerformClick()));
            }
        }

        [Fact]
        public void TilForestillinger_AabnerForestillingFormPaaDenAktuelleSal()
        {
            Biograf biograf = LandsbyBio();
            using (BioGrafSalForm form = VistForm(biograf))
            {
                Udfyld(form, "Sal 1", false, "");
                Kontrol<Button>(form, "btnFindSal").PerformClick();
                // ForestillingForm opens as a dialog on the current Sal 1; the callback creates a
                // screening while it is open, then Dialoger closes it.
                var dialoger = Dialoger(() => Kontrol<Button>(form, "btnTilForestillinger").PerformClick(), forestillingForm =>
                {
                    Kontrol<TextBox>(forestillingForm, "txtDato").Text = "20071013";
                    Kontrol<TextBox>(forestillingForm, "txtTidspunkt").Text = "2000";
                    Kontrol<Button>(forestillingForm, "btnOpretForestilling").PerformClick();
                });
                Assert.IsType<ForestillingForm>(Assert.Single(dialoger));
                // Sal 1 already holds two screenings, so the new one is expected at index 2.
                Assert.Equal("20071013;2000", biograf.FindBiografsal("Sal 1").HentAlleForestillinger()[2].ToString());
            }
        }
    }
}
