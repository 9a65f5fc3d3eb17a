/*
 * A list row that shows a picture, a bold name, a description, right-aligned formatted text and a
 * hidden full-row label used when the row is faded. Each child sends its clicks, double-clicks and
 * mouse-downs to the row's own events and its mouse moves to MouseOver. Selected and Fade are
 * separate flags that both feed UpdateControlColours, which picks the colours again from both
 * flags on every change. Setting Selected to true goes through the same SuspendEvents gate as a
 * child click, so with SuspendEvents set, code can change the selection without raising Click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;

namespace DorreDor.UserInterface.Controls 
{
	/// <summary>
	/// List row built from a picture and labels. Every child forwards click, double-click,
	/// mouse-down and mouse-move, so the whole row acts as one surface.
	/// </summary>
	public class SimpleListItem : System.Windows.Forms.UserControl
	{
		#region Events
		public event MouseOverEventHandler MouseOver;
		#endregion
		#region Designer

		private System.Windows.Forms.PictureBox picMain;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblDescription;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
		private System.Windows.Forms.Label lblVoid;

		private System.ComponentModel.Container components = null;
		private bool _selected = false;
		private bool _suspendEvents = false;
		private bool _fade = false;
		private string _fadedText = "Void";

		/// <summary>
		/// Opaque payload that the row stores and returns without reading it.
		/// </summary>
		private object _data;

		public SimpleListItem()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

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
		/// <summary>
		/// lblVoid is added last, so it is lowest in the z-order and the other children stay in
		/// front of it when it is shown.
		/// </summary>
		private void InitializeComponent()
		{		   
			this.picMain = new System.Windows.Forms.PictureBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblVoid = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
			this.SuspendLayout();
			// 
			// picMain
			// 
			this.picMain.BackColor = System.Drawing.Color.Transparent;
			this.picMain.Location = new System.Drawing.Point(1, 1);
			this.picMain.Name = "picMain";
			this.picMain.Size = new System.Drawing.Size(32, 32);
			this.picMain.TabIndex = 0;
			this.picMain.TabStop = false;
			this.picMain.DoubleClick += new System.EventHandler(OnDoubleClick);
			this.picMain.Click += new System.EventHandler(this.OnClick);
			picMain.MouseDown += new MouseEventHandler(OnMouseDown);
			picMain.MouseMove += new MouseEventHandler(HandleMouseMove);
			// 
			// lblName
			// 
			this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblName.AutoSize = true;
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblName.Location = new System.Drawing.Point(34, 1);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(40, 14);
			this.lblName.TabIndex = 1;
			this.lblName.Text = "Name";
			this.lblName.DoubleClick += new System.EventHandler(OnDoubleClick);
			this.lblName.Click += new System.EventHandler(this.OnClick);
			this.lblName.MouseDown += new MouseEventHandler(OnMouseDown);
			this.lblName.MouseMove += new MouseEventHandler(HandleMouseMove);
			// 
			// lblDescription
			// 
			this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblDescription.AutoEllipsis = true;
			this.lblDescription.AutoSize = true;
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescription.Location = new System.Drawing.Point(34, 17);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(276, 13);
			this.lblDescription.TabIndex = 2;
			this.lblDescription.Text = "Description... Description... Description... Description...";
			this.lblDescription.DoubleClick += new System.EventHandler(OnDoubleClick);
			this.lblDescription.Click += new System.EventHandler(this.OnClick);
			this.lblDescription.MouseDown += new MouseEventHandler(OnMouseDown);
			this.lblDescription.MouseMove += new MouseEventHandler(HandleMouseMove);
			// 
			// lblHeader
			// 
			this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblHeader.Location = new System.Drawing.Point(186, 1);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(130, 14);
			this.lblHeader.TabIndex = 3;
			this.lblHeader.TabStop = true;
			this.lblHeader.Value = "<p style=\"text-align:Right\"><span style=\"color:Gray; font-style:italic\">(£10.00 - 10%)</span> 12.00</p>";
			this.lblHeader.MouseDown += new MouseEventHandler(OnMouseDown);
			this.lblHeader.DoubleClick += new System.EventHandler(OnDoubleClick);
			this.lblHeader.MouseMove += new MouseEventHandler(HandleMouseMove);
			this.lblHeader.Click += new System.EventHandler(this.OnClick);
			// 
			// lblVoid
			// 
			this.lblVoid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblVoid.BackColor = System.Drawing.Color.Transparent;
			this.lblVoid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVoid.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblVoid.Location = new System.Drawing.Point(0, 0);
			this.lblVoid.Name = "lblVoid";
			this.lblVoid.Size = new System.Drawing.Size(318, 34);
			this.lblVoid.TabIndex = 5;
			this.lblVoid.Text = "Void";
			this.lblVoid.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblVoid.Visible = false;
			this.lblVoid.DoubleClick += new System.EventHandler(OnDoubleClick);
			this.lblVoid.Click += new System.EventHandler(this.OnClick);
			this.lblVoid.MouseDown += new MouseEventHandler(OnMouseDown);
			this.lblVoid.MouseMove += new MouseEventHandler(HandleMouseMove);
			// 
			// SimpleListItem
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblHeader);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.picMain);
			this.Controls.Add(this.lblVoid);
			this.Name = "SimpleListItem";
			this.Size = new System.Drawing.Size(318, 34);
			((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Events
		/// <summary>
		/// The sender is the row but the arguments come from the child, so the coordinates are
		/// relative to the child under the pointer.
		/// </summary>
		private void HandleMouseMove(object sender, MouseEventArgs e)
		{
			// Without a subscriber, mouse moves over the children are dropped.
			if (MouseOver != null)
				MouseOver(this, e);
		}

		/// <summary>
		/// SuspendEvents blocks Click and MouseDown only. DoubleClick and MouseOver still pass
		/// through.
		/// </summary>
		private void OnClick(object sender, System.EventArgs e)
		{
			if (!_suspendEvents)
				base.OnClick (e);
		}
		private void OnDoubleClick(object sender, System.EventArgs e)
		{
			base.OnDoubleClick (e);
		}
		#endregion

		#region Properties
		public string Caption
		{
			get
			{
				return lblName.Text;
			}
			set
			{
				lblName.Text = value;
			}
		}
		public string CaptionRight
		{
			get
			{
				return lblHeader.Text;
			}
			set
			{
				// Wraps the value in a right-aligned paragraph; the value itself is read as
				// formatted markup.
				lblHeader.Value = "<p style=\"text-align:Right\">" + value + "</p>";
			}
		}
		/// <summary>
		/// Takes and returns the complete markup with no wrapping.
		/// </summary>
		public string CaptionRightFormatted
		{
			get
			{
				return lblHeader.Value.ToString();
			}
			set
			{
				lblHeader.Value = value;
			}
		}
		public string Description
		{
			get
			{
				return lblDescription.Text;
			}
			set
			{
				lblDescription.Text = value;
			}
		}
		public System.Drawing.Image Image
		{
			get
			{
				return picMain.Image;
			}
			set
			{
				picMain.Image = value;
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly can mute the row's Click and MouseDown.
		/// </summary>
		internal bool SuspendEvents
		{
			get
			{
				return _suspendEvents;
			}
			set
			{
				_suspendEvents = value;
			}
		}
		public object Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		public bool Selected
		{
			get
			{
				return _selected;
			}
			set
			{
				// Setting the current value does nothing: no colour change, no repaint and no
				// Click.
				if (_selected != value)
				{
					_selected = value;

					UpdateControlColours();

					Invalidate();
					// Click is raised only when the row becomes selected, never on deselection,
					// and not at all while SuspendEvents is set.
					if (_selected)
						OnClick(this, new EventArgs());
				}
			}
		}
		/// <summary>
		/// A faded row shows lblVoid across the whole row, greys its colours and strikes out its
		/// text.
		/// </summary>
		public bool Fade
		{
			get
			{
				return _fade;
			}
			set
			{
				if (_fade != value)
				{
					_fade = value;
					// The overlay's visibility follows the flag directly, so showing and hiding it
					// needs no extra call.
					lblVoid.Visible = _fade;

					// Colours are set before the fonts change.
					UpdateControlColours();

					if (_fade)
					{
						// The new Font replaces the whole style, so the name loses bold while
						// struck out.
						lblName.Font = new Font(lblName.Font, FontStyle.Strikeout);
						// Each call builds a new Font from the current one with only the given
						// style.
						lblDescription.Font = new Font(lblDescription.Font, FontStyle.Strikeout);
						lblHeader.Font = new Font(lblHeader.Font, FontStyle.Strikeout);

					}
					else
					{
						// Restores the designer styles: bold name, regular description and price
						// text.
						lblName.Font = new Font(lblName.Font, FontStyle.Bold);
						lblDescription.Font = new Font(lblDescription.Font, FontStyle.Regular);
						lblHeader.Font = new Font(lblHeader.Font, FontStyle.Regular);
					}
				}
			}
		}

		public string FadedText
		{
			get
			{
				return lblVoid.Text;
			}
			set
			{
				lblVoid.Text = value;
			}
		}


		/// <summary>
		/// Selection colours take precedence over the faded colours.
		/// </summary>
		private void UpdateControlColours()
		{
			// The colours depend on both flags, so an earlier change is kept: with Fade true,
			// selecting gives Highlight colours, and deselecting returns to GrayText on Silver
			// instead of the normal colours.
			if (_selected)
			{
				//Normal Selected lines
				BackColor = System.Drawing.SystemColors.Highlight;
				lblName.ForeColor = System.Drawing.SystemColors.HighlightText;				
				lblDescription.ForeColor = System.Drawing.SystemColors.HighlightText;
				lblHeader.ForeColor = System.Drawing.SystemColors.HighlightText;
				lblVoid.ForeColor = System.Drawing.SystemColors.HighlightText;
			}
			else
			{
				if (_fade)
				{
					//Void lines
					lblName.ForeColor = System.Drawing.SystemColors.GrayText;					
					lblDescription.ForeColor = System.Drawing.SystemColors.GrayText;
					lblHeader.ForeColor = System.Drawing.SystemColors.GrayText;
					lblVoid.ForeColor = System.Drawing.SystemColors.WindowText;
					// The void label stays WindowText while the other texts are greyed.
					BackColor = System.Drawing.Color.Silver;
				}
				else
				{
					//Normal lines
					lblName.ForeColor = System.Drawing.SystemColors.WindowText;					
					lblDescription.ForeColor = System.Drawing.SystemColors.WindowText;
					lblHeader.ForeColor = System.Drawing.SystemColors.WindowText;
					lblVoid.ForeColor = System.Drawing.SystemColors.WindowText;
					BackColor = System.Drawing.SystemColors.Window;
				}
			}
		}
		#endregion

		/// <summary>
		/// Same gate as OnClick. The row's MouseDown gets the child's arguments, so the location is
		/// relative to the child that was pressed.
		/// </summary>
		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			if (!_suspendEvents)
				base.OnMouseDown (e);
		}

	}
}
