using System;

namespace DorreDor.Library
{
    /// <summary>
    /// The date ranges offered for analysis and for the lists of appointments
    /// </summary>
    public enum DateRange
    {
        /// <summary>
        /// No range chosen
        /// </summary>
        None,
        /// <summary>
        /// Today
        /// </summary>
        Today,
        /// <summary>
        /// Yesterday
        /// </summary>
        Yesterday,
        /// <summary>
        /// Tomorrow
        /// </summary>
        Tomorrow,
        /// <summary>
        /// Monday to Sunday of the current week
        /// </summary>
        ThisWeek,
        /// <summary>
        /// Monday to Sunday of the next week
        /// </summary>
        NextWeek,
        /// <summary>
        /// Monday to Sunday of the last week
        /// </summary>
        LastWeek,
        /// <summary>
        /// The current month
        /// </summary>
        ThisMonth,
        /// <summary>
        /// The last month
        /// </summary>
        LastMonth,
        /// <summary>
        /// The next month
        /// </summary>
        NextMonth,
        /// <summary>
        /// The current quarter
        /// </summary>
        ThisQuarter,
        /// <summary>
        /// The last quarter
        /// </summary>
        LastQuarter,
        /// <summary>
        /// The current year
        /// </summary>
        ThisYear,
        /// <summary>
        /// The last year
        /// </summary>
        LastYear,
        /// <summary>
        /// The appointments of today
        /// </summary>
        AppointmentsToday,
        /// <summary>
        /// The start of the current week to today
        /// </summary>
        WeekToDate,
        /// <summary>
        /// The start of the current month to today
        /// </summary>
        MonthToDate,
        /// <summary>
        /// Dates chosen by the user
        /// </summary>
        Custom,
        /// <summary>
        /// Another name of Custom: the dates are chosen by the user
        /// </summary>
        UserSelected = Custom
    }
}
