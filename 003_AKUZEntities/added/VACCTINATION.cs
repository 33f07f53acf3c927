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
	/// <summary>
	/// A vaccination of the schedule of a vaccination type (VACCTINATION_TYPE.Vacctinations): its order, kind, number,
	/// the interval after the previous one, the vaccine, whether it repeats, and the age it is expected at. The
	/// vaccination type form lists them (VacctinationTypeForm).
	/// </summary>
	[Serializable]
	public class VACCTINATION : AKUZDataObject
	{
		#region Attributes names
		public const string aVacctinationID = "VacctinationID";
		public const string aOrderNum = "OrderNum";
		public const string chVacctinationChoice = "VacctinationChoice";
		public const string aVacctinationNumber = "VacctinationNumber";
		public const string aInterval = "Interval";
		public const string aIsPeriodical = "IsPeriodical";
		public const string aProbableAge = "ProbableAge";
		public const string pVacctinationType = "VacctinationType";
		public const string pVacctine = "Vacctine";
		#endregion

		#region Object description
		public const string ObjectDescription = "VACCTINATION";
		public const string _Entity = "AKUZ.VACCTINATION";
		#endregion

		#region Constructors
		public VACCTINATION() : base(_Entity)
		{
		}

		protected VACCTINATION(string DataName) : base(DataName)
		{
		}

		protected VACCTINATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VACCTINATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VACCTINATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VACCTINATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField VacctinationID
		{
			get { return (GuidField)Fields[aVacctinationID]; }
		}

		/// <summary>
		/// The place of the vaccination in the schedule (the list is sorted by it).
		/// </summary>
		public IntField OrderNum
		{
			get { return (IntField)Fields[aOrderNum]; }
		}

		public ChoiceField VacctinationChoice
		{
			get { return (ChoiceField)Fields[chVacctinationChoice]; }
		}

		public IntField VacctinationNumber
		{
			get { return (IntField)Fields[aVacctinationNumber]; }
		}

		/// <summary>
		/// The interval after the previous vaccination, in the age unit of the type (VACCTINATION_TYPE.AgeChoice).
		/// </summary>
		public IntField Interval
		{
			get { return (IntField)Fields[aInterval]; }
		}

		public BoolField IsPeriodical
		{
			get { return (BoolField)Fields[aIsPeriodical]; }
		}

		/// <summary>
		/// The age the vaccination is expected at, in the age unit of the type (as VACCTINATION_TYPE.VacctinationAge).
		/// </summary>
		public IntField ProbableAge
		{
			get { return (IntField)Fields[aProbableAge]; }
		}

		public VACCTINATION_TYPE VacctinationType
		{
			get { return (VACCTINATION_TYPE)Fields[pVacctinationType].Value; }
			set { Fields[pVacctinationType].Value = value; }
		}

		public VACCINE Vacctine
		{
			get { return (VACCINE)Fields[pVacctine].Value; }
			set { Fields[pVacctine].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static VACCTINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VACCTINATION)BaseObject.GetInstance(_Entity, isNew) : (VACCTINATION)apartment.GetInstance(_Entity, isNew);
		}

		public static VACCTINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VACCTINATION)BaseObject.GetInstance(_Entity, primaryKey) : (VACCTINATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaVacctinationID = new StepString(aVacctinationID);
		public static readonly StepString siaOrderNum = new StepString(aOrderNum);
		public static readonly StepString sichVacctinationChoice = new StepString(chVacctinationChoice);
		public static readonly StepString siaVacctinationNumber = new StepString(aVacctinationNumber);
		public static readonly StepString siaInterval = new StepString(aInterval);
		public static readonly StepString siaIsPeriodical = new StepString(aIsPeriodical);
		public static readonly StepString siaProbableAge = new StepString(aProbableAge);
		public static readonly StepString sipVacctinationType = new StepString(pVacctinationType);
		public static readonly StepString sipVacctine = new StepString(pVacctine);
		#endregion
	}
}
