using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace DorreDor.Tests.ControlPanel
{
    using DorreDor.UserInterface.Controls;

    public class TaskTests : PanelOnForm
    {
        private readonly List<TaskAction> _actions = new List<TaskAction>();

        public TaskTests()
        {
            // The handler is attached after the switch to Tasks, so nothing from setup is
            // recorded.
            Panel.SelectView(ControlPanelView.Tasks);
            Panel.TaskActionSelected += delegate(object sender, TaskEventArgs e) { _actions.Add(e.TaskAction); };
        }

        [Theory]
        [InlineData("lnkTasksAction", TaskAction.DoTask)]
        [InlineData("lnkTasksRemove", TaskAction.RemoveTask)]
        [InlineData("lnkTaskSMSReply", TaskAction.SMSReply)]
        [InlineData("lnkTaskCreatePostIt", TaskAction.CreatePostIt)]
        [InlineData("lnkTaskEditAppointment", TaskAction.EditAppointment)]
        public void ATaskLinkRaisesItsAction(string link, TaskAction action)
        {
            Click(Get<PictureLinkLabel>(link));

            Assert.Equal(new List<TaskAction> { action }, _actions);
        }

        /// <summary>
        /// The DoneThisWeek row fails without the mend of the setter (it checked the "due this
        /// week" option).
        /// </summary>
        [Theory]
        [InlineData(TaskReminderPeriod.DueAll)]
        [InlineData(TaskReminderPeriod.DueToday)]
        [InlineData(TaskReminderPeriod.DueTomorrow)]
        [InlineData(TaskReminderPeriod.DueThisWeek)]
        [InlineData(TaskReminderPeriod.DueNextNDays)]
        [InlineData(TaskReminderPeriod.DoneToday)]
        [InlineData(TaskReminderPeriod.DoneThisWeek)]
        [InlineData(TaskReminderPeriod.DoneLastWeek)]
        public void AReminderPeriodComesBackInTaskEventArgs(TaskReminderPeriod period)
        {
            // Whatever period is set must come back unchanged in TaskEventArgs, with
            // ReminderFilterChange as the action.
            Panel.TaskReminderPeriod = period;

            TaskEventArgs e = Panel.TaskEventArgs;
            Assert.Equal(TaskAction.ReminderFilterChange, e.TaskAction);
            Assert.Equal(period, e.TaskReminderPeriod);
        }

        [Fact]
        public void ReminderDaysComeBackForDueInNDaysRaisedToTheMinimum()
        {
            Panel.TaskReminderPeriod = TaskReminderPeriod.DueNextNDays;

            Panel.TaskReminderDays = 5;
            Assert.Equal(5, Panel.TaskEventArgs.ReminderDays);

            // A day count of 0 is raised to the minimum of 1. Periods other than DueNextNDays
            // report 0 days.
            Panel.TaskReminderDays = 0;
            Assert.Equal(1, Panel.TaskEventArgs.ReminderDays);

            Panel.TaskReminderPeriod = TaskReminderPeriod.DueAll;
            Assert.Equal(0, Panel.TaskEventArgs.ReminderDays);
        }

        [Fact]
        public void ChoosingAReminderOptionRaisesReminderFilterChange()
        {
            UltraNumericEditor days = Get<UltraNumericEditor>("txtReminderDueInNextNDays");

            // Choosing the N days option enables the day count box, and any other option disables
            // it.
            Get<RadioButton>("optReminderDueInNDays").PerformClick();
            Assert.True(days.Enabled);
            Assert.Equal(TaskReminderPeriod.DueNextNDays, Panel.TaskEventArgs.TaskReminderPeriod);

            // Cleared so that only the events of the second click are checked.
            _actions.Clear();
            Get<RadioButton>("optTaskReminderDoneLastWeek").PerformClick();
            Assert.False(days.Enabled);
            Assert.Equal(new List<TaskAction> { TaskAction.ReminderFilterChange }, _actions);
            Assert.Equal(TaskReminderPeriod.DoneLastWeek, Panel.TaskEventArgs.TaskReminderPeriod);
        }
    }
}
