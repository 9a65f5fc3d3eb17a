using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Text box with a flat one-pixel XP border, used for XPSignOn's password. The borderless
	/// inner TextBox holds the text; its KeyUp is raised as this control's KeyUp, and focus given
	/// to this control passes to it.
	/// </summary>
	public class XPTextBox : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox txtInner;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The XP colour of a text box border.
		/// </summary>
		private static readonly Color BorderColour = Color.FromArgb(127, 157, 185);

		public XPTextBox()
		{
			InitializeComponent();
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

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
			this.txtInner = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//
			// txtInner
			//
			this.txtInner.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtInner.Location = new System.Drawing.Point(4, 4);
			this.txtInner.Name = "txtInner";
			this.txtInner.Size = new System.Drawing.Size(128, 15);
			this.txtInner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtInner.TabIndex = 0;
			this.txtInner.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInner_KeyUp);
			//
			// XPTextBox
			//
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.txtInner);
			this.Name = "XPTextBox";
			this.Size = new System.Drawing.Size(136, 23);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The character shown for each typed one; '\0' shows the text itself.
		/// </summary>
		public char PasswordChar
		{
			get { return txtInner.PasswordChar; }
			set { txtInner.PasswordChar = value; }
		}

		/// <summary>
		/// The text typed into the box.
		/// </summary>
		public override string Text
		{
			get { return txtInner.Text; }
			set { txtInner.Text = value; }
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			txtInner.Focus();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (Pen pen = new Pen(BorderColour, 1))
			{
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
			}
		}

		private void txtInner_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			OnKeyUp(e);
		}
	}
}
