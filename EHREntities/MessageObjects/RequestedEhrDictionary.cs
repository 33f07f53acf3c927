using System;

namespace EHR.Entities.MessageObjects
{
	/// <summary>
	/// A reference book that a client asks the EHR server for (GetRefBooksProcess, parameter ListOfDictionaries): its EHR
	/// code and the CDA document type it is wanted for.
	/// </summary>
	[Serializable]
	public class RequestedEhrDictionary
	{
		public string EhrCode { get; set; }

		public string DocumentType { get; set; }
	}
}
