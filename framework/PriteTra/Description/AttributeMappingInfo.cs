using VCLib.Expressions.Enums;

namespace PriteTra.Description
{
	/// <summary>
	/// The column of an attribute: named after the attribute, in the table of the entity that declares it.
	/// </summary>
	public class AttributeMappingInfo : IAttributeMappingInfo
	{
		public AttributeMappingInfo(string name, ITable table)
		{
			Name = name;
			Table = table;
		}

		public string Name { get; private set; }

		public string WrappedName
		{
			get { return PriteTra.DataAccess.SqlNames.Quote(Name); }
		}

		public ITable Table { get; private set; }

		public ITable RefTable
		{
			get { return null; }
		}

		public bool IsFunction
		{
			get { return false; }
		}

		public bool IsStored
		{
			get { return !IsFunction; }
		}

		public CharacterSet? CharacterSet
		{
			get { return null; }
		}
	}
}
