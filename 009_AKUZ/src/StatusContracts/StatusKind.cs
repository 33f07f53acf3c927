/*
 * A byte-sized data-contract enum where active is 0 and inactive is 1.
 */
using System.Runtime.Serialization;

namespace StatusContracts
{
	[DataContract]
	public enum StatusKind : byte
	{
		[EnumMember]
		Active = 0,
		[EnumMember]
		Inactive = 1,
	}
}
