using System;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "VaccinationsFromAllLpu": the patient's vaccinations from all the organisations where the patient is
	/// known, that the server's ExhangeMedicalInfoProcessHolder gathers for the patient's id and answers as a serialized
	/// DataObject (a string), for InoculationForm.
	/// </summary>
	public static class VaccinationsFromAllLpu
	{
		public const string Name = "VaccinationsFromAllLpu";

		/// <summary>The serialized answer; null when the server gives none.</summary>
		public static object Run(Guid patientId)
		{
			Process process = new Process(Name, patientId);
			return process.Run()[process];
		}
	}
}
