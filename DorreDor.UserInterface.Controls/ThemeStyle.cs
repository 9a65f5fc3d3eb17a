namespace DorreDor.UserInterface.Themes
{
	/// <summary>
	/// Colour scheme of the themed controls. Windows uses the classic system colours; NormalColor
	/// is the blue XP scheme of that name.
	/// </summary>
	public enum ThemeStyle
	{
		Windows,
		NormalColor
	}
}
