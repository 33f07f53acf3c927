using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
namespace AKUZ.Entities
{
	/// <summary>
	/// Эпикриз из случая стационарного лечения
	/// </summary>	
	[Serializable]
	public class HOSPITAL_SUMMARY_EPICRIS : AMBULANCE_CARD_RECORD
	{
		public const string ObjectDescription = "Эпикриз из случая стационарного лечения";
		/// <summary>
		/// Must stay equal to the literal passed by the public constructor. GetInstance looks the
		/// type up by this name, while new instances carry the constructor's name.
		/// </summary>
		public const string _Entity = "AKUZ.HOSPITAL_SUMMARY_EPICRIS";
		
		#region Имена атрибутов
		
		/// <summary>
		/// Each constant is a key into Fields and has to match the attribute name in the entity
		/// metadata. Otherwise the indexer lookups in the properties below fail at run time.
		/// </summary>
		public const string aLaments = "Laments";
		public const string aObjectiveStatus = "ObjectiveStatus";
		public const string aDateEnd = "DateEnd";
		public const string aPatientEndState = "PatientEndState";
		public const string aRecomendation = "Recomendation";
		public const string aDateBegin = "DateBegin";
		public const string aCreateDate = "CreateDate";
		public const string aSummaryPrescription = "SummaryPrescription";
		public const string aAdmissionDiagnosis = "AdmissionDiagnosis";
		public const string aAnamnesisMorbi = "AnamnesisMorbi";
		public const string aWorkStartDate = "WorkStartDate";
		public const string aEpicrisText = "EpicrisText";
		public const string aAnamnesisLife = "AnamnesisLife";
		public const string aAnamnesisEpid = "AnamnesisEpid";
		#endregion
		#region Имена выборов
		
		public const string chMedicalSertifcate = "MedicalSertifcate";
		public const string chEmployability = "Employability";
		public const string chEpicrisisType = "EpicrisisType";
		public const string chStatus = "Status";
		public const string chHospitalEpicrisContent = "HospitalEpicrisContent";
		#endregion
		#region Имена родителей
		
		public const string pDivisionHeaderPost = "DivisionHeaderPost";
		public const string pDivision = "Division";
		public const string pStructureBed = "StructureBed";
		public const string pRouteToOperation = "RouteToOperation";
		public const string pSurgicalOperation = "SurgicalOperation";
		#endregion
		#region Имена связей
		
		public const string lIemkEpicrisis = "IemkEpicrisis";
		#endregion
		#region Имена дочерних
		
		public const string cEpicrisDiagnosiss = "EpicrisDiagnosiss";
		public const string cEpicrisServices = "EpicrisServices";
        public const string cHospitalEpicrisFiles = "HospitalEpicrisFiles";
		#endregion
		
		#region Описания атрибутов
		
