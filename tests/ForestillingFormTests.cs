/*
 * Tests ForestillingForm on an auditorium built directly, without the test data, so screenings sit
 * in the order they were created. The Klik helper types a date and a time and presses one button.
 * A non-numeric field stops the action with a single message. Find makes a screening current for
 * Ret, and a missed Find clears it.
 */
using System.Windows.Forms;
using Xunit;
using static MaxiBioWindowsApplication.Tests.FormHjaelper;

namespace MaxiBioWindowsApplication.Tests
{
    public class ForestillingFormTests
    {
        static ForestillingForm VistForm(Biografsal sal)
        {
            ForestillingForm form = new ForestillingForm(sal, null);
            form.Show();
            return form;
        }

        static void Klik(Form form, string knap, string dato, string tidspunkt)
        {
            Kontrol<TextBox>(form, "txtDato").Text = dato;
            Kontrol<TextBox>(form, "txtTidspunkt").Text = tidspunkt;
            Kontrol<Button>(form, knap).PerformClick();
        }

        [Fact]
        public void Opret_Find_OgRet_RetterDenFundneForestilling()
        {
            Biografsal sal = new Biografsal("Sal 1", true, 30);
            using (ForestillingForm form = VistForm(sal))
            {
                Klik(form, "btnOpretForestilling", "20071013", "2000");
                Klik(form, "btnOpretForestilling", "20071014", "1800");
                // An empty time is not a number, so no screening is created for that date.
                Assert.Equal("Dato og tidspunkt skal være tal", Besked(() => Klik(form, "btnOpretForestilling", "20071015", "")));
                // Find applies the same rule, and "i morgen" as a date fails it.
                Assert.Equal("Dato og tidspunkt skal være tal", Besked(() => Klik(form, "btnFindForestilling", "i morgen", "2000")));

                Klik(form, "btnFindForestilling", "20071013", "2000");
                Assert.Equal("Dato og tidspunkt skal være tal", Besked(() => Klik(form, "btnRetForestilling", "20071013", "")));
                // After Find has matched the date and time, Ret with an empty time is refused, and
                // then 2100 moves the found screening while the second one stays as it was.
                Klik(form, "btnRetForestilling", "20071013", "2100");

                Assert.Equal("20071013;2100", sal.HentAlleForestillinger()[0].ToString());
                Assert.Equal("20071014;1800", sal.HentAlleForestillinger()[1].ToString());
            }
        }

        [Fact]
        public void FindUdenFund_OgRetFørFind_SigerDet()
        {
            Biografsal sal = new Biografsal("Sal 1", true, 30);
            using (ForestillingForm form = VistForm(sal))
            {
                // Before any Find, Ret refuses even valid input.
                Assert.Equal("Du skal først finde en forestilling", Besked(() => Klik(form, "btnRetForestilling", "20071013", "2000")));

                Klik(form, "btnOpretForestilling", "20071013", "2000");
                // A screening on the same date but at another time is no match.
                Assert.Equal("Forestilling findes ikke", Besked(() => Klik(form, "btnFindForestilling", "20071013", "2100")));
                // The miss leaves no current screening, so Ret changes nothing.
                Assert.Equal("Du skal først finde en forestilling", Besked(() => Klik(form, "btnRetForestilling", "20071013", "2100")));
                Assert.Equal("20071013;2000", sal.HentAlleForestillinger()[0].ToString());
            }
        }
    }
}
