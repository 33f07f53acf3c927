using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace PriteTra.Client.Holders
{
	/// <summary>
	/// The client's holder of parameters: it tells which parameters expressions may use; schemas derive their
	/// own holder and add theirs.
	/// </summary>
	public class ParameterHolder : PriteTra.Common.Holders.ParametersHolder
	{
		public const string CurrentUserParameter = "CURRENT_USER";
		public const string CurrentDateParameter = "CURRENT_DATE";

		/// <summary>
		/// The parameters that the user may use in expressions of the context (the purpose of the parameter):
		/// the framework's are the current user and the current date.
		/// </summary>
		public virtual List<ParamDescription> GetAccessibleParams(string user, string context)
		{
			return new List<ParamDescription>
			{
				new ParamDescription(CurrentUserParameter, "Пользователь (ID)", BaseObject.GetObjectDescription(BASE_USERS._Entity).PrimaryKey.Type, BASE_USERS._Entity),
				new ParamDescription(CurrentDateParameter, "Текущая дата", DataType.DateTime, null)
			};
		}
	}
}
