using System.Collections.Generic;

namespace PriteTra.Common
{
	/// <summary>
	/// Adding to a list of objects what a process gave back as an object: the list views' handlers put the object a
	/// form returned (OpenFormProcess.Run) straight into e.DataObjects.
	/// </summary>
	public static class BaseObjectListExtensions
	{
		/// <summary>
		/// Adds the value, which is an object (BaseObject) or null (a form closed without one).
		/// </summary>
		public static void Add(this List<BaseObject> list, object value)
		{
			list.Add((BaseObject)value);
		}
	}
}
