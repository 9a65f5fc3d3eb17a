/*
 * Focuses the client filter's first value box, then sets and appends ActiveText, checking that the
 * box and the getter both hold the joined text.
 */
using System.Windows.Forms;
using DorreDor.Library;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace DorreDor.Tests.ControlPanel
{
    using DorreDor.UserInterface.Controls;

    public class ActiveTextTests : PanelOnForm
    {
        [Fact]
        public void ActiveTextAndAppendActiveTextWriteIntoTheFocusedTextBox()
        {
            Panel.SelectView(ControlPanelView.Clients);
            Panel.AddClientFilter(new ClientColumnFilter("Surname", ColumnDataType.TEXT));
            Get<UltraComboEditor>("cboClientDataColumn").SelectedIndex = 0;
            UltraTextEditor value = Get<UltraTextEditor>("txtClientValue1");
            // Focus goes to the editor's first child control, and DoEvents pumps the message queue
            // so that focus has landed before ActiveText is written.
            value.Controls[0].Focus();
            Application.DoEvents();

            Panel.ActiveText = "May";
            Panel.AppendActiveText = " 2005";

            Assert.Equal("May 2005", value.Text);
            Assert.Equal("May 2005", Panel.ActiveText);
        }
    }
}
