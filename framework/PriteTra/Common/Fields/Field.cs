using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// Base of all fields. A value set by code marks the field edited; a value loaded from storage (Load) marks it read.
	/// </summary>
	[Serializable]
	public abstract class Field : IObjectField
	{
		private readonly BaseObject owner;
		private readonly IAttributeDescription description;
		private object value;
		private bool wasEdited;
		private bool wasReaded;
		[NonSerialized]
		private bool calculating;
		[NonSerialized]
		private bool fetching;
		/// <summary>
		/// In a copy (BaseObject.Clone): the link or list still holds the objects of the original or of storage, which are
		/// taken as the copy's own copies when first reached (ObjectField, LinkedObjectField, ChildList).
		/// </summary>
		[NonSerialized]
		internal bool HoldsOriginals;

		protected Field(BaseObject owner, IAttributeDescription description)
		{
			this.owner = owner;
			this.description = description;
		}

		public string Name
		{
			get { return description.Name; }
		}

		public IAttributeDescription Description
		{
			get { return description; }
		}

		public BaseObject Owner
		{
			get { return owner; }
		}

		public object Value
		{
			get { return GetValue(); }
			set { SetValue(value); }
		}

		/// <summary>
		/// Whether the field has no value; setting true clears it.
		/// </summary>
		public virtual bool IsNull
		{
			get { return GetValue() == null; }
			set
			{
				if (value)
					SetNull();
			}
		}

		/// <summary>Clears the value (forms call it on a field: Category.SetNull()).</summary>
		public virtual void SetNull()
		{
			SetValue(null);
		}

		public bool HasValue
		{
			get { return !IsNull; }
		}

		public bool IsNotNull
		{
			get { return !IsNull; }
		}

		/// <summary>
		/// Whether the value was changed since it was read or saved; set to have an unchanged field saved too.
		/// </summary>
		public bool WasEdited
		{
			get { return wasEdited; }
			set { wasEdited = value; }
		}

		/// <summary>
		/// Whether the value came from storage; an entity sets it for an attribute it fills itself on loading, so
		/// that it is not fetched.
		/// </summary>
		public bool WasReaded
		{
			get { return wasReaded; }
			set { wasReaded = value; }
		}

		/// <summary>
		/// The stored value as it is, without calculation; for the data provider and serialization.
		/// </summary>
		public object RawValue
		{
			get { return value; }
		}

		/// <summary>
		/// A stored object made from its key is read on demand: the field of a stored attribute, a back-link or a child list
		/// that was neither read nor set is fetched when its value is first asked for (a stored object that is gone leaves it empty).
		/// </summary>
		protected void FetchUnread()
		{
			if (wasReaded || wasEdited || fetching || !(description.IsMappedToDB || (description.IsLink || description.IsChild) && !description.IsCalculating) || owner.IsNew || !DataAccess.DataProvider.IsSet
				|| owner.Description.PrimaryKey == null || description.Name == owner.Description.PrimaryKey.Name || owner.PrimaryKeyField.RawValue == null)
				return;
			fetching = true;
			try
			{
				DataAccess.DataProvider.Current.Fetch(owner, new Expression.PathsCollection { new Expression.StepString(description.Name) }, false);
			}
			catch (DataAccess.ObjectNotFoundException)
			{
			}
			finally
			{
				fetching = false;
			}
		}

		protected virtual object GetValue()
		{
			FetchUnread();
			if (description.IsCalculating && !calculating)
			{
				calculating = true;
				try
				{
					owner.CalculateAttributeInternal(this);
				}
				finally
				{
					calculating = false;
				}
			}
			return value;
		}

		protected virtual void SetValue(object newValue)
		{
			newValue = ConvertValue(newValue);
			if (!Equals(value, newValue))
			{
				value = newValue;
				wasEdited = true;
			}
		}

		/// <summary>
		/// Converts a value to the type the field holds; the typed fields override it.
		/// </summary>
		protected virtual object ConvertValue(object newValue)
		{
			return newValue is DBNull ? null : newValue;
		}

		/// <summary>
		/// Sets the value read from storage: the field counts as read, not edited.
		/// </summary>
		public virtual void Load(object loadedValue)
		{
			value = ConvertValue(loadedValue);
			wasReaded = true;
			wasEdited = false;
			HoldsOriginals = owner.IsCopy;
		}

		/// <summary>
		/// Marks the current value as stored (after a save).
		/// </summary>
		public virtual void AcceptChanges()
		{
			if (wasEdited)
				wasReaded = true;
			wasEdited = false;
		}

		/// <summary>
		/// Sets a default value: the field is not marked edited.
		/// </summary>
		internal void SetDefault(object defaultValue)
		{
			value = ConvertValue(defaultValue);
		}

		internal void RestoreState(object restoredValue, bool edited, bool readed)
		{
			value = restoredValue;
			wasEdited = edited;
			wasReaded = readed;
		}

		public override string ToString()
		{
			var v = GetValue();
			return v == null ? string.Empty : v.ToString();
		}
	}
}
