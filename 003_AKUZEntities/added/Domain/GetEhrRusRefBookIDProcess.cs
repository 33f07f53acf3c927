using VCLib.Common;

namespace EHR.Entities
{
	/// <summary>
	/// The process GetEhrRusRefBookIDProcess: the reference book (ЕГИСЗ НСИ, EHR.EHR_RUS_REF_BOOKS) that an
	/// attribute of an entity takes its values from, as its current version. Its output is the id of that book
	/// record (the value the entries' EhrRusRefBooks link holds), or with returnId false the version id of the
	/// book as the registry names it (a string).
	/// </summary>
	[System.Serializable]
	public class GetEhrRusRefBookIDProcess : Process
	{
		public const string ProcessName = "GetEhrRusRefBookIDProcess";
		public const string EntityParameter = "entity";
		public const string AttributeParameter = "attribute";
		public const string ReturnIdParameter = "returnId";

		/// <summary>
		/// The process for the book of the attribute of the entity (its full name).
		/// </summary>
		public GetEhrRusRefBookIDProcess(string entity, string attribute, bool returnId)
			: base(ProcessName)
		{
			SetParameterValue(EntityParameter, entity);
			SetParameterValue(AttributeParameter, attribute);
			SetParameterValue(ReturnIdParameter, returnId);
		}

		public static GetEhrRusRefBookIDProcess Create(string entity, string attribute, bool returnId)
		{
			return new GetEhrRusRefBookIDProcess(entity, attribute, returnId);
		}

		/// <summary>
		/// The id of the book record of the attribute of the entity, null when it has none.
		/// </summary>
		public static object Run(string entity, string attribute)
		{
			var process = Create(entity, attribute, true);
			return process.Run()[process];
		}
	}
}
