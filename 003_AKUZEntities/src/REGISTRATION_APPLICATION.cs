//------------ REGISTRATION_APPLICATION ------------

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
	/// <summary>
	/// Entity for an attachment application. Every property reads or writes a slot in the inherited
	/// Fields collection, looked up by one of the string constants below, so the constants, the
	/// framework's description of the entity and the casts in the properties must all agree.
	/// </summary>
	[Serializable]
	public class REGISTRATION_APPLICATION : AKUZDataObject
	{
		/// <summary>
		/// Each a-prefixed value is the exact key passed to Fields. Changing one of these strings
		/// without changing the entity description makes the matching property look up a different
		/// slot.
		/// </summary>
		public const string aRegistrationApplicationID = "RegistrationApplicationID";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aBirthday = "Birthday";
		public const string aSnilsNumber = "SnilsNumber";
		public const string aPolicyNumber = "PolicyNumber";
		public const string aTelNumber = "TelNumber";
		public const string aComments = "Comments";
		public const string aCreationDT = "CreationDT";
		public const string aStateNumber = "StateNumber";
		public const string aFreeAddressString = "FreeAddressString";
		public const string aCommentsLpu = "CommentsLpu";
		public const string aBranchCode = "BranchCode";
		public const string aCreationUserPortal = "CreationUserPortal";
		public const string aCreationUserLPU = "CreationUserLPU";
		public const string aCreationSendDorvezo = "CreationSendDorvezo";
		public const string aRegistrationApplicationDorvezoID = "RegistrationApplicationDorvezoID";
		public const string aDocument = "Document";

		/// <summary>
		/// The ch-prefixed keys name choice fields whose int codes are listed in the nested static
		/// classes at the end. The p-prefixed keys name slots whose Value holds another entity
		/// object.
		/// </summary>
		public const string chStatusApplication = "StatusApplication";
		public const string chReasonAttachments = "ReasonAttachments";
		public const string chSex = "Sex";
		public const string chStateProfile = "StateProfile";
		public const string pLpuMain = "LpuMain";
		public const string pPatient = "Patient";
		public const string pUsers = "Users";

		/// <summary>
		/// Display name of the entity, kept in Russian as the other descriptions are.
		/// </summary>
		public const string ObjectDescription = "Заявка на прикрепление";
		/// <summary>
		/// Type name that both static GetInstance methods pass to the framework. It equals the
		/// literal in the public constructor, so renaming one requires renaming the other.
		/// </summary>
		public const string _Entity = "AKUZ.REGISTRATION_APPLICATION";

		/// <summary>
		/// Each StepString wraps the same key as the constant it is built from. Because the fields
		/// are static readonly, each wrapper is created once for the type, not once per instance.
		/// </summary>
		public static readonly StepString siaRegistrationApplicationID = new StepString(aRegistrationApplicationID);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString siaSnilsNumber = new StepString(aSnilsNumber);
		public static readonly StepString siaPolicyNumber = new StepString(aPolicyNumber);
		public static readonly StepString siaTelNumber = new StepString(aTelNumber);
		public static readonly StepString siaComments = new StepString(aComments);
		public static readonly StepString siaCreationDT = new StepString(aCreationDT);
		public static readonly StepString siaStateNumber = new StepString(aStateNumber);
		public static readonly StepString siaFreeAddressString = new StepString(aFreeAddressString);
		public static readonly StepString siaCommentsLpu = new StepString(aCommentsLpu);
		public static readonly StepString siaBranchCode = new StepString(aBranchCode);
		public static readonly StepString siaCreationUserPortal = new StepString(aCreationUserPortal);
		public static readonly StepString siaCreationUserLPU = new StepString(aCreationUserLPU);
		public static readonly StepString siaCreationSendDorvezo = new StepString(aCreationSendDorvezo);
		public static readonly StepString siaRegistrationApplicationDorvezoID = new StepString(aRegistrationApplicationDorvezoID);
		public static readonly StepString siaDocument = new StepString(aDocument);

		/// <summary>
		/// Wrappers for the choice and reference keys, built the same way as the ones above.
		/// </summary>
		public static readonly StepString sichStatusApplication = new StepString(chStatusApplication);
		public static readonly StepString sichReasonAttachments = new StepString(chReasonAttachments);
		public static readonly StepString sichSex = new StepString(chSex);
		public static readonly StepString sichStateProfile = new StepString(chStateProfile);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString sipUsers = new StepString(pUsers);


		
		/// <summary>
		/// Passes the entity name as a literal rather than through _Entity; the two strings are
		/// currently identical.
		/// </summary>
		public REGISTRATION_APPLICATION() : base("AKUZ.REGISTRATION_APPLICATION") {}
		/// <summary>
		/// Creates an instance under any data name. The parameterless KernelGetObject uses it to
		/// pass on this object's DataName.
		/// </summary>
		protected REGISTRATION_APPLICATION(string DataName) : base(DataName) {}
		/// <summary>
		/// Builds an instance bound to a description, an apartment and a primary key value. The
		/// three-argument KernelGetObject calls it.
		/// </summary>
		protected REGISTRATION_APPLICATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// The runtime serializer calls this constructor when it restores an instance. All state
		/// handling is left to the base constructor.
		/// </summary>
		protected REGISTRATION_APPLICATION(SerializationInfo info, StreamingContext context) : base(info,context) { }


		/// <summary>
		/// Factory override that base code can call to get a new object of this exact class for a
		/// description, apartment and key. This keeps framework-created instances of the
		/// REGISTRATION_APPLICATION type that the casts in GetInstance expect.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ return new REGISTRATION_APPLICATION(od, apartment, pkValue); }
		
		/// <summary>
		/// Creates a new instance carrying this object's DataName. That name can differ from
		/// _Entity when a subclass used the protected string constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{ return new REGISTRATION_APPLICATION(DataName); }




// ==== Свойства ====
		
/// <summary>
///<p>Идентификатор заявки</p>
/// </summary>
		public PriteTra.Common.Fields.GuidField RegistrationApplicationID => ((PriteTra.Common.Fields.GuidField)(Fields[aRegistrationApplicationID]));
		
/// <summary>
///<p>Фамилия</p>
/// </summary>
		public PriteTra.Common.Fields.StringField LastName => ((PriteTra.Common.Fields.StringField)(Fields[aLastName]));
		
/// <summary>
///<p>Имя</p>
/// </summary>
		public PriteTra.Common.Fields.StringField FirstName => ((PriteTra.Common.Fields.StringField)(Fields[aFirstName]));
		
/// <summary>
///<p>Отчество</p>
/// </summary>
		public PriteTra.Common.Fields.StringField FatherName => ((PriteTra.Common.Fields.StringField)(Fields[aFatherName]));
		
/// <summary>
///<p>Дата рождения</p>
/// </summary>
		public PriteTra.Common.Fields.DateTimeField Birthday => ((PriteTra.Common.Fields.DateTimeField)(Fields[aBirthday]));
		
/// <summary>
///<p>СНИЛС</p>
/// </summary>
		public PriteTra.Common.Fields.StringField SnilsNumber => ((PriteTra.Common.Fields.StringField)(Fields[aSnilsNumber]));
		
/// <summary>
///<p>Номер полиса</p>
/// </summary>
		public PriteTra.Common.Fields.StringField PolicyNumber => ((PriteTra.Common.Fields.StringField)(Fields[aPolicyNumber]));
		
/// <summary>
///<p>Телефон</p>
/// </summary>
		public PriteTra.Common.Fields.StringField TelNumber => ((PriteTra.Common.Fields.StringField)(Fields[aTelNumber]));
		
/// <summary>
///<p>Комментарии по плательщику</p>
/// </summary>
		public PriteTra.Common.Fields.StringField Comments => ((PriteTra.Common.Fields.StringField)(Fields[aComments]));
		
/// <summary>
///<p>Дата подачи заявки</p>
/// </summary>
		public PriteTra.Common.Fields.DateTimeField CreationDT => ((PriteTra.Common.Fields.DateTimeField)(Fields[aCreationDT]));
		
/// <summary>
///<p>Состояние</p>
/// </summary>
		public PriteTra.Common.Fields.IntField StateNumber => ((PriteTra.Common.Fields.IntField)(Fields[aStateNumber]));
		
/// <summary>
///<p>Свободный адрес</p>
/// </summary>
		public PriteTra.Common.Fields.StringField FreeAddressString => ((PriteTra.Common.Fields.StringField)(Fields[aFreeAddressString]));
		
/// <summary>
///<p>Комментарии по прикреплению</p>
/// </summary>
		public PriteTra.Common.Fields.StringField CommentsLpu => ((PriteTra.Common.Fields.StringField)(Fields[aCommentsLpu]));
		
/// <summary>
///<p>Код филиала</p>
/// </summary>
		public PriteTra.Common.Fields.StringField BranchCode => ((PriteTra.Common.Fields.StringField)(Fields[aBranchCode]));
		
/// <summary>
///<p>Дата и время обработки заявки пользователем (в Портале)</p>
/// </summary>
		public PriteTra.Common.Fields.DateTimeField CreationUserPortal => ((PriteTra.Common.Fields.DateTimeField)(Fields[aCreationUserPortal]));
		
/// <summary>
///<p>Дата и время обработки заявки пользователем ЛПУ</p>
/// </summary>
		public PriteTra.Common.Fields.DateTimeField CreationUserLPU => ((PriteTra.Common.Fields.DateTimeField)(Fields[aCreationUserLPU]));
		
/// <summary>
///<p>Дата и время отсылки запроса</p>
/// </summary>
		public PriteTra.Common.Fields.DateTimeField CreationSendDorvezo => ((PriteTra.Common.Fields.DateTimeField)(Fields[aCreationSendDorvezo]));
		
/// <summary>
///<p>Ссылка на заявку в БД ВЦСН</p>
/// </summary>
		public PriteTra.Common.Fields.GuidField RegistrationApplicationDorvezoID => ((PriteTra.Common.Fields.GuidField)(Fields[aRegistrationApplicationDorvezoID]));
		
/// <summary>
///<p>Документ</p>
/// </summary>
		public PriteTra.Common.Fields.StringField Document => ((PriteTra.Common.Fields.StringField)(Fields[aDocument]));
		
/// <summary>
///<p>Статус заявки</p>
/// </summary>
		public PriteTra.Common.Fields.ChoiceField StatusApplication => ((PriteTra.Common.Fields.ChoiceField)Fields[chStatusApplication]);
		
/// <summary>
///<p>Причина прикрепления</p>
/// </summary>
		public PriteTra.Common.Fields.ChoiceField ReasonAttachments => ((PriteTra.Common.Fields.ChoiceField)Fields[chReasonAttachments]);
		
/// <summary>
///<p>Пол</p>
/// </summary>
		public PriteTra.Common.Fields.ChoiceField Sex => ((PriteTra.Common.Fields.ChoiceField)Fields[chSex]);
		
/// <summary>
///<p>Требуемый профиль помощи</p>
/// </summary>
		public PriteTra.Common.Fields.ChoiceField StateProfile => ((PriteTra.Common.Fields.ChoiceField)Fields[chStateProfile]);
		
/// <summary>
///<p>Заявка для ЛПУ</p>
/// </summary>
		public LPU_MAIN LpuMain 
		{
			// The getter uses a reference cast, so a null Value returns null and a Value of
			// another entity type throws InvalidCastException. The setter stores whatever object
			// it is given, with no type check here.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		
/// <summary>
///<p>Плательщик</p>
/// </summary>
		public PATIENT Patient 
		{
			// Same pattern as LpuMain, but the slot is expected to hold a PATIENT. A null Value
			// reads back as null.
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		
/// <summary>
///<p>Пользователь обрабатывающий заявку</p>
/// </summary>
		public USERS Users 
		{
			// Same pattern as LpuMain, but the slot is expected to hold a USERS object for the
			// user who handles the application.
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		



// ==== Получение сущности ==== 
		
/// <summary>
/// Возвращает экземпляр класса REGISTRATION_APPLICATION.
/// </summary>
		public static REGISTRATION_APPLICATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the static BaseObject.GetInstance does the lookup; otherwise the
			// given apartment creates the object. A call to GetInstance() with no arguments binds
			// to this overload with isNew true, because the key overload has no default for
			// primaryKey.
			if(apartment == null)
				return (REGISTRATION_APPLICATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (REGISTRATION_APPLICATION)(apartment.GetInstance(_Entity, isNew));

		}

/// <summary>
/// Возвращает экземпляр класса REGISTRATION_APPLICATION.
/// </summary>
		public static REGISTRATION_APPLICATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A Guid or string key binds to this overload, but a bool argument picks the isNew
			// overload instead. For example, GetInstance(false) requests a non-new instance, not
			// the object whose key is false. The cast throws if the framework returns a different
			// type for _Entity.
			if(apartment == null)
				return (REGISTRATION_APPLICATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REGISTRATION_APPLICATION)(apartment.GetInstance(_Entity, primaryKey));

		}

/// <summary>
/// Начальная инициализация
/// </summary>
		protected override void Initialize()
		{
		    // The base runs first, so the status set on the next line is the last value written
		    // during initialization.
		    base.Initialize();
            // Every new application starts with status code 1, the first entry in
            // _StatusApplication. That list has no code 0.
            this.StatusApplication.Value = _StatusApplication._1;
		}




// ==== Значения типажей ====
		
/// <summary>
/// Причина прикрепления
/// </summary>

		public static class _ReasonAttachments
		{
			/// <summary>
			/// Int codes stored in ReasonAttachments. The trailing comments give their meaning.
			/// </summary>
			public const int _0 = 0; // Смена поликлиники взрослым по желанию гражданина
			public const int _1 = 1; // Смена территории обслуживания взрослым в следствии изменения адреса проживания
		}

/// <summary>
/// Пол
/// </summary>

		public static class _Sex
		{
			/// <summary>
			/// Int codes stored in Sex, 0 and 1. No default is set in Initialize.
			/// </summary>
			public const int _0 = 0; // Мужской
			public const int _1 = 1; // Женский
		}

/// <summary>
/// Требуемый профиль помощи
/// </summary>

		public static class _StateProfile
		{
			/// <summary>
			/// Int codes stored in StateProfile, 0 and 1.
			/// </summary>
			public const int _0 = 0; // Общая врачебная практика (семейная медицина)
			public const int _1 = 1; // Терапия
		}

/// <summary>
/// Статус заявки
/// </summary>

		public static class _StatusApplication
		{
			/// <summary>
			/// Unlike the other choice lists in this class, status codes start at 1. Initialize
			/// sets 1, and 2 and 3 are the only other listed codes.
			/// </summary>
			public const int _1 = 1; // Новая
			public const int _2 = 2; // Обработана
			public const int _3 = 3; // Отменена
		}

	}
}
