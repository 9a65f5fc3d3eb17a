/*
 * Draws a sign-on tile with an icon in a rounded frame, a user name and a help line, and turns
 * clicks into sign-on requests. Hovering over the top strip highlights the frame. If HasPassword
 * is false, a click raises SignOn at once. Otherwise a click raises EnterPassword and reveals a
 * password box with a submit picture. Return in the box or a click on the picture raises SignOn,
 * and losing focus hides the box and raises EnterPasswordCancelled.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace DorreDor.UserInterface.Controls
{
	public class XPSignOn : System.Windows.Forms.UserControl
	{
		#region Events


		public event EnterPasswordEventHandler EnterPassword;
		public event EnterPasswordCancelledEventHandler EnterPasswordCancelled;
		public event SignOnEventHandler SignOn;


		#endregion
		#region Designer

		/// <summary>
		/// _userName and _helpString start as empty strings because OnPaint reads their Length.
		/// </summary>
		private System.Drawing.Icon _icon;
		private string _userName = "";
		private string _helpString = "";
		private bool _hasPassword = false;
		private bool _highlighted = false;
		private System.Windows.Forms.PictureBox picSubmit;
		private DorreDor.UserInterface.Controls.XPTextBox txtPassword;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion
		#region Contructors/Destructors
		public XPSignOn()
		{
			InitializeComponent();

			// Double buffering, user painting and painting only in WM_PAINT stop flicker on each
			// Invalidate. SupportsTransparentBackColor must be set before BackColor becomes
			// Transparent below.
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.ContainerControl, true);
			SetStyle(ControlStyles.Selectable, true);
			base.BackColor = Color.Transparent;
			BackColor = Color.Transparent;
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
		private void InitializeComponent()
		{		   
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(XPSignOn));
			this.txtPassword = new DorreDor.UserInterface.Controls.XPTextBox();
			this.picSubmit = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// txtPassword
			// 
			this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPassword.Location = new System.Drawing.Point(50, 32);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(136, 23);
			this.txtPassword.TabIndex = 0;
			this.txtPassword.Visible = false;
			this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyUp);
			// 
			// picSubmit
			// 
			this.picSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.picSubmit.Location = new System.Drawing.Point(190, 36);
			this.picSubmit.Name = "picSubmit";
			this.picSubmit.Size = new System.Drawing.Size(16, 16);
			this.picSubmit.TabIndex = 1;
			this.picSubmit.TabStop = false;
			this.picSubmit.Visible = false;
			this.picSubmit.Click += new EventHandler(picSubmit_Click);
			// 
			// XPSignOn
			// 
			this.Controls.Add(this.picSubmit);
			this.Controls.Add(this.txtPassword);
			this.Name = "XPSignOn";
			this.Size = new System.Drawing.Size(208, 60);
			this.ResumeLayout(false);

		}
		#endregion

		#region Drawing


		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			// The 40x40 frame at (5,5) leaves a 4 px margin round the 32x32 icon drawn at (9,9).
			GraphicsPath p = Paths.RoundedRectangle(new Rectangle(5, 5, 40, 40), 3, 1, Corner.All);

			if (_highlighted)
				using (SolidBrush b = new SolidBrush(Color.Orange))
					e.Graphics.FillPath(b, p);
			else
				using (SolidBrush b = new SolidBrush(Color.Transparent))
					e.Graphics.FillPath(b, p);

			// A 32x32 copy of the icon is made and disposed on each paint, so the stored icon's
			// size does not matter.
			if (_icon != null)
				using (Icon icon = new Icon(_icon, new Size(32, 32)))
					e.Graphics.DrawIcon(icon, new Rectangle(9, 9, 32, 32));
			
			// The name and help text start at x=50, the password box's left edge, at y=1 and y=19
			// so they sit above it.
			if (_userName.Length != 0)
				using (Font f = new Font(this.Font.FontFamily, 12, FontStyle.Regular))
				using (SolidBrush b = new SolidBrush(this.ForeColor))
					e.Graphics.DrawString(_userName, f, b, 50, 1);

			if (_helpString.Length != 0)
				using (Font f = new Font(this.Font.FontFamily, 8, FontStyle.Regular))
				using (SolidBrush b = new SolidBrush(this.ForeColor))
					e.Graphics.DrawString(_helpString, f, b, 50, 19);

			p.Dispose();
			base.OnPaint(e);
		}
		#endregion
		#region Events Handling
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// The top 32 pixels count as the hot area. Only a change of highlight state causes a
			// repaint, not every mouse move.
			bool redraw = false;
			//Highlight;
			if (e.Y <= 32)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
				if (!_highlighted)
				{
					_highlighted = true;
					redraw = true;
				}
			}
			else
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				if (_highlighted)
				{
					_highlighted = false;
					redraw = true;
				}
			}
			if (redraw)
			{
				Invalidate();
			}
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			if (_highlighted)
			{
				_highlighted = false;
				Invalidate();
			}

		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			
			// Height is pinned at 60, the designed height the bottom-anchored box and picture rely
			// on; width stays free.
			this.Height = 60;
		}
		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave (e);

			// ContainsFocus stays true while focus moves to the password box or submit picture, so
			// only leaving the whole control hides the box.
			if (_hasPassword && !ContainsFocus)
			{
				txtPassword.Visible = false;
				picSubmit.Visible = false;
				if (EnterPasswordCancelled != null)
					EnterPasswordCancelled(this, new EventArgs());

			}

		}
		protected override void OnClick(EventArgs e)
		{
			base.OnClick (e);
			// Taking focus here means that a later move elsewhere fires OnLeave, which cancels an
			// open prompt.
			this.Focus();

			if (_hasPassword)
			{
				// EnterPassword is raised while the box is still hidden.
				if (EnterPassword != null)
					EnterPassword(this, new EventArgs());

				txtPassword.Visible = true;
				picSubmit.Visible = true;
				txtPassword.Focus();
			}
			else
			{
				// With no password, SignOn is raised with this control as sender and whatever text
				// the hidden box holds.
				picSubmit_Click(this, e);
			}
		}

		#endregion
		#region Control Properties

		[Localizable(true)]
		[System.ComponentModel.DefaultValue(typeof(Icon), "")]
		[System.ComponentModel.Description("Icon")]
		[System.ComponentModel.Category("Appearance")]
		public Icon Icon
		{
			get
			{
				return _icon;
			}
			set
			{
				_icon = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Description("User Name")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Localizable(false)]
		public string UserName
		{
			get
			{
				return this._userName;
			}
			set
			{
				this._userName = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Localizable(false)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Help String that is displayed below User Name")]
		public string HelpString
		{
			get
			{
				return this._helpString;
			}
			set
			{
				this._helpString = value;
				Invalidate();
			}
		}
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("flag, if control should ask for an associated password")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Localizable(false)]
		public bool HasPassword
		{
			get
			{
				return this._hasPassword;
			}
			set
			{
				this._hasPassword = value;
				Invalidate();
			}
		}
		#endregion
		#region Controls Methods
		/// <summary>
		/// Shows the prompt without raising EnterPassword, and does nothing when HasPassword is
		/// false.
		/// </summary>
		public void ShowPasswordBox()
		{
			if (_hasPassword)
			{
				txtPassword.Visible = true;
				picSubmit.Visible = true;
				txtPassword.Focus();
			}
		}
		#endregion
		#region Controls Events Handlers
		private void picSubmit_Click(object sender, EventArgs e)
		{
			// The sender is passed through, so handlers see the picture, the text box or this
			// control, depending on the route taken.
			if (SignOn != null)
				SignOn(sender, new SignOnEventArgs(_userName, txtPassword.Text));
		}

		private void txtPassword_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Checked on key up, so one press of Return raises SignOn once.
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				picSubmit_Click(sender, e);
			}
		}
		#endregion

	}
}
