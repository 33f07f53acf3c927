/*
 * Maps the entity "VCLib.BASE_KKM_SETTINGS" to typed properties for its key, name, host, port,
 * login, password, timeout, device number, INN and cashier name. Each property casts the base
 * Fields entry of the matching name. StepStrings built from the same names serve as query steps on
 * this entity. Instances are made through the KernelGetObject overrides and obtained through
 * GetInstance, from the static BaseObject store or from a given Apartment; the class keeps no
 * state of its own.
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
	/// Настройки ККМ: the connection to a cash register (ККМ) and its fiscal data; KKM_SETTINGS adds the branch and the workers.
	/// </summary>
	[Serializable]
	public class BASE_KKM_SETTINGS : VCLibDataObject
	{
		#region Constants

		/// <summary>
		/// Every property and StepString looks Fields up by these strings, so each must equal an
		/// attribute name in the entity's description. Nothing checks this at compile time.
		/// </summary>
		public const string aBaseKkmSettingsID = "BaseKkmSettingsID";
		public const string aKkmName = "KkmName";
		public const string aHost = "Host";
		public const string aPort = "Port";
		public const string aLogin = "Login";
		public const string aPassword = "Password";
		public const string aTimeOut = "TimeOut";
		public const string aDeviceNumber = "DeviceNumber";
		public const string aInn = "Inn";
		public const string aFio = "Fio";
		public const string ObjectDescription = "Настройки ККМ";
		public const string _Entity = "VCLib.BASE_KKM_SETTINGS";

		/// <summary>
		/// Query steps built from the constants above, for conditions and paths of the kind
		/// BASE_USERS builds from USERS_ROLES' steps.
		/// </summary>
		public static readonly StepString siaBaseKkmSettingsID = new StepString(aBaseKkmSettingsID);
		public static readonly StepString siaKkmName = new StepString(aKkmName);
		public static readonly StepString siaHost = new StepString(aHost);
		public static readonly StepString siaPort = new StepString(aPort);
		public static readonly StepString siaLogin = new StepString(aLogin);
		public static readonly StepString siaPassword = new StepString(aPassword);
		public static readonly StepString siaTimeOut = new StepString(aTimeOut);
		public static readonly StepString siaDeviceNumber = new StepString(aDeviceNumber);
		public static readonly StepString siaInn = new StepString(aInn);
		public static readonly StepString siaFio = new StepString(aFio);

		#endregion

		#region Constructors

		public BASE_KKM_SETTINGS()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived entity pass its own entity name instead of _Entity.
		/// </summary>
		protected BASE_KKM_SETTINGS(string DataName)
			: base(DataName)
		{
		}

		protected BASE_KKM_SETTINGS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed to deserialize this [Serializable] type at runtime; it hands the stored data to
		/// the base.
		/// </summary>
		protected BASE_KKM_SETTINGS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Makes objects built from a description, apartment and key come out as
			// BASE_KKM_SETTINGS; a derived class overrides this again to get its own type.
			return new BASE_KKM_SETTINGS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the object's DataName rather than _Entity, so the entity name it was created
			// with carries over.
			return new BASE_KKM_SETTINGS(DataName);
		}

		#endregion

		#region Properties

		public GuidField BaseKkmSettingsID
		{
			get { return (GuidField)Fields[aBaseKkmSettingsID]; }
		}

		public StringField KkmName
		{
			get { return (StringField)Fields[aKkmName]; }
		}

		/// <summary>
		/// The address of the cash register or of its server.
		/// </summary>
		public StringField Host
		{
			get { return (StringField)Fields[aHost]; }
		}

		/// <summary>
		/// Port and TimeOut are IntField, unlike the string attributes; the cast throws
		/// InvalidCastException on read if the description types them otherwise.
		/// </summary>
		public IntField Port
		{
			get { return (IntField)Fields[aPort]; }
		}

		public StringField Login
		{
			get { return (StringField)Fields[aLogin]; }
		}

		public StringField Password
		{
			get { return (StringField)Fields[aPassword]; }
		}

		/// <summary>
		/// The time to wait for an answer, seconds.
		/// </summary>
		public IntField TimeOut
		{
			get { return (IntField)Fields[aTimeOut]; }
		}

		public StringField DeviceNumber
		{
			get { return (StringField)Fields[aDeviceNumber]; }
		}

		/// <summary>
		/// The INN of the seller.
		/// </summary>
		public StringField Inn
		{
			get { return (StringField)Fields[aInn]; }
		}

		/// <summary>
		/// The cashier.
		/// </summary>
		public StringField Fio
		{
			get { return (StringField)Fields[aFio]; }
		}

		#endregion

		#region Get instance

		/// <summary>
		/// A null apartment selects BaseObject's static store; isNew defaults to true.
		/// </summary>
		public static BASE_KKM_SETTINGS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (BASE_KKM_SETTINGS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (BASE_KKM_SETTINGS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks the settings up by primary key in the same two stores.
		/// </summary>
		public static BASE_KKM_SETTINGS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (BASE_KKM_SETTINGS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (BASE_KKM_SETTINGS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
