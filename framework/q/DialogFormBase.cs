using VCLib.Client;

namespace q
{
	/// <summary>
	/// A data form meant to be opened as a dialog (OpenFormProcess with modal true): it gives the edited object
	/// back to its owner, which stores it.
	/// </summary>
	public class DialogFormBase : VCLibDataForm
	{
		public DialogFormBase()
		{
			FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
		}
	}
}
