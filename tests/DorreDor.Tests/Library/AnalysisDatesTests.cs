/*
 * Tests for AnalysisDates. They cover the bounds PeriodDateRange gives for each DateRange relative
 * to today, conversion from text to a range, filling a combo editor with the ranges, period and
 * range descriptions, week and year group names, SQL interval codes, and period membership. The
 * constructor pins the culture and the clock setting, and Dispose restores both, so month names
 * and times come out predictably. xUnit builds a new instance per test, so every test runs between
 * the two. Expected values are worked out from DateTime.Today, so the tests hold on any day.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DorreDor.Library;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace DorreDor.Tests.Library
{
    /// <summary>
    /// The analysis date ranges, worked out from today as the code does, in a pinned culture
    /// (en-US) with the 24-hour clock.
    /// </summary>
    public class AnalysisDatesTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so these capture the settings before
        /// they are changed.
        /// </summary>
        private readonly CultureInfo _oldCulture = Thread.CurrentThread.CurrentCulture;
        private readonly bool _oldUse24HourClock = Format.Use24HourClock;
        /// <summary>
        /// Ranges end at 23:59:59 on their last day, not at the following midnight.
        /// </summary>
        private static readonly TimeSpan LastSecond = new TimeSpan(23, 59, 59);

        public AnalysisDatesTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Format.Use24HourClock = true;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _oldCulture;
            Format.Use24HourClock = _oldUse24HourClock;
        }

        /// <summary>
        /// Steps back to Monday. DayOfWeek counts Sunday as 0, so Sunday gives (0 + 6) % 7 = 6 days
        /// back, Monday gives 0 and Wednesday gives 2.
        /// </summary>
        private static DateTime Monday(DateTime date)
        {
            return date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
        }

        /// <summary>
        /// The start must be exactly at midnight of the first day. The end is the last day plus
        /// 23:59:59.
        /// </summary>
        private static void AssertRange(DateRange range, DateTime first, DateTime lastDay)
        {
            DateTime firstDate;
            DateTime secondDate;
            AnalysisDates.PeriodDateRange(range, out firstDate, out secondDate);
            Assert.Equal(first, firstDate);
            Assert.Equal(lastDay + LastSecond, secondDate);
        }

        [Fact]
        public void DayRangesRunFromMidnightTo235959()
        {
            DateTime today = DateTime.Today;

            AssertRange(DateRange.Today, today, today);
            AssertRange(DateRange.Yesterday, today.AddDays(-1), today.AddDays(-1));
            AssertRange(DateRange.Tomorrow, today.AddDays(1), today.AddDays(1));
            // Custom and the quarters have no dates of their own: they give today.
            AssertRange(DateRange.Custom, today, today);
            AssertRange(DateRange.ThisQuarter, today, today);
            AssertRange(DateRange.LastQuarter, today, today);
        }

        [Fact]
        public void WeekRangesRunMondayToSunday()
        {
            DateTime monday = Monday(DateTime.Today);

            AssertRange(DateRange.ThisWeek, monday, monday.AddDays(6));
            // Last week ends on the Sunday just before this week's Monday.
            AssertRange(DateRange.LastWeek, monday.AddDays(-7), monday.AddDays(-1));
            AssertRange(DateRange.NextWeek, monday.AddDays(7), monday.AddDays(13));
        }

        [Fact]
        public void MonthRangesRunFromTheFirstToTheLastDayOfTheMonth()
        {
            // The first day of the current month, at midnight.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            // One month on, less a day, is the last day of this month. For February 2024, 1 March
            // minus one day gives 29 February.
            AssertRange(DateRange.ThisMonth, first, first.AddMonths(1).AddDays(-1));
            AssertRange(DateRange.LastMonth, first.AddMonths(-1), first.AddDays(-1));
            AssertRange(DateRange.NextMonth, first.AddMonths(1), first.AddMonths(2).AddDays(-1));
        }

        [Fact]
        public void YearRangesRunFromJanuaryTheFirstToDecemberThe31st()
        {
            int year = DateTime.Today.Year;

            AssertRange(DateRange.ThisYear, new DateTime(year, 1, 1), new DateTime(year, 12, 31));
            AssertRange(DateRange.LastYear, new DateTime(year - 1, 1, 1), new DateTime(year - 1, 12, 31));
        }

        /// <summary>
        /// Case and spaces are ignored ("Last  Month" has two spaces). Text that names no range,
        /// including "This Quarter" and the empty string, gives Custom.
        /// </summary>
        [Theory]
        [InlineData("Today", DateRange.Today)]
        [InlineData("YESTERDAY", DateRange.Yesterday)]
        [InlineData("this week", DateRange.ThisWeek)]
        [InlineData("NextWeek", DateRange.NextWeek)]
        [InlineData("Last  Month", DateRange.LastMonth)]
        [InlineData("Last Year", DateRange.LastYear)]
        [InlineData("Custom", DateRange.Custom)]
        [InlineData("This Quarter", DateRange.Custom)]
        [InlineData("", DateRange.Custom)]
        public void TextConvertsToItsRangeIgnoringCaseAndSpacesElseCustom(string text, DateRange expected)
        {
            Assert.Equal(expected, AnalysisDates.ConvertToDateRange(text));
        }

        [Fact]
        public void NullTextCannotBeConverted()
        {
            // The test expects null text to throw NullReferenceException rather than give a
            // default.
            Assert.Throws<NullReferenceException>(() => AnalysisDates.ConvertToDateRange(null));
        }

        [Fact]
        public void ComboOfRangesMapsEachSelectedTextBackToItsRange()
        {
            using (Form form = new Form())
            {
                UltraComboEditor combo = new UltraComboEditor();
                // DropDownList keeps the selection on one of the listed items.
                combo.DropDownStyle = DropDownStyle.DropDownList;
                form.Controls.Add(combo);
                form.Show();

                // True adds the item for picking dates by hand, giving 12 items; false gives 11.
                AnalysisDates.PopulateDateRange(combo, true);

                List<ValueListItem> items = new List<ValueListItem>();
                foreach (ValueListItem item in combo.Items) items.Add(item);
                Assert.Equal(12, items.Count);
                // Filling the combo selects Today first.
                Assert.Equal(DateRange.Today, (DateRange)combo.SelectedItem.DataValue);
                string[] texts = AnalysisDates.RangeToArray();
                for (int i = 0; i < items.Count; i++)
                {
                    combo.SelectedIndex = i;
                    // As the control panel does: the range is read back from the shown text.
                    Assert.Equal((DateRange)combo.SelectedItem.DataValue, AnalysisDates.ConvertToDateRange(combo.SelectedItem.DisplayText));
                    // RangeToArray may list fewer texts than the combo has items, so only that
                    // many are compared.
                    if (i < texts.Length) Assert.Equal(texts[i], combo.SelectedItem.DisplayText);
                }
                // The last item is the one that lets the user pick the dates.
                Assert.Equal(DateRange.UserSelected, AnalysisDates.ConvertToDateRange(combo.SelectedItem.DisplayText));

                AnalysisDates.PopulateDateRange(combo, false);

                items.Clear();
                foreach (ValueListItem item in combo.Items) items.Add(item);
                Assert.Equal(11, items.Count);
                // Refilling puts the selection back on the first item, and the last of the 11
                // items is LastYear.
                Assert.Equal(0, combo.SelectedIndex);
                Assert.Equal(DateRange.LastYear, (DateRange)items[10].DataValue);
            }
        }

        [Fact]
        public void PeriodDescriptionNamesTheRange()
        {
            // The custom, month and year labels come from the dates passed in, but the week labels
            // come from today.
            DateTime march = new DateTime(2024, 3, 5);
            DateTime monday = AnalysisDates.StartOfWeek(DateTime.Today);

            // The first date, at midnight, shows no time. The second shows 14:30 (the added 14.5
            // hours) in the pinned 24-hour clock.
            Assert.Equal("between 05 Mar 2024 and 10 Mar 2024 14:30", AnalysisDates.GetPeriodDescription(DateRange.Custom, march, march.AddDays(5).AddHours(14.5)));
            // The month and the year in these labels are those of the date passed, here March and
            // 2024.
            Assert.Equal("Last Month (March)", AnalysisDates.GetPeriodDescription(DateRange.LastMonth, march, march));
            Assert.Equal("This Year (2024)", AnalysisDates.GetPeriodDescription(DateRange.ThisYear, march, march));
            // Each week label names the Monday of its own week.
            Assert.Equal("Next Week (" + monday.AddDays(7).ToString("dd MMM yyyy") + ")", AnalysisDates.GetPeriodDescription(DateRange.NextWeek, march, march));
            Assert.Equal("Last Week (" + monday.AddDays(-7).ToString("dd MMM yyyy") + ")", AnalysisDates.GetPeriodDescription(DateRange.LastWeek, march, march));
            // A range with no description, such as Today, gives the empty string.
            Assert.Equal(string.Empty, AnalysisDates.GetPeriodDescription(DateRange.Today, march, march));
        }

        /// <summary>
        /// Each period pairs a "by ..." description with an interval code: d, ww, m or yyyy.
        /// </summary>
        [Theory]
        [InlineData(DatePeriod.Day, "by Day", "d")]
        [InlineData(DatePeriod.Week, "by Week", "ww")]
        [InlineData(DatePeriod.Month, "by Month", "m")]
        [InlineData(DatePeriod.Year, "by Year", "yyyy")]
        public void PeriodHasADescriptionAndAnSqlInterval(DatePeriod period, string description, string interval)
        {
            Assert.Equal(description, AnalysisDates.GetRangeDescription(period));
            Assert.Equal(interval, AnalysisDates.DateDifferenceInterval(period));
        }

        /// <summary>
        /// Fractions of a day from Monday midnight. 0.00001 is just past Monday midnight and 6.5 is
        /// Sunday noon, both this week. 7.5 is next Tuesday noon, 14.5 is in two weeks, and -0.5 is
        /// the previous Sunday noon.
        /// </summary>
        [Theory]
        [InlineData(0.00001, "This week")]
        [InlineData(0.5, "This week")]
        [InlineData(6.5, "This week")]
        [InlineData(7.5, "Next week")]
        [InlineData(14.5, "2 weeks time")]
        [InlineData(-0.5, "Last week")]
        [InlineData(-6.5, "Last week")]
        public void GroupNameOfANearbyDayIsItsWeek(double daysFromMonday, string expected)
        {
            // The weeks start at Monday midnight, whatever the current time of day.
            DateTime monday = AnalysisDates.StartOfWeek(DateTime.Today);

            Assert.Equal(expected, AnalysisDates.GetGroupName(monday.AddDays(daysFromMonday)));
        }

        [Theory]
        [InlineData(-1, "Last year")]
        [InlineData(1, "Next year")]
        [InlineData(-2, "More than 2 years ago")]
        [InlineData(2, "More than 2 years time")]
        [InlineData(-3, "")]
        public void GroupNameOfAFarDayIsItsYear(int years, string expected)
        {
            // 1 July of the year that lies the given number of years from the current one. Three
            // years back gives no name.
            Assert.Equal(expected, AnalysisDates.GetGroupName(new DateTime(DateTime.Now.Year + years, 7, 1)));
        }

        [Fact]
        public void DateIsInPeriodOnlyWithinTheRangeAndIgnoringTheYearByDefault()
        {
            DateTime today = DateTime.Today;
            DateTime fourYearsAgo = today.AddYears(-4);

            Assert.True(AnalysisDates.IsDateInPeriod(today.AddHours(12), DateRange.Today));
            Assert.False(AnalysisDates.IsDateInPeriod(today.AddDays(-1), DateRange.Today));
            // By default the year is ignored, so the same day four years ago counts as today.
            // Passing false makes the year count.
            Assert.True(AnalysisDates.IsDateInPeriod(fourYearsAgo, DateRange.Today));
            Assert.False(AnalysisDates.IsDateInPeriod(fourYearsAgo, DateRange.Today, false));
            // 29 February counts in a year without it.
            Assert.True(AnalysisDates.IsDateInPeriod(new DateTime(2024, 2, 29), DateRange.ThisYear));
            // Custom contains no date at all.
            Assert.False(AnalysisDates.IsDateInPeriod(today, DateRange.Custom));
            // A null date, or a date passed as text, is never in the period.
            Assert.False(AnalysisDates.IsDateInPeriod(null, DateRange.Today));
            Assert.False(AnalysisDates.IsDateInPeriod(today.ToString(), DateRange.Today));
        }
    }
}
