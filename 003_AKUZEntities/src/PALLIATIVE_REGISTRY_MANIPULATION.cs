using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Common.Collections;
using VCLib.Entities;
namespace AKUZ.Entities
{
    [Serializable()]
   public partial class PALLIATIVE_REGISTRY_MANIPULATION: AKUZDataObject
   {
		#region Схема объекта PALLIATIVE_REGISTRY_MANIPULATION        
		/// <summary>
		/// Первичный ключ "Направление на включение/исключение пациента в/из РПБ"
		/// </summary>
		public const String aPalliativeRegistryManipulationID = "PalliativeRegistryManipulationID";
		/// <summary>
		/// Дата
		/// </summary>
		public const String aDate = "Date";
		/// <summary>
		/// Основания для исключения
		/// </summary>
		public const String aVKReason = "VKReason";
		/// <summary>
		/// Другие основания для закрытия записи
		/// </summary>
		public const String aEnotherCloseReason = "EnotherCloseReason";
		/// <summary>
		/// Имя
		/// </summary>
		public const String aFirstName = "FirstName";
		/// <summary>
		/// Фамилия
		/// </summary>
		public const String aLastName = "LastName";
		/// <summary>
		/// Отчество
		/// </summary>
		public const String aFatherName = "FatherName";
		/// <summary>
		/// Дата рождения
		/// </summary>
		public const String aBirthday = "Birthday";
		/// <summary>
		/// Серия документа
		/// </summary>
		public const String aDocSeries = "DocSeries";
		/// <summary>
		/// Номер документа
		/// </summary>
		public const String aDocNumber = "DocNumber";
		/// <summary>
		/// Дата выдачи документа
		/// </summary>
		public const String aDocIssueDate = "DocIssueDate";
		/// <summary>
		/// Организация, выдавшася документ
		/// </summary>
		public const String aDocIssueOrg = "DocIssueOrg";
		/// <summary>
		/// Шифр диагноза по МКБ
		/// </summary>
		public const String aMKB = "MKB";
		/// <summary>
		/// Диагноз
		/// </summary>
		public const String aDiagnosis = "Diagnosis";
		/// <summary>
		/// Льготы
		/// </summary>
		public const String aBenefits = "Benefits";
		/// <summary>
		/// Какие другие виды помощи требуются кроме паллиативной
		/// </summary>
		public const String aEnotherAssistances = "EnotherAssistances";
		/// <summary>
		/// Нужно установить степень инвалиндости
		/// </summary>
		public const String aNeedsDisabilityDegree = "NeedsDisabilityDegree";
		/// <summary>
		/// Номер протокола ВК
		/// </summary>
		public const String aVKNumber = "VKNumber";
		/// <summary>
		/// Дата протокола ВК
		/// </summary>
		public const String aVKDocumentDate = "VKDocumentDate";
		/// <summary>
		/// Основания для закрытия записи
		/// </summary>
		public const String chCloseReason = "CloseReason";
		/// <summary>
		/// Группирующий классификатор данных для хранения справочника 'Группы пациентов'
		/// </summary>
		public const String chPatientGroup = "PatientGroup";
		/// <summary>
		/// Перечисления для хранения справочника 'Вид учета - первичный/сменный'
		/// </summary>
		public const String chRegisrationType = "RegisrationType";
		/// <summary>
		/// Требуется ли уход за пациентом
		/// </summary>
		public const String chCareNeeded = "CareNeeded";
		/// <summary>
		/// Какие виды помощи нужны кроме палеативной
		/// </summary>
		public const String chEnotherAssistance = "EnotherAssistance";
		/// <summary>
		/// Основания для маршрутизации
		/// </summary>
		public const String chPalliativeRouteReason = "PalliativeRouteReason";
		/// <summary>
		/// Cтатус данных
		/// </summary>
		public const String chState = "State";
		/// <summary>
		/// Ссылка на сущность 'Post'
		/// </summary>
		public const String pPost = "Post";
		/// <summary>
		/// Ссылка на сущность 'Тип документа'
		/// </summary>
		public const String pDocType = "DocType";
		/// <summary>
		/// Ссылка на сущность 'Информация об ЛПУ - основная'
		/// </summary>
		public const String pLpuMain = "LpuMain";
		/// <summary>
		/// Ссылка на сущность 'Пациент'
		/// </summary>
		public const String pPatient = "Patient";
		/// <summary>
		/// Ссылка на сущность 'REGISTRATION'
		/// </summary>
		public const String pRegistration = "Registration";
        /// <summary>
        /// Child list names. Each must match the text of its StepString below and the name of the
        /// matching collection property.
        /// </summary>
        public const String cPalliativeRegistryManipulationAmbulanceEventLinks = "PalliativeRegistryManipulationAmbulanceEventLinks";
		public const String cPalliativeDocuments = "PalliativeDocuments";
		public const String cPalliativeDisabilityDatas = "PalliativeDisabilityDatas";
		public const String cPalliativeAssociatedDiseasess = "PalliativeAssociatedDiseasess";
		
