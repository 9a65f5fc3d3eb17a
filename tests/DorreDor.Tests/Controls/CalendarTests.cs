using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls
{
    /// <summary>
    /// A 180 px wide calendar lays its grid out from x 14 and y 36 in 21 x 15 px cells; the
    /// links sit at y 131 (Today) and y 151 (+2, +4, +6 weeks).
    /// </summary>
    public class CalendarTests : IDisposable
    {
        private readonly Calendar _calendar = new Calendar();
        /// <summary>
        /// The days raised by selectionChanged (the time of day follows the clock).
        /// </summary>
        private readonly List<DateTime> _raised = new List<DateTime>();
        private readonly Host _host;

        public CalendarTests()
        {
            _calendar.Size = new System.Drawing.Size(180, 200);
            _calendar.selectionChanged += delegate(DateTime date) { _raised.Add(date.Date); };
            _host = new Host(_calendar);
        }

        public void Dispose()
        {
            _host.Dispose();
        }

        private static DateTime FirstMonday(DateTime month)
        {
            DateTime day = new DateTime(month.Year, month.Month, 1);
            while (day.DayOfWeek != DayOfWeek.Monday) day = day.AddDays(-1);
            return day;
        }

        private void ClickCell(int row, int col)
        {
            Host.MouseDown(_calendar, 14 + col * 21 + 10, 36 + row * 15 + 7);
        }

        [Fact]
        public void ClickingADayCellSelectsThatDateOnce()
        {
            // Row 2 always lies in the shown month, so the grid stays put after the selection.
            int col = FirstMonday(DateTime.Today).AddDays(14) == DateTime.Today ? 1 : 0;
            DateTime expected = FirstMonday(DateTime.Today).AddDays(14 + col);

            ClickCell(2, col);
            ClickCell(2, col);

            Assert.Equal(new[] { expected }, _raised);
        }

        [Theory]
        [InlineData(Keys.Right, 1)]
        [InlineData(Keys.Left, -1)]
        [InlineData(Keys.Down, 7)]
        [InlineData(Keys.Up, -7)]
        [InlineData(Keys.Home, 0)]
        public void KeysMoveTheSelectedDate(Keys key, int days)
        {
            // The message loop hands the key to the control only when PreProcessMessage leaves it.
            Message keyDown = Message.Create(_calendar.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            Assert.False(_calendar.PreProcessMessage(ref keyDown));
            Host.Call(_calendar, "OnKeyDown", new KeyEventArgs(key));

            Assert.Single(_raised);
            Assert.Equal(DateTime.Today.AddDays(days), _raised[0]);
        }

        [Fact]
        public void APaintReleasesTheHighlightBrushItReplaces()
        {
            LinearGradientBrush before = Host.Get<LinearGradientBrush>(_calendar, "highlightBrush");

            _calendar.Refresh();

            Assert.NotSame(before, Host.Get<LinearGradientBrush>(_calendar, "highlightBrush"));
            Assert.Throws<ArgumentException>(() => before.Clone());
        }

        [Theory]
        [InlineData(8, -1)]
        [InlineData(170, 1)]
        public void HeaderArrowsChangeTheShownMonthOnly(int arrowX, int months)
        {
            Host.MouseDown(_calendar, arrowX, 10);
            Assert.Empty(_raised);

            ClickCell(2, 0);

            Assert.Equal(new[] { FirstMonday(DateTime.Today.AddMonths(months)).AddDays(14) }, _raised);
        }

        [Theory]
        [InlineData(40, 138, 0)]
        [InlineData(30, 158, 14)]
        [InlineData(85, 158, 28)]
        [InlineData(140, 158, 42)]
        public void LinksSelectTodayOrJumpFromTheSelectedDate(int x, int y, int days)
        {
            Host.MouseDown(_calendar, x, y);

            Assert.Single(_raised);
            Assert.Equal(DateTime.Today.AddDays(days), _raised[0]);
        }

        [Fact]
        public void ADisabledCalendarIgnoresClicksAndKeys()
        {
            _calendar.Enabled = false;

            ClickCell(2, 0);
            Host.Call(_calendar, "OnKeyDown", new KeyEventArgs(Keys.Right));

            Assert.Empty(_raised);
        }

        [Theory]
        [InlineData(14 + 7 * 21, 36 + 2 * 15 + 7)]
        [InlineData(14 + 10, 36 + 6 * 15)]
        [InlineData(13, 36 + 2 * 15 + 7)]
        public void ClicksOnOrBeyondTheGridEdgesSelectNothing(int x, int y)
        {
            Host.MouseDown(_calendar, x, y);

            Assert.Empty(_raised);
        }
    }
}
