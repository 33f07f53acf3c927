/*
 * Checks whether a registration string held by the application consists solely of one repeated
 * character code.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using AKUZ.Client.Components;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Expressions;
using VCLib.Reporting.Report;
using VCLib.Common.Filters;
using VCLib.Reporting;
using VCLib.Entities;
using VCLib.Data;
using VCLib.Data.DBExceptions;
using VCLib.WinForms.Controls;
using AKUZ.Entities.Journals;
using AKUZ.Common.Types;
using VCLib.Diagnostics.Logging;
using AKUZ.Client.Components.ReferenceSelections;

namespace AKUZ.Client
{
	internal class RegistrationClientModule
	{
		/// <summary>
		/// Returns true when every character of the string has code 117, and also when the string
		/// is empty, since the loop then never runs.
		/// </summary>
		public static bool EarlierIsStupid()
		{
			string toCheck = AKUZRegistrationApplication.RegistrationDocumentStringNODAT;
			int total = 117;
			bool result = true;
			for (int i = 0; i < toCheck.Length; i++)
			{
				if (((int)toCheck[i]) == total)
				{
					continue;
				}
				else
				{
					// The first differing character settles the result, so scanning stops there.
					result = false;
					break;
				}
			}
			return result;
		}
	}
}
