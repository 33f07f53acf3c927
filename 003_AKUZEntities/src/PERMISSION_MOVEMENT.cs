/*
 * Defines the entity object registered under "AKUZ.PERMISSION_MOVEMENT". Its typed properties cast
 * entries of the base class's name-keyed Fields collection, and Movement and Users read and write
 * related MOVEMENT and USERS objects. The static GetInstance overloads resolve the entity name
 * through the base class or a supplied Apartment, and the KernelGetObject overrides make the base
 * produce this concrete type. Initialize seeds defaults, including the current user and a
 * timestamp taken from LocalConfiguration, before base initialization.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PERMISSION_MOVEMENT :  AKUZDataObject
	{
		// ------------------------------------------------ Публичные константы
		#region Публичные константы
		public const String aPermissionMovementID = "PermissionMovementID";
		/// <summary>
		/// Keys for Fields lookups; each literal must equal both the field name the base object
		/// holds and the text of the matching sia/sich/sip StepString.
		/// </summary>
		public const String aIsVisitPermission = "IsVisitPermission";
		public const String aVisitTimeBegin = "VisitTimeBegin";
		public const String aVisitTimeEnd = "VisitTimeEnd";
		public const String aModifiedDateTime = "ModifiedDateTime";
		public const String aisViewByRelative = "isViewByRelative";
		public const String chIsVisitinQuietTime = "IsVisitinQuietTime";
		public const String pMovement = "Movement";
		public const String pUsers = "Users";

		public const String ObjectDescription = "Данные для стола справок";
		public const String _Entity = "AKUZ.PERMISSION_MOVEMENT";
		#endregion
		
		// -------------------------------------------------- Атрибуты состояния 
		#region Атрибуты состояния
		public static readonly StepString siaPermissionMovementID = new StepString("PermissionMovementID");
		public static readonly StepString siaIsVisitPermission = new StepString("IsVisitPermission");
		public static readonly StepString siaVisitTimeBegin = new StepString("VisitTimeBegin");
		public static readonly StepString siaVisitTimeEnd = new StepString("VisitTimeEnd");
		public static readonly StepString siaModifiedDateTime = new StepString("ModifiedDateTime");
		public static readonly StepString siaisViewByRelative = new StepString("isViewByRelative");

		#region Классы состояний полей справочного типа
		/// <summary>
		/// Named values for the IsVisitinQuietTime choice field; Initialize stores 0, equal to _0.
		/// </summary>
		public static class _IsVisitinQuietTime
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion
		
		public static readonly StepString sichIsVisitinQuietTime = new StepString("IsVisitinQuietTime");
		public static readonly StepString sipMovement = new StepString("Movement");
		public static readonly StepString sipUsers = new StepString("Users");

		#endregion

		// --------------------------------------------- Конструкторы экземпляра
		#region Конструкторы экземпляра
		public PERMISSION_MOVEMENT(): base("AKUZ.PERMISSION_MOVEMENT")
		{;}

		/// <summary>
		/// Lets the parameterless KernelGetObject rebuild an object under this instance's DataName
		/// instead of the fixed entity name.
		/// </summary>
		protected PERMISSION_MOVEMENT(String DataName) : base(DataName)
		{;}
			
		protected PERMISSION_MOVEMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{;}
		#endregion
		
		// ----------------------------------------------- Сериализация/Clone
		#region Сериализация/Clone
		protected PERMISSION_MOVEMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{;}
		#endregion
		
		// ---------------------------------------------------------- GetObject
		#region GetObject
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Passes description, apartment and key through unchanged so the base receives a
			// PERMISSION_MOVEMENT.
			return new PERMISSION_MOVEMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PERMISSION_MOVEMENT(DataName);
		}
		#endregion
		
		// ---------------------------------------------------------- Свойства
		#region Свойства
		public GuidField PermissionMovementID {get {return (GuidField)Fields[aPermissionMovementID];}}
		public BoolField IsVisitPermission {get {return (BoolField)Fields[aIsVisitPermission];}}
		public DateTimeField VisitTimeBegin {get {return (DateTimeField)Fields[aVisitTimeBegin];}}
		public DateTimeField VisitTimeEnd {get {return (DateTimeField)Fields[aVisitTimeEnd];}}
		public DateTimeField ModifiedDateTime {get {return (DateTimeField)Fields[aModifiedDateTime];}}
		/// <summary>
		/// The lower-case property name matches its key constant aisViewByRelative exactly; as with
		/// the others, an entry of a different field type under that key throws
		/// InvalidCastException.
		/// </summary>
		public BoolField isViewByRelative {get {return (BoolField)Fields[aisViewByRelative];}}
		public ChoiceField IsVisitinQuietTime {get {return (ChoiceField)Fields[chIsVisitinQuietTime];}}

		public MOVEMENT Movement
		{
			get { return (MOVEMENT)Fields[pMovement].Value; }
			set { Fields[pMovement].Value = value; }
		}

		public USERS Users
		{
			// A null Value casts to null; Initialize fills this with
			// LocalConfiguration.CurrentUser, so new objects start with that user unless
			// CurrentUser is itself null.
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		#endregion
		
		// ------------------------------------------------------------- GetInstance
		#region GetInstance
		public static PERMISSION_MOVEMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static BaseObject path is used, otherwise the apartment's
			// own lookup; the cast throws if the returned object is not a PERMISSION_MOVEMENT.
			if (apartment == null)
				return (PERMISSION_MOVEMENT)BaseObject.GetInstance(_Entity, isNew);
			return (PERMISSION_MOVEMENT)apartment.GetInstance(_Entity, isNew);
		}
		public static PERMISSION_MOVEMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERMISSION_MOVEMENT)BaseObject.GetInstance(_Entity, primaryKey);
			return (PERMISSION_MOVEMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		// --------------------------------------------------------- Initialize
		#region Initialize
		protected override void Initialize()
		{
			// Defaults precede base.Initialize(): IsVisitPermission false, IsVisitinQuietTime 0
			// (the _IsVisitinQuietTime._0 value) and isViewByRelative false.
			IsVisitPermission.Value =   false  ;
			IsVisitinQuietTime.Value =   0  ;
			// Users and ModifiedDateTime are stamped once, at the moment Initialize runs; this
			// class sets ModifiedDateTime nowhere else, so it keeps that time unless other code
			// updates it.
			Users = LocalConfiguration.CurrentUser;
			ModifiedDateTime.Value = LocalConfiguration.GetDateTime();
			isViewByRelative.Value =   false  ;
			base.Initialize();                     
		} 
		#endregion
		
	}
}
