/*
 * Defines a serializable data object for the degree of loss of professional working capacity
 * within a referral's SOCANAM section. It holds an end date, an integer percentage and links to
 * the parent section and to an EHR entity. Unlike the plainer entities, it also overrides three
 * framework hooks. Initialize gives the percentage a starting value of 0. GetRequiredAttributes
 * marks the percentage as required, but only when validating. InternalValidate rejects values
 * outside 0 to 100. Instances come from the static GetInstance overloads.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Xml.Xsl;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.Description;
    using VCLib.Entities;
    using EHR.Entities;
    using STOR.Entities;
    using FIAS.Entities;
    using SELSARIA.Entities;
    using OBSC.Entities;
    using VMP.Entities;
    using PHARM.Entities;


    [Serializable]
    public class CDA_MSE_REFERRAL_DISABILITY_RATE : AKUZDataObject
    {
        #region Члены, специфические для EPS

        /// <summary>
        /// CdaMseReferralDisabilityRate(ID)
        /// </summary>
        public const string aCdaMseReferralDisabilityRateID = "CdaMseReferralDisabilityRateID";
        /// <summary>
        /// This is the name of the identifier attribute. Its StepString form follows the same
        /// pattern as the other attributes.
        /// </summary>
        public static readonly StepString siaCdaMseReferralDisabilityRateID = new StepString(aCdaMseReferralDisabilityRateID);

        /// <summary>
        /// Конец периода
        /// </summary>
        public const string aEndDate = "EndDate";
        /// <summary>
        /// The end date has no required rule or range check in this class.
        /// </summary>
        public static readonly StepString siaEndDate = new StepString(aEndDate);

        /// <summary>
        /// Процент утраты профессиональной трудоспособности
        /// </summary>
        public const string aPercentOfLoss = "PercentOfLoss";
        /// <summary>
        /// The validation hooks use the StepString form: they add it to the required list and key
        /// the error message by it.
        /// </summary>
        public static readonly StepString siaPercentOfLoss = new StepString(aPercentOfLoss);

        /// <summary>
        /// CDA.MSE.REFERRAL_SECTION_SOCANAM
        /// </summary>
        public const string pCdaMseReferralSectionSocanam = "CdaMseReferralSectionSocanam";
        /// <summary>
        /// This is the name of the link to the owning SOCANAM section. It is read and written
        /// through the reference property below.
        /// </summary>
        public static readonly StepString sipCdaMseReferralSectionSocanam = new StepString(pCdaMseReferralSectionSocanam);

        /// <summary>
        /// EHR.EHR.RUS_HA8113KBQC
        /// </summary>
        public const string pTermOfLoss = "TermOfLoss";
        /// <summary>
        /// This is the reference to the EHR entity. The attribute name, TermOfLoss, is the key, not
        /// the type name.
        /// </summary>
        public static readonly StepString sipTermOfLoss = new StepString(pTermOfLoss);


        #endregion

        public const string ObjectDescription = "Направление на МСЭ (CDA). Степень утраты профессиональной трудоспособности";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads pass this name on.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_DISABILITY_RATE";

        #region Конструкторы и метод GetObject

        public CDA_MSE_REFERRAL_DISABILITY_RATE(): base(_Entity)
        {
        }
        /// <summary>
        /// This constructor is used by KernelGetObject() so that a new object keeps the current
        /// DataName.
        /// </summary>
        protected CDA_MSE_REFERRAL_DISABILITY_RATE(string DataName) : base(DataName) { }
        protected CDA_MSE_REFERRAL_DISABILITY_RATE(IObjectDescription od, Apartment apartment, object pkValue): base(od,apartment,pkValue){}
		
        protected CDA_MSE_REFERRAL_DISABILITY_RATE(System.Runtime.Serialization.SerializationInfo info, 
                                                        System.Runtime.Serialization.StreamingContext context): base(info, context){}
        /// <summary>
        /// The factory hook returns this exact type, so the overrides below also apply to objects
        /// loaded by description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_MSE_REFERRAL_DISABILITY_RATE(od, apartment,  pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_MSE_REFERRAL_DISABILITY_RATE(this.DataName);
		}

        #endregion

        #region Properties

        /// <summary>
        /// CdaMseReferralDisabilityRate(ID)
        /// </summary>
        public GuidField CdaMseReferralDisabilityRateID
        {
            get { return (GuidField)Fields[aCdaMseReferralDisabilityRateID]; }
        }
        /// <summary>
        /// Конец периода
        /// </summary>
        public DateTimeField EndDate
        {
            // The DateTimeField object is returned. A field of another type under this name makes
            // the cast throw.
            get { return (DateTimeField)Fields[aEndDate]; }
        }
        /// <summary>
        /// Процент утраты профессиональной трудоспособности
        /// </summary>
        public IntField PercentOfLoss
        {
            // Validation reads the IntField's Value, and Initialize writes it.
            get { return (IntField)Fields[aPercentOfLoss]; }
        }

        /// <summary>
        /// CDA.MSE.REFERRAL_SECTION_SOCANAM
        /// </summary>
        public CDA_MSE_REFERRAL_SECTION_SOCANAM CdaMseReferralSectionSocanam
        {  
            get { return (CDA_MSE_REFERRAL_SECTION_SOCANAM)Fields[pCdaMseReferralSectionSocanam].Value; } 
            set { Fields[pCdaMseReferralSectionSocanam].Value = value; } 
        }

        /// <summary>
        /// EHR.EHR.RUS_HA8113KBQC
        /// </summary>
        public EHR.Entities.EHR_RUS_HA8113KBQC TermOfLoss
        {  
            // A null Value comes back as null. The setter writes into the same field entry.
            get { return (EHR.Entities.EHR_RUS_HA8113KBQC)Fields[pTermOfLoss].Value; } 
            set { Fields[pTermOfLoss].Value = value; } 
        }

        #endregion

        #region Common Methods

		/// <summary>
		/// A null apartment uses BaseObject.GetInstance(_Entity, isNew); otherwise the apartment
		/// creates the object. isNew defaults to true.
		/// </summary>
		public static new CDA_MSE_REFERRAL_DISABILITY_RATE GetInstance(bool isNew=true, Apartment apartment = null)
		{
                if (apartment == null)
                    return (CDA_MSE_REFERRAL_DISABILITY_RATE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
                else
                    return (CDA_MSE_REFERRAL_DISABILITY_RATE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Bool arguments bind to the overload above, so this overload only handles primary keys of
		/// other types.
		/// </summary>
		public static new CDA_MSE_REFERRAL_DISABILITY_RATE GetInstance(object primaryKey, Apartment apartment = null)
		{
                if (apartment == null)
                    return (CDA_MSE_REFERRAL_DISABILITY_RATE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
                else
                    return (CDA_MSE_REFERRAL_DISABILITY_RATE)apartment.GetInstance(_Entity, primaryKey);
		}

        #endregion

        #region unmanaged code

		#region Атрибуты

        /// <summary>
        /// The base list is taken first, then extended. PercentOfLoss is added only when context is
        /// a ValidationContext or a subtype of it, so every other context gets the base list
        /// unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
				requiredAttributes.Add(siaPercentOfLoss);
			return requiredAttributes;
		}
		#endregion

		#region Проверки
		/// <summary>
		/// This starts from the base errors and adds at most one entry, for PercentOfLoss. For
		/// example, −1 and 101 each add the error, while 0, 55 and 100 pass because both bounds are
		/// inclusive.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
			// The cast to ObjectField_ gives access to IsNull. A null percentage skips the range
			// check, which avoids reading Value, and a missing value is left to the
			// required-attribute list above.
			if(!((ObjectField_)PercentOfLoss).IsNull)
			{
				if (PercentOfLoss.Value < 0 || PercentOfLoss.Value > 100)
				{
					// The collection is indexed by this object and the attribute path. The Russian
					// message says the percentage cannot be below 0 or above 100.
					validateErrors[this, siaPercentOfLoss] = 
						"Процент утраты профессиональной трудоспособности не может быть меньше 0 или больше 100";
				}
			}
			return validateErrors;
		}
		#endregion

		#region Инициализация

        /// <summary>
        /// The base initializes first, then the percentage is set to 0. A fresh object therefore
        /// starts with a non-null value inside the 0 to 100 range that InternalValidate checks.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            PercentOfLoss.Value = 0;
        }

		#endregion

        #endregion
    }
}
