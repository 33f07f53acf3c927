/*
 * Maps one REANIMATION_SERVICE_LINK row, as described in the XML block above, onto an
 * AKUZDataObject whose values live in the inherited Fields collection and are looked up by the
 * name constants declared below. Scalar attributes are exposed as typed field objects. The three
 * associations read and write the linked entity through each field's Value. Instances come from
 * the static GetInstance overloads, which go through a given Apartment or fall back to the static
 * BaseObject factory. Initialize sets Count to 1 on every initialization.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common.Fields;
    using PriteTra.Common;
    using PriteTra.Expression;

    #region EntityDescription
  /*  
  <Entity Name="REANIMATION_SERVICE_LINK" TableName="REANIMATION_SERVICE_LINK"  HistoryEnable="false"  >
    <Attribute Name="ReanimationServiceLinkID" Type="Guid" PrimaryKey="System" Nullable="false" />
    <Attribute Name="Count" Type="Decimal" Nullable="false" DefaultValue="1"/>
    <Attribute Name="DateBegin" Type="DateTime" />
    <Attribute Name="DateEnd" Type="DateTime" />
    <Choice Name="CustomServiceType" Nullable="false"  >
      <Variant Name="ДВС *" value="0" />
      <Variant Name="КТ *" value="1" />
      <Variant Name="ЭХО-КГ *" value="2" />
    </Choice>
    <PlainAssociation Role="MovementsDivisionReanimationCard" Cardinality="N-1" IsTransfer="true" Nullable="false" >
      <LinkedEntity>AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD</LinkedEntity>
      <LinkOn>or:AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD$MovementsDivisionReanimationCardID$ReanimationServiceLinkID</LinkOn>
    </PlainAssociation>
    <PlainAssociation Role="MedicalService" Cardinality="N-1">
      <LinkedEntity>OBSC.MEDICAL_SERVICE</LinkedEntity>
      <LinkOn>MedicalServiceID</LinkOn>
    </PlainAssociation>
    <ExtendedAssociation Role="Post" Cardinality="N-1" Initialize="True">
      <LinkedEntity>FIAS.POST</LinkedEntity>
      <Join>
        <JoinPart>
          <CompareEntity>FIAS.POST</CompareEntity>
          <CompareAttribute>PostID</CompareAttribute>
          <CurrentEntity>AKUZ.REANIMATION_SERVICE_LINK</CurrentEntity>
          <CurrentAttribute>PostID</CurrentAttribute>
        </JoinPart>
      </Join>
    </ExtendedAssociation>
  </Entity>
  */
  #endregion EntityDescription

    /// <summary>
    /// Услуга оказанная в реанимации
    /// </summary>
    [Serializable]
    public class REANIMATION_SERVICE_LINK: AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Passes the _Entity name to the base constructor; the protected DataName constructor lets
        /// a derived class pass its own name instead.
        /// </summary>
        public REANIMATION_SERVICE_LINK() : base(_Entity) { }
        /// <summary>
        /// Constructor for derived class
        /// </summary>
        /// <param name="DataName"></param>
        protected REANIMATION_SERVICE_LINK(string DataName) : base(DataName) { }

        #region Initialize from ObjectDescription
        /// <summary>
        /// Initialize business-class instance from ObjectDescriptions
        /// </summary> 
        /// <param name="od"> ObjectDescription for business-class</param>
        /// <param name="apartment">Connection and business-logic helper</param> 
        /// <param name="pkValue">Primary key</param> 
        protected REANIMATION_SERVICE_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// For using in ListPart of MSO
        /// </summary>
        /// <param name="info">Serialization info for object</param>
        /// <param name="context">Serialization content for object</param>
        protected REANIMATION_SERVICE_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Allow polymorfyc instance of BaseClass
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returns a new REANIMATION_SERVICE_LINK rather than a plain base object, so a caller
            // going through the virtual method gets this type with its accessors.
            return new REANIMATION_SERVICE_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Allow polymorfyc instance of BaseClass 
        /// </summary>
        /// <returns></returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, so the new object carries the same entity name even
            // when a derived class supplied a different one.
            return new REANIMATION_SERVICE_LINK(DataName);
        } 
        #endregion Initialize from ObjectDescription
        #endregion Constructors

        #region Constants
        /// <summary>
        /// Keys into Fields, each equal to a Name in the entity description; the prefix marks the
        /// kind of member: a for attributes, ch for the choice, p for associations.
        /// </summary>
        public const string aReanimationServiceLinkID = "ReanimationServiceLinkID";
        public const string aCount = "Count";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";
        public const string chCustomServiceType = "CustomServiceType";
        public const string pMovementsDivisionReanimationCard = "MovementsDivisionReanimationCard";
        public const string pMedicalService = "MedicalService";
        public const string pPost = "Post";
		public const string ObjectDescription = "Услуга оказанная в реанимации";
        public const string _Entity = "AKUZ.REANIMATION_SERVICE_LINK"; 
        #endregion Constants
        #region Accessors

        /// <summary>
        /// Scalar accessors return the field object itself rather than its value, so callers read
        /// and write through .Value, as Initialize does with Count.
        /// </summary>
        public GuidField ReanimationServiceLinkID
        {
            get
            {
                return (GuidField)Fields[aReanimationServiceLinkID];
            }
        }
        public DecimalField Count
        {
            get
            {
                return (DecimalField)Fields[aCount];
            }
        }
        public DateTimeField DateBegin
        {
            get
            {
                return (DateTimeField)Fields[aDateBegin];
            }
        }
        public DateTimeField DateEnd
        {
            get
            {
                return (DateTimeField)Fields[aDateEnd];
            }
        }
        public PriteTra.Common.Fields.ChoiceField CustomServiceType
        {
            get
            {
                return (PriteTra.Common.Fields.ChoiceField)Fields[chCustomServiceType];
            }
        }
        /// <summary>
        /// Association accessors cast the field's Value to the linked entity, so a null Value comes
        /// back as null and a Value of another type throws InvalidCastException; the setter stores
        /// the entity in the same field.
        /// </summary>
        public MOVEMENTS_DIVISION_REANIMATION_CARD MovementsDivisionReanimationCard
        {
            get
            {
                return (MOVEMENTS_DIVISION_REANIMATION_CARD)Fields[pMovementsDivisionReanimationCard].Value;
            }
            set
            {
                Fields[pMovementsDivisionReanimationCard].Value = value;
            }
        }
        public MEDICAL_SERVICE MedicalService
        {
            get
            {
                return (MEDICAL_SERVICE)Fields[pMedicalService].Value;
            }
            set
            {
                Fields[pMedicalService].Value = value;
            }
        }
        /// <summary>
        /// Post is an ExtendedAssociation joined on PostID in the description, but it is read and
        /// written the same way as the plain associations.
        /// </summary>
        public POST Post
        {
            get
            {
                return (POST)Fields[pPost].Value;
            }
            set
            {
                Fields[pPost].Value = value;
            }
        }
        #endregion Accessors

        #region Instances
        /// <summary>
        /// Uses the static BaseObject factory when no apartment is given and the apartment's own
        /// otherwise. Because isNew defaults to true, GetInstance() with no arguments asks for a
        /// new object. The direct cast throws if the factory returns another type.
        /// </summary>
        public static REANIMATION_SERVICE_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (REANIMATION_SERVICE_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (REANIMATION_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same dispatch, but loads by key. A bool argument binds to the overload above by exact
        /// match, so a key can never be passed as a bool.
        /// </summary>
        public static REANIMATION_SERVICE_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (REANIMATION_SERVICE_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            return (REANIMATION_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Runs after base initialization and gives Count the same value as DefaultValue="1" in
            // the description.
            Count.Value = 1m;
        }
        #endregion Instances

        #region StepInteraface
        /// <summary>
        /// Built from the same literal names as the constants above, so renaming a field means
        /// changing both places.
        /// </summary>
        public static readonly StepString siaReanimationServiceLinkID = new StepString("ReanimationServiceLinkID");
        public static readonly StepString siaCount = new StepString("Count");
        public static readonly StepString siaDateBegin = new StepString("DateBegin");
        public static readonly StepString siaDateEnd = new StepString("DateEnd");
        public static readonly StepString sichCustomServiceType = new StepString("CustomServiceType");
        public static readonly StepString sipMovementsDivisionReanimationCard = new StepString("MovementsDivisionReanimationCard");
        public static readonly StepString sipMedicalService = new StepString("MedicalService");
        public static readonly StepString sipPost = new StepString("Post");
        
        #region Analytics properties
        /// <summary>
        /// Integer codes for CustomServiceType, equal to the Variant values 0, 1 and 2 in the
        /// description.
        /// </summary>
        public static class _CustomServiceType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        #endregion
        #endregion StepInteraface
    } // class REANIMATION_SERVICE_LINK
} // namespace AKUZ.Entities
