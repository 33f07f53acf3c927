/*
 * Defines a stored record entity holding a Day choice field, a parent DEVICE_SCHEDULE_LIST
 * reference and a DeviceScheduleElements child list. TimeSummary has no property of its own. The
 * framework asks CalculateAttribute for it, and the override concatenates the FullTime text of
 * those child elements whose schedule day equals this Day. All other calculated attributes fall
 * through to the base class. Static GetInstance overloads create or load an instance, either
 * globally or inside an Apartment.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;


namespace AKUZ.Entities
{
    [Serializable]
    public class DEVICE_SCHEDULE : AKUZDataObject
    {
		///<summary>
		///Расписание работы аппарата
		///</summary>

		#region атрибуты

		public const string aDeviceScheduleID = "DeviceScheduleID";
		/// <summary>
		/// TimeSummary is produced only by CalculateAttribute below and has no typed property.
		/// </summary>
		public static readonly StepString siaDeviceScheduleID = new StepString(aDeviceScheduleID);
		public const string aTimeSummary = "TimeSummary";
		public static readonly StepString siaTimeSummary = new StepString(aTimeSummary);

		#endregion

		#region константы выбора

		#region День

		/// <summary>
		/// The allowed integer values of the Day choice field, seven in all.
		/// </summary>
		public static class _Day
		{			
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;		}

		public const string chDay = "Day";
		public static readonly StepString sichDay = new StepString("Day");


		#endregion

		#endregion

		#region шаги для когда мы имеем дело с типом графом и объектом
		
		public const string pDeviceScheduleList = "DeviceScheduleList";
		public static readonly StepString sipDeviceScheduleList = new StepString(pDeviceScheduleList);
		/// <summary>
		/// The c- prefix marks a child collection; its field is used directly as a ChildList, not
		/// through Value.
		/// </summary>
		public const string cDeviceScheduleElements = "DeviceScheduleElements";
		public static readonly StepString sicDeviceScheduleElements = new StepString(cDeviceScheduleElements);
		#endregion
		
		public DEVICE_SCHEDULE():base("AKUZ.DEVICE_SCHEDULE")
        {
        }

        protected DEVICE_SCHEDULE(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Used only by KernelGetObject when the framework materializes an object for a
        /// description, apartment and primary key.
        /// </summary>
        protected DEVICE_SCHEDULE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected DEVICE_SCHEDULE (SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DEVICE_SCHEDULE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DEVICE_SCHEDULE(DataName);
        }

        public const string ObjectDescription = @"Расписание работы аппарата";
        public const string _Entity = "AKUZ.DEVICE_SCHEDULE";

        #region здесь поля и имеющие типом узел дерева


        public GuidField DeviceScheduleID
        {
            get
            {
                return (GuidField)((IObjectField)Fields [aDeviceScheduleID]);
            }
        }

        #endregion

        #region День

        public ChoiceField Day
        {
            get
            {
                return (ChoiceField)((IObjectField)Fields [chDay]);
            }
        }


        #endregion

        #region свойства для связей (ссылка и множество)

        public DEVICE_SCHEDULE_LIST DeviceScheduleList
        {
            get
            {
                return (DEVICE_SCHEDULE_LIST)((IObjectField)Fields [pDeviceScheduleList]).Value;
            }

            set
            {
                ((IObjectField)Fields [pDeviceScheduleList]).Value = value;
            }
        }

        /// <summary>
        /// Returns the field itself cast to ChildList, so callers iterate it directly.
        /// </summary>
        public ChildList DeviceScheduleElements
        {
            get
            {
                return (ChildList)Fields [cDeviceScheduleElements];
            }
        }


        #endregion

		#region Получение одного экземпляра класса

        /// <summary>
        /// Without an apartment, the base static GetInstance resolves _Entity; otherwise the
        /// apartment creates the object.
        /// </summary>
        public new static DEVICE_SCHEDULE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (DEVICE_SCHEDULE)GetInstance(_Entity, isNew);
            else
                return (DEVICE_SCHEDULE)apartment.GetInstance(_Entity, isNew);
        }

        public new static DEVICE_SCHEDULE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DEVICE_SCHEDULE)GetInstance(_Entity, primaryKey);
            else
                return (DEVICE_SCHEDULE)apartment.GetInstance(_Entity, primaryKey);
        }

		#endregion

		#region дополнительные методы

        /// <summary>
        /// The attribute is matched by the name in the field's description. Matching elements are
        /// appended with no separator, so two matching elements whose FullTime is "a" and "b" give
        /// "ab".
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            var sb = new StringBuilder();
            if (((IAttribute)of.Description).Name == aTimeSummary)
            {
                foreach (DEVICE_SCHEDULE_ELEMENT ObjElemJ in this.DeviceScheduleElements)
                {
                    // The element's Day is read through its own DeviceSchedule reference, so only
                    // elements pointing to a schedule with the same Day contribute.
                    if (ObjElemJ.DeviceSchedule.Day.Value == this.Day.Value)
                    {
                        sb.Append(((BaseObject)ObjElemJ).GetAttributeAsString(DEVICE_SCHEDULE_ELEMENT.siaFullTime));
                    }
                }
                // With no elements, or none that match, TimeSummary becomes an empty string, not
                // null.
                of.Value = sb.ToString();
                // Returning here keeps the base implementation from recomputing this field.
                return;
            }

            base.CalculateAttribute(of, step);
        }

        #endregion
    }
}
