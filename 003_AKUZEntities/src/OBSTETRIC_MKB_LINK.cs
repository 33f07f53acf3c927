/*
 * Defines a link entity that attaches one diagnosis record, an MKB code plus a Diagnosis text, to
 * an OBSTETRIC_PLAN. It follows the same pattern as the other entities here: name constants index
 * Fields, KernelGetObject creates typed instances for the framework, and GetInstance chooses
 * between the global factory and a given Apartment.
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
	public class OBSTETRIC_MKB_LINK : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. pObstetricPlan has the same value as in
		/// OBSTETRIC_GESTATIONAL_AGE_CALCULATION and OBSTETRIC_RISK_LINK.
		/// </summary>
		public const string
			aObstetricMkbLinkID = "ObstetricMkbLinkID",
			aMKB = "MKB",
			aDiagnosis = "Diagnosis",
			pObstetricPlan = "ObstetricPlan";

		public static readonly StepString
			siaObstetricMkbLinkID = new StepString("ObstetricMkbLinkID"),
			siaMKB = new StepString("MKB"),
			siaDiagnosis = new StepString("Diagnosis"),
			sipObstetricPlan = new StepString("ObstetricPlan");

		public const string ObjectDescription = @"Сопутствующие диагнозы";

		/// <summary>
		/// Factory key for GetInstance. It must stay equal to the name passed by the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.OBSTETRIC_MKB_LINK";


		/// <summary>
		/// OBSTETRIC_MKB_LINK
		/// </summary>
		public OBSTETRIC_MKB_LINK() : base("AKUZ.OBSTETRIC_MKB_LINK")
		{
		}

		protected OBSTETRIC_MKB_LINK(string DataName) : base(DataName)
		{
		}

		protected OBSTETRIC_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected OBSTETRIC_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gives the base class a new object of this type for a given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBSTETRIC_MKB_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRIC_MKB_LINK(DataName);
		}




		public GuidField ObstetricMkbLinkID
		{
			get
			{
				return (GuidField)Fields[aObstetricMkbLinkID];
			}
		}

		/// <summary>
		/// Диагноз сопутствующего заболевания по MKB-10
		/// </summary>
		public StringField MKB
		{
			get
			{
				// The code is held as free text in a StringField, and nothing in this class checks
				// its format.
				return (StringField)Fields[aMKB];
			}
		}

		/// <summary>
		/// Text stored beside the MKB code. The two are separate fields, and nothing here keeps
		/// them consistent with each other.
		/// </summary>
		public StringField Diagnosis
		{
			get
			{
				return (StringField)Fields[aDiagnosis];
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




		/// <summary>
		/// Uses the given apartment if there is one, otherwise the global factory. isNew defaults
		/// to true.
		/// </summary>
		public static new OBSTETRIC_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_MKB_LINK)BaseObject.GetInstance(_Entity, isNew) : (OBSTETRIC_MKB_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes as the overload above.
		/// </summary>
		public static new OBSTETRIC_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (OBSTETRIC_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
