// A replacement of the Infragistics members this code calls, built on System.Windows.Forms:
// the scroll bar look settings of Infragistics.Win.UltraWinScrollBar.
namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>
    /// The drawing style of a scroll bar.
    /// </summary>
    public enum ScrollBarViewStyle
    {
        Default,
        Office2007
    }

    /// <summary>
    /// The look of the scroll bars of a control.
    /// </summary>
    public class ScrollBarLook
    {
        private ScrollBarViewStyle _viewStyle = ScrollBarViewStyle.Default;

        /// <summary>
        /// The drawing style of the scroll bars.
        /// </summary>
        public ScrollBarViewStyle ViewStyle
        {
            get { return _viewStyle; }
            set { _viewStyle = value; }
        }
    }
}
