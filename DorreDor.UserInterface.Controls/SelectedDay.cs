/*
 * Records the selection state of one weekday together with a start time, an end time and a
 * free-form tag.
 */
using System;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls
{
    public class SelectedDay
    {
        private DayOfWeek dayOfWeek;
        private bool isSelected;
        private DateTime startTime, endTime;
        private object tag;

        /// <summary>
        /// Stores the weekday and starts unselected; both times stay at DateTime's default until
        /// they are set.
        /// </summary>
        public SelectedDay(DayOfWeek pDayOfWeek)
        {
            dayOfWeek = pDayOfWeek;
            isSelected = false;
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// Set separately from StartTime; this class does not check that the end time comes after
        /// the start time.
        /// </summary>
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
    }
}
