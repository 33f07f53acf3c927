using PriteTra.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// Added half of the shipped RegistrationEntryHolder (out of the build with it: its Compile Remove line goes with the
	/// holder's): the switch RegistrationLogic tests before it logs an error of the OBMEREX (ЕГИС) booking service.
	/// </summary>
	partial class RegistrationEntryHolder
	{
		/// <summary>Log the errors of the OBMEREX booking calls (RegistrationLogic). The switch name is the member's (ours: no
		/// file gives it); off by default, as the holder's other switches.</summary>
		public static System.Diagnostics.BooleanSwitch UsePeltaNowitch = BooleanSwitchHolder.Create("UsePeltaNowitch", "Логировать ошибки обмена с ЕГИС (OBMEREX).", "0");
	}
}
