namespace AKUZ.Entities
{
	public partial class EnumHolder
	{
		/// <summary>
		/// The codes of VISIT.VisitLocation that the client sets by name: 1 the default place of an inspection (the visits
		/// made at the clinic), 5 a teleconsultation (the inspection card then offers the CDA_TELECONSULTATION document).
		/// </summary>
		public enum VisitLocation
		{
			AmbulanceInspectionPlace = 1,
			// value ours: the tree gives none (CamiRTIntegrationHolder sends a home visit as code 2 "На дому", as 1 for the clinic)
			Home = 2,
			// value ours: the tree gives none
			Stationary = 3,
			ByTeleconsultation = 5
		}
	}
}
