namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Kind of a ToDoList row; it chooses the row's icon.
	/// </summary>
	public enum ListItemType
	{
		SMS,
		ReminderSMS,
		ReminderLetter,
		ReminderPhoneCall,
		PostIt,
		ReminderEmail
	}
}
