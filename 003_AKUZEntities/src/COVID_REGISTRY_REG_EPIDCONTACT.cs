/*
 * Defines a contact person attached to a COVID-19 registry entry, holding name, birth date, phone,
 * manual address text and gender. It also links the owning entry, a citizenship country and two
 * address entities. As in the sibling entities, each property reads the inherited Fields
 * collection by a string key constant, GetInstance creates or loads by entity name, and
 * KernelGetObject supplies the concrete type to the framework. Validation makes the mobile phone
 * required for validation contexts and, once it is filled, checks it against a fixed +7 pattern.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class COVID_REGISTRY_REG_EPIDCONTACT : AKUZDataObject
    {
        #region Attribute Const
        /// <summary>
        /// Keys of the scalar and choice fields; the typed properties and the StepString statics
        /// index Fields with these exact strings.
        /// </summary>
        public const string aCovidRegistryRegEpidcontactID  = "CovidRegistryRegEpidcontactID";
        public const string aid                             = "id";
        public const string afirstname                = "firstname";
        public const string alastname                 = "lastname";
        public const string apatronymic               = "patronymic";
        public const string abirth_date               = "birth_date";
        public const string amobile_phone             = "mobile_phone";
        public const string alive_address_manual      = "live_address_manual";
        public const string areg_address_manual      = "reg_address_manual";
        public const string chgender                  = "gender";
        #endregion
        #region Parent Const
        /// <summary>
        /// Keys of the related single objects, read and written through the field's Value.
        /// </summary>
        public const string pCovidRegistryReg       = "CovidRegistryReg";
        public const string pcitizenship_country    = "citizenship_country";
        public const string lLiveAddress            = "LiveAddress";
        public const string lRegAddress             = "RegAddress";
        #endregion
        #region Child Const
        /// <summary>
        /// Key of the single child collection of this entity.
        /// </summary>
        public const string cEpidcontactRequests    = "EpidcontactRequests";
        #endregion
        #region Object Const
        public const string ObjectDescription       = "Контактное лицо в регистрационной информации пациента регистра COVID-19";
        /// <summary>
        /// Entity name passed to the base constructor and to both GetInstance overloads.
        /// </summary>
        public const string _Entity                 = "AKUZ.COVID_REGISTRY_REG_EPIDCONTACT"; 
        #endregion

        #region Constructors
        /// <summary>
        /// The public constructor always binds to _Entity; the protected ones forward a data name,
        /// description with apartment and key, or serialization data to the base.
        /// </summary>
        public COVID_REGISTRY_REG_EPIDCONTACT() : base( _Entity ) {}

        protected COVID_REGISTRY_REG_EPIDCONTACT(string DataName) : base( DataName )
        {
        }

        protected COVID_REGISTRY_REG_EPIDCONTACT( IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue ) : base( od, apartment, pkValue )
        {
        }

        protected COVID_REGISTRY_REG_EPIDCONTACT( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {}
        #endregion

        #region Object Methods
        /// <summary>
        /// Factory override that builds a new contact from the same description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue )
        {
            return new COVID_REGISTRY_REG_EPIDCONTACT( od, apartment, pkValue );
        }

        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than resetting to _Entity.
            return new COVID_REGISTRY_REG_EPIDCONTACT( base.DataName );
        }
        #endregion

        #region Fields
        /// <summary>
        /// Each accessor casts the stored field to its typed class; a field of another type under
        /// the key throws InvalidCastException.
        /// </summary>
        public GuidField CovidRegistryRegEpidcontactID
        {
            get { return (GuidField) Fields[aCovidRegistryRegEpidcontactID]; }
        }

        public StringField id
        {
            get { return (StringField) Fields[aid]; }
        }

        public StringField firstname
        {
            get { return (StringField) Fields[afirstname]; }
        }

        public StringField lastname
        {
            get { return (StringField) Fields[alastname]; }
        }

        public StringField patronymic
        {
            get { return (StringField) Fields[apatronymic]; }
        }

        public DateTimeField birth_date
        {
            get { return (DateTimeField) Fields[abirth_date]; }
        }

        public StringField mobile_phone
        {
            get { return (StringField) Fields[amobile_phone]; }
        }

        /// <summary>
        /// Free-text address fields exist beside the LiveAddress and RegAddress links; no rule in
        /// this class ties the text to the linked objects.
        /// </summary>
        public StringField live_address_manual 
        {
            get { return (StringField)Fields[alive_address_manual]; }
        }

        public StringField reg_address_manual
        {
            get { return (StringField) Fields[areg_address_manual]; }
        }

        /// <summary>
        /// Raw values of this choice field are listed in the nested _gender class.
        /// </summary>
        public ChoiceField gender
        {
            get { return (ChoiceField) Fields[chgender]; }
        }
        #endregion

        #region Parents
        public COVID_REGISTRY_REG CovidRegistryReg
        {
            // Getter casts the related entry, and the setter assigns through the same field's
            // Value.
            get { return (COVID_REGISTRY_REG)Fields[pCovidRegistryReg].Value; }
            set { Fields[pCovidRegistryReg].Value = value; }
        }

        public EHR_RUS_O00015 citizenship_country
        {
            get { return (EHR_RUS_O00015)Fields[pcitizenship_country].Value; }
            set { Fields[pcitizenship_country].Value = value; }
        }

        public COVID_REGISTRY_EC_LIVE_ADDRESS LiveAddress
        {
            get { return (COVID_REGISTRY_EC_LIVE_ADDRESS)Fields[lLiveAddress].Value; }
            set { Fields[lLiveAddress].Value = value; }
        }

        public COVID_REGISTRY_EC_REG_ADDRESS RegAddress
        {
            get { return (COVID_REGISTRY_EC_REG_ADDRESS)Fields[lRegAddress].Value; }
            set { Fields[lRegAddress].Value = value; }
        }
        #endregion

        #region Childs
        /// <summary>
        /// Returned as the live field object, so callers add to the collection directly.
        /// </summary>
        public ChildList EpidcontactRequests
        {
            get { return (ChildList)Fields[cEpidcontactRequests]; }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Without an apartment the BaseObject factory is used, otherwise the apartment's own
        /// GetInstance.
        /// </summary>
        public static COVID_REGISTRY_REG_EPIDCONTACT GetInstance( bool isNew = true, PriteTra.Common.Apartment apartment = null )
        {
            if ( apartment == null )
                return (COVID_REGISTRY_REG_EPIDCONTACT)PriteTra.Common.BaseObject.GetInstance( _Entity, isNew );
            return (COVID_REGISTRY_REG_EPIDCONTACT)apartment.GetInstance( _Entity, isNew );
        }

        /// <summary>
        /// A bool argument binds to the isNew overload as the closer match; any other key value,
        /// including a bool typed as object, ends up here.
        /// </summary>
        public static COVID_REGISTRY_REG_EPIDCONTACT GetInstance( object primaryKey, PriteTra.Common.Apartment apartment = null )
        {
            if ( apartment == null )
                return (COVID_REGISTRY_REG_EPIDCONTACT)PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey );
            return (COVID_REGISTRY_REG_EPIDCONTACT)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion

        #region Extended Methods
        #region Required & Validate
        #region GetRequiredAttributes
        /// <summary>
        /// Only mobile_phone is added, and only for a ValidationContext; other contexts get the
        /// base list unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var res = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                res.Add(siamobile_phone);
            }
            return res;
        }
        #endregion

        #region InternalValidate
        #region Attribute Const
        /// <summary>
        /// StepString wrappers of the key constants, used as required paths and as error keys in
        /// result[this, ...].
        /// </summary>
        public static readonly StepString siaCovidRegistryRegEpidcontactID = new StepString(aCovidRegistryRegEpidcontactID);
        public static readonly StepString siaid = new StepString(aid);
        public static readonly StepString siafirstname = new StepString(afirstname);
        public static readonly StepString sialastname = new StepString(alastname);
        public static readonly StepString siapatronymic = new StepString(apatronymic);
        public static readonly StepString siabirth_date = new StepString(abirth_date);
        public static readonly StepString siamobile_phone = new StepString(amobile_phone);
        public static readonly StepString sialive_address_manual = new StepString(alive_address_manual);
        public static readonly StepString siareg_address_manual = new StepString(areg_address_manual);
        public static readonly StepString sichgender = new StepString(chgender);
        #endregion
        #region Relation Const
        public static readonly StepString sipCovidRegistryReg = new StepString(pCovidRegistryReg);
        public static readonly StepString sipcitizenship_country = new StepString(pcitizenship_country);
        public static readonly StepString silLiveAddress = new StepString(lLiveAddress);
        public static readonly StepString silRegAddress = new StepString(lRegAddress);
        public static readonly StepString sicEpidcontactRequests = new StepString(cEpidcontactRequests);
        #endregion
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Errors from the base are kept and the phone check adds to the same collection.
            var result = base.InternalValidate(context);

            // An empty phone skips the format check entirely; its presence is demanded only
            // through GetRequiredAttributes.
            if (!mobile_phone.IsEmpty)
            {
                // The whole string must match: e.g. "+7(912)345-67-89" passes, while
                // "+79123456789" or "8(912)345-67-89" get the format error.
                if (!System.Text.RegularExpressions.Regex.IsMatch(mobile_phone.Value, @"^\+7\([0-9]{3}\)[0-9]{3}-[0-9]{2}-[0-9]{2}$")) {
                    result[this, siamobile_phone] = "Формат номера телефона не соответствует +7(XXX)XXX-XX-XX";
                }
            }
            
            return result;
        }
        #endregion
        #endregion
        #endregion

        #region gender
        /// <summary>
        /// Gender codes for this contact's own gender field; InternalValidate here does not read
        /// them, and COVID_REGISTRY_REG compares against COVID_REGISTRY_PERSON._gender instead.
        /// </summary>
        public static class _gender
        {
            public const int _1 = 1; // Мужской
            public const int _2 = 2; // Женский
        }
        #endregion
    }
}
