/*
 * Defines a resource's work schedule, with a start date and a child list of WORK_SCHEDULE_ITEM
 * records. Beyond the usual typed properties and factories, it computes a parameterised
 * WorkScheduleItem attribute. A path step carries a day-of-week number, CalculateAttribute turns
 * that number into a DaysOfWeek enum object, and it then returns the first child item whose
 * DaysOfWeek reference equals that object.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
namespace AKUZ.Entities
{
	[Serializable]
	public class WORK_SCHEDULE : AKUZDataObject
	{
		#region Атрибуты
		/// <summary>
		/// Each name appears as a const for the Fields indexer and as a StepString for paths.
		/// </summary>
		public const string aWorkScheduleID = "WorkScheduleID";
		public static readonly StepString siaWorkScheduleID = new StepString("WorkScheduleID");
		public const string aDateBegin = "DateBegin";
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		#endregion
		#region Ссылки
		public const string pResource = "Resource";
		public static readonly StepString sipResource = new StepString("Resource");
		#endregion
		#region Дочерние
		public const string cWorkScheduleItems = "WorkScheduleItems";
		public static readonly StepString sicWorkScheduleItems = new StepString("WorkScheduleItems");
		#endregion
		#region Вычислимые атрибуты
		/// <summary>
		/// This is computed only, and it needs a parameter on the path step, as CalculateAttribute
		/// shows.
		/// </summary>
		public const string pWorkScheduleItem = "WorkScheduleItem";
		public static readonly StepString sipWorkScheduleItem = new StepString("WorkScheduleItem");
		#endregion
		public const string ObjectDescription = "Рабочее расписание";
		public const string _Entity = "AKUZ.WORK_SCHEDULE";
		public WORK_SCHEDULE() : base(_Entity) { }
		protected WORK_SCHEDULE(string DataName) : base(DataName) { }
		protected WORK_SCHEDULE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected WORK_SCHEDULE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WORK_SCHEDULE(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new WORK_SCHEDULE(this.DataName);
		}
		
		public GuidField WorkScheduleID
		{
			get
			{
				return (GuidField)this.Fields[aWorkScheduleID];
			}
		}
		
		public DateTimeField DateBegin
		{
			get
			{
				return (DateTimeField)this.Fields[aDateBegin];
			}
		}
		
		public RESOURCE Resource
		{
			set
			{
				this.Fields[pResource].Value = value;
			}
			
			get
			{
				return (RESOURCE)this.Fields[pResource].Value;
			}
		}
		
		public ChildList WorkScheduleItems
		{
			get
			{
				return (ChildList)this.Fields[cWorkScheduleItems];
			}
		}
		
		public static WORK_SCHEDULE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (WORK_SCHEDULE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (WORK_SCHEDULE)apartment.GetInstance(_Entity, isNew);
		}
		
		public static WORK_SCHEDULE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (WORK_SCHEDULE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (WORK_SCHEDULE)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// For WorkScheduleItem the base is never called, even when no item matches; every other
		/// attribute goes straight to the base.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == pWorkScheduleItem)
				{
					// A path with no parameter throws ArgumentException, just as one whose
					// parameter evaluates to null does.
					if (step.ParametersCount > 0)
					{
						int i;
						// The parameter is evaluated against this schedule. The result may be a
						// field object, in which case only IntField is accepted, or a plain value,
						// which must be a boxed int or the cast throws InvalidCastException.
						object o = step.GetParameter(0).Evaluate(this, null);
						if (o != null)
						{
							if (o is IObjectField)
							{
								if (!(o is IntField)) { throw new ArgumentException("Параметр не является числом."); }
								i = ((IntField)o).Value;
							}
							else { i = (int)o; }
						}
						else { throw new ArgumentException("Не задан параметр - день недели."); }
						
						// The day number is turned into the enum object that is registered under
						// "DaysOfWeek", so it can be compared with the items' references.
						BaseObject dofHolder = BaseEnumHolder.CurrentHolder["DaysOfWeek", i, null];
						
						foreach (WORK_SCHEDULE_ITEM wi in this.WorkScheduleItems)
						{
							// Items are compared in list order, and the first match wins, so a
							// duplicate day in later items is never returned.
							if (dofHolder.EqualsTo((BaseObject)wi.GetAttribute(WORK_SCHEDULE_ITEM.sipDaysOfWeek)))
							{
								of.Value = wi;
								// Returning here skips the rest of the loop. If nothing matches,
								// the loop ends without assigning of.Value.
								return;
							}
						}
					}
					else { throw new ArgumentException("Не задан параметр - день недели."); }
				}
				else
				{
					// All other attributes are left to the base's calculation.
					base.CalculateAttribute(of, step);
				}
		}
		
	}
}