		public static readonly StepString siaLaments = new StepString(aLaments);
		public static readonly StepString siaObjectiveStatus = new StepString(aObjectiveStatus);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString siaPatientEndState = new StepString(aPatientEndState);
		public static readonly StepString siaRecomendation = new StepString(aRecomendation);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaCreateDate = new StepString(aCreateDate);
		public static readonly StepString siaSummaryPrescription = new StepString(aSummaryPrescription);
		public static readonly StepString siaAdmissionDiagnosis = new StepString(aAdmissionDiagnosis);
		public static readonly StepString siaAnamnesisMorbi = new StepString(aAnamnesisMorbi);
		public static readonly StepString siaWorkStartDate = new StepString(aWorkStartDate);
		public static readonly StepString siaEpicrisText = new StepString(aEpicrisText);
		public static readonly StepString siaAnamnesisLife = new StepString(aAnamnesisLife);
		public static readonly StepString siaAnamnesisEpid = new StepString(aAnamnesisEpid);
		#endregion
		#region Словарь выбора типа сертификата о смерти
		/// <summary>
		///  Словарь выбора типа сертификата о смерти
		/// </summary>
		public static class _MedicalSertifcate
		{
            #region без сертификата
			/// <summary>
			///  без сертификата
			/// </summary>
            public const int _0 = 0;
            #endregion
            #region предварительный сертификат
			/// <summary>
			///  предварительный сертификат
			/// </summary>
            public const int _1 = 1;
            #endregion
            #region окончательный сертификат
			/// <summary>
			///  окончательный сертификат
			/// </summary>
            public const int _2 = 2;
            #endregion
		}
		#endregion
		/// <summary>
		///  Поле: MedicalSertifcate; Имя записи в БД: 430
		/// </summary>
		public static readonly StepString sichMedicalSertifcate = new StepString(chMedicalSertifcate);
		#region Словарь выбора трувоспособность, экспертиза трудоспособности
		/// <summary>
		///  Словарь выбора трувоспособность, экспертиза трудоспособности
		/// </summary>
		public static class _Employability
		{
            #region труда и отдых
			/// <summary>
			///  труда и отдых
			/// </summary>
            public const int _0 = 0;
            #endregion
            #region лист нетрудоспособности
			/// <summary>
			///  лист нетрудоспособности
			/// </summary>
            public const int _1 = 1;
            #endregion
            #region справка
			/// <summary>
			///  справка
			/// </summary>
            public const int _2 = 2;
            #endregion
		}
		#endregion
		/// <summary>
		///  Поле: Employability; Имя записи в БД: 121
		/// </summary>
		public static readonly StepString sichEmployability = new StepString(chEmployability);
		#region Словарь выбора вид эпикриза
		/// <summary>
		///  Словарь выбора вид эпикриза
		/// </summary>
		public static class _EpicrisisType
		{
            #region основной диагноз
			/// <summary>
			///  основной диагноз
			/// </summary>
            public const int _0 = 0;
            #endregion
            #region основной+сопутствующие
			/// <summary>
			///  основной+сопутствующие
			/// </summary>
            public const int _1 = 1;
            #endregion
            #region весь документ целиком
			/// <summary>
			///  весь документ целиком
			/// </summary>
            public const int _2 = 2;
            #endregion
            #region основной+сопутствующие+осложнения
			/// <summary>
			///  основной+сопутствующие+осложнения
			/// </summary>
            public const int _3 = 3;
            #endregion
            #region основной+сопутствующие +осложнения +текст эпикриза(анамнез болезни)
			/// <summary>
			///  основной+сопутствующие +осложнения +текст эпикриза(анамнез болезни)
			/// </summary>
            public const int _4 = 4;
            #endregion
            #region основной+сопутствующие+осложнения+хирургия
			/// <summary>
			///  основной+сопутствующие+осложнения+хирургия
			/// </summary>
            public const int _5 = 5;
            #endregion
		}
		#endregion
		/// <summary>
		///  Поле: EpicrisisType; Имя записи в БД: 1328
		/// </summary>
		public static readonly StepString sichEpicrisisType = new StepString(chEpicrisisType);
		#region Словарь выбора Статус
		/// <summary>
		///  Словарь выбора Статус
		/// </summary>
		public static class _Status
		{
            #region в работе
			/// <summary>
			///  в работе
			/// </summary>
            public const int _1 = 1;
            #endregion
            #region к оплате
			/// <summary>
			///  к оплате
			/// </summary>
            public const int _2 = 2;
            #endregion
            #region к печати
			/// <summary>
			///  к печати
			/// </summary>
            public const int _3 = 3;
            #endregion
            #region оплачено
			/// <summary>
			///  оплачено
			/// </summary>
            public const int _4 = 4;
            #endregion
            #region к экспорту
			/// <summary>
			///  к экспорту
			/// </summary>
            public const int _5 = 5;
            #endregion
            #region принято (в ТФОМС)
			/// <summary>
			///  принято (в ТФОМС)
			/// </summary>
            public const int _6 = 6;
            #endregion
		}
		#endregion
		/// <summary>
		///  Поле: Status; Имя записи в БД: 131
		/// </summary>
		public static readonly StepString sichStatus = new StepString(chStatus);
		#region Словарь выбора Содержание эпикриза
		/// <summary>
		///  Словарь выбора Содержание эпикриза
		/// </summary>
		public static class _HospitalEpicrisContent
		{
            #region Постановка диагноза
			/// <summary>
			///  Постановка диагноза
			/// </summary>
            public const int _1 = 1;
            #endregion
            #region Анамнез заболевания
			/// <summary>
			///  Анамнез заболевания
			/// </summary>
            public const int _2 = 2;
            #endregion
            #region Лабораторная диагностика
			/// <summary>
			///  Лабораторная диагностика
			/// </summary>
            public const int _4 = 4;
            #endregion
            #region Консультации
			/// <summary>
			///  Консультации
			/// </summary>
            public const int _8 = 8;
            #endregion
            #region Обоснование лечения
			/// <summary>
			///  Обоснование лечения
			/// </summary>
            public const int _16 = 16;
            #endregion
            #region Результаты лечения
			/// <summary>
			///  Результаты лечения
			/// </summary>
            public const int _32 = 32;
            #endregion
            #region Рекомендации
			/// <summary>
			///  Рекомендации
			/// </summary>
            public const int _64 = 64;
            #endregion
            #region Осложнения заболевания (при наличии)
			/// <summary>
			///  Осложнения заболевания (при наличии)
			/// </summary>
            public const int _128 = 128;
            #endregion
            #region Травмы (при наличии)
			/// <summary>
			///  Травмы (при наличии)
			/// </summary>
            public const int _256 = 256;
            #endregion
            #region Вид заболевания
			/// <summary>
			///  Вид заболевания
			/// </summary>
            public const int _512 = 512;
            #endregion
		}
		#endregion
		/// <summary>
		///  Поле: HospitalEpicrisContent; Имя записи в БД: 1260
		/// </summary>
		public static readonly StepString sichHospitalEpicrisContent = new StepString(chHospitalEpicrisContent);
		/// <summary>
		///  Родитель: ProfileDepartmentHead с именем для БД DIVISION_HEADER_POST
		/// </summary>
		public static readonly StepString sipDivisionHeaderPost = new StepString(pDivisionHeaderPost);
		/// <summary>
		///  Родитель: Division с именем для БД DIVISION
		/// </summary>
		public static readonly StepString sipDivision = new StepString(pDivision);
		/// <summary>
		///  Родитель: StructureBed с именем для БД STRUCTURE_BED
		/// </summary>
		public static readonly StepString sipStructureBed = new StepString(pStructureBed);
		/// <summary>
		///  Родитель: RouteToOperation с именем для БД ROUTE_TO_OPERATION
		/// </summary>
		public static readonly StepString sipRouteToOperation = new StepString(pRouteToOperation);
		/// <summary>
		///  Родитель: SurgicalOperation с именем для БД SURGICAL_OPERATION
		/// </summary>
		public static readonly StepString sipSurgicalOperation = new StepString(pSurgicalOperation);
		/// <summary>
		///  Связь: IemkEpicrisis с именем для БД EPICRIS_SIGN
		/// </summary>
		public static readonly StepString silIemkEpicrisis = new StepString(lIemkEpicrisis);
		/// <summary>
		///  Дочерний объект: EpicrisDiagnosis; Имя в БД: EPICRIS_SIMPLE_DIAGNOSIS
		/// </summary>
		public static readonly StepString sicEpicrisDiagnosiss = new StepString(cEpicrisDiagnosiss);
		/// <summary>
		///  Дочерний объект: EPICRIS_SERVICE; Имя в БД: EPICRIS_SERVICE
		/// </summary>
		public static readonly StepString sicEpicrisServices = new StepString(cEpicrisServices);
        /// <summary>
        ///  Дочерний объект: HOSPITAL_EPICRIS_FILE; Имя в БД: HOSPITAL_EPICRIS_FILE
        /// </summary>
        public static readonly StepString sicHospitalEpicrisFiles = new StepString(cHospitalEpicrisFiles);
        /// <summary>
        /// Метод получения экземпляра класса
        /// </summary>
		public static HOSPITAL_SUMMARY_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used, otherwise the apartment's own.
			// Either result is cast, so the metadata for _Entity has to produce this class or the
			// cast throws InvalidCastException.
			return apartment==null ? (HOSPITAL_SUMMARY_EPICRIS)GetInstance(_Entity, isNew) : (HOSPITAL_SUMMARY_EPICRIS)apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Метод получения экземпляра класса
        /// </summary>
		public static HOSPITAL_SUMMARY_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as above, but it loads an existing record by primaryKey instead of
			// going by the isNew flag.
			return apartment==null ? (HOSPITAL_SUMMARY_EPICRIS)GetInstance(_Entity, primaryKey) : (HOSPITAL_SUMMARY_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#region Конструкторы
		
		/// <summary>
		/// Основной конструктор
		/// </summary>
		public HOSPITAL_SUMMARY_EPICRIS() : base("AKUZ.HOSPITAL_SUMMARY_EPICRIS")
		{
		}
		
		/// <summary>
		/// Конструктор наследования
		/// </summary>
		protected HOSPITAL_SUMMARY_EPICRIS(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор, используемый для десериализации BaseObject
		/// </summary>
		protected HOSPITAL_SUMMARY_EPICRIS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Конструктор, используемый при сериализации
		/// </summary>
        protected HOSPITAL_SUMMARY_EPICRIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion
		/// <summary>
		/// Создает объект с теми же параметрами, что и вызвавший метод.
		/// Новый объект, созданный этим методом, должен возвращаться с помощью виртуального метода KernelGetObject.
		/// </summary>
		/// <param name="od">Описание метаданных, которое содержит новый объект.</param>
		/// <param name="apartment">Квартира, в которой находится новый объект.</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The framework calls this to materialize a stored object, so the type returned here
			// decides what class a loaded record becomes.
			return new HOSPITAL_SUMMARY_EPICRIS(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает новый BaseObject класса HOSPITAL_SUMMARY_EPICRIS
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Always builds this class while keeping the caller's DataName. A derived entity needs
			// its own override to get instances of its own type.
			return new HOSPITAL_SUMMARY_EPICRIS(this.DataName);
		}
		
		#region Доступ к атрибутам
		
		/// <summary>
		///  Жалобы. 
		///  Поле: Laments; Имя записи в БД: 103
		/// </summary>
		public StringField Laments
		{
			get { return (StringField)Fields[aLaments]; }
		}
		
		/// <summary>
		///  Объективный статус. 
		///  Поле: ObjectiveStatus; Имя записи в БД: 110
		/// </summary>
		public StringField ObjectiveStatus
		{
			get { return (StringField)Fields[aObjectiveStatus]; }
		}
		
		/// <summary>
		///  Дата и время выписки . 
		///  Поле: DateEnd; Имя записи в БД: 140
		/// </summary>
		public DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[aDateEnd]; }
		}
		
