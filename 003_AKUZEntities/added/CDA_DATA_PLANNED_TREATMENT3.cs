/*
 * Declares the CDA_DATA_PLANNED_TREATMENT3 entity with the same layout as the other entity
 * classes: for each attribute, a name constant, a property backed by Fields and a static
 * StepString. It has four ChildList members, three EHR references and a CdaTreatmentPlan
 * reference, and its later regions add one more EHR reference plus planned dates and a text
 * attribute. Instances come from GetInstance, which routes to the given Apartment or to BaseObject
 * by _Entity, and the KernelGetObject overrides let base code create this concrete type.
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
	/// <summary>
	/// The class keeps no instance fields of its own; every attribute is read from or written to
	/// the inherited Fields collection.
	/// </summary>
	[Serializable]
	public class CDA_DATA_PLANNED_TREATMENT3 : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The c constants name the four ChildList collections, and the p constants name the
		/// referenced entities read through Value.
		/// </summary>
		public const string aCdaDataPlannedTreatment3ID = "CdaDataPlannedTreatment3ID";
		public const string cCdaClarificationOnkoOperations = "CdaClarificationOnkoOperations";
		public const string cCdaMedServiceOperations = "CdaMedServiceOperations";
		public const string cCdaOperationCodingFhsos = "CdaOperationCodingFhsos";
		public const string cCdaOperationCodingHospitals = "CdaOperationCodingHospitals";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pEhrRusC43013 = "EhrRusC43013";
		public const string pCdaTreatmentPlan = "CdaTreatmentPlan";
		#endregion

		#region Object description
		/// <summary>
		/// Free description text. It plays no part in construction or lookup, which use _Entity
		/// only.
		/// </summary>
		public const string ObjectDescription = "Причина отклонения от текущей госпитализации [performedTask/qualifier]";
		public const string _Entity = "AKUZ.CDA_DATA_PLANNED_TREATMENT3";
		#endregion

		#region Constructors
		/// <summary>
		/// Hands _Entity to the base. The protected string overload lets KernelGetObject reuse
		/// another object's DataName.
		/// </summary>
		public CDA_DATA_PLANNED_TREATMENT3() : base(_Entity)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT3(string DataName) : base(DataName)
		{
		}

		protected CDA_DATA_PLANNED_TREATMENT3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Standard deserialization constructor shape; it forwards info and context to the base
		/// unchanged.
		/// </summary>
		protected CDA_DATA_PLANNED_TREATMENT3(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Hook override so that objects built from a description, apartment and key are of this
		/// concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DATA_PLANNED_TREATMENT3(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this instance's DataName, so the new object gets the same data name as the
		/// current one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DATA_PLANNED_TREATMENT3(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDataPlannedTreatment3ID
		{
			get { return (GuidField)Fields[aCdaDataPlannedTreatment3ID]; }
		}

		/// <summary>
		/// Each of the four ChildList properties is read-only and fetches its list from Fields by
		/// name on every call. The list can be changed through its own members but not replaced
		/// here.
		/// </summary>
		public ChildList CdaClarificationOnkoOperations
		{
			get { return (ChildList)Fields[cCdaClarificationOnkoOperations]; }
		}

		public ChildList CdaMedServiceOperations
		{
			get { return (ChildList)Fields[cCdaMedServiceOperations]; }
		}

		public ChildList CdaOperationCodingFhsos
		{
			get { return (ChildList)Fields[cCdaOperationCodingFhsos]; }
		}

		public ChildList CdaOperationCodingHospitals
		{
			get { return (ChildList)Fields[cCdaOperationCodingHospitals]; }
		}

		/// <summary>
		/// The getter casts the stored Value to the EHR type, so an object of another type throws
		/// InvalidCastException, and the setter replaces Value with the given object.
		/// </summary>
		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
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
		/// The owner of CDA_TREATMENT_PLAN.CdaDataPlannedTreatment3s, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_TREATMENT_PLAN CdaTreatmentPlan
		{
			get { return (CDA_TREATMENT_PLAN)Fields[pCdaTreatmentPlan].Value; }
			set { Fields[pCdaTreatmentPlan].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Routes to the supplied Apartment, or to BaseObject when apartment is null, keyed by
		/// _Entity. GetInstance() with no arguments binds here with isNew = true.
		/// </summary>
		public static CDA_DATA_PLANNED_TREATMENT3 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT3)BaseObject.GetInstance(_Entity, isNew) : (CDA_DATA_PLANNED_TREATMENT3)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks an object up by primary key on the same route, and the cast throws if the result
		/// is not this type.
		/// </summary>
		public static CDA_DATA_PLANNED_TREATMENT3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATA_PLANNED_TREATMENT3)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DATA_PLANNED_TREATMENT3)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the constant with the same suffix and is created once when the
		/// type initialises.
		/// </summary>
		public static readonly StepString siaCdaDataPlannedTreatment3ID = new StepString(aCdaDataPlannedTreatment3ID);
		public static readonly StepString sicCdaClarificationOnkoOperations = new StepString(cCdaClarificationOnkoOperations);
		public static readonly StepString sicCdaMedServiceOperations = new StepString(cCdaMedServiceOperations);
		public static readonly StepString sicCdaOperationCodingFhsos = new StepString(cCdaOperationCodingFhsos);
		public static readonly StepString sicCdaOperationCodingHospitals = new StepString(cCdaOperationCodingHospitals);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
		public static readonly StepString sipEhrRusC43013 = new StepString(pEhrRusC43013);
		public static readonly StepString sipCdaTreatmentPlan = new StepString(pCdaTreatmentPlan);
		#endregion

		#region Attributes the client forms use
		public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";
		/// <summary>
		/// A later EHR reference that follows the same Value-cast getter and Value-assigning setter
		/// as the references above.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1
		{
			get { return (global::EHR.Entities.EHR_RUS_1KQRR908P1)Fields[pEhrRus1kqrr908p1].Value; }
			set { Fields[pEhrRus1kqrr908p1].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus1kqrr908p1 = new global::PriteTra.Expression.StepString(pEhrRus1kqrr908p1);
		#endregion

		#region Attributes the client forms use (2)
		public const string aPlannedStartTreatment = "PlannedStartTreatment";
		/// <summary>
		/// PlannedStartTreatment and DescriptionTreatmentMethod carry the same names as in
		/// CDA_DATA_PLANNED_TREATMENT2 but are declared separately here, so renaming one class's
		/// constant leaves the other's as it is.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField PlannedStartTreatment
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPlannedStartTreatment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlannedStartTreatment = new global::PriteTra.Expression.StepString(aPlannedStartTreatment);

		public const string aDescriptionTreatmentMethod = "DescriptionTreatmentMethod";
		public global::PriteTra.Common.Fields.StringField DescriptionTreatmentMethod
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDescriptionTreatmentMethod]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDescriptionTreatmentMethod = new global::PriteTra.Expression.StepString(aDescriptionTreatmentMethod);

		public const string aPlannedOperation = "PlannedOperation";
		/// <summary>
		/// PlannedOperation is a DateTimeField, so it holds a date and time value, not text.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField PlannedOperation
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aPlannedOperation]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPlannedOperation = new global::PriteTra.Expression.StepString(aPlannedOperation);
		#endregion
	}
}
