using System;
using System.Security.Permissions;

namespace DorreDor.Library
{
    /// <summary>
    /// A class to describe a date to the user
    /// </summary>
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class InterestingDate
    {
        /// <summary>
        /// The date is stored before Load runs, so Load can read it.
        /// </summary>
        private DateTime _date;

        /// <summary>
        /// Initialises a new instance of an Interesting Date class
        /// </summary>
        /// <param name="date"></param>
        public InterestingDate(DateTime date)
        {
            _date = date;
            // Construction always ends with Load, so anything Load sets up is ready once the
            // constructor returns.
            Load();
        }
        private void Load()
        {
        }
    }
}
