/*
 * Checks the ToolsShare extensions that every screen reads loosely typed values through: Nvl with
 * a fallback for each target type, its int and bool variants, the date text converters and
 * IsNumeric. Parsing numbers and dates depends on the current culture. The constructor, which
 * xUnit runs before each test, therefore fixes the invariant culture.
 */
using System;
using System.Globalization;
using RENVAREX;
using Xunit;

namespace RENVAREX.Tests.Entities
{
    /// <summary>ToolsShare's conversions and formats, which every screen reads its fields through.</summary>
    public class ToolsShareTests
    {
        public ToolsShareTests()
        {
            // Without this, "2.5" or "25/12/2024" could be read differently on a machine with
            // another culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void Nvl_gives_the_fallback_for_null_dbnull_and_empty_text_in_every_type()
        {
            Assert.Equal(7, ((object)null).Nvl(7));
            Assert.Equal(7, DBNull.Value.Nvl(7));
            // Empty or whitespace-only text counts as no value, just like null and DBNull, in
            // every target type.
            Assert.Equal(7, "".Nvl(7));
            Assert.Equal(2.5m, "".Nvl(2.5m));
            Assert.Equal(1.5d, "   ".Nvl(1.5d));
            Assert.True("  ".Nvl(true));
            Assert.Equal("x", "".Nvl("x"));
            Assert.Equal(new DateTime(2024, 1, 2), ((object)null).Nvl(new DateTime(2024, 1, 2)));
        }

        [Fact]
        public void Nvl_converts_values_across_types()
        {
            // Text to int rounds: 3.7 gives 4, but 2.5 gives 2, the even neighbour, so halves go
            // to even rather than up.
            Assert.Equal(4, "3.7".Nvl(0));
            Assert.Equal(2, "2.5".Nvl(0));
            Assert.Equal((short)12, ((object)12.0m).Nvl((short)0));
            Assert.Equal(12.50m, "12.50".Nvl(0m));
            Assert.Equal(3d, ((object)3).Nvl(0d));
            Assert.Equal("5", ((object)5).Nvl(""));
            Assert.True("True".Nvl(false));
            // Any nonzero number is true: "2" gives true and "0" gives false.
            Assert.True(((object)"2").NvlIntToBool(false));
            Assert.False(((object)"0").NvlIntToBool(true));
            Assert.Equal(1, ((object)true).NvlBoolToInt(0));
            // Null returns the fallback 9 as it is, not converted to a bool.
            Assert.Equal(9, ((object)null).NvlBoolToInt(9));
        }

        [Fact]
        public void Nvl_double_names_the_value_it_cannot_read()
        {
            // Unreadable text for a double is wrapped in a plain Exception whose message names the
            // value, with the FormatException kept as the inner exception.
            var ex = Assert.Throws<Exception>(() => "abc".Nvl(0d));
            Assert.Equal("Value: abc", ex.Message);
            Assert.IsType<FormatException>(ex.InnerException);
        }

        [Fact]
        public void Dates_turn_into_eight_digits_and_back()
        {
            // Day/month/year with one- or two-digit parts, with or without a time, as well as
            // yyyy-MM-dd and eight digits, all give yyyyMMdd; "0" and null give empty text.
            Assert.Equal("20241225", "25/12/2024".Date_To_Char());
            Assert.Equal("20240105", "5/1/2024".Date_To_Char());
            Assert.Equal("20241225", "25/12/2024 10:30".Date_To_Char());
            Assert.Equal("20241225", "2024-12-25".Date_To_Char());
            Assert.Equal("20241225", "20241225".Date_To_Char());
            Assert.Equal("", "0".Date_To_Char());
            Assert.Equal("", ((string)null).Date_To_Char());

            // The reverse produces dd/MM/yyyy, and blank text gives empty text.
            Assert.Equal("25/12/2024", "20241225".Char_To_Date2());
            Assert.Equal("", "  ".Char_To_Date2());

            var when = new DateTime(2024, 12, 25, 8, 30, 0, DateTimeKind.Utc);
            // The RFC 1123 text always says GMT; the round trip compares equal because DateTime
            // equality looks at ticks and not Kind.
            Assert.Equal("Wed, 25 Dec 2024 08:30:00 GMT", when.ToStringDatetimeRFC1123Pattern());
            Assert.Equal(when, when.ToStringDatetimeRFC1123Pattern().FromStringDatetimeRFC1123Pattern());
        }

        [Fact]
        public void A_one_digit_day_and_month_keep_their_date_when_a_time_follows()
        {
            // Seconds and AM after a one-digit day and month must not shift which parts are read
            // as the date.
            Assert.Equal("20240105", "5/1/2024 10:30:00 AM".Date_To_Char());
        }

        [Fact]
        public void Only_whole_numbers_count_as_numeric()
        {
            // Surrounding spaces and a minus sign are accepted; a decimal point or empty text is
            // not.
            Assert.True(" -5 ".IsNumeric());
            Assert.False("1.5".IsNumeric());
            Assert.False("".IsNumeric());
        }
    }
}
