/*
 * Filters single keystrokes for time and numeric entry in Windows Forms. Each handler lets
 * backspace, digits and a few separators or symbols through, and sets Handled to true for anything
 * else, which stops the control accepting the character. Handlers take a control's
 * KeyPressEventArgs and check each key alone, not the text it would produce.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;

namespace DorreDor.Library
{
    [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class KeyPress
    {

        private const string BACK_SPACE = "\b";

        /// <summary>
        /// The private constructor stops instances; every member is static.
        /// </summary>
        private KeyPress() { }

        #region KeyPress

        /// <summary>
        /// Handles a time key press
        /// </summary>
        /// <param name="e"></param>
        public static void HandleTimeKeyPress(KeyPressEventArgs e)
        {
            string keyChar = e.KeyChar.ToString();
            // A DateTimeFormatInfo built with new is culture-independent, so the time separator is
            // the invariant ":" whatever the user's culture.
            DateTimeFormatInfo dateFormat = new DateTimeFormatInfo();
            if (keyChar == BACK_SPACE) return;
            if (dateFormat.TimeSeparator.LastIndexOf(keyChar) >= 0) return;
            // Char.IsDigit accepts any Unicode decimal digit, not only 0 to 9.
            if (Char.IsDigit(e.KeyChar)) return;
            e.Handled = true;
        }

        /// <summary>
        /// Handles decimal key press
        /// </summary>
        /// <param name="e"></param>
        public static void HandleDecimalKeyPress(KeyPressEventArgs e)
        {
            string keyChar = e.KeyChar.ToString();
            // A new NumberFormatInfo holds invariant settings, so "." is the decimal separator and
            // "," the group separator in every culture. No minus sign is let through, so negatives
            // cannot be typed.
            NumberFormatInfo numberFormat = new NumberFormatInfo();
            if (keyChar == BACK_SPACE) return;
            if (numberFormat.NumberDecimalSeparator == keyChar) return;
            if (numberFormat.NumberGroupSeparator.LastIndexOf(keyChar) >= 0) return;
            if (Char.IsDigit(e.KeyChar)) return;
            e.Handled = true;
        }

        /// <summary>
        /// Handles an integer key press
        /// </summary>
        /// <param name="e"></param>
        public static void HandleIntegerKeyPress(KeyPressEventArgs e)
        {
            string keyChar = e.KeyChar.ToString();
            // Only digits and backspace pass, so signs and separators are blocked.
            if (keyChar == BACK_SPACE) return;
            if (Char.IsDigit(e.KeyChar)) return;
            e.Handled = true;
        }

        /// <summary>
        /// Handles currency key press
        /// </summary>
        /// <param name="e"></param>
        public static void HandleCurrencyKeyPress(KeyPressEventArgs e)
        {
            string keyChar = e.KeyChar.ToString();
            NumberFormatInfo numberFormat = new NumberFormatInfo();
            if (keyChar == BACK_SPACE) return;
            // The symbol comes from the invariant settings, not the user's currency; LastIndexOf
            // passes any character found in it.
            if (numberFormat.CurrencySymbol.LastIndexOf(keyChar) >= 0) return;
            if (numberFormat.CurrencyDecimalSeparator == keyChar) return;
            if (numberFormat.CurrencyGroupSeparator.LastIndexOf(keyChar) >= 0) return;
            if (Char.IsDigit(e.KeyChar)) return;
            e.Handled = true;
        }

        /// <summary>
        /// Handles percentage key press
        /// </summary>
        /// <param name="e"></param>
        public static void HandlePercentageKeyPress(KeyPressEventArgs e)
        {
            string keyChar = e.KeyChar.ToString();
            NumberFormatInfo numberFormat = new NumberFormatInfo();
            if (keyChar == BACK_SPACE) return;
            // Percent settings are also invariant, so "%", "." and "," pass along with digits.
            if (numberFormat.PercentSymbol.LastIndexOf(keyChar) >= 0) return;
            if (numberFormat.PercentDecimalSeparator == keyChar) return;
            if (numberFormat.PercentGroupSeparator.LastIndexOf(keyChar) >= 0) return;
            if (Char.IsDigit(e.KeyChar)) return;
            e.Handled = true;
        }
        #endregion

    }//end of class
}//end of namespace
