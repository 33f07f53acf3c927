/*
 * Maps a research-result record onto the PriteTra field store. Typed properties read fields by
 * key, and reference properties cover a CDA record, an EHR_RUS_RL682 role entry and a post,
 * alongside three child lists. Objects are obtained through the GetInstance overloads, and
 * Initialize presets the role reference by querying for the entry coded AUTHOR. During validation,
 * GetRequiredAttributes nests the required attributes of all three child types. InternalValidate
 * requires diagnoses and medical services, and it validates the links only when there are any.
 */
namespace AKUZ.Entities
{
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Data.Common;
    using System.Net.NetworkInformation;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Runtime.Serialization.Json;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Security.Policy;
    using System.Web;
    using System.Xml.Schema;
    using EHR = EHR.Entities;
    
    
    [Serializable()]
    public class DEPARTINFO_PROC_GISTRESULT : AKUZDataObject
    {
        /// <summary>
        /// As in the sibling entities, the a, p and c prefixes mark attribute, reference and
        /// child-list keys, and each must match its StepString below.
        /// </summary>
        public const string aDepartinfoProcGistresultID = "DepartinfoProcGistresultID";
        public const string aResearchDate = "ResearchDate";
        public const string aMicroscopicDescription = "MicroscopicDescription";
        public const string aMorphologicalConclusion = "MorphologicalConclusion";
        public const string aMorphologicalConclusionDate = "MorphologicalConclusionDate";
        public const string aMedServicesCount = "MedServicesCount";
        public const string aOriginalDocId = "OriginalDocId";
        /// <summary>
        /// The key text is spelled the same in this constant and in siaOriginalDocExstension, so
        /// both must keep that spelling for the lookup to work.
        /// </summary>
        public const string aOriginalDocExstension = "OriginalDocExstension";
        public const string pCdaDepartinfoProcGistresult = "CdaDepartinfoProcGistresult";
        public const string pEhrRusRl682 = "EhrRusRl682";
        public const string pPost = "Post";
        public const string cDepartinfoProcGistresultDgns = "DepartinfoProcGistresultDgns";
        public const string cProcGistresult5ghj6na301Links = "ProcGistresult5ghj6na301Links";
        public const string cProcSectionsMedservices = "ProcSectionsMedservices";
        public const string ObjectDescription = "Кодирование Результаты прижизненного патолого-анатомического исследования";
        /// <summary>
        /// Entity name used by both GetInstance overloads; the public constructor passes the same
        /// text to the base.
        /// </summary>
        public const string _Entity = "AKUZ.DEPARTINFO_PROC_GISTRESULT";
        
        /// <summary>
        /// The name is written out instead of using _Entity, so the two strings must change
        /// together.
        /// </summary>
        public DEPARTINFO_PROC_GISTRESULT() : 
                base("AKUZ.DEPARTINFO_PROC_GISTRESULT")
        {
        }
        
        protected DEPARTINFO_PROC_GISTRESULT(string DataName) : 
                base(DataName)
        {
        }
        
