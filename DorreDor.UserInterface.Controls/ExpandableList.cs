using System.Drawing;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Owner-drawn list of ListItem rows, each tall enough for two lines of text inside a 4-pixel
	/// inset. Derived lists draw a row by overriding OnDrawItem(DrawItemEventArgs, ListItem).
	/// </summary>
	public class ExpandableList : System.Windows.Forms.ListBox
	{
		public ExpandableList()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			ItemHeight = RowHeight();
		}

		/// <summary>
		/// Two lines of the font with a 2-pixel gap, plus the 4-pixel inset above and below.
		/// </summary>
		private int RowHeight()
		{
			return 2 * Font.Height + 2 + 8;
		}

		protected override void OnFontChanged(System.EventArgs e)
		{
			base.OnFontChanged(e);
			ItemHeight = RowHeight();
		}

		/// <summary>
		/// Hands each row to OnDrawItem with its ListItem. A call for no row (Index -1) draws
		/// nothing.
		/// </summary>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			base.OnDrawItem(e);
			if (e.Index < 0 || e.Index >= Items.Count) return;
			OnDrawItem(e, (ListItem)Items[e.Index]);
		}

		/// <summary>
		/// Draws the background, the item's name and the focus rectangle.
		/// </summary>
		protected virtual void OnDrawItem(DrawItemEventArgs e, ListItem item)
		{
			e.DrawBackground();
			using (Brush brush = new SolidBrush(e.ForeColor))
			{
				e.Graphics.DrawString(item.Name, e.Font, brush, e.Bounds);
			}
			e.DrawFocusRectangle();
		}
	}
}
