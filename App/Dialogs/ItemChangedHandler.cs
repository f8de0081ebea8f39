/*
 * Declares an internal delegate type taking a sender object and TaskFailedEventArgs.
 */
namespace App.Dialogs
{
	internal delegate void ItemChangedHandler(object sender, TaskFailedEventArgs e);
}
