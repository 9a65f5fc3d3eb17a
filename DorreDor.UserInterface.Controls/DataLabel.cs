using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls 
{
	/// <summary>
	/// One line of the appointment details: a caption in a fixed left column and its value
	/// beside it.
	/// </summary>
	public class DataLabel : System.Windows.Forms.UserControl
	{
		#region Designer

		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.Label lblData;

		private System.ComponentModel.Container components = null;

		public DataLabel()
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
			this.lblCaption = new System.Windows.Forms.Label();
			this.lblData = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblCaption
			// 
			this.lblCaption.BackColor = System.Drawing.Color.Transparent;
			this.lblCaption.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblCaption.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lblCaption.Location = new System.Drawing.Point(0, 0);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(65, 15);
			this.lblCaption.TabIndex = 0;
			this.lblCaption.UseMnemonic = false;
			// 
			// lblData
			// 
			this.lblData.AutoEllipsis = true;
			this.lblData.BackColor = System.Drawing.Color.Transparent;
			this.lblData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblData.Location = new System.Drawing.Point(65, 0);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(170, 15);
			this.lblData.TabIndex = 1;
			this.lblData.UseMnemonic = false;
			// 
			// DataLabel
			// 
			this.Controls.Add(this.lblData);
			this.Controls.Add(this.lblCaption);
			this.Name = "DataLabel";
			this.Size = new System.Drawing.Size(235, 15);
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties
		/// <summary>
		/// The caption shown in the left column, e.g. "Start Time:".
		/// </summary>
		public string Caption
		{
			get
			{
				return lblCaption.Text;
			}
			set
			{
				lblCaption.Text = value;
			}
		}

		/// <summary>
		/// The value shown beside the caption.
		/// </summary>
		public string Data
		{
			get
			{
				return lblData.Text;
			}
			set
			{
				lblData.Text = value;
			}
		}
		#endregion
	}
}
