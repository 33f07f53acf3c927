using VCLib.Common;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "GetInoculation": the patient's vaccinations made in other organisations, that the server's
	/// ExhangeMedicalInfoProcessHolder selects by the request (a DataObject named "GetInoculation": patient, codeMO ...)
	/// and answers as a serialized DataObject (a string), for InoculationForm.
	/// </summary>
	public static class GetInoculation
	{
		public const string Name = "GetInoculation";

		/// <summary>The serialized answer; null when the server gives none.</summary>
		public static object Run(DataObject request)
		{
			Process process = new Process(Name, DataObject.Serialize(request));
			return process.Run()[process];
		}
	}
}
