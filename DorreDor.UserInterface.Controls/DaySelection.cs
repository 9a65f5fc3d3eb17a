/*
 * Shows one month as a 6-by-7 grid of date labels that starts on the Monday on or before the 1st,
 * with a picture per row for whole-week selection and seven weekday headers. Clicks on a cell, a
 * row picture or a header toggle entries in the shared selectedDates collection and raise the
 * matching event, and the paint handlers read that same collection to draw gradients for selected
 * dates, weekdays and weeks. DisplayDates rebuilds the grid by storing each cell's DateTime in its
 * Tag and each row's Monday in its week picture's Tag, and the click, paint and focus code all
 * cast those Tags back. The single focusedLabel field marks the keyboard focus cell, which arrow
 * keys, clicks and FocusedDateTime move and every cell paint draws as a dotted rectangle. The
 * month buttons step monthToDisplay and yearToDisplay and call DisplayDates, which also enables or
 * disables the back button when ShowFutureDates is on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace DorreDor.UserInterface.Controls
{
	public class DaySelection : System.Windows.Forms.UserControl
	{
		#region Event delegates

		/// <summary>
		/// All seven delegates share one signature, so a single handler method can subscribe to any
		/// of these events. The Raise helpers pass a SelectedDate or SelectedDay entry as the
		/// sender, not this control.
		/// </summary>
		public delegate void WeekSelectedEventHandler (object sender, DorreDor.UserInterface.Controls.DateEventArgs e); 
		public delegate void WeekUnselectedEventHandler (object sender, DorreDor.UserInterface.Controls.DateEventArgs e); 
		public delegate void DaySelectedEventHandler (object sender, DorreDor.UserInterface.Controls.DateEventArgs e); 
		public delegate void DayUnselectedEventHandler (object sender, DorreDor.UserInterface.Controls.DateEventArgs e); 
		public delegate void DateSelectedEventHandler (object sender, DorreDor.UserInterface.Controls.DateEventArgs e); 
		public delegate void DateUnselectedEventHandler (object sender, DorreDor.UserInterface.Controls.DateEventArgs e); 
		public delegate void FocusChangedEventHandler (object sender, DorreDor.UserInterface.Controls.DateEventArgs e); 

		#endregion
		#region Events
		/// <summary>
		/// Each event is invoked only through the matching Raise helper below, which skips the call
		/// when no handler is attached.
		/// </summary>
		public event WeekSelectedEventHandler WeekSelected; 
		public event WeekUnselectedEventHandler WeekUnselected; 
		public event DaySelectedEventHandler DaySelected; 
		public event DayUnselectedEventHandler DayUnselected; 
		public event DateUnselectedEventHandler DateUnselected; 
		public event DateSelectedEventHandler DateSelected; 
		public event FocusChangedEventHandler FocusChanged; 
		#endregion
		#region Designer Variables
		private System.Windows.Forms.Label lblSunday;
		private System.Windows.Forms.Label lblThursday;
		private System.Windows.Forms.Label lblFriday;
		private System.Windows.Forms.Label lblSaturday;
		private System.Windows.Forms.Label lblWednesday;
		private System.Windows.Forms.Label lblTuesday;
		private System.Windows.Forms.Label lblMonday;
		/// <summary>
		/// The 42 date labels are numbered in row-major order with Monday first: 01 to 07 form the
		/// top row, 08 to 14 the second, and so on. GetIndexFromLabel parses that two-digit name
		/// suffix, so the names are part of the logic.
		/// </summary>
		private System.Windows.Forms.Label lblDay01;
		private System.Windows.Forms.Label lblDay36;
		private System.Windows.Forms.Label lblDay29;
		private System.Windows.Forms.Label lblDay22;
		private System.Windows.Forms.Label lblDay15;
		private System.Windows.Forms.Label lblDay08;
		private System.Windows.Forms.Label lblDay09;
		private System.Windows.Forms.Label lblDay16;
		private System.Windows.Forms.Label lblDay23;
		private System.Windows.Forms.Label lblDay30;
		private System.Windows.Forms.Label lblDay37;
		private System.Windows.Forms.Label lblDay02;
		private System.Windows.Forms.Label lblDay10;
		private System.Windows.Forms.Label lblDay17;
		private System.Windows.Forms.Label lblDay24;
		private System.Windows.Forms.Label lblDay31;
		private System.Windows.Forms.Label lblDay38;
		private System.Windows.Forms.Label lblDay03;
		private System.Windows.Forms.Label lblDay11;
		private System.Windows.Forms.Label lblDay18;
		private System.Windows.Forms.Label lblDay25;
		private System.Windows.Forms.Label lblDay32;
		private System.Windows.Forms.Label lblDay39;
		private System.Windows.Forms.Label lblDay04;
		private System.Windows.Forms.Label lblDay12;
		private System.Windows.Forms.Label lblDay19;
		private System.Windows.Forms.Label lblDay26;
		private System.Windows.Forms.Label lblDay33;
		private System.Windows.Forms.Label lblDay40;
		private System.Windows.Forms.Label lblDay05;
		private System.Windows.Forms.Label lblDay13;
		private System.Windows.Forms.Label lblDay20;
		private System.Windows.Forms.Label lblDay27;
		private System.Windows.Forms.Label lblDay34;
		private System.Windows.Forms.Label lblDay41;
		private System.Windows.Forms.Label lblDay06;
		private System.Windows.Forms.Label lblDay14;
		private System.Windows.Forms.Label lblDay21;
		private System.Windows.Forms.Label lblDay28;
		private System.Windows.Forms.Label lblDay35;
		private System.Windows.Forms.Label lblDay42;
		private System.Windows.Forms.Label lblDay07;
		private System.Windows.Forms.PictureBox picBanner;
		/// <summary>
		/// Set only by DisplayDates and read by the banner painter for its title.
		/// </summary>
		private System.DateTime firstDayOfMonth;
		private System.Windows.Forms.Button cmdNextMonth;
		private System.Windows.Forms.Button cmdPreviousMonth;
		/// <summary>
		/// Its KeyUp is wired to the same handler as the control's own, so arrow keys work while it
		/// has the input focus.
		/// </summary>
		private System.Windows.Forms.TextBox txtCursorKeys;
		/// <summary>
		/// The focus cell. It stays null until DisplayDates finds a match, and the click, key and
		/// focus paths dereference it.
		/// </summary>
		private System.Windows.Forms.Label focusedLabel;
		/// <summary>
		/// Each row picture's Tag holds that row's Monday, written by DisplayDates and read by
		/// HandleWeekClick and HandleLabelPaint.
		/// </summary>
		private System.Windows.Forms.PictureBox picWeek01;
		private System.Windows.Forms.PictureBox picWeek02;
		private System.Windows.Forms.PictureBox picWeek03;
		private System.Windows.Forms.PictureBox picWeek04;
		private System.Windows.Forms.PictureBox picWeek05;
		private System.Windows.Forms.PictureBox picWeek06;
		/// <summary>
		/// These two pictures supply the images. Their Image references are assigned to the week
		/// pictures to show the selected or unselected state.
		/// </summary>
		private System.Windows.Forms.PictureBox picSelectedImage;
		private System.Windows.Forms.PictureBox picUnSelectedImage;
		/// <summary>
		/// When true, dates before today are drawn light gray and cannot be selected, and SetAccess
		/// stops backward navigation at the current month.
		/// </summary>
		private bool showFutureDatesOnly = false;
		
		#endregion
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The starting month comes from the clock when the control is constructed.
		/// </summary>
		int monthToDisplay = DateTime.Now.Month;
		/// <summary>
		/// monthToDisplay stays in 1 to 12. The month buttons wrap it and adjust this year when it
		/// would leave that range.
		/// </summary>
		int yearToDisplay = DateTime.Now.Year;
		/// <summary>
		/// The one selection store shared by all handlers. The click handlers change it, and the
		/// paint handlers only read it.
		/// </summary>
		SelectedDates selectedDates = new SelectedDates();
		public DaySelection()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Double buffering avoids flicker, since the labels are repainted one by one with
			// custom gradients.
			this.SetStyle (ControlStyles.DoubleBuffer, true);
			// The date labels have no DateTime Tag until DisplayDates runs, and the paint and
			// click handlers cast Tag. So both calls must run before the control is first painted
			// or clicked.
			DisplayDays();
			DisplayDates();
		}
	
		/// <summary>
		/// Setting re-runs DisplayDates, so cell colors and the back button update at once. Dates
		/// that are already selected stay selected.
		/// </summary>
		public bool ShowFutureDates
		{
			get
			{
				return showFutureDatesOnly;
			}
			set
			{
				showFutureDatesOnly = value;
				DisplayDates ();
			}
		}
		/// <summary>
		/// Returns the field itself, so callers work on the same entries the grid paints from.
		/// Changes made through it are not repainted until a cell is next painted.
		/// </summary>
		public SelectedDates SelectedDates
		{
			get
			{
				return selectedDates;
			}
		}

		public DateTime FocusedDateTime
		{
			get
			{
				// The focus is null until DisplayDates finds a cell for today's day number, and
				// reading it before then throws.
				return (DateTime)focusedLabel.Tag;
			}
			set
			{
				// loop through all the labeld and compare dates to find one that matches
				Label lblDate;
				DateTime dateLabelDateTime;
				// The match is an exact DateTime comparison, so a value with a time part, or one
				// outside the 42 displayed cells, changes nothing. It also never moves to another
				// month.
				for (int index=1;index <=42 ; index++)
				{
					// Indexes 1 to 42 always map to a label, so the Tag cast here does not meet
					// null.
					lblDate = GetLabelFromIndex (index);
					dateLabelDateTime = (DateTime)lblDate.Tag;
					if (dateLabelDateTime == value)
					{
						HandleDateLabelSetFocus (lblDate);
						return;
					}
				}
			}
		}
					  
		/// <summary>
		/// Like FocusedDateTime, this throws while focusedLabel is still null.
		/// </summary>
		public SelectedDate FocusedDate
		{
			get
			{
				DateTime focusedDateTime = (DateTime)focusedLabel.Tag;
				// This can be null when the focused date has never been selected.
				return selectedDates.Item (focusedDateTime);
			}
		}
		/// <summary>
		/// The DayOfWeek stored in each header's Tag is cast back by HandleDayLabelClick and
		/// HandleDayLabelPaint, so this must run before either can fire.
		/// </summary>
		private void DisplayDays()
		{
			lblMonday.Text = "Mon";
			lblMonday.Tag = DayOfWeek.Monday;
			lblTuesday.Text="Tue";
			lblTuesday.Tag = DayOfWeek.Tuesday;
			lblWednesday.Text="Wed";
			lblWednesday.Tag = DayOfWeek.Wednesday;
			lblThursday.Text="Thu";
			lblThursday.Tag = DayOfWeek.Thursday;
			lblFriday.Text="Fri";
			lblFriday.Tag = DayOfWeek.Friday;
			lblSaturday.Text="Sat";
			lblSaturday.Tag = DayOfWeek.Saturday;
			lblSunday.Text="Sun";
			lblSunday.Tag = DayOfWeek.Sunday;
		}

		#region Events Management
		/// <summary>
		/// The sender is the SelectedDate of the focused cell, which can be null, not this control.
		/// </summary>
		private void RaiseFocusChanged (SelectedDate focusedDate, DateTime focusedDateTime)
		{
			if (FocusChanged != null)
			{
				DateEventArgs Dea = new DateEventArgs (focusedDateTime); 
				FocusChanged (focusedDate, Dea);
			}
		}
		/// <summary>
		/// The day events build DateEventArgs from a DayOfWeek rather than a DateTime, and send the
		/// SelectedDay entry for that weekday.
		/// </summary>
		private void RaiseDaySelected (SelectedDay dayChanged, DayOfWeek selectedDay)
		{
			if (DaySelected != null)
			{
				DateEventArgs Dea = new DateEventArgs (selectedDay); 
				DaySelected (dayChanged, Dea);
			}
		}
		private void RaiseDayUnselected (SelectedDay dayChanged, DayOfWeek unselectedDay)
		{
			if (DayUnselected != null)
			{
				DateEventArgs Dea = new DateEventArgs (unselectedDay); 
				DayUnselected (dayChanged, Dea);
			}
		}
		/// <summary>
		/// The week events carry the row's Monday as their date.
		/// </summary>
		private void RaiseWeekSelected (SelectedDate dayChanged, DateTime date)
		{
			if (WeekSelected != null)
			{
				DateEventArgs Dea = new DateEventArgs (date); 
				WeekSelected (dayChanged, Dea);
			}
		}
		private void RaiseWeekUnselected (SelectedDate dayChanged, DateTime date)
		{
			if (WeekUnselected != null)
			{
				DateEventArgs Dea = new DateEventArgs (date); 
				WeekUnselected (dayChanged, Dea);
			}
		}
		private void RaiseDateSelected (SelectedDate selectedDate, DateTime date)
		{
			if (DateSelected != null)
			{
				DateEventArgs Dea = new DateEventArgs (date); 
				DateSelected (selectedDate, Dea);
			}
		}
		private void RaiseDateUnselected (SelectedDate unselectedDate, DateTime date)
		{
			if (DateUnselected != null)
			{
				DateEventArgs Dea = new DateEventArgs (date); 
				DateUnselected (unselectedDate, Dea);
			}
		}
		#endregion

		#region Populate and display dates
		/// <summary>
		/// Rebuilds all 42 cells and all 6 week pictures for monthToDisplay and yearToDisplay. For
		/// a 31-day month whose 1st is a Wednesday, GetPreviousMonday steps back 2 days, so cells 1
		/// and 2 hold the previous month's last two days in dark gray, cell 3 holds the 1st, cell
		/// 33 holds the 31st, and cells 34 to 42 hold the next month's 1st to 9th.
		/// </summary>
		public void DisplayDates()
		{
			
			// monthToDisplay must be in 1 to 12 here or the DateTime constructor throws. The month
			// buttons wrap it before calling.
			firstDayOfMonth =  new DateTime (yearToDisplay, monthToDisplay, 1);
			// start at the beginning of the week containing the first of the month
			DateTime NextDateToDisplay = GetPreviousMonday(firstDayOfMonth);
		
			Label lblDate = null;
			int nextWeekToSet = 1;
			for (int index=1;index <=42 ; index++)
			{
				lblDate = GetLabelFromIndex (index);
				// The label text shows only the day number. The full date goes into Tag, where the
				// paint, click and focus code read it back.
				lblDate.Text = NextDateToDisplay.Day.ToString();
				lblDate.Tag = NextDateToDisplay;
				// The focus is only set while it is still null, so it carries over month changes.
				// It goes to the cell with today's day number in the displayed month.
				if (focusedLabel == null)
					if (NextDateToDisplay.Day  == DateTime.Today.Day && NextDateToDisplay.Month == monthToDisplay)
				{
					focusedLabel = lblDate;
				}
				
				if (showFutureDatesOnly)
				{
					// Cell dates are at midnight and are compared with today's date, so today
					// itself counts as selectable.
					if (DateTime.Compare(NextDateToDisplay, DateTime.Now.Date)  < 0)
						lblDate.ForeColor = Color.LightGray;
					else if (NextDateToDisplay.Month == monthToDisplay)
						lblDate.ForeColor = Color.Black;
					else 
						lblDate.ForeColor = Color.DarkGray ;
				}
				else
				{
					if (NextDateToDisplay.Month == monthToDisplay)
						lblDate.ForeColor = Color.Black;
					else 
						lblDate.ForeColor = Color.DarkGray ;
				}
				// Because the grid starts on a Monday, Mondays fall only in cells 1, 8, 15, 22, 29
				// and 36. So exactly six week pictures get tagged, with nextWeekToSet running from
				// 1 to 6.
				if (NextDateToDisplay.DayOfWeek == DayOfWeek.Monday)
				{
					// nextWeekToSet is always 1 to 6 here, so the lookup never returns null.
					PictureBox weekPicture = GetPictureBoxFromIndex (nextWeekToSet);
					weekPicture.Tag = NextDateToDisplay;
					
					// The two-argument call with true is the check used for week state throughout,
					// the same one HandleWeekClick toggles against.
					if (selectedDates.IsSelected (NextDateToDisplay,true))
					{
						weekPicture.Image = picSelectedImage.Image;
					}
					else
					{
						weekPicture.Image = picUnSelectedImage.Image;
					}
					weekPicture.Refresh ();
					nextWeekToSet ++;
				}

				NextDateToDisplay = NextDateToDisplay.AddDays(1);
				// Refresh repaints at once, so HandleLabelPaint runs with the new Tag before the
				// next cell is set.
				lblDate.Refresh ();
			}
			// Invalidate queues a banner repaint, which redraws the title from the firstDayOfMonth
			// just set.
			picBanner.Invalidate ();
			// This must run after each month change, so the back button reflects the newly
			// displayed month.
			SetAccess();
		}
		/// <summary>
		/// Walks back one day at a time and returns the input itself when it is already a Monday. A
		/// Sunday takes the most steps, six.
		/// </summary>
		private DateTime GetPreviousMonday (DateTime startingDate)
		{
			DateTime previousMonday = startingDate;
			DayOfWeek WeekDay = previousMonday.DayOfWeek;
			while (WeekDay!= DayOfWeek.Monday)
			{
				previousMonday = previousMonday.AddDays(-1);
				WeekDay = previousMonday.DayOfWeek;
			}
			return previousMonday;
		}
		/// <summary>
		/// Returns null for any index outside 1 to 6.
		/// </summary>
		private PictureBox GetPictureBoxFromIndex (int index)
		{
			PictureBox foundPictureBox = null;
			switch (index)
			{
				case 1:
					foundPictureBox = picWeek01;
					break;
				case 2:
					foundPictureBox = picWeek02;
					break;
				case 3:
					foundPictureBox = picWeek03;
					break;
				case 4:
					foundPictureBox =picWeek04 ;
					break;
				case 5:
					foundPictureBox =picWeek05 ;
					break;
				case 6:
					foundPictureBox =picWeek06 ;
					break;
			}
			return foundPictureBox;
		}

		/// <summary>
		/// Returns null for any index outside 1 to 42. HandleWeekClick and HandleDayLabelClick
		/// check for null, and the other callers pass only 1 to 42.
		/// </summary>
		private Label GetLabelFromIndex (int index)
		{
			Label foundLabel = null;
			switch (index)
			{
				case 1:
					foundLabel=lblDay01;
					break;
				case 2:
					foundLabel=lblDay02;
					break;
				case 3:
					foundLabel=lblDay03;
					break;
				case 4:
					foundLabel=lblDay04;
					break;
				case 5:
					foundLabel=lblDay05;
					break;
				case 6:
					foundLabel=lblDay06;
					break;
				case 7:
					foundLabel=lblDay07;
					break;
				case 8:
					foundLabel=lblDay08;
					break;
				case 9:
					foundLabel=lblDay09;
					break;
				case 10:
					foundLabel=lblDay10;
					break;
				case 11:
					foundLabel=lblDay11;
					break;
				case 12:
					foundLabel=lblDay12;
					break;
				case 13:
					foundLabel=lblDay13;
					break;
				case 14:
					foundLabel=lblDay14;
					break;
				case 15:
					foundLabel=lblDay15;
					break;
				case 16:
					foundLabel=lblDay16;
					break;
				case 17:
					foundLabel=lblDay17;
					break;
				case 18:
					foundLabel=lblDay18;
					break;
				case 19:
					foundLabel=lblDay19;
					break;
				case 20:
					foundLabel=lblDay20;
					break;
				case 21:
					foundLabel=lblDay21;
					break;
				case 22:
					foundLabel=lblDay22;
					break;
				case 23:
					foundLabel=lblDay23;
					break;
				case 24:
					foundLabel=lblDay24;
					break;
				case 25:
					foundLabel=lblDay25;
					break;
				case 26:
					foundLabel=lblDay26;
					break;
				case 27:
					foundLabel=lblDay27;
					break;
				case 28:
					foundLabel=lblDay28;
					break;
				case 29:
					foundLabel=lblDay29;
					break;
				case 30:
					foundLabel=lblDay30;
					break;
				case 31:
					foundLabel=lblDay31;
					break;
				case 32:
					foundLabel=lblDay32;
					break;
				case 33:
					foundLabel=lblDay33;
					break;
				case 34:
					foundLabel=lblDay34;
					break;
				case 35:
					foundLabel=lblDay35;
					break;
				case 36:
					foundLabel=lblDay36;
					break;
				case 37:
					foundLabel=lblDay37;
					break;
				case 38:
					foundLabel=lblDay38;
					break;
				case 39:
					foundLabel=lblDay39;
					break;
				case 40:
					foundLabel=lblDay40;
					break;
				case 41:
					foundLabel=lblDay41;
					break;
				case 42:
					foundLabel=lblDay42;
					break;
			}
			return foundLabel;
		}
		#endregion
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DaySelection));
			this.lblSunday = new System.Windows.Forms.Label();
			this.lblThursday = new System.Windows.Forms.Label();
			this.lblFriday = new System.Windows.Forms.Label();
			this.lblSaturday = new System.Windows.Forms.Label();
			this.lblWednesday = new System.Windows.Forms.Label();
			this.lblTuesday = new System.Windows.Forms.Label();
			this.lblMonday = new System.Windows.Forms.Label();
			this.lblDay01 = new System.Windows.Forms.Label();
			this.lblDay36 = new System.Windows.Forms.Label();
			this.lblDay29 = new System.Windows.Forms.Label();
			this.lblDay22 = new System.Windows.Forms.Label();
			this.lblDay15 = new System.Windows.Forms.Label();
			this.lblDay08 = new System.Windows.Forms.Label();
			this.lblDay09 = new System.Windows.Forms.Label();
			this.lblDay16 = new System.Windows.Forms.Label();
			this.lblDay23 = new System.Windows.Forms.Label();
			this.lblDay30 = new System.Windows.Forms.Label();
			this.lblDay37 = new System.Windows.Forms.Label();
			this.lblDay02 = new System.Windows.Forms.Label();
			this.lblDay10 = new System.Windows.Forms.Label();
			this.lblDay17 = new System.Windows.Forms.Label();
			this.lblDay24 = new System.Windows.Forms.Label();
			this.lblDay31 = new System.Windows.Forms.Label();
			this.lblDay38 = new System.Windows.Forms.Label();
			this.lblDay03 = new System.Windows.Forms.Label();
			this.lblDay11 = new System.Windows.Forms.Label();
			this.lblDay18 = new System.Windows.Forms.Label();
			this.lblDay25 = new System.Windows.Forms.Label();
			this.lblDay32 = new System.Windows.Forms.Label();
			this.lblDay39 = new System.Windows.Forms.Label();
			this.lblDay04 = new System.Windows.Forms.Label();
			this.lblDay12 = new System.Windows.Forms.Label();
			this.lblDay19 = new System.Windows.Forms.Label();
			this.lblDay26 = new System.Windows.Forms.Label();
			this.lblDay33 = new System.Windows.Forms.Label();
			this.lblDay40 = new System.Windows.Forms.Label();
			this.lblDay05 = new System.Windows.Forms.Label();
			this.lblDay13 = new System.Windows.Forms.Label();
			this.lblDay20 = new System.Windows.Forms.Label();
			this.lblDay27 = new System.Windows.Forms.Label();
			this.lblDay34 = new System.Windows.Forms.Label();
			this.lblDay41 = new System.Windows.Forms.Label();
			this.lblDay06 = new System.Windows.Forms.Label();
			this.lblDay14 = new System.Windows.Forms.Label();
			this.lblDay21 = new System.Windows.Forms.Label();
			this.lblDay28 = new System.Windows.Forms.Label();
			this.lblDay35 = new System.Windows.Forms.Label();
			this.lblDay42 = new System.Windows.Forms.Label();
			this.lblDay07 = new System.Windows.Forms.Label();
			this.picBanner = new System.Windows.Forms.PictureBox();
			this.cmdNextMonth = new System.Windows.Forms.Button();
			this.cmdPreviousMonth = new System.Windows.Forms.Button();
			this.txtCursorKeys = new System.Windows.Forms.TextBox();
			this.picWeek01 = new System.Windows.Forms.PictureBox();
			this.picWeek02 = new System.Windows.Forms.PictureBox();
			this.picWeek03 = new System.Windows.Forms.PictureBox();
			this.picWeek04 = new System.Windows.Forms.PictureBox();
			this.picWeek05 = new System.Windows.Forms.PictureBox();
			this.picWeek06 = new System.Windows.Forms.PictureBox();
			this.picSelectedImage = new System.Windows.Forms.PictureBox();
			this.picUnSelectedImage = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// lblSunday
			// 
			this.lblSunday.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSunday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSunday.Location = new System.Drawing.Point(184, 31);
			this.lblSunday.Name = "lblSunday";
			this.lblSunday.Size = new System.Drawing.Size(27, 16);
			this.lblSunday.TabIndex = 17;
			this.lblSunday.Text = "Sun";
			this.lblSunday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSunday.Click += new System.EventHandler(this.HandleDayLabelClick);
			this.lblSunday.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleDayLabelPaint);
			// 
			// lblThursday
			// 
			this.lblThursday.BackColor = System.Drawing.Color.GhostWhite;
			this.lblThursday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblThursday.Location = new System.Drawing.Point(103, 31);
			this.lblThursday.Name = "lblThursday";
			this.lblThursday.Size = new System.Drawing.Size(27, 16);
			this.lblThursday.TabIndex = 16;
			this.lblThursday.Text = "Thu";
			this.lblThursday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblThursday.Click += new System.EventHandler(this.HandleDayLabelClick);
			this.lblThursday.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleDayLabelPaint);
			// 
			// lblFriday
			// 
			this.lblFriday.BackColor = System.Drawing.Color.GhostWhite;
			this.lblFriday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFriday.Location = new System.Drawing.Point(130, 31);
			this.lblFriday.Name = "lblFriday";
			this.lblFriday.Size = new System.Drawing.Size(27, 16);
			this.lblFriday.TabIndex = 15;
			this.lblFriday.Text = "Fri";
			this.lblFriday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblFriday.Click += new System.EventHandler(this.HandleDayLabelClick);
			this.lblFriday.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleDayLabelPaint);
			// 
			// lblSaturday
			// 
			this.lblSaturday.BackColor = System.Drawing.Color.GhostWhite;
			this.lblSaturday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSaturday.Location = new System.Drawing.Point(157, 31);
			this.lblSaturday.Name = "lblSaturday";
			this.lblSaturday.Size = new System.Drawing.Size(27, 16);
			this.lblSaturday.TabIndex = 14;
			this.lblSaturday.Text = "Sat";
			this.lblSaturday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSaturday.Click += new System.EventHandler(this.HandleDayLabelClick);
			this.lblSaturday.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleDayLabelPaint);
			// 
			// lblWednesday
			// 
			this.lblWednesday.BackColor = System.Drawing.Color.GhostWhite;
			this.lblWednesday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWednesday.Location = new System.Drawing.Point(76, 31);
			this.lblWednesday.Name = "lblWednesday";
			this.lblWednesday.Size = new System.Drawing.Size(27, 16);
			this.lblWednesday.TabIndex = 13;
			this.lblWednesday.Text = "Wed";
			this.lblWednesday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblWednesday.Click += new System.EventHandler(this.HandleDayLabelClick);
			this.lblWednesday.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleDayLabelPaint);
			// 
			// lblTuesday
			// 
			this.lblTuesday.BackColor = System.Drawing.Color.GhostWhite;
			this.lblTuesday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTuesday.Location = new System.Drawing.Point(49, 31);
			this.lblTuesday.Name = "lblTuesday";
			this.lblTuesday.Size = new System.Drawing.Size(27, 16);
			this.lblTuesday.TabIndex = 12;
			this.lblTuesday.Text = "Tue";
			this.lblTuesday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTuesday.Click += new System.EventHandler(this.HandleDayLabelClick);
			this.lblTuesday.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleDayLabelPaint);
			// 
			// lblMonday
			// 
			this.lblMonday.BackColor = System.Drawing.Color.GhostWhite;
			this.lblMonday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMonday.Location = new System.Drawing.Point(22, 31);
			this.lblMonday.Name = "lblMonday";
			this.lblMonday.Size = new System.Drawing.Size(27, 16);
			this.lblMonday.TabIndex = 11;
			this.lblMonday.Text = "Mon";
			this.lblMonday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMonday.Click += new System.EventHandler(this.HandleDayLabelClick);
			this.lblMonday.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleDayLabelPaint);
			// 
			// lblDay01
			// 
			this.lblDay01.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay01.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lblDay01.Location = new System.Drawing.Point(22, 52);
			this.lblDay01.Name = "lblDay01";
			this.lblDay01.Size = new System.Drawing.Size(27, 15);
			this.lblDay01.TabIndex = 0;
			this.lblDay01.Text = "00";
			this.lblDay01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay01.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay01.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay01.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay36
			// 
			this.lblDay36.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay36.Location = new System.Drawing.Point(22, 133);
			this.lblDay36.Name = "lblDay36";
			this.lblDay36.Size = new System.Drawing.Size(27, 15);
			this.lblDay36.TabIndex = 19;
			this.lblDay36.Text = "00";
			this.lblDay36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay36.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay36.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay36.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay29
			// 
			this.lblDay29.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay29.Location = new System.Drawing.Point(22, 117);
			this.lblDay29.Name = "lblDay29";
			this.lblDay29.Size = new System.Drawing.Size(27, 15);
			this.lblDay29.TabIndex = 20;
			this.lblDay29.Text = "00";
			this.lblDay29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay29.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay29.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay29.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay22
			// 
			this.lblDay22.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay22.Location = new System.Drawing.Point(22, 101);
			this.lblDay22.Name = "lblDay22";
			this.lblDay22.Size = new System.Drawing.Size(27, 15);
			this.lblDay22.TabIndex = 21;
			this.lblDay22.Text = "00";
			this.lblDay22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay22.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay22.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay22.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay15
			// 
			this.lblDay15.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay15.Location = new System.Drawing.Point(22, 84);
			this.lblDay15.Name = "lblDay15";
			this.lblDay15.Size = new System.Drawing.Size(27, 15);
			this.lblDay15.TabIndex = 22;
			this.lblDay15.Text = "00";
			this.lblDay15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay15.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay15.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay15.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay08
			// 
			this.lblDay08.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay08.Location = new System.Drawing.Point(22, 68);
			this.lblDay08.Name = "lblDay08";
			this.lblDay08.Size = new System.Drawing.Size(27, 15);
			this.lblDay08.TabIndex = 23;
			this.lblDay08.Text = "00";
			this.lblDay08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay08.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay08.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay08.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay09
			// 
			this.lblDay09.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay09.Location = new System.Drawing.Point(49, 68);
			this.lblDay09.Name = "lblDay09";
			this.lblDay09.Size = new System.Drawing.Size(27, 15);
			this.lblDay09.TabIndex = 29;
			this.lblDay09.Text = "00";
			this.lblDay09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay09.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay09.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay09.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay16
			// 
			this.lblDay16.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay16.Location = new System.Drawing.Point(49, 84);
			this.lblDay16.Name = "lblDay16";
			this.lblDay16.Size = new System.Drawing.Size(27, 15);
			this.lblDay16.TabIndex = 28;
			this.lblDay16.Text = "00";
			this.lblDay16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay16.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay16.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay16.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay23
			// 
			this.lblDay23.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay23.Location = new System.Drawing.Point(49, 101);
			this.lblDay23.Name = "lblDay23";
			this.lblDay23.Size = new System.Drawing.Size(27, 15);
			this.lblDay23.TabIndex = 27;
			this.lblDay23.Text = "00";
			this.lblDay23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay23.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay23.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay23.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay30
			// 
			this.lblDay30.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay30.Location = new System.Drawing.Point(49, 117);
			this.lblDay30.Name = "lblDay30";
			this.lblDay30.Size = new System.Drawing.Size(27, 15);
			this.lblDay30.TabIndex = 26;
			this.lblDay30.Text = "00";
			this.lblDay30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay30.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay30.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay30.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay37
			// 
			this.lblDay37.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay37.Location = new System.Drawing.Point(49, 133);
			this.lblDay37.Name = "lblDay37";
			this.lblDay37.Size = new System.Drawing.Size(27, 15);
			this.lblDay37.TabIndex = 25;
			this.lblDay37.Text = "00";
			this.lblDay37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay37.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay37.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay37.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay02
			// 
			this.lblDay02.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay02.Location = new System.Drawing.Point(49, 52);
			this.lblDay02.Name = "lblDay02";
			this.lblDay02.Size = new System.Drawing.Size(27, 15);
			this.lblDay02.TabIndex = 24;
			this.lblDay02.Text = "00";
			this.lblDay02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay02.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay02.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay02.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay10
			// 
			this.lblDay10.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay10.Location = new System.Drawing.Point(76, 68);
			this.lblDay10.Name = "lblDay10";
			this.lblDay10.Size = new System.Drawing.Size(27, 15);
			this.lblDay10.TabIndex = 35;
			this.lblDay10.Text = "00";
			this.lblDay10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay10.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay10.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay10.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay17
			// 
			this.lblDay17.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay17.Location = new System.Drawing.Point(76, 84);
			this.lblDay17.Name = "lblDay17";
			this.lblDay17.Size = new System.Drawing.Size(27, 15);
			this.lblDay17.TabIndex = 34;
			this.lblDay17.Text = "00";
			this.lblDay17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay17.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay17.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay17.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay24
			// 
			this.lblDay24.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay24.Location = new System.Drawing.Point(76, 101);
			this.lblDay24.Name = "lblDay24";
			this.lblDay24.Size = new System.Drawing.Size(27, 15);
			this.lblDay24.TabIndex = 33;
			this.lblDay24.Text = "00";
			this.lblDay24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay24.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay24.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay24.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay31
			// 
			this.lblDay31.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay31.Location = new System.Drawing.Point(76, 117);
			this.lblDay31.Name = "lblDay31";
			this.lblDay31.Size = new System.Drawing.Size(27, 15);
			this.lblDay31.TabIndex = 32;
			this.lblDay31.Text = "00";
			this.lblDay31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay31.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay31.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay31.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay38
			// 
			this.lblDay38.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay38.Location = new System.Drawing.Point(76, 133);
			this.lblDay38.Name = "lblDay38";
			this.lblDay38.Size = new System.Drawing.Size(27, 15);
			this.lblDay38.TabIndex = 31;
			this.lblDay38.Text = "00";
			this.lblDay38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay38.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay38.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay38.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay03
			// 
			this.lblDay03.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay03.Location = new System.Drawing.Point(76, 52);
			this.lblDay03.Name = "lblDay03";
			this.lblDay03.Size = new System.Drawing.Size(27, 15);
			this.lblDay03.TabIndex = 30;
			this.lblDay03.Text = "00";
			this.lblDay03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay03.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay03.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay03.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay11
			// 
			this.lblDay11.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay11.Location = new System.Drawing.Point(103, 68);
			this.lblDay11.Name = "lblDay11";
			this.lblDay11.Size = new System.Drawing.Size(27, 15);
			this.lblDay11.TabIndex = 41;
			this.lblDay11.Text = "00";
			this.lblDay11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay11.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay11.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay11.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay18
			// 
			this.lblDay18.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay18.Location = new System.Drawing.Point(103, 84);
			this.lblDay18.Name = "lblDay18";
			this.lblDay18.Size = new System.Drawing.Size(27, 15);
			this.lblDay18.TabIndex = 40;
			this.lblDay18.Text = "00";
			this.lblDay18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay18.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay18.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay18.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay25
			// 
			this.lblDay25.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay25.Location = new System.Drawing.Point(103, 101);
			this.lblDay25.Name = "lblDay25";
			this.lblDay25.Size = new System.Drawing.Size(27, 15);
			this.lblDay25.TabIndex = 39;
			this.lblDay25.Text = "00";
			this.lblDay25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay25.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay25.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay25.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay32
			// 
			this.lblDay32.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay32.Location = new System.Drawing.Point(103, 117);
			this.lblDay32.Name = "lblDay32";
			this.lblDay32.Size = new System.Drawing.Size(27, 15);
			this.lblDay32.TabIndex = 38;
			this.lblDay32.Text = "00";
			this.lblDay32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay32.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay32.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay32.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay39
			// 
			this.lblDay39.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay39.Location = new System.Drawing.Point(103, 133);
			this.lblDay39.Name = "lblDay39";
			this.lblDay39.Size = new System.Drawing.Size(27, 15);
			this.lblDay39.TabIndex = 37;
			this.lblDay39.Text = "00";
			this.lblDay39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay39.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay39.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay39.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay04
			// 
			this.lblDay04.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay04.ForeColor = System.Drawing.Color.DarkGray;
			this.lblDay04.Location = new System.Drawing.Point(103, 52);
			this.lblDay04.Name = "lblDay04";
			this.lblDay04.Size = new System.Drawing.Size(27, 15);
			this.lblDay04.TabIndex = 36;
			this.lblDay04.Text = "00";
			this.lblDay04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay04.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay04.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay04.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay12
			// 
			this.lblDay12.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay12.Location = new System.Drawing.Point(130, 68);
			this.lblDay12.Name = "lblDay12";
			this.lblDay12.Size = new System.Drawing.Size(27, 15);
			this.lblDay12.TabIndex = 47;
			this.lblDay12.Text = "00";
			this.lblDay12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay12.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay12.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay12.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay19
			// 
			this.lblDay19.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay19.Location = new System.Drawing.Point(130, 84);
			this.lblDay19.Name = "lblDay19";
			this.lblDay19.Size = new System.Drawing.Size(27, 15);
			this.lblDay19.TabIndex = 46;
			this.lblDay19.Text = "00";
			this.lblDay19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay19.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay19.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay19.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay26
			// 
			this.lblDay26.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay26.Location = new System.Drawing.Point(130, 101);
			this.lblDay26.Name = "lblDay26";
			this.lblDay26.Size = new System.Drawing.Size(27, 15);
			this.lblDay26.TabIndex = 45;
			this.lblDay26.Text = "00";
			this.lblDay26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay26.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay26.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay26.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay33
			// 
			this.lblDay33.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay33.Location = new System.Drawing.Point(130, 117);
			this.lblDay33.Name = "lblDay33";
			this.lblDay33.Size = new System.Drawing.Size(27, 15);
			this.lblDay33.TabIndex = 44;
			this.lblDay33.Text = "00";
			this.lblDay33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay33.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay33.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay33.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay40
			// 
			this.lblDay40.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay40.Location = new System.Drawing.Point(130, 133);
			this.lblDay40.Name = "lblDay40";
			this.lblDay40.Size = new System.Drawing.Size(27, 15);
			this.lblDay40.TabIndex = 43;
			this.lblDay40.Text = "00";
			this.lblDay40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay40.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay40.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay40.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay05
			// 
			this.lblDay05.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay05.Location = new System.Drawing.Point(130, 52);
			this.lblDay05.Name = "lblDay05";
			this.lblDay05.Size = new System.Drawing.Size(27, 15);
			this.lblDay05.TabIndex = 42;
			this.lblDay05.Text = "00";
			this.lblDay05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay05.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay05.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay05.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay13
			// 
			this.lblDay13.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay13.Location = new System.Drawing.Point(157, 68);
			this.lblDay13.Name = "lblDay13";
			this.lblDay13.Size = new System.Drawing.Size(27, 15);
			this.lblDay13.TabIndex = 53;
			this.lblDay13.Text = "00";
			this.lblDay13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay13.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay13.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay13.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay20
			// 
			this.lblDay20.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay20.Location = new System.Drawing.Point(157, 84);
			this.lblDay20.Name = "lblDay20";
			this.lblDay20.Size = new System.Drawing.Size(27, 15);
			this.lblDay20.TabIndex = 52;
			this.lblDay20.Text = "00";
			this.lblDay20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay20.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay20.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay20.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay27
			// 
			this.lblDay27.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDay27.Location = new System.Drawing.Point(157, 101);
			this.lblDay27.Name = "lblDay27";
			this.lblDay27.Size = new System.Drawing.Size(27, 15);
			this.lblDay27.TabIndex = 51;
			this.lblDay27.Text = "00";
			this.lblDay27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay27.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay27.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay27.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay34
			// 
			this.lblDay34.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay34.Location = new System.Drawing.Point(157, 117);
			this.lblDay34.Name = "lblDay34";
			this.lblDay34.Size = new System.Drawing.Size(27, 15);
			this.lblDay34.TabIndex = 50;
			this.lblDay34.Text = "00";
			this.lblDay34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay34.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay34.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay34.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay41
			// 
			this.lblDay41.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay41.Location = new System.Drawing.Point(157, 133);
			this.lblDay41.Name = "lblDay41";
			this.lblDay41.Size = new System.Drawing.Size(27, 15);
			this.lblDay41.TabIndex = 49;
			this.lblDay41.Text = "00";
			this.lblDay41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay41.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay41.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay41.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay06
			// 
			this.lblDay06.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay06.Location = new System.Drawing.Point(157, 52);
			this.lblDay06.Name = "lblDay06";
			this.lblDay06.Size = new System.Drawing.Size(27, 15);
			this.lblDay06.TabIndex = 48;
			this.lblDay06.Text = "00";
			this.lblDay06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay06.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay06.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay06.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay14
			// 
			this.lblDay14.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay14.Location = new System.Drawing.Point(184, 68);
			this.lblDay14.Name = "lblDay14";
			this.lblDay14.Size = new System.Drawing.Size(27, 15);
			this.lblDay14.TabIndex = 59;
			this.lblDay14.Text = "00";
			this.lblDay14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay14.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay14.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay14.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay21
			// 
			this.lblDay21.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay21.Location = new System.Drawing.Point(184, 84);
			this.lblDay21.Name = "lblDay21";
			this.lblDay21.Size = new System.Drawing.Size(27, 15);
			this.lblDay21.TabIndex = 58;
			this.lblDay21.Text = "00";
			this.lblDay21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay21.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay21.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay21.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay28
			// 
			this.lblDay28.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay28.Location = new System.Drawing.Point(184, 101);
			this.lblDay28.Name = "lblDay28";
			this.lblDay28.Size = new System.Drawing.Size(27, 15);
			this.lblDay28.TabIndex = 57;
			this.lblDay28.Text = "00";
			this.lblDay28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay28.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay28.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay28.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay35
			// 
			this.lblDay35.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay35.Location = new System.Drawing.Point(184, 117);
			this.lblDay35.Name = "lblDay35";
			this.lblDay35.Size = new System.Drawing.Size(27, 15);
			this.lblDay35.TabIndex = 56;
			this.lblDay35.Text = "00";
			this.lblDay35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay35.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay35.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay35.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay42
			// 
			this.lblDay42.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay42.Location = new System.Drawing.Point(184, 133);
			this.lblDay42.Name = "lblDay42";
			this.lblDay42.Size = new System.Drawing.Size(27, 15);
			this.lblDay42.TabIndex = 55;
			this.lblDay42.Text = "00";
			this.lblDay42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay42.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay42.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay42.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// lblDay07
			// 
			this.lblDay07.BackColor = System.Drawing.Color.GhostWhite;
			this.lblDay07.Location = new System.Drawing.Point(184, 52);
			this.lblDay07.Name = "lblDay07";
			this.lblDay07.Size = new System.Drawing.Size(27, 15);
			this.lblDay07.TabIndex = 54;
			this.lblDay07.Text = "00";
			this.lblDay07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDay07.Click += new System.EventHandler(this.HandleLabelClick);
			this.lblDay07.Paint += new System.Windows.Forms.PaintEventHandler(this.HandleLabelPaint);
			this.lblDay07.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			// 
			// picBanner
			// 
			this.picBanner.BackColor = System.Drawing.Color.LightSteelBlue;
			this.picBanner.Dock = System.Windows.Forms.DockStyle.Top;
			this.picBanner.Location = new System.Drawing.Point(0, 0);
			this.picBanner.Name = "picBanner";
			this.picBanner.Size = new System.Drawing.Size(218, 29);
			this.picBanner.TabIndex = 61;
			this.picBanner.TabStop = false;
			this.picBanner.Paint += new System.Windows.Forms.PaintEventHandler(this.picBanner_Paint);
			// 
			// cmdNextMonth
			// 
			this.cmdNextMonth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdNextMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdNextMonth.Location = new System.Drawing.Point(191, 6);
			this.cmdNextMonth.Name = "cmdNextMonth";
			this.cmdNextMonth.Size = new System.Drawing.Size(18, 18);
			this.cmdNextMonth.TabIndex = 2;
			this.cmdNextMonth.Text = ">";
			this.cmdNextMonth.Click += new System.EventHandler(this.cmdNextMonth_Click);
			// 
			// cmdPreviousMonth
			// 
			this.cmdPreviousMonth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdPreviousMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdPreviousMonth.Location = new System.Drawing.Point(7, 6);
			this.cmdPreviousMonth.Name = "cmdPreviousMonth";
			this.cmdPreviousMonth.Size = new System.Drawing.Size(18, 18);
			this.cmdPreviousMonth.TabIndex = 1;
			this.cmdPreviousMonth.Text = "<";
			this.cmdPreviousMonth.Click += new System.EventHandler(this.cmdPreviousMonth_Click);
			// 
			// txtCursorKeys
			// 
			this.txtCursorKeys.Location = new System.Drawing.Point(72, 161);
			this.txtCursorKeys.Name = "txtCursorKeys";
			this.txtCursorKeys.Size = new System.Drawing.Size(67, 20);
			this.txtCursorKeys.TabIndex = 0;
			this.txtCursorKeys.Text = "textBox1";
			this.txtCursorKeys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCursorKeys.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DaySelection_KeyUp);
			// 
			// picWeek01
			// 
			this.picWeek01.BackColor = System.Drawing.Color.GhostWhite;
			this.picWeek01.Image = ((System.Drawing.Image)(resources.GetObject("picWeek01.Image")));
			this.picWeek01.Location = new System.Drawing.Point(2, 52);
			this.picWeek01.Name = "picWeek01";
			this.picWeek01.Size = new System.Drawing.Size(18, 15);
			this.picWeek01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picWeek01.TabIndex = 63;
			this.picWeek01.TabStop = false;
			this.picWeek01.Click += new System.EventHandler(this.HandleWeekClick);
			// 
			// picWeek02
			// 
			this.picWeek02.BackColor = System.Drawing.Color.GhostWhite;
			this.picWeek02.Image = ((System.Drawing.Image)(resources.GetObject("picWeek02.Image")));
			this.picWeek02.Location = new System.Drawing.Point(2, 68);
			this.picWeek02.Name = "picWeek02";
			this.picWeek02.Size = new System.Drawing.Size(18, 15);
			this.picWeek02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picWeek02.TabIndex = 64;
			this.picWeek02.TabStop = false;
			this.picWeek02.Click += new System.EventHandler(this.HandleWeekClick);
			// 
			// picWeek03
			// 
			this.picWeek03.BackColor = System.Drawing.Color.GhostWhite;
			this.picWeek03.Image = ((System.Drawing.Image)(resources.GetObject("picWeek03.Image")));
			this.picWeek03.Location = new System.Drawing.Point(2, 84);
			this.picWeek03.Name = "picWeek03";
			this.picWeek03.Size = new System.Drawing.Size(18, 15);
			this.picWeek03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picWeek03.TabIndex = 65;
			this.picWeek03.TabStop = false;
			this.picWeek03.Click += new System.EventHandler(this.HandleWeekClick);
			// 
			// picWeek04
			// 
			this.picWeek04.BackColor = System.Drawing.Color.GhostWhite;
			this.picWeek04.Image = ((System.Drawing.Image)(resources.GetObject("picWeek04.Image")));
			this.picWeek04.Location = new System.Drawing.Point(2, 101);
			this.picWeek04.Name = "picWeek04";
			this.picWeek04.Size = new System.Drawing.Size(18, 15);
			this.picWeek04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picWeek04.TabIndex = 66;
			this.picWeek04.TabStop = false;
			this.picWeek04.Click += new System.EventHandler(this.HandleWeekClick);
			// 
			// picWeek05
			// 
			this.picWeek05.BackColor = System.Drawing.Color.GhostWhite;
			this.picWeek05.Image = ((System.Drawing.Image)(resources.GetObject("picWeek05.Image")));
			this.picWeek05.Location = new System.Drawing.Point(2, 117);
			this.picWeek05.Name = "picWeek05";
			this.picWeek05.Size = new System.Drawing.Size(18, 15);
			this.picWeek05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picWeek05.TabIndex = 67;
			this.picWeek05.TabStop = false;
			this.picWeek05.Click += new System.EventHandler(this.HandleWeekClick);
			// 
			// picWeek06
			// 
			this.picWeek06.BackColor = System.Drawing.Color.GhostWhite;
			this.picWeek06.Image = ((System.Drawing.Image)(resources.GetObject("picWeek06.Image")));
			this.picWeek06.Location = new System.Drawing.Point(2, 133);
			this.picWeek06.Name = "picWeek06";
			this.picWeek06.Size = new System.Drawing.Size(18, 15);
			this.picWeek06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picWeek06.TabIndex = 68;
			this.picWeek06.TabStop = false;
			this.picWeek06.Click += new System.EventHandler(this.HandleWeekClick);
			// 
			// picSelectedImage
			// 
			this.picSelectedImage.Image = ((System.Drawing.Image)(resources.GetObject("picSelectedImage.Image")));
			this.picSelectedImage.Location = new System.Drawing.Point(145, 162);
			this.picSelectedImage.Name = "picSelectedImage";
			this.picSelectedImage.Size = new System.Drawing.Size(19, 16);
			this.picSelectedImage.TabIndex = 69;
			this.picSelectedImage.TabStop = false;
			// 
			// picUnSelectedImage
			// 
			this.picUnSelectedImage.Image = ((System.Drawing.Image)(resources.GetObject("picUnSelectedImage.Image")));
			this.picUnSelectedImage.Location = new System.Drawing.Point(165, 162);
			this.picUnSelectedImage.Name = "picUnSelectedImage";
			this.picUnSelectedImage.Size = new System.Drawing.Size(19, 16);
			this.picUnSelectedImage.TabIndex = 70;
			this.picUnSelectedImage.TabStop = false;
			// 
			// DaySelection
			// 
			this.BackColor = System.Drawing.Color.GhostWhite;
			this.Controls.Add(this.picUnSelectedImage);
			this.Controls.Add(this.picSelectedImage);
			this.Controls.Add(this.picWeek06);
			this.Controls.Add(this.picWeek05);
			this.Controls.Add(this.picWeek04);
			this.Controls.Add(this.picWeek03);
			this.Controls.Add(this.picWeek02);
			this.Controls.Add(this.picWeek01);
			this.Controls.Add(this.txtCursorKeys);
			this.Controls.Add(this.cmdPreviousMonth);
			this.Controls.Add(this.cmdNextMonth);
			this.Controls.Add(this.lblDay14);
			this.Controls.Add(this.lblDay21);
			this.Controls.Add(this.lblDay28);
			this.Controls.Add(this.lblDay35);
			this.Controls.Add(this.lblDay42);
			this.Controls.Add(this.lblDay07);
			this.Controls.Add(this.lblDay13);
			this.Controls.Add(this.lblDay20);
			this.Controls.Add(this.lblDay27);
			this.Controls.Add(this.lblDay34);
			this.Controls.Add(this.lblDay41);
			this.Controls.Add(this.lblDay06);
			this.Controls.Add(this.lblDay12);
			this.Controls.Add(this.lblDay19);
			this.Controls.Add(this.lblDay26);
			this.Controls.Add(this.lblDay33);
			this.Controls.Add(this.lblDay40);
			this.Controls.Add(this.lblDay05);
			this.Controls.Add(this.lblDay11);
			this.Controls.Add(this.lblDay18);
			this.Controls.Add(this.lblDay25);
			this.Controls.Add(this.lblDay32);
			this.Controls.Add(this.lblDay39);
			this.Controls.Add(this.lblDay04);
			this.Controls.Add(this.lblDay10);
			this.Controls.Add(this.lblDay17);
			this.Controls.Add(this.lblDay24);
			this.Controls.Add(this.lblDay31);
			this.Controls.Add(this.lblDay38);
			this.Controls.Add(this.lblDay03);
			this.Controls.Add(this.lblDay09);
			this.Controls.Add(this.lblDay16);
			this.Controls.Add(this.lblDay23);
			this.Controls.Add(this.lblDay30);
			this.Controls.Add(this.lblDay37);
			this.Controls.Add(this.lblDay02);
			this.Controls.Add(this.lblDay08);
			this.Controls.Add(this.lblDay15);
			this.Controls.Add(this.lblDay22);
			this.Controls.Add(this.lblDay29);
			this.Controls.Add(this.lblDay36);
			this.Controls.Add(this.lblDay01);
			this.Controls.Add(this.lblSunday);
			this.Controls.Add(this.lblThursday);
			this.Controls.Add(this.lblFriday);
			this.Controls.Add(this.lblSaturday);
			this.Controls.Add(this.lblWednesday);
			this.Controls.Add(this.lblTuesday);
			this.Controls.Add(this.lblMonday);
			this.Controls.Add(this.picBanner);
			this.Name = "DaySelection";
			this.Size = new System.Drawing.Size(218, 155);
			this.Load += new System.EventHandler(this.DaySelection_Load);
			this.MouseHover += new System.EventHandler(this.HandleDateMouseHover);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DaySelection_KeyUp);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Fills the banner with a vertical gradient, then draws the month name and year centered
		/// both ways. Every brush, font and format created here is disposed at the end of each
		/// paint.
		/// </summary>
		private void picBanner_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle deviceRect = new Rectangle (0, 0, 
				picBanner.Size.Width, 
				picBanner.Size.Height); 

			// Define a gradient brush for the banner background.
			LinearGradientBrush myBrush = new LinearGradientBrush (deviceRect,
				Color.SlateGray,
				Color.LightSteelBlue,
				90, 
				true);
			e.Graphics.FillRectangle (myBrush, deviceRect);
			// This reads firstDayOfMonth, so the banner shows the month last set up by
			// DisplayDates. The Invalidate call there triggers this repaint.
			String monthAndYear = firstDayOfMonth.ToString("MMMM yyyy");
			Font drawFont = new Font ("Arial", 10, FontStyle.Bold);
			// Create a solid brush.
			SolidBrush drawBrush = new SolidBrush (Color.Snow);
			// Set format of string. Center the text   
			StringFormat stringFormat = new StringFormat ();
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.LineAlignment = StringAlignment.Center;
			// Draw the text on the banner.
				deviceRect = new Rectangle (0, 0, 
				picBanner.Size.Width, 
				picBanner.Size.Height) ;
				
			e.Graphics.DrawString (monthAndYear, drawFont, drawBrush,
				deviceRect ,
				stringFormat);
			myBrush.Dispose ();
			drawFont.Dispose ();
			drawBrush.Dispose ();
			stringFormat.Dispose ();
	
		
		}

		private void DaySelection_Load(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Toggles the single-date flag of the clicked cell, then moves the focus to it. A rejected
		/// click on a past date returns before the focus moves, and this path raises no
		/// FocusChanged. Space in the key handler calls this with the focused label as sender.
		/// </summary>
		private void HandleLabelClick (object sender, System.EventArgs e)
		{
			Label labelClicked = (Label)sender;
			DateTime dateOfLabel = (DateTime) labelClicked.Tag;
			// The one-argument form checks only the single-date flag, not the weekday or week
			// flags.
			if (selectedDates.IsSelected (dateOfLabel))
			{
				SelectedDate unselectedDate  = selectedDates.Item (dateOfLabel);
				unselectedDate.IsSelected = false;
				RaiseDateUnselected (unselectedDate, dateOfLabel);
			}
			else
			{
				// Past dates are blocked only when selecting. Unselecting a past date is always
				// allowed.
				if (showFutureDatesOnly)
				{
					if (DateTime.Compare(dateOfLabel, DateTime.Now.Date) < 0)
						return;
				}
				SelectedDate selectedDate  = selectedDates.Item (dateOfLabel);
				// Item returns null for a date never added. The entry is created on first
				// selection and kept afterwards with IsSelected toggled.
				if (selectedDate == null)
					selectedDate = selectedDates.Add (dateOfLabel);
				selectedDate.IsSelected = true;
				RaiseDateSelected (selectedDate, dateOfLabel);
			}
			
			// The previously focused label must be repainted too, or its dotted focus rectangle
			// stays visible.
			Label lastFocusedLabel = focusedLabel;
			focusedLabel = labelClicked;
			labelClicked.Refresh ();
			lastFocusedLabel.Refresh ();

		}
		/// <summary>
		/// Toggles the week flag on the entry for the clicked row's Monday and swaps the row
		/// picture's image to match.
		/// </summary>
		private void HandleWeekClick (object sender, System.EventArgs e)
		{
			
			PictureBox weekClicked = (PictureBox)sender;
			DateTime dateOfWeek = (DateTime) weekClicked.Tag;
			// With ShowFutureDates on, a week whose Monday is already past cannot be selected,
			// even if later days of that week are still ahead.
			if (selectedDates.IsSelected (dateOfWeek,true))
			{
				SelectedDate unselectedDate  = selectedDates.Item (dateOfWeek);
				unselectedDate.SelectWeek = false;
				unselectedDate.IsSelected = false;
				weekClicked.Image = picUnSelectedImage.Image;
				weekClicked.Invalidate ();
				RaiseWeekUnselected (unselectedDate, dateOfWeek);
			}
			else
			{
				if (showFutureDatesOnly)
				{
					if (DateTime.Compare(dateOfWeek, DateTime.Now.Date) < 0)
						return;
				}
				SelectedDate selectedDate = selectedDates.Item (dateOfWeek);
				if (selectedDate == null)
					selectedDate = selectedDates.Add (dateOfWeek);
				// The week flag lives on the entry for the row's Monday, separate from that date's
				// own selection flag. Selecting the week clears the single-date flag on that
				// Monday, and unselecting clears both.
				selectedDate.IsSelected = false;
				selectedDate.SelectWeek = true;
				weekClicked.Image = picSelectedImage.Image;
				weekClicked.Invalidate ();
				RaiseWeekSelected (selectedDate, dateOfWeek);
			}
			
			// The row number 1 to 6 comes from the "picWeekNN" name, in the same way
			// GetIndexFromLabel reads date labels.
			int weekIndex = GetIndexFromPicturebox (weekClicked);
			// For week 3 this gives 14, so cells 14 to 21 are refreshed. For week 1 it starts at
			// 0, which GetLabelFromIndex maps to null, hence the null check below.
			weekIndex  = (weekIndex -1) * 7;
			Label currentLabel;
			for (int index=weekIndex;index <=weekIndex + 7 ; index++)
			{
				currentLabel =  GetLabelFromIndex (index);
				if (currentLabel != null)
					currentLabel.Refresh ();
			}

		}
		/// <summary>
		/// Toggles one weekday across every week through selectedDates, raises the day event and
		/// then repaints the header and its whole column.
		/// </summary>
		private void HandleDayLabelClick (object sender, System.EventArgs e)
		{
			Label labelClicked = (Label)sender;
			DayOfWeek dayOfWeek = (DayOfWeek)labelClicked.Tag;
			SelectedDay dayChanged = selectedDates.GetDayOfWeek (dayOfWeek);
			// The state is read before the toggle, so a selected weekday becomes unselected and an
			// unselected one becomes selected.
			bool selected = dayChanged.IsSelected;
			if (selected)
			{
				selectedDates.WeekDaySelected (dayOfWeek, false);
				RaiseDayUnselected (dayChanged, dayOfWeek);

			}
			else
			{
				selectedDates.WeekDaySelected (dayOfWeek, true);
				RaiseDaySelected (dayChanged, dayOfWeek);
			}
			
			labelClicked.Refresh ();
			// Gives the column's first cell, which the loop then walks in steps of 7.
			int column = GetIndexFromDay (dayOfWeek);
			Label lblChanged;
			// Monday walks cells 1, 8, 15, 22, 29 and 36, which repaints the whole column.
			for (int index=column;index <=42 ; index = index + 7)
			{
				lblChanged = GetLabelFromIndex (index);
				if (lblChanged != null)
					lblChanged.Invalidate ();
			}

		}
		/// <summary>
		/// This gives the Monday-first column 1 to 7, unlike the DayOfWeek enum where Sunday is 0.
		/// </summary>
		private int GetIndexFromDay (DayOfWeek dayOfWeek)
		{
			int index = 0;
			switch (dayOfWeek)
			{
				case DayOfWeek.Monday:
					index = 1;
					break;
				case DayOfWeek.Tuesday:
					index = 2;
					break;
				case DayOfWeek.Wednesday:
					index = 3;
					break;
				case DayOfWeek.Thursday:
					index = 4;
					break;
				case DayOfWeek.Friday:
					index = 5;
					break;
				case DayOfWeek.Saturday:
					index = 6;
					break;
				case DayOfWeek.Sunday:
					index = 7;
					break;

			}
			return index;


		}

		/// <summary>
		/// Paints a date cell from three states: its weekday's flag, its row's week flag and its
		/// own date flag. For cell 17, (17-1)/7+1 is 3, so the week state comes from picWeek03's
		/// Monday.
		/// </summary>
		private void HandleLabelPaint (object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
			
			Label labelToDraw = (Label)sender;
			DateTime dateOfLabel = (DateTime) labelToDraw.Tag;
		
			bool daySelected = selectedDates.WeekDayIsSelected (dateOfLabel.DayOfWeek);
			// This maps a cell index to its grid row and so to its week picture. Cell 7 gives row
			// 1, cell 8 gives row 2, and cell 15 gives row 3.
			int lineInCalendar = (GetIndexFromLabel (labelToDraw)-1) / 7 + 1;
			// Every row picture has a Tag once DisplayDates has run, because each row starts on a
			// Monday.
			DateTime dateOfWeek = (DateTime)GetPictureBoxFromIndex (lineInCalendar).Tag; 
			bool weekSelected = selectedDates.IsSelected (dateOfWeek,true);
			// An unselected cell keeps the default label painting and only gets the focus
			// rectangle on top.
			if (! selectedDates.IsSelected (dateOfLabel)
				&& ! daySelected
				&& ! weekSelected)
			{
				DrawLabelFocusRectangle (labelToDraw, e);
				return;
			}
			Color firstColor = Color.Bisque;
			Color secondColor = Color.AntiqueWhite;
			Color penColor = Color.Peru;
			// A weekday or week selection takes visual precedence over a single-date selection on
			// the same cell.
			if (daySelected || weekSelected)
			{
				firstColor = Color.LightSteelBlue;
				secondColor= Color.WhiteSmoke;
				penColor = Color.LightSteelBlue;
			}
			// The rectangle is 1 pixel smaller in each direction so the border's right and bottom
			// edges fall inside the label. A 27 by 15 cell gives 26 by 14.
			Rectangle rect = new Rectangle (0, 0, labelToDraw.Size.Width - 1, labelToDraw.Size.Height - 1);
			// The 90-degree angle runs the gradient from top to bottom, from secondColor into
			// firstColor.
			LinearGradientBrush myBrush = new LinearGradientBrush(rect,secondColor, firstColor,90,true);
			e.Graphics.FillRectangle (myBrush, rect);
			rect = new Rectangle (0, 0, labelToDraw.Size.Width - 1, labelToDraw.Size.Height - 1);
			//Pen for the borders of the rectangle
			Pen borderPen = new Pen(penColor , 1);
			e.Graphics.DrawRectangle(borderPen, rect);
			// The fill covers the text the label has already drawn, so the text is drawn again in
			// black.
			String str = labelToDraw.Text;
			// The label's own font is borrowed and so is not disposed here, unlike the brushes and
			// the pen.
			Font myFont = labelToDraw.Font;	
			// Create a solid brush.
			SolidBrush drawBrush = new SolidBrush (Color.Black);
			// Set format of string. Center the text   
			rect = new Rectangle (0, 0, labelToDraw.Size.Width, labelToDraw.Size.Height);
			StringFormat stringFormat = new StringFormat ();
			// Only horizontal centering is set, so the text sits at the top of the cell.
			stringFormat.Alignment = StringAlignment.Center;
			// Draw the text on the label.
			e.Graphics.DrawString (str, myFont, drawBrush,
				rect,
				stringFormat);
			myBrush.Dispose ();
			borderPen.Dispose ();
			drawBrush.Dispose ();
			stringFormat.Dispose ();
			// Drawn last so the focus rectangle sits above the gradient and the border.
			DrawLabelFocusRectangle (labelToDraw, e);


		}
		/// <summary>
		/// Picks the row picture's image from the same week flag that HandleWeekClick and
		/// DisplayDates use.
		/// </summary>
		private void HandleWeekPicturePaint (object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Console.WriteLine ("Picture Paint");
			PictureBox weekToDraw = (PictureBox)sender;
			DateTime dateOfWeek = 
				(DateTime)weekToDraw.Tag;
			bool weekSelected = selectedDates.IsSelected (dateOfWeek,true);
			if (! weekSelected)
			{
				weekToDraw.Image = picUnSelectedImage.Image;
			}
			else
				weekToDraw.Image = picSelectedImage.Image;


		}

		/// <summary>
		/// Draws on the focused label only. Both branches of HandleLabelPaint end here, so the
		/// focus shows whether or not the cell is selected.
		/// </summary>
		private void DrawLabelFocusRectangle(Label labelToDraw, System.Windows.Forms.PaintEventArgs e)
		{
			if (focusedLabel == labelToDraw)
			{
				Pen dashPen = new Pen(Color.LightGray,  2); 
				dashPen.DashStyle = DashStyle.Dot;
				dashPen.DashCap = DashCap.Round;
				// The rectangle is inset by 1 pixel and shrunk by 3, so the 2-pixel pen stays
				// inside the label.
				e.Graphics.DrawRectangle(dashPen, 1, 1, labelToDraw.Size.Width-3, labelToDraw.Size.Height-3);
				dashPen.Dispose();
			}
		}

		/// <summary>
		/// A 27 by 16 header gives a 25 by 14 rectangle here. It uses the same warm colors as a
		/// single-date selection, while the cells of a selected weekday are painted blue.
		/// </summary>
		private void HandleDayLabelPaint (object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Label labelToDraw = (Label)sender;
			DayOfWeek dayOfWeek = (DayOfWeek)labelToDraw.Tag;
			// Day headers are custom painted only while their weekday is selected. Otherwise the
			// default label text shows.
			if (! selectedDates.WeekDayIsSelected (dayOfWeek))
			{
				return;
			}
			Rectangle rect = new Rectangle (0, 0, labelToDraw.Size.Width - 2, labelToDraw.Size.Height - 2);
			LinearGradientBrush myBrush = new LinearGradientBrush(rect,
				Color.Bisque,Color.AntiqueWhite,90,true);
			e.Graphics.FillRectangle (myBrush, rect);
			rect = new Rectangle (0, 0, labelToDraw.Size.Width - 2, labelToDraw.Size.Height - 2);
			Pen borderPen = new Pen(Color.Peru, 1);
			e.Graphics.DrawRectangle(borderPen, rect);
			String str = labelToDraw.Text;
			Font myFont = labelToDraw.Font;	
			// Create a solid brush.
			SolidBrush drawBrush = new SolidBrush (Color.Black);
			rect = new Rectangle (0, 0, labelToDraw.Size.Width, labelToDraw.Size.Height);
			StringFormat stringFormat = new StringFormat ();
			stringFormat.Alignment = StringAlignment.Center;
			e.Graphics.DrawString (str, myFont, drawBrush,
				rect,
				stringFormat);
			myBrush.Dispose ();
			borderPen.Dispose ();
			drawBrush.Dispose ();
			stringFormat.Dispose ();
		}

		/// <summary>
		/// Month 12 becomes 13, so the year goes up by one and the month becomes 1.
		/// </summary>
		private void cmdNextMonth_Click(object sender, System.EventArgs e)
		{
			monthToDisplay++;
			// Stepping past December moves to January of the next year. The previous-month handler
			// mirrors this at January.
			if (monthToDisplay ==13)
			{
				yearToDisplay ++;
				monthToDisplay =1;
			}
			this.DisplayDates();
			// SetAccess, run inside DisplayDates, may just have re-enabled the back button and
			// changed its BackColor, so it is repainted at once.
			cmdPreviousMonth.Refresh ();
		}

		/// <summary>
		/// Month 1 becomes 0, so the year goes down by one and the month becomes 12. A disabled
		/// button cannot be clicked, so SetAccess limits how far back this goes.
		/// </summary>
		private void cmdPreviousMonth_Click(object sender, System.EventArgs e)
		{
			monthToDisplay--;
			if (monthToDisplay ==0)
			{
				yearToDisplay--;
				monthToDisplay =12;
			}
			this.DisplayDates ();
		}
		/// <summary>
		/// Without this, arrow keys are taken for focus navigation between controls and never reach
		/// the KeyUp handler.
		/// </summary>
		protected override bool IsInputKey (Keys key)
		{
			switch (key)
			{
				case Keys.Up:
					return true;
				case Keys.Down :
					return true;
				case Keys.Right :
					return true;
				case Keys.Left :
					return true;
			
				default :
					return base.IsInputKey(key);
			}
		}
		/// <summary>
		/// Handles key releases from both the control and txtCursorKeys. Arrow keys move the focus
		/// cell, and Space toggles the focused date.
		/// </summary>
		private void DaySelection_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The index comes from the designer name "lblDayNN", so renaming a date label breaks
			// keyboard navigation.
			int focusedIndex = GetIndexFromLabel (this.focusedLabel);
			Label labelToRefresh = this.focusedLabel;
			// This echoes the name of the last key released.
			txtCursorKeys.Text =  e.KeyCode.ToString();
			switch (e.KeyCode)
			{
				case Keys.Up :
					// Up and Down wrap within the same column. Cell 3 goes up to 38, and cell 40
					// goes down to 5. Left from 1 goes to 42, and Right from 42 goes to 1. Arrow
					// moves never change the displayed month and never raise FocusChanged.
					focusedIndex =focusedIndex - 7;
					if (focusedIndex < 1)
						focusedIndex = 42 + focusedIndex;
					focusedLabel = GetLabelFromIndex (focusedIndex);
					labelToRefresh.Invalidate ();
					focusedLabel.Invalidate ();
					break;
				case Keys.Down :
					focusedIndex = focusedIndex + 7;
					if (focusedIndex > 42)
						focusedIndex = focusedIndex - 42;
					focusedLabel = GetLabelFromIndex (focusedIndex);
					labelToRefresh.Invalidate ();
					focusedLabel.Invalidate ();
					break;

				case Keys.Left :
					focusedIndex--;
					if (focusedIndex < 1)
						focusedIndex = 42;
					focusedLabel = GetLabelFromIndex (focusedIndex);
					labelToRefresh.Invalidate ();
					focusedLabel.Invalidate ();
					break;

				case Keys.Right :
					focusedIndex++;
					if (focusedIndex > 42)
						focusedIndex  = 1;
					focusedLabel = GetLabelFromIndex (focusedIndex);
					labelToRefresh.Invalidate ();
					focusedLabel.Invalidate ();
					break;

				// Reuses the click handler with the focused label as sender, so selection,
				// past-date blocking and events match a mouse click.
				case Keys.Space :
					HandleLabelClick (focusedLabel, new EventArgs());
					break;
			}
		}
		/// <summary>
		/// "lblDay07" leaves the suffix "07", which gives 7. A header such as "lblMonday" leaves
		/// "lblMonday" unchanged, which is longer than 2 characters, so it gives -1.
		/// </summary>
		private int GetIndexFromLabel (Label LabelToParse)
		{
			String name  = LabelToParse.Name;
			string suffix  = name.Replace ("lblDay","");
			int index  = -1;
			// Any suffix that is not two characters gives -1. A two-character suffix that is not
			// numeric makes Convert.ToInt16 throw.
			if (suffix.Length ==2)
				index = Convert.ToInt16 (suffix);
			return index;
		}
		/// <summary>
		/// "picWeek03" gives 3. Other names give -1.
		/// </summary>
		private int GetIndexFromPicturebox (PictureBox pictureBoxToParse)
		{
			String name  = pictureBoxToParse.Name;
			string suffix  = name.Replace ("picWeek","");
			int index  = -1;
			if (suffix.Length ==2)
				index = Convert.ToInt16 (suffix);
			return index;
		}
		#region Version 4
		private void HandleDateMouseHover (object sender, System.EventArgs e)
		{
			
			if (sender is Label)
			{
			}
			
		}
		/// <summary>
		/// Unlike arrow-key moves, this path raises FocusChanged.
		/// </summary>
		private void HandleDateLabelSetFocus (Label labelToFocus)
		{
			Label lastFocusedLabel = focusedLabel;
			focusedLabel = labelToFocus;
			focusedLabel.Invalidate ();
			lastFocusedLabel.Invalidate ();
			DateTime focusedDateTime = (DateTime)focusedLabel.Tag;
			// The entry is null when this date has never been selected, and that null becomes the
			// event's sender.
			SelectedDate focusedDate =  SelectedDates.Item (focusedDateTime);
			RaiseFocusChanged (focusedDate, focusedDateTime);
		}
		#endregion
		/// <summary>
		/// Sets the back button's enabled state and color from ShowFutureDates and the displayed
		/// month. With the option on, displaying the current month disables the button, while the
		/// next month or any month in a later year enables it. With the option off, the button is
		/// always enabled.
		/// </summary>
		private void SetAccess()
		{
			bool enableAccess = true;
			if (this.showFutureDatesOnly)
			{
				// Going back is disabled when the displayed year is not after the current one and
				// the displayed month is not after the current month. Today's month is therefore
				// the earliest reachable.
				if (yearToDisplay <= DateTime.Now.Year)
					{
						if (monthToDisplay <= DateTime.Now.Month)
							enableAccess = false;
					}
			}
			// A disabled button is shown in the banner's blue, and an enabled one in the control's
			// background color.
			cmdPreviousMonth.Enabled = enableAccess;
			if (enableAccess)
				cmdPreviousMonth.BackColor = System.Drawing.Color.GhostWhite;
			else
				cmdPreviousMonth.BackColor = System.Drawing.Color.LightSteelBlue;
		}

	

	}
}
