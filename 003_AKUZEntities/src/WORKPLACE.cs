using System;
using VCLib;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using AKUZ.Entities;
using STOR.Entities;
using ENUM = VCLib.Entities.ENUMS;

#region Описание сущностей

/// <summary>
/// Учреждения образования / мест работы
/// </summary>
/// 
namespace AKUZ.Entities
{
	#region Сущности
	#region WORKPLACE: Учреждения образования / мест работы
	/// <summary>
	/// Описывает объекты бизнес-логики ИС ПП AKUZ (Учреждения образования / мест работы).
	/// </summary>

	[Serializable]
	public class WORKPLACE : AKUZDataObject
	
	{
	#region Имена полей
				/// <summary>
		/// Имя поля-первичного ключа
		/// </summary>
		public readonly static StepString siaWorkplaceID = new StepString("WorkplaceID");
		/// <summary>
		/// Each name appears twice, as a StepString and as a const string, and both must hold the
		/// same text. The getters look fields up by the const, while InternalValidate keys errors
		/// by the StepString. Prefixes: a is an attribute, p a parent link, l a reference link, c a
		/// child list, ch a choice field.
		/// </summary>
		public const string aWorkplaceID = "WorkplaceID";			/// <summary>
		/// Имя атрибута "Код"
		/// </summary>
		public readonly static StepString siaCode = new StepString("Code");
		public const string aCode = "Code";			/// <summary>
		/// Имя атрибута "Наименование"
		/// </summary>
		public readonly static StepString siaName = new StepString("Name");
		public const string aName = "Name";			/// <summary>
		/// Имя атрибута "Полный адрес" (как в Эл. карте)
		/// </summary>
		public readonly static StepString siaAddress = new StepString("Address");
		public const string aAddress = "Address";			/// <summary>
		/// Имя атрибута "Полное наименование организации" (как в Эл. карте)
		/// </summary>
		public readonly static StepString siaFullName = new StepString("FullName");
		public const string aFullName = "FullName";			/// <summary>
		/// Имя атрибута "УНП" (как в Эл. карте)
		/// </summary>
		public readonly static StepString siaINN = new StepString("INN");
		public const string aINN = "INN";	
		/// <summary>
		/// Имя для доступа к родительской сущности "Отрасли мест учебы/работы"
		/// </summary>
		public readonly static StepString sipWorkplaceBranch = new StepString("WorkplaceBranch");
		public const string pWorkplaceBranch = "WorkplaceBranch";		
		/// <summary>
		/// Имя для доступа к родительской сущности "EhrRusR588D50545"
		/// </summary>
		public readonly static StepString sipEhrRusR588D50545 = new StepString("EhrRusR588D50545");
		public const string pEhrRusR588D50545 = "EhrRusR588D50545";		
		/// <summary>
		/// Имя для доступа к ссылке на объект справочника Адреса
		/// </summary>
		public readonly static StepString silAddressLink = new StepString("AddressLink");
		public const string lAddressLink = "AddressLink";			
		/// <summary>
		/// Имя для доступа к сущностям 'Видов измерений назначенных услуг'
		/// </summary>
		public readonly static StepString sicBranchWorkplaceLinks = new StepString("BranchWorkplaceLinks");
		public const string cBranchWorkplaceLinks = "BranchWorkplaceLinks";		/// <summary>
		/// Имя для доступа к сущностям 'Места работы пациентов'
		/// </summary>
		public readonly static StepString sicPatientJobs = new StepString("PatientJobs");
		public const string cPatientJobs = "PatientJobs";		/// <summary>
		/// Имя для доступа к сущностям 'MEDICAL_REFERAL'
		/// </summary>
		public readonly static StepString sicExaminationRequests = new StepString("ExaminationRequests");
		public const string cExaminationRequests = "ExaminationRequests";		/// <summary>
		/// Имя для доступа к сущностям 'Места трудоустройства по, корректировка, инвалидности'
		/// </summary>
		public readonly static StepString sicIndividualJobs = new StepString("IndividualJobs");
		public const string cIndividualJobs = "IndividualJobs";
		/// <summary>
		/// Наименование объекта данных
		/// </summary>
		public const string ObjectDescription = "Учреждения образования / мест работы";
		/// <summary>
		/// Имя объекта данных
		/// </summary>
		public const string _Entity = "AKUZ.WORKPLACE";
		#endregion			

		#region Метод Get()

