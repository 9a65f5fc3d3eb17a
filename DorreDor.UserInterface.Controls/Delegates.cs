using System;
using System.Windows.Forms;

namespace DorreDor.UserInterface.Controls
{
	/// <summary>
	/// HighlightButton.SelectionChanged. (Calendar has its own nested delegate of this name that
	/// takes the date.)
	/// </summary>
	public delegate void SelectionChangedEventHandler(object sender, EventArgs e);

	/// <summary>
	/// SimpleListItem.MouseOver; the arguments are those of the child under the pointer.
	/// </summary>
	public delegate void MouseOverEventHandler(object sender, MouseEventArgs e);

	/// <summary>
	/// XPExpandingGroupSpecial.Collapsed.
	/// </summary>
	public delegate void CollapsedEventHandler(object sender, EventArgs e);

	/// <summary>
	/// XPExpandingGroupSpecial.Expanded.
	/// </summary>
	public delegate void ExpandedEventHandler(object sender, EventArgs e);

	/// <summary>
	/// XPSignOn.EnterPassword.
	/// </summary>
	public delegate void EnterPasswordEventHandler(object sender, EventArgs e);

	/// <summary>
	/// XPSignOn.EnterPasswordCancelled.
	/// </summary>
	public delegate void EnterPasswordCancelledEventHandler(object sender, EventArgs e);

	/// <summary>
	/// XPSignOn.SignOn.
	/// </summary>
	public delegate void SignOnEventHandler(object sender, SignOnEventArgs e);
}
