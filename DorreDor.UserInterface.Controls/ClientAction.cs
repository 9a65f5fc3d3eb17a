namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// What the user asked for in the clients view. ApplyFilter goes with the column filter.
	/// </summary>
	public enum ClientAction
	{
		CreateAppointment,
		CreateClient,
		EditClient,
		SendSMS,
		PurchaseCourse,
		ApplyFilter,
		ClearFilter,
		SendEMail,
		TakePhoto,
		LogVisit,
		GetFilter
	}
}
