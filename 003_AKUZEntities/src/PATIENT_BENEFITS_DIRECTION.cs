/*
 * Defines a serializable data entity, derived from AKUZDataObject, that stores a copy of a
 * patient's names, documents, OMS policy and two address sets, and acts as the common base for
 * several direction subtypes told apart by Description.Name. Step strings and matching string
 * constants name the attributes, and typed properties read them from the Fields collection by
 * those constants. InitializeFromPatient loads the patient along the paths from GetPCFromPatient,
 * copies the data in, and then fills fields specific to the subtype. InternalValidate and
 * GetRequiredAttributes apply rules that depend on ChangeType. CalculateAttribute builds the
 * RealAddress and LegalAddress display strings from the stored parts, while GetInstance, GetLast
 * and GetTypeChildObj locate instances and name each subtype's child entity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using EHR.Entities;

using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable entity; the protected constructor that takes SerializationInfo passes
    /// deserialization straight to the base class, so no state of its own is restored here.
    /// </summary>
    [Serializable]
    public class PATIENT_BENEFITS_DIRECTION : AKUZDataObject
    {

        #region _constructors

        /// <summary>
        /// Binds a new instance to the entity name "AKUZ.PATIENT_BENEFITS_DIRECTION", which is the
        /// same text as the _Entity constant.
        /// </summary>
        public PATIENT_BENEFITS_DIRECTION() : base("AKUZ.PATIENT_BENEFITS_DIRECTION")
        {
        }

        /// <summary>
        /// Lets a derived class bind its own entity name, because DataName goes to the base
        /// unchanged.
        /// </summary>
        protected PATIENT_BENEFITS_DIRECTION(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Used by the first KernelGetObject override to build an instance for a given description,
        /// apartment and primary key value.
        /// </summary>
        protected PATIENT_BENEFITS_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor of the standard ISerializable pattern; it only forwards to
        /// the base.
        /// </summary>
        protected PATIENT_BENEFITS_DIRECTION(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Factory override through which the base creates instances for a description, apartment
        /// and key. It always constructs this class, not a derived one.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
            object pkValue)
        {
            return new PATIENT_BENEFITS_DIRECTION(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory that passes along the current DataName. The new object carries
        /// this object's entity name even though its class is always PATIENT_BENEFITS_DIRECTION.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new PATIENT_BENEFITS_DIRECTION(DataName);
        }

        #endregion

        #region _StepNames

        /// <summary>
        /// Step names for the plain attributes. Each text equals the matching a-prefixed constant
        /// further down. Path objects built from them drive fetching and required-field checks, so
        /// a step and its constant must be renamed together.
        /// </summary>
        public static readonly StepString
        siaPatientBenefitsDirectionID   = new StepString("PatientBenefitsDirectionID"),
        siaEnterDate                    = new StepString("EnterDate"),
        siaLastName                     = new StepString("LastName"),
        siaFirstName                    = new StepString("FirstName"),
        siaFatherName                   = new StepString("FatherName"),
        siaBirthday                     = new StepString("Birthday"),
        siaKod                          = new StepString("Kod"),
        siaDocSeries                    = new StepString("DocSeries"),
        siaDocNumber                    = new StepString("DocNumber"),
        siaDocIssueDate                 = new StepString("DocIssueDate"),
        siaDocIssueOrg                  = new StepString("DocIssueOrg"),
        siaDate                         = new StepString("Date"),
        siaPAC_ID                       = new StepString("PAC_ID"),
        siaBirthSurname                 = new StepString("BirthSurname"),
        siaEnp                          = new StepString("Enp"),
        siaRealFiasAddress              = new StepString("RealFiasAddress"),
        siaRealFiasHome                 = new StepString("RealFiasHome"),
        siaRealCity                     = new StepString("RealCity"),
        siaRealCityPrefix               = new StepString("RealCityPrefix"),
        siaRealStreet                   = new StepString("RealStreet"),
        siaRealStreetPrefix             = new StepString("RealStreetPrefix"),
        siaRealHouse                    = new StepString("RealHouse"),
        siaRealBuild                    = new StepString("RealBuild"),
        siaRealStruc                    = new StepString("RealStruc"),
        siaRealRoom                     = new StepString("RealRoom"),
        siaRealLiveStartDate            = new StepString("RealLiveStartDate"),
        siaRealLiveEndDate              = new StepString("RealLiveEndDate"),
        siaRealAOIDArea                 = new StepString("RealAOIDArea"),
        siaLegalFiasAddress             = new StepString("LegalFiasAddress"),
        siaLegalFiasHome                = new StepString("LegalFiasHome"),
        siaLegalCity                    = new StepString("LegalCity"),
        siaLegalCityPrefix              = new StepString("LegalCityPrefix"),
        siaLegalStreet                  = new StepString("LegalStreet"),
        siaLegalStreetPrefix            = new StepString("LegalStreetPrefix"),
        siaLegalHouse                   = new StepString("LegalHouse"),
        siaLegalBuild                   = new StepString("LegalBuild"),
        siaLegalStruc                   = new StepString("LegalStruc"),
        siaLegalRoom                    = new StepString("LegalRoom"),
        siaLegalLiveStartDate           = new StepString("LegalLiveStartDate"),
        siaLegalLiveEndDate             = new StepString("LegalLiveEndDate"),
        siaLegalAOIDArea                = new StepString("LegalAOIDArea"),
        siaExcludeReasonText            = new StepString("ExcludeReasonText"),
        siaPolicySerial                 = new StepString("PolicySerial"),
        siaPolicyNumber                 = new StepString("PolicyNumber"),
        siaSmoCod                       = new StepString("SmoCod");

        /// <summary>
        /// Step names for the two choice fields; their texts equal chChangeType and chPolicyForm.
        /// </summary>
        public static readonly StepString sichChangeType 	= new StepString("ChangeType");
		public static readonly StepString sichPolicyForm 	= new StepString("PolicyForm");

		/// <summary>
		/// Step names for the reference properties, equal to the p-prefixed constants.
		/// GetRequiredAttributes chains sipSNILS and sipPatient into deeper paths.
		/// </summary>
		public static readonly StepString sipUsers 		    = new StepString("Users");
		public static readonly StepString sipSex 			= new StepString("Sex");
		public static readonly StepString sipSNILS 			= new StepString("SNILS");
		public static readonly StepString sipDocType 		= new StepString("DocType");
		public static readonly StepString sipLpuMain 		= new StepString("LpuMain");
		public static readonly StepString sipPatient 		= new StepString("Patient");
		public static readonly StepString sipRegion 		= new StepString("Region");
		public static readonly StepString sipCitizenShip	= new StepString("CitizenShip");

        /// <summary>
        /// Step name of the child list. InternalValidate also uses it as the error key when no
        /// child rows exist.
        /// </summary>
        public static readonly StepString sicPatientBenefitsDirectionDatas = new StepString("PatientBenefitsDirectionDatas");

        /// <summary>
        /// Step names of the two computed address strings that CalculateAttribute builds on
        /// request.
        /// </summary>
        public static readonly StepString siaRealAddress = new StepString("RealAddress");
        public static readonly StepString siaLegalAddress = new StepString("LegalAddress");

        #endregion

        #region _Field choiceFields

        /// <summary>
        /// Numeric ChangeType codes. The code here treats them as follows: Initialize sets 1 by
        /// default, 0 and 1 each need at least one child data row, and 3 needs an exclude reason
        /// and waives the SNILS check. Code 2 adds no check of its own.
        /// </summary>
        public static class _ChangeType
        {		
			
			public const int _0 = 0;		
			public const int _1 = 1;		
			public const int _2 = 2;		
			public const int _3 = 3;		 
		}
		
        /// <summary>
        /// Numeric PolicyForm codes copied from the patient's OMS policy. For 2 and 3,
        /// InitializeFromPatient also writes the policy number into Enp.
        /// </summary>
        public static class _PolicyForm
        {		
			public const int _1 = 1;		
			public const int _2 = 2;		
			public const int _3 = 3;		
			public const int _4 = 4;		 
		}
		
       #endregion

        #region _Fields

        /// <summary>
        /// Each typed property below indexes Fields by its string constant and casts the result. A
        /// field declared with another type under that name would throw InvalidCastException here.
        /// </summary>
        public GuidField PatientBenefitsDirectionID
		{
			get
			{
				return (GuidField)this.Fields[aPatientBenefitsDirectionID];
			}
		}
		
		/// <summary>
		/// EnterDate is the attribute by which GetLast orders a patient's directions.
		/// </summary>
		public DateTimeField EnterDate
		{
			get
			{
				return (DateTimeField)this.Fields[aEnterDate];
			}
		}
		
		public StringField LastName
		{
			get
			{
				return (StringField)this.Fields[aLastName];
			}
		}
		
		public StringField FirstName
		{
			get
			{
				return (StringField)this.Fields[aFirstName];
			}
		}
		
		public StringField FatherName
		{
			get
			{
				return (StringField)this.Fields[aFatherName];
			}
		}
		
		public DateTimeField Birthday
		{
			get
			{
				return (DateTimeField)this.Fields[aBirthday];
			}
		}
		
		public StringField Kod
		{
			get
			{
				return (StringField)this.Fields[aKod];
			}
		}
		
		public StringField DocSeries
		{
			get
			{
				return (StringField)this.Fields[aDocSeries];
			}
		}
		
		public StringField DocNumber
		{
			get
			{
				return (StringField)this.Fields[aDocNumber];
			}
		}
		
		public DateTimeField DocIssueDate
		{
			get
			{
				return (DateTimeField)this.Fields[aDocIssueDate];
			}
		}
		
		public StringField DocIssueOrg
		{
			get
			{
				return (StringField)this.Fields[aDocIssueOrg];
			}
		}
		
		/// <summary>
		/// Initialize sets Date to today's date with the time part removed. EnterDate is a separate
		/// attribute.
		/// </summary>
		public DateTimeField Date
		{
			get
			{
				return (DateTimeField)this.Fields[aDate];
			}
		}
		
		/// <summary>
		/// PAC_ID is one of the three direction attributes that GetLast loads when it fetches.
		/// </summary>
		public LongField PAC_ID
		{
			get
			{
				return (LongField)this.Fields[aPAC_ID];
			}
		}
		
		public StringField BirthSurname
		{
			get
			{
				return (StringField)this.Fields[aBirthSurname];
			}
		}
		
		/// <summary>
		/// Enp receives the OMS policy number only when the policy form is 2 or 3. Otherwise it
		/// keeps its earlier value.
		/// </summary>
		public StringField Enp
		{
			get
			{
				return (StringField)this.Fields[aEnp];
			}
		}
		
		/// <summary>
		/// Holds the ToString text of the real address AOGUID, and RealFiasHome holds that of
		/// HouseGUID. Each is written only when the source is not null.
		/// </summary>
		public StringField RealFiasAddress
		{
			get
			{
				return (StringField)this.Fields[aRealFiasAddress];
			}
		}
		
		public StringField RealFiasHome
		{
			get
			{
				return (StringField)this.Fields[aRealFiasHome];
			}
		}
		
		public StringField RealCity
		{
			get
			{
				return (StringField)this.Fields[aRealCity];
			}
		}
		
		/// <summary>
		/// Holds the ToString text of the address Location. CalculateAttribute prints only its
		/// first character followed by a dot.
		/// </summary>
		public StringField RealCityPrefix
		{
			get
			{
				return (StringField)this.Fields[aRealCityPrefix];
			}
		}
		
		public StringField RealStreet
		{
			get
			{
				return (StringField)this.Fields[aRealStreet];
			}
		}
		
		public StringField RealStreetPrefix
		{
			get
			{
				return (StringField)this.Fields[aRealStreetPrefix];
			}
		}
		
		public StringField RealHouse
		{
			get
			{
				return (StringField)this.Fields[aRealHouse];
			}
		}
		
		public StringField RealBuild
		{
			get
			{
				return (StringField)this.Fields[aRealBuild];
			}
		}
		
		public StringField RealStruc
		{
			get
			{
				return (StringField)this.Fields[aRealStruc];
			}
		}
		
		public StringField RealRoom
		{
			get
			{
				return (StringField)this.Fields[aRealRoom];
			}
		}
		
		public DateTimeField RealLiveStartDate
		{
			get
			{
				return (DateTimeField)this.Fields[aRealLiveStartDate];
			}
		}
		
		public DateTimeField RealLiveEndDate
		{
			get
			{
				return (DateTimeField)this.Fields[aRealLiveEndDate];
			}
		}
		
		/// <summary>
		/// Copied from the real address city's AOIDArea when that value is not null.
		/// </summary>
		public GuidField RealAOIDArea
		{
			get
			{
				return (GuidField)this.Fields[aRealAOIDArea];
			}
		}
		
		public StringField LegalFiasAddress
		{
			get
			{
				return (StringField)this.Fields[aLegalFiasAddress];
			}
		}
		
		public StringField LegalFiasHome
		{
			get
			{
				return (StringField)this.Fields[aLegalFiasHome];
			}
		}
		
		public StringField LegalCity
		{
			get
			{
				return (StringField)this.Fields[aLegalCity];
			}
		}
		
		public StringField LegalCityPrefix
		{
			get
			{
				return (StringField)this.Fields[aLegalCityPrefix];
			}
		}
		
		public StringField LegalStreet
		{
			get
			{
				return (StringField)this.Fields[aLegalStreet];
			}
		}
		
		public StringField LegalStreetPrefix
		{
			get
			{
				return (StringField)this.Fields[aLegalStreetPrefix];
			}
		}
		
		public StringField LegalHouse
		{
			get
			{
				return (StringField)this.Fields[aLegalHouse];
			}
		}
		
		public StringField LegalBuild
		{
			get
			{
				return (StringField)this.Fields[aLegalBuild];
			}
		}
		
		public StringField LegalStruc
		{
			get
			{
				return (StringField)this.Fields[aLegalStruc];
			}
		}
		
		public StringField LegalRoom
		{
			get
			{
				return (StringField)this.Fields[aLegalRoom];
			}
		}
		
		public DateTimeField LegalLiveStartDate
		{
			get
			{
				return (DateTimeField)this.Fields[aLegalLiveStartDate];
			}
		}
		
		public DateTimeField LegalLiveEndDate
		{
			get
			{
				return (DateTimeField)this.Fields[aLegalLiveEndDate];
			}
		}
		
		/// <summary>
		/// Copied from the legal address city's AOIDArea when that value is not null.
		/// </summary>
		public GuidField LegalAOIDArea
		{
			get
			{
				return (GuidField)this.Fields[aLegalAOIDArea];
			}
		}

        public StringField PolicySerial
        {
            get
            {
                return (StringField)this.Fields[aPolicySerial];
            }
        }
		
		public StringField PolicyNumber
		{
			get
			{
				return (StringField)this.Fields[aPolicyNumber];
			}
		}
		
		/// <summary>
		/// Filled from the policy's own Insurer when its code is not empty, otherwise from the
		/// InsuranceCompany's Insurer.
		/// </summary>
		public StringField SmoCod
		{
			get
			{
				return (StringField)this.Fields[aSmoCod];
			}
		}

		/// <summary>
		/// ChangeType selects the per-code rule in InternalValidate and decides whether the SNILS
		/// check applies at all.
		/// </summary>
		public ChoiceField ChangeType
		{
			get
			{
				return (ChoiceField)this.Fields[chChangeType];
			}
		}
		
		public ChoiceField PolicyForm
		{
			get
			{
				return (ChoiceField)this.Fields[chPolicyForm];
			}
		}
		
		#endregion

        #region _Object fields

        /// <summary>
        /// Each reference property casts the field's Value to the entity type in the getter and
        /// assigns the given object back to that Value in the setter.
        /// </summary>
        public USERS Users
		{
			get { return (USERS)this.Fields[pUsers].Value; }
			set { this.Fields[pUsers].Value = value; }
		}
		public ENUMS Sex
		{
			get { return (ENUMS)this.Fields[pSex].Value; }
			set { this.Fields[pSex].Value = value; }
		}
		public SNILS SNILS
		{
			get { return (SNILS)this.Fields[pSNILS].Value; }
			set { this.Fields[pSNILS].Value = value; }
		}
		public ENUMS DocType
		{
			get { return (ENUMS)this.Fields[pDocType].Value; }
			set { this.Fields[pDocType].Value = value; }
		}
		/// <summary>
		/// Initialize sets this to the configured LpuMain, resolved inside this object's Apartment
		/// through GetTheSame.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)this.Fields[pLpuMain].Value; }
			set { this.Fields[pLpuMain].Value = value; }
		}
		public PATIENT Patient
		{
			get { return (PATIENT)this.Fields[pPatient].Value; }
			set { this.Fields[pPatient].Value = value; }
		}
		/// <summary>
		/// InitializeFromPatient sets this from the legal address city and then from the real
		/// address city. When both have a region, the real one remains.
		/// </summary>
		public REGION Region
		{
			get { return (REGION)this.Fields[pRegion].Value; }
			set { this.Fields[pRegion].Value = value; }
		}
		/// <summary>
		/// InitializeFromPatient fills this from the patient's EhrRusO00015 reference.
		/// </summary>
		public EHR_RUS_O00015 CitizenShip
		{
			get { return (EHR_RUS_O00015)this.Fields[pCitizenShip].Value; }
			set { this.Fields[pCitizenShip].Value = value; }
		}

        /// <summary>
        /// Child data rows. GetTypeChildObj gives their entity name for each subtype, and
        /// ChangeType 0 or 1 requires at least one row.
        /// </summary>
        public ChildList PatientBenefitsDirectionDatas
        {
            get { return (ChildList) this.Fields[cPatientBenefitsDirectionDatas]; }
        }
        #endregion

        #region _Methods

        #region _Properties


        #endregion

        #region _Constructors

        /// <summary>
        /// Gets an instance by entity name. With no apartment it uses BaseObject's static
        /// GetInstance, otherwise the given apartment's. Passing a bool, or nothing, binds to this
        /// overload, while any other key type binds to the next one.
        /// </summary>
        public static PATIENT_BENEFITS_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (PATIENT_BENEFITS_DIRECTION) BaseObject.GetInstance(_Entity, isNew);
            }

            return (PATIENT_BENEFITS_DIRECTION) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an existing instance by primary key, choosing between the static and apartment
        /// lookups in the same way as the overload above.
        /// </summary>
        public static PATIENT_BENEFITS_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (PATIENT_BENEFITS_DIRECTION) BaseObject.GetInstance(_Entity, primaryKey);
            }

            return (PATIENT_BENEFITS_DIRECTION) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region _Callbacks

        /// <summary>
        /// Runs base initialization first and then sets defaults: Date to today's date without its
        /// time, ChangeType to 1, and LpuMain to the configured one resolved in this Apartment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.Date.Value = LocalConfiguration.GetDateTime().Date;
            // With the default of 1, a new object fails validation until at least one child data
            // row is added.
            this.ChangeType.Value = 1;
            this.LpuMain = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(Apartment);
        }

        #endregion

        /// <summary>
        /// Adds required paths only when the context is a ValidationContext; every other context
        /// gets the base collection unchanged. The paths cover the SNILS number, ChangeType, the
        /// patient's birthday and, through StepAs, the ExcludeReason choice on three named
        /// subtypes.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                PathsCollection required = new PathsCollection();
                required.Add(new Path(sipSNILS, AKUZ.Entities.SNILS.siaSnils));
                required.Add(sichChangeType);
                required.Add(new Path(sipPatient, PATIENT.siaBirthday));
                required.Add(new Path(new StepAs("AKUZ.REGIONAL_BENEFITS_DIRECTION"), REGIONAL_BENEFITS_DIRECTION.sichExcludeReason));
                required.Add(new Path(new StepAs("AKUZ.BSK_BENEFITS_DIRECTION"), BSK_BENEFITS_DIRECTION.sichExcludeReason));
                required.Add(new Path(new StepAs("AKUZ.PALLIATIVE_BENEFITS_DIRECTION"), PALLIATIVE_BENEFITS_DIRECTION.sichExcludeReason));
                pc.Add(required);
            }
            return pc;
        }

        /// <summary>
        /// String keys for the Fields collection. Each one must equal the attribute name in the
        /// entity description and the text of the matching step string above.
        /// </summary>
        public const string aPatientBenefitsDirectionID = "PatientBenefitsDirectionID";
        public const string aEnterDate = "EnterDate";
        public const string aLastName = "LastName";
        public const string aFirstName = "FirstName";
        public const string aFatherName = "FatherName";
        public const string aBirthday = "Birthday";
        public const string aKod = "Kod";
        public const string aDocSeries = "DocSeries";
        public const string aDocNumber = "DocNumber";
        public const string aDocIssueDate = "DocIssueDate";
        public const string aDocIssueOrg = "DocIssueOrg";
        public const string aDate = "Date";
        public const string aPAC_ID = "PAC_ID";
        public const string aBirthSurname = "BirthSurname";
        public const string aEnp = "Enp";
        public const string aRealFiasAddress = "RealFiasAddress";
        public const string aRealFiasHome = "RealFiasHome";
        public const string aRealCity = "RealCity";
        public const string aRealCityPrefix = "RealCityPrefix";
        public const string aRealStreet = "RealStreet";
        public const string aRealStreetPrefix = "RealStreetPrefix";
        public const string aRealHouse = "RealHouse";
        public const string aRealBuild = "RealBuild";
        public const string aRealStruc = "RealStruc";
        public const string aRealRoom = "RealRoom";
        public const string aRealLiveStartDate = "RealLiveStartDate";
        public const string aRealLiveEndDate = "RealLiveEndDate";
        public const string aRealAOIDArea = "RealAOIDArea";
        public const string aLegalFiasAddress = "LegalFiasAddress";
        public const string aLegalFiasHome = "LegalFiasHome";
        public const string aLegalCity = "LegalCity";
        public const string aLegalCityPrefix = "LegalCityPrefix";
        public const string aLegalStreet = "LegalStreet";
        public const string aLegalStreetPrefix = "LegalStreetPrefix";
        public const string aLegalHouse = "LegalHouse";
        public const string aLegalBuild = "LegalBuild";
        public const string aLegalStruc = "LegalStruc";
        public const string aLegalRoom = "LegalRoom";
        public const string aLegalLiveStartDate = "LegalLiveStartDate";
        public const string aLegalLiveEndDate = "LegalLiveEndDate";
        public const string aLegalAOIDArea = "LegalAOIDArea";
        public const string aExcludeReasonText = "ExcludeReasonText";
        public const string aPolicySerial = "PolicySerial";
        public const string aPolicyNumber = "PolicyNumber";
        public const string aSmoCod = "SmoCod";
		public const string chChangeType = "ChangeType";
		public const string chPolicyForm = "PolicyForm";
		public const string pUsers = "Users";
		public const string pSex = "Sex";
		public const string pSNILS = "SNILS";
		public const string pDocType = "DocType";
		public const string pLpuMain = "LpuMain";
		public const string pPatient = "Patient";
		public const string pRegion = "Region";
		public const string pCitizenShip = "CitizenShip";
		public const string cPatientBenefitsDirectionDatas = "PatientBenefitsDirectionDatas";
        public const string aRealAddress = "RealAddress";
        public const string aLegalAddress = "LegalAddress";
        /// <summary>
        /// Human-readable description text of the entity.
        /// </summary>
        public const string ObjectDescription = "Направление в Регистр";
        /// <summary>
        /// Entity name passed to both GetInstance overloads. It equals the text the default
        /// constructor passes to the base.
        /// </summary>
        public const string _Entity = "AKUZ.PATIENT_BENEFITS_DIRECTION";

        #region _Validate

        /// <summary>
        /// Starts from the base errors and adds the SNILS rule, then the rule for the current
        /// ChangeType. Errors are keyed by object and step or by attribute name, so several can be
        /// reported in one pass.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errs = base.InternalValidate(context);

            // SNILS is demanded only when all of these hold: it is missing or whitespace-only, EVVEVIK
            // registers are off, ChangeType is set and is not 3, and the patient is at least six
            // months old. For example, a child born on the 15th of a month needs SNILS from the
            // 15th six months later, not the day before. The age test reads Patient.Birthday, not
            // this object's own Birthday copy.
            if (this.SNILS == null || this.SNILS.Snils.IsEmpty || this.SNILS.Snils.Value.Trim().Length == 0)
            {
                if (!LocalConfiguration.UseEVVEVIKRegisters)
                    if(!this.ChangeType.IsNull && this.ChangeType.Value != 3)
                        if (Patient.Birthday.Value.AddMonths(6) <= LocalConfiguration.GetDateTime().Date)
                            errs[this.SNILS, AKUZ.Entities.SNILS.siaSnils] = "Обязательное поле";
            }
            // ChangeType 2, or any value without a case, adds no error in this switch.
            switch (this.ChangeType.Value)
            {
                // Codes 0 and 1 share the same check. An empty child list reports the error on the
                // child list step of this object.
                case _ChangeType._0:
                    if (PatientBenefitsDirectionDatas.Count == 0)
                        errs[this, sicPatientBenefitsDirectionDatas] = "Обязательное поле";
                    break;
                case _ChangeType._1:
                    if (PatientBenefitsDirectionDatas.Count == 0)
                        errs[this, sicPatientBenefitsDirectionDatas] = "Обязательное поле";
                    break;
                // Reads the exclude reason through REGIONAL_BENEFITS_DIRECTION's step whatever the
                // subtype is, and keys the error by the literal name "ExcludeReason" rather than
                // by a step.
                case _ChangeType._3:
                    if (this.GetAttribute(REGIONAL_BENEFITS_DIRECTION.sichExcludeReason) == null)
                        errs[this, "ExcludeReason"] = "Обязательное поле";
                    break;
            }
            return errs;
        }

        #endregion

        /// <summary>
        /// Copies patient data into this direction, so Patient must be set before the call. With
        /// fetch true the patient is loaded along the GetPCFromPatient paths. With fetch false,
        /// every attribute read below must already be loaded.
        /// </summary>
        public void InitializeFromPatient(bool fetch = true)
        {
            if (fetch)
            {
                // Assigning here replaces any FetchAttributes the caller put on the patient
                // earlier.
                Patient.FetchAttributes = GetPCFromPatient();
                // The PELRIVIO branch of the switch below reads jobs and inabilities, so their paths
                // are added on top of GetPCFromPatient. With fetch false, the caller must have
                // loaded them.
                if (this is PELRIVIO_BENEFITS_DIRECTION)
                {
                    Patient.FetchAttributes.Add(new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaBeginDate));
                    Patient.FetchAttributes.Add(new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaEndDate));
                    Patient.FetchAttributes.Add(new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaWorkPlace));
                    Patient.FetchAttributes.Add(new Path(PATIENT.sicPatientJobs, PATIENT_JOB.siaOccupation));
                    Patient.FetchAttributes.Add(new Path(PATIENT.sicInabilitys, INABILITY.siaEndDate));
                    Patient.FetchAttributes.Add(new Path(PATIENT.sicInabilitys, INABILITY.sipInvalidity, ENUMS.siaCode));
                }
                Patient.Fetch(true);
            }
            // Names, birthday, sex, citizenship and SNILS are copied without checks, so empty
            // values on the patient overwrite this object's values. The document fields below are
            // copied only when the patient has them, so their earlier values survive.
            LastName.Value = Patient.LastName.Value;
            FirstName.Value = Patient.FirstName.Value;
            FatherName.Value = Patient.FatherName.Value;
            Birthday.Value = Patient.Birthday.Value;
            Sex = Patient.Sex;
            CitizenShip = Patient.EhrRusO00015;
            SNILS = Patient.SNILS;
            if (!Patient.DocSeries.IsNull) DocSeries.Value = Patient.DocSeries.Value;
            if (!Patient.DocNumber.IsNull) DocNumber.Value = Patient.DocNumber.Value;
            if (!Patient.DocIssueDate.IsNull) DocIssueDate.Value = Patient.DocIssueDate.Value;
            if (!Patient.DocIssueOrg.IsNull) DocIssueOrg.Value = Patient.DocIssueOrg.Value;
            if (Patient.DocType != null) DocType = Patient.DocType;
            // Number, serial and form are copied for any policy form. SmoCod keeps its earlier
            // value when neither insurer path yields a non-empty code.
            var policyOms = Patient.GetAttribute(PATIENT.sipPolicyOMS) as OMS_POLICY;
            if (policyOms != null)
            {
                if (policyOms.PolicyForm.Value == _PolicyForm._3 || policyOms.PolicyForm.Value == _PolicyForm._2)
                {
                    Enp.Value = policyOms.Number.Value;
                }
                PolicyNumber.Value = policyOms.Number.Value;
                PolicySerial.Value = policyOms.Serial.Value;
                PolicyForm.Value = policyOms.PolicyForm.Value;
                if (policyOms.Insurer != null && !policyOms.Insurer.SmoCod.IsEmpty)
                    SmoCod.Value = policyOms.Insurer.SmoCod.Value;
                else if (policyOms.InsuranceCompany != null && policyOms.InsuranceCompany.Insurer != null && !policyOms.InsuranceCompany.Insurer.SmoCod.IsEmpty)
                    SmoCod.Value = policyOms.InsuranceCompany.Insurer.SmoCod.Value;
            }

            // Without an ambulance card this throws after the names, documents and policy have
            // already been written, which leaves the object partly filled.
            var ambCart = Patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
            if (ambCart != null)
            {
                Kod.Value = ambCart.Number.Value;
            }
            else
            {
                throw new Exception("У пациента отсутствует амбулаторная карта для текущей МО!");
            }
            // The 7-character limit applies only when EVVEVIK registers are off. Kod is already
            // assigned when this throws.
            if (Kod.Value.Length > 7 && !LocalConfiguration.UseEVVEVIKRegisters) throw new Exception("Номер амб.карты более 7 символов.");
            // The legal address is used only when it has an AOGUID, or has a city, a location and
            // a street together, since && binds tighter than ||. For example, a city and street
            // with a null location and no AOGUID copy nothing. Inside the block each part is
            // copied only when present.
            if (Patient.AddressLegal != null)
            {
                if (!Patient.AddressLegal.AOGUID.IsNull ||
                    Patient.AddressLegal.City != null && !Patient.AddressLegal.Location.IsNull &&
                    Patient.AddressLegal.Street != null)
                {
                    // The real address block below assigns Region again, so that block's city
                    // region replaces this one.
                    if (Patient.AddressLegal.City?.Region != null)
                        Region = Patient.AddressLegal.City.Region;
                    if (!Patient.LegalRegistrationDate.IsNull) LegalLiveStartDate.Value = Patient.LegalRegistrationDate.Value;
                    if (!Patient.AddressLegal.AOGUID.IsNull) LegalFiasAddress.Value = Patient.AddressLegal.AOGUID.Value.ToString();
                    if (Patient.AddressLegal.City != null)
                    {
                        LegalCity.Value = Patient.AddressLegal.City.Name.Value;
                        if (!Patient.AddressLegal.City.AOIDArea.IsNull) LegalAOIDArea.Value = Patient.AddressLegal.City.AOIDArea.Value;
                    }
                    if (!Patient.AddressLegal.Location.IsNull) LegalCityPrefix.Value = Patient.AddressLegal.Location.ToString();
                    if (Patient.AddressLegal.Street != null)
                    {
                        LegalStreet.Value = Patient.AddressLegal.Street.Name.Value;
                        if (!Patient.AddressLegal.Street.StreetType.IsNull) LegalStreetPrefix.Value = Patient.AddressLegal.Street.StreetType.Value;
                    }
                    if (!Patient.AddressLegal.HouseGUID.IsNull) LegalFiasHome.Value = Patient.AddressLegal.HouseGUID.Value.ToString();
                    if (!Patient.AddressLegal.House.IsNull) LegalHouse.Value = Patient.AddressLegal.House.Value;
                    if (!Patient.AddressLegal.Block.IsNull) LegalStruc.Value = Patient.AddressLegal.Block.Value;
                    if (!Patient.AddressLegal.Flat.IsNull) LegalRoom.Value = Patient.AddressLegal.Flat.Value;


                }
            }

            // Applies the same entry condition and copying rules as the legal block, but writes
            // the Real fields and the real registration date.
            if (Patient.AddressReal != null)
            {
                if (!Patient.AddressReal.AOGUID.IsNull ||
                    Patient.AddressReal.City != null && !Patient.AddressReal.Location.IsNull &&
                    Patient.AddressReal.Street != null)
                {
                    if (Patient.AddressReal.City?.Region != null)
                        Region = Patient.AddressReal.City.Region;
                    if (!Patient.RealRegistrationDate.IsNull) RealLiveStartDate.Value = Patient.RealRegistrationDate.Value;
                    if (!Patient.AddressReal.AOGUID.IsNull) RealFiasAddress.Value = Patient.AddressReal.AOGUID.Value.ToString();
                    if (Patient.AddressReal.City != null)
                    {
                        RealCity.Value = Patient.AddressReal.City.Name.Value;
                        if (!Patient.AddressReal.City.AOIDArea.IsNull) RealAOIDArea.Value = Patient.AddressReal.City.AOIDArea.Value;
                    }
                    if (!Patient.AddressReal.Location.IsNull) RealCityPrefix.Value = Patient.AddressReal.Location.ToString();
                    if (Patient.AddressReal.Street != null)
                    {
                        RealStreet.Value = Patient.AddressReal.Street.Name.Value;
                        if (!Patient.AddressReal.Street.StreetType.IsNull) RealStreetPrefix.Value = Patient.AddressReal.Street.StreetType.Value;
                    }
                    if (!Patient.AddressReal.HouseGUID.IsNull) RealFiasHome.Value = Patient.AddressReal.HouseGUID.Value.ToString();
                    if (!Patient.AddressReal.House.IsNull) RealHouse.Value = Patient.AddressReal.House.Value;
                    if (!Patient.AddressReal.Block.IsNull) RealStruc.Value = Patient.AddressReal.Block.Value;
                    if (!Patient.AddressReal.Flat.IsNull) RealRoom.Value = Patient.AddressReal.Flat.Value;

                }
            }
            // Fills fields specific to the subtype, selected by entity name. Each cast relies on
            // that name matching the runtime class.
            switch (Description.Name)
            {
                case "AKUZ.REGIONAL_BENEFITS_DIRECTION":
                {
                    REGIONAL_BENEFITS_DIRECTION benefitsDirection = (REGIONAL_BENEFITS_DIRECTION)this;
                    // KodAdr takes the real address city's Okato. GetPCFromPatient fetches this
                    // path for the real address only.
                    if (Patient.AddressReal != null && Patient.AddressReal.City != null && !Patient.AddressReal.City.Okato.IsNull)
                        benefitsDirection.KodAdr.Value = Patient.AddressReal.City.Okato.Value;
                    break;
                }
                case "AKUZ.PELRIVIO_BENEFITS_DIRECTION":
                {
                    PELRIVIO_BENEFITS_DIRECTION benefitsDirection = (PELRIVIO_BENEFITS_DIRECTION)this;
                    // Sorts jobs by BeginDate with the flag true. The first job with no end date,
                    // or one ending after today, supplies WorkPlace and WorkPost. If no job
                    // qualifies, both keep their earlier values.
                    Patient.PatientJobs.Sort(new LexemList(PATIENT_JOB.siaBeginDate), new List<bool>() {true});
                    foreach (PATIENT_JOB patientJob in Patient.PatientJobs)
                    {
                        if (patientJob.EndDate.IsNull || patientJob.EndDate.Value > LocalConfiguration.GetDateTime().Date)
                        {
                            benefitsDirection.WorkPlace.Value = patientJob.WorkPlace.Value;
                            benefitsDirection.WorkPost.Value = patientJob.Occupation.Value;
                            break;
                        }
                    }
                    // Post comes from the current local configuration, not from the patient.
                    benefitsDirection.Post = LocalConfiguration.CurrentPost;
                    // The first inability that has no end date or ends after today, and has an
                    // Invalidity reference, supplies that reference's Code. The list is not sorted
                    // first, so the collection order decides which one is used.
                    foreach (INABILITY inability in Patient.Inabilitys)
                    {
                        if (inability.EndDate.IsNull || inability.EndDate.Value > LocalConfiguration.GetDateTime().Date)
                        {
                            if (inability.Invalidity != null)
                            {
                                benefitsDirection.Invalidity.Value = inability.Invalidity.Code.Value;
                                break;
                            }
                        }
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Keeps the base commands but always removes the new-object and open-form commands. The
        /// delete command stays only when context is exactly "Delete".
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            base.DefineCommands(collection, bo, context, requestType);

            // Фильтруем команду
            collection.RemoveByName(BaseObject.NewObjectCommandName);

            collection.RemoveByName(BaseObject.OpenFormCommandName);

            if (context != "Delete") collection.RemoveByName(BaseObject.DeleteObjectCommandName);
            
        }

        /// <summary>
        /// Returns the first of the patient's directions whose Description.Name equals type after
        /// sorting by EnterDate with the flag true, or null when none matches. With fetch true,
        /// pat.FetchAttributes is replaced by the EnterDate, ChangeType and PAC_ID paths of its
        /// directions before loading.
        /// </summary>
        public static PATIENT_BENEFITS_DIRECTION GetLast(PATIENT pat, string type, bool fetch = true)
        {
            if (fetch)
            {
                pat.FetchAttributes = new PathsCollection();
                pat.FetchAttributes.Add(new Path(PATIENT.sicPatientBenefitsDirections, siaEnterDate));
                pat.FetchAttributes.Add(new Path(PATIENT.sicPatientBenefitsDirections, sichChangeType));
                pat.FetchAttributes.Add(new Path(PATIENT.sicPatientBenefitsDirections, siaPAC_ID));
                pat.Fetch(false);
            }
            PATIENT_BENEFITS_DIRECTION last = null;
            pat.PatientBenefitsDirections.Sort(new LexemList(new Path(siaEnterDate)), new bool[] { true });
            foreach (PATIENT_BENEFITS_DIRECTION benefitsDirection in pat.PatientBenefitsDirections)
            {
                if (benefitsDirection.Description.Name == type)
                {
                    last = benefitsDirection;
                    break;
                }
                
            }
            return last;
        }

        /// <summary>
        /// Builds RealAddress or LegalAddress from the stored parts and hands every other field to
        /// the base. Example: prefix "town", city "Oakdale", street prefix "st", street "Main",
        /// house "5", no block, room "12" gives "t.Oakdale, st.Main, д.5, кв.12". The city appears
        /// only when both city and prefix are set. Without a room the string ends with ", ".
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == aRealAddress)
            {
                StringBuilder sb = new StringBuilder();
                if (!RealCity.IsNull && !RealCityPrefix.IsEmpty)
                {
                    sb.Append(RealCityPrefix.Value.Substring(0, 1)).Append(".");
                    sb.Append(RealCity.Value).Append(SEPARATOR);
                }
                if (!RealStreet.IsEmpty)
                {
                    if (!RealStreetPrefix.IsEmpty) sb.Append(RealStreetPrefix.Value).Append(".");
                    sb.Append(RealStreet.Value);
                    sb.Append(SEPARATOR);
                }

                if (!RealHouse.IsEmpty)
                {
                    sb.Append("д.").Append(RealHouse.Value).Append(SEPARATOR);
                }

                if (!RealStruc.IsEmpty)
                {
                    sb.Append("корп.").Append(RealStruc.Value).Append(SEPARATOR);
                }

                if (!RealRoom.IsEmpty)
                {
                    sb.Append("кв.").Append(RealRoom.Value);
                }

                of.Value = sb.ToString();
            }
            else if (of.Description.Name == aLegalAddress)
            {
                StringBuilder sb = new StringBuilder();
                if (!LegalCity.IsNull && !LegalCityPrefix.IsEmpty)
                {
                    sb.Append(LegalCityPrefix.Value.Substring(0, 1)).Append(".");
                    sb.Append(LegalCity.Value).Append(SEPARATOR);
                }
                if (!LegalStreet.IsEmpty)
                {
                    if (!LegalStreetPrefix.IsEmpty) sb.Append(LegalStreetPrefix.Value).Append(".");
                    sb.Append(LegalStreet.Value);
                    sb.Append(SEPARATOR);
                }

                if (!LegalHouse.IsEmpty)
                {
                    sb.Append("д.").Append(LegalHouse.Value).Append(SEPARATOR);
                }

                if (!LegalStruc.IsEmpty)
                {
                    sb.Append("корп.").Append(LegalStruc.Value).Append(SEPARATOR);
                }

                if (!LegalRoom.IsEmpty)
                {
                    sb.Append("кв.").Append(LegalRoom.Value);
                }

                of.Value = sb.ToString();
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
        }

        /// <summary>
        /// Lists the patient paths that InitializeFromPatient reads: names, documents, ambulance
        /// card number, OMS policy with both insurer paths, and every part of both addresses. An
        /// attribute newly copied from the patient needs its path here for fetch true to load it.
        /// Only the real address includes the city Okato path.
        /// </summary>
        public static PathsCollection GetPCFromPatient()
        {
            PathsCollection pc = new PathsCollection();
            pc.Add(new Path(PATIENT.siaLastName));
            pc.Add(new Path(PATIENT.siaFirstName));
            pc.Add(new Path(PATIENT.siaFatherName));
            pc.Add(new Path(PATIENT.siaBirthday));
            pc.Add(new Path(PATIENT.sipSex));
            pc.Add(new Path(PATIENT.sipEhrRusO00015));
            pc.Add(new Path(PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils));
            pc.Add(new Path(PATIENT.siaDocSeries));
            pc.Add(new Path(PATIENT.siaDocNumber));
            pc.Add(new Path(PATIENT.siaDocIssueDate));
            pc.Add(new Path(PATIENT.siaDocIssueOrg));
            pc.Add(new Path(PATIENT.sipDocType));
            pc.Add(new Path(PATIENT.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
            pc.Add(new Path(PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
            pc.Add(new Path(PATIENT.sipPolicyOMS, POLICY.siaNumber));
            pc.Add(new Path(PATIENT.sipPolicyOMS, POLICY.siaSerial));
            pc.Add(new Path(PATIENT.sipPolicyOMS, OMS_POLICY.sipInsurer, INSURER.siaSmoCod));
            pc.Add(new Path(PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod));

            pc.Add(new Path(PATIENT.siaLegalRegistrationDate));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAOGUID));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaAOIDArea));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaStreetType));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouseGUID));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
            pc.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));

            pc.Add(new Path(PATIENT.siaRealRegistrationDate));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAOGUID));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaAOIDArea));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaStreetType));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouseGUID));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaBlock));
            pc.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat));

            return pc;

        }

        /// <summary>
        /// Maps a direction's entity name to the entity name of its child data rows for the five
        /// listed subtypes. Any other name, the base entity's included, returns an empty string.
        /// </summary>
        public static string GetTypeChildObj(BaseObject bo)
        {
            string typeChildObj = string.Empty;
            switch (bo.Description.Name)
            {
                case "AKUZ.REGIONAL_BENEFITS_DIRECTION":
                {
                    typeChildObj = "AKUZ.REGIONAL_BENEFITS_DIRECTION_DATA";
                    break;
                }
                case "AKUZ.PALLIATIVE_BENEFITS_DIRECTION":
                {
                    typeChildObj = "AKUZ.PALLIATIVE_BENEFITS_DIRECTION_DATA";
                    break;
                }
                case "AKUZ.BSK_BENEFITS_DIRECTION":
                {
                    typeChildObj = "AKUZ.BSK_BENEFITS_DIRECTION_DATA";
                    break;
                }
                case "AKUZ.MILK_BENEFITS_DIRECTION":
                {
                    typeChildObj = "AKUZ.MILK_BENEFITS_DIRECTION_DATA";
                    break;
                }
                case "AKUZ.PELRIVIO_BENEFITS_DIRECTION":
                {
                    typeChildObj = "AKUZ.PELRIVIO_BENEFITS_DIRECTION_DATA";
                    break;
                }
            }

            return typeChildObj;
        }
        #endregion

        /// <summary>
        /// Placed after each address part except the room in CalculateAttribute.
        /// </summary>
        const string SEPARATOR = ", ";
    }
}
