using VCLib.Common;

// Added: the component key of DoctorClientModule, which EntryPreClientModule names among its references and
// DoctorClientModule2's IsLoaded checks, and which no part of the module declares (the other modules each declare
// theirs as new ComponentKey("AKUZ", "<module name>")).
namespace AKUZ.Client
{
	internal partial class DoctorClientModule
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "DoctorClientModule");
	}
}
