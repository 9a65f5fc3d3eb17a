using System;

namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Entry of SelectedDates for one exact DateTime. IsSelected marks the date itself; on the
	/// Monday of a row, SelectWeek marks the whole week.
	/// </summary>
	public class SelectedDate
	{
		private DateTime date;
		private bool isSelected;
		private bool selectWeek;

		/// <summary>
		/// Starts with neither flag set.
		/// </summary>
		public SelectedDate()
		{
			isSelected = false;
			selectWeek = false;
		}

		public DateTime Date
		{
			get { return date; }
			set { date = value; }
		}

		public bool IsSelected
		{
			get { return isSelected; }
			set { isSelected = value; }
		}

		public bool SelectWeek
		{
			get { return selectWeek; }
			set { selectWeek = value; }
		}
	}
}
