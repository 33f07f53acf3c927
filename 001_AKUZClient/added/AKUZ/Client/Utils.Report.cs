namespace AKUZ.Client
{
	/// <summary>
	/// Added: the report calls with five arguments that ClinrecForm and AppointmentSelectorForm make on Utils, and the
	/// one-argument OpenFile, passed on to VCLib.Client.Utils as the shipped members of Utils are.
	/// </summary>
	public static partial class Utils
	{
		internal static VCLib.Common.Collections.ReportResults GenerateReport(object reportObj, string templName, bool needFetch, bool smartFetch, bool onServer)
		{
			return VCLib.Client.Utils.GenerateReport(reportObj, templName, needFetch, smartFetch, onServer);
		}

		internal static void Print(object reportObj, string templName, bool needFetch, bool smartFetch, bool bPrint)
		{
			VCLib.Client.Utils.Print(reportObj, templName, needFetch, smartFetch, bPrint, false);
		}

		/// <summary>Opens the report to view it, without printing (HospitalizationReferralForm): OpenFile(res, false).</summary>
		internal static void OpenFile(VCLib.Common.Collections.ReportResult res)
		{
			VCLib.Client.Utils.OpenFile(res, false);
		}
	}
}
