/*
 * Tests for Format's display helpers under en-US. They cover currency and percentage text, dates
 * and times under the Use24HourClock setting, rewriting a given pattern for the clock, and
 * sentence and word casing. The culture is pinned in the constructor. Use24HourClock is a static
 * setting shared with other test classes, so it is saved and then restored in Dispose, and each
 * test that depends on it sets it itself.
 */
using System;
using System.Globalization;
using System.Threading;
using DorreDor.Library;
using Xunit;

namespace DorreDor.Tests.Library
{
    /// <summary>
    /// Display formatting, in a pinned culture (en-US) and with the clock setting restored after.
    /// </summary>
    public class FormatTests : IDisposable
    {
        private readonly CultureInfo _oldCulture = Thread.CurrentThread.CurrentCulture;
        private readonly bool _oldUse24HourClock = Format.Use24HourClock;
        /// <summary>
        /// 14:30 on 5 March 2024.
        /// </summary>
        private static readonly DateTime Afternoon = new DateTime(2024, 3, 5, 14, 30, 0);

        public FormatTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _oldCulture;
            Format.Use24HourClock = _oldUse24HourClock;
        }

        [Theory]
        [InlineData("12.5", "$12.50")]
        [InlineData("1,234.5", "$1,234.50")]
        [InlineData("$3", "$3.00")]
        [InlineData("", "$0.00")]
        [InlineData(null, "$0.00")]
        [InlineData("abc", "")]
        [InlineData("12.5%", "")]
        public void CurrencyTextIsShownInTheCultureCurrencyOrBlankWhenNotANumber(string raw, string expected)
        {
            Assert.Equal(expected, Format.FormatCurrency(raw));
        }

        [Theory]
        [InlineData("12.5", "12.50%")]
        [InlineData("", "0.00%")]
        [InlineData("abc", "")]
        public void PercentageTextIsShownUnscaledWithTwoDecimalsOrBlankWhenNotANumber(string raw, string expected)
        {
            Assert.Equal(expected, Format.FormatPercentage(raw));
        }

        [Fact]
        public void PercentageOfANumberIsNotScaledAndNullTextThrows()
        {
            // The float and decimal overloads are unscaled too, so 0.5 stays "0.50%" where the
            // standard "P" format would give "50.00%".
            Assert.Equal("0.50%", Format.FormatPercentage(0.5f));
            Assert.Equal("12.50%", Format.FormatPercentage(12.5m));
            // Unlike FormatCurrency, null text here throws.
            Assert.Throws<ArgumentNullException>(() => Format.FormatPercentage((string)null));
        }

        [Theory]
        [InlineData(true, 14, 30, "05 Mar 2024 14:30")]
        [InlineData(false, 14, 30, "05 Mar 2024 2:30PM")]
        [InlineData(true, 0, 0, "05 Mar 2024")]
        [InlineData(false, 0, 0, "05 Mar 2024")]
        [InlineData(false, 23, 59, "05 Mar 2024")]
        [InlineData(true, 0, 1, "05 Mar 2024 00:01")]
        public void DateShowsTimeInTheChosenClockExceptAtMidnightOr2359(bool use24HourClock, int hour, int minute, string expected)
        {
            Format.Use24HourClock = use24HourClock;

            Assert.Equal(expected, Format.FormatDateForDisplay(new DateTime(2024, 3, 5, hour, minute, 0)));
        }

        [Fact]
        public void AnyDateIn1900IsBlank()
        {
            // NullDate is blank, and so is another 1900 date, even with a time and an explicit
            // pattern.
            Assert.Equal(string.Empty, Format.FormatDateForDisplay(AnalysisDates.NullDate));
            Assert.Equal(string.Empty, Format.FormatDateForDisplay(new DateTime(1900, 6, 1, 10, 0, 0)));
            Assert.Equal(string.Empty, Format.FormatDateForDisplay(new DateTime(1900, 6, 1, 10, 0, 0), "dd/MM/yyyy HH:mm"));
        }

        [Theory]
        [InlineData(true, "14:30")]
        [InlineData(false, "2:30pm")]
        public void TimeFollowsTheClockWithALowerCaseDesignator(bool use24HourClock, string expected)
        {
            Format.Use24HourClock = use24HourClock;

            Assert.Equal(expected, Format.FormatTimeForDisplay(Afternoon));
        }

        [Theory]
        [InlineData(true, "dd/MM/yyyy hh:mm tt", "05/03/2024 14:30 ")]
        [InlineData(false, "dd/MM/yyyy HH:mm", "05/03/2024 2:30PM")]
        [InlineData(false, "dd/MM/yyyy HH", "05/03/2024 14")]
        public void GivenPatternIsRewrittenForTheClock(bool use24HourClock, string pattern, string expected)
        {
            Format.Use24HourClock = use24HourClock;

            Assert.Equal(expected, Format.FormatDateForDisplay(Afternoon, pattern));
        }

        [Theory]
        [InlineData("HELLO. WORLD", "Hello. World")]
        [InlineData("what? yes! ok: fine", "What? Yes! Ok: Fine")]
        [InlineData("line one\nLINE TWO", "Line one\nLine two")]
        [InlineData("no terminator HERE", "No terminator here")]
        [InlineData(".lead", ".lead")]
        public void SentenceCaseCapitalisesTheFirstLetterAfterEachTerminator(string text, string expected)
        {
            Assert.Equal(expected, Format.ToSentenceCase(text));
        }

        [Theory]
        [InlineData("hELLO wORLD", "Hello World")]
        [InlineData("JOHN o'NEIL  smith", "John O'neil  Smith")]
        [InlineData("", "")]
        [InlineData(null, "")]
        public void CamelCaseCapitalisesEachWord(string text, string expected)
        {
            Assert.Equal(expected, Format.ToCamelCase(text));
        }

        [Fact]
        public void AWhitespaceOnlyPieceIsDroppedWithoutThrowing()
        {
            // A trailing piece that is only whitespace is dropped: the newline after "Line one."
            // disappears, and so does the tab after "ann ", while the space stays.
            Assert.Equal("Line one.", Format.ToSentenceCase("Line one.\n"));
            Assert.Equal("Ann ", Format.ToCamelCase("ann \t"));
        }
    }
}
