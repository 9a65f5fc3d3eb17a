/*
 * Tests for TimeCombo, which lists times after StartTime and reports the picked one as
 * SelectedTime. Format.Use24HourClock is static and shared by all tests, so the constructor saves
 * it and forces the 12-hour clock, and Dispose puts the saved value back. Pick selects an entry by
 * its display text through Texts, and some tests drive keys by calling the protected OnKeyDown
 * through Host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorreDor.Library;
using DorreDor.UserInterface.Controls;
using Infragistics.Win;
using Xunit;

namespace DorreDor.Tests.Controls
{
    public class TimeComboTests : IDisposable
    {
        /// <summary>
        /// 9:05 today. Its five minutes past the hour show how the list realigns: 9:15 up to 9:55
        /// in ten-minute steps, then 10:00.
        /// </summary>
        private static readonly DateTime Nine = DateTime.Today.AddHours(9).AddMinutes(5);
        private readonly bool _use24HourClock = Format.Use24HourClock;
        private readonly TimeCombo _combo = new TimeCombo();
        private readonly Host _host;

        public TimeComboTests()
        {
            Format.Use24HourClock = false;
            _combo.Size = new System.Drawing.Size(140, 21);
            _host = new Host(_combo);
        }

        public void Dispose()
        {
            _host.Dispose();
            Format.Use24HourClock = _use24HourClock;
        }

        private List<string> Texts()
        {
            List<string> texts = new List<string>();
            foreach (ValueListItem item in _combo.Items) texts.Add(item.DisplayText);
            return texts;
        }

        private void Pick(string text)
        {
            // IndexOf gives -1 for text that is not listed.
            _combo.SelectedIndex = Texts().IndexOf(text);
        }

        [Fact]
        public void ListsTimesFromTheStartAndGivesThePickedTime()
        {
            _combo.StartTime = Nine;
            Assert.Equal(Nine, _combo.SelectedTime);
            // The box shows the start time itself, while the list starts at the next step.
            Assert.Equal("9:05am", _combo.Text);
            List<string> texts = Texts();

            Pick("1:10pm");

            Assert.Equal(new[] { "9:15am", "9:25am", "9:35am", "9:45am", "9:55am", "10:00am", "10:10am" }, texts.GetRange(0, 7));
            // Five entries from 9:15 to 9:55, then six per hour for the 14 hours from 10:00 up to
            // the 23:00 hour: 5 + 84 = 89 entries, ending at 11:50pm.
            Assert.Equal(5 + 14 * 6, texts.Count);
            Assert.Equal("11:50pm", texts[texts.Count - 1]);
            Assert.Equal(DateTime.Today.AddHours(13).AddMinutes(10), _combo.SelectedTime);
        }

        [Theory]
        [InlineData(false, "12:00pm", 12, 0)]
        [InlineData(false, "9:55am", 9, 55)]
        [InlineData(true, "13:10", 13, 10)]
        [InlineData(true, "09:25", 9, 25)]
        public void PickedTextIsReadInTheClockInUse(bool use24HourClock, string text, int hour, int minute)
        {
            Format.Use24HourClock = use24HourClock;
            _combo.StartTime = Nine;

            Pick(text);

            Assert.Equal(DateTime.Today.AddHours(hour).AddMinutes(minute), _combo.SelectedTime);
        }

        [Fact]
        public void IncludeDurationShowsTheTimeSinceTheStart()
        {
            _combo.StartTime = DateTime.Today.AddHours(9);
            _combo.Interval = 30;
            _combo.IncludeDuration = true;
            // The duration follows the time in brackets: minutes only under an hour, hours alone
            // on the hour.
            Assert.Equal("9:00am (0 mins)", _combo.Text);

            Pick("10:30am (1 hrs 30 mins)");

            Assert.Equal(new[] { "9:30am (30 mins)", "10:00am (1 hrs)", "10:30am (1 hrs 30 mins)" }, Texts().GetRange(0, 3));
            Assert.Equal(DateTime.Today.AddHours(10).AddMinutes(30), _combo.SelectedTime);
        }

        [Theory]
        [InlineData(0, 30, 9, 35)]
        [InlineData(0, -65, 8, 0)]
        [InlineData(1, 30, 9, 5)]
        public void MovingTheStartOnTheSameDayMovesTheSelectedTimeWithIt(int days, int minutes, int hour, int minute)
        {
            _combo.StartTime = Nine;

            _combo.StartTime = Nine.AddDays(days).AddMinutes(minutes);

            Assert.Equal(DateTime.Today.AddHours(hour).AddMinutes(minute), _combo.SelectedTime);
        }

        [Theory]
        [InlineData(0, 2, Keys.Down, 60)]
        [InlineData(0, 2, Keys.Up, -60)]
        [InlineData(2, 2, Keys.Down, 10)]
        [InlineData(2, 2, Keys.Up, -10)]
        [InlineData(2, 1, Keys.Down, 0)]
        public void UpAndDownStepTheSelectedHourOrMinutes(int start, int length, Keys key, int minutes)
        {
            _combo.StartTime = Nine;
            _combo.SelectionStart = start;
            _combo.SelectionLength = length;

            Host.Call(_combo, "OnKeyDown", new KeyEventArgs(key));

            Assert.Equal(Nine.AddMinutes(minutes), _combo.SelectedTime);
        }

        /// <summary>
        /// Fails without the mend: Right selected the hours again and Left the separator.
        /// </summary>
        [Theory]
        [InlineData(0, Keys.Right, 2)]
        [InlineData(2, Keys.Left, 0)]
        public void LeftAndRightSelectTheHourOrMinutes(int start, Keys key, int selected)
        {
            _combo.StartTime = Nine;
            _combo.SelectionStart = start;
            _combo.SelectionLength = 2;
            KeyEventArgs e = new KeyEventArgs(key);

            // Right moves the selection from the hour to the two minute digits, and Left moves it
            // back. The event must be marked handled.
            Host.Call(_combo, "OnKeyDown", e);

            Assert.Equal(selected, _combo.SelectionStart);
            Assert.Equal(2, _combo.SelectionLength);
            Assert.True(e.Handled);
        }

        [Theory]
        [InlineData("10:40am", 10, 40)]
        [InlineData("10:40pm", 22, 40)]
        [InlineData("1x:40", 9, 5)]
        [InlineData("10:4", 9, 5)]
        [InlineData("1040", 9, 5)]
        public void TypedTextSetsTheTimeOnlyWhenItReads(string text, int hour, int minute)
        {
            _combo.StartTime = Nine;

            _combo.Text = text;

            Assert.Equal(DateTime.Today.AddHours(hour).AddMinutes(minute), _combo.SelectedTime);
        }
    }
}