		#region константы для значений перечислений
		// "Основания для закрытия записи"
		public static class _CloseReason
		{
			/// <summary>
			/// The values are not in the order of their meaning. InternalValidate treats 2 ("other
			/// grounds") as the value that needs EnotherCloseReason text.
			/// </summary>
			public const int _3 = 3;//Данные внесены в регистр по ошибке
			public const int _0 = 0;//За оказанием паллиативной помощи
			public const int _1 = 1;//Перевод на другую улицу
			public const int _2 = 2;//Иные основания (указать какие)
		}
		// "Группы пациентов"
		public static class _PatientGroup
		{
			public const int _0 = 0;//злокачественные новообразования (указать локализацию)
			public const int _1 = 1;//заболевания сердечно-сосудистой системы
			public const int _2 = 2;//сахарный диабет
			public const int _3 = 3;//заболевания дыхательной системы
			public const int _4 = 4;//заболевания нервной системы
			public const int _5 = 5;//заболевания мочевыделительной системы
			public const int _6 = 6;//заболевания пищеварительной системы и эндокринных органов
			public const int _7 = 7;//остеопороз с переломами шейки бедра и эндопротезирование суставов
			public const int _8 = 8;//анемия и 
			public const int _9 = 9;//инфекционные заболевания
			public const int _10 = 10;//вирус иммунодефициста человека (ВИЧ)
			public const int _11 = 11;//заболевания, связанные с нарушенииями двигательных функций (БАС, миш. дистрофии, рассеяный склероз и др.)
			public const int _12 = 12;//выписка из стационара на дом с лечением
			public const int _13 = 13;//не выявлены признаки заболеваний, требующих организации паллиативной помощи.
		}
		// "Вид учета - первичный/сменный"
		public static class _RegisrationType
		{
			public const int _0 = 0;//первичный
			public const int _1 = 1;//сменный
		}
		// "Требуется ли уход за пациентом"
		public static class _CareNeeded
		{
			public const int _0 = 0;//не требуется
			public const int _1 = 1;//затрудняется ответить
			public const int _2 = 2;//требуется
			public const int _3 = 3;//родственник
			public const int _4 = 4;//медсестра
		}
		// "Какие виды помощи нужны кроме палеативной"
		public static class _EnotherAssistance
		{
			/// <summary>
			/// Each value is a distinct power of two, so any set of them sums to a unique number.
			/// For example, 1 + 4 = 5 means inpatient treatment plus home services.
			/// </summary>
			public const int _1 = 1;//Лечение в стационаре
			public const int _2 = 2;//Психологическая помощь
			public const int _4 = 4;//Мед.услуги на дому
			public const int _8 = 8;//Специальный уход
		}
		// "Основания для маршрутизации"
		public static class _PalliativeRouteReason
		{
			/// <summary>
			/// Value 2 makes VKNumber and VKDocumentDate required in InternalValidate.
			/// </summary>
			public const int _0 = 0;//Определено ВК
			public const int _1 = 1;//Категория не анкетирована
			public const int _2 = 2;//Определено на основании 2-х осмотров
		}
		// "Cтатус данных"
		public static class _State
		{
			/// <summary>
			/// Initialize sets 0. TryGetInstance counts referrals in state 0 as already open.
			/// InternalValidate checks close reasons only in state 2.
			/// </summary>
			public const int _0 = 0;//новое
			public const int _1 = 1;//открытое
			public const int _2 = 2;//закрытое
		}
		#endregion
		
		#endregion
		
		/// <summary>
		/// The name passed to the base must equal _Entity, because the static GetInstance methods
		/// look the entity up by that constant.
		/// </summary>
		public PALLIATIVE_REGISTRY_MANIPULATION() : base("AKUZ.PALLIATIVE_REGISTRY_MANIPULATION") {}
		
	    protected PALLIATIVE_REGISTRY_MANIPULATION(string DataName) : base(DataName){}

