using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A one-to-one back-link (l attribute): Value is the object whose parent link points to the owner. It is not a
	/// column; setting it sets that object's parent link to the owner.
	/// </summary>
	[Serializable]
	public class LinkedObjectField : ObjectField_
	{
		public LinkedObjectField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The record the link held before it was replaced or cleared: the owner's save deletes it (once stored).
		/// </summary>
		public BaseObject Dropped { get; internal set; }

		protected override object GetValue()
		{
			base.GetValue();
			return ReachedValue();
		}

		protected override void SetValue(object newValue)
		{
			var linked = newValue as BaseObject;
			if (newValue != null && linked == null)
				throw new ArgumentException("A link takes a BaseObject, not " + newValue.GetType().Name + ".");
			var back = ((IChildAttributeDescription)Description).RelatedAttributeDescription;
			if (linked != null && back != null)
				linked.Fields[back.Name].Value = Owner;
			var old = GetValue() as BaseObject;
			if (!ReferenceEquals(old, linked))
			{
				Dropped = Dropped ?? old;
				RestoreState(linked, true, WasReaded);
			}
		}

		public override void AcceptChanges()
		{
			Dropped = null;
			base.AcceptChanges();
		}
	}
}
