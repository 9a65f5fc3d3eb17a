/*
 * Tests for the ImageSelection control's clicks, arrow keys, hover tracking and cell layout. Each
 * test gets a new instance of the class. The constructor fills the control with eight 32-pixel
 * images keyed key0 to key7 and records the Index of every item passed to ImageItemSelected in
 * _raised. It then puts the control in a Host, which Dispose releases. ClickOn and Press drive the
 * control through that host, and PerRow reads the grid width from the laid-out rectangles, so the
 * tests do not depend on a fixed column count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls
{
    public class ImageSelectionTests : IDisposable
    {
        private readonly ImageSelection _selection = new ImageSelection();
        /// <summary>
        /// Holds selected indexes in the order the events were raised, so a test can check both the
        /// count and the sequence of selections.
        /// </summary>
        private readonly List<int> _raised = new List<int>();
        private readonly Host _host;

        public ImageSelectionTests()
        {
            for (int i = 0; i < 8; i++)
            {
                ImageItem item = new ImageItem(new Bitmap(32, 32), "Item " + i);
                item.Key = "key" + i;
                _selection.ImageItems.Add(item);
            }
            _selection.ImageItemSelected += delegate(object sender, ImageItemEventArgs e) { _raised.Add(e.ImageItem.Index); };
            // Hosted last, so the control already holds all eight items and the event handler when
            // Host takes it.
            _host = new Host(_selection);
        }

        public void Dispose()
        {
            _host.Dispose();
        }

        private void ClickOn(int index)
        {
            Rectangle cell = _selection.ImageItems[index].BorderRectangle;
            // Presses the centre of the cell's BorderRectangle, well inside the cell. The edge
            // itself is not a selecting point, as ClicksBetweenImagesKeepTheSelection shows.
            Host.MouseDown(_selection, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
        }

        private bool Press(Keys key)
        {
            // Calls the protected ProcessCmdKey with an empty Message, so only the key is given.
            // The cast result says whether the control handled the key.
            return (bool)Host.Call(_selection, "ProcessCmdKey", new Message(), key);
        }

        /// <summary>
        /// The position of the item laid out straight below the first one.
        /// </summary>
        private int PerRow()
        {
            // Counts the items that share the first item's Top. For example, with three per row,
            // items 0 to 2 match and i stops at 3, which must then sit at the first item's Left.
            Rectangle first = _selection.ImageItems[0].BorderRectangle;
            int i = 1;
            while (_selection.ImageItems[i].BorderRectangle.Top == first.Top) i++;
            Assert.Equal(first.Left, _selection.ImageItems[i].BorderRectangle.Left);
            return i;
        }

        [Fact]
        public void ClickingAnImageSelectsIt()
        {
            ClickOn(2);
            ClickOn(3);

            Assert.Equal(3, _selection.SelectedIndex);
            Assert.Equal("key3", _selection.SelectedKey);
            // Every click raises the event, including the first one from no selection.
            Assert.Equal(new[] { 2, 3 }, _raised);
        }

        [Fact]
        public void ArrowKeysMoveTheSelectionAlongTheRowsAndColumns()
        {
            int perRow = PerRow();
            ClickOn(0);

            Assert.True(Press(Keys.Right));
            Assert.True(Press(Keys.Down));
            Assert.True(Press(Keys.Left));
            Assert.True(Press(Keys.Up));

            // Trace from cell 0: Right gives 1, Down gives 1+perRow, Left gives perRow, Up gives
            // 0. With three per row that is 0, 1, 4, 3, 0.
            Assert.Equal(new[] { 0, 1, 1 + perRow, perRow, 0 }, _raised);
        }

        [Theory]
        [InlineData(-1, Keys.Right, 0)]
        [InlineData(-1, Keys.Left, -1)]
        [InlineData(-1, Keys.Up, -1)]
        [InlineData(7, Keys.Right, 7)]
        [InlineData(0, Keys.Left, 0)]
        [InlineData(0, Keys.Up, 0)]
        [InlineData(7, Keys.Down, 7)]
        public void KeysStopAtTheEdgesOfTheGrid(int start, Keys key, int expected)
        {
            // -1 means nothing is selected. Right from there selects 0, while Left and Up leave it
            // at -1. 7 is the last of the eight items.
            _selection.SelectedIndex = start;

            Press(key);

            Assert.Equal(expected, _selection.SelectedIndex);
        }

        [Fact]
        public void ClicksBetweenImagesKeepTheSelection()
        {
            ClickOn(1);
            Rectangle cell = _selection.ImageItems[1].BorderRectangle;
            // cell.Right is the first pixel past the rectangle, so this press and the one near the
            // control's corner land outside every cell and must not raise the event.
            Host.MouseDown(_selection, cell.Right, cell.Y + 5);
            Host.MouseDown(_selection, 2, 2);

            Assert.Equal(1, _selection.SelectedIndex);
            Assert.Equal(new[] { 1 }, _raised);
        }

        [Fact]
        public void HoverFollowsThePointerAndEndsWhenFocusOrThePointerLeaves()
        {
            Rectangle cell = _selection.ImageItems[4].BorderRectangle;
            Host.MouseMove(_selection, cell.X + 3, cell.Y + 3);
            Assert.Equal(4, _selection.MouseOverIndex);

            // Losing focus clears the hover. The pointer is then moved back over cell 4 so that
            // OnMouseLeave is checked on its own.
            Host.Call(_selection, "OnLeave", EventArgs.Empty);

            Assert.Equal(-1, _selection.MouseOverIndex);

            Host.MouseMove(_selection, cell.X + 3, cell.Y + 3);
            Host.Call(_selection, "OnMouseLeave", EventArgs.Empty);

            Assert.Equal(-1, _selection.MouseOverIndex);
        }

        [Fact]
        public void EveryCellFitsInsideTheControlsMargin()
        {
            // A width of exactly four cells leaves no room for the margin, so the layout must fit
            // fewer cells per row to keep every right edge within ClientSize.Width - MARGIN.
            _selection.Width = 4 * _selection.ImageItems[0].BorderRectangle.Width;

            for (int i = 0; i < _selection.ImageItems.Count; i++)
                Assert.True(_selection.ImageItems[i].BorderRectangle.Right <= _selection.ClientSize.Width - ImageSelection.MARGIN, "cell " + i);
        }

        [Fact]
        public void AfterARemovalAClickSelectsTheItemAtItsNewPosition()
        {
            // After the removal, the item keyed key3 sits at index 2. ClickOn reads the current
            // rectangle, so the cells must already be laid out again.
            _selection.ImageItems.RemoveAt(0);

            ClickOn(2);

            Assert.Equal(2, _selection.SelectedIndex);
            Assert.Equal("key3", _selection.SelectedKey);
        }

        [Theory]
        [InlineData(TextLocation.BelowImage)]
        [InlineData(TextLocation.LeftOfImage)]
        [InlineData(TextLocation.None)]
        public void EveryTextLocationLaysTheImagesOutInsideTheirCells(TextLocation location)
        {
            _selection.TextLocation = location;
            // Refresh lets the new TextLocation reach the item rectangles before they are read.
            _selection.Refresh();

            for (int i = 0; i < _selection.ImageItems.Count; i++)
            {
                ImageItem item = _selection.ImageItems[i];
                Assert.True(item.BorderRectangle.Contains(item.ImageRectangle), "image " + i);
                // Each cell must lie to the right of, or below, the one before it, so items keep
                // their list order on screen.
                Assert.True(i == 0 || item.BorderRectangle.Left > _selection.ImageItems[i - 1].BorderRectangle.Left
                    || item.BorderRectangle.Top > _selection.ImageItems[i - 1].BorderRectangle.Top, "order " + i);
            }
        }
    }
}
