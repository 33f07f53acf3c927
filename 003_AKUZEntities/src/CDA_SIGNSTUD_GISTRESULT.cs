using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Class CDA_SIGNSTUD_GISTRESULT.<br />
    /// Результат прижизненного патолого-анатомического исследования
    /// </summary>
    [Serializable]
    public class CDA_SIGNSTUD_GISTRESULT : 
        AKUZDataObject
        {
        #region Название полей и параметров


        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_ID
        /// </summary>
        public const string aCdaSignstudGistresultID = "CdaSignstudGistresultID";
        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.RESEARCH_DATE
        /// </summary>
        public const string aResearchDate = "ResearchDate";
        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.MICROSCOPIC_DESCRIPTION
        /// </summary>
        public const string aMicroscopicDescription = "MicroscopicDescription";
        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.MORPHOLOGICAL_CONCLUSION
        /// </summary>
        public const string aMorphologicalConclusion = "MorphologicalConclusion";
        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.MORPHOLOGICAL_CONCLUSION_DATE
        /// </summary>
        public const string aMorphologicalConclusionDate = "MorphologicalConclusionDate";
        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.SERVICES_COUNT
        /// </summary>
        public const string aServicesCount = "ServicesCount";
        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.DOCUMENT_REF
        /// </summary>
        public const string aDocumentRef = "DocumentRef";
        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.DOCUMENT_REF_EXTENSION
        /// </summary>
        public const string aDocumentRefExtension = "DocumentRefExtension";
        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT.CDA_SECTION_CONSULTATION
        /// </summary>
        public const string pCdaSectionSignstudConsultation = "CdaSectionSignstudConsultation";
        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT.POST
        /// </summary>
        public const string pPost = "Post";
        /// <summary>
        /// List CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_MKB_LINK
        /// </summary>
        public const string cCdaSignstudGistresultMkbLinks = "CdaSignstudGistresultMkbLinks";
        /// <summary>
        /// List CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK
        /// </summary>
        public const string cCdaSignstudGistresult5ghj6na301Links = "CdaSignstudGistresult5ghj6na301Links";
        /// <summary>
        /// List CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK
        /// </summary>
        public const string cCdaSignstudGistresult5p7qt9v2nbLinks = "CdaSignstudGistresult5p7qt9v2nbLinks";

                /// <summary>
        /// Object DESCRIPTION attribute.
        /// </summary>
        public const string ObjectDescription = "Результат прижизненного патолого-анатомического исследования";

        /// <summary>
        /// Object CDA_SIGNSTUD_GISTRESULT entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SIGNSTUD_GISTRESULT";

        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_ID
        /// </summary>
        public static readonly StepString siaCdaSignstudGistresultID = new StepString(aCdaSignstudGistresultID);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT.RESEARCH_DATE
        /// </summary>
        public static readonly StepString siaResearchDate = new StepString(aResearchDate);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT.MICROSCOPIC_DESCRIPTION
        /// </summary>
        public static readonly StepString siaMicroscopicDescription = new StepString(aMicroscopicDescription);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT.MORPHOLOGICAL_CONCLUSION
        /// </summary>
        public static readonly StepString siaMorphologicalConclusion = new StepString(aMorphologicalConclusion);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT.MORPHOLOGICAL_CONCLUSION_DATE
        /// </summary>
        public static readonly StepString siaMorphologicalConclusionDate = new StepString(aMorphologicalConclusionDate);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT.SERVICES_COUNT
        /// </summary>
        public static readonly StepString siaServicesCount = new StepString(aServicesCount);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT.DOCUMENT_REF
        /// </summary>
        public static readonly StepString siaDocumentRef = new StepString(aDocumentRef);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_GISTRESULT.DOCUMENT_REF_EXTENSION
        /// </summary>
        public static readonly StepString siaDocumentRefExtension = new StepString(aDocumentRefExtension);
        /// <summary>
        /// Объект родитель CDA_SIGNSTUD_GISTRESULT.CDA_SECTION_SIGNSTUD_CONSULTATION
        /// </summary>
        public static readonly StepString sipCdaSectionSignstudConsultation = new StepString(pCdaSectionSignstudConsultation);
        /// <summary>
        /// Объект родитель CDA_SIGNSTUD_GISTRESULT.POST
        /// </summary>
        public static readonly StepString sipPost = new StepString(pPost);
        /// <summary>
        /// Объект коллекция CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_MKB_LINK
        /// </summary>
        public static readonly StepString sicCdaSignstudGistresultMkbLinks = new StepString(cCdaSignstudGistresultMkbLinks);
        /// <summary>
        /// Объект коллекция CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK
        /// </summary>
        public static readonly StepString sicCdaSignstudGistresult5ghj6na301Links = new StepString(cCdaSignstudGistresult5ghj6na301Links);
        /// <summary>
        /// Объект коллекция CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK
        /// </summary>
        public static readonly StepString sicCdaSignstudGistresult5p7qt9v2nbLinks = new StepString(cCdaSignstudGistresult5p7qt9v2nbLinks);
        #endregion Инициализация

        #region Конструкторы и фабрики

        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SIGNSTUD_GISTRESULT() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Название типа данных</param>
        protected CDA_SIGNSTUD_GISTRESULT(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описатель (описание) объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SIGNSTUD_GISTRESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_SIGNSTUD_GISTRESULT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Создать объект на основе описателя
        /// </summary>
        /// <param name="od">Описатель (описание) объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns the concrete class, so a caller that casts the result to
            // CDA_SIGNSTUD_GISTRESULT, as GetInstance does, gets no InvalidCastException; the
            // descriptor, apartment and key pass through to the base unchanged.
            return new CDA_SIGNSTUD_GISTRESULT(od, apartment, pkValue);
        }

        /// <summary>
        /// Создать объект на основе описателя
        /// </summary>
        /// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName on, so an object built from a subclass created with
            // another data name keeps that name instead of falling back to _Entity.
            return new CDA_SIGNSTUD_GISTRESULT(DataName);
        }
        #endregion  Конструкторы и фабрики

        #region Поля

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_ID
        /// </summary>
        public GuidField CdaSignstudGistresultID 
        {
            // Fields is keyed by the attribute constant, so renaming aCdaSignstudGistresultID
            // changes which field is looked up; the cast throws InvalidCastException if the field
            // under that key is not a GuidField.
            get { return (GuidField)Fields[aCdaSignstudGistresultID]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.RESEARCH_DATE
        /// </summary>
        public DateTimeField ResearchDate 
        {
            // The field object is returned, not its value, so callers read and write through
            // ResearchDate.Value; the same holds for every field property below.
            get { return (DateTimeField)Fields[aResearchDate]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.MICROSCOPIC_DESCRIPTION
        /// </summary>
        public StringField MicroscopicDescription 
        {
            get { return (StringField)Fields[aMicroscopicDescription]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.MORPHOLOGICAL_CONCLUSION
        /// </summary>
        public StringField MorphologicalConclusion 
        {
            get { return (StringField)Fields[aMorphologicalConclusion]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.MORPHOLOGICAL_CONCLUSION_DATE
        /// </summary>
        public DateTimeField MorphologicalConclusionDate 
        {
            get { return (DateTimeField)Fields[aMorphologicalConclusionDate]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.SERVICES_COUNT
        /// </summary>
        public IntField ServicesCount 
        {
            // Initialize sets this to 0 for every new object, so a count that was never set reads
            // as 0 rather than empty.
            get { return (IntField)Fields[aServicesCount]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.DOCUMENT_REF
        /// </summary>
        public StringField DocumentRef 
        {
            get { return (StringField)Fields[aDocumentRef]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_GISTRESULT.DOCUMENT_REF_EXTENSION
        /// </summary>
        public StringField DocumentRefExtension 
        {
            get { return (StringField)Fields[aDocumentRefExtension]; }
        }

        #endregion


        #region Parents

        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT.CDA_SECTION_CONSULTATION
        /// </summary>
        public CDA_SECTION_SIGNSTUD_CONSULTATION CdaSectionSignstudConsultation
        {
            // The getter casts whatever is stored, so it yields null while no section is assigned
            // and throws InvalidCastException if a value of another type was stored through Fields
            // directly.
            get { return (CDA_SECTION_SIGNSTUD_CONSULTATION)Fields[pCdaSectionSignstudConsultation].Value; }
            // The value is written straight into the field with no check here, so null clears the
            // parent link.
            set { Fields[pCdaSectionSignstudConsultation].Value = value; }
        }

        /// <summary>
        /// Parent CDA_SIGNSTUD_GISTRESULT.POST
        /// </summary>
        public POST Post
        {
            // The same rules as the section parent apply: null while unset, and
            // InvalidCastException if another type is stored under pPost.
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        #endregion



        #region Children

        /// <summary>
        /// List CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_MKB_LINK
        /// </summary>
        public ChildList CdaSignstudGistresultMkbLinks 
        {
            // The ChildList is the field itself, not its Value; InternalValidate reads its Count
            // to decide whether the diagnosis links are missing.
            get { return (ChildList)Fields[cCdaSignstudGistresultMkbLinks]; }
        }

        /// <summary>
        /// List CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK
        /// </summary>
        public ChildList CdaSignstudGistresult5ghj6na301Links 
        {
            get { return (ChildList)Fields[cCdaSignstudGistresult5ghj6na301Links]; }
        }

        /// <summary>
        /// List CDA_SIGNSTUD_GISTRESULT.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK
        /// </summary>
        public ChildList CdaSignstudGistresult5p7qt9v2nbLinks 
        {
            get { return (ChildList)Fields[cCdaSignstudGistresult5p7qt9v2nbLinks]; }
        }

        #endregion

        #region Collections


#endregion

        #region GetInstance

        /// <summary>
        /// Получить экземпляр Entity
        /// </summary>
        public static new CDA_SIGNSTUD_GISTRESULT GetInstance(bool isNew = true, Apartment apartment=null)
        {
            // A null apartment falls back to the shared BaseObject.GetInstance, otherwise the
            // given apartment is asked; isNew defaults to true, and the direct cast throws if the
            // object returned for _Entity is not this class.
            return apartment == null ? (CDA_SIGNSTUD_GISTRESULT)BaseObject.GetInstance(_Entity, isNew) : (CDA_SIGNSTUD_GISTRESULT)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить экземпляр Entity
        /// </summary>
        public static new CDA_SIGNSTUD_GISTRESULT GetInstance(object primaryKey, Apartment apartment=null)
        {
            // This is the lookup by primary key, with the same apartment fallback and the same
            // cast rule as the isNew overload.
            return apartment == null ? (CDA_SIGNSTUD_GISTRESULT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SIGNSTUD_GISTRESULT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Initializes, Validate and XmlReports

        /// <summary>
        /// Initialize object.
        /// </summary>
        protected override void Initialize()
        {
            // Runs first, so the default set next is the value left in place whatever the base
            // puts into ServicesCount.
            base.Initialize();
            ServicesCount.Value = 0;
        }

        /// <summary>
        /// Get collection of attributes to validate.
        /// </summary>
        /// <param name="context">Validate context</param>
        /// <returns>List of attributes</returns>
        public override PathsCollection GetRequiredAttributes (PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base list, so the inherited required attributes are kept and only
            // child paths are added.
            PathsCollection expList = base.GetRequiredAttributes(context);

            // Child requirements are added only for a ValidationContext; any other
            // RequiredAttributeContext gets the base list alone.
            if (context is ValidationContext)
            {
              // Each child entity's own required attributes are nested under its collection path;
              // the name strings must match each link class's _Entity, or that child's rules are
              // looked up under the wrong entity.
              expList.GetCollection(sicCdaSignstudGistresultMkbLinks).Add(GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_GISTRESULT_MKB_LINK", context));
              expList.GetCollection(sicCdaSignstudGistresult5ghj6na301Links).Add(GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK", context));
              expList.GetCollection(sicCdaSignstudGistresult5p7qt9v2nbLinks).Add(GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK", context));
            }
            return expList;
        }

        /// <summary>
        /// Validate object
        /// </summary>
        /// <param name="context">Validate context</param>
        /// <returns>Collection of validate errors</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Errors are added to the collection the base returns, so the base findings are kept
            // alongside the link checks.
            ValidateErrorsCollection msgs = base.InternalValidate(context);

           // At least one diagnosis link is required: an empty list records "Обязательное поле"
           // against the collection path and skips child validation.
           if (CdaSignstudGistresultMkbLinks.Count == 0)
            {
              msgs[this, sicCdaSignstudGistresultMkbLinks] = "Обязательное поле";
            }
            else
            {
              Validate(context, sicCdaSignstudGistresultMkbLinks, msgs);
            }
           // The 5ghj6na301 links are optional: an empty list adds no error, and the links are
           // validated only when some exist.
           if (CdaSignstudGistresult5ghj6na301Links.Count > 0)
            {
              Validate(context, sicCdaSignstudGistresult5ghj6na301Links, msgs);
            }
           // At least one 5p7qt9v2nb link is required, with the same rule as the diagnosis links.
           // For example, one diagnosis link and no links of either other kind yields a single
           // error, against sicCdaSignstudGistresult5p7qt9v2nbLinks.
           if (CdaSignstudGistresult5p7qt9v2nbLinks.Count == 0)
            {
              msgs[this, sicCdaSignstudGistresult5p7qt9v2nbLinks] = "Обязательное поле";
            }
            else
            {
              Validate(context, sicCdaSignstudGistresult5p7qt9v2nbLinks, msgs);
            }
            // All three checks always run, so one missing list does not hide errors in the others.
            return msgs;
        }

        #endregion
    }

}
