/*
 * Month-calendar control that hand-paints three parts in OnPaint: a header with the month name and
 * two arrows, a Monday-first six-week grid of days, and a row of shortcuts (Today, Selected,
 * +2/+4/+6 Weeks). Two dates drive it. selectedDate changes only through the SelectedDate setter,
 * so subscribers hear of it; monthToDisplay is the shown month, from which
 * CalculateFirstMondayToDisplay derives the grid's first cell. OnResize computes the grid
 * geometry, but the shortcut hit rectangles are recorded during painting, so mouse handling tests
 * against the layout of the last paint. Brushes follow the Enabled state and are rebuilt whenever
 * it changes.
 */
namespace DorreDor.UserInterface.Controls
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using System.ComponentModel; 

	public class Calendar : System.Windows.Forms.Control
	{
		#region Private Variables
		/// <summary>
		/// The month the grid shows. Only its month and year matter for layout, and it can differ
		/// from selectedDate after arrow clicks.
		/// </summary>
		private DateTime monthToDisplay = DateTime.Now;
		private DateTime selectedDate = DateTime.Now;
		/// <summary>
		/// Top-left cell of the grid: the Monday on or before the 1st of monthToDisplay. It must be
		/// recalculated whenever monthToDisplay changes.
		/// </summary>
		private DateTime firstDayDisplayed;
		private Rectangle headerRectangle;
		private Rectangle leftArrowRectangle;
		private Rectangle rightArrowRectangle;
		/// <summary>
		/// Hit areas for the shortcut links. They stay empty until the first paint assigns them, so
		/// hovering or clicking on the links does nothing before then.
		/// </summary>
		private Rectangle gotoTodayRectangle;
		private Rectangle gotoSelectedRectangle;
		private Rectangle twoWeekRectangle;
		private Rectangle fourWeekRectangle;
		private Rectangle sixWeekRectangle;
		/// <summary>
		/// Grid geometry, set only in OnResize; all three are zero until the first resize.
		/// </summary>
		private int dayStartingLeft;
		private int dayStartingTop;
		private int widthPerDay;
		/// <summary>
		/// Hover state of the header arrows, set in OnMouseMove and read by PaintHeader to choose
		/// the highlight brushes.
		/// </summary>
		private bool leftArrowSelected = false;
		private bool rightArrowSelected = false;
		private Font _headerFont = new Font("Tahoma", 9.0f, FontStyle.Bold);
		private Font _bodyFont = new Font("Tahoma", 8.0f, FontStyle.Regular);
		/// <summary>
		/// The control owns these brushes and the pen: CreateBrushes replaces them and Dispose
		/// releases them.
		/// </summary>
		private LinearGradientBrush headerBrush;
		private SolidBrush arrowBrush;
		private SolidBrush arrowBrushHighlight;
		private LinearGradientBrush monthTextHighlight;
		private Pen todayElipsePen;
		private LinearGradientBrush highlightBrush;
		/// <summary>
		/// Last pointer position seen by OnMouseMove, used at paint time to draw a hovered link in
		/// the highlight colour.
		/// </summary>
		private Point _mouseOverPoint;
		private System.ComponentModel.Container components = null;
		public delegate void SelectionChangedEventHandler(DateTime selectedDate);
		/// <summary>
		/// Raised with the new date each time SelectedDate is assigned, even when the value is
		/// unchanged.
		/// </summary>
		public event SelectionChangedEventHandler selectionChanged;
		const int DAY_HEIGHT = 15;
		const int DAY_WIDTH  = 12;		
		#endregion

		#region Public Properties
		public DateTime SelectedDate
		{
			get { return selectedDate; }
			// The event fires before monthToDisplay moves; then the grid jumps to the selected
			// date's month and repaints.
			set
			{
				selectedDate = value;
				OnSelectionChanged();
				monthToDisplay = selectedDate;
				this.CalculateFirstMondayToDisplay();
				this.Invalidate();
			}
		}
		#endregion

		#region Public methods
		public Calendar()
		{
			this.InitializeComponent();

			// Double buffering, user paint and all painting in WM_PAINT let OnPaint draw every
			// pixel without flicker. Selectable lets the control take focus so it receives keys.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); 
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.UpdateStyles() ; 

			this.CalculateFirstMondayToDisplay();

			// These use the width at construction time; OnResize recomputes them together with the
			// grid geometry.
			this.headerRectangle = new Rectangle(1, 1, this.Width-1, 20);
			this.leftArrowRectangle = new Rectangle(4, 5, 10, 10);
			this.rightArrowRectangle = new Rectangle(this.Width-14, 5, 10, 10);

			// Must come after the rectangle setup, because the header gradients are sized from
			// headerRectangle.
			CreateBrushes();
		}
		/// <summary>
		/// Steps back from the 1st of the month one day at a time until it reaches Monday. If the
		/// 1st is a Thursday it goes back three days, so the first row starts with the last Monday
		/// of the previous month; if the 1st is a Monday, the grid starts on it.
		/// </summary>
		private void CalculateFirstMondayToDisplay()
		{
			this.firstDayDisplayed = this.monthToDisplay.AddDays(-(this.monthToDisplay.Day-1));
			while (this.firstDayDisplayed.DayOfWeek != DayOfWeek.Monday)
				this.firstDayDisplayed = this.firstDayDisplayed.AddDays(-1);
		}
		#endregion
		
		#region Private methods

		/// <summary>
		/// Passes the current SelectedDate to subscribers; nothing is raised when no handler is
		/// attached.
		/// </summary>
		private void OnSelectionChanged()
		{
			if(this.selectionChanged != null)
				this.selectionChanged(this.SelectedDate);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Fonts, brushes and pen are released only on explicit disposal; field initializers
			// and CreateBrushes in the constructor have created all of them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				_headerFont.Dispose();
				_bodyFont.Dispose();
				headerBrush.Dispose();
				arrowBrush.Dispose();
				arrowBrushHighlight.Dispose();
				monthTextHighlight.Dispose();
				todayElipsePen.Dispose();
				highlightBrush.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EnabledChanged += new System.EventHandler(this.Calendar_EnabledChanged);
		}
		#endregion

		/// <summary>
		/// Paints in a fixed order: header, weekday letters, then the day grid and shortcuts. The
		/// focus rectangle is drawn over the whole client area only while focused, which is why
		/// OnEnter and OnLeave invalidate.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			this.PaintHeader(pe);
			this.PaintWeekDays(pe);
			this.PaintDays(pe);
			if (this.Focused)
				ControlPaint.DrawFocusRectangle(pe.Graphics, this.ClientRectangle);
			base.OnPaint(pe);
		}

		private void PaintHeader(PaintEventArgs pe)
		{
			// Rounds only the top two corners of the header strip.
			System.Drawing.Drawing2D.GraphicsPath roundedHeader = DorreDor.UserInterface.Paths.RoundedRectangle(headerRectangle, 5, 1, Corner.TopLeft|Corner.TopRight); 
			pe.Graphics.FillPath(headerBrush, roundedHeader);
			string monthText = this.monthToDisplay.ToString("MMMM yyyy");
			StringFormat strFormat = new StringFormat();
			strFormat.Alignment = StringAlignment.Center;
			strFormat.LineAlignment = StringAlignment.Center;
			// The month text switches to the highlight gradient while either arrow is hovered.
			if (leftArrowSelected || rightArrowSelected)
				pe.Graphics.DrawString(monthText, this._headerFont, monthTextHighlight, this.headerRectangle, strFormat);
			else
				pe.Graphics.DrawString(monthText, this._headerFont, arrowBrush, this.headerRectangle, strFormat);
			// The left arrow is a triangle whose tip sits at the middle of the left edge and whose
			// base runs along the right edge of leftArrowRectangle.
			Point[] arrowPoints = new Point[3];			
			arrowPoints[0] = new Point(this.leftArrowRectangle.Left, this.leftArrowRectangle.Top + this.leftArrowRectangle.Height/2);
			arrowPoints[1] = new Point(this.leftArrowRectangle.Left+this.leftArrowRectangle.Width, this.leftArrowRectangle.Top);
			arrowPoints[2] = new Point(this.leftArrowRectangle.Left+this.leftArrowRectangle.Width, this.leftArrowRectangle.Top+this.leftArrowRectangle.Height);
			if (leftArrowSelected)
				pe.Graphics.FillPolygon(arrowBrushHighlight, arrowPoints);
			else
				pe.Graphics.FillPolygon(arrowBrush, arrowPoints);

			// The right arrow mirrors it, with the tip at the middle of the right edge.
			arrowPoints[0] = new Point(this.rightArrowRectangle.Right, this.rightArrowRectangle.Top + this.rightArrowRectangle.Height/2);
			arrowPoints[1] = new Point(this.rightArrowRectangle.Left, this.rightArrowRectangle.Top);
			arrowPoints[2] = new Point(this.rightArrowRectangle.Left, this.leftArrowRectangle.Bottom);
			if (rightArrowSelected)
				pe.Graphics.FillPolygon(arrowBrushHighlight, arrowPoints);
			else
				pe.Graphics.FillPolygon(arrowBrush, arrowPoints);
			roundedHeader.Dispose();
			strFormat.Dispose();
		}

		/// <summary>
		/// Draws single-letter headings starting with Monday, matching the grid's Monday start,
		/// each centred in its column. It then rules a line under them across the seven columns.
		/// </summary>
		private void PaintWeekDays(PaintEventArgs e)
		{
			string weekDay = "";
	
			int day = 0;
			int xpos, ypos;
			SizeF stringSize;
	
			ypos = this.headerRectangle.Bottom;
			xpos = this.dayStartingLeft;
	
			for (int day_index = 1; day_index <= 7; day_index++)
			{
				switch (day_index)
				{
					case 1: weekDay = "M"; break;						
					case 2: weekDay = "T"; break;						
					case 3: weekDay = "W"; break;						
					case 4: weekDay = "T"; break;						
					case 5: weekDay = "F"; break;						
					case 6: weekDay = "S"; break;						
					case 7: weekDay = "S"; break;						
				}
				stringSize = e.Graphics.MeasureString(weekDay, this._bodyFont);
				// Centres the letter: with widthPerDay 21 and a measured width of 9, the letter
				// starts 6 pixels into its column.
				int adjustXPos = xpos + (int)(this.widthPerDay-stringSize.Width)/2;
				e.Graphics.DrawString(weekDay, this._bodyFont, Brushes.Black, new Point(adjustXPos, ypos));
				day++;
				xpos += this.widthPerDay;
			}
			// The rule sits DAY_HEIGHT-2 below the header, just above dayStartingTop.
			ypos = ypos + DAY_HEIGHT-2;
			e.Graphics.DrawLine(Pens.Black, this.dayStartingLeft, ypos, xpos, ypos);						
		}
		
		/// <summary>
		/// Draws 42 cells, six rows of seven from firstDayDisplayed, so any month fits whatever
		/// weekday it begins on. The selected date gets a filled ellipse under its number, today
		/// gets a ring, and days whose month number differs from monthToDisplay are grey. Below the
		/// grid it draws the shortcut row and stores each link's hit rectangle at its drawn
		/// position.
		/// </summary>
		private void PaintDays(PaintEventArgs e)
		{
			Rectangle daySelectedRect;
			string dayText = "";
			DateTime currentDate = this.firstDayDisplayed;
			int day = 0;
			int xpos, ypos;
			SizeF stringSize;
			ypos = this.dayStartingTop;
			Rectangle todayRectangle = new Rectangle(0,0,0,0);

			for (int week_index = 1; week_index <= 6; week_index++)
			{
				xpos = this.dayStartingLeft;
				for (int day_index = 1; day_index <= 7; day_index++)
				{
					currentDate = this.firstDayDisplayed.AddDays(day);
					dayText = currentDate.Day.ToString();
					stringSize = e.Graphics.MeasureString(dayText, this._bodyFont);
					int adjustXPos = xpos + (int)(this.widthPerDay-stringSize.Width)/2;

					// Compares dates only, so the time part carried by selectedDate does not
					// matter.
					if (this.selectedDate.Date == currentDate.Date)
					{
						daySelectedRect = new Rectangle(xpos+1, ypos, this.widthPerDay, DAY_HEIGHT);
						e.Graphics.FillEllipse(this.highlightBrush, xpos-1, ypos-1, this.widthPerDay, DAY_HEIGHT);
					}
					if (currentDate.Month == this.monthToDisplay.Month)
						e.Graphics.DrawString(dayText, this._bodyFont, Brushes.Black, new Point(adjustXPos, ypos));
					else
						e.Graphics.DrawString(dayText, this._bodyFont, Brushes.DarkGray, new Point(adjustXPos, ypos));

					if (currentDate.Date == DateTime.Now.Date)
					{
						e.Graphics.DrawEllipse(this.todayElipsePen, xpos-1, ypos-1, this.widthPerDay, DAY_HEIGHT);
					}
					day++;
					xpos += this.widthPerDay;
				}
				ypos += DAY_HEIGHT;
			}
			// The shortcut legend starts 5 pixels below the last grid row.
			ypos += 5;
			e.Graphics.DrawEllipse(this.todayElipsePen, 20, ypos, 14, DAY_WIDTH);
			// The hover test uses the rectangle stored by the previous paint.
			if (this.gotoTodayRectangle.Contains(this._mouseOverPoint)&&this.Enabled)
				e.Graphics.DrawString("Today", this._bodyFont, SystemBrushes.Highlight, new Point(36, ypos));
			else
				e.Graphics.DrawString("Today", this._bodyFont, Brushes.Black, new Point(36, ypos));
			this.gotoTodayRectangle = new Rectangle(20, ypos, 45, DAY_HEIGHT);

			Rectangle gradientRect = new Rectangle(75, ypos, DAY_WIDTH, DAY_WIDTH);
			// The brush is rebuilt on every paint with its gradient placed on the "Selected"
			// legend swatch; the next paint's selected-day ellipse reuses it.
			this.highlightBrush.Dispose();
			if (Enabled)
				this.highlightBrush = new LinearGradientBrush(gradientRect, Color.Orange, ControlPaint.Light(Color.Orange), 215.0f);
			else
				this.highlightBrush = new LinearGradientBrush(gradientRect, SystemColors.ControlDark, SystemColors.ControlDark, 215.0f);
			e.Graphics.FillEllipse(this.highlightBrush, 75, ypos, 14, DAY_WIDTH);
				if (this.gotoSelectedRectangle.Contains(this._mouseOverPoint))
					e.Graphics.DrawString("Selected", this._bodyFont, SystemBrushes.Highlight, new Point(90, ypos));
				else
					e.Graphics.DrawString("Selected", this._bodyFont, Brushes.Black, new Point(90, ypos));				
			this.gotoSelectedRectangle = new Rectangle(75, ypos, 60, DAY_HEIGHT);			
			// The +N Weeks links sit on their own row 20 pixels lower, at x 5, 60 and 115, each 55
			// wide.
			ypos += 20;
			if (this.twoWeekRectangle.Contains(this._mouseOverPoint)&&this.Enabled)
				e.Graphics.DrawString("+2 Weeks", this._bodyFont, SystemBrushes.Highlight, new Point(5, ypos));
			else
				e.Graphics.DrawString("+2 Weeks", this._bodyFont, Brushes.Black, new Point(5, ypos));				
			this.twoWeekRectangle = new Rectangle(5, ypos, 55, DAY_HEIGHT);

			if (this.fourWeekRectangle.Contains(this._mouseOverPoint)&&this.Enabled)
				e.Graphics.DrawString("+4 Weeks", this._bodyFont, SystemBrushes.Highlight, new Point(60, ypos));
			else
				e.Graphics.DrawString("+4 Weeks", this._bodyFont, Brushes.Black, new Point(60, ypos));				
			this.fourWeekRectangle = new Rectangle(60, ypos, 55, DAY_HEIGHT);
			
			if (this.sixWeekRectangle.Contains(this._mouseOverPoint)&&this.Enabled)
				e.Graphics.DrawString("+6 Weeks", this._bodyFont, SystemBrushes.Highlight, new Point(115, ypos));
			else
				e.Graphics.DrawString("+6 Weeks", this._bodyFont, Brushes.Black, new Point(115, ypos));				
			this.sixWeekRectangle = new Rectangle(115, ypos, 55, DAY_HEIGHT);			
		}

		/// <summary>
		/// Recomputes the layout from the new width. With Width 180, the header is 179 wide and
		/// ends at y 21, and widthPerDay is (179-26)/7 = 21. The grid then starts at x 14 and y 36
		/// and spans 147 pixels.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			this.headerRectangle = new Rectangle(1, 1, this.Width-1, 20);
			this.leftArrowRectangle = new Rectangle(4, 5, 10, 10);
			this.rightArrowRectangle = new Rectangle(this.Width-14, 5, 10, 10);
			this.dayStartingLeft = this.headerRectangle.Left+5+8;
			this.dayStartingTop = this.headerRectangle.Bottom + DAY_HEIGHT;
			this.widthPerDay = (this.headerRectangle.Width-26)/7;
			base.OnResize (e);
			Invalidate();
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter (e);
			Invalidate();
		}
		
		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave (e);
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Hover state and the cursor are left as they are while disabled.
			if (!this.Enabled) return;
			{
				bool new_leftArrowSelected = false;
				bool new_rightArrowSelected = false;
				bool new_gotoTodayRectangle = false;
				bool new_gotoSelectedRectangle = false;
				bool new_weekRectangle = false;
				
				this._mouseOverPoint = new Point(e.X, e.Y);
				// Only the first matching area counts, and the checks run in the same order as in
				// OnMouseDown.
				if (this.leftArrowRectangle.Contains(this._mouseOverPoint))
				{
					new_leftArrowSelected = true;
				}
				else if (this.rightArrowRectangle.Contains(this._mouseOverPoint))
				{
					new_rightArrowSelected = true;						
				}
				else if (this.gotoTodayRectangle.Contains(this._mouseOverPoint))
				{
					new_gotoTodayRectangle = true;						
				}
				else if (this.gotoSelectedRectangle.Contains(this._mouseOverPoint))
				{
					new_gotoSelectedRectangle = true;						
				}
				else if (this.twoWeekRectangle.Contains(this._mouseOverPoint)
					|| this.fourWeekRectangle.Contains(this._mouseOverPoint)
					|| this.sixWeekRectangle.Contains(this._mouseOverPoint))
				{
					new_weekRectangle = true;						
				}

				if (new_leftArrowSelected != leftArrowSelected)
				{
					leftArrowSelected = new_leftArrowSelected;
				}
				if (new_rightArrowSelected != rightArrowSelected)
				{
					rightArrowSelected = new_rightArrowSelected;
				}
				
				// The hand cursor marks every clickable area except the day cells, which keep the
				// default cursor.
				if (leftArrowSelected || rightArrowSelected 
					|| new_gotoTodayRectangle
					|| new_gotoSelectedRectangle 
					|| new_weekRectangle) 
					this.Cursor = Cursors.Hand;
				else
					this.Cursor = Cursors.Default;

				base.OnMouseMove (e);
				// Repaints on every move so the arrow and link hover colours follow the pointer.
				this.Invalidate();
			}
		}

		/// <summary>
		/// Handles clicks in priority order. The arrows page the month without changing the
		/// selection, Today and the week links set SelectedDate, and Selected only pages back to
		/// the selected month. Any other point is mapped to a grid cell.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{			
			base.OnMouseDown (e);
			if (!this.Enabled) return;

			Point clickedPoint = new Point(e.X, e.Y);
			if (leftArrowRectangle.Contains(clickedPoint))
			{
				monthToDisplay = monthToDisplay.AddMonths(-1);
				this.CalculateFirstMondayToDisplay();
				Invalidate();
			}
			else if (rightArrowRectangle.Contains(clickedPoint))
			{
				monthToDisplay = monthToDisplay.AddMonths(1);
				this.CalculateFirstMondayToDisplay();
				Invalidate();
			}
			else if (gotoTodayRectangle.Contains(clickedPoint))
			{
				this.SelectedDate = DateTime.Now.Date;
			}
			else if (this.gotoSelectedRectangle.Contains(clickedPoint))
			{
				this.monthToDisplay = this.selectedDate;
				this.CalculateFirstMondayToDisplay();
				Invalidate();
			}
			else if (this.twoWeekRectangle.Contains(clickedPoint))
			{
				this.SelectedDate = this.selectedDate.AddDays(14);
			}
			else if (this.fourWeekRectangle.Contains(clickedPoint))
			{
				this.SelectedDate = this.selectedDate.AddDays(28);
			}
			else if (this.sixWeekRectangle.Contains(clickedPoint))
			{
				this.SelectedDate = this.selectedDate.AddDays(42);
			}
			else
			{
				int gridX = e.X - this.dayStartingLeft;
				// While widthPerDay is still zero this bound is zero too, so the click returns
				// before the division below.
				if (gridX < 0 || gridX >= widthPerDay*7) return;
				int gridY = e.Y - this.dayStartingTop;
				if (gridY < 0 || gridY >= 6*DAY_HEIGHT) return;
			
				// With the Width 180 layout, a click at (60, 50) gives gridX 46 and gridY 14, so
				// row 0, col 2: the Wednesday of the first row.
				int row = gridY/DAY_HEIGHT;
				int col = gridX/this.widthPerDay;
			
				int index = 7 * row + col;
				DateTime newSelectedDate = this.firstDayDisplayed.AddDays(index);
				// Clicking the day that is already selected raises no event.
				if (newSelectedDate.Date != this.selectedDate.Date)
				{
					this.SelectedDate = newSelectedDate;
				}
			}
		}

		/// <summary>
		/// Without this, arrow keys are taken for focus navigation between controls and never reach
		/// OnKeyDown.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					return true;
				default:
					return base.IsInputKey(keyData);
			}
		}

		/// <summary>
		/// Up and Down move a week, Left and Right a day, and Home jumps to today. Each goes
		/// through SelectedDate, so the event fires and the grid follows the new month.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (!this.Enabled) return;
			base.OnKeyDown (e);
			if (e.KeyCode == Keys.Up)
			{
				this.SelectedDate = this.selectedDate.AddDays(-7);
			}
			if (e.KeyCode == Keys.Down)
			{
				this.SelectedDate = this.selectedDate.AddDays(7);
			}
			if (e.KeyCode == Keys.Left)
			{
				this.SelectedDate = this.selectedDate.AddDays(-1);
			}
			if (e.KeyCode == Keys.Right)
			{
				this.SelectedDate = this.selectedDate.AddDays(1);
			}
			if (e.KeyCode == Keys.Home)
			{
				this.SelectedDate = DateTime.Now.Date;
			}
		}

		/// <summary>
		/// Disposes the previous set before building a new one: Office 2007 navigation-pane colours
		/// when enabled, flat system greys when disabled.
		/// </summary>
		private void CreateBrushes()
		{
			if (headerBrush != null) headerBrush.Dispose();
			if (arrowBrush != null) arrowBrush.Dispose();			
			if (arrowBrushHighlight != null) arrowBrushHighlight.Dispose();
			if (monthTextHighlight != null) monthTextHighlight.Dispose();
			if (todayElipsePen != null) todayElipsePen.Dispose();
			if (highlightBrush != null) highlightBrush.Dispose();
			Rectangle highlightRect = new Rectangle(0, 0, DAY_WIDTH, DAY_WIDTH);
			if (this.Enabled)
			{
				headerBrush = new LinearGradientBrush(this.headerRectangle, Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneGroupHeaderGradientDark, 
					Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneGroupHeaderGradientLight, 90.0f);      
				arrowBrush = new SolidBrush(Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneGroupHeaderForecolor);
				arrowBrushHighlight = new SolidBrush(Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneHotSelectedGroupHeaderGradientDark);
				monthTextHighlight = new LinearGradientBrush(this.headerRectangle, Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneHotSelectedGroupHeaderGradientDark, 
					Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneHotSelectedGroupHeaderGradientLight, 90.0f);      
				todayElipsePen = new Pen(ControlPaint.Dark(Color.Orange, 0.01f), 2.0f);
				highlightBrush = new LinearGradientBrush(highlightRect, Color.Orange, ControlPaint.Light(Color.Orange), 215.0f);
			}
			else
			{
				headerBrush = new LinearGradientBrush(this.headerRectangle, SystemColors.Control, 
					SystemColors.Control, 90.0f);      
				arrowBrush = new SolidBrush(SystemColors.ControlDark);
				arrowBrushHighlight = new SolidBrush(SystemColors.ControlDark);
				monthTextHighlight = new LinearGradientBrush(this.headerRectangle, SystemColors.ControlDark, 
					SystemColors.ControlDark, 90.0f);      
				todayElipsePen = new Pen(ControlPaint.Dark(SystemColors.ControlDark, 0.01f), 2.0f);
				highlightBrush = new LinearGradientBrush(highlightRect, SystemColors.ControlDark, SystemColors.ControlDark, 215.0f);
			}
		}

		/// <summary>
		/// Wired up in InitializeComponent. It runs when base.OnEnabledChanged raises
		/// EnabledChanged, so the new brushes exist before the Invalidate that follows.
		/// </summary>
		private void Calendar_EnabledChanged(object sender, System.EventArgs e)
		{
			CreateBrushes();
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged (e);
			Invalidate();
		}
		#endregion
	}
}
