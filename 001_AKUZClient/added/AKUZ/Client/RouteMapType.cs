namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of route map of an examination type (EXAMINATION_TYPE.RouteMapType, codes of _RouteMapType) that
	/// ExaminationEventForm filters and checks by: 1241 the sport examination (ROUTE_MAP_SPORT in DoctorClientModule.6;
	/// SportsExaminationListForm filters by 1241), 60000 the rehabilitation (ROUTE_MAP_REABILITATION in DoctorClientModule.6;
	/// ExaminationEventForm.4 opens the rehabilitation card for 60000).
	/// </summary>
	public enum RouteMapType
	{
		SportExamination = 1241,
		// the medical-record to vaccination examinations, a range that DoctorClientModule filters by
		MedicalRecordExamination = 2000, // ours: no file gives the value
		VaccinationExamination = 2001, // ours: no file gives the value
		RehabReabilitation = 60000
	}
}
