using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using FIAS.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using VMP.Entities;
using VCLib.SDProcessing;
using ICSharpCode.SharpZipLib.Zip;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
    /// <summary>
    /// Протокол оперативного вмешательства (операции)
    /// </summary>
    [Serializable]
    public class CDA_SURG_INTERVENTION_PROTOCOL : CDA_DOCUMENT
    {
        #region Attributes

        /// <summary>
        /// Имя поля 'CdaSurgInterventionProtocolID'
        /// </summary>
        public const string aCdaSurgInterventionProtocolID = "CdaSurgInterventionProtocolID";
        /// <summary>
        /// Имя ссылки на сущность 'CardNote'
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// Имя цепочки 'CdaSectionSurgInterventionPatinfo'
        /// </summary>
        public const string lCdaSectionSurgInterventionPatinfo = "CdaSectionSurgInterventionPatinfo";
        /// <summary>
        /// Имя цепочки 'CdaSectionSurgInterventionBeforesur'
        /// </summary>
        public const string lCdaSectionSurgInterventionBeforesur = "CdaSectionSurgInterventionBeforesur";
        /// <summary>
        /// Имя цепочки 'CdaSectionSurgInterventionSur'
        /// </summary>
        public const string lCdaSectionSurgInterventionSur = "CdaSectionSurgInterventionSur";
        /// <summary>
        /// Имя цепочки 'CdaSectionSurgInterventionAftersur'
        /// </summary>
        public const string lCdaSectionSurgInterventionAftersur = "CdaSectionSurgInterventionAftersur";
        /// <summary>
        /// Имя цепочки 'CdaSectionSurgInterventionServices'
        /// </summary>
        public const string lCdaSectionSurgInterventionServices = "CdaSectionSurgInterventionServices";
        /// <summary>
        /// Имя цепочки 'CdaSectionSurgInterventionLinkdocs'
        /// </summary>
        public const string lCdaSectionSurgInterventionLinkdocs = "CdaSectionSurgInterventionLinkdocs";
        /// <summary>
        /// Описание объекта (русскоязычное)
        /// </summary>
        public const string ObjectDescription = "Протокол оперативного вмешательства (операции)";
        /// <summary>
        /// Имя объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_PROTOCOL";
        #endregion
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        public CDA_SURG_INTERVENTION_PROTOCOL()
            : base("AKUZ.CDA_SURG_INTERVENTION_PROTOCOL")
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_PROTOCOL(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Create the instance of data object
        /// </summary>
        protected CDA_SURG_INTERVENTION_PROTOCOL(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// To define how to get objects
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns the concrete protocol type; the static GetInstance methods cast to
            // CDA_SURG_INTERVENTION_PROTOCOL and would throw InvalidCastException on anything
            // else.
            return new CDA_SURG_INTERVENTION_PROTOCOL(od, apartment, pkValue);
        }
        /// <summary>
        /// To define how to get objects
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes DataName on, so subclasses created under another entity name keep that name
            // on new objects.
            return new CDA_SURG_INTERVENTION_PROTOCOL(DataName);
        }
        #region Accessor's properties

        /// <summary>
        /// Доступ к полю 'CdaSurgInterventionProtocolID'
        /// </summary>
        public GuidField CdaSurgInterventionProtocolID
        {
            get { return (GuidField)Fields[aCdaSurgInterventionProtocolID]; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CardNote'
        /// </summary>
        public CN_CDA_SURG_INTERVENTION_PROTOCOL CardNote
        {
            // CardNote is a plain reference keyed by a p-prefixed name; the section properties
            // below are keyed by the l-prefixed names instead.
            get { return (CN_CDA_SURG_INTERVENTION_PROTOCOL)Fields[pCardNote].Value; }
            set { Fields[pCardNote].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CdaSectionSurgInterventionPatinfo'
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_PATINFO CdaSectionSurgInterventionPatinfo
        {
            // Section accessors read Fields by the l-constants, while validation and
            // CdaSectionsPaths use the sil StepStrings. Both hold the same text for each section,
            // and they must stay equal or the checks and the accessors refer to different
            // attributes.
            get { return (CDA_SECTION_SURG_INTERVENTION_PATINFO)Fields[lCdaSectionSurgInterventionPatinfo].Value; }
            set { Fields[lCdaSectionSurgInterventionPatinfo].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CdaSectionSurgInterventionBeforesur'
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_BEFORESUR CdaSectionSurgInterventionBeforesur
        {
            get { return (CDA_SECTION_SURG_INTERVENTION_BEFORESUR)Fields[lCdaSectionSurgInterventionBeforesur].Value; }
            set { Fields[lCdaSectionSurgInterventionBeforesur].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CdaSectionSurgInterventionSur'
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_SUR CdaSectionSurgInterventionSur
        {
            get { return (CDA_SECTION_SURG_INTERVENTION_SUR)Fields[lCdaSectionSurgInterventionSur].Value; }
            set { Fields[lCdaSectionSurgInterventionSur].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CdaSectionSurgInterventionAftersur'
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_AFTERSUR CdaSectionSurgInterventionAftersur
        {
            get { return (CDA_SECTION_SURG_INTERVENTION_AFTERSUR)Fields[lCdaSectionSurgInterventionAftersur].Value; }
            set { Fields[lCdaSectionSurgInterventionAftersur].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CdaSectionSurgInterventionServices'
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_SERVICES CdaSectionSurgInterventionServices
        {
            get { return (CDA_SECTION_SURG_INTERVENTION_SERVICES)Fields[lCdaSectionSurgInterventionServices].Value; }
            set { Fields[lCdaSectionSurgInterventionServices].Value = value; }
        }
        /// <summary>
        /// Доступ к ссылке на сущность 'CdaSectionSurgInterventionLinkdocs'
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_LINKDOCS CdaSectionSurgInterventionLinkdocs
        {
            get { return (CDA_SECTION_SURG_INTERVENTION_LINKDOCS)Fields[lCdaSectionSurgInterventionLinkdocs].Value; }
            set { Fields[lCdaSectionSurgInterventionLinkdocs].Value = value; }
        }
        #endregion
        #region Static methods
        /// <summary>
        /// Get the instance of 'AKUZ.CDA_SURG_INTERVENTION_PROTOCOL' object
        /// </summary>
        /// <param name="isNew">If we get the new instance then use <b>true</b>; otherwise use <b>false</b> to get from the Library</param>
        /// <param name="apartment">The apartment instance of object</param>
        /// <returns>Instance of 'AKUZ.CDA_SURG_INTERVENTION_PROTOCOL' object. This object is not initialized with attribute values.</returns>
        public static new CDA_SURG_INTERVENTION_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the static BaseObject lookup; otherwise the instance comes
            // from the apartment given.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SURG_INTERVENTION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Get the instance of 'AKUZ.CDA_SURG_INTERVENTION_PROTOCOL' object
        /// </summary>
        /// <param name="primaryKey">The value of primary key for needed object</param>
        /// <param name="apartment">The apartment instance of object</param>
        /// <returns>Instance of 'AKUZ.CDA_SURG_INTERVENTION_PROTOCOL' object. This object is not initialized with attribute values.</returns>
        public static new CDA_SURG_INTERVENTION_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // GetInstance(true) and GetInstance() bind to the isNew overload; a key typed as
            // object, even a boxed bool, binds here.
            if (apartment == null)
                return (CDA_SURG_INTERVENTION_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SURG_INTERVENTION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        /// <summary>
        /// Set additional command to menus and toolbars
        /// </summary>
        /// <param name="collection">Commands collection</param>
        /// <param name="bo">The instance of current BaseObject</param>
        /// <param name="context">Where this data object used ('MainMenu', 'MainToolbar', 'ContextMenu', 'DetailToolbar' etc.)</param>
        /// <param name="requestType">The type of commands request: for classes or instances</param>
        public override void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, string context, CommandsRequestType requestType)
        {
            // The three commands are added the same way for every context; context is only
            // forwarded to the create and open processes. base.DefineCommands is not called, so
            // these three are the whole set for this entity.
            collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
            // Delete is bound to an object rather than the entity and carries the EntityDelete
            // purpose.
            collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            // Open form is registered as the object's default command with purpose ObjectShow and
            // is built around this instance.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
        /// <summary>
        /// Get the collection of required attributes for current data object and given context
        /// </summary>
        /// <param name="context">requirement context</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base requirements so inherited ones are kept; only additions follow.
            PathsCollection result = base.GetRequiredAttributes(context);
            // The four sections are required only in a ValidationContext; any other context gets
            // the base list alone. Services and Linkdocs are never added here, so they stay
            // optional.
            if (context is ValidationContext)
            {
                result.Add(silCdaSectionSurgInterventionPatinfo);
                result.Add(silCdaSectionSurgInterventionBeforesur);
                result.Add(silCdaSectionSurgInterventionSur);
                result.Add(silCdaSectionSurgInterventionAftersur);
            }
            return result;
        }
        /// <summary>
        /// Internal method for object validation
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first; each section check below then adds its own entry keyed by
            // the section path.
            ValidateErrorsCollection result = base.InternalValidate(context);
            // A section counts as present whenever GetAttribute returns non-null, even if the
            // section itself is empty. The four checks are independent: a protocol lacking Sur and
            // Aftersur gets two errors, one on each path, and one lacking all four gets four.
            if (GetAttribute(silCdaSectionSurgInterventionPatinfo) == null)
                result[this, silCdaSectionSurgInterventionPatinfo] = "Секция \"Информация о пациенте\" обязательна к заполнению";
            if (GetAttribute(silCdaSectionSurgInterventionBeforesur) == null)
                result[this, silCdaSectionSurgInterventionBeforesur] = "Секция \"Сведения о состоянии пациента и проведенных мероприятиях до оперативного вмешательства\" обязательна к заполнению";
            if (GetAttribute(silCdaSectionSurgInterventionSur) == null)
                result[this, silCdaSectionSurgInterventionSur] = "Секция \"Хирургические операции\" обязательна к заполнению";
            if (GetAttribute(silCdaSectionSurgInterventionAftersur) == null)
                result[this, silCdaSectionSurgInterventionAftersur] = "Секция \"Сведения о состоянии пациента и назначениях после оперативного вмешательства\" обязательна к заполнению";
            // Services and Linkdocs are not checked, matching GetRequiredAttributes; keep both
            // methods in step when a section becomes required or optional.
            return result;
        }
        /// <summary>
        /// Paths to the sections of the protocol document
        /// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // Built on first read and cached in cdaSectionsPaths for the life of the instance;
                // later reads return the same list object.
                if (this.cdaSectionsPaths == null)
                {
                    // Lists all six sections, optional ones included, in this fixed order. The
                    // list is mutable, so anything a caller adds to it shows up in every later
                    // read on this instance.
                    this.cdaSectionsPaths = new PathsList
                    {
                        silCdaSectionSurgInterventionPatinfo
                        , silCdaSectionSurgInterventionBeforesur
                        , silCdaSectionSurgInterventionSur
                        , silCdaSectionSurgInterventionAftersur
                        , silCdaSectionSurgInterventionServices
                        , silCdaSectionSurgInterventionLinkdocs
                    };
                }
                return cdaSectionsPaths;
            }
        }
        #region StepCompositions declaration
        /// <summary>
        /// Свойства для цепочки 'CdaSurgInterventionProtocolID'
        /// </summary>
        public static readonly StepString siaCdaSurgInterventionProtocolID = new StepString("CdaSurgInterventionProtocolID");
        /// <summary>
        /// Доступ к цепочке 'CardNote'
        /// </summary>
        public static readonly StepString sipCardNote = new StepString("CardNote");
        /// <summary>
        /// Цепочка для обратной ссылки 'CdaSectionSurgInterventionPatinfo'
        /// </summary>
        public static readonly StepString silCdaSectionSurgInterventionPatinfo = new StepString("CdaSectionSurgInterventionPatinfo");
        /// <summary>
        /// Цепочка для обратной ссылки 'CdaSectionSurgInterventionBeforesur'
        /// </summary>
        public static readonly StepString silCdaSectionSurgInterventionBeforesur = new StepString("CdaSectionSurgInterventionBeforesur");
        /// <summary>
        /// Цепочка для обратной ссылки 'CdaSectionSurgInterventionSur'
        /// </summary>
        public static readonly StepString silCdaSectionSurgInterventionSur = new StepString("CdaSectionSurgInterventionSur");
        /// <summary>
        /// Цепочка для обратной ссылки 'CdaSectionSurgInterventionAftersur'
        /// </summary>
        public static readonly StepString silCdaSectionSurgInterventionAftersur = new StepString("CdaSectionSurgInterventionAftersur");
        /// <summary>
        /// Цепочка для обратной ссылки 'CdaSectionSurgInterventionServices'
        /// </summary>
        public static readonly StepString silCdaSectionSurgInterventionServices = new StepString("CdaSectionSurgInterventionServices");
        /// <summary>
        /// Цепочка для обратной ссылки 'CdaSectionSurgInterventionLinkdocs'
        /// </summary>
        public static readonly StepString silCdaSectionSurgInterventionLinkdocs = new StepString("CdaSectionSurgInterventionLinkdocs");
        #endregion
    }
}
