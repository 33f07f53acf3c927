/*
 * Defines the entity object registered under "AKUZ.PERMISSION_HISTORY". Each data property is a
 * thin typed view over the base class's name-keyed Fields collection, using the a/ch/p string
 * constants as keys. MedicalcardRegistration and Division read and write related objects through
 * the same collection. Instances come from the static GetInstance overloads, which pass the entity
 * name either to the base class or to a supplied Apartment and cast the result back, while the
 * KernelGetObject overrides make the base produce this concrete type. Initialize fills defaults
 * before the base initialization runs.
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
	public class PERMISSION_HISTORY :  AKUZDataObject
	{
		// ------------------------------------------------ Публичные константы
		#region Публичные константы
		public const String aPermissionHistoryID = "PermissionHistoryID";
		/// <summary>
		/// These literals are the keys the property getters pass to Fields, so each must equal the
		/// field name the base object holds; the matching sia/sich/sip StepString below repeats the
		/// same text and must change with it.
		/// </summary>
		public const String aPostingDate = "PostingDate";
		public const String aFio = "Fio";
		public const String aIsOnlyForOneDay = "IsOnlyForOneDay";
		public const String aAccompanyNumber = "AccompanyNumber";
		public const String aReturnPermissionDateTime = "ReturnPermissionDateTime";
		public const String aNofilet = "Nofilet";
		public const String aPlaningEndDateTime = "PlaningEndDateTime";
		public const String chWhereGave = "WhereGave";
        public const String pMedicalcardRegistration = "MedicalcardRegistration";
        public const String pDivision = "Division"; 
		public const String ObjectDescription = "История пропусков";
		public const String _Entity = "AKUZ.PERMISSION_HISTORY";
		#endregion

		// -------------------------------------------------- Атрибуты состояния 
		#region Атрибуты состояния
		public static readonly StepString siaPermissionHistoryID = new StepString("PermissionHistoryID");
		public static readonly StepString siaPostingDate = new StepString("PostingDate");
		public static readonly StepString siaFio = new StepString("Fio");
		public static readonly StepString siaIsOnlyForOneDay = new StepString("IsOnlyForOneDay");
		public static readonly StepString siaAccompanyNumber = new StepString("AccompanyNumber");
		public static readonly StepString siaReturnPermissionDateTime = new StepString("ReturnPermissionDateTime");
		public static readonly StepString siaNofilet = new StepString("Nofilet");
		public static readonly StepString siaPlaningEndDateTime = new StepString("PlaningEndDateTime");
	

		#region Классы состояний полей справочного типа
		/// <summary>
		/// Named integer values for the WhereGave choice field; Initialize stores 0, the same value
		/// as _0.
		/// </summary>
		public static class _WhereGave
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion
		
       
		public static readonly StepString sichWhereGave = new StepString("WhereGave");
        public static readonly StepString sipMedicalcardRegistration = new StepString("MedicalcardRegistration");
		public static readonly StepString sipDivision = new StepString("Division");

		#endregion

		// --------------------------------------------- Конструкторы экземпляра
		#region Конструкторы экземпляра
		public PERMISSION_HISTORY() : base("AKUZ.PERMISSION_HISTORY")
		{;}

		/// <summary>
		/// Takes an explicit data name so the parameterless KernelGetObject can build an object
		/// under the current instance's DataName rather than the fixed entity name.
		/// </summary>
		protected PERMISSION_HISTORY(string DataName) : base(DataName)
		{;}
			
		protected PERMISSION_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{;}
		#endregion
		
		// ----------------------------------------------- Сериализация/Clone
		#region Сериализация/Clone
		protected PERMISSION_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context)
		{;}
		#endregion
		
		// ---------------------------------------------------------- GetObject
		#region GetObject
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Overrides the base factory hook so objects created from a description, apartment and
			// key are of this concrete type; all three are passed through unchanged.
			return new PERMISSION_HISTORY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PERMISSION_HISTORY(DataName);
		}
		#endregion

		// ---------------------------------------------------------- Свойства
		#region Свойства
		public GuidField PermissionHistoryID {get {return (GuidField)Fields[aPermissionHistoryID];}}
		/// <summary>
		/// Each getter uses a hard cast, so a field stored under that key with a different field
		/// type throws InvalidCastException rather than returning null.
		/// </summary>
		public DateTimeField PostingDate {get {return (DateTimeField)Fields[aPostingDate];}}
		public StringField Fio {get {return (StringField)Fields[aFio];}}
		public BoolField IsOnlyForOneDay {get {return (BoolField)Fields[aIsOnlyForOneDay];}}
		public IntField AccompanyNumber {get {return (IntField)Fields[aAccompanyNumber];}}
		public DateTimeField ReturnPermissionDateTime {get {return (DateTimeField)Fields[aReturnPermissionDateTime];}}
		public StringField Nofilet {get {return (StringField)Fields[aNofilet];}}
		public DateTimeField PlaningEndDateTime {get {return (DateTimeField)Fields[aPlaningEndDateTime];}}
		public ChoiceField WhereGave {get {return (ChoiceField)Fields[chWhereGave];}}

        public MEDICALCARD_REGISTRATION MedicalcardRegistration
		{
            // A null Value casts to null, so a record with no linked registration returns null
            // here; a non-null value of another type throws InvalidCastException.
            get { return (MEDICALCARD_REGISTRATION)Fields[pMedicalcardRegistration].Value; }
            set { Fields[pMedicalcardRegistration].Value = value; }
		}

		public DIVISION Division
		{
			get { return (DIVISION)Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}
 		#endregion
 
		// ------------------------------------------------------------- GetInstance
		#region GetInstance
		public static PERMISSION_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the lookup goes through the static BaseObject registry;
			// otherwise the given apartment resolves the entity name. Calling GetInstance() with
			// no arguments passes isNew as true and takes the static path.
			if (apartment == null)
				return (PERMISSION_HISTORY)BaseObject.GetInstance(_Entity, isNew);
			return (PERMISSION_HISTORY)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Same dispatch, keyed by a primary key instead of the flag; overload resolution prefers
		/// the exact bool match, so passing a bool selects the overload above rather than being
		/// boxed as a key.
		/// </summary>
		public static PERMISSION_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PERMISSION_HISTORY)BaseObject.GetInstance(_Entity, primaryKey);
			return (PERMISSION_HISTORY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		// --------------------------------------------------------- Initialize
		#region Initialize
		protected override void Initialize()
		{                     
			// Defaults are written before base.Initialize() runs, so a fresh object starts with
			// IsOnlyForOneDay true, AccompanyNumber 1 and WhereGave 0, which equals _WhereGave._0.
			IsOnlyForOneDay.Value = true;
			AccompanyNumber.Value = 1;
			WhereGave.Value = 0;
			base.Initialize();               
		} 
		#endregion
		
	}
}
