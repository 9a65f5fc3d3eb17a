namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// Which reminders the tasks view lists: those due in a period, or those done in one.
	/// DueNextNDays goes with TaskEventArgs.ReminderDays.
	/// </summary>
	public enum TaskReminderPeriod
	{
		DueAll,
		DueToday,
		DueTomorrow,
		DueThisWeek,
		DueNextNDays,
		DoneToday,
		DoneThisWeek,
		DoneLastWeek
	}
}
