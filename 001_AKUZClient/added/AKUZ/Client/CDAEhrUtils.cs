// Added: CDAEhrUtils, which the CDA document module, CardNoteForm and EMDRClientModule call and no file declares,
// written from its callers.
using System.Collections.Generic;
using System.Linq;
using AKUZ.Entities;
using EHR.Entities.MessageObjects;
using PriteTra.Description;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The federal reference books (EHR) that a CDA document uses.
	/// </summary>
	public static class CDAEhrUtils
	{
		private const string EhrPrefix = "EHR_RUS_";

		/// <summary>
		/// Fills the document's ValidatedRefBooks with the current version of every EHR reference book that its entity
		/// (and the entities of its child lists) links to, as the EHR server's reference-book holder gives them
		/// (GetRefBooksProcess); CDADocumentClientModule.HolderInitialization reads them from there.
		/// </summary>
		public static void ValidateRefBooks(CDA_DOCUMENT cdaDocument)
		{
			var codes = new HashSet<string>();
			CollectCodes(cdaDocument.Description, codes, new HashSet<string>());
			var request = codes.Select(c => new RequestedEhrDictionary { EhrCode = c }).ToList();
			var refBooks = new List<EhrRefBooks>();
			if (request.Count > 0)
			{
				var process = new Process("GetRefBooksProcess");
				process.SetParameterValue("ListOfDictionaries", request);
				var result = process.Run()[process] as IEnumerable<EhrRefBooks>;
				if (result != null)
					refBooks.AddRange(result.Where(b => b != null));
			}
			cdaDocument.ValidatedRefBooks = refBooks;
		}

		/// <summary>
		/// The EHR codes (EHR_RUS_{code}) of the entities that the description's links point to, through its child lists.
		/// </summary>
		private static void CollectCodes(IObjectDescription description, HashSet<string> codes, HashSet<string> seen)
		{
			if (description == null || !seen.Add(description.Name))
				return;
			foreach (IAttributeDescription attribute in description.Attributes)
			{
				var related = (attribute as IReferenceAttributeDescription)?.RelatedObjectDescription;
				if (related == null)
					continue;
				if (attribute.IsChild)
				{
					CollectCodes(related, codes, seen);
					continue;
				}
				var name = related.Name.Substring(related.Name.LastIndexOf('.') + 1);
				if (name.StartsWith(EhrPrefix))
					codes.Add(name.Substring(EhrPrefix.Length));
			}
		}
	}
}
