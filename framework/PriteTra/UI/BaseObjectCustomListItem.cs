using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>An item for an object, shown by the value of DisplayPath on it (by its display name without one).</summary>
	public class BaseObjectCustomListItem : CustomListItem<BaseObject>
	{
		public BaseObjectCustomListItem(BaseObject obj, ILexem displayPath)
		{
			DataObject = obj;
			DisplayPath = displayPath;
		}

		public ILexem DisplayPath { get; private set; }

		public override string Value
		{
			get
			{
				var obj = DataObject;
				if (obj == null)
					return string.Empty;
				return DisplayPath == null ? obj.DisplayName : BoundValueFormat.ToText(obj.GetAttribute(DisplayPath), null);
			}
		}

		public override CustomListItem GetCopy()
		{
			var copy = new BaseObjectCustomListItem(DataObject, DisplayPath);
			GetCopyTo(copy);
			return copy;
		}
	}
}
