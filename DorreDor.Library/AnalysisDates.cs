/*
 * Turns named relative periods such as Today, Last Week or This Year into concrete start and end
 * times measured from the current clock. It also supplies the matching label list, combo items,
 * text parsing and descriptions, plus small date and duration formatters. PeriodDateRange is the
 * hub: it shifts today or calls a week, month or year helper, then stretches the end to 23:59:59,
 * and IsDateInPeriod builds on it. No state is shared, and methods that need the present read
 * DateTime.Now or DateTime.Today themselves, so their results move with the clock. Weeks run
 * Monday to Sunday throughout.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Security.Permissions;
using Infragistics.Win.UltraWinEditors;

namespace DorreDor.Library
{
    /// <summary>
    /// Analysis date class to get from and to dates for analysis
    /// </summary>
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class AnalysisDates
    {

        /// <summary>
        /// Converts Date Range to array
        /// </summary>
        /// <returns></returns>
        public static string[] RangeToArray()
        {
            // Eleven labels in the same order PopulateDateRange adds its items, so index i here
            // matches combo item i; Custom is not in this list.
            string[] ranges = new string[11];
            ranges[0] = Strings.DatesToday;
            ranges[1] = Strings.DatesYesterday;
            ranges[2] = Strings.DatesTomorrow;
            ranges[3] = Strings.DatesThisWeek;
            ranges[4] = Strings.DatesNextWeek;
            ranges[5] = Strings.DatesLastWeek;
            ranges[6] = Strings.DatesThisMonth;
            ranges[7] = Strings.DatesLastMonth;
            ranges[8] = Strings.DatesNextMonth;
            ranges[9] = Strings.DatesThisYear;
            ranges[10] = Strings.DatesLastYear;
            return ranges;
        }

        /// <summary>
        /// Populates Date Range combo
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="includeCustom"></param>
        public static void PopulateDateRange(UltraComboEditor combo, bool includeCustom)
        {
            //Clear items
            combo.Items.Clear();
            //Can use available ranges or a specific subset
            combo.Items.Add(DateRange.Today, Strings.DatesToday);
            // Each item keeps the DateRange value as its data value and the localized Strings text
            // as its display text, so the selected item yields the enum directly.
            combo.Items.Add(DateRange.Yesterday, Strings.DatesYesterday);
            combo.Items.Add(DateRange.Tomorrow, Strings.DatesTomorrow);
            combo.Items.Add(DateRange.ThisWeek, Strings.DatesThisWeek);
            combo.Items.Add(DateRange.NextWeek, Strings.DatesNextWeek);
            combo.Items.Add(DateRange.LastWeek, Strings.DatesLastWeek);
            combo.Items.Add(DateRange.ThisMonth, Strings.DatesThisMonth);
            combo.Items.Add(DateRange.LastMonth, Strings.DatesLastMonth);
            combo.Items.Add(DateRange.NextMonth, Strings.DatesNextMonth);
            combo.Items.Add(DateRange.ThisYear, Strings.DatesThisYear);
            combo.Items.Add(DateRange.LastYear, Strings.DatesLastYear);
            //include custom 
            if (includeCustom) combo.Items.Add(DateRange.Custom, Strings.DateCustom);
            //Initial selection
            combo.SelectedIndex = 0;

        }

        /// <summary>
        /// Converts text to the Date Range enum
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public static DateRange ConvertToDateRange(string range)
        {
            // Custom is the fallback: any text matching no case, including an empty string, comes
            // back as Custom. A null argument throws at the ToUpper call.
            DateRange dateRange = DateRange.Custom;
            // Uppercasing and stripping spaces lets "This Week", "this week" and "THISWEEK" all
            // reach the THISWEEK case; other separators such as hyphens stay in and fall through
            // to Custom.
            range = range.ToUpper(CultureInfo.CurrentCulture);
            range = range.Replace(" ", string.Empty);
            switch (range)
            {
                case "THISWEEK":
                    dateRange = DateRange.ThisWeek;
                    break;
                case "NEXTWEEK":
                    dateRange = DateRange.NextWeek;
                    break;
                case "LASTWEEK":
                    dateRange = DateRange.LastWeek;
                    break;
                case "THISMONTH":
                    dateRange = DateRange.ThisMonth;
                    break;
                case "NEXTMONTH":
                    dateRange = DateRange.NextMonth;
                    break;
                case "LASTMONTH":
                    dateRange = DateRange.LastMonth;
                    break;
                case "THISYEAR":
                    dateRange = DateRange.ThisYear;
                    break;
                case "LASTYEAR":
                    dateRange = DateRange.LastYear;
                    break;
                case "TODAY":
                    dateRange = DateRange.Today;
                    break;
                case "YESTERDAY":
                    dateRange = DateRange.Yesterday;
                    break;
                case "TOMORROW":
                    dateRange = DateRange.Tomorrow;
                    break;
                case "CUSTOM":
                    dateRange = DateRange.Custom;
                    break;
            }
            return dateRange;
        }

        /// <summary>
        /// Date interval for sql
        /// </summary>
        /// <param name="datePeriod"></param>
        /// <returns></returns>
        public static string DateDifferenceInterval(DatePeriod datePeriod)
        {
            // Any DatePeriod value beyond the four listed falls back to "d", the same code as Day.
            string returnValue = string.Empty;

            if (datePeriod == DatePeriod.Day) returnValue = "d";
            else if (datePeriod == DatePeriod.Week) returnValue = "ww";
            else if (datePeriod == DatePeriod.Month) returnValue = "m";
            else if (datePeriod == DatePeriod.Year) returnValue = "yyyy";
            else returnValue = "d";

            return returnValue;
        }

        /// <summary>
        /// Returns the Dates in a range
        /// </summary>
        /// <param name="range">The Range</param>
        /// <param name="firstDate">First Date</param>
        /// <param name="secondDate">Second Date</param>
        public static void PeriodDateRange(DateRange range, out DateTime firstDate, out DateTime secondDate)
        {

            // Both ends start at today's midnight. Custom, ThisQuarter, LastQuarter and any value
            // without a case leave them unchanged, so once the end is stretched below they yield
            // today 00:00:00 to 23:59:59, the same as Today.
            DateTime first = DateTime.Now.Date;
            DateTime second = first;

            switch (range)
            {
                case DateRange.Custom:
                    break;
                case DateRange.Today:
                    first = StartOfDay(DateTime.Now);
                    second = EndOfDay(DateTime.Now);
                    break;
                case DateRange.Yesterday:
                    // Both ends move one day back before being clamped, so on a Wednesday this
                    // gives Tuesday 00:00:00 to Tuesday 23:59:59; AddDays carries across month and
                    // year boundaries.
                    first = first.AddDays(-1);
                    second = second.AddDays(-1);
                    first = StartOfDay(first);
                    second = EndOfDay(second);
                    break;
                case DateRange.Tomorrow:
                    first = first.AddDays(1);
                    second = second.AddDays(1);
                    first = StartOfDay(first);
                    second = EndOfDay(second);
                    break;
                case DateRange.ThisWeek:
                    // The offset counts whole periods from the current one: 0 is this week, 1 next
                    // and -1 last; the month and year cases use the same convention.
                    PeriodDateRangeWeek(out first, out second, 0);
                    break;
                case DateRange.NextWeek:
                    PeriodDateRangeWeek(out first, out second, 1);
                    break;
                case DateRange.LastWeek:
                    PeriodDateRangeWeek(out first, out second, -1);
                    break;
                case DateRange.ThisMonth:
                    PeriodDateRangeMonth(out first, out second, 0);
                    break;
                case DateRange.NextMonth:
                    PeriodDateRangeMonth(out first, out second, 1);
                    break;
                case DateRange.LastMonth:
                    PeriodDateRangeMonth(out first, out second, -1);
                    break;
                case DateRange.ThisQuarter:
                    break;
                case DateRange.LastQuarter:
                    break;
                case DateRange.ThisYear:
                    PeriodDateRangeYear(out first, out second, 0);
                    break;
                case DateRange.LastYear:
                    PeriodDateRangeYear(out first, out second, -1);
                    break;
            }

            //set the time of the last date to the end of the day
            second = EndOfDay(second);

            firstDate = first;
            secondDate = second;

        }

        /// <summary>
        /// Shifts today by whole weeks first and then walks back to Monday. On a Wednesday with
        /// numberOfWeeks -1 it goes back 7 days to the previous Wednesday, then 2 more to that
        /// Monday; on a Sunday the walk takes 6 days, so Sunday belongs to the week that began the
        /// Monday before.
        /// </summary>
        private static void PeriodDateRangeWeek(out DateTime firstDate, out DateTime secondDate, int numberOfWeeks)
        {

            DateTime first;
            DateTime second;

            DateTime datetime = DateTime.Now;

            // remove the time part
            datetime = datetime.Date;

            first = datetime.AddDays(numberOfWeeks * 7);

            // get back to the beginning of the week
            while (first.DayOfWeek != DayOfWeek.Monday) first = first.AddDays(-1);

            // The end is the Sunday six days after the Monday, still at midnight; PeriodDateRange
            // moves it to 23:59:59.
            second = first.AddDays(6);

            firstDate = first;
            secondDate = second;
        }

        private static void PeriodDateRangeMonth(out DateTime firstDate, out DateTime secondDate, int numberOfMonths)
        {

            DateTime first;
            DateTime second;
            // Only the month and year of the shifted date are used, so its day and time do not
            // matter. AddMonths carries across years: in January, -1 gives December of the year
            // before, and on the 31st a shift into a shorter month clamps the day without changing
            // the month picked.
            DateTime currentDate = DateTime.Now.AddMonths(numberOfMonths);
            int month = currentDate.Month;
            int year = currentDate.Year;
            Calendar calendar = new GregorianCalendar();
            // GregorianCalendar accounts for leap years, so a February in a leap year gives 29 and
            // the range runs from the 1st to the 29th.
            int daysInMonth = calendar.GetDaysInMonth(year, month);

            first = new DateTime(year, month, 1);
            second = new DateTime(year, month, daysInMonth);

            firstDate = first;
            secondDate = second;
        }

        private static void PeriodDateRangeYear(out DateTime firstDate, out DateTime secondDate, int numberOfYears)
        {

            DateTime first;
            DateTime second;
            int year;
            DateTime dateTime = DateTime.Now;

            // add the year number of years
            dateTime = dateTime.AddYears(numberOfYears);

            year = dateTime.Year;
            first = new DateTime(year, 1, 1);
            second = new DateTime(year, 12, 31);

            firstDate = first;
            secondDate = second;
        }

        /// <summary>
        /// Gets Period Description
        /// </summary>
        /// <param name="range"></param>
        /// <param name="date"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static string GetPeriodDescription(DateRange range, DateTime date, DateTime endDate)
        {
            // Today, Yesterday, Tomorrow, ThisQuarter, LastQuarter and any value without a case
            // return this empty string.
            string returnValue = string.Empty;
            // Each week label uses the Monday of the week it names. The date arguments are used
            // only for the month, year and custom texts.
            DateTime firstDateOfWeek = StartOfWeek(DateTime.Today);

            switch (range)
            {
                case DateRange.Custom:
                    returnValue = "between " + Format.FormatDateForDisplay(date) + " and " + Format.FormatDateForDisplay(endDate);
                    break;
                case DateRange.ThisWeek:
                    returnValue = "This Week (" + Format.FormatDateForDisplay(firstDateOfWeek) + ")";
                    break;
                case DateRange.NextWeek:
                    returnValue = "Next Week (" + Format.FormatDateForDisplay(firstDateOfWeek.AddDays(7)) + ")";
                    break;
                case DateRange.LastWeek:
                    returnValue = "Last Week (" + Format.FormatDateForDisplay(firstDateOfWeek.AddDays(-7)) + ")";
                    break;
                case DateRange.ThisMonth:
                    // The month and year labels format the passed date as given, with no shift.
                    // For LastMonth, the caller supplies a date inside last month, such as the
                    // first date PeriodDateRange returns, and the month name follows the current
                    // culture.
                    returnValue = "This Month (" + date.ToString("MMMM") + ")";
                    break;
                case DateRange.LastMonth:
                    returnValue = "Last Month (" + date.ToString("MMMM") + ")";
                    break;
                case DateRange.NextMonth:
                    returnValue = "Next Month (" + date.ToString("MMMM") + ")";
                    break;
                case DateRange.ThisYear:
                    returnValue = "This Year (" + date.ToString("yyyy") + ")";
                    break;
                case DateRange.LastYear:
                    returnValue = "Last Year (" + date.ToString("yyyy") + ")";
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Gets Range Description
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        public static string GetRangeDescription(DatePeriod period)
        {
            // Any DatePeriod value without a case returns this empty string.
            string returnValue = string.Empty;
            switch (period)
            {
                case DatePeriod.Day:
                    returnValue = "by Day";
                    break;
                case DatePeriod.Month:
                    returnValue = "by Month";
                    break;
                case DatePeriod.Week:
                    returnValue = "by Week";
                    break;
                case DatePeriod.Year:
                    returnValue = "by Year";
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// format is read as a decimal code whose first four digits choose, in order, the time,
        /// day, month and year parts; a digit without a case adds nothing for that part.
        /// </summary>
        public static string FormatDateForDisplay(DateTime dateTime, int format)
        {

            // Extract each part for readability
            string code = format.ToString();
            // Codes shorter than four characters throw ArgumentOutOfRangeException from Substring,
            // so a code cannot begin with 0, and digits after the fourth are ignored. To leave out
            // the time, use a first digit other than 1 or 2, as in 9122.
            string timeType = code.Substring(0, 1);
            string dayType = code.Substring(1, 1);
            string monthType = code.Substring(2, 1);
            string yearType = code.Substring(3, 1);

            StringBuilder pattern = new StringBuilder();

            switch (timeType)
            {
                case "2":
                    pattern.Append("hh:mm tt");
                    break;
                case "1":
                    pattern.Append("HH:mm");
                    break;
            }
            pattern.Append(" ");
            switch (dayType)
            {
                case "1":
                    pattern.Append("dd");//Leading 0
                    break;
                case "2":
                    pattern.Append("ddd dd");//Short day name
                    break;
                case "3":
                    pattern.Append("dddd dd");//Long day name
                    break;
            }
            pattern.Append(" ");
            switch (monthType)
            {
                case "1":
                    pattern.Append("MM");
                    break;
                case "2":
                    pattern.Append("MMM");
                    break;
                case "3":
                    pattern.Append("MMMM");
                    break;
            }
            pattern.Append(" ");
            switch (yearType)
            {
                case "1":
                    pattern.Append("yy");
                    break;
                case "2":
                    pattern.Append("yyyy");
                    break;
            }

            // Parts are joined by spaces and the ends trimmed. For example, 1232 builds "HH:mm ddd
            // dd MMMM yyyy" and 9122 builds "dd MM yyyy"; day and month names follow the current
            // culture.
            return dateTime.ToString(pattern.ToString().Trim());
        }

        public static string FormatSecondsAsTime(int pSeconds)
        {
            string formattedTime = string.Empty;
            // Integer division truncates and leftover seconds are dropped: 3725 gives 1 hour with
            // 125 seconds left, then 2 minutes, so "01:02". Hours over 99 print all their digits,
            // as 360000 gives "100:00".
            int hours = (pSeconds / (3600));
            int remainingSeconds = pSeconds - (hours * 3600);
            int minutes = remainingSeconds / 60;
            formattedTime = hours.ToString("00") + ":" + minutes.ToString("00");
            return formattedTime;
        }

        public static string FormatSecondsAsTime(DateTime pDateTime)
        {
            // This overload formats a time of day with the current culture's short time pattern,
            // not a duration.
            return pDateTime.ToShortTimeString();
        }

        public static int MinutesBetweenDates(DateTime date1, DateTime date2)
        {
            int minutes = 0;
            // Subtracts date2 from date1, so the result is positive when date1 is later. Days,
            // Hours and Minutes share the span's sign, so summing them gives whole minutes with
            // seconds dropped: 1 day 2 hours 30 minutes 59 seconds gives 1440 + 120 + 30 = 1590.
            TimeSpan ts = date1.Subtract(date2);
            minutes += ts.Days * 24 * 60;
            minutes += ts.Hours * 60;
            minutes += ts.Minutes;
            return minutes;
        }


        public static DateTime StartOfDay(DateTime date)
        {
            // The new value is midnight with zero milliseconds and DateTimeKind.Unspecified,
            // whatever the input's kind.
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
        }

        /// <summary>
        /// Walks back at most six days to Monday and keeps the time of day; a Monday is returned
        /// unchanged.
        /// </summary>
        public static DateTime StartOfWeek(DateTime date)
        {
            while (date.DayOfWeek != DayOfWeek.Monday) date = date.AddDays(-1);
            return date;
        }

        public static DateTime EndOfDay(DateTime date)
        {
            // Sets 23:59:59 with zero milliseconds and DateTimeKind.Unspecified; PeriodDateRange
            // uses it as the inclusive end of a range.
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
        }

        public static DateTime GetNextWeekday(DateTime date, DayOfWeek dayOfWeek)
        {
            // Starting from the next day means a date already on the wanted weekday returns the
            // one a week later; the result is 1 to 7 days ahead and keeps the time of day.
            DateTime result = date.AddDays(1);
            while (result.DayOfWeek != dayOfWeek) result = result.AddDays(1);
            return result;
        }

        public static DateTime NullDate
        {
            // A new value is built on each read; DateTime compares by value, so callers can test
            // against it with ==.
            get { return new DateTime(1900, 1, 1); }
        }

        /// <summary>
        /// Friendly date names
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static string GetGroupName(DateTime datetime)
        {

            string dateString = string.Empty;
            // Branches are tested in order and the first match wins. The week windows, counted in
            // 7-day steps from this week's Monday, therefore take precedence over the month and
            // year labels, so a date in this week and this month gets "This week".
            DateTime currentStartOfWeek = StartOfWeek(DateTime.Today);

            if (datetime > currentStartOfWeek && datetime < currentStartOfWeek.AddDays(7))
                dateString = "This week";

            else if (datetime >= currentStartOfWeek.AddDays(7) && datetime < currentStartOfWeek.AddDays(14))
                dateString = "Next week";

            else if (datetime >= currentStartOfWeek.AddDays(14) && datetime < currentStartOfWeek.AddDays(21))
                dateString = "2 weeks time";

            else if (datetime >= currentStartOfWeek.AddDays(-7) && datetime < currentStartOfWeek)
                dateString = "Last week";

            else if (datetime < DateTime.Now && datetime.Month == DateTime.Now.Month && datetime.Year == DateTime.Now.Year)
                dateString = "Earlier this month";

            else if (datetime > DateTime.Now && datetime.Month == DateTime.Now.Month && datetime.Year == DateTime.Now.Year)
                dateString = "Later this month";

            else if (datetime.Month == DateTime.Now.Month - 1 && datetime.Year == DateTime.Now.Year)
                dateString = "Last month";

            else if (datetime.Month == DateTime.Now.Month + 1 && datetime.Year == DateTime.Now.Year)
                dateString = "Next month";

            else if (datetime.Month == DateTime.Now.Month - 2 && datetime.Year == DateTime.Now.Year)
                dateString = "Two months ago";

            else if (datetime.Month == DateTime.Now.Month + 2 && datetime.Year == DateTime.Now.Year)
                dateString = "Two months time";

            else if (datetime.Month < DateTime.Now.Month - 2 && datetime.Year == DateTime.Now.Year)
                dateString = "Earlier this year";

            else if (datetime.Month > DateTime.Now.Month + 2 && datetime.Year == DateTime.Now.Year)
                dateString = "Later this year";

            else if (datetime.Year == DateTime.Now.Year - 1)
                dateString = "Last year";

            else if (datetime.Year == DateTime.Now.Year + 1)
                dateString = "Next year";

            else if (datetime.Year == DateTime.Now.Year - 2)
                dateString = "More than 2 years ago";

            else if (datetime.Year == DateTime.Now.Year + 2)
                dateString = "More than 2 years time";

            // Dates that match no branch, such as those three or more years away, return an empty
            // string.
            return dateString;

        }

        public static bool IsDateInPeriod(object valueToCheck, DateRange dateRange)
        {
            return IsDateInPeriod(valueToCheck, dateRange, true);
        }

        public static bool IsDateInPeriod(object valueToCheck, DateRange dateRange, bool ignoreYear)
        {
            // Null, Custom and anything that is not a boxed DateTime, such as a date held as a
            // string, return false.
            if (valueToCheck == null) return false;
            else if (dateRange == DateRange.Custom) return false;
            else if (valueToCheck is DateTime)
            {
                DateTime dateTime = (DateTime)valueToCheck;
                DateTime firstDate = DateTime.Now;
                DateTime secondDate = DateTime.Now;
                // The range comes from the current clock, so the answer for a fixed date changes
                // as time passes; the quarter values resolve to today only.
                PeriodDateRange(dateRange, out firstDate, out secondDate);
                // With ignoreYear, the day and month are moved into the range's start year, or into
                // its end year for a month before the start's, as in a week spanning New Year; 29
                // February becomes the 28th in a year without it. For example, with ThisMonth any
                // year's date in the current month counts.
                if(ignoreYear)dateTime = dateTime.Date.AddYears((dateTime.Month < firstDate.Month ? secondDate.Year : firstDate.Year) - dateTime.Year);
                // Both ends are inclusive. With ignoreYear the time is dropped, so the date is
                // compared at midnight; otherwise its time of day counts.
                if (firstDate <= dateTime && secondDate >= dateTime) return true;
                else return false;
            }
            else return false;
        }


    }//end of class
}//end of namespace
