using System;
using DorreDor.Library;

namespace DorreDor.Tests.ControlPanel
{
    /// <summary>
    /// An appointment as the program hands it to the panel.
    /// </summary>
    public class TestAppointment : IUIAppointment
    {
        /// <summary>
        /// The duration is fixed at 45 minutes, and CreatedTime is set one week before the start.
        /// DisplayText is "HH:mm customer", for example "09:30 Ann", which the panel tests compare
        /// against.
        /// </summary>
        public TestAppointment(string customer, DateTime startTime)
        {
            CustomerDisplayText = customer;
            StartTime = startTime;
            CreatedTime = startTime.AddDays(-7);
            Duration = 45;
            DisplayText = startTime.ToString("HH:mm") + " " + customer;
        }

        public DateTime StartTime { get; set; }
        public DateTime CreatedTime { get; set; }
        public int Duration { get; set; }
        public string DisplayText { get; set; }
        public string AppointmentTypeDisplayText { get; set; }
        public string CustomerDisplayText { get; set; }
        public string CustomerDisplayTextFormatted { get; set; }
        public string CustomerPhoneNumber { get; set; }
        public string CustomerMobileNumber { get; set; }
        public string CreatedBy { get; set; }
        public string RoomDisplayText { get; set; }
        public string Note { get; set; }
        public string ClientReminderNote { get; set; }
    }
}
