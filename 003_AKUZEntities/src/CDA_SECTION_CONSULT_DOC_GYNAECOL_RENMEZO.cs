/*
 * Holds an entity made of seven BoolFields, a Guid identifier and five references to other
 * entities, all stored in the inherited Fields collection and reached through properties keyed by
 * the string constants. The BoolField and GuidField properties return the field objects
 * themselves, so callers read and set values on them, while the reference properties cast and
 * assign each field's Value. Objects are obtained through the static GetInstance overloads, with
 * KernelGetObject letting the base build this concrete type. No validation or initialization is
 * overridden here, so required paths, checks and defaults come from AKUZDataObject alone.
 */
using System;
using VCLib;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using System.Runtime.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Дополнительные сведения об осмотре акушера-гинеколога
    /// </summary>
    [Serializable]
    public class CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Есть движение плода
        /// FetalMovement
        /// </summary>
        public const string aFetalMovement = "FetalMovement";
        
        /// <summary>
        /// Есть сердцебиение
        /// FetalHeartbeat
        /// </summary>
        public const string aFetalHeartbeat = "FetalHeartbeat";
        
        /// <summary>
        /// Группа риска
        /// PrenatalScreeningHighRisk
        /// </summary>
        public const string aPrenatalScreeningHighRisk = "PrenatalScreeningHighRisk";
        
        /// <summary>
        /// Есть противопоказания к беременности
        /// ContraindicationsPregnancyPresence
        /// </summary>
        public const string aContraindicationsPregnancyPresence = "ContraindicationsPregnancyPresence";
        
        /// <summary>
        /// На грани жизни и смерти
        /// LifeThreateningConditions
        /// </summary>
        public const string aLifeThreateningConditions = "LifeThreateningConditions";
        
        /// <summary>
        /// Отказ от госпитализации
        /// HospitalizationRefusal
        /// </summary>
        public const string aHospitalizationRefusal = "HospitalizationRefusal";
        
        /// <summary>
        /// Есть противопоказания к транспортировке
        /// TransportationContraindicationsPresence
        /// </summary>
        public const string aTransportationContraindicationsPresence = "TransportationContraindicationsPresence";
        
        /// <summary>
        /// cdaSectionConsultDocGynaecolRenmezoID
        /// CdaSectionConsultDocGynaecolRenmezoID
        /// </summary>
        public const string aCdaSectionConsultDocGynaecolRenmezoID = "CdaSectionConsultDocGynaecolRenmezoID";
        
        /// <summary>
        /// pEhrRusBcvqu912p4
        /// </summary>
        public const string pEhrRusBcvqu912p4 = "EhrRusBcvqu912p4";
        
        /// <summary>
        /// pEhrRusVcnvg4b5fg
        /// </summary>
        public const string pEhrRusVcnvg4b5fg = "EhrRusVcnvg4b5fg";
        
        /// <summary>
        /// pEhrRusKc9p8v2hfn
        /// </summary>
        public const string pEhrRusKc9p8v2hfn = "EhrRusKc9p8v2hfn";
        
        /// <summary>
        /// pEhrRusIdvajkhmck
        /// </summary>
        public const string pEhrRusIdvajkhmck = "EhrRusIdvajkhmck";
        
        /// <summary>
        /// pCdaConsultationProtocolRenmezo
        /// </summary>
        public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
        
        /// <summary>
        /// Описание объекта домена
        /// </summary>
        public const string ObjectDescription = "Дополнительные сведения об осмотре акушера-гинеколога";

        /// <summary>
        /// Идентификатор объекта, в рамках которого описывается домен
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO";
        #endregion

        #region Constructors
        /// <summary>
        /// Passes _Entity, so a plain new gives an object described as
        /// AKUZ.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO. The protected constructors take a name, a
        /// description with apartment and key, or serialization data instead.
        /// </summary>
        public CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO() : base(_Entity) { }

        /// <summary>
        /// Lets a subclass or KernelGetObject() keep a DataName other than _Entity.
        /// </summary>
        protected CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO(string DataName) : base(DataName) { }

        protected CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor; the base constructor rebuilds all field state.
        /// </summary>
        protected CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region Methods
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The casts in GetInstance succeed only if objects are built as this class, and this
            // override returns one for the given description, apartment and key.
            return new CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Uses this object's DataName, not _Entity, so the new object has the same entity name
            // as this one.
            return new CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO(this.DataName);
        }

        // <summary>
        // Есть движение плода
        // FetalMovement
        // </summary>
        public BoolField FetalMovement { get { return (BoolField)this.Fields[aFetalMovement]; } }
        
        // <summary>
        // Есть сердцебиение
        // FetalHeartbeat
        // </summary>
        public BoolField FetalHeartbeat { get { return (BoolField)this.Fields[aFetalHeartbeat]; } }
        
        // <summary>
        // Группа риска
        // PrenatalScreeningHighRisk
        // </summary>
        public BoolField PrenatalScreeningHighRisk { get { return (BoolField)this.Fields[aPrenatalScreeningHighRisk]; } }
        
        // <summary>
        // Есть противопоказания к беременности
        // ContraindicationsPregnancyPresence
        // </summary>
        public BoolField ContraindicationsPregnancyPresence { get { return (BoolField)this.Fields[aContraindicationsPregnancyPresence]; } }
        
        // <summary>
        // На грани жизни и смерти
        // LifeThreateningConditions
        // </summary>
        public BoolField LifeThreateningConditions { get { return (BoolField)this.Fields[aLifeThreateningConditions]; } }
        
        // <summary>
        // Отказ от госпитализации
        // HospitalizationRefusal
        // </summary>
        public BoolField HospitalizationRefusal { get { return (BoolField)this.Fields[aHospitalizationRefusal]; } }
        
        // <summary>
        // Есть противопоказания к транспортировке
        // TransportationContraindicationsPresence
        // </summary>
        public BoolField TransportationContraindicationsPresence { get { return (BoolField)this.Fields[aTransportationContraindicationsPresence]; } }
        
        /// <summary>
        /// cdaSectionConsultDocGynaecolRenmezoID
        /// CdaSectionConsultDocGynaecolRenmezoID
        /// </summary>
        public GuidField CdaSectionConsultDocGynaecolRenmezoID { get { return (GuidField)this.Fields[aCdaSectionConsultDocGynaecolRenmezoID]; } }
        
        /// <summary>
        /// Свойство для поля EhrRusBcvqu912p4
        /// </summary>
        public EHR_RUS_BCVQU912P4 EhrRusBcvqu912p4
        {
            // The cast lets null through, so an unset EhrRusBcvqu912p4 reads as null. A Value of
            // another type throws InvalidCastException on read rather than at assignment.
            get { return (EHR_RUS_BCVQU912P4)this.Fields[pEhrRusBcvqu912p4].Value; }
            // Because the setter is typed, only an EHR_RUS_BCVQU912P4 or null can be assigned
            // through this property.
            set { this.Fields[pEhrRusBcvqu912p4].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля EhrRusVcnvg4b5fg
        /// </summary>
        public EHR_RUS_VCNVG4B5FG EhrRusVcnvg4b5fg
        {
            // Follows the same pattern as EhrRusBcvqu912p4: null stays null, and a mismatched
            // Value fails at the cast on read.
            get { return (EHR_RUS_VCNVG4B5FG)this.Fields[pEhrRusVcnvg4b5fg].Value; }
            set { this.Fields[pEhrRusVcnvg4b5fg].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля EhrRusKc9p8v2hfn
        /// </summary>
        public EHR_RUS_KC9P8V2HFN EhrRusKc9p8v2hfn
        {
            // Uses the same read and write path, keyed by the pEhrRusKc9p8v2hfn constant, so
            // renaming the property leaves the stored field unchanged.
            get { return (EHR_RUS_KC9P8V2HFN)this.Fields[pEhrRusKc9p8v2hfn].Value; }
            set { this.Fields[pEhrRusKc9p8v2hfn].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля EhrRusIdvajkhmck
        /// </summary>
        public EHR_RUS_IDVAJKHMCK EhrRusIdvajkhmck
        {
            // Reads the same way; the setter replaces only the field's Value, under the key from
            // pEhrRusIdvajkhmck.
            get { return (EHR_RUS_IDVAJKHMCK)this.Fields[pEhrRusIdvajkhmck].Value; }
            set { this.Fields[pEhrRusIdvajkhmck].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля CdaConsultationProtocolRenmezo
        /// </summary>
        public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo
        {
            // CdaConsultationProtocolRenmezo follows the same path. Since this class overrides no
            // validation, nothing here requires it to be set.
            get { return (CDA_CONSULTATION_PROTOCOL_RENMEZO)this.Fields[pCdaConsultationProtocolRenmezo].Value; }
            set { this.Fields[pCdaConsultationProtocolRenmezo].Value = value; }
        }
        
        public static CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment sends creation to the inherited static GetInstance; otherwise the
            // given apartment creates the object. The result is cast to this class either way.
            // Example: GetInstance(false, a) calls a.GetInstance(_Entity, false).
            if (apartment == null)
            {
                return (CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO)apartment.GetInstance(_Entity, isNew);
            }
        }

        public static CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key through the same two routes. Because a bool argument binds to
            // the isNew overload, a key that is a bool would have to be passed typed as object.
            if (apartment == null)
            {
                return (CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Steps
        /// <summary>
        /// The step fields mirror the constants one for one: sia for attribute names and sip for
        /// references. Their strings match the keys used in Fields.
        /// </summary>
        public static readonly StepString siaFetalMovement = new StepString(aFetalMovement);
        public static readonly StepString siaFetalHeartbeat = new StepString(aFetalHeartbeat);
        public static readonly StepString siaPrenatalScreeningHighRisk = new StepString(aPrenatalScreeningHighRisk);
        public static readonly StepString siaContraindicationsPregnancyPresence = new StepString(aContraindicationsPregnancyPresence);
        public static readonly StepString siaLifeThreateningConditions = new StepString(aLifeThreateningConditions);
        public static readonly StepString siaHospitalizationRefusal = new StepString(aHospitalizationRefusal);
        public static readonly StepString siaTransportationContraindicationsPresence = new StepString(aTransportationContraindicationsPresence);
        /// <summary>
        /// This step names the GuidField identifier, so paths can address it the same way as the
        /// flags above.
        /// </summary>
        public static readonly StepString siaCdaSectionConsultDocGynaecolRenmezoID = new StepString(aCdaSectionConsultDocGynaecolRenmezoID);
        /// <summary>
        /// The sip steps name the five reference fields for use in paths built outside this class.
        /// </summary>
        public static readonly StepString sipEhrRusBcvqu912p4 = new StepString(pEhrRusBcvqu912p4);
        public static readonly StepString sipEhrRusVcnvg4b5fg = new StepString(pEhrRusVcnvg4b5fg);
        public static readonly StepString sipEhrRusKc9p8v2hfn = new StepString(pEhrRusKc9p8v2hfn);
        public static readonly StepString sipEhrRusIdvajkhmck = new StepString(pEhrRusIdvajkhmck);
        /// <summary>
        /// Static readonly fields initialize in textual order on first use of the class, but each
        /// depends only on a const, so their order here has no effect.
        /// </summary>
        public static readonly StepString sipCdaConsultationProtocolRenmezo = new StepString(pCdaConsultationProtocolRenmezo);
        #endregion
    }
}
