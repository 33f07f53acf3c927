/*
 * Holds the settings for generating a resource's schedule as a typed view over the Fields of the
 * entity named by _Entity. Plain and choice attributes come back as their field objects. Resource
 * reads and writes the linked RESOURCE itself through the field's Value, so callers get the object
 * rather than a field. The constant prefixes follow the kinds: a for plain attributes, p for the
 * reference and ch for the choice field.
 */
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
	public class SCHEDULE_AUTOGENERATION : AKUZDataObject
	{
		#region Attributes names
		public const string aScheduleAutogenerationID = "ScheduleAutogenerationID";
		public const string pResource = "Resource";
		public const string chAutoGenWeekDay = "AutoGenWeekDay";
		public const string aTimeAutoGeneration = "TimeAutoGeneration";
		public const string aAutoGenDeys = "AutoGenDeys";
		public const string aLastDateGenSchedule = "LastDateGenSchedule";
		public const string aErrorText = "ErrorText";
		#endregion

		#region Object description
		public const string ObjectDescription = "Параметры генерации расписания";
		public const string _Entity = "AKUZ.SCHEDULE_AUTOGENERATION";
		#endregion

		#region Constructors
		public SCHEDULE_AUTOGENERATION() : base(_Entity)
		{
		}

		protected SCHEDULE_AUTOGENERATION(string DataName) : base(DataName)
		{
		}

		protected SCHEDULE_AUTOGENERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHEDULE_AUTOGENERATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHEDULE_AUTOGENERATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHEDULE_AUTOGENERATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField ScheduleAutogenerationID
		{
			get { return (GuidField)Fields[aScheduleAutogenerationID]; }
		}

		public RESOURCE Resource
		{
			// A null Value comes back as null, since casting a null reference to a class succeeds;
			// a Value of any type other than RESOURCE throws InvalidCastException.
			get { return (RESOURCE)Fields[pResource].Value; }
			set { Fields[pResource].Value = value; }
		}

		public ChoiceField AutoGenWeekDay
		{
			get { return (ChoiceField)Fields[chAutoGenWeekDay]; }
		}

		public DateTimeField TimeAutoGeneration
		{
			get { return (DateTimeField)Fields[aTimeAutoGeneration]; }
		}

		public IntField AutoGenDeys
		{
			get { return (IntField)Fields[aAutoGenDeys]; }
		}

		public DateTimeField LastDateGenSchedule
		{
			get { return (DateTimeField)Fields[aLastDateGenSchedule]; }
		}

		/// <summary>
		/// The error of the last generation run (ScheduleAutoGenHolder); empty after a run that succeeded.
		/// </summary>
		public StringField ErrorText
		{
			get { return (StringField)Fields[aErrorText]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SCHEDULE_AUTOGENERATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the instance comes from BaseObject.GetInstance, otherwise from
			// that apartment. Both are asked by _Entity. The cast throws InvalidCastException if
			// what comes back is not a SCHEDULE_AUTOGENERATION. A bare call passes isNew as true.
			return apartment == null ? (SCHEDULE_AUTOGENERATION)BaseObject.GetInstance(_Entity, isNew) : (SCHEDULE_AUTOGENERATION)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHEDULE_AUTOGENERATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key overload takes the same two routes. primaryKey is typed object and passed
			// unchanged, so nothing here checks that it is a Guid like ScheduleAutogenerationID.
			return apartment == null ? (SCHEDULE_AUTOGENERATION)BaseObject.GetInstance(_Entity, primaryKey) : (SCHEDULE_AUTOGENERATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps exactly its attribute constant, so renaming an attribute means
		/// changing only the constant for both the property and expressions to follow.
		/// </summary>
		public static readonly StepString siaScheduleAutogenerationID = new StepString(aScheduleAutogenerationID);
		public static readonly StepString sipResource = new StepString(pResource);
		public static readonly StepString sichAutoGenWeekDay = new StepString(chAutoGenWeekDay);
		public static readonly StepString siaTimeAutoGeneration = new StepString(aTimeAutoGeneration);
		public static readonly StepString siaAutoGenDeys = new StepString(aAutoGenDeys);
		public static readonly StepString siaLastDateGenSchedule = new StepString(aLastDateGenSchedule);
		public static readonly StepString siaErrorText = new StepString(aErrorText);
		#endregion
	}
}
