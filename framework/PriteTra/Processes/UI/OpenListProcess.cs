using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Common;

namespace PriteTra.Processes.UI
{
	/// <summary>
	/// The process COMMAND_OPEN_LIST: opens the list of the parameters (or of an entity name). Opened modal, the list
	/// returns the objects chosen.
	/// </summary>
	public static class OpenListProcess
	{
		public const string Name = "COMMAND_OPEN_LIST";

		public static Process Create(StandardListFormParameters parameters, bool modal = false)
		{
			var process = new Process(Name, parameters);
			if (modal)
				process.SetParameterValue(OpenFormProcess.ForceModal, true);
			return process;
		}

		public static object Run(StandardListFormParameters parameters, bool modal = false)
		{
			var process = Create(parameters, modal);
			return process.Run()[process];
		}

		/// <summary>
		/// Opens the list of what is given as an object: list parameters (StandardListFormParameters) or the name of an
		/// entity (its list with the default parameters), as the client's COMMAND_OPEN_LIST takes either.
		/// </summary>
		public static object Run(object parameters, bool modal)
		{
			var process = new Process(Name, parameters);
			if (modal)
				process.SetParameterValue(OpenFormProcess.ForceModal, true);
			return process.Run()[process];
		}

		/// <summary>
		/// Opens the list modal to choose one object; the object chosen, null when none was.
		/// </summary>
		public static BaseObject OpenListModal(StandardListFormParameters parameters)
		{
			parameters.MultiSelect = false;
			return Run(parameters, true) as BaseObject;
		}

		/// <summary>
		/// Opens the list modal to choose several objects; the objects chosen, empty when none were.
		/// </summary>
		public static QueryResult OpenListModalMultiSelect(StandardListFormParameters parameters)
		{
			parameters.MultiSelect = true;
			var chosen = Run(parameters, true);
			var result = new QueryResult();
			if (chosen is IEnumerable<BaseObject>)
				result.AddRange((IEnumerable<BaseObject>)chosen);
			else if (chosen is BaseObject)
				result.Add((BaseObject)chosen);
			return result;
		}
	}
}
