using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type of the GarneNor pharmacy prescriptions service: a drug of an intake, with its dose and unit.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class PrescriptionIntakeDrug
	{
		[DataMember]
		public int DrugId { get; set; }

		[DataMember]
		public string DrugName { get; set; }

		[DataMember]
		public decimal Dose { get; set; }

		[DataMember]
		public string UnitName { get; set; }
	}
}
