using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHEDULE_FREETIME : AKUZDataObject
	{
		#region Attributes names
		public const string aScheduleFreetimeID = "ScheduleFreetimeID";
		public const string aDuration = "Duration";
		public const string aBeginTime = "BeginTime";
		public const string aEndTime = "EndTime";
		public const string aReason = "Reason";
		#endregion

		#region Object description
		public const string ObjectDescription = "SCHEDULE_FREETIME";
		public const string _Entity = "AKUZ.SCHEDULE_FREETIME";
		#endregion

		#region Constructors
		public SCHEDULE_FREETIME() : base(_Entity)
		{
		}

		protected SCHEDULE_FREETIME(string DataName) : base(DataName)
		{
		}

		protected SCHEDULE_FREETIME(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHEDULE_FREETIME(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHEDULE_FREETIME(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHEDULE_FREETIME(DataName);
		}
		#endregion

		#region Fields
		public GuidField ScheduleFreetimeID
		{
			get { return (GuidField)Fields[aScheduleFreetimeID]; }
		}

		public StringField Duration
		{
			get { return (StringField)Fields[aDuration]; }
		}

		public DateTimeField BeginTime
		{
			get { return (DateTimeField)Fields[aBeginTime]; }
		}

		public StringField EndTime
		{
			get { return (StringField)Fields[aEndTime]; }
		}

		public StringField Reason
		{
			get { return (StringField)Fields[aReason]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SCHEDULE_FREETIME GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SCHEDULE_FREETIME)BaseObject.GetInstance(_Entity, isNew) : (SCHEDULE_FREETIME)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHEDULE_FREETIME GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHEDULE_FREETIME)BaseObject.GetInstance(_Entity, primaryKey) : (SCHEDULE_FREETIME)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaScheduleFreetimeID = new StepString(aScheduleFreetimeID);
		public static readonly StepString siaDuration = new StepString(aDuration);
		public static readonly StepString siaBeginTime = new StepString(aBeginTime);
		public static readonly StepString siaEndTime = new StepString(aEndTime);
		public static readonly StepString siaReason = new StepString(aReason);
		#endregion
	}
}
