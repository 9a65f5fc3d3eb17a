namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// What the user asked for in the appointments view. DateChanged goes with a date, the others
	/// with the appointment concerned.
	/// </summary>
	public enum AppointmentAction
	{
		DateChanged,
		NewAppointment,
		EditAppointment,
		EditClient,
		RecurringAppointment,
		Checkout,
		ClientArrived,
		ClientNoShow,
		CancelAppointment,
		DueAppointment
	}
}
