using AKUZ.Entities;

namespace AKUZ.Server.Handlers.Netrica
{
	/// <summary>
	/// The codes of an outpatient case and step that AmbulanceEventMaker sends, read from the reference entries that
	/// GetDoctorVisitInformation fetches with a visit. 0 means unknown (the maker then leaves the field unset).
	/// </summary>
	public partial class NetricaExchangeHandler
	{
		/// <summary>The purpose of the visit: the code of its VISIT_PURPOSE entry.</summary>
		private static int GetCasePurpose(DOCTOR_VISIT visit)
		{
			return visit.VisitPurpose == null || visit.VisitPurpose.Code.IsNull ? 0 : visit.VisitPurpose.Code.Value;
		}

		/// <summary>The result of the visit: the federal result code (V009 IDRMP) of its Rslt.</summary>
		private static int GetAmbResult(DOCTOR_VISIT visit)
		{
			return visit.Rslt == null || visit.Rslt.IDRMP.IsNull ? 0 : visit.Rslt.IDRMP.Value;
		}

		/// <summary>
		/// The type of the case: 2 when the visit's event is a check-up (an EXAMINATION_BASE with an examination type),
		/// else 1. Both values are ours: no file gives the N3 case types.
		/// </summary>
		private static int GetCaseType(DOCTOR_INSPECTION inspection)
		{
			var examination = inspection.AmbulanceEvent as EXAMINATION_BASE;
			return examination != null && examination.ExaminationType != null ? 2 : 1;
		}
	}
}
