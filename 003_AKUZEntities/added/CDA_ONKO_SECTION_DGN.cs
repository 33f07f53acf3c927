/*
 * Defines an entity class that links one record to many related types. It holds a Guid identifier,
 * one child list named CdaOnkoCodeDgnBases, and eleven reference properties to concilium,
 * ambulance epicrisis, anatomical examination, consultation, cytology research, dispanserisation,
 * inpatient treatment, neglected, retrospective data, route-to-medical-service and surgical
 * operation types. Every property reads an entry of the inherited Fields collection by a name
 * constant. Reference setters assign that entry's Value, and each constant also seeds a static
 * StepString. Instances are obtained through the GetInstance overloads, from a given Apartment or
 * otherwise from BaseObject.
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
	public class CDA_ONKO_SECTION_DGN : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaOnkoSectionDgnID = "CdaOnkoSectionDgnID";
		public const string pCdaOnkoConciliumProtocol = "CdaOnkoConciliumProtocol";
		/// <summary>
		/// The c-prefixed name is the only one here read as a ChildList rather than through Value,
		/// and its StepString is named with sic to match.
		/// </summary>
		public const string cCdaOnkoCodeDgnBases = "CdaOnkoCodeDgnBases";
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		public const string pCdaOnkoAnatomicalExaminationProtocol = "CdaOnkoAnatomicalExaminationProtocol";
		public const string pCdaOnkoConsultationProtocol = "CdaOnkoConsultationProtocol";
		public const string pCdaOnkoCytologyResearchProtocol = "CdaOnkoCytologyResearchProtocol";
		public const string pCdaOnkoDispanserisationInit = "CdaOnkoDispanserisationInit";
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		/// <summary>
		/// This reference is to CDA_ONKO_NEGLECTED_PROTOCOL, a different type from the
		/// CDA_ONKO_NEGLECTED_PROTOCOL_V4 used by CDA_ONKO_SECTION_ANAM and
		/// CDA_ONKO_SECTION_ANALYSISCLINICCASE.
		/// </summary>
		public const string pCdaOnkoNeglectedProtocol = "CdaOnkoNeglectedProtocol";
		public const string pCdaOnkoRetrospectiveData = "CdaOnkoRetrospectiveData";
		public const string pCdaOnkoRouteToMedicalService = "CdaOnkoRouteToMedicalService";
		public const string pCdaOnkoSurgicalOperationProtocol = "CdaOnkoSurgicalOperationProtocol";
		#endregion

		#region Object description
		public const string ObjectDescription = "СМС 7. Диагноз по заболеванию";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_DGN";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor stores _Entity as the data name; the protected string constructor
		/// lets KernelGetObject() keep an instance's existing DataName.
		/// </summary>
		public CDA_ONKO_SECTION_DGN() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_DGN(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_DGN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a new CDA_ONKO_SECTION_DGN from the same description, apartment and key, so
			// the base gets this concrete type back.
			return new CDA_ONKO_SECTION_DGN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_DGN(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaOnkoSectionDgnID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionDgnID]; }
		}

		public CDA_ONKO_CONCILIUM_PROTOCOL CdaOnkoConciliumProtocol
		{
			// As with every reference getter here, a Value of another type makes the cast throw
			// InvalidCastException, and a null Value returns null.
			get { return (CDA_ONKO_CONCILIUM_PROTOCOL)Fields[pCdaOnkoConciliumProtocol].Value; }
			set { Fields[pCdaOnkoConciliumProtocol].Value = value; }
		}

		/// <summary>
		/// There is no setter: callers change the list's contents through the returned ChildList
		/// instead of replacing the list.
		/// </summary>
		public ChildList CdaOnkoCodeDgnBases
		{
			get { return (ChildList)Fields[cCdaOnkoCodeDgnBases]; }
		}

		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
		{
			get { return (CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value; }
			set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; }
		}

		public CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL CdaOnkoAnatomicalExaminationProtocol
		{
			get { return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)Fields[pCdaOnkoAnatomicalExaminationProtocol].Value; }
			set { Fields[pCdaOnkoAnatomicalExaminationProtocol].Value = value; }
		}

		/// <summary>
		/// CDA_ONKO_SECTION_CONSULTATION_PURPOSE references the same CDA_ONKO_CONSULTATION_PROTOCOL
		/// type under the same attribute name.
		/// </summary>
		public CDA_ONKO_CONSULTATION_PROTOCOL CdaOnkoConsultationProtocol
		{
			get { return (CDA_ONKO_CONSULTATION_PROTOCOL)Fields[pCdaOnkoConsultationProtocol].Value; }
			set { Fields[pCdaOnkoConsultationProtocol].Value = value; }
		}

		public CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL CdaOnkoCytologyResearchProtocol
		{
			get { return (CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL)Fields[pCdaOnkoCytologyResearchProtocol].Value; }
			set { Fields[pCdaOnkoCytologyResearchProtocol].Value = value; }
		}

		public CDA_ONKO_DISPANSERISATION_INIT CdaOnkoDispanserisationInit
		{
			get { return (CDA_ONKO_DISPANSERISATION_INIT)Fields[pCdaOnkoDispanserisationInit].Value; }
			set { Fields[pCdaOnkoDispanserisationInit].Value = value; }
		}

		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
		{
			get { return (CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value; }
			set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
		}

		public CDA_ONKO_NEGLECTED_PROTOCOL CdaOnkoNeglectedProtocol
		{
			get { return (CDA_ONKO_NEGLECTED_PROTOCOL)Fields[pCdaOnkoNeglectedProtocol].Value; }
			set { Fields[pCdaOnkoNeglectedProtocol].Value = value; }
		}

		public CDA_ONKO_RETROSPECTIVE_DATA CdaOnkoRetrospectiveData
		{
			get { return (CDA_ONKO_RETROSPECTIVE_DATA)Fields[pCdaOnkoRetrospectiveData].Value; }
			set { Fields[pCdaOnkoRetrospectiveData].Value = value; }
		}

		public CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE CdaOnkoRouteToMedicalService
		{
			get { return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE)Fields[pCdaOnkoRouteToMedicalService].Value; }
			set { Fields[pCdaOnkoRouteToMedicalService].Value = value; }
		}

		public CDA_ONKO_SURGICAL_OPERATION_PROTOCOL CdaOnkoSurgicalOperationProtocol
		{
			get { return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL)Fields[pCdaOnkoSurgicalOperationProtocol].Value; }
			set { Fields[pCdaOnkoSurgicalOperationProtocol].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_DGN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this becomes BaseObject.GetInstance("AKUZ.CDA_ONKO_SECTION_DGN",
			// true); passing an Apartment sends the same call to it instead.
			return apartment == null ? (CDA_ONKO_SECTION_DGN)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_DGN)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_DGN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A Guid key picks this overload and loads by primary key, while a bool argument would
			// pick the isNew overload above.
			return apartment == null ? (CDA_ONKO_SECTION_DGN)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_DGN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one StepString per name constant, thirteen in all, each built from the same
		/// string as its Fields key, so a renamed constant changes both together.
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionDgnID = new StepString(aCdaOnkoSectionDgnID);
		public static readonly StepString sipCdaOnkoConciliumProtocol = new StepString(pCdaOnkoConciliumProtocol);
		/// <summary>
		/// The child list gets a StepString like the references do, and only its sic prefix sets it
		/// apart.
		/// </summary>
		public static readonly StepString sicCdaOnkoCodeDgnBases = new StepString(cCdaOnkoCodeDgnBases);
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString(pCdaOnkoAmbulanceEpicrisis);
		public static readonly StepString sipCdaOnkoAnatomicalExaminationProtocol = new StepString(pCdaOnkoAnatomicalExaminationProtocol);
		public static readonly StepString sipCdaOnkoConsultationProtocol = new StepString(pCdaOnkoConsultationProtocol);
		public static readonly StepString sipCdaOnkoCytologyResearchProtocol = new StepString(pCdaOnkoCytologyResearchProtocol);
		public static readonly StepString sipCdaOnkoDispanserisationInit = new StepString(pCdaOnkoDispanserisationInit);
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString(pCdaOnkoInpatientTreatment);
		public static readonly StepString sipCdaOnkoNeglectedProtocol = new StepString(pCdaOnkoNeglectedProtocol);
		public static readonly StepString sipCdaOnkoRetrospectiveData = new StepString(pCdaOnkoRetrospectiveData);
		public static readonly StepString sipCdaOnkoRouteToMedicalService = new StepString(pCdaOnkoRouteToMedicalService);
		public static readonly StepString sipCdaOnkoSurgicalOperationProtocol = new StepString(pCdaOnkoSurgicalOperationProtocol);
		#endregion
	}
}
