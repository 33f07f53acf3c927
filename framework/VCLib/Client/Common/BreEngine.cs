using System;
using VCLib.Entities;

namespace VCLib.Client.Common
{
	/// <summary>
	/// Stand-in for the business rules engine (BRE), which the client does not have: every rule it is asked about
	/// answers "not available".
	/// </summary>
	public static class BreEngine
	{
		public static class PermissionManager
		{
			public const string NotAvailable = "Сервис бизнес-правил недоступен";

			/// <summary>
			/// Whether the user holds the role at the date; the engine is not available, so false, with the reason
			/// in the message protocol.
			/// </summary>
			public static bool GetRolePermission(string role, BASE_USERS user, ref string messageProtocol, DateTime date)
			{
				messageProtocol = NotAvailable;
				return false;
			}
		}
	}
}
