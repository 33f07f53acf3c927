/*
 * Describes a filter a user saved for an entity's list, entity VCLib.USER_SEARCHES. It holds a
 * reference to the ENTITIES object, exchanged through the field's Value. It also holds a name, the
 * filter itself, a readable description of it and an integer sharing flag, each read as a field
 * object from the inherited Fields collection. Instances come from the static GetInstance pair,
 * globally or within an Apartment. Every attribute has a matching StepString for expression
 * building.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Пользовательский поиск: a filter a user saved for the list of an entity.
	/// </summary>
	[Serializable]
	public class USER_SEARCHES : VCLibDataObject
	{
		#region Constants

		public const string aUserSearchID = "UserSearchID";
		/// <summary>
		/// Despite its ID suffix, EntityID is a reference attribute: the property returns and
		/// accepts an ENTITIES object, not a key.
		/// </summary>
		public const string pEntityID = "EntityID";
		public const string aSearchName = "SearchName";
		/// <summary>
		/// FilterValue and FilterDescription are separate stored strings. This class does not
		/// derive one from the other, so code that changes the filter keeps the description in step
		/// itself.
		/// </summary>
		public const string aFilterValue = "FilterValue";
		public const string aFilterDescription = "FilterDescription";
		/// <summary>
		/// ShareFilter is an IntField rather than a bool, so any nonzero value, such as 1 or 2,
		/// counts as shared.
		/// </summary>
		public const string aShareFilter = "ShareFilter";
		public const string ObjectDescription = "Пользовательский поиск";
		public const string _Entity = "VCLib.USER_SEARCHES";

		public static readonly StepString siaUserSearchID = new StepString(aUserSearchID);
		public static readonly StepString sipEntityID = new StepString(pEntityID);
		public static readonly StepString siaSearchName = new StepString(aSearchName);
		public static readonly StepString siaFilterValue = new StepString(aFilterValue);
		public static readonly StepString siaFilterDescription = new StepString(aFilterDescription);
		public static readonly StepString siaShareFilter = new StepString(aShareFilter);

		#endregion

		#region Constructors

		public USER_SEARCHES()
			: base(_Entity)
		{
		}

		protected USER_SEARCHES(string DataName)
			: base(DataName)
		{
		}

		protected USER_SEARCHES(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected USER_SEARCHES(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Both overrides build USER_SEARCHES through the protected constructors, so objects the
		/// base creates through them keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new USER_SEARCHES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new USER_SEARCHES(DataName);
		}

		#endregion

		#region Properties

		public GuidField UserSearchID
		{
			get { return (GuidField)Fields[aUserSearchID]; }
		}

		/// <summary>
		/// The entity whose list the filter is for.
		/// </summary>
		public ENTITIES EntityID
		{
			// A null Value gives null; a Value of another type throws InvalidCastException.
			get { return (ENTITIES)Fields[pEntityID].Value; }
			// Assigning writes straight into the field's Value; null clears the entity the filter
			// is bound to.
			set { Fields[pEntityID].Value = value; }
		}

		public StringField SearchName
		{
			get { return (StringField)Fields[aSearchName]; }
		}

		/// <summary>
		/// The saved filter.
		/// </summary>
		public StringField FilterValue
		{
			get { return (StringField)Fields[aFilterValue]; }
		}

		/// <summary>
		/// The filter as the user reads it.
		/// </summary>
		public StringField FilterDescription
		{
			get { return (StringField)Fields[aFilterDescription]; }
		}

		/// <summary>
		/// 0: the filter is the user's own; otherwise others see it too.
		/// </summary>
		public IntField ShareFilter
		{
			get { return (IntField)Fields[aShareFilter]; }
		}

		#endregion

		#region Get instance

		public static USER_SEARCHES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance; otherwise the
			// apartment is asked. The explicit cast throws on a result of another type and passes
			// null through.
			if (apartment == null)
				return (USER_SEARCHES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (USER_SEARCHES)apartment.GetInstance(_Entity, isNew);
		}

		public static USER_SEARCHES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (USER_SEARCHES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (USER_SEARCHES)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
