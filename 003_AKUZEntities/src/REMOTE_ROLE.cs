/*
 * Defines the remote role entity: a GUID identifier, a role name and a description.
 * REMOTE_USERS_ROLES links it to REMOTE_USER. It carries no behaviour of its own beyond field
 * access and creation.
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
	public class REMOTE_ROLE : AKUZDataObject
	{
		/// <summary>
		/// The name constants index Fields, and the StepString copies give the path form of each
		/// field.
		/// </summary>
		public const string aRemoteRoleID = "RemoteRoleID";
		public static readonly StepString siaRemoteRoleID = new StepString(aRemoteRoleID);
		public const string aRoleName = "RoleName";
		public static readonly StepString siaRoleName = new StepString(aRoleName);
		public const string aRoleDesc = "RoleDesc";
		public static readonly StepString siaRoleDesc = new StepString(aRoleDesc);
	
		public const string ObjectDescription = "Роль веб-пользователя";
		public const string _Entity = "AKUZ.REMOTE_ROLE";
	
		#region —
		public REMOTE_ROLE() : base(_Entity)
		{}
		
		protected REMOTE_ROLE(string DataName) : base (DataName)
		{}

		protected REMOTE_ROLE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
	
		protected REMOTE_ROLE(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// The base uses these factories to produce instances of this type, either bound to a
		/// description, apartment and key or with the same DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_ROLE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REMOTE_ROLE(this.DataName);
		}
		#endregion
		#region prop
		public GuidField RemoteRoleID => (GuidField)Fields[aRemoteRoleID];
		public StringField RoleName => (StringField)Fields[aRoleName];
		public StringField RoleDesc => (StringField)Fields[aRoleDesc];

		/// <summary>
		/// With no apartment the global BaseObject factory is used, otherwise the apartment's; the
		/// cast fails if _Entity maps to another type.
		/// </summary>
		static public REMOTE_ROLE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (REMOTE_ROLE) (apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}
	
		static public REMOTE_ROLE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (REMOTE_ROLE) (apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
	}
}
