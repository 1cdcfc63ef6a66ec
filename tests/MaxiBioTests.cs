/*
 * Checks the MaxiBio model directly, with no forms: the sizes of the test data, name searches,
 * screening searches by date and by range, and the ToString formats that the forms' lists show.
 * Searches run from MaxiBio through Biograf down to Biografsal. A query on MaxiBio therefore
 * gathers screenings from the auditoriums of several cinemas. A query on one cinema or auditorium
 * narrows the result.
 */
using System.Linq;
using Xunit;
using static MaxiBioWindowsApplication.Tests.FormHjaelper;

namespace MaxiBioWindowsApplication.Tests
{
    public class MaxiBioTests
    {
        static string[] Tekster(Forestilling[] forestillinger)
        {
            // Compares screenings by their text, which ends in the film title once a film is
            // attached.
            return forestillinger.Select(f => f.ToString()).ToArray();
        }

        [Fact]
        public void TestData_HarFilmBiograferSaleOgForestillinger()
        {
            MaxiBio maxiBio = TestData();
            Assert.Equal(3, maxiBio.HentAlleFilm().Length);
            Assert.Equal(3, maxiBio.HentAlleBiografer().Length);
            // Six auditoriums across three cinemas; Mega alone holds 15 of the 21 screenings.
            Assert.Equal(6, maxiBio.HentAlleBiografer().Sum(b => b.HentAlleBiografsale().Length));
            Assert.Equal(21, maxiBio.HentAlleForestillinger().Length);
            Assert.Equal(15, maxiBio.FindBiograf("Mega").HentAlleForestillinger().Length);
        }

        [Fact]
        public void Find_MatcherNavnedelUansetStoreBogstaver_FørsteOprettedeVinder_NullVedMiss()
        {
            MaxiBio maxiBio = TestData();
            // "bIO" matches all three cinema names regardless of case, and the first created, Mega
            // Bio, is returned; a miss gives null.
            Assert.Equal("Mega Bio", maxiBio.FindBiograf("bIO").Biografnavn);
            Assert.Null(maxiBio.FindBiograf("Kino"));
            Assert.Equal("Hytteturen", maxiBio.FindFilm("TUREN").Titel);
            Assert.Null(maxiBio.FindFilm("Titanic"));
            Biograf landsby = maxiBio.FindBiograf("landsby");
            Assert.Equal("Sal 1", landsby.FindBiografsal("SAL").Navn);
            Assert.Null(landsby.FindBiografsal("Kæmpe"));
        }

        [Fact]
        public void FindForestillinger_EfterDato_SamlerFraAlleSaleOgBiografer()
        {
            MaxiBio maxiBio = TestData();
            Assert.Equal(new[] { "20071011;1400;Brug af ObjectTestBench", "20071011;1800;Hytteturen",
                "20071011;1800;Hytteturen", "20071011;1900;Mad med mennesker" }, Tekster(maxiBio.FindForestillinger(20071011)));
            // On 20071011 Landsby holds two of the four screenings listed above.
            Assert.Equal(2, maxiBio.FindBiograf("Landsby").FindForestillinger(20071011).Length);
            // A date with no screenings gives an empty array, not null.
            Assert.Empty(maxiBio.FindForestillinger(20071013));
        }

        [Fact]
        public void FindForestillinger_IInterval_TagerBeggeEnder()
        {
            MaxiBio maxiBio = TestData();
            // Both ends count: the range from 20071011 to 20071012 takes in screenings on either
            // day.
            Assert.Equal(6, maxiBio.FindForestillinger(20071011, 20071012).Length);
            Assert.Equal(2, maxiBio.FindBiograf("Mega").FindBiografsal("Monster").FindForestillinger(20071011, 20071011).Length);
            Assert.Equal(4, maxiBio.FindBiograf("Landsby").FindForestillinger(20071010, 20071011).Length);
            // A reversed range matches nothing.
            Assert.Empty(maxiBio.FindForestillinger(20071012, 20071011));
        }

        [Fact]
        public void ToString_ViserFelterne_MedThxOgFilmKunNårDeErDer()
        {
            Film film = new Film("Hytteturen", "Drama", "DM071", "Udflugt", 500, true);
            Assert.Equal("Hytteturen;Drama;500;thx", film.ToString());
            // The third and fourth constructor arguments never appear in the text, and without thx
            // the last part is left out.
            Assert.Equal("Kort;Drama;5", new Film("Kort", "Drama", "", "", 5, false).ToString());
            Assert.Equal("Sal 1; thx; 30", new Biografsal("Sal 1", true, 30).ToString());
            // An auditorium with thx puts "; thx; " between name and seats; without thx a bare
            // semicolon joins them.
            Assert.Equal("Sal 2;15", new Biografsal("Sal 2", false, 15).ToString());

            Forestilling forestilling = new Biografsal("Sal 1", true, 30).OpretForestilling(20071013, 2000);
            Assert.Equal("20071013;2000", forestilling.ToString());
            forestilling.TilknytFilm(film);
            Assert.Same(film, forestilling.HentTillnyttetFilm());
            film.Titel = "Hytteturen 2";
            // The screening holds the same Film object, so renaming the film after it is attached
            // changes the screening's text.
            Assert.Equal("20071013;2000;Hytteturen 2", forestilling.ToString());
        }
    }
}
