using System;

namespace PriteTra.Attributes
{
	/// <summary>
	/// On an entity class: its caption. On a link constant: the linked entity (short name), the attribute name,
	/// the column that holds the key and whether the link may be empty.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class ObjectDescriptionAttribute : Attribute
	{
		public ObjectDescriptionAttribute(string description)
		{
			Description = description;
		}

		public ObjectDescriptionAttribute(string relatedEntity, string attributeName, string columnName, bool isNullable)
		{
			RelatedEntity = relatedEntity;
			AttributeName = attributeName;
			ColumnName = columnName;
			IsNullable = isNullable;
		}

		public string Description { get; private set; }

		public string RelatedEntity { get; private set; }

		public string AttributeName { get; private set; }

		public string ColumnName { get; private set; }

		public bool IsNullable { get; private set; }
	}
}
