using System;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "GetNumberIB": the next number of the in-patient history (NumberIB) of an emergency event, which
	/// the server's HospitalHandler draws per card clinic, year and admission division's numbering id.
	/// </summary>
	public static class GetNumberIBProcess
	{
		public const string Name = "GetNumberIB";

		/// <summary>The number for the event.</summary>
		public static int Run(Guid eventId, string codeCardLpu, DateTime eventDate, int idNumberCard)
		{
			Process process = new Process(Name);
			process.SetParameterValue("EventID", eventId);
			process.SetParameterValue("CodeCardLpu", codeCardLpu);
			process.SetParameterValue("EventDate", eventDate);
			process.SetParameterValue("IDNumberCard", idNumberCard);
			return (int)process.Run()[process];
		}
	}
}
