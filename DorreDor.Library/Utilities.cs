using System;
using System.Globalization;
using System.Security.Permissions;

namespace DorreDor.Library
{
    /// <summary>
    /// General helpers
    /// </summary>
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class Utilities
    {
        /// <summary>
        /// No instances
        /// </summary>
        private Utilities() { }

        /// <summary>
        /// Reads a decimal from text in the current culture
        /// </summary>
        /// <param name="value">The text to read</param>
        /// <returns>The decimal</returns>
        /// <exception cref="InvalidCastException">The text is not a number</exception>
        public static decimal DecimalFromString(string value)
        {
            decimal result;
            if (!decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out result))
                throw new InvalidCastException("'" + value + "' is not a number");
            return result;
        }

        /// <summary>
        /// Makes a new identifier, different on every call
        /// </summary>
        /// <returns>A GUID string</returns>
        public static string NewUniqueId()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
