namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common.Fields;
    using PriteTra.Common;
    using PriteTra.Expression;

    #region EntityDescription
  /*  
  <Entity Name="RECORD_MOVENMENT" TableName="RECORD_MOVENMENT"  HistoryEnable="false"  >
    <Attribute Name="RecordMovenmentID" Type="Guid" PrimaryKey="System" Nullable="false" />
    <Attribute Name="ChamberNumber" Type="String" Length="128" />
    <Choice Name="MovementType" Defined="VMP">
      <Variant Name="0 – Перевод из другого ЛПУ " value="0" />
      <Variant Name="1 – Перевод в другое ЛПУ" value="1" />
      <Variant Name="2 – Смена ухода" value="2" />
      <Variant Name="3 – Смена режима" value="3" />
      <Variant Name="4 – С неотложной помощью" value="4" />
      <Variant Name="5 – С плановой помощью" value="5" />
      <Variant Name="6 – С хирургической помощью" value="6" />
      <Variant Name="7 – С терапевтической помощью" value="7" />
      <Variant Name="8 – Смена Дисциплины" value="8" />
      <Variant Name="9 – Смена МО прикрепления" value="9" />
      <Variant Name="10 – Смена за реанимационные услуги" value="10" />
      <Variant Name="11 – Выбытие из дневного стационара" value="11" />
      <!--12 – Финансирование, имевшее место в режиме «одного окна»-->
      <!--13 – Финансирование, имевшее место в режиме приемного отделения (для КС)-->
      <!--14 – Взаимозачет-->
      <!--15 – Перевод в другой с/к (для ДС)-->
    </Choice>
    <PlainAssociation Role="Division" Cardinality="N-1" Nullable="false" >
      <LinkedEntity>AKUZ.DIVISION</LinkedEntity>
      <LinkOn>DivisionID</LinkOn>
    </PlainAssociation>
    <PlainAssociation Role="MedicalcardRegistration" Cardinality="N-1" Nullable="false" >
      <LinkedEntity>STOR.MOVEMENT</LinkedEntity>
      <LinkOn>MovementID</LinkOn>
    </PlainAssociation>
    <PlainAssociation Role="BedsCountDivision" Cardinality="M-1" Nullable="false" >
      <LinkedEntity>AKUZ.BEDS_COUNT_DIVISION</LinkedEntity>
      <LinkOn>BedsCountDivisionID</LinkOn>
    </PlainAssociation>
    <PlainAssociation Role="Users" Cardinality="M-1">
      <LinkedEntity>EHR.USERS</LinkedEntity>
      <LinkOn>UserID</LinkOn>
    </PlainAssociation>
    <Index Name="Index_ChamberNumber2" IsKey="false">
      <IndexKey>
        <Key>DivisionID</Key>
        <Type>ASC</Type>
      </IndexKey>
    </Index>
  </Entity>
  */
  #endregion EntityDescription

    /// <summary>
    /// Запись о перемещении в отделении
    /// </summary>
    [Serializable]
    public class RECORD_MOVENMENT: AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Binds a new object to the entity name in _Entity, which the GetInstance overloads also
        /// use.
        /// </summary>
        public RECORD_MOVENMENT() : base(_Entity) { }
        /// <summary>
        /// Constructor for derived class
        /// </summary>
        /// <param name="DataName"></param>
        protected RECORD_MOVENMENT(string DataName) : base(DataName) { }

        #region Initialize from ObjectDescription
        /// <summary>
        /// Initialize business-class instance from ObjectDescriptions
        /// </summary> 
        /// <param name="od"> ObjectDescription for business-class</param>
        /// <param name="apartment">Connection and business-logic helper</param> 
        /// <param name="pkValue">Primary key</param> 
        protected RECORD_MOVENMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// For using in ListPart of MSO
        /// </summary>
        /// <param name="info">Serialization info for object</param>
        /// <param name="context">Serialization content for object</param>
        protected RECORD_MOVENMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Allow polymorfyc instance of BaseClass
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returns this exact type. A subclass must override this again to get its own type
            // from the factory.
            return new RECORD_MOVENMENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Allow polymorfyc instance of BaseClass 
        /// </summary>
        /// <returns></returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new RECORD_MOVENMENT(DataName);
        } 
        #endregion Initialize from ObjectDescription
        #endregion Constructors

        #region Constants
        /// <summary>
        /// Keys must match the names in the entity description above, because the accessors index
        /// Fields by them.
        /// </summary>
        public const string aRecordMovenmentID = "RecordMovenmentID";
        public const string aChamberNumber = "ChamberNumber";
        public const string chMovementType = "MovementType";
        public const string pDivision = "Division";
        public const string pMedicalcardRegistration = "MedicalcardRegistration";
        public const string pBedsCountDivision = "BedsCountDivision";
        public const string pUsers = "Users";
		public const string ObjectDescription = "Запись о перемещении в отделении";
        public const string _Entity = "AKUZ.RECORD_MOVENMENT"; 
        #endregion Constants

        #region Accessors

        public GuidField RecordMovenmentID
        {
            get
            {
                return (GuidField)Fields[aRecordMovenmentID];
            }
        }
        /// <summary>
        /// Limited to 128 characters by the description.
        /// </summary>
        public StringField ChamberNumber
        {
            get
            {
                return (StringField)Fields[aChamberNumber];
            }
        }
        /// <summary>
        /// The description lists variant values 0 to 11. The choice has no Nullable="false", so it
        /// may stay unset.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField MovementType
        {
            get
            {
                return (PriteTra.Common.Fields.ChoiceField)Fields[chMovementType];
            }
        }
        /// <summary>
        /// Required. DivisionID is the only key indexed in the description, so lookups by division
        /// are the indexed path.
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
        /// The property name differs from the linked type: it holds a STOR.MOVEMENT joined on
        /// MovementID. It is required.
        /// </summary>
        public MOVEMENT MedicalcardRegistration
        {
            get
            {
                return (MOVEMENT)Fields[pMedicalcardRegistration].Value;
            }
            set
            {
                Fields[pMedicalcardRegistration].Value = value;
            }
        }
        /// <summary>
        /// Required. It points at the bed-count row that RECORDS_MOVENMENTS_DIVISION keeps in its
        /// BedsCountDivisions list.
        /// </summary>
        public BEDS_COUNT_DIVISION BedsCountDivision
        {
            get
            {
                return (BEDS_COUNT_DIVISION)Fields[pBedsCountDivision].Value;
            }
            set
            {
                Fields[pBedsCountDivision].Value = value;
            }
        }
        /// <summary>
        /// Optional, since the description marks no Nullable="false". Callers must handle null.
        /// </summary>
        public USERS Users
        {
            get
            {
                return (USERS)Fields[pUsers].Value;
            }
            set
            {
                Fields[pUsers].Value = value;
            }
        }
        #endregion Accessors

        #region Instances
        /// <summary>
        /// The apartment is optional. When it is null, the static BaseObject factory is used.
        /// </summary>
        public static RECORD_MOVENMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (RECORD_MOVENMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (RECORD_MOVENMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A literal bool binds to the isNew overload instead, so a key must not be passed as a
        /// bool.
        /// </summary>
        public static RECORD_MOVENMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (RECORD_MOVENMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            return (RECORD_MOVENMENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Instances

        #region StepInteraface
        /// <summary>
        /// Must stay in step with the constant names above.
        /// </summary>
        public static readonly StepString siaRecordMovenmentID = new StepString("RecordMovenmentID");
        public static readonly StepString siaChamberNumber = new StepString("ChamberNumber");
        public static readonly StepString sichMovementType = new StepString("MovementType");
        public static readonly StepString sipDivision = new StepString("Division");
        public static readonly StepString sipMedicalcardRegistration = new StepString("MedicalcardRegistration");
        public static readonly StepString sipBedsCountDivision = new StepString("BedsCountDivision");
        public static readonly StepString sipUsers = new StepString("Users");
        
        #region Analytics properties
        /// <summary>
        /// Numeric MovementType values. The names carry only the number; for _0 to _11 the meaning
        /// is the matching variant in the entity description.
        /// </summary>
        public static class _MovementType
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
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
            public const int _13 = 13;
            public const int _14 = 14;
            public const int _15 = 15;
            public const int _99 = 99;
        }

        #endregion
        #endregion StepInteraface
    } // class RECORD_MOVENMENT
} // namespace AKUZ.Entities
