using System;
using System.Runtime.Serialization;

namespace GarneNor.WcfService.Contracts
{
	/// <summary>
	/// Contract type of the GarneNor pharmacy prescriptions service: one intake time of a prescription and the drugs
	/// taken then.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/GarneNor.WcfService.Contracts")]
	public class PrescriptionIntake
	{
		[DataMember]
		public DateTime Time { get; set; }

		[DataMember]
		public PrescriptionIntakeDrug[] Drugs { get; set; }
	}
}
