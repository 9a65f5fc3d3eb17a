namespace DorreDor.UserInterface.Controls
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using DorreDor.Library;
	using DorreDor.UserInterface.Themes;

    	/// <summary>
	/// Helper class with useful Appearance functions
	/// </summary>
	public sealed class ControlHelper
	{
		/// <summary>
		/// The private constructor stops instances from being created, because the class only
		/// offers static helpers.
		/// </summary>
		private ControlHelper(){}

		/// <summary>
		/// Method to return the actual background color of a control
		/// when the control's BackColor is Transparent (otherwise only
		/// the background color of the form is returned)
		/// </summary>
		/// <param name="control">the control to check</param>
		/// <returns>the not transparent backcolor</returns>
		public static Color GetNonTransparentBackColor(Control control)
		{
			// Any exception, such as a control with no parent, yields SystemColors.Control instead
			// of propagating.
			try
			{
				// Begin from the parent
				Control ctl = control.Parent;

				// Set color to parent's background color
				Color c = ctl.BackColor;

				// Crawl up the control tree while current color is transparent and
				// the control still has a parent
				while ((c.Equals(Color.Transparent)) && (ctl.Parent != null))
				{
					// The walk stops at the first ancestor whose color is not transparent, or at
					// the top-level control.
					ctl = ctl.Parent;
					c = ctl.BackColor;
				}

				// If color is transparent, set it to the system default for Control
				if (c.Equals(Color.Transparent))
					c = SystemColors.Control;

				// Return it
				return c;
			}
			catch (Exception)
			{
				return SystemColors.Control;
			}
		}
 	}
}
