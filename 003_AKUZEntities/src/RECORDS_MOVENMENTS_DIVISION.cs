/*
 * Maps a RECORDS_MOVENMENTS_DIVISION row onto an AKUZDataObject: a Guid key, a PostingDate, a
 * Division association and a child list of BEDS_COUNT_DIVISION entries. All of these are held in
 * the inherited Fields collection and looked up by the name constants. The child list comes back
 * as the ChildList field object itself rather than a Value, so callers work on the collection
 * directly. Instances come from the GetInstance overloads through an Apartment or the static
 * BaseObject factory. The Initialize override only calls the base and sets no defaults.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common.Fields;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Expression;

    #region EntityDescription
  /*  
  <Entity Name="RECORDS_MOVENMENTS_DIVISION" TableName="RECORDS_MOVENMENTS_DIVISION"  HistoryEnable="false"  >
    <Attribute Name="RecordsMovenmentsDivisionID" Type="Guid" PrimaryKey="System" Nullable="false" />
    <Attribute Name="PostingDate" Type="DateTime" Nullable="false" />
    <PlainAssociation Role="Division" Cardinality="M-1" Nullable="false" >
      <LinkedEntity>AKUZ.DIVISION</LinkedEntity>
      <LinkOn>DivisionID</LinkOn>
    </PlainAssociation>
    <ChildList Role="BedsCountDivisions" Cardinality="1-N" Private="true" NodeRelation="true">
      <LinkedEntity>AKUZ.BEDS_COUNT_DIVISION</LinkedEntity>
      <LinkOn>RecordsMovenmentsDivisionID</LinkOn>
    </ChildList>
  </Entity>
  */
  #endregion EntityDescription

    /// <summary>
    /// Перемещения пациентов в отделении
    /// </summary>
    [Serializable]
    public class RECORDS_MOVENMENTS_DIVISION: AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Passes _Entity to the base constructor; a derived class supplies its own name through
        /// the protected DataName constructor.
        /// </summary>
        public RECORDS_MOVENMENTS_DIVISION() : base(_Entity) { }
        /// <summary>
        /// Constructor for derived class
        /// </summary>
        /// <param name="DataName"></param>
        protected RECORDS_MOVENMENTS_DIVISION(string DataName) : base(DataName) { }

        #region Initialize from ObjectDescription
        /// <summary>
        /// Initialize business-class instance from ObjectDescriptions
        /// </summary> 
        /// <param name="od"> ObjectDescription for business-class</param>
        /// <param name="apartment">Connection and business-logic helper</param> 
        /// <param name="pkValue">Primary key</param> 
        protected RECORDS_MOVENMENTS_DIVISION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// For using in ListPart of MSO
        /// </summary>
        /// <param name="info">Serialization info for object</param>
        /// <param name="context">Serialization content for object</param>
        protected RECORDS_MOVENMENTS_DIVISION(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Allow polymorfyc instance of BaseClass
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returns this concrete class built from description, apartment and key, so the
            // virtual method gives back a RECORDS_MOVENMENTS_DIVISION.
            return new RECORDS_MOVENMENTS_DIVISION(od, apartment, pkValue);
        }

        /// <summary>
        /// Allow polymorfyc instance of BaseClass 
        /// </summary>
        /// <returns></returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Copies this instance's DataName into the new object.
            return new RECORDS_MOVENMENTS_DIVISION(DataName);
        } 
        #endregion Initialize from ObjectDescription
        #endregion Constructors

        #region Constants
        /// <summary>
        /// Keys into Fields, matching the Names in the description; the c prefix marks the child
        /// list, next to a for attributes and p for the association.
        /// </summary>
        public const string aRecordsMovenmentsDivisionID = "RecordsMovenmentsDivisionID";
        public const string aPostingDate = "PostingDate";
        public const string pDivision = "Division";
        public const string cBedsCountDivisions = "BedsCountDivisions";
		public const string ObjectDescription = "Перемещения пациентов в отделении";
        public const string _Entity = "AKUZ.RECORDS_MOVENMENTS_DIVISION"; 
        #endregion Constants
        #region Accessors

        /// <summary>
        /// Returns the field object, not its value; read or set the Guid through its Value.
        /// </summary>
        public GuidField RecordsMovenmentsDivisionID
        {
            get
            {
                return (GuidField)Fields[aRecordsMovenmentsDivisionID];
            }
        }
        /// <summary>
        /// Returns the DateTimeField itself; nothing in this class assigns it, although the
        /// description marks PostingDate Nullable false.
        /// </summary>
        public DateTimeField PostingDate
        {
            get
            {
                return (DateTimeField)Fields[aPostingDate];
            }
        }
        /// <summary>
        /// Casts the field's Value to DIVISION, so null stays null and another type throws
        /// InvalidCastException; the setter stores the entity back in the same field.
        /// </summary>
        public DIVISION Division
        {
            get
            {
                return (DIVISION)Fields[pDivision].Value;
            }
            set
            {
                Fields[pDivision].Value = value;
            }
        }
        /// <summary>
        /// Unlike the association, this casts the field itself to ChildList, so callers add and
        /// read children on the returned collection rather than replacing it.
        /// </summary>
        public ChildList BedsCountDivisions
        {
            get
            {
                return (ChildList)Fields[cBedsCountDivisions];
            }
        }
        #endregion Accessors

        #region Instances
        /// <summary>
        /// With no apartment the static BaseObject factory is used, otherwise the apartment's.
        /// isNew defaults to true, so a bare call requests a new object.
        /// </summary>
        public static RECORDS_MOVENMENTS_DIVISION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (RECORDS_MOVENMENTS_DIVISION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (RECORDS_MOVENMENTS_DIVISION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by key through the same two factories; a bool argument always selects the overload
        /// above.
        /// </summary>
        public static RECORDS_MOVENMENTS_DIVISION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (RECORDS_MOVENMENTS_DIVISION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            return (RECORDS_MOVENMENTS_DIVISION)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Defers entirely to base initialization; this is the place to add default values such as
        /// a PostingDate.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }
        #endregion Instances

        #region StepInteraface
        /// <summary>
        /// Hold the same literal names as the constants above, one per field including the child
        /// list, so both sets must change together.
        /// </summary>
        public static readonly StepString siaRecordsMovenmentsDivisionID = new StepString("RecordsMovenmentsDivisionID");
        public static readonly StepString siaPostingDate = new StepString("PostingDate");
        public static readonly StepString sipDivision = new StepString("Division");
        public static readonly StepString sicBedsCountDivisions = new StepString("BedsCountDivisions");

        #endregion StepInteraface
    } // class RECORDS_MOVENMENTS_DIVISION
} // namespace AKUZ.Entities
