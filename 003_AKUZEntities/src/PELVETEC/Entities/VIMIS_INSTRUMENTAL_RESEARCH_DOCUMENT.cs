/*
 * Defines the persisted entity for an instrumental research document built on CDA_DOCUMENT. Its
 * data lives in the inherited Fields collection, keyed by the name constants declared below.
 * Instances come from the GetInstance overloads, which route either to BaseObject or to a given
 * Apartment, and the KernelGetObject overrides let the framework construct this exact type. Typed
 * properties read and write the keyed fields. GetRequiredAttributes names the paths a validation
 * pass needs, and InternalValidate checks those same values plus five of the eight sections.
 * CdaSectionsPaths supplies all eight section links in numbered order, built once per instance.
 */
using System;
using VMP.Entities;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using EHR.Entities;
using PriteTra;
using VCLib.SDProcessing;
using AKUZ.Entities;
namespace AKUZ.Entities
{
    // PELVETEC.VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT
    /// <summary>
    /// ВИМИС: Документ инструментального исследования
    /// </summary>
    [Serializable]
    public class VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT : CDA_DOCUMENT
    {
        #region Static
        /// <summary>
        /// Each string is both the key that a property below passes to Fields and the source of one
        /// StepString further down, so changing a value changes the field lookup and every Path
        /// built from it at the same time.
        /// </summary>
        public const string aVimisInstrumentalResearchDocumentID = "VimisInstrumentalResearchDocumentID";

        /// <summary>
        /// Parent keys for the diagnostics result and the card note; their StepStrings start the
        /// multi-step Paths added in GetRequiredAttributes.
        /// </summary>
        public const string pDiagnosticsResults = "DiagnosticsResults";
        public const string pCardNote = "CardNote";

        /// <summary>
        /// Section keys, one per numbered section in the property summaries; CdaSectionsPaths lists
        /// their StepStrings in this same order.
        /// </summary>
        public const string lCdaSectionInstrumentalResearchDocinfo = "CdaSectionInstrumentalResearchDocinfo";
        public const string lVimisSectionAnalysers = "VimisSectionAnalysers";
        public const string lVimisSectionDgn = "VimisSectionDgn";
        public const string lCdaSectionResinfoResearch = "CdaSectionResinfoResearch";
        public const string lCdaSectionServices = "CdaSectionServices";
        public const string lVimisSectionInformation = "VimisSectionInformation";
        public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";
        public const string lVimisSectionReferenceDocs = "VimisSectionReferenceDocs";


        /// <summary>
        /// Built once per type and reused as path steps in GetRequiredAttributes, as error keys in
        /// InternalValidate and in CdaSectionsPaths, instead of creating a new StepString on each
        /// call.
        /// </summary>
        public static readonly StepString siaVimisInstrumentalResearchDocumentID = new StepString(aVimisInstrumentalResearchDocumentID);

        public static readonly StepString sipDiagnosticsResults = new StepString(pDiagnosticsResults);
        public static readonly StepString sipCardNote = new StepString(pCardNote);

        public static readonly StepString silCdaSectionInstrumentalResearchDocinfo = new StepString(lCdaSectionInstrumentalResearchDocinfo);
        public static readonly StepString silVimisSectionAnalysers = new StepString(lVimisSectionAnalysers);
        public static readonly StepString silVimisSectionDgn = new StepString(lVimisSectionDgn);
        public static readonly StepString silCdaSectionResinfoResearch = new StepString(lCdaSectionResinfoResearch);
        public static readonly StepString silCdaSectionServices = new StepString(lCdaSectionServices);
        public static readonly StepString silVimisSectionInformation = new StepString(lVimisSectionInformation);
        public static readonly StepString silVimisSectionMedicalCard = new StepString(lVimisSectionMedicalCard);
        public static readonly StepString silVimisSectionReferenceDocs = new StepString(lVimisSectionReferenceDocs);


        /// <summary>
        /// _Entity is the type name passed to the base constructor and to both GetInstance
        /// overloads; if the framework returned an object of another type for this name, the cast
        /// in GetInstance would throw.
        /// </summary>
        public const string ObjectDescription = "Документ инструментального исследования в формате ВИМИС";
        public const string _Entity = "AKUZ.VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT";

        #endregion
        #region Cons
        /// <summary>
        /// The public constructor binds the object to the _Entity name; the protected ones serve
        /// the framework: by data name, by description, apartment and key, and by deserialization.
        /// </summary>
        public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT()
            : base(_Entity)
        {
        }

        protected VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(string DataName)
            : base(DataName)
        {
        }

        protected VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion


