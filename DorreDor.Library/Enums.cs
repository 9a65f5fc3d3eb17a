using System;

namespace DorreDor.Library
{
    /// <summary>
    /// The period by which analysis dates are grouped
    /// </summary>
    public enum DatePeriod
    {
        /// <summary>
        /// By day
        /// </summary>
        Day,
        /// <summary>
        /// By week
        /// </summary>
        Week,
        /// <summary>
        /// By month
        /// </summary>
        Month,
        /// <summary>
        /// By year
        /// </summary>
        Year
    }

    /// <summary>
    /// The state of an appointment
    /// </summary>
    public enum AppointmentStatus
    {
        /// <summary>
        /// The appointment took place
        /// </summary>
        Complete,
        /// <summary>
        /// The appointment is still to come
        /// </summary>
        Pending,
        /// <summary>
        /// The appointment was cancelled
        /// </summary>
        Cancelled,
        /// <summary>
        /// The client did not come
        /// </summary>
        NoShow
    }

    /// <summary>
    /// The kind of data a filtered column holds
    /// </summary>
    public enum ColumnDataType
    {
        /// <summary>
        /// Text
        /// </summary>
        TEXT,
        /// <summary>
        /// Text searched in full
        /// </summary>
        FULL_TEXT,
        /// <summary>
        /// A number
        /// </summary>
        NUMBER,
        /// <summary>
        /// A date
        /// </summary>
        DATE,
        /// <summary>
        /// True or false
        /// </summary>
        BOOLEAN,
        /// <summary>
        /// A value from a list
        /// </summary>
        LIST
    }
}
