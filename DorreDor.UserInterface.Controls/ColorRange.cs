using System.Drawing;

namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Range of colours drawn transparent through ImageAttributes.SetColorKey. The icons use
	/// magenta (255, 0, 255) as their mask colour, so the range is that one colour.
	/// </summary>
	public class ColorRange
	{
		private Color _low = Color.FromArgb(255, 0, 255);
		private Color _high = Color.FromArgb(255, 0, 255);

		public ColorRange()
		{
		}

		/// <summary>
		/// Lowest colour of the range.
		/// </summary>
		public Color Low
		{
			get { return _low; }
		}

		/// <summary>
		/// Highest colour of the range.
		/// </summary>
		public Color High
		{
			get { return _high; }
		}
	}
}
