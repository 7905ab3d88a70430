/*
 * Tests for the cls_Static helpers that parse amounts and numbers from stored or grouped text,
 * format amounts for storage or display, spell out amounts in words and double quotes for SQL.
 */
using Xunit;

namespace MelvoLio.Tests
{
    public class StaticRulesTests
    {
        [Fact]
        public void Amounts_read_from_empty_stored_and_display_text()
        {
            // Empty text reads as zero. Grouping commas and leading zeros are ignored when
            // parsing.
            Assert.Equal(0m, cls_Static.decValue(""));
            Assert.Equal(1500.5m, cls_Static.decValue("1,500.50"));
            Assert.Equal(-250m, cls_Static.decValue("-250.00"));
            Assert.Equal(0, cls_Static.iValue(""));
            Assert.Equal(12, cls_Static.iValue("0000000012"));
            Assert.Equal(1234, cls_Static.iValue("1,234"));
        }

        [Fact]
        public void Amounts_are_stored_plain_and_shown_grouped()
        {
            Assert.Equal("1500.50", cls_Static.sDecStoredValue("1,500.5"));
            Assert.Equal("0.00", cls_Static.sDecStoredValue(""));
            Assert.Equal("1,500.50", cls_Static.sDecDispValue(1500.5m));
        }

        [Theory]
        [InlineData("0.00", "صفر")]
        [InlineData("121.00", "مائة وواحد وعشرون")]
        [InlineData("1500.00", "ألف وخمسمائة")]
        [InlineData("25000", "خمسة وعشرون ألف")]
        [InlineData("3000000", "ثلاثة ملايين")]
        [InlineData("2250.50", "ألفان ومائتان وخمسون وخمسون قرشاً")]
        [InlineData("-1200000.05", "ناقص مليون ومائتان ألف وخمسة قروش")]
        public void Tifkit_writes_the_amount_in_words(string sAmount, string sWords)
        {
            Assert.Equal(sWords, cls_Static.sGet_Tifkit(sAmount));
        }

        [Fact]
        public void Quotes_are_doubled_for_sql()
        {
            Assert.Equal("مدرسة الـ''نور''", cls_Static.sGet_sStrSQL("مدرسة الـ'نور'"));
        }
    }
}
