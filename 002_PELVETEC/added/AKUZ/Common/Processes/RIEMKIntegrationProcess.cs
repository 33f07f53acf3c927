using System.Collections.Generic;
using VCLib.Common;

namespace AKUZ.Common.Processes
{
	/// <summary>
	/// Builds the processes of the regional register of electronic medical documents (РИЭМК) that
	/// AKUZ.Server.RIEMK.RIEMKIntegrationProcessHolder serves.
	/// </summary>
	public static class RIEMKIntegrationProcess
	{
		/// <summary>
		/// Searches the regional register for documents by the given search parameters (localUid, patientSnils,
		/// doctype ...); the holder answers with a SearchRegistryMessage whose Matches hold what it found.
		/// </summary>
		public static Process CreateRIEMKGetDocumentsProcess(Dictionary<string, string> searchParameters)
		{
			var process = new Process("RIEMKGetDocumentsProcess");
			process.SetParameterValue("dictParams", searchParameters);
			return process;
		}

		/// <summary>
		/// Asks the regional register for the state of the documents of the given notes. With forResendingHolder
		/// only the first note is checked and the answer is "True" while it is still sent or failed, "False" when it
		/// is registered; without it the answer lists each note's state.
		/// </summary>
		public static Process CreateRIEMKGetStatusProcess(List<AKUZ.Entities.CARD_NOTE> cardNotes, bool? forResendingHolder = null)
		{
			var process = new Process("RIEMKGetStatusProcess");
			process.SetParameterValue("CardNotesList", cardNotes);
			if (forResendingHolder != null)
				process.SetParameterValue("forResendingHolder", forResendingHolder.Value);
			return process;
		}

		/// <summary>
		/// Asks the regional register for the metadata of the document with the given EMDR id; the holder answers
		/// with the metadata, or null when there is none (or the register's settings message when they are wrong).
		/// </summary>
		public static Process CreateRIEMKGetMetaDataProcess(string emdrId)
		{
			var process = new Process("RIEMKGetMetaDataProcess");
			process.SetParameterValue("EmdrId", emdrId);
			return process;
		}

		/// <summary>
		/// Downloads the body of the document with the given EMDR id from the regional register; the holder answers
		/// with its bytes, or null when it got none.
		/// </summary>
		public static Process CreateRIEMKGetDocumentBodyProcess(string emdrId)
		{
			var process = new Process("RIEMKGetDocumentBodyProcess");
			process.SetParameterValue("EmdrId", emdrId);
			return process;
		}

		/// <summary>
		/// Downloads the target document with the given EMDR id from the regional register; the holder answers with
		/// its bytes, and the document's type under "docType".
		/// </summary>
		public static Process CreateRIEMKGetTargetDocumentProcess(string targetEmdId)
		{
			var process = new Process("RIEMKGetTargetDocument");
			process.SetParameterValue("targetEmdId", targetEmdId);
			return process;
		}
	}
}
