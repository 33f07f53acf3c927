using PriteTra.Common;
using PriteTra.UI.Common;
using VCLib.Common;

namespace PriteTra.Processes.UI
{
	/// <summary>
	/// Creates an object of an entity from a list and opens it in its form (COMMAND_OPEN_FORM) in the list's
	/// context; each copy made to run it again (a menu or toolbar command's run) makes a new object.
	/// </summary>
	[System.Serializable]
	public class ListCreateProcess : Process
	{
		private ListCreateProcess(Process source, string entityName)
			: base(source)
		{
			EntityName = entityName;
		}

		/// <summary>
		/// The entity whose new object the process opens.
		/// </summary>
		public string EntityName { get; private set; }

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
			return new ListCreateProcess(OpenFormProcess.Create(obj, modal, context, owner), entityName);
		}

		public override Process Clone()
		{
			var clone = base.Clone();
			clone.Object = BaseObject.GetInstance(EntityName, true);
			return clone;
		}
	}
}
