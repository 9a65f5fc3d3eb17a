using System.Windows.Forms;
using DorreDor.Library;
using Xunit;

namespace DorreDor.Tests.Library
{
    /// <summary>
    /// Each handler is called from a control's KeyPress event: a key it lets through stays
    /// unhandled, a key it blocks is marked Handled. Separators and symbols are the invariant ones.
    /// </summary>
    public class KeyPressTests
    {
        private delegate void Handler(KeyPressEventArgs e);

        private static Handler HandlerFor(string name)
        {
            switch (name)
            {
                case "Time": return DorreDor.Library.KeyPress.HandleTimeKeyPress;
                case "Decimal": return DorreDor.Library.KeyPress.HandleDecimalKeyPress;
                case "Integer": return DorreDor.Library.KeyPress.HandleIntegerKeyPress;
                case "Currency": return DorreDor.Library.KeyPress.HandleCurrencyKeyPress;
                default: return DorreDor.Library.KeyPress.HandlePercentageKeyPress;
            }
        }

        [Theory]
        [InlineData("Time", "7\b:", "a-. ")]
        [InlineData("Decimal", "7\b.,", "a-:%$")]
        [InlineData("Integer", "7\b", "a-.,")]
        [InlineData("Currency", "7\b.,\u00a4", "a-$\u00a3%")]
        [InlineData("Percentage", "7\b.,%", "a-$")]
        public void HandlerLetsThroughItsKeysAndBlocksTheRest(string handler, string allowed, string blocked)
        {
            Handler handle = HandlerFor(handler);

            foreach (char key in allowed)
                Assert.False(Press(handle, key), "'" + key + "' should pass " + handler);
            foreach (char key in blocked)
                Assert.True(Press(handle, key), "'" + key + "' should be blocked by " + handler);
        }

        /// <summary>Hands a key to the handler as a KeyPress event would and tells whether it was blocked.</summary>
        private static bool Press(Handler handle, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            handle(e);
            return e.Handled;
        }
    }
}
