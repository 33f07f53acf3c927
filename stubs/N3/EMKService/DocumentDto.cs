using System;

namespace EMKService.Data.Dto
{
	/// <summary>
	/// Stand-in for the EMK service's an identity document; the shipped PatientMinDto names it, no member is read.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class DocumentDto
	{
	}
}
