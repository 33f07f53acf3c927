/*
 * Defines the diagnosis section: six optional links to parent documents, a child list of
 * CDA_DGN_RENMEZO objects, and two calculated attributes, CdaDgnRenmezo and CdaFinalDgnRenmezo,
 * which are read only through GetAttribute. CalculateAttribute fills each calculated attribute by
 * scanning the child list in order and keeping the first match, and it passes every other
 * attribute to the base class. For validation, GetRequiredAttributes lists the children, both
 * calculated attributes and all six links, which are the members InternalValidate reads.
 * InternalValidate requires at least one document link and picks its diagnosis rule from the first
 * linked document it finds.
 */
namespace AKUZ.Entities {
    #region Using directives

    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Collections;
    using PriteTra.Description;
    using PriteTra.Expression;
    using ICSharpCode.SharpZipLib.Zip;

    #endregion

    /// <summary>
    /// Diagnosis section attached to one of six document types. It holds a child list of
    /// CDA_DGN_RENMEZO. It also derives two attributes, the preliminary and the final diagnosis,
    /// from that list.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DGN_RENMEZO : AKUZDataObject {
        // !!! Поля для атрибутов объекта
        public const string aCdaSectionDgnRenmezoID = "CdaSectionDgnRenmezoID";
        // !!! Поля для привязки объекта
        public const string pCdaRenmezoReferralProvisionMedicalServices = "CdaRenmezoReferralProvisionMedicalServices";
        /// <summary>
        /// These are the links to the possible parent documents. Validation needs at least one of
        /// them set, and the first non-null one in its own order selects the rule that applies.
        /// </summary>
        public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
        public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
        public const string pCdaInstrumentalResearchProtocolRenmezo = "CdaInstrumentalResearchProtocolRenmezo";
        public const string pCdaNorviNex = "CdaNorviNex";
        public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
        
        // !!! Поля для привязки объекта
        public const string cCdaDgnAkeneos = "CdaDgnAkeneos";
    
        // !!! Поля для свойств объекта
        public const string pCdaDgnRenmezo = "CdaDgnRenmezo";
        /// <summary>
        /// These are the names of the two calculated attributes. CalculateAttribute switches on
        /// them, so each must equal the attribute name exactly.
        /// </summary>
        public const string pCdaFinalDgnRenmezo = "CdaFinalDgnRenmezo";
    
        public const string ObjectDescription = "Диагноз";
        /// <summary>
        /// _Entity is the name GetInstance passes to the store. The public constructor repeats the
        /// same literal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DGN_RENMEZO";
        
        #region Constructors
        public CDA_SECTION_DGN_RENMEZO() : base( "AKUZ.CDA_SECTION_DGN_RENMEZO") { }
        protected CDA_SECTION_DGN_RENMEZO( string DataName) : base(DataName) { } 
        protected CDA_SECTION_DGN_RENMEZO( IObjectDescription od, Apartment apartment , object pkValue) : base( od , apartment , pkValue ) { }
        protected CDA_SECTION_DGN_RENMEZO( SerializationInfo info, StreamingContext context ) : base( info , context ) { } 
        /// <summary>
        /// Both overrides build this class, one from a description, an Apartment and a key value,
        /// the other from the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue ) { return new CDA_SECTION_DGN_RENMEZO( od, apartment, pkValue );  }
        protected override BaseObject KernelGetObject(){ return new CDA_SECTION_DGN_RENMEZO( this.DataName );  }
        #endregion
        
