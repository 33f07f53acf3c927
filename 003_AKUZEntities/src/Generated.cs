using System;
using System.Data;
using System.Linq;
using System.Data.Sql;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTraAttributes = PriteTra.Attributes;


namespace AKUZ.Entities
{
	/// <summary>
	/// Сущность объекта "Активный вызов стационара"
	/// </summary>
	[Serializable]
	public partial class HOSPITALISATION_ACTIVE_CALL : AKUZDataObject 
	{
		#region Constants
		/// <summary>
		/// Имя атрибута ID
		/// </summary>
		public const string aHospitalisationActiveCallID = "HospitalisationActiveCallID";
		/// <summary>
		/// Имя атрибута Дата проведения
		/// </summary>
		public const string aPostingDate = "PostingDate";
		/// <summary>
		/// Имя атрибута Время вызова
		/// </summary>
		public const string aCallTime = "CallTime";
		/// <summary>
		/// Имя атрибута Предварительный диагнозМКБ
		/// </summary>
		public const string aMkb = "Mkb";
		/// <summary>
		/// Имя атрибута Предварительный диагноз
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// Имя атрибута Номер очереди
		/// </summary>
		public const string aStateNumber = "StateNumber";
		/// <summary>
		/// Имя атрибута Дополнительный текст активного вызова
		/// </summary>
		public const string aAdditionalText = "AdditionalText";
		/// <summary>
		/// Имя атрибута Дата создания
		/// </summary>
		public const string aCreationDateTime = "CreationDateTime";
		/// <summary>
		/// Имя атрибута Дата обновления
		/// </summary>
		public const string aUpdateDateTime = "UpdateDateTime";
		/// <summary>
		/// Имя атрибута Дата вызова
		/// </summary>
		public const string aCallDate = "CallDate";
		/// <summary>
		/// Имя атрибута Фамилия вызывающего
		/// </summary>
		public const string aLastName = "LastName";
		/// <summary>
		/// Имя атрибута Имя вызывающего
		/// </summary>
		public const string aFirstName = "FirstName";
		/// <summary>
		/// Имя атрибута Отчество вызывающего
		/// </summary>
		public const string aFatherName = "FatherName";
		/// <summary>
		/// Имя атрибута День рождения вызывающего
		/// </summary>
		public const string aBirthday = "Birthday";
		/// <summary>
		/// Имя атрибута Адрес вызывающего
		/// </summary>
		public const string aAddressString = "AddressString";
		/// <summary>
		/// Имя атрибута Телефон вызывающего
		/// </summary>
		public const string aPhone = "Phone";
		/// <summary>
		/// Имя атрибута Статус активного вызова
		/// </summary>
		public const string chActiveCallStatus = "ActiveCallStatus";
		/// <summary>
		/// Имя атрибута Тип активного вызова
		/// </summary>
		public const string chActiveCallType = "ActiveCallType";
		/// <summary>
		/// Имя Указателя на объект "Филиал"
		/// </summary>
		public const string pBranch = "Branch";
		/// <summary>
		/// Имя Указателя на объект "Сотрудник"
		/// </summary>
		public const string pUsers = "Users";
		/// <summary>
		/// Имя Указателя на объект "Должность"
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// Имя Указателя на объект "Подразделение"
		/// </summary>
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// Имя Указателя на объект "Должность для медицнских записей"
		/// </summary>
		public const string pDiagPost = "DiagPost";
		/// <summary>
		/// Имя Указателя на объект "Подразделение фиксации"
		/// </summary>
		public const string pActiveCallLpuMain = "ActiveCallLpuMain";
		/// <summary>
		/// Имя Указателя на объект "Событие"
		/// </summary>
		public const string pAmbulanceEvent = "AmbulanceEvent";
		/// <summary>
		/// Имя Указателя на объект "Местоположение"
		/// </summary>
		public const string pMovement = "Movement";
		/// <summary>
		/// Имя Указателя на объект "Пол"
		/// </summary>
		public const string pSex = "Sex";
		/// <summary>
		/// Тип объекта
		/// </summary>
		public const string ObjectDescription = "Активный вызов стационара";
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.HOSPITALISATION_ACTIVE_CALL";
		#endregion
		#region Constructors
		/// <summary>
		/// Создает объект. Вызывать только через GetInstance
		/// </summary>
		public HOSPITALISATION_ACTIVE_CALL() : base("AKUZ.HOSPITALISATION_ACTIVE_CALL") { }

		/// <summary>
		/// Used by KernelGetObject() to build an instance under an existing DataName.
		/// </summary>
		protected HOSPITALISATION_ACTIVE_CALL(string DataName) : base(DataName) { }
		/// <summary>
		/// Создает объект. Вызывать только из GetInstance
		/// </summary>
		protected HOSPITALISATION_ACTIVE_CALL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Создает объект. Вызывать только через сериализацию/десериализацию
		/// </summary>
		protected HOSPITALISATION_ACTIVE_CALL(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Протектед и Интернал методы
		/// <summary>
		/// Creates this concrete class for the given description, apartment and key. The
		/// GetInstance methods cast their results to this type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITALISATION_ACTIVE_CALL(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates a new instance under the current DataName through the protected string
		/// constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITALISATION_ACTIVE_CALL(DataName);
		}

