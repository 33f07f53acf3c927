/*
 * Wraps one stored planned treatment record as a typed object. It holds a ChildList of prescribed
 * drugs, several links to EHR entities, and a back link to the CDA_TREATMENT_PLAN that owns it.
 * Its properties read the base's Fields by constants, and each constant has a matching StepString
 * for expressions. The later regions add start and completion dates, a description and more EHR
 * links in the same shape with fully qualified type names. Instances come from GetInstance through
 * an Apartment or BaseObject, and the framework copies them through KernelGetObject.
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
	public class CDA_DATA_PLANNED_TREATMENT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDataPlannedTreatmentID = "CdaDataPlannedTreatmentID";
		/// <summary>
		/// The "c" name keys a ChildList, the "p" names key reference properties and the "a" name
		/// keys a GuidField. Each must match the stored attribute exactly.
		/// </summary>
		public const string cCdaPrescribedDrugs = "CdaPrescribedDrugs";
		public const string pEhrRusBfn9quhpdg = "EhrRusBfn9quhpdg";
		public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pEhrRusC43013 = "EhrRusC43013";
		public const string pCdaTreatmentPlan = "CdaTreatmentPlan";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DATA_PLANNED_TREATMENT";
		public const string _Entity = "AKUZ.CDA_DATA_PLANNED_TREATMENT";
		#endregion

		#region Constructors
		public CDA_DATA_PLANNED_TREATMENT() : base(_Entity)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT(string DataName) : base(DataName)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The serialization data goes to the base unchanged, because this class adds no fields to
		/// restore.
		/// </summary>
		protected CDA_DATA_PLANNED_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Every object this produces is a CDA_DATA_PLANNED_TREATMENT, whatever description is
		/// passed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DATA_PLANNED_TREATMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DATA_PLANNED_TREATMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDataPlannedTreatmentID
		{
			get { return (GuidField)Fields[aCdaDataPlannedTreatmentID]; }
		}

		/// <summary>
		/// There is no setter. Drugs are added or removed through the returned ChildList, and a
		/// value of another type under this name throws InvalidCastException.
		/// </summary>
		public ChildList CdaPrescribedDrugs
		{
			get { return (ChildList)Fields[cCdaPrescribedDrugs]; }
		}

		public EHR.Entities.EHR_RUS_BFN9QUHPDG EhrRusBfn9quhpdg
		{
			// Each EHR link getter casts Value to its own EHR type. Null passes through as null,
			// and a mismatched type throws.
			get { return (EHR.Entities.EHR_RUS_BFN9QUHPDG)Fields[pEhrRusBfn9quhpdg].Value; }
			set { Fields[pEhrRusBfn9quhpdg].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			get { return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
			set { Fields[pEhrRusC42001].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C43013 EhrRusC43013
		{
			get { return (EHR.Entities.EHR_RUS_C43013)Fields[pEhrRusC43013].Value; }
			set { Fields[pEhrRusC43013].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_TREATMENT_PLAN.CdaDataPlannedTreatments, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_TREATMENT_PLAN CdaTreatmentPlan
		{
			// The setter only writes this side of the link. It does not add the item to the plan's
			// CdaDataPlannedTreatments here.
			get { return (CDA_TREATMENT_PLAN)Fields[pCdaTreatmentPlan].Value; }
			set { Fields[pCdaTreatmentPlan].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_DATA_PLANNED_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() and GetInstance(false) bind here, because the key overload needs a
			// primaryKey argument.
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT)BaseObject.GetInstance(_Entity, isNew) : (CDA_DATA_PLANNED_TREATMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_DATA_PLANNED_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) binds here with a null key, because null has no conversion to
			// bool.
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DATA_PLANNED_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The StepStrings share their text with the constants, so expression paths stay in step
		/// with the properties.
		/// </summary>
		public static readonly StepString siaCdaDataPlannedTreatmentID = new StepString(aCdaDataPlannedTreatmentID);
		public static readonly StepString sicCdaPrescribedDrugs = new StepString(cCdaPrescribedDrugs);
		public static readonly StepString sipEhrRusBfn9quhpdg = new StepString(pEhrRusBfn9quhpdg);
		public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
		public static readonly StepString sipEhrRusC43013 = new StepString(pEhrRusC43013);
		public static readonly StepString sipCdaTreatmentPlan = new StepString(pCdaTreatmentPlan);
		#endregion

		#region Attributes the client forms use
		public const string aPlannedStartDate = "PlannedStartDate";
		/// <summary>
		/// PlannedStartDate and PlannedStartPOLT are separate attributes under different names, so
		/// setting one leaves the other unchanged.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField PlannedStartDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPlannedStartDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlannedStartDate = new global::PriteTra.Expression.StepString(aPlannedStartDate);

		public const string pEhrRusN1J8Q2SOIU = "EhrRusN1J8Q2SOIU";
		/// <summary>
		/// The global:: prefix resolves EHR from the root namespace, so a nested EHR inside AKUZ
		/// cannot capture the name.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_N1J8Q2SOIU EhrRusN1J8Q2SOIU
		{
			get { return (global::EHR.Entities.EHR_RUS_N1J8Q2SOIU)Fields[pEhrRusN1J8Q2SOIU].Value; }
			set { Fields[pEhrRusN1J8Q2SOIU].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusN1J8Q2SOIU = new global::PriteTra.Expression.StepString(pEhrRusN1J8Q2SOIU);

		public const string pEhrRus96I358RMSB = "EhrRus96I358RMSB";
		/// <summary>
		/// This link works like the other EHR links: the cast lets null through and throws on
		/// another type.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_96I358RMSB EhrRus96I358RMSB
		{
			get { return (global::EHR.Entities.EHR_RUS_96I358RMSB)Fields[pEhrRus96I358RMSB].Value; }
			set { Fields[pEhrRus96I358RMSB].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus96I358RMSB = new global::PriteTra.Expression.StepString(pEhrRus96I358RMSB);

		public const string pEhrRus9c3a9vr20r = "EhrRus9c3a9vr20r";
		/// <summary>
		/// The constant is written in mixed case while the type name is upper case. The lookup uses
		/// the constant's text.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_9C3A9VR20R EhrRus9c3a9vr20r
		{
			get { return (global::EHR.Entities.EHR_RUS_9C3A9VR20R)Fields[pEhrRus9c3a9vr20r].Value; }
			set { Fields[pEhrRus9c3a9vr20r].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus9c3a9vr20r = new global::PriteTra.Expression.StepString(pEhrRus9c3a9vr20r);
		// Bound to form controls (the control kind gives the type).
		public const string aDescriptionTreatment = "DescriptionTreatment";
		/// <summary>
		/// There is no setter. The text is changed through the returned StringField.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField DescriptionTreatment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDescriptionTreatment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDescriptionTreatment = new global::PriteTra.Expression.StepString(aDescriptionTreatment);

		public const string aPlannedDateCompletionPOLT = "PlannedDateCompletionPOLT";
		/// <summary>
		/// This completion date has no setter and is not checked against PlannedStartPOLT here.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField PlannedDateCompletionPOLT
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPlannedDateCompletionPOLT]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlannedDateCompletionPOLT = new global::PriteTra.Expression.StepString(aPlannedDateCompletionPOLT);

		public const string aPlannedStartPOLT = "PlannedStartPOLT";
		public global::PriteTra.Common.Fields.DateTimeField PlannedStartPOLT
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPlannedStartPOLT]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlannedStartPOLT = new global::PriteTra.Expression.StepString(aPlannedStartPOLT);
		#endregion

		#region Attributes the client forms use (2)
		public const string pEhrRusPa4esat9tn = "EhrRusPa4esat9tn";
		/// <summary>
		/// This is another EHR link with a getter and setter of the same shape as the ones above.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_PA4ESAT9TN EhrRusPa4esat9tn
		{
			get { return (global::EHR.Entities.EHR_RUS_PA4ESAT9TN)Fields[pEhrRusPa4esat9tn].Value; }
			set { Fields[pEhrRusPa4esat9tn].Value = value; }
		}
		/// <summary>
		/// sipEhrRusPa4esat9tn wraps the same text as its constant, so an expression path and the
		/// property lookup name the same attribute.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sipEhrRusPa4esat9tn = new global::PriteTra.Expression.StepString(pEhrRusPa4esat9tn);
		#endregion
	}
}