		/// <summary>
		///  Состояние больного при окончании. 
		///  Поле: PatientEndState; Имя записи в БД: 150
		/// </summary>
		public StringField PatientEndState
		{
			get { return (StringField)Fields[aPatientEndState]; }
		}
		
		/// <summary>
		///  Режим. Рекомендации. 
		///  Поле: Recomendation; Имя записи в БД: 160
		/// </summary>
		public StringField Recomendation
		{
			get { return (StringField)Fields[aRecomendation]; }
		}
		
		/// <summary>
		///  Дата толкьо дата и время  поступления. 
		///  Поле: DateBegin; Имя записи в БД: 1250
		/// </summary>
		public DateTimeField DateBegin
		{
			get { return (DateTimeField)Fields[aDateBegin]; }
		}
		
		/// <summary>
		///  Дата создания. 
		///  Поле: CreateDate; Имя записи в БД: 1290
		/// </summary>
		public DateTimeField CreateDate
		{
			get { return (DateTimeField)Fields[aCreateDate]; }
		}
		
		/// <summary>
		/// Поле: SummaryPrescription; Имя записи в БД: 1300
		/// </summary>
		public StringField SummaryPrescription
		{
			get { return (StringField)Fields[aSummaryPrescription]; }
		}
		
		/// <summary>
		/// Поле: AdmissionDiagnosis; Имя записи в БД: 1310
		/// </summary>
		public StringField AdmissionDiagnosis
		{
			get { return (StringField)Fields[aAdmissionDiagnosis]; }
		}
		
