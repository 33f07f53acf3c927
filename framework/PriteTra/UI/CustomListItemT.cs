namespace PriteTra.UI
{
	/// <summary>An item whose object is a T; its value is the object's text.</summary>
	public abstract class CustomListItem<T> : CustomListItem
	{
		public new T DataObject
		{
			get { return base.DataObject is T ? (T)base.DataObject : default(T); }
			set { base.DataObject = value; }
		}

		public override string Value
		{
			get
			{
				var obj = DataObject;
				return obj == null ? string.Empty : obj.ToString();
			}
		}
	}
}