		protected PALLIATIVE_REGISTRY_MANIPULATION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that [Serializable] types implementing ISerializable need.
		/// Without it, deserializing a stored object throws.
		/// </summary>
		protected PALLIATIVE_REGISTRY_MANIPULATION (SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Factory override so that objects the framework builds for this entity are of this class
		/// and not of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            return new PALLIATIVE_REGISTRY_MANIPULATION(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new PALLIATIVE_REGISTRY_MANIPULATION(this.DataName);
		}
		
		/// <summary>
		/// A bool argument binds to this overload, not the primary-key one, so GetInstance(true)
		/// creates a new object. Without an apartment the object comes from BaseObject; with one it
		/// comes from that apartment.
		/// </summary>
		public new static PALLIATIVE_REGISTRY_MANIPULATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_REGISTRY_MANIPULATION) BaseObject.GetInstance(PALLIATIVE_REGISTRY_MANIPULATION._Entity, isNew);
			else
				return (PALLIATIVE_REGISTRY_MANIPULATION) apartment.GetInstance(PALLIATIVE_REGISTRY_MANIPULATION._Entity, isNew);
		}

		/// <summary>
		/// Loads an existing record by primary key, either through BaseObject or through the given
		/// apartment. Pass the key as the GuidField value, or as another object; a bare bool would
		/// select the isNew overload instead.
		/// </summary>
		public new static PALLIATIVE_REGISTRY_MANIPULATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_REGISTRY_MANIPULATION) BaseObject.GetInstance(PALLIATIVE_REGISTRY_MANIPULATION._Entity, primaryKey);
			else
				return (PALLIATIVE_REGISTRY_MANIPULATION)apartment.GetInstance(PALLIATIVE_REGISTRY_MANIPULATION._Entity, primaryKey);
		}

        #region Описание полей
		/// <summary>
		/// Первичный ключ "Направление на включение/исключение пациента в/из РПБ"
		/// </summary>
		public GuidField PalliativeRegistryManipulationID
		{
			get { return (GuidField)this.Fields[aPalliativeRegistryManipulationID]; }
		}

		public static readonly StepString siaPalliativeRegistryManipulationID = new PriteTra.Expression.StepString("PalliativeRegistryManipulationID");

		/// <summary>
		/// Дата
		/// </summary>
		public DateTimeField Date
		{
			get { return (DateTimeField)this.Fields[aDate]; }
		}

		public static readonly StepString siaDate = new PriteTra.Expression.StepString("Date");

		/// <summary>
		/// Основания для исключения
		/// </summary>
		public BoolField VKReason
		{
			get { return (BoolField)this.Fields[aVKReason]; }
		}

		public static readonly StepString siaVKReason = new PriteTra.Expression.StepString("VKReason");

		/// <summary>
		/// Другие основания для закрытия записи
		/// </summary>
		public StringField EnotherCloseReason
		{
			get { return (StringField)this.Fields[aEnotherCloseReason]; }
		}

		public static readonly StepString siaEnotherCloseReason = new PriteTra.Expression.StepString("EnotherCloseReason");

		/// <summary>
		/// Имя
		/// </summary>
		public StringField FirstName
		{
			get { return (StringField)this.Fields[aFirstName]; }
		}

		public static readonly StepString siaFirstName = new PriteTra.Expression.StepString("FirstName");

		/// <summary>
		/// Фамилия
		/// </summary>
		public StringField LastName
		{
			get { return (StringField)this.Fields[aLastName]; }
		}

		public static readonly StepString siaLastName = new PriteTra.Expression.StepString("LastName");

		/// <summary>
		/// Отчество
		/// </summary>
		public StringField FatherName
		{
			get { return (StringField)this.Fields[aFatherName]; }
		}

		public static readonly StepString siaFatherName = new PriteTra.Expression.StepString("FatherName");

		/// <summary>
		/// Дата рождения
		/// </summary>
		public DateTimeField Birthday
		{
			get { return (DateTimeField)this.Fields[aBirthday]; }
		}

		public static readonly StepString siaBirthday = new PriteTra.Expression.StepString("Birthday");

		/// <summary>
		/// Серия документа
		/// </summary>
		public StringField DocSeries
		{
			get { return (StringField)this.Fields[aDocSeries]; }
		}

		public static readonly StepString siaDocSeries = new PriteTra.Expression.StepString("DocSeries");

		/// <summary>
		/// Номер документа
		/// </summary>
		public StringField DocNumber
		{
			get { return (StringField)this.Fields[aDocNumber]; }
		}

		public static readonly StepString siaDocNumber = new PriteTra.Expression.StepString("DocNumber");

		/// <summary>
		/// Дата выдачи документа
		/// </summary>
		public DateTimeField DocIssueDate
		{
			get { return (DateTimeField)this.Fields[aDocIssueDate]; }
		}

		public static readonly StepString siaDocIssueDate = new PriteTra.Expression.StepString("DocIssueDate");

		/// <summary>
		/// Организация, выдавшася документ
		/// </summary>
		public StringField DocIssueOrg
		{
			get { return (StringField)this.Fields[aDocIssueOrg]; }
		}

		public static readonly StepString siaDocIssueOrg = new PriteTra.Expression.StepString("DocIssueOrg");

		/// <summary>
		/// Шифр диагноза по МКБ
		/// </summary>
		public StringField MKB
		{
			get { return (StringField)this.Fields[aMKB]; }
		}

		public static readonly StepString siaMKB = new PriteTra.Expression.StepString("MKB");

		/// <summary>
		/// Диагноз
		/// </summary>
		public StringField Diagnosis
		{
			get { return (StringField)this.Fields[aDiagnosis]; }
		}

		public static readonly StepString siaDiagnosis = new PriteTra.Expression.StepString("Diagnosis");

		/// <summary>
		/// Льготы
		/// </summary>
		public StringField Benefits
		{
			get { return (StringField)this.Fields[aBenefits]; }
		}

		public static readonly StepString siaBenefits = new PriteTra.Expression.StepString("Benefits");

		/// <summary>
		/// Какие другие виды помощи требуются кроме паллиативной
		/// </summary>
		public StringField EnotherAssistances
		{
			get { return (StringField)this.Fields[aEnotherAssistances]; }
		}

		public static readonly StepString siaEnotherAssistances = new PriteTra.Expression.StepString("EnotherAssistances");

		/// <summary>
		/// Нужно установить степень инвалиндости
		/// </summary>
		public BoolField NeedsDisabilityDegree
		{
			get { return (BoolField)this.Fields[aNeedsDisabilityDegree]; }
		}

		public static readonly StepString siaNeedsDisabilityDegree = new PriteTra.Expression.StepString("NeedsDisabilityDegree");

		/// <summary>
		/// Номер протокола ВК
		/// </summary>
		public StringField VKNumber
		{
			get { return (StringField)this.Fields[aVKNumber]; }
		}

		public static readonly StepString siaVKNumber = new PriteTra.Expression.StepString("VKNumber");

		/// <summary>
		/// Дата протокола ВК
		/// </summary>
		public DateTimeField VKDocumentDate
		{
			get { return (DateTimeField)this.Fields[aVKDocumentDate]; }
		}

		public static readonly StepString siaVKDocumentDate = new PriteTra.Expression.StepString("VKDocumentDate");

		/// <summary>
		/// Основания для закрытия записи
		/// </summary>
		public ChoiceField CloseReason
		{
			get { return (ChoiceField)this.Fields[chCloseReason]; }
		}

		public static readonly StepString sichCloseReason = new PriteTra.Expression.StepString("CloseReason");

		/// <summary>
		/// Группирующий классификатор данных для хранения справочника 'Группы пациентов'
		/// </summary>
		public ChoiceField PatientGroup
		{
			get { return (ChoiceField)this.Fields[chPatientGroup]; }
		}

		public static readonly StepString sichPatientGroup = new PriteTra.Expression.StepString("PatientGroup");

		/// <summary>
		/// Перечисления для хранения справочника 'Вид учета - первичный/сменный'
		/// </summary>
		public ChoiceField RegisrationType
		{
			get { return (ChoiceField)this.Fields[chRegisrationType]; }
		}

		public static readonly StepString sichRegisrationType = new PriteTra.Expression.StepString("RegisrationType");

		/// <summary>
		/// Требуется ли уход за пациентом
		/// </summary>
		public ChoiceField CareNeeded
		{
			get { return (ChoiceField)this.Fields[chCareNeeded]; }
		}

		public static readonly StepString sichCareNeeded = new PriteTra.Expression.StepString("CareNeeded");

		/// <summary>
		/// Какие виды помощи нужны кроме палеативной
		/// </summary>
		public ChoiceField EnotherAssistance
		{
			get { return (ChoiceField)this.Fields[chEnotherAssistance]; }
		}

		public static readonly StepString sichEnotherAssistance = new PriteTra.Expression.StepString("EnotherAssistance");

		/// <summary>
		/// Основания для маршрутизации
		/// </summary>
		public ChoiceField PalliativeRouteReason
		{
			get { return (ChoiceField)this.Fields[chPalliativeRouteReason]; }
		}

		public static readonly StepString sichPalliativeRouteReason = new PriteTra.Expression.StepString("PalliativeRouteReason");

		/// <summary>
		/// Cтатус данных
		/// </summary>
		public ChoiceField State
		{
			get { return (ChoiceField)this.Fields[chState]; }
		}

		public static readonly StepString sichState = new PriteTra.Expression.StepString("State");

		/// <summary>
		/// Ссылка на сущность 'Post'
		/// </summary>
		public POST Post
		{
			get { return (POST)this.Fields[pPost].Value; }
			set { this.Fields[pPost].Value = value; }
		}

		public static readonly StepString sipPost = new PriteTra.Expression.StepString("Post");

		/// <summary>
		/// Ссылка на сущность 'Тип документа'
		/// </summary>
		public ENUMS DocType
		{
			get { return (ENUMS)this.Fields[pDocType].Value; }
			set { this.Fields[pDocType].Value = value; }
		}

		public static readonly StepString sipDocType = new PriteTra.Expression.StepString("DocType");

		/// <summary>
		/// Ссылка на сущность 'Информация об ЛПУ - основная'
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)this.Fields[pLpuMain].Value; }
			set { this.Fields[pLpuMain].Value = value; }
		}

		public static readonly StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");

		/// <summary>
		/// Ссылка на сущность 'Пациент'
		/// </summary>
		public PATIENT Patient
		{
			get { return (PATIENT)this.Fields[pPatient].Value; }
			set { this.Fields[pPatient].Value = value; }
		}

		public static readonly StepString sipPatient = new PriteTra.Expression.StepString("Patient");

		/// <summary>
		/// Ссылка на сущность 'REGISTRATION'
		/// </summary>
		public REGISTRATION Registration
		{
			get { return (REGISTRATION)this.Fields[pRegistration].Value; }
			set { this.Fields[pRegistration].Value = value; }
		}

		public static readonly StepString sipRegistration = new PriteTra.Expression.StepString("Registration");

		public ChildList PalliativeRegistryManipulationAmbulanceEventLinks => (ChildList) this.Fields[cPalliativeRegistryManipulationAmbulanceEventLinks];

		public static readonly StepString sicPalliativeRegistryManipulationAmbulanceEventLinks = new PriteTra.Expression.StepString("PalliativeRegistryManipulationAmbulanceEventLinks");

		public ChildList PalliativeDocuments => (ChildList) this.Fields[cPalliativeDocuments];

		public static readonly StepString sicPalliativeDocuments = new PriteTra.Expression.StepString("PalliativeDocuments");

		public ChildList PalliativeDisabilityDatas => (ChildList) this.Fields[cPalliativeDisabilityDatas];

		public static readonly StepString sicPalliativeDisabilityDatas = new PriteTra.Expression.StepString("PalliativeDisabilityDatas");

		public ChildList PalliativeAssociatedDiseasess => (ChildList) this.Fields[cPalliativeAssociatedDiseasess];

		public static readonly StepString sicPalliativeAssociatedDiseasess = new PriteTra.Expression.StepString("PalliativeAssociatedDiseasess");

		#endregion

		/// <summary>
		/// Описание объекта
		/// </summary>  
		public const string ObjectDescription = "Направление на включение/исключение пациента в/из РПБ";

		#region Название сущности для построения запросов

		//Сущность
		public const string _Entity = "AKUZ.PALLIATIVE_REGISTRY_MANIPULATION";

		#endregion
		
		/// <summary>
		/// Defaults for a new referral. They run after base.Initialize, so they take precedence
		/// over anything the base sets for these fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// .Date drops the time of day, so 14:35 on the configured date is stored as 00:00 of
			// that date.
			Date.Value = LocalConfiguration.GetDateTime().Date;
			State.Value = (int) _State._0;
			// Both flags start as false rather than null.
			VKReason.Value = false;
			// Post and LpuMain come from the local workstation configuration, not from the
			// patient.
			Post = LocalConfiguration.CurrentPost;
			LpuMain = LocalConfiguration.LpuMain;
			NeedsDisabilityDegree.Value = false;
        }

		/// <summary>
		/// Only for a validation context, this adds the path Patient.PalliativeRegistry and the
		/// CloseReason field, both of which InternalValidate reads. Other contexts get the base set
		/// unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var attributes = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				attributes.Add(new Path(new ILexem[] { sipPatient, PATIENT.silPalliativeRegistry }));
                attributes.Add((Step) sichCloseReason);
			}
			return attributes;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var err = base.InternalValidate(context);
			// Close reasons are checked only when three things hold: the patient has a registry
			// record, that record is already stored (not new), and this referral is in state 2.
			if (Patient != null
				&& Patient.PalliativeRegistry != null
				&& !Patient.PalliativeRegistry.IsNew
				&& State.Value == _State._2)
			{
				// The free-text check runs only when a reason is chosen and it is 2. An empty
				// CloseReason reports only its own error.
				if (CloseReason.IsNull)
					err[this, sichCloseReason] = "Обязательное поле";
				else if (CloseReason.Value == _CloseReason._2 && EnotherCloseReason.IsEmpty)
					err[this, siaEnotherCloseReason] = "Обязательное поле";
			}
			// A null PalliativeRouteReason skips the check. Only value 2 makes both VK protocol
			// fields required, and each missing one gets its own error.
			if (!PalliativeRouteReason.IsNull && PalliativeRouteReason.Value == _PalliativeRouteReason._2)
			{
				if (VKNumber.IsNull)
					err[this, siaVKNumber] = "Обязательное поле";
				if (VKDocumentDate.IsNull)
					err[this, siaVKDocumentDate] = "Обязательное поле";
			}

			return err;
		}

		/// <summary>
		/// Adds one disability child per INABILITY of the patient. It does nothing when Patient is
		/// null. Existing children are kept, so each call appends a full new set.
		/// </summary>
		public void setDisability()
		{
			if (Patient != null)
				foreach (INABILITY inability in Patient.Inabilitys)
				{
					PALLIATIVE_DISABILITY_DATA condition = (PALLIATIVE_DISABILITY_DATA)PalliativeDisabilityDatas.AddNewChild();
					condition.BeginDate.Value = inability.BeginDate.Value;
					condition.InabilityViews = inability.InabilityViews;
					condition.Invalidity = inability.Invalidity;
				}
		}

		/// <summary>
		/// Returns false with a user message, and a null referral, for any of three blocks, checked
		/// in this order: an open registry record, an open referral, no registration. On success it
		/// returns a new, unsaved referral and a null message.
		/// </summary>
		public static bool TryGetInstance(PATIENT patrient, out PALLIATIVE_REGISTRY_MANIPULATION pallRegManipulation, out string message, Apartment apartment = null)
		{
			message = null;
			pallRegManipulation = null;
			// A registry record counts as open while DateEnd is null. A record with an end date
			// does not block a new referral.
			if (patrient.PalliativeRegistry != null && patrient.PalliativeRegistry.DateEnd.IsNull)
			{
				message = "У данного пациента уже есть записть в регистре!";
				return false;
			}
			Criteria criteria = new Criteria();
			// Counts only referrals of this patient in state 0. Referrals in state 1 or 2 do not
			// block.
			criteria.Add(new Criterion(new Path(sichState), new ConstOperand(_State._0)));
			criteria.Add(new Criterion(new Path(new ILexem[]{sipPatient, PATIENT.siaPatientID}), new ConstOperand(patrient.PatientID.Value)));

			QueryValue query = new QueryValue(_Entity, criteria) { Value = new Count() };
			// The Count query returns a single cell, read at [0, 0]. Any value above zero means an
			// open referral already exists.
			if ((int) query.Run()[0, 0] > 0)
			{
				message = "У данного пациента уже есть открытое направление!";
				return false;
			}
			
			// A patient without a registration cannot get a referral, even when both checks above
			// pass.
			if (patrient.Registration == null)
			{
				message = "У данного пациента отсутствует прикрепление!";
				return false;
			}
			// Without an explicit apartment, the referral is created in the patient's apartment.
			if (apartment == null)
				apartment = patrient.Apartment;
			// isNew is true, so this only creates the object. Patient and the other references are
			// left unset for the caller to fill.
			pallRegManipulation = (PALLIATIVE_REGISTRY_MANIPULATION)apartment.GetInstance(PALLIATIVE_REGISTRY_MANIPULATION._Entity, true);
			return true;
		}
	}
}
