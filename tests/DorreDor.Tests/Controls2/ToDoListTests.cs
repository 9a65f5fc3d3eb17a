using System;
using System.Drawing;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls2
{
    public class ToDoListTests
    {
        /// <summary>
        /// Strong red with little green or blue marks alarmed text.
        /// </summary>
        private static bool Red(Color c) { return c.R > 150 && c.G < 100 && c.B < 100; }
        /// <summary>
        /// Dark pixels of any hue count as drawn text.
        /// </summary>
        private static bool Ink(Color c) { return c.GetBrightness() < 0.6f; }

        private static Bitmap DrawRow(ToDoList list, ListItem item, int width, DrawItemState state)
        {
            Bitmap bitmap = new Bitmap(width, list.ItemHeight);
            using (Graphics g = Graphics.FromImage(bitmap))
                Ui.Call(list, "OnDrawItem", new DrawItemEventArgs(g, list.Font, new Rectangle(0, 0, width, list.ItemHeight), 0, state), item);
            return bitmap;
        }

        [Fact]
        public void DrawsEveryRowNewOnesBoldAndAlarmedOnesRed()
        {
            ToDoList list = new ToDoList();
            using (Ui.Show(list, 300, 400))
            {
                // One row per ListItemType value. SMS is marked new, ReminderPhoneCall alarmed,
                // and PostIt private.
                foreach (ListItemType type in Enum.GetValues(typeof(ListItemType)))
                {
                    ListItem item = new ListItem();
                    item.Type = type;
                    item.Name = "Ring Anne";
                    item.Description = "About the booking";
                    item.Date = "12/03";
                    item.Footer = "Sue";
                    item.New = type == ListItemType.SMS;
                    item.Alarmed = type == ListItemType.ReminderPhoneCall;
                    item.Private = type == ListItemType.PostIt;
                    list.Items.Add(item);
                }

                Bitmap bitmap = Ui.Paint(list);

                int h = list.ItemHeight;
                int[] ink = new int[list.Items.Count];
                for (int i = 0; i < ink.Length; i++)
                {
                    Rectangle row = new Rectangle(0, i * h, 300, h);
                    ink[i] = Ui.Count(bitmap, row, Ink);
                    Assert.True(ink[i] > 50, "row " + i + " is blank");
                    // Only the alarmed row may show more than 50 red pixels.
                    Assert.Equal(((ListItem)list.Items[i]).Alarmed, Ui.Count(bitmap, row, Red) > 50);
                }
                // Row 0 is taken as the new, bold row, so this relies on SMS being the first
                // ListItemType value. Bold text must ink at least 15% more than the next row.
                Assert.True(ink[0] > ink[1] * 1.15, "new row " + ink[0] + " vs " + ink[1]);
            }
        }

        [Theory]
        [InlineData(DrawItemState.None, KnownColor.Window, true)]
        [InlineData(DrawItemState.Selected, KnownColor.Control, true)]
        [InlineData(DrawItemState.Selected | DrawItemState.Focus, KnownColor.Highlight, false)]
        public void SelectionAndFocusChooseTheBackgroundAndWhetherAlarmedTextIsRed(DrawItemState state, KnownColor back, bool red)
        {
            ToDoList list = new ToDoList();
            using (Ui.Show(list, 300, 100))
            {
                ListItem item = new ListItem();
                item.Name = "Overdue reminder";
                item.Description = "Phone Mrs Brown";
                item.Alarmed = true;

                Bitmap bitmap = DrawRow(list, item, 300, state);

                // Selection without focus gives the Control background and keeps the alarm red.
                // With focus the background is Highlight and the red is dropped.
                Assert.Equal(Color.FromKnownColor(back).ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
                Assert.Equal(red, Ui.Count(bitmap, new Rectangle(0, 0, 300, list.ItemHeight), Red) > 20);
            }
        }

        [Theory]
        [InlineData(208, false)]
        [InlineData(209, true)]
        [InlineData(300, true)]
        public void DateAndFooterShowOnTheRightOnlyWhenTheInsetRowIsWiderThan200(int width, bool shown)
        {
            ToDoList list = new ToDoList();
            using (Ui.Show(list, 300, 100))
            {
                ListItem item = new ListItem();
                item.Date = "12/03/2009";
                item.Footer = "Anne";

                Bitmap bitmap = DrawRow(list, item, width, DrawItemState.None);

                Assert.Equal(shown, Ui.Count(bitmap, new Rectangle(width - 60, 0, 56, list.ItemHeight), Ink) > 10);
            }
        }
    }
}
