/*
 * Binds the entity "VCLib.AUTHENTICATION_AUDIT", whose description reads as a login audit, to a
 * typed class. Each attribute name has three parts: a string constant, a property that looks the
 * name up in the base Fields and casts the result, and a StepString for building query steps.
 * Instances are made through the two KernelGetObject overrides and obtained through GetInstance,
 * from BaseObject's static store or from a given Apartment. The class keeps no state of its own;
 * every value lives in the base class's Fields.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	[Serializable]
	public class AUTHENTICATION_AUDIT : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant must equal an attribute name in the entity's description, because the
		/// properties and StepStrings below look Fields up by these strings. The compiler cannot
		/// check that match.
		/// </summary>
		public const string aAuthenticationAuditID = "AuthenticationAuditID";
		public const string aLogin = "Login";
		public const string aComputerName = "ComputerName";
		public const string aIp = "Ip";
		public const string aRegisterTime = "RegisterTime";
		public const string aUnregisterTime = "UnregisterTime";
		/// <summary>
		/// These three names return ChoiceField rather than a string, date or Guid field.
		/// </summary>
		public const string chRegisterType = "RegisterType";
		public const string chUnregisterType = "UnregisterType";
		public const string chAuthenticationType = "AuthenticationType";
		public const string aServerSessionId = "ServerSessionId";
		public const string aRemoteDomain = "RemoteDomain";
		public const string aRemoteUserName = "RemoteUserName";
		public const string aRemoteComputerName = "RemoteComputerName";
		public const string aRemoteIp = "RemoteIp";
		#endregion

		#region Object description
		public const string ObjectDescription = "Аудит входа в систему";
		/// <summary>
		/// The full entity name: the public constructor hands it to the base, and both GetInstance
		/// overloads pass it to the store.
		/// </summary>
		public const string _Entity = "VCLib.AUTHENTICATION_AUDIT";
		#endregion

		#region Constructors
		public AUTHENTICATION_AUDIT() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived class, or KernelGetObject() below, pass an entity name other than
		/// _Entity.
		/// </summary>
		protected AUTHENTICATION_AUDIT(string DataName) : base(DataName)
		{
		}

		protected AUTHENTICATION_AUDIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed to deserialize this [Serializable] type at runtime; it hands the stored data to
		/// the base.
		/// </summary>
		protected AUTHENTICATION_AUDIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory, so objects built from a description, apartment and key come
		/// out as AUTHENTICATION_AUDIT. A derived class that does not override it again gets this
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AUTHENTICATION_AUDIT(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the object's current DataName rather than _Entity, so the new object keeps the
		/// entity name this one was created with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new AUTHENTICATION_AUDIT(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Every property casts on each read. If the description gives the attribute another field
		/// type, that read throws InvalidCastException.
		/// </summary>
		public GuidField AuthenticationAuditID
		{
			get { return (GuidField)Fields[aAuthenticationAuditID]; }
		}

		public StringField Login
		{
			get { return (StringField)Fields[aLogin]; }
		}

		public StringField ComputerName
		{
			get { return (StringField)Fields[aComputerName]; }
		}

		public StringField Ip
		{
			get { return (StringField)Fields[aIp]; }
		}

		public DateTimeField RegisterTime
		{
			get { return (DateTimeField)Fields[aRegisterTime]; }
		}

		public DateTimeField UnregisterTime
		{
			get { return (DateTimeField)Fields[aUnregisterTime]; }
		}

		public ChoiceField RegisterType
		{
			get { return (ChoiceField)Fields[chRegisterType]; }
		}

		public ChoiceField UnregisterType
		{
			get { return (ChoiceField)Fields[chUnregisterType]; }
		}

		public ChoiceField AuthenticationType
		{
			get { return (ChoiceField)Fields[chAuthenticationType]; }
		}

		public StringField ServerSessionId
		{
			get { return (StringField)Fields[aServerSessionId]; }
		}

		public StringField RemoteDomain
		{
			get { return (StringField)Fields[aRemoteDomain]; }
		}

		public StringField RemoteUserName
		{
			get { return (StringField)Fields[aRemoteUserName]; }
		}

		public StringField RemoteComputerName
		{
			get { return (StringField)Fields[aRemoteComputerName]; }
		}

		public StringField RemoteIp
		{
			get { return (StringField)Fields[aRemoteIp]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects BaseObject's static GetInstance; otherwise the apartment's own
		/// is used. isNew defaults to true. A bool argument binds to this overload and any other
		/// argument to the next, since bool to bool is a better conversion than boxing to object.
		/// </summary>
		public static AUTHENTICATION_AUDIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (AUTHENTICATION_AUDIT)BaseObject.GetInstance(_Entity, isNew) : (AUTHENTICATION_AUDIT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key through the same two stores. A key whose static type is bool
		/// would bind to the overload above instead.
		/// </summary>
		public static AUTHENTICATION_AUDIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (AUTHENTICATION_AUDIT)BaseObject.GetInstance(_Entity, primaryKey) : (AUTHENTICATION_AUDIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Ready-made query steps on this entity, used the way BASE_USERS.IsInRole passes
		/// USERS_ROLES.sipUserID to a Criterion and USERS_ROLES.sipRoleID to a Path.
		/// </summary>
		public static readonly StepString siaAuthenticationAuditID = new StepString(aAuthenticationAuditID);
		public static readonly StepString siaLogin = new StepString(aLogin);
		public static readonly StepString siaComputerName = new StepString(aComputerName);
		public static readonly StepString siaIp = new StepString(aIp);
		public static readonly StepString siaRegisterTime = new StepString(aRegisterTime);
		public static readonly StepString siaUnregisterTime = new StepString(aUnregisterTime);
		public static readonly StepString sichRegisterType = new StepString(chRegisterType);
		public static readonly StepString sichUnregisterType = new StepString(chUnregisterType);
		public static readonly StepString sichAuthenticationType = new StepString(chAuthenticationType);
		public static readonly StepString siaServerSessionId = new StepString(aServerSessionId);
		public static readonly StepString siaRemoteDomain = new StepString(aRemoteDomain);
		public static readonly StepString siaRemoteUserName = new StepString(aRemoteUserName);
		public static readonly StepString siaRemoteComputerName = new StepString(aRemoteComputerName);
		public static readonly StepString siaRemoteIp = new StepString(aRemoteIp);
		#endregion
	}
}
