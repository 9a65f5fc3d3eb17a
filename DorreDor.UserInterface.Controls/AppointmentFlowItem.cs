using System;

namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// One step of an AppointmentFlow: an appointment of Duration minutes from StartTime, followed
	/// by a wait of PostAppointmentDelay minutes. Each setter raises an event only when the value
	/// changes: Selected raises SelectionChanged, MouseOver raises MouseOverChanged, and the others
	/// raise PropertyChanged. AppointmentFlowItems listens to all three.
	/// </summary>
	public class AppointmentFlowItem
	{
		#region Events
		public event EventHandler PropertyChanged;
		public event EventHandler SelectionChanged;
		public event EventHandler MouseOverChanged;
		#endregion

		#region Private Variables
		private string _text = "";
		private string _resource = "";
		private DateTime _startTime;
		private int _duration;
		private int _postAppointmentDelay;
		private bool _selected;
		private bool _mouseOver;
		private object _tag;
		private object _data;
		#endregion

		#region Properties
		/// <summary>
		/// The bold title of the bar. Starts empty, never null.
		/// </summary>
		public string Text
		{
			get { return _text; }
			set
			{
				if (_text == value) return;
				_text = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Who or what the appointment is with, shown on the last line.
		/// </summary>
		public string Resource
		{
			get { return _resource; }
			set
			{
				if (_resource == value) return;
				_resource = value;
				OnPropertyChanged();
			}
		}

		public DateTime StartTime
		{
			get { return _startTime; }
			set
			{
				if (_startTime == value) return;
				_startTime = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Length in minutes.
		/// </summary>
		public int Duration
		{
			get { return _duration; }
			set
			{
				if (_duration == value) return;
				_duration = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Wait after the appointment, in minutes.
		/// </summary>
		public int PostAppointmentDelay
		{
			get { return _postAppointmentDelay; }
			set
			{
				if (_postAppointmentDelay == value) return;
				_postAppointmentDelay = value;
				OnPropertyChanged();
			}
		}

		public bool Selected
		{
			get { return _selected; }
			set
			{
				if (_selected == value) return;
				_selected = value;
				if (SelectionChanged != null)
					SelectionChanged(this, EventArgs.Empty);
			}
		}

		public bool MouseOver
		{
			get { return _mouseOver; }
			set
			{
				if (_mouseOver == value) return;
				_mouseOver = value;
				if (MouseOverChanged != null)
					MouseOverChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The object the item was added for (AppointmentFlowItems.Add(object)).
		/// </summary>
		public object Tag
		{
			get { return _tag; }
			set
			{
				if (_tag == value) return;
				_tag = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Any further object the caller keeps with the item.
		/// </summary>
		public object Data
		{
			get { return _data; }
			set
			{
				if (_data == value) return;
				_data = value;
				OnPropertyChanged();
			}
		}
		#endregion

		private void OnPropertyChanged()
		{
			if (PropertyChanged != null)
				PropertyChanged(this, EventArgs.Empty);
		}
	}
}
