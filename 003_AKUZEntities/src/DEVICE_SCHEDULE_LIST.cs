/*
 * Defines a schedule-list entity with a date range, two choice fields (DayType and WeekType), a
 * reference to a MEDICAL_SERVICE_PRG_DEVICE_LINK and a child list named DeviceSchedules. All
 * fields are read by name from the inherited Fields collection and cast to their field types.
 * Instances come from the static GetInstance overloads, which use a given Apartment or the
 * inherited lookup, and the base class creates objects through KernelGetObject. Initialize assigns
 * both choice fields before handing over to the base initialization.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
namespace AKUZ.Entities
{
	[Serializable]
	
	public class DEVICE_SCHEDULE_LIST : AKUZDataObject
	{
		
		#region Семантика связей

		/// <summary>
		/// Field-name keys into Fields, with StepString wrappers of the same names below for
		/// building paths.
		/// </summary>
		public const string aDateBegin="DateBegin"; 
		public const string aDateEnd="DateEnd"; 
		public const string aDeviceScheduleListID="DeviceScheduleListID"; 
		public const string chDayType="DayType"; 
		public const string chWeekType="WeekType"; 
		public const string pMedicalServicePrgDeviceLink="MedicalServicePrgDeviceLink"; 
		public const string cDeviceSchedules="DeviceSchedules"; 
		public static readonly StepString siaDateBegin=new StepString(aDateBegin);
		public static readonly StepString siaDateEnd=new StepString(aDateEnd);
		public static readonly StepString siaDeviceScheduleListID=new StepString(aDeviceScheduleListID);
		public static readonly StepString sichDayType=new StepString(chDayType);
		public static readonly StepString sichWeekType=new StepString(chWeekType);
		public static readonly StepString sipMedicalServicePrgDeviceLink=new StepString(pMedicalServicePrgDeviceLink);
		public static readonly StepString sicDeviceSchedules=new StepString(cDeviceSchedules);

		/// <summary>
		/// Named choice values 1 and 2 for DayType; _WeekType below defines the same pair for
		/// WeekType.
		/// </summary>
		public static class _DayType 
		{
			
			
			
			public const int _1=1;			
			
			public const int _2=2;			
						
		}		
		public static class _WeekType 
		{
			
			
			
			public const int _1=1;			
			
			public const int _2=2;			
						
		}		
				
		#endregion						

		/// <summary>
		/// Human-readable entity description, kept as is; _Entity is the key for construction and
		/// every GetInstance call.
		/// </summary>
		public const string ObjectDescription = "Список с расписанием аппаратов";		
		public const string _Entity = "AKUZ.DEVICE_SCHEDULE_LIST";
		
		
		public DEVICE_SCHEDULE_LIST() : base(_Entity)
		{
		}
		protected DEVICE_SCHEDULE_LIST(string DataName) : base(DataName)
		{
		}
		protected DEVICE_SCHEDULE_LIST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected DEVICE_SCHEDULE_LIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		/// <summary>
		/// Factory overrides the base class calls to produce objects of this type, keyed or blank
		/// with the same DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEVICE_SCHEDULE_LIST (od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new DEVICE_SCHEDULE_LIST (this.DataName);
		}
		
		#region Properties
		public DateTimeField DateBegin
		{
			 get { return (DateTimeField) this.Fields[aDateBegin];}
		}
		public DateTimeField DateEnd
		{
			 get { return (DateTimeField) this.Fields[aDateEnd];}
		}
		public GuidField DeviceScheduleListID
		{
			 get { return (GuidField) this.Fields[aDeviceScheduleListID];}
		}
		public ChoiceField DayType
		{
			 get { return (ChoiceField) this.Fields[chDayType];}
		}
		public ChoiceField WeekType
		{
			 get { return (ChoiceField) this.Fields[chWeekType];}
		}
		/// <summary>
		/// The reference is read and written through the field's Value, and the getter's cast
		/// throws if that value is of another type.
		/// </summary>
		public MEDICAL_SERVICE_PRG_DEVICE_LINK MedicalServicePrgDeviceLink 
		{
			get {return (MEDICAL_SERVICE_PRG_DEVICE_LINK)this.Fields[pMedicalServicePrgDeviceLink].Value;}
			set {this.Fields[pMedicalServicePrgDeviceLink].Value = value;}
		}
		/// <summary>
		/// Returns the child-list field itself rather than its value, so callers work on the
		/// collection held by this object.
		/// </summary>
		public ChildList DeviceSchedules
		{
			 get { return (ChildList) this.Fields[cDeviceSchedules];}
		}
		#endregion
		
		#region Static API

		/// <summary>
		/// Goes through the given apartment when there is one, else through the inherited static
		/// lookup; isNew defaults to true.
		/// </summary>
		public static DEVICE_SCHEDULE_LIST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEVICE_SCHEDULE_LIST)GetInstance(_Entity, isNew);
			else
				return (DEVICE_SCHEDULE_LIST)apartment.GetInstance(_Entity, isNew);
		}
		public static DEVICE_SCHEDULE_LIST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEVICE_SCHEDULE_LIST)GetInstance(_Entity, primaryKey);
			else
				return (DEVICE_SCHEDULE_LIST)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		
		
		/// <summary>
		/// Both choice fields are set to 3 before base.Initialize is called, so the base step runs
		/// with these values already in place.
		/// </summary>
		protected override void Initialize()
		{
			this.WeekType.Value = 3;
			this.DayType.Value = 3;
			base.Initialize();
		}
	}
}
