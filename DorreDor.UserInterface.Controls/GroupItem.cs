using System.ComponentModel;

namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Element of GroupItemCollection: a group's title and the id it is looked up by. The
	/// designer writes it as a call to the (groupTitle, id) constructor through GroupItemConverter.
	/// </summary>
	[TypeConverter(typeof(GroupItemConverter))]
	public class GroupItem
	{
		private string _groupTitle;
		private string _id;

		/// <summary>
		/// GroupItemConverter finds this constructor by reflection, so its parameters must stay
		/// (string, string) in this order.
		/// </summary>
		public GroupItem(string groupTitle, string id)
		{
			_groupTitle = groupTitle;
			_id = id;
		}

		public string GroupTitle
		{
			get { return _groupTitle; }
		}

		public string Id
		{
			get { return _id; }
		}
	}
}
