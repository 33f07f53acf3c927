/*
 * Defines a schedule-element entity holding a time range and a reference to its parent
 * DEVICE_SCHEDULE, with every field read by name from the inherited Fields collection. Callers
 * obtain instances through the static GetInstance overloads, and the base class builds new objects
 * of this type through the KernelGetObject overrides. FullTime has no property of its own;
 * CalculateAttribute fills it on demand from TimeFrom and TimeTo.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
namespace AKUZ.Entities
{
	[Serializable]
	
	public class DEVICE_SCHEDULE_ELEMENT : AKUZDataObject
	{
		
		
		/// <summary>
		/// Attribute names used as keys into Fields. The StepString fields below wrap the same
		/// names so they can be used as path steps.
		/// </summary>
		public const string aDeviceScheduleElementID="DeviceScheduleElementID"; 
		public const string aTimeFrom="TimeFrom"; 
		public const string aTimeTo="TimeTo"; 
		public const string pDeviceSchedule="DeviceSchedule"; 
		public const string aFullTime="FullTime"; 
		public static readonly StepString siaDeviceScheduleElementID=new StepString(aDeviceScheduleElementID);
		public static readonly StepString siaTimeFrom=new StepString(aTimeFrom);
		public static readonly StepString siaTimeTo=new StepString(aTimeTo);
		public static readonly StepString sipDeviceSchedule=new StepString(pDeviceSchedule);
		public static readonly StepString siaFullTime=new StepString(aFullTime);
				
		/// <summary>
		/// Human-readable entity description, kept as is; _Entity is the name passed to the base
		/// constructor and to every GetInstance lookup.
		/// </summary>
		public const string ObjectDescription = "Элемент расписания аппарата";		
		public const string _Entity = "AKUZ.DEVICE_SCHEDULE_ELEMENT";
		
		
		public DEVICE_SCHEDULE_ELEMENT() : base(_Entity)
		{
		}
		protected DEVICE_SCHEDULE_ELEMENT(string DataName) : base(DataName)
		{
		}
		protected DEVICE_SCHEDULE_ELEMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected DEVICE_SCHEDULE_ELEMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		/// <summary>
		/// Lets the base class create instances of this exact type, either bound to a description,
		/// apartment and key, or as a blank object with the same DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DEVICE_SCHEDULE_ELEMENT (od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new DEVICE_SCHEDULE_ELEMENT (this.DataName);
		}
		
		#region Properties
		public GuidField DeviceScheduleElementID
		{
			 get { return (GuidField) this.Fields[aDeviceScheduleElementID];}
		}
		public DateTimeField TimeFrom
		{
			 get { return (DateTimeField) this.Fields[aTimeFrom];}
		}
		public DateTimeField TimeTo
		{
			 get { return (DateTimeField) this.Fields[aTimeTo];}
		}
		public DEVICE_SCHEDULE DeviceSchedule 
		{
			get {return (DEVICE_SCHEDULE)this.Fields[pDeviceSchedule].Value;}
			set {this.Fields[pDeviceSchedule].Value = value;}
		}

		#endregion
		
		#region Static API

		/// <summary>
		/// Without an apartment the inherited static lookup is used; otherwise the apartment's own
		/// GetInstance is used. In both cases the result is cast to this type.
		/// </summary>
		public static DEVICE_SCHEDULE_ELEMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEVICE_SCHEDULE_ELEMENT)GetInstance(_Entity, isNew);
			else
				return (DEVICE_SCHEDULE_ELEMENT)apartment.GetInstance(_Entity, isNew);
		}
		public static DEVICE_SCHEDULE_ELEMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEVICE_SCHEDULE_ELEMENT)GetInstance(_Entity, primaryKey);
			else
				return (DEVICE_SCHEDULE_ELEMENT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		
		
		
		/// <summary>
		/// FullTime is the start and end times in 24-hour HH:mm, joined by a dash and ended with a
		/// semicolon. For example, TimeFrom 08:30 and TimeTo 12:00 give "08:30-12:00;". Every other
		/// attribute goes to the base calculation.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			if (of.Description.Name == "FullTime")
		    {				
		    	of.Value = this.TimeFrom.Value.ToString("HH:mm") + "-" + this.TimeTo.Value.ToString("HH:mm") + ";";
		    }	
			else
			base.CalculateAttribute(of, step);
		}	
	}
}
