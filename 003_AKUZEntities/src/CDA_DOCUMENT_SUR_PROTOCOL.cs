/*
 * Typed wrapper over the document entity named "AKUZ.CDA_DOCUMENT_SUR_PROTOCOL". Each property
 * reads or writes one entry of the inherited Fields collection under a constant key, and the
 * static GetInstance overloads obtain instances by that same entity name. Five section links are
 * exposed. InternalValidate first collects the base class errors and then reports the planned
 * operation, operation and post-operation diagnosis sections when they are unset. CdaSectionsPaths
 * returns the same five sections in a fixed order and caches the list after it is first built.
 */
#region using

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

#endregion

namespace AKUZ.Entities {
    /// <summary>
    /// Протокол хирургической операции
    /// </summary>

    [Serializable]
    public class CDA_DOCUMENT_SUR_PROTOCOL : CDA_DOCUMENT {
        /// <summary>
        /// Passes the entity name to the base constructor; it is the same string as _Entity, which
        /// the GetInstance overloads use for lookup.
        /// </summary>
        public CDA_DOCUMENT_SUR_PROTOCOL() : 
                base("AKUZ.CDA_DOCUMENT_SUR_PROTOCOL") {
        }

        /// <summary>
        /// Protected so that subclasses can pass their own entity name; KernelGetObject() calls it
        /// with the DataName of the current instance.
        /// </summary>
        protected CDA_DOCUMENT_SUR_PROTOCOL(string DataName) : 
                base(DataName) {
        }

        /// <summary>
        /// Receives the description, apartment and primary key from the matching KernelGetObject
        /// override and forwards them unchanged.
        /// </summary>
        protected CDA_DOCUMENT_SUR_PROTOCOL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Has the signature that .NET calls when deserializing an ISerializable object; all
        /// restoring is left to the base class.
        /// </summary>
        protected CDA_DOCUMENT_SUR_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        ///     Объявить и получить новый объект определённого типа
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            // Returns this class rather than the base type, so an object the base requests through
            // this override carries the typed properties declared here.
            return new CDA_DOCUMENT_SUR_PROTOCOL(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            // Reuses the current DataName instead of the default entity name, so a subclass
            // instance is copied under its own name.
            return new CDA_DOCUMENT_SUR_PROTOCOL(DataName);
        }

        #region Описание атрибутов

        /// <summary>
        /// Fields key of the GUID identifier attribute; names with the prefix a are attributes, p
        /// are pointers and l are links, as the region headings group them.
        /// </summary>
        public const string aCdaDocumentSurProtocolID = "CdaDocumentSurProtocolID";

        /// <summary>
        /// StepString form of the same name, for base calls that take a path, such as error keys in
        /// InternalValidate and the list in CdaSectionsPaths.
        /// </summary>
        public static readonly StepString siaCdaDocumentSurProtocolID = new StepString(aCdaDocumentSurProtocolID);

        /// <summary>
        /// Returns the field object itself rather than its value, so callers read and assign the
        /// GUID through the GuidField; the property has no setter.
        /// </summary>
        public GuidField CdaDocumentSurProtocolID { 
            get { 
                return ((GuidField)(Fields[aCdaDocumentSurProtocolID]));
            }
        }
        #endregion
        #region Описание указателей

        /// <summary>
        /// Unlike the attribute properties, pointer and link properties expose the referenced
        /// object through the field's Value.
        /// </summary>
        public const string pCardNote = "CardNote";

        public static readonly StepString sipCardNote = new StepString(pCardNote);

        public CN_CDA_DOCUMENT_SUR_PROTOCOL CardNote {
            get {
                // A null Value comes back as null; a Value of another type makes the cast throw
                // InvalidCastException.
                return ((CN_CDA_DOCUMENT_SUR_PROTOCOL)(Fields[pCardNote].Value));
            }
            set {
                Fields[pCardNote].Value = value;
            }
        }
        #endregion
        #region Описание ссылок

        /// <summary>
        /// First of three links that InternalValidate requires; the error text for this one names
        /// the planned surgical operation section.
        /// </summary>
        public const string lCdaSectionPlansur = "CdaSectionPlansur";

        public static readonly StepString silCdaSectionPlansur = new StepString(lCdaSectionPlansur);

        public CDA_SECTION_PLANSUR CdaSectionPlansur {
            get {
                return ((CDA_SECTION_PLANSUR)(Fields[lCdaSectionPlansur].Value));
            }
            set {
                // Setting null here makes the next validation add an error under
                // silCdaSectionPlansur.
                Fields[lCdaSectionPlansur].Value = value;
            }
        }

        public const string lCdaSectionSur = "CdaSectionSur";

        public static readonly StepString silCdaSectionSur = new StepString(lCdaSectionSur);

        public CDA_SECTION_SUR CdaSectionSur {
            get {
                return ((CDA_SECTION_SUR)(Fields[lCdaSectionSur].Value));
            }
            set {
                Fields[lCdaSectionSur].Value = value;
            }
        }

        public const string lCdaSectionDgnSurProtocol = "CdaSectionDgnSurProtocol";