        #region Get  Instance
        /// <summary>
        /// Without an apartment the request goes to the static BaseObject factory, otherwise to
        /// that apartment; isNew is forwarded unchanged and the returned BaseObject is cast to this
        /// type.
        /// </summary>
        public static VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as the overload above, but looks up the instance for the given primary key;
        /// a bool argument binds to the first overload and any other argument to this one.
        /// </summary>
        public static VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Create  ChildItemFields
        // PELVETEC.VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            // Framework hook that creates this concrete type, not a plain base object, when an
            // object is materialized from a description, apartment and key.
            return new VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // This variant reuses the DataName of the instance it is called on, so the new object
            // carries the same entity name.
            return new VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(DataName);

        }
        #endregion

        #region Properties

        /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField VimisInstrumentalResearchDocumentID
        {
            get
            {
                // The identifier is returned as the field object itself, not its Value, and has no
                // setter; callers read or assign through the GuidField.
                return (GuidField)Fields[aVimisInstrumentalResearchDocumentID];
            }
        }

        /// <summary>
        /// Результат обследования
        /// </summary>
        public DIAGNOSTICS_RESULTS DiagnosticsResults
        {
            get
            {
                // Like every reference property below, this casts the stored Value, so a value of
                // another type in the field throws InvalidCastException on read.
                return (DIAGNOSTICS_RESULTS)Fields[pDiagnosticsResults].Value;
            }
            set
            {
                Fields[pDiagnosticsResults].Value = value;
            }
        }

        /// <summary>
        /// Линия документирования
        /// </summary>
        public CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT CardNote
        {
            get
            {
                // CardNote is the starting point of the first InternalValidate checks: the LPU
                // link through AmbulanceCard and the signing worker through Post.
                return (CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pCardNote].Value;
            }
            set
            {
                Fields[pCardNote].Value = value;
            }
        }

        /// <summary>
        /// 1. Общие сведения
        /// </summary>
        public CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO CdaSectionInstrumentalResearchDocinfo
        {
            get
            {
                // Sections 1 to 8 map one to one onto the section constants and the order in
                // CdaSectionsPaths; only sections 1, 2, 3, 4 and 7 are demanded by
                // GetRequiredAttributes and InternalValidate.
                return (CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO)Fields[lCdaSectionInstrumentalResearchDocinfo].Value;
            }
            set
            {
                Fields[lCdaSectionInstrumentalResearchDocinfo].Value = value;
            }
        }

        /// <summary>
        /// 2. Оборудование, использованное для выполнения исследования
        /// </summary>
        public VIMIS_SECTION_ANALYSERS VimisSectionAnalysers
        {
            get
            {
                return (VIMIS_SECTION_ANALYSERS)Fields[lVimisSectionAnalysers].Value;
            }
            set
            {
                Fields[lVimisSectionAnalysers].Value = value;
            }
        }

        /// <summary>
        /// 3.Направительный диагноз
        /// </summary>
        public VIMIS_SECTION_DGN VimisSectionDgn
        {
            get
            {
                return (VIMIS_SECTION_DGN)Fields[lVimisSectionDgn].Value;
            }
            set
            {
                Fields[lVimisSectionDgn].Value = value;
            }
        }

        /// <summary>
        /// 4. Заключение
        /// </summary>
        public CDA_SECTION_RESINFO_RESEARCH CdaSectionResinfoResearch
        {
            get
            {
                return (CDA_SECTION_RESINFO_RESEARCH)Fields[lCdaSectionResinfoResearch].Value;
            }
            set
            {
                Fields[lCdaSectionResinfoResearch].Value = value;
            }
        }

        /// <summary>
        /// 5. Услуги
        /// </summary>
        public CDA_SECTION_SERVICES CdaSectionServices
        {
            get
            {
                return (CDA_SECTION_SERVICES)Fields[lCdaSectionServices].Value;
            }
            set
            {
                Fields[lCdaSectionServices].Value = value;
            }
        }

        /// <summary>
        /// 6. Ответственное лицо, подписавшее документ
        /// </summary>
        public VIMIS_SECTION_INFORMATION VimisSectionInformation
        {
            get
            {
                return (VIMIS_SECTION_INFORMATION)Fields[lVimisSectionInformation].Value;
            }
            set
            {
                Fields[lVimisSectionInformation].Value = value;
            }
        }

        /// <summary>
        /// 7. Данные о медицинских картах пациента
        /// </summary>
        public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
        {
            get
            {
                return (VIMIS_SECTION_MEDICAL_CARD)Fields[lVimisSectionMedicalCard].Value;
            }
            set
            {
                Fields[lVimisSectionMedicalCard].Value = value;
            }
        }

        /// <summary>
        /// 8. Связанные документы
        /// </summary>
        public VIMIS_SECTION_REFERENCE_DOCS VimisSectionReferenceDocs
        {
            get
            {
                return (VIMIS_SECTION_REFERENCE_DOCS)Fields[lVimisSectionReferenceDocs].Value;
            }
            set
            {
                Fields[lVimisSectionReferenceDocs].Value = value;
            }
        }



