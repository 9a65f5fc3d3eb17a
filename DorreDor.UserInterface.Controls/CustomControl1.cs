using System.ComponentModel;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls 
{
	/// <summary>
	/// Paints only what the base Control paints. Its components container is created but holds
	/// nothing.
	/// </summary>
	public class CustomControl1 : System.Windows.Forms.Control
	{
		private System.ComponentModel.Container components = null;

		public CustomControl1()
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
			this.components = new System.ComponentModel.Container();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint (pe);

		}
	}
}
