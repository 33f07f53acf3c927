using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Marks an entity class that has no table of its own: its table name ({Domain}.T_{SHORT}) is a view of this
	/// SELECT, which the schema deployment makes; its rows are read only.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class DBViewAttribute : Attribute
	{
		public DBViewAttribute(string select)
		{
			Select = select;
		}

		public string Select { get; private set; }
	}
}
