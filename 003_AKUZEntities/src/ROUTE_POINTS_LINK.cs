/*
 * Defines four persisted entity classes built on AKUZDataObject: a link that joins two route
 * points, a route point held in a dictionary, a rehabilitation event card, and the first phase of
 * that card. Each class exposes its stored values as typed properties that look up the inherited
 * Fields collection by name constants. Instances come from static GetInstance methods, which call
 * either the inherited factory or a given apartment. The KernelGetObject overrides let the
 * framework build objects of the concrete type. The link parses its Lexem XML into a cached ILexem
 * when asked, and the card computes three attributes on demand in CalculateAttribute, from the
 * phase objects it references.
 */
using System;
using System.Linq;
using System.Text;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Holds a link between two ROUTE_POINT_DICTIONARY objects, incoming and outgoing, together
    /// with a Lexem expression held as XML text, its description, an instance type choice and a
    /// child list of attributes. Apart from the two private cache fields, all state lives in Fields
    /// and is reached by name.
    /// </summary>
    [Serializable]
    public class ROUTE_POINTS_LINK : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// These strings are the keys the property getters pass to Fields, so each value must equal
        /// the attribute name in the entity's data description; if a value changes without the
        /// description changing, the lookup no longer finds the field.
        /// </summary>
        public const string aRoutePointsLinkID = "RoutePointsLinkID";
        public const string aLexem = "Lexem";
        public const string aDescriptionLexem = "DescriptionLexem";

        #endregion

        #region Связи

        /// <summary>
        /// InstanceType is read as a ChoiceField, the two point names as references read and
        /// written through Value, and PointLinkAttributes as a child list; the StepString fields
        /// further down wrap the same names.
        /// </summary>
        public const string chInstanceType = "InstanceType";
        public const string pIncomingPoint = "IncomingPoint";
        public const string pOutcomingPoint = "OutcomingPoint";
        public const string cPointLinkAttributes = "PointLinkAttributes";

        #endregion

        /// <summary>
        /// _Entity is the data name handed to the base constructor and to every GetInstance call,
        /// so it selects which entity description the framework loads.
        /// </summary>
        public const string ObjectDescription = "Связь между точками маршрута";
        public const string _Entity = "AKUZ.ROUTE_POINTS_LINK";
        /// <summary>
        /// Per-instance parse cache used only by LexemCondition: condition holds the last parsed
        /// expression and conditionSource holds the Lexem text it was parsed from; neither is
        /// stored in Fields.
        /// </summary>
        private ILexem condition;
        private string conditionSource;

        #region public ROUTE_POINTS_LINK() : base(_Entity)

        /// <summary>
        /// Builds an object bound to this class's own entity name, _Entity.
        /// </summary>
        public ROUTE_POINTS_LINK() : base(_Entity)
        {
        }

        #endregion

        #region protected ROUTE_POINTS_LINK(string DataName) : base(DataName)

        /// <summary>
        /// Keeps the given data name rather than _Entity, so the object created by
        /// KernelGetObject() carries the same data name as the object that created it.
        /// </summary>
        protected ROUTE_POINTS_LINK(string DataName) : base(DataName)
        {
        }

        #endregion

        #region protected ROUTE_POINTS_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        /// <summary>
        /// Used by the three-argument KernelGetObject when the framework materializes an object for
        /// a description, apartment and primary key.
        /// </summary>
        protected ROUTE_POINTS_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }
        #endregion
        #region protected ROUTE_POINTS_LINK(SerializationInfo info, StreamingContext context) : base(info, context)

        /// <summary>
        /// Deserialization constructor; it only forwards to the base, so every persisted value is
        /// restored there.
        /// </summary>
        protected ROUTE_POINTS_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)

        /// <summary>
        /// Framework factory hook; returning the concrete class here is what lets the casts in
        /// GetInstance succeed for objects loaded by key.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment,
                                                                  object pkValue)
        {
            return new ROUTE_POINTS_LINK(od, apartment, pkValue);
        }

        #endregion

        #region protected override PriteTra.Common.BaseObject KernelGetObject()

        /// <summary>
        /// Produces a blank object with this instance's DataName, not with _Entity.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new ROUTE_POINTS_LINK(DataName);
        }

        #endregion

        #region public GuidField RoutePointsLinkID 

        /// <summary>
        /// Each getter casts the stored field object itself, so an entity description that declares
        /// a different field type makes this throw InvalidCastException.
        /// </summary>
        public GuidField RoutePointsLinkID
        {
            get { return (GuidField) Fields[aRoutePointsLinkID]; }
        }
        #endregion

        #region public StringField Lexem 

        /// <summary>
        /// Lexem holds the XML text that LexemCondition parses.
        /// </summary>
        public PriteTra.Common.Fields.StringField Lexem
        {
            get { return (StringField) Fields[aLexem]; }
        }
        #endregion

        #region public StringField DescriptionLexem 

        public PriteTra.Common.Fields.StringField DescriptionLexem
        {
            get { return (StringField) Fields[aDescriptionLexem]; }
        }
        #endregion

        #region public ChoiceField InstanceType 

        /// <summary>
        /// Initialize sets this field to 0, which equals _InstanceType._0.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField InstanceType
        {
            get { return (ChoiceField) Fields[chInstanceType]; }
        }
        #endregion

        #region public ROUTE_POINT_DICTIONARY IncomingPoint

        /// <summary>
        /// Reference properties read and write Fields[...].Value; an unset reference casts to null,
        /// and a value of another type throws on read.
        /// </summary>
        public ROUTE_POINT_DICTIONARY IncomingPoint
        {
            get { return (ROUTE_POINT_DICTIONARY)Fields[pIncomingPoint].Value; }
            set { Fields[pIncomingPoint].Value = value; }
        }

        #endregion

        #region public ROUTE_POINT_DICTIONARY OutcomingPoint

        public ROUTE_POINT_DICTIONARY OutcomingPoint
        {
            get { return (ROUTE_POINT_DICTIONARY)Fields[pOutcomingPoint].Value; }
            set { Fields[pOutcomingPoint].Value = value; }
        }

        #endregion

        #region public PriteTra.Common.Collections.ChildList PointLinkAttributes

        /// <summary>
        /// Returns the child-list field object itself, so adding to or removing from it changes
        /// this entity's children directly.
        /// </summary>
        public PriteTra.Common.Collections.ChildList PointLinkAttributes
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cPointLinkAttributes]; }
        }

        #endregion

        #region public static new ROUTE_POINTS_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)

        /// <summary>
        /// GetInstance() with no arguments resolves here with isNew true. The inner two-argument
        /// call binds to an inherited overload, because neither local overload accepts a string
        /// followed by a bool. An object whose runtime type is not ROUTE_POINTS_LINK makes the cast
        /// throw.
        /// </summary>
        public static new ROUTE_POINTS_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (ROUTE_POINTS_LINK) GetInstance(_Entity, isNew);
            return (ROUTE_POINTS_LINK)apartment.GetInstance(_Entity, isNew);
        }
        
        #endregion

        #region public static new ROUTE_POINTS_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)

        /// <summary>
        /// Loads by primary key through the base factory, or through the given apartment when one
        /// is passed; the cast needs KernelGetObject to have produced this class.
        /// </summary>
        public new static ROUTE_POINTS_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (ROUTE_POINTS_LINK) GetInstance(_Entity, primaryKey);
            return (ROUTE_POINTS_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        
        #endregion

        #region public ILexem LexemCondition

        /// <summary>
        /// Returns the Lexem expression as an ILexem, or null when Lexem is empty.
        /// </summary>
        public ILexem LexemCondition
        {
            get
            {
                // An empty Lexem returns null and leaves the cache alone, so if Lexem goes from
                // text A to empty and back to A, the earlier parse of A is reused.
                if (Lexem.IsEmpty) return null;
                // The expression is parsed from the Lexem XML on the first read and whenever the
                // Lexem value has changed since the last parse; otherwise the cached value is
                // reused. The result is cast to ILexem, so stored XML that reads back as
                // another type throws here.
                if (condition == null || conditionSource != Lexem.Value)
                {
                    // If ReadString or the cast throws, neither cache field is updated, so the
                    // next read tries the parse again.
                    condition = (ILexem)PriteTra.Expression.XmlHRSerializer.ReadString(Lexem.Value);
                    // The source is recorded only after a successful parse and cast, which keeps
                    // the two cache fields matched.
                    conditionSource = Lexem.Value;
                }
                return condition;
            }
        }

        #endregion

        #region protected override void Initialize()

        /// <summary>
        /// Gives InstanceType its default before base.Initialize runs, so the base already sees the
        /// value 0.
        /// </summary>
        protected override void Initialize()
        {
            InstanceType.Value = 0;
            base.Initialize();
        }

        #endregion

        /// <summary>
        /// StepString forms of the attribute and link names, one for each constant above;
        /// CalculateAttribute overrides receive a StepString step argument of this type.
        /// </summary>
        public static readonly StepString siaRoutePointsLinkID = new StepString(aRoutePointsLinkID);
        public static readonly StepString siaLexem = new StepString(aLexem);
        public static readonly StepString siaDescriptionLexem = new StepString(aDescriptionLexem);
        public static readonly StepString sichInstanceType = new StepString(chInstanceType);
        public static readonly StepString sipIncomingPoint = new StepString(pIncomingPoint);
        public static readonly StepString sipOutcomingPoint = new StepString(pOutcomingPoint);
        public static readonly StepString sicPointLinkAttributes = new StepString(cPointLinkAttributes);


        #region Классификаторы
        /// <summary>
        /// Allowed values for InstanceType; 0 is the value Initialize assigns.
        /// </summary>
        public static class _InstanceType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        #endregion
    }

    /// <summary>
    /// Holds a route point as a dictionary entry, with a name, description, tree index and
    /// uniqueness flag, references to an ENTITIES object and a ROUTE_DICTIONARY, and five child
    /// lists. ROUTE_POINTS_LINK points to objects of this class through IncomingPoint and
    /// OutcomingPoint.
    /// </summary>
    [Serializable]
    public class ROUTE_POINT_DICTIONARY : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// Name keys into Fields; each must match the attribute names in the
        /// AKUZ.ROUTE_POINT_DICTIONARY description.
        /// </summary>
        public const string aRoutePointDictionaryID = "RoutePointDictionaryID";
        public const string aName = "Name";
        public const string aDescription = "Description";
        public const string aPointIndexInTree = "PointIndexInTree";
        public const string aUniquePoint = "UniquePoint";

        #endregion

        #region Связи

        /// <summary>
        /// The spellings ImcomingCollection and PointAttributesAccesss are the actual keys, so they
        /// must stay exactly as written to match the description.
        /// </summary>
        public const string pEntities = "Entities";
        public const string pRouteDictionary = "RouteDictionary";
        public const string cRouteTemplateLinks = "RouteTemplateLinks";
        public const string cRoleRoutePointLinks = "RoleRoutePointLinks";
        public const string cImcomingCollection = "ImcomingCollection";
        public const string cOutComingCollection = "OutComingCollection";
        public const string cPointAttributesAccesss = "PointAttributesAccesss";

        #endregion

        /// <summary>
        /// _Entity selects this entity's description in the constructor and in both GetInstance
        /// methods.
        /// </summary>
        public const string ObjectDescription = "Точка маршрута по справочнику";
        public const string _Entity = "AKUZ.ROUTE_POINT_DICTIONARY";

        #region public ROUTE_POINT_DICTIONARY() : base(_Entity)

        /// <summary>
        /// Builds an object bound to _Entity.
        /// </summary>
        public ROUTE_POINT_DICTIONARY() : base(_Entity)
        {
        }

        #endregion

        #region protected ROUTE_POINT_DICTIONARY(string DataName) : base(DataName)

        /// <summary>
        /// Keeps the caller's data name, which KernelGetObject() uses to copy it.
        /// </summary>
        protected ROUTE_POINT_DICTIONARY(string DataName) : base(DataName)
        {
        }

        #endregion

        #region protected ROUTE_POINT_DICTIONARY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        /// <summary>
        /// Used by the framework's keyed factory.
        /// </summary>
        protected ROUTE_POINT_DICTIONARY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }
        #endregion
        #region protected ROUTE_POINT_DICTIONARY(SerializationInfo info, StreamingContext context) : base(info, context)

        /// <summary>
        /// Deserialization constructor that only forwards to the base.
        /// </summary>
        protected ROUTE_POINT_DICTIONARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)

        /// <summary>
        /// Returns the concrete class so that the GetInstance casts hold.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment,
                                                                  object pkValue)
        {
            return new ROUTE_POINT_DICTIONARY(od, apartment, pkValue);
        }

        #endregion

        #region protected override PriteTra.Common.BaseObject KernelGetObject()

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // New blank object that carries this instance's DataName.
            return new ROUTE_POINT_DICTIONARY(DataName);
        }

        #endregion

        #region public GuidField RoutePointDictionaryID 

        public GuidField RoutePointDictionaryID
        {
            get { return (GuidField) Fields[aRoutePointDictionaryID]; }
        }
        #endregion

        #region public StringField Name 

        public PriteTra.Common.Fields.StringField Name
        {
            get { return (StringField) Fields[aName]; }
        }
        #endregion

        #region public StringField Description 

        public PriteTra.Common.Fields.StringField Description
        {
            get { return (StringField) Fields[aDescription]; }
        }
        #endregion

        #region public IntField PointIndexInTree 

        /// <summary>
        /// IntField default is 0, set in Initialize.
        /// </summary>
        public PriteTra.Common.Fields.IntField PointIndexInTree
        {
            get { return (IntField) Fields[aPointIndexInTree]; }
        }
        #endregion

        #region public BoolField UniquePoint 

        /// <summary>
        /// BoolField default is false, set in Initialize.
        /// </summary>
        public PriteTra.Common.Fields.BoolField UniquePoint
        {
            get { return (BoolField) Fields[aUniquePoint]; }
        }
        #endregion

        #region public VCLib.Entities.ENTITIES Entities

        /// <summary>
        /// Cross-library reference to VCLib's ENTITIES, stored and read through Value like the
        /// other references.
        /// </summary>
        public VCLib.Entities.ENTITIES Entities
        {
            get { return (VCLib.Entities.ENTITIES)Fields[pEntities].Value; }
            set { Fields[pEntities].Value = value; }
        }

        #endregion

        #region public ROUTE_DICTIONARY RouteDictionary

        public ROUTE_DICTIONARY RouteDictionary
        {
            get { return (ROUTE_DICTIONARY)Fields[pRouteDictionary].Value; }
            set { Fields[pRouteDictionary].Value = value; }
        }

        #endregion

        #region public PriteTra.Common.Collections.ChildList RouteTemplateLinks

        /// <summary>
        /// The child lists are returned as the field objects themselves; changes to them change
        /// this entity's children.
        /// </summary>
        public PriteTra.Common.Collections.ChildList RouteTemplateLinks
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cRouteTemplateLinks]; }
        }

        #endregion

        #region public PriteTra.Common.Collections.ChildList RoleRoutePointLinks

        public PriteTra.Common.Collections.ChildList RoleRoutePointLinks
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cRoleRoutePointLinks]; }
        }

        #endregion

        #region public PriteTra.Common.Collections.ChildList ImcomingCollection

        /// <summary>
        /// Same child-list pattern, kept under its exact key spelling.
        /// </summary>
        public PriteTra.Common.Collections.ChildList ImcomingCollection
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cImcomingCollection]; }
        }

        #endregion

        #region public PriteTra.Common.Collections.ChildList OutComingCollection

        public PriteTra.Common.Collections.ChildList OutComingCollection
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cOutComingCollection]; }
        }

        #endregion

        #region public PriteTra.Common.Collections.ChildList PointAttributesAccesss

        public PriteTra.Common.Collections.ChildList PointAttributesAccesss
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cPointAttributesAccesss]; }
        }

        #endregion

        #region public static new ROUTE_POINT_DICTIONARY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)

        /// <summary>
        /// No-argument calls land here with isNew true; the work goes to the inherited
        /// string-and-bool overload, or to the apartment when one is given.
        /// </summary>
        public static new ROUTE_POINT_DICTIONARY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (ROUTE_POINT_DICTIONARY) GetInstance(_Entity, isNew);
            return (ROUTE_POINT_DICTIONARY)apartment.GetInstance(_Entity, isNew);
        }
        
        #endregion

        #region public static new ROUTE_POINT_DICTIONARY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)

        /// <summary>
        /// Loads by key from the base factory or from the given apartment.
        /// </summary>
        public new static ROUTE_POINT_DICTIONARY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (ROUTE_POINT_DICTIONARY) GetInstance(_Entity, primaryKey);
            return (ROUTE_POINT_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
        }
        
        #endregion

        #region protected override void Initialize()

        /// <summary>
        /// Sets the tree index to 0 and the flag to false before the base initializes, so a fresh
        /// point starts with both defaults.
        /// </summary>
        protected override void Initialize()
        {
            PointIndexInTree.Value = 0;
            UniquePoint.Value = false;
            base.Initialize();
        }
        #endregion

        /// <summary>
        /// StepString wrappers, one for each name constant of this class.
        /// </summary>
        public static readonly StepString siaRoutePointDictionaryID = new StepString(aRoutePointDictionaryID);
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString siaDescription = new StepString(aDescription);
        public static readonly StepString siaPointIndexInTree = new StepString(aPointIndexInTree);
        public static readonly StepString siaUniquePoint = new StepString(aUniquePoint);
        public static readonly StepString sipEntities = new StepString(pEntities);
        public static readonly StepString sipRouteDictionary = new StepString(pRouteDictionary);
        public static readonly StepString sicRouteTemplateLinks = new StepString(cRouteTemplateLinks);
        public static readonly StepString sicRoleRoutePointLinks = new StepString(cRoleRoutePointLinks);
        public static readonly StepString sicImcomingCollection = new StepString(cImcomingCollection);
        public static readonly StepString sicOutComingCollection = new StepString(cOutComingCollection);
        public static readonly StepString sicPointAttributesAccesss = new StepString(cPointAttributesAccesss);

    }

    /// <summary>
    /// Holds the rehabilitation card for an event: two choice fields, references to the event, a
    /// stage of type EHR.Entities.EHR_RUS_3IJQMDLVAJ, a course and three phase objects, and a child
    /// list of diagnoses. ActivePhase, EfficiencyCoefficient and CurrentMkfElements have no stored
    /// property here; CalculateAttribute fills them.
    /// </summary>
    [Serializable]
    public class EVENT_REHABILITATION_CARD : AKUZDataObject
    {
        #region Атрибуты

        /// <summary>
        /// Besides acting as Fields keys, pActivePhase, aEfficiencyCoefficient and
        /// aCurrentMkfElements serve as case labels in CalculateAttribute, so their values must
        /// equal the attribute names the framework reports.
        /// </summary>
        public const string aEventRehabilitationCardID = "EventRehabilitationCardID";
        public const string chOutcomeStatus = "OutcomeStatus";
        public const string chSupervisionLevel = "SupervisionLevel";
        public const string pEventBase = "EventBase";
        public const string pRehabStage = "RehabStage";
        public const string pRehabCourse = "RehabCourse";
        /// <summary>
        /// The three phase names key references read and written through Value; ActivePhase picks
        /// among them and EfficiencyCoefficient compares the first and third.
        /// </summary>
        public const string lFirstPhaseRehabilitation = "FirstPhaseRehabilitation";
        public const string lSecondPhaseRehabilitation = "SecondPhaseRehabilitation";
        public const string lThirdPhaseRehabilitation = "ThirdPhaseRehabilitation";
        public const string cMkfDiagnosiss = "MkfDiagnosiss";
        public const string pActivePhase = "ActivePhase";
        public const string aEfficiencyCoefficient = "EfficiencyCoefficient";
        public const string aCurrentMkfElements = "CurrentMkfElements";
        #endregion

        /// <summary>
        /// _Entity selects this entity's description for construction and GetInstance.
        /// </summary>
        public const string ObjectDescription = "Карта реабилитационных мероприятий";
        public const string _Entity = "AKUZ.EVENT_REHABILITATION_CARD";

        #region public EVENT_REHABILITATION_CARD() : base(_Entity)

        /// <summary>
        /// Builds an object bound to _Entity.
        /// </summary>
        public EVENT_REHABILITATION_CARD() : base(_Entity)
        {
        }

        #endregion

        #region protected EVENT_REHABILITATION_CARD(string DataName) : base(DataName)

        /// <summary>
        /// Keeps the caller's data name, which KernelGetObject() uses.
        /// </summary>
        protected EVENT_REHABILITATION_CARD(string DataName) : base(DataName)
        {
        }

        #endregion

        #region protected EVENT_REHABILITATION_CARD(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        /// <summary>
        /// Used by the framework's keyed factory.
        /// </summary>
        protected EVENT_REHABILITATION_CARD(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }
        #endregion
        #region protected EVENT_REHABILITATION_CARD(SerializationInfo info, StreamingContext context) : base(info, context)

        /// <summary>
        /// Deserialization constructor forwarding to the base.
        /// </summary>
        protected EVENT_REHABILITATION_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)

        /// <summary>
        /// Returns the concrete class so that the GetInstance casts hold.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment,
                                                                  object pkValue)
        {
            return new EVENT_REHABILITATION_CARD(od, apartment, pkValue);
        }

        #endregion

        #region protected override PriteTra.Common.BaseObject KernelGetObject()

        /// <summary>
        /// New blank object that carries this DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new EVENT_REHABILITATION_CARD(DataName);
        }

        #endregion

        #region public GuidField EventRehabilitationCardID 

        public GuidField EventRehabilitationCardID
        {
            get { return (GuidField) Fields[aEventRehabilitationCardID]; }
        }
        #endregion

        #region public ChoiceField OutcomeStatus 

        /// <summary>
        /// Allowed values are listed in _OutcomeStatus.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField OutcomeStatus
        {
            get { return (ChoiceField) Fields[chOutcomeStatus]; }
        }
        #endregion

        #region public ChoiceField SupervisionLevel 

        /// <summary>
        /// Allowed values are listed in _SupervisionLevel, which starts at 1 rather than 0.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField SupervisionLevel
        {
            get { return (ChoiceField) Fields[chSupervisionLevel]; }
        }
        #endregion

        #region public EVENT_BASE EventBase

        public EVENT_BASE EventBase
        {
            get { return (EVENT_BASE)Fields[pEventBase].Value; }
            set { Fields[pEventBase].Value = value; }
        }

        #endregion


        #region public Phase RehabStage

        /// <summary>
        /// The stage reference uses the EHR type EHR_RUS_3IJQMDLVAJ, so any value assigned must be
        /// of that type or the getter throws on read.
        /// </summary>
        public EHR.Entities.EHR_RUS_3IJQMDLVAJ RehabStage
        {
            get { return (EHR.Entities.EHR_RUS_3IJQMDLVAJ)Fields[pRehabStage].Value; }
            set { Fields[pRehabStage].Value = value; }
        }

        #endregion
        #region public RehabCourse RehabCourse

        public REHAB_COURSE RehabCourse
        {
            get { return (REHAB_COURSE)Fields[pRehabCourse].Value; }
            set { Fields[pRehabCourse].Value = value; }
        }

        #endregion

        #region public FIRST_PHASE_REHABILITATION FirstPhaseRehabilitation

        /// <summary>
        /// Phase references read and written through Value; a null value means that phase is
        /// absent, and CalculateAttribute checks for it.
        /// </summary>
        public FIRST_PHASE_REHABILITATION FirstPhaseRehabilitation
        {
            get { return (FIRST_PHASE_REHABILITATION)Fields[lFirstPhaseRehabilitation].Value; }
            set { Fields[lFirstPhaseRehabilitation].Value = value; }
        }

        #endregion

        #region public SECOND_PHASE_REHABILITATION SecondPhaseRehabilitation

        public SECOND_PHASE_REHABILITATION SecondPhaseRehabilitation
        {
            get { return (SECOND_PHASE_REHABILITATION)Fields[lSecondPhaseRehabilitation].Value; }
            set { Fields[lSecondPhaseRehabilitation].Value = value; }
        }

        #endregion

        #region public THIRD_PHASE_REHABILITATION ThirdPhaseRehabilitation

        public THIRD_PHASE_REHABILITATION ThirdPhaseRehabilitation
        {
            get { return (THIRD_PHASE_REHABILITATION)Fields[lThirdPhaseRehabilitation].Value; }
            set { Fields[lThirdPhaseRehabilitation].Value = value; }
        }

        #endregion

        #region public PriteTra.Common.Collections.ChildList MkfDiagnosiss

        /// <summary>
        /// Child list of diagnoses, returned as the field object itself.
        /// </summary>
        public PriteTra.Common.Collections.ChildList MkfDiagnosiss
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cMkfDiagnosiss]; }
        }

        #endregion

        #region public static new EVENT_REHABILITATION_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)

        /// <summary>
        /// No-argument calls create a new card through the inherited overload or the given
        /// apartment.
        /// </summary>
        public static new EVENT_REHABILITATION_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (EVENT_REHABILITATION_CARD) GetInstance(_Entity, isNew);
            return (EVENT_REHABILITATION_CARD)apartment.GetInstance(_Entity, isNew);
        }
        
        #endregion

        #region public static new EVENT_REHABILITATION_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)

        /// <summary>
        /// Loads a card by key; the cast relies on KernelGetObject producing this class.
        /// </summary>
        public new static EVENT_REHABILITATION_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (EVENT_REHABILITATION_CARD) GetInstance(_Entity, primaryKey);
            return (EVENT_REHABILITATION_CARD)apartment.GetInstance(_Entity, primaryKey);
        }
        
        #endregion

        #region protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
        /// <summary>
        /// Computes the derived attributes when the framework asks for a field's value, by writing
        /// the result into of.Value. Names this class does not handle go to the base.
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
        {
            // Dispatches on the attribute name from the field's description, which must implement
            // IAttribute or the cast throws.
            switch (((IAttribute)of.Description).Name)
            {
                    // The checks run in order and each later match overwrites the earlier one, so
                    // precedence is third, then second, then first. For example, a first phase in
                    // state 3 plus a non-null second phase and no third gives the second phase. If
                    // none applies, this branch assigns nothing to of.Value.
                    case pActivePhase:
                    {
                        // The first phase counts only while its diagnosis's MkfDiagnosisState
                        // value is 5 or less.
                        if (FirstPhaseRehabilitation != null && FirstPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisState.Value <= 5)
                            of.Value = FirstPhaseRehabilitation;
                        if (SecondPhaseRehabilitation != null) of.Value = SecondPhaseRehabilitation;
                        if (ThirdPhaseRehabilitation != null) of.Value = ThirdPhaseRehabilitation;
                        break;
                    }
                    // Builds one "name: ratio; " entry for each rehabilitation target of the first
                    // phase's diagnosis, so targets that appear only in the third phase are never
                    // listed.
                    case aEfficiencyCoefficient:
                    {
                        // Text is appended across all targets and assigned once at the end.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();

                        if (FirstPhaseRehabilitation != null)
                        {
                            foreach (REHABILITATION_TARGET rehabilitationTarget in FirstPhaseRehabilitation.MkfDiagnosis.RehabilitationTargets)
                            {
                                // Counters reset for each target: sum1 and sum_count1 cover the
                                // first phase, sum2 and sum_count2 cover the third.
                                int sum1 = 0;
                                int sum_count1 = 0;
                                int sum2 = 0;
                                int sum_count2 = 0;
                                float res = 0;
                                sb.Append(rehabilitationTarget.DisplayName + ": ");
                                // Tasks count only when they have a target whose dictionary entry
                                // equals the current target's and when their first-level
                                // determinant is not null; the value is then cast to int and
                                // added.
                                if (FirstPhaseRehabilitation != null)
                                    foreach (REHABILITATION_TASK task in FirstPhaseRehabilitation.MkfDiagnosis.RehabilitationTasks)
                                        if (task.RehabilitationTarget != null && task.RehabilitationTarget.RehabilitationTargetDictionary.Equals(rehabilitationTarget.RehabilitationTargetDictionary) && !task.MkfDiagnosisElement.DeterminantFirstLevel.IsNull)
                                        {
                                            sum1 += (int)task.MkfDiagnosisElement.DeterminantFirstLevel.Value;
                                            sum_count1++;
                                        }
                                // The same filter runs over the third phase's tasks. With no third
                                // phase, sum_count2 stays 0 and the ratio stays 0.
                                if (ThirdPhaseRehabilitation != null)
                                    foreach (REHABILITATION_TASK task in ThirdPhaseRehabilitation.MkfDiagnosis.RehabilitationTasks)
                                        if (task.RehabilitationTarget != null && task.RehabilitationTarget.RehabilitationTargetDictionary.Equals(rehabilitationTarget.RehabilitationTargetDictionary) && !task.MkfDiagnosisElement.DeterminantFirstLevel.IsNull)
                                        {
                                            sum2 += (int)task.MkfDiagnosisElement.DeterminantFirstLevel.Value;
                                            sum_count2++;
                                        }
                                // Ratio of averages, first phase over third phase. Example:
                                // first-phase values 3 and 1 give 4/2 = 2, a third-phase value of
                                // 1 gives 1/1 = 1, so res is 2. An empty side or a third-phase sum
                                // of 0 leaves res at 0 rather than an infinite float.
                                if (sum_count1 > 0 && sum_count2 > 0 && sum2 != 0)
                                    res = ((float)sum1 / sum_count1) / ((float)sum2 / sum_count2);
                                // The float is formatted with the current culture, so 2.5 may
                                // appear as "2,5"; every entry, including the last, ends with ";
                                // ".
                                sb.Append(String.Format("{0}; ", res));
                            }
                        }
                        // With no first phase the result is an empty string.
                        of.Value = sb.ToString();
                        break;
                    }
                    // This attribute always computes to an empty string.
                    case aCurrentMkfElements:
                    {
                        of.Value = string.Empty;
                        break;
                    }
                    // Any other attribute name is computed by the base class.
                    default: base.CalculateAttribute(of, step);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// StepString wrappers, one for each name constant of this class, including the three
        /// computed attributes.
        /// </summary>
        public static readonly StepString siaEventRehabilitationCardID = new StepString(aEventRehabilitationCardID);
        public static readonly StepString sichOutcomeStatus = new StepString(chOutcomeStatus);
        public static readonly StepString sichSupervisionLevel = new StepString(chSupervisionLevel);
        public static readonly StepString sipEventBase = new StepString(pEventBase);
        public static readonly StepString sipRehabStage = new StepString(pRehabStage);
        public static readonly StepString sipRehabCourse = new StepString(pRehabCourse);
        public static readonly StepString silFirstPhaseRehabilitation = new StepString(lFirstPhaseRehabilitation);
        public static readonly StepString silSecondPhaseRehabilitation = new StepString(lSecondPhaseRehabilitation);
        public static readonly StepString silThirdPhaseRehabilitation = new StepString(lThirdPhaseRehabilitation);
        public static readonly StepString sicMkfDiagnosiss = new StepString(cMkfDiagnosiss);
        public static readonly StepString sipActivePhase = new StepString(pActivePhase);
        public static readonly StepString siaEfficiencyCoefficient = new StepString(aEfficiencyCoefficient);
        public static readonly StepString siaCurrentMkfElements = new StepString(aCurrentMkfElements);
    
    
        #region Классификаторы
        /// <summary>
        /// Allowed OutcomeStatus values 0 to 8.
        /// </summary>
        public static class _OutcomeStatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
        }

        /// <summary>
        /// Allowed SupervisionLevel values 1 to 5.
        /// </summary>
        public static class _SupervisionLevel
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }

        #endregion
    }

    /// <summary>
    /// The first phase of a card, derived from PHASE_REHABILITATION; it adds its own entity name
    /// and a card reference typed as EVENT_REHABILITATION_CARD. EVENT_REHABILITATION_CARD reads it
    /// through FirstPhaseRehabilitation.
    /// </summary>
    [Serializable]
    public class FIRST_PHASE_REHABILITATION : PHASE_REHABILITATION
    {

        /// <summary>
        /// These constants hide the base class's constants of the same names with new, so the value
        /// a caller gets depends on whether it names this class or PHASE_REHABILITATION.
        /// </summary>
        public new const string pEventRehabilitationCard = "EventRehabilitationCard";
        public new const string ObjectDescription = "Первый этап реабилитации";
        public new const string _Entity = "AKUZ.FIRST_PHASE_REHABILITATION";

        #region public FIRST_PHASE_REHABILITATION() : base(_Entity)

        /// <summary>
        /// Binds the object to this class's own _Entity, not the base's.
        /// </summary>
        public FIRST_PHASE_REHABILITATION() : base(_Entity)
        {
        }

        #endregion

        #region protected FIRST_PHASE_REHABILITATION(string DataName) : base(DataName)

        /// <summary>
        /// Keeps the caller's data name, which KernelGetObject() uses.
        /// </summary>
        protected FIRST_PHASE_REHABILITATION(string DataName) : base(DataName)
        {
        }

        #endregion

        #region protected FIRST_PHASE_REHABILITATION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        /// <summary>
        /// Used by the framework's keyed factory; it forwards to the PHASE_REHABILITATION
        /// constructor.
        /// </summary>
        protected FIRST_PHASE_REHABILITATION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }
        #endregion
        #region protected FIRST_PHASE_REHABILITATION(SerializationInfo info, StreamingContext context) : base(info, context)

        /// <summary>
        /// Deserialization constructor forwarding to the base.
        /// </summary>
        protected FIRST_PHASE_REHABILITATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)

        /// <summary>
        /// Overrides the base phase's factory so that loaded objects are this class and the
        /// GetInstance casts succeed.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment,
                                                                  object pkValue)
        {
            return new FIRST_PHASE_REHABILITATION(od, apartment, pkValue);
        }

        #endregion

        #region protected override PriteTra.Common.BaseObject KernelGetObject()

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // New blank object that carries this DataName.
            return new FIRST_PHASE_REHABILITATION(DataName);
        }

        #endregion

        #region public EVENT_REHABILITATION_CARD EventRehabilitationCard

        /// <summary>
        /// Hides the inherited property rather than overriding it, so code holding a
        /// PHASE_REHABILITATION reference calls the base property, not this typed one.
        /// </summary>
        public new EVENT_REHABILITATION_CARD EventRehabilitationCard
        {
            get { return (EVENT_REHABILITATION_CARD)Fields[pEventRehabilitationCard].Value; }
            set { Fields[pEventRehabilitationCard].Value = value; }
        }

        #endregion

        #region public static new FIRST_PHASE_REHABILITATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)

        /// <summary>
        /// No-argument calls create a new first phase through the inherited overload or the given
        /// apartment.
        /// </summary>
        public static new FIRST_PHASE_REHABILITATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (FIRST_PHASE_REHABILITATION) GetInstance(_Entity, isNew);
            return (FIRST_PHASE_REHABILITATION)apartment.GetInstance(_Entity, isNew);
        }
        
        #endregion

        #region public static new FIRST_PHASE_REHABILITATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)

        /// <summary>
        /// Loads by key; the object must have been built by this class's KernelGetObject for the
        /// cast to succeed.
        /// </summary>
        public new static FIRST_PHASE_REHABILITATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (FIRST_PHASE_REHABILITATION) GetInstance(_Entity, primaryKey);
            return (FIRST_PHASE_REHABILITATION)apartment.GetInstance(_Entity, primaryKey);
        }
        
        #endregion

        /// <summary>
        /// Hides the base's StepString of the same name and wraps this class's
        /// pEventRehabilitationCard.
        /// </summary>
        public static readonly new StepString sipEventRehabilitationCard = new StepString(pEventRehabilitationCard);
    }
}
