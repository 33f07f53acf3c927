using PriteTra.Common;
using PriteTra.UI.Common;
using VCLib.Common;

namespace PriteTra.Processes.UI
{
	/// <summary>
	/// Creates an object of an entity from a list and opens it in its form (COMMAND_OPEN_FORM) in the list's
	/// context.
	/// </summary>
	public static class ListCreateProcess
	{
		/// <summary>
		/// The parameter that names the entity: each run of a command's copy of the process (Process.Clone) makes a new object of it.
		/// </summary>
		public const string EntityParameter = "ListCreateEntity";

		/// <summary>
		/// The process that opens a new object of entityName (modal or not), in context, for the list owner; init
		/// (may be null) fills the new object before the form opens.
		/// </summary>
		public static Process Create(string entityName, bool modal = false, string context = null)
		{
			return Create(entityName, modal, context, null, null);
		}

		public static Process Create(string entityName, bool modal, string context, IDataControl owner, System.Action<BaseObject> init)
		{
			var obj = BaseObject.GetInstance(entityName, true);
			if (init != null)
				init(obj);
			var process = OpenFormProcess.Create(obj, modal, context, owner);
			process.SetParameterValue(EntityParameter, entityName);
			return process;
		}
	}
}
