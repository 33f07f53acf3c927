/*
 * Declares the handler signature for events that carry a SelectedDateChangedEventArgs day.
 */
namespace VCLib.WinForms.Controls
{
	public delegate void SelectedDateChangedEventHandler(object sender, SelectedDateChangedEventArgs e);
}
