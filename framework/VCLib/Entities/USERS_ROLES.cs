/*
 * Describes a user-to-role link, entity VCLib.USERS_ROLES. Each record has its own Guid key and
 * two references, one to a BASE_USERS object and one to a ROLES object, both exchanged through the
 * field's Value. A user with several roles therefore has several of these records. Instances come
 * from the GetInstance pair, globally or within an Apartment, and the KernelGetObject hooks let
 * the base create more of them.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// A role held by a user: the link between VCLib.BASE_USERS and VCLib.ROLES (a user holds any number of roles).
	/// </summary>
	[Serializable]
	public class USERS_ROLES : VCLibDataObject
	{
		#region Constants

		public const string aUsersRolesID = "UsersRolesID";
		/// <summary>
		/// Despite the ID suffix, UserID and RoleID are reference attributes: their properties
		/// return and accept BASE_USERS and ROLES objects, not Guids.
		/// </summary>
		public const string pUserID = "UserID";
		public const string pRoleID = "RoleID";
		public const string ObjectDescription = "Роль пользователя";
		public const string _Entity = "VCLib.USERS_ROLES";

		public static readonly StepString siaUsersRolesID = new StepString(aUsersRolesID);
		public static readonly StepString sipUserID = new StepString(pUserID);
		public static readonly StepString sipRoleID = new StepString(pRoleID);

		#endregion

		#region Constructors

		public USERS_ROLES()
			: base(_Entity)
		{
		}

		protected USERS_ROLES(string DataName)
			: base(DataName)
		{
		}

		protected USERS_ROLES(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected USERS_ROLES(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Each hook returns a USERS_ROLES built by the matching protected constructor, so the base
		/// class creates link records of this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new USERS_ROLES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new USERS_ROLES(DataName);
		}

		#endregion

		#region Properties

		public GuidField UsersRolesID
		{
			get { return (GuidField)Fields[aUsersRolesID]; }
		}

		public BASE_USERS UserID
		{
			// A null Value comes back as null; a Value that is not a BASE_USERS throws
			// InvalidCastException.
			get { return (BASE_USERS)Fields[pUserID].Value; }
			// Nothing here stops the same user and role from being linked twice.
			set { Fields[pUserID].Value = value; }
		}

		public ROLES RoleID
		{
			get { return (ROLES)Fields[pRoleID].Value; }
			set { Fields[pRoleID].Value = value; }
		}

		#endregion

		#region Get instance

		public static USERS_ROLES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static BaseObject.GetInstance, any other the apartment's
			// GetInstance; the result is cast to USERS_ROLES.
			if (apartment == null)
				return (USERS_ROLES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (USERS_ROLES)apartment.GetInstance(_Entity, isNew);
		}

		public static USERS_ROLES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (USERS_ROLES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (USERS_ROLES)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
