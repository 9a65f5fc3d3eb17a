/*
 * Paints a fixed picture from an embedded image list as a faded grey image, with a caption centred
 * over the whole control. The constructor loads the image list from the class's resources. OnPaint
 * reads the first image on every repaint, so the resource stream must hold at least one image.
 * Setting DisplayName only stores the text and does not repaint.
 */
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls
{
	public class AppointmentType: System.Windows.Forms.Control
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList;

		private string _name;

		private ColorRange _transparentColor = new ColorRange();

		public AppointmentType()
		{
			InitializeComponent();
		}

		public string DisplayName
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AppointmentType));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;

		}

		/// <summary>
		/// Draws the first image greyed out with the transparent colour range masked, and the display name centred
		/// </summary>
		/// <param name="pe">Paint Event Arguments</param>
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint (pe);

			int centrePointX = this.Width / 2;
			int centrePointY = this.Height / 2;

			// The image is scaled from its stored 16x16 size into a 32x32 box whose top-left
			// corner sits at the control's centre point.
			Rectangle bmpRect = new Rectangle(centrePointX, centrePointY, 32, 32);

			System.Drawing.Imaging.ColorMatrix cm = new ColorMatrix();
			// Each output colour channel is the average of the input red, green and blue, which
			// makes the image grey. Matrix33 scales alpha to a fifth, so a pixel (90, 150, 60,
			// alpha 255) becomes (100, 100, 100, alpha 51).
			cm.Matrix33 = 0.2F;
			cm.Matrix44 = 1;
			cm.Matrix00 = 0.33333334f;
			cm.Matrix01 = 0.33333334f;
			cm.Matrix02 = 0.33333334f;

			cm.Matrix10 = 0.33333334f;
			cm.Matrix11 = 0.33333334f;
			cm.Matrix12 = 0.33333334f;

			cm.Matrix20 = 0.33333334f;
			cm.Matrix21 = 0.33333334f;
			cm.Matrix22 = 0.33333334f;

			System.Drawing.Imaging.ImageAttributes iAttr = new ImageAttributes();
			iAttr.SetColorMatrix(cm, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
			iAttr.SetGamma(1, System.Drawing.Imaging.ColorAdjustType.Bitmap);

			// Pixels whose colour lies between the range's Low and High bounds are drawn fully
			// transparent.
			iAttr.SetColorKey(_transparentColor.Low, _transparentColor.High,System.Drawing.Imaging.ColorAdjustType.Bitmap);
			pe.Graphics.DrawImage(imageList.Images[0], 
				bmpRect, 0, 0, 
				imageList.Images[0].Width, imageList.Images[0].Height, 
				GraphicsUnit.Pixel,
				iAttr);
			cm = null;
			iAttr.Dispose();

			Font bmpFont = new Font("Verdana", 10);
			StringFormat strFormat = new StringFormat();
			strFormat.Alignment = StringAlignment.Center;
			strFormat.LineAlignment = StringAlignment.Center;

			// The caption is drawn after the image, so it appears on top, centred in the full
			// client area rather than in the image box.
			pe.Graphics.DrawString(_name, bmpFont, Brushes.Black, ClientRectangle, strFormat);
			bmpFont.Dispose();
			strFormat.Dispose();

		}
	}
}