        protected DEPARTINFO_PROC_GISTRESULT(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        protected DEPARTINFO_PROC_GISTRESULT(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Returns a new object of this class bound to the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DEPARTINFO_PROC_GISTRESULT(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Returns a new object of this class carrying the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DEPARTINFO_PROC_GISTRESULT(this.DataName);
        }
        
        public GuidField DepartinfoProcGistresultID
        {
            get
            {
                return ((GuidField)(this.Fields[aDepartinfoProcGistresultID]));
            }
        }
        
        public DateTimeField ResearchDate
        {
            get
            {
                return ((DateTimeField)(this.Fields[aResearchDate]));
            }
        }
        
        public StringField MicroscopicDescription
        {
            get
            {
                return ((StringField)(this.Fields[aMicroscopicDescription]));
            }
        }
        
        public StringField MorphologicalConclusion
        {
            get
            {
                return ((StringField)(this.Fields[aMorphologicalConclusion]));
            }
        }
        
        public DateTimeField MorphologicalConclusionDate
        {
            get
            {
                return ((DateTimeField)(this.Fields[aMorphologicalConclusionDate]));
            }
        }
        
        /// <summary>
        /// Plain IntField; nothing here keeps it in step with the number of ProcSectionsMedservices
        /// entries.
        /// </summary>
        public IntField MedServicesCount
        {
            get
            {
                return ((IntField)(this.Fields[aMedServicesCount]));
            }
        }
        
        public StringField OriginalDocId
        {
            get
            {
                return ((StringField)(this.Fields[aOriginalDocId]));
            }
        }
        
        public StringField OriginalDocExstension
        {
            get
            {
                return ((StringField)(this.Fields[aOriginalDocExstension]));
            }
        }
        
        public CDA_DEPARTINFO_PROC_GISTRESULT CdaDepartinfoProcGistresult
        {
            get
            {
                return ((CDA_DEPARTINFO_PROC_GISTRESULT)(this.Fields[pCdaDepartinfoProcGistresult].Value));
            }
            set
            {
                this.Fields[pCdaDepartinfoProcGistresult].Value = value;
            }
        }
        
        /// <summary>
        /// Role reference that Initialize presets to the first entry coded AUTHOR; assigning it
        /// later replaces that default.
        /// </summary>
        public EHR.EHR_RUS_RL682 EhrRusRl682
        {
            get
            {
                return ((EHR.EHR_RUS_RL682)(this.Fields[pEhrRusRl682].Value));
            }
            set
            {
                this.Fields[pEhrRusRl682].Value = value;
            }
        }
        
        /// <summary>
        /// The getter casts the stored Value, so an unset post comes back as null.
        /// </summary>
        public POST Post
        {
            get
            {
                return ((POST)(this.Fields[pPost].Value));
            }
            set
            {
                this.Fields[pPost].Value = value;
            }
        }
        
        public ChildList DepartinfoProcGistresultDgns
        {
            get
            {
                return ((ChildList)(this.Fields[cDepartinfoProcGistresultDgns]));
            }
        }
        
        /// <summary>
        /// Optional link children: InternalValidate never reports this list as empty and validates
        /// its entries only when some exist.
        /// </summary>
        public ChildList ProcGistresult5ghj6na301Links
        {
            get
            {
                return ((ChildList)(this.Fields[cProcGistresult5ghj6na301Links]));
            }
        }
        
        public ChildList ProcSectionsMedservices
        {
            get
            {
                return ((ChildList)(this.Fields[cProcSectionsMedservices]));
            }
        }
        
        /// <summary>
        /// Without an apartment the inherited static factory is used; otherwise the apartment
        /// supplies the object, and the result is cast to this class.
        /// </summary>
        public static DEPARTINFO_PROC_GISTRESULT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DEPARTINFO_PROC_GISTRESULT)(GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((DEPARTINFO_PROC_GISTRESULT)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Calling GetInstance() with no arguments resolves to the bool overload, because
        /// primaryKey here has no default.
        /// </summary>
        public static DEPARTINFO_PROC_GISTRESULT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DEPARTINFO_PROC_GISTRESULT)(GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((DEPARTINFO_PROC_GISTRESULT)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// Метод осуществляет инициализацию внутреннего состояния объекта.
        /// </summary>
        protected override void Initialize()
        {
            // Запрос к базовому классу
            base.Initialize();
            // The query filters EHR.EHR_RUS_RL682 entries to CodeEHR equal to AUTHOR and keeps at
            // most one row.
            Query eHR_RUS_RL682 = new Query("EHR.EHR_RUS_RL682");
            eHR_RUS_RL682.Condition = new Criterion(EHR.EHR_RUS_RL682.siaCodeEHR, new ConstOperand("AUTHOR"));
            eHR_RUS_RL682.Top = 1;
            // Runs a query every time Initialize is called.
            QueryResult eHR_RUS_RL682_Result = eHR_RUS_RL682.Run();
            // When nothing matches, or the row is not an EHR_RUS_RL682, EhrRusRl682 is left
            // unchanged; the as cast yields null instead of throwing.
            if ((eHR_RUS_RL682_Result.Count > 0))
            {
                EHR.EHR_RUS_RL682 item = (eHR_RUS_RL682_Result[0] as EHR.EHR_RUS_RL682);
                if ((item != null))
                {
                    this.EhrRusRl682 = item;
                }
            }
        }
        
        /// <summary>
        /// Метод установки атрибутов
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Запрос к базовому классу
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Only validation contexts receive the nested child requirements; other contexts get
            // just the base set.
            if ((context is ValidationContext))
            {
                // Each call nests one child entity type's required attributes under its list step.
                // The names must equal the child classes' _Entity values, as
                // AKUZ.DEPARTINFO_PROC_GISTRESULT_DGN does.
                pc.GetCollection(sicDepartinfoProcGistresultDgns).Add(GetRequiredAttributes("AKUZ.DEPARTINFO_PROC_GISTRESULT_DGN", context));
                pc.GetCollection(sicProcGistresult5ghj6na301Links).Add(GetRequiredAttributes("AKUZ.PROC_GISTRESULT_5GHJ6NA301_LINK", context));
                pc.GetCollection(sicProcSectionsMedservices).Add(GetRequiredAttributes("AKUZ.PROC_SECTIONS_MEDSERVICE", context));
            }
            return pc;
        }
        
        /// <summary>
        /// Метод осуществляет внутреннюю проверку
        /// </summary>
        /// <param name="context">контекст валидации</param> 
        /// <returns>Ошибки валидации текущего объекта</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection Errors = base.InternalValidate(context);
            // An empty diagnosis list adds the generic required-field error; otherwise every
            // diagnosis child is validated.
            if ((DepartinfoProcGistresultDgns.Count == 0))
            {
                Errors[this, sicDepartinfoProcGistresultDgns] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicDepartinfoProcGistresultDgns, Errors);
            }
            // Example: with no diagnoses, two links and no services, two required-field errors are
            // added and both links are validated.
            if ((ProcGistresult5ghj6na301Links.Count > 0))
            {
                Validate(context, sicProcGistresult5ghj6na301Links, Errors);
            }
            // Medical services are mandatory. Their entries are validated only when at least one exists.
            if ((ProcSectionsMedservices.Count == 0))
            {
                Errors[this, sicProcSectionsMedservices] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicProcSectionsMedservices, Errors);
            }
            // Holds the base errors plus any added above.
            return Errors;
        }
        
