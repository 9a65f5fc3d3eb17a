// A replacement of the Infragistics members this code calls, built on System.Windows.Forms:
// the Office 2007 colour table (blue colour scheme) of Infragistics.Win.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// The colours of the Office 2007 look, blue colour scheme.
    /// </summary>
    public class Office2007ColorTable
    {
        private static Office2007ColorTable _colors = new Office2007ColorTable();

        /// <summary>
        /// The colour table in use.
        /// </summary>
        public static Office2007ColorTable Colors
        {
            get { return _colors; }
        }

        /// <summary>
        /// The light end of the border gradient of a checked button.
        /// </summary>
        public Color ButtonCheckedBorderGradientLight
        {
            get { return Color.FromArgb(255, 171, 63); }
        }

        /// <summary>
        /// The border of the navigation pane and its groups.
        /// </summary>
        public Color OutlookNavPaneBorder
        {
            get { return Color.FromArgb(101, 147, 207); }
        }

        /// <summary>
        /// The dark end of the current group's header gradient.
        /// </summary>
        public Color OutlookNavPaneCurrentGroupHeaderGradientDark
        {
            get { return Color.FromArgb(141, 180, 232); }
        }

        /// <summary>
        /// The light end of the current group's header gradient.
        /// </summary>
        public Color OutlookNavPaneCurrentGroupHeaderGradientLight
        {
            get { return Color.FromArgb(227, 239, 255); }
        }

        /// <summary>
        /// The text colour of a group header.
        /// </summary>
        public Color OutlookNavPaneGroupHeaderForecolor
        {
            get { return Color.FromArgb(21, 66, 139); }
        }

        /// <summary>
        /// The dark end of a group header's gradient.
        /// </summary>
        public Color OutlookNavPaneGroupHeaderGradientDark
        {
            get { return Color.FromArgb(175, 210, 255); }
        }

        /// <summary>
        /// The light end of a group header's gradient.
        /// </summary>
        public Color OutlookNavPaneGroupHeaderGradientLight
        {
            get { return Color.FromArgb(227, 239, 255); }
        }

        /// <summary>
        /// The text colour of a group header under the mouse.
        /// </summary>
        public Color OutlookNavPaneHotGroupHeaderForecolor
        {
            get { return Color.FromArgb(21, 66, 139); }
        }

        /// <summary>
        /// The dark end of the gradient of a group header under the mouse.
        /// </summary>
        public Color OutlookNavPaneHotGroupHeaderGradientDark
        {
            get { return Color.FromArgb(255, 215, 103); }
        }

        /// <summary>
        /// The light end of the gradient of a group header under the mouse.
        /// </summary>
        public Color OutlookNavPaneHotGroupHeaderGradientLight
        {
            get { return Color.FromArgb(255, 254, 228); }
        }

        /// <summary>
        /// The dark end of the gradient of the selected group header under the mouse.
        /// </summary>
        public Color OutlookNavPaneHotSelectedGroupHeaderGradientDark
        {
            get { return Color.FromArgb(251, 140, 60); }
        }

        /// <summary>
        /// The light end of the gradient of the selected group header under the mouse.
        /// </summary>
        public Color OutlookNavPaneHotSelectedGroupHeaderGradientLight
        {
            get { return Color.FromArgb(255, 189, 105); }
        }

        /// <summary>
        /// The background of a group's item area.
        /// </summary>
        public Color OutlookNavPaneItemAreaBackcolor
        {
            get { return Color.FromArgb(239, 245, 255); }
        }
    }
}
