/*
 * Defines the gestational-age calculation entity. String constants name its fields, typed
 * properties read those fields from the inherited Fields collection, and a reference property ties
 * each record to one OBSTETRIC_PLAN. The static GetInstance overloads create or load instances
 * through either the global BaseObject factory or a given Apartment. The KernelGetObject overrides
 * let the base class build new objects of this exact type. aMaternityLeaveDate and aDateBirth name
 * fields that have no typed property here, so they can only be reached by name.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class OBSTETRIC_GESTATIONAL_AGE_CALCULATION : AKUZDataObject
	{
		/// <summary>
		/// Keys that index Fields. The prefix matches the kind of property built on each key: a for
		/// plain value fields, ch for choice fields, p for a reference to another entity. Each key
		/// must match the name under which the field is stored.
		/// </summary>
		public const string
			aObstetricGestationalAgeCalculationID = "ObstetricGestationalAgeCalculationID",
			aDate = "Date",
			aMaternityLeaveDate = "MaternityLeaveDate",
			aDateBirth = "DateBirth",
			aAppointmentDate = "AppointmentDate",
			aGestationWeeks = "GestationWeeks",
			aGestationDays = "GestationDays",
			chDeterminationMethod = "DeterminationMethod",
			pObstetricPlan = "ObstetricPlan";

		/// <summary>
		/// The same names wrapped as StepString, the form used as path steps (as in
		/// OBSTETRIC_PLAN.GetRequiredAttributes). Each must spell exactly the string constant of
		/// the same name.
		/// </summary>
		public static readonly StepString
			siaObstetricGestationalAgeCalculationID = new StepString("ObstetricGestationalAgeCalculationID"),
			siaDate = new StepString("Date"),
			siaMaternityLeaveDate = new StepString("MaternityLeaveDate"),
			siaDateBirth = new StepString("DateBirth"),
			siaAppointmentDate = new StepString("AppointmentDate"),
			siaGestationWeeks = new StepString("GestationWeeks"),
			siaGestationDays = new StepString("GestationDays"),
			sichDeterminationMethod = new StepString("DeterminationMethod"),
			sipObstetricPlan = new StepString("ObstetricPlan");

		/// <summary>
		/// Named integer codes 0 to 4 for the DeterminationMethod choice field.
		/// </summary>
		public static class _DeterminationMethod
		{
			public const int
				_0 = 0,
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4;
		}
		public const string ObjectDescription = @"Расчет гестационного возраста";

		/// <summary>
		/// Entity key that both GetInstance overloads pass to the factory. It must equal the name
		/// the public constructor gives to its base.
		/// </summary>
		public const string _Entity = "AKUZ.OBSTETRIC_GESTATIONAL_AGE_CALCULATION";


		/// <summary>
		/// OBSTETRIC_GESTATIONAL_AGE_CALCULATION
		/// </summary>
		public OBSTETRIC_GESTATIONAL_AGE_CALCULATION() : base("AKUZ.OBSTETRIC_GESTATIONAL_AGE_CALCULATION")
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to build a fresh instance under the current
		/// DataName.
		/// </summary>
		protected OBSTETRIC_GESTATIONAL_AGE_CALCULATION(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Binds the object to a description, an apartment and a primary key value. It is reached
		/// through KernelGetObject(od, apartment, pkValue).
		/// </summary>
		protected OBSTETRIC_GESTATIONAL_AGE_CALCULATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that hands the stored state to the base class.
		/// </summary>
		protected OBSTETRIC_GESTATIONAL_AGE_CALCULATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Lets the base class create an object of this type, not a bare AKUZDataObject, for a
		/// given description and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBSTETRIC_GESTATIONAL_AGE_CALCULATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRIC_GESTATIONAL_AGE_CALCULATION(DataName);
		}




		public GuidField ObstetricGestationalAgeCalculationID
		{
			get
			{
				return (GuidField)Fields[aObstetricGestationalAgeCalculationID];
			}
		}

		/// <summary>
		/// Дата оказания услуги
		/// </summary>
		public DateTimeField Date
		{
			get
			{
				return (DateTimeField)Fields[aDate];
			}
		}

		/// <summary>
		/// Дата записи
		/// </summary>
		public DateTimeField AppointmentDate
		{
			get
			{
				return (DateTimeField)Fields[aAppointmentDate];
			}
		}

		/// <summary>
		/// Срок беременности (недели)
		/// </summary>
		public IntField GestationWeeks
		{
			get
			{
				return (IntField)Fields[aGestationWeeks];
			}
		}

		/// <summary>
		/// Срок беременности (дни)
		/// </summary>
		public IntField GestationDays
		{
			get
			{
				return (IntField)Fields[aGestationDays];
			}
		}

		/// <summary>
		/// Метод установления срока беременности
		/// </summary>
		public ChoiceField DeterminationMethod
		{
			get
			{
				return (ChoiceField)Fields[chDeterminationMethod];
			}
		}

		/// <summary>
		/// План родовспоможения
		/// </summary>
		public OBSTETRIC_PLAN ObstetricPlan
		{
			get
			{
				// A direct cast, so a stored value of another type throws InvalidCastException.
				return (OBSTETRIC_PLAN)Fields[pObstetricPlan].Value;
			}
			set
			{
				Fields[pObstetricPlan].Value = value;
			}
		}




		/// <summary>
		/// With no apartment, the object comes from the global BaseObject factory; otherwise it
		/// comes from that apartment. isNew defaults to true and is passed on unchanged. The result
		/// is cast directly, so anything other than this type registered under _Entity throws
		/// InvalidCastException.
		/// </summary>
		public static new OBSTETRIC_GESTATIONAL_AGE_CALCULATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_GESTATIONAL_AGE_CALCULATION)BaseObject.GetInstance(_Entity, isNew) : (OBSTETRIC_GESTATIONAL_AGE_CALCULATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes as the overload above.
		/// </summary>
		public static new OBSTETRIC_GESTATIONAL_AGE_CALCULATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_GESTATIONAL_AGE_CALCULATION)BaseObject.GetInstance(_Entity, primaryKey) : (OBSTETRIC_GESTATIONAL_AGE_CALCULATION)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
