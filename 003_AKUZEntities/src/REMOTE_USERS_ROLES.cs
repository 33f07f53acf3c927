/*
 * Defines the link entity between REMOTE_ROLE and REMOTE_USER. Each row holds its own GUID
 * identifier and one reference to each side. It is the type behind the RemoteUsersRoles child list
 * name on REMOTE_USER. Access to the fields goes through the inherited Fields collection by name.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	[Serializable()]
	public class REMOTE_USERS_ROLES : AKUZDataObject
	{
		/// <summary>
		/// The string constants index Fields, and the StepString fields are the same names in path
		/// form.
		/// </summary>
		public const string aRemoteUsersRolesID = "RemoteUsersRolesID";
		public static readonly StepString siaRemoteUsersRolesID = new StepString(aRemoteUsersRolesID);
		public const string pRemoteRole = "RemoteRole";
		public static readonly StepString sipRemoteRole = new StepString(pRemoteRole);
		public const string pRemoteUser = "RemoteUser";
		public static readonly StepString sipRemoteUser = new StepString(pRemoteUser);
	
		public const string ObjectDescription = "Связка веб-ролей и веб-пользователей";
		public const string _Entity = "AKUZ.REMOTE_USERS_ROLES";
	
		#region —
		public REMOTE_USERS_ROLES() : base(_Entity)
		{}
		
		protected REMOTE_USERS_ROLES(string DataName) : base (DataName)
		{}

		protected REMOTE_USERS_ROLES(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
	
		protected REMOTE_USERS_ROLES(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Base-called factories that create this concrete type, bound either to a description,
		/// apartment and key or to the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_USERS_ROLES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REMOTE_USERS_ROLES(this.DataName);
		}
		#endregion
		#region prop
		public GuidField RemoteUsersRolesID => (GuidField)Fields[aRemoteUsersRolesID];
		/// <summary>
		/// Both references cast the stored field value, so reading a field that holds another type
		/// throws InvalidCastException.
		/// </summary>
		public REMOTE_ROLE RemoteRole
		{
			get {return (REMOTE_ROLE)Fields[pRemoteRole].Value; }
			set {Fields[pRemoteRole].Value = value; }
		}
		public REMOTE_USER RemoteUser
		{
			get {return (REMOTE_USER)Fields[pRemoteUser].Value; }
			set {Fields[pRemoteUser].Value = value; }
		}

		/// <summary>
		/// Creates or requests a new instance through the given apartment, or through BaseObject
		/// when the apartment is null.
		/// </summary>
		static public REMOTE_USERS_ROLES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (REMOTE_USERS_ROLES) (apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}
	
		/// <summary>
		/// Loads an existing link by primary key, using the same apartment-or-global choice as the
		/// overload above.
		/// </summary>
		static public REMOTE_USERS_ROLES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (REMOTE_USERS_ROLES) (apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
	}
}
