/*
 * Defines the persisted IPRA_MAIN entity on the PriteTra object framework. Every typed property
 * reads its field from the base Fields collection under a string key from the constant regions,
 * and the StepString fields wrap the same keys for required-attribute path lists. New objects get
 * their defaults from Initialize, and Clean calls Initialize before clearing most values,
 * references and child lists. GetStyle picks a colour from EndDate, or from ProtocolDate when
 * EndDate is null, for three of the context names declared at the top. GetRequiredAttributes tells
 * the framework which of those fields to load for styling and for command validation.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using SELSARIA.Entities;
using OBSC.Entities;
using AKUZ.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Marked serializable together with the protected (SerializationInfo, StreamingContext)
    /// constructor below, which passes the data to the base class; both belong with the base
    /// class's serialization support.
    /// </summary>
    [Serializable()]
    public class IPRA_MAIN : AKUZDataObject, IRewritable
    {
        #region Контексты
        /// <summary>
        /// Context name strings are compared by value in GetStyle, so a caller must pass exactly
        /// these texts. Only IpraNewCtx, IpraUnacceptedCtx and IpraForAllocationCtx take part in
        /// the colour rules in this class; the result, submitted and declined names are not read
        /// here.
        /// </summary>
        internal const string IpraResultCtx = "IpraResultContext";
        internal const string IpraResultSbmtdCtx = "IpraResultSubmittedContext";
        internal const string IpraResultDclndCtx = "IpraResultDeclinedContext";
        internal const string IpraNewCtx = "IpraNewContext";
        /// <summary>
        /// The value of this constant ends in "Ctx" while the first four end in "Context", so
        /// callers must use the constant itself and not a value built from the same pattern.
        /// </summary>
        internal const string IpraUnacceptedCtx = "IpraUnacceptedCtx";
        internal const string IpraForAllocationCtx = "IpraForAllocationCtx";
        #endregion

        #region Методы доступа к BusinessObject
        /// <summary> Возвращает полностью инициализированную реализацию сущности IpraMain</summary>
        /// <param name="isNew">Определяет следует ли создавать новый объект или вернуть объект, уже содержащийся в локальном кэше или загрузить его из БД</param>
        /// <param name="apartment">Область в которой создается сущность (со своим набором зависимостей)</param>
        /// <returns>Ссылка на созданную сущность</returns>
        public static new IPRA_MAIN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the static base lookup resolves the entity by name; with one, the
            // apartment does the lookup within its own scope. The `new` modifier hides the base
            // method, so only calls made through the IPRA_MAIN type get this typed result. The
            // cast throws InvalidCastException if the object returned for _Entity is not an
            // IPRA_MAIN.
            if (apartment == null)
                return (IPRA_MAIN)GetInstance(_Entity, isNew);
            else
                return (IPRA_MAIN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary> Возвращает полностью инициализированную реализацию сущности IpraMain</summary>
        /// <param name="primaryKey">Атрибут IpraMainID</param>
        /// <param name="apartment">Область в которой создается сущность (со своим набором зависимостей)</param>
        /// <returns>Ссылка на созданную сущность</returns>
        public static new IPRA_MAIN GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same branching as the isNew overload, except the object is looked up by its
            // IpraMainID key value. The cast fails in the same way if the returned object is of
            // another type.
            if (apartment == null)
                return (IPRA_MAIN)GetInstance(_Entity, primaryKey);
            else
                return (IPRA_MAIN)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Инициализирует новый экземпляр класса IpraMain
        /// </summary>
        public IPRA_MAIN()
            : base(_Entity)
        { }

        /// <summary>
        /// Инициализирует новый экземпляр класса IpraMain
        /// </summary>
        /// <param name="DataName"></param>
        protected IPRA_MAIN(string DataName) : base(DataName) { }
        #endregion

        #region Методы
        /// <summary>
        /// Инициализирует новый экземпляр класса IpraMain
        /// </summary>
        /// <param name="od">Объект описания</param> 
        /// <param name="apartment">Область видимости объекта</param> 
        /// <param name="pkValue">Первичный ключ</param> 
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory override that builds an instance bound to a description, an apartment and a
            // key value. Returning the concrete IPRA_MAIN here keeps the casts in GetInstance
            // valid whenever the base creates objects through this method.
            return new IPRA_MAIN(od, apartment, pkValue);
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса IpraMain
        /// </summary>
        protected IPRA_MAIN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Инициализирует экземпляр нестандартным для исходного байтового представления методом 
        /// и предоставляет доступ к сериализованным данным
        /// </summary>
        /// <param name="info">сериализованный объект</param>
        /// <param name="context">поток</param>
        protected IPRA_MAIN(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// Инициализирует новый экземпляр класса IpraMain
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Parameterless factory override that builds a fresh instance under this object's own
            // DataName, so an object made from a subclass name keeps that name and does not fall
            // back to _Entity.
            return new IPRA_MAIN(DataName);
        }

        /// <summary>
        /// Возвращает Атрибут IpraMainID
        /// </summary>
        public StringField IpraMainID
        {
            // Each attribute property below casts Fields[key] to the field kind named in its
            // return type. A mismatch between the entity description and the cast throws
            // InvalidCastException at the first read. The property returns the field object
            // itself, so callers read and write Value and IsNull on it.
            get { return (StringField)Fields[aIpraMainID]; }
        }
        /// <summary>
        /// Возвращает Атрибут RecipientName
        /// </summary>
        public StringField RecipientName
        {
            get { return (StringField)Fields[aRecipientName]; }
        }
        /// <summary>
        /// Возвращает Атрибут RecipientAddress
        /// </summary>
        public StringField RecipientAddress
        {
            get { return (StringField)Fields[aRecipientAddress]; }
        }
        /// <summary>
        /// Возвращает Атрибут RecipientTypeNumber
        /// </summary>
        public IntField RecipientTypeNumber
        {
            // RecipientTypeNumber is the only IntField attribute. It is cleared together with
            // RecipientTypeName in Clean.
            get { return (IntField)Fields[aRecipientTypeNumber]; }
        }
        /// <summary>
        /// Возвращает Атрибут RecipientTypeName
        /// </summary>
        public StringField RecipientTypeName
        {
            get { return (StringField)Fields[aRecipientTypeName]; }
        }
        /// <summary>
        /// Возвращает Атрибут Number
        /// </summary>
        public StringField Number
        {
            get { return (StringField)Fields[aNumber]; }
        }
        /// <summary>
        /// Возвращает Атрибут ProtocolNum
        /// </summary>
        public StringField ProtocolNum
        {
            get { return (StringField)Fields[aProtocolNum]; }
        }
        /// <summary>
        /// Возвращает Атрибут ProtocolDate
        /// </summary>
        public DateTimeField ProtocolDate
        {
            // GetStyle reads ProtocolDate.Value whenever EndDate is null, so for records in the
            // three styled contexts this field is what drives the colour if no end date is set.
            get { return (DateTimeField)Fields[aProtocolDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут IsForChild
        /// </summary>
        public BoolField IsForChild
        {
            // Initialize sets IsForChild to false. Clean does not clear it afterwards, so a
            // cleaned record reads false here and not null.
            get { return (BoolField)Fields[aIsForChild]; }
        }
        /// <summary>
        /// Возвращает Атрибут RepPatientLastName
        /// </summary>
        public StringField RepPatientLastName
        {
            get { return (StringField)Fields[aRepPatientLastName]; }
        }
        /// <summary>
        /// Возвращает Атрибут RepPatientFirstName
        /// </summary>
        public StringField RepPatientFirstName
        {
            get { return (StringField)Fields[aRepPatientFirstName]; }
        }
        /// <summary>
        /// Возвращает Атрибут RepPatientSecondName
        /// </summary>
        public StringField RepPatientSecondName
        {
            get { return (StringField)Fields[aRepPatientSecondName]; }
        }
        /// <summary>
        /// Возвращает Атрибут RepPatientSNILS
        /// </summary>
        public StringField RepPatientSNILS
        {
            get { return (StringField)Fields[aRepPatientSNILS]; }
        }
        /// <summary>
        /// Возвращает Атрибут AuthorityDocTitle
        /// </summary>
        public StringField AuthorityDocTitle
        {
            get { return (StringField)Fields[aAuthorityDocTitle]; }
        }
        /// <summary>
        /// Возвращает Атрибут AuthorityDocSeries
        /// </summary>
        public StringField AuthorityDocSeries
        {
            get { return (StringField)Fields[aAuthorityDocSeries]; }
        }
        /// <summary>
        /// Возвращает Атрибут AuthorityDocNumber
        /// </summary>
        public StringField AuthorityDocNumber
        {
            get { return (StringField)Fields[aAuthorityDocNumber]; }
        }
        /// <summary>
        /// Возвращает Атрибут AuthorityDocIssuer
        /// </summary>
        public StringField AuthorityDocIssuer
        {
            get { return (StringField)Fields[aAuthorityDocIssuer]; }
        }
        /// <summary>
        /// Возвращает Атрибут AuthorityDocIssueDate
        /// </summary>
        public DateTimeField AuthorityDocIssueDate
        {
            get { return (DateTimeField)Fields[aAuthorityDocIssueDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут IdentityDocTitle
        /// </summary>
        public StringField IdentityDocTitle
        {
            get { return (StringField)Fields[aIdentityDocTitle]; }
        }
        /// <summary>
        /// Возвращает Атрибут IdentityDocSeries
        /// </summary>
        public StringField IdentityDocSeries
        {
            get { return (StringField)Fields[aIdentityDocSeries]; }
        }
        /// <summary>
        /// Возвращает Атрибут IdentityDocNumber
        /// </summary>
        public StringField IdentityDocNumber
        {
            get { return (StringField)Fields[aIdentityDocNumber]; }
        }
        /// <summary>
        /// Возвращает Атрибут IdentityDocIssuer
        /// </summary>
        public StringField IdentityDocIssuer
        {
            get { return (StringField)Fields[aIdentityDocIssuer]; }
        }
        /// <summary>
        /// Возвращает Атрибут IdentityDocIssueDate
        /// </summary>
        public DateTimeField IdentityDocIssueDate
        {
            get { return (DateTimeField)Fields[aIdentityDocIssueDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут IsFirst
        /// </summary>
        public BoolField IsFirst
        {
            get { return (BoolField)Fields[aIsFirst]; }
        }
        /// <summary>
        /// Возвращает Атрибут EndDate
        /// </summary>
        public DateTimeField EndDate
        {
            // EndDate is the main input of GetStyle. A null value sends the check to ProtocolDate,
            // and a set value is compared with LocalConfiguration.GetDateTime().
            get { return (DateTimeField)Fields[aEndDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут IssueDate
        /// </summary>
        public DateTimeField IssueDate
        {
            get { return (DateTimeField)Fields[aIssueDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут IsAgreed
        /// </summary>
        public BoolField IsAgreed
        {
            get { return (BoolField)Fields[aIsAgreed]; }
        }
        /// <summary>
        /// Возвращает Атрибут IsRepresentativeSign
        /// </summary>
        public BoolField IsRepresentativeSign
        {
            get { return (BoolField)Fields[aIsRepresentativeSign]; }
        }
        /// <summary>
        /// Возвращает Атрибут LastNameHead
        /// </summary>
        public StringField LastNameHead
        {
            get { return (StringField)Fields[aLastNameHead]; }
        }
        /// <summary>
        /// Возвращает Атрибут FirstNameHead
        /// </summary>
        public StringField FirstNameHead
        {
            get { return (StringField)Fields[aFirstNameHead]; }
        }
        /// <summary>
        /// Возвращает Атрибут SecondNameHead
        /// </summary>
        public StringField SecondNameHead
        {
            get { return (StringField)Fields[aSecondNameHead]; }
        }
        /// <summary>
        /// Возвращает Атрибут SourceXml
        /// </summary>
        public StringField SourceXml
        {
            // SourceXml is not cleared by Clean, so it keeps its content when the record is
            // rewritten.
            get { return (StringField)Fields[aSourceXml]; }
        }
        /// <summary>
        /// Возвращает Атрибут LoadDate
        /// </summary>
        public DateTimeField LoadDate
        {
            get { return (DateTimeField)Fields[aLoadDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут SenderMedOrgName
        /// </summary>
        public StringField SenderMedOrgName
        {
            get { return (StringField)Fields[aSenderMedOrgName]; }
        }
        /// <summary>
        /// Возвращает Атрибут OtherHelp
        /// </summary>
        public StringField OtherHelp
        {
            get { return (StringField)Fields[aOtherHelp]; }
        }
        /// <summary>
        /// Возвращает Атрибут DevelopDate
        /// </summary>
        public DateTimeField DevelopDate
        {
            get { return (DateTimeField)Fields[aDevelopDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут ExamDate
        /// </summary>
        public DateTimeField ExamDate
        {
            get { return (DateTimeField)Fields[aExamDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут DisabilityCauseOther
        /// </summary>
        public StringField DisabilityCauseOther
        {
            get { return (StringField)Fields[aDisabilityCauseOther]; }
        }
        /// <summary>
        /// Возвращает Атрибут DisabilityEndDate
        /// </summary>
        public DateTimeField DisabilityEndDate
        {
            get { return (DateTimeField)Fields[aDisabilityEndDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут SentOrgName
        /// </summary>
        public StringField SentOrgName
        {
            get { return (StringField)Fields[aSentOrgName]; }
        }
        /// <summary>
        /// Возвращает Атрибут SentOrgOgrn
        /// </summary>
        public StringField SentOrgOgrn
        {
            get { return (StringField)Fields[aSentOrgOgrn]; }
        }
        /// <summary>
        /// Возвращает Атрибут IpraFileId
        /// </summary>
        public GuidField IpraFileId
        {
            // IpraFileId, MseId, OKTMO and the three Adjustable fields are also left unchanged by
            // Clean.
            get { return (GuidField)Fields[aIpraFileId]; }
        }
        /// <summary>
        /// Возвращает Атрибут DecisionDate
        /// </summary>
        public DateTimeField DecisionDate
        {
            get { return (DateTimeField)Fields[aDecisionDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут SentOrgAddress
        /// </summary>
        public StringField SentOrgAddress
        {
            get { return (StringField)Fields[aSentOrgAddress]; }
        }
        /// <summary>
        /// Возвращает Атрибут IsDisabilityGroupPrimary
        /// </summary>
        public BoolField IsDisabilityGroupPrimary
        {
            get { return (BoolField)Fields[aIsDisabilityGroupPrimary]; }
        }
        /// <summary>
        /// Возвращает Атрибут DisabilityGroupDate
        /// </summary>
        public DateTimeField DisabilityGroupDate
        {
            get { return (DateTimeField)Fields[aDisabilityGroupDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут IsIntramural
        /// </summary>
        public BoolField IsIntramural
        {
            get { return (BoolField)Fields[aIsIntramural]; }
        }
        /// <summary>
        /// Возвращает Атрибут NeedCarConclusion
        /// </summary>
        public BoolField NeedCarConclusion
        {
            get { return (BoolField)Fields[aNeedCarConclusion]; }
        }
        /// <summary>
        /// Возвращает Атрибут FileVersion
        /// </summary>
        public StringField FileVersion
        {
            // Clean does not null FileVersion. It assigns the text "1.0", so a cleaned record
            // always has a value here.
            get { return (StringField)Fields[aFileVersion]; }
        }
        /// <summary>
        /// Возвращает Атрибут OKTMO
        /// </summary>
        public StringField OKTMO
        {
            get { return (StringField)Fields[aOKTMO]; }
        }
        /// <summary>
        /// Возвращает Атрибут MseId
        /// </summary>
        public StringField MseId
        {
            get { return (StringField)Fields[aMseId]; }
        }
        /// <summary>
        /// Возвращает Атрибут AdjustableNumber
        /// </summary>
        public StringField AdjustableNumber
        {
            get { return (StringField)Fields[aAdjustableNumber]; }
        }
        /// <summary>
        /// Возвращает Атрибут AdjustableDate
        /// </summary>
        public DateTimeField AdjustableDate
        {
            get { return (DateTimeField)Fields[aAdjustableDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут AdjustableGUID
        /// </summary>
        public GuidField AdjustableGUID
        {
            get { return (GuidField)Fields[aAdjustableGUID]; }
        }
        /// <summary>
        /// Возвращает Атрибут PalliativeCareNeeded
        /// </summary>
        public BoolField PalliativeCareNeeded
        {
            get { return (BoolField)Fields[aPalliativeCareNeeded]; }
        }
        /// <summary>
        /// Возвращает Атрибут RepPatientBirthDate
        /// </summary>
        public DateTimeField RepPatientBirthDate
        {
            get { return (DateTimeField)Fields[aRepPatientBirthDate]; }
        }
        /// <summary>
        /// Возвращает Атрибут EndDateClass
        /// </summary>
        public StringField EndDateClass
        {
            get { return (StringField)Fields[aEndDateClass]; }
        }
        /// <summary>
        /// Возвращает Атрибут DisabilityEndClass
        /// </summary>
        public StringField DisabilityEndClass
        {
            get { return (StringField)Fields[aDisabilityEndClass]; }
        }
        /// <summary>
        /// Возвращает Атрибут SelfCare
        /// </summary>
        public ChoiceField SelfCare
        {
            // Choice properties follow the same pattern but read from the ch-prefixed keys. Their
            // allowed integer values are the constants in the matching nested static class further
            // down, such as _SelfCare for SelfCare.
            get { return (ChoiceField)Fields[chSelfCare]; }
        }
        /// <summary>
        /// Возвращает Атрибут Moving
        /// </summary>
        public ChoiceField Moving
        {
            get { return (ChoiceField)Fields[chMoving]; }
        }
        /// <summary>
        /// Возвращает Атрибут Orientation
        /// </summary>
        public ChoiceField Orientation
        {
            get { return (ChoiceField)Fields[chOrientation]; }
        }
        /// <summary>
        /// Возвращает Атрибут Communication
        /// </summary>
        public ChoiceField Communication
        {
            get { return (ChoiceField)Fields[chCommunication]; }
        }
        /// <summary>
        /// Возвращает Атрибут Learn
        /// </summary>
        public ChoiceField Learn
        {
            get { return (ChoiceField)Fields[chLearn]; }
        }
        /// <summary>
        /// Возвращает Атрибут Work
        /// </summary>
        public ChoiceField Work
        {
            get { return (ChoiceField)Fields[chWork]; }
        }
        /// <summary>
        /// Возвращает Атрибут BehaviorControl
        /// </summary>
        public ChoiceField BehaviorControl
        {
            get { return (ChoiceField)Fields[chBehaviorControl]; }
        }
        /// <summary>
        /// Возвращает Атрибут State
        /// </summary>
        public ChoiceField State
        {
            // Initialize sets State to _State._0, and GetRequiredAttributes lists State for
            // command validation. Clean does not null it, so a cleaned record goes back to
            // _State._0.
            get { return (ChoiceField)Fields[chState]; }
        }
        /// <summary>
        /// Возвращает Атрибут FuncRecovery
        /// </summary>
        public ChoiceField FuncRecovery
        {
            get { return (ChoiceField)Fields[chFuncRecovery]; }
        }
        /// <summary>
        /// Возвращает Атрибут FuncCompensation
        /// </summary>
        public ChoiceField FuncCompensation
        {
            get { return (ChoiceField)Fields[chFuncCompensation]; }
        }
        /// <summary>
        /// Возвращает Атрибут DisabilityGroup
        /// </summary>
        public ChoiceField DisabilityGroup
        {
            // The constants in _DisabilityGroup are 1 to 4 and 7, so values 5 and 6 have no named
            // constant.
            get { return (ChoiceField)Fields[chDisabilityGroup]; }
        }
        /// <summary>
        /// Возвращает Атрибут DisabilityCause
        /// </summary>
        public ChoiceField DisabilityCause
        {
            get { return (ChoiceField)Fields[chDisabilityCause]; }
        }
        /// <summary>
        /// Возвращает Атрибут TypeOfSubmission
        /// </summary>
        public ChoiceField TypeOfSubmission
        {
            get { return (ChoiceField)Fields[chTypeOfSubmission]; }
        }
        /// <summary>
        /// Возвращает Атрибут RepPatientCitizenship
        /// </summary>
        public ChoiceField RepPatientCitizenship
        {
            get { return (ChoiceField)Fields[chRepPatientCitizenship]; }
        }
        /// <summary>
        /// Reference properties read and write Fields[key].Value rather than returning the field.
        /// Assigning null removes the link, which is how Clean clears BURO and the other
        /// references.
        /// </summary>
        public IPRA_BURO BURO
        {
            get { return (IPRA_BURO)Fields[pBURO].Value; }
            set { Fields[pBURO].Value = value; }
        }
        public IPRA_ORGANIZATION Organization
        {
            get { return (IPRA_ORGANIZATION)Fields[pOrganization].Value; }
            set { Fields[pOrganization].Value = value; }
        }
        public IPRA_PERSON IpraPerson
        {
            get { return (IPRA_PERSON)Fields[pIpraPerson].Value; }
            set { Fields[pIpraPerson].Value = value; }
        }
        public IPRA_PRG_OIV IpraPrgOiv
        {
            get { return (IPRA_PRG_OIV)Fields[pIpraPrgOiv].Value; }
            set { Fields[pIpraPrgOiv].Value = value; }
        }
        /// <summary>
        /// RehabPotential and RehabPrognoz both hold IPRA_DIC_RECORD objects but use separate keys,
        /// so setting one never changes the other.
        /// </summary>
        public IPRA_DIC_RECORD RehabPotential
        {
            get { return (IPRA_DIC_RECORD)Fields[pRehabPotential].Value; }
            set { Fields[pRehabPotential].Value = value; }
        }
        public IPRA_DIC_RECORD RehabPrognoz
        {
            get { return (IPRA_DIC_RECORD)Fields[pRehabPrognoz].Value; }
            set { Fields[pRehabPrognoz].Value = value; }
        }
        public IPRA_PROGNOZ_RESULT IpraPrognozResult
        {
            get { return (IPRA_PROGNOZ_RESULT)Fields[pIpraPrognozResult].Value; }
            set { Fields[pIpraPrognozResult].Value = value; }
        }
        public IPRA_DYSFUNCTIONS_DEGREES IpraDysfunctionsDegrees
        {
            get { return (IPRA_DYSFUNCTIONS_DEGREES)Fields[pIpraDysfunctionsDegrees].Value; }
            set { Fields[pIpraDysfunctionsDegrees].Value = value; }
        }
        public IPRA_RECOM_LABOR_KIND IpraRecomLaborKind
        {
            get { return (IPRA_RECOM_LABOR_KIND)Fields[pIpraRecomLaborKind].Value; }
            set { Fields[pIpraRecomLaborKind].Value = value; }
        }
        /// <summary>
        /// The two l-keyed properties use the same Value-based get and set as the p-keyed
        /// references, and Clean clears both by assigning null.
        /// </summary>
        public IPRA_PSYCHO_PEDAGOG_SECTIONS IpraPsychoPedagogSections
        {
            get { return (IPRA_PSYCHO_PEDAGOG_SECTIONS)Fields[lIpraPsychoPedagogSections].Value; }
            set { Fields[lIpraPsychoPedagogSections].Value = value; }
        }
        public IPRA_PROEDU_SECTION IpraProeduSection
        {
            get { return (IPRA_PROEDU_SECTION)Fields[lIpraProeduSection].Value; }
            set { Fields[lIpraProeduSection].Value = value; }
        }
        /// <summary>
        /// Child list properties return the ChildList field itself and have no setter. Items are
        /// added to or removed from the returned list, and Clean empties lists with RemoveAll.
        /// </summary>
        public ChildList MedSection
        {
            get { return (ChildList)Fields[cMedSection]; }
        }
        public ChildList RequiredHelp
        {
            get { return (ChildList)Fields[cRequiredHelp]; }
        }
        /// <summary>
        /// Clean does not empty IpraMainHistorys or IpraNonrecomLaborKinds, so their items stay
        /// after a rewrite. IpraRecomLaborKind is also not set to null there.
        /// </summary>
        public ChildList IpraMainHistorys
        {
            get { return (ChildList)Fields[cIpraMainHistorys]; }
        }
        public ChildList ProfSections
        {
            get { return (ChildList)Fields[cProfSections]; }
        }
        public ChildList SocSections
        {
            get { return (ChildList)Fields[cSocSections]; }
        }
        public ChildList FizkultSections
        {
            get { return (ChildList)Fields[cFizkultSections]; }
        }
        public ChildList TSRItems
        {
            get { return (ChildList)Fields[cTSRItems]; }
        }
        public ChildList IpraNonrecomLaborKinds
        {
            get { return (ChildList)Fields[cIpraNonrecomLaborKinds]; }
        }


        /// <summary>
        /// Sets the defaults of a new record. Clean also calls this method, so anything added here
        /// also becomes a default after a rewrite unless Clean clears it later.
        /// </summary>
        protected override void Initialize()
        {
            // The base call comes first so that the four assignments below are applied after
            // whatever base initialization runs and are not overwritten by it.
            base.Initialize();
            IsForChild.Value = false;
            IsFirst.Value = false;
            // Gives State a value from the start, which matters because GetRequiredAttributes
            // lists State for command validation.
            State.Value = _State._0;
            PalliativeCareNeeded.Value = false;
        }
        /// <summary>
        /// Starts from the base list and adds the fields this class's logic needs loaded for the
        /// given kind of context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // These are the fields GetStyle reads, EndDate and ProtocolDate, plus MseId.
            // Requesting them in a style context makes them available before the colour rules run.
            if (context is StyleContext)
            {
                paths.Add(siaMseId);
                paths.Add(siaEndDate);
                paths.Add(siaProtocolDate);
            }
            // This check is a separate if and not an else-if, so a context object that matched
            // both type checks would get all five paths.
            if (context is CommandValidationContext)
            {
                paths.Add(sipOrganization);
                paths.Add(sichState);
            }
            // The base list is returned with these additions. Other context types get only what
            // the base supplies.
            return paths;
        }

        /// <summary>
        /// Only the "COLOR_TYPE" style in the three listed contexts gets a colour from this method.
        /// Any other style type or context, and any record that matches no rule below, falls
        /// through to base.GetStyle.
        /// </summary>
        public override string GetStyle(string styleType, string context)
        {
            if (styleType == "COLOR_TYPE")
            {
                // Context names are compared with string ==, which is ordinal and case-sensitive,
                // so "ipranewcontext" does not match.
                if ((context == IpraNewCtx) || (context == IpraUnacceptedCtx) || (context == IpraForAllocationCtx))
                {
                    // With no EndDate the record is judged by its protocol date. A record with a
                    // null EndDate that is still within the window gets no colour here and goes to
                    // the base style.
                    if (EndDate.IsNull)
                    {
                        // Worked example: if ProtocolDate is 700 days before the current time,
                        // then expiredDate is 50 days before it. The check below is true and the
                        // result is PURPLE. With a ProtocolDate 600 days back, expiredDate is
                        // still 50 days ahead, so the base style is used.
                        DateTime expiredDate = ProtocolDate.Value.AddDays(650);

                        // The comparison is strict, so at exactly ProtocolDate plus 650 days the
                        // record is not yet coloured.
                        if (LocalConfiguration.GetDateTime() > expiredDate)
                        {
                            return "PURPLE";
                        }
                    }
                    else
                    {
                        // A strictly past EndDate returns RED before the 75-day check. Because of
                        // this, the subtraction below only runs on a date at or after the current
                        // time and never gives a negative span.
                        if (EndDate.Value < LocalConfiguration.GetDateTime()) //Если просрочен
                        {
                            return "RED";
                        }

                        // TotalDays includes fractions. An EndDate 30 days ahead gives 30, so the
                        // result is PURPLE; 75.5 days ahead misses the limit and falls to the base
                        // style. An EndDate equal to the current time passes the RED check and
                        // gives 0, so it is PURPLE. Each rule reads the clock again with its own
                        // GetDateTime call.
                        if ((EndDate.Value - LocalConfiguration.GetDateTime()).TotalDays <= 75)
                        {
                            return "PURPLE";
                        }
                    }
                }
            }

            // Reached for other style types, other contexts and records that match no colour rule.
            return base.GetStyle(styleType, context);
        }

        /// <summary>
        /// For the context named "Adjastable" this method returns an empty error collection and
        /// skips every base check. Every other context gets the base validation unchanged.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The name is matched exactly as spelled here, so a caller must pass this text for the
            // shortcut to apply.
            if (context.Context == "Adjastable")
                return new ValidateErrorsCollection();
            else
                return base.InternalValidate(context);
        }

        /// <summary>
        /// The base builds the standard command set first, and the two removals are applied
        /// afterwards. If the order were reversed, the base call would add the commands back.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            base.DefineCommands(collection, bo, context, requestType);
            // Removing the delete and new commands by name means this entity's command list never
            // offers them through this method, whatever the context or request type.
            collection.RemoveByName(DeleteObjectCommandName);
            collection.RemoveByName(NewObjectCommandName);
        }
        #endregion

        #region AttributeSteps and ChildSteps
        /// <summary>
        /// Path steps over the attribute keys. GetRequiredAttributes adds siaMseId, siaEndDate and
        /// siaProtocolDate. These static initializers can refer to constants declared further down
        /// because const values are fixed at compile time and do not depend on initialization
        /// order.
        /// </summary>
        public static readonly StepString siaIpraMainID = new StepString(aIpraMainID);
        public static readonly StepString siaRecipientName = new StepString(aRecipientName);
        public static readonly StepString siaRecipientAddress = new StepString(aRecipientAddress);
        public static readonly StepString siaRecipientTypeNumber = new StepString(aRecipientTypeNumber);
        public static readonly StepString siaRecipientTypeName = new StepString(aRecipientTypeName);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaProtocolNum = new StepString(aProtocolNum);
        public static readonly StepString siaProtocolDate = new StepString(aProtocolDate);
        public static readonly StepString siaIsForChild = new StepString(aIsForChild);
        public static readonly StepString siaRepPatientLastName = new StepString(aRepPatientLastName);
        public static readonly StepString siaRepPatientFirstName = new StepString(aRepPatientFirstName);
        public static readonly StepString siaRepPatientSecondName = new StepString(aRepPatientSecondName);
        public static readonly StepString siaRepPatientSNILS = new StepString(aRepPatientSNILS);
        public static readonly StepString siaAuthorityDocTitle = new StepString(aAuthorityDocTitle);
        public static readonly StepString siaAuthorityDocSeries = new StepString(aAuthorityDocSeries);
        public static readonly StepString siaAuthorityDocNumber = new StepString(aAuthorityDocNumber);
        public static readonly StepString siaAuthorityDocIssuer = new StepString(aAuthorityDocIssuer);
        public static readonly StepString siaAuthorityDocIssueDate = new StepString(aAuthorityDocIssueDate);
        public static readonly StepString siaIdentityDocTitle = new StepString(aIdentityDocTitle);
        public static readonly StepString siaIdentityDocSeries = new StepString(aIdentityDocSeries);
        public static readonly StepString siaIdentityDocNumber = new StepString(aIdentityDocNumber);
        public static readonly StepString siaIdentityDocIssuer = new StepString(aIdentityDocIssuer);
        public static readonly StepString siaIdentityDocIssueDate = new StepString(aIdentityDocIssueDate);
        public static readonly StepString siaIsFirst = new StepString(aIsFirst);
        public static readonly StepString siaEndDate = new StepString(aEndDate);
        public static readonly StepString siaIssueDate = new StepString(aIssueDate);
        public static readonly StepString siaIsAgreed = new StepString(aIsAgreed);
        public static readonly StepString siaIsRepresentativeSign = new StepString(aIsRepresentativeSign);
        public static readonly StepString siaLastNameHead = new StepString(aLastNameHead);
        public static readonly StepString siaFirstNameHead = new StepString(aFirstNameHead);
        public static readonly StepString siaSecondNameHead = new StepString(aSecondNameHead);
        public static readonly StepString siaSourceXml = new StepString(aSourceXml);
        public static readonly StepString siaLoadDate = new StepString(aLoadDate);
        public static readonly StepString siaSenderMedOrgName = new StepString(aSenderMedOrgName);
        public static readonly StepString siaOtherHelp = new StepString(aOtherHelp);
        public static readonly StepString siaDevelopDate = new StepString(aDevelopDate);
        public static readonly StepString siaExamDate = new StepString(aExamDate);
        public static readonly StepString siaDisabilityCauseOther = new StepString(aDisabilityCauseOther);
        public static readonly StepString siaDisabilityEndDate = new StepString(aDisabilityEndDate);
        public static readonly StepString siaSentOrgName = new StepString(aSentOrgName);
        public static readonly StepString siaSentOrgOgrn = new StepString(aSentOrgOgrn);
        public static readonly StepString siaIpraFileId = new StepString(aIpraFileId);
        public static readonly StepString siaDecisionDate = new StepString(aDecisionDate);
        public static readonly StepString siaSentOrgAddress = new StepString(aSentOrgAddress);
        public static readonly StepString siaIsDisabilityGroupPrimary = new StepString(aIsDisabilityGroupPrimary);
        public static readonly StepString siaDisabilityGroupDate = new StepString(aDisabilityGroupDate);
        public static readonly StepString siaIsIntramural = new StepString(aIsIntramural);
        public static readonly StepString siaNeedCarConclusion = new StepString(aNeedCarConclusion);
        public static readonly StepString siaFileVersion = new StepString(aFileVersion);
        public static readonly StepString siaOKTMO = new StepString(aOKTMO);
        public static readonly StepString siaMseId = new StepString(aMseId);
        public static readonly StepString siaAdjustableNumber = new StepString(aAdjustableNumber);
        public static readonly StepString siaAdjustableDate = new StepString(aAdjustableDate);
        public static readonly StepString siaAdjustableGUID = new StepString(aAdjustableGUID);
        public static readonly StepString siaPalliativeCareNeeded = new StepString(aPalliativeCareNeeded);
        public static readonly StepString siaRepPatientBirthDate = new StepString(aRepPatientBirthDate);
        public static readonly StepString siaEndDateClass = new StepString(aEndDateClass);
        public static readonly StepString siaDisabilityEndClass = new StepString(aDisabilityEndClass);
        /// <summary>
        /// Steps over the choice keys. sichState is the one this class adds for command validation.
        /// </summary>
        public static readonly StepString sichSelfCare = new StepString(chSelfCare);
        public static readonly StepString sichMoving = new StepString(chMoving);
        public static readonly StepString sichOrientation = new StepString(chOrientation);
        public static readonly StepString sichCommunication = new StepString(chCommunication);
        public static readonly StepString sichLearn = new StepString(chLearn);
        public static readonly StepString sichWork = new StepString(chWork);
        public static readonly StepString sichBehaviorControl = new StepString(chBehaviorControl);
        public static readonly StepString sichState = new StepString(chState);
        public static readonly StepString sichFuncRecovery = new StepString(chFuncRecovery);
        public static readonly StepString sichFuncCompensation = new StepString(chFuncCompensation);
        public static readonly StepString sichDisabilityGroup = new StepString(chDisabilityGroup);
        public static readonly StepString sichDisabilityCause = new StepString(chDisabilityCause);
        public static readonly StepString sichTypeOfSubmission = new StepString(chTypeOfSubmission);
        public static readonly StepString sichRepPatientCitizenship = new StepString(chRepPatientCitizenship);
        /// <summary>
        /// Steps over the reference keys. sipOrganization is added to the required paths for
        /// command validation.
        /// </summary>
        public static readonly StepString sipBURO = new StepString(pBURO);
        public static readonly StepString sipOrganization = new StepString(pOrganization);
        public static readonly StepString sipIpraPerson = new StepString(pIpraPerson);
        public static readonly StepString sipIpraPrgOiv = new StepString(pIpraPrgOiv);
        public static readonly StepString sipRehabPotential = new StepString(pRehabPotential);
        public static readonly StepString sipRehabPrognoz = new StepString(pRehabPrognoz);
        public static readonly StepString sipIpraPrognozResult = new StepString(pIpraPrognozResult);
        public static readonly StepString sipIpraDysfunctionsDegrees = new StepString(pIpraDysfunctionsDegrees);
        public static readonly StepString sipIpraRecomLaborKind = new StepString(pIpraRecomLaborKind);
        /// <summary>
        /// Steps over the two l-prefixed keys, built the same way as the reference steps above.
        /// </summary>
        public static readonly StepString silIpraPsychoPedagogSections = new StepString(lIpraPsychoPedagogSections);
        public static readonly StepString silIpraProeduSection = new StepString(lIpraProeduSection);
        /// <summary>
        /// Steps over the child list keys, for callers that build paths into the collections.
        /// </summary>
        public static readonly StepString sicMedSection = new StepString(cMedSection);
        public static readonly StepString sicRequiredHelp = new StepString(cRequiredHelp);
        public static readonly StepString sicIpraMainHistorys = new StepString(cIpraMainHistorys);
        public static readonly StepString sicProfSections = new StepString(cProfSections);
        public static readonly StepString sicSocSections = new StepString(cSocSections);
        public static readonly StepString sicFizkultSections = new StepString(cFizkultSections);
        public static readonly StepString sicTSRItems = new StepString(cTSRItems);
        public static readonly StepString sicIpraNonrecomLaborKinds = new StepString(cIpraNonrecomLaborKinds);
        #endregion

        #region Аттрибуты
        /// <summary>
        /// Field key strings. Each value equals its name without the prefix letter, and it must
        /// match the attribute name in the entity description, because the property getters index
        /// Fields with it.
        /// </summary>
        public const string aIpraMainID = "IpraMainID";
        public const string aRecipientName = "RecipientName";
        public const string aRecipientAddress = "RecipientAddress";
        public const string aRecipientTypeNumber = "RecipientTypeNumber";
        public const string aRecipientTypeName = "RecipientTypeName";
        public const string aNumber = "Number";
        public const string aProtocolNum = "ProtocolNum";
        public const string aProtocolDate = "ProtocolDate";
        public const string aIsForChild = "IsForChild";
        public const string aRepPatientLastName = "RepPatientLastName";
        public const string aRepPatientFirstName = "RepPatientFirstName";
        public const string aRepPatientSecondName = "RepPatientSecondName";
        public const string aRepPatientSNILS = "RepPatientSNILS";
        public const string aAuthorityDocTitle = "AuthorityDocTitle";
        public const string aAuthorityDocSeries = "AuthorityDocSeries";
        public const string aAuthorityDocNumber = "AuthorityDocNumber";
        public const string aAuthorityDocIssuer = "AuthorityDocIssuer";
        public const string aAuthorityDocIssueDate = "AuthorityDocIssueDate";
        public const string aIdentityDocTitle = "IdentityDocTitle";
        public const string aIdentityDocSeries = "IdentityDocSeries";
        public const string aIdentityDocNumber = "IdentityDocNumber";
        public const string aIdentityDocIssuer = "IdentityDocIssuer";
        public const string aIdentityDocIssueDate = "IdentityDocIssueDate";
        public const string aIsFirst = "IsFirst";
        public const string aEndDate = "EndDate";
        public const string aIssueDate = "IssueDate";
        public const string aIsAgreed = "IsAgreed";
        public const string aIsRepresentativeSign = "IsRepresentativeSign";
        public const string aLastNameHead = "LastNameHead";
        public const string aFirstNameHead = "FirstNameHead";
        public const string aSecondNameHead = "SecondNameHead";
        public const string aSourceXml = "SourceXml";
        public const string aLoadDate = "LoadDate";
        public const string aSenderMedOrgName = "SenderMedOrgName";
        public const string aOtherHelp = "OtherHelp";
        public const string aDevelopDate = "DevelopDate";
        public const string aExamDate = "ExamDate";
        public const string aDisabilityCauseOther = "DisabilityCauseOther";
        public const string aDisabilityEndDate = "DisabilityEndDate";
        public const string aSentOrgName = "SentOrgName";
        public const string aSentOrgOgrn = "SentOrgOgrn";
        public const string aIpraFileId = "IpraFileId";
        public const string aDecisionDate = "DecisionDate";
        public const string aSentOrgAddress = "SentOrgAddress";
        public const string aIsDisabilityGroupPrimary = "IsDisabilityGroupPrimary";
        public const string aDisabilityGroupDate = "DisabilityGroupDate";
        public const string aIsIntramural = "IsIntramural";
        public const string aNeedCarConclusion = "NeedCarConclusion";
        public const string aFileVersion = "FileVersion";
        public const string aOKTMO = "OKTMO";
        public const string aMseId = "MseId";
        public const string aAdjustableNumber = "AdjustableNumber";
        public const string aAdjustableDate = "AdjustableDate";
        public const string aAdjustableGUID = "AdjustableGUID";
        public const string aPalliativeCareNeeded = "PalliativeCareNeeded";
        public const string aRepPatientBirthDate = "RepPatientBirthDate";
        public const string aEndDateClass = "EndDateClass";
        public const string aDisabilityEndClass = "DisabilityEndClass";
        #endregion

        #region Связи
        /// <summary>
        /// Choice keys come first, followed by the reference keys and the child list keys. The
        /// prefix of each constant matches how its property reads the field: directly as a field,
        /// through Value, or as a ChildList.
        /// </summary>
        public const string chSelfCare = "SelfCare";
        public const string chMoving = "Moving";
        public const string chOrientation = "Orientation";
        public const string chCommunication = "Communication";
        public const string chLearn = "Learn";
        public const string chWork = "Work";
        public const string chBehaviorControl = "BehaviorControl";
        public const string chState = "State";
        public const string chFuncRecovery = "FuncRecovery";
        public const string chFuncCompensation = "FuncCompensation";
        public const string chDisabilityGroup = "DisabilityGroup";
        public const string chDisabilityCause = "DisabilityCause";
        public const string chTypeOfSubmission = "TypeOfSubmission";
        public const string chRepPatientCitizenship = "RepPatientCitizenship";
        /// <summary>
        /// These keys are read through Fields[key].Value, so the stored value must be an object of
        /// the type the matching property casts to.
        /// </summary>
        public const string pBURO = "BURO";
        public const string pOrganization = "Organization";
        public const string pIpraPerson = "IpraPerson";
        public const string pIpraPrgOiv = "IpraPrgOiv";
        public const string pRehabPotential = "RehabPotential";
        public const string pRehabPrognoz = "RehabPrognoz";
        public const string pIpraPrognozResult = "IpraPrognozResult";
        public const string pIpraDysfunctionsDegrees = "IpraDysfunctionsDegrees";
        public const string pIpraRecomLaborKind = "IpraRecomLaborKind";
        /// <summary>
        /// The two l-keyed links are read and written through Value, just like the p-keyed
        /// references.
        /// </summary>
        public const string lIpraPsychoPedagogSections = "IpraPsychoPedagogSections";
        public const string lIpraProeduSection = "IpraProeduSection";
        /// <summary>
        /// These keys name ChildList fields. Their properties cast the field itself, not its Value.
        /// </summary>
        public const string cMedSection = "MedSection";
        public const string cRequiredHelp = "RequiredHelp";
        public const string cIpraMainHistorys = "IpraMainHistorys";
        public const string cProfSections = "ProfSections";
        public const string cSocSections = "SocSections";
        public const string cFizkultSections = "FizkultSections";
        public const string cTSRItems = "TSRItems";
        public const string cIpraNonrecomLaborKinds = "IpraNonrecomLaborKinds";
        #endregion

        #region Сущность
        /// <summary>
        /// Описание объекта
        /// </summary>
        /// <remarks>"Запись ИПРА"</remarks>
        public const string ObjectDescription = "Запись ИПРА";
        /// <summary>
        /// Имя сущности
        /// </summary>
        /// <remarks>"AKUZ.IPRA_MAIN"</remarks>
        public const string _Entity = "AKUZ.IPRA_MAIN";
        #endregion

        #region Константы перечислений
        /// <summary>
        /// Integer codes for the BehaviorControl choice. The member names are just the numbers, and
        /// this class assigns no meaning to them.
        /// </summary>
        public static class _BehaviorControl
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        /// <summary>
        /// Codes 1 to 4 for Communication, with the same layout as the other four-value choices.
        /// </summary>
        public static class _Communication
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        /// <summary>
        /// DisabilityCause has the widest range here: sixteen consecutive codes, 1 to 16.
        /// </summary>
        public static class _DisabilityCause
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
            public const int _13 = 13;
            public const int _14 = 14;
            public const int _15 = 15;
            public const int _16 = 16;
        }

        /// <summary>
        /// Unlike the other sets, these codes are not consecutive: 5 and 6 are absent.
        /// </summary>
        public static class _DisabilityGroup
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _7 = 7;
        }

        /// <summary>
        /// FuncCompensation and FuncRecovery each have only two codes, 1 and 2.
        /// </summary>
        public static class _FuncCompensation
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public static class _FuncRecovery
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public static class _Learn
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        public static class _Moving
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        public static class _Orientation
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        /// <summary>
        /// RepPatientCitizenship has three codes, 1 to 3.
        /// </summary>
        public static class _RepPatientCitizenship
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        public static class _SelfCare
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        /// <summary>
        /// _State is the only set of State codes that starts at 0. _State._0 is the value
        /// Initialize writes.
        /// </summary>
        public static class _State
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        /// <summary>
        /// Named values of State: Newly is 0, the state a record starts in and the one the allocation of an
        /// organization writes to the history (IpraAdminClientModule).
        /// </summary>
        public enum IpraStates
        {
            Newly = 0,
            /// <summary>Formed by the MSE bureau. Value ours: no file gives the value.</summary>
            MseFormed = 3
        }

        /// <summary>
        /// TypeOfSubmission also starts at 0, with codes 0 and 1.
        /// </summary>
        public static class _TypeOfSubmission
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        public static class _Work
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        #endregion
        #region IRewritable Members

        /// <summary>
        /// Resets the record for rewriting. It restores the Initialize defaults, marks most scalar
        /// and choice fields null, removes the references and empties most child lists. Fields this
        /// method does not touch keep their current values, including IpraMainID, SourceXml,
        /// IpraFileId, MseId, OKTMO, the Adjustable fields, RepPatientBirthDate, the two end-class
        /// strings, DisabilityGroup, DisabilityCause, TypeOfSubmission, RepPatientCitizenship,
        /// FuncRecovery and FuncCompensation.
        /// </summary>
        public void Clean()
        {
            // Runs first so that the nulling below comes after the defaults. IsForChild, IsFirst,
            // State and PalliativeCareNeeded are not cleared afterwards, so they end with their
            // Initialize values.
            Initialize();
            // Setting IsNull to true clears a field without choosing a value, unlike Initialize,
            // which stores definite values.
            IsAgreed.IsNull = true;
            IsRepresentativeSign.IsNull = true;
            RecipientName.IsNull = true;
            RecipientAddress.IsNull = true;
            RecipientTypeNumber.IsNull = true;
            RecipientTypeName.IsNull = true;
            Number.IsNull = true;
            ProtocolNum.IsNull = true;
            ProtocolDate.IsNull = true;
            RepPatientLastName.IsNull = true;
            RepPatientFirstName.IsNull = true;
            RepPatientSecondName.IsNull = true;
            AuthorityDocTitle.IsNull = true;
            AuthorityDocSeries.IsNull = true;
            AuthorityDocNumber.IsNull = true;
            AuthorityDocIssuer.IsNull = true;
            AuthorityDocIssueDate.IsNull = true;
            IdentityDocTitle.IsNull = true;
            IdentityDocSeries.IsNull = true;
            IdentityDocNumber.IsNull = true;
            IdentityDocIssuer.IsNull = true;
            IdentityDocIssueDate.IsNull = true;
            EndDate.IsNull = true;
            IssueDate.IsNull = true;
            LastNameHead.IsNull = true;
            FirstNameHead.IsNull = true;
            SecondNameHead.IsNull = true;
            LoadDate.IsNull = true;
            SenderMedOrgName.IsNull = true;
            OtherHelp.IsNull = true;

            // The linked bureau, organization and person objects are detached by assigning null
            // through the reference setters.
            BURO = null;
            Organization = null;
            IpraPerson = null;
            // RemoveAll empties a child list in place, because ChildList properties have no setter
            // that could replace the list.
            MedSection.RemoveAll();
            RequiredHelp.RemoveAll();
            ProfSections.RemoveAll();
            // This link is cleared by assigning null through its Value-based setter, not with
            // RemoveAll, even though it appears among the list operations.
            IpraPsychoPedagogSections = null;
            SocSections.RemoveAll();
            FizkultSections.RemoveAll();
            TSRItems.RemoveAll();

            // Only these seven choice fields are nulled here. State keeps the value Initialize
            // gave it, and the other choice fields keep their current values.
            SelfCare.IsNull = true;
            Moving.IsNull = true;
            Orientation.IsNull = true;
            Communication.IsNull = true;
            Learn.IsNull = true;
            Work.IsNull = true;
            BehaviorControl.IsNull = true;
            // The remaining references are cleared in the same way as BURO: IpraPrgOiv,
            // RehabPotential, RehabPrognoz, IpraPrognozResult, IpraDysfunctionsDegrees and
            // IpraProeduSection.
            IpraPrgOiv = null;
            DevelopDate.IsNull = true;
            ExamDate.IsNull = true;
            DisabilityCauseOther.IsNull = true;
            DisabilityEndDate.IsNull = true;
            SentOrgName.IsNull = true;
            SentOrgOgrn.IsNull = true;
            DecisionDate.IsNull = true;
            SentOrgAddress.IsNull = true;
            RehabPotential = null;
            RehabPrognoz = null;
            IsDisabilityGroupPrimary.IsNull = true;
            DisabilityGroupDate.IsNull = true;
            IsIntramural.IsNull = true;
            NeedCarConclusion.IsNull = true;
            IpraPrognozResult = null;
            IpraDysfunctionsDegrees = null;
            // FileVersion is the one field Clean fills with a fixed text instead of nulling, so
            // after a clean it reads "1.0" until new data replaces it.
            FileVersion.Value = "1.0";
            RepPatientSNILS.IsNull = true;
            // Last step. IpraRecomLaborKind, IpraMainHistorys and IpraNonrecomLaborKinds are not
            // reset anywhere in this method.
            IpraProeduSection = null;

        }

        #endregion
    }
}
