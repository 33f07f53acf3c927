using VCLib.Client;

namespace VMP.Client
{
	/// <summary>
	/// The data form type of the VMP forms, built entirely on VCLibDataForm.
	/// </summary>
	public class VMPDataForm : VCLibDataForm
	{
		public VMPDataForm() : base() { }
	}
}
