/*
 * Keeps one MaxiBio in a static field for the whole program. GetMaxiBioObjektet returns null until
 * OpretTomMaxiBio or OpretMaxiBioMedTestData has run. Each of those two methods replaces the
 * stored instance, so the data in the earlier one is no longer reachable through the facade. The
 * test-data method fills the model only through its own create methods, in dependency order:
 * films, then cinemas, then rooms, then performances.
 */
using System;

namespace MaxiBioWindowsApplication
{
    public class MaxiBioFasade
    {
        /// <summary>
        /// Because the field is static, every caller shares this instance; it stays null until one
        /// of the Opret methods runs.
        /// </summary>
        private static MaxiBio maxiBioObjektet;

        public static MaxiBio GetMaxiBioObjektet()
        {
            // References fetched before a later Opret call keep pointing at the replaced object.
            return maxiBioObjektet;
        }
        // Initialiser en tom MaxiBio.
        public static void OpretTomMaxiBio() 
        {
            // This assigns a new object rather than clearing the old one.
            maxiBioObjektet = new MaxiBio();
        }
        // Initialiser en MaxiBio med test data.
        public static void OpretMaxiBioMedTestData() 
        {
            maxiBioObjektet = new MaxiBio();
            MaxiBio mB = maxiBioObjektet;

            // Films are created first because the performances below link to them.
            Film f1 = mB.OpretFilm("Brug af ObjectTestBench", "E-Learning", "Lars Jensen", "Intro til Visual Studio Object Test bench", 5, false);
            Film f2 = mB.OpretFilm("Hytteturen", "Drama", "DM071&Dm072", "På udflugt med klassene", 500, true);
            Film f3 = mB.OpretFilm("Mad med mennesker", "Komik", "Svend Sved", "Tilberedning Svensker i flødesovs m.m.", 120, true);

            // Creation order sets the search order in FindBiograf and the order of the combined
            // performance results.
            Biograf b1 = mB.OpretBiograf("Mega Bio");
            Biograf b2 = mB.OpretBiograf("Landsby Bio");
            Biograf b3 = mB.OpretBiograf("Fønix Bio");

            // Each room belongs to the cinema it is created on; the bool and int arguments are the
            // thx and antalPladser values taken by Biograf.OpretBiografsal.
            Biografsal salA1 = b1.OpretBiografsal("Kæmpesalen", true, 80);
            Biografsal salA2 = b1.OpretBiografsal("Monstersalen", true, 120);
            Biografsal salA3 = b1.OpretBiografsal("Hyggekrogen", false, 10);

            Biografsal salB1 = b2.OpretBiografsal("Sal 1", true, 30);
            Biografsal salB2 = b2.OpretBiografsal("Sal 2", false, 15);

            Biografsal salC1 = b3.OpretBiografsal("Biosalen", true, 55);

            // Each performance is stored in the room it is created on and linked to one of the
            // films above. Several rooms share a date value, so a single date search returns
            // results from more than one cinema.
            Forestilling fo1 = salA1.OpretForestilling(20071010, 830, f1);
            Forestilling fo2 = salA1.OpretForestilling(20071010, 845, f1);
            Forestilling fo3 = salA1.OpretForestilling(20071010, 900, f1);
            Forestilling fo4 = salA1.OpretForestilling(20071010, 915, f1);
            Forestilling fo5 = salA1.OpretForestilling(20071010, 1400, f1);
            Forestilling fo6 = salA1.OpretForestilling(20071010, 1415, f1);
            Forestilling fo7 = salA1.OpretForestilling(20071010, 1430, f1);
            Forestilling fo8 = salA1.OpretForestilling(20071010, 1445, f2);

            Forestilling fo9 = salA2.OpretForestilling(20071010, 1400, f1);
            Forestilling fo10 = salA2.OpretForestilling(20071011, 1400, f1);
            Forestilling fo11 = salA2.OpretForestilling(20071011, 1800, f2);
            Forestilling fo12 = salA2.OpretForestilling(20071012, 1400, f1);
            Forestilling fo13 = salA2.OpretForestilling(20071012, 1800, f2);

            Forestilling fo14 = salA3.OpretForestilling(20071010, 1800, f1);
            Forestilling fo15 = salA3.OpretForestilling(20071010, 1815, f3);

            Forestilling fo16 = salB1.OpretForestilling(20071010, 1800, f2);
            Forestilling fo17 = salB1.OpretForestilling(20071011, 1800, f2);

            Forestilling fo18 = salB2.OpretForestilling(20071010, 1900, f3);
            Forestilling fo19 = salB2.OpretForestilling(20071011, 1900, f3);

            Forestilling fo20 = salC1.OpretForestilling(20071010, 1600, f2);
            Forestilling fo21 = salC1.OpretForestilling(20071010, 1600, f3);
        }
    }
}
