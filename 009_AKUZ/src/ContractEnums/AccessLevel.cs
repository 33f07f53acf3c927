/*
 * A data-contract enum of byte-sized access levels: none, read and write.
 */
using System.Runtime.Serialization;

namespace ContractEnums
{
	[DataContract]
	public enum AccessLevel : byte
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Read = 1,
		[EnumMember]
		Write = 2,
	}
}
