/*
 * Defines a serializable data object for the preferred way of being told about a medical and
 * social examination, attached to a referral's consent section. Its two reference properties link
 * it to a CDA_MSE_REFERRAL_SECTION_CONSENT parent and to an EHR entity. Both go through the
 * inherited Fields collection, keyed by the string constants declared at the top. Instances come
 * from the static GetInstance overloads, through a given Apartment or through BaseObject. The
 * framework makes objects of this exact type through the KernelGetObject overrides.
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
    public class CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD : AKUZDataObject
    {
        #region Члены, специфические для EPS

        /// <summary>
        /// Предпочтительный способ получения уведомления о проведении медико-социальной экспертизы(ID)
        /// </summary>
        public const string aCdaMseReferralConsentNotifMethodID = "CdaMseReferralConsentNotifMethodID";
        public static readonly StepString siaCdaMseReferralConsentNotifMethodID = new StepString(aCdaMseReferralConsentNotifMethodID);

        /// <summary>
        /// CDA.MSE.REFERRAL_SECTION_CONSENT
        /// </summary>
        public const string pCdaMseReferralSectionConsent = "CdaMseReferralSectionConsent";
        /// <summary>
        /// This is the name of the link to the owning consent section. The property below reads and
        /// writes its Value.
        /// </summary>
        public static readonly StepString sipCdaMseReferralSectionConsent = new StepString(pCdaMseReferralSectionConsent);

        /// <summary>
        /// EHR.EHR.RUS_ROPPPS7K09
        /// </summary>
        public const string pNotifMethod = "NotifMethod";
        /// <summary>
        /// Here the attribute name, NotifMethod, differs from the referenced entity type's name.
        /// Lookups use this string, not the type name.
        /// </summary>
        public static readonly StepString sipNotifMethod = new StepString(pNotifMethod);


        #endregion

        public const string ObjectDescription = "Направление на МСЭ (CDA). Предпочтительный способ получения уведомления о проведении медико-социальной экспертизы";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads use this entity name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD";

        #region Конструкторы и метод GetObject

        public CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD(): base(_Entity)
        {
        }
        /// <summary>
        /// KernelGetObject() calls this constructor, so the new object keeps the DataName of the
        /// instance it came from.
        /// </summary>
        protected CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD(string DataName) : base(DataName) { }
        protected CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD(IObjectDescription od, Apartment apartment, object pkValue): base(od,apartment,pkValue){}
		
        /// <summary>
        /// Deserialization goes through this constructor, and the base restores all state.
        /// </summary>
        protected CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD(System.Runtime.Serialization.SerializationInfo info, 
                                                        System.Runtime.Serialization.StreamingContext context): base(info, context){}
        /// <summary>
        /// This factory hook lets the base build objects of this subclass when loading by
        /// description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD(od, apartment,  pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD(this.DataName);
		}

        #endregion

        #region Properties

        /// <summary>
        /// Предпочтительный способ получения уведомления о проведении медико-социальной экспертизы(ID)
        /// </summary>
        public GuidField CdaMseReferralConsentNotifMethodID
        {
            // The GuidField object itself is returned, so callers read or set its value through
            // the field. A field of another type under this name makes the cast throw.
            get { return (GuidField)Fields[aCdaMseReferralConsentNotifMethodID]; }
        }

        /// <summary>
        /// CDA.MSE.REFERRAL_SECTION_CONSENT
        /// </summary>
        public CDA_MSE_REFERRAL_SECTION_CONSENT CdaMseReferralSectionConsent
        {  
            // The stored Value is cast to the consent-section type, so null stays null. Any other
            // type makes the cast throw InvalidCastException.
            get { return (CDA_MSE_REFERRAL_SECTION_CONSENT)Fields[pCdaMseReferralSectionConsent].Value; } 
            set { Fields[pCdaMseReferralSectionConsent].Value = value; } 
        }

        /// <summary>
        /// EHR.EHR.RUS_ROPPPS7K09
        /// </summary>
        public EHR.Entities.EHR_RUS_ROPPPS7K09 NotifMethod
        {  
            // The getter and setter use the same field entry. The setter replaces the referenced
            // EHR object and does nothing else.
            get { return (EHR.Entities.EHR_RUS_ROPPPS7K09)Fields[pNotifMethod].Value; } 
            set { Fields[pNotifMethod].Value = value; } 
        }

        #endregion

        #region Common Methods

		/// <summary>
		/// A null apartment sends the request to BaseObject.GetInstance(_Entity, isNew); a non-null
		/// one delegates to apartment.GetInstance. For example, GetInstance(false, ap) calls
		/// ap.GetInstance(_Entity, false).
		/// </summary>
		public static new CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD GetInstance(bool isNew=true, Apartment apartment = null)
		{
                if (apartment == null)
                    return (CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
                else
                    return (CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument picks the overload above. Every other argument is treated as a primary
		/// key and sent through the same apartment-or-BaseObject branch.
		/// </summary>
		public static new CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD GetInstance(object primaryKey, Apartment apartment = null)
		{
                if (apartment == null)
                    return (CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
                else
                    return (CDA_MSE_REFERRAL_CONSENT_NOTIF_METHOD)apartment.GetInstance(_Entity, primaryKey);
		}

        #endregion
    }
}
