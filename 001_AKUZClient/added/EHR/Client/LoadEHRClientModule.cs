using PriteTra.Common;
using PriteTra.Description;
using EHR.Entities.Processes;

namespace EHR.Client
{
	/// <summary>
	/// The client side of the EHR reference-book loading (the server's LoadEHRProcessHolder downloads the books'
	/// versions): the version of a book that the document forms filter its rows by (EHR_RUS_REF_BOOKS.CurrVersion).
	/// </summary>
	public static class LoadEHRClientModule
	{
		/// <summary>
		/// The version to offer the rows of for the attribute of the entity: the book it links to
		/// ("AKUZ.CDA_ONC_CONS_MOLEC_MARK", "EhrRusJb7i9n40eu" -> EHR.EHR_RUS_JB7I9N40EU), in its latest downloaded
		/// version (as the server's MSE research filter takes it); null when the book is not downloaded.
		/// </summary>
		public static string FilterForEhrs(string entity, string attribute)
		{
			IObjectDescription description = BaseObject.GetObjectDescription(entity);
			var link = description.Attributes[attribute] as IReferenceAttributeDescription;
			return GetLatestDownloadedVersionDictionaryProcess.Run(link.RelatedObjectDescription.Name);
		}
	}
}
