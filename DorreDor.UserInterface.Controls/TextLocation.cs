namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Where ImageSelection writes each item's caption: nowhere, under the image or beside it.
	/// </summary>
	public enum TextLocation
	{
		None,
		BelowImage,
		LeftOfImage
	}
}
