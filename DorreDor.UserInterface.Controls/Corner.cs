using System;

namespace DorreDor.UserInterface
{
	/// <summary>
	/// Corners of a rectangle that Paths.RoundedRectangle rounds. The values are flags, so corners
	/// combine with |, and Top, Bottom, Left, Right and All are such combinations.
	/// </summary>
	[Flags]
	public enum Corner
	{
		None = 0,
		TopLeft = 1,
		TopRight = 2,
		BottomLeft = 4,
		BottomRight = 8,
		Top = TopLeft | TopRight,
		Bottom = BottomLeft | BottomRight,
		Left = TopLeft | BottomLeft,
		Right = TopRight | BottomRight,
		All = Top | Bottom
	}
}
