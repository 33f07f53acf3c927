using System;
using System.Data;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PHARM.Entities;
using VCLib.Entities;
using PriteTra.Common.Collections;
using PriteTra.Expression;
namespace AKUZ.Entities
{
#if DebugMsvDefAssembly
	[System.Diagnostics.DebuggerStepThrough]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PriteTraObjectDescription", "1.0.0.0")]
#endif
	[Serializable]
	public partial class POLICY: AKUZDataObject
	{
		public POLICY() : base("AKUZ.POLICY") { }

		protected POLICY(string DataName) : base(DataName) { }
	
		
		protected POLICY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		protected POLICY(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POLICY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new POLICY(this.DataName);
		}
		public GuidField PolicyID
		{
			get { return (GuidField)Fields[aPolicyID]; }
		}
		
		public StringField Serial
		{
			get { return (StringField)Fields[aSerial]; }
		}
		
		public StringField Number
		{
			get { return (StringField)Fields[aNumber]; }
		}
		
		public DateTimeField ValidThrough
		{
			get { return (DateTimeField)Fields[aValidThrough]; }
		}
		
		public DateTimeField IssueDate
		{
			get { return (DateTimeField)Fields[aIssueDate]; }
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
		
		public BoolField IsGuardian
		{
			get { return (BoolField)Fields[aIsGuardian]; }
		}

		public DateTimeField Birthday
		{
			get { return (DateTimeField)Fields[aBirthday]; }
		}
		
		public StringField DocSeries
		{
			get { return (StringField)Fields[aDocSeries]; }
		}
		
		public StringField DocNumber
		{
			get { return (StringField)Fields[aDocNumber]; }
		}

		public StringField EnrichmentEnpUri
		{
			get { return (StringField)Fields[aEnrichmentEnpUri]; }
		}

		public StringField Snils
		{
			get { return (StringField)Fields[aSnils]; }
		}
		
		public DateTimeField DocIssueDate
		{
			get { return (DateTimeField)Fields[aDocIssueDate]; }
		}
		
		public StringField DocIssueOrg
		{
			get { return (StringField)Fields[aDocIssueOrg]; }
		}

		public ChoiceField SpecialCase
		{
			get { return (ChoiceField)Fields[chSpecialCase]; }
		}
		
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		
		public INSURANCE_COMPANY InsuranceCompany
		{
			get { return (INSURANCE_COMPANY)Fields[pInsuranceCompany].Value; }
			set { Fields[pInsuranceCompany].Value = value; }
		}
		
		public ENUMS PolicyType
		{
			get { return (ENUMS)Fields[pPolicyType].Value; }
			set { Fields[pPolicyType].Value = value; }
		}
		
		public ENUMS Sex
		{
			get { return (ENUMS)Fields[pSex].Value; }
			set { Fields[pSex].Value = value; }
		}
		
		public ENUMS DocType
		{
			get { return (ENUMS)Fields[pDocType].Value; }
			set { Fields[pDocType].Value = value; }
		}
		
		public ChildList PaymentLimits
		{
			get { return (ChildList)Fields[cPaymentLimits]; }
		}
		public static readonly StepString siaPolicyID = new StepString(aPolicyID);
		public static readonly StepString siaSerial = new StepString(aSerial);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaValidThrough = new StepString(aValidThrough);
		public static readonly StepString siaIssueDate = new StepString(aIssueDate);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaIsGuardian = new StepString(aIsGuardian);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString siaDocSeries = new StepString(aDocSeries);
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		public static readonly StepString siaEnrichmentEnpUri = new StepString(aEnrichmentEnpUri);
		public static readonly StepString siaSnils = new StepString(aSnils);
		public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);
		public static readonly StepString siaDocIssueOrg = new StepString(aDocIssueOrg);
		public static readonly StepString siaSMORegistryNumber = new StepString(aSMORegistryNumber);
		public static readonly StepString sichSpecialCase = new StepString(chSpecialCase);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString sipInsuranceCompany = new StepString(pInsuranceCompany);
		public static readonly StepString sipPolicyType = new StepString(pPolicyType);
		public static readonly StepString sipSex = new StepString(pSex);
		public static readonly StepString sipDocType = new StepString(pDocType);
		public static readonly StepString sicPaymentLimits = new StepString(cPaymentLimits);
public const string ObjectDescription = "Полис медицинского страхования";
public static class _SpecialCase
{
public const int _1 = 1;
public const int _2 = 2;
public const int _4 = 4;
public const int _8 = 8;
public const int _16 = 16;
public const int _32 = 32;
public const int _64 = 64;

}

public const string aPolicyID = "PolicyID";
public const string aSerial = "Serial";
public const string aNumber = "Number";
public const string aValidThrough = "ValidThrough";
public const string aIssueDate = "IssueDate";
public const string aLastName = "LastName";
public const string aFirstName = "FirstName";
public const string aFatherName = "FatherName";
public const string aIsGuardian = "IsGuardian";
public const string aBirthday = "Birthday";
public const string aDocSeries = "DocSeries";
public const string aDocNumber = "DocNumber";
public const string aEnrichmentEnpUri = "EnrichmentEnpUri";
public const string aSnils = "Snils";
public const string aDocIssueDate = "DocIssueDate";
public const string aDocIssueOrg = "DocIssueOrg";
public const string aSMORegistryNumber = "SMORegistryNumber";
public const string chSpecialCase = "SpecialCase";
public const string pPatient = "Patient";
public const string pInsuranceCompany = "InsuranceCompany";
public const string pPolicyType = "PolicyType";
public const string pSex = "Sex";
public const string pDocType = "DocType";
public const string cPaymentLimits = "PaymentLimits";
public const string _Entity = "AKUZ.POLICY";
public static POLICY GetInstance(bool isNew = true, Apartment apartment = null)
{
	if (apartment == null)
		return (POLICY)BaseObject.GetInstance(_Entity, isNew);
	else
		return (POLICY)apartment.GetInstance(_Entity, isNew);
}

public static POLICY GetInstance(object primaryKey, Apartment apartment = null)
{
	if (apartment == null)
		return (POLICY)BaseObject.GetInstance(_Entity, primaryKey);
	else
		return (POLICY)apartment.GetInstance(_Entity, primaryKey);
}