		/// <summary>
		/// Возвращает новый или существующий объект "Учреждения образования / мест работы".
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Раздел, в котором создаётся новый экземпляр. 
		/// Если не указан, создаётся экземпляр в системном разделе.</param>
		/// <returns>Экземпляр объекта типа BaseObject.</returns>
		public static new WORKPLACE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// When apartment is null the object comes from BaseObject, otherwise from that
			// section. The cast throws InvalidCastException if what comes back for _Entity is not
			// a WORKPLACE.
			if (apartment == null)
				return (WORKPLACE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (WORKPLACE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A call with a bool argument binds to the isNew overload, not this one, because bool
		/// matches bool better than object. A call with no arguments also goes to the isNew
		/// overload and creates a new object. Only a key typed as something other than bool reaches
		/// this lookup.
		/// </summary>
		public static WORKPLACE GetInstance(object primaryKey, Apartment apartment = null) // вернуть существующий объект
		{
			if (apartment == null)
				return (WORKPLACE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (WORKPLACE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Методы
		#region Конструкторы и деструкторы

		/// <summary>
		/// Binds the new object to _Entity. The string must match the entity name used by
		/// GetInstance.
		/// </summary>
		public WORKPLACE() : base(_Entity){}

		protected WORKPLACE(string DataName) : base(DataName){}

		protected WORKPLACE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Deserialization hands the stored data to this constructor, which passes it unchanged to
		/// the base. Without it this [Serializable] entity could not be rebuilt from a stream.
		/// </summary>
		protected WORKPLACE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает объект типа WORKPLACE.
		/// </summary>
		/// <param name="od">Описание объекта данных. Для заполнения используйте метод ObjectDescriptions.Get.</param>
		/// <param name="apartment">Раздел среды выполнения, в копии которого создается объект. Если не указывать, объект создается 
		/// в копии текущего на момент создания раздела/>.</param>
		/// <param name="pkValue">Значение первичного ключа. Если не указывать, первичный ключ объекта ничем не будет заполняться. 
		/// Заполняйте его сразу же после создания объекта.</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Each entity overrides both factories so that objects built for it are of its own
			// class. A factory that returned another type would make the casts in GetInstance
			// fail.
			return new WORKPLACE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses this object's DataName rather than _Entity, so the new object keeps whatever
			// entity name this one was built with.
			return new WORKPLACE(DataName);
		}
		#endregion  

		#region Команды
		/// <summary>
		/// Описывает команды для текущего объекта.
		/// </summary>
		/// <param name="commands">Коллекция команд объекта	</param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
		}
		#endregion

		#region Bконтроль ввода после подтверждения формы
		/// <summary>
		/// Checks input once the form is confirmed. Beyond the base checks, INN is the only field
		/// this entity checks.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base validation runs first and its collection is the one returned. Errors found by
			// the base are kept, and the INN error is added beside them.
			ValidateErrorsCollection errors = base.InternalValidate(context);		
			// str is assigned by U.IsInnValid as an out parameter. It is read only inside the
			// branch below, which is reached only after that call has run and returned false.
			string str;
			// The INN check runs only when the field has a value and that value is not empty, so a
			// missing or blank INN passes without error. The && chain stops before U.IsInnValid in
			// those cases, which is why the call is never made for a blank INN.
			if (INN.HasValue && !INN.IsEmpty && !(U.IsInnValid(INN.Value, out str, 1)))
			{
				// The message from U.IsInnValid is keyed by this object and the INN field name. It
				// is therefore attached to the INN field, not to the object as a whole.
				errors[this, siaINN] = str;
			}
			return errors;
		}
		#endregion
		#endregion
		#region Поля
		/// <summary>
		/// Поле-первичный ключ объекта "Учреждения образования / мест работы".
		/// </summary>
		public GuidField WorkplaceID
		{
			// Each getter casts the field stored under its name. The cast throws
			// InvalidCastException if the stored field is of another kind, so a change of field
			// type here must match the entity description.
			get {return (GuidField)Fields[aWorkplaceID];}
		}
		/// <summary>
		/// Поле - атрибут "Код".
		/// </summary>
		public StringField Code
		{
			get {return (StringField)Fields[aCode];}
		}
		/// <summary>
		/// Поле - атрибут "Наименование".
		/// </summary>
		public StringField Name
		{
			get {return (StringField)Fields[aName];}
		}
		/// <summary>
		/// Поле - атрибут "Полный адрес" (как в Эл. карте).
		/// </summary>
		public StringField Address
		{
			get {return (StringField)Fields[aAddress];}
		}
		/// <summary>
		/// Поле - атрибут "Полное наименование организации" (как в Эл. карте).
		/// </summary>
		public StringField FullName
		{
			get {return (StringField)Fields[aFullName];}
		}
		/// <summary>
		/// Поле - атрибут "УНП" (как в Эл. карте).
		/// </summary>
		public StringField INN
		{
			get {return (StringField)Fields[aINN];}
		}		/// <summary>
		/// Получение / установление значения родительской сущности "Отрасли мест учебы/работы"
		/// </summary>
		public WORKPLACE_BRANCH WorkplaceBranch
		{
			// An unset parent yields null, because casting a null Value gives null. A Value of
			// another type throws InvalidCastException.
			get {return (WORKPLACE_BRANCH)Fields[pWorkplaceBranch].Value;} 
			set {Fields[pWorkplaceBranch].Value = value;}
		}		
		/// <summary>
		/// Получение / установление значения родительской сущности ""EhrRusR588D50545""
		/// </summary>
		public EHR.Entities.EHR_RUS_R588D50545 EhrRusR588D50545
		{
			// The type carries its full namespace because none of the using directives bring
			// EHR.Entities into scope.
			get {return (EHR.Entities.EHR_RUS_R588D50545)Fields[pEhrRusR588D50545].Value;} 
			set {Fields[pEhrRusR588D50545].Value = value;}
		}		
		/// <summary>
		/// Поле - ссылка на объект справочника Адреса
		/// </summary>
		public ADDRESS AddressLink
		{
			get {return (ADDRESS)Fields[lAddressLink].Value;} 
			set {Fields[lAddressLink].Value = value;}
		}			/// <summary>
		/// Сущности 'Видов измерений назначенных услуг'
		/// </summary>
		public ChildList BranchWorkplaceLinks
		{
			// Child lists cast the field itself, while parent links cast the field's Value. There
			// is no setter, so children are added and removed through the list.
			get { return (ChildList)Fields[cBranchWorkplaceLinks];}
		}		/// <summary>
		/// Сущности 'Места работы пациентов'
		/// </summary>
		public ChildList PatientJobs
		{
			get { return (ChildList)Fields[cPatientJobs];}
		}		/// <summary>
		/// Сущности 'MEDICAL_REFERAL'
		/// </summary>
		public ChildList ExaminationRequests
		{
			get { return (ChildList)Fields[cExaminationRequests];}
		}		/// <summary>
		/// Сущности 'Места трудоустройства по, корректировка, инвалидности'
		/// </summary>
		public ChildList IndividualJobs
		{
			get { return (ChildList)Fields[cIndividualJobs];}
		}
		#endregion
	}
	#endregion
	#region WORKPLACE_BRANCH: Отрасли мест учебы/работы
	/// <summary>
	/// Описывает объекты бизнес-логики ИС ПП AKUZ (Отрасли мест учебы/работы).
	/// </summary>

	[Serializable]
	public class WORKPLACE_BRANCH : AKUZDataObject
	
	{
	#region Имена полей
				/// <summary>
		/// Имя поля-первичного ключа
		/// </summary>
		public readonly static StepString siaWorkplaceBranchID = new StepString("WorkplaceBranchID");
		/// <summary>
		/// Unlike WORKPLACE, this entity has no InternalValidate override. Its DefineCommands
		/// override is empty and does not call the base, so it adds no commands.
		/// </summary>
		public const string aWorkplaceBranchID = "WorkplaceBranchID";			/// <summary>
		/// Имя атрибута "Наименование"
		/// </summary>
		public readonly static StepString siaName = new StepString("Name");
		public const string aName = "Name";			/// <summary>
		/// Имя атрибута "Код"
		/// </summary>
		public readonly static StepString siaCode = new StepString("Code");
		public const string aCode = "Code";	
		/// <summary>
		/// Имя для доступа к возможным значениям поля выбора "Направление по ДУ"
		/// Возможные значения перечислены в интерфейсе _DispType.
		/// </summary>

		public readonly static StepString sichDispType = new StepString("DispType");
		public const string chDispType = "DispType";
				/// <summary>
				/// The constants are the possible values of the DispType choice field. They are
				/// codes, not indexes, and run from 1 to 5 with no 0, unlike the other choice lists
				/// in this file.
				/// </summary>
				public static class _DispType 
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		/// <summary>
		/// Наименование объекта данных
		/// </summary>
		public const string ObjectDescription = "Отрасли мест учебы/работы";
		/// <summary>
		/// Имя объекта данных
		/// </summary>
		public const string _Entity = "AKUZ.WORKPLACE_BRANCH";
		#endregion			

		#region Метод Get()

		/// <summary>
		/// Возвращает новый или существующий объект "Отрасли мест учебы/работы".
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Раздел, в котором создаётся новый экземпляр. 
		/// Если не указан, создаётся экземпляр в системном разделе.</param>
		/// <returns>Экземпляр объекта типа BaseObject.</returns>
		public static new WORKPLACE_BRANCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Same rules as WORKPLACE.GetInstance: a null apartment uses BaseObject, and a result
			// of another type fails the cast.
			if (apartment == null)
				return (WORKPLACE_BRANCH)BaseObject.GetInstance(_Entity, isNew);
			else
				return (WORKPLACE_BRANCH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload, not to this key lookup.
		/// </summary>
		public static WORKPLACE_BRANCH GetInstance(object primaryKey, Apartment apartment = null) // вернуть существующий объект
		{
			if (apartment == null)
				return (WORKPLACE_BRANCH)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (WORKPLACE_BRANCH)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Методы
		#region Конструкторы и деструкторы

		public WORKPLACE_BRANCH() : base(_Entity){}

		protected WORKPLACE_BRANCH(string DataName) : base(DataName){}

		protected WORKPLACE_BRANCH(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}

		protected WORKPLACE_BRANCH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает объект типа WORKPLACE_BRANCH.
		/// </summary>
		/// <param name="od">Описание объекта данных. Для заполнения используйте метод ObjectDescriptions.Get.</param>
		/// <param name="apartment">Раздел среды выполнения, в копии которого создается объект. Если не указывать, объект создается 
		/// в копии текущего на момент создания раздела/>.</param>
		/// <param name="pkValue">Значение первичного ключа. Если не указывать, первичный ключ объекта ничем не будет заполняться. 
		/// Заполняйте его сразу же после создания объекта.</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WORKPLACE_BRANCH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new WORKPLACE_BRANCH(DataName);
		}
		#endregion  

		#region Команды
		/// <summary>
		/// Описывает команды для текущего объекта.
		/// </summary>
		/// <param name="commands">Коллекция команд объекта	</param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
		}
		#endregion

		#endregion
		#region Поля
		/// <summary>
		/// Поле-первичный ключ объекта "Отрасли мест учебы/работы".
		/// </summary>
		public GuidField WorkplaceBranchID
		{
			get {return (GuidField)Fields[aWorkplaceBranchID];}
		}
		/// <summary>
		/// Поле - атрибут "Наименование".
		/// </summary>
		public StringField Name
		{
			get {return (StringField)Fields[aName];}
		}
		/// <summary>
		/// Поле - атрибут "Код".
		/// </summary>
		public StringField Code
		{
			get {return (StringField)Fields[aCode];}
		}

		/// <summary>
		/// Поле выбора "Направление по ДУ"
		/// </summary>
		public ChoiceField DispType
		{
			get { return (ChoiceField)Fields[chDispType];}
		}
		#endregion
	}
	#endregion
	#region ANESTHESIOLOGICAL_CARE_CARD: Карта проведения анeстезиологического пособия
	/// <summary>
	/// Описывает объекты бизнес-логики ИС ПП AKUZ (Карта проведения анeстезиологического пособия).
	/// </summary>

	[Serializable]
	public class ANESTHESIOLOGICAL_CARE_CARD : AMBULANCE_CARD_RECORD
	
	{
	#region Имена полей
				/// <summary>
		/// Имя атрибута "Продолжительность операции"
		/// </summary>
		public readonly static StepString siaOperationDuration = new StepString("OperationDuration");
		/// <summary>
		/// This card derives from AMBULANCE_CARD_RECORD, not AKUZDataObject. It declares no primary
		/// key field and no validation or command override, so those come from the base.
		/// </summary>
		public const string aOperationDuration = "OperationDuration";			/// <summary>
		/// Имя атрибута "Продолжительность анестезии"
		/// </summary>
		public readonly static StepString siaAnesthesiaDuration = new StepString("AnesthesiaDuration");
		public const string aAnesthesiaDuration = "AnesthesiaDuration";			/// <summary>
		/// Имя атрибута "Наркозный аппарат"
		/// </summary>
		public readonly static StepString siaAnesthesiaMachine = new StepString("AnesthesiaMachine");
		public const string aAnesthesiaMachine = "AnesthesiaMachine";			/// <summary>
		/// Имя атрибута "Контур для дыхания"
		/// </summary>
		public readonly static StepString siaBreathingCircuit = new StepString("BreathingCircuit");
		public const string aBreathingCircuit = "BreathingCircuit";			/// <summary>
		/// Имя атрибута "Рост"
		/// </summary>
		public readonly static StepString siaHeight = new StepString("Height");
		public const string aHeight = "Height";			/// <summary>
		/// Имя атрибута "Вес"
		/// </summary>
		public readonly static StepString siaWeight = new StepString("Weight");
		public const string aWeight = "Weight";	
		/// <summary>
		/// Имя для доступа к возможным значениям поля выбора "Глюкоза натощак"
		/// Возможные значения перечислены в интерфейсе _CellanoGroup.
		/// </summary>

		public readonly static StepString sichCellanoGroup = new StepString("CellanoGroup");
		public const string chCellanoGroup = "CellanoGroup";
				/// <summary>
				/// Only two codes, 0 and 1, are defined for CellanoGroup.
				/// </summary>
				public static class _CellanoGroup 
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}		
		/// <summary>
		/// Имя для доступа к родительской сущности "Операция"
		/// </summary>
		public readonly static StepString sipOperations = new StepString("Operations");
		public const string pOperations = "Operations";		
		/// <summary>
		/// Имя для доступа к родительской сущности "Группа крови"
		/// </summary>
		public readonly static StepString sipBloodGroup = new StepString("BloodGroup");
		public const string pBloodGroup = "BloodGroup";		
		/// <summary>
		/// Имя для доступа к родительской сущности "Резус фактор"
		/// </summary>
		public readonly static StepString sipRhesus_factor = new StepString("Rhesus_factor");
		public const string pRhesus_factor = "Rhesus_factor";			/// <summary>
		/// Имя для доступа к сущностям 'Параметры анастезиологической карты'
		/// </summary>
		public readonly static StepString sicAnesthesiologicalCareParameters = new StepString("AnesthesiologicalCareParameters");
		public const string cAnesthesiologicalCareParameters = "AnesthesiologicalCareParameters";
		/// <summary>
		/// Наименование объекта данных
		/// </summary>
		public const string ObjectDescription = "Карта проведения анeстезиологического пособия";
		/// <summary>
		/// Имя объекта данных
		/// </summary>
		public const string _Entity = "AKUZ.ANESTHESIOLOGICAL_CARE_CARD";
		#endregion			

		#region Метод Get()

		/// <summary>
		/// Возвращает новый или существующий объект "Карта проведения анeстезиологического пособия".
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Раздел, в котором создаётся новый экземпляр. 
		/// Если не указан, создаётся экземпляр в системном разделе.</param>
		/// <returns>Экземпляр объекта типа BaseObject.</returns>
		public static new ANESTHESIOLOGICAL_CARE_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ANESTHESIOLOGICAL_CARE_CARD)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ANESTHESIOLOGICAL_CARE_CARD)apartment.GetInstance(_Entity, isNew);
		}

		public static ANESTHESIOLOGICAL_CARE_CARD GetInstance(object primaryKey, Apartment apartment = null) // вернуть существующий объект
		{
			if (apartment == null)
				return (ANESTHESIOLOGICAL_CARE_CARD)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ANESTHESIOLOGICAL_CARE_CARD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Методы
		#region Конструкторы и деструкторы

		/// <summary>
		/// Binds the card to _Entity; the key and the shared card fields are supplied by
		/// AMBULANCE_CARD_RECORD.
		/// </summary>
		public ANESTHESIOLOGICAL_CARE_CARD() : base(_Entity){}

		protected ANESTHESIOLOGICAL_CARE_CARD(string DataName) : base(DataName){}

		protected ANESTHESIOLOGICAL_CARE_CARD(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// The stored data is passed unchanged to AMBULANCE_CARD_RECORD.
		/// </summary>
		protected ANESTHESIOLOGICAL_CARE_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает объект типа ANESTHESIOLOGICAL_CARE_CARD.
		/// </summary>
		/// <param name="od">Описание объекта данных. Для заполнения используйте метод ObjectDescriptions.Get.</param>
		/// <param name="apartment">Раздел среды выполнения, в копии которого создается объект. Если не указывать, объект создается 
		/// в копии текущего на момент создания раздела/>.</param>
		/// <param name="pkValue">Значение первичного ключа. Если не указывать, первичный ключ объекта ничем не будет заполняться. 
		/// Заполняйте его сразу же после создания объекта.</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ANESTHESIOLOGICAL_CARE_CARD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ANESTHESIOLOGICAL_CARE_CARD(DataName);
		}
		#endregion  

		#endregion
		#region Поля
		/// <summary>
		/// Поле - атрибут "Продолжительность операции".
		/// </summary>
		public IntField OperationDuration
		{
			get {return (IntField)Fields[aOperationDuration];}
		}
		/// <summary>
		/// Поле - атрибут "Продолжительность анестезии".
		/// </summary>
		public IntField AnesthesiaDuration
		{
			get {return (IntField)Fields[aAnesthesiaDuration];}
		}
		/// <summary>
		/// Поле - атрибут "Наркозный аппарат".
		/// </summary>
		public StringField AnesthesiaMachine
		{
			get {return (StringField)Fields[aAnesthesiaMachine];}
		}
		/// <summary>
		/// Поле - атрибут "Контур для дыхания".
		/// </summary>
		public StringField BreathingCircuit
		{
			get {return (StringField)Fields[aBreathingCircuit];}
		}
		/// <summary>
		/// Поле - атрибут "Рост".
		/// </summary>
		public IntField Height
		{
			get {return (IntField)Fields[aHeight];}
		}
		/// <summary>
		/// Поле - атрибут "Вес".
		/// </summary>
		public DecimalField Weight
		{
			// Weight is a decimal while Height is an integer, so weight keeps fractions and height
			// does not.
			get {return (DecimalField)Fields[aWeight];}
		}

		/// <summary>
		/// Поле выбора "Глюкоза натощак"
		/// </summary>
		public ChoiceField CellanoGroup
		{
			get { return (ChoiceField)Fields[chCellanoGroup];}
		}		/// <summary>
		/// Получение / установление значения родительской сущности "Операция"
		/// </summary>
		public OPERATIONS Operations
		{
			get {return (OPERATIONS)Fields[pOperations].Value;} 
			set {Fields[pOperations].Value = value;}
		}		
		/// <summary>
		/// Получение / установление значения родительской сущности ""Группа крови""
		/// </summary>
		public ENUM BloodGroup
		{
			// ENUM is the alias for VCLib.Entities.ENUMS declared at the top of the file.
			// BloodGroup and Rhesus_factor both link to that type and are told apart only by their
			// field names.
			get {return (ENUM)Fields[pBloodGroup].Value;} 
			set {Fields[pBloodGroup].Value = value;}
		}		
		/// <summary>
		/// Получение / установление значения родительской сущности ""Резус фактор""
		/// </summary>
		public ENUM Rhesus_factor
		{
			get {return (ENUM)Fields[pRhesus_factor].Value;} 
			set {Fields[pRhesus_factor].Value = value;}
		}			/// <summary>
		/// Сущности 'Параметры анастезиологической карты'
		/// </summary>
		public ChildList AnesthesiologicalCareParameters
		{
			// The card holds its time-stamped readings in this list, and each reading points back
			// through its AnesthesiologicalCareCard link.
			get { return (ChildList)Fields[cAnesthesiologicalCareParameters];}
		}
		#endregion
	}
	#endregion
	#region ANESTHESIOLOGICAL_CARE_PARAMETER: Параметры анастезиологической карты
	/// <summary>
	/// Описывает объекты бизнес-логики ИС ПП AKUZ (Параметры анастезиологической карты).
	/// </summary>

	[Serializable]
	public class ANESTHESIOLOGICAL_CARE_PARAMETER : AKUZDataObject
	
	{
	#region Имена полей
				/// <summary>
		/// Имя поля-первичного ключа
		/// </summary>
		public readonly static StepString siaAnesthesiologicalCareParameterID = new StepString("AnesthesiologicalCareParameterID");
		/// <summary>
		/// One object is a single reading of a card: gas values, vital signs, stage choices, and
		/// three child lists of drug entries.
		/// </summary>
		public const string aAnesthesiologicalCareParameterID = "AnesthesiologicalCareParameterID";			/// <summary>
		/// Имя атрибута "Газы О2"
		/// </summary>
		public readonly static StepString siaGasesO2 = new StepString("GasesO2");
		public const string aGasesO2 = "GasesO2";			/// <summary>
		/// Имя атрибута "Газы N20"
		/// </summary>
		public readonly static StepString siaGasesN2O = new StepString("GasesN2O");
		public const string aGasesN2O = "GasesN2O";			/// <summary>
		/// Имя атрибута "АД"
		/// </summary>
		public readonly static StepString siaAD = new StepString("AD");
		public const string aAD = "AD";			/// <summary>
		/// Имя атрибута "ЧСС"
		/// </summary>
		public readonly static StepString siaCHSS = new StepString("CHSS");
		public const string aCHSS = "CHSS";			/// <summary>
		/// Имя атрибута "ЦВД"
		/// </summary>
		public readonly static StepString siaCVD = new StepString("CVD");
		public const string aCVD = "CVD";			/// <summary>
		/// Имя атрибута "СО2"
		/// </summary>
		public readonly static StepString siaCO2 = new StepString("CO2");
		public const string aCO2 = "CO2";			/// <summary>
		/// Имя атрибута "SpO2"
		/// </summary>
		public readonly static StepString siaSpO2 = new StepString("SpO2");
		public const string aSpO2 = "SpO2";			/// <summary>
		/// Имя атрибута "ЧДД"
		/// </summary>
		public readonly static StepString siaCHDD = new StepString("CHDD");
		public const string aCHDD = "CHDD";			/// <summary>
		/// Имя атрибута "Диурез"
		/// </summary>
		public readonly static StepString siaDiuresis = new StepString("Diuresis");
		public const string aDiuresis = "Diuresis";			/// <summary>
		/// Имя атрибута "Параметры искусственной вентиляции легких"
		/// </summary>
		public readonly static StepString siaArtificialLungVentilationParameters = new StepString("ArtificialLungVentilationParameters");
		public const string aArtificialLungVentilationParameters = "ArtificialLungVentilationParameters";			/// <summary>
		/// Имя атрибута "Дата и время записи"
		/// </summary>
		public readonly static StepString siaPostingDate = new StepString("PostingDate");
		public const string aPostingDate = "PostingDate";			/// <summary>
		/// Имя атрибута "Температура"
		/// </summary>
		public readonly static StepString siaTemperature = new StepString("Temperature");
		public const string aTemperature = "Temperature";	
		/// <summary>
		/// Имя для доступа к возможным значениям поля выбора "Стадия анестезии"
		/// Возможные значения перечислены в интерфейсе _AnastesiaStage.
		/// </summary>

		public readonly static StepString sichAnastesiaStage = new StepString("AnastesiaStage");
		public const string chAnastesiaStage = "AnastesiaStage";
				/// <summary>
				/// Seven codes, 0 to 6, are defined for the anaesthesia stage.
				/// </summary>
				public static class _AnastesiaStage 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}		/// <summary>
		/// Имя для доступа к возможным значениям поля выбора "Характер дыхания"
		/// Возможные значения перечислены в интерфейсе _BreathingCharacteristics.
		/// </summary>

		public readonly static StepString sichBreathingCharacteristics = new StepString("BreathingCharacteristics");
		public const string chBreathingCharacteristics = "BreathingCharacteristics";
				/// <summary>
				/// Three codes, 0 to 2, are defined for the breathing choice.
				/// </summary>
				public static class _BreathingCharacteristics 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}		/// <summary>
		/// Имя для доступа к возможным значениям поля выбора "Этапы операции"
		/// Возможные значения перечислены в интерфейсе _OperationStages.
		/// </summary>

		public readonly static StepString sichOperationStages = new StepString("OperationStages");
		public const string chOperationStages = "OperationStages";
				/// <summary>
				/// Three codes, 0 to 2, are defined for the operation stage. The values overlap
				/// with _BreathingCharacteristics but belong to a different field.
				/// </summary>
				public static class _OperationStages 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}	
		/// <summary>
		/// Имя для доступа к родительской сущности "Карта проведения наркоза"
		/// </summary>
		public readonly static StepString sipAnesthesiologicalCareCard = new StepString("AnesthesiologicalCareCard");
		public const string pAnesthesiologicalCareCard = "AnesthesiologicalCareCard";			/// <summary>
		/// Имя для доступа к сущностям '5.1.Ингаляционные анестетики'
		/// </summary>
		public readonly static StepString sicInhalationalAnestheticParameters = new StepString("InhalationalAnestheticParameters");
		public const string cInhalationalAnestheticParameters = "InhalationalAnestheticParameters";		/// <summary>
		/// Имя для доступа к сущностям '6. Внутривенные болюсы'
		/// </summary>
		public readonly static StepString sicIntravenousBolusParameters = new StepString("IntravenousBolusParameters");
		public const string cIntravenousBolusParameters = "IntravenousBolusParameters";		/// <summary>
		/// Имя для доступа к сущностям '7. Внутривенные капельницы'
		/// </summary>
		public readonly static StepString sicIntravenousDripParameters = new StepString("IntravenousDripParameters");
		public const string cIntravenousDripParameters = "IntravenousDripParameters";
		/// <summary>
		/// Наименование объекта данных
		/// </summary>
		public const string ObjectDescription = "Параметры анастезиологической карты";
		/// <summary>
		/// Имя объекта данных
		/// </summary>
		public const string _Entity = "AKUZ.ANESTHESIOLOGICAL_CARE_PARAMETER";
		#endregion			

		#region Метод Get()

		/// <summary>
		/// Возвращает новый или существующий объект "Параметры анастезиологической карты".
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Раздел, в котором создаётся новый экземпляр. 
		/// Если не указан, создаётся экземпляр в системном разделе.</param>
		/// <returns>Экземпляр объекта типа BaseObject.</returns>
		public static new ANESTHESIOLOGICAL_CARE_PARAMETER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject; a result of another type fails the cast.
			if (apartment == null)
				return (ANESTHESIOLOGICAL_CARE_PARAMETER)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ANESTHESIOLOGICAL_CARE_PARAMETER)apartment.GetInstance(_Entity, isNew);
		}

		public static ANESTHESIOLOGICAL_CARE_PARAMETER GetInstance(object primaryKey, Apartment apartment = null) // вернуть существующий объект
		{
			if (apartment == null)
				return (ANESTHESIOLOGICAL_CARE_PARAMETER)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ANESTHESIOLOGICAL_CARE_PARAMETER)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Методы
		#region Конструкторы и деструкторы

		public ANESTHESIOLOGICAL_CARE_PARAMETER() : base(_Entity){}

		protected ANESTHESIOLOGICAL_CARE_PARAMETER(string DataName) : base(DataName){}

		protected ANESTHESIOLOGICAL_CARE_PARAMETER(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}

		protected ANESTHESIOLOGICAL_CARE_PARAMETER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Создает объект типа ANESTHESIOLOGICAL_CARE_PARAMETER.
		/// </summary>
		/// <param name="od">Описание объекта данных. Для заполнения используйте метод ObjectDescriptions.Get.</param>
		/// <param name="apartment">Раздел среды выполнения, в копии которого создается объект. Если не указывать, объект создается 
		/// в копии текущего на момент создания раздела/>.</param>
		/// <param name="pkValue">Значение первичного ключа. Если не указывать, первичный ключ объекта ничем не будет заполняться. 
		/// Заполняйте его сразу же после создания объекта.</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ANESTHESIOLOGICAL_CARE_PARAMETER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ANESTHESIOLOGICAL_CARE_PARAMETER(DataName);
		}
		#endregion  

		#endregion
		#region Поля
		/// <summary>
		/// Поле-первичный ключ объекта "Параметры анастезиологической карты".
		/// </summary>
		public GuidField AnesthesiologicalCareParameterID
		{
			get {return (GuidField)Fields[aAnesthesiologicalCareParameterID];}
		}
		/// <summary>
		/// Поле - атрибут "Газы О2".
		/// </summary>
		public IntField GasesO2
		{
			// The gas values are integers, so fractional amounts cannot be stored in them.
			get {return (IntField)Fields[aGasesO2];}
		}
		/// <summary>
		/// Поле - атрибут "Газы N20".
		/// </summary>
		public IntField GasesN2O
		{
			get {return (IntField)Fields[aGasesN2O];}
		}
		/// <summary>
		/// Поле - атрибут "АД".
		/// </summary>
		public StringField AD
		{
			// AD is text while the readings around it are integers. This class adds no validation,
			// so its content is not checked here.
			get {return (StringField)Fields[aAD];}
		}
		/// <summary>
		/// Поле - атрибут "ЧСС".
		/// </summary>
		public IntField CHSS
		{
			get {return (IntField)Fields[aCHSS];}
		}
		/// <summary>
		/// Поле - атрибут "ЦВД".
		/// </summary>
		public IntField CVD
		{
			get {return (IntField)Fields[aCVD];}
		}
		/// <summary>
		/// Поле - атрибут "СО2".
		/// </summary>
		public IntField CO2
		{
			get {return (IntField)Fields[aCO2];}
		}
		/// <summary>
		/// Поле - атрибут "SpO2".
		/// </summary>
		public IntField SpO2
		{
			get {return (IntField)Fields[aSpO2];}
		}
		/// <summary>
		/// Поле - атрибут "ЧДД".
		/// </summary>
		public IntField CHDD
		{
			get {return (IntField)Fields[aCHDD];}
		}
		/// <summary>
		/// Поле - атрибут "Диурез".
		/// </summary>
		public IntField Diuresis
		{
			get {return (IntField)Fields[aDiuresis];}
		}
		/// <summary>
		/// Поле - атрибут "Параметры искусственной вентиляции легких".
		/// </summary>
		public StringField ArtificialLungVentilationParameters
		{
			get {return (StringField)Fields[aArtificialLungVentilationParameters];}
		}
		/// <summary>
		/// Поле - атрибут "Дата и время записи".
		/// </summary>
		public DateTimeField PostingDate
		{
			// The only date field of a reading. It gives the order of the readings within one
			// card.
			get {return (DateTimeField)Fields[aPostingDate];}
		}
		/// <summary>
		/// Поле - атрибут "Температура".
		/// </summary>
		public DecimalField Temperature
		{
			// Temperature is decimal, so tenths are kept, unlike the integer readings above.
			get {return (DecimalField)Fields[aTemperature];}
		}

		/// <summary>
		/// Поле выбора "Стадия анестезии"
		/// </summary>
		public ChoiceField AnastesiaStage
		{
			get { return (ChoiceField)Fields[chAnastesiaStage];}
		}		/// <summary>
		/// Поле выбора "Характер дыхания"
		/// </summary>
		public ChoiceField BreathingCharacteristics
		{
			get { return (ChoiceField)Fields[chBreathingCharacteristics];}
		}		/// <summary>
		/// Поле выбора "Этапы операции"
		/// </summary>
		public ChoiceField OperationStages
		{
			get { return (ChoiceField)Fields[chOperationStages];}
		}		/// <summary>
		/// Получение / установление значения родительской сущности "Карта проведения наркоза"
		/// </summary>
		public ANESTHESIOLOGICAL_CARE_CARD AnesthesiologicalCareCard
		{
			// Links a reading to its card. An unset link yields null, and a Value of another type
			// throws InvalidCastException.
			get {return (ANESTHESIOLOGICAL_CARE_CARD)Fields[pAnesthesiologicalCareCard].Value;} 
			set {Fields[pAnesthesiologicalCareCard].Value = value;}
		}			/// <summary>
		/// Сущности '5.1.Ингаляционные анестетики'
		/// </summary>
		public ChildList InhalationalAnestheticParameters
		{
			// The three drug lists belong to the reading, not to the card, so each drug entry is
			// tied to one time-stamped row.
			get { return (ChildList)Fields[cInhalationalAnestheticParameters];}
		}		/// <summary>
		/// Сущности '6. Внутривенные болюсы'
		/// </summary>
		public ChildList IntravenousBolusParameters
		{
			get { return (ChildList)Fields[cIntravenousBolusParameters];}
		}		/// <summary>
		/// Сущности '7. Внутривенные капельницы'
		/// </summary>
		public ChildList IntravenousDripParameters
		{
			get { return (ChildList)Fields[cIntravenousDripParameters];}
		}
		#endregion
	}
	#endregion
	#endregion
}
#endregion
