// Added (no file of 001 declares it): the key under which SelectBrowserForm keeps, in the machine's settings
// (GetMachineConfig / SetMachineConfig), the browser chosen for Webiomed ("Chrome", "FireFox" or "IE").
namespace AKUZ.Client
{
	internal partial class DoctorClientModule
	{
		/// <summary>The machine setting of the browser for Webiomed. value ours: the tree gives none</summary>
		public const string WebiomedBrwoserMachineConf = "AKUZ.Client.WebiomedBrowser";
	}
}
