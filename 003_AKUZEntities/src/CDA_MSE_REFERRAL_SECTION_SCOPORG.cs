/*
 * Defines the entity for the referral purpose and target organization section of a CDA MSE
 * referral. It holds protocol and issue dates, three boolean flags, organization identifiers,
 * several coded parent references, an address and a child list of purposes. Initialize turns the
 * three flags off, and GetRequiredAttributes lists what validation reads, including the purpose
 * code path and the address attributes. InternalValidate then checks the order of the two dates,
 * the 31-day issue window, the makeup of the purpose list and the OGRN. The address object is
 * validated on its own and its errors are merged into this section's result.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using System.Data;
using System.Runtime.Serialization;
using PriteTra.Expression;
using EHR.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// Объект Направление на МСЭ (CDA). Секция - Цель направления и медицинская организация, куда направлен [CDA_MSE_REFERRAL_SECTION_SCOPORG] 
	/// </summary>
	[Serializable]
	public class CDA_MSE_REFERRAL_SECTION_SCOPORG : AKUZDataObject
	{
		#region Implemented abstract methods
		/// <summary>
		/// Factory hooks that let the base class create this concrete type, either bound to a
		/// description, apartment and key, or as a fresh object under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MSE_REFERRAL_SECTION_SCOPORG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL_SECTION_SCOPORG(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Field names used as keys into Fields; the a, p and c prefixes match the attribute,
		/// parent and child-list regions below.
		/// </summary>
		public const string aProtocolDate  = "ProtocolDate";
		public const string aProtocolNumber  = "ProtocolNumber";
		public const string aPalliativeNeeded  = "PalliativeNeeded";
		public const string aIssueDate  = "IssueDate";
		public const string aPrimaryProstheticsNeeded  = "PrimaryProstheticsNeeded";
		public const string aOIDOrg  = "OIDOrg";
		public const string aOGRN  = "OGRN";
		public const string aExpertPlace  = "ExpertPlace";
		public const string aCdaMseReferralSectionScoporgID = "CdaMseReferralSectionScoporgID";
		public const string pTreatmentProcedure  = "TreatmentProcedure";
		public const string pCitizenshipCategories  = "CitizenshipCategories";
		public const string pMilitaryDuty  = "MilitaryDuty";
		public const string pCdaMseReferralScoporgReprOrg  = "CdaMseReferralScoporgReprOrg";
		public const string pLocationType  = "LocationType";
		public const string pOrganization  = "Organization";
		public const string pOrgAddress  = "OrgAddress";
		public const string pCdaMseReferral  = "CdaMseReferral";
		public const string cCdaMseReferralScoporgPurposes  = "CdaMseReferralScoporgPurposes";
		#endregion

		#region Steps
		/// <summary>
		/// Static path steps built once from the names above, used both in required-attribute paths
		/// and as keys for validation errors.
		/// </summary>
		public static readonly StepString siaProtocolDate = new StepString(aProtocolDate);
		public static readonly StepString siaProtocolNumber = new StepString(aProtocolNumber);
		public static readonly StepString siaPalliativeNeeded = new StepString(aPalliativeNeeded);
		public static readonly StepString siaIssueDate = new StepString(aIssueDate);
		public static readonly StepString siaPrimaryProstheticsNeeded = new StepString(aPrimaryProstheticsNeeded);
		public static readonly StepString siaOIDOrg = new StepString(aOIDOrg);
		public static readonly StepString siaOGRN = new StepString(aOGRN);
		public static readonly StepString siaExpertPlace = new StepString(aExpertPlace);
		public static readonly StepString siaCdaMseReferralSectionScoporgID = new StepString(aCdaMseReferralSectionScoporgID);
		public static readonly StepString sipTreatmentProcedure = new StepString(pTreatmentProcedure);
		public static readonly StepString sipCitizenshipCategories = new StepString(pCitizenshipCategories);
		public static readonly StepString sipMilitaryDuty = new StepString(pMilitaryDuty);
		public static readonly StepString sipCdaMseReferralScoporgReprOrg = new StepString(pCdaMseReferralScoporgReprOrg);
		public static readonly StepString sipLocationType = new StepString(pLocationType);
		public static readonly StepString sipOrganization = new StepString(pOrganization);
		public static readonly StepString sipOrgAddress = new StepString(pOrgAddress);
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		public static readonly StepString sicCdaMseReferralScoporgPurposes = new StepString(cCdaMseReferralScoporgPurposes);
		#endregion
		
		#region Template
		#region Attributes properties
		
		public DateTimeField ProtocolDate 
		{
			get { return (DateTimeField)Fields[aProtocolDate]; }
		}
		
		public StringField ProtocolNumber 
		{
			get { return (StringField)Fields[aProtocolNumber]; }
		}
		
		public BoolField PalliativeNeeded 
		{
			get { return (BoolField)Fields[aPalliativeNeeded]; }
		}
		
		public DateTimeField IssueDate 
		{
			get { return (DateTimeField)Fields[aIssueDate]; }
		}
		
		public BoolField PrimaryProstheticsNeeded 
		{
			get { return (BoolField)Fields[aPrimaryProstheticsNeeded]; }
		}

		public StringField OIDOrg 
		{
			get { return (StringField)Fields[aOIDOrg]; }
		}

		public StringField OGRN 
		{
			get { return (StringField)Fields[aOGRN]; }
		}

		public BoolField ExpertPlace 
		{
			get { return (BoolField)Fields[aExpertPlace]; }
		}


		public GuidField CdaMseReferralSectionScoporgID 
		{
			get { return (GuidField)Fields[aCdaMseReferralSectionScoporgID]; }
		}

        #endregion

        #region Parents properties
        /// <summary>
        /// Each parent reference is stored as an object in its field's Value and cast on read. An
        /// unset field gives null, and InternalValidate tests Organization and OrgAddress for null.
        /// </summary>
        public EHR_RUS_C42007 TreatmentProcedure
        {
            get { return (EHR_RUS_C42007)Fields[pTreatmentProcedure].Value; }
            set { Fields[pTreatmentProcedure].Value = value; }
        }
        public EHR_RUS_CTZ557 CitizenshipCategories
        {
            get { return (EHR_RUS_CTZ557)Fields[pCitizenshipCategories].Value; }
            set { Fields[pCitizenshipCategories].Value = value; }
        }
        public EHR_RUS_5C36Q1744G MilitaryDuty
        {
            get { return (EHR_RUS_5C36Q1744G)Fields[pMilitaryDuty].Value; }
            set { Fields[pMilitaryDuty].Value = value; }
        }
        public CDA_MSE_REFERRAL_SCOPORG_REPR_ORG CdaMseReferralScoporgReprOrg 
		{
			get { return (CDA_MSE_REFERRAL_SCOPORG_REPR_ORG)Fields[pCdaMseReferralScoporgReprOrg].Value; }
			set { Fields[pCdaMseReferralScoporgReprOrg].Value = value; }
		}
        public EHR_RUS_6NN7A2B4RT LocationType
        {
            get { return (EHR_RUS_6NN7A2B4RT)Fields[pLocationType].Value; }
            set { Fields[pLocationType].Value = value; }
        }
        public EHR_RUS_MDR308 Organization
        {
            get { return (EHR_RUS_MDR308)Fields[pOrganization].Value; }
            set { Fields[pOrganization].Value = value; }
        }
        public ORG_ADDRESS OrgAddress 
		{
			get { return (ORG_ADDRESS)Fields[pOrgAddress].Value; }
			set { Fields[pOrgAddress].Value = value; }
		}
		public CDA_MSE_REFERRAL CdaMseReferral 
		{
			get { return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; }
			set { Fields[pCdaMseReferral].Value = value; }
		}
        #endregion

        #region Childs properties
        /// <summary>
        /// Child list of purpose records; during validation each item is read as
        /// CDA_MSE_REFERRAL_SCOPORG_PURPOSE and its Purpose.IdEHR is compared.
        /// </summary>
        public ChildList CdaMseReferralScoporgPurposes
		{
			get { return (ChildList)Fields[cCdaMseReferralScoporgPurposes]; }
		}

        #endregion

        #endregion

        #region Common		
		public const string ObjectDescription = "Направление на МСЭ (CDA). Секция - Цель направления и медицинская организация, куда направлен";
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SECTION_SCOPORG";

		public CDA_MSE_REFERRAL_SECTION_SCOPORG() : base("AKUZ.CDA_MSE_REFERRAL_SECTION_SCOPORG") { }
		protected CDA_MSE_REFERRAL_SECTION_SCOPORG(string DataName) : base(DataName) { }
		protected CDA_MSE_REFERRAL_SECTION_SCOPORG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_MSE_REFERRAL_SECTION_SCOPORG(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public new static CDA_MSE_REFERRAL_SECTION_SCOPORG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory is used, otherwise the apartment's;
			// the cast throws InvalidCastException if the entity registered under _Entity is not
			// this type.
			return (apartment == null) ? (CDA_MSE_REFERRAL_SECTION_SCOPORG)BaseObject.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL_SECTION_SCOPORG)apartment.GetInstance(_Entity, isNew);
		}

		public new static CDA_MSE_REFERRAL_SECTION_SCOPORG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_MSE_REFERRAL_SECTION_SCOPORG)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL_SECTION_SCOPORG)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Собственный метод инициализации объекта.
		/// </summary>
		/// <remarks>Не нужно вызывать непосредственно! Этот метод вызывается после конструктора.
		/// Код метода является автоматически сгенерированым. Не имеет смысла его изменять. См. документацию.</remarks>
		protected override void Initialize()
		{
			// New objects start with all three flags set to false. InternalValidate reads
			// PalliativeNeeded.Value without checking IsNull, so this default gives that test a
			// defined starting value.
			this.PalliativeNeeded.Value = false;
			this.PrimaryProstheticsNeeded.Value = false;
			this.ExpertPlace.Value = false;
			base.Initialize();
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				// These paths match what InternalValidate reads: both dates, the purpose code
				// through Purpose.IdEHR, the palliative flag, the organization and the OGRN.
				pc.Add(siaProtocolDate);
				pc.Add(siaIssueDate);
				pc.Add(new Path(sicCdaMseReferralScoporgPurposes, CDA_MSE_REFERRAL_SCOPORG_PURPOSE.sipPurpose, EHR_RUS_3UC5BB3Q1B.siaIdEHR));
				pc.Add(siaPalliativeNeeded);
				pc.Add(sipOrganization);
				pc.Add(siaOGRN);
				// Nests the attribute list that the address entity requires under OrgAddress,
				// because the address is validated as its own object at the end of
				// InternalValidate.
				pc.GetCollection(sipOrgAddress).Add(CDA_MSE_REFERRAL_SECTION_SCOPORG.GetRequiredAttributes(ORG_ADDRESS._Entity, context));
			}
			return pc;
		}
		#endregion

		/// <summary>
		/// Переопределить Если необходимо выполнить дополнительные проверки
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);			
			// Set only when a purpose with code 9 is found; both purpose-9 checks below depend on
			// it.
			bool flagPurpose9 = false;
			// Both dates must be present. Equal dates pass, and only a protocol date later than
			// the issue date records an error, with both dates shown as dd.MM.yyyy.
			if (!ProtocolDate.IsNull && !IssueDate.IsNull && ProtocolDate.Value > IssueDate.Value)
				errors[this, siaProtocolDate] = "Дата протокола врачебной комиссии: "+ProtocolDate.Value.ToString("dd.MM.yyyy")+ " не может быть позднее даты выдачи направления на МСЭ: "+IssueDate.Value.ToString("dd.MM.yyyy")+".";
			//Проверить что если дата выдачи направления не пустая то она не старше 31 дня
			if (!IssueDate.IsNull)
			{
				// TimeSpan.Days counts whole days and drops the remainder, so an age of 31 days
				// and 23 hours gives 31 and passes, while 32 days fails. A future issue date gives
				// a negative count and is left to the next check.
				if ((LocalConfiguration.GetDateTime() - IssueDate.Value).Days > 31)
				{
					errors[this, siaIssueDate] = "Срок действия направления истёк (срок составляет 31 день).";
				}
			}
			//Дата выдачи направления не может быть больше текущей даты
			if (!IssueDate.IsNull && IssueDate.Value > LocalConfiguration.GetDateTime())
				errors[this, siaIssueDate] = "Поле \"Дата выдачи направления\" не может быть больше текущей даты";

			// Receives the message that U.IsOgrnValid gives out below.
			string errorMessage;
			// Scans the purposes and stops at the first whose Purpose.IdEHR equals 9. With codes 9
			// and 3 the count is 2, so an error is recorded; a list holding only code 9 passes.
			if (CdaMseReferralScoporgPurposes != null && CdaMseReferralScoporgPurposes.Count > 0)
			{
				foreach (CDA_MSE_REFERRAL_SCOPORG_PURPOSE currPurpose in CdaMseReferralScoporgPurposes)
				{
					if (currPurpose.Purpose.IdEHR.Value == 9)
					{
						flagPurpose9 = true;
						break;
					}
				}
				if (flagPurpose9 && CdaMseReferralScoporgPurposes.Count > 1)
					errors[this, sicCdaMseReferralScoporgPurposes] = "При code=9 недопустимо наличие других целей.";
			}
			// The flag stays false unless a code-9 purpose exists, so this check fires only when
			// such a purpose is present and PalliativeNeeded is on.
			if (flagPurpose9 && PalliativeNeeded.Value)
				errors[this, sicCdaMseReferralScoporgPurposes] = "При code=9 атрибут \"Кодирование нуждаемости в оказании паллиативной медицинской помощи\" должен быть выключен.";

			// An empty purpose list records its own error under the same list path as the
			// purpose-9 checks.
			if (CdaMseReferralScoporgPurposes.Count < 1)
				errors[this, sicCdaMseReferralScoporgPurposes] = "Должна быть добавлена, хотя бы одна, цель направления на МСЭ.";

			// Choosing an organization makes OGRN mandatory. This check and the next apply to an
			// empty and a filled OGRN respectively, so at most one of them writes the OGRN error.
			if (Organization != null && OGRN.IsEmpty)
				errors[this, siaOGRN] = "Если выбрана организация, то ОГРН обязательное поле.";

			// A filled OGRN is passed to U.IsOgrnValid, and when it returns false the message it
			// gives out becomes the OGRN error.
			if (!(OGRN.IsEmpty) && !U.IsOgrnValid(OGRN.Value, out errorMessage))
				errors[this, siaOGRN] = errorMessage;

			// The address is validated as a separate BaseObject under the same context, and Join
			// merges its errors into this result; with no address, no address errors are added.
			if (OrgAddress != null)
				errors.Join(((BaseObject)OrgAddress).Validate(context));

			return errors;
		}


	}
}
