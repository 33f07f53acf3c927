// Added: HospitalRouteToDoctorObjectSerialise, the XML form of a route to a doctor in a hospital standard
// (beside HospitalRouteToDiagnostickObjectSerialise); no file declares it. Written from its callers:
// HospitalStandartXMLOperator writes it, ApplyHospitalStandartForm reads it back with XmlSerializer.
using System;

namespace AKUZ.Client
{
	/// <summary>One route to a doctor of a speciality in a hospital standard, as stored in XML.</summary>
	[Serializable]
	public class HospitalRouteToDoctorObjectSerialise
	{
		/// <summary>Free text of the route.</summary>
		public string Comments { get; set; }

		/// <summary>The speciality's short name, for display.</summary>
		public string Name { get; set; }

		/// <summary>SPECIALITY.SpecialityID of the doctor's speciality.</summary>
		public Guid SpecialityID { get; set; }
	}
}
