using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PATIENT : AKUZDataObject
	{
		#region Attributes names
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
		public const string cFIO = "FIO";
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
		#endregion

		#region Fields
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

		public POLICY OmsPolicy
		{
			get { return (POLICY)Fields[pOmsPolicy].Value; }
			set { Fields[pOmsPolicy].Value = value; }
		}

		public PATIENT_ADDRESS AddressReal
		{
			get { return (PATIENT_ADDRESS)Fields[pAddressReal].Value; }
			set { Fields[pAddressReal].Value = value; }
		}

		public SNILS SNILS
		{
			get { return (SNILS)Fields[pSNILS].Value; }
			set { Fields[pSNILS].Value = value; }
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
		#endregion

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
		public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);
		public static readonly StepString siaDocIssueOrg = new StepString(aDocIssueOrg);
		public static readonly StepString sipDocType = new StepString(pDocType);
		public static readonly StepString siaLegalRegistrationDate = new StepString(aLegalRegistrationDate);
		public static readonly StepString siaRealRegistrationDate = new StepString(aRealRegistrationDate);
		public static readonly StepString siaDocIssueOrgNumber = new StepString(aDocIssueOrgNumber);
		public static readonly StepString sipcRegistration = new StepString("cRegistration");
		public static readonly StepString sicPatientReferences = new StepString(cPatientReferences);
		public static readonly StepString sipRegistration = new StepString(pRegistration);
		public static readonly StepString sicAmbulanceCards = new StepString(cAmbulanceCards);
		public static readonly StepString sicPatientBenefitss = new StepString(cPatientBenefitss);
		public static readonly StepString sipPrgContingent = new StepString(pPrgContingent);
		public static readonly StepString siaUniqueId = new StepString(aUniqueId);
		#endregion
	}
}
