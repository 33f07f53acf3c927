using VCLib.Client;

namespace PHARM.Client
{
	/// <summary>
	/// The data form of the PHARM dictionaries; the PHARM forms derive from it. Nothing of its own yet.
	/// </summary>
	public class PHARMDataForm : VCLibDataForm
	{
		public PHARMDataForm() : base()
		{
		}
	}
}
