using VCLib.Client;

namespace PriteTra.UI.AdminModule
{
	/// <summary>
	/// The administration form of a stored file object (a referral's medical documents, a registry's files): the data
	/// form built from the object's description. Product modules open it for file entities that have no form of their own.
	/// </summary>
	public class FilesForm : AutoDataForm
	{
	}
}
