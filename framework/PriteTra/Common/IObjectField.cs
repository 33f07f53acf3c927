using PriteTra.Description;

namespace PriteTra.Common
{
	/// <summary>
	/// One attribute of an object as kept in BaseObject.Fields: its value and whether it was read or changed.
	/// </summary>
	public interface IObjectField
	{
		string Name { get; }
		IAttributeDescription Description { get; }
		BaseObject Owner { get; }
		object Value { get; set; }
		bool IsNull { get; set; }
		bool HasValue { get; }
		bool WasEdited { get; set; }
		bool WasReaded { get; set; }
	}
}