        /// <summary>
        /// Static path steps mirror the constants above and serve as path segments and error keys
        /// in the methods above.
        /// </summary>
        public static readonly StepString siaDepartinfoProcGistresultID = new StepString("DepartinfoProcGistresultID");
        
        public static readonly StepString siaResearchDate = new StepString("ResearchDate");
        
        public static readonly StepString siaMicroscopicDescription = new StepString("MicroscopicDescription");
        
        public static readonly StepString siaMorphologicalConclusion = new StepString("MorphologicalConclusion");
        
        public static readonly StepString siaMorphologicalConclusionDate = new StepString("MorphologicalConclusionDate");
        
        public static readonly StepString siaMedServicesCount = new StepString("MedServicesCount");
        
        public static readonly StepString siaOriginalDocId = new StepString("OriginalDocId");
        
        public static readonly StepString siaOriginalDocExstension = new StepString("OriginalDocExstension");
        
        public static readonly StepString sipCdaDepartinfoProcGistresult = new StepString("CdaDepartinfoProcGistresult");
        
        public static readonly StepString sipEhrRusRl682 = new StepString("EhrRusRl682");
        
        public static readonly StepString sipPost = new StepString("Post");
        
        public static readonly StepString sicDepartinfoProcGistresultDgns = new StepString("DepartinfoProcGistresultDgns");
        
        public static readonly StepString sicProcGistresult5ghj6na301Links = new StepString("ProcGistresult5ghj6na301Links");
        
        public static readonly StepString sicProcSectionsMedservices = new StepString("ProcSectionsMedservices");
    }
}
