using System;

namespace DorreDor.Library
{
    /// <summary>
    /// An appointment as the user interface shows it
    /// </summary>
    public interface IUIAppointment
    {
        /// <summary>
        /// When the appointment starts
        /// </summary>
        DateTime StartTime { get; }

        /// <summary>
        /// When the appointment was made
        /// </summary>
        DateTime CreatedTime { get; }

        /// <summary>
        /// Length of the appointment in minutes
        /// </summary>
        int Duration { get; }

        /// <summary>
        /// Text that names the appointment
        /// </summary>
        string DisplayText { get; }

        /// <summary>
        /// Text that names the appointment type
        /// </summary>
        string AppointmentTypeDisplayText { get; }

        /// <summary>
        /// Text that names the customer
        /// </summary>
        string CustomerDisplayText { get; }

        /// <summary>
        /// The customer's details formatted for a tooltip
        /// </summary>
        string CustomerDisplayTextFormatted { get; }

        /// <summary>
        /// The customer's phone number
        /// </summary>
        string CustomerPhoneNumber { get; }

        /// <summary>
        /// The customer's mobile number
        /// </summary>
        string CustomerMobileNumber { get; }

        /// <summary>
        /// Who made the appointment
        /// </summary>
        string CreatedBy { get; }

        /// <summary>
        /// Text that names the room
        /// </summary>
        string RoomDisplayText { get; }

        /// <summary>
        /// Note on the appointment
        /// </summary>
        string Note { get; }

        /// <summary>
        /// Note to remind the client
        /// </summary>
        string ClientReminderNote { get; }
    }
}
