/*
 * Maps one REANIMATION_SYNDROME_LINK row onto an AKUZDataObject, linking a
 * MOVEMENTS_DIVISION_REANIMATION_CARD to a REANIMATION_SYNDROME. Its values sit in the inherited
 * Fields collection, keyed by the constants below. Apart from its Guid key it has only the two
 * associations, both M-1, Private and Nullable false in the description, and both are read and
 * written through the field's Value. Objects come from the static GetInstance overloads, which use
 * the given Apartment or fall back to the static BaseObject factory. This class has no Initialize
 * override, so it sets no defaults of its own.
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
  <Entity Name="REANIMATION_SYNDROME_LINK" TableName="REANIMATION_SYNDROME_LINK"  HistoryEnable="false"  >
    <Attribute Name="ReanimationSyndromeLinkID" Type="Guid" PrimaryKey="System" Nullable="false" />
    <PlainAssociation Role="MovementsDivisionReanimationCard" Cardinality="M-1" Private="true" Nullable="false" >
      <LinkedEntity>AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD</LinkedEntity>
      <LinkOn>MovementsDivisionReanimationCardID</LinkOn>
    </PlainAssociation>
    <PlainAssociation Role="ReanimationSyndrome" Cardinality="M-1" Private="true" Nullable="false" >
      <LinkedEntity>AKUZ.REANIMATION_SYNDROME</LinkedEntity>
      <LinkOn>ReanimationSyndromeID</LinkOn>
    </PlainAssociation>
  </Entity>
  */
  #endregion EntityDescription

    /// <summary>
    /// Сопутствующие синдромы в реанимации
    /// </summary>
    [Serializable]
    public class REANIMATION_SYNDROME_LINK: AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Passes _Entity to the base; derived classes use the protected DataName constructor to
        /// pass another name.
        /// </summary>
        public REANIMATION_SYNDROME_LINK() : base(_Entity) { }
        /// <summary>
        /// Constructor for derived class
        /// </summary>
        /// <param name="DataName"></param>
        protected REANIMATION_SYNDROME_LINK(string DataName) : base(DataName) { }

        #region Initialize from ObjectDescription
        /// <summary>
        /// Initialize business-class instance from ObjectDescriptions
        /// </summary> 
        /// <param name="od"> ObjectDescription for business-class</param>
        /// <param name="apartment">Connection and business-logic helper</param> 
        /// <param name="pkValue">Primary key</param> 
        protected REANIMATION_SYNDROME_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// For using in ListPart of MSO
        /// </summary>
        /// <param name="info">Serialization info for object</param>
        /// <param name="context">Serialization content for object</param>
        protected REANIMATION_SYNDROME_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Allow polymorfyc instance of BaseClass
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Creates this concrete type from the description, apartment and key, so the virtual
            // method yields a REANIMATION_SYNDROME_LINK and not a bare base object.
            return new REANIMATION_SYNDROME_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Allow polymorfyc instance of BaseClass 
        /// </summary>
        /// <returns></returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Keeps the current DataName, so an object built this way has the same entity name as
            // this one.
            return new REANIMATION_SYNDROME_LINK(DataName);
        } 
        #endregion Initialize from ObjectDescription
        #endregion Constructors

        #region Constants
        /// <summary>
        /// Keys into Fields. Each must equal the Name of an attribute or association role in the
        /// description, since every accessor looks its field up by these strings.
        /// </summary>
        public const string aReanimationSyndromeLinkID = "ReanimationSyndromeLinkID";
        public const string pMovementsDivisionReanimationCard = "MovementsDivisionReanimationCard";
        public const string pReanimationSyndrome = "ReanimationSyndrome";
		public const string ObjectDescription = "Сопутствующие синдромы в реанимации";
        public const string _Entity = "AKUZ.REANIMATION_SYNDROME_LINK"; 
        #endregion Constants

        #region Accessors

        /// <summary>
        /// Returns the key field object itself; callers go through its Value.
        /// </summary>
        public GuidField ReanimationSyndromeLinkID
        {
            get
            {
                return (GuidField)Fields[aReanimationSyndromeLinkID];
            }
        }
        /// <summary>
        /// Casts the stored Value to the card type, so null stays null and any other type throws
        /// InvalidCastException; the setter writes the entity into the same field.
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
        /// <summary>
        /// Read and written like the card association, through Fields[pReanimationSyndrome].Value.
        /// </summary>
        public REANIMATION_SYNDROME ReanimationSyndrome
        {
            get
            {
                return (REANIMATION_SYNDROME)Fields[pReanimationSyndrome].Value;
            }
            set
            {
                Fields[pReanimationSyndrome].Value = value;
            }
        }
        #endregion Accessors

        #region Instances
        /// <summary>
        /// Picks the apartment's factory when one is passed, otherwise the static BaseObject one.
        /// With the defaults, GetInstance() asks for a new object.
        /// </summary>
        public static REANIMATION_SYNDROME_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (REANIMATION_SYNDROME_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (REANIMATION_SYNDROME_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key with the same apartment fallback; a bool argument always binds to
        /// the overload above instead.
        /// </summary>
        public static REANIMATION_SYNDROME_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (REANIMATION_SYNDROME_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            return (REANIMATION_SYNDROME_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Instances

        #region StepInteraface
        /// <summary>
        /// Mirror the name constants with identical literals, so the two sets must be renamed
        /// together.
        /// </summary>
        public static readonly StepString siaReanimationSyndromeLinkID = new StepString("ReanimationSyndromeLinkID");
        public static readonly StepString sipMovementsDivisionReanimationCard = new StepString("MovementsDivisionReanimationCard");
        public static readonly StepString sipReanimationSyndrome = new StepString("ReanimationSyndrome");

        #endregion StepInteraface
    } // class REANIMATION_SYNDROME_LINK
} // namespace AKUZ.Entities
