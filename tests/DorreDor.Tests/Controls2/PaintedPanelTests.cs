/*
 * Paint tests. XPPanel fills itself with its format's vertical gradient until Theme is set again.
 * AppointmentType draws its DisplayName in black, centred on its own back colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using DorreDor.UserInterface.Themes;
using Xunit;

namespace DorreDor.Tests.Controls2
{
    public class PaintedPanelTests
    {
        [Fact]
        public void XPPanelFillsItselfWithItsFormatsGradientUntilTheThemeIsSetAgain()
        {
            XPPanel panel = new XPPanel();
            using (Ui.Show(panel, 100, 200))
            {
                XPPanelFormat theme = panel.ThemeFormat;
                Bitmap themed = Ui.Paint(panel);
                Assert.True(Ui.Near(theme.TopColor, themed.GetPixel(50, 0), 3));
                Assert.True(Ui.Near(theme.BottomColor, themed.GetPixel(50, 199), 3));

                panel.ThemeFormat = new XPPanelFormat(Color.Red, Color.Blue);
                Bitmap own = Ui.Paint(panel);
                Assert.True(Ui.Near(Color.Red, own.GetPixel(0, 0), 3));
                // Halfway down the 200-pixel panel, a red-to-blue blend is about (128, 0, 128).
                Assert.True(Ui.Near(Color.FromArgb(128, 0, 128), own.GetPixel(99, 100), 4));
                Assert.True(Ui.Near(Color.Blue, own.GetPixel(99, 199), 3));

                // Setting Theme replaces the custom format with the theme's own, so the top is
                // painted in the earlier theme's top colour again.
                panel.Theme = ThemeStyle.NormalColor;
                Assert.True(Ui.Near(theme.TopColor, Ui.Paint(panel).GetPixel(50, 0), 3));
            }
        }

        [Fact]
        public void AppointmentTypePaintsItsNameInBlackCentredOnTheControl()
        {
            AppointmentType type = new AppointmentType();
            type.DisplayName = "Colour";
            using (Ui.Show(type, 160, 60))
            {
                Bitmap bitmap = Ui.Paint(type);

                Func<Color, bool> black = c => c.R < 60 && c.G < 60 && c.B < 60;
                // Centring is judged by counting dark pixels in each half. Left and right must
                // match within 30%, and top and bottom within a wider band, since letters fill
                // their lines unevenly.
                int left = Ui.Count(bitmap, new Rectangle(0, 0, 80, 60), black), right = Ui.Count(bitmap, new Rectangle(80, 0, 80, 60), black);
                int upper = Ui.Count(bitmap, new Rectangle(0, 0, 160, 30), black), lower = Ui.Count(bitmap, new Rectangle(0, 30, 160, 30), black);
                Assert.True(left > 30, "no name drawn");
                Assert.InRange(right, left * 0.7, left * 1.3);
                Assert.InRange(lower, upper * 0.6, upper * 1.6);
                // The corners stay in the back colour, so nothing but the name is drawn there.
                Assert.Equal(type.BackColor.ToArgb(), bitmap.GetPixel(2, 2).ToArgb());
                Assert.Equal(type.BackColor.ToArgb(), bitmap.GetPixel(157, 57).ToArgb());
            }
        }
    }
}
