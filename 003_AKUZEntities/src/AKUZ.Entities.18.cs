/*
 * Declares six serializable data-object classes in the AKUZ.Entities namespace, each built the
 * same way around the Fields collection inherited from its base. Attribute properties return the
 * stored field object (GuidField, DateTimeField, BoolField), so callers read and write through its
 * Value. Relation properties unwrap Value and cast it to the related entity type. Every property
 * looks its field up by a string constant, and every constant has a matching static StepString
 * with the same text. Instances come from the static GetInstance overloads, which send the class's
 * _Entity name either to BaseObject or to a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Связка Предыдущие попытки ВРТ - Осложнения (CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK)
    /// </summary>
    [Serializable()]
    public class CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK : AKUZDataObject
    {
        #region Поля

        /// <summary>
        /// Returns the key field object itself rather than its value, and has no setter. The
        /// indexer key is a constant declared further down, which is allowed because C# resolves
        /// constants at compile time whatever their position.
        /// </summary>
        public GuidField CdaAssistreptechPrevRvu1atm49nLinkID
        {
            // The explicit cast throws InvalidCastException if the object stored under this key is
            // not a GuidField, so the field type registered for this entity must match.
            get { return (GuidField)this.Fields[aCdaAssistreptechPrevRvu1atm49nLinkID]; }
        }

        /// <summary>
        /// Carries the same text as aCdaAssistreptechPrevRvu1atm49nLinkID. Renaming one without the
        /// other makes the StepString and the Fields key disagree.
        /// </summary>
        public static readonly StepString siaCdaAssistreptechPrevRvu1atm49nLinkID = new StepString("CdaAssistreptechPrevRvu1atm49nLinkID");

        #endregion

        #region Связи

        /// <summary>
        /// Attribute keys use an a prefix and relation keys a p prefix. Each string must equal the
        /// key under which Fields holds that member, because every property in this class indexes
        /// Fields with it.
        /// </summary>
        public const string aCdaAssistreptechPrevRvu1atm49nLinkID = "CdaAssistreptechPrevRvu1atm49nLinkID";
        public const string pCdaAssistreptechPrevious = "CdaAssistreptechPrevious";
        public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
        public const string pCdaSectionAssistreptechDocvisit = "CdaSectionAssistreptechDocvisit";
        /// <summary>
        /// Unlike the attribute properties, this relation property reads and assigns the related
        /// object directly. For example, link.CdaAssistreptechPrevious = prev stores prev in the
        /// field's Value, and reading it back casts that Value to CDA_ASSISTREPTECH_PREVIOUS.
        /// </summary>
        public CDA_ASSISTREPTECH_PREVIOUS CdaAssistreptechPrevious
        {
            // The cast throws InvalidCastException when Value holds an object of an unrelated
            // type.
            get { return (CDA_ASSISTREPTECH_PREVIOUS)this.Fields[pCdaAssistreptechPrevious].Value; }
            set { this.Fields[pCdaAssistreptechPrevious].Value = value; }
        }

        public static readonly StepString sipCdaAssistreptechPrevious = new StepString("CdaAssistreptechPrevious");

        /// <summary>
        /// The related type comes from the EHR.Entities namespace rather than AKUZ.Entities, so
        /// this relation reaches outside the classes of this namespace.
        /// </summary>
        public EHR.Entities.EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n
        {
            get { return (EHR.Entities.EHR_RUS_RVU1ATM49N)this.Fields[pEhrRusRvu1atm49n].Value; }
            set { this.Fields[pEhrRusRvu1atm49n].Value = value; }
        }

        public static readonly StepString sipEhrRusRvu1atm49n = new StepString("EhrRusRvu1atm49n");

        /// <summary>
        /// The same section relation, under the same key text, is declared again in three more
        /// classes below, each with its own constant and StepString.
        /// </summary>
        public CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaSectionAssistreptechDocvisit
        {
            get { return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)this.Fields[pCdaSectionAssistreptechDocvisit].Value; }
            set { this.Fields[pCdaSectionAssistreptechDocvisit].Value = value; }
        }

        public static readonly StepString sipCdaSectionAssistreptechDocvisit = new StepString("CdaSectionAssistreptechDocvisit");

        #endregion

        #region Описание объекта

        public const string ObjectDescription = "Связка Предыдущие попытки ВРТ - Осложнения ";
        /// <summary>
        /// _Entity is the name passed to every GetInstance call in this class. The public
        /// constructor repeats the same literal, so the two must change together.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK";

        #endregion

        #region Статические методы

        /// <summary>
        /// Calling GetInstance() with no arguments binds to this overload, because bool isNew
        /// matches before object primaryKey. It then calls BaseObject.GetInstance(_Entity, true). A
        /// bool argument always lands here and is never treated as a key, even when a bool key was
        /// meant.
        /// </summary>
        public static CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
             // A null apartment sends the request to the static BaseObject.GetInstance. Otherwise
             // the given Apartment serves it, and the result is cast to this class either way.
             if (apartment == null)
                 return (CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK)BaseObject.GetInstance(_Entity, isNew);
             else
                 return (CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks a record up by its primary key, for example GetInstance(id, ap), which becomes
        /// ap.GetInstance(_Entity, id). The key is passed as object, so its type is not checked
        /// here.
        /// </summary>
        public static CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK)BaseObject.GetInstance(_Entity, primaryKey);
             else
                 return (CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// The public constructor passes the full entity name directly rather than through _Entity.
        /// </summary>
        public CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK() : base("AKUZ.CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK") {}
        /// <summary>
        /// The protected constructors have no logic of their own and only forward their arguments
        /// to the base. The KernelGetObject overrides below call two of them.
        /// </summary>
        protected CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK(string DataName) : base(DataName) {}
        protected CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Follows the .NET serialization-constructor pattern used with [Serializable] types that
        /// implement ISerializable, handing info and context to the base unchanged.
        /// </summary>
        protected CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :base(info, context){}
        /// <summary>
        /// Override hook that returns a new object of this exact class, built with the description,
        /// apartment and key it is given. Without it the base's version would run instead of one
        /// that creates this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK(od, apartment, pkValue);
        }
        /// <summary>
        /// Builds a new instance that has the same DataName as the current one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK(this.DataName);
        }

    }

    /// <summary>
    /// Исследование для проведения ВРТ (CDA_ASSISTREPTECH_RESEARCH)
    /// </summary>
    [Serializable()]
    public class CDA_ASSISTREPTECH_RESEARCH : AKUZDataObject
    {
        #region Поля

        /// <summary>
        /// Read-only access to the research record's key field object; its value is read and
        /// written through Value.
        /// </summary>
        public GuidField CdaAssistreptechResearchID
        {
            get { return (GuidField)this.Fields[aCdaAssistreptechResearchID]; }
        }

        public static readonly StepString siaCdaAssistreptechResearchID = new StepString("CdaAssistreptechResearchID");

        /// <summary>
        /// Returns the DateTimeField itself, so a caller sets the date with
        /// research.ResearchDate.Value = someDate rather than by assigning to the property.
        /// </summary>
        public DateTimeField ResearchDate
        {
            get { return (DateTimeField)this.Fields[aResearchDate]; }
        }

        public static readonly StepString siaResearchDate = new StepString("ResearchDate");

        /// <summary>
        /// Boolean flag field. Initialize below gives it a value of false.
        /// </summary>
        public BoolField IsMedRefferalIssued
        {
            get { return (BoolField)this.Fields[aIsMedRefferalIssued]; }
        }

        public static readonly StepString siaIsMedRefferalIssued = new StepString("IsMedRefferalIssued");

        #endregion

        #region Связи

        /// <summary>
        /// The constants are declared after the properties that use them, which C# permits. Each
        /// string must match the Fields key for its member.
        /// </summary>
        public const string aCdaAssistreptechResearchID = "CdaAssistreptechResearchID";
        public const string aResearchDate = "ResearchDate";
        public const string aIsMedRefferalIssued = "IsMedRefferalIssued";
        public const string pCdaSectionAssistreptechDocvisit = "CdaSectionAssistreptechDocvisit";
        public const string pEhrRus4pp5sukil2 = "EhrRus4pp5sukil2";
        public const string pEhrRusC44006 = "EhrRusC44006";
        public CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaSectionAssistreptechDocvisit
        {
            get { return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)this.Fields[pCdaSectionAssistreptechDocvisit].Value; }
            set { this.Fields[pCdaSectionAssistreptechDocvisit].Value = value; }
        }

        public static readonly StepString sipCdaSectionAssistreptechDocvisit = new StepString("CdaSectionAssistreptechDocvisit");

        /// <summary>
        /// Relation to a type in EHR.Entities, unwrapped from Value and cast on each read.
        /// </summary>
        public EHR.Entities.EHR_RUS_4PP5SUKIL2 EhrRus4pp5sukil2
        {
            get { return (EHR.Entities.EHR_RUS_4PP5SUKIL2)this.Fields[pEhrRus4pp5sukil2].Value; }
            set { this.Fields[pEhrRus4pp5sukil2].Value = value; }
        }

        public static readonly StepString sipEhrRus4pp5sukil2 = new StepString("EhrRus4pp5sukil2");

        /// <summary>
        /// Same get/set pattern as the other relations. Assigning stores the object in the field's
        /// Value without any check here.
        /// </summary>
        public EHR.Entities.EHR_RUS_C44006 EhrRusC44006
        {
            get { return (EHR.Entities.EHR_RUS_C44006)this.Fields[pEhrRusC44006].Value; }
            set { this.Fields[pEhrRusC44006].Value = value; }
        }

        public static readonly StepString sipEhrRusC44006 = new StepString("EhrRusC44006");

        #endregion

        #region Описание объекта

        public const string ObjectDescription = "Исследование для проведения ВРТ";
        /// <summary>
        /// Entity name used by both GetInstance overloads of this class. It must stay equal to the
        /// literal in the public constructor.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_ASSISTREPTECH_RESEARCH";

        #endregion

        #region Статические методы

        /// <summary>
        /// Dispatches as in the classes above: with no apartment the call goes to
        /// BaseObject.GetInstance, otherwise to apartment.GetInstance, with _Entity and isNew in
        /// both cases.
        /// </summary>
        public static CDA_ASSISTREPTECH_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_ASSISTREPTECH_RESEARCH)BaseObject.GetInstance(_Entity, isNew);
             else
                 return (CDA_ASSISTREPTECH_RESEARCH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Lookup by primary key, sent to the apartment when one is given.
        /// </summary>
        public static CDA_ASSISTREPTECH_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_ASSISTREPTECH_RESEARCH)BaseObject.GetInstance(_Entity, primaryKey);
             else
                 return (CDA_ASSISTREPTECH_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// The literal here repeats _Entity and must stay identical to it.
        /// </summary>
        public CDA_ASSISTREPTECH_RESEARCH() : base("AKUZ.CDA_ASSISTREPTECH_RESEARCH") {}
        protected CDA_ASSISTREPTECH_RESEARCH(string DataName) : base(DataName) {}
        protected CDA_ASSISTREPTECH_RESEARCH(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ASSISTREPTECH_RESEARCH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :base(info, context){}
        /// <summary>
        /// Returns a new CDA_ASSISTREPTECH_RESEARCH, so this override yields this class rather than
        /// its base.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_ASSISTREPTECH_RESEARCH(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ASSISTREPTECH_RESEARCH(this.DataName);
        }

        /// <summary>
        /// The only class here that overrides Initialize. It first runs the base initialisation and
        /// then sets one default value. The other fields get no default in this class.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // After base.Initialize() returns, the flag holds false whatever that base call left
            // in it. ResearchDate and the relations are not touched.
            IsMedRefferalIssued.Value = false;
        }


    }

    /// <summary>
    /// Связка Применение ВРТ - Ограничения к выполнению ВРТ (CDA_ASSISTREPTECH_UC5L6TNL42_LINK)
    /// </summary>
    [Serializable()]
    public class CDA_ASSISTREPTECH_UC5L6TNL42_LINK : AKUZDataObject
    {
        #region Поля

        /// <summary>
        /// Read-only key field of the link record between the section and the EhrRusUc5l6tnl42
        /// entry.
        /// </summary>
        public GuidField CdaAssistreptechUc5l6tnl42LinkID
        {
            get { return (GuidField)this.Fields[aCdaAssistreptechUc5l6tnl42LinkID]; }
        }

        public static readonly StepString siaCdaAssistreptechUc5l6tnl42LinkID = new StepString("CdaAssistreptechUc5l6tnl42LinkID");

        #endregion

        #region Связи

        /// <summary>
        /// This class has only one attribute, its key, plus two relation keys. Each has a matching
        /// StepString.
        /// </summary>
        public const string aCdaAssistreptechUc5l6tnl42LinkID = "CdaAssistreptechUc5l6tnl42LinkID";
        public const string pCdaSectionAssistreptechDocvisit = "CdaSectionAssistreptechDocvisit";
        public const string pEhrRusUc5l6tnl42 = "EhrRusUc5l6tnl42";
        public CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaSectionAssistreptechDocvisit
        {
            get { return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)this.Fields[pCdaSectionAssistreptechDocvisit].Value; }
            set { this.Fields[pCdaSectionAssistreptechDocvisit].Value = value; }
        }

        public static readonly StepString sipCdaSectionAssistreptechDocvisit = new StepString("CdaSectionAssistreptechDocvisit");

        /// <summary>
        /// Relation into EHR.Entities. Reading casts Value to EHR_RUS_UC5L6TNL42 and throws
        /// InvalidCastException if it holds another type.
        /// </summary>
        public EHR.Entities.EHR_RUS_UC5L6TNL42 EhrRusUc5l6tnl42
        {
            get { return (EHR.Entities.EHR_RUS_UC5L6TNL42)this.Fields[pEhrRusUc5l6tnl42].Value; }
            set { this.Fields[pEhrRusUc5l6tnl42].Value = value; }
        }

        public static readonly StepString sipEhrRusUc5l6tnl42 = new StepString("EhrRusUc5l6tnl42");

        #endregion

        #region Описание объекта

        public const string ObjectDescription = "Связка Применение ВРТ - Ограничения к выполнению ВРТ";
        /// <summary>
        /// Entity name for the GetInstance overloads of this class. It matches the literal in the
        /// public constructor.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_ASSISTREPTECH_UC5L6TNL42_LINK";

        #endregion

        #region Статические методы

        /// <summary>
        /// With no arguments this becomes
        /// BaseObject.GetInstance("AKUZ.CDA_ASSISTREPTECH_UC5L6TNL42_LINK", true).
        /// </summary>
        public static CDA_ASSISTREPTECH_UC5L6TNL42_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_ASSISTREPTECH_UC5L6TNL42_LINK)BaseObject.GetInstance(_Entity, isNew);
             else
                 return (CDA_ASSISTREPTECH_UC5L6TNL42_LINK)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_ASSISTREPTECH_UC5L6TNL42_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_ASSISTREPTECH_UC5L6TNL42_LINK)BaseObject.GetInstance(_Entity, primaryKey);
             else
                 return (CDA_ASSISTREPTECH_UC5L6TNL42_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        public CDA_ASSISTREPTECH_UC5L6TNL42_LINK() : base("AKUZ.CDA_ASSISTREPTECH_UC5L6TNL42_LINK") {}
        protected CDA_ASSISTREPTECH_UC5L6TNL42_LINK(string DataName) : base(DataName) {}
        protected CDA_ASSISTREPTECH_UC5L6TNL42_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ASSISTREPTECH_UC5L6TNL42_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :base(info, context){}
        /// <summary>
        /// Creates this link class from description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_ASSISTREPTECH_UC5L6TNL42_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ASSISTREPTECH_UC5L6TNL42_LINK(this.DataName);
        }

    }

    /// <summary>
    /// Противопоказания к применению ВРТ (CDA_ASSISTREPTECH_VRTCONTRA)
    /// </summary>
    [Serializable()]
    public class CDA_ASSISTREPTECH_VRTCONTRA : CDA_DOCTOR_VISIT_MKB_LINK
    {
        #region Поля

        /// <summary>
        /// This class derives from CDA_DOCTOR_VISIT_MKB_LINK rather than AKUZDataObject and
        /// declares no key field of its own. The two date fields here are added to the members of
        /// that base.
        /// </summary>
        public DateTimeField ContraindicationEstablDate
        {
            get { return (DateTimeField)this.Fields[aContraindicationEstablDate]; }
        }

        public static readonly StepString siaContraindicationEstablDate = new StepString("ContraindicationEstablDate");

        /// <summary>
        /// Nothing in this class relates the two dates to each other. Any ordering between them is
        /// left to the callers that set them.
        /// </summary>
        public DateTimeField ContraindicationRemoveDate
        {
            get { return (DateTimeField)this.Fields[aContraindicationRemoveDate]; }
        }

        public static readonly StepString siaContraindicationRemoveDate = new StepString("ContraindicationRemoveDate");

        #endregion

        #region Связи

        /// <summary>
        /// The property accessors above index Fields with these keys, so these strings must match
        /// the keys Fields holds for these members.
        /// </summary>
        public const string aContraindicationEstablDate = "ContraindicationEstablDate";
        public const string aContraindicationRemoveDate = "ContraindicationRemoveDate";
        public const string pCdaSectionAssistreptechDocvisit = "CdaSectionAssistreptechDocvisit";
        /// <summary>
        /// The only relation this class declares itself. Other relations come from the base class.
        /// </summary>
        public CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaSectionAssistreptechDocvisit
        {
            get { return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)this.Fields[pCdaSectionAssistreptechDocvisit].Value; }
            set { this.Fields[pCdaSectionAssistreptechDocvisit].Value = value; }
        }

        public static readonly StepString sipCdaSectionAssistreptechDocvisit = new StepString("CdaSectionAssistreptechDocvisit");

        #endregion

        #region Описание объекта

        public const string ObjectDescription = "Противопоказания к применению ВРТ";
        /// <summary>
        /// The class declares its own _Entity, so its GetInstance overloads look up
        /// AKUZ.CDA_ASSISTREPTECH_VRTCONTRA by this name.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_ASSISTREPTECH_VRTCONTRA";

        #endregion

        #region Статические методы

        /// <summary>
        /// The cast to CDA_ASSISTREPTECH_VRTCONTRA throws InvalidCastException if the returned
        /// object is of another type.
        /// </summary>
        public static CDA_ASSISTREPTECH_VRTCONTRA GetInstance(bool isNew = true, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_ASSISTREPTECH_VRTCONTRA)BaseObject.GetInstance(_Entity, isNew);
             else
                 return (CDA_ASSISTREPTECH_VRTCONTRA)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_ASSISTREPTECH_VRTCONTRA GetInstance(object primaryKey, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_ASSISTREPTECH_VRTCONTRA)BaseObject.GetInstance(_Entity, primaryKey);
             else
                 return (CDA_ASSISTREPTECH_VRTCONTRA)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// The name passed here goes to the CDA_DOCTOR_VISIT_MKB_LINK constructor and matches
        /// _Entity.
        /// </summary>
        public CDA_ASSISTREPTECH_VRTCONTRA() : base("AKUZ.CDA_ASSISTREPTECH_VRTCONTRA") {}
        protected CDA_ASSISTREPTECH_VRTCONTRA(string DataName) : base(DataName) {}
        protected CDA_ASSISTREPTECH_VRTCONTRA(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ASSISTREPTECH_VRTCONTRA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :base(info, context){}
        /// <summary>
        /// Creates a CDA_ASSISTREPTECH_VRTCONTRA rather than an object of its base class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_ASSISTREPTECH_VRTCONTRA(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_ASSISTREPTECH_VRTCONTRA(this.DataName);
        }

    }

    /// <summary>
    /// Льготная категория (CDA_BENEFITS_DOCVISIT)
    /// </summary>
    [Serializable()]
    public class CDA_BENEFITS_DOCVISIT : AKUZDataObject
    {
        #region Поля

        /// <summary>
        /// Read-only key field of the benefits record. Its value is read and written through Value.
        /// </summary>
        public GuidField CdaBenefitsDocvisitID
        {
            get { return (GuidField)this.Fields[aCdaBenefitsDocvisitID]; }
        }

        public static readonly StepString siaCdaBenefitsDocvisitID = new StepString("CdaBenefitsDocvisitID");

        #endregion

        #region Связи

        public const string aCdaBenefitsDocvisitID = "CdaBenefitsDocvisitID";
        /// <summary>
        /// Unlike the four classes above, this class relates to CDA_SECTION_BENEFITS_DOCVISIT, not
        /// to the assisted-reproduction section.
        /// </summary>
        public const string pCdaSectionBenefitsDocvisit = "CdaSectionBenefitsDocvisit";
        public const string pEhrRusSdo8u3n5ro = "EhrRusSdo8u3n5ro";
        public CDA_SECTION_BENEFITS_DOCVISIT CdaSectionBenefitsDocvisit
        {
            get { return (CDA_SECTION_BENEFITS_DOCVISIT)this.Fields[pCdaSectionBenefitsDocvisit].Value; }
            set { this.Fields[pCdaSectionBenefitsDocvisit].Value = value; }
        }

        public static readonly StepString sipCdaSectionBenefitsDocvisit = new StepString("CdaSectionBenefitsDocvisit");

        /// <summary>
        /// Relation into EHR.Entities, read and written through the field's Value with an explicit
        /// cast on read.
        /// </summary>
        public EHR.Entities.EHR_RUS_SDO8U3N5RO EhrRusSdo8u3n5ro
        {
            get { return (EHR.Entities.EHR_RUS_SDO8U3N5RO)this.Fields[pEhrRusSdo8u3n5ro].Value; }
            set { this.Fields[pEhrRusSdo8u3n5ro].Value = value; }
        }

        public static readonly StepString sipEhrRusSdo8u3n5ro = new StepString("EhrRusSdo8u3n5ro");

        #endregion

        #region Описание объекта

        public const string ObjectDescription = "Льготная категория";
        /// <summary>
        /// Entity name used by both GetInstance overloads. The public constructor repeats it
        /// literally.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_BENEFITS_DOCVISIT";

        #endregion

        #region Статические методы

        /// <summary>
        /// Same dispatch on apartment as the other classes, with _Entity and isNew.
        /// </summary>
        public static CDA_BENEFITS_DOCVISIT GetInstance(bool isNew = true, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_BENEFITS_DOCVISIT)BaseObject.GetInstance(_Entity, isNew);
             else
                 return (CDA_BENEFITS_DOCVISIT)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_BENEFITS_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_BENEFITS_DOCVISIT)BaseObject.GetInstance(_Entity, primaryKey);
             else
                 return (CDA_BENEFITS_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        public CDA_BENEFITS_DOCVISIT() : base("AKUZ.CDA_BENEFITS_DOCVISIT") {}
        protected CDA_BENEFITS_DOCVISIT(string DataName) : base(DataName) {}
        protected CDA_BENEFITS_DOCVISIT(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_BENEFITS_DOCVISIT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :base(info, context){}
        /// <summary>
        /// Creates a CDA_BENEFITS_DOCVISIT from the description, apartment and key it receives.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_BENEFITS_DOCVISIT(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_BENEFITS_DOCVISIT(this.DataName);
        }

    }

    /// <summary>
    /// Выполненное назначение (CDA_COMPLETED_PRESCRIBE)
    /// </summary>
    [Serializable()]
    public class CDA_COMPLETED_PRESCRIBE : AKUZDataObject
    {
        #region Поля

        /// <summary>
        /// Read-only key field of the completed-prescription record.
        /// </summary>
        public GuidField CdaCompletedPrescribeID
        {
            get { return (GuidField)this.Fields[aCdaCompletedPrescribeID]; }
        }

        public static readonly StepString siaCdaCompletedPrescribeID = new StepString("CdaCompletedPrescribeID");

        /// <summary>
        /// Returns the DateTimeField object, so the date is set through ServiceDate.Value and not
        /// by assigning the property.
        /// </summary>
        public DateTimeField ServiceDate
        {
            get { return (DateTimeField)this.Fields[aServiceDate]; }
        }

        public static readonly StepString siaServiceDate = new StepString("ServiceDate");

        #endregion

        #region Связи

        /// <summary>
        /// Two attribute keys and three relation keys. Each is paired with a StepString of the same
        /// text below.
        /// </summary>
        public const string aCdaCompletedPrescribeID = "CdaCompletedPrescribeID";
        public const string aServiceDate = "ServiceDate";
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public const string pPost = "Post";
        public const string pCdaServicesPrescribe = "CdaServicesPrescribe";
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
            set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
        }

        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

        /// <summary>
        /// Relation to POST, stored in and cast from the field's Value like the other relations.
        /// </summary>
        public POST Post
        {
            get { return (POST)this.Fields[pPost].Value; }
            set { this.Fields[pPost].Value = value; }
        }

        public static readonly StepString sipPost = new StepString("Post");

        /// <summary>
        /// Relation to CDA_SERVICES_PRESCRIBE. Assigning null stores null in Value, and this class
        /// adds no check.
        /// </summary>
        public CDA_SERVICES_PRESCRIBE CdaServicesPrescribe
        {
            get { return (CDA_SERVICES_PRESCRIBE)this.Fields[pCdaServicesPrescribe].Value; }
            set { this.Fields[pCdaServicesPrescribe].Value = value; }
        }

        public static readonly StepString sipCdaServicesPrescribe = new StepString("CdaServicesPrescribe");

        #endregion

        #region Описание объекта

        public const string ObjectDescription = "Выполненное назначение";
        /// <summary>
        /// Entity name for both lookups below. It must equal the literal in the public constructor.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_COMPLETED_PRESCRIBE";

        #endregion

        #region Статические методы

        public static CDA_COMPLETED_PRESCRIBE GetInstance(bool isNew = true, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_COMPLETED_PRESCRIBE)BaseObject.GetInstance(_Entity, isNew);
             else
                 return (CDA_COMPLETED_PRESCRIBE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// The primary key is forwarded as given, to the apartment when one is supplied, otherwise
        /// to BaseObject.
        /// </summary>
        public static CDA_COMPLETED_PRESCRIBE GetInstance(object primaryKey, Apartment apartment = null)
        {
             if (apartment == null)
                 return (CDA_COMPLETED_PRESCRIBE)BaseObject.GetInstance(_Entity, primaryKey);
             else
                 return (CDA_COMPLETED_PRESCRIBE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        public CDA_COMPLETED_PRESCRIBE() : base("AKUZ.CDA_COMPLETED_PRESCRIBE") {}
        protected CDA_COMPLETED_PRESCRIBE(string DataName) : base(DataName) {}
        protected CDA_COMPLETED_PRESCRIBE(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_COMPLETED_PRESCRIBE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :base(info, context){}
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_COMPLETED_PRESCRIBE(od, apartment, pkValue);
        }
        /// <summary>
        /// Creates a new CDA_COMPLETED_PRESCRIBE that has the same DataName as the current object.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_COMPLETED_PRESCRIBE(this.DataName);
        }

    }


}
