/*
 * A clickable, owner-drawn button that fills itself with a vertical gradient chosen from its
 * enabled, selected and hover state. It draws its text after a 32-pixel left margin and an
 * optional image at the left. Colours, font and border come from a HighlightButtonFormat fetched
 * for the current theme, and the button repaints whenever that format raises PropertyChanged.
 * Mouse entry and exit, clicks, enabling and each property setter change a field and call
 * Invalidate, so OnPaint works only from the current fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using DorreDor.UserInterface.Themes;
using System.Drawing.Imaging;

namespace DorreDor.UserInterface.Controls
{
	public class HighlightButton : System.Windows.Forms.Control,IThemed 
	{
		private System.ComponentModel.Container components = null;
        		
		/// <summary>
		/// Raised from OnClick on every click, before the ordinary Click event fires.
		/// </summary>
		public event SelectionChangedEventHandler SelectionChanged;
				
		/// <summary>
		/// Key used to fetch _themeFormat; change it through Theme so that the format and its
		/// PropertyChanged handler are swapped together.
		/// </summary>
		protected DorreDor.UserInterface.Themes.ThemeStyle _theme = DorreDor.UserInterface.Themes.ThemeStyle.NormalColor ;			
		
		/// <summary>
		/// Supplies the enabled gradient colours, the font and the border colour that OnPaint uses.
		/// </summary>
		protected DorreDor.UserInterface.Themes.HighlightButtonFormat _themeFormat;
		private Image _image;
		/// <summary>
		/// Set to true by a click and otherwise changed only through the Selected setter.
		/// </summary>
		private bool _selected=false;
		/// <summary>
		/// True while the mouse is over the control; it only affects the gradient.
		/// </summary>
		private bool _highlighted =false;

		public HighlightButton()
		{
			InitializeComponent();					
			
			// SET UP DOUBLE BUFFERING
			SetStyle(ControlStyles.ResizeRedraw,true);
			SetStyle(ControlStyles.AllPaintingInWmPaint,true);   
			SetStyle(ControlStyles.UserPaint,true);       
			SetStyle(ControlStyles.DoubleBuffer,true);      		
			SetStyle (ControlStyles.SupportsTransparentBackColor,true);
			SetStyle (ControlStyles.ContainerControl,true);
			// A transparent back colour is accepted only because SupportsTransparentBackColor is
			// set just above.
			BackColor = System.Drawing.Color.Transparent;

			_themeFormat = DorreDor.UserInterface.Themes.Theming.GetHighlightButtonTheme (_theme);
			// With this subscription, any change to the format's properties repaints this button;
			// the Theme setter moves the subscription when the format is replaced.
			_themeFormat.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this._ThemeFormat_PropertyChanged);

			Cursor = Cursors.Hand;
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		
		protected override void OnPaint (PaintEventArgs pe)
		{
			// Called when the control is painted.

			base.OnPaint(pe);

			pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// The rectangle is one pixel narrower and shorter than the control so that
			// DrawRectangle's right and bottom edges land inside the client area: a 100x30 button
			// gets a 99x29 rectangle whose border reaches pixels 99 and 29.
			Rectangle rect = new Rectangle (0,0,this.Width -1,this.Height -1);

			LinearGradientBrush lgb =null;

			// At 90 degrees each gradient runs from top to bottom, first colour to second. A
			// disabled button ignores selection and hover and uses system colours.
			if (!Enabled) 
				lgb = new LinearGradientBrush (rect,SystemColors.Control,SystemColors.ControlLight,90f);
			else 
			{
				// When the button is both selected and hovered, the selected gradient is reversed
				// so that hovering over a selected button still shows a change.
				if (_selected && _highlighted)
					lgb = new LinearGradientBrush (rect,_themeFormat.SelectedColour,_themeFormat.SelectedColourLight,90f);
				else if (_selected)
					lgb = new LinearGradientBrush (rect,_themeFormat.SelectedColourLight,_themeFormat.SelectedColour,90f);
				else if (_highlighted)
					lgb = new LinearGradientBrush (rect,_themeFormat.HighlightColourLight,_themeFormat.HighlightColour,90f);
				else 
					lgb = new LinearGradientBrush (rect,_themeFormat.BaseColourLight,_themeFormat.BaseColour,90f);
			}

			pe.Graphics.FillRectangle(lgb ,rect);
			lgb.Dispose();	
			lgb=null;

			// Text starts 32 pixels in, clear of the image drawn at x=4, and is centred vertically
			// over the full height.
			Rectangle rectText = new Rectangle (32,0,this.Width-32,this.Height);
			StringFormat strFormat = new StringFormat ();
			strFormat.LineAlignment =StringAlignment .Center;

			if (Enabled)
				pe.Graphics.DrawString (Text,_themeFormat.Font,Brushes.Black,rectText,strFormat ); 
			else 
				pe.Graphics.DrawString (Text,_themeFormat.Font,Brushes.DarkGray,rectText,strFormat ); 

			strFormat.Dispose ();

			if (_image!=null)
			{				
				// The image is centred vertically: one 24 pixels high in a button 32 pixels high
				// is drawn at y=4.
				if (Enabled)
					pe.Graphics.DrawImageUnscaled (_image,4,(Height-_image.Height) /2);
				else 
				{
					// The 5x5 color matrix.
					ColorMatrix colorMatrix = new ColorMatrix();
					// This matrix halves alpha and sets red, green and blue each to the mean of
					// the three source channels, giving a faded grey icon for the disabled state.
					colorMatrix.Matrix33=0.5f;
					colorMatrix.Matrix44=1.0f;
					colorMatrix.Matrix00=1.0f/3.0f;
					colorMatrix.Matrix01=1.0f/3.0f;
					colorMatrix.Matrix02=1.0f/3.0f;
					colorMatrix.Matrix10=1.0f/3.0f;
					colorMatrix.Matrix11=1.0f/3.0f;
					colorMatrix.Matrix12=1.0f/3.0f;
					colorMatrix.Matrix20=1.0f/3.0f;
					colorMatrix.Matrix21=1.0f/3.0f;
					colorMatrix.Matrix22=1.0f/3.0f;
					

					// Create an ImageAttributes object and set its color matrix.
					ImageAttributes imageAtt = new ImageAttributes();
					imageAtt.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default,ColorAdjustType.Bitmap);
					imageAtt.SetGamma (1.0f,ColorAdjustType.Bitmap );
					
					ColorRange colorRange = new ColorRange ();
					 
					// Colours between the range's Low and High values are drawn as transparent.
					imageAtt.SetColorKey(colorRange.Low ,colorRange.High ,ColorAdjustType.Bitmap);

					// Unlike the enabled path, only the top-left 24x24 source pixels are drawn,
					// into a 24x24 box at the same position.
					Rectangle iconRect = new Rectangle (4,(Height-_image.Height) /2,24,24);
					
					pe.Graphics.DrawImage(_image,iconRect,0,0,24,24,GraphicsUnit.Pixel,imageAtt);
					
					imageAtt.Dispose ();
				}
			}



			
			// A disabled button uses the system dark control pen instead of the theme's border
			// colour.
			if (Enabled) 
			{
				using (Pen pen = new Pen (_themeFormat.BorderColour,1.0f))
				{
					pe.Graphics.DrawRectangle(pen,rect);
				}
			}
			else pe.Graphics.DrawRectangle(SystemPens.ControlDark,rect);
			
						
		}

		protected override void OnMouseEnter (EventArgs e)
		{
			_highlighted=true;
			base.OnMouseEnter (e);
			Invalidate ();
		}
	
		protected override void OnMouseLeave (EventArgs e)
		{
			_highlighted=false;
			base.OnMouseLeave (e);
			Invalidate ();
		}
		
		/// <summary>
		/// Clicking only ever sets _selected to true; deselecting needs the Selected setter. The
		/// same EventArgs goes to SelectionChanged and then to the base Click.
		/// </summary>
		protected override void OnClick (EventArgs e)
		{
			_selected =true;
			if (SelectionChanged!=null)
				SelectionChanged (this,e );
			
			base.OnClick (e);
			Invalidate ();
		}

		/// <summary>
		/// A repaint is needed because OnPaint picks the system colours, the grey text and the
		/// greyed image from Enabled.
		/// </summary>
		protected override void OnEnabledChanged (EventArgs e)
		{
			base.OnEnabledChanged (e);
			Invalidate ();
		}

		[Category ("Appearance"),Browsable (true)]		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description ("Text that is displayed in the label.")]
		public override string  Text
		{
			get
			{				
				return base.Text;
			}
			set 
			{   
				// Invalidate is needed because OnPaint draws the text itself.
				base.Text = value;
				Invalidate ();
			}		
		}

		[Category ("Appearance"),Browsable (true)]		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description ("Text that is displayed in the label.")]
		public Image  Image
		{
			get
			{				
				return _image;
			}
			set 
			{   
				_image= value;
				Invalidate ();
			}		
		}


        #region Properties
		public bool Selected
		{
			get {return _selected;}
			set 
			{
				_selected = value;
				Invalidate ();
			}
		}
		

		#endregion

		#region IThemed Members

		/// <summary>
		/// Setting Theme fetches a new format from Theming. The handler is first removed from the
		/// old format so that it no longer repaints this button, then attached to the new one.
		/// </summary>
		public virtual ThemeStyle Theme
		{
			get {return _theme;}
			set 
			{ 
				_theme = value;
				_themeFormat.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this._ThemeFormat_PropertyChanged);
				_themeFormat = DorreDor.UserInterface.Themes.Theming.GetHighlightButtonTheme (_theme);
				_themeFormat.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this._ThemeFormat_PropertyChanged);
				Invalidate ();
			}
		}

		#endregion

		private void _ThemeFormat_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			Invalidate ();
		}
		
	}
}
