// Added: HospitalRegimenObjectSerialise, the XML form of a regimen with its diet table in a hospital
// standard (beside HospitalRouteToDiagnostickObjectSerialise); no file declares it. Written from its callers:
// HospitalStandartXMLOperator writes it, ApplyHospitalStandartForm reads it back with XmlSerializer.
using System;

namespace AKUZ.Client
{
	/// <summary>A regimen (an EHR regimen book entry) with a diet table, as stored in XML.</summary>
	[Serializable]
	public class HospitalRegimenObjectSerialise
	{
		/// <summary>The EhrRusID of the regimen (EHR_RUS_99JSKIULHD).</summary>
		public Guid RegimenID { get; set; }

		/// <summary>TABLE_OF_FEED.TableOfFeedID of the diet table.</summary>
		public Guid TableID { get; set; }

		/// <summary>Free text of the regimen.</summary>
		public string Comments { get; set; }

		/// <summary>"regimen - table", for display.</summary>
		public string Name { get; set; }
	}
}
