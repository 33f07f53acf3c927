/*
 * Defines four document entity classes built on CDA_DOCUMENT, all with the same shape. Each field
 * has a string key and a matching StepString path. Typed properties read and write through the
 * inherited Fields collection by that key. Constructors and KernelGetObject overrides produce the
 * concrete type, and static GetInstance methods look objects up by entity name. The StepString
 * paths link the validation pieces: a required section's path goes into the required set in
 * GetRequiredAttributes, serves as the error key in InternalValidate, and appears in
 * CdaSectionsPaths. Each class builds its section list on first read, caches it in the inherited
 * cdaSectionsPaths field and returns that cached list afterwards.
 */
namespace AKUZ.Entities {
    using System;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;

    using AKUZ.Entities;

    using FIAS.Entities;

    using VCLib.Entities;

    using VMP.Entities;

    using VCLib.SDProcessing;

    using EHR.Entities;


    using OBSC.Entities;

    using VCLib;


    using SELSARIA.Entities;

    using VCLib.Common;

    /// <summary>
    /// Entity registered as AKUZ.CDA_DOCUMENT_MEDRECORD_EXTRACT; its ObjectDescription reads as an
    /// extract from an outpatient's medical card. It has three section references, and only the
    /// document-info section is required at validation.
    /// </summary>
    [gMetaObject(ObjectTypeId="1:8000001240", _Entity="AKUZ.CDA_DOCUMENT_MEDRECORD_EXTRACT")]
    [Serializable]
    public class CDA_DOCUMENT_MEDRECORD_EXTRACT : CDA_DOCUMENT {
        
        /// <summary>
        /// Key into the inherited Fields collection for the identifier field; the property below
        /// looks the field up by this exact string, so the text must match the field's registered
        /// name.
        /// </summary>
        public const string aCdaDocumentMedrecordExtractID = "CdaDocumentMedrecordExtractID";
        
        // ******************************************************************
        
        public new static readonly StepString siaCdaDocumentMedrecordExtractID = new StepString("CdaDocumentMedrecordExtractID");
        
        #region Properties
        
