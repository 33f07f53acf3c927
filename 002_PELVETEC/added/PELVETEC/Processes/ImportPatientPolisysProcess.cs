using System;
using System.Collections;
using VCLib.Common;

namespace PELVETEC.Processes
{
	/// <summary>
	/// The process "ImportPatientPolisys": the server's ImportPatientPolisysProcessHolder looks a person's insurance
	/// policies up in the region's register (by name, birthday, identity document, SNILS and policy, as of a date) and
	/// answers under the process either the list of found policies (one Hashtable each) or the register's message
	/// (a string). The person's data goes as the process object, a Hashtable with the keys the holder reads.
	/// </summary>
	public static class ImportPatientPolisysProcess
	{
		public const string Name = "ImportPatientPolisys";

		/// <summary>The process for the person; the caller may set more parameters (LpuCode) and run it.</summary>
		public static Process Create(string lastName, string firstName, string middleName, string docSeries = null,
			string docNumber = null, DateTime birthDay = default(DateTime), DateTime doseDate = default(DateTime),
			string docType = null, string snils = null, string policySeries = null, string policyNumber = null)
		{
			var person = new Hashtable();
			person["f"] = lastName;
			person["i"] = firstName;
			person["o"] = middleName;
			person["s"] = docSeries;
			person["n"] = docNumber;
			person["birthday"] = birthDay;
			person["actualdate"] = doseDate;
			person["docType"] = docType;
			person["snils"] = snils;
			person["ps"] = policySeries;
			person["pn"] = policyNumber;
			return new Process(Name, person);
		}

		/// <summary>The batch process: the holder checks the policies of every patient that the condition selects.</summary>
		public static Process Create(PriteTra.Expression.ILexem condition)
		{
			return new Process(Name, condition);
		}

		/// <summary>Runs the look-up: the list of found policies (List of Hashtable) or the register's message.</summary>
		public static object Run(string lastName, string firstName, string middleName, string docSeries = null,
			string docNumber = null, DateTime birthDay = default(DateTime), DateTime doseDate = default(DateTime),
			string docType = null, string snils = null, string policySeries = null, string policyNumber = null)
		{
			Process process = Create(lastName, firstName, middleName, docSeries, docNumber, birthDay, doseDate, docType,
				snils, policySeries, policyNumber);
			return process.Run()[process];
		}
	}
}
