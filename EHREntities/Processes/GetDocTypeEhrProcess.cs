using VCLib.Common;

namespace EHR.Entities.Processes
{
	/// <summary>
	/// The match of a local type of identity document to the federal reference books (process GetDocTypeEhr with
	/// the DocType, the id of the ENUMS entry).
	/// </summary>
	public static class GetDocTypeEhrProcess
	{
		public const string Name = "GetDocTypeEhr";

		/// <summary>
		/// The match for the document type; with nullIfMissing null when there is none, else an exception.
		/// </summary>
		public static EHR_TYPE_MATCHING_DUL Run(int docType, bool nullIfMissing)
		{
			var process = new Process(Name);
			process.SetParameterValue("DocType", docType);
			var match = process.Run()[process] as EHR_TYPE_MATCHING_DUL;
			if (match == null && !nullIfMissing)
				throw new System.InvalidOperationException("Тип документа " + docType + " не сопоставлен с федеральным справочником.");
			return match;
		}
	}
}
