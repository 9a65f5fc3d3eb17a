/*
 * Carries an appointment notification: the action that happened, plus either the newly selected
 * date or the appointment involved. The date-only constructor always sets the action to
 * DateChanged. The other two constructors leave SelectedDate at default(DateTime), and the
 * action-only constructor leaves Appointment null. Handlers should therefore read the value that
 * matches the action.
 */
using System;
using DorreDor.Library;

namespace DorreDor.UserInterface.Controls 
{
    public class AppointmentEventArgs:System.EventArgs
    {
        #region Member Declarations
        private AppointmentAction _appointmentAction;

        private DateTime _selectedDate;

        private DorreDor.Library.IUIAppointment _appointment = null;
        #endregion

        #region Constructors

        public AppointmentEventArgs(DateTime selectedDate)
        {
            _selectedDate = selectedDate;
            _appointment = null;
            _appointmentAction = AppointmentAction.DateChanged;
        }

        public AppointmentEventArgs(AppointmentAction appointmentAction)
        {
            _appointmentAction = appointmentAction;
            _appointment = null;
        }

        public AppointmentEventArgs(AppointmentAction appointmentAction, DorreDor.Library.IUIAppointment appointment)
        {
            _appointmentAction = appointmentAction;

            _appointment = appointment;
        }
        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// All three properties are read-only, so the values are fixed when the arguments are
        /// constructed.
        /// </summary>
        public AppointmentAction AppointmentAction
        {
            get
            {
                return _appointmentAction;
            }
        }

        public DateTime SelectedDate
        {
            get
            {
                return _selectedDate;
            }
        }

        public DorreDor.Library.IUIAppointment Appointment
        {
            get
            {
                return _appointment;
            }
        }
        #endregion Public Properties

    }
}
