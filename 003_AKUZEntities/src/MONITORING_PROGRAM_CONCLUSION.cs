/*
 * Stores one conclusion on a patient monitoring program as a typed view over the field collection
 * that AKUZDataObject holds. Each stored attribute has a const name, and the accessor properties
 * use that name as the key into Fields and cast the entry to its field type. Callers get instances
 * from the static GetInstance overloads, which resolve _Entity either in a supplied Apartment or
 * through the inherited static lookup. The KernelGetObject overrides let the base class build
 * objects of this exact type. MONITORING_PROGRAM_DOCTOR_CONCLUSION and
 * MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION derive from it and reuse all of its fields.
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
	
	/// <summary>
	/// Serializable, together with the protected constructor taking SerializationInfo and
	/// StreamingContext, lets instances pass through .NET runtime serialization; that constructor
	/// hands the data straight to the base constructor.
	/// </summary>
	[Serializable]
	public class MONITORING_PROGRAM_CONCLUSION : AKUZDataObject
	{
		
		#region Свойства
		
		/// <summary>
		/// Ключ : Идентификатор заключения по программе мониторинга.
		/// </summary>
		public const string aMonitoringProgramConclusionID = "MonitoringProgramConclusionID";
		/// <summary>
		/// Each attribute is named twice with identical text, once as a const string and once as a
		/// StepString. The accessors below pass the const to Fields, so its text must equal the key
		/// under which the field collection holds the attribute.
		/// </summary>
		public static readonly StepString siaMonitoringProgramConclusionID = new StepString("MonitoringProgramConclusionID");
		
		/// <summary>
		/// Текст заключения
		/// </summary>
		public const string aConclusionText = "ConclusionText";
		public static readonly StepString siaConclusionText = new StepString("ConclusionText");
		
		/// <summary>
		/// Дата и время заключения
		/// </summary>
		public const string aConclusionDate = "ConclusionDate";
		public static readonly StepString siaConclusionDate = new StepString("ConclusionDate");
		
		/// <summary>
		/// Результаты измерений начиная с даты
		/// </summary>
		public const string aDateFrom = "DateFrom";
		public static readonly StepString siaDateFrom = new StepString("DateFrom");
		
		/// <summary>
		/// Результаты измерений до даты
		/// </summary>
		public const string aDateTill = "DateTill";
		public static readonly StepString siaDateTill = new StepString("DateTill");
		
		/// <summary>
		/// Время отправки
		/// </summary>
		public const string aSendTime = "SendTime";
		public static readonly StepString siaSendTime = new StepString("SendTime");
		
		/// <summary>
		/// Идентификатор ресурса
		/// </summary>
		public const string aResourceId = "ResourceId";
		/// <summary>
		/// Spelled ResourceId here, while the device link and notification classes use ResourceID;
		/// the accessor looks the field up by exactly this text.
		/// </summary>
		public static readonly StepString siaResourceId = new StepString("ResourceId");
		
		/// <summary>
		/// Тип заключения
		/// </summary>
		public const string chConclusionType = "ConclusionType";
		public static readonly StepString sichConclusionType = new StepString("ConclusionType");
		/// <summary>
		/// Codes for the ConclusionType choice field, named by their numeric value: compare
		/// ConclusionType.Value with _ConclusionType._0 or _ConclusionType._1.
		/// </summary>
		public static class _ConclusionType { public const int _0 = 0; public const int _1 = 1; }
		
		/// <summary>
		/// Программа мониторинга пациента
		/// </summary>
		public const string pPatientMonitoringProgram = "PatientMonitoringProgram";
		public static readonly StepString sipPatientMonitoringProgram = new StepString("PatientMonitoringProgram");

		/// <summary>
		/// Name of a child collection. MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK points back to
		/// this class through its MonitoringProgramConclusion reference, and the accessor returns
		/// the ChildList itself rather than a value.
		/// </summary>
		public const string cMonitoringProgramConclusionDeviceLinks = "MonitoringProgramConclusionDeviceLinks";
		public static readonly StepString sicMonitoringProgramConclusionDeviceLinks = new StepString("MonitoringProgramConclusionDeviceLinks");

		#endregion // Свойства
		
		#region Объекты метаданных
		
		public const string ObjectDescription = "Заключение по программе мониторинга";
		/// <summary>
		/// Qualified entity name that both GetInstance overloads pass to the lookup; it matches the
		/// literal the public constructor hands to the base.
		/// </summary>
		public const string _Entity = "AKUZ.MONITORING_PROGRAM_CONCLUSION";
		
		/// <summary>
		/// Lets the base class create an object of this concrete type for a given object
		/// description, apartment and primary key; subclasses override it again to get their own
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORING_PROGRAM_CONCLUSION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MONITORING_PROGRAM_CONCLUSION(DataName);
		}		
		#endregion // Объекты метаданных
		
		#region Свойства для обеспечения доступа к полям
		
		/// <summary>
		/// Ключ : Идентификатор заключения по программе мониторинга.
		/// </summary>
		public GuidField MonitoringProgramConclusionID
		{
			get
			{
				// A direct cast, so an entry of another field type throws InvalidCastException;
				// callers read and write the value through the returned field object.
				return (GuidField) this.Fields[aMonitoringProgramConclusionID];
			}
		}
				
		/// <summary>
		/// Текст заключения
		/// </summary>
		public StringField ConclusionText
		{
			get
			{
				return (StringField) this.Fields[aConclusionText];
			}
		}
				
		/// <summary>
		/// Дата и время заключения
		/// </summary>
		public DateTimeField ConclusionDate
		{
			get
			{
				return (DateTimeField) this.Fields[aConclusionDate];
			}
		}
				
		/// <summary>
		/// Результаты измерений начиная с даты
		/// </summary>
		public DateTimeField DateFrom
		{
			get
			{
				return (DateTimeField) this.Fields[aDateFrom];
			}
		}
				
		/// <summary>
		/// Результаты измерений до даты
		/// </summary>
		public DateTimeField DateTill
		{
			get
			{
				return (DateTimeField) this.Fields[aDateTill];
			}
		}
				
		/// <summary>
		/// Время отправки
		/// </summary>
		public DateTimeField SendTime
		{
			get
			{
				return (DateTimeField) this.Fields[aSendTime];
			}
		}
				
		/// <summary>
		/// Идентификатор ресурса
		/// </summary>
		public StringField ResourceId
		{
			get
			{
				return (StringField) this.Fields[aResourceId];
			}
		}
				
		/// <summary>
		/// Тип заключения
		/// </summary>
		public ChoiceField ConclusionType
		{
			get
			{
				return (ChoiceField) this.Fields[chConclusionType];
			}
		}
				
		/// <summary>
		/// Программа мониторинга пациента
		/// </summary>
		public PATIENT_MONITORING_PROGRAM PatientMonitoringProgram
		{
			get
			{
				// Reference fields keep the related object in Value; a null Value casts to null,
				// while an object of another type throws.
				return (PATIENT_MONITORING_PROGRAM)this.Fields[pPatientMonitoringProgram].Value;
			}
			set
			{
				this.Fields[pPatientMonitoringProgram].Value = value;
			}
		}
		
		public PriteTra.Common.Collections.ChildList MonitoringProgramConclusionDeviceLinks
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList) this.Fields[cMonitoringProgramConclusionDeviceLinks];
			}
		}
		
		#endregion // Свойства для обеспечения доступа к полям
		#region Свойства для обеспечения сервисов GetInstance
		
		/// <summary>
		/// Without an apartment, the inherited static GetInstance resolves _Entity; otherwise the
		/// apartment does. A bool argument picks this overload, and any other key type picks the
		/// primary-key overload.
		/// </summary>
		public static MONITORING_PROGRAM_CONCLUSION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_CONCLUSION)GetInstance(_Entity, isNew);
			return (MONITORING_PROGRAM_CONCLUSION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Fetches by primary key, using the same apartment-or-static branch as the bool overload.
		/// </summary>
		public static MONITORING_PROGRAM_CONCLUSION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_CONCLUSION)GetInstance(_Entity, primaryKey);
			return (MONITORING_PROGRAM_CONCLUSION)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion // Свойства для обеспечения сервисов GetInstance
		#region Конструкторы
		
		public MONITORING_PROGRAM_CONCLUSION() : base("AKUZ.MONITORING_PROGRAM_CONCLUSION")
		{
		}
		
		protected MONITORING_PROGRAM_CONCLUSION(string DataName) : base(DataName)
		{
		}
		
		protected MONITORING_PROGRAM_CONCLUSION(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected MONITORING_PROGRAM_CONCLUSION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		
		#endregion // Конструкторы

		#region Методы
		#endregion // Методы
	}
}