		#endregion
		#region Атрибуты
		/// <summary>
		/// ID
		/// </summary>
		public GuidField HospitalisationActiveCallID { get { return (GuidField) Fields[aHospitalisationActiveCallID]; } }
		/// <summary>
		/// Дата проведения
		/// </summary>
		public DateTimeField PostingDate { get { return (DateTimeField) Fields[aPostingDate]; } }
		/// <summary>
		/// Время вызова
		/// </summary>
		public DateTimeField CallTime { get { return (DateTimeField) Fields[aCallTime]; } }
		/// <summary>
		/// Предварительный диагноз. МКБ
		/// </summary>
		public StringField Mkb { get { return (StringField) Fields[aMkb]; } }
		/// <summary>
		/// Предварительный диагноз
		/// </summary>
		public StringField Diagnosis { get { return (StringField) Fields[aDiagnosis]; } }
		/// <summary>
		/// Номер очереди
		/// </summary>
		public StringField StateNumber { get { return (StringField) Fields[aStateNumber]; } }
		/// <summary>
		/// Дополнительный текст активного вызова
		/// </summary>
		public StringField AdditionalText { get { return (StringField) Fields[aAdditionalText]; } }
		/// <summary>
		/// Дата создания
		/// </summary>
		public DateTimeField CreationDateTime { get { return (DateTimeField) Fields[aCreationDateTime]; } }
		/// <summary>
		/// Дата обновления
		/// </summary>
		public DateTimeField UpdateDateTime { get { return (DateTimeField) Fields[aUpdateDateTime]; } }
		/// <summary>
		/// Дата вызова
		/// </summary>
		public DateTimeField CallDate { get { return (DateTimeField) Fields[aCallDate]; } }
		/// <summary>
		/// Фамилия вызывающего
		/// </summary>
		public StringField LastName { get { return (StringField) Fields[aLastName]; } }
		/// <summary>
		/// Имя вызывающего
		/// </summary>
		public StringField FirstName { get { return (StringField) Fields[aFirstName]; } }
		/// <summary>
		/// Отчество вызывающего
		/// </summary>
		public StringField FatherName { get { return (StringField) Fields[aFatherName]; } }
		/// <summary>
		/// День рождения вызывающего
		/// </summary>
		public DateTimeField Birthday { get { return (DateTimeField) Fields[aBirthday]; } }
		/// <summary>
		/// Адрес вызывающего
		/// </summary>
		public StringField AddressString { get { return (StringField) Fields[aAddressString]; } }
		/// <summary>
		/// Телефон вызывающего
		/// </summary>
		public StringField Phone { get { return (StringField) Fields[aPhone]; } }
		/// <summary>
		/// Статус активного вызова
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ActiveCallStatus { get { return ((PriteTra.Common.Fields.ChoiceField)(Fields[chActiveCallStatus])); } }

		/// <summary>
		/// Тип активного вызова
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ActiveCallType { get { return ((PriteTra.Common.Fields.ChoiceField)(Fields[chActiveCallType])); } }

