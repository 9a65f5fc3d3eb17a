/*
 * Shows a collapsible container drawn with a rounded header band from y 16 to 40, holding an
 * optional icon, caption text and an up or down chevron. Clicking the band toggles the group.
 * Collapsing remembers the current height, shrinks the control to the header, raises Collapsed and
 * hides the child controls after recording their visibility. Expanding restores the height, raises
 * Expanded and restores child visibility. Hovering over the band switches to the highlighted
 * brushes and a hand cursor. Brushes, pen and string format are cached fields that BuildBrushes
 * rebuilds whenever the size or enabled state changes, and that Dispose releases.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls
{
	public class XPExpandingGroupSpecial : System.Windows.Forms.ContainerControl
	{
        private System.ComponentModel.Container components = null;


        #region Properties

        #region Properties private variables
        private string _headerText = "";
        private bool _expanded = true;
        private bool _highlighted = false;
        #endregion

        #region Properties private variables
        /// <summary>
        /// Maps each child control to its Visible value at the moment of collapse, so expanding
        /// keeps already hidden controls hidden.
        /// </summary>
        private Hashtable _controlState = new Hashtable();
        private Font _headerFont = new Font("Tahoma", 8, FontStyle.Bold);
        private Color _headerForeColor = Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneGroupHeaderForecolor;
        private Color _headerForeColorHighlight = Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneHotGroupHeaderForecolor;
        #endregion


        /// <summary>
        /// The height to return to on expand. It is written on every collapse, and by SetHeight
        /// while collapsed. It is only read after one of those has run, because the control starts
        /// expanded.
        /// </summary>
        private int _height;
		/// <summary>
		/// Bottom of the header band painted from y 16. Mouse positions with Y from 16 up to 40
		/// count as the header for hover and click.
		/// </summary>
		private const int HEADER_HEIGHT = 40;


		
	
		[Category("Appearance")]
		[Description("Icon")]
		[Localizable(true)]
		[DefaultValue(typeof(Icon), "")]
		public Icon Icon
		{
			get{ return _icon; }
			set
			{
				_icon = value;
				Invalidate();
			}
		}

        private Icon _icon = null;
		
		 /// <summary>
		 /// Setting the current value does nothing. A real change goes through ChangeHeight, which
		 /// resizes, hides or shows children and raises Collapsed or Expanded.
		 /// </summary>
		 [Description("Shows the toolbox expanded or collapsed")]
        [DefaultValue(true)]
        [Category("Appearance")]
        public bool IsExpanded
		{
			get {return _expanded;}
			set
			{
                if (_expanded == value)
					return;
				_expanded = value;
                ChangeHeight();
                Invalidate();
			}
		}

		[DefaultValue(false)]
		[Description("Shows the toolbox highlighted (selected)")]
        [Category("Appearance")]
        public bool Highlighted
		{
			get {return _highlighted;}
			set{ _highlighted = value; }
		}


		[Browsable(true), Category("Appearance"), Description("Caption text."),DefaultValue("Title")]
		[Localizable(true)]
		public string HeaderText
		{
			get { return _headerText; }
			set
			{
				_headerText = value; 
                Invalidate();
			}
		}
		
	
		/// <summary>
		/// The area under the header with small insets: for a 200 by 150 control it is x 3, y 41,
		/// 193 wide and 106 high.
		/// </summary>
		[Browsable(false), Description("returns the usable region as Rectangle")]
		internal Rectangle WorkspaceRect
		{
			get
			{
                    return new Rectangle(3,HEADER_HEIGHT+1,Width-7,Height-HEADER_HEIGHT-4);
			}
		}

        #endregion


		#region Events
		public event CollapsedEventHandler Collapsed;
        public event ExpandedEventHandler Expanded;
		#endregion

        #region Constructor and Dispose
        /// <summary>
        /// BuildBrushes returns early while Width is 0; in that case OnPaint builds the brushes on
        /// the first paint. SupportsTransparentBackColor must be set before BackColor can be
        /// Transparent.
        /// </summary>
        public XPExpandingGroupSpecial()
        {
            InitializeComponent();
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ContainerControl, true);
            BackColor = Color.Transparent;

            BuildBrushes();
        }

        /// <summary>
        /// The header gradient spans the control's width, so it is rebuilt at each new size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            BuildBrushes();
        }

        #region Disposal
        /// <summary>
        /// Releases the cached brushes, pen and format and the header font along with the designer
        /// components.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            if (_headerBrush != null)
                _headerBrush.Dispose();

            if (_headerBrushHighlight != null)
                _headerBrushHighlight.Dispose();

            if (stringFmt != null)
                stringFmt.Dispose();

            if (_borderPen != null)
                _borderPen.Dispose();

            if (_bodyBrush != null)
                _bodyBrush.Dispose();

            _headerFont.Dispose();

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
        #endregion

        private void InitializeComponent()
        {
            // 
            // XPExpandingGroupSpecial
            // 
            this.SuspendLayout();
            // 
            this.EnabledChanged += new System.EventHandler(this.XPExpandingGroup_EnabledChanged);
            // 
            this.ResumeLayout(false);
        }

        #endregion

       
		#region OnPaint
		protected override void OnPaint(PaintEventArgs pe)
		{

            base.OnPaint(pe);

            if (_headerBrush == null)
                BuildBrushes();

            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The header band is 24 high and ends at HEADER_HEIGHT, so it starts at y 16. The
            // border rectangle runs from there to the bottom of the control.
            var headerRectangle = new RectangleF(0, HEADER_HEIGHT - 24, Width, 24);
            RectangleF contentTextRect;
            var borderRectangle = new RectangleF(0, HEADER_HEIGHT - 24, Width, Height - (HEADER_HEIGHT - 24));

            var path = new GraphicsPath();
            // When expanded, the body fill is painted first so the header fill then covers its top
            // part.
            if (_expanded)
            {
                path.Dispose();
                path = Paths.RoundedRectangle(borderRectangle, 5, 1, Corner.Top);
                pe.Graphics.FillPath(_bodyBrush, path);
            }

            path.Dispose();
            if (_expanded)
                path = Paths.RoundedRectangle(headerRectangle, 5, 1, Corner.Top);
            else
                path = Paths.RoundedRectangle(headerRectangle, 5, 1, Corner.Top);

            if (_highlighted)
                pe.Graphics.FillPath(_headerBrushHighlight, path);
            else
                pe.Graphics.FillPath(_headerBrush, path);

            // Expanded groups get the border round the whole body; collapsed groups get it only
            // round the header band.
            if (_expanded) // draw content background & border
            {
                path.Dispose();
                path = Paths.RoundedRectangle(borderRectangle, 5, 1, Corner.Top);
            }
            pe.Graphics.DrawPath(_borderPen, path);

            // The icon is 32 pixels square at y 8, so its top half sits above the header band. A
            // disabled group draws a greyed bitmap copy instead. With an icon, the caption moves
            // right to clear it.
            if (Icon != null) // draw icon
            {
                if (Enabled)
                    pe.Graphics.DrawIcon(Icon, new Rectangle(4, 8, 32, 32));
                else
                    using (Bitmap disabledIcon = Icon.ToBitmap())
                        ControlPaint.DrawImageDisabled(pe.Graphics, disabledIcon, 2, 8, SystemColors.Control);
                // The text starts 40 pixels in and leaves room on the right for the 24-pixel
                // chevron area.
                contentTextRect = new RectangleF(4 + 32 + 4, HEADER_HEIGHT - 24, Width - (32 + 4 + 24 + 4), 24);
            }
            else
                contentTextRect = new RectangleF(8, HEADER_HEIGHT - 24, Width - 24, 24);

            // Disabled groups draw no chevron. The arrow points up when expanded and down when
            // collapsed, with a highlighted variant while hovered.
            if (Enabled)
                pe.Graphics.DrawImage(_expanded
					? _highlighted ? DorreDor.UserInterface.Controls.Expanding_Group_Controls.ControlImages.SpecialChevronUpHighlight : DorreDor.UserInterface.Controls.Expanding_Group_Controls.ControlImages.SpecialChevronUp
					: _highlighted ? DorreDor.UserInterface.Controls.Expanding_Group_Controls.ControlImages.SpecialChevronDownHighlight : DorreDor.UserInterface.Controls.Expanding_Group_Controls.ControlImages.SpecialChevronDown,
              new Rectangle(Width - 24, HEADER_HEIGHT - 24 + 3, 21, 21));

            // Disabled text uses ControlDark whatever the highlight state is.
            if (Enabled)
                using (SolidBrush textBrush = _highlighted
                    ? new SolidBrush(_headerForeColorHighlight) : new SolidBrush(_headerForeColor))
                    pe.Graphics.DrawString(_headerText, _headerFont, textBrush, contentTextRect, stringFmt);
            else
                using (SolidBrush textBrush = new SolidBrush(SystemColors.ControlDark))
                    pe.Graphics.DrawString(_headerText, _headerFont, textBrush, contentTextRect, stringFmt);

            path.Dispose();        
        }
        #endregion

        #region Mouse Events
        protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			bool redraw = false;

            // Uses the same band test as OnMouseDown: y from 16 up to, but not including, 40.
            if (e.Y >= HEADER_HEIGHT - 24 && e.Y < HEADER_HEIGHT)
			{
				Cursor.Current = Cursors.Hand;
				if(!_highlighted)
				{
					_highlighted = true;
					redraw = true;
				}
			}
			else
			{
				Cursor.Current = Cursors.Default;
				if(_highlighted)
				{
					_highlighted = false;
					redraw = true;
				}
			}

			// Only a change of highlight repaints, so moves within the same area cause no redraw.
			if(redraw)
			{
				Invalidate();
			}
		}

		/// <summary>
		/// Clicks above or below the header band are ignored. Refresh repaints at once so the new
		/// state shows before the click returns.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
            base.OnMouseDown(e);
            if (e.Y < HEADER_HEIGHT - 24 || e.Y >= HEADER_HEIGHT)
                return;

            // Toggles the field directly rather than through IsExpanded; ChangeHeight then resizes
            // the control and raises the matching event.
            _expanded = !_expanded;
            ChangeHeight();
            Refresh();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			if(_highlighted)
			{
				_highlighted = false;
				Invalidate();
			}
		}
		#endregion

        /// <summary>
        /// Brush colours depend on Enabled, so they are rebuilt before the repaint.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            BuildBrushes();
            Invalidate();
        }

		
        #region Manage Heights
        /// <summary>
        /// Collapse stores Height before shrinking to HEADER_HEIGHT, then raises Collapsed and
        /// hides the children. Expand restores the stored height, raises Expanded and shows the
        /// children. Handlers of either event therefore run before child visibility changes.
        /// </summary>
        private void ChangeHeight()
		{
			if(!_expanded)
			{
				_height = Height;
                Height = HEADER_HEIGHT;
                OnCollapsed(new EventArgs());
                HideChildControls();
			}
			else
			{
				Height = _height;
                OnExpanded(new EventArgs());
                ShowChildControls();
			}	
		}

        /// <summary>
        /// Expand and Collapse change state only when needed and call no Invalidate of their own;
        /// they rely on the resize repaint from ResizeRedraw.
        /// </summary>
        public void Expand()
        {
            if (!_expanded)
            {
                _expanded = true;
                ChangeHeight();
            }
        }

        public void Collapse()
        {
            if (_expanded)
            {
                _expanded = false;
                ChangeHeight();
            }
        }

        #region Show/Hide child controls (Collapse/Expand)
        private void HideChildControls()
        {
            // Cleared first so a repeated collapse cannot add a duplicate key, which Hashtable.Add
            // would reject.
            _controlState.Clear();
            foreach (Control c in Controls)
            {
                _controlState.Add(c, c.Visible);
                c.Visible = false;
            }
        }

        /// <summary>
        /// Children added while collapsed have no entry and are made visible. For example, a
        /// control passed to AddControl while collapsed starts hidden and appears on the next
        /// expand.
        /// </summary>
        private void ShowChildControls()
        {
            foreach (Control c in Controls)
            {
                if (_controlState.ContainsKey(c))
                {
                    c.Visible = Convert.ToBoolean(_controlState[c]);
                }
                else
                {
                    c.Visible = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// New children match the current state: hidden while collapsed, visible while expanded.
        /// </summary>
        public void AddControl(Control control)
        {
            control.Visible = _expanded;
            Controls.Add(control);
        }

        /// <summary>
        /// The getter returns the current Height, which stays HEADER_HEIGHT while collapsed even
        /// after a value has been stored for later.
        /// </summary>
        public int SetHeight
        {
            //allow change of height even if not expanded
            set { if (_expanded) Height=value; else _height=value; }
            get { return Height;}	
        }
        #endregion Manage Heights

        #region Event Handlers
        protected virtual void OnCollapsed(EventArgs e)
        {
            if (Collapsed != null)
            {
                Collapsed(this, e);
            }
        }
        protected virtual void OnExpanded(EventArgs e)
        {
            if (Expanded != null)
            {
                Expanded(this, e);
            }
        }
        #endregion

        private void XPExpandingGroup_EnabledChanged(object sender, EventArgs e)
        {
            BuildBrushes();
            Invalidate();
        }

        /// <summary>
        /// Returns early while Width is 0 and leaves any existing objects in place, because the
        /// brush rectangle takes its width from the control.
        /// </summary>
        private void BuildBrushes()
        {
            if (Width == 0)
                return;

            // Nothing else holds the previous brushes, pen and format, so they are released before
            // being replaced.
            if (_headerBrush != null)
                _headerBrush.Dispose();

            if (_headerBrushHighlight != null)
                _headerBrushHighlight.Dispose();

            if (stringFmt != null)
                stringFmt.Dispose();

            if (_borderPen != null)
                _borderPen.Dispose();

            if (_bodyBrush != null)
                _bodyBrush.Dispose();

            // Caption format: a single line, vertically centred, trimmed with an ellipsis when
            // wider than its rectangle.
            stringFmt = new StringFormat();
            stringFmt.Alignment = StringAlignment.Near;
            stringFmt.LineAlignment = StringAlignment.Center;
            stringFmt.Trimming = StringTrimming.EllipsisCharacter;
            stringFmt.FormatFlags = StringFormatFlags.NoWrap;
            // This is the same rectangle as the header band in OnPaint, so the horizontal gradient
            // runs across exactly that band.
            var brushRectangle = new RectangleF(0, HEADER_HEIGHT - 24, Width, 24);
            if (Enabled)
            {
#pragma warning disable 0618
                // Warning 0618, the obsolete-member warning, is suppressed around these colour
                // table members.
                _headerBrush = new LinearGradientBrush(brushRectangle,
                    Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneCurrentGroupHeaderGradientDark,
                    Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneCurrentGroupHeaderGradientLight,
                    LinearGradientMode.Horizontal);

                _headerBrushHighlight = new LinearGradientBrush(brushRectangle,
                        Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneHotGroupHeaderGradientDark,
                        Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneHotGroupHeaderGradientLight,
                        LinearGradientMode.Horizontal);
#pragma warning restore 0618

                _borderPen = new Pen(Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneBorder, 1);
                _borderPen.Alignment = PenAlignment.Inset;
                _bodyBrush = new SolidBrush(Infragistics.Win.Office2007ColorTable.Colors.OutlookNavPaneItemAreaBackcolor);
            }
            else
            {
#pragma warning disable 0618
                // Disabled brushes use the same colour at both ends, which gives a flat fill.
                _headerBrush = new LinearGradientBrush(brushRectangle,
                    Infragistics.Win.Office2007ColorTable.Colors.ButtonCheckedBorderGradientLight,
                    Infragistics.Win.Office2007ColorTable.Colors.ButtonCheckedBorderGradientLight,
                    LinearGradientMode.Horizontal);

                _headerBrushHighlight = new LinearGradientBrush(brushRectangle, SystemColors.ControlDark,
                    SystemColors.ControlDark, LinearGradientMode.Horizontal);
#pragma warning restore 0618

                _borderPen = new Pen(SystemColors.Control, 1);
                _borderPen.Alignment = PenAlignment.Inset;
                _bodyBrush = new SolidBrush(SystemColors.Window);
            }
        }
	
        #region Brush and pen for painting
        /// <summary>
        /// Cached drawing objects owned by this control; BuildBrushes replaces them and Dispose
        /// releases them.
        /// </summary>
        private LinearGradientBrush _headerBrush;
        private LinearGradientBrush _headerBrushHighlight;
        private Pen _borderPen;
        private SolidBrush _bodyBrush;
        private StringFormat stringFmt;
        #endregion
    }
}
