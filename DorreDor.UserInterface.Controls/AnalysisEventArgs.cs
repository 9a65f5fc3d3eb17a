using System;
using System.Collections.Generic;
using DorreDor.Library;

namespace DorreDor.UserInterface.Controls
{
    /// <summary>
    /// The settings of the analysis section: which report to run, over which dates and period,
    /// for which appointment states and, for the category reports, by which value.
    /// </summary>
    public class AnalysisEventArgs : System.EventArgs
    {
        #region Member Declarations
        private ChartType _chartType;
        private DateTime _startDate;
        private DateTime _endDate;
        private DatePeriod _datePeriod;
        private List<AppointmentStatus> _appointmentStatuses;
        private object _dataValue;
        private object _dateField;
        #endregion

        #region Constructors

        /// <summary>
        /// The status list is kept as given. dataValue and dateField are the DataValue of the chosen
        /// category and date field items, or null.
        /// </summary>
        public AnalysisEventArgs(ChartType chartType, DateTime startDate, DateTime endDate, DatePeriod datePeriod, List<AppointmentStatus> appointmentStatuses, object dataValue, object dateField)
        {
            _chartType = chartType;
            _startDate = startDate;
            _endDate = endDate;
            _datePeriod = datePeriod;
            _appointmentStatuses = appointmentStatuses;
            _dataValue = dataValue;
            _dateField = dateField;
        }
        #endregion Constructors

        #region Public Properties

        public ChartType ChartType
        {
            get
            {
                return _chartType;
            }
        }

        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
        }

        public DatePeriod DatePeriod
        {
            get
            {
                return _datePeriod;
            }
        }

        public List<AppointmentStatus> AppointmentStatuses
        {
            get
            {
                return _appointmentStatuses;
            }
        }

        public object DataValue
        {
            get
            {
                return _dataValue;
            }
        }

        public object DateField
        {
            get
            {
                return _dateField;
            }
        }
        #endregion Public Properties
    }
}