		/// <summary>
		///  Анамнез заболевания  текст эпикриза. 
		///  Поле: AnamnesisMorbi; Имя записи в БД: 1320
		/// </summary>
		public StringField AnamnesisMorbi
		{
			get { return (StringField)Fields[aAnamnesisMorbi]; }
		}
		
		/// <summary>
		///  Дата и время начала работы пользователя (карты вызова). 
		///  Поле: WorkStartDate; Имя записи в БД: 1360
		/// </summary>
		public DateTimeField WorkStartDate
		{
			get { return (DateTimeField)Fields[aWorkStartDate]; }
		}
		
		/// <summary>
		/// Поле: EpicrisText; Имя записи в БД: 1390
		/// </summary>
		public StringField EpicrisText
		{
			get { return (StringField)Fields[aEpicrisText]; }
		}
		
		/// <summary>
		/// Поле: AnamnesisLife; Имя записи в БД: 1400
		/// </summary>
		public StringField AnamnesisLife
		{
			get { return (StringField)Fields[aAnamnesisLife]; }
		}
		
		/// <summary>
		/// Поле: AnamnesisEpid; Имя записи в БД: 1480
		/// </summary>
		public StringField AnamnesisEpid
		{
			get { return (StringField)Fields[aAnamnesisEpid]; }
		}
		#endregion
		#region Доступ к выборам
		
