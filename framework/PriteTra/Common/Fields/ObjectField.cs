using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A parent link (p attribute): Value is the linked object. Storage loads only the key (LoadKey); the object is
	/// then taken from the owner's apartment when first read.
	/// </summary>
	[Serializable]
	public class ObjectField : ObjectField_
	{
		private object key;

		public ObjectField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The primary key of the linked object (the column value).
		/// </summary>
		public object Key
		{
			get
			{
				FetchUnread();
				var linked = RawValue as BaseObject;
				return linked != null ? linked.PrimaryKey : key;
			}
		}

		public override bool IsNull
		{
			get
			{
				FetchUnread();
				return RawValue == null && key == null;
			}
		}

		protected override object GetValue()
		{
			// a calculated link (cX) is filled by the owner's CalculateAttribute when it is read
			if (Description.IsCalculating)
				return base.GetValue();
			FetchUnread();
			if (RawValue == null && key != null)
			{
				var related = ((IParentAttributeDescription)Description).RelatedObjectDescription;
				if (related == null)
					throw new InvalidOperationException("The link " + Owner.DataName + "." + Name + " has no resolved target entity.");
				RestoreState(StoredOfDerivedEntity(related) ?? Owner.Apartment.GetInstance(related.Name, key), WasEdited, WasReaded);
			}
			return ReachedValue();
		}

		/// <summary>
		/// The linked object as the entity its row names, when other entities derive from the link's (a link to RESOURCE
		/// reads the stored POST, so the callers' `as POST` finds it); null for a link to an entity without derived ones.
		/// </summary>
		private BaseObject StoredOfDerivedEntity(IObjectDescription related)
		{
			if (DataAccess.DataProvider.Current == null || related.OwnerSet.GetDerivedDescriptions(related, false).Count == 0)
				return null;
			var query = new Expression.Query(related.Name, new Expression.Criterion(new Expression.StepString(related.PrimaryKey.Name), key)) { Apartment = Owner.Apartment };
			query.ReturnAttributes.Add(new Expression.StepString(related.PrimaryKey.Name));
			var found = query.Run();
			return found.Count > 0 ? found[0] : null;
		}

		protected override void SetValue(object newValue)
		{
			if (newValue != null && !(newValue is BaseObject))
				throw new ArgumentException("A link takes a BaseObject, not " + newValue.GetType().Name + ".");
			var linked = (BaseObject)newValue;
			if (!ReferenceEquals(GetValue(), linked))
			{
				var changed = !Equals(Key, linked == null ? null : linked.PrimaryKey);
				key = null;
				RestoreState(linked, WasEdited || changed, WasReaded);
			}
			// the same object given again after its edit (AmbulanceCardForm's modified address): the link counts as edited
			else if (linked != null && linked.IsModified(true))
				RestoreState(linked, true, WasReaded);
		}

		/// <summary>
		/// Sets the key read from storage; the object is made on first read.
		/// </summary>
		public void LoadKey(object loadedKey)
		{
			key = loadedKey is DBNull ? null : loadedKey;
			RestoreState(null, false, true);
			HoldsOriginals = Owner.IsCopy;
		}

		public override void Load(object loadedValue)
		{
			if (loadedValue is BaseObject)
			{
				key = null;
				RestoreState(loadedValue, false, true);
				HoldsOriginals = Owner.IsCopy;
			}
			else
				LoadKey(loadedValue);
		}
	}
}
