namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// What the user asked for in the tasks view.
	/// </summary>
	public enum TaskAction
	{
		DoTask,
		RemoveTask,
		SMSReply,
		CreatePostIt,
		EditAppointment,
		ReminderFilterChange
	}
}
