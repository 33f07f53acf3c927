/*
 * Routes patient-history process names to methods of a fresh ArchiveExtension and stores each
 * return value in processOutput under a fixed string key rather than under the process. The five
 * history lookups share the "PatientHistory" key. Each get/update pair calls the same method,
 * differing only in a true or false second argument. A name not listed in the switch produces no
 * output.
 */
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Entities;
using ArchiveExtension = AKUZ.Server.Handlers.PatientVisitsHistoryHandler.ArchiveExtension;
using VCLib.Entities;

namespace AKUZ.Server
{
	class PatientVisitsHistoryHandler : BaseHandler
	{
		public override List<ProcessKey> GetProcessKeys()
		{
			// Extends the base handler's keys, so the process names registered by the base class
			// stay routed here too.
			var keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("GetHistoryofVisits"));
			keys.Add(new ProcessKey("GetHistoryofVisitsByDate"));
            keys.Add(new ProcessKey("GetHistoryByLog"));
            keys.Add(new ProcessKey("GetHistoryofVisitsByDiagnosis"));
			keys.Add(new ProcessKey("GetHistoryInTable"));
			keys.Add( new ProcessKey("GetListOfFinalDiagnosis"));
			keys.Add(new ProcessKey("UpdateListOfFinalDiagnosis"));
			keys.Add(new ProcessKey("GetDispanserisationList"));
			keys.Add(new ProcessKey("UpdateDispanserisationList"));
			keys.Add(new ProcessKey("GetAllergicAnamnesis"));
			keys.Add(new ProcessKey("GetMedicalCertificates"));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			// A new instance per call, so no state carries over between Prepare calls.
			ArchiveExtension pvh = new ArchiveExtension();
			switch (process.Name)
			{
				case "GetHistoryofVisits":
					{
						// Callers read the result by the name "PatientHistory", whichever of the
						// five history variants ran.
						processOutput["PatientHistory"] = pvh.GetHistoryByMO(process);
					}
					break;
				case "GetHistoryofVisitsByDate":
					{
						processOutput["PatientHistory"] = pvh.GetHistoryByDate(process);
					}
					break;				
					case "GetHistoryofVisitsByDiagnosis":
						{
							processOutput["PatientHistory"] = pvh.GetHistoryByMKB(process);
						}
						break;									 
					case "GetHistoryInTable":
						{
							processOutput["PatientHistory"] = pvh.GetHistoryInTable(process);
						}
						break;
				case "GetHistoryByLog":
					{
						processOutput["PatientHistory"] = pvh.GetHistoryByLog(process);
					}
					break;
				case "GetListOfFinalDiagnosis":
					// The get and update cases write the same key; the only difference is the true
					// flag here versus false below.
					processOutput["ListOfFinalDiagnosis"] = pvh.GetListOfFinalDiagnosis(process, true); // Список финальных диагнозов
					break;
				case "UpdateListOfFinalDiagnosis":
					processOutput["ListOfFinalDiagnosis"] = pvh.GetListOfFinalDiagnosis(process, false); // Список финальных диагнозов
					break;
				case "GetDispanserisationList":
					// Same get/update pairing as the final-diagnosis list, with true for the get
					// case.
					processOutput["DispanserisationList"] = pvh.GetListOfDInits(process, true); // Данные Д-учета
					break;
				case "UpdateDispanserisationList":
					processOutput["DispanserisationList"] = pvh.GetListOfDInits(process, false); // Данные Д-учета
					break;
				case "GetAllergicAnamnesis":
					// Allergy and certificate results each go under their own key.
					processOutput["AllergicList"] = pvh.GetAllergiclList(process);
					break;
				case "GetMedicalCertificates":
					processOutput["MedicalCertificatesList"] = pvh.GetMedicalCertificatesList(process);
					break;
			}
		}	
    }
}
