/*
 * A drop-down time picker built on the Infragistics combo editor. Setting StartTime, Interval or
 * IncludeDuration rebuilds the list of times from the start onwards, and each entry can also show
 * how far it is from the start. The chosen time is kept in _selectedTime. DisplaySelectedTime
 * writes it into Text, and it is parsed back out of Text when the selection or the text changes.
 * Mouse clicks and the Left/Right keys select the hour or minute digits. Up/Down on a selected
 * part moves the time by one hour or by Interval minutes.
 */
using System;

namespace DorreDor.UserInterface.Controls
{
    public class TimeCombo : Infragistics.Win.UltraWinEditors.UltraComboEditor
    {

        #region Class Members

        /// <summary>
        /// First time the list is built from, and the base for duration text. Only its hour and
        /// minute are used in the list arithmetic.
        /// </summary>
        private System.DateTime _startTime;
        private System.DateTime _endTime;
        /// <summary>
        /// The time behind the displayed text. The date part is kept when the text is parsed back.
        /// </summary>
        private System.DateTime _selectedTime;

        /// <summary>
        /// Minutes between list entries, and the step for the Up/Down keys on the minute digits.
        /// </summary>
        private int _interval = 10;
        private bool _includeDuration = false;
        /// <summary>
        /// While true, the list starts at the start hour and TimeBeforeEnd accepts every slot. When
        /// false, the list starts at midnight and stops at _endTime's hour and minute.
        /// </summary>
        private bool _restrictTime = true;
        private string _timeSeparator = ":";
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Starts at today's midnight with the selection equal to it. The item list stays empty
        /// until a property setter calls PopulateComboBox.
        /// </summary>
        public TimeCombo()
        {

            InitializeComponent();

            _startTime = System.DateTime.Now.Date;
            _selectedTime = _startTime;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region Properties

        public DateTime StartTime
        {
            get { return _startTime; }
            set
            {
                // When the day is unchanged, the selection moves by the minutes
                // Library.AnalysisDates.MinutesBetweenDates gives for the new and old start. The
                // selection is shifted before the start is replaced.
                if (_startTime.Date == value.Date)
                {
                    int minutes = Library.AnalysisDates.MinutesBetweenDates(value, _startTime);
                    _selectedTime = _selectedTime.AddMinutes(minutes);
                }

                _startTime = value;
                PopulateComboBox();
            }
        }

        public DateTime SelectedTime
        {
            get { return _selectedTime; }
            set
            {
                _selectedTime = value;
                DisplaySelectedTime();
            }
        }

        public int Interval
        {
            get { return _interval; }
            set
            {
                _interval = value;
                PopulateComboBox();
            }
        }

        public bool IncludeDuration
        {
            get { return _includeDuration; }
            set
            {
                _includeDuration = value;
                PopulateComboBox();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds every item from the start time, then redisplays the selection, because clearing
        /// the items may change Text.
        /// </summary>
        private void PopulateComboBox()
        {
            // In the designer, the items are left untouched.
            if (this.DesignMode)
                return;

            this.Items.Clear();

            // The start slot itself is skipped. For example, with a 9:20 start and a 10-minute
            // interval, the first hour gives 9:30, 9:40 and 9:50. With a 9:55 start, minuteStart
            // is 65, so the first entry is 10:00.
            int minuteStart = _startTime.Minute + _interval;
            
            int duration = 0;
            string entry = "";

            int firstHour = _startTime.Hour;
            if (!_restrictTime) firstHour = 0;
            for (int hour = firstHour; hour < 24; hour++)
            {
                entry = "";
                // The minute series restarts at zero each hour, not at the previous minute plus
                // the interval. An interval that does not divide 60 therefore realigns on the
                // hour.
                for (int minute = minuteStart; minute < 60; minute += _interval)
                {
                    if (TimeBeforeEnd(hour, minute))
                    {
                        if (Library.Format.Use24HourClock)
                            entry = hour.ToString("00") + _timeSeparator + minute.ToString("00");
                        else
                        {
                            // In 12-hour form, 12 stays as "12pm" and 13 to 23 become 1 to 11 with
                            // "pm". Hours below 12 are printed unchanged with "am".
                            if (hour < 12)
                                entry = hour.ToString("0") + _timeSeparator + minute.ToString("00") + "am";
                            else
                            {
                                if (hour == 12)
                                    entry = hour.ToString("0") + _timeSeparator + minute.ToString("00") + "pm";
                                else
                                    entry = (hour - 12).ToString("0") + _timeSeparator + minute.ToString("00") + "pm";
                            }
                        }
                        if (_includeDuration)
                        {
                            // Minutes from the start's clock time to this entry. For example, 9:20
                            // to 10:40 gives 80, shown as "(1 hrs 20 mins)".
                            duration = (hour * 60 + minute) - (_startTime.Hour*60 + _startTime.Minute);
                            entry = entry + " (" + FormatMinutes(duration) + ")";
                        }

                        this.Items.Add(entry);
                    }
                }

                minuteStart = 0;
            }
            DisplaySelectedTime();
        }

        /// <summary>
        /// Returns false only when _restrictTime is off and both the hour and the minute have
        /// reached _endTime's. Otherwise the slot is kept.
        /// </summary>
        private bool TimeBeforeEnd(int hour, int minute)
        {
            bool ret = true;
            if (hour >= _endTime.Hour && !_restrictTime)
            {
                if (minute >= _endTime.Minute) 
                    ret = false;
            }
            return ret;
        }

        private string FormatMinutes(System.DateTime time)
        { 
            return FormatMinutes(time.Hour*60 + time.Minute);
        }
        
        /// <summary>
        /// Splits by integer division. For example, 135 gives 2 hours and 15 minutes, "2 hrs 15
        /// mins". An exact 60 gives "1 hrs". Anything under an hour, including a negative value, is
        /// shown as plain minutes.
        /// </summary>
        private string FormatMinutes(int minutes)
        {
            string ret = "";
            int hours = System.Convert.ToInt16(minutes / 60);
            
            if (hours == 0)
            {
                ret = minutes.ToString() + " mins";
            }
            else
            {
                int remainingMinutes = minutes - hours * 60;
                ret =  hours.ToString() + " hrs";
                if (remainingMinutes != 0)
                   ret = ret + " " +  remainingMinutes.ToString() + " mins";

            }

            return ret;
        }

        /// <summary>
        /// Parses text such as "2:30pm". Splitting on ':' gives "2" and "30pm", and the first two
        /// characters of the second part are the minutes. Because of "pm", the hour becomes 14,
        /// while 12 stays 12. The result keeps _selectedTime's date.
        /// </summary>
        protected override void OnSelectionChanged(System.EventArgs args)
        {
            string[] strings = this.Text.Split(':');
            // Text that is not one colon, a one- or two-digit hour and at least two minute
            // characters is ignored, and _selectedTime keeps its value.
            if (strings.Length != 2) return;
            if (strings[0].Length == 0 || strings[0].Length > 2) return;
            if (strings[1].Length < 2) return;
            
            int hour = System.Convert.ToInt16(strings[0]);
            int minute = System.Convert.ToInt16(strings[1].Substring(0, 2));
            int adjustHours = 0;
            if (this.Text.IndexOf("pm") > 0 && hour != 12)
                adjustHours = 12;
            hour += adjustHours;

            _selectedTime = _selectedTime.Date.AddHours(hour);
            _selectedTime = _selectedTime.AddMinutes(minute);

            base.OnSelectionChanged(args);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // A click after the separator selects the two minute digits; otherwise the hour digits
            // are selected. With no separator, tsIndex is -1, so selection starts at 0.
            int cursLoc = this.SelectionStart;
            int tsIndex = this.Text.IndexOf(_timeSeparator);
            if (cursLoc > tsIndex)
            {
                this.SelectionStart = tsIndex + 1;
                this.SelectionLength = 2;
            }
            if (cursLoc <= tsIndex)
            {
                this.SelectionStart = 0;
                this.SelectionLength = 2;
            }
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            int selStart = this.SelectionStart;
            int selLength = this.SelectionLength;
            int tsIndex = this.Text.IndexOf(_timeSeparator);

            if (e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                // Up/Down only act when a two-character part is selected, as the mouse and
                // Left/Right handlers leave it.
                if (selLength != 2)
                    return;

                if (selStart == 0)
                {
                    // Down moves the time later and Up moves it earlier.
                    if (e.KeyCode == System.Windows.Forms.Keys.Down)
                        _selectedTime = _selectedTime.AddHours(1);
                    else
                        _selectedTime = _selectedTime.AddHours(-1);
                }
                else if (selStart == tsIndex + 1)
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Down)
                        _selectedTime = _selectedTime.AddMinutes(_interval);
                    else
                        _selectedTime = _selectedTime.AddMinutes(-_interval);
                }
                // Rewriting Text resets the caret, so the saved selection is put back afterwards
                // to keep the same part selected for the next key press.
                DisplaySelectedTime();
                this.SelectionStart = selStart;
                this.SelectionLength = selLength;

                e.Handled = true;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                // From the separator or the first minute digit, Left jumps to the hour digits.
                if (selStart == tsIndex | selStart == tsIndex + 1)
                {
                    this.SelectionStart = 0;
                    this.SelectionLength = 2;
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                // From the hour digits, Right jumps to the minute digits.
                if (selStart == 0 || selStart == 1)
                {
                    this.SelectionStart = tsIndex + 1;
                    this.SelectionLength = 2;
                    e.Handled = true;
                }
            }

            base.OnKeyDown(e);
        }

        private void DisplaySelectedTime()
        {
            // Duration is computed from clock times only, ignoring dates. For example, a 9:00
            // start and a 10:30 selection give 90, which is appended as "(1 hrs 30 mins)".
            string text = Library.Format.FormatTimeForDisplay(_selectedTime);
            if (_includeDuration)
            {
                int dur = _selectedTime.Hour * 60 + _selectedTime.Minute;
                dur -= _startTime.Hour * 60 + _startTime.Minute;
                text = text + " (" + FormatMinutes(dur) + ")";
            }
            this.Text = text;
        }

        private void SetSelectedTime(System.DateTime time)
        {
            _selectedTime = time;
            DisplaySelectedTime();
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // Library.KeyPress.HandleTimeKeyPress sees the key before the base editor does.
            Library.KeyPress.HandleTimeKeyPress(e);

            base.OnKeyPress(e);
        }

        /// <summary>
        /// Uses the same parsing as OnSelectionChanged, so typed text updates _selectedTime as
        /// well.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            try
            {
                base.OnTextChanged(e);
                string[] strings = this.Text.Split(':');
                if (strings.Length != 2) return;
                if (strings[0].Length == 0 || strings[0].Length > 2) return;
                if (strings[1].Length < 2) return;

                int hour = System.Convert.ToInt16(strings[0]);
                int minute = System.Convert.ToInt16(strings[1].Substring(0, 2));
                int adjustHours = 0;
                if (this.Text.IndexOf("pm") > 0 && hour != 12)
                    adjustHours = 12;
                hour += adjustHours;

                _selectedTime = _selectedTime.Date.AddHours(hour);
                _selectedTime = _selectedTime.AddMinutes(minute);

                base.OnSelectionChanged(e);
            }
            catch (FormatException) 
            {                 
            }
           
        }
        #endregion
    }
}
