/*
 * Defines the entity object for an oncological consilium protocol document: it derives from
 * CDA_DOCUMENT and exposes a card note plus twelve section links. Each link is stored in the base
 * Fields collection under a string key declared as a constant. Instances come from the static
 * GetInstance overloads, which use either the global BaseObject factory or a given Apartment, and
 * the KernelGetObject overrides make the framework produce this concrete type. Five sections
 * (anamnesis, objective data, consilium, diagnoses, services) are reported as required paths in a
 * validation context and are checked for null in InternalValidate, so those two lists must be kept
 * in step. CdaSectionsPaths builds the ordered list of all twelve section paths once and caches it
 * on the instance.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Протокол консилиума врачей (онкологического)
    /// </summary>
    [Serializable]
    public class CDA_ONC_CONS_PROTOCOL : CDA_DOCUMENT
    {
        #region Имена полей

        /// <summary>
        /// Keys used both by the property accessors to index Fields and by the StepString paths at
        /// the end of the class. Changing a value changes both lookups at once, and each value must
        /// still match the key under which the field exists in Fields.
        /// </summary>
        public const string aCdaOncConsProtocolID = "CdaOncConsProtocolID";
        public const string pCardNote = "CardNote";
        public const string lCdaSectionOncConsAnam = "CdaSectionOncConsAnam";
        public const string lCdaSectionOncConsPatobj = "CdaSectionOncConsPatobj";
        public const string lCdaSectionOncConsScores = "CdaSectionOncConsScores";
        public const string lCdaSectionOncConsProc = "CdaSectionOncConsProc";
        public const string lCdaSectionOncConsSur = "CdaSectionOncConsSur";
        public const string lCdaSectionOncConsSum = "CdaSectionOncConsSum";
        public const string lCdaSectionOncConsConsilium = "CdaSectionOncConsConsilium";
        public const string lCdaSectionOncConsDgn = "CdaSectionOncConsDgn";
        public const string lCdaSectionOncConsDispensobs = "CdaSectionOncConsDispensobs";
        public const string lCdaSectionOncConsRegime = "CdaSectionOncConsRegime";
        public const string lCdaSectionOncConsServices = "CdaSectionOncConsServices";
        public const string lCdaSectionOncConsLinkdocs = "CdaSectionOncConsLinkdocs";

        #endregion

        /// <summary>
        /// Human-readable entity name, kept identical to the class summary text.
        /// </summary>
        public const string ObjectDescription = "Протокол консилиума врачей (онкологического)";
        /// <summary>
        /// Entity name that the public constructor passes to the base and that both GetInstance
        /// overloads pass to the factory. The framework identifies this type by this string.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONC_CONS_PROTOCOL";

        #region Конструкторы
        /// <summary>
        /// Binds a fresh object to _Entity. The protected constructor below instead keeps whatever
        /// data name it is given.
        /// </summary>
        public CDA_ONC_CONS_PROTOCOL():base(_Entity)
        {
        }
        protected CDA_ONC_CONS_PROTOCOL(string DataName):base(DataName)
        {
        }

        /// <summary>
        /// Used by KernelGetObject when the framework materialises an object for a given
        /// description, apartment and primary key.
        /// </summary>
        protected CDA_ONC_CONS_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor required by [Serializable] with an ISerializable base; all
        /// state is restored by the base from info.
        /// </summary>
        protected CDA_ONC_CONS_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns this concrete type, so objects the framework creates from a description are
        /// CDA_ONC_CONS_PROTOCOL. The as-casts in GetInstance depend on that; with another type
        /// they would yield null.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONC_CONS_PROTOCOL(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty object of the same type that carries over this instance's DataName
        /// rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONC_CONS_PROTOCOL(this.DataName);
        }
        #endregion

        #region Описание полей

        /// <summary>
    	/// ID сущности "Протокол консилиума врачей (онкологического)"
    	/// (Первичный ключ)
    	/// </summary>
        public PriteTra.Common.Fields.GuidField CdaOncConsProtocolID { get { return this.Fields[aCdaOncConsProtocolID] as PriteTra.Common.Fields.GuidField; } }

        /// <summary>
        /// Reads the field's Value and casts it with as, so it returns null both when nothing is
        /// set and when the stored object is of another type. The setter stores the object as
        /// given.
        /// </summary>
        public CN_CDA_ONC_CONS_PROTOCOL CardNote
        {
            get
            {
                return this.Fields[pCardNote].Value as CN_CDA_ONC_CONS_PROTOCOL;
            }
            set
            {
                this.Fields[pCardNote].Value = value;
            }

        }

        /// <summary>
        /// Required section: a null here makes InternalValidate report an error and puts the path
        /// into the required list for validation contexts.
        /// </summary>
        public CDA_SECTION_ONC_CONS_ANAM CdaSectionOncConsAnam
        {
            get
            {
                return this.Fields[lCdaSectionOncConsAnam].Value as CDA_SECTION_ONC_CONS_ANAM;
            }
            set
            {
                this.Fields[lCdaSectionOncConsAnam].Value = value;
            }

        }

        /// <summary>
        /// Required section, checked in the same way as the anamnesis section.
        /// </summary>
        public CDA_SECTION_ONC_CONS_PATOBJ CdaSectionOncConsPatobj
        {
            get
            {
                return this.Fields[lCdaSectionOncConsPatobj].Value as CDA_SECTION_ONC_CONS_PATOBJ;
            }
            set
            {
                this.Fields[lCdaSectionOncConsPatobj].Value = value;
            }

        }

        /// <summary>
        /// Optional section: it appears in CdaSectionsPaths but not in the required list or
        /// InternalValidate.
        /// </summary>
        public CDA_SECTION_ONC_CONS_SCORES CdaSectionOncConsScores
        {
            get
            {
                return this.Fields[lCdaSectionOncConsScores].Value as CDA_SECTION_ONC_CONS_SCORES;
            }
            set
            {
                this.Fields[lCdaSectionOncConsScores].Value = value;
            }

        }

        public CDA_SECTION_ONC_CONS_PROC CdaSectionOncConsProc
        {
            get
            {
                return this.Fields[lCdaSectionOncConsProc].Value as CDA_SECTION_ONC_CONS_PROC;
            }
            set
            {
                this.Fields[lCdaSectionOncConsProc].Value = value;
            }

        }

        public CDA_SECTION_ONC_CONS_SUR CdaSectionOncConsSur
        {
            get
            {
                return this.Fields[lCdaSectionOncConsSur].Value as CDA_SECTION_ONC_CONS_SUR;
            }
            set
            {
                this.Fields[lCdaSectionOncConsSur].Value = value;
            }

        }

        public CDA_SECTION_ONC_CONS_SUM CdaSectionOncConsSum
        {
            get
            {
                return this.Fields[lCdaSectionOncConsSum].Value as CDA_SECTION_ONC_CONS_SUM;
            }
            set
            {
                this.Fields[lCdaSectionOncConsSum].Value = value;
            }

        }

        /// <summary>
        /// Required section; the consilium section is one of the five checked for null.
        /// </summary>
        public CDA_SECTION_ONC_CONS_CONSILIUM CdaSectionOncConsConsilium
        {
            get
            {
                return this.Fields[lCdaSectionOncConsConsilium].Value as CDA_SECTION_ONC_CONS_CONSILIUM;
            }
            set
            {
                this.Fields[lCdaSectionOncConsConsilium].Value = value;
            }

        }

        /// <summary>
        /// Required section; diagnoses must be filled for validation to pass.
        /// </summary>
        public CDA_SECTION_ONC_CONS_DGN CdaSectionOncConsDgn
        {
            get
            {
                return this.Fields[lCdaSectionOncConsDgn].Value as CDA_SECTION_ONC_CONS_DGN;
            }
            set
            {
                this.Fields[lCdaSectionOncConsDgn].Value = value;
            }

        }

        public CDA_SECTION_ONC_CONS_DISPENSOBS CdaSectionOncConsDispensobs
        {
            get
            {
                return this.Fields[lCdaSectionOncConsDispensobs].Value as CDA_SECTION_ONC_CONS_DISPENSOBS;
            }
            set
            {
                this.Fields[lCdaSectionOncConsDispensobs].Value = value;
            }

        }

        /// <summary>
        /// Optional section, returned as null when not filled and not reported by validation.
        /// </summary>
        public CDA_SECTION_ONC_CONS_REGIME CdaSectionOncConsRegime
        {
            get
            {
                return this.Fields[lCdaSectionOncConsRegime].Value as CDA_SECTION_ONC_CONS_REGIME;
            }
            set
            {
                this.Fields[lCdaSectionOncConsRegime].Value = value;
            }

        }

        /// <summary>
        /// Required section; the services section is the last of the five checked for null.
        /// </summary>
        public CDA_SECTION_ONC_CONS_SERVICES CdaSectionOncConsServices
        {
            get
            {
                return this.Fields[lCdaSectionOncConsServices].Value as CDA_SECTION_ONC_CONS_SERVICES;
            }
            set
            {
                this.Fields[lCdaSectionOncConsServices].Value = value;
            }

        }

        public CDA_SECTION_ONC_CONS_LINKDOCS CdaSectionOncConsLinkdocs
        {
            get
            {
                return this.Fields[lCdaSectionOncConsLinkdocs].Value as CDA_SECTION_ONC_CONS_LINKDOCS;
            }
            set
            {
                this.Fields[lCdaSectionOncConsLinkdocs].Value = value;
            }

        }

        #endregion

        #region Getting Instance
        /// <summary>
        /// When apartment is null the global BaseObject factory is used, otherwise the apartment's
        /// own factory. isNew defaults to true, so a bare call asks for a new object. 'new' hides
        /// the base static of the same name. The as-cast returns null if the factory yields another
        /// type.
        /// </summary>
        public static new CDA_ONC_CONS_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
                BaseObject.GetInstance(CDA_ONC_CONS_PROTOCOL._Entity, isNew) as CDA_ONC_CONS_PROTOCOL :
                apartment.GetInstance(CDA_ONC_CONS_PROTOCOL._Entity, isNew) as CDA_ONC_CONS_PROTOCOL;
        }
        /// <summary>
        /// Loads by primary key through the same two routes as the overload above. The result is
        /// null if the factory's object is not this type.
        /// </summary>
        public new static CDA_ONC_CONS_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
                BaseObject.GetInstance(CDA_ONC_CONS_PROTOCOL._Entity, primaryKey) as CDA_ONC_CONS_PROTOCOL :
                apartment.GetInstance(CDA_ONC_CONS_PROTOCOL._Entity, primaryKey) as CDA_ONC_CONS_PROTOCOL;
        }
        #endregion

        #region Commands
        /// <summary>
        /// Registers three commands on the collection. The bo, context and requestType parameters
        /// are used only to build the create and open processes, so the same set is defined for
        /// every request type.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Entity-level command: it needs no selected object and starts a list-create process
            // for this DataName.
            collection.AddToAll(ProcessCommand.CreateForEntity(
                BaseObject.NewObjectCommandName,
                PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)
                ), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Add.ico");

            // Object-level delete command, identified by the "COMMAND_DELETE" name and the Delete
            // purpose.
            collection.AddToAll(ProcessCommand.CreateForObject(
                BaseObject.DeleteObjectCommandName,
                "COMMAND_DELETE",
                ProcessCommandPurpose.Delete
                ), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Remove.ico", true);

            // Object-level open command registered as the object's default; it opens a form for
            // this instance.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(
                BaseObject.OpenFormCommandName,
                PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context),
                ProcessCommandPurpose.Open
                ), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
        }
        #endregion

        /// <summary>
        /// Starts from the base paths so inherited requirements stay in place. The five section
        /// paths are added only when context is a ValidationContext; other contexts get the base
        /// list unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                paths.Add(silCdaSectionOncConsAnam);
                paths.Add(silCdaSectionOncConsPatobj);
                paths.Add(silCdaSectionOncConsConsilium);
                paths.Add(silCdaSectionOncConsDgn);
                paths.Add(silCdaSectionOncConsServices);
            }

            return paths;
        }

        /// <summary>
        /// Keeps the base errors and adds one message per required section that is null, keyed by
        /// this object and the section path. For example, if only diagnoses and services are
        /// filled, three errors are added: anamnesis, objective data and consilium. The checks must
        /// match the paths added in GetRequiredAttributes.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            if (this.GetAttribute(silCdaSectionOncConsAnam) == null)
            {
                errors[this, silCdaSectionOncConsAnam] = "Секция \"Анамнез заболевания\" обязательна к заполнению";
            }
            if (this.GetAttribute(silCdaSectionOncConsPatobj) == null)
            {
                errors[this, silCdaSectionOncConsPatobj] = "Секция \"Объективные данные\" обязательна к заполнению";
            }
            if (this.GetAttribute(silCdaSectionOncConsConsilium) == null)
            {
                errors[this, silCdaSectionOncConsConsilium] = "Секция \"Консилиум\" обязательна к заполнению";
            }
            if (this.GetAttribute(silCdaSectionOncConsDgn) == null)
            {
                errors[this, silCdaSectionOncConsDgn] = "Секция \"Диагнозы\" обязательна к заполнению";
            }
            if (this.GetAttribute(silCdaSectionOncConsServices) == null)
            {
                errors[this, silCdaSectionOncConsServices] = "Секция \"Оказанные услуги\" обязательна к заполнению";
            }
            return errors;
        }

        /// <summary>
        /// Built lazily on the first read and cached in cdaSectionsPaths. Later reads return the
        /// same list object, so changes made to it by a caller persist.
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                if (this.cdaSectionsPaths == null)
                {
                    CDA_ONC_CONS_PROTOCOL bo = this;
                    PathsList sectionsPaths = new PathsList();
                    // The order of the adds fixes the order in which the twelve sections are
                    // listed, from anamnesis through linked documents.
                    sectionsPaths.Add(silCdaSectionOncConsAnam);
                    sectionsPaths.Add(silCdaSectionOncConsPatobj);
                    sectionsPaths.Add(silCdaSectionOncConsScores);
                    sectionsPaths.Add(silCdaSectionOncConsProc);
                    sectionsPaths.Add(silCdaSectionOncConsSur);
                    sectionsPaths.Add(silCdaSectionOncConsSum);
                    sectionsPaths.Add(silCdaSectionOncConsConsilium);
                    sectionsPaths.Add(silCdaSectionOncConsDgn);
                    sectionsPaths.Add(silCdaSectionOncConsDispensobs);
                    sectionsPaths.Add(silCdaSectionOncConsRegime);
                    sectionsPaths.Add(silCdaSectionOncConsServices);
                    sectionsPaths.Add(silCdaSectionOncConsLinkdocs);
                    // Assigns the cache only after all twelve paths are added, so a non-null cache
                    // always holds the full list.
                    bo.cdaSectionsPaths = sectionsPaths;
                }
                return cdaSectionsPaths;
            }
        }

        #region Написание путей к полям
        /// <summary>
    	/// ID сущности "Протокол консилиума врачей (онкологического)"
    	/// (Первичный ключ)
    	/// </summary>
        public static readonly StepString siaCdaOncConsProtocolID = new StepString(aCdaOncConsProtocolID);
        /// <summary>
        /// Static paths built from the key constants. The section paths are the ones used by
        /// GetRequiredAttributes, InternalValidate and CdaSectionsPaths.
        /// </summary>
        public static readonly StepString sipCardNote = new StepString(pCardNote);
        public static readonly StepString silCdaSectionOncConsAnam = new StepString(lCdaSectionOncConsAnam);
        public static readonly StepString silCdaSectionOncConsPatobj = new StepString(lCdaSectionOncConsPatobj);
        public static readonly StepString silCdaSectionOncConsScores = new StepString(lCdaSectionOncConsScores);
        public static readonly StepString silCdaSectionOncConsProc = new StepString(lCdaSectionOncConsProc);
        public static readonly StepString silCdaSectionOncConsSur = new StepString(lCdaSectionOncConsSur);
        public static readonly StepString silCdaSectionOncConsSum = new StepString(lCdaSectionOncConsSum);
        public static readonly StepString silCdaSectionOncConsConsilium = new StepString(lCdaSectionOncConsConsilium);
        public static readonly StepString silCdaSectionOncConsDgn = new StepString(lCdaSectionOncConsDgn);
        public static readonly StepString silCdaSectionOncConsDispensobs = new StepString(lCdaSectionOncConsDispensobs);
        public static readonly StepString silCdaSectionOncConsRegime = new StepString(lCdaSectionOncConsRegime);
        public static readonly StepString silCdaSectionOncConsServices = new StepString(lCdaSectionOncConsServices);
        public static readonly StepString silCdaSectionOncConsLinkdocs = new StepString(lCdaSectionOncConsLinkdocs);
        #endregion
    }
}
