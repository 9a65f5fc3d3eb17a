/*
 * Checks that pressing Return in the password box of an XPSignOn raises SignOn with the user name
 * and the typed password.
 */
using System;
using System.Windows.Forms;
using DorreDor.UserInterface.Controls;
using Xunit;

namespace DorreDor.Tests.Controls
{
    public class XPSignOnPasswordTests
    {
        [Fact]
        public void EnterInThePasswordBoxSignsOnWithThePassword()
        {
            XPSignOn signOn = new XPSignOn();
            signOn.UserName = "Anna";
            signOn.HasPassword = true;
            SignOnEventArgs args = null;
            signOn.SignOn += delegate(object sender, SignOnEventArgs e) { args = e; };
            using (new Host(signOn))
            {
                // The click shows the password box because HasPassword is set.
                Host.Click(signOn);
                XPTextBox password = Host.Get<XPTextBox>(signOn, "txtPassword");
                Assert.True(password.Visible);
                password.Text = "secret";
                TextBox typedInto = Host.Get<TextBox>(password, "txtInner");
                // A non-zero PasswordChar means the inner box masks what is typed.
                Assert.NotEqual('\0', typedInto.PasswordChar);

                Host.Call(typedInto, "OnKeyUp", new KeyEventArgs(Keys.A));
                // Other keys do not sign on; only Return raises the event.
                Assert.Null(args);
                Host.Call(typedInto, "OnKeyUp", new KeyEventArgs(Keys.Return));
            }

            Assert.Equal("Anna", args.UserName);
            Assert.Equal("secret", args.Password);
        }
    }
}
