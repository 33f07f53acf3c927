using System;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "GetLastDateFG": the patient's last and next fluorography dates (and contingent), which the server's
	/// ExhangeMedicalInfoProcessHolder gives as a serialized DataObject named "PatientFgDates".
	/// </summary>
	public static class GetLastDateFG
	{
		public const string Name = "GetLastDateFG";

		/// <summary>The dates of the patient (process object = the patient's id); null when the server gives none.</summary>
		public static DataObject Run(Guid patientId)
		{
			Process process = new Process(Name, patientId);
			string xml = process.Run()[process] as string;
			return xml == null ? null : DataObject.Deserialize(xml);
		}
	}
}
