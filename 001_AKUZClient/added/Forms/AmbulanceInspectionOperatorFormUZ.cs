// Added: AmbulanceInspectionOperatorFormUZ, which DoctorClientModule, OperatorClientModule and
// PolyclinicARMsClientModule open on the entry of a visit whose event is a treatment (or traumatology, emergency
// call, sports medicine) event and no file declares.
namespace AKUZ.Client
{
	/// <summary>
	/// The inspection (DOCTOR_INSPECTION) form of the visit of an entry for the treatment-type events; the callers
	/// open AmbulanceDoctorInspectionEditForm for the consultation events. The tree holds no form for this kind, so
	/// it is the inspection form of the entry.
	/// </summary>
	public class AmbulanceInspectionOperatorFormUZ : AmbulanceDoctorInspectionEditForm
	{
		public AmbulanceInspectionOperatorFormUZ(AKUZ.Entities.ENTRY_AMBULANCE entry)
			: base(entry)
		{
		}
	}
}
