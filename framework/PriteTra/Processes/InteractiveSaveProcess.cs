using PriteTra.Common;

namespace PriteTra.Processes
{
	/// <summary>
	/// The save that a user starts from a form or workplace: a SaveProcess of the object, with the form (or control)
	/// it was started from as its owner (the "Owner" data value, as OpenFormProcess keeps it). A caller that sets
	/// NeedReturnObject reads the stored object back from output[process.Guid + Process.ProcessObjectKeySuffix].
	/// </summary>
	public static class InteractiveSaveProcess
	{
		public static SaveProcess Create(BaseObject obj, object owner = null)
		{
			var process = SaveProcess.Create(obj);
			if (owner != null)
				process.SetDataValue(PriteTra.Processes.UI.OpenFormProcess.Owner, owner);
			return process;
		}
	}
}
