using System.Drawing;

namespace DorreDor.UserInterface.Themes
{
	/// <summary>
	/// The two colours of an XPPanel's vertical background gradient. Both can be edited and saved
	/// by the designer through XPPanel.ThemeFormat.
	/// </summary>
	public class XPPanelFormat
	{
		private Color _topColor;
		private Color _bottomColor;

		public XPPanelFormat(Color topColor, Color bottomColor)
		{
			_topColor = topColor;
			_bottomColor = bottomColor;
		}

		/// <summary>
		/// Colour at the top edge.
		/// </summary>
		public Color TopColor
		{
			get { return _topColor; }
			set { _topColor = value; }
		}

		/// <summary>
		/// Colour at the bottom edge.
		/// </summary>
		public Color BottomColor
		{
			get { return _bottomColor; }
			set { _bottomColor = value; }
		}
	}
}
