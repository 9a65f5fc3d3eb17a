/*
 * Typed list of GroupItem objects. The string indexer scans in order and returns the first item
 * whose Id matches, or null if none does. Duplicate Ids are possible because Add and AddRange do
 * no checking.
 */
using DorreDor.UserInterface.Controls;

namespace DorreDor.UserInterface.Controls 
{
	public class GroupItemCollection : System.Collections.CollectionBase
	{
		public GroupItem this[int Index]
		{
			get
			{
				return (GroupItem)List[Index];
			}
		}
		public GroupItem this[string id]
		{
			get
			{
				GroupItem groupItem = null;
				foreach(GroupItem item in this)
				{
					if(item.Id == id)
					{
						groupItem = item;
						break;
					}
				}

				return groupItem;
			}
		}

		public void AddRange(GroupItem[] Items)
		{
			foreach (GroupItem Item in Items)
				List.Add(Item);
		}

		public void Add(GroupItem Item)
		{
			List.Add(Item);
		}
		
	}
}
