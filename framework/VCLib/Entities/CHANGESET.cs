/*
 * Maps the entity "VCLib.CHANGESET" to a class with a Guid key and a User reference to BASE_USERS.
 * Unlike the key, User goes through the Value of its field, so callers read and assign the
 * BASE_USERS object itself. GetInstance fetches or creates instances from the static BaseObject
 * store or from a given Apartment.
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
	/// Набор изменений: the changes saved together, by one user.
	/// </summary>
	[Serializable]
	public class CHANGESET : VCLibDataObject
	{
		#region Constants

		public const string aChangesetID = "ChangesetID";
		public const string pUser = "User";
		public const string ObjectDescription = "Набор изменений";
		public const string _Entity = "VCLib.CHANGESET";

		public static readonly StepString siaChangesetID = new StepString(aChangesetID);
		public static readonly StepString sipUser = new StepString(pUser);

		#endregion

		#region Constructors

		public CHANGESET()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived entity pass its own entity name instead of _Entity.
		/// </summary>
		protected CHANGESET(string DataName)
			: base(DataName)
		{
		}

		protected CHANGESET(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed to deserialize this [Serializable] type at runtime.
		/// </summary>
		protected CHANGESET(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CHANGESET(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes DataName, so the new object keeps this object's entity name.
			return new CHANGESET(DataName);
		}

		#endregion

		#region Properties

		public GuidField ChangesetID
		{
			get { return (GuidField)Fields[aChangesetID]; }
		}

		/// <summary>
		/// The user who saved them.
		/// </summary>
		public BASE_USERS User
		{
			// A null Value casts to null rather than throwing, so an unset user reads as null. A
			// Value of any other class throws InvalidCastException.
			get { return (BASE_USERS)Fields[pUser].Value; }
			// Assignment goes through the field's Value, the same slot the getter reads.
			set { Fields[pUser].Value = value; }
		}

		#endregion

		#region Get instance

		public static CHANGESET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects BaseObject's static store; isNew defaults to true.
			if (apartment == null)
				return (CHANGESET)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CHANGESET)apartment.GetInstance(_Entity, isNew);
		}

		public static CHANGESET GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the changeset up by primary key in the chosen store.
			if (apartment == null)
				return (CHANGESET)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CHANGESET)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
