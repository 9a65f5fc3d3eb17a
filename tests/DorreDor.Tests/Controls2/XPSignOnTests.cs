/*
 * Tests for the sign-on tile. Tile builds a tile for one user, with or without a password, and
 * each test clicks it through the protected OnClick. Without a password, SignOn is expected
 * straight away with an empty password, and no prompt appears. With a password, EnterPassword
 * fires before the named "txtPassword" box and "picSubmit" picture are shown, and Return in the
 * innermost text box raises SignOn with the typed text. Leaving the tile when focus has moved to
 * another control hides the prompt and raises EnterPasswordCancelled.
 */
using System;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls2
{
    public class XPSignOnTests
    {
        /// <summary>
        /// HasPassword decides whether a click signs on at once or asks for a password first.
        /// </summary>
        private static XPSignOn Tile(bool hasPassword)
        {
            XPSignOn tile = new XPSignOn();
            tile.UserName = "Anne";
            tile.HelpString = "Click to sign on";
            tile.HasPassword = hasPassword;
            return tile;
        }

        /// <summary>The text box that typed keys land in: the innermost one of the password box.</summary>
        private static TextBox KeyTarget(Control box)
        {
            // Depth-first search: returns the control itself when it is a TextBox, or else the
            // first text box found among its children in order, or null when there is none.
            if (box is TextBox)
                return (TextBox)box;
            foreach (Control c in box.Controls)
                if (KeyTarget(c) != null)
                    return KeyTarget(c);
            return null;
        }

        [Fact]
        public void ClickWithoutPasswordSignsOnStraightAway()
        {
            XPSignOn tile = Tile(false);
            using (Ui.Show(tile, 208, 60))
            {
                object sender = null;
                SignOnEventArgs args = null;
                int asked = 0;
                tile.EnterPassword += delegate { asked++; };
                tile.SignOn += delegate(object s, SignOnEventArgs e) { sender = s; args = e; };

                // OnClick is run directly, as a click on the tile would run it.
                Ui.Call(tile, "OnClick", EventArgs.Empty);

                Assert.Same(tile, sender);
                Assert.Equal("Anne", args.UserName);
                // With no password, the password is the empty string, not null.
                Assert.Equal("", args.Password);
                Assert.Equal(0, asked);
                Assert.False(tile.Controls["txtPassword"].Visible);
            }
        }

        [Fact]
        public void ClickWithPasswordAsksForItAndEnterSignsOnWithTheTypedPassword()
        {
            XPSignOn tile = Tile(true);
            using (Ui.Show(tile, 208, 60))
            {
                Control box = tile.Controls["txtPassword"];
                // This starts as true, so the assertion below fails unless the handler actually
                // ran and saw the box hidden.
                bool shownWhenAsked = true;
                SignOnEventArgs args = null;
                tile.EnterPassword += delegate { shownWhenAsked = box.Visible; };
                tile.SignOn += delegate(object s, SignOnEventArgs e) { args = e; };

                Ui.Call(tile, "OnClick", EventArgs.Empty);
                Assert.False(shownWhenAsked);
                Assert.True(box.Visible);
                Assert.True(tile.Controls["picSubmit"].Visible);

                TextBox keys = KeyTarget(box);
                // The text is set directly, as typing would leave it, before the key-up is raised.
                keys.Text = "s3cret";
                // A key-up of any key other than Return must not sign on.
                Ui.Call(keys, "OnKeyUp", new KeyEventArgs(Keys.T));
                Assert.Null(args);
                Ui.Call(keys, "OnKeyUp", new KeyEventArgs(Keys.Return));

                Assert.Equal("Anne", args.UserName);
                Assert.Equal("s3cret", args.Password);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void LeavingForAnotherControlHidesThePasswordBoxAndCancels(bool focusElsewhere)
        {
            XPSignOn tile = Tile(true);
            Button other = new Button();
            using (Form form = Ui.Show(tile, 208, 60))
            {
                // The button is added to the same form so that it can take focus from the tile.
                form.Controls.Add(other);
                int cancelled = 0;
                tile.EnterPasswordCancelled += delegate { cancelled++; };
                Ui.Call(tile, "OnClick", EventArgs.Empty);
                if (focusElsewhere)
                    other.Focus();

                // OnLeave is run directly. The outcome depends on where focus is at that moment.
                Ui.Call(tile, "OnLeave", EventArgs.Empty);

                Assert.Equal(focusElsewhere ? 1 : 0, cancelled);
                Assert.Equal(!focusElsewhere, tile.Controls["txtPassword"].Visible);
                Assert.Equal(!focusElsewhere, tile.Controls["picSubmit"].Visible);
            }
        }
    }
}
