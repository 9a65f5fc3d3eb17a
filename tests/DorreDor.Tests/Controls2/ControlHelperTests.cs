/*
 * Tests for ControlHelper.GetNonTransparentBackColor. It climbs from a control through transparent
 * ancestors to the first opaque one. When there is no opaque ancestor, no parent or no control, it
 * gives the system Control colour.
 */
using System.Drawing;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls2
{
    public class ControlHelperTests
    {
        /// <summary>
        /// Builds a panel with a transparent background, so the lookup must pass through it.
        /// </summary>
        private static Panel Clear()
        {
            Panel p = new Panel();
            p.BackColor = Color.Transparent;
            return p;
        }

        [Fact]
        public void TransparentControlOnTransparentPanelsTakesTheFormsColour()
        {
            Panel outer = Clear(), inner = Clear();
            Label label = new Label();
            label.BackColor = Color.Transparent;
            inner.Controls.Add(label);
            outer.Controls.Add(inner);
            using (Form form = Ui.Show(outer, 100, 100))
            {
                // The form colour is set after showing, so the helper must read it when called,
                // through both transparent panels.
                form.BackColor = Color.Honeydew;

                Assert.Equal(Color.Honeydew, ControlHelper.GetNonTransparentBackColor(label));
            }
        }

        [Theory]
        [InlineData("opaque parent", KnownColor.Red)]
        [InlineData("opaque grandparent", KnownColor.Blue)]
        [InlineData("opaque parent under an opaque grandparent", KnownColor.Red)]
        [InlineData("transparent up to the top", KnownColor.Control)]
        [InlineData("no parent", KnownColor.Control)]
        [InlineData("no control", KnownColor.Control)]
        public void WalksUpToTheFirstOpaqueAncestorOrGivesControlColour(string tree, KnownColor expected)
        {
            Control control = new Label();
            Panel parent = Clear(), grandparent = Clear();
            parent.Controls.Add(control);
            grandparent.Controls.Add(parent);
            switch (tree)
            {
                case "opaque parent": parent.BackColor = Color.Red; break;
                case "opaque grandparent": grandparent.BackColor = Color.Blue; break;
                case "opaque parent under an opaque grandparent": parent.BackColor = Color.Red; grandparent.BackColor = Color.Blue; break;
                // A fresh Label with no parent replaces the one in the tree.
                case "no parent": control = new Label(); break;
                case "no control": control = null; break;
            }

            // When both panels are opaque, the nearer one wins.
            Assert.Equal(Color.FromKnownColor(expected), ControlHelper.GetNonTransparentBackColor(control));
        }
    }
}