		/// <summary>
		///  Тип сертификата о смерти
		///   Словарь: MedicalSertifcate
		///  Поле: MedicalSertifcate; Имя записи в БД: 430
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField MedicalSertifcate
		{
			// Code 0 means "without certificate", so a zero here is a real choice rather than an
			// absent one.
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chMedicalSertifcate]; }
		}
		
		/// <summary>
		///  Трудоспособность, экспертиза трудоспособности
		///   Словарь: Employability
		///  Поле: Employability; Имя записи в БД: 121
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Employability
		{
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chEmployability]; }
		}
		
		/// <summary>
		///  Вид эпикриза
		///   Словарь: EpicrisisType
		///  Поле: EpicrisisType; Имя записи в БД: 1328
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField EpicrisisType
		{
			// Codes are not ordered by how much they include. 2 is the whole document, while 3, 4
			// and 5 are partial sets, so test against the named constants rather than with < or >.
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chEpicrisisType]; }
		}
		
		/// <summary>
		///  Статус
		///   Словарь: Status
		///  Поле: Status; Имя записи в БД: 131
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Status
		{
			// The status dictionary starts at 1, so a 0 here matches none of the listed states.
			// Initialize sets no default for this field.
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chStatus]; }
		}
		
		/// <summary>
		///  Содержание эпикриза
		///   Словарь: HospitalEpicrisContent
		///  Поле: HospitalEpicrisContent; Имя записи в БД: 1260
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField HospitalEpicrisContent
		{
			// Content codes are distinct powers of two (1, 2, 4 … 512), so a sum of several is
			// unambiguous. Diagnosis plus recommendations is 1 + 64 = 65, and all ten codes
			// together give 1023. A new code has to take the next free bit, 1024, to keep sums
			// distinct.
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chHospitalEpicrisContent]; }
		}
		#endregion
		#region Доступ к родительским объектам
		
		/// <summary>
		/// Заведующий отделением 
		/// Родитель: ProfileDepartmentHead с именем для БД DIVISION_HEADER_POST
		/// </summary>
		public POST DivisionHeaderPost
		{
			// The getter casts Value to POST, so reading throws if this field holds an object of
			// another type. The other parent properties below follow the same pattern.
			get { return (POST)this.Fields[pDivisionHeaderPost].Value; }
			set { this.Fields[pDivisionHeaderPost].Value = value; }
		}
		
		/// <summary>
		/// Отделение 
		/// Родитель: Division с именем для БД DIVISION
		/// </summary>
		public DIVISION Division
		{
			get { return (DIVISION)this.Fields[pDivision].Value; }
			set { this.Fields[pDivision].Value = value; }
		}
		
		/// <summary>
		/// Свободная койка 
		/// Родитель: StructureBed с именем для БД STRUCTURE_BED
		/// </summary>
		public STRUCTURE_BED StructureBed
		{
			get { return (STRUCTURE_BED)this.Fields[pStructureBed].Value; }
			set { this.Fields[pStructureBed].Value = value; }
		}
		
		/// <summary>
		/// Пути введения 
		/// Родитель: RouteToOperation с именем для БД ROUTE_TO_OPERATION
		/// </summary>
		public ROUTE_TO_OPERATION RouteToOperation
		{
			get { return (ROUTE_TO_OPERATION)this.Fields[pRouteToOperation].Value; }
			set { this.Fields[pRouteToOperation].Value = value; }
		}
		
		/// <summary>
		/// Хирургические операции 
		/// Родитель: SurgicalOperation с именем для БД SURGICAL_OPERATION
		/// </summary>
		public SURGICAL_OPERATION SurgicalOperation
		{
			get { return (SURGICAL_OPERATION)this.Fields[pSurgicalOperation].Value; }
			set { this.Fields[pSurgicalOperation].Value = value; }
		}
		#endregion
		#region Доступ к связям
		
		/// <summary>
		/// Ссылка на запись IEMK-эпикриза 
		/// Связь: IemkEpicrisis с именем для БД EPICRIS_SIGN
		/// </summary>
		public IEMK_EPICRISIS IemkEpicrisis
		{
			// This is a link, not a parent, but it is read and written through the same Value cast
			// as the parents above.
			get { return (IEMK_EPICRISIS)this.Fields[lIemkEpicrisis].Value; }
			set { this.Fields[lIemkEpicrisis].Value = value; }
		}
		#endregion
		#region Доступ к дочерним объектам
		
		/// <summary>
		/// Дочерний объект EpicrisDiagnosis; Имя в БД: EPICRIS_SIMPLE_DIAGNOSIS
		/// </summary>
		public ChildList EpicrisDiagnosiss
		{
			// Child collections have no setter. Rows are added to or removed from the returned
			// ChildList rather than the list being replaced.
			get { return (ChildList)this.Fields[cEpicrisDiagnosiss]; }
		}
		
		/// <summary>
		/// Дочерний объект EPICRIS_SERVICE; Имя в БД: EPICRIS_SERVICE
		/// </summary>
		public ChildList EpicrisServices
		{
			get { return (ChildList)this.Fields[cEpicrisServices]; }
		}        
		#endregion		
       
        /// <summary>
        /// Files attached to the summary. Unlike EpicrisServices, this list takes part in neither
        /// GetRequiredAttributes nor InternalValidate here.
        /// </summary>
        public ChildList HospitalEpicrisFiles
        {
            get { return (ChildList)this.Fields[cHospitalEpicrisFiles]; }
        }
		#region Переопределяемые методы
		/// <summary>
		/// Метод инициализации вызывается только для BaseObjects с состоянием isNew=true.
		/// Вызывается один раз - из конструктора BaseObject.
		/// Используется в основном для инициализации значений атрибутов и родителей BaseObject значениями по умолчанию.
		/// </summary>
		protected override void Initialize()
		{			
			// No defaults are set at this level, so choice fields such as Status start with
			// whatever the base class assigns.
			base.Initialize();
		}
		
        /// <summary>
        /// Extends the base set of required paths with the fields each EPICRIS_SERVICE child row
        /// must fill.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var pathsCollection = base.GetRequiredAttributes(context);
			// Only a validation context adds the child rules. Any other context gets the base set
			// unchanged.
			if (context is ValidationContext)
			{
				// The child's required paths are nested under the EpicrisServices path, so they
				// are checked per service row rather than on the summary itself.
				pathsCollection.GetCollection(sicEpicrisServices).Add(GetRequiredAttributes("AKUZ.EPICRIS_SERVICE", context));
			}
			return pathsCollection;
		}

		/// <summary>
		/// Внутренний метод проверки данных объекта
		/// </summary>		    
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first, and the child checks append to the same collection, so
            // callers receive one combined list.
            var result = base.InternalValidate(context);                      	
				
		    // Only the service rows are validated as children here. Diagnoses and attached files
		    // are not.
		    Validate(context, sicEpicrisServices, result);

			return result;
        }
		#endregion		
	}
}
