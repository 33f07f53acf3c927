/*
 * Declares the GROUPS_OF_DRUGS_CLASSIFICATION entity, whose only typed attribute is its Guid key.
 * The constructors and the two KernelGetObject overrides hand the entity name, or the description,
 * apartment and key, to AKUZDataObject. The static GetInstance overloads create or look up an
 * instance through BaseObject, or through a given Apartment, and cast the result to this type. The
 * key's name constant feeds both the typed accessor and a StepString, so a rename is made in one
 * place.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class GROUPS_OF_DRUGS_CLASSIFICATION : AKUZDataObject
	{
		#region Attributes names
		public const string aGroupsOfDrugsClassificationID = "GroupsOfDrugsClassificationID";
		#endregion

		#region Object description
		public const string ObjectDescription = "GROUPS_OF_DRUGS_CLASSIFICATION";
		public const string _Entity = "AKUZ.GROUPS_OF_DRUGS_CLASSIFICATION";
		#endregion

		#region Constructors
		public GROUPS_OF_DRUGS_CLASSIFICATION() : base(_Entity)
		{
		}

		protected GROUPS_OF_DRUGS_CLASSIFICATION(string DataName) : base(DataName)
		{
		}

		protected GROUPS_OF_DRUGS_CLASSIFICATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected GROUPS_OF_DRUGS_CLASSIFICATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new GROUPS_OF_DRUGS_CLASSIFICATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new GROUPS_OF_DRUGS_CLASSIFICATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField GroupsOfDrugsClassificationID
		{
			// Casts the field stored under the name; if the description gives that attribute
			// another field type, the cast throws InvalidCastException.
			get { return (GuidField)Fields[aGroupsOfDrugsClassificationID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static GROUPS_OF_DRUGS_CLASSIFICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (GROUPS_OF_DRUGS_CLASSIFICATION)BaseObject.GetInstance(_Entity, isNew) : (GROUPS_OF_DRUGS_CLASSIFICATION)apartment.GetInstance(_Entity, isNew);
		}

		public static GROUPS_OF_DRUGS_CLASSIFICATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Binds for a key such as a Guid; GetInstance() or GetInstance(false) binds to the
			// isNew overload instead, and either result is cast, so null passes through and
			// another type throws.
			return apartment == null ? (GROUPS_OF_DRUGS_CLASSIFICATION)BaseObject.GetInstance(_Entity, primaryKey) : (GROUPS_OF_DRUGS_CLASSIFICATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaGroupsOfDrugsClassificationID = new StepString(aGroupsOfDrugsClassificationID);
		#endregion
	}
}
