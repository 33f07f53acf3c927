//------------ REGISTRATION_CANCEL ------------

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public partial class REGISTRATION_CANCEL : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields for the cancel record. Each property below casts the slot found under
		/// one of these strings, so each key must match the entity description.
		/// </summary>
		public const string aRegistrationCancelID = "RegistrationCancelID";
		public const string aDocDate = "DocDate";
		public const string aDocNumber = "DocNumber";
		public const string aCancelError = "CancelError";

		/// <summary>
		/// Status is a choice field whose int codes are listed in _Status. Registration is a slot
		/// whose Value holds a REGISTRATION entity.
		/// </summary>
		public const string chStatus = "Status";
		public const string pRegistration = "Registration";

		public const string ObjectDescription = "Отмена регистрационного действия";
		/// <summary>
		/// Must stay equal to the literal in the public constructor, because both GetInstance
		/// methods create objects by this name.
		/// </summary>
		public const string _Entity = "AKUZ.REGISTRATION_CANCEL";

		/// <summary>
		/// Static readonly wrappers built once from the same key strings as the constants above.
		/// </summary>
		public static readonly StepString siaRegistrationCancelID = new StepString(aRegistrationCancelID);
		public static readonly StepString siaDocDate = new StepString(aDocDate);
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		public static readonly StepString siaCancelError = new StepString(aCancelError);

		public static readonly StepString sichStatus = new StepString(chStatus);
		public static readonly StepString sipRegistration = new StepString(pRegistration);


		
		/// <summary>
		/// Public constructor, with the entity name written out as a literal. The protected
		/// constructors below serve the factory overrides and the serializer.
		/// </summary>
		public REGISTRATION_CANCEL() : base("AKUZ.REGISTRATION_CANCEL") {}
		protected REGISTRATION_CANCEL(string DataName) : base(DataName) {}
		protected REGISTRATION_CANCEL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// The runtime serializer calls this constructor when it restores an instance. The base
		/// constructor does all the work.
		/// </summary>
		protected REGISTRATION_CANCEL(SerializationInfo info, StreamingContext context) : base(info,context) { }


		/// <summary>
		/// Factory override that returns this exact class, so objects the framework creates can be
		/// cast to REGISTRATION_CANCEL.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ return new REGISTRATION_CANCEL(od, apartment, pkValue); }
		
		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{ return new REGISTRATION_CANCEL(DataName); }




// ==== Свойства ====
		
/// <summary>
///<p>Идентификатор записи</p>
/// </summary>
		public PriteTra.Common.Fields.GuidField RegistrationCancelID => ((PriteTra.Common.Fields.GuidField)(Fields[aRegistrationCancelID]));
		
/// <summary>
///<p>Дата документа</p>
/// </summary>
		public PriteTra.Common.Fields.DateTimeField DocDate => ((PriteTra.Common.Fields.DateTimeField)(Fields[aDocDate]));
		
/// <summary>
///<p>Номер документа</p>
/// </summary>
		public PriteTra.Common.Fields.StringField DocNumber => ((PriteTra.Common.Fields.StringField)(Fields[aDocNumber]));
		
/// <summary>
///<p>Причина отказа при выполнении отмены</p>
/// </summary>
		public PriteTra.Common.Fields.StringField CancelError => ((PriteTra.Common.Fields.StringField)(Fields[aCancelError]));
		
/// <summary>
///<p>Статус отмены</p>
/// </summary>
		public PriteTra.Common.Fields.ChoiceField Status => ((PriteTra.Common.Fields.ChoiceField)Fields[chStatus]);
		
/// <summary>
///<p>Регистрационные данные</p>
/// </summary>
		public REGISTRATION Registration 
		{
			// A null Value reads back as null, while a different entity type in the slot throws
			// InvalidCastException. The setter stores the object as given.
			get { return (REGISTRATION)Fields[pRegistration].Value; }
			set { Fields[pRegistration].Value = value; }
		}
		



// ==== Получение сущности ==== 
		
/// <summary>
/// Возвращает экземпляр класса REGISTRATION_CANCEL.
/// </summary>
		public static REGISTRATION_CANCEL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the static BaseObject lookup is used; otherwise the
			// apartment's own GetInstance creates the object. A call with no arguments binds here
			// with isNew true.
			if(apartment == null)
				return (REGISTRATION_CANCEL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (REGISTRATION_CANCEL)(apartment.GetInstance(_Entity, isNew));

		}

/// <summary>
/// Возвращает экземпляр класса REGISTRATION_CANCEL.
/// </summary>
		public static REGISTRATION_CANCEL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A key of type bool binds to the isNew overload instead, so only non-bool keys reach
			// this method.
			if(apartment == null)
				return (REGISTRATION_CANCEL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REGISTRATION_CANCEL)(apartment.GetInstance(_Entity, primaryKey));

		}

/// <summary>
/// Начальная инициализация
/// </summary>
		protected override void Initialize()
		{
		    // The base runs first, so the status default written next is the last value set during
		    // initialization.
		    base.Initialize();
            // Every new cancel record starts at status 0. It stays there until other code sets 1
            // or 2.
            this.Status.Value = _Status._0;
		}




// ==== Значения типажей ====
		
/// <summary>
/// Статус отмены
/// </summary>

		public static class _Status
		{
			/// <summary>
			/// Int codes for Status. Code 0 is the one Initialize assigns.
			/// </summary>
			public const int _0 = 0; // Не обработан
			public const int _1 = 1; // Успешное выполнение
			public const int _2 = 2; // Отказ при выполнении
		}

	}
}
