namespace DorreDor.UserInterface.Themes
{
	/// <summary>
	/// A control that takes its colours from a ThemeStyle.
	/// </summary>
	public interface IThemed
	{
		/// <summary>
		/// Setting it fetches the matching format from Theming and repaints.
		/// </summary>
		ThemeStyle Theme { get; set; }
	}
}
