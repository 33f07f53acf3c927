/*
 * Links one OBSTETRIC_RISK_FACTOR to one OBSTETRIC_PLAN and records a type code and the date the
 * risk was added. Both links are reference fields, read and written through Fields[...].Value. The
 * Initialize override stamps RiskDate with the current date. Instances are obtained through
 * GetInstance and built through KernelGetObject, as with the other entities.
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
	public class OBSTETRIC_RISK_LINK : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. This class holds two p references, one to the plan and one to the risk
		/// factor.
		/// </summary>
		public const string
			aObstetricRiskLinkID = "ObstetricRiskLinkID",
			aRiskDate = "RiskDate",
			chFactorType = "FactorType",
			pObstetricPlan = "ObstetricPlan",
			pObstetricRiskFactor = "ObstetricRiskFactor";

		public static readonly StepString
			siaObstetricRiskLinkID = new StepString("ObstetricRiskLinkID"),
			siaRiskDate = new StepString("RiskDate"),
			sichFactorType = new StepString("FactorType"),
			sipObstetricPlan = new StepString("ObstetricPlan"),
			sipObstetricRiskFactor = new StepString("ObstetricRiskFactor");

		/// <summary>
		/// Codes 0 to 3 for this class's FactorType. They differ from the 1, 2, 4, 8 codes of
		/// OBSTETRIC_RISK_FACTOR._FactorType even though both fields are named FactorType, so the
		/// two tables must not be mixed up.
		/// </summary>
		public static class _FactorType
		{
			public const int
				_0 = 0,
				_1 = 1,
				_2 = 2,
				_3 = 3;
		}
		public const string ObjectDescription = @"Связка рисков с родовспоможением";

		public const string _Entity = "AKUZ.OBSTETRIC_RISK_LINK";


		/// <summary>
		/// OBSTETRIC_RISK_LINK
		/// </summary>
		public OBSTETRIC_RISK_LINK() : base("AKUZ.OBSTETRIC_RISK_LINK")
		{
		}

		protected OBSTETRIC_RISK_LINK(string DataName) : base(DataName)
		{
		}

		protected OBSTETRIC_RISK_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected OBSTETRIC_RISK_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gives the base class a new object of this type for a given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBSTETRIC_RISK_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRIC_RISK_LINK(DataName);
		}




		public GuidField ObstetricRiskLinkID
		{
			get
			{
				return (GuidField)Fields[aObstetricRiskLinkID];
			}
		}

		/// <summary>
		/// Дата добавления риска
		/// </summary>
		public DateTimeField RiskDate
		{
			get
			{
				return (DateTimeField)Fields[aRiskDate];
			}
		}

		/// <summary>
		/// Тип риска
		/// </summary>
		public ChoiceField FactorType
		{
			get
			{
				return (ChoiceField)Fields[chFactorType];
			}
		}

		/// <summary>
		/// План родовспоможения
		/// </summary>
		public OBSTETRIC_PLAN ObstetricPlan
		{
			get
			{
				// A direct cast, so a value of another type throws InvalidCastException.
				return (OBSTETRIC_PLAN)Fields[pObstetricPlan].Value;
			}
			set
			{
				Fields[pObstetricPlan].Value = value;
			}
		}

		public OBSTETRIC_RISK_FACTOR ObstetricRiskFactor
		{
			get
			{
				// Same cast rule as for the plan reference above.
				return (OBSTETRIC_RISK_FACTOR)Fields[pObstetricRiskFactor].Value;
			}
			set
			{
				// Replaces the link to the risk factor in the stored reference field.
				Fields[pObstetricRiskFactor].Value = value;
			}
		}




		/// <summary>
		/// Uses the given apartment if there is one, otherwise the global factory. isNew defaults
		/// to true.
		/// </summary>
		public static new OBSTETRIC_RISK_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_RISK_LINK)BaseObject.GetInstance(_Entity, isNew) : (OBSTETRIC_RISK_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes as the overload above.
		/// </summary>
		public static new OBSTETRIC_RISK_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_RISK_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (OBSTETRIC_RISK_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			// Takes only the date part of LocalConfiguration.GetDateTime(), so the time is zeroed:
			// a clock reading of 14:35 gives 00:00 of the same day. Any RiskDate set before
			// Initialize runs is overwritten.
			RiskDate.Value = LocalConfiguration.GetDateTime().Date;
		}
	}
}
