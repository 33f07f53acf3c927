/*
 * Maps one consilium record onto the PriteTra field store. Each typed property reads its field
 * from the Fields collection by the matching string constant, and reference properties cast or
 * assign the field's Value. Objects are obtained through the two static GetInstance overloads,
 * which use either the given Apartment or the inherited static factory, and the KernelGetObject
 * overrides build objects of this concrete class. During validation, GetRequiredAttributes extends
 * the required paths into the post-link and diagnosis children. InternalValidate then reports
 * missing participant roles and an empty diagnosis list before validating the children.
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
    using System.IO;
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
    using Path = PriteTra.Expression.Path;
    
    
    [Serializable()]
    public class DEPARTINFO_PROC_CONSILIUM : AKUZDataObject
    {
        /// <summary>
        /// Prefix a keys a plain attribute, p a reference and c a child list. Each constant must
        /// keep the same text as its StepString below, because properties look fields up through
        /// the constant while paths and error keys use the StepString.
        /// </summary>
        public const string aDepartinfoProcConsiliumID = "DepartinfoProcConsiliumID";
        public const string aConsiliumDate = "ConsiliumDate";
        public const string aOriginalDocLinkId = "OriginalDocLinkId";
        public const string aOriginalDocLinkExtension = "OriginalDocLinkExtension";
        public const string aConsuiliumProtocol = "ConsuiliumProtocol";
        public const string aConsiliumDecision = "ConsiliumDecision";
        public const string aRecomendations = "Recomendations";
        public const string aMedServicesCount = "MedServicesCount";
        public const string pCdaDepartinfoProcConsilium = "CdaDepartinfoProcConsilium";
        public const string pEhrRusMvuebujfjg = "EhrRusMvuebujfjg";
        public const string pEhrRusU311I1V534 = "EhrRusU311I1V534";
        public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";
        public const string cProcConsiliumPostLinks = "ProcConsiliumPostLinks";
        public const string cProcConsiliumDgns = "ProcConsiliumDgns";
        public const string cProcSectionsMedservices = "ProcSectionsMedservices";
        /// <summary>
        /// Human-readable description of the entity, kept next to the entity name used by the
        /// factories.
        /// </summary>
        public const string ObjectDescription = "Консилиум";
        /// <summary>
        /// Entity name passed by both GetInstance overloads; it is the same text the public
        /// constructor hands to the base.
        /// </summary>
        public const string _Entity = "AKUZ.DEPARTINFO_PROC_CONSILIUM";
        
        /// <summary>
        /// The entity name is written out here instead of using _Entity, so the two strings must be
        /// changed together.
        /// </summary>
        public DEPARTINFO_PROC_CONSILIUM() : 
                base("AKUZ.DEPARTINFO_PROC_CONSILIUM")
        {
        }
        
        protected DEPARTINFO_PROC_CONSILIUM(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Constructor used by KernelGetObject to bind a new object to a description, an apartment
        /// and a primary key value.
        /// </summary>
        protected DEPARTINFO_PROC_CONSILIUM(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor; it passes the stored data to the base, and this class
        /// restores nothing of its own.
        /// </summary>
        protected DEPARTINFO_PROC_CONSILIUM(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Returns a new object of this class bound to the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DEPARTINFO_PROC_CONSILIUM(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Returns a new object of this class carrying the current object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DEPARTINFO_PROC_CONSILIUM(this.DataName);
        }
        
        /// <summary>
        /// The field is cast to GuidField, so a field of another type stored under this key would
        /// throw InvalidCastException.
        /// </summary>
        public GuidField DepartinfoProcConsiliumID
        {
            get
            {
                return ((GuidField)(this.Fields[aDepartinfoProcConsiliumID]));
            }
        }
        
        public DateTimeField ConsiliumDate
        {
            get
            {
                return ((DateTimeField)(this.Fields[aConsiliumDate]));
            }
        }
        
        public StringField OriginalDocLinkId
        {
            get
            {
                return ((StringField)(this.Fields[aOriginalDocLinkId]));
            }
        }
        
        public StringField OriginalDocLinkExtension
        {
            get
            {
                return ((StringField)(this.Fields[aOriginalDocLinkExtension]));
            }
        }
        
        public StringField ConsuiliumProtocol
        {
            get
            {
                return ((StringField)(this.Fields[aConsuiliumProtocol]));
            }
        }
        
        public StringField ConsiliumDecision
        {
            get
            {
                return ((StringField)(this.Fields[aConsiliumDecision]));
            }
        }
        
        public StringField Recomendations
        {
            get
            {
                return ((StringField)(this.Fields[aRecomendations]));
            }
        }
        
        /// <summary>
        /// Plain IntField; nothing in this class keeps it in step with the number of entries in
        /// ProcSectionsMedservices.
        /// </summary>
        public IntField MedServicesCount
        {
            get
            {
                return ((IntField)(this.Fields[aMedServicesCount]));
            }
        }
        
        /// <summary>
        /// Reference properties keep the related object in the field's Value. The getter casts it,
        /// so an unset Value comes back as null.
        /// </summary>
        public CDA_DEPARTINFO_PROC_CONSILIUM CdaDepartinfoProcConsilium
        {
            get
            {
                return ((CDA_DEPARTINFO_PROC_CONSILIUM)(this.Fields[pCdaDepartinfoProcConsilium].Value));
            }
            set
            {
                this.Fields[pCdaDepartinfoProcConsilium].Value = value;
            }
        }
        
        public EHR.EHR_RUS_MVUEBUJFJG EhrRusMvuebujfjg
        {
            get
            {
                return ((EHR.EHR_RUS_MVUEBUJFJG)(this.Fields[pEhrRusMvuebujfjg].Value));
            }
            set
            {
                this.Fields[pEhrRusMvuebujfjg].Value = value;
            }
        }
        
        public EHR.EHR_RUS_U311I1V534 EhrRusU311I1V534
        {
            get
            {
                return ((EHR.EHR_RUS_U311I1V534)(this.Fields[pEhrRusU311I1V534].Value));
            }
            set
            {
                this.Fields[pEhrRusU311I1V534].Value = value;
            }
        }
        
        public EHR.EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP
        {
            get
            {
                return ((EHR.EHR_RUS_T2IA7UQPSP)(this.Fields[pEhrRusT2IA7UQPSP].Value));
            }
            set
            {
                this.Fields[pEhrRusT2IA7UQPSP].Value = value;
            }
        }
        
        /// <summary>
        /// Participant links. InternalValidate requires this list to be non-empty and to hold both
        /// a CHAIRMAN and an AUTHOR role code.
        /// </summary>
        public ChildList ProcConsiliumPostLinks
        {
            get
            {
                return ((ChildList)(this.Fields[cProcConsiliumPostLinks]));
            }
        }
        
        /// <summary>
        /// Diagnosis children; InternalValidate reports an error when this list is empty.
        /// </summary>
        public ChildList ProcConsiliumDgns
        {
            get
            {
                return ((ChildList)(this.Fields[cProcConsiliumDgns]));
            }
        }
        
        /// <summary>
        /// Medical-service children; the InternalValidate override in this class does not examine
        /// this list.
        /// </summary>
        public ChildList ProcSectionsMedservices
        {
            get
            {
                return ((ChildList)(this.Fields[cProcSectionsMedservices]));
            }
        }
        
        /// <summary>
        /// Without an apartment the inherited static factory is used; otherwise the apartment
        /// supplies the object. isNew is passed on unchanged, and the result is cast to this class.
        /// </summary>
        public static DEPARTINFO_PROC_CONSILIUM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DEPARTINFO_PROC_CONSILIUM)(GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((DEPARTINFO_PROC_CONSILIUM)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Calling GetInstance() with no arguments resolves to the bool overload above, because
        /// primaryKey here has no default.
        /// </summary>
        public static DEPARTINFO_PROC_CONSILIUM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DEPARTINFO_PROC_CONSILIUM)(GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((DEPARTINFO_PROC_CONSILIUM)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
        
        /// <summary>
        /// Метод устанавливаем все обязательные для данного класса свойства
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Запрос к базовому классу
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Child requirements and the role-code path are added only for validation contexts;
            // any other context gets only the base set.
            if ((context is ValidationContext))
            {
                // Nests each linked entity type's required attributes under its child-list step,
                // so each child is checked against its own required fields.
                pc.GetCollection(sicProcConsiliumPostLinks).Add(GetRequiredAttributes("AKUZ.PROC_CONSILIUM_POST_LINK", context));
                pc.GetCollection(sicProcConsiliumDgns).Add(GetRequiredAttributes("AKUZ.PROC_CONSILIUM_DGN", context));
                // Marks CodeEHR of every post link's role reference as required; InternalValidate
                // reads that code to find the chairman and the author.
                pc.Add(new Path(sicProcConsiliumPostLinks, PROC_CONSILIUM_POST_LINK.sipEhrRusRl682, EHR.EHR_RUS_RL682.siaCodeEHR));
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
            // Проверяем наличии ссылок
            if ((ProcConsiliumPostLinks.Count == 0))
            {
                // An empty list gets the generic required-field error, and the role checks are
                // skipped.
                Errors[this, sicProcConsiliumPostLinks] = "Обязательное поле";
            }
            else
            {
                // Both flags start false and are set by scanning every link. Only whether a role
                // appears at least once matters; repeated roles change nothing.
                bool chairmanExist = false;
                bool authorExist = false;
                foreach (PROC_CONSILIUM_POST_LINK ppl in ProcConsiliumPostLinks)
                {
                    // Each link's EhrRusRl682 is read without a null check, so every link is
                    // expected to carry its role reference.
                    if ((ppl.EhrRusRl682.CodeEHR.Value == "CHAIRMAN"))
                    {
                        chairmanExist = true;
                    }
                    if ((ppl.EhrRusRl682.CodeEHR.Value == "AUTHOR"))
                    {
                        authorExist = true;
                    }
                }
                // Only one message is written for the list key: both roles missing, else chairman
                // missing, else author missing. Example: a single link coded AUTHOR sets only
                // authorExist, so the chairman message is written and the links are not validated.
                if ((!(chairmanExist) && !(authorExist)))
                {
                    Errors[this, sicProcConsiliumPostLinks] = "Участники \"Председатель консилиума\" и \"Автор документа\" обязательны к заполнению";
                }
                else if ((!(chairmanExist)))
                {
                    Errors[this, sicProcConsiliumPostLinks] = "Участник \"Председатель консилиума\" обязателен к заполнению";
                }
                else if ((!(authorExist)))
                {
                    Errors[this, sicProcConsiliumPostLinks] = "Участник \"Автор документа\" обязателен к заполнению";
                }
                // Links are validated only when both roles are present, so their own errors appear
                // only after the role error is resolved.
                if ((chairmanExist && authorExist))
                {
                    Validate(context, sicProcConsiliumPostLinks, Errors);
                }
            }
            // An empty diagnosis list is an error; otherwise every diagnosis child is validated
            // into the same Errors collection.
            if ((ProcConsiliumDgns.Count == 0))
            {
                Errors[this, sicProcConsiliumDgns] = "Cекция \"Диагнозы\" обязательна к заполнению";
            }
            else
            {
                Validate(context, sicProcConsiliumDgns, Errors);
            }
            // Holds the base errors plus any added above.
            return Errors;
        }
        
        /// <summary>
        /// Static path steps mirror the constants above. GetRequiredAttributes and InternalValidate
        /// use them as path segments and error keys.
        /// </summary>
        public static readonly StepString siaDepartinfoProcConsiliumID = new StepString("DepartinfoProcConsiliumID");
        
        public static readonly StepString siaConsiliumDate = new StepString("ConsiliumDate");
        
        public static readonly StepString siaOriginalDocLinkId = new StepString("OriginalDocLinkId");
        
        public static readonly StepString siaOriginalDocLinkExtension = new StepString("OriginalDocLinkExtension");
        
        public static readonly StepString siaConsuiliumProtocol = new StepString("ConsuiliumProtocol");
        
        public static readonly StepString siaConsiliumDecision = new StepString("ConsiliumDecision");
        
        public static readonly StepString siaRecomendations = new StepString("Recomendations");
        
        public static readonly StepString siaMedServicesCount = new StepString("MedServicesCount");
        
        public static readonly StepString sipCdaDepartinfoProcConsilium = new StepString("CdaDepartinfoProcConsilium");
        
        public static readonly StepString sipEhrRusMvuebujfjg = new StepString("EhrRusMvuebujfjg");
        
        public static readonly StepString sipEhrRusU311I1V534 = new StepString("EhrRusU311I1V534");
        
        public static readonly StepString sipEhrRusT2IA7UQPSP = new StepString("EhrRusT2IA7UQPSP");
        
        public static readonly StepString sicProcConsiliumPostLinks = new StepString("ProcConsiliumPostLinks");
        
        public static readonly StepString sicProcConsiliumDgns = new StepString("ProcConsiliumDgns");
        
        public static readonly StepString sicProcSectionsMedservices = new StepString("ProcSectionsMedservices");
    }
}
