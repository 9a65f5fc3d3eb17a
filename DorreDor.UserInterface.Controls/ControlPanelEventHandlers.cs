using System;

namespace DorreDor.UserInterface.Controls
{
    /// <summary>
    /// Raised by ControlPanel when the user selects another section.
    /// </summary>
    public delegate void ViewChangedEventHandler(object sender, ViewChangedEventArgs e);

    /// <summary>
    /// Raised by ControlPanel for a calendar date or an appointment action. For an overdue
    /// appointment the sender is the clicked label.
    /// </summary>
    public delegate void AppointmentActionSelectedEventHandler(object sender, AppointmentEventArgs e);

    /// <summary>
    /// Raised by ControlPanel whenever an analysis setting changes.
    /// </summary>
    public delegate void AnalysisActionSelectedEventHandler(object sender, AnalysisEventArgs e);

    /// <summary>
    /// Raised by ControlPanel for a task action or a reminder filter change.
    /// </summary>
    public delegate void TaskActionSelectedEventHandler(object sender, TaskEventArgs e);

    /// <summary>
    /// Raised by ControlPanel for a product action or filter.
    /// </summary>
    public delegate void ProductActionSelectedEventHandler(object sender, ProductEventArgs e);

    /// <summary>
    /// Raised by ControlPanel for a client action or filter.
    /// </summary>
    public delegate void ClientActionSelectedEventHandler(object sender, ClientEventArgs e);
}
