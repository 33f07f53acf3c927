/*
 * A data-contract class that pairs a name with a byte-backed status kind.
 */
using System.Runtime.Serialization;

namespace ContractModels
{
	[DataContract]
	public class AccessInfo
	{
		[DataMember]
		public string Name;

		[DataMember]
		public StatusContracts.StatusKind Level;
	}
}
