using System.Collections.Generic;
using AKUZ.MessageObjects.IEMK;
using EHR.Entities.MessageObjects;
using VCLib.Common;

namespace AKUZ
{
	/// <summary>
	/// The code-system texts of an IEMK reference book (IEMKEmuns.IEMKDirectories): its OID, version and name, as the
	/// EHR server's reference-book holder gives them (process GetRefBooksProcess, the newest version of the book's EHR
	/// code); null when the server knows no such book. In namespace AKUZ, so that the AKUZ namespaces that name the
	/// books call them without a using. Each book is asked for once.
	/// </summary>
	public static class IEMKDirectoriesExtensions
	{
		private static readonly Dictionary<IEMKEmuns.IEMKDirectories, EhrRefBooks> Books = new Dictionary<IEMKEmuns.IEMKDirectories, EhrRefBooks>();

		/// <summary>The EHR code of the book (EHR.EHR_RUS_{code}).</summary>
		public static string EhrCode(this IEMKEmuns.IEMKDirectories directory)
		{
			switch (directory)
			{
				case IEMKEmuns.IEMKDirectories.eHRegulationOIDs:
					return "LS9R0Q4VR4";
				default:
					return "MDP365";
			}
		}

		/// <summary>The OID of the book (codeSystem).</summary>
		public static string GetIEMKOIDText(this IEMKEmuns.IEMKDirectories directory)
		{
			return Book(directory)?.CodeSystem;
		}

		/// <summary>The version of the book (codeSystemVersion).</summary>
		public static string GetIEMKCodeSystemText(this IEMKEmuns.IEMKDirectories directory)
		{
			return Book(directory)?.CurrVersion;
		}

		/// <summary>The name of the book (codeSystemName).</summary>
		public static string GetIEMKDisplayText(this IEMKEmuns.IEMKDirectories directory)
		{
			return Book(directory)?.CodeSystemName;
		}

		private static EhrRefBooks Book(IEMKEmuns.IEMKDirectories directory)
		{
			lock (Books)
			{
				EhrRefBooks book;
				if (!Books.TryGetValue(directory, out book))
				{
					var process = new Process("GetRefBooksProcess");
					process.SetParameterValue("CodeEHR", directory.EhrCode());
					process.SetParameterValue("CDADocumentType", null);
					book = process.Run()[process] as EhrRefBooks;
					if (book != null)
						Books[directory] = book;
				}
				return book;
			}
		}
	}
}
