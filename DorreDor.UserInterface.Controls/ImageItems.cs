using System;
using System.Collections;

namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// The items of an ImageSelection, in display order. After every change each item's Index is
	/// its position, and ItemsChanged is raised so the owner lays the items out again.
	/// </summary>
	public class ImageItems : CollectionBase
	{
		public event EventHandler ItemsChanged;

		public ImageItem this[int index]
		{
			get { return (ImageItem)List[index]; }
		}

		/// <summary>
		/// The item must have an image; the layout reads its size.
		/// </summary>
		public int Add(ImageItem item)
		{
			return List.Add(item);
		}

		public void Remove(ImageItem item)
		{
			List.Remove(item);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			base.OnInsertComplete(index, value);
			OnItemsChanged();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			base.OnRemoveComplete(index, value);
			OnItemsChanged();
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			base.OnSetComplete(index, oldValue, newValue);
			OnItemsChanged();
		}

		protected override void OnClearComplete()
		{
			base.OnClearComplete();
			OnItemsChanged();
		}

		/// <summary>
		/// Numbers the items by position before telling the owner, because ImageSelection turns a
		/// hit item into a position through its Index.
		/// </summary>
		private void OnItemsChanged()
		{
			for (int i = 0; i < List.Count; i++)
				((ImageItem)List[i]).Index = i;

			if (ItemsChanged != null)
				ItemsChanged(this, EventArgs.Empty);
		}
	}
}
