using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;

namespace EHR.Entities
{
	/// <summary>
	/// The process GetEhrProcess of the server's reference holder: the entries of the reference book (ЕГИСЗ НСИ)
	/// that an attribute of an entity takes its values from. With a code it gives the one entry whose IdEHR (an
	/// int code) or CodeEHR (a string code) it is; without one the entries of the book, all or those of a
	/// condition. Given return attributes (pc) make the server read them instead of using its cache.
	/// </summary>
	[System.Serializable]
	public class GetEhrProcess : Process
	{
		public const string ProcessName = "GetEhrProcess";
		public const string EntityParameter = "entity";
		public const string AttributeParameter = "attribute";
		public const string CodeParameter = "code";
		public const string PathsParameter = "pc";
		public const string CriteriaParameter = "criteria";
		public const string TopParameter = "top";

		/// <summary>
		/// The process for the reference book of the attribute of the entity (its full name).
		/// </summary>
		public GetEhrProcess(string entity, string attribute)
			: base(ProcessName)
		{
			SetParameterValue(EntityParameter, entity);
			SetParameterValue(AttributeParameter, attribute);
		}

		/// <summary>
		/// The entry of the code (int: IdEHR, string: CodeEHR), null when the book has none.
		/// </summary>
		public static EHRDataObject GetEhr(string entity, string attribute, object code, PathsCollection pc = null)
		{
			var process = new GetEhrProcess(entity, attribute);
			process.SetParameterValue(CodeParameter, code);
			if (pc != null)
				process.SetParameterValue(PathsParameter, pc);
			return process.Run()[process] as EHRDataObject;
		}

		/// <summary>
		/// As GetEhr, the entity given by its id.
		/// </summary>
		public static EHRDataObject GetEhr(int entityId, string attribute, object code, PathsCollection pc = null)
		{
			return GetEhr(BaseObject.GetObjectDescription(entityId).Name, attribute, code, pc);
		}

		/// <summary>
		/// The entries of the book that meet the criteria (all when null), at most top of them when top is given.
		/// </summary>
		public static QueryResult GetEhrs(string entity, string attribute, ILexem criteria = null, PathsCollection pc = null, int? top = null)
		{
			var process = new GetEhrProcess(entity, attribute);
			process.SetParameterValue(CriteriaParameter, criteria);
			process.SetParameterValue(PathsParameter, pc);
			if (top != null)
				process.SetParameterValue(TopParameter, top.Value);
			return process.Run()[process] as QueryResult;
		}
	}
}
