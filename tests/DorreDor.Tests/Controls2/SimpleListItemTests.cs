/*
 * Tests for SimpleListItem, a list row built from child labels and a picture. They cover how its
 * captions appear, how selection and Fade recolour it, and how child events surface as the row's
 * own. The non-public SuspendEvents is set through reflection to block Click and MouseDown.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls2
{
    public class SimpleListItemTests
    {
        [Fact]
        public void ShowsItsCaptionsWithTheRightOneInARightAlignedParagraph()
        {
            SimpleListItem row = new SimpleListItem();
            using (Ui.Show(row, 318, 34))
            {
                row.Caption = "Jane Smith";
                row.Description = "Cut and blow dry";
                row.CaptionRight = "<span style=\"color:Gray\">(10%)</span> 12.00";

                Assert.Equal("Jane Smith", row.Controls["lblName"].Text);
                Assert.Equal("Cut and blow dry", row.Controls["lblDescription"].Text);
                // CaptionRight is wrapped unchanged in a right-aligned paragraph.
                Assert.Equal("<p style=\"text-align:Right\"><span style=\"color:Gray\">(10%)</span> 12.00</p>", row.CaptionRightFormatted);
                Assert.False(row.Controls["lblVoid"].Visible);
            }
        }

        [Fact]
        public void SelectingHighlightsTheRowAndClicksItOnlyWhenItBecomesSelected()
        {
            SimpleListItem row = new SimpleListItem();
            using (Ui.Show(row, 318, 34))
            {
                int clicks = 0;
                row.Click += delegate { clicks++; };

                row.Selected = true;
                // Setting Selected to true when it already is does not click again, so only one
                // click is counted.
                row.Selected = true;
                Assert.Equal(SystemColors.Highlight, row.BackColor);
                // Selection recolours the children as well as the row.
                Assert.Equal(SystemColors.HighlightText, row.Controls["lblHeader"].ForeColor);
                row.Selected = false;

                Assert.Equal(SystemColors.Window, row.BackColor);
                Assert.Equal(SystemColors.WindowText, row.Controls["lblName"].ForeColor);
                Assert.Equal(1, clicks);
            }
        }

        [Fact]
        public void VoidRowIsGreyedAndStruckOutUnderItsVoidTextUntilRestored()
        {
            SimpleListItem row = new SimpleListItem();
            using (Ui.Show(row, 318, 34))
            {
                Control name = row.Controls["lblName"], text = row.Controls["lblDescription"];
                row.FadedText = "Cancelled";
                row.Fade = true;

                Assert.True(row.Controls["lblVoid"].Visible);
                Assert.Equal("Cancelled", row.Controls["lblVoid"].Text);
                // Fade sets a silver background, grey struck-out name and description, and shows
                // lblVoid with FadedText.
                Assert.Equal(Color.Silver, row.BackColor);
                Assert.Equal(SystemColors.GrayText, name.ForeColor);
                Assert.Equal(FontStyle.Strikeout, name.Font.Style);
                Assert.Equal(FontStyle.Strikeout, text.Font.Style);
                row.Selected = true;
                Assert.Equal(SystemColors.Highlight, row.BackColor);
                row.Selected = false;
                // Selection overrides the silver, and deselecting returns to silver while still
                // faded.
                Assert.Equal(Color.Silver, row.BackColor);

                row.Fade = false;
                Assert.False(row.Controls["lblVoid"].Visible);
                // Restoring brings back a bold name and regular description, not the struck-out
                // styles.
                Assert.Equal(FontStyle.Bold, name.Font.Style);
                Assert.Equal(FontStyle.Regular, text.Font.Style);
                Assert.Equal(SystemColors.Window, row.BackColor);
            }
        }

        [Theory]
        [InlineData("picMain", false)]
        [InlineData("lblName", false)]
        [InlineData("lblDescription", false)]
        [InlineData("lblHeader", false)]
        [InlineData("lblVoid", false)]
        [InlineData("lblName", true)]
        public void EveryChildActsAsTheRowAndSuspendingBlocksOnlyClickAndMouseDown(string child, bool suspended)
        {
            SimpleListItem row = new SimpleListItem();
            using (Ui.Show(row, 318, 34))
            {
                // SuspendEvents is non-public, so it is set through reflection before the handlers
                // are attached.
                typeof(SimpleListItem).GetProperty("SuspendEvents", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(row, suspended, null);
                int clicks = 0, doubleClicks = 0, downs = 0;
                object over = null;
                row.Click += delegate { clicks++; };
                row.DoubleClick += delegate { doubleClicks++; };
                row.MouseDown += delegate { downs++; };
                row.MouseOver += delegate(object s, MouseEventArgs e) { over = s; };
                Control c = row.Controls[child];

                Ui.Call(c, "OnClick", EventArgs.Empty);
                Ui.Call(c, "OnDoubleClick", EventArgs.Empty);
                Ui.Call(c, "OnMouseDown", Ui.Mouse(3, 3));
                Ui.Call(c, "OnMouseMove", Ui.Mouse(3, 3));
                row.Selected = true;

                // Two clicks: one from the child's OnClick and one from Selected becoming true.
                // Suspending blocks both clicks and the mouse down.
                Assert.Equal(suspended ? 0 : 2, clicks);
                Assert.Equal(suspended ? 0 : 1, downs);
                Assert.Equal(1, doubleClicks);
                // MouseOver reports the row as its sender, not the child the pointer is over, and
                // it fires even while events are suspended.
                Assert.Same(row, over);
            }
        }
    }
}
