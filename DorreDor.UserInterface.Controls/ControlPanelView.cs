using System;

namespace DorreDor.UserInterface.Controls
{
    /// <summary>
    /// The sections of the control panel's navigation pane. Each value matches the key of one
    /// explorer group.
    /// </summary>
    public enum ControlPanelView
    {
        /// <summary>
        /// The calendar, appointment actions and details
        /// </summary>
        Appointments,
        /// <summary>
        /// Task actions and the reminder filter
        /// </summary>
        Tasks,
        /// <summary>
        /// Client actions and filter
        /// </summary>
        Clients,
        /// <summary>
        /// Product actions and filter
        /// </summary>
        Products,
        /// <summary>
        /// Reports
        /// </summary>
        Analysis
    }
}
