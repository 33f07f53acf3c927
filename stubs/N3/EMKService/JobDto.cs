using System;

namespace EMKService.Data.Dto
{
	/// <summary>
	/// Stand-in for the EMK service's a place of work; the shipped PatientMinDto names it, no member is read.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class JobDto
	{
	}
}
