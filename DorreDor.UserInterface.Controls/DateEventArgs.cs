using System;

namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Carries the date (or, for a weekday, the DayOfWeek) that DaySelection selected, unselected
	/// or focused.
	/// </summary>
	public class DateEventArgs : System.EventArgs
	{
		private DateTime _date;
		private DayOfWeek _dayOfWeek;

		/// <summary>
		/// DayOfWeek is that of the date.
		/// </summary>
		public DateEventArgs(DateTime date)
		{
			_date = date;
			_dayOfWeek = date.DayOfWeek;
		}

		/// <summary>
		/// For a whole weekday Date stays at DateTime.MinValue.
		/// </summary>
		public DateEventArgs(DayOfWeek dayOfWeek)
		{
			_dayOfWeek = dayOfWeek;
		}

		public DateTime Date
		{
			get { return _date; }
		}

		public DayOfWeek DayOfWeek
		{
			get { return _dayOfWeek; }
		}
	}
}
