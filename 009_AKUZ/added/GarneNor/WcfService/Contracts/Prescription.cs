using System;
using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type of the GarneNor pharmacy prescriptions service: a drug prescription with its intakes.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class Prescription
	{
		[DataMember]
		public string Id { get; set; }

		[DataMember]
		public DateTime Date { get; set; }

		[DataMember]
		public string PrescriptionName { get; set; }

		[DataMember]
		public PrescriptionIntake[] Intake { get; set; }
	}
}
