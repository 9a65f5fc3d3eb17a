using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DorreDor.Tests.ControlPanel
{
    using DorreDor.UserInterface.Controls;

    /// <summary>
    /// A ControlPanel as a program hosts it: created with new, docked on a shown Form. Private
    /// controls are reached by their field names in InitializeComponent.
    /// </summary>
    public abstract class PanelOnForm : IDisposable
    {
        protected readonly Form Form;
        protected readonly ControlPanel Panel;

        protected PanelOnForm()
        {
            Form = new Form();
            Form.ClientSize = new Size(276, 679);
            Panel = new ControlPanel();
            Panel.Dock = DockStyle.Fill;
            Form.Controls.Add(Panel);
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        protected T Get<T>(string field)
        {
            return (T)typeof(ControlPanel).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Panel);
        }

        /// <summary>
        /// A left click on the control, through its own OnClick.
        /// </summary>
        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
