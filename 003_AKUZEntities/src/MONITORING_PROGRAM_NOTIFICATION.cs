/*
 * Stores a notification of a patient monitoring program. The record holds a Guid key, text, a date
 * and time, a resource identifier, a three-valued type and a reference to
 * PATIENT_MONITORING_PROGRAM_DEVICE_LINK. Accessors read typed field objects from the inherited
 * Fields collection by const name, and the reference property reads and writes the related object
 * through the field's Value. Instances come from the GetInstance overloads, via a supplied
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
	public class MONITORING_PROGRAM_NOTIFICATION : AKUZDataObject
	{
		
		#region Свойства
		
		/// <summary>
		/// Ключ : Идентификатор уведомления программы мониторинга.
		/// </summary>
		public const string aMonitoringProgramNotificationID = "MonitoringProgramNotificationID";
		public static readonly StepString siaMonitoringProgramNotificationID = new StepString("MonitoringProgramNotificationID");
		
		/// <summary>
		/// Текст уведомления
		/// </summary>
		public const string aNotificationText = "NotificationText";
		public static readonly StepString siaNotificationText = new StepString("NotificationText");
		
		/// <summary>
		/// Дата и время уведомления
		/// </summary>
		public const string aNotificationDate = "NotificationDate";
		public static readonly StepString siaNotificationDate = new StepString("NotificationDate");
		
		/// <summary>
		/// Идентификатор ресурса
		/// </summary>
		public const string aResourceID = "ResourceID";
		/// <summary>
		/// Spelled ResourceID, like the conclusion device link and unlike ResourceId on the
		/// conclusion; the key is matched by this exact text.
		/// </summary>
		public static readonly StepString siaResourceID = new StepString("ResourceID");
		
		/// <summary>
		/// тип уведомления
		/// </summary>
		public const string chNotificationType = "NotificationType";
		public static readonly StepString sichNotificationType = new StepString("NotificationType");
		/// <summary>
		/// Three codes, 0 to 2, for the NotificationType choice field, one more than the conclusion
		/// type has.
		/// </summary>
		public static class _NotificationType { public const int _0 = 0; public const int _1 = 1; public const int _2 = 2; }
		
		/// <summary>
		/// Связка устройства с программой мониторинга пациента
		/// </summary>
		public const string pPatientMonitoringProgramDeviceLink = "PatientMonitoringProgramDeviceLink";
		/// <summary>
		/// The notification is attached to a device link record rather than directly to a
		/// monitoring program.
		/// </summary>
		public static readonly StepString sipPatientMonitoringProgramDeviceLink = new StepString("PatientMonitoringProgramDeviceLink");

		#endregion // Свойства
		
		#region Объекты метаданных
		
		public const string ObjectDescription = "Уведомление программы мониторинга";
		/// <summary>
		/// Entity name used by both GetInstance overloads; identical to the literal in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.MONITORING_PROGRAM_NOTIFICATION";
		
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory override so the base class builds this concrete type for a given
			// description, apartment and key.
			return new MONITORING_PROGRAM_NOTIFICATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MONITORING_PROGRAM_NOTIFICATION(DataName);
		}		
		#endregion // Объекты метаданных
		
		#region Свойства для обеспечения доступа к полям
		
		/// <summary>
		/// Ключ : Идентификатор уведомления программы мониторинга.
		/// </summary>
		public GuidField MonitoringProgramNotificationID
		{
			get
			{
				return (GuidField) this.Fields[aMonitoringProgramNotificationID];
			}
		}
				
		/// <summary>
		/// Текст уведомления
		/// </summary>
		public StringField NotificationText
		{
			get
			{
				return (StringField) this.Fields[aNotificationText];
			}
		}
				
		/// <summary>
		/// Дата и время уведомления
		/// </summary>
		public DateTimeField NotificationDate
		{
			get
			{
				// Returns the field object itself, whose value callers read or set.
				return (DateTimeField) this.Fields[aNotificationDate];
			}
		}
				
		/// <summary>
		/// Идентификатор ресурса
		/// </summary>
		public StringField ResourceID
		{
			get
			{
				return (StringField) this.Fields[aResourceID];
			}
		}
				
		/// <summary>
		/// тип уведомления
		/// </summary>
		public ChoiceField NotificationType
		{
			get
			{
				// Cast to ChoiceField; compare its value with the _NotificationType codes.
				return (ChoiceField) this.Fields[chNotificationType];
			}
		}
				
		/// <summary>
		/// Связка устройства с программой мониторинга пациента
		/// </summary>
        public PATIENT_MONITORING_PROGRAM_DEVICE_LINK PatientMonitoringProgramDeviceLink
		{
			get
			{
                return (PATIENT_MONITORING_PROGRAM_DEVICE_LINK)this.Fields[pPatientMonitoringProgramDeviceLink].Value;
			}
			set
			{
				// Writes the link through the field's Value rather than through a backing
				// variable.
				this.Fields[pPatientMonitoringProgramDeviceLink].Value = value;
			}
		}
		#endregion // Свойства для обеспечения доступа к полям
		#region Свойства для обеспечения сервисов GetInstance
		
		/// <summary>
		/// Without an apartment, the inherited static GetInstance resolves _Entity; otherwise the
		/// apartment does, and the result is cast to this type.
		/// </summary>
		public static MONITORING_PROGRAM_NOTIFICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_NOTIFICATION)GetInstance(_Entity, isNew);
			return (MONITORING_PROGRAM_NOTIFICATION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Primary-key variant; any non-bool argument lands here.
		/// </summary>
		public static MONITORING_PROGRAM_NOTIFICATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_NOTIFICATION)GetInstance(_Entity, primaryKey);
			return (MONITORING_PROGRAM_NOTIFICATION)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion // Свойства для обеспечения сервисов GetInstance
		#region Конструкторы
		
		public MONITORING_PROGRAM_NOTIFICATION() : base("AKUZ.MONITORING_PROGRAM_NOTIFICATION")
		{
		}
		
		protected MONITORING_PROGRAM_NOTIFICATION(string DataName) : base(DataName)
		{
		}
		
		protected MONITORING_PROGRAM_NOTIFICATION(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Serialization constructor that passes the stored state straight to the base.
		/// </summary>
		protected MONITORING_PROGRAM_NOTIFICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		
		#endregion // Конструкторы

		#region Методы
		#endregion // Методы
	}
}
