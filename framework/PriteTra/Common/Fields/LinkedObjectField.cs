using System;
using System.Linq;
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
		/// The record the link held before it was replaced or cleared: the owner's save deletes it (once stored), or
		/// stores it freed (FreeDropped).
		/// </summary>
		public BaseObject Dropped { get; internal set; }

		/// <summary>
		/// Frees the dropped record when another object holds it in a child list and the owner holds it in none (a
		/// ticket in its schedule day's Tickets, dropped by an entry moved to another ticket): its link to the owner is
		/// cleared, and the owner's save stores it instead of deleting it. False for a record that only the owner holds
		/// (a reception diagnosis among its event's records) or that no list holds (HOSPITALISATION_ADD_TEMP): the save
		/// deletes it.
		/// </summary>
		internal bool FreeDropped()
		{
			var back = ((IChildAttributeDescription)Description).RelatedAttributeDescription;
			if (back == null)
				return false;
			var record = Dropped.Description;
			var holders = record.Attributes.OfType<IParentAttributeDescription>()
				.Where(p => p.Name != back.Name && p.RelatedObjectDescription != null && p.RelatedObjectDescription.Attributes.OfType<IChildAttributeDescription>()
					.Any(c => c.IsChild && c.RelatedAttributeDescription?.Name == p.Name && record.IsInherited(c.RelatedObjectDescription)))
				.ToList();
			if (holders.Count == 0 || holders.Any(p => Owner.Description.IsInherited(p.RelatedObjectDescription)))
				return false;
			Dropped.Fields[back.Name].Value = null;
			return true;
		}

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