		#endregion
		#region Указатели
		/// <summary>
		/// Указатель на объект "Филиал"
		/// </summary>
		public BRANCH Branch 
		{
			// The stored value is cast directly. A value of another type throws
			// InvalidCastException, while a null value passes through the cast as null.
			get { return (BRANCH)Fields[pBranch].Value;}
			set { Fields[pBranch].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Сотрудник"
		/// </summary>
		public USERS Users 
		{
			get { return (USERS)Fields[pUsers].Value;}
			set { Fields[pUsers].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Должность"
		/// </summary>
		public POST Post 
		{
			get { return (POST)Fields[pPost].Value;}
			set { Fields[pPost].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Подразделение"
		/// </summary>
		public LPU_MAIN LpuMain 
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value;}
			set { Fields[pLpuMain].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Должность для медицнских записей"
		/// </summary>
		public POST DiagPost 
		{
			get { return (POST)Fields[pDiagPost].Value;}
			set { Fields[pDiagPost].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Подразделение фиксации"
		/// </summary>
		public LPU_MAIN ActiveCallLpuMain 
		{
			get { return (LPU_MAIN)Fields[pActiveCallLpuMain].Value;}
			set { Fields[pActiveCallLpuMain].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Событие"
		/// </summary>
		public AKUZ.Entities.AMBULANCE_EVENT AmbulanceEvent 
		{
			get { return (AKUZ.Entities.AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value;}
			set { Fields[pAmbulanceEvent].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Местоположение"
		/// </summary>
		public MOVEMENT Movement 
		{
			get { return (MOVEMENT)Fields[pMovement].Value;}
			set { Fields[pMovement].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Пол"
		/// </summary>
		public VCLib.Entities.ENUMS Sex 
		{
			get { return (VCLib.Entities.ENUMS)Fields[pSex].Value;}
			set { Fields[pSex].Value = value;  }
		}

		#endregion
		#region GetInstance methods
		/// <summary>
		/// Создает новый объект дочернего класса HOSPITALISATION_ACTIVE_CALL
		/// </summary>
		public new static HOSPITALISATION_ACTIVE_CALL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the object comes from BaseObject.GetInstance; with one it is
			// created through that apartment. _Entity selects this class, and the result is cast
			// to it.
			if (apartment == null) return (HOSPITALISATION_ACTIVE_CALL) BaseObject.GetInstance(_Entity, isNew);
			return (HOSPITALISATION_ACTIVE_CALL) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект дочернего класса HOSPITALISATION_ACTIVE_CALL, ассоциированный с записью по первичным ключам
		/// </summary>
		public new static HOSPITALISATION_ACTIVE_CALL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment rule as the overload above, but the object is tied to the record with
			// the given primary key instead of being new.
			if (apartment == null) return (HOSPITALISATION_ACTIVE_CALL) BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSPITALISATION_ACTIVE_CALL) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region Атрибуты как статические поля
		/// <summary>
		/// Имя атрибута ID
		/// </summary>
		public static readonly StepString siaHospitalisationActiveCallID = new StepString(nameof(HospitalisationActiveCallID));
		/// <summary>
		/// Имя атрибута Дата проведения
		/// </summary>
		public static readonly StepString siaPostingDate = new StepString(nameof(PostingDate));
		/// <summary>
		/// Имя атрибута Время вызова
		/// </summary>
		public static readonly StepString siaCallTime = new StepString(nameof(CallTime));
		/// <summary>
		/// Имя атрибута Предварительный диагнозМКБ
		/// </summary>
		public static readonly StepString siaMkb = new StepString(nameof(Mkb));
		/// <summary>
		/// Имя атрибута Предварительный диагноз
		/// </summary>
		public static readonly StepString siaDiagnosis = new StepString(nameof(Diagnosis));
		/// <summary>
		/// Имя атрибута Номер очереди
		/// </summary>
		public static readonly StepString siaStateNumber = new StepString(nameof(StateNumber));
		/// <summary>
		/// Имя атрибута Дополнительный текст активного вызова
		/// </summary>
		public static readonly StepString siaAdditionalText = new StepString(nameof(AdditionalText));
		/// <summary>
		/// Имя атрибута Дата создания
		/// </summary>
		public static readonly StepString siaCreationDateTime = new StepString(nameof(CreationDateTime));
		/// <summary>
		/// Имя атрибута Дата обновления
		/// </summary>
		public static readonly StepString siaUpdateDateTime = new StepString(nameof(UpdateDateTime));
		/// <summary>
		/// Имя атрибута Дата вызова
		/// </summary>
		public static readonly StepString siaCallDate = new StepString(nameof(CallDate));
		/// <summary>
		/// Имя атрибута Фамилия вызывающего
		/// </summary>
		public static readonly StepString siaLastName = new StepString(nameof(LastName));
		/// <summary>
		/// Имя атрибута Имя вызывающего
		/// </summary>
		public static readonly StepString siaFirstName = new StepString(nameof(FirstName));
		/// <summary>
		/// Имя атрибута Отчество вызывающего
		/// </summary>
		public static readonly StepString siaFatherName = new StepString(nameof(FatherName));
		/// <summary>
		/// Имя атрибута День рождения вызывающего
		/// </summary>
		public static readonly StepString siaBirthday = new StepString(nameof(Birthday));
		/// <summary>
		/// Имя атрибута Адрес вызывающего
		/// </summary>
		public static readonly StepString siaAddressString = new StepString(nameof(AddressString));
		/// <summary>
		/// Имя атрибута Телефон вызывающего
		/// </summary>
		public static readonly StepString siaPhone = new StepString(nameof(Phone));
		/// <summary>
		/// Имя атрибута Статус активного вызова
		/// </summary>
		public static readonly StepString sichActiveCallStatus = new StepString(nameof(ActiveCallStatus));
		/// <summary>
		/// Имя атрибута Тип активного вызова
		/// </summary>
		public static readonly StepString sichActiveCallType = new StepString(nameof(ActiveCallType));
		#endregion
		#region Указатели как статические поля
		/// <summary>
		/// Имя указателя "Филиал"
		/// </summary>
		public static readonly StepString sipBranch = new StepString(nameof(Branch));
		/// <summary>
		/// Имя указателя "Сотрудник"
		/// </summary>
		public static readonly StepString sipUsers = new StepString(nameof(Users));
		/// <summary>
		/// Имя указателя "Должность"
		/// </summary>
		public static readonly StepString sipPost = new StepString(nameof(Post));
		/// <summary>
		/// Имя указателя "Подразделение"
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString(nameof(LpuMain));
		/// <summary>
		/// Имя указателя "Должность для медицнских записей"
		/// </summary>
		public static readonly StepString sipDiagPost = new StepString(nameof(DiagPost));
		/// <summary>
		/// Имя указателя "Подразделение фиксации"
		/// </summary>
		public static readonly StepString sipActiveCallLpuMain = new StepString(nameof(ActiveCallLpuMain));
		/// <summary>
		/// Имя указателя "Событие"
		/// </summary>
		public static readonly StepString sipAmbulanceEvent = new StepString(nameof(AmbulanceEvent));
		/// <summary>
		/// Имя указателя "Местоположение"
		/// </summary>
		public static readonly StepString sipMovement = new StepString(nameof(Movement));
		/// <summary>
		/// Имя указателя "Пол"
		/// </summary>
		public static readonly StepString sipSex = new StepString(nameof(Sex));
		#endregion
		#region Enums
		/// <summary>
		/// Константы атрибута Статус активного вызова
		/// </summary>
		public static class _ActiveCallStatus
		{
			/// <summary>
			/// Ждет
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// На месте
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Госпитализируется
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Отказ
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// Печать
			/// </summary>
			public const int _128 = 128;
			/// <summary>
			/// Удален
			/// </summary>
			public const int _256 = 256;
		}
		/// <summary>
		/// Константы атрибута Тип активного вызова
		/// </summary>
		public static class _ActiveCallType
		{
			/// <summary>
			/// Принят от скорой
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Патруль
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// От ЛПУ
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// С места происшествия
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// По телефону
			/// </summary>
			public const int _4 = 4;
		}
		#endregion

		#region Overriden methods
		protected override void Initialize()
		{
			// Base defaults are applied first, and the values below are then set over them.
			base.Initialize();
			// Zero sets none of the _ActiveCallStatus bits and is not one of the named values.
			ActiveCallStatus.Value = 0;
			// New calls are attributed to the current user of the local configuration. The setter
			// allows a caller to replace it after creation.
			Users = LocalConfiguration.CurrentUser;
			CallTime.Value = LocalConfiguration.GetDateTime();
			// CallDate takes the date part of CallTime, so CallTime must be assigned first. A call
			// at 14:35 gives a CallDate of 00:00 on the same day. Both values come from a single
			// GetDateTime call, so they cannot fall on different days.
			CallDate.Value = CallTime.Value.Date;
		}
		#endregion Overriden methods
		#region Commands		
		/// <summary>
		/// Определение команд
		/// </summary>
		/// <param name="collection">Коллекция, в которую добавляются команды</param>
		/// <param name="bo">Объект, к которому относится список команд</param>
		/// <param name="context">Контекст вызова</param>
		/// <param name="requestType">Тип запрашиваемых команд</param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// Every request type receives the default open-form command bound to this object. The
			// base implementation is not called here, so this collection gets only this command
			// from this method.
			collection
				.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this,false,context), ProcessCommandPurpose.Open),
						"VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		#endregion
		#region ActiveCallStatus_flags
		/// <summary>
		/// Обслуживание битовых Флагов  Статус активного вызова
		/// </summary>
		/// <param name="flag">Сбрасываемый/устанавливаемый флаг</param>
		/// <param name="value">Если не null, флаг сбрасывается/устанавливается в соответствии с этим значением</param>
		/// Возвращается текущее значение флага 
		public bool ActiveCallStatusFlag(int flag, bool? value = null)
		{
			// With value null the call only reads the flag. Otherwise true sets the bits of flag
			// with OR, and false clears them with AND NOT; all other bits are left unchanged.
			// Example: with status 5 (Ждет 1 | Госпитализируется 4), ActiveCallStatusFlag(4,
			// false) leaves 1 and returns false.
			if (value != null)
			{
				if (value.Value) ActiveCallStatus.Value |= flag;
				else ActiveCallStatus.Value &= ~flag;
			}
			// The result is true when any bit of flag is set, so a combined mask such as 1 | 2
			// reports true if either bit is present. The _ActiveCallStatus values are distinct
			// powers of two, which is what lets them be combined and tested this way.
			return (ActiveCallStatus.Value & flag) > 0;
		}

		#endregion
	}

	/// <summary>
	/// Сущность объекта "Дополнительные данные по госпитализации"
	/// </summary>
	[Serializable]
	public class HOSPITALISATION_ADD_TEMP : AKUZDataObject 
	{
		#region Constants
		/// <summary>
		/// Имя атрибута ID
		/// </summary>
		public const string aHospitalisationAddTempID = "HospitalisationAddTempID";
		/// <summary>
		/// Имя Указателя на объект "Отделение"
		/// </summary>
		public const string pDivision = "Division";
		/// <summary>
		/// Имя Указателя на объект "Структура койки"
		/// </summary>
		public const string pStructureBed = "StructureBed";
		/// <summary>
		/// Имя Указателя на объект "Местоположение"
		/// </summary>
		public const string pMovement = "Movement";
		/// <summary>
		/// Тип объекта
		/// </summary>
		public const string ObjectDescription = "Дополнительные данные по госпитализации";
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity = "AKUZ.HOSPITALISATION_ADD_TEMP";
		#endregion
		#region Constructors
		/// <summary>
		/// Создает объект. Вызывать только через GetInstance
		/// </summary>
		public HOSPITALISATION_ADD_TEMP() : base("AKUZ.HOSPITALISATION_ADD_TEMP") { }

		protected HOSPITALISATION_ADD_TEMP(string DataName) : base(DataName) { }
		/// <summary>
		/// Создает объект. Вызывать только из GetInstance
		/// </summary>
		protected HOSPITALISATION_ADD_TEMP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Создает объект. Вызывать только через сериализацию/десериализацию
		/// </summary>
		protected HOSPITALISATION_ADD_TEMP(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Протектед и Интернал методы
		/// <summary>
		/// Creates this concrete class for the given description, apartment and key. The
		/// GetInstance methods cast their results to this type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITALISATION_ADD_TEMP(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITALISATION_ADD_TEMP(DataName);
		}

		#endregion
		#region Атрибуты
		/// <summary>
		/// ID
		/// </summary>
		public GuidField HospitalisationAddTempID { get { return (GuidField) Fields[aHospitalisationAddTempID]; } }
		#endregion
		#region Указатели
		/// <summary>
		/// Указатель на объект "Отделение"
		/// </summary>
		public DIVISION Division 
		{
			get { return (DIVISION)Fields[pDivision].Value;}
			set { Fields[pDivision].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Структура койки"
		/// </summary>
		public STRUCTURE_BED StructureBed 
		{
			get { return (STRUCTURE_BED)Fields[pStructureBed].Value;}
			set { Fields[pStructureBed].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Местоположение"
		/// </summary>
		public MOVEMENT Movement 
		{
			get { return (MOVEMENT)Fields[pMovement].Value;}
			set { Fields[pMovement].Value = value;  }
		}

		#endregion
		#region GetInstance methods
		/// <summary>
		/// Создает новый объект дочернего класса HOSPITALISATION_ADD_TEMP
		/// </summary>
		public new static HOSPITALISATION_ADD_TEMP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment rule as HOSPITALISATION_ACTIVE_CALL.GetInstance, using this class's
			// _Entity.
			if (apartment == null) return (HOSPITALISATION_ADD_TEMP) BaseObject.GetInstance(_Entity, isNew);
			return (HOSPITALISATION_ADD_TEMP) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект дочернего класса HOSPITALISATION_ADD_TEMP, ассоциированный с записью по первичным ключам
		/// </summary>
		public new static HOSPITALISATION_ADD_TEMP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment rule, bound to the record with the given primary key.
			if (apartment == null) return (HOSPITALISATION_ADD_TEMP) BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSPITALISATION_ADD_TEMP) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region Атрибуты как статические поля
		/// <summary>
		/// Имя атрибута ID
		/// </summary>
		public static readonly StepString siaHospitalisationAddTempID = new StepString(nameof(HospitalisationAddTempID));
		#endregion
		#region Указатели как статические поля
		/// <summary>
		/// Имя указателя "Отделение"
		/// </summary>
		public static readonly StepString sipDivision = new StepString(nameof(Division));
		/// <summary>
		/// Имя указателя "Структура койки"
		/// </summary>
		public static readonly StepString sipStructureBed = new StepString(nameof(StructureBed));
		/// <summary>
		/// Имя указателя "Местоположение"
		/// </summary>
		public static readonly StepString sipMovement = new StepString(nameof(Movement));
		#endregion
	}

	/// <summary>
	/// Сущность объекта "Медицинская запись в стационаре"
	/// </summary>
	[Serializable]
	public class HOSPITAL_RECORD : AMBULANCE_RECORD 
	{
		#region Constants
		/// <summary>
		/// Имя атрибута Наименование
		/// </summary>
		public const string aName = "Name";
		/// <summary>
		/// Имя атрибута Код МКБ
		/// </summary>
		public const string aMKBCode = "MKBCode";
		/// <summary>
		/// Имя атрибута Диагноз
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// Имя атрибута Создавалась ли запись при выписке из стационара
		/// </summary>
		public const string aCreatedWithResult = "CreatedWithResult";
		/// <summary>
		/// Имя Указателя на объект "Отделение"
		/// </summary>
		public const string pDivision = "Division";
		/// <summary>
		/// Имя Указателя на объект "Результат перемещения"
		/// </summary>
		public const string pMovementResult = "MovementResult";
		/// <summary>
		/// Тип объекта
		/// </summary>
		public new const string ObjectDescription = "Медицинская запись в стационаре";
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public new const string _Entity = "AKUZ.HOSPITAL_RECORD";
		#endregion
		#region Constructors
		/// <summary>
		/// Создает объект. Вызывать только через GetInstance
		/// </summary>
		public HOSPITAL_RECORD() : base("AKUZ.HOSPITAL_RECORD") { }

		/// <summary>
		/// HOSPITAL_SERVICE passes its own entity name through this constructor. The public
		/// HOSPITAL_SERVICE constructor therefore ends up with "AKUZ.HOSPITAL_SERVICE", not this
		/// class's name.
		/// </summary>
		protected HOSPITAL_RECORD(string DataName) : base(DataName) { }
		/// <summary>
		/// Создает объект. Вызывать только из GetInstance
		/// </summary>
		protected HOSPITAL_RECORD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Создает объект. Вызывать только через сериализацию/десериализацию
		/// </summary>
		protected HOSPITAL_RECORD(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Протектед и Интернал методы
		/// <summary>
		/// Returns HOSPITAL_RECORD; HOSPITAL_SERVICE overrides this again so that its own instances
		/// are not built as records.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_RECORD(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_RECORD(DataName);
		}

		#endregion
		#region Атрибуты
		/// <summary>
		/// Наименование
		/// </summary>
		public StringField Name { get { return (StringField) Fields[aName]; } }
		/// <summary>
		/// Код МКБ
		/// </summary>
		public StringField MKBCode { get { return (StringField) Fields[aMKBCode]; } }
		/// <summary>
		/// Диагноз
		/// </summary>
		public StringField Diagnosis { get { return (StringField) Fields[aDiagnosis]; } }
		/// <summary>
		/// Создавалась ли запись при выписке из стационара
		/// </summary>
		public BoolField CreatedWithResult { get { return (BoolField) Fields[aCreatedWithResult]; } }
		#endregion
		#region Указатели
		/// <summary>
		/// Указатель на объект "Отделение"
		/// </summary>
		public DIVISION Division 
		{
			get { return (DIVISION)Fields[pDivision].Value;}
			set { Fields[pDivision].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Результат перемещения"
		/// </summary>
		public MOVEMENT_RESULT MovementResult 
		{
			get { return (MOVEMENT_RESULT)Fields[pMovementResult].Value;}
			set { Fields[pMovementResult].Value = value;  }
		}

		#endregion
		#region GetInstance methods
		/// <summary>
		/// Создает новый объект дочернего класса HOSPITAL_RECORD
		/// </summary>
		public new static HOSPITAL_RECORD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment rule. _Entity here is the HOSPITAL_RECORD value, which hides the one
			// from AMBULANCE_RECORD.
			if (apartment == null) return (HOSPITAL_RECORD) BaseObject.GetInstance(_Entity, isNew);
			return (HOSPITAL_RECORD) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект дочернего класса HOSPITAL_RECORD, ассоциированный с записью по первичным ключам
		/// </summary>
		public new static HOSPITAL_RECORD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment rule, bound to the record with the given primary key.
			if (apartment == null) return (HOSPITAL_RECORD) BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSPITAL_RECORD) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region Атрибуты как статические поля
		/// <summary>
		/// Имя атрибута Наименование
		/// </summary>
		public static readonly StepString siaName = new StepString(nameof(Name));
		/// <summary>
		/// Имя атрибута Код МКБ
		/// </summary>
		public static readonly StepString siaMKBCode = new StepString(nameof(MKBCode));
		/// <summary>
		/// Имя атрибута Диагноз
		/// </summary>
		public static readonly StepString siaDiagnosis = new StepString(nameof(Diagnosis));
		/// <summary>
		/// Имя атрибута Создавалась ли запись при выписке из стационара
		/// </summary>
		public static readonly StepString siaCreatedWithResult = new StepString(nameof(CreatedWithResult));
		#endregion
		#region Указатели как статические поля
		/// <summary>
		/// Имя указателя "Отделение"
		/// </summary>
		public static readonly StepString sipDivision = new StepString(nameof(Division));
		/// <summary>
		/// Имя указателя "Результат перемещения"
		/// </summary>
		public static readonly StepString sipMovementResult = new StepString(nameof(MovementResult));
		#endregion

		protected override void Initialize()
		{
			base.Initialize();
			// New records start as not created at discharge. Code that creates a record at
			// discharge has to set this to true itself.
			CreatedWithResult.Value = false;
		}
	}

	/// <summary>
	/// Сущность объекта "Медицинская услуга в стационаре"
	/// </summary>
	[Serializable]
	public class HOSPITAL_SERVICE : HOSPITAL_RECORD 
	{
		#region Constants
		/// <summary>
		/// Имя атрибута Дата окончания
		/// </summary>
		public const string aDateOut = "DateOut";
		/// <summary>
		/// Имя атрибута Количество услуг
		/// </summary>
		public const string aQuantity = "Quantity";
		/// <summary>
		/// Имя атрибута Вид оплаты
		/// </summary>
		public const string chVidOplatiy = "VidOplatiy";
		/// <summary>
		/// Имя Указателя на объект "Медицинская услуга"
		/// </summary>
		public const string pResearch = "Research";
		/// <summary>
		/// Имя Указателя на объект "Отделение"
		/// </summary>
		public const string pMakeDivision = "MakeDivision";
		/// <summary>
		/// Имя Указателя на объект "Подразделение"
		/// </summary>
		public const string pMakeLpuMain = "MakeLpuMain";
		/// <summary>
		/// Имя Объекта-ссылки на объект "Услуга для формирования специального реквизита для формы 007/у"
		/// </summary>
		public const string lOnkoService = "OnkoService";
		/// <summary>
		/// Имя дочерней коллекции "Свидетельство о смерти"
		/// </summary>
		public const string cPatientAppointmentExecutions = "PatientAppointmentExecutions";
		/// <summary>
		/// Имя дочерней коллекции "Сопроводительный документ"
		/// </summary>
		public const string cAccompanyingServices = "AccompanyingServices";
		/// <summary>
		/// Тип объекта
		/// </summary>
		public new const string ObjectDescription = "Медицинская услуга в стационаре";
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public new const string _Entity = "AKUZ.HOSPITAL_SERVICE";
		#endregion
		#region Constructors
		/// <summary>
		/// Создает объект. Вызывать только через GetInstance
		/// </summary>
		public HOSPITAL_SERVICE() : base("AKUZ.HOSPITAL_SERVICE") { }

		protected HOSPITAL_SERVICE(string DataName) : base(DataName) { }
		/// <summary>
		/// Создает объект. Вызывать только из GetInstance
		/// </summary>
		protected HOSPITAL_SERVICE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Создает объект. Вызывать только через сериализацию/десериализацию
		/// </summary>
		protected HOSPITAL_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Протектед и Интернал методы
		/// <summary>
		/// Creates HOSPITAL_SERVICE for the given description, apartment and key. The GetInstance
		/// methods cast their results to this type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_SERVICE(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_SERVICE(DataName);
		}

		#endregion
		#region Атрибуты
		/// <summary>
		/// Дата окончания
		/// </summary>
		public DateTimeField DateOut { get { return (DateTimeField) Fields[aDateOut]; } }
		/// <summary>
		/// Количество услуг
		/// </summary>
		public DecimalField Quantity { get { return (DecimalField) Fields[aQuantity]; } }
		/// <summary>
		/// Вид оплаты
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField VidOplatiy { get { return ((PriteTra.Common.Fields.ChoiceField)(Fields[chVidOplatiy])); } }

		#endregion
		#region Указатели
		/// <summary>
		/// Указатель на объект "Медицинская услуга"
		/// </summary>
		public MEDICAL_SERVICE Research 
		{
			get { return (MEDICAL_SERVICE)Fields[pResearch].Value;}
			set { Fields[pResearch].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Отделение"
		/// </summary>
		public DIVISION MakeDivision 
		{
			get { return (DIVISION)Fields[pMakeDivision].Value;}
			set { Fields[pMakeDivision].Value = value;  }
		}
		/// <summary>
		/// Указатель на объект "Подразделение"
		/// </summary>
		public LPU_MAIN MakeLpuMain 
		{
			get { return (LPU_MAIN)Fields[pMakeLpuMain].Value;}
			set { Fields[pMakeLpuMain].Value = value;  }
		}

		#endregion
		#region Ссылки на объекты
		/// <summary>
		/// Ссылка на объект "Услуга для формирования специального реквизита для формы 007/у"
		/// </summary>
		public ONKO_SERVICE OnkoService 
		{
			get { return (ONKO_SERVICE)Fields[lOnkoService].Value;}
			set { Fields[lOnkoService].Value = value;  }
		}

		#endregion
		#region Дочерние сущности
		/// <summary>
		/// Дочерняя сущность "Свидетельство о смерти"
		/// </summary>
		public ChildList PatientAppointmentExecutions { get {return ((ChildList)Fields[cPatientAppointmentExecutions]);} }
		/// <summary>
		/// Дочерняя сущность "Сопроводительный документ"
		/// </summary>
		public ChildList AccompanyingServices { get {return ((ChildList)Fields[cAccompanyingServices]);} }
		#endregion
		#region GetInstance methods
		/// <summary>
		/// Создает новый объект дочернего класса HOSPITAL_SERVICE
		/// </summary>
		public new static HOSPITAL_SERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment rule. _Entity here is the HOSPITAL_SERVICE value, which hides the
			// HOSPITAL_RECORD one.
			if (apartment == null) return (HOSPITAL_SERVICE) BaseObject.GetInstance(_Entity, isNew);
			return (HOSPITAL_SERVICE) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект дочернего класса HOSPITAL_SERVICE, ассоциированный с записью по первичным ключам
		/// </summary>
		public new static HOSPITAL_SERVICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment rule, bound to the record with the given primary key.
			if (apartment == null) return (HOSPITAL_SERVICE) BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSPITAL_SERVICE) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region Атрибуты как статические поля
		/// <summary>
		/// Имя атрибута Дата окончания
		/// </summary>
		public static readonly StepString siaDateOut = new StepString(nameof(DateOut));
		/// <summary>
		/// Имя атрибута Количество услуг
		/// </summary>
		public static readonly StepString siaQuantity = new StepString(nameof(Quantity));
		/// <summary>
		/// Имя атрибута Вид оплаты
		/// </summary>
		public static readonly StepString sichVidOplatiy = new StepString(nameof(VidOplatiy));
		#endregion
		#region Указатели как статические поля
		/// <summary>
		/// Имя указателя "Медицинская услуга"
		/// </summary>
		public static readonly StepString sipResearch = new StepString(nameof(Research));
		/// <summary>
		/// Имя указателя "Отделение"
		/// </summary>
		public static readonly StepString sipMakeDivision = new StepString(nameof(MakeDivision));
		/// <summary>
		/// Имя указателя "Подразделение"
		/// </summary>
		public static readonly StepString sipMakeLpuMain = new StepString(nameof(MakeLpuMain));
		#endregion
		#region Объекты ссылки как статические поля
		/// <summary>
		/// Имя Объекта-ссылки "Услуга для формирования специального реквизита для формы 007/у"
		/// </summary>
		public static readonly StepString silOnkoService = new StepString(nameof(OnkoService));
		#endregion
		#region Дочерние сущности как статические поля
		/// <summary>
		/// Имя дочерний сущности "Свидетельство о смерти"
		/// </summary>
		public static readonly StepString sicPatientAppointmentExecutions = new StepString(nameof(PatientAppointmentExecutions));
		/// <summary>
		/// Имя дочерний сущности "Сопроводительный документ"
		/// </summary>
		public static readonly StepString sicAccompanyingServices = new StepString(nameof(AccompanyingServices));
		#endregion
		#region Enums
		/// <summary>
		/// Константы атрибута Вид оплаты
		/// </summary>
		public static class _VidOplatiy
		{
			/// <summary>
			/// Бюджетные средства
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Платные услуги
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Оплата через ДМС
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// ВМП
			/// </summary>
			public const int _3 = 3;
		}
		#endregion

		#region Overriden methods
		protected override void Initialize()
		{
			// base.Initialize runs first, so the HOSPITAL_RECORD default CreatedWithResult = false
			// also applies to services.
			base.Initialize();
			// A new service defaults to one unit, paid from budget funds (_VidOplatiy._0).
			Quantity.Value = 1;
			VidOplatiy.Value = _VidOplatiy._0;
			// When no LpuMain is configured locally, MakeLpuMain is not touched and keeps whatever
			// the base initialisation left.
			if (LocalConfiguration.LpuMain != null) MakeLpuMain = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>();
		}
		#endregion Overriden methods

		#region Validation methods
		/// <summary>
		/// перечень необходимых атрибутов
		/// </summary>
		/// <param name="context">Контекст при котором запрашиваются атрибуты</param>
		/// <returns>Коллекция не обходимых атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starting from the base list keeps the requirements added by parent classes.
			PathsCollection col = base.GetRequiredAttributes(context);

			// The extra paths are added only for a validation context; other contexts get the base
			// list unchanged. Each path is read by InternalValidate: DateOut and PostingDate for
			// the end-date check, OnkoService for its nested validation, and DatIn/DatOut through
			// MovementResult for the stay check.
			if (context is ValidationContext) // Добавляем необходимые атрибуты к валидации
			{
				col.Add(siaDateOut);
				// The name for PostingDate comes from AMBULANCE_CARD_RECORD.siaPostingDate,
				// because this class declares no static name of its own for that attribute.
				col.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
				// OnkoService is listed because InternalValidate reads the link before validating
				// the linked object.
				col.Add(silOnkoService);
                // A Path made of the pointer name and a MOVEMENT_RESULT attribute name reaches
                // into the linked object, not into a field of this one.
                col.Add(new Path(sipMovementResult, MOVEMENT_RESULT.siaDatIn));
                col.Add(new Path(sipMovementResult, MOVEMENT_RESULT.siaDatOut));
            }

			return col;
		}

		/// <summary>
		/// Специфическая валидация.
		/// </summary>
		/// <param name="context">Контекст проверки.</param>
		/// <returns>Коллекция ошибок.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors from the base classes are collected first, and the checks below add to the
			// same collection.
			var res = base.InternalValidate(context);


			// A null DateOut means no end is recorded, and the check is skipped. DateOut equal to
			// PostingDate is accepted. Only a strictly earlier end is an error, e.g. PostingDate
			// at 10:00 and DateOut at 09:59 on the same day.
			if (!DateOut.IsNull && DateOut.Value < PostingDate.Value)
			{
				res[this, siaDateOut] = "Дата окончания не может быть меньше даты проведения";
			}

			// The linked object is validated only when it is set; an empty link adds no errors.
			if (OnkoService != null)
			{
				// Errors from the linked OnkoService are joined into this object's result with the
				// same context, so they are reported together with this service's own errors.
				res.Join(OnkoService.Validate(context));

			}
            // The stay check runs only when MovementResult is set and PostingDate, DatIn and
            // DatOut all hold values. If any of them is empty, the service is not compared with
            // the stay and no error is added.
            if (MovementResult != null && !PostingDate.IsNull && !MovementResult.DatOut.IsNull && !MovementResult.DatIn.IsNull)
            {
                // PostingDate must fall within the stay, from MovementResult.DatIn to
                // MovementResult.DatOut, with both ends included. With DatIn on day 1, DatOut on
                // day 8 and PostingDate on day 10, the first comparison is true and the error is
                // raised. A PostingDate exactly equal to DatIn or DatOut passes.
                if (PostingDate.Value > MovementResult.DatOut.Value || MovementResult.DatIn.Value > PostingDate.Value)
                {
                    // The message is recorded against siaDateOut, the same key used by the
                    // end-date check above.
                    res[this, siaDateOut] = "Данная операция не принадлежит текущей госпитализации пациента!";
                }
            }
            return res;
		}
		#endregion Validation methods
	}

}
