namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common.Fields;
    using PriteTra.Common;
    using PriteTra.Expression;

    #region EntityDescription
  /*  
  <Entity Name="SERVICE_WAIVERS_INFORMATION" TableName="SERVICE_WAIVERS_INFORMATION"  HistoryEnable="false"  >
    <Attribute Name="ServiceWaiversInformationID" Type="Guid" PrimaryKey="System" Nullable="false" />
    <Attribute Name="Date" Type="DateTime" Nullable="false" />
    <Choice Name="Reason" Nullable="false" >
      <Variant Name=" 1 – на бытовом уровне" value="1" />
      <Variant Name="2 – отказ по убеждениям" value="2" />
      <Variant Name="3 – технические причины" value="3" />
      <Variant Name="4 – не прочие случаи (клинические состояния, требующие срочной диагностики и лечения, …)" value="4" />
    </Choice>
    <ExtendedAssociation Role="Post" Cardinality="N-1" Initialize="True">
      <LinkedEntity>FIAS.POST</LinkedEntity>
      <Join>
        <JoinPart>
          <CompareEntity>FIAS.POST</CompareEntity>
          <CompareAttribute>PostID</CompareAttribute>
          <CurrentEntity>AKUZ.SERVICE_WAIVERS_INFORMATION</CurrentEntity>
          <CurrentAttribute>PostID</CurrentAttribute>
        </JoinPart>
      </Join>
    </ExtendedAssociation>
    <PlainAssociation Role="MedicalService" Cardinality="N-1">
      <LinkedEntity>OBSC.MEDICAL_SERVICE</LinkedEntity>
      <LinkOn>MedicalServiceID</LinkOn>
    </PlainAssociation>
    <PlainAssociation Role="MovementResult" Cardinality="N-1">
      <LinkedEntity>VMP.MOVEMENT_RESULT</LinkedEntity>
      <LinkOn>MovementResultID</LinkOn>
    </PlainAssociation>
  </Entity>
  */
  #endregion EntityDescription

    /// <summary>
    /// Cведения об отказах от услуг
    /// </summary>
    [Serializable]
    public class SERVICE_WAIVERS_INFORMATION: AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Binds a new object to the entity name in _Entity, which the GetInstance overloads also
        /// use.
        /// </summary>
        public SERVICE_WAIVERS_INFORMATION() : base(_Entity) { }
        /// <summary>
        /// Constructor for derived class
        /// </summary>
        /// <param name="DataName"></param>
        protected SERVICE_WAIVERS_INFORMATION(string DataName) : base(DataName) { }

        #region Initialize from ObjectDescription
        /// <summary>
        /// Initialize business-class instance from ObjectDescriptions
        /// </summary> 
        /// <param name="od"> ObjectDescription for business-class</param>
        /// <param name="apartment">Connection and business-logic helper</param> 
        /// <param name="pkValue">Primary key</param> 
        protected SERVICE_WAIVERS_INFORMATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// For using in ListPart of MSO
        /// </summary>
        /// <param name="info">Serialization info for object</param>
        /// <param name="context">Serialization content for object</param>
        protected SERVICE_WAIVERS_INFORMATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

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
            return new SERVICE_WAIVERS_INFORMATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Allow polymorfyc instance of BaseClass 
        /// </summary>
        /// <returns></returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new SERVICE_WAIVERS_INFORMATION(DataName);
        } 
        #endregion Initialize from ObjectDescription
        #endregion Constructors

        #region Constants
        /// <summary>
        /// Keys must match the names in the entity description above, because the accessors index
        /// Fields by them.
        /// </summary>
        public const string aServiceWaiversInformationID = "ServiceWaiversInformationID";
        public const string aDate = "Date";
        public const string chReason = "Reason";
        public const string pPost = "Post";
        public const string pMedicalService = "MedicalService";
        public const string pMovementResult = "MovementResult";
		public const string ObjectDescription = "Cведения об отказах от услуг";
        public const string _Entity = "AKUZ.SERVICE_WAIVERS_INFORMATION"; 
        #endregion Constants
        #region Accessors

        public GuidField ServiceWaiversInformationID
        {
            get
            {
                return (GuidField)Fields[aServiceWaiversInformationID];
            }
        }
        /// <summary>
        /// Not nullable. Initialize fills it with today's date, time part cleared.
        /// </summary>
        public DateTimeField Date
        {
            get
            {
                return (DateTimeField)Fields[aDate];
            }
        }
        /// <summary>
        /// Variant values run from 1 to 4, with no 0. The choice is not nullable and gets no
        /// default in Initialize, so creators must pick one.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField Reason
        {
            get
            {
                return (PriteTra.Common.Fields.ChoiceField)Fields[chReason];
            }
        }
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
        /// <summary>
        /// Optional, like MovementResult below. Neither is set on creation.
        /// </summary>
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
        public MOVEMENT_RESULT MovementResult
        {
            get
            {
                return (MOVEMENT_RESULT)Fields[pMovementResult].Value;
            }
            set
            {
                Fields[pMovementResult].Value = value;
            }
        }
        #endregion Accessors

        #region Instances
        /// <summary>
        /// The apartment is optional. When it is null, the static BaseObject factory is used.
        /// </summary>
        public static SERVICE_WAIVERS_INFORMATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (SERVICE_WAIVERS_INFORMATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (SERVICE_WAIVERS_INFORMATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A literal bool binds to the isNew overload instead, so a key must not be passed as a
        /// bool.
        /// </summary>
        public static SERVICE_WAIVERS_INFORMATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (SERVICE_WAIVERS_INFORMATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            return (SERVICE_WAIVERS_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Runs only for new objects built through the factory. Records loaded by key keep their
        /// stored Post and Date.
        /// </summary>
        protected override void Initialize()
        {
            // Called first so the Post and Date set below are final whatever the base assigns.
            base.Initialize();
            // Defaults the record to the post from LocalConfiguration. Callers may reassign it
            // afterwards.
            Post = LocalConfiguration.CurrentPost;
            // Uses LocalConfiguration's clock, not DateTime.Now. .Date clears the time, so 14:35
            // on a given day is stored as 00:00 of that day.
            Date.Value = LocalConfiguration.GetDateTime().Date;
        }
        #endregion Instances

        #region StepInteraface
        /// <summary>
        /// Must stay in step with the constant names above.
        /// </summary>
        public static readonly StepString siaServiceWaiversInformationID = new StepString("ServiceWaiversInformationID");
        public static readonly StepString siaDate = new StepString("Date");
        public static readonly StepString sichReason = new StepString("Reason");
        public static readonly StepString sipPost = new StepString("Post");
        public static readonly StepString sipMedicalService = new StepString("MedicalService");
        public static readonly StepString sipMovementResult = new StepString("MovementResult");
        
        #region Analytics properties
        /// <summary>
        /// Mirrors the Reason variant values 1 to 4. The names carry only the number; the meaning
        /// is in the entity description.
        /// </summary>
        public static class _Reason
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        #endregion
        #endregion StepInteraface
    } // class SERVICE_WAIVERS_INFORMATION
} // namespace AKUZ.Entities
