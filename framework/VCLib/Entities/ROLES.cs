/*
 * Describes a user role, entity VCLib.ROLES, with a Guid key and a Name kept in the inherited
 * Fields collection. Besides the usual typed properties, GetInstance pair and KernelGetObject
 * hooks, it implements IRole. IRole's Object member hands back the role itself as a BaseObject, so
 * code holding only an IRole can reach the underlying data object without a cast.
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
	/// Роль: a role of users (VCLib.USERS_ROLES links users to roles).
	/// </summary>
	[Serializable]
	public class ROLES : VCLibDataObject, IRole
	{
		/// <summary>The role's stored object: this role (IRole).</summary>
		BaseObject IRole.Object
		{
			// This is an explicit implementation, so it can be reached only through an IRole
			// reference; it returns this same instance.
			get { return this; }
		}

		#region Constants

		public const string aRoleID = "RoleID";
		public const string aName = "Name";
		public const string ObjectDescription = "Роль";
		public const string _Entity = "VCLib.ROLES";

		/// <summary>
		/// These StepString fields wrap the attribute constants above for expression building and
		/// must change together with them.
		/// </summary>
		public static readonly StepString siaRoleID = new StepString(aRoleID);
		public static readonly StepString siaName = new StepString(aName);

		#endregion

		#region Constructors

		public ROLES()
			: base(_Entity)
		{
		}

		protected ROLES(string DataName)
			: base(DataName)
		{
		}

		protected ROLES(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected ROLES(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Each override returns a new ROLES built by the matching protected constructor, so
		/// objects the base creates through these hooks are roles.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROLES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROLES(DataName);
		}

		#endregion

		#region Properties

		public GuidField RoleID
		{
			// The cast throws InvalidCastException if the RoleID attribute is not a GuidField.
			get { return (GuidField)Fields[aRoleID]; }
		}

		/// <summary>
		/// The role's name ("Администратор" ...), as BASE_USERS.IsInRole asks for it.
		/// </summary>
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		#endregion

		#region Get instance

		public static ROLES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the static BaseObject.GetInstance, any other to the
			// apartment's own GetInstance; the cast to ROLES lets null through and throws on any
			// other type.
			if (apartment == null)
				return (ROLES)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ROLES)apartment.GetInstance(_Entity, isNew);
		}

		public static ROLES GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ROLES)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ROLES)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