        #region Specific fields
        /// <summary>
        /// This is the section's GUID key. Each link property below reads or writes
        /// Fields[name].Value and returns null when that Value is null.
        /// </summary>
        public GuidField CdaSectionDgnRenmezoID { get { return (GuidField)Fields[aCdaSectionDgnRenmezoID]; } }
        public CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES CdaRenmezoReferralProvisionMedicalServices { get { return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)Fields[pCdaRenmezoReferralProvisionMedicalServices].Value; } set { Fields[pCdaRenmezoReferralProvisionMedicalServices].Value = value; } }
        public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo { get { return (CDA_CONSULTATION_PROTOCOL_RENMEZO)Fields[pCdaConsultationProtocolRenmezo].Value; } set { Fields[pCdaConsultationProtocolRenmezo].Value = value; } }
        public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo { get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; } set { Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; } }
        public CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CdaInstrumentalResearchProtocolRenmezo { get { return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)Fields[pCdaInstrumentalResearchProtocolRenmezo].Value; } set { Fields[pCdaInstrumentalResearchProtocolRenmezo].Value = value; } }
        public CDA_KAS_RENMEZO CdaNorviNex { get { return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; } set { Fields[pCdaNorviNex].Value = value; } }
        public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo { get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; } set { Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; } }
        /// <summary>
        /// Child diagnoses. These may be plain CDA_DGN_RENMEZO or CDA_FINAL_DGN_RENMEZO, and the
        /// calculated attributes depend on which.
        /// </summary>
        public ChildList CdaDgnAkeneos { get { return (ChildList)Fields[cCdaDgnAkeneos]; } }
        #endregion
        
        #region Methods for getting instance
        /// <summary>Получить экземпляр объекта <see cref="CDA_SECTION_DGN_RENMEZO " />.</summary>
        /// <param name="isNew">Признак, является ли объект новым или "существующим".</param>
        /// <param name="apartment">Хранилище, в котором находится объект. Если не указано, то объект создается в текущем хранилище.</param>
        public new static CDA_SECTION_DGN_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (CDA_SECTION_DGN_RENMEZO)GetInstance(_Entity, isNew) : (CDA_SECTION_DGN_RENMEZO)apartment.GetInstance(_Entity, isNew); }
        /// <summary>Получить экземпляр объекта <see cref="CDA_SECTION_DGN_RENMEZO " /> с заданным значением первичного ключа.</summary>
        /// <param name="primaryKey">Значение первичного ключа.</param>
        /// <param name="apartment">Хранилище, в котором находится объект. Если не указано, то объект создается в текущем хранилище.</param>
        public new static CDA_SECTION_DGN_RENMEZO GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (CDA_SECTION_DGN_RENMEZO)GetInstance(_Entity, primaryKey) : (CDA_SECTION_DGN_RENMEZO)apartment.GetInstance(_Entity, primaryKey); }
        #endregion
        
        #region Steps
        /// <summary>
        /// These step paths carry the same texts as the constants and serve as required-set members
        /// and error keys.
        /// </summary>
        public static readonly StepString siaCdaSectionDgnRenmezoID = new StepString("CdaSectionDgnRenmezoID");
        public static readonly StepString sipCdaRenmezoReferralProvisionMedicalServices = new StepString("CdaRenmezoReferralProvisionMedicalServices");
        public static readonly StepString sipCdaConsultationProtocolRenmezo = new StepString("CdaConsultationProtocolRenmezo");
        public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString("CdaHospitalDischargeEpicrisisRenmezo");
        public static readonly StepString sipCdaInstrumentalResearchProtocolRenmezo = new StepString("CdaInstrumentalResearchProtocolRenmezo");
        public static readonly StepString sipCdaNorviNex = new StepString("CdaNorviNex");
        public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
        
        /// <summary>
        /// This is the path of the child list. It nests the children's required attributes and is
        /// the error key for messages about the list as a whole.
        /// </summary>
        public static readonly StepString sicCdaDgnAkeneos = new StepString("CdaDgnAkeneos");
    
        /// <summary>
        /// These are the paths of the calculated attributes, which validation passes to
        /// GetAttribute.
        /// </summary>
        public static readonly StepString sipCdaDgnRenmezo = new StepString("CdaDgnRenmezo");
        public static readonly StepString sipCdaFinalDgnRenmezo = new StepString("CdaFinalDgnRenmezo");
        #endregion
        
        #region Attribute calculation
        /// <summary>
        /// Takes the attribute name from the field's description and switches on it. The two
        /// calculated names get their value here, and any other name goes to
        /// base.CalculateAttribute. The step argument is used only when the call is passed on to
        /// the base.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step) {
            string atrName = ((IAttribute)of.Description).Name;
            switch (atrName) {
             case pCdaFinalDgnRenmezo:
            {
                // Final diagnosis: the first child that is a CDA_FINAL_DGN_RENMEZO whose DgnType is
                // Заключительный. Plain CDA_DGN_RENMEZO children never qualify. If nothing matches,
                // the value is null. For the list [plain, final/Предварительный,
                // final/Заключительный] the result is the third item.
                CDA_DGN_RENMEZO dgn = null;
                // The foreach casts every child to CDA_DGN_RENMEZO, so a child of an unrelated
                // type throws InvalidCastException during the scan.
                foreach (CDA_DGN_RENMEZO rDgn in CdaDgnAkeneos) {
                    CDA_FINAL_DGN_RENMEZO fDgn = rDgn as CDA_FINAL_DGN_RENMEZO;
                    if ((fDgn != null) && (fDgn.DgnType.Value==CDA_FINAL_DGN_RENMEZO.enmDgnType.CDAFDDTSentChoices.Заключительный) ) {
                        dgn = rDgn;
                        break;
                    }
                }
                of.Value = dgn;
            }            
            break;
             case pCdaDgnRenmezo:
            {
                // Preliminary diagnosis: the first child that is not a CDA_FINAL_DGN_RENMEZO, or
                // that is one with DgnType Предварительный. For the same list the result is the
                // first item, since a plain child counts as preliminary. An empty list gives null.
                CDA_DGN_RENMEZO dgn2 = null;
                // A CDA_FINAL_DGN_RENMEZO whose DgnType is neither Предварительный nor
                // Заключительный counts for neither calculated attribute. If no other child
                // matches, that child leaves both attributes null.
                foreach (CDA_DGN_RENMEZO rDgn in CdaDgnAkeneos) {
                    if (rDgn is CDA_FINAL_DGN_RENMEZO) {
                        CDA_FINAL_DGN_RENMEZO dgn_ = rDgn as CDA_FINAL_DGN_RENMEZO;
                        if ((dgn_ == null) || (dgn_.DgnType.Value != CDA_FINAL_DGN_RENMEZO.enmDgnType.CDAFDDTSentChoices.Предварительный) ) {
                            continue;
                        }
                    }
                    dgn2 = rDgn;
                    break;
                }
                of.Value = dgn2;
            }            
            break;
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }
        #endregion
        
        #region Calculating a required set of attributes of file entry
        /// <summary>
        /// Only for a ValidationContext: nests the required attributes of the CDA_DGN_RENMEZO
        /// entity under the child list, then adds both calculated attributes and all six links.
        /// Children of the CDA_FINAL_DGN_RENMEZO type are covered by the set taken from
        /// CDA_DGN_RENMEZO._Entity.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection requiredSet = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext) {
                requiredSet.GetCollection(sicCdaDgnAkeneos).Add(GetRequiredAttributes(CDA_DGN_RENMEZO._Entity, context));
                requiredSet.Add(sipCdaDgnRenmezo); 
                requiredSet.Add(sipCdaFinalDgnRenmezo); 
                requiredSet.Add(sipCdaRenmezoReferralProvisionMedicalServices); 
                requiredSet.Add(sipCdaConsultationProtocolRenmezo); 
                requiredSet.Add(sipCdaHospitalDischargeEpicrisisRenmezo); 
                requiredSet.Add(sipCdaInstrumentalResearchProtocolRenmezo); 
                requiredSet.Add(sipCdaNorviNex); 
                requiredSet.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo); 
            }
            return requiredSet;
        }
        #endregion
        
        #region Field validation
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection res_ = base.InternalValidate(context);
            // With no document linked at all, the error is filed under the referral link's key on
            // behalf of the whole group. Validation then carries on into the final else branch.
            if(CdaRenmezoReferralProvisionMedicalServices == null && CdaConsultationProtocolRenmezo == null && CdaHospitalDischargeEpicrisisRenmezo == null && CdaInstrumentalResearchProtocolRenmezo == null && CdaNorviNex == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null) {
                
                res_[this, sipCdaRenmezoReferralProvisionMedicalServices] = "Отсутствует привязка к документу";
            }
            
            // Only one branch runs, chosen by the first set link in this order: hospital
            // discharge, maternity discharge, CdaNorviNex, then everything else. Example: with
            // hospital discharge and CdaNorviNex both set, only the hospital check runs, so no
            // preliminary diagnosis is demanded. This branch requires only a final diagnosis and
            // does not validate the children.
            if(CdaHospitalDischargeEpicrisisRenmezo != null){
                
                if(GetAttribute(sipCdaFinalDgnRenmezo) == null) {
                    res_[this, sipCdaFinalDgnRenmezo] = "Необходимо заполнить заключительный диагноз";
                }
            }
            
            else if(CdaMatherinityHospDischargeEpicrisisRenmezo != null){
                
                // Maternity discharge: an empty list gives one error on the list key, otherwise
                // the children are validated with their errors gathered in res_. A final diagnosis
                // is required in both cases.
                if(CdaDgnAkeneos.Count == 0) {
                    res_[this, sicCdaDgnAkeneos] = "Обязательное поле";
                } 
                else {
                    Validate(context, sicCdaDgnAkeneos, res_);
                }
                
                if(GetAttribute(sipCdaFinalDgnRenmezo) == null) {
                    res_[this, sipCdaFinalDgnRenmezo] = "Необходимо заполнить заключительный диагноз";
                }
            }
            
            else if(CdaNorviNex != null){
                
                // For CdaNorviNex, both messages go under the child-list key. Example: an empty
                // list leaves both attributes null and leads to the joined message. A list holding
                // only a plain child has a preliminary diagnosis but no final one, so only the
                // final-diagnosis text is set.
                if(GetAttribute(sipCdaDgnRenmezo) == null) {
                    res_[this, sicCdaDgnAkeneos] = "Необходимо указать хотя бы один преварительный диагноз";
                }
                
                if(GetAttribute(sipCdaFinalDgnRenmezo) == null) {
                    // The preliminary text is put in front only when that diagnosis is also
                    // missing, so a double gap is reported as a single text joined by "; ".
                    res_[this, sicCdaDgnAkeneos] = (GetAttribute(sipCdaDgnRenmezo) == null ? "Необходимо указать хотя бы один преварительный диагноз; " : "") + "Необходимо указать хотя бы один заключительный диагноз";
                }
            }
            
            else {
                
                // The remaining cases, including a section with no link, require a non-empty list
                // and validate its children. This branch demands neither a preliminary nor a final
                // diagnosis.
                if(CdaDgnAkeneos.Count == 0) {
                    res_[this, sicCdaDgnAkeneos] = "Обязательное поле";
                } 
                else {
                    Validate(context, sicCdaDgnAkeneos, res_);
                }
            }
            return res_;
        }
        #endregion
    }
}
