using System.Collections.Generic;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The match of federal identity-document types (EHR_RUS_NK0469, by CodeEHR) to the local document types
	/// (ENUMS), read once from the stored EHR_TYPE_MATCHING_DUL records. A code with no match gives
	/// KeyNotFoundException (the attachment form reports it and stops the search).
	/// </summary>
	public class TypeMatchesDULHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "TypeMatchesDULHolder");

		private Dictionary<string, ENUMS> docTypes = new Dictionary<string, ENUMS>();

		public TypeMatchesDULHolder()
		{
			Description = "Холдер соответствия типов ДУЛ";
		}

		protected override void OnLoad(Dictionary<string, object> data)
		{
			base.OnLoad(data);
			Query query = new Query(EHR_TYPE_MATCHING_DUL._Entity);
			query.ReturnAttributes.Add(new Path(EHR_TYPE_MATCHING_DUL.sipDocType, Step.All));
			query.ReturnAttributes.Add(new Path(EHR_TYPE_MATCHING_DUL.sipEhrRusNk0469, EHR_RUS_NK0469.siaCodeEHR));
			QueryResult result = query.Run();
			var map = new Dictionary<string, ENUMS>();
			foreach (EHR_TYPE_MATCHING_DUL match in result)
			{
				if (match.DocType == null || match.EhrRusNk0469 == null || match.EhrRusNk0469.CodeEHR.IsNull)
					continue;
				if (!map.ContainsKey(match.EhrRusNk0469.CodeEHR.Value))
					map.Add(match.EhrRusNk0469.CodeEHR.Value, match.DocType);
			}
			data["docTypes"] = map;
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			docTypes = (Dictionary<string, ENUMS>)data["docTypes"];
		}

		/// <summary>
		/// The local document type matched to the federal code; KeyNotFoundException when none is.
		/// </summary>
		public ENUMS GetDocTypeByEhrRusNk0469(string code)
		{
			AcquireReaderLock();
			try
			{
				return docTypes[code];
			}
			finally
			{
				ReleaseReaderLock();
			}
		}
	}
}
