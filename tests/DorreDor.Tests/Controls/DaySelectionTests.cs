using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls
{
    public class DaySelectionTests : IDisposable
    {
        private readonly DaySelection _days = new DaySelection();
        private readonly List<string> _raised = new List<string>();
        private readonly List<object> _senders = new List<object>();
        private readonly List<DateEventArgs> _args = new List<DateEventArgs>();
        private readonly Host _host;

        public DaySelectionTests()
        {
            _days.DateSelected += delegate(object s, DateEventArgs e) { Record("DateSelected", s, e); };
            _days.DateUnselected += delegate(object s, DateEventArgs e) { Record("DateUnselected", s, e); };
            _days.DaySelected += delegate(object s, DateEventArgs e) { Record("DaySelected", s, e); };
            _days.DayUnselected += delegate(object s, DateEventArgs e) { Record("DayUnselected", s, e); };
            _days.WeekSelected += delegate(object s, DateEventArgs e) { Record("WeekSelected", s, e); };
            _days.WeekUnselected += delegate(object s, DateEventArgs e) { Record("WeekUnselected", s, e); };
            _days.FocusChanged += delegate(object s, DateEventArgs e) { Record("FocusChanged", s, e); };
            _host = new Host(_days);
        }

        public void Dispose()
        {
            _host.Dispose();
        }

        private void Record(string name, object sender, DateEventArgs e)
        {
            _raised.Add(name);
            _senders.Add(sender);
            _args.Add(e);
        }

        private Label Cell(int index)
        {
            return Host.Get<Label>(_days, "lblDay" + index.ToString("00"));
        }

        private static DateTime DateOf(Control cell)
        {
            return (DateTime)cell.Tag;
        }

        [Fact]
        public void ClickingADateSelectsAndThenUnselectsIt()
        {
            Label cell = Cell(17);
            DateTime date = DateOf(cell);

            Host.Click(cell);
            Assert.True(_days.SelectedDates.IsSelected(date));
            Assert.Equal(date, _days.FocusedDateTime);
            Host.Click(cell);

            Assert.False(_days.SelectedDates.IsSelected(date));
            Assert.Equal(new[] { "DateSelected", "DateUnselected" }, _raised);
            Assert.Same(_days.SelectedDates.Item(date), _senders[0]);
            Assert.Same(_senders[0], _senders[1]);
            Assert.Equal(date, _args[1].Date);
        }

        [Fact]
        public void ClickingAWeekdayHeaderSelectsAndThenUnselectsThatWeekday()
        {
            Label wednesday = Host.Get<Label>(_days, "lblWednesday");
            SelectedDay day = _days.SelectedDates.GetDayOfWeek(DayOfWeek.Wednesday);

            Host.Click(wednesday);
            Assert.True(_days.SelectedDates.WeekDayIsSelected(DayOfWeek.Wednesday));
            Host.Click(wednesday);

            Assert.False(day.IsSelected);
            Assert.Equal(new[] { "DaySelected", "DayUnselected" }, _raised);
            // Both events come from the weekday's SelectedDay.
            Assert.Equal(new object[] { day, day }, _senders);
            Assert.Equal(DayOfWeek.Wednesday, _args[0].DayOfWeek);
        }

        [Fact]
        public void ClickingAWeekPictureSelectsAndThenUnselectsTheWeekOnItsMonday()
        {
            PictureBox week = Host.Get<PictureBox>(_days, "picWeek03");
            DateTime monday = DateOf(Cell(15));
            Host.Click(Cell(15));

            Host.Click(week);
            Assert.True(_days.SelectedDates.IsSelected(monday, true));
            // The week flag replaces the Monday's own selection.
            Assert.False(_days.SelectedDates.IsSelected(monday));
            Host.Click(week);

            Assert.False(_days.SelectedDates.IsSelected(monday, true));
            Assert.Equal(new[] { "DateSelected", "WeekSelected", "WeekUnselected" }, _raised);
            Assert.Equal(monday, _args[1].Date);
            Assert.Same(_days.SelectedDates.Item(monday), _senders[2]);
        }

        [Fact]
        public void ShowFutureDatesBlocksSelectingThePastButNotUnselectingIt()
        {
            Button previous = Host.Get<Button>(_days, "cmdPreviousMonth");
            Host.Click(previous);
            DateTime past = DateOf(Cell(17));
            Host.Click(Cell(17));

            _days.ShowFutureDates = true;
            Host.Click(Cell(10));
            Host.Click(Host.Get<PictureBox>(_days, "picWeek02"));
            Host.Click(Cell(17));
            Host.Click(Host.Get<Button>(_days, "cmdNextMonth"));
            Assert.False(previous.Enabled);
            int today = 1;
            while (DateOf(Cell(today)) != DateTime.Today) today++;
            Host.Click(Cell(today));

            Assert.Equal(new[] { "DateSelected", "DateUnselected", "DateSelected" }, _raised);
            Assert.Equal(past, _args[1].Date);
            Assert.Equal(DateTime.Today, _args[2].Date);
        }

        [Theory]
        [InlineData(1, Keys.Left, 42)]
        [InlineData(42, Keys.Right, 1)]
        [InlineData(3, Keys.Up, 38)]
        [InlineData(40, Keys.Down, 5)]
        [InlineData(10, Keys.Right, 11)]
        public void ArrowKeysMoveTheFocusAroundTheGridAndSpaceSelectsIt(int from, Keys key, int to)
        {
            _days.FocusedDateTime = DateOf(Cell(from));

            Host.Call(_days, "OnKeyUp", new KeyEventArgs(key));
            Host.Call(_days, "OnKeyUp", new KeyEventArgs(Keys.Space));

            Assert.Equal(new[] { "FocusChanged", "DateSelected" }, _raised);
            Assert.Equal(DateOf(Cell(from)), _args[0].Date);
            Assert.Equal(DateOf(Cell(to)), _args[1].Date);
        }

        [Theory]
        [InlineData("cmdNextMonth", 1)]
        [InlineData("cmdPreviousMonth", -1)]
        public void TwelveMonthStepsReachTheSameMonthOfTheNextOrPreviousYear(string button, int years)
        {
            for (int i = 0; i < 12; i++)
                Host.Click(Host.Get<Button>(_days, button));

            DateTime shown = DateOf(Cell(15));
            Assert.Equal(DateTime.Today.Month, shown.Month);
            Assert.Equal(DateTime.Today.Year + years, shown.Year);
        }

        [Fact]
        public void TheFirstFocusIsTodaysDayNumberInTheShownMonth()
        {
            Assert.Equal(DateTime.Today, _days.FocusedDateTime);

            // From day 23 on, some month shows the previous month's cell with that day number
            // before its own; that month is shown here (otherwise the current month).
            int day = DateTime.Today.Day;
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            for (DateTime m = month; m < month.AddYears(4); m = m.AddMonths(1))
            {
                DateTime before = m.AddMonths(-1);
                DateTime firstShown = m;
                while (firstShown.DayOfWeek != DayOfWeek.Monday) firstShown = firstShown.AddDays(-1);
                if (DateTime.DaysInMonth(m.Year, m.Month) >= day
                    && DateTime.DaysInMonth(before.Year, before.Month) >= day
                    && new DateTime(before.Year, before.Month, day) >= firstShown)
                {
                    month = m;
                    break;
                }
            }
            Host.Set(_days, "yearToDisplay", month.Year);
            Host.Set(_days, "monthToDisplay", month.Month);
            Host.Set(_days, "focusedLabel", null);

            _days.DisplayDates();

            Assert.Equal(new DateTime(month.Year, month.Month, day), _days.FocusedDateTime);
        }
    }
}
