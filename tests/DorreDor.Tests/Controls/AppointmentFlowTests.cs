using System;
using System.Collections.Generic;
using System.ComponentModel;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls
{
    /// <summary>
    /// The flow is 418 px wide. With a 30 minute cut and a 10 minute wait, then a 20 minute
    /// colour, 50 + 10 / 2 = 55 minutes share 418 - 6 - 4 = 408 px, about 7.4 px a minute: the
    /// cut and its wait arrow cover x 3 to 263, the colour x 265 to 413.
    /// </summary>
    public class AppointmentFlowTests : IDisposable
    {
        private readonly AppointmentFlow _flow = new AppointmentFlow();
        private readonly AppointmentFlowItem _cut;
        private readonly AppointmentFlowItem _colour;
        private readonly List<object> _changes = new List<object>();
        private readonly Host _host;

        public AppointmentFlowTests()
        {
            DateTime nine = DateTime.Today.AddHours(9);
            // The colour starts at 9:40, straight after the cut's 30 minutes and its 10 minute
            // wait. The name becomes the item's Tag.
            _cut = _flow.Items.Add("Cut", nine, 30, 10);
            _colour = _flow.Items.Add("Colour", nine.AddMinutes(40), 20, 0);
            _colour.Resource = "Room 2";
            _flow.SelectedItemChanged += delegate(object sender, EventArgs e) { _changes.Add(_flow.SelectedItem); };
            _host = new Host(_flow);
        }

        public void Dispose()
        {
            _host.Dispose();
        }

        [Fact]
        public void ClickingAnItemSelectsItAndClearsTheOther()
        {
            // x 100 falls inside the cut (3 to 263) and x 300 inside the colour (265 to 413).
            Host.MouseDown(_flow, 100, 20);
            Host.MouseDown(_flow, 300, 20);
            _flow.Refresh();

            Assert.Equal(new object[] { _cut, _colour }, _changes);
            Assert.False(_cut.Selected);
            Assert.True(_colour.Selected);
            Assert.Equal("Cut", _cut.Tag);
            // The total is 30 + 10 + 20 = 60 minutes. The wait counts in full here, though it is
            // drawn at half width.
            Assert.Equal(new TimeSpan(1, 0, 0), _flow.TotalDuration);
        }

        [Fact]
        public void ClicksSelectTheItemDrawnUnderThePointer()
        {
            Host.MouseDown(_flow, 410, 20);
            // x 260 lies on the cut's wait arrow, which ends at 263, so the click selects the cut.
            Host.MouseDown(_flow, 260, 20);

            Assert.Equal(new object[] { _colour, _cut }, _changes);
        }

        [Fact]
        public void BeforeSelectedItemChangedCanCancelTheSelection()
        {
            object proposed = null;
            _flow.BeforeSelectedItemChanged += delegate(object sender, CancelEventArgs e)
            {
                // The sender of BeforeSelectedItemChanged is the proposed item, not the flow.
                proposed = sender;
                e.Cancel = true;
            };

            Host.MouseDown(_flow, 300, 20);

            Assert.Same(_colour, proposed);
            Assert.Null(_flow.SelectedItem);
            Assert.False(_colour.Selected);
            Assert.Empty(_changes);
        }

        [Fact]
        public void ClicksPastTheLastItemOrOnAnEmptyFlowSelectNothing()
        {
            Host.MouseDown(_flow, 100, 20);
            // x 416 is past the colour's end at 413, so it selects nothing and raises no change.
            // The same holds for any click once the flow is empty.
            Host.MouseDown(_flow, 416, 20);
            _flow.Items.Clear();
            Host.MouseDown(_flow, 100, 20);

            Assert.Equal(new object[] { _cut }, _changes);
        }

        [Fact]
        public void SelectedTagAndSelectedDataPickTheItemHoldingThatObject()
        {
            object data = new object();
            _colour.Data = data;

            _flow.SelectedData = data;
            _flow.SelectedTag = "Cut";
            // Setting SelectedData to an object that no item holds raises no change.
            _flow.SelectedData = new object();

            Assert.Equal(new object[] { _colour, _cut }, _changes);
        }

        [Fact]
        public void HoveringMarksOneItemAtATimeUntilThePointerLeaves()
        {
            Host.MouseMove(_flow, 100, 20);
            Host.MouseMove(_flow, 300, 20);
            _flow.Refresh();
            Assert.False(_cut.MouseOver);
            Assert.True(_colour.MouseOver);

            // OnMouseLeave is protected, so it is called by name.
            Host.Call(_flow, "OnMouseLeave", EventArgs.Empty);

            Assert.False(_colour.MouseOver);
        }
    }
}
