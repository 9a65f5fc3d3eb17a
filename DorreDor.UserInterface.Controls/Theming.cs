using System.Drawing;

namespace DorreDor.UserInterface.Themes
{
	/// <summary>
	/// Hands out the colour formats of each ThemeStyle.
	/// </summary>
	public sealed class Theming
	{
		/// <summary>
		/// Only static helpers, so no instances.
		/// </summary>
		private Theming(){}

		/// <summary>
		/// Returns a new, fully populated format on every call, so a control that changes its
		/// copy (or subscribes to it) affects no other control.
		/// </summary>
		public static HighlightButtonFormat GetHighlightButtonTheme(ThemeStyle theme)
		{
			if (theme == ThemeStyle.NormalColor)
			{
				// XP blue: pale blue at rest, orange on hover and when selected.
				return new HighlightButtonFormat(
					Color.FromArgb(169, 199, 240), Color.FromArgb(227, 239, 255),
					Color.FromArgb(255, 210, 133), Color.FromArgb(255, 246, 213),
					Color.FromArgb(251, 173, 72), Color.FromArgb(255, 222, 151),
					Color.FromArgb(0, 60, 116),
					new Font("Tahoma", 8.25F, FontStyle.Bold));
			}

			// Windows: the classic grey with the system highlight blue, lightened so the black
			// text stays readable.
			return new HighlightButtonFormat(
				SystemColors.ControlDark, SystemColors.Control,
				Color.FromArgb(152, 181, 226), Color.FromArgb(225, 234, 248),
				Color.FromArgb(255, 189, 105), Color.FromArgb(255, 231, 162),
				SystemColors.ControlDarkDark,
				new Font("Tahoma", 8.25F, FontStyle.Regular));
		}

		/// <summary>
		/// Returns a new format for an XPPanel background on every call.
		/// </summary>
		public static XPPanelFormat GetTaskPanelTheme(ThemeStyle theme)
		{
			if (theme == ThemeStyle.NormalColor)
				return new XPPanelFormat(Color.FromArgb(123, 162, 231), Color.FromArgb(99, 117, 214));

			return new XPPanelFormat(SystemColors.ControlLightLight, SystemColors.Control);
		}
	}
}
