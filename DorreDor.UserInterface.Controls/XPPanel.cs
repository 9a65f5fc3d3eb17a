/*
 * A container that paints its whole area with a vertical gradient from the TopColor to the
 * BottomColor of an XPPanelFormat. The format is fetched from Theming for the current theme, or it
 * can be replaced directly through ThemeFormat, and each setter triggers a repaint. Docked child
 * controls are inset 8 pixels on the left, right and bottom.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls
{
	public class XPPanel : System.Windows.Forms.ContainerControl,DorreDor.UserInterface.Themes.IThemed
	{
		private System.ComponentModel.Container components = null;
		private DorreDor.UserInterface.Themes.ThemeStyle _theme = DorreDor.UserInterface.Themes.ThemeStyle.NormalColor ;					
		private DorreDor.UserInterface.Themes.XPPanelFormat _themeFormat;

		public XPPanel ()
		{
			InitializeComponent ();
			
			// SET UP DOUBLE BUFFERING
			SetStyle(ControlStyles.ResizeRedraw,true);
			SetStyle(ControlStyles.AllPaintingInWmPaint,true);   
			SetStyle(ControlStyles.UserPaint,true);       
			SetStyle(ControlStyles.DoubleBuffer,true);      		
			SetStyle (ControlStyles.SupportsTransparentBackColor,true);
			SetStyle (ControlStyles.ContainerControl,true);
            		
			_themeFormat = DorreDor.UserInterface.Themes.Theming.GetTaskPanelTheme (_theme);
			
			// Top padding is left at 0, so docked children reach the top edge.
			this.DockPadding.Left =8;
			this.DockPadding.Right =8;
			this.DockPadding.Bottom = 8;						
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.components = new System.ComponentModel.Container ();
		}
		#endregion

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint (pe);			
			
			// LinearGradientBrush throws for an empty rectangle, so a panel of no width or height
			// paints nothing.
			if (Width == 0 || Height == 0)
				return;

			// The full control size is used because this panel draws no border.
			Rectangle rect = new Rectangle (0,0,Width,Height);
			LinearGradientBrush lgb = new LinearGradientBrush (rect,_themeFormat.TopColor,_themeFormat.BottomColor,LinearGradientMode.Vertical);
			pe.Graphics.FillRectangle (lgb,rect);
			lgb.Dispose();		
		}
		
		[System.ComponentModel.Category("Appearance"),Description("Sets the theming of the control"), DefaultValue(DorreDor.UserInterface.Themes.ThemeStyle.NormalColor), Browsable(true)]
		public DorreDor.UserInterface.Themes.ThemeStyle Theme
		{
			get { return _theme; }
			set 
			{ 
				_theme = value;
				// Changing the theme replaces any format assigned through ThemeFormat with the
				// theme's own format.
				_themeFormat = DorreDor.UserInterface.Themes.Theming.GetTaskPanelTheme (_theme);
				this.Invalidate ();
			}
		}
		
		
		/// <summary>
		/// Content visibility makes the designer write out the format's own properties, and the
		/// expandable converter shows them as a nested node in the property grid.
		/// </summary>
		[System.ComponentModel.Category("Appearance"),Description("The Theming Info of this control"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content),TypeConverter (typeof(ExpandableObjectConverter))]
		public DorreDor.UserInterface.Themes.XPPanelFormat ThemeFormat
		{
			get { return _themeFormat; }
			set 
			{ 
				// The assigned format is used from the next paint on, until a later Theme change
				// replaces it.
				_themeFormat = value;
				this.Invalidate();
			}
		}

	}
}
