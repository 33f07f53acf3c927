/*
 * The signature for handlers of a link box's custom search.
 */
namespace VCLib.SDProcessing
{
	public delegate void CustomSearchEventHandler(object sender, CustomSearchEventArgs e);
}
