using System.Collections.Generic;
using FIAS.Entities;
using PriteTra;
using PriteTra.Client.Holders;
using PriteTra.Common;
using PriteTra.Common.Holders;
using VCLib.Common;

namespace FIAS.Client
{
	/// <summary>
	/// The only override forwards to ParameterHolder unchanged, so results match the base class
	/// exactly.
	/// </summary>
	public class ParametersHolder : ParameterHolder
	{
		/// <summary>
		/// Функция, которая возвращает набор всех параметров заданной категории и группы, доступных пользователю.
		/// </summary>
		/// <param name="user">Пользователь.</param>
		/// <param name="context">Назначение параметра.</param>
		/// <returns>Список контекстов и их параметров.</returns>
		public override List<ParamDescription> GetAccessibleParams(string user, string context)
		{ 
			return base.GetAccessibleParams(user, context);
		}
	}
}
