/*
 * Links a monitoring-program conclusion to a device. The record holds its own Guid key, a device
 * resource identifier and two references: one to MONITORING_PROGRAM_CONCLUSION and one to
 * PATIENT_MONITORING_PROGRAM_DEVICE_LINK. Fields are reached by const-name keys into the inherited
 * Fields collection. Instances come from GetInstance, through an apartment or the inherited static
 * lookup, or from the KernelGetObject overrides when the base class builds an object.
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
	public class MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK : AKUZDataObject
	{
		
		#region Свойства
		
		/// <summary>
		/// Ключ : Идентификатор
		/// </summary>
		public const string aMonitoringProgramConclusionDeviceLinkID = "MonitoringProgramConclusionDeviceLinkID";
		public static readonly StepString siaMonitoringProgramConclusionDeviceLinkID = new StepString("MonitoringProgramConclusionDeviceLinkID");
		
		/// <summary>
		/// Id устройства
		/// </summary>
		public const string aResourceID = "ResourceID";
		/// <summary>
		/// Named ResourceID with a capital D, unlike ResourceId on the conclusion; the key text
		/// must match exactly.
		/// </summary>
		public static readonly StepString siaResourceID = new StepString("ResourceID");
		
		/// <summary>
		/// Связка устройства с программой мониторинга пациента
		/// </summary>
		public const string pPatientMonitoringProgramDeviceLink = "PatientMonitoringProgramDeviceLink";
		public static readonly StepString sipPatientMonitoringProgramDeviceLink = new StepString("PatientMonitoringProgramDeviceLink");
		
		/// <summary>
		/// Заключение
		/// </summary>
		public const string pMonitoringProgramConclusion = "MonitoringProgramConclusion";
		/// <summary>
		/// Reference to the conclusion; MONITORING_PROGRAM_CONCLUSION in turn declares a
		/// MonitoringProgramConclusionDeviceLinks child list.
		/// </summary>
		public static readonly StepString sipMonitoringProgramConclusion = new StepString("MonitoringProgramConclusion");

		#endregion // Свойства
		
		#region Объекты метаданных
		
		public const string ObjectDescription = "Связка заключения по программе мониторинга с устройством";
		/// <summary>
		/// Entity name that both GetInstance overloads look up and that the public constructor
		/// passes to the base.
		/// </summary>
		public const string _Entity = "AKUZ.MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK";
		
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Builds a new object of this type, named by this instance's DataName.
			return new MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK(DataName);
		}		
		#endregion // Объекты метаданных
		
		#region Свойства для обеспечения доступа к полям
		
		/// <summary>
		/// Ключ : Идентификатор
		/// </summary>
		public GuidField MonitoringProgramConclusionDeviceLinkID
		{
			get
			{
				return (GuidField) this.Fields[aMonitoringProgramConclusionDeviceLinkID];
			}
		}
				
		/// <summary>
		/// Id устройства
		/// </summary>
		public StringField ResourceID
		{
			get
			{
				return (StringField) this.Fields[aResourceID];
			}
		}
				
		/// <summary>
		/// Связка устройства с программой мониторинга пациента
		/// </summary>
        public PATIENT_MONITORING_PROGRAM_DEVICE_LINK PatientMonitoringProgramDeviceLink
		{
			get
			{
                // Casts the stored reference; null stays null, and another entity type throws
                // InvalidCastException.
                return (PATIENT_MONITORING_PROGRAM_DEVICE_LINK)this.Fields[pPatientMonitoringProgramDeviceLink].Value;
			}
			set
			{
				// Assigns through the field's Value, so the change goes into the field object
				// rather than a backing variable.
				this.Fields[pPatientMonitoringProgramDeviceLink].Value = value;
			}
		}
				
		/// <summary>
		/// Заключение
		/// </summary>
		public MONITORING_PROGRAM_CONCLUSION MonitoringProgramConclusion
		{
			get
			{
				return (MONITORING_PROGRAM_CONCLUSION)this.Fields[pMonitoringProgramConclusion].Value;
			}
			set
			{
				this.Fields[pMonitoringProgramConclusion].Value = value;
			}
		}
		#endregion // Свойства для обеспечения доступа к полям
		#region Свойства для обеспечения сервисов GetInstance
		
		/// <summary>
		/// Asks for an instance by entity name and isNew flag, in the given apartment or, when none
		/// is given, through the inherited static GetInstance.
		/// </summary>
		public static MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK)GetInstance(_Entity, isNew);
			return (MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Uses the same apartment-or-static branch, keyed by primary key; a bool argument selects
		/// the other overload instead.
		/// </summary>
		public static MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK)GetInstance(_Entity, primaryKey);
			return (MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion // Свойства для обеспечения сервисов GetInstance
		#region Конструкторы
		
		public MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK() : base("AKUZ.MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK")
		{
		}
		
		protected MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK(string DataName) : base(DataName)
		{
		}
		
		protected MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Serialization constructor; the state is handed unchanged to the base class.
		/// </summary>
		protected MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		#endregion // Конструкторы

		#region Методы
		#endregion // Методы
	}
}
