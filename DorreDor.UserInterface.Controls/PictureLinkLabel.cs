using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls 
{
	/// <summary>
	/// An action link: a 16x16 picture on the left and link-coloured text beside it, which wraps
	/// within the control's width. A click on the picture or the text raises the control's own
	/// Click, so the whole control acts as one link.
	/// </summary>
	public class PictureLinkLabel : System.Windows.Forms.UserControl
	{
		#region Designer

		private System.Windows.Forms.PictureBox picImage;
		private System.Windows.Forms.Label lblText;

		private System.ComponentModel.Container components = null;

		public PictureLinkLabel()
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

		private void InitializeComponent()
		{
			this.picImage = new System.Windows.Forms.PictureBox();
			this.lblText = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
			this.SuspendLayout();
			// 
			// picImage
			// 
			this.picImage.BackColor = System.Drawing.Color.Transparent;
			this.picImage.Location = new System.Drawing.Point(0, 0);
			this.picImage.Name = "picImage";
			this.picImage.Size = new System.Drawing.Size(16, 16);
			this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picImage.TabIndex = 0;
			this.picImage.TabStop = false;
			this.picImage.Click += new System.EventHandler(this.HandleChildClick);
			// 
			// lblText
			// 
			this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblText.BackColor = System.Drawing.Color.Transparent;
			this.lblText.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblText.Location = new System.Drawing.Point(20, 2);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(150, 18);
			this.lblText.TabIndex = 1;
			this.lblText.UseMnemonic = false;
			this.lblText.Click += new System.EventHandler(this.HandleChildClick);
			// 
			// PictureLinkLabel
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.picImage);
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Name = "PictureLinkLabel";
			this.Size = new System.Drawing.Size(170, 20);
			((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Events
		/// <summary>
		/// The picture and the text pass their clicks on as a click of the whole control.
		/// </summary>
		private void HandleChildClick(object sender, System.EventArgs e)
		{
			this.OnClick(e);
		}
		#endregion

		#region Properties
		/// <summary>
		/// The link text. It wraps at the control's width and a disabled control shows it greyed.
		/// </summary>
		public string LabelText
		{
			get
			{
				return lblText.Text;
			}
			set
			{
				lblText.Text = value;
			}
		}

		/// <summary>
		/// The picture shown left of the text, 16x16.
		/// </summary>
		public System.Drawing.Image Image
		{
			get
			{
				return picImage.Image;
			}
			set
			{
				picImage.Image = value;
			}
		}
		#endregion
	}
}
