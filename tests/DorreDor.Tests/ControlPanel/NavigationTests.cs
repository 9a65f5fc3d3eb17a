using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Xunit;

namespace DorreDor.Tests.ControlPanel
{
    using DorreDor.UserInterface.Controls;

    public class NavigationTests : PanelOnForm
    {
        private UltraExplorerBar Explorer
        {
            get { return Get<UltraExplorerBar>("explorerMain"); }
        }

        [Theory]
        [InlineData(ControlPanelView.Appointments)]
        [InlineData(ControlPanelView.Tasks)]
        [InlineData(ControlPanelView.Clients)]
        [InlineData(ControlPanelView.Products)]
        [InlineData(ControlPanelView.Analysis)]
        public void SelectViewShowsThatSection(ControlPanelView view)
        {
            // Another view is selected first, so SelectView(view) is a real change rather than a
            // repeat of the current view.
            Panel.SelectView(view == ControlPanelView.Tasks ? ControlPanelView.Clients : ControlPanelView.Tasks);

            Panel.SelectView(view);

            Assert.Equal(view.ToString(), Explorer.SelectedGroup.Key);
            // Matching the group key is not enough; the group's container must be visible too.
            Assert.True(Explorer.SelectedGroup.Container.Visible);
        }

        [Theory]
        [InlineData(ControlPanelView.Analysis, true)]
        [InlineData(ControlPanelView.Clients, true)]
        [InlineData(ControlPanelView.Products, true)]
        [InlineData(ControlPanelView.Appointments, false)]
        [InlineData(ControlPanelView.Tasks, false)]
        public void EnableButtonSwitchesOnlyAnalysisClientsAndProducts(ControlPanelView view, bool switchable)
        {
            Panel.EnableButton(view, false);
            // For Appointments and Tasks, EnableButton(false) has no effect and the group stays
            // enabled.
            Assert.Equal(!switchable, Explorer.Groups[view.ToString()].Enabled);

            Panel.EnableButton(view, true);
            Assert.True(Explorer.Groups[view.ToString()].Enabled);
        }

        [Fact]
        public void SetGroupVisibleHidesAndShowsASection()
        {
            Panel.SetGroupVisible("Products", false);
            Assert.False(Explorer.Groups["Products"].Visible);

            Panel.SetGroupVisible("Products", true);
            Assert.True(Explorer.Groups["Products"].Visible);
        }

        [Theory]
        [InlineData(ControlPanelView.Appointments)]
        [InlineData(ControlPanelView.Tasks)]
        [InlineData(ControlPanelView.Clients)]
        [InlineData(ControlPanelView.Products)]
        [InlineData(ControlPanelView.Analysis)]
        public void ClickingASectionButtonRaisesViewChanged(ControlPanelView view)
        {
            List<ControlPanelView> views = new List<ControlPanelView>();
            Panel.ViewChanged += delegate(object sender, ViewChangedEventArgs e)
            {
                // The sender must be the panel, and a single click must raise exactly one event.
                Assert.Same(Panel, sender);
                views.Add(e.View);
            };
            UltraExplorerBarGroup group = Explorer.Groups[view.ToString()];
            // The group header is not public. It is read by reflection and sent a left click at
            // (5, 5) through the protected OnMouseClick.
            Control button = (Control)typeof(UltraExplorerBarGroup)
                .GetProperty("Header", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(group, null);

            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });

            Assert.Equal(new List<ControlPanelView> { view }, views);
            Assert.Same(group, Explorer.SelectedGroup);
        }
    }
}
