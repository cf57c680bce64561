using Xunit;

namespace CLM20.Tests
{
    public class CatSelectionTests
    {
        static CatSelection Select(string name)
        {
            CatSelection cs = new CatSelection();
            cs.cat = name;
            cs.selectCat();
            return cs;
        }

        [Fact]
        public void TranslatesADisplayNameToCodeAndPrefix()
        {
            CatSelection cs = Select("pets");
            Assert.Equal("pet", cs.cat);
            Assert.Equal("comm", cs.prefix);
        }

        [Fact]
        public void EachSectionSetsItsOwnPrefix()
        {
            Assert.Equal(new[] { "eve", "event" }, Fields(Select("events")));
            Assert.Equal(new[] { "lbg", "gigs" }, Fields(Select("labor")));
            Assert.Equal(new[] { "lab", "job" }, Fields(Select("general labor")));
            Assert.Equal(new[] { "swp", "hous" }, Fields(Select("housing swap")));
            Assert.Equal(new[] { "clo", "sale" }, Fields(Select("clothes+acc")));
            Assert.Equal(new[] { "rts", "serv" }, Fields(Select("real estate serv")));
        }

        [Fact]
        public void UnknownOrMisspelledNameIsLeftAsItWas()
        {
            CatSelection cs = Select("pets");
            // The lookup is case-sensitive. An unmatched name leaves both fields as they were, so
            // prefix keeps "comm" from the earlier call.
            cs.cat = "Pets";
            cs.selectCat();
            Assert.Equal(new[] { "Pets", "comm" }, Fields(cs));
            // A null name matches nothing, so both fields stay null.
            Assert.Equal(new string[] { null, null }, Fields(Select(null)));
        }

        [Fact]
        public void RepeatedSelectCatChangesNothing()
        {
            // A second selectCat on an already translated result gives the same fields, so a code
            // is never translated twice.
            foreach (string name in new[] { "rvs", "tech", "writing" })
            {
                CatSelection cs = Select(name);
                string[] once = Fields(cs);
                cs.selectCat();
                Assert.Equal(once, Fields(cs));
            }
        }

        static string[] Fields(CatSelection cs)
        {
            return new[] { cs.cat, cs.prefix };
        }
    }
}