        /// <summary>
        /// Returns the GuidField object itself rather than its value and has no setter, so callers
        /// read or change the identifier through the returned field.
        /// </summary>
        [GenerateProperty(Field="CdaDocumentMedrecordExtractID", ObjectTypeId="1:8000002280")]
        public new GuidField CdaDocumentMedrecordExtractID {
            get {
                // The explicit cast throws InvalidCastException if the field stored under this key
                // is not a GuidField.
                return ((GuidField)(this.Fields[aCdaDocumentMedrecordExtractID]));
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string pCardNote = "CardNote";
        
        /// <summary>
        /// Path for the card-note reference, paired with the pCardNote key above; both carry the
        /// same text.
        /// </summary>
        public new static readonly StepString sipCardNote = new StepString("CardNote");
        
        #region Properties
        
        /// <summary>
        /// Card-note reference typed to this document's own card-note class. The getter casts the
        /// value stored under pCardNote, so a null value reads back as null and a value of another
        /// class throws InvalidCastException.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CN_CDA_DOCUMENT_MEDRECORD_EXTRACT")]
        [GenerateProperty(Field="CdaDocumentMedrecordExtractID", ObjectTypeId="1:8000002280", Type=typeof(CN_CDA_DOCUMENT_MEDRECORD_EXTRACT))]
        public new CN_CDA_DOCUMENT_MEDRECORD_EXTRACT CardNote {
            get {
                return ((CN_CDA_DOCUMENT_MEDRECORD_EXTRACT)(this.Fields[pCardNote].Value));
            }
            set {
                // Writes the object straight into the field's Value under the same key the getter
                // reads, so a later get returns this object.
                this.Fields[pCardNote].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionDocinfoMedrecordExtract = "CdaSectionDocinfoMedrecordExtract";
        
        /// <summary>
        /// Path for the document-info section; it is used as the required path, as the validation
        /// error key, and as the first entry of CdaSectionsPaths.
        /// </summary>
        public static readonly StepString silCdaSectionDocinfoMedrecordExtract = new StepString("CdaSectionDocinfoMedrecordExtract");
        
        #region Properties
        
        /// <summary>
        /// Document-info section reference. It is the only section this class requires, both in
        /// GetRequiredAttributes and in InternalValidate.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT")]
        [GenerateProperty(Field="CdaSectionDocinfoMedrecordExtract", ObjectTypeId="1:8000002282", Type=typeof(CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT))]
        public CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT CdaSectionDocinfoMedrecordExtract {
            get {
                return ((CDA_SECTION_DOCINFO_MEDRECORD_EXTRACT)(this.Fields[lCdaSectionDocinfoMedrecordExtract].Value));
            }
            set {
                this.Fields[lCdaSectionDocinfoMedrecordExtract].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionDgnMedrecordExtract = "CdaSectionDgnMedrecordExtract";
        
        public static readonly StepString silCdaSectionDgnMedrecordExtract = new StepString("CdaSectionDgnMedrecordExtract");
        
        #region Properties
        
        /// <summary>
        /// Dgn section reference. It is optional: neither the required set nor InternalValidate
        /// mentions it, but it is listed second in CdaSectionsPaths.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_SECTION_DGN_MEDRECORD_EXTRACT")]
        [GenerateProperty(Field="CdaSectionDgnMedrecordExtract", ObjectTypeId="1:8000002283", Type=typeof(CDA_SECTION_DGN_MEDRECORD_EXTRACT))]
        public CDA_SECTION_DGN_MEDRECORD_EXTRACT CdaSectionDgnMedrecordExtract {
            get {
                return ((CDA_SECTION_DGN_MEDRECORD_EXTRACT)(this.Fields[lCdaSectionDgnMedrecordExtract].Value));
            }
            set {
                this.Fields[lCdaSectionDgnMedrecordExtract].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionLinkdocsMedrecordExtract = "CdaSectionLinkdocsMedrecordExtract";
        
        public static readonly StepString silCdaSectionLinkdocsMedrecordExtract = new StepString("CdaSectionLinkdocsMedrecordExtract");
        
        #region Properties
        
        /// <summary>
        /// Linkdocs section reference. Like the Dgn section it is optional, and it comes last in
        /// CdaSectionsPaths.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT")]
        [GenerateProperty(Field="CdaSectionLinkdocsMedrecordExtract", ObjectTypeId="1:8000002372", Type=typeof(CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT))]
        public CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT CdaSectionLinkdocsMedrecordExtract {
            get {
                return ((CDA_SECTION_LINKDOCS_MEDRECORD_EXTRACT)(this.Fields[lCdaSectionLinkdocsMedrecordExtract].Value));
            }
            set {
                this.Fields[lCdaSectionLinkdocsMedrecordExtract].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string ObjectDescription = "Выписка из медицинской карты амбулаторного больного";
        
        /// <summary>
        /// Entity name read by both GetInstance overloads. The public constructor passes the same
        /// text as a literal, so the two must be kept equal by hand.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DOCUMENT_MEDRECORD_EXTRACT";
        
        /// <summary>
        /// Public constructor for a fresh object; it hands the entity name to the base constructor
        /// as the DataName argument.
        /// </summary>
        public CDA_DOCUMENT_MEDRECORD_EXTRACT() : 
                base("AKUZ.CDA_DOCUMENT_MEDRECORD_EXTRACT") {
        }
        
        /// <summary>
        /// Builds an instance under a caller-chosen DataName; KernelGetObject() uses it to carry
        /// the current object's DataName over to a new one.
        /// </summary>
        protected CDA_DOCUMENT_MEDRECORD_EXTRACT(string DataName) : 
                base(DataName) {
        }
        
        /// <summary>
        /// Builds an instance for a given object description, apartment and primary key value; the
        /// three-argument KernelGetObject goes through it.
        /// </summary>
        protected CDA_DOCUMENT_MEDRECORD_EXTRACT(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Deserialization constructor matching the [Serializable] attribute; it only forwards the
        /// serialization info and context to the base.
        /// </summary>
        protected CDA_DOCUMENT_MEDRECORD_EXTRACT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Overrides the inherited factory hook so that an object made for a description, apartment
        /// and key is this concrete class rather than a bare CDA_DOCUMENT.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_DOCUMENT_MEDRECORD_EXTRACT(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Creates a new instance that takes over this object's DataName, which can differ from the
        /// entity name when the protected DataName constructor was used.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DOCUMENT_MEDRECORD_EXTRACT(this.DataName);
        }
        
        /// <summary>
        /// Creates or fetches an instance by entity name, passing isNew through unchanged. With no
        /// apartment it goes through BaseObject.GetInstance, otherwise through the given apartment.
        /// GetInstance() and GetInstance(true) both bind here, because bool is an exact match and
        /// wins over object. The cast throws InvalidCastException if the returned object is of
        /// another class.
        /// </summary>
        public static CDA_DOCUMENT_MEDRECORD_EXTRACT GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((CDA_DOCUMENT_MEDRECORD_EXTRACT)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((CDA_DOCUMENT_MEDRECORD_EXTRACT)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Looks up an instance by primary key along the same two routes. A key typed as object or
        /// Guid binds to this overload, but a bool argument would select the other overload
        /// instead.
        /// </summary>
        public static CDA_DOCUMENT_MEDRECORD_EXTRACT GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                  return ((CDA_DOCUMENT_MEDRECORD_EXTRACT)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((CDA_DOCUMENT_MEDRECORD_EXTRACT)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        #region Validation

        /// <summary>
        /// Extends the base required set only when the context is a ValidationContext. For any
        /// other RequiredAttributeContext the base set comes back unchanged. In the validation case
        /// it adds just the document-info path.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection rattrs = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                rattrs.Add(silCdaSectionDocinfoMedrecordExtract);
            }
            return rattrs;
        }

        /// <summary>
        /// Runs base validation first, so base errors stay in the returned collection. It then adds
        /// one error, keyed by this object and the document-info path, if that attribute is null.
        /// Example: a document with Dgn and Linkdocs filled but no document-info section yields the
        /// base errors plus this one message.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection retval = base.InternalValidate(context);
            // Checks the attribute through GetAttribute with the path instead of through the typed
            // property, which avoids the property's cast.
            if (this.GetAttribute(silCdaSectionDocinfoMedrecordExtract) == null) {
                retval[this, silCdaSectionDocinfoMedrecordExtract] = "Секция \"Сведения о документе\" обязательна к заполнению";
            }
            return retval;
        }
        #endregion
        
        /// <summary>
        /// Builds the section path list only while the cached field is null and stores it in the
        /// inherited cdaSectionsPaths field. Every later read returns the same list object. The
        /// order is document-info, Dgn, Linkdocs, which is also the order the properties are
        /// declared in.
        /// </summary>
        public override PathsList CdaSectionsPaths {
            get {
                if ((this.cdaSectionsPaths == null)) {
                    PathsList localVar = new PathsList();
                    localVar.Add(silCdaSectionDocinfoMedrecordExtract);
                    localVar.Add(silCdaSectionDgnMedrecordExtract);
                    localVar.Add(silCdaSectionLinkdocsMedrecordExtract);
                    this.cdaSectionsPaths = localVar;
                }
                return this.cdaSectionsPaths;
            }
        }
    }
    
    /// <summary>
    /// Entity registered as AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING; its ObjectDescription reads as a
    /// referral for neonatal screening. Of its four section references, three are required at
    /// validation; the pregnancy and childbirth section is not.
    /// </summary>
    [gMetaObject(ObjectTypeId="1:8000001244", _Entity="AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING")]
    [Serializable()]
    public class CDA_DOCUMENT_NEONATAL_SCREENING : CDA_DOCUMENT {
        
        /// <summary>
        /// Key for the identifier field; the GuidField property below looks the field up by this
        /// string.
        /// </summary>
        public const string aCdaDocumentNeonatalScreeningID = "CdaDocumentNeonatalScreeningID";
        
        // ******************************************************************
        
        public new static readonly StepString siaCdaDocumentNeonatalScreeningID = new StepString("CdaDocumentNeonatalScreeningID");
        
        #region Properties
        
        /// <summary>
        /// Identifier accessor with the same pattern as in the first class: it returns the
        /// GuidField object and has no setter.
        /// </summary>
        [GenerateProperty(Field="CdaDocumentNeonatalScreeningID", ObjectTypeId="1:8000002303")]
        public new GuidField CdaDocumentNeonatalScreeningID {
            get {
                return ((GuidField)(this.Fields[aCdaDocumentNeonatalScreeningID]));
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string pCardNote = "CardNote";
        
        public new static readonly StepString sipCardNote = new StepString("CardNote");
        
        #region Properties
        
        /// <summary>
        /// Card-note reference typed to this document's card-note class, stored under the shared
        /// CardNote key. A null value reads back as null, and an object of another class makes the
        /// getter's cast throw.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CN_CDA_DOCUMENT_NEONATAL_SCREENING")]
        [GenerateProperty(Field="CdaDocumentNeonatalScreeningID", ObjectTypeId="1:8000002303", Type=typeof(CN_CDA_DOCUMENT_NEONATAL_SCREENING))]
        public new CN_CDA_DOCUMENT_NEONATAL_SCREENING CardNote {
            get {
                return ((CN_CDA_DOCUMENT_NEONATAL_SCREENING)(this.Fields[pCardNote].Value));
            }
            set {
                this.Fields[pCardNote].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionNewbornData = "CdaSectionNewbornData";
        
        /// <summary>
        /// Path for the newborn-data section; it is used in the required set, as an error key and
        /// as the first entry of the section list.
        /// </summary>
        public static readonly StepString silCdaSectionNewbornData = new StepString("CdaSectionNewbornData");
        
        #region Properties
        
        /// <summary>
        /// Newborn-data section reference. Unlike the other section properties in this file it
        /// carries only GenerateProperty, without gIncludeProperty or gReferenceDescription. It is
        /// still required at validation.
        /// </summary>
        [GenerateProperty(Field="CdaSectionNewbornData", ObjectTypeId="1:8000002305", Type=typeof(CDA_SECTION_NEWBORN_DATA))]
        public CDA_SECTION_NEWBORN_DATA CdaSectionNewbornData {
            get {
                return ((CDA_SECTION_NEWBORN_DATA)(this.Fields[lCdaSectionNewbornData].Value));
            }
            set {
                this.Fields[lCdaSectionNewbornData].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionPregnancyChildbirth = "CdaSectionPregnancyChildbirth";
        
        /// <summary>
        /// Path for the pregnancy and childbirth section; it appears only in CdaSectionsPaths,
        /// never in the required set or among the validation checks.
        /// </summary>
        public static readonly StepString silCdaSectionPregnancyChildbirth = new StepString("CdaSectionPregnancyChildbirth");
        
        #region Properties
        
        /// <summary>
        /// Pregnancy and childbirth section reference. It is optional: a document can pass
        /// InternalValidate with this left null.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_SECTION_PREGNANCY_CHILDBIRTH")]
        [GenerateProperty(Field="CdaSectionPregnancyChildbirth", ObjectTypeId="1:8000002306", Type=typeof(CDA_SECTION_PREGNANCY_CHILDBIRTH))]
        public CDA_SECTION_PREGNANCY_CHILDBIRTH CdaSectionPregnancyChildbirth {
            get {
                return ((CDA_SECTION_PREGNANCY_CHILDBIRTH)(this.Fields[lCdaSectionPregnancyChildbirth].Value));
            }
            set {
                this.Fields[lCdaSectionPregnancyChildbirth].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionMaterialsInfo = "CdaSectionMaterialsInfo";
        
        /// <summary>
        /// Path for the materials-info section; it is the first section checked in
        /// InternalValidate.
        /// </summary>
        public static readonly StepString silCdaSectionMaterialsInfo = new StepString("CdaSectionMaterialsInfo");
        
        #region Properties
        
        /// <summary>
        /// Materials-info section reference. It is required, and its error message names the
        /// section about blood sample collection from the newborn.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_SECTION_MATERIALS_INFO")]
        [GenerateProperty(Field="CdaSectionMaterialsInfo", ObjectTypeId="1:8000002307", Type=typeof(CDA_SECTION_MATERIALS_INFO))]
        public CDA_SECTION_MATERIALS_INFO CdaSectionMaterialsInfo {
            get {
                return ((CDA_SECTION_MATERIALS_INFO)(this.Fields[lCdaSectionMaterialsInfo].Value));
            }
            set {
                this.Fields[lCdaSectionMaterialsInfo].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionNewbornTransfusion = "CdaSectionNewbornTransfusion";
        
        /// <summary>
        /// Path for the newborn-transfusion section; it is the last section added to both the
        /// required set and the section list.
        /// </summary>
        public static readonly StepString silCdaSectionNewbornTransfusion = new StepString("CdaSectionNewbornTransfusion");
        
        #region Properties
        
        /// <summary>
        /// Newborn-transfusion section reference. It is required, and its error message names the
        /// section about blood transfusion to the newborn.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_SECTION_NEWBORN_TRANSFUSION")]
        [GenerateProperty(Field="CdaSectionNewbornTransfusion", ObjectTypeId="1:8000002322", Type=typeof(CDA_SECTION_NEWBORN_TRANSFUSION))]
        public CDA_SECTION_NEWBORN_TRANSFUSION CdaSectionNewbornTransfusion {
            get {
                return ((CDA_SECTION_NEWBORN_TRANSFUSION)(this.Fields[lCdaSectionNewbornTransfusion].Value));
            }
            set {
                this.Fields[lCdaSectionNewbornTransfusion].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public new const string ObjectDescription = "Направление на неонатальный скрининг";
        
        /// <summary>
        /// Entity name used by both GetInstance overloads; it must match the literal passed by the
        /// public constructor below.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING";
        
        /// <summary>
        /// Public constructor for a fresh object; it passes the entity name to the base constructor
        /// as the DataName argument.
        /// </summary>
        public CDA_DOCUMENT_NEONATAL_SCREENING() : 
                base("AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING") {
        }
        
        /// <summary>
        /// Builds an instance under a given DataName; KernelGetObject() calls it with the current
        /// object's DataName.
        /// </summary>
        protected CDA_DOCUMENT_NEONATAL_SCREENING(string DataName) : 
                base(DataName) {
        }
        
        /// <summary>
        /// Builds an instance for a description, apartment and key value, through the
        /// three-argument KernelGetObject.
        /// </summary>
        protected CDA_DOCUMENT_NEONATAL_SCREENING(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Deserialization constructor matching the [Serializable] attribute; it only forwards to
        /// the base.
        /// </summary>
        protected CDA_DOCUMENT_NEONATAL_SCREENING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Factory hook override that yields a neonatal screening document for the given
        /// description, apartment and key.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_DOCUMENT_NEONATAL_SCREENING(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Produces a new neonatal screening document that carries this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DOCUMENT_NEONATAL_SCREENING(this.DataName);
        }
        
        /// <summary>
        /// Creates or fetches by entity name: the static BaseObject route when apartment is null,
        /// the apartment's own GetInstance otherwise. A call with no arguments binds here.
        /// </summary>
        public new static CDA_DOCUMENT_NEONATAL_SCREENING GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((CDA_DOCUMENT_NEONATAL_SCREENING)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((CDA_DOCUMENT_NEONATAL_SCREENING)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Looks up by primary key along the same two routes. The cast throws InvalidCastException
        /// if the stored object for that key is of another class.
        /// </summary>
        public new static CDA_DOCUMENT_NEONATAL_SCREENING GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                  return ((CDA_DOCUMENT_NEONATAL_SCREENING)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((CDA_DOCUMENT_NEONATAL_SCREENING)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        #region Validation

        /// <summary>
        /// For a ValidationContext only, adds three paths to the base required set: materials info,
        /// newborn data and newborn transfusion. The pregnancy and childbirth path is not added.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection rattrs = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                rattrs.Add(silCdaSectionMaterialsInfo);
                rattrs.Add(silCdaSectionNewbornData);
                rattrs.Add(silCdaSectionNewbornTransfusion);
            }
            return rattrs;
        }

        /// <summary>
        /// Each of the three checks runs independently after base validation. A document missing
        /// all three sections gets three errors, one per path; with only newborn data filled it
        /// gets two, for materials info and transfusion.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection retval = base.InternalValidate(context);
            if (this.GetAttribute(silCdaSectionMaterialsInfo) == null) {
                retval[this, silCdaSectionMaterialsInfo] = "Секция \"Данные о заборе образцов крови у новорожденного\" обязательна к заполнению";
            }
            if (this.GetAttribute(silCdaSectionNewbornData) == null) {
                retval[this, silCdaSectionNewbornData] = "Секция \"Данные новорожденного\" обязательна к заполнению";
            }
            if (this.GetAttribute(silCdaSectionNewbornTransfusion) == null) {
                retval[this, silCdaSectionNewbornTransfusion] = "Секция \"Сведения о переливании крови новорожденному\" обязательна к заполнению";
            }
            return retval;
        }
        #endregion
        
        /// <summary>
        /// Builds the section list once, in the order newborn data, pregnancy and childbirth,
        /// materials info, transfusion, then reuses the cached list. This order differs from the
        /// order of the checks in InternalValidate.
        /// </summary>
        public override PathsList CdaSectionsPaths {
            get {
                if ((this.cdaSectionsPaths == null)) {
                    PathsList localVar = new PathsList();
                    localVar.Add(silCdaSectionNewbornData);
                    localVar.Add(silCdaSectionPregnancyChildbirth);
                    localVar.Add(silCdaSectionMaterialsInfo);
                    localVar.Add(silCdaSectionNewbornTransfusion);
                    this.cdaSectionsPaths = localVar;
                }
                return this.cdaSectionsPaths;
            }
        }
    }
    
    /// <summary>
    /// Entity registered as AKUZ.CDA_DOCUMENT_ONKO_RETRO_DATA; its ObjectDescription reads as
    /// retrospective data on patients with oncological pathology. It has three section references:
    /// Patinfo is optional, while Dispensobs and Dgn are required.
    /// </summary>
    [gMetaObject(ObjectTypeId="1:8000001230", _Entity="AKUZ.CDA_DOCUMENT_ONKO_RETRO_DATA")]
    [Serializable()]
    public class CDA_DOCUMENT_ONKO_RETRO_DATA : CDA_DOCUMENT {
        
        /// <summary>
        /// Key for the identifier field; the GuidField property below looks the field up by this
        /// string.
        /// </summary>
        public const string aCdaDocumentOnkoRetroDataID = "CdaDocumentOnkoRetroDataID";
        
        // ******************************************************************
        
        public new static readonly StepString siaCdaDocumentOnkoRetroDataID = new StepString("CdaDocumentOnkoRetroDataID");
        
        #region Properties
        
        /// <summary>
        /// Identifier accessor returning the GuidField object itself; it has no setter.
        /// </summary>
        [GenerateProperty(Field="CdaDocumentOnkoRetroDataID", ObjectTypeId="1:8000002197")]
        public new GuidField CdaDocumentOnkoRetroDataID {
            get {
                return ((GuidField)(this.Fields[aCdaDocumentOnkoRetroDataID]));
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string pCardNote = "CardNote";
        
        public new static readonly StepString sipCardNote = new StepString("CardNote");
        
        #region Properties
        
        /// <summary>
        /// Card-note reference typed to this document's card-note class and stored under the
        /// CardNote key. Assigning an object of another class succeeds, but the next get then
        /// throws on the cast.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CN_CDA_DOCUMENT_ONKO_RETRO_DATA")]
        [GenerateProperty(Field="CdaDocumentOnkoRetroDataID", ObjectTypeId="1:8000002197", Type=typeof(CN_CDA_DOCUMENT_ONKO_RETRO_DATA))]
        public new CN_CDA_DOCUMENT_ONKO_RETRO_DATA CardNote {
            get {
                return ((CN_CDA_DOCUMENT_ONKO_RETRO_DATA)(this.Fields[pCardNote].Value));
            }
            set {
                this.Fields[pCardNote].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionPatinfoRetroData = "CdaSectionPatinfoRetroData";
        
        /// <summary>
        /// Path for the Patinfo section; it appears only in CdaSectionsPaths, as the first entry.
        /// </summary>
        public static readonly StepString silCdaSectionPatinfoRetroData = new StepString("CdaSectionPatinfoRetroData");
        
        #region Properties
        
        /// <summary>
        /// Patinfo section reference. It is optional, since neither GetRequiredAttributes nor
        /// InternalValidate mentions it.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_SECTION_PATINFO_RETRO_DATA")]
        [GenerateProperty(Field="CdaSectionPatinfoRetroData", ObjectTypeId="1:8000002198", Type=typeof(CDA_SECTION_PATINFO_RETRO_DATA))]
        public CDA_SECTION_PATINFO_RETRO_DATA CdaSectionPatinfoRetroData {
            get {
                return ((CDA_SECTION_PATINFO_RETRO_DATA)(this.Fields[lCdaSectionPatinfoRetroData].Value));
            }
            set {
                this.Fields[lCdaSectionPatinfoRetroData].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionDispensobsRetroData = "CdaSectionDispensobsRetroData";
        
        /// <summary>
        /// Path for the Dispensobs section; it is used in the required set, as an error key and as
        /// the second entry of the section list.
        /// </summary>
        public static readonly StepString silCdaSectionDispensobsRetroData = new StepString("CdaSectionDispensobsRetroData");
        
        #region Properties
        
        /// <summary>
        /// Dispensobs section reference. It is required, and its validation message names the
        /// dispensary observation section.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_SECTION_DISPENSOBS_RETRO_DATA")]
        [GenerateProperty(Field="CdaSectionDispensobsRetroData", ObjectTypeId="1:8000002208", Type=typeof(CDA_SECTION_DISPENSOBS_RETRO_DATA))]
        public CDA_SECTION_DISPENSOBS_RETRO_DATA CdaSectionDispensobsRetroData {
            get {
                return ((CDA_SECTION_DISPENSOBS_RETRO_DATA)(this.Fields[lCdaSectionDispensobsRetroData].Value));
            }
            set {
                this.Fields[lCdaSectionDispensobsRetroData].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaSectionDgnRetroData = "CdaSectionDgnRetroData";
        
        /// <summary>
        /// Path for the Dgn section of this document; it is used in the required set, as an error
        /// key and as the last entry of the section list.
        /// </summary>
        public static readonly StepString silCdaSectionDgnRetroData = new StepString("CdaSectionDgnRetroData");
        
        #region Properties
        
        /// <summary>
        /// Dgn section reference. It is required, and its validation message names the diagnoses
        /// section.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_SECTION_DGN_RETRO_DATA")]
        [GenerateProperty(Field="CdaSectionDgnRetroData", ObjectTypeId="1:8000002179", Type=typeof(CDA_SECTION_DGN_RETRO_DATA))]
        public CDA_SECTION_DGN_RETRO_DATA CdaSectionDgnRetroData {
            get {
                return ((CDA_SECTION_DGN_RETRO_DATA)(this.Fields[lCdaSectionDgnRetroData].Value));
            }
            set {
                this.Fields[lCdaSectionDgnRetroData].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public new const string ObjectDescription = "Ретроспективные данные по пациентам с онкологической патологией";
        
        /// <summary>
        /// Entity name read by both GetInstance overloads; it must stay equal to the literal in the
        /// public constructor.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_DOCUMENT_ONKO_RETRO_DATA";
        
        /// <summary>
        /// Public constructor; it passes the entity name to the base constructor as the DataName
        /// argument.
        /// </summary>
        public CDA_DOCUMENT_ONKO_RETRO_DATA() : 
                base("AKUZ.CDA_DOCUMENT_ONKO_RETRO_DATA") {
        }
        
        /// <summary>
        /// Builds an instance under a given DataName; KernelGetObject() uses it to keep the current
        /// DataName.
        /// </summary>
        protected CDA_DOCUMENT_ONKO_RETRO_DATA(string DataName) : 
                base(DataName) {
        }
        
        /// <summary>
        /// Builds an instance for a description, apartment and primary key value.
        /// </summary>
        protected CDA_DOCUMENT_ONKO_RETRO_DATA(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Deserialization constructor matching the [Serializable] attribute; it only forwards to
        /// the base.
        /// </summary>
        protected CDA_DOCUMENT_ONKO_RETRO_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Factory hook override that yields this concrete retrospective-data class instead of the
        /// base type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_DOCUMENT_ONKO_RETRO_DATA(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Produces a new retrospective-data document that carries this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DOCUMENT_ONKO_RETRO_DATA(this.DataName);
        }
        
        /// <summary>
        /// Creates or fetches by entity name through BaseObject or the given apartment, passing
        /// isNew through unchanged.
        /// </summary>
        public new static CDA_DOCUMENT_ONKO_RETRO_DATA GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((CDA_DOCUMENT_ONKO_RETRO_DATA)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((CDA_DOCUMENT_ONKO_RETRO_DATA)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Looks up by primary key along the same two routes; an object or Guid key binds here
        /// rather than to the bool overload.
        /// </summary>
        public new static CDA_DOCUMENT_ONKO_RETRO_DATA GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                  return ((CDA_DOCUMENT_ONKO_RETRO_DATA)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((CDA_DOCUMENT_ONKO_RETRO_DATA)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        #region Validation

        /// <summary>
        /// Adds the Dispensobs and Dgn paths to the required set, but only when the context is a
        /// ValidationContext; for any other context the base set is returned as is.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection rattrs = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                rattrs.Add(silCdaSectionDispensobsRetroData);
                rattrs.Add(silCdaSectionDgnRetroData);
            }
            return rattrs;
        }
        
        /// <summary>
        /// Detects missing sections through the typed properties rather than GetAttribute. Each
        /// property casts the stored value, so an object of an unexpected class throws instead of
        /// being reported. Each message says the document cannot be formed until that section is
        /// filled. Example: Dispensobs filled and Dgn null gives one error under the Dgn path.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection retval = base.InternalValidate(context);
            if (this.CdaSectionDispensobsRetroData == null) {
                retval[this, silCdaSectionDispensobsRetroData] = "Для формирования документа необходимо заполнить секцию \"Диспансерное наблюдение\"";
            }
            if (this.CdaSectionDgnRetroData == null) {
                retval[this, silCdaSectionDgnRetroData] = "Для формирования документа необходимо заполнить секцию \"Диагнозы\"";
            }
            return retval;
        }
        #endregion
        
        /// <summary>
        /// Builds the list once, in the order Patinfo, Dispensobs, Dgn, and reuses the cached list
        /// on every later read.
        /// </summary>
        public override PathsList CdaSectionsPaths {
            get {
                if ((this.cdaSectionsPaths == null)) {
                    PathsList localVar = new PathsList();
                    localVar.Add(silCdaSectionPatinfoRetroData);
                    localVar.Add(silCdaSectionDispensobsRetroData);
                    localVar.Add(silCdaSectionDgnRetroData);
                    this.cdaSectionsPaths = localVar;
                }
                return this.cdaSectionsPaths;
            }
        }
    }
    
    /// <summary>
    /// Entity registered as AKUZ.CDA_DOCUMENT_ONKO_VMP_TALON; its ObjectDescription reads as a
    /// coupon for high-technology medical care. Of its three section references, the VMP coupon and
    /// medical-card sections are required, and the reference-documents section is not.
    /// </summary>
    [gMetaObject(ObjectTypeId="1:8000001229", _Entity="AKUZ.CDA_DOCUMENT_ONKO_VMP_TALON")]
    [Serializable()]
    public class CDA_DOCUMENT_ONKO_VMP_TALON : CDA_DOCUMENT {
        
        /// <summary>
        /// Key for the identifier field; the GuidField property below looks the field up by this
        /// string.
        /// </summary>
        public const string aCdaDocumentOnkoVmpTalonID = "CdaDocumentOnkoVmpTalonID";
        
        // ******************************************************************
        
        public new static readonly StepString siaCdaDocumentOnkoVmpTalonID = new StepString("CdaDocumentOnkoVmpTalonID");
        
        #region Properties
        
        /// <summary>
        /// Identifier accessor returning the GuidField object; it has no setter.
        /// </summary>
        [GenerateProperty(Field="CdaDocumentOnkoVmpTalonID", ObjectTypeId="1:8000002193")]
        public new GuidField CdaDocumentOnkoVmpTalonID {
            get {
                return ((GuidField)(this.Fields[aCdaDocumentOnkoVmpTalonID]));
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string pCardNote = "CardNote";
        
        public new static readonly StepString sipCardNote = new StepString("CardNote");
        
        #region Properties
        
        /// <summary>
        /// Card-note reference typed to this document's card-note class and stored under the
        /// CardNote key; a null value reads back as null.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CN_CDA_DOCUMENT_ONKO_VMP_TALON")]
        [GenerateProperty(Field="CdaDocumentOnkoVmpTalonID", ObjectTypeId="1:8000002193", Type=typeof(CN_CDA_DOCUMENT_ONKO_VMP_TALON))]
        public new CN_CDA_DOCUMENT_ONKO_VMP_TALON CardNote {
            get {
                return ((CN_CDA_DOCUMENT_ONKO_VMP_TALON)(this.Fields[pCardNote].Value));
            }
            set {
                this.Fields[pCardNote].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaOnkoSectionReferenceDocs = "CdaOnkoSectionReferenceDocs";
        
        /// <summary>
        /// Path for the onko reference-documents section; it appears only in CdaSectionsPaths, as
        /// the first entry.
        /// </summary>
        public static readonly StepString silCdaOnkoSectionReferenceDocs = new StepString("CdaOnkoSectionReferenceDocs");
        
        #region Properties
        
        /// <summary>
        /// Reference-documents section reference. It is optional, since it is absent from both the
        /// required set and InternalValidate.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_ONKO_SECTION_REFERENCE_DOCS")]
        [GenerateProperty(Field="CdaOnkoSectionReferenceDocs", ObjectTypeId="1:8000002195", Type=typeof(CDA_ONKO_SECTION_REFERENCE_DOCS))]
        public CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs {
            get {
                return ((CDA_ONKO_SECTION_REFERENCE_DOCS)(this.Fields[lCdaOnkoSectionReferenceDocs].Value));
            }
            set {
                this.Fields[lCdaOnkoSectionReferenceDocs].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lCdaOnkoSectionVmpCoupon = "CdaOnkoSectionVmpCoupon";
        
        /// <summary>
        /// Path for the VMP coupon section; it is used in the required set, as an error key and as
        /// the second entry of the section list.
        /// </summary>
        public static readonly StepString silCdaOnkoSectionVmpCoupon = new StepString("CdaOnkoSectionVmpCoupon");
        
        #region Properties
        
        /// <summary>
        /// VMP coupon section reference. It is required, and its message names the section with
        /// data on the coupon's stages.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="CDA_ONKO_SECTION_VMP_COUPON")]
        [GenerateProperty(Field="CdaOnkoSectionVmpCoupon", ObjectTypeId="1:8000002210", Type=typeof(CDA_ONKO_SECTION_VMP_COUPON))]
        public CDA_ONKO_SECTION_VMP_COUPON CdaOnkoSectionVmpCoupon {
            get {
                return ((CDA_ONKO_SECTION_VMP_COUPON)(this.Fields[lCdaOnkoSectionVmpCoupon].Value));
            }
            set {
                this.Fields[lCdaOnkoSectionVmpCoupon].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
        
        /// <summary>
        /// Path for the VimisSectionMedicalCard section; it is the first path added to the required
        /// set.
        /// </summary>
        public static readonly StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");
        
        #region Properties
        
        /// <summary>
        /// VimisSectionMedicalCard section reference. It is required, and its message names the
        /// section with data on the patient's medical cards.
        /// </summary>
        [gIncludeProperty(Tracking=true)]
        [gReferenceDescription(Link="VIMIS_SECTION_MEDICAL_CARD")]
        [GenerateProperty(Field="VimisSectionMedicalCard", ObjectTypeId="1:8000002336", Type=typeof(VIMIS_SECTION_MEDICAL_CARD))]
        public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard {
            get {
                return ((VIMIS_SECTION_MEDICAL_CARD)(this.Fields[lVimisSectionMedicalCard].Value));
            }
            set {
                this.Fields[lVimisSectionMedicalCard].Value = value;
            }
        }
        #endregion
        
        // ******************************************************************
        
        public new const string ObjectDescription = "Талон на оказание высокотехнологичной медицинской помощи";
        
        /// <summary>
        /// Entity name read by both GetInstance overloads; it must stay equal to the literal in the
        /// public constructor.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_DOCUMENT_ONKO_VMP_TALON";
        
        /// <summary>
        /// Public constructor; it passes the entity name to the base constructor as the DataName
        /// argument.
        /// </summary>
        public CDA_DOCUMENT_ONKO_VMP_TALON() : 
                base("AKUZ.CDA_DOCUMENT_ONKO_VMP_TALON") {
        }
        
        /// <summary>
        /// Builds an instance under a given DataName; KernelGetObject() uses it to keep the current
        /// DataName.
        /// </summary>
        protected CDA_DOCUMENT_ONKO_VMP_TALON(string DataName) : 
                base(DataName) {
        }
        
        /// <summary>
        /// Builds an instance for a description, apartment and primary key value.
        /// </summary>
        protected CDA_DOCUMENT_ONKO_VMP_TALON(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Deserialization constructor matching the [Serializable] attribute; it only forwards to
        /// the base.
        /// </summary>
        protected CDA_DOCUMENT_ONKO_VMP_TALON(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Factory hook override that yields this coupon document class for a description,
        /// apartment and key.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new CDA_DOCUMENT_ONKO_VMP_TALON(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Produces a new coupon document that carries this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new CDA_DOCUMENT_ONKO_VMP_TALON(this.DataName);
        }
        
        /// <summary>
        /// Creates or fetches by entity name, through BaseObject when apartment is null and through
        /// the apartment otherwise.
        /// </summary>
        public new static CDA_DOCUMENT_ONKO_VMP_TALON GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((CDA_DOCUMENT_ONKO_VMP_TALON)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((CDA_DOCUMENT_ONKO_VMP_TALON)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Looks up by primary key along the same two routes, casting the result to this class.
        /// </summary>
        public new static CDA_DOCUMENT_ONKO_VMP_TALON GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                  return ((CDA_DOCUMENT_ONKO_VMP_TALON)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((CDA_DOCUMENT_ONKO_VMP_TALON)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        #region Validation

        /// <summary>
        /// For a ValidationContext only, adds the medical-card path and then the VMP coupon path to
        /// the base required set.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection rattrs = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                rattrs.Add(silVimisSectionMedicalCard);
                rattrs.Add(silCdaOnkoSectionVmpCoupon);
            }
            return rattrs;
        }
        
        /// <summary>
        /// Checks the coupon first and the medical card second, each through its typed property,
        /// after base validation has run. A document with neither section gets two errors; with
        /// only the medical card filled, it gets one error under the coupon path.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection retval = base.InternalValidate(context);
            if (this.CdaOnkoSectionVmpCoupon == null) {
                retval[this, silCdaOnkoSectionVmpCoupon] = "Для формирования документа необходимо заполнить секцию \"Данные по этапам талона на оказание ВМП\"";
            }
            if (this.VimisSectionMedicalCard == null) {
                retval[this, silVimisSectionMedicalCard] = "Для формирования документа необходимо заполнить секцию \"Данные о медицинских картах пациента\"";
            }
            return retval;
        }
        #endregion
        
        /// <summary>
        /// Builds the list once, in the order reference documents, VMP coupon, medical card, and
        /// returns the cached list on every later read.
        /// </summary>
        public override PathsList CdaSectionsPaths {
            get {
                if ((this.cdaSectionsPaths == null)) {
                    PathsList localVar = new PathsList();
                    localVar.Add(silCdaOnkoSectionReferenceDocs);
                    localVar.Add(silCdaOnkoSectionVmpCoupon);
                    localVar.Add(silVimisSectionMedicalCard);
                    this.cdaSectionsPaths = localVar;
                }
                return this.cdaSectionsPaths;
            }
        }
    }
}
