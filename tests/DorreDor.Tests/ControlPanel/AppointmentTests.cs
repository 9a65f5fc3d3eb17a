/*
 * Checks the panel's appointment section: calendar moves, the action links, the details of the
 * selected appointment, and the overdue and cancelled lists. The constructor records the sender
 * and arguments of each AppointmentActionSelected event in two parallel lists, so _senders[i]
 * belongs to _events[i]. The tests act through the panel's methods and through clicks and key
 * presses on its controls, then read the recorded events and the controls' state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorreDor.Library;
using Infragistics.Win.UltraWinExplorerBar;
using Xunit;

namespace DorreDor.Tests.ControlPanel
{
    using DorreDor.UserInterface.Controls;

    public class AppointmentTests : PanelOnForm
    {
        private readonly List<object> _senders = new List<object>();
        private readonly List<AppointmentEventArgs> _events = new List<AppointmentEventArgs>();

        public AppointmentTests()
        {
            Panel.AppointmentActionSelected += delegate(object sender, AppointmentEventArgs e)
            {
                _senders.Add(sender);
                _events.Add(e);
            };
        }

        /// <summary>
        /// Looks up a group of the pnlAppointments explorer bar by its key, so its Visible state
        /// can be checked.
        /// </summary>
        private UltraExplorerBarGroup Group(string key)
        {
            return Get<UltraExplorerBar>("pnlAppointments").Groups[key];
        }

        [Fact]
        public void ACalendarDateRaisesDateChangedAndClearsTheSelectedAppointment()
        {
            Panel.SelectedAppointment = new TestAppointment("Ann", new DateTime(2024, 3, 5, 9, 30, 0));
            Calendar calendar = Get<Calendar>("calMain");
            // selectedDate is private, so reflection reads the date the calendar shows before the
            // key press.
            DateTime shown = (DateTime)typeof(Calendar).GetField("selectedDate",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(calendar);

            // OnKeyDown is protected on Control, so it is invoked by reflection to feed a Right
            // arrow key to the calendar.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(calendar, new object[] { new KeyEventArgs(Keys.Right) });

            AppointmentEventArgs e = Assert.Single(_events);
            Assert.Equal(AppointmentAction.DateChanged, e.AppointmentAction);
            // The Right key moves the date one day on from the shown date, and that change also
            // drops the selected appointment.
            Assert.Equal(shown.AddDays(1), e.SelectedDate);
            Assert.Null(Panel.SelectedAppointment);
        }

        [Theory]
        [InlineData("lnkAppointmentNew", AppointmentAction.NewAppointment)]
        [InlineData("lnkAppointmentEdit", AppointmentAction.EditAppointment)]
        [InlineData("lnkAppointmentEditClient", AppointmentAction.EditClient)]
        [InlineData("lnkAppointmentRecurring", AppointmentAction.RecurringAppointment)]
        [InlineData("lnkPurchase", AppointmentAction.Checkout)]
        [InlineData("lnkAppointmentComplete", AppointmentAction.ClientArrived)]
        [InlineData("lblAppointmentNoShow", AppointmentAction.ClientNoShow)]
        [InlineData("lnkAppointmentCancel", AppointmentAction.CancelAppointment)]
        public void AnActionLinkRaisesItsAction(string link, AppointmentAction action)
        {
            Click(Get<PictureLinkLabel>(link));

            AppointmentEventArgs e = Assert.Single(_events);
            Assert.Equal(action, e.AppointmentAction);
            // For these links the sender of the event is the panel itself, not the clicked link.
            Assert.Same(Panel, _senders[0]);
        }

        [Fact]
        public void TheSelectedAppointmentShowsItsDetailsAndNullShowsNone()
        {
            DateTime start = new DateTime(2024, 3, 5, 9, 30, 0);
            TestAppointment appointment = new TestAppointment("Ann Smith", start);
            appointment.AppointmentTypeDisplayText = "Massage";
            appointment.CustomerPhoneNumber = "01632 960000";
            appointment.CustomerMobileNumber = "07700 900000";
            appointment.RoomDisplayText = "Room 2";
            appointment.CreatedBy = "Sue";
            appointment.Note = "Bring a towel";

            Panel.SelectedAppointment = appointment;

            Assert.True(Group("AppointmentDetails").Visible);
            Assert.Equal("Massage", Get<LinkLabel>("lblAppointmentTypeData").Text);
            Assert.Equal("Ann Smith", Get<LinkLabel>("lblClientData").Text);
            Assert.Equal(Format.FormatDateForDisplay(start), Get<DataLabel>("lblStartDate").Data);
            // The expected text adds 45 minutes to the 09:30 start, so the end shown in brackets
            // is 10:15, as Format.FormatTimeForDisplay writes it.
            Assert.Equal("45 mins [" + Format.FormatTimeForDisplay(start.AddMinutes(45)) + "]", Get<DataLabel>("lblDuration").Data);
            Assert.Equal("01632 960000", Get<DataLabel>("lblClientPhone").Data);
            Assert.Equal("07700 900000", Get<DataLabel>("lblClientMobile").Data);
            Assert.Equal("Room 2", Get<DataLabel>("lblRoom").Data);

            // Setting null hides the details group, puts the placeholder text in the type link and
            // empties every data label, lblCreatedBy included.
            Panel.SelectedAppointment = null;

            Assert.False(Group("AppointmentDetails").Visible);
            Assert.Equal("<No Appointment Selected>", Get<LinkLabel>("lblAppointmentTypeData").Text);
            foreach (string label in new string[] { "lblStartDate", "lblDuration", "lblClientPhone", "lblClientMobile", "lblRoom", "lblCreatedBy" })
                Assert.Equal("", Get<DataLabel>(label).Data);
        }

        [Fact]
        public void OverdueAppointmentsAreListedByStartTimeAndAClickRaisesDueAppointment()
        {
            Control list = Get<Control>("xpnlAppointmentDueSoon");
            TestAppointment later = new TestAppointment("Bob", DateTime.Now.AddMinutes(20));
            // The later appointment is added first and the earlier one, 40 minutes overdue,
            // second, so the order checked below comes from the start times and not from the order
            // of the calls.
            TestAppointment earlier = new TestAppointment("Ann", DateTime.Now.AddMinutes(-40));

            Panel.AddOverdueAppointment(later);
            Panel.AddOverdueAppointment(earlier);

            Assert.True(Group("AppointmentsDueSoon").Visible);
            Assert.Equal(2, list.Controls.Count);
            Assert.Equal(earlier.DisplayText, ((PictureLinkLabel)list.Controls[0]).LabelText);
            Assert.Equal(later.DisplayText, ((PictureLinkLabel)list.Controls[1]).LabelText);

            // Clicking the second entry raises DueAppointment for that entry's appointment.
            Click(list.Controls[1]);

            AppointmentEventArgs e = Assert.Single(_events);
            Assert.Equal(AppointmentAction.DueAppointment, e.AppointmentAction);
            Assert.Same(later, e.Appointment);
            // Unlike the action links, the sender here is the clicked list entry, not the panel.
            Assert.Same(list.Controls[1], _senders[0]);

            Panel.RemoveOverdueAppointment(earlier);
            Assert.Equal(1, list.Controls.Count);
            Assert.Equal(later.DisplayText, ((PictureLinkLabel)list.Controls[0]).LabelText);

            // Removing null clears every remaining entry and hides the group once it is empty.
            Panel.RemoveOverdueAppointment(null);
            Assert.Equal(0, list.Controls.Count);
            Assert.False(Group("AppointmentsDueSoon").Visible);
        }

        [Fact]
        public void CancelledAppointmentsAreListedAndAClickRaisesEditAppointment()
        {
            Control list = Get<Control>("xpnlAppointmentCancelled");
            TestAppointment first = new TestAppointment("Ann", new DateTime(2024, 3, 5, 9, 0, 0));
            TestAppointment second = new TestAppointment("Bob", new DateTime(2024, 3, 5, 11, 0, 0));

            Panel.AddCancelledAppointment(second);
            Panel.AddCancelledAppointment(first);
            // first is added twice but listed only once, so the count is 2.
            Panel.AddCancelledAppointment(first);

            Assert.True(Group("AppointmentCancelled").Visible);
            Assert.Equal(2, list.Controls.Count);
            // first, which starts at 09:00, sits at index 0 although second was added before it.
            Assert.Equal(first.DisplayText, ((PictureLinkLabel)list.Controls[0]).LabelText);

            Click(list.Controls[0]);

            AppointmentEventArgs e = Assert.Single(_events);
            Assert.Equal(AppointmentAction.EditAppointment, e.AppointmentAction);
            Assert.Same(first, e.Appointment);
            // Here the sender is the panel, unlike the overdue list, where it is the entry.
            Assert.Same(Panel, _senders[0]);

            Panel.RemoveCancelledAppointment(first);
            Panel.RemoveCancelledAppointment(second);
            Assert.Equal(0, list.Controls.Count);
            // Removing both entries empties the list and hides its group.
            Assert.False(Group("AppointmentCancelled").Visible);
        }
    }
}
