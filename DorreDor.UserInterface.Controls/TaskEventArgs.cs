/*
 * Carries a TaskAction, optionally a TaskReminderPeriod, and a settable day count to handlers of
 * task events.
 */
using System;

namespace DorreDor.UserInterface.Controls
{
	public class TaskEventArgs : EventArgs
	{

		public TaskEventArgs (TaskAction taskAction)
		{	
			_taskAction=taskAction;
		}
		
		public TaskEventArgs (TaskAction taskAction, TaskReminderPeriod taskReminderPeriod)
		{	
			_taskAction=taskAction;
			_taskReminderPeriod = taskReminderPeriod;
		}

		private TaskAction _taskAction;
		public TaskAction TaskAction
		{
			get { return _taskAction ;}
		}
			
		private TaskReminderPeriod _taskReminderPeriod;
		public TaskReminderPeriod TaskReminderPeriod
		{
			get { return _taskReminderPeriod ;}
		}

		/// <summary>
		/// No constructor sets this, so it stays 0 until a caller assigns it; the one-argument
		/// constructor also leaves TaskReminderPeriod at its default.
		/// </summary>
		private int _reminderDays;
		public int ReminderDays
		{
			get { return _reminderDays;}
			set {_reminderDays = value;}
		}
	
	}
}
