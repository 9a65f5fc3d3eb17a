/*
 * Tests for HighlightButton: the order of its selection and click events, and the top-to-bottom
 * gradient it paints in each state of selection, hover and enablement. Colours come from the
 * button's private _themeFormat or from SystemColors, looked up by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using DorreDor.UserInterface.Themes;
using Xunit;

namespace DorreDor.Tests.Controls2
{
    public class HighlightButtonTests
    {
        [Fact]
        public void ClickSelectsTheButtonAndRaisesSelectionChangedBeforeClick()
        {
            HighlightButton button = new HighlightButton();
            button.Text = "Appointments";
            using (Ui.Show(button, 150, 40))
            {
                List<string> events = new List<string>();
                object sender = null;
                button.SelectionChanged += delegate(object s, EventArgs e) { sender = s; events.Add("SelectionChanged " + button.Selected); };
                button.Click += delegate { events.Add("Click"); };

                // Each click raises SelectionChanged with Selected already true, then Click. A
                // second click on a button that is already selected raises both again.
                Ui.Call(button, "OnClick", EventArgs.Empty);
                Ui.Call(button, "OnClick", EventArgs.Empty);
                // Clearing Selected in code adds no event, so the list stays at four entries.
                button.Selected = false;

                Assert.Same(button, sender);
                Assert.Equal(new[] { "SelectionChanged True", "Click", "SelectionChanged True", "Click" }, events);
                Assert.False(button.Selected);
            }
        }

        /// <summary>Paints a vertical gradient from the first named colour (top) to the second.</summary>
        [Theory]
        [InlineData(false, false, true, "BaseColourLight", "BaseColour")]
        [InlineData(false, true, true, "HighlightColourLight", "HighlightColour")]
        [InlineData(true, false, true, "SelectedColourLight", "SelectedColour")]
        [InlineData(true, true, true, "SelectedColour", "SelectedColourLight")]
        [InlineData(true, true, false, "Control", "ControlLight")]
        public void GradientFollowsTheSelectedHoverAndEnabledStates(bool selected, bool hover, bool enabled, string top, string bottom)
        {
            HighlightButton button = new HighlightButton();
            using (Ui.Show(button, 150, 40))
            {
                button.Selected = selected;
                if (hover)
                    Ui.Call(button, "OnMouseEnter", EventArgs.Empty);
                button.Enabled = enabled;
                // Read through reflection, so the expected colours come from the same format the
                // button paints with.
                HighlightButtonFormat format = (HighlightButtonFormat)typeof(HighlightButton).GetField("_themeFormat", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button);

                Bitmap bitmap = Ui.Paint(button);

                // On the 40-pixel-high button, rows 1 and 37 stand for the top and bottom of the
                // gradient, with a tolerance of 6.
                Assert.True(Ui.Near(Named(format, top), bitmap.GetPixel(10, 1), 6), top + " at the top: " + bitmap.GetPixel(10, 1));
                Assert.True(Ui.Near(Named(format, bottom), bitmap.GetPixel(10, 37), 6), bottom + " at the bottom: " + bitmap.GetPixel(10, 37));
            }
        }

        private static Color Named(HighlightButtonFormat format, string name)
        {
            // Names not on the format, such as Control and ControlLight, are found as static
            // SystemColors properties. There the format passed to GetValue is not used.
            PropertyInfo p = typeof(HighlightButtonFormat).GetProperty(name) ?? typeof(SystemColors).GetProperty(name);
            return (Color)p.GetValue(format, null);
        }
    }
}