        public static readonly StepString silCdaSectionDgnSurProtocol = new StepString(lCdaSectionDgnSurProtocol);

        public CDA_SECTION_DGN_SUR_PROTOCOL CdaSectionDgnSurProtocol {
            get {
                return ((CDA_SECTION_DGN_SUR_PROTOCOL)(Fields[lCdaSectionDgnSurProtocol].Value));
            }
            set {
                Fields[lCdaSectionDgnSurProtocol].Value = value;
            }
        }

        /// <summary>
        /// Not checked by InternalValidate, so leaving it null adds no error; it is still included
        /// in CdaSectionsPaths.
        /// </summary>
        public const string lCdaSectionDrugSurProtocol = "CdaSectionDrugSurProtocol";

        public static readonly StepString silCdaSectionDrugSurProtocol = new StepString(lCdaSectionDrugSurProtocol);

        public CDA_SECTION_DRUG_SUR_PROTOCOL CdaSectionDrugSurProtocol {
            get {
                return ((CDA_SECTION_DRUG_SUR_PROTOCOL)(Fields[lCdaSectionDrugSurProtocol].Value));
            }
            set {
                Fields[lCdaSectionDrugSurProtocol].Value = value;
            }
        }

        /// <summary>
        /// Optional in the same way as the drug section link: unchecked by validation but listed in
        /// CdaSectionsPaths.
        /// </summary>
        public const string lCdaSectionLinkdocsSurProtocol = "CdaSectionLinkdocsSurProtocol";

        public static readonly StepString silCdaSectionLinkdocsSurProtocol = new StepString(lCdaSectionLinkdocsSurProtocol);

        public CDA_SECTION_LINKDOCS_SUR_PROTOCOL CdaSectionLinkdocsSurProtocol {
            get {
                return ((CDA_SECTION_LINKDOCS_SUR_PROTOCOL)(Fields[lCdaSectionLinkdocsSurProtocol].Value));
            }
            set {
                Fields[lCdaSectionLinkdocsSurProtocol].Value = value;
            }
        }
        #endregion
        #region Типизированные заглушки для сущности

        /// <summary>
        /// Human-readable description of the entity; it has the same text as the class summary.
        /// </summary>
        public const string ObjectDescription = "Протокол хирургической операции";

        /// <summary>
        /// Entity name passed to the base lookups in both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DOCUMENT_SUR_PROTOCOL";

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DOCUMENT_SUR_PROTOCOL GetInstance(
                bool isNew = true, 
                PriteTra.Common.Apartment apartment = null) {
            // With no apartment the static BaseObject lookup is used; with one, the object comes
            // from that apartment, so the caller chooses the source.
            if ((apartment == null)) {
                // isNew defaults to true, so a bare GetInstance() asks for a new object; the cast
                // throws if the lookup returns another type.
                return ((CDA_DOCUMENT_SUR_PROTOCOL)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DOCUMENT_SUR_PROTOCOL)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        ///     Получить экземпляр объекта
        /// </summary>
        public static new CDA_DOCUMENT_SUR_PROTOCOL GetInstance(
                object primaryKey, 
                PriteTra.Common.Apartment apartment = null) {
            if ((apartment == null)) {
                // The key is passed on as object without any check here; a missing or ill-typed
                // key is handled by the base lookup.
                return ((CDA_DOCUMENT_SUR_PROTOCOL)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DOCUMENT_SUR_PROTOCOL)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// Each missing required section adds one message keyed by this object and that section's
        /// path. For example, a document with only CdaSectionSur set gets two errors added to the
        /// base errors, and one with all three set returns just the base errors.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            if ((CdaSectionPlansur == null)) errors[this, silCdaSectionPlansur] = "Для формирования документа необходимо заполнить секцию \"Планируемая хирургическая операция\"";
            if ((CdaSectionSur == null)) errors[this, silCdaSectionSur] = "Для формирования документа необходимо заполнить секцию \"Хирургическое вмешательство\"";
            if ((CdaSectionDgnSurProtocol == null)) errors[this, silCdaSectionDgnSurProtocol] = "Для формирования документа необходимо заполнить секцию \"Диагнозы после хирургического вмешательства\"";
            return errors;
        }

        /// <summary>
        /// Paths are listed in the same order as the link properties.
        /// </summary>
        public override PathsList CdaSectionsPaths {
            get {
                // The list is built only while the inherited cdaSectionsPaths field is null, and
                // later reads return the cached list, so a section link left out here is never
                // listed.
                if ((cdaSectionsPaths == null)) {
                    PathsList paths = new PathsList();
                    paths.Add(silCdaSectionPlansur);
                    paths.Add(silCdaSectionSur);
                    paths.Add(silCdaSectionDgnSurProtocol);
                    paths.Add(silCdaSectionDrugSurProtocol);
                    paths.Add(silCdaSectionLinkdocsSurProtocol);
                    cdaSectionsPaths = paths;
                }
                return cdaSectionsPaths;
            }
        }
        #endregion
    }
}
