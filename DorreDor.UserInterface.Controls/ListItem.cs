namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Row data of a ToDoList: name over description on the left, date over footer on the right.
	/// New draws the row bold, Alarmed draws it red, and Type (with New or Private) chooses the
	/// icon. The texts start empty.
	/// </summary>
	public class ListItem
	{
		private string _name = "";
		private string _description = "";
		private string _date = "";
		private string _footer = "";
		private bool _new = false;
		private bool _alarmed = false;
		private bool _private = false;
		private ListItemType _type = ListItemType.SMS;

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// Already formatted for display.
		/// </summary>
		public string Date
		{
			get { return _date; }
			set { _date = value; }
		}

		public string Footer
		{
			get { return _footer; }
			set { _footer = value; }
		}

		public bool New
		{
			get { return _new; }
			set { _new = value; }
		}

		public bool Alarmed
		{
			get { return _alarmed; }
			set { _alarmed = value; }
		}

		public bool Private
		{
			get { return _private; }
			set { _private = value; }
		}

		public ListItemType Type
		{
			get { return _type; }
			set { _type = value; }
		}
	}
}
