using System;
using System.Runtime.Serialization;
using System.Text;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class PATIENT : AKUZDataObject
	{
		#region Attributes names
		public const string aChildNumber = "ChildNumber";
		public const string lPatientAddInfo = "PatientAddInfo";
		public const string aPatientID = "PatientID";
		public const string pPolicyOMS = "PolicyOMS";
		public const string cPhoneNumbers = "PhoneNumbers";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aBirthday = "Birthday";
		public const string pSex = "Sex";
		public const string pOmsPolicy = "OmsPolicy";
		public const string pAddressReal = "AddressReal";
		public const string pSNILS = "SNILS";
		public const string lPalliativeRegistry = "PalliativeRegistry";
		public const string aFIO = "FIO";
		public const string acFIO = "cFIO";
		public const string pAddressLegal = "AddressLegal";
		public const string cIncapacityPeriods = "IncapacityPeriods";
		public const string cBskRegisterRecordss = "BskRegisterRecordss";
		public const string cPatientJobs = "PatientJobs";
		public const string cInabilitys = "Inabilitys";
		public const string pAmbulanceCard = "AmbulanceCard";
		public const string cPatientBenefitsDirections = "PatientBenefitsDirections";
		public const string pEhrRusO00015 = "EhrRusO00015";
		public const string aDocSeries = "DocSeries";
		public const string aDocNumber = "DocNumber";
		public const string aPolicyOmsNumber = "PolicyOmsNumber";
		public const string aPhoneNumbersString = "PhoneNumbersString";
		public const string aDocIssueDate = "DocIssueDate";
		public const string aDocIssueOrg = "DocIssueOrg";
		public const string pDocType = "DocType";
		public const string aLegalRegistrationDate = "LegalRegistrationDate";
		public const string aRealRegistrationDate = "RealRegistrationDate";
		public const string aDocIssueOrgNumber = "DocIssueOrgNumber";
		public const string cPatientReferences = "PatientReferences";
		public const string pRegistration = "Registration";
		public const string cAmbulanceCards = "AmbulanceCards";
		public const string cPatientBenefitss = "PatientBenefitss";
		public const string pPrgContingent = "PrgContingent";
		public const string aUniqueId = "UniqueId";
		public const string cPolicys = "Policys";
		public const string cClinicExaminationItems = "ClinicExaminationItems";
		public const string cObstetricsRisksAnketas = "ObstetricsRisksAnketas";
		public const string cPatientContingents = "PatientContingents";
		public const string cPatientElvovex369s = "PatientElvovex369s";
		public const string cPatientElvovex468s = "PatientElvovex468s";
		public const string cPatientFieldEditReasons = "PatientFieldEditReasons";
		public const string cPatientIdentityRequests = "PatientIdentityRequests";
		public const string cPatientParents = "PatientParents";
		public const string cPlanOfEventss = "PlanOfEventss";
		public const string cPulmoRegistries = "PulmoRegistries";
		public const string cRegistrations = "Registrations";
		public const string pcRegistration = "cRegistration";
		public const string cSpravkaGibdds = "SpravkaGibdds";
		public const string chCellanoGroup = "CellanoGroup";
		public const string chDegreeOfTerm = "DegreeOfTerm";
		public const string chDispanserisationInitStatus = "DispanserisationInitStatus";
		public const string chFeedingType = "FeedingType";
		public const string chFieldsChangeCharacteristic = "FieldsChangeCharacteristic";
		public const string chMultipleBorn = "MultipleBorn";
		public const string chSpecialCase = "SpecialCase";
		public const string chVmcl = "Vmcl";
		public const string lCovidRegistryPerson = "CovidRegistryPerson";
		public const string lOnkRegistry = "OnkRegistry";
		public const string pBirthplace = "Birthplace";
		public const string pBloodGroup = "BloodGroup";
		public const string pBskRegisterRecords = "BskRegisterRecords";
		public const string pDmsPolicy = "DmsPolicy";
		public const string pJob = "Job";
		public const string pRhesus_factor = "Rhesus_factor";
		public const string pSocialStatus = "SocialStatus";
		public const string aAnnotation = "Annotation";
		public const string aInn = "Inn";
		public const string aENP = "ENP";
		public const string aPlaceOfBirth = "PlaceOfBirth";
		public const string aPatientIdentifierCode = "PatientIdentifierCode";
		#endregion

		#region Object description
		public const string ObjectDescription = "Пациент";
		public const string _Entity = "AKUZ.PATIENT";
		#endregion

		#region Constructors
		public PATIENT() : base(_Entity)
		{
		}

		protected PATIENT(string DataName) : base(DataName)
		{
		}

		protected PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT(DataName);
		}

		/// <summary>
		/// A new patient starts with a new real address, which the card form's address part edits.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			AddressReal = (PATIENT_ADDRESS)Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
		}
		#endregion

		#region Fields
		public IntField ChildNumber
		{
			get { return (IntField)Fields[aChildNumber]; }
		}
		public PATIENT_ADD_INFO PatientAddInfo
		{
			get { return (PATIENT_ADD_INFO)Fields[lPatientAddInfo].Value; }
			set { Fields[lPatientAddInfo].Value = value; }
		}
		public GuidField PatientID
		{
			get { return (GuidField)Fields[aPatientID]; }
		}

		public OMS_POLICY PolicyOMS
		{
			get { return (OMS_POLICY)Fields[pPolicyOMS].Value; }
			set { Fields[pPolicyOMS].Value = value; }
		}

		public ChildList PhoneNumbers
		{
			get { return (ChildList)Fields[cPhoneNumbers]; }
		}

		public StringField LastName
		{
			get { return (StringField)Fields[aLastName]; }
		}

		public StringField FirstName
		{
			get { return (StringField)Fields[aFirstName]; }
		}

		public StringField FatherName
		{
			get { return (StringField)Fields[aFatherName]; }
		}

		public DateTimeField Birthday
		{
			get { return (DateTimeField)Fields[aBirthday]; }
		}

		public VCLib.Entities.ENUMS Sex
		{
			get { return (VCLib.Entities.ENUMS)Fields[pSex].Value; }
			set { Fields[pSex].Value = value; }
		}

		public OMS_POLICY OmsPolicy
		{
			get { return (OMS_POLICY)Fields[pOmsPolicy].Value; }
			set { Fields[pOmsPolicy].Value = value; }
		}

		public PATIENT_ADDRESS AddressReal
		{
			get { return (PATIENT_ADDRESS)Fields[pAddressReal].Value; }
			set { Fields[pAddressReal].Value = value; }
		}

		/// <summary>
		/// The patient's SNILS record. A new record is keyed by its number (SnilsID, as the card search keys a found
		/// SNILS); the card form gives the link again after each edit of the number (SNILSTextBox_OnEdited).
		/// </summary>
		public SNILS SNILS
		{
			get { return (SNILS)Fields[pSNILS].Value; }
			set
			{
				if (value != null && value.IsNew)
					value.SnilsID.Value = value.Snils.Value;
				Fields[pSNILS].Value = value;
			}
		}

		public PALLIATIVE_REGISTRY PalliativeRegistry
		{
			get { return (PALLIATIVE_REGISTRY)Fields[lPalliativeRegistry].Value; }
			set { Fields[lPalliativeRegistry].Value = value; }
		}

		public StringField FIO
		{
			get { return (StringField)Fields[aFIO]; }
		}

		/// <summary>
		/// Full name calculated from the last, first and father name ("Last First Father"; empty parts are left out).
		/// </summary>
		public string cFIO
		{
			get { return (string)GetAttribute(siacFIO); }
		}

		public PATIENT_ADDRESS AddressLegal
		{
			get { return (PATIENT_ADDRESS)Fields[pAddressLegal].Value; }
			set { Fields[pAddressLegal].Value = value; }
		}

		public ChildList IncapacityPeriods
		{
			get { return (ChildList)Fields[cIncapacityPeriods]; }
		}

		public ChildList BskRegisterRecordss
		{
			get { return (ChildList)Fields[cBskRegisterRecordss]; }
		}

		public ChildList PatientJobs
		{
			get { return (ChildList)Fields[cPatientJobs]; }
		}

		public ChildList Inabilitys
		{
			get { return (ChildList)Fields[cInabilitys]; }
		}

		public AMBULANCE_CARD AmbulanceCard
		{
			get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value; }
			set { Fields[pAmbulanceCard].Value = value; }
		}

		public ChildList PatientBenefitsDirections
		{
			get { return (ChildList)Fields[cPatientBenefitsDirections]; }
		}

		public EHR.Entities.EHR_RUS_O00015 EhrRusO00015
		{
			get { return (EHR.Entities.EHR_RUS_O00015)Fields[pEhrRusO00015].Value; }
			set { Fields[pEhrRusO00015].Value = value; }
		}

		public StringField DocSeries
		{
			get { return (StringField)Fields[aDocSeries]; }
		}

		public StringField DocNumber
		{
			get { return (StringField)Fields[aDocNumber]; }
		}

		/// <summary>
		/// The patient's phone numbers as one line (the client shows and searches it; OncorIntegrationHolder sends it).
		/// </summary>
		public StringField PhoneNumbersString
		{
			get { return (StringField)Fields[aPhoneNumbersString]; }
		}

		/// <summary>
		/// The number of the patient's compulsory medical insurance (OMS) policy, kept on the patient beside the
		/// identity document (DocNumber), as the searches for a patient by document or policy read it.
		/// </summary>
		public StringField PolicyOmsNumber
		{
			get { return (StringField)Fields[aPolicyOmsNumber]; }
		}

		public DateTimeField DocIssueDate
		{
			get { return (DateTimeField)Fields[aDocIssueDate]; }
		}

		public StringField DocIssueOrg
		{
			get { return (StringField)Fields[aDocIssueOrg]; }
		}

		public VCLib.Entities.ENUMS DocType
		{
			get { return (VCLib.Entities.ENUMS)Fields[pDocType].Value; }
			set { Fields[pDocType].Value = value; }
		}

		public DateTimeField LegalRegistrationDate
		{
			get { return (DateTimeField)Fields[aLegalRegistrationDate]; }
		}

		public DateTimeField RealRegistrationDate
		{
			get { return (DateTimeField)Fields[aRealRegistrationDate]; }
		}

		public StringField DocIssueOrgNumber
		{
			get { return (StringField)Fields[aDocIssueOrgNumber]; }
		}

		public ChildList PatientReferences
		{
			get { return (ChildList)Fields[cPatientReferences]; }
		}

		public REGISTRATION Registration
		{
			get { return (REGISTRATION)Fields[pRegistration].Value; }
			set { Fields[pRegistration].Value = value; }
		}

		public ChildList AmbulanceCards
		{
			get { return (ChildList)Fields[cAmbulanceCards]; }
		}

		public ChildList PatientBenefitss
		{
			get { return (ChildList)Fields[cPatientBenefitss]; }
		}

		public PRG_CONTINGENT PrgContingent
		{
			get { return (PRG_CONTINGENT)Fields[pPrgContingent].Value; }
			set { Fields[pPrgContingent].Value = value; }
		}

		public StringField UniqueId
		{
			get { return (StringField)Fields[aUniqueId]; }
		}

		/// <summary>
		/// Insurance policies of the patient (OMS and DMS).
		/// </summary>
		public ChildList Policys
		{
			get { return (ChildList)Fields[cPolicys]; }
		}

		public ChildList ClinicExaminationItems
		{
			get { return (ChildList)Fields[cClinicExaminationItems]; }
		}

		public ChildList ObstetricsRisksAnketas
		{
			get { return (ChildList)Fields[cObstetricsRisksAnketas]; }
		}

		public ChildList PatientContingents
		{
			get { return (ChildList)Fields[cPatientContingents]; }
		}

		public ChildList PatientElvovex369s
		{
			get { return (ChildList)Fields[cPatientElvovex369s]; }
		}

		public ChildList PatientElvovex468s
		{
			get { return (ChildList)Fields[cPatientElvovex468s]; }
		}

		public ChildList PatientFieldEditReasons
		{
			get { return (ChildList)Fields[cPatientFieldEditReasons]; }
		}

		public ChildList PatientIdentityRequests
		{
			get { return (ChildList)Fields[cPatientIdentityRequests]; }
		}

		public ChildList PatientParents
		{
			get { return (ChildList)Fields[cPatientParents]; }
		}

		public ChildList PlanOfEventss
		{
			get { return (ChildList)Fields[cPlanOfEventss]; }
		}

		public ChildList PulmoRegistries
		{
			get { return (ChildList)Fields[cPulmoRegistries]; }
		}

		public ChildList Registrations
		{
			get { return (ChildList)Fields[cRegistrations]; }
		}

		/// <summary>
		/// The registration (attachment) of the patient in force today, of any profile: calculated (GetRegistration).
		/// </summary>
		public REGISTRATION cRegistration
		{
			get { return (REGISTRATION)Fields[pcRegistration].Value; }
		}

		public ChildList SpravkaGibdds
		{
			get { return (ChildList)Fields[cSpravkaGibdds]; }
		}

		public ChoiceField CellanoGroup
		{
			get { return (ChoiceField)Fields[chCellanoGroup]; }
		}

		public ChoiceField DegreeOfTerm
		{
			get { return (ChoiceField)Fields[chDegreeOfTerm]; }
		}

		public ChoiceField DispanserisationInitStatus
		{
			get { return (ChoiceField)Fields[chDispanserisationInitStatus]; }
		}

		public ChoiceField FeedingType
		{
			get { return (ChoiceField)Fields[chFeedingType]; }
		}

		public ChoiceField FieldsChangeCharacteristic
		{
			get { return (ChoiceField)Fields[chFieldsChangeCharacteristic]; }
		}

		public ChoiceField MultipleBorn
		{
			get { return (ChoiceField)Fields[chMultipleBorn]; }
		}

		public ChoiceField SpecialCase
		{
			get { return (ChoiceField)Fields[chSpecialCase]; }
		}

		/// <summary>
		/// Special cases of a patient (SpecialCase) that code tests by name. The client's list gives the flags 1 to
		/// 64 (missing name parts, birthday, unidentified patient); a student is none of them.
		/// </summary>
		public enum SpecialCaseEnum
		{
			/// <summary>A student (CreateRenlelixReestrProcessHandler leaves them out). value ours: the tree gives none</summary>
			Студент = 128,
			/// <summary>A patient made from a request (the ASPOL patient import leaves them out). value ours: the tree gives none</summary>
			Request = 256,
			/// <summary>The patient needs no ambulance card (RegistrationEntryHolder's pre-entry looks cards up by it). value ours: the tree gives none</summary>
			ACardNotNeeded = 512,
			/// <summary>An ambulance card may be created for the patient (RegistrationEntryHolder). value ours: the tree gives none</summary>
			ACardCanBeCreated = 1024,
			/// <summary>No reason is given for the special case (RegistrationEntryHolder). value ours: the tree gives none</summary>
			ReasonEmpty = 2048,
			/// <summary>The patient's data may not be sent out (SendAttachmentHolder leaves such patients out of the register's messages). value ours: the tree gives none</summary>
			Restriction = 4096,
		}

		/// <summary>
		/// The kinds of medical care whose documents the patient allowed to be shown (ВМКЛ), one bit each.
		/// </summary>
		public ChoiceField Vmcl
		{
			get { return (ChoiceField)Fields[chVmcl]; }
		}

		public COVID_REGISTRY_PERSON CovidRegistryPerson
		{
			get { return (COVID_REGISTRY_PERSON)Fields[lCovidRegistryPerson].Value; }
			set { Fields[lCovidRegistryPerson].Value = value; }
		}

		public ONK_REGISTRY OnkRegistry
		{
			get { return (ONK_REGISTRY)Fields[lOnkRegistry].Value; }
			set { Fields[lOnkRegistry].Value = value; }
		}

		public BIRTHPLACE Birthplace
		{
			get { return (BIRTHPLACE)Fields[pBirthplace].Value; }
			set { Fields[pBirthplace].Value = value; }
		}

		public VCLib.Entities.ENUMS BloodGroup
		{
			get { return (VCLib.Entities.ENUMS)Fields[pBloodGroup].Value; }
			set { Fields[pBloodGroup].Value = value; }
		}

		public BSK_REGISTER_RECORDS BskRegisterRecords
		{
			get { return (BSK_REGISTER_RECORDS)Fields[pBskRegisterRecords].Value; }
			set { Fields[pBskRegisterRecords].Value = value; }
		}

		public DMS_POLICY DmsPolicy
		{
			get { return (DMS_POLICY)Fields[pDmsPolicy].Value; }
			set { Fields[pDmsPolicy].Value = value; }
		}

		public PATIENT_JOB Job
		{
			get { return (PATIENT_JOB)Fields[pJob].Value; }
			set { Fields[pJob].Value = value; }
		}

		public VCLib.Entities.ENUMS Rhesus_factor
		{
			get { return (VCLib.Entities.ENUMS)Fields[pRhesus_factor].Value; }
			set { Fields[pRhesus_factor].Value = value; }
		}

		public SOCIAL_STATUS SocialStatus
		{
			get { return (SOCIAL_STATUS)Fields[pSocialStatus].Value; }
			set { Fields[pSocialStatus].Value = value; }
		}

		public StringField Annotation
		{
			get { return (StringField)Fields[aAnnotation]; }
		}

		public StringField Inn
		{
			get { return (StringField)Fields[aInn]; }
		}

		public StringField ENP
		{
			get { return (StringField)Fields[aENP]; }
		}

		public StringField PlaceOfBirth
		{
			get { return (StringField)Fields[aPlaceOfBirth]; }
		}

		public StringField PatientIdentifierCode
		{
			get { return (StringField)Fields[aPatientIdentifierCode]; }
		}
		#endregion

		#region Calculated attributes
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			switch (of.Description.Name)
			{
				case acFIO:
					StringBuilder builder = new StringBuilder();
					foreach (StringField part in new[] { LastName, FirstName, FatherName })
					{
						if (part.IsEmpty)
							continue;
						if (builder.Length > 0)
							builder.Append(' ');
						builder.Append(part.Value.Trim());
					}
					of.Value = builder.ToString();
					break;
				case ccRegistrations:
					ChildList current = (ChildList)of.Value;
					foreach (REGISTRATION registration in Registrations)
					{
						if (registration.RegistrationCancel == null)
							current.Add(registration);
					}
					break;
				case aAge:
					object date = step.ParametersCount > 0 ? step.GetParameter(0).Evaluate(this, null) : null;
					of.Value = GetAgeString(date is DateTime ? (DateTime)date : LocalConfiguration.GetDateTime());
					break;
				case pcRegistration:
					of.Value = GetRegistration(step);
					break;
				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}
		#endregion

		/// <summary>
		/// The registration of the patient in force on the date that the step's first parameter gives (today without
		/// one) with the profile that its second gives (any when it is null or missing): registered on or before the
		/// date and not cancelled by then; of several, the one registered last (of one date, the later in the list: the
		/// district changed or left that day). Null when there is none. The registrations of a stored patient are read
		/// here when they were not.
		/// </summary>
		private REGISTRATION GetRegistration(StepString step)
		{
			object date = step.ParametersCount > 0 ? step.GetParameter(0).Evaluate(this, null) : null;
			DateTime day = date is DateTime ? ((DateTime)date).Date : LocalConfiguration.GetDateTime().Date;
			object profile = step.ParametersCount > 1 ? step.GetParameter(1).Evaluate(this, null) : null;
			if (!IsNew && !Registrations.WasReaded && global::PriteTra.DataAccess.DataProvider.IsSet)
				global::PriteTra.DataAccess.DataProvider.Current.Fetch(this, PathsCollection.Expand(Description, new PathsCollection
				{
					new Path(sicRegistrations, Step.All),
					new Path(sicRegistrations, REGISTRATION.silRegistrationCancel, REGISTRATION_CANCEL.siaDocDate)
				}), false);
			REGISTRATION result = null;
			foreach (REGISTRATION registration in Registrations)
			{
				if (registration.RegistrationDate.IsNull || registration.RegistrationDate.Value.Date > day)
					continue;
				if (profile != null && (registration.Profile.IsNull || registration.Profile.Value != Convert.ToInt32(profile)))
					continue;
				REGISTRATION_CANCEL cancel = registration.RegistrationCancel;
				if (cancel != null && (cancel.DocDate.IsNull || cancel.DocDate.Value.Date <= day))
					continue;
				if (result == null || registration.RegistrationDate.Value >= result.RegistrationDate.Value)
					result = registration;
			}
			return result;
		}

		#region Checks
		/// <summary>
		/// True when the letters of a full name (last, first and middle name run together) are all Cyrillic or all
		/// Latin; hyphens, apostrophes and spaces are allowed, any other character fails the check.
		/// </summary>
		public static bool CheckFIO(string fio)
		{
			if (string.IsNullOrEmpty(fio))
				return true;
			bool cyrillic = false, latin = false;
			foreach (char ch in fio)
			{
				if (ch == '-' || ch == '\'' || ch == ' ')
					continue;
				if ((ch >= '\u0400' && ch <= '\u04FF'))
					cyrillic = true;
				else if ((ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z'))
					latin = true;
				else
					return false;
			}
			return !(cyrillic && latin);
		}

		/// <summary>
		/// True when the letters of one name part are either all Cyrillic or all Latin; characters that are not
		/// letters do not count.
		/// </summary>
		public static bool StringRusOrEngOnly(string value)
		{
			if (string.IsNullOrEmpty(value))
				return true;
			bool cyrillic = false, latin = false;
			foreach (char ch in value)
			{
				if (ch >= '\u0400' && ch <= '\u04FF')
					cyrillic = true;
				else if ((ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z'))
					latin = true;
			}
			return !(cyrillic && latin);
		}
		#endregion

		#region Policies
		/// <summary>
		/// The DMS policy of the patient in force on the given date (issued on or before it and valid through it or
		/// without an end); of several such policies the one issued last. Null when there is none.
		/// </summary>
		public DMS_POLICY GetPolicyDMS(DateTime date)
		{
			DMS_POLICY result = null;
			foreach (BaseObject obj in Policys)
			{
				DMS_POLICY policy = obj as DMS_POLICY;
				if (policy == null)
					continue;
				if (!policy.IssueDate.IsNull && policy.IssueDate.Value.Date > date.Date)
					continue;
				if (!policy.ValidThrough.IsNull && policy.ValidThrough.Value.Date < date.Date)
					continue;
				if (result == null || (!policy.IssueDate.IsNull && (result.IssueDate.IsNull || policy.IssueDate.Value > result.IssueDate.Value)))
					result = policy;
			}
			return result;
		}

		/// <summary>
		/// The OMS policy of the patient in force on the given date, chosen as GetPolicyDMS chooses. Null when there is none.
		/// </summary>
		public OMS_POLICY GetPolicyOMS(DateTime date)
		{
			OMS_POLICY result = null;
			foreach (BaseObject obj in Policys)
			{
				OMS_POLICY policy = obj as OMS_POLICY;
				if (policy == null)
					continue;
				if (!policy.IssueDate.IsNull && policy.IssueDate.Value.Date > date.Date)
					continue;
				if (!policy.ValidThrough.IsNull && policy.ValidThrough.Value.Date < date.Date)
					continue;
				if (result == null || (!policy.IssueDate.IsNull && (result.IssueDate.IsNull || policy.IssueDate.Value > result.IssueDate.Value)))
					result = policy;
			}
			return result;
		}
		#endregion

		#region Static object instances retrieving methods
		public static PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT)BaseObject.GetInstance(_Entity, isNew) : (PATIENT)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Reliability of the personal data (DOST of the registers)
		/// <summary>The patient has no patronymic (DOST 1).</summary>
		public bool FatherNameMissing
		{
			get { return FatherName.IsNull || string.IsNullOrWhiteSpace(FatherName.Value); }
		}

		/// <summary>The patient has no last name (DOST 2).</summary>
		public bool LastNameMissing
		{
			get { return LastName.IsNull || string.IsNullOrWhiteSpace(LastName.Value); }
		}

		/// <summary>The patient has no first name (DOST 3).</summary>
		public bool FirstNameMissing
		{
			get { return FirstName.IsNull || string.IsNullOrWhiteSpace(FirstName.Value); }
		}

		/// <summary>The day of birth is not known (DOST 4): the patient has no birthday.</summary>
		public bool BirthDayMissing
		{
			get { return Birthday.IsNull; }
		}

		/// <summary>
		/// Only the year of birth is known (DOST 5). The birthday is a whole date, so a known birthday is never
		/// a year alone.
		/// </summary>
		public bool OnlyBirthYearNotMissing
		{
			get { return false; }
		}

		/// <summary>
		/// The patient is not identified: the flag 64 of SpecialCase (the seventh item of the client's special-case
		/// list, which sets the mask to 64 alone and clears it to 0).
		/// </summary>
		public bool UnidentifiedPatient
		{
			get { return !SpecialCase.IsNull && (SpecialCase.Value & 64) != 0; }
		}

		/// <summary>The birthday does not fit the calendar (DOST 6): a birthday after today.</summary>
		public bool WrongBirthDay
		{
			get { return !Birthday.IsNull && Birthday.Value.Date > DateTime.Today; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPatientID = new StepString(aPatientID);
		public static readonly StepString sipPolicyOMS = new StepString(pPolicyOMS);
		public static readonly StepString sicPhoneNumbers = new StepString(cPhoneNumbers);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString sipSex = new StepString(pSex);
		public static readonly StepString sipOmsPolicy = new StepString(pOmsPolicy);
		public static readonly StepString sipAddressReal = new StepString(pAddressReal);
		public static readonly StepString sipSNILS = new StepString(pSNILS);
		public static readonly StepString silPalliativeRegistry = new StepString(lPalliativeRegistry);
		public static readonly StepString siaFIO = new StepString(aFIO);
		public static readonly StepString siacFIO = new StepString(acFIO);
		public static readonly StepString sipAddressLegal = new StepString(pAddressLegal);
		public static readonly StepString sicIncapacityPeriods = new StepString(cIncapacityPeriods);
		public static readonly StepString sicBskRegisterRecordss = new StepString(cBskRegisterRecordss);
		public static readonly StepString sicPatientJobs = new StepString(cPatientJobs);
		public static readonly StepString sicInabilitys = new StepString(cInabilitys);
		public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
		public static readonly StepString sicPatientBenefitsDirections = new StepString(cPatientBenefitsDirections);
		public static readonly StepString sipEhrRusO00015 = new StepString(pEhrRusO00015);
		public static readonly StepString siaDocSeries = new StepString(aDocSeries);
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		public static readonly StepString siaPolicyOmsNumber = new StepString(aPolicyOmsNumber);
		public static readonly StepString siaPhoneNumbersString = new StepString(aPhoneNumbersString);
		public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);
		public static readonly StepString siaDocIssueOrg = new StepString(aDocIssueOrg);
		public static readonly StepString sipDocType = new StepString(pDocType);
		public static readonly StepString siaLegalRegistrationDate = new StepString(aLegalRegistrationDate);
		public static readonly StepString siaRealRegistrationDate = new StepString(aRealRegistrationDate);
		public static readonly StepString siaDocIssueOrgNumber = new StepString(aDocIssueOrgNumber);
		public static readonly StepString sipcRegistration = new StepString(pcRegistration);
		public static readonly StepString sicPatientReferences = new StepString(cPatientReferences);
		public static readonly StepString sipRegistration = new StepString(pRegistration);
		public static readonly StepString sicAmbulanceCards = new StepString(cAmbulanceCards);
		public static readonly StepString sicPatientBenefitss = new StepString(cPatientBenefitss);
		public static readonly StepString sipPrgContingent = new StepString(pPrgContingent);
		public static readonly StepString siaUniqueId = new StepString(aUniqueId);
		public static readonly StepString sicPolicys = new StepString(cPolicys);
		public static readonly StepString sicClinicExaminationItems = new StepString(cClinicExaminationItems);
		public static readonly StepString sicObstetricsRisksAnketas = new StepString(cObstetricsRisksAnketas);
		public static readonly StepString sicPatientContingents = new StepString(cPatientContingents);
		public static readonly StepString sicPatientElvovex369s = new StepString(cPatientElvovex369s);
		public static readonly StepString sicPatientElvovex468s = new StepString(cPatientElvovex468s);
		public static readonly StepString sicPatientFieldEditReasons = new StepString(cPatientFieldEditReasons);
		public static readonly StepString sicPatientIdentityRequests = new StepString(cPatientIdentityRequests);
		public static readonly StepString sicPatientParents = new StepString(cPatientParents);
		public static readonly StepString sicPlanOfEventss = new StepString(cPlanOfEventss);
		public static readonly StepString sicPulmoRegistries = new StepString(cPulmoRegistries);
		public static readonly StepString sicRegistrations = new StepString(cRegistrations);
		public static readonly StepString sicSpravkaGibdds = new StepString(cSpravkaGibdds);
		public static readonly StepString sichCellanoGroup = new StepString(chCellanoGroup);
		public static readonly StepString sichDegreeOfTerm = new StepString(chDegreeOfTerm);
		public static readonly StepString sichDispanserisationInitStatus = new StepString(chDispanserisationInitStatus);
		public static readonly StepString sichFeedingType = new StepString(chFeedingType);
		public static readonly StepString sichFieldsChangeCharacteristic = new StepString(chFieldsChangeCharacteristic);
		public static readonly StepString sichMultipleBorn = new StepString(chMultipleBorn);
		public static readonly StepString sichSpecialCase = new StepString(chSpecialCase);
		public static readonly StepString sichVmcl = new StepString(chVmcl);
		public static readonly StepString silCovidRegistryPerson = new StepString(lCovidRegistryPerson);
		public static readonly StepString silOnkRegistry = new StepString(lOnkRegistry);
		public static readonly StepString sipBirthplace = new StepString(pBirthplace);
		public static readonly StepString sipBloodGroup = new StepString(pBloodGroup);
		public static readonly StepString sipBskRegisterRecords = new StepString(pBskRegisterRecords);
		public static readonly StepString sipDmsPolicy = new StepString(pDmsPolicy);
		public static readonly StepString sipJob = new StepString(pJob);
		public static readonly StepString sipRhesus_factor = new StepString(pRhesus_factor);
		public static readonly StepString sipSocialStatus = new StepString(pSocialStatus);
		public static readonly StepString siaAnnotation = new StepString(aAnnotation);
		public static readonly StepString siaInn = new StepString(aInn);
		public static readonly StepString siaENP = new StepString(aENP);
		public static readonly StepString siaPlaceOfBirth = new StepString(aPlaceOfBirth);
		public static readonly StepString siaPatientIdentifierCode = new StepString(aPatientIdentifierCode);
		public static readonly StepString silPatientAddInfo = new StepString(lPatientAddInfo);
		public static readonly StepString siaChildNumber = new StepString(aChildNumber);
		#endregion

		#region Attributes the client forms use
		public const string aDocument = "Document";
		public global::PriteTra.Common.Fields.StringField Document
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocument]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocument = new global::PriteTra.Expression.StepString(aDocument);

		public const string aLastFgDate = "LastFgDate";
		public global::PriteTra.Common.Fields.DateTimeField LastFgDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aLastFgDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaLastFgDate = new global::PriteTra.Expression.StepString(aLastFgDate);

		public const string aNextPrgDate = "NextPrgDate";
		public global::PriteTra.Common.Fields.DateTimeField NextPrgDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aNextPrgDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNextPrgDate = new global::PriteTra.Expression.StepString(aNextPrgDate);

		public const string lToothCard = "ToothCard";
		public global::AKUZ.Entities.TOOTH_CARD ToothCard
		{
			get { return (global::AKUZ.Entities.TOOTH_CARD)Fields[lToothCard].Value; }
			set { Fields[lToothCard].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString silToothCard = new global::PriteTra.Expression.StepString(lToothCard);

		public const string aPhoto = "Photo";
		public global::PriteTra.Common.Fields.ImageField Photo
		{
			get { return (global::PriteTra.Common.Fields.ImageField)Fields[aPhoto]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPhoto = new global::PriteTra.Expression.StepString(aPhoto);

		public const string aAdvancedBloodInfo = "AdvancedBloodInfo";
		public global::PriteTra.Common.Fields.StringField AdvancedBloodInfo
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAdvancedBloodInfo]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAdvancedBloodInfo = new global::PriteTra.Expression.StepString(aAdvancedBloodInfo);

		public const string aWeightAtBirth = "WeightAtBirth";
		public global::PriteTra.Common.Fields.IntField WeightAtBirth
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aWeightAtBirth]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaWeightAtBirth = new global::PriteTra.Expression.StepString(aWeightAtBirth);

		public const string aPointApgar1 = "PointApgar1";
		public global::PriteTra.Common.Fields.IntField PointApgar1
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aPointApgar1]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPointApgar1 = new global::PriteTra.Expression.StepString(aPointApgar1);

		public const string aNSDate = "NSDate";
		public global::PriteTra.Common.Fields.DateTimeField NSDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aNSDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNSDate = new global::PriteTra.Expression.StepString(aNSDate);
		#endregion

		#region Attributes the client forms use
		public const string aMedCertSeries = "MedCertSeries";
		public global::PriteTra.Common.Fields.StringField MedCertSeries
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMedCertSeries]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMedCertSeries = new global::PriteTra.Expression.StepString(aMedCertSeries);

		public const string aMedCertNumber = "MedCertNumber";
		public global::PriteTra.Common.Fields.StringField MedCertNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMedCertNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMedCertNumber = new global::PriteTra.Expression.StepString(aMedCertNumber);

		public const string aVCOneSyncID = "VCOneSyncID";
		public global::PriteTra.Common.Fields.StringField VCOneSyncID
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aVCOneSyncID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVCOneSyncID = new global::PriteTra.Expression.StepString(aVCOneSyncID);
		#endregion

		#region Attributes the client forms use
		public const string aRequestSnilsId = "RequestSnilsId";
		public global::PriteTra.Common.Fields.GuidField RequestSnilsId
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aRequestSnilsId]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRequestSnilsId = new global::PriteTra.Expression.StepString(aRequestSnilsId);

		public const string aEnrichmentRequestSnilsUri = "EnrichmentRequestSnilsUri";
		public global::PriteTra.Common.Fields.StringField EnrichmentRequestSnilsUri
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEnrichmentRequestSnilsUri]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEnrichmentRequestSnilsUri = new global::PriteTra.Expression.StepString(aEnrichmentRequestSnilsUri);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// The age as the lists show it ("45 лет", "1 год 3 месяца", "5 месяцев", "12 дней"), calculated from the
		/// birthday on the date of the step's parameter (today without one); no field stores it, so it is calculated.
		/// </summary>
		public const string aAge = "Age";
		public string Age
		{
			get { return (string)Fields[aAge].Value; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAge = new global::PriteTra.Expression.StepString(aAge);

		/// <summary>
		/// The age on the date, in the words the lists use (as EVVEVIK_HOSPITALIZATION_REFERRAL writes its age).
		/// </summary>
		private string GetAgeString(DateTime date)
		{
			if (Birthday.IsNull)
				return string.Empty;
			var age = global::VCLib.SDProcessing.U.GetDateTimeSpan(Birthday.Value.Date, date.Date);
			var builder = new StringBuilder();
			if (age.Years > 0)
			{
				builder.Append(age.Years).Append(' ').Append(global::VCLib.SDProcessing.U.NumberWord(age.Years, "год", "года", "лет"));
				if (age.Years == 1)
				{
					if (age.Months > 0)
						builder.Append(' ').Append(age.Months).Append(' ').Append(global::VCLib.SDProcessing.U.NumberWord(age.Months, "месяц", "месяца", "месяцев"));
					else if (age.Days > 0)
						builder.Append(' ').Append(age.Days).Append(' ').Append(global::VCLib.SDProcessing.U.NumberWord(age.Days, "день", "дня", "дней"));
				}
			}
			else if (age.Months > 0)
				builder.Append(age.Months).Append(' ').Append(global::VCLib.SDProcessing.U.NumberWord(age.Months, "месяц", "месяца", "месяцев"));
			else
				builder.Append(age.Days).Append(' ').Append(global::VCLib.SDProcessing.U.NumberWord(age.Days, "день", "дня", "дней"));
			return builder.ToString();
		}

		public const string aActualBenefits = "ActualBenefits";
		public global::PriteTra.Common.Fields.StringField ActualBenefits
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aActualBenefits]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaActualBenefits = new global::PriteTra.Expression.StepString(aActualBenefits);

		public const string aFederalBenefit = "FederalBenefit";
		public global::PriteTra.Common.Fields.StringField FederalBenefit
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFederalBenefit]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFederalBenefit = new global::PriteTra.Expression.StepString(aFederalBenefit);

		public const string aOnInvalidity = "OnInvalidity";
		public global::PriteTra.Common.Fields.StringField OnInvalidity
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aOnInvalidity]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaOnInvalidity = new global::PriteTra.Expression.StepString(aOnInvalidity);

		public const string aPregnantAge = "PregnantAge";
		public global::PriteTra.Common.Fields.IntField PregnantAge
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aPregnantAge]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPregnantAge = new global::PriteTra.Expression.StepString(aPregnantAge);

		public const string aNumberOfPregnancy = "NumberOfPregnancy";
		public global::PriteTra.Common.Fields.IntField NumberOfPregnancy
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aNumberOfPregnancy]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNumberOfPregnancy = new global::PriteTra.Expression.StepString(aNumberOfPregnancy);

		public const string aNumberOfBirths = "NumberOfBirths";
		public global::PriteTra.Common.Fields.IntField NumberOfBirths
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aNumberOfBirths]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNumberOfBirths = new global::PriteTra.Expression.StepString(aNumberOfBirths);

		public const string aHeightAtBirth = "HeightAtBirth";
		public global::PriteTra.Common.Fields.IntField HeightAtBirth
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aHeightAtBirth]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHeightAtBirth = new global::PriteTra.Expression.StepString(aHeightAtBirth);

		public const string aNeonatalResult = "NeonatalResult";
		public global::PriteTra.Common.Fields.StringField NeonatalResult
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNeonatalResult]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNeonatalResult = new global::PriteTra.Expression.StepString(aNeonatalResult);

		public const string aIncapacity = "Incapacity";
		public global::PriteTra.Common.Fields.BoolField Incapacity
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aIncapacity]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIncapacity = new global::PriteTra.Expression.StepString(aIncapacity);
		/// <summary>
		/// The registrations (attachments) of the patient that are not cancelled, calculated from Registrations.
		/// </summary>
		public const string ccRegistrations = "cRegistrations";
		public static readonly global::PriteTra.Expression.StepString siccRegistrations = new global::PriteTra.Expression.StepString(ccRegistrations);

		/// <summary>
		/// The current registration of the patient with the profile (REGISTRATION.Profile), null when there is none: of
		/// the stored ones not cancelled, the one registered last (of one date, the later in the list), as a new
		/// registration of the patient, which is already among them, takes its district from it (a detachment leaves the
		/// district changed to that day).
		/// </summary>
		public REGISTRATION GetcRegistration(int profile)
		{
			REGISTRATION result = null;
			foreach (REGISTRATION registration in (global::PriteTra.Common.Collections.ChildList)Fields[ccRegistrations].Value)
			{
				if (!registration.IsNew && !registration.Profile.IsNull && registration.Profile.Value == profile
					&& (result == null || registration.RegistrationDate.Value >= result.RegistrationDate.Value))
					result = registration;
			}
			return result;
		}

		/// <summary>
		/// The parent or representative marked as the current representative (PATIENT_PARENTS.CurrentRepresentative),
		/// null when none is.
		/// </summary>
		public PATIENT_PARENTS cCurrentRepresentative
		{
			get
			{
				foreach (PATIENT_PARENTS parent in PatientParents)
				{
					if (!parent.CurrentRepresentative.IsNull && parent.CurrentRepresentative.Value)
						return parent;
				}
				return null;
			}
		}
		public static readonly global::PriteTra.Expression.StepString sipcCurrentRepresentative = new global::PriteTra.Expression.StepString("cCurrentRepresentative");
		/// <summary>
		/// The person id of the patient in the federal register of insured persons (ERZL), filled by the register search.
		/// </summary>
		public const string aoip = "oip";
		public global::PriteTra.Common.Fields.StringField oip
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aoip]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaoip = new global::PriteTra.Expression.StepString(aoip);

		/// <summary>
		/// The flag of FieldsChangeCharacteristic set while the fluorography dates (LastFgDate, NextPrgDate) were
		/// filled automatically; value ours: the tree gives none.
		/// </summary>
		public const int FgDatesAutomaticFlag = 1;

		/// <summary>
		/// True when the fluorography dates were filled automatically (not entered by hand).
		/// </summary>
		public bool FgDatesChangesIsAutomatic
		{
			get { return !FieldsChangeCharacteristic.IsNull && (FieldsChangeCharacteristic.Value & FgDatesAutomaticFlag) != 0; }
		}

		/// <summary>
		/// Marks the fluorography dates as filled automatically.
		/// </summary>
		public void SetFgDatesChangesAsAutomatic()
		{
			FieldsChangeCharacteristic.Value = (FieldsChangeCharacteristic.IsNull ? 0 : FieldsChangeCharacteristic.Value) | FgDatesAutomaticFlag;
		}

		/// <summary>
		/// Marks the fluorography dates as entered by hand.
		/// </summary>
		public void SetFgDatesChangesAsManual()
		{
			FieldsChangeCharacteristic.Value = (FieldsChangeCharacteristic.IsNull ? 0 : FieldsChangeCharacteristic.Value) & ~FgDatesAutomaticFlag;
		}

		/// <summary>
		/// The attributes of the patient that FillVMPPatien copies into the patient data of a high-tech care case.
		/// </summary>
		public static PathsCollection GetPCForVMP()
		{
			PathsCollection paths = new PathsCollection();
			paths.Add(siaPatientID);
			paths.Add(siaLastName);
			paths.Add(siaFirstName);
			paths.Add(siaFatherName);
			paths.Add(siaBirthday);
			paths.Add(sipSex);
			paths.Add(new Path(sipSNILS, SNILS.siaSnils));
			paths.Add(siaInn);
			paths.Add(sipDocType);
			paths.Add(siaDocSeries);
			paths.Add(siaDocNumber);
			paths.Add(siaDocIssueOrg);
			paths.Add(siaDocIssueOrgNumber);
			paths.Add(siaDocIssueDate);
			paths.Add(siaPlaceOfBirth);
			paths.Add(new Path(sipAddressReal, PATIENT_ADDRESS.siaAddress));
			paths.Add(new Path(sipAddressLegal, PATIENT_ADDRESS.siaAddress));
			paths.Add(siaENP);
			paths.Add(siaPhoneNumbersString);
			return paths;
		}

		/// <summary>
		/// Copies the data of the patient into the patient data (PatientInfo) of a high-tech care case.
		/// </summary>
		public static void FillVMPPatien(global::VMP.Entities.VMP_EVENT vmpEvent, PATIENT patient)
		{
			global::VMP.Entities.PATIENT_INFO info = vmpEvent.PatientInfo;
			info.PatientID.Value = patient.PatientID.Value;
			info.LastName.Value = patient.LastName.Value;
			info.FirstName.Value = patient.FirstName.Value;
			info.FatherName.Value = patient.FatherName.Value;
			info.Birthday.Value = patient.Birthday.Value;
			info.Sex = patient.Sex;
			info.Snils.Value = patient.SNILS != null ? patient.SNILS.Snils.Value : null;
			info.Inn.Value = patient.Inn.Value;
			info.DocType = patient.DocType;
			info.DocSeries.Value = patient.DocSeries.Value;
			info.DocNumber.Value = patient.DocNumber.Value;
			info.DocIssueOrg.Value = patient.DocIssueOrg.Value;
			info.DocIssueOrgNumber.Value = patient.DocIssueOrgNumber.Value;
			info.DocIssueDate.Value = patient.DocIssueDate.Value;
			info.PlaceOfBirth.Value = patient.PlaceOfBirth.Value;
			info.AddressReal.Value = patient.AddressReal != null ? patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress) : null;
			info.AddressLegal.Value = patient.AddressLegal != null ? patient.AddressLegal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress) : null;
			info.Enp.Value = patient.ENP.Value;
			info.Phone.Value = patient.PhoneNumbersString.Value;
		}
		#endregion
	}
}
