using System;

namespace EHR.Entities.MessageObjects
{
	/// <summary>
	/// A federal EHR reference book as the EHR server hands it to a CDA document (CDA_DOCUMENT.ValidatedRefBooks): its EHR
	/// code, the OID of the code system, the current version and the CDA document type it was validated for.
	/// </summary>
	[Serializable]
	public class EhrRefBooks
	{
		public string Code { get; set; }

		public string CodeSystem { get; set; }

		public string CodeSystemName { get; set; }

		public string CurrVersion { get; set; }

		public string CDADocumentType { get; set; }
	}
}
