using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Использование стандартов лечения в терапии пациента
	///</summary>
	[Serializable]
    public class HOSPITAL_STANDART_APPLICATION_HISTORY : AKUZDataObject
	{
    #region FieldsName
		
		/// <summary>
		/// Name of the primary key field. HospitalStandartApplicationHistoryID reads it as a
		/// GuidField.
		/// </summary>
		public const string aHospitalStandartApplicationHistoryID = "HospitalStandartApplicationHistoryID";
		
		/// <summary>
		/// Дата применения
		///</summary>
		public const string aApplicationDate = "ApplicationDate";
		
		/// <summary>
		/// Дата вынесения диагноза
		///</summary>
		public const string aDateDiagnosisSet = "DateDiagnosisSet";
		
		/// <summary>
		/// Диагноз по мкб
		///</summary>
		public const string aMKBCode = "MKBCode";
		
		/// <summary>
		/// Применение набора стандартов
		///</summary>
		public const string aIsStandartCollection = "IsStandartCollection";
		
		/// <summary>
		/// Применяемый стандарт
		///</summary>
		public const string pHospitalStandart = "HospitalStandart";
		
		/// <summary>
		/// Событие
		///</summary>
		public const string pEventBase = "EventBase";
		
		/// <summary>
		/// Применяемый набор стандартов
		///</summary>
		public const string pHospitalStandartApplicationHistory = "HospitalStandartApplicationHistory";
		
		/// <summary>
		/// Связь применения стандарта с - маршруты выполнения стандарта
		///</summary>
		public const string cHospitalStandartRouteLinks = "HospitalStandartRouteLinks";
		
		/// <summary>
		/// Применяемый набор стандартов связан с - применяемые стандарты
		///</summary>
		public const string cStandartCollectionApplicationHistorys = "StandartCollectionApplicationHistorys";

	#endregion
	
	#region Description
	
		/// <summary>
		/// Описание сущности
		///</summary>
		public const string ObjectDescription = @"Использование стандартов лечения в терапии пациента";
		
		/// <summary>
		/// Имя сущности
		///</summary>
		public new const string _Entity = "AKUZ.HOSPITAL_STANDART_APPLICATION_HISTORY";
	
	#endregion
	
	#region Constructors
	
		/// <summary>
		/// Создать новый объект
		///</summary>
		public HOSPITAL_STANDART_APPLICATION_HISTORY()
			: base(@"AKUZ.HOSPITAL_STANDART_APPLICATION_HISTORY")
		{
		}
		
		/// <summary>
		/// Создать объект с заданным именем сущности
		///</summary>
		protected HOSPITAL_STANDART_APPLICATION_HISTORY(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Создать объект из провайдера данных
		///</summary>
		protected HOSPITAL_STANDART_APPLICATION_HISTORY(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Создать объект из удаленного объекта
		///</summary>
		protected HOSPITAL_STANDART_APPLICATION_HISTORY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// Получить ядро объекта требуемого типа
		///</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base return loaded records typed as this class.
			return new HOSPITAL_STANDART_APPLICATION_HISTORY(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить чистое ядро объекта
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on, so a derived entity name is kept.
			return new HOSPITAL_STANDART_APPLICATION_HISTORY(DataName);
		}
		
	#endregion

	#region Methods
	
		/// <summary>
		/// The cast throws InvalidCastException if the field under this name is not a GuidField.
		/// </summary>
		public GuidField HospitalStandartApplicationHistoryID
		{
			get {
				return (GuidField)Fields[aHospitalStandartApplicationHistoryID];
			}
		}
		
		/// <summary>
		/// Дата применения
		///</summary>
		public DateTimeField ApplicationDate
		{
			get {
				return (DateTimeField)Fields[aApplicationDate];
			}
		}
		
		/// <summary>
		/// Дата вынесения диагноза
		///</summary>
		public DateTimeField DateDiagnosisSet
		{
			get {
				return (DateTimeField)Fields[aDateDiagnosisSet];
			}
		}
		
		/// <summary>
		/// Диагноз по мкб
		///</summary>
		public StringField MKBCode
		{
			get {
				// Kept as free text. This class does not check the format of the code.
				return (StringField)Fields[aMKBCode];
			}
		}
		
		/// <summary>
		/// Применение набора стандартов
		///</summary>
		public BoolField IsStandartCollection
		{
			get {
				// Initialize sets this to false for new records. Going by the names, true marks a
				// record for a set of standards, whose members are listed in
				// StandartCollectionApplicationHistorys.
				return (BoolField)Fields[aIsStandartCollection];
			}
		}
		
		/// <summary>
		/// Применяемый стандарт
		///</summary>
		public HOSPITAL_STANDART HospitalStandart
		{
			get {
				return ((HOSPITAL_STANDART)(Fields[pHospitalStandart].Value));
			}
			set {
				Fields[pHospitalStandart].Value = value;
			}
		}
		
		/// <summary>
		/// Событие
		///</summary>
		public EVENT_BASE EventBase
		{
			get {
				return ((EVENT_BASE)(Fields[pEventBase].Value));
			}
			set {
				Fields[pEventBase].Value = value;
			}
		}
		
		/// <summary>
		/// Применяемый набор стандартов
		///</summary>
		public HOSPITAL_STANDART_APPLICATION_HISTORY HospitalStandartApplicationHistory
		{
			get {
				// Refers to another record of this same type. By its description, that record is
				// the applied set this one belongs to. When it is unset, the cast yields null.
				return ((HOSPITAL_STANDART_APPLICATION_HISTORY)(Fields[pHospitalStandartApplicationHistory].Value));
			}
			set {
				Fields[pHospitalStandartApplicationHistory].Value = value;
			}
		}
		
		/// <summary>
		/// Связь применения стандарта с - маршруты выполнения стандарта
		///</summary>
		public ChildList HospitalStandartRouteLinks
		{
			get {
				return ((ChildList)(Fields[cHospitalStandartRouteLinks]));
			}
		}
		
		/// <summary>
		/// Применяемый набор стандартов связан с - применяемые стандарты
		///</summary>
		public ChildList StandartCollectionApplicationHistorys
		{
			get {
				// Returns the field object itself, so changes made through the list act on this
				// record's own field.
				return ((ChildList)(Fields[cStandartCollectionApplicationHistorys]));
			}
		}
	
	#endregion

	#region StaticMethods
	
		/// <summary>
		/// Получить экземпляр профиля
		///</summary>
		public static HOSPITAL_STANDART_APPLICATION_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used. A bool argument, or none, binds to
			// this overload and never to the primary-key one.
			if (apartment == null)
				return (HOSPITAL_STANDART_APPLICATION_HISTORY)GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_STANDART_APPLICATION_HISTORY)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить объект по первичному ключу
		///</summary>
		public static HOSPITAL_STANDART_APPLICATION_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_STANDART_APPLICATION_HISTORY)GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_STANDART_APPLICATION_HISTORY)apartment.GetInstance(_Entity, primaryKey);
		}
		
	#endregion	
	
	#region InitializeObject
		/// <summary>
		/// Инициализация объекта
		///</summary>
		protected override void Initialize()
		{
			// Runs first, so the default below is applied after the base initialization.
			base.Initialize();
			
			// A new record starts as a single applied standard, not as a set.
			IsStandartCollection.Value = false;
		}
	#endregion

	#region StepAccessors
		#region FieldsStepAccessors
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartApplicationHistoryID
		///</summary>
		public static readonly StepString siaHospitalStandartApplicationHistoryID = new StepString(aHospitalStandartApplicationHistoryID);
		
		/// <summary>
		/// Шаг доступа к полю ApplicationDate
		///</summary>
		public static readonly StepString siaApplicationDate = new StepString(aApplicationDate);
		
		/// <summary>
		/// Шаг доступа к полю DateDiagnosisSet
		///</summary>
		public static readonly StepString siaDateDiagnosisSet = new StepString(aDateDiagnosisSet);
		
		/// <summary>
		/// Шаг доступа к полю MKBCode
		///</summary>
		public static readonly StepString siaMKBCode = new StepString(aMKBCode);
		
		/// <summary>
		/// Шаг доступа к полю IsStandartCollection
		///</summary>
		public static readonly StepString siaIsStandartCollection = new StepString(aIsStandartCollection);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandart
		///</summary>
		public static readonly StepString sipHospitalStandart = new StepString(pHospitalStandart);
		
		/// <summary>
		/// Шаг доступа к полю EventBase
		///</summary>
		public static readonly StepString sipEventBase = new StepString(pEventBase);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartApplicationHistory
		///</summary>
		public static readonly StepString sipHospitalStandartApplicationHistory = new StepString(pHospitalStandartApplicationHistory);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartRouteLinks
		///</summary>
		public static readonly StepString sicHospitalStandartRouteLinks = new StepString(cHospitalStandartRouteLinks);
		
		/// <summary>
		/// Шаг доступа к полю StandartCollectionApplicationHistorys
		///</summary>
		public static readonly StepString sicStandartCollectionApplicationHistorys = new StepString(cStandartCollectionApplicationHistorys);
		#endregion
	#endregion
	}
}
