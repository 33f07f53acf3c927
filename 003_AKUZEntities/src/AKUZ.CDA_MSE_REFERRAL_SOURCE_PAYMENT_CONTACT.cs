using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
using System.Text.RegularExpressions;
 
namespace AKUZ.Entities
{
    /// <summary>
    /// Направление на МСЭ (CDA). Контакт страховой компании или юридического лица
    /// </summary>
    [Serializable()]
    public class CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT : AKUZDataObject
    {
        #region *** Constants ***

        /// <summary>
        /// Keys into Fields and into the steps at the end of the class. Keep each string equal to
        /// the name the accessors look up.
        /// </summary>
        public const string aCdaMseReferralSourcePaymentContactID = "CdaMseReferralSourcePaymentContactID";
        public const string aContact = "Contact";
        public const string pCdaMseReferralSourcePayment = "CdaMseReferralSourcePayment";
        public const string ObjectDescription = "Направление на МСЭ (CDA). Контакт страховой компании или юридического лица";
        public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT";

        #endregion

        #region *** Constructors ***

        public CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT() : base(_Entity) { }

        /// <summary>
        /// Конструктор для создания экземпляра унаследованных объектов
        /// </summary>
        protected CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT(string DataName) : base(DataName) { }

        protected CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context){}

        #endregion

        #region *** Build methods ***

        /// <summary>
        /// Returns this concrete type so the framework builds contact objects rather than base
        /// objects.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT(DataName);
        }

        #endregion

        public GuidField CdaMseReferralSourcePaymentContactID { get { return (GuidField)Fields[aCdaMseReferralSourcePaymentContactID]; } }
        public StringField Contact { get { return (StringField)Fields[aContact]; } }

        /// <summary>
        /// Owning source payment, read and written through the same Fields entry as the other
        /// references.
        /// </summary>
        public CDA_MSE_REFERRAL_SOURCE_PAYMENT CdaMseReferralSourcePayment
        {
            get { return (CDA_MSE_REFERRAL_SOURCE_PAYMENT)Fields[pCdaMseReferralSourcePayment].Value; }
            set { Fields[pCdaMseReferralSourcePayment].Value = value; }
        }


        #region *** Public & Overriden Methods ***

        /// <summary> Получить экземпляр объекта по имени,опциональному признаку создания нового экземпляра и определенному AppartMent </summary>
        /// <param name="isNew">Если true, то создаёт экземпляр, если false, то только получает из Appartament-а.</param>
        /// <param name="apartment">В случае если Appartament равен null, то будет использоваться по умолчанию ActiveAppartment.</param>
        public static CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary> Получить экземпляр объекта по имени,values ли pk определенному AppartMent </summary>
        /// <param name="primaryKey">Если при поиске экземпляра в Apartament-е не будет найден объект с таким первичным ключом (primaryKey), то объект будет создан с данным первичным ключом.</param>
        /// <param name="apartment">В случае если Appartament равен null, то будет использоваться по умолчанию ActiveAppartment.</param>
        public static CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_MSE_REFERRAL_SOURCE_PAYMENT_CONTACT)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Contact is the only field added as required, and only in a validation context. The
        /// owning source nests this list under its contacts path, so it applies to every child.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            
            if (context is PriteTra.ValidationContext)
            {
            	 result.Add(siaContact);
            }
            
            return result;
        }

        /// <summary>
        /// Accepts an optional leading "+" followed by one or more digits, hyphens, parentheses or
        /// dots. For example, "+1(234)567-89-00" and "8.123.456" pass. "123 456" fails on the space
        /// and "ext12" on the letters. An empty value or a lone "+" fails because at least one
        /// character must follow.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var result = base.InternalValidate(context);

            // The pattern is anchored at both ends, so a valid number followed by any other text
            // still fails.
            if (!Regex.IsMatch(Contact.Value, @"^\+?[-0-9().]+$"))
            {
                // The error is attached to siaContact, so it is reported on this field of this
                // contact only.
                result[this, siaContact] = "Введен некорректный номер телефона.";
            }

            return result;
        }

        #endregion

        #region *** Steps ***

        public static readonly StepString siaCdaMseReferralSourcePaymentContactID = new StepString(aCdaMseReferralSourcePaymentContactID);
        public static readonly StepString siaContact = new StepString(aContact);
        public static readonly StepString sipCdaMseReferralSourcePayment = new StepString(pCdaMseReferralSourcePayment);

        #endregion
    }
}
