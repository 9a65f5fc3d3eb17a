// A replacement of the Infragistics members this code calls, built on System.Windows.Forms:
// the tool tip manager of Infragistics.Win.UltraWinToolTip, shown through a
// System.Windows.Forms.ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// The tool tip of one control: its text and whether it is shown. The image and the
    /// title are not drawn.
    /// </summary>
    public class UltraToolTipInfo
    {
        private string _toolTipText;
        private DefaultableBoolean _enabled;

        /// <summary>
        /// Creates the tool tip information.
        /// </summary>
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            _toolTipText = toolTipText;
            _enabled = enabled;
        }

        /// <summary>
        /// The text shown.
        /// </summary>
        internal string ToolTipText
        {
            get { return _toolTipText; }
        }

        /// <summary>
        /// False when the tool tip is not shown.
        /// </summary>
        internal DefaultableBoolean Enabled
        {
            get { return _enabled; }
        }
    }

    /// <summary>
    /// Shows the tool tips given to controls when the mouse rests on them.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        private ToolTip _toolTip = new ToolTip();
        private ContainerControl _containingControl;
        private ToolTipDisplayStyle _displayStyle = ToolTipDisplayStyle.Default;

        /// <summary>
        /// Creates the manager and adds it to the container, which disposes it.
        /// </summary>
        public UltraToolTipManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// How long, in milliseconds, a tool tip stays up.
        /// </summary>
        public int AutoPopDelay
        {
            get { return _toolTip.AutoPopDelay; }
            set { _toolTip.AutoPopDelay = value; }
        }

        /// <summary>
        /// The control whose child controls get the tool tips.
        /// </summary>
        public ContainerControl ContainingControl
        {
            get { return _containingControl; }
            set { _containingControl = value; }
        }

        /// <summary>
        /// The drawing style of the tool tips.
        /// </summary>
        public ToolTipDisplayStyle DisplayStyle
        {
            get { return _displayStyle; }
            set { _displayStyle = value; }
        }

        /// <summary>
        /// Gives the control the tool tip; null (or a disabled info) removes the control's tool tip.
        /// </summary>
        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (info == null || info.Enabled == DefaultableBoolean.False)
                _toolTip.SetToolTip(control, null);
            else
                _toolTip.SetToolTip(control, info.ToolTipText);
        }

        /// <summary>
        /// Releases the tool tip window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
