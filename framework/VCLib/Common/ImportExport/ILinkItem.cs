using System.Data;
using PriteTra.Common;

namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// One attribute of a reader-based import and how it is read from the source reader's current row. The import
	/// calls PrepareLinkItem once with the reader (to find the columns), then for each row SetAttribute on a new
	/// object or UpdateAttribute on a stored one. Key items make up the key the rows are matched by.
	/// </summary>
	public interface ILinkItem
	{
		/// <summary>Sets the attribute of a new object from the row; returns the value set.</summary>
		object SetAttribute(BaseObject bo, IDataReader dataReader);

		/// <summary>Sets the attribute of a stored object from the row when it differs; true when it changed.</summary>
		bool UpdateAttribute(BaseObject bo, IDataReader dataReader);

		/// <summary>Finds the item's columns in the reader (names become ordinals).</summary>
		void PrepareLinkItem(IDataReader dataReader);

		/// <summary>The value of the row for the attribute.</summary>
		object GetValue(IDataReader dataReader);

		/// <summary>Whether the item is part of the key rows are matched by.</summary>
		bool IsKey { get; }

		/// <summary>Whether an empty value stops the row.</summary>
		bool IsRequired { get; }
	}
}
