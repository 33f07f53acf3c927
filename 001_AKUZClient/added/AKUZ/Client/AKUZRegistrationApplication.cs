// Added: AKUZRegistrationApplication, the product's registration (licence) data that RegistrationClientModule's
// check reads (RegistrationDocumentStringNODAT); no file declares it. Stand-in: the registration document is issued
// with the product and is not in the tree; none is made here, so reading it refuses and the check passes nothing.
using System;

namespace AKUZ.Client
{
	/// <summary>
	/// The product's registration data (stand-in: no registration document is available; reading it refuses).
	/// </summary>
	internal static class AKUZRegistrationApplication
	{
		/// <summary>The stored registration document (stand-in: refuses, none is available).</summary>
		public static string RegistrationDocumentStringNODAT
		{
			get { throw new InvalidOperationException("Регистрационный документ недоступен."); }
		}
	}
}
