/*
 * Declares a single record built on AKUZDataObject that holds a mix of free-text, date, flag and
 * number fields, six choice fields, and thirteen references to other entities. Three groups of
 * string constants name the keys in the Fields collection: a* for plain values, ch* for choices
 * and p* for references. Plain and choice accessors return the typed field wrappers themselves.
 * Reference properties instead read and write the linked object through the field's Value. Several
 * text fields sit beside a reference on the same subject, such as Profession and AppKvdProfession,
 * and no code here keeps such pairs in step. Nested classes list integer constants that share
 * names with the choice fields, and StepString copies repeat every key.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
    /// Веб извещение
    /// </summary>
	[Serializable]
	public class KVD_WEB_NOTICE : AKUZDataObject
	{

        /// <summary>
        /// Each a* constant is the lookup key used by the accessor of the same name. Renaming one
        /// changes which entry that accessor reads, and the matching sia* literal below must change
        /// with it.
        /// </summary>
        public const string aKvdWebNoticeID = "KvdWebNoticeID";
        public const string aAnonymous = "Anonymous";
        public const string aLastName = "LastName";
        public const string aFirstName = "FirstName";
        public const string aFatherName = "FatherName";
        public const string aBirthday = "Birthday";
        public const string aCity = "City";
        public const string aStreet = "Street";
        public const string aHouse = "House";
        public const string aBlock = "Block";
        public const string aFlat = "Flat";
        public const string aSocialGroup = "SocialGroup";
        public const string aWorkPlace = "WorkPlace";
        public const string aProfession = "Profession";
        public const string aChildInstitution = "ChildInstitution";
        public const string aPhone = "Phone";
        public const string aReinfection = "Reinfection";
        public const string aMkb = "Mkb";
        public const string aDiagnosis = "Diagnosis";
        public const string aDiagDate = "DiagDate";
        public const string aDiagnosisDoctor = "DiagnosisDoctor";
        public const string aLabConfirmation = "LabConfirmation";
        public const string aDetectionCase = "DetectionCase";
        public const string aDetectionLpu = "DetectionLpu";
        public const string aDetectionSpec = "DetectionSpec";
        public const string aCreateDateTime = "CreateDateTime";
        public const string aNotifyNumber = "NotifyNumber";
        /// <summary>
        /// Choice-field keys. Their names, without the ch prefix, match the nested constant classes
        /// in the Constants region.
        /// </summary>
        public const string chSex = "Sex";
        public const string chLocation = "Location";
        public const string chSickCategory = "SickCategory";
        public const string chTransmissionWay = "TransmissionWay";
        public const string chPregnancy = "Pregnancy";
        public const string chStatus = "Status";
        /// <summary>
        /// Reference keys. The matching properties store a whole entity object in the field's Value
        /// instead of exposing a field wrapper.
        /// </summary>
        public const string pRemoteUser = "RemoteUser";
        public const string pKvdNotification = "KvdNotification";
        public const string pPatientAddress = "PatientAddress";
        public const string pKvdPatient = "KvdPatient";
        public const string pAppKvdLabConfirmation = "AppKvdLabConfirmation";
        public const string pAppDetectionLpu = "AppDetectionLpu";
        public const string pAppDetectionSpec = "AppDetectionSpec";
        public const string pAppKvdDetectionCase = "AppKvdDetectionCase";
        public const string pAppDiagnosisDoctor = "AppDiagnosisDoctor";
        public const string pAppGuideWire = "AppGuideWire";
        public const string pAppSocialGroup = "AppSocialGroup";
        public const string pAppChildInstitution = "AppChildInstitution";
        public const string pAppKvdProfession = "AppKvdProfession";
        public const string ObjectDescription = "Веб извещение";
        /// <summary>
        /// Hides the base constant. Base code keeps its own compiled value, so this name reaches
        /// the base only through the constructor and GetInstance.
        /// </summary>
        public new const string _Entity = "AKUZ.KVD_WEB_NOTICE";

        #region Constants

        /// <summary>
        /// _Location is the only group whose values start at 0; every other group here starts at 1.
        /// </summary>
        public static class _Location
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        /// <summary>
        /// Values 1 to 3 with no gaps.
        /// </summary>
        public static class _Pregnancy
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        /// <summary>
        /// Two values, 1 and 2. Nothing in this class stops a Sex field from holding another
        /// number.
        /// </summary>
        public static class _Sex
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }
        /// <summary>
        /// The values jump from 3 to 8, so 4 to 7 have no named constant. Code that switches over
        /// these constants covers only 1, 2, 3 and 8.
        /// </summary>
        public static class _SickCategory
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _8 = 8;
        }
        /// <summary>
        /// Values 1 to 3. This class never sets or reads Status, so any move between these values
        /// happens in other code.
        /// </summary>
        public static class _Status
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        /// <summary>
        /// Values 1 to 3, listed the same way as _Pregnancy and _Status.
        /// </summary>
        public static class _TransmissionWay
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        #endregion Constants

        #region Constructors

        /// <summary>
        /// ObjectDescription data constructor
        /// </summary>
        public KVD_WEB_NOTICE() : base(_Entity)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription name constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
        protected KVD_WEB_NOTICE(string DataName) : base(DataName)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription and apartment constructor by primary key value
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Appartment - thread isolation</param>
        /// <param name="pkValue">Primary key value</param>
        protected KVD_WEB_NOTICE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
            
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">SerializationInfo info</param>
        /// <param name="context">StreamingContext context</param>
        protected KVD_WEB_NOTICE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Factory the base calls for a description, apartment and key. Returning KVD_WEB_NOTICE
        /// keeps the GetInstance casts valid.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new KVD_WEB_NOTICE(od, apartment, pkValue);
        }
        /// <summary>
        /// Creates a new object under this object's DataName, not _Entity, so a non-default
        /// description name is kept.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new KVD_WEB_NOTICE(this.DataName);
        }

        #endregion Constructors


		#region Business fields

        /// <summary>
        /// Each accessor in this region looks up its key in Fields on every call and casts the
        /// result. The cast throws InvalidCastException if the stored field has another type.
        /// Callers get the wrapper itself and work with its value through it.
        /// </summary>
        public GuidField KvdWebNoticeID
        {
            get { return (GuidField)this.Fields[aKvdWebNoticeID]; }
        }
        /// <summary>
        /// Anonymous is an independent flag. Nothing in this class clears or checks the name,
        /// birthday or phone fields when it is set.
        /// </summary>
        public BoolField Anonymous
        {
            get { return (BoolField)this.Fields[aAnonymous]; }
        }
        /// <summary>
        /// LastName, FirstName and FatherName are separate strings with no combining or validation
        /// here.
        /// </summary>
        public StringField LastName
        {
            get { return (StringField)this.Fields[aLastName]; }
        }
        public StringField FirstName
        {
            get { return (StringField)this.Fields[aFirstName]; }
        }
        public StringField FatherName
        {
            get { return (StringField)this.Fields[aFatherName]; }
        }
        public DateTimeField Birthday
        {
            get { return (DateTimeField)this.Fields[aBirthday]; }
        }
        /// <summary>
        /// City, Street, House, Block and Flat are free text stored apart from the PatientAddress
        /// reference. Setting one side does not update the other.
        /// </summary>
        public StringField City
        {
            get { return (StringField)this.Fields[aCity]; }
        }
        public StringField Street
        {
            get { return (StringField)this.Fields[aStreet]; }
        }
        public StringField House
        {
            get { return (StringField)this.Fields[aHouse]; }
        }
        public StringField Block
        {
            get { return (StringField)this.Fields[aBlock]; }
        }
        public StringField Flat
        {
            get { return (StringField)this.Fields[aFlat]; }
        }
        /// <summary>
        /// SocialGroup, Profession and ChildInstitution are text; AppSocialGroup, AppKvdProfession
        /// and AppChildInstitution hold linked objects. Each pair is independent, so both sides
        /// must be set if both are needed.
        /// </summary>
        public StringField SocialGroup
        {
            get { return (StringField)this.Fields[aSocialGroup]; }
        }
        public StringField WorkPlace
        {
            get { return (StringField)this.Fields[aWorkPlace]; }
        }
        public StringField Profession
        {
            get { return (StringField)this.Fields[aProfession]; }
        }
        public StringField ChildInstitution
        {
            get { return (StringField)this.Fields[aChildInstitution]; }
        }
        public StringField Phone
        {
            get { return (StringField)this.Fields[aPhone]; }
        }
        /// <summary>
        /// Reinfection is a plain flag with no link to KvdPatient or any earlier notice in this
        /// class.
        /// </summary>
        public BoolField Reinfection
        {
            get { return (BoolField)this.Fields[aReinfection]; }
        }
        /// <summary>
        /// Mkb and Diagnosis are separate strings; nothing here derives one from the other.
        /// </summary>
        public StringField Mkb
        {
            get { return (StringField)this.Fields[aMkb]; }
        }
        public StringField Diagnosis
        {
            get { return (StringField)this.Fields[aDiagnosis]; }
        }
        public DateTimeField DiagDate
        {
            get { return (DateTimeField)this.Fields[aDiagDate]; }
        }
        /// <summary>
        /// DiagnosisDoctor, LabConfirmation, DetectionCase, DetectionLpu and DetectionSpec are text
        /// twins of the AppDiagnosisDoctor, AppKvdLabConfirmation, AppKvdDetectionCase,
        /// AppDetectionLpu and AppDetectionSpec references. No code here fills one from the other.
        /// </summary>
        public StringField DiagnosisDoctor
        {
            get { return (StringField)this.Fields[aDiagnosisDoctor]; }
        }
        public StringField LabConfirmation
        {
            get { return (StringField)this.Fields[aLabConfirmation]; }
        }
        public StringField DetectionCase
        {
            get { return (StringField)this.Fields[aDetectionCase]; }
        }
        public StringField DetectionLpu
        {
            get { return (StringField)this.Fields[aDetectionLpu]; }
        }
        public StringField DetectionSpec
        {
            get { return (StringField)this.Fields[aDetectionSpec]; }
        }
        /// <summary>
        /// This class assigns neither CreateDateTime nor NotifyNumber. NotifyNumber is an IntField,
        /// not a string.
        /// </summary>
        public DateTimeField CreateDateTime
        {
            get { return (DateTimeField)this.Fields[aCreateDateTime]; }
        }
        public IntField NotifyNumber
        {
            get { return (IntField)this.Fields[aNotifyNumber]; }
        }
        /// <summary>
        /// Each ChoiceField shares its name with a nested constant class above. This class does not
        /// check a stored value against that list.
        /// </summary>
        public ChoiceField Sex
        {
            get { return (ChoiceField)this.Fields[chSex]; }
        }
        public ChoiceField Location
        {
            get { return (ChoiceField)this.Fields[chLocation]; }
        }
        public ChoiceField SickCategory
        {
            get { return (ChoiceField)this.Fields[chSickCategory]; }
        }
        public ChoiceField TransmissionWay
        {
            get { return (ChoiceField)this.Fields[chTransmissionWay]; }
        }
        public ChoiceField Pregnancy
        {
            get { return (ChoiceField)this.Fields[chPregnancy]; }
        }
        public ChoiceField Status
        {
            get { return (ChoiceField)this.Fields[chStatus]; }
        }

        #endregion Business fields


		#region Business properties

        /// <summary>
        /// Reference properties in this region cast the field's Value to the target type. A null
        /// Value returns null, and any other type throws InvalidCastException. The setters write
        /// whatever object they are given, null included, with no checks.
        /// </summary>
        public REMOTE_USER RemoteUser
        {
            get { return (REMOTE_USER)this.Fields[pRemoteUser].Value; }
            set { this.Fields[pRemoteUser].Value = value; }
        }
        public KVD_NOTIFICATION KvdNotification
        {
            get { return (KVD_NOTIFICATION)this.Fields[pKvdNotification].Value; }
            set { this.Fields[pKvdNotification].Value = value; }
        }
        public PATIENT_ADDRESS PatientAddress
        {
            get { return (PATIENT_ADDRESS)this.Fields[pPatientAddress].Value; }
            set { this.Fields[pPatientAddress].Value = value; }
        }
        /// <summary>
        /// KvdPatient and the name and birthday fields above are stored separately, so linking a
        /// patient does not copy its details into this notice.
        /// </summary>
        public KVD_PATIENT KvdPatient
        {
            get { return (KVD_PATIENT)this.Fields[pKvdPatient].Value; }
            set { this.Fields[pKvdPatient].Value = value; }
        }
        public KVD_LAB_CONFIRMATION AppKvdLabConfirmation
        {
            get { return (KVD_LAB_CONFIRMATION)this.Fields[pAppKvdLabConfirmation].Value; }
            set { this.Fields[pAppKvdLabConfirmation].Value = value; }
        }
        /// <summary>
        /// AppDetectionLpu and AppGuideWire are both KVD_LPU references under different keys. They
        /// can point at different objects or at the same one.
        /// </summary>
        public KVD_LPU AppDetectionLpu
        {
            get { return (KVD_LPU)this.Fields[pAppDetectionLpu].Value; }
            set { this.Fields[pAppDetectionLpu].Value = value; }
        }
        /// <summary>
        /// SPECIALITY is typed from one of the imported namespaces; it is the only reference here
        /// whose type name has no KVD_ or REMOTE_ prefix.
        /// </summary>
        public SPECIALITY AppDetectionSpec
        {
            get { return (SPECIALITY)this.Fields[pAppDetectionSpec].Value; }
            set { this.Fields[pAppDetectionSpec].Value = value; }
        }
        public KVD_DETECTION_CASE AppKvdDetectionCase
        {
            get { return (KVD_DETECTION_CASE)this.Fields[pAppKvdDetectionCase].Value; }
            set { this.Fields[pAppKvdDetectionCase].Value = value; }
        }
        public KVD_DOCTOR AppDiagnosisDoctor
        {
            get { return (KVD_DOCTOR)this.Fields[pAppDiagnosisDoctor].Value; }
            set { this.Fields[pAppDiagnosisDoctor].Value = value; }
        }
        public KVD_LPU AppGuideWire
        {
            get { return (KVD_LPU)this.Fields[pAppGuideWire].Value; }
            set { this.Fields[pAppGuideWire].Value = value; }
        }
        /// <summary>
        /// The linked KVD_SOCIAL_GROUP carries its own KvdSocialType. A notice therefore reaches
        /// the social type through AppSocialGroup.KvdSocialType, which is null whenever
        /// AppSocialGroup is null.
        /// </summary>
        public KVD_SOCIAL_GROUP AppSocialGroup
        {
            get { return (KVD_SOCIAL_GROUP)this.Fields[pAppSocialGroup].Value; }
            set { this.Fields[pAppSocialGroup].Value = value; }
        }
        public KVD_CHILD_INSTITUTION AppChildInstitution
        {
            get { return (KVD_CHILD_INSTITUTION)this.Fields[pAppChildInstitution].Value; }
            set { this.Fields[pAppChildInstitution].Value = value; }
        }
        public KVD_PROFESSION AppKvdProfession
        {
            get { return (KVD_PROFESSION)this.Fields[pAppKvdProfession].Value; }
            set { this.Fields[pAppKvdProfession].Value = value; }
        }

        #endregion Business properties


        #region Business methods

        #region Static methods

		/// <summary>
		/// A null apartment routes to the base static GetInstance; otherwise the apartment's method
		/// is used. GetInstance() with no arguments binds here with isNew = true.
		/// </summary>
		public static new KVD_WEB_NOTICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null 
				? (KVD_WEB_NOTICE) GetInstance(_Entity, isNew)
				: (KVD_WEB_NOTICE) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up by primary key along the same route and casts the result to KVD_WEB_NOTICE.
		/// </summary>
		public static new KVD_WEB_NOTICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (KVD_WEB_NOTICE) GetInstance(_Entity, primaryKey)
				: (KVD_WEB_NOTICE) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static methods

		#endregion Business methods

        #region StepInfo

        /// <summary>
        /// Each StepString repeats, as a separate literal, the text of the key constant with the
        /// same suffix: sia* matches a*. Renames have to be made in both places.
        /// </summary>
        public static readonly StepString siaKvdWebNoticeID = new StepString("KvdWebNoticeID");
        public static readonly StepString siaAnonymous = new StepString("Anonymous");
        public static readonly StepString siaLastName = new StepString("LastName");
        public static readonly StepString siaFirstName = new StepString("FirstName");
        public static readonly StepString siaFatherName = new StepString("FatherName");
        public static readonly StepString siaBirthday = new StepString("Birthday");
        public static readonly StepString siaCity = new StepString("City");
        public static readonly StepString siaStreet = new StepString("Street");
        public static readonly StepString siaHouse = new StepString("House");
        public static readonly StepString siaBlock = new StepString("Block");
        public static readonly StepString siaFlat = new StepString("Flat");
        public static readonly StepString siaSocialGroup = new StepString("SocialGroup");
        public static readonly StepString siaWorkPlace = new StepString("WorkPlace");
        public static readonly StepString siaProfession = new StepString("Profession");
        public static readonly StepString siaChildInstitution = new StepString("ChildInstitution");
        public static readonly StepString siaPhone = new StepString("Phone");
        public static readonly StepString siaReinfection = new StepString("Reinfection");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString siaDiagDate = new StepString("DiagDate");
        public static readonly StepString siaDiagnosisDoctor = new StepString("DiagnosisDoctor");
        public static readonly StepString siaLabConfirmation = new StepString("LabConfirmation");
        public static readonly StepString siaDetectionCase = new StepString("DetectionCase");
        public static readonly StepString siaDetectionLpu = new StepString("DetectionLpu");
        public static readonly StepString siaDetectionSpec = new StepString("DetectionSpec");
        public static readonly StepString siaCreateDateTime = new StepString("CreateDateTime");
        public static readonly StepString siaNotifyNumber = new StepString("NotifyNumber");
        /// <summary>
        /// sich* and sip* follow the same rule for the ch* and p* keys.
        /// </summary>
        public static readonly StepString sichSex = new StepString("Sex");
        public static readonly StepString sichLocation = new StepString("Location");
        public static readonly StepString sichSickCategory = new StepString("SickCategory");
        public static readonly StepString sichTransmissionWay = new StepString("TransmissionWay");
        public static readonly StepString sichPregnancy = new StepString("Pregnancy");
        public static readonly StepString sichStatus = new StepString("Status");
        public static readonly StepString sipRemoteUser = new StepString("RemoteUser");
        public static readonly StepString sipKvdNotification = new StepString("KvdNotification");
        public static readonly StepString sipPatientAddress = new StepString("PatientAddress");
        public static readonly StepString sipKvdPatient = new StepString("KvdPatient");
        public static readonly StepString sipAppKvdLabConfirmation = new StepString("AppKvdLabConfirmation");
        public static readonly StepString sipAppDetectionLpu = new StepString("AppDetectionLpu");
        public static readonly StepString sipAppDetectionSpec = new StepString("AppDetectionSpec");
        public static readonly StepString sipAppKvdDetectionCase = new StepString("AppKvdDetectionCase");
        public static readonly StepString sipAppDiagnosisDoctor = new StepString("AppDiagnosisDoctor");
        public static readonly StepString sipAppGuideWire = new StepString("AppGuideWire");
        public static readonly StepString sipAppSocialGroup = new StepString("AppSocialGroup");
        public static readonly StepString sipAppChildInstitution = new StepString("AppChildInstitution");
        public static readonly StepString sipAppKvdProfession = new StepString("AppKvdProfession");

        #endregion StepInfo
	}
}
