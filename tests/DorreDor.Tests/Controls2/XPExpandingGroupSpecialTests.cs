/*
 * Tests for the expanding group control. Each test hosts a 200x300 group on a form and drives it
 * through its protected mouse handlers with Ui.Call. The expectations: a mouse-down inside the
 * header band toggles the group between 300 high and 40 high. Collapsed is raised while the
 * children are still visible, and Expanded is raised before they are shown again. Only children
 * that were visible before collapsing come back. Repeated collapse or expand requests raise one
 * event. A control or height given while collapsed takes effect on the next expand.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls2
{
    public class XPExpandingGroupSpecialTests
    {
        [Fact]
        public void ClickingTheHeaderCollapsesAndExpandsWithItsEvents()
        {
            XPExpandingGroupSpecial group = new XPExpandingGroupSpecial();
            group.HeaderText = "Appointments";
            Label shown = new Label(), hidden = new Label();
            // This label starts hidden, to show that expanding restores only the children that
            // were visible.
            hidden.Visible = false;
            group.Controls.Add(shown);
            group.Controls.Add(hidden);
            using (Ui.Show(group, 200, 300))
            {
                List<string> events = new List<string>();
                // Each handler records shown.Visible at the moment of its event, which captures
                // when the event fires relative to the children being hidden or shown.
                group.Collapsed += delegate { events.Add("Collapsed, child shown " + shown.Visible); };
                group.Expanded += delegate { events.Add("Expanded, child shown " + shown.Visible); };

                // y = 30 lies inside the header band, 16 to 39.
                Ui.Call(group, "OnMouseDown", Ui.Mouse(50, 30));
                Assert.False(group.IsExpanded);
                // 40 is the collapsed height, whatever the full height is.
                Assert.Equal(40, group.Height);
                Assert.False(shown.Visible);
                Ui.Call(group, "OnMouseDown", Ui.Mouse(50, 30));

                Assert.True(group.IsExpanded);
                Assert.Equal(300, group.Height);
                Assert.True(shown.Visible);
                Assert.False(hidden.Visible);
                // Collapsed fires before the children are hidden, and Expanded fires before they
                // are shown again.
                Assert.Equal(new[] { "Collapsed, child shown True", "Expanded, child shown False" }, events);
            }
        }

        /// <summary>
        /// The cases bracket the header band. At y = 0 and 15 (above it) and at 40 and 200 (below
        /// it), nothing happens. At y = 16 and 39 the group highlights and collapses.
        /// </summary>
        [Theory]
        [InlineData(0, true)]
        [InlineData(15, true)]
        [InlineData(16, false)]
        [InlineData(39, false)]
        [InlineData(40, true)]
        [InlineData(200, true)]
        public void OnlyAClickOnTheHeaderToggles(int y, bool staysExpanded)
        {
            XPExpandingGroupSpecial group = new XPExpandingGroupSpecial();
            using (Ui.Show(group, 200, 300))
            {
                Ui.Call(group, "OnMouseMove", Ui.Mouse(50, y));
                // The highlight is on exactly when the pointer is inside the band.
                Assert.Equal(!staysExpanded, group.Highlighted);
                Ui.Call(group, "OnMouseDown", Ui.Mouse(50, y));

                Assert.Equal(staysExpanded, group.IsExpanded);
                Assert.Equal(staysExpanded ? 300 : 40, group.Height);
            }
        }

        [Fact]
        public void DisablingRaisesEnabledChangedOnThePanelAndItsChildren()
        {
            XPExpandingGroupSpecial group = new XPExpandingGroupSpecial();
            Label child = new Label();
            group.Controls.Add(child);
            using (Ui.Show(group, 200, 300))
            {
                int panel = 0, children = 0;
                group.EnabledChanged += delegate { panel++; };
                child.EnabledChanged += delegate { children++; };

                group.Enabled = false;

                // One event each: the panel raises EnabledChanged and passes it to its child.
                Assert.Equal(1, panel);
                Assert.Equal(1, children);
            }
        }

        [Fact]
        public void RepeatedCollapseRaisesOnceAndWhatIsGivenMeanwhileAppliesOnExpand()
        {
            XPExpandingGroupSpecial group = new XPExpandingGroupSpecial();
            using (Ui.Show(group, 200, 300))
            {
                int collapsed = 0, expanded = 0;
                group.Collapsed += delegate { collapsed++; };
                group.Expanded += delegate { expanded++; };
                Label late = new Label();

                // Three collapse requests in a row (two Collapse calls and IsExpanded = false) are
                // expected to raise Collapsed only once.
                group.Collapse();
                group.Collapse();
                group.IsExpanded = false;
                // A control added while collapsed stays hidden until the next expand.
                group.AddControl(late);
                Assert.False(late.Visible);
                Assert.Equal(40, group.Height);
                // Expand followed by IsExpanded = true likewise counts as one Expanded.
                group.Expand();
                group.IsExpanded = true;
                Assert.Equal(300, group.Height);
                group.Collapse();
                // A height set while collapsed is used on the next expand: 180 instead of 300.
                group.SetHeight = 180;
                group.Expand();

                // Two rounds of collapsing and two of expanding, each round raising its event
                // once.
                Assert.Equal(2, collapsed);
                Assert.Equal(2, expanded);
                Assert.Equal(180, group.Height);
                Assert.True(late.Visible);
            }
        }
    }
}
