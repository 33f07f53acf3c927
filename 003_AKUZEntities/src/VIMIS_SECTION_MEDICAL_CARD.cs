/*
 * Defines a data object bound to the entity name "AKUZ.VIMIS_SECTION_MEDICAL_CARD". It holds a
 * GUID field, 24 references to typed clinical documents and a child list of medical cards, and
 * reads each of them through the inherited Fields indexer by a string key. The GetInstance
 * factories create or load instances either through a given Apartment or through the inherited
 * static GetInstance. GetRequiredAttributes and InternalValidate use the StepString paths in the
 * Steps region. Together they make a section valid only when at least one document reference is
 * set and at least one medical card is present.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
	[Serializable]
	public class VIMIS_SECTION_MEDICAL_CARD : AKUZDataObject {
	
		
		/// <summary>
		/// These string constants are the keys the accessors pass to the inherited Fields indexer.
		/// Each one has the same text as the StepString of the same suffix in the Steps region, so
		/// a rename must change both, or a field key and the validation path that reports on it
		/// would stop matching.
		/// </summary>
		public const string aVimisSectionMedicalCardID = "VimisSectionMedicalCardID";
		public const string pCdaDocumentOnkoVmpTalon = "CdaDocumentOnkoVmpTalon";
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		public const string pCdaOnkoAnatomicalExaminationProtocol = "CdaOnkoAnatomicalExaminationProtocol";
		public const string pCdaOnkoConciliumProtocol = "CdaOnkoConciliumProtocol";
		public const string pCdaOnkoConsultationProtocol = "CdaOnkoConsultationProtocol";
		public const string pCdaOnkoCytologyResearchProtocol = "CdaOnkoCytologyResearchProtocol";
		public const string pCdaOnkoDispanserisationInit = "CdaOnkoDispanserisationInit";
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		public const string pCdaOnkoInstrumentalResearchDocument = "CdaOnkoInstrumentalResearchDocument";
		public const string pCdaOnkoNeglectedProtocol = "CdaOnkoNeglectedProtocol";
		public const string pCdaOnkoPrescribingDrug = "CdaOnkoPrescribingDrug";
		public const string pCdaOnkoRetrospectiveData = "CdaOnkoRetrospectiveData";
		public const string pCdaOnkoRouteToMedicalService = "CdaOnkoRouteToMedicalService";
		public const string pCdaOnkoSurgicalOperationProtocol = "CdaOnkoSurgicalOperationProtocol";
		public const string pCdaOnkoVmpTalon = "CdaOnkoVmpTalon";
		public const string pCdaRefMedicalServices = "CdaRefMedicalServices";
		public const string pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";
		public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
		public const string pVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument";
		public const string pCdaRenmezoReferralProvisionMedicalServices = "CdaRenmezoReferralProvisionMedicalServices";
		public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
		public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
		public const string pCdaInstrumentalResearchProtocolRenmezo = "CdaInstrumentalResearchProtocolRenmezo";
		public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
		public const string cVimisMedicalCards = "VimisMedicalCards";
		
		/// <summary>
		/// The Russian ObjectDescription text describes the object as the patient's medical card
		/// data. _Entity is the name used by every GetInstance call here and must stay equal to the
		/// literal in the public constructor.
		/// </summary>
		public const string ObjectDescription = "Данные о медицинских картах пациента";
		public const string _Entity = "AKUZ.VIMIS_SECTION_MEDICAL_CARD";
		
		/// <summary>
		/// The public constructor always binds to the entity name literal. The protected ones build
		/// an instance from a given data name, or from a description, an apartment and a primary
		/// key value.
		/// </summary>
		public VIMIS_SECTION_MEDICAL_CARD() : base("AKUZ.VIMIS_SECTION_MEDICAL_CARD") {}
		protected VIMIS_SECTION_MEDICAL_CARD(string DataName) : base(DataName) {}
		protected VIMIS_SECTION_MEDICAL_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		
		#region Serialization-Deserialization
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VIMIS_SECTION_MEDICAL_CARD"/> class.
		/// </summary>
		protected VIMIS_SECTION_MEDICAL_CARD(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		#endregion
		
		#region Virtual methods
		
		/// <summary>
		/// Both KernelGetObject overrides return a new VIMIS_SECTION_MEDICAL_CARD, so an object
		/// made through them is of this class and not of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ return new VIMIS_SECTION_MEDICAL_CARD(od, apartment, pkValue); }
		
		/// <summary>
		/// Passes this instance's DataName on, so the new object is bound to the same entity name
		/// as the one it was made from.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new VIMIS_SECTION_MEDICAL_CARD(DataName); }
		
		#endregion
		
		#region Accessors
		
		/// <summary>
		/// Returns the GuidField itself rather than its value and has no setter, so callers read or
		/// change the ID through the field object.
		/// </summary>
		public GuidField VimisSectionMedicalCardID { get { return (GuidField)Fields[aVimisSectionMedicalCardID]; } }
		
		/// <summary>
		/// Each document accessor casts the field's Value to its document type. A null Value comes
		/// back as null, while a value of another type throws InvalidCastException. The setter
		/// stores into the same field that the null checks in InternalValidate read.
		/// </summary>
		public CDA_DOCUMENT_ONKO_VMP_TALON CdaDocumentOnkoVmpTalon { get { return (CDA_DOCUMENT_ONKO_VMP_TALON)Fields[pCdaDocumentOnkoVmpTalon].Value; } set { Fields[pCdaDocumentOnkoVmpTalon].Value = value; } }
		
		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis { get { return (CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value; } set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; } }
		
		public CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL CdaOnkoAnatomicalExaminationProtocol { get { return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)Fields[pCdaOnkoAnatomicalExaminationProtocol].Value; } set { Fields[pCdaOnkoAnatomicalExaminationProtocol].Value = value; } }
		
		public CDA_ONKO_CONCILIUM_PROTOCOL CdaOnkoConciliumProtocol { get { return (CDA_ONKO_CONCILIUM_PROTOCOL)Fields[pCdaOnkoConciliumProtocol].Value; } set { Fields[pCdaOnkoConciliumProtocol].Value = value; } }
		
		public CDA_ONKO_CONSULTATION_PROTOCOL CdaOnkoConsultationProtocol { get { return (CDA_ONKO_CONSULTATION_PROTOCOL)Fields[pCdaOnkoConsultationProtocol].Value; } set { Fields[pCdaOnkoConsultationProtocol].Value = value; } }
		
		public CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL CdaOnkoCytologyResearchProtocol { get { return (CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL)Fields[pCdaOnkoCytologyResearchProtocol].Value; } set { Fields[pCdaOnkoCytologyResearchProtocol].Value = value; } }
		
		public CDA_ONKO_DISPANSERISATION_INIT CdaOnkoDispanserisationInit { get { return (CDA_ONKO_DISPANSERISATION_INIT)Fields[pCdaOnkoDispanserisationInit].Value; } set { Fields[pCdaOnkoDispanserisationInit].Value = value; } }
		
		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment { get { return (CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value; } set { Fields[pCdaOnkoInpatientTreatment].Value = value; } }
		
		public CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT CdaOnkoInstrumentalResearchDocument { get { return (CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pCdaOnkoInstrumentalResearchDocument].Value; } set { Fields[pCdaOnkoInstrumentalResearchDocument].Value = value; } }
		
		public CDA_ONKO_NEGLECTED_PROTOCOL CdaOnkoNeglectedProtocol { get { return (CDA_ONKO_NEGLECTED_PROTOCOL)Fields[pCdaOnkoNeglectedProtocol].Value; } set { Fields[pCdaOnkoNeglectedProtocol].Value = value; } }
		
		public CDA_ONKO_PRESCRIBING_DRUG CdaOnkoPrescribingDrug { get { return (CDA_ONKO_PRESCRIBING_DRUG)Fields[pCdaOnkoPrescribingDrug].Value; } set { Fields[pCdaOnkoPrescribingDrug].Value = value; } }
		
		public CDA_ONKO_RETROSPECTIVE_DATA CdaOnkoRetrospectiveData { get { return (CDA_ONKO_RETROSPECTIVE_DATA)Fields[pCdaOnkoRetrospectiveData].Value; } set { Fields[pCdaOnkoRetrospectiveData].Value = value; } }
		
		public CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE CdaOnkoRouteToMedicalService { get { return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE)Fields[pCdaOnkoRouteToMedicalService].Value; } set { Fields[pCdaOnkoRouteToMedicalService].Value = value; } }
		
		public CDA_ONKO_SURGICAL_OPERATION_PROTOCOL CdaOnkoSurgicalOperationProtocol { get { return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL)Fields[pCdaOnkoSurgicalOperationProtocol].Value; } set { Fields[pCdaOnkoSurgicalOperationProtocol].Value = value; } }
		
		public CDA_ONKO_VMP_TALON CdaOnkoVmpTalon { get { return (CDA_ONKO_VMP_TALON)Fields[pCdaOnkoVmpTalon].Value; } set { Fields[pCdaOnkoVmpTalon].Value = value; } }
		
		public CDA_REF_MEDICAL_SERVICES CdaRefMedicalServices { get { return (CDA_REF_MEDICAL_SERVICES)Fields[pCdaRefMedicalServices].Value; } set { Fields[pCdaRefMedicalServices].Value = value; } }
		
		public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument { get { return (VIMIS_CDA_CONSULTATION_DOCUMENT)Fields[pVimisCdaConsultationDocument].Value; } set { Fields[pVimisCdaConsultationDocument].Value = value; } }
		
		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis { get { return (VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value; } set { Fields[pVimisHospitalEpicrisis].Value = value; } }
		
		public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument { get { return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pVimisInstrumentalResearchDocument].Value; } set { Fields[pVimisInstrumentalResearchDocument].Value = value; } }
		
		public CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES CdaRenmezoReferralProvisionMedicalServices { get { return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)Fields[pCdaRenmezoReferralProvisionMedicalServices].Value; } set { Fields[pCdaRenmezoReferralProvisionMedicalServices].Value = value; } }
		
		public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo { get { return (CDA_CONSULTATION_PROTOCOL_RENMEZO)Fields[pCdaConsultationProtocolRenmezo].Value; } set { Fields[pCdaConsultationProtocolRenmezo].Value = value; } }
		
		public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo { get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; } set { Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; } }
		
		public CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CdaInstrumentalResearchProtocolRenmezo { get { return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)Fields[pCdaInstrumentalResearchProtocolRenmezo].Value; } set { Fields[pCdaInstrumentalResearchProtocolRenmezo].Value = value; } }
		
		public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo { get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; } set { Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; } }
		
		/// <summary>
		/// Returns the child list field itself; InternalValidate reports an error when it has no
		/// elements.
		/// </summary>
		public ChildList VimisMedicalCards { get { return (ChildList)Fields[cVimisMedicalCards]; } }
		
		#endregion
		
		#region GetInstance()
		
		
		/// <summary>
		/// When no apartment is given, this calls the inherited static GetInstance by entity name;
		/// otherwise it calls the apartment's GetInstance. isNew defaults to true. A call with no
		/// arguments binds to this overload, and so does any bool argument, so a primary key must
		/// never be passed as a bool.
		/// </summary>
		public static VIMIS_SECTION_MEDICAL_CARD GetInstance(bool isNew = true, Apartment apartment = null) {
			if(apartment == null)
				return (VIMIS_SECTION_MEDICAL_CARD)GetInstance(_Entity, isNew);
			else
				return (VIMIS_SECTION_MEDICAL_CARD)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads an existing instance by primary key, with the same choice between the inherited
		/// lookup and the apartment's lookup.
		/// </summary>
		public static VIMIS_SECTION_MEDICAL_CARD GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null)
				return (VIMIS_SECTION_MEDICAL_CARD)GetInstance(_Entity, primaryKey);
			else
				return (VIMIS_SECTION_MEDICAL_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion
		#region GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		/// <summary>
		/// Adds paths only when the context is a ValidationContext; for any other context the base
		/// result is returned unchanged. Under validation, all 24 document references are listed,
		/// although InternalValidate needs just one of them to be set.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);
			if(context is ValidationContext) {
				// The child collection receives the required paths that
				// VIMIS_MEDICAL_CARD.GetRequiredAttributes returns for "AKUZ.VIMIS_MEDICAL_CARD",
				// so each card's required attributes are nested under the child path.
				ret.GetCollection(sicVimisMedicalCards).Add(VIMIS_MEDICAL_CARD.GetRequiredAttributes("AKUZ.VIMIS_MEDICAL_CARD", context));
				ret.Add(sipCdaDocumentOnkoVmpTalon);
				ret.Add(sipCdaOnkoAmbulanceEpicrisis);
				ret.Add(sipCdaOnkoAnatomicalExaminationProtocol);
				ret.Add(sipCdaOnkoConciliumProtocol);
				ret.Add(sipCdaOnkoConsultationProtocol);
				ret.Add(sipCdaOnkoCytologyResearchProtocol);
				ret.Add(sipCdaOnkoDispanserisationInit);
				ret.Add(sipCdaOnkoInpatientTreatment);
				ret.Add(sipCdaOnkoInstrumentalResearchDocument);
				ret.Add(sipCdaOnkoNeglectedProtocol);
				ret.Add(sipCdaOnkoPrescribingDrug);
				ret.Add(sipCdaOnkoRetrospectiveData);
				ret.Add(sipCdaOnkoRouteToMedicalService);
				ret.Add(sipCdaOnkoSurgicalOperationProtocol);
				ret.Add(sipCdaOnkoVmpTalon);
				ret.Add(sipCdaRefMedicalServices);
				ret.Add(sipVimisCdaConsultationDocument);
				ret.Add(sipVimisHospitalEpicrisis);
				ret.Add(sipVimisInstrumentalResearchDocument);
				ret.Add(sipCdaRenmezoReferralProvisionMedicalServices);
				ret.Add(sipCdaConsultationProtocolRenmezo);
				ret.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
				ret.Add(sipCdaInstrumentalResearchProtocolRenmezo);
				ret.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
			}
			return ret;
		}
		#endregion
		#region InternalValidate(PriteTra.Common.ValidationContext context)
		/// <summary>
		/// Starts from the base errors and adds two independent checks. An object with neither a
		/// document reference nor any cards therefore gets both errors.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection ret = base.InternalValidate(context);
			// The && chain stops at the first getter that returns non-null. For example, with only
			// VimisHospitalEpicrisis set, the 17 getters before it return null, the 18th does not,
			// the condition is false and no link error is added. The Russian error text says that
			// there is no link to a document.
			if (CdaDocumentOnkoVmpTalon == null &&
			    CdaOnkoAmbulanceEpicrisis == null &&
			    CdaOnkoAnatomicalExaminationProtocol == null &&
			    CdaOnkoConciliumProtocol == null &&
			    CdaOnkoConsultationProtocol == null &&
			    CdaOnkoCytologyResearchProtocol == null &&
			    CdaOnkoDispanserisationInit == null &&
			    CdaOnkoInpatientTreatment == null &&
			    CdaOnkoInstrumentalResearchDocument == null &&
			    CdaOnkoNeglectedProtocol == null &&
			    CdaOnkoPrescribingDrug == null &&
			    CdaOnkoRetrospectiveData == null &&
			    CdaOnkoRouteToMedicalService == null &&
			    CdaOnkoSurgicalOperationProtocol == null &&
			    CdaOnkoVmpTalon == null &&
			    CdaRefMedicalServices == null &&
			    VimisCdaConsultationDocument == null &&
			    VimisHospitalEpicrisis == null &&
			    VimisInstrumentalResearchDocument == null &&
			    CdaRenmezoReferralProvisionMedicalServices == null &&
			    CdaConsultationProtocolRenmezo == null &&
			    CdaHospitalDischargeEpicrisisRenmezo == null &&
			    CdaInstrumentalResearchProtocolRenmezo == null &&
			    CdaMatherinityHospDischargeEpicrisisRenmezo == null)
			{
			    // The error is always reported on the CdaRenmezoReferralProvisionMedicalServices
			    // path, whichever document was expected.
			    ret[this, sipCdaRenmezoReferralProvisionMedicalServices] = "Отсутствует привязка к документу";
			}
			
			// An empty list gets an error on the child path, whose Russian text asks for medical
			// cards to be entered, and the cards are not validated. Otherwise the inherited
			// Validate is called with the child path and the same ret.
			if (VimisMedicalCards.Count == 0) {
				ret[this, sicVimisMedicalCards] = "Введите медицинские карты";
			} else {
				Validate(context, sicVimisMedicalCards, ret);
			}
			
				
			// Returns the base errors together with any added here; an empty result means both
			// checks passed.
			return ret;
		}
		#endregion
		
		#region Steps
		
		/// <summary>
		/// These StepString fields are the paths used as keys into ret and into the
		/// PathsCollection. Each one carries the same text as its string constant above.
		/// </summary>
		public static readonly StepString siaVimisSectionMedicalCardID = new StepString("VimisSectionMedicalCardID");
		public static readonly StepString sipCdaDocumentOnkoVmpTalon = new StepString("CdaDocumentOnkoVmpTalon");
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString("CdaOnkoAmbulanceEpicrisis");
		public static readonly StepString sipCdaOnkoAnatomicalExaminationProtocol = new StepString("CdaOnkoAnatomicalExaminationProtocol");
		public static readonly StepString sipCdaOnkoConciliumProtocol = new StepString("CdaOnkoConciliumProtocol");
		public static readonly StepString sipCdaOnkoConsultationProtocol = new StepString("CdaOnkoConsultationProtocol");
		public static readonly StepString sipCdaOnkoCytologyResearchProtocol = new StepString("CdaOnkoCytologyResearchProtocol");
		public static readonly StepString sipCdaOnkoDispanserisationInit = new StepString("CdaOnkoDispanserisationInit");
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString("CdaOnkoInpatientTreatment");
		public static readonly StepString sipCdaOnkoInstrumentalResearchDocument = new StepString("CdaOnkoInstrumentalResearchDocument");
		public static readonly StepString sipCdaOnkoNeglectedProtocol = new StepString("CdaOnkoNeglectedProtocol");
		public static readonly StepString sipCdaOnkoPrescribingDrug = new StepString("CdaOnkoPrescribingDrug");
		public static readonly StepString sipCdaOnkoRetrospectiveData = new StepString("CdaOnkoRetrospectiveData");
		public static readonly StepString sipCdaOnkoRouteToMedicalService = new StepString("CdaOnkoRouteToMedicalService");
		public static readonly StepString sipCdaOnkoSurgicalOperationProtocol = new StepString("CdaOnkoSurgicalOperationProtocol");
		public static readonly StepString sipCdaOnkoVmpTalon = new StepString("CdaOnkoVmpTalon");
		public static readonly StepString sipCdaRefMedicalServices = new StepString("CdaRefMedicalServices");
		public static readonly StepString sipVimisCdaConsultationDocument = new StepString("VimisCdaConsultationDocument");
		public static readonly StepString sipVimisHospitalEpicrisis = new StepString("VimisHospitalEpicrisis");
		public static readonly StepString sipVimisInstrumentalResearchDocument = new StepString("VimisInstrumentalResearchDocument");
		public static readonly StepString sipCdaRenmezoReferralProvisionMedicalServices = new StepString("CdaRenmezoReferralProvisionMedicalServices");
		public static readonly StepString sipCdaConsultationProtocolRenmezo = new StepString("CdaConsultationProtocolRenmezo");
		public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString("CdaHospitalDischargeEpicrisisRenmezo");
		public static readonly StepString sipCdaInstrumentalResearchProtocolRenmezo = new StepString("CdaInstrumentalResearchProtocolRenmezo");
		public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
		public static readonly StepString sicVimisMedicalCards = new StepString("VimisMedicalCards");
		
		#endregion
	}
}
