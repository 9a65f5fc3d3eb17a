namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// The user name and the password typed (empty when the tile has none) when XPSignOn signs on.
	/// </summary>
	public class SignOnEventArgs : System.EventArgs
	{
		private string _userName;
		private string _password;

		public SignOnEventArgs(string userName, string password)
		{
			_userName = userName;
			_password = password;
		}

		public string UserName
		{
			get { return _userName; }
		}

		public string Password
		{
			get { return _password; }
		}
	}
}
