/*
 * Holds appointment details passed once to the constructor and exposes them read-only through
 * IUIAppointment, deriving a few values from them. MainForm builds instances to fill the
 * ControlPanel's selected, overdue and cancelled appointments.
 */
using System;
using DorreDor.Library;

namespace Appointments
{
    /// <summary>
    /// The host's appointment, as the ControlPanel shows it.
    /// </summary>
    public class Appointment : IUIAppointment
    {
        private DateTime _startTime;
        private int _duration;
        private string _type, _customer, _phone, _mobile, _room, _note;

        /// <summary>
        /// No argument is checked. A null string is kept as given, and the concatenations below
        /// print it as empty.
        /// </summary>
        public Appointment(DateTime startTime, int duration, string type, string customer, string phone, string mobile, string room, string note)
        {
            _startTime = startTime;
            _duration = duration;
            _type = type;
            _customer = customer;
            _phone = phone;
            _mobile = mobile;
            _room = room;
            _note = note;
        }

        public DateTime StartTime { get { return _startTime; } }
        /// <summary>
        /// Derived rather than stored: the start date's midnight minus seven days. A start at 10:00
        /// on the 15th gives 00:00 on the 8th, whatever the time of day.
        /// </summary>
        public DateTime CreatedTime { get { return _startTime.Date.AddDays(-7); } }
        public int Duration { get { return _duration; } }
        /// <summary>
        /// HH is a 24-hour clock, so a 14:00 start gives "14:00 " followed by the customer, " - "
        /// and the type.
        /// </summary>
        public string DisplayText { get { return _startTime.ToString("HH:mm") + " " + _customer + " - " + _type; } }
        public string AppointmentTypeDisplayText { get { return _type; } }
        public string CustomerDisplayText { get { return _customer; } }
        public string CustomerDisplayTextFormatted { get { return _customer + "\n" + _phone; } }
        public string CustomerPhoneNumber { get { return _phone; } }
        public string CustomerMobileNumber { get { return _mobile; } }
        /// <summary>
        /// CreatedBy and ClientReminderNote are constants, the same for every instance.
        /// </summary>
        public string CreatedBy { get { return "Reception"; } }
        public string RoomDisplayText { get { return _room; } }
        public string Note { get { return _note; } }
        public string ClientReminderNote { get { return ""; } }

        public override string ToString()
        {
            return DisplayText;
        }
    }
}
