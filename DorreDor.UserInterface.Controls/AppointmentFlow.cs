/*
 * Draws a horizontal timeline of appointment items: each is a rounded box whose width is
 * proportional to its duration, followed by an arrow for its wait time drawn at half scale.
 * OnPaint recomputes the pixels-per-minute scale from the client width, then walks the items left
 * to right. GetItemAt repeats the same walk so that clicks and hovers map back to the item under
 * the pointer. Selection goes through SelectedItem, which lets BeforeSelectedItemChanged handlers
 * cancel before SelectedItemChanged is raised. Changes to the item collection or the theme only
 * invalidate the control, so all layout happens at paint time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace DorreDor.UserInterface.Controls
{
	public class AppointmentFlow : System.Windows.Forms.Control
	{
        /// <summary>
        /// Backing delegate for BeforeSelectedItemChanged. It stays null until a handler is added,
        /// and OnBeforeSelectedItemChanged checks for that before raising it.
        /// </summary>
        private System.ComponentModel.CancelEventHandler BeforeSelectedItemChangedEvent;
        public event System.ComponentModel.CancelEventHandler BeforeSelectedItemChanged
        {
            add { BeforeSelectedItemChangedEvent += value; }
            remove { BeforeSelectedItemChangedEvent -= value; }
        }

        private System.EventHandler SelectedItemChangedEvent;
        public event System.EventHandler SelectedItemChanged
        {
            add { SelectedItemChangedEvent += value; }
            remove { SelectedItemChangedEvent -= value; }
        }

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// In this class only the constructor reads _theme, to fetch _themeFormat, so assigning
        /// _theme later does not change the colours in use.
        /// </summary>
        protected DorreDor.UserInterface.Themes.ThemeStyle _theme = DorreDor.UserInterface.Themes.ThemeStyle.Windows;
        protected DorreDor.UserInterface.Themes.HighlightButtonFormat _themeFormat;


        /// <summary>
        /// Each item's Duration and PostAppointmentDelay drive both painting and hit testing. The
        /// brushes and pens below are created once in the constructor and released in Dispose.
        /// </summary>
        private AppointmentFlowItems _appointmentFlowItems;
        private System.Drawing.Brush _appointmentSelectedBrush;
        private System.Drawing.Brush _waitBrush;
        private System.Drawing.Brush _selectedBrush;
        private System.Drawing.Brush _mouseOverBrush;
        private System.Drawing.Pen _appointmentPen;
        private System.Drawing.Pen _waitPen;
        private System.Drawing.Pen _selectedBorderPen;
        /// <summary>
        /// Left offset of the first item. CalculateMinuteWidth reserves this margin on both sides
        /// of the client area.
        /// </summary>
        private const int MARGIN = 3;
        /// <summary>
        /// Height of each box's coloured header band and of the connector arrow's rectangle.
        /// </summary>
        private const int BAR_HEIGHT = 22;
        private const int BAR_TOP = 3;


        /// <summary>
        /// Pixels per minute. It starts at 0 and is recomputed in the constructor and at the start
        /// of every OnPaint.
        /// </summary>
        private float _minuteWidth = new float();
        /// <summary>
        /// Changed only through SelectedItem. OnPaint decides how to draw an item from that item's
        /// own Selected flag, not from this field.
        /// </summary>
        private AppointmentFlowItem _selectedItem;

        /// <summary>
        /// The item MouseMove last marked as hovered, kept so that MouseLeave can clear it.
        /// </summary>
        private AppointmentFlowItem _mouseOverItem;


		public AppointmentFlow()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();


            // AllPaintingInWmPaint, DoubleBuffer and UserPaint let OnPaint draw everything into
            // one buffer. ResizeRedraw matters because the minute width depends on the client
            // width.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);

            _themeFormat = DorreDor.UserInterface.Themes.Theming.GetHighlightButtonTheme(_theme);
            // Any theme property change repaints, but the pens below keep the colours read at this
            // point; only colours read inside OnPaint follow later changes.
            _themeFormat.PropertyChanged +=new System.ComponentModel.PropertyChangedEventHandler(_themeFormat_PropertyChanged);

            _appointmentFlowItems = new AppointmentFlowItems();
            // The collection is created before the first CalculateMinuteWidth call, which returns
            // early while it is still null.
            _appointmentFlowItems.ItemChanged += new EventHandler(Items_ItemChanged);

            // Uses the designer size set just above: with Height 73 this gives (0, 3, 22, 67).
            Rectangle r = new Rectangle(0, BAR_TOP, BAR_HEIGHT, Height - (BAR_TOP * 2));

            _appointmentSelectedBrush = new LinearGradientBrush(r, _themeFormat.SelectedColour,_themeFormat.SelectedColour, LinearGradientMode.Vertical);
            _appointmentPen = new Pen(_themeFormat.BaseColour, 1f);

            _waitBrush = new SolidBrush(Color.LightGray);
            _waitPen = new Pen(Color.DarkGray);

            _selectedBrush = new SolidBrush(Color.FromArgb(150, SystemColors.Highlight));
            _mouseOverBrush = new SolidBrush(Color.FromArgb(40, SystemColors.Highlight));
            _selectedBorderPen = new Pen(_themeFormat.HighlightColour, 1f);

            CalculateMinuteWidth();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The GDI brushes and pens are owned by this control and are released only on an
			// explicit dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

                _appointmentSelectedBrush.Dispose();
                _appointmentPen.Dispose();

                _waitBrush.Dispose();
                _waitPen.Dispose();

                _selectedBrush.Dispose();
                _mouseOverBrush.Dispose();
                _selectedBorderPen.Dispose();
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
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "AppointmentFlow";
            this.Size = new System.Drawing.Size(418, 73);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AppointmentFlow_MouseMove);
            this.MouseLeave += new System.EventHandler(this.AppointmentFlow_MouseLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AppointmentFlow_MouseDown);
		}
		#endregion


        /// <summary>
        /// Read-only property, so callers change the items in place; the collection's ItemChanged
        /// event repaints the control.
        /// </summary>
        public AppointmentFlowItems Items
        {
            get { return _appointmentFlowItems; }
        }

        public AppointmentFlowItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // A true result means a handler set Cancel. The field, the item flag and
                // SelectedItemChanged are then all left untouched.
                if (OnBeforeSelectedItemChanged(value)) return;

                _selectedItem = value;

                // Only the new item's Selected flag is set here. Null is accepted and simply
                // stores no selection.
                if (_selectedItem != null) _selectedItem.Selected = true;
                

                // Raised even when value is the item already selected, since nothing compares the
                // two first.
                OnSelectedItemChanged();


            }
        }


        /// <summary>
        /// Write-only. It selects the first item whose Tag is the same object reference, because ==
        /// on object compares references, so a freshly boxed value type never matches. If nothing
        /// matches, the selection is unchanged.
        /// </summary>
        public object SelectedTag
        {
            set
            {
                foreach (AppointmentFlowItem item in _appointmentFlowItems)
                {
                    if (item.Tag == value)
                    {
                        SelectedItem = item;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as SelectedTag, but matching on Data by reference.
        /// </summary>
        public object SelectedData
        {
            set
            {
                foreach (AppointmentFlowItem item in _appointmentFlowItems)
                {
                    if (item.Data == value)
                    {
                        SelectedItem = item;
                        break;
                    }
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The whole client area is cleared on each paint because the items are laid out afresh
            // every time.
            e.Graphics.FillRectangle(SystemBrushes.Window, ClientRectangle);

            e.Graphics.DrawRectangle(System.Drawing.SystemPens.Highlight, 0, 0, this.Width - 1, this.Height - 1);


            //Item Offset
            float x = MARGIN;
            float w = 0;
            float postAppointmentWidth = 0;
            // Boxes span the height minus BAR_TOP at top and bottom, for example 73 - 6 = 67.
            float boxHeight = this.Height - (BAR_TOP * 2);

            //Recalulate the minute width
            this.CalculateMinuteWidth();

            //Draw Selected Boxes
            foreach (AppointmentFlowItem item in _appointmentFlowItems)
            {
                
                // A non-positive width skips the box but still draws the text and advances x by
                // the 1px gap, matching GetItemAt.
                w = item.Duration * _minuteWidth;

                if (w > 0)
                {
                    // With boxHeight 67, the header covers y 3–25 and the lower part covers y
                    // 23–70, overlapping the header by 2px. The rounded outline of r ends at 3 +
                    // 67 = 70, where the lower part also ends.
                    RectangleF r = new RectangleF(x, BAR_TOP, w, boxHeight);
                    RectangleF rBar = new RectangleF(x, BAR_TOP, w, BAR_HEIGHT);
                    RectangleF rWhite = new RectangleF(x, 23, w, boxHeight - BAR_HEIGHT + 2);

                    GraphicsPath gp = Paths.RoundedRectangle(r, 4, 1, Corner.All);
                    GraphicsPath gpBar = Paths.RoundedRectangle(rBar, 4, 1, Corner.Top);
                    GraphicsPath gpWhite = Paths.RoundedRectangle(rWhite, 4, 1, Corner.Bottom);

                    // Selected is checked before MouseOver, so a hovered selected item keeps its
                    // selected look.
                    if (item.Selected)
                    {

                        // The gradient is sized to the whole box r, so the header gets the same
                        // horizontal blend whatever the band height.
                        using (LinearGradientBrush barBrush = new LinearGradientBrush(r, _themeFormat.HighlightColour, _themeFormat.HighlightColourLight, LinearGradientMode.Horizontal))
                        using (SolidBrush whiteBrush = new SolidBrush(_themeFormat.HighlightColourLight))
                        {
                            e.Graphics.FillPath(barBrush, gpBar);
                            e.Graphics.FillPath(whiteBrush, gpWhite);

                            e.Graphics.DrawLine(_selectedBorderPen, x+2, 23, x + w-2, 23);
                            e.Graphics.DrawPath(_selectedBorderPen, gp);

                        }
                    }
                    else if (item.MouseOver)
                    {

                        using (LinearGradientBrush barBrush = new LinearGradientBrush(r, Color.White, _themeFormat.HighlightColour, LinearGradientMode.Horizontal))

                        {
                            e.Graphics.FillPath(barBrush, gpBar);
                            e.Graphics.FillPath(Brushes.White, gpWhite);

                            e.Graphics.DrawLine(_appointmentPen, x + 2, 23, x + w - 2, 23);
                            e.Graphics.DrawPath(_appointmentPen, gp);

                        }


                    }
                    else
                    {

                        using (LinearGradientBrush barBrush = new LinearGradientBrush(r, _themeFormat.BaseColourLight, Color.White, LinearGradientMode.Horizontal))

                        {
                            e.Graphics.FillPath(barBrush, gpBar);
                            e.Graphics.FillPath(Brushes.White, gpWhite);


                            e.Graphics.DrawLine(_appointmentPen, x + 2, 23, x + w - 2, 23);
                            e.Graphics.DrawPath(_appointmentPen, gp);
                        }
                    }

                    gp.Dispose();
                    gpBar.Dispose();
                    gpWhite.Dispose();
                }
                // Each item gets a new StringFormat, disposed after its three text rows are drawn.
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                sf.FormatFlags = StringFormatFlags.NoWrap;

                string startTime = item.StartTime.ToShortTimeString();
                startTime += " (" + item.Duration + "mins)";

                SizeF textSize;

                // When Text is empty a single character is measured instead, so the rows below
                // still get a line height.
                if (item.Text.Length == 0) textSize = e.Graphics.MeasureString("X", this.Font);
                else textSize = e.Graphics.MeasureString(item.Text, this.Font);

                float heightOffset = textSize.Height;

                // Text is clipped to the box width w and trimmed with an ellipsis on one line.
                // When w is 0 there is no room to draw.
                RectangleF rLeft = new RectangleF(x + 3, 8, w, textSize.Height);

                using (Font boldFont = new Font(this.Font, FontStyle.Bold))

                {
                    e.Graphics.DrawString(item.Text, boldFont, System.Drawing.SystemBrushes.WindowText, rLeft, sf);
                }

                heightOffset += textSize.Height;

                // The second row, start time and duration, sits just below the header divider at y
                // 23. The third row, Resource, follows one line height plus 2px lower.
                rLeft.Y = 28;

                e.Graphics.DrawString(startTime, this.Font, System.Drawing.SystemBrushes.WindowText, rLeft, sf);

                heightOffset += textSize.Height + 2;

                rLeft.Y += textSize.Height + 2;


                e.Graphics.DrawString(item.Resource, this.Font, System.Drawing.SystemBrushes.WindowText, rLeft, sf);
                sf.Dispose();

                // The extra 1px here and after the connector are the two pixels per item that
                // CalculateMinuteWidth subtracts and GetItemAt adds.
                x = x + w + 1;


                //Draw Connector
                postAppointmentWidth = item.PostAppointmentDelay / 2 * _minuteWidth;

                // The wait is halved with integer division before scaling. A 15-minute delay gives
                // 7 × _minuteWidth, the same value used by CalculateMinuteWidth and GetItemAt.
                RectangleF r2 = new RectangleF(x, BAR_TOP, postAppointmentWidth, BAR_HEIGHT);
                this.DrawArrow(e.Graphics, r2, item);

                x = x + postAppointmentWidth + 1;

            }
        }

        private void OnSelectedItemChanged()
        {
            if (SelectedItemChangedEvent != null)
                SelectedItemChangedEvent(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Returns true when the change should be cancelled. Cancel starts as false, so the change
        /// goes ahead when no handler is attached.
        /// </summary>
        private bool OnBeforeSelectedItemChanged(AppointmentFlowItem newItem)
        {
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs(false);

            if (BeforeSelectedItemChangedEvent != null)
            {
                // Handlers receive the proposed item as sender, not this control.
                BeforeSelectedItemChangedEvent(newItem, e);
            }

            return e.Cancel;
        }

        private void DrawArrow(Graphics g, RectangleF r, AppointmentFlowItem item)
        {
            // A zero-width rectangle, such as a zero or one-minute delay, draws nothing, not even
            // the delay text.
            if (r.Width == 0) return;
            float t = r.Top + 3;
            float b = r.Bottom - 3;
            // The head is a fixed 25px long regardless of r's width. The shaft is inset 3px at top
            // and bottom, and the head spans the full height, tipping at the right edge's
            // midpoint.
            float headLength = 25;

            float middle = r.Top + r.Height / 2;
            float headLeft = r.Right - headLength;

            Brush arrowBrush = new LinearGradientBrush(r, Color.FromArgb(255, 255, 255), Color.FromArgb(190, 190, 190), LinearGradientMode.Horizontal);

            GraphicsPath arrowPath = new GraphicsPath();


            arrowPath.AddLine(r.Left, t, headLeft, t);
            arrowPath.AddLine(headLeft, t, headLeft, r.Top);
            arrowPath.AddLine(headLeft, r.Top, r.Right, middle);
            arrowPath.AddLine(r.Right, middle, headLeft, r.Bottom);
            arrowPath.AddLine(headLeft, r.Bottom, headLeft, b);
            arrowPath.AddLine(headLeft, b, r.Left, b);
            arrowPath.AddLine(r.Left, b, r.Left, t);

            g.FillPath(arrowBrush, arrowPath);

            Brush bWhite = new LinearGradientBrush(r, Color.FromArgb(190, 190, 190), Color.FromArgb(255, 255, 255), LinearGradientMode.Horizontal);

            Pen wPen = new Pen(bWhite, 1);


            // Anti-aliasing is turned on only for the outline and then set back to Default, so the
            // rest of OnPaint draws with the default mode.
            g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawPath(wPen, arrowPath);
            g.SmoothingMode = SmoothingMode.Default;


            String delayText = item.PostAppointmentDelay.ToString() + " Mins";


            SizeF textSize;

            if (delayText.Length == 0) textSize = g.MeasureString("X", this.Font);
            else textSize = g.MeasureString(delayText, this.Font);

            // If "N Mins" is wider than the arrow, only the number is shown. Anything still too
            // wide is cut by character trimming.
            if (textSize.Width > r.Width)
            {
                delayText = item.PostAppointmentDelay.ToString();
            }

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            sf.FormatFlags = StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.Character;

            g.DrawString(delayText, this.Font, SystemBrushes.ControlDarkDark, r, sf);

            arrowBrush.Dispose();
            bWhite.Dispose();
            wPen.Dispose();
            arrowPath.Dispose();
            sf.Dispose();

        }

        private void AppointmentFlow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_minuteWidth == 0) return;

            AppointmentFlowItem item = GetItemAt(e.X);
            // Clicks past the last item map to no item and leave the selection as it is.
            if (item != null)
            {
                this.SelectedItem = item;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The item drawn at x: its bar, its connector or the 1px after either, walked as OnPaint
        /// lays them out from the 3px margin. Null past the last item.
        /// </summary>
        private AppointmentFlowItem GetItemAt(int x)
        {
            float right = MARGIN;
            foreach (AppointmentFlowItem item in _appointmentFlowItems)
            {
                // Each item's span is its box, its half-scale connector and the two 1px gaps, the
                // same steps OnPaint adds to x. Example: at 4.08 px per minute, an item of 30
                // minutes with a 20-minute wait covers (30 + 10) × 4.08 + 2 = 165.2px.
                right += (item.Duration + item.PostAppointmentDelay / 2) * _minuteWidth + 2;
                if (x < right) return item;
            }
            return null;
        }

        private void CalculateMinuteWidth()
        {
            if (_appointmentFlowItems == null) return;


            int minutes = _appointmentFlowItems.TotalDuration;
            // Waits are drawn at half scale, so only half the wait minutes count here, halved
            // per item to match the PostAppointmentDelay / 2 used for the connector width in
            // OnPaint, or the bars overrun or fall short of the edge.
            foreach (AppointmentFlowItem item in _appointmentFlowItems) minutes += item.PostAppointmentDelay / 2;


            // Example: 418px wide with two items gives 418 - 6 - 4 = 408px. With a TotalDuration
            // of 90 and waits of 20 and 0 that add 10, the total is 100 minutes, so each minute is
            // 4.08px.
            if (minutes > 0)
            {
                float width = this.ClientRectangle.Width - (MARGIN * 2) - (2 * _appointmentFlowItems.Count);

                _minuteWidth = width / minutes;
            }

            else
            {
                // Zero means nothing to draw; the mouse handlers test for it and do nothing.
                _minuteWidth = 0;
            }
        }

        private void AppointmentFlow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_minuteWidth == 0) return;

            AppointmentFlowItem item = GetItemAt(e.X);
            // Setting MouseOver clears it on the previously hovered item (AppointmentFlowItems);
            // it is also reset when the pointer leaves the control.
            if (item != null)
            {
                item.MouseOver = true;
                _mouseOverItem = item;
                Invalidate();

            }
        }

        

        private void AppointmentFlow_MouseLeave(object sender, System.EventArgs e)
        {
            if (_mouseOverItem != null)
            {
                // Clearing the flag raises ItemChanged, which invalidates the control.
                this._mouseOverItem.MouseOver = false;
                _mouseOverItem = null;
            }
        }

        private void Items_ItemChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        private void _themeFormat_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        public System.TimeSpan TotalDuration
        {
            get 
            { 
                // Counts the wait minutes in full, unlike the halved layout. TimeSpan normalises
                // minutes, so 90 becomes 1:30:00.
                return new TimeSpan(0, _appointmentFlowItems.TotalDuration + _appointmentFlowItems.TotalWaitDuration, 0); 
            }
        }

        /// <summary>
        /// Whole minutes from the collection's TotalWaitDuration, converted to a TimeSpan.
        /// </summary>
        public System.TimeSpan TotalWaitDuration
        {
            get 
            {
                return new TimeSpan(0, _appointmentFlowItems.TotalWaitDuration, 0);
            }
        }

    }

    /// <summary>
    /// Carries a single ImageItem to event handlers. It is fixed at construction and exposed
    /// read-only.
    /// </summary>
    public class ImageItemEventArgs : System.EventArgs
    {
        private ImageItem _imageItem;
        public ImageItemEventArgs(ImageItem imageItem)
        {
            _imageItem = imageItem;
        }


        public ImageItem ImageItem
        {
            get { return _imageItem; }
        }
    }
}