        #endregion

        #region Methods
        /// <summary>
        /// The outer condition limits the added paths to a ValidationContext, so other contexts get
        /// only the base list. The added paths are exactly the values InternalValidate reads: the
        /// CardLpu's EhrRusMdr308 link and Name through the card note's ambulance card, the
        /// worker's Snils and names through the post, the research's EhrRusGkp10elulk link, and the
        /// five mandatory sections.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                attributes.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308));
                attributes.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
                attributes.Add(new Path(sipCardNote, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
                attributes.Add(new Path(sipCardNote, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName));
                attributes.Add(new Path(sipCardNote, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName));
                attributes.Add(new Path(sipDiagnosticsResults, DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRusGkp10elulk));
                attributes.Add(silCdaSectionInstrumentalResearchDocinfo);
                attributes.Add(silVimisSectionAnalysers);
                attributes.Add(silVimisSectionDgn);
                attributes.Add(silCdaSectionResinfoResearch);
                attributes.Add(silVimisSectionMedicalCard);
            }
            return attributes;
        }

        /// <summary>
        /// Starts from the base errors and adds one entry per failed rule, keyed by the object and
        /// step that caused it, so each message attaches to the matching field.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

            // The message embeds the CardLpu's Name, so that name is read in the failure case too;
            // the error is filed under the card note's AmbulanceCard step.
            if (this.CardNote.AmbulanceCard.CardLpu.EhrRusMdr308 == null)
            {
                errors[this.CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = String.Format(
                    "Для формирования документа необходимо заполнить справочник \"Регистр медицинских организаций Российской Федерации\" у ЛПУ ({0}).",
                    this.CardNote.AmbulanceCard.CardLpu.Name.Value);
            }

            // Checked only when a post is set; Trim makes a Snils of spaces count as missing, e.g.
            // "   " trims to length 0 and triggers the error, which names the worker by last and
            // first name.
            if (this.CardNote.Post != null && this.CardNote.Post.Worker.Snils.Value.Trim().Length == 0)
            {
                errors[this.CardNote, MEDICAL_RECORD.sipPost] = String.Format(
                    "У лица, придавшем юр. силу документу ({0} {1}), отсутствует СНИЛС",
                    this.CardNote.Post.Worker.LastName.Value,
                    this.CardNote.Post.Worker.FirstName.Value);
            }

            // The research's EhrRusGkp10elulk reference must be set; the error attaches to this
            // document's DiagnosticsResults step.
            if (this.DiagnosticsResults.Research.EhrRusGkp10elulk == null)
            {
                errors[this, sipDiagnosticsResults] = "Для формирования документа необходимо заполнить справочник методов инструментальных исследований.";
            }
            // Sections are tested through GetAttribute with their link steps; services,
            // responsible person and reference documents are not checked here, so those three may
            // stay empty.
            if (this.GetAttribute(silCdaSectionInstrumentalResearchDocinfo) == null)
            {
                errors[this, silCdaSectionInstrumentalResearchDocinfo] = "Для формирования документа необходимо заполнить секцию общих сведений о документе.";
            }
            if (this.GetAttribute(silVimisSectionAnalysers) == null)
            {
                errors[this, silVimisSectionAnalysers] = "Для формирования документа необходимо заполнить секцию об использованном оборудовании.";
            }
            if (this.GetAttribute(silVimisSectionDgn) == null)
            {
                errors[this, silVimisSectionDgn] = "Для формирования документа необходимо заполнить секцию о направительном диагнозе.";
            }
            if (this.GetAttribute(silCdaSectionResinfoResearch) == null)
            {
                errors[this, silCdaSectionResinfoResearch] = "Для формирования документа необходимо заполнить секцию заключения.";
            }
            if (this.GetAttribute(silVimisSectionMedicalCard) == null)
            {
                errors[this, silVimisSectionMedicalCard] = "Для формирования документа необходимо заполнить секцию данных о медицинских картах пациента.";
            }

            return errors;
        }

        #endregion


        #region CDA_DOCUMENT method
        /// <summary>
        /// Built lazily on first read and kept in the inherited cdaSectionsPaths field, so later
        /// reads return the same list object; the order follows the section numbering 1 to 8.
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                if (cdaSectionsPaths == null)
                {
                    VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT cdaDoc = this;
                    cdaDoc.cdaSectionsPaths = new PathsList{
                        silCdaSectionInstrumentalResearchDocinfo,
                        silVimisSectionAnalysers,
                        silVimisSectionDgn,
                        silCdaSectionResinfoResearch,
                        silCdaSectionServices,
                        silVimisSectionInformation,
                        silVimisSectionMedicalCard,
                        silVimisSectionReferenceDocs
                        };
                }

                return cdaSectionsPaths;
            }
        }
        #endregion
    }
}
