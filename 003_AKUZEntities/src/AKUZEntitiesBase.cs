/*
 * Defines three persisted entity classes on the AKUZDataObject base: a district occasion record, a
 * link row pairing an occasion with a POST, and an incoming diagnostics referral. Each class
 * exposes its stored attributes as typed field objects looked up by name in Fields, exposes
 * references as properties that read and write a field's Value, and exposes child collections as
 * ChildList. Static StepString members wrap the same attribute names so that paths and query
 * criteria can be built from them. GetInstance overloads create or load objects through an
 * Apartment when one is given and through BaseObject otherwise. IMPORTANT_OCCASIONS also has two
 * helpers that first replace FetchAttributes and call Fetch: one resolves the record it refers to
 * by entity name and GUID, and one checks whether a post appears among its link rows.
 */
using System;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common;
using STOR.Entities;
using PriteTra.Expression;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Common;
using PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Event record kept on a district, with its type choice, a link to an ambulance card and a
    /// recipient post, and two child collections. The attribute name constants below are the only
    /// keys used to reach its fields, so renaming one must match the stored description.
    /// </summary>
    [Serializable]
    public class IMPORTANT_OCCASIONS : AKUZDataObject
    {
        #region Constants
          /// <summary>
          /// Constants starting with "a" back scalar field properties, "ch" backs a ChoiceField,
          /// "p" backs reference properties read through Value, and "c" backs ChildList properties.
          /// </summary>
          public const string aImportantOccasionsID = "ImportantOccasionsID";
          public const string aObjectGuid = "ObjectGuid";
          public const string aObjectEntity = "ObjectEntity";
          public const string aActualDate = "ActualDate";
          public const string aDistrictDoctorInfo = "DistrictDoctorInfo";
          public const string aPost = "Post";
          public const string aLpuMain = "LpuMain";
          public const string aRecommendationWasFollowed = "RecommendationWasFollowed";
          public const string aRecommendationReasons = "RecommendationReasons";
          public const string chOccasionType = "OccasionType";
          public const string pAmbulanceCard = "AmbulanceCard";
          public const string pRecipientPost = "RecipientPost";
          public const string cImportantOccasionsLinkPosts = "ImportantOccasionsLinkPosts";
          public const string cImportantOccasionsFiles = "ImportantOccasionsFiles";
        public const string ObjectDescription = "События на участке";
		/// <summary>
		/// Holds the same literal that the public constructor passes to the base, so objects made
		/// with new and those from GetInstance share one entity name; the two must change together.
		/// </summary>
		public const string _Entity = "AKUZ.IMPORTANT_OCCASIONS";
        #endregion Constants

        #region Constructor
        /// <summary>
        /// Public parameterless constructor binds the object to the entity name
        /// "AKUZ.IMPORTANT_OCCASIONS".
        /// </summary>
        public IMPORTANT_OCCASIONS() :
			base("AKUZ.IMPORTANT_OCCASIONS")
        {}

        protected IMPORTANT_OCCASIONS(string DataName) :
			base(DataName)
        {}

        /// <summary>
        /// Used by the description-based KernelGetObject override to build an instance tied to an
        /// apartment and a primary key value.
        /// </summary>
        protected IMPORTANT_OCCASIONS(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
        {}

        /// <summary>
        /// Serialization constructor required by [Serializable] types that rebuild their state from
        /// SerializationInfo; it passes everything to the base.
        /// </summary>
        protected IMPORTANT_OCCASIONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
        {}

        /// <summary>
        /// Factory hook for the base class: returns a new object of this exact type, so objects the
        /// framework creates for this description can be cast to IMPORTANT_OCCASIONS.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IMPORTANT_OCCASIONS(od, apartment, pkValue);
        }

        /// <summary>
        /// Second factory hook: produces a fresh instance carrying this object's DataName rather
        /// than the fixed entity name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new IMPORTANT_OCCASIONS(this.DataName);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name and returns the key
        /// field typed as GuidField.
        /// </summary>
        new public GuidField ImportantOccasionsID
        {
			get { return (GuidField)this.Fields[IMPORTANT_OCCASIONS.aImportantOccasionsID]; }
        }
        public GuidField ObjectGuid
        {
			get { return (GuidField)this.Fields[IMPORTANT_OCCASIONS.aObjectGuid]; }
        }
        public StringField ObjectEntity
        {
			get { return (StringField)this.Fields[IMPORTANT_OCCASIONS.aObjectEntity]; }
        }
        public DateTimeField ActualDate
        {
			get { return (DateTimeField)this.Fields[IMPORTANT_OCCASIONS.aActualDate]; }
        }
        public GZipStringField DistrictDoctorInfo
        {
			get { return (GZipStringField)this.Fields[IMPORTANT_OCCASIONS.aDistrictDoctorInfo]; }
        }
        public StringField Post
        {
			get { return (StringField)this.Fields[IMPORTANT_OCCASIONS.aPost]; }
        }
        public StringField LpuMain
        {
			get { return (StringField)this.Fields[IMPORTANT_OCCASIONS.aLpuMain]; }
        }
        public BoolField RecommendationWasFollowed
        {
			get { return (BoolField)this.Fields[IMPORTANT_OCCASIONS.aRecommendationWasFollowed]; }
        }
        public StringField RecommendationReasons
        {
			get { return (StringField)this.Fields[IMPORTANT_OCCASIONS.aRecommendationReasons]; }
        }
        /// <summary>
        /// Holds an integer choice; the allowed values are listed in _OccasionType below.
        /// </summary>
        public ChoiceField OccasionType
        {
			get { return (ChoiceField)this.Fields[IMPORTANT_OCCASIONS.chOccasionType]; }
        }
    
        /// <summary>
        /// Reference property: getter casts the field's Value to AMBULANCE_CARD, setter stores the
        /// object in that Value.
        /// </summary>
        public AMBULANCE_CARD AmbulanceCard
        {
			get { return (AMBULANCE_CARD)this.Fields[IMPORTANT_OCCASIONS.pAmbulanceCard].Value; }
			set { this.Fields[IMPORTANT_OCCASIONS.pAmbulanceCard].Value = value; }
        }
        public POST RecipientPost
        {
			get { return (POST)this.Fields[IMPORTANT_OCCASIONS.pRecipientPost].Value; }
			set { this.Fields[IMPORTANT_OCCASIONS.pRecipientPost].Value = value; }
        }
    
        /// <summary>
        /// Rows of IMPORTANT_OCCASIONS_LINK_POST that WasReadedByPost scans; the cast assumes the
        /// field stored under this name is a ChildList.
        /// </summary>
        public ChildList ImportantOccasionsLinkPosts
        {
			get { return (ChildList)this.Fields[IMPORTANT_OCCASIONS.cImportantOccasionsLinkPosts]; }
        }
        public ChildList ImportantOccasionsFiles
        {
			get { return (ChildList)this.Fields[IMPORTANT_OCCASIONS.cImportantOccasionsFiles]; }
        }
        #endregion

        #region siCollection
        /// <summary>
        /// Step wrappers around the attribute names, used with Path and Criterion, as in
        /// GetBaseObject and WasReadedByPost.
        /// </summary>
        public static readonly StepString siaImportantOccasionsID = new StepString(IMPORTANT_OCCASIONS.aImportantOccasionsID);
        public static readonly StepString siaObjectGuid = new StepString(IMPORTANT_OCCASIONS.aObjectGuid);
        public static readonly StepString siaObjectEntity = new StepString(IMPORTANT_OCCASIONS.aObjectEntity);
        public static readonly StepString siaActualDate = new StepString(IMPORTANT_OCCASIONS.aActualDate);
        public static readonly StepString siaDistrictDoctorInfo = new StepString(IMPORTANT_OCCASIONS.aDistrictDoctorInfo);
        public static readonly StepString siaPost = new StepString(IMPORTANT_OCCASIONS.aPost);
        public static readonly StepString siaLpuMain = new StepString(IMPORTANT_OCCASIONS.aLpuMain);
        public static readonly StepString siaRecommendationWasFollowed = new StepString(IMPORTANT_OCCASIONS.aRecommendationWasFollowed);
        public static readonly StepString siaRecommendationReasons = new StepString(IMPORTANT_OCCASIONS.aRecommendationReasons);
        public static readonly StepString sichOccasionType = new StepString(IMPORTANT_OCCASIONS.chOccasionType);
        public static readonly StepString sipAmbulanceCard = new StepString(IMPORTANT_OCCASIONS.pAmbulanceCard);
        public static readonly StepString sipRecipientPost = new StepString(IMPORTANT_OCCASIONS.pRecipientPost);
        public static readonly StepString sicImportantOccasionsLinkPosts = new StepString(IMPORTANT_OCCASIONS.cImportantOccasionsLinkPosts);
        public static readonly StepString sicImportantOccasionsFiles = new StepString(IMPORTANT_OCCASIONS.cImportantOccasionsFiles);
        #endregion siCollection

        #region Choices
        /// <summary>
        /// Integer values of the OccasionType choice, 0 through 7.
        /// </summary>
        public static class _OccasionType
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
          public const int _4 = 4;
          public const int _5 = 5;
          public const int _6 = 6;
          public const int _7 = 7;
        }
        #endregion Choices

        #region Instances
        /// <summary>
        /// Creates or fetches an instance by entity name; without an apartment the static
        /// BaseObject factory is used, otherwise the apartment's own. The result is cast, so an
        /// object of another type throws InvalidCastException.
        /// </summary>
        public static IMPORTANT_OCCASIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (IMPORTANT_OCCASIONS)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (IMPORTANT_OCCASIONS)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Loads the instance with the given primary key, using the same apartment rule as the
        /// overload above.
        /// </summary>
        public static IMPORTANT_OCCASIONS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (IMPORTANT_OCCASIONS)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (IMPORTANT_OCCASIONS)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Instances

        /// <summary>
        /// Base initialization runs first so the fields exist before a default is written into one
        /// of them.
        /// </summary>
        override protected void Initialize()
        {
            base.Initialize();
            // A newly initialized occasion starts with RecommendationWasFollowed set to false
            // rather than null.
            RecommendationWasFollowed.Value = false;            
        }

        /// <summary>
        /// Returns the record this occasion points at, or null. It loads only ObjectEntity and
        /// ObjectGuid, builds a one-row query on the named entity filtered by the GUID, and loads
        /// the object by primary key only when that query finds a row. Example: ObjectEntity equal
        /// to EMERGENCY_AMBULANCE._Entity with GUID G gives a query on that entity where
        /// EmergencyAmbulanceID equals G; one row found returns
        /// BaseObject.GetInstance(ObjectEntity.Value, G).
        /// </summary>
        public BaseObject GetBaseObject()
        {
            // Replaces FetchAttributes with a new collection holding only the two paths read
            // below; any paths set before this call are dropped.
            FetchAttributes = new PathsCollection();
            FetchAttributes.Add(new Path(siaObjectEntity));
            FetchAttributes.Add(new Path(siaObjectGuid));
            this.Fetch(false);

            // If either the entity name or the GUID is null there is nothing to look up, and the
            // method falls through to return null.
            if (!(ObjectEntity.IsNull) && !(ObjectGuid.IsNull))
            {
                // The query runs against the entity named in ObjectEntity; Top = 1 keeps it to one
                // row because only presence is tested.
                Query q = new Query(ObjectEntity.Value);
                q.Top = 1;
                // Each case matches ObjectEntity against another class's _Entity constant and
                // filters on an identifier step; the case order does not matter because the names
                // are compared for equality.
                switch (ObjectEntity.Value)
                {
                    case EMERGENCY_AMBULANCE._Entity:
                        q.Condition = new Criterion(EMERGENCY_AMBULANCE.siaEmergencyAmbulanceID, new ConstOperand(ObjectGuid.Value));
                        break;
                    case MONITORED_PREGNANT_RECORDS._Entity:
                        q.Condition = new Criterion(MONITORED_PREGNANT_RECORDS.siaMonitoredPregnantRecordsID, new ConstOperand(ObjectGuid.Value));
                        break;
                    case HOSPITAL_SUMMARY_EPICRIS._Entity:
                        // For this case and the three that follow, the criterion is built on
                        // MEDICAL_RECORD's identifier step rather than an identifier step of the
                        // entity being queried.
                        q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(ObjectGuid.Value));
                        break;
                    case ONK_FIRST_PATIENT_DIAG_NOTIFICATION._Entity:
                        q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(ObjectGuid.Value));
                        break;
                    case PREGNANT_DISPANSERISATION._Entity:
                        q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(ObjectGuid.Value));
                        break;
                    case HOSPITALIZATION_REFERRAL._Entity:
                        q.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(ObjectGuid.Value));
                        break;
                    // An entity name outside the listed cases returns null at once, without
                    // running a query.
                    default:
                        return null;
                }

                // A result count of zero means no row with that GUID exists, so null is returned
                // instead of an instance.
                if (q.Run().Count != 0)
                {
                    // Loads the object through the static factory with the stored name and GUID;
                    // no apartment is passed here.
                    return BaseObject.GetInstance(ObjectEntity.Value, ObjectGuid.Value);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true when any link row in ImportantOccasionsLinkPosts refers to the given post.
        /// With needFetch true it first replaces FetchAttributes with the path to each link's Post
        /// and calls Fetch; callers that have already loaded that path can pass false to skip it.
        /// </summary>
        public bool WasReadedByPost(POST post, bool needFetch = true)
        {
            if (needFetch)
            {
                FetchAttributes = new PathsCollection();
                FetchAttributes.Add(new Path(sicImportantOccasionsLinkPosts, IMPORTANT_OCCASIONS_LINK_POST.sipPost));
                this.Fetch(false);
            }

            // Each child is cast to IMPORTANT_OCCASIONS_LINK_POST, so a child of another type
            // throws InvalidCastException. An empty list leaves the loop at once and returns
            // false.
            foreach (IMPORTANT_OCCASIONS_LINK_POST o in ImportantOccasionsLinkPosts)
            {
                // Static Object.Equals returns true when both values are null, when they are the
                // same reference, or when o.Post.Equals(post) is true; a null post therefore
                // matches a link whose Post is null.
                if (Object.Equals(o.Post, post))
                {
                    return true;
                }
            }
            return false;
        }
    }


    /// <summary>
    /// Link row between one IMPORTANT_OCCASIONS and one POST; its Post reference is what
    /// WasReadedByPost compares.
    /// </summary>
    [Serializable]
    public class IMPORTANT_OCCASIONS_LINK_POST : AKUZDataObject
    {
        #region Constants
          public const string aImportantOccasionsLinkPostID = "ImportantOccasionsLinkPostID";
          public const string pImportantOccasions = "ImportantOccasions";
          public const string pPost = "Post";
        public const string ObjectDescription = "Связка события на участке и должности";
		/// <summary>
		/// Same literal as the public constructor's base name, used by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.IMPORTANT_OCCASIONS_LINK_POST";
        #endregion Constants

        #region Constructor
        public IMPORTANT_OCCASIONS_LINK_POST() :
			base("AKUZ.IMPORTANT_OCCASIONS_LINK_POST")
        {}

        protected IMPORTANT_OCCASIONS_LINK_POST(string DataName) :
			base(DataName)
        {}

        protected IMPORTANT_OCCASIONS_LINK_POST(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
        {}

        protected IMPORTANT_OCCASIONS_LINK_POST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
        {}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IMPORTANT_OCCASIONS_LINK_POST(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new IMPORTANT_OCCASIONS_LINK_POST(this.DataName);
        }
        #endregion

        #region Properties
        new public GuidField ImportantOccasionsLinkPostID
        {
			get { return (GuidField)this.Fields[IMPORTANT_OCCASIONS_LINK_POST.aImportantOccasionsLinkPostID]; }
        }

        /// <summary>
        /// Reference to the owning occasion, read and written through the field's Value.
        /// </summary>
        public IMPORTANT_OCCASIONS ImportantOccasions
        {
			get { return (IMPORTANT_OCCASIONS)this.Fields[IMPORTANT_OCCASIONS_LINK_POST.pImportantOccasions].Value; }
			set { this.Fields[IMPORTANT_OCCASIONS_LINK_POST.pImportantOccasions].Value = value; }
        }
        /// <summary>
        /// Post this link refers to; it is the value WasReadedByPost compares against its argument.
        /// </summary>
        public POST Post
        {
			get { return (POST)this.Fields[IMPORTANT_OCCASIONS_LINK_POST.pPost].Value; }
			set { this.Fields[IMPORTANT_OCCASIONS_LINK_POST.pPost].Value = value; }
        }
        #endregion

        #region siCollection
        /// <summary>
        /// Step wrappers used to build paths; sipPost is the second step of the path that
        /// WasReadedByPost fetches.
        /// </summary>
        public static readonly StepString siaImportantOccasionsLinkPostID = new StepString(IMPORTANT_OCCASIONS_LINK_POST.aImportantOccasionsLinkPostID);
        public static readonly StepString sipImportantOccasions = new StepString(IMPORTANT_OCCASIONS_LINK_POST.pImportantOccasions);
        public static readonly StepString sipPost = new StepString(IMPORTANT_OCCASIONS_LINK_POST.pPost);
        #endregion siCollection

        #region Instances
        /// <summary>
        /// Same pattern as the occasion factory: the apartment's GetInstance when one is given, the
        /// static BaseObject one otherwise, followed by a cast.
        /// </summary>
        public static IMPORTANT_OCCASIONS_LINK_POST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (IMPORTANT_OCCASIONS_LINK_POST)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (IMPORTANT_OCCASIONS_LINK_POST)apartment.GetInstance(_Entity, isNew);
            }
        }

        public static IMPORTANT_OCCASIONS_LINK_POST GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (IMPORTANT_OCCASIONS_LINK_POST)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (IMPORTANT_OCCASIONS_LINK_POST)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Instances
    }
    /// <summary>
    /// Incoming referral for a diagnostic study: source XML, reply address, sender and receiver
    /// LPU_MAIN, patient and diagnosis text, a processing state and references to related route
    /// objects.
    /// </summary>
    [Serializable]
    public class INCOMING_ROUTE_TO_DIAGNOSTICS : AKUZDataObject
    {
        #region Constants
          public const string aIncomingRouteToDiagnosticsID = "IncomingRouteToDiagnosticsID";
          public const string aRouteAsXml = "RouteAsXml";
          public const string aIncomingDateTime = "IncomingDateTime";
          public const string aReplyTo = "ReplyTo";
          public const string aOriginalRouteId = "OriginalRouteId";
          public const string aErrorMessage = "ErrorMessage";
          public const string aPatientFIO = "PatientFIO";
          public const string aPatientBirthDay = "PatientBirthDay";
          public const string aMkbCode = "MkbCode";
          public const string aMkbDiagnosis = "MkbDiagnosis";
          /// <summary>
          /// The State choice uses the values in _State; eState gives the value 1 the name
          /// Processed.
          /// </summary>
          public const string chState = "State";
          /// <summary>
          /// Constants starting with "p" name reference attributes, typed through the casts in the
          /// properties below.
          /// </summary>
          public const string pRouteToDiagnostics = "RouteToDiagnostics";
          public const string pRecieverLpu = "RecieverLpu";
          public const string pSenderLpu = "SenderLpu";
          public const string pOriginalRouteToDiagnostics = "OriginalRouteToDiagnostics";
          public const string pResearch = "Research";
          public const string pPaymentType = "PaymentType";
        public const string ObjectDescription = "Входящее направление на исследование";
		public const string _Entity = "AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS";
        #endregion Constants

        #region Constructor
        public INCOMING_ROUTE_TO_DIAGNOSTICS() :
			base("AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS")
        {}

        protected INCOMING_ROUTE_TO_DIAGNOSTICS(string DataName) :
			base(DataName)
        {}

        protected INCOMING_ROUTE_TO_DIAGNOSTICS(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
        {}

        protected INCOMING_ROUTE_TO_DIAGNOSTICS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
        {}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new INCOMING_ROUTE_TO_DIAGNOSTICS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new INCOMING_ROUTE_TO_DIAGNOSTICS(this.DataName);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name and returns the key
        /// typed as GuidField.
        /// </summary>
        new public GuidField IncomingRouteToDiagnosticsID
        {
			get { return (GuidField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aIncomingRouteToDiagnosticsID]; }
        }
        public StringField RouteAsXml
        {
			get { return (StringField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aRouteAsXml]; }
        }
        public DateTimeField IncomingDateTime
        {
			get { return (DateTimeField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aIncomingDateTime]; }
        }
        public StringField ReplyTo
        {
			get { return (StringField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aReplyTo]; }
        }
        public GuidField OriginalRouteId
        {
			get { return (GuidField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aOriginalRouteId]; }
        }
        public StringField ErrorMessage
        {
			get { return (StringField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aErrorMessage]; }
        }
        public StringField PatientFIO
        {
			get { return (StringField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aPatientFIO]; }
        }
        public DateTimeField PatientBirthDay
        {
			get { return (DateTimeField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aPatientBirthDay]; }
        }
        public StringField MkbCode
        {
			get { return (StringField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aMkbCode]; }
        }
        public StringField MkbDiagnosis
        {
			get { return (StringField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.aMkbDiagnosis]; }
        }
        /// <summary>
        /// Integer choice whose values are listed in _State.
        /// </summary>
        public ChoiceField State
        {
			get { return (ChoiceField)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.chState]; }
        }
    
        public ROUTE_TO_DIAGNOSTICS RouteToDiagnostics
        {
			get { return (ROUTE_TO_DIAGNOSTICS)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pRouteToDiagnostics].Value; }
			set { this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pRouteToDiagnostics].Value = value; }
        }
        public LPU_MAIN RecieverLpu
        {
			get { return (LPU_MAIN)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pRecieverLpu].Value; }
			set { this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pRecieverLpu].Value = value; }
        }
        public LPU_MAIN SenderLpu
        {
			get { return (LPU_MAIN)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pSenderLpu].Value; }
			set { this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pSenderLpu].Value = value; }
        }
        public MEDICAL_SERVICE Research
        {
			get { return (MEDICAL_SERVICE)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pResearch].Value; }
			set { this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pResearch].Value = value; }
        }
        /// <summary>
        /// Qualified with VCLib.Entities so that ENUMS resolves to that namespace's type among the
        /// many namespaces imported above.
        /// </summary>
        public VCLib.Entities.ENUMS PaymentType
        {
			get { return (VCLib.Entities.ENUMS)this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pPaymentType].Value; }
			set { this.Fields[INCOMING_ROUTE_TO_DIAGNOSTICS.pPaymentType].Value = value; }
        }
        #endregion

        #region siCollection
        /// <summary>
        /// Step wrappers around the attribute names for building paths and criteria on this entity.
        /// </summary>
        public static readonly StepString siaIncomingRouteToDiagnosticsID = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aIncomingRouteToDiagnosticsID);
        public static readonly StepString siaRouteAsXml = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aRouteAsXml);
        public static readonly StepString siaIncomingDateTime = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aIncomingDateTime);
        public static readonly StepString siaReplyTo = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aReplyTo);
        public static readonly StepString siaOriginalRouteId = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aOriginalRouteId);
        public static readonly StepString siaErrorMessage = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aErrorMessage);
        public static readonly StepString siaPatientFIO = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aPatientFIO);
        public static readonly StepString siaPatientBirthDay = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aPatientBirthDay);
        public static readonly StepString siaMkbCode = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aMkbCode);
        public static readonly StepString siaMkbDiagnosis = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.aMkbDiagnosis);
        public static readonly StepString sichState = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.chState);
        public static readonly StepString sipRouteToDiagnostics = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.pRouteToDiagnostics);
        public static readonly StepString sipRecieverLpu = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.pRecieverLpu);
        public static readonly StepString sipSenderLpu = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.pSenderLpu);
        public static readonly StepString sipOriginalRouteToDiagnostics = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.pOriginalRouteToDiagnostics);
        public static readonly StepString sipResearch = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.pResearch);
        public static readonly StepString sipPaymentType = new StepString(INCOMING_ROUTE_TO_DIAGNOSTICS.pPaymentType);
        #endregion siCollection

        #region Choices
        /// <summary>
        /// Integer values of the State choice, 0 through 2.
        /// </summary>
        public static class _State
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
        }

        /// <summary>
        /// Named values of the State choice (see EnumClinicaldocumentProcess): 1 the referral is tied to a route.
        /// </summary>
        public enum eState : short
        {
          Processed = _State._1
        }
        #endregion Choices

        #region Instances
        /// <summary>
        /// Creates or fetches an instance by entity name, through the apartment when one is given
        /// and through BaseObject otherwise; the cast throws if the factory returns another type.
        /// </summary>
        public static INCOMING_ROUTE_TO_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (INCOMING_ROUTE_TO_DIAGNOSTICS)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (INCOMING_ROUTE_TO_DIAGNOSTICS)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key under the same apartment rule as the overload above.
        /// </summary>
        public static INCOMING_ROUTE_TO_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (INCOMING_ROUTE_TO_DIAGNOSTICS)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (INCOMING_ROUTE_TO_DIAGNOSTICS)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Instances
    }
}
