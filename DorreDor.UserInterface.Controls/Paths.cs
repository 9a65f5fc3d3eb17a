using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DorreDor.UserInterface
{
	/// <summary>
	/// Builds the outlines the owner-drawn controls fill and draw.
	/// </summary>
	public sealed class Paths
	{
		/// <summary>
		/// Only static helpers, so no instances.
		/// </summary>
		private Paths(){}

		/// <summary>
		/// Returns a new closed path round rect with only the given corners rounded; the others stay
		/// square. The right and bottom edges are pulled in by penWidth, so a pen of that width
		/// drawing the path stays inside rect. The corner diameter (twice the radius) is cut down to
		/// the width or height of a smaller rectangle. The caller owns the path.
		/// </summary>
		/// <param name="rect">the rectangle to outline</param>
		/// <param name="radius">the radius of each rounded corner</param>
		/// <param name="penWidth">the width of the pen the path is drawn with</param>
		/// <param name="corners">the corners to round</param>
		/// <returns>the outline</returns>
		public static GraphicsPath RoundedRectangle(RectangleF rect, float radius, float penWidth, Corner corners)
		{
			float left = rect.Left;
			float top = rect.Top;
			float right = rect.Right - penWidth;
			float bottom = rect.Bottom - penWidth;
			float diameter = Math.Min(radius * 2, Math.Min(right - left, bottom - top));
			bool round = diameter > 0;

			GraphicsPath path = new GraphicsPath();

			// Clockwise from the top left. Each Add continues the figure from the end of the last
			// one, so the straight edges are drawn between the corners.
			if (round && (corners & Corner.TopLeft) != 0)
				path.AddArc(left, top, diameter, diameter, 180, 90);
			else
				path.AddLine(left, top, left, top);

			if (round && (corners & Corner.TopRight) != 0)
				path.AddArc(right - diameter, top, diameter, diameter, 270, 90);
			else
				path.AddLine(right, top, right, top);

			if (round && (corners & Corner.BottomRight) != 0)
				path.AddArc(right - diameter, bottom - diameter, diameter, diameter, 0, 90);
			else
				path.AddLine(right, bottom, right, bottom);

			if (round && (corners & Corner.BottomLeft) != 0)
				path.AddArc(left, bottom - diameter, diameter, diameter, 90, 90);
			else
				path.AddLine(left, bottom, left, bottom);

			path.CloseFigure();
			return path;
		}
	}
}
