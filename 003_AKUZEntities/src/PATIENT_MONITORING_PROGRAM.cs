/*
 * Defines a patient monitoring program as a kind of ambulance card record. It holds the program
 * period, contact phone, patient height and weight with a dimensions date, a status choice and an
 * integration choice. It also links to its template and to an optional cancellation record, and
 * owns six child lists. Initialize sets up a new program as an unedited draft, numbered by
 * GEN_NUMBERS and dated from LocalConfiguration. Validation runs in two parts:
 * GetRequiredAttributes makes ContactPhone mandatory in a validation context, then
 * InternalValidate checks the format only when a phone is present.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Windows;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PHARM.Entities;
using VMP.Entities;
using STOR.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using SELSARIA.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class PATIENT_MONITORING_PROGRAM : AMBULANCE_CARD_RECORD
	{
		#region Аттрибуты полей (AttrName)
		/// <summary>
		/// PostingDate, which Initialize sets, is not among these keys because it comes from the
		/// base class.
		/// </summary>
		public const string aIsShownToDiagnostician = "IsShownToDiagnostician";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aContactPhone = "ContactPhone";
		public const string aIdentifier = "Identifier";
		public const string aPatientHeight = "PatientHeight";
		public const string aPatientWeight = "PatientWeight";
		public const string aDimensionsDate = "DimensionsDate";
		public const string aResourceID = "ResourceID";
		public const string aIsEdited = "IsEdited";
		#endregion // Аттрибуты полей

		#region Выборочные поля (ChoiceName)
		public const string chProgramStatus = "ProgramStatus";
		public const string chIntegration = "Integration";
		#endregion // Выборочные поля

		#region Ссылки на родительские объекты
		public const string pPatientMonitoringProgramTemplate = "PatientMonitoringProgramTemplate";
		#endregion // Ссылки на родительские объекты

		#region Связи по типу один-к-одному
		/// <summary>
		/// This is the key of the one-to-one link to a CANCEL_MONITORING_PROGRAM record, read
		/// through CancelMonitoringProgram below.
		/// </summary>
		public const string lCancelMonitoringProgram = "CancelMonitoringProgram";
		#endregion // Связи по типу один-к-одному

		#region Массив ссылок на дочерние объекты (ChildRecords)
		/// <summary>
		/// These are the keys of the six child collections; each ChildList property below casts the
		/// field stored under one of them.
		/// </summary>
		public const string cPatientMonitoringProgramDeviceLinks = "PatientMonitoringProgramDeviceLinks";
		public const string cMonitoringProgramDiagnosticianConclusions = "MonitoringProgramDiagnosticianConclusions";
		public const string cMonitoringProgramDoctorConclusions = "MonitoringProgramDoctorConclusions";
		public const string cPersonalMedicalDeviceMeasurings = "PersonalMedicalDeviceMeasurings";
		public const string cMonitoringDiaries = "MonitoringDiaries";
		public const string cPersonalMeasuringComments = "PersonalMeasuringComments";
		#endregion // Массив ссылок на дочерние объекты (ChildRecords)

		#region Информация о объекте
		// Описание объекта, используется при генерации документации
		public new const string ObjectDescription = "Программа мониторинга пациента";
		// Имя сущности
		public new const string _Entity = "AKUZ.PATIENT_MONITORING_PROGRAM";
		#endregion // Информация о объекте

		#region Выборочные значения полей поля
		/// <summary>
		/// The status codes are 0 draft, 1 active and 2 closed. Initialize starts each new program
		/// at 0, and no code here moves it to 1 or 2.
		/// </summary>
		public static class _ProgramStatus
		{
			public const Int32 _0 = 0; // Черновик
			public const Int32 _1 = 1; // Активная
			public const Int32 _2 = 2; // Закрытая
		}
		/// <summary>
		/// The source codes are 1 for registry and 2 for the value labelled Имс. There is no 0
		/// value, and Initialize leaves this choice unset.
		/// </summary>
		public static class _Integration
		{
			public const Int32 _1 = 1; // Регистратура
			public const Int32 _2 = 2; // Имс
		}
		#endregion // Выборочные значения полей
		#region Конструкторы
		// Основной конструктор для создания экземляра дочернего объекта ("AKUZ.PATIENT_MONITORING_PROGRAM")
		public PATIENT_MONITORING_PROGRAM() : base("AKUZ.PATIENT_MONITORING_PROGRAM") { }

		// Дополнительный конструктор, для создания объекта заранее определенного наследника
		protected PATIENT_MONITORING_PROGRAM(string DataName) : base(DataName) { }
		#endregion // Конструкторы

		#region Конструкторы для серилизации объекта
		protected PATIENT_MONITORING_PROGRAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected PATIENT_MONITORING_PROGRAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion // Конструкторы для серилизации объекта

		#region Методы для создания объектов
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new PATIENT_MONITORING_PROGRAM(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new PATIENT_MONITORING_PROGRAM(base.DataName); }
		#endregion // Методы для создания объектов

		#region Поля
		public BoolField IsShownToDiagnostician { get { return (BoolField)Fields[aIsShownToDiagnostician]; } }
		public DateTimeField DateBegin { get { return (DateTimeField)Fields[aDateBegin]; } }
		public DateTimeField DateEnd { get { return (DateTimeField)Fields[aDateEnd]; } }
		public StringField ContactPhone { get { return (StringField)Fields[aContactPhone]; } }
		public IntField Identifier { get { return (IntField)Fields[aIdentifier]; } }
		/// <summary>
		/// PatientHeight is an integer and PatientWeight a decimal, so height has no fractional
		/// part. Nothing here checks their ranges.
		/// </summary>
		public IntField PatientHeight { get { return (IntField)Fields[aPatientHeight]; } }
		public DecimalField PatientWeight { get { return (DecimalField)Fields[aPatientWeight]; } }
		public DateTimeField DimensionsDate { get { return (DateTimeField)Fields[aDimensionsDate]; } }
		public StringField ResourceID { get { return (StringField)Fields[aResourceID]; } }
		public BoolField IsEdited { get { return (BoolField)Fields[aIsEdited]; } }
		public static readonly StepString siaIsShownToDiagnostician = new StepString("IsShownToDiagnostician");
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		public static readonly StepString siaContactPhone = new StepString("ContactPhone");
		public static readonly StepString siaIdentifier = new StepString("Identifier");
		public static readonly StepString siaPatientHeight = new StepString("PatientHeight");
		public static readonly StepString siaPatientWeight = new StepString("PatientWeight");
		public static readonly StepString siaDimensionsDate = new StepString("DimensionsDate");
		public static readonly StepString siaResourceID = new StepString("ResourceID");
		public static readonly StepString siaIsEdited = new StepString("IsEdited");
		#endregion // Поля

		#region Выборочные поля
		public ChoiceField ProgramStatus { get { return (ChoiceField)Fields[chProgramStatus]; } }
		public static readonly StepString sichProgramStatus = new StepString("ProgramStatus");

		public ChoiceField Integration { get { return (ChoiceField)Fields[chIntegration]; } }
		public static readonly StepString sichIntegration = new StepString("Integration");
		#endregion //Выборочные поля

		#region Ссылки на объекты-владельцы (родительские элементы иерархии)

		/// <summary>
		/// This reads and writes the field's Value. An unset template reads as null, and an object
		/// of another type throws InvalidCastException.
		/// </summary>
		public PATIENT_MONITORING_PROGRAM_TEMPLATE PatientMonitoringProgramTemplate
		{
			get { return (PATIENT_MONITORING_PROGRAM_TEMPLATE)Fields[pPatientMonitoringProgramTemplate].Value; }
			set { Fields[pPatientMonitoringProgramTemplate].Value = value; }
		}
		public static readonly StepString sipPatientMonitoringProgramTemplate = new StepString("PatientMonitoringProgramTemplate");
		#region Объекты для обеспечения связи один-к-одному дочерних и родительского объектов

		/// <summary>
		/// Like the template link, this works through the field's Value, so a program with no
		/// cancellation reads null.
		/// </summary>
		public CANCEL_MONITORING_PROGRAM CancelMonitoringProgram 
		{ 
			get { return (CANCEL_MONITORING_PROGRAM)Fields[lCancelMonitoringProgram].Value; }
			set { Fields[lCancelMonitoringProgram].Value = value; }
		}
		public static readonly StepString silCancelMonitoringProgram = new StepString("CancelMonitoringProgram");
		#endregion // Объекты для обеспечения связи один-к-одному дочерних и родительского объектов
		#endregion // Ссылки на объекты-владельцы (родительские элементы иерархии)

		#region Ссылки на дочерние объекты

		/// <summary>
		/// Each list is returned as the stored ChildList object itself, so adding or removing
		/// through it changes this program's own collection.
		/// </summary>
		public ChildList PatientMonitoringProgramDeviceLinks { get { return (ChildList)Fields[cPatientMonitoringProgramDeviceLinks]; } }
		public static readonly StepString sicPatientMonitoringProgramDeviceLinks = new StepString("PatientMonitoringProgramDeviceLinks");

		public ChildList MonitoringProgramDiagnosticianConclusions { get { return (ChildList)Fields[cMonitoringProgramDiagnosticianConclusions]; } }
		public static readonly StepString sicMonitoringProgramDiagnosticianConclusions = new StepString("MonitoringProgramDiagnosticianConclusions");

		public ChildList MonitoringProgramDoctorConclusions { get { return (ChildList)Fields[cMonitoringProgramDoctorConclusions]; } }
		public static readonly StepString sicMonitoringProgramDoctorConclusions = new StepString("MonitoringProgramDoctorConclusions");

		public ChildList PersonalMedicalDeviceMeasurings { get { return (ChildList)Fields[cPersonalMedicalDeviceMeasurings]; } }
		public static readonly StepString sicPersonalMedicalDeviceMeasurings = new StepString("PersonalMedicalDeviceMeasurings");

		public ChildList MonitoringDiaries { get { return (ChildList)Fields[cMonitoringDiaries]; } }
		public static readonly StepString sicMonitoringDiaries = new StepString("MonitoringDiaries");

		public ChildList PersonalMeasuringComments { get { return (ChildList)Fields[cPersonalMeasuringComments]; } }
		public static readonly StepString sicPersonalMeasuringComments = new StepString("PersonalMeasuringComments");
		#endregion // Ссылки на дочерние объекты

		#region Методы
		/// <summary>
		/// A null apartment routes to BaseObject.GetInstance; otherwise the Apartment resolves it.
		/// The result is cast to PATIENT_MONITORING_PROGRAM.
		/// </summary>
		public static PATIENT_MONITORING_PROGRAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_MONITORING_PROGRAM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PATIENT_MONITORING_PROGRAM)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_MONITORING_PROGRAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_MONITORING_PROGRAM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_MONITORING_PROGRAM)apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			// Base initialization runs first so the defaults below override whatever the base
			// assigns. M_LINE_DATA uses the opposite order.
			base.Initialize();
			IsEdited.Value = false;
			IsShownToDiagnostician.Value = true;
			ProgramStatus.Value = _ProgramStatus._0;
			// DateBegin and PostingDate come from two separate GetDateTime calls, so they can
			// differ slightly if the clock advances between them.
			DateBegin.Value = LocalConfiguration.GetDateTime();
			// The identifier is generated rather than entered, and _Entity is passed as both
			// arguments of GenerateNumber.
			Identifier.Value = GEN_NUMBERS.GenerateNumber(_Entity, _Entity);
			PostingDate.Value = LocalConfiguration.GetDateTime();
		}

		/// <summary>
		/// This forwards to the base and adds no commands, so the command set is the base class's.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			base.DefineCommands(collection, bo, context, requestType);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection collection = base.GetRequiredAttributes(context);

			// The phone is required only for a ValidationContext; other RequiredAttributeContext
			// kinds get the base list unchanged.
			if (context is ValidationContext)
			{
				collection.Add(siaContactPhone);
			}

			return collection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection collection = base.InternalValidate(context);

			// An empty phone is skipped here and left to the required-attribute rule. The anchored
			// pattern requires +7, three digits in parentheses, three digits, then two
			// hyphen-separated pairs. For example, "+7(912)345-67-89" passes, while "89123456789"
			// and "+7 (912) 345-67-89" fail.
			if ((ContactPhone.IsEmpty == false) && (!System.Text.RegularExpressions.Regex.IsMatch(ContactPhone.Value, @"^\+7\([0-9]{3}\)[0-9]{3}-[0-9]{2}-[0-9]{2}$")))
			{
				// The indexer attaches the message to this object's ContactPhone path. The message
				// says the number does not match +7(XXX)XXX-XX-XX.
				collection[this, siaContactPhone] = $"Формат номера телефона не соответствует +7(XXX)XXX-XX-XX";
			}

			return collection;
		}
		#endregion // Методы
	}
}
