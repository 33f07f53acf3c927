/*
 * Describes one device entry in a patient monitoring program template. It holds counts of metrics
 * and measurements, a duration, instructions, a device type, a periodicity and extra options. It
 * also holds references to PATIENT_MONITORING_PROGRAM_TEMPLATE and to an EHR_RUS_5P7QT9V2NB
 * object, plus a child list named MonitoringProgramTemplateMeasuringSchedules. Fields are reached
 * through typed accessors keyed by const names in the inherited Fields collection. Initialize
 * fills defaults after the base initialization, and instances come from GetInstance, through an
 * apartment or the inherited static lookup, or from the KernelGetObject overrides.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using AKUZ.Entities;
	using EHR.Entities;
	using STOR.Entities;
	using FIAS.Entities;
	using SELSARIA.Entities;
	using VMP.Entities;
	using PHARM.Entities;
	using OBSC.Entities;
	
	[Serializable]
	public partial class MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK : AKUZDataObject
	{
		
		#region Свойства
		
		/// <summary>
		/// Ключ
		/// </summary>
		public const string aMonitoringProgramTemplateDeviceLinkID = "MonitoringProgramTemplateDeviceLinkID";
		/// <summary>
		/// Name of the Guid key; like every attribute here, it is paired with a StepString of the
		/// same text.
		/// </summary>
		public static readonly StepString siaMonitoringProgramTemplateDeviceLinkID = new StepString("MonitoringProgramTemplateDeviceLinkID");
		
		/// <summary>
		/// Макс. количество снимаемых метрик 
		/// </summary>
		public const string aMetricsCount = "MetricsCount";
		/// <summary>
		/// Integer field that Initialize leaves without a default, unlike MeasurementsCount.
		/// </summary>
		public static readonly StepString siaMetricsCount = new StepString("MetricsCount");
		
		/// <summary>
		/// Продолжительность измерения
		/// </summary>
		public const string aDuration = "Duration";
		public static readonly StepString siaDuration = new StepString("Duration");
		
		/// <summary>
		/// Предписания 
		/// </summary>
		public const string aMeasurementDescription = "MeasurementDescription";
		public static readonly StepString siaMeasurementDescription = new StepString("MeasurementDescription");
		
		/// <summary>
		/// Количество снятий данных метрик
		/// </summary>
		public const string aMeasurementsCount = "MeasurementsCount";
		/// <summary>
		/// Integer field that Initialize sets to 1, so a freshly initialized link starts with a
		/// single measurement.
		/// </summary>
		public static readonly StepString siaMeasurementsCount = new StepString("MeasurementsCount");
		
		/// <summary>
		/// Тип устройства
		/// </summary>
		public const string chDeviceType = "DeviceType";
		public static readonly StepString sichDeviceType = new StepString("DeviceType");
		/// <summary>
		/// Two codes, 0 and 1, for the DeviceType choice field; Initialize sets no default for it.
		/// </summary>
		public static class _DeviceType { public const int _0 = 0; public const int _1 = 1; }
		
		/// <summary>
		/// Периодичность
		/// </summary>
		public const string chPeriod = "Period";
		public static readonly StepString sichPeriod = new StepString("Period");
		/// <summary>
		/// Four codes, 0 to 3, for the Period choice field.
		/// </summary>
		public static class _Period { public const int _0 = 0; public const int _1 = 1; public const int _2 = 2; public const int _3 = 3; }
		
		/// <summary>
		/// Дополнительные опции
		/// </summary>
		public const string chExtraOptions = "ExtraOptions";
		public static readonly StepString sichExtraOptions = new StepString("ExtraOptions");
		/// <summary>
		/// Codes 1, 2 and 4, with no 0 code; Initialize sets ExtraOptions to _4, the highest of
		/// them.
		/// </summary>
		public static class _ExtraOptions { public const int _1 = 1; public const int _2 = 2; public const int _4 = 4; }
		
		/// <summary>
		/// Структура программы мониторинга пациента
		/// </summary>
		public const string pPatientMonitoringProgramTemplate = "PatientMonitoringProgramTemplate";
		public static readonly StepString sipPatientMonitoringProgramTemplate = new StepString("PatientMonitoringProgramTemplate");
		
		/// <summary>
		/// Устройство, с которым связана структура программы мониторинга 
		/// </summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		/// <summary>
		/// Reference to the EHR_RUS_5P7QT9V2NB object; the property below casts the field's Value
		/// to that type.
		/// </summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

		/// <summary>
		/// Name of the child collection; its accessor hands back the ChildList itself.
		/// </summary>
		public const string cMonitoringProgramTemplateMeasuringSchedules = "MonitoringProgramTemplateMeasuringSchedules";
		public static readonly StepString sicMonitoringProgramTemplateMeasuringSchedules = new StepString("MonitoringProgramTemplateMeasuringSchedules");

		#endregion // Свойства
		
		#region Объекты метаданных
		
		public const string ObjectDescription = "Структура шаблона программы мониторинга";
		/// <summary>
		/// Entity name used by GetInstance; equals the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK";
		
		/// <summary>
		/// Factory override so the base class builds this concrete type from a description,
		/// apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK(DataName);
		}		
		#endregion // Объекты метаданных
		
		#region Свойства для обеспечения доступа к полям
		
		/// <summary>
		/// Ключ
		/// </summary>
		public GuidField MonitoringProgramTemplateDeviceLinkID
		{
			get
			{
				return (GuidField) this.Fields[aMonitoringProgramTemplateDeviceLinkID];
			}
		}
				
		/// <summary>
		/// Макс. количество снимаемых метрик 
		/// </summary>
		public IntField MetricsCount
		{
			get
			{
				// Direct cast to IntField; an entry of another field type throws
				// InvalidCastException.
				return (IntField) this.Fields[aMetricsCount];
			}
		}
				
		/// <summary>
		/// Продолжительность измерения
		/// </summary>
		public IntField Duration
		{
			get
			{
				return (IntField) this.Fields[aDuration];
			}
		}
				
		/// <summary>
		/// Предписания 
		/// </summary>
		public StringField MeasurementDescription
		{
			get
			{
				return (StringField) this.Fields[aMeasurementDescription];
			}
		}
				
		/// <summary>
		/// Количество снятий данных метрик
		/// </summary>
		public IntField MeasurementsCount
		{
			get
			{
				return (IntField) this.Fields[aMeasurementsCount];
			}
		}
				
		/// <summary>
		/// Тип устройства
		/// </summary>
		public ChoiceField DeviceType
		{
			get
			{
				return (ChoiceField) this.Fields[chDeviceType];
			}
		}
				
		/// <summary>
		/// Периодичность
		/// </summary>
		public ChoiceField Period
		{
			get
			{
				// Returns the ChoiceField; compare its value with the _Period codes 0 to 3.
				return (ChoiceField) this.Fields[chPeriod];
			}
		}
				
		/// <summary>
		/// Дополнительные опции
		/// </summary>
		public ChoiceField ExtraOptions
		{
			get
			{
				return (ChoiceField) this.Fields[chExtraOptions];
			}
		}
				
		/// <summary>
		/// Структура программы мониторинга пациента
		/// </summary>
		public PATIENT_MONITORING_PROGRAM_TEMPLATE PatientMonitoringProgramTemplate
		{
			get
			{
				// Reads the template reference from the field's Value; a null Value casts to null.
				return (PATIENT_MONITORING_PROGRAM_TEMPLATE)this.Fields[pPatientMonitoringProgramTemplate].Value;
			}
			set
			{
				this.Fields[pPatientMonitoringProgramTemplate].Value = value;
			}
		}
				
		/// <summary>
		/// Устройство, с которым связана структура программы мониторинга 
		/// </summary>
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get
			{
				return (EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value;
			}
			set
			{
				// Writes the referenced object through the field's Value.
				this.Fields[pEhrRus5p7qt9v2nb].Value = value;
			}
		}
		
		public PriteTra.Common.Collections.ChildList MonitoringProgramTemplateMeasuringSchedules
		{
			get
			{
				// Returns the field entry itself cast to ChildList, with no copy made here.
				return (PriteTra.Common.Collections.ChildList) this.Fields[cMonitoringProgramTemplateMeasuringSchedules];
			}
		}
		
		#endregion // Свойства для обеспечения доступа к полям
		#region Свойства для обеспечения сервисов GetInstance
		
		/// <summary>
		/// Without an apartment, the inherited static GetInstance resolves _Entity; otherwise the
		/// supplied apartment does, and the result is cast to this type.
		/// </summary>
		public static MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)GetInstance(_Entity, isNew);
			return (MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Primary-key overload with the same branching; a bool argument selects the overload above
		/// instead.
		/// </summary>
		public static MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)GetInstance(_Entity, primaryKey);
			return (MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion // Свойства для обеспечения сервисов GetInstance
		#region Конструкторы
		
		public MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK() : base("AKUZ.MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK")
		{
		}
		
		protected MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK(string DataName) : base(DataName)
		{
		}
		
		protected MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Calls base.Initialize first and only then writes the defaults, so these two values win
		/// over anything the base assigns; MONITORING_PROGRAM_NOTIFICATIONS_LIST uses the opposite
		/// order.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// After Initialize, MeasurementsCount.Value is 1 and ExtraOptions.Value is 4, while
			// MetricsCount, Duration, DeviceType and Period keep whatever the base left.
			MeasurementsCount.Value = 1;
			ExtraOptions.Value = _ExtraOptions._4;
		}
		#endregion // Конструкторы
		
		#region Методы
		#endregion // Методы
	}
}
