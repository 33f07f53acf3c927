// Added: AKUZ.Client.DbcRecipientXMLTextBox, the box ObstetricNewbornInformationForm binds to the string
// attributes Gynecologist, Neonatologist and the lecturers of OBSTETRIC_NEWBORN_INFORMATION. No file declares it and
// nothing in the tree reads or writes the XML its name speaks of, so it is a plain bound text box over the string.
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// A bound text box over a string attribute that names the recipient of the newborn information.
	/// </summary>
	public class DbcRecipientXMLTextBox : DbcTextBox
	{
	}
}