		protected override void Initialize()
		{
			base.Initialize();
            this.IsGuardian.Value = false;
		    this.SpecialCase.Value = 0;
		}

		public override  PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var attributes = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
        {
            attributes.Add(
                new PathsCollection
                {
                siaIssueDate, 
                siaValidThrough, 
                new Path(new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm),
                siaBirthday,
                siaLastName,
                siaFirstName,
                siaFatherName
                });
        }
        else if (context is StyleContext)
        {
            attributes.Add(siaIsGuardian);
        }
			return attributes;
		}

        #region Признаки особых случаев

        /// <summary>
        /// Отсутствие отчества
        /// </summary>
        public bool FatherNameMissing => (SpecialCase.Value & (int) POLICY._SpecialCase._1) != 0;

        /// <summary>
        /// Отсутствие фамилии
        /// </summary>
        public bool LastNameMissing => (SpecialCase.Value & (int) POLICY._SpecialCase._2) != 0;

        /// <summary>
        /// Отсутствие имени
        /// </summary>
        public bool FirstNameMissing => (SpecialCase.Value & (int) POLICY._SpecialCase._4) != 0;

        /// <summary>
        /// Отсутствие даты рождения
        /// </summary>
        public bool BirthDayMissing => (SpecialCase.Value & (int) POLICY._SpecialCase._8) != 0;

        /// <summary>
        /// В полисе указан только год рождения, число и месяц неизвестны
        /// </summary>
        public bool OnlyBirthYearNotMissing => (SpecialCase.Value & (int) POLICY._SpecialCase._16) != 0;

        /// <summary>
        /// Ошибка в дате рождения
        /// </summary>
        public bool WrongBirthDay => (SpecialCase.Value & (int) POLICY._SpecialCase._32) != 0;

        /// <summary>
        /// Пропуск проверки контрольного числа
        /// </summary>
        public bool SkippingChecksumVerification => (SpecialCase.Value & (int) POLICY._SpecialCase._64) != 0;

        #endregion

        #region Стили отображения

        public override string GetStyle(string styleType, string context)
        {
            if (styleType == "COLOR_TYPE" && this.IsGuardian.Value)
            {
                return "Overlay_share";
            }
            return base.GetStyle(styleType, context);
        }

        #endregion

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{

			var res = base.InternalValidate(context);

            if (IssueDate.HasValue && !IssueDate.IsNull)
            {
                if (IsNew && IssueDate.Value > LocalConfiguration.GetDateTime().Date.AddDays(30))
                {
                    res[this, siaIssueDate] = "Дата выдачи полиса не может быть больше текущей даты";
                }

                if(!ValidThrough.IsNull && IssueDate.Value > ValidThrough.Value)
                {
                    var omsPolicy = this as OMS_POLICY;
                    if(omsPolicy == null || omsPolicy.PolicyForm.Value != (int)OMS_POLICY._PolicyForm._4)
                    {
                        res[this, siaValidThrough]= "Дата окончания полиса не может быть меньше даты его выдачи";
                    }
                }
            }

            if (Birthday.HasValue && !Birthday.IsNull && Birthday.Value > LocalConfiguration.GetDateTime().Date)
            {
                res[this, siaBirthday] = "Дата рождения не может быть позднее текущей даты";
            }

            if (LastName.IsEmpty && !LastNameMissing)
                res[this, siaLastName] = "Обязательное поле";

            if (FirstName.IsEmpty && !FirstNameMissing)
                res[this, siaFirstName] = "Обязательное поле";


            var stringCheck = true;

            if (LastName.HasValue && !LastName.IsEmpty && !PATIENT.StringRusOrEngOnly(LastName.Value))
            {
                stringCheck = false;
                res[this, siaLastName] = "Фамилия должна содержать только буквы одного языка";
            }

            if (FirstName.HasValue && !FirstName.IsEmpty && !PATIENT.StringRusOrEngOnly(FirstName.Value))
            {
                stringCheck = false;
                res[this, siaFirstName] = "Имя должно содержать только буквы одного языка";
            }

            if (FatherName.HasValue && !FatherName.IsEmpty && !PATIENT.StringRusOrEngOnly(FatherName.Value))
            {
                stringCheck = false;
                res[this, siaFatherName] = "Отчество должно содержать только буквы одного языка";
            }


            if (stringCheck && LastName.HasValue && FatherName.HasValue && FirstName.HasValue)
            {
                string FIO = $"{LastName.Value}{FirstName.Value}{FatherName.Value}";

                if (!(String.IsNullOrEmpty(FIO) || PATIENT.CheckFIO(FIO)))
                {
                    res[this, siaLastName] = "Фамилия, Имя и Отчество должны содержать только буквы одного языка";
                }
            }

            return res;
		}
	}
}
