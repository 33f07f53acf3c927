/*
 * Defines a patient search request on top of PATIENT_RRP_REQUEST, with its values kept in the
 * inherited Fields collection under the key constants declared below. Most properties return the
 * field objects themselves, while docType reads and writes the Value of a referenced object.
 * Instances come from the static GetInstance overloads, which go through an Apartment when one is
 * given and through BaseObject otherwise, or from the KernelGetObject overrides that let the base
 * build this concrete type. Under a validation context every declared path is reported as
 * required, and InternalValidate adds snils and guid checks to the base errors.
 */
using System;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class PATIENT_RRP_SEARCH : PATIENT_RRP_REQUEST 
    {
        #region --- Objects (default)

        /// <summary>
        /// Keys used to index Fields in the properties below; each must equal the literal in its
        /// matching StepString in the Declaration region, since the two are written separately.
        /// </summary>
        public const string aguid = "guid";
        public const string asnils = "snils";
        public const string alastName = "lastName";
        public const string afirstName = "firstName";
        public const string amiddleName = "middleName";
        public const string alastNameOld = "lastNameOld";
        public const string abirthDate = "birthDate";
        public const string apolicySeries = "policySeries";
        public const string apolicyNumber = "policyNumber";
        public const string adocSeries = "docSeries";
        public const string adocNumber = "docNumber";

        /// <summary>
        /// Key of the reference attribute: its property exchanges the referenced object through the
        /// field Value instead of returning the field wrapper.
        /// </summary>
        public const string pdocType = "docType";

        public const string ObjectDescription = "Запрос поиска пациента в РРП г.Севастополь";
        /// <summary>
        /// Entity name passed to the base by the public constructor and used by both GetInstance
        /// overloads to request an instance of this type.
        /// </summary>
        public const string _Entity = "AKUZ.PATIENT_RRP_SEARCH";

        #endregion

        public PATIENT_RRP_SEARCH()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Keeps a data name supplied by the caller, which KernelGetObject() reuses so that a new
        /// object gets the same name as the current one rather than _Entity.
        /// </summary>
        protected PATIENT_RRP_SEARCH(string DataName)
            : base(DataName)
        {
        }

        protected PATIENT_RRP_SEARCH(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Forwards serialization state to the base constructor, which holds the Fields data for
        /// this Serializable class.
        /// </summary>
        protected PATIENT_RRP_SEARCH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #region --- EntityClasses

        /// <summary>
        /// Factory override through which the base creates objects of this concrete class from a
        /// description, an apartment and a primary key value.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new PATIENT_RRP_SEARCH(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new PATIENT_RRP_SEARCH(base.DataName);
        }

        #endregion

        #region --- Proxy Properties

        /// <summary>
        /// Returns the GuidField wrapper rather than a value, so callers read Value or test IsNull
        /// through it; InternalValidate reports an error while it is null.
        /// </summary>
        public PriteTra.Common.Fields.GuidField guid
        {
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aguid]; }
        }

        /// <summary>
        /// Номер СНИЛС
        /// </summary>
        public PriteTra.Common.Fields.StringField snils
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[asnils]; }
        }

        /// <summary>
        /// Фамилия
        /// </summary>
        public PriteTra.Common.Fields.StringField lastName
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[alastName]; }
        }

        /// <summary>
        /// Имя
        /// </summary>
        public PriteTra.Common.Fields.StringField firstName
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[afirstName]; }
        }

        /// <summary>
        /// Отчество
        /// </summary>
        public PriteTra.Common.Fields.StringField middleName
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[amiddleName]; }
        }

        /// <summary>
        /// Фамилия
        /// </summary>
        public PriteTra.Common.Fields.StringField lastNameOld
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[alastNameOld]; }
        }

        /// <summary>
        /// Дата рождения
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField birthDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[abirthDate]; }
        }

        /// <summary>
        /// Серия полиса ОМС
        /// </summary>
        public PriteTra.Common.Fields.StringField policySeries
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[apolicySeries]; }
        }

        /// <summary>
        /// Номер полиса ОМС
        /// </summary>
        public PriteTra.Common.Fields.StringField policyNumber
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[apolicyNumber]; }
        }

        /// <summary>
        /// Серия документа
        /// </summary>
        public PriteTra.Common.Fields.StringField docSeries
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[adocSeries]; }
        }

        /// <summary>
        /// Номер документа
        /// </summary>
        public PriteTra.Common.Fields.StringField docNumber
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[adocNumber]; }
        }

        /// <summary>
        /// Unlike the other properties, the getter casts the field's Value to the referenced entity
        /// type and the setter replaces that Value, so callers handle the object itself rather than
        /// a field wrapper.
        /// </summary>
        public EHR.Entities.EHR_RUS_NN5MEATU5T docType
        {
            get { return (EHR.Entities.EHR_RUS_NN5MEATU5T)this.Fields[pdocType].Value; }
            set { this.Fields[pdocType].Value = value; }
        }


        #endregion

        #region --- GetInstance Functions

        /// <summary>
        /// Вернуть экземпляр объекта из KernelDataDescription
        /// </summary>
        public static PATIENT_RRP_SEARCH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment sends the request to BaseObject's static GetInstance; otherwise the
            // apartment supplies the object. isNew is passed through unchanged and the result is
            // cast to this type.
            if (apartment == null)
                return (PATIENT_RRP_SEARCH)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (PATIENT_RRP_SEARCH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Вернуть экземпляр объекта из KernelDataDescription
        /// </summary>
        public static PATIENT_RRP_SEARCH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Same routing as the overload above, but it looks up an instance by primary key
            // instead of passing the isNew flag.
            if (apartment == null)
                return (PATIENT_RRP_SEARCH)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (PATIENT_RRP_SEARCH)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region --- Declaration

        /// <summary>
        /// Path steps used in the required-attribute list and as error keys; each repeats its
        /// attribute name as a literal that has to stay equal to the matching constant.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaguid = new PriteTra.Expression.StepString("guid");
        public static readonly PriteTra.Expression.StepString siasnils = new PriteTra.Expression.StepString("snils");
        public static readonly PriteTra.Expression.StepString sialastName = new PriteTra.Expression.StepString("lastName");
        public static readonly PriteTra.Expression.StepString siafirstName = new PriteTra.Expression.StepString("firstName");
        public static readonly PriteTra.Expression.StepString siamiddleName = new PriteTra.Expression.StepString("middleName");
        public static readonly PriteTra.Expression.StepString sialastNameOld = new PriteTra.Expression.StepString("lastNameOld");
        public static readonly PriteTra.Expression.StepString siabirthDate = new PriteTra.Expression.StepString("birthDate");
        public static readonly PriteTra.Expression.StepString siapolicySeries = new PriteTra.Expression.StepString("policySeries");
        public static readonly PriteTra.Expression.StepString siapolicyNumber = new PriteTra.Expression.StepString("policyNumber");
        public static readonly PriteTra.Expression.StepString siadocSeries = new PriteTra.Expression.StepString("docSeries");
        public static readonly PriteTra.Expression.StepString siadocNumber = new PriteTra.Expression.StepString("docNumber");

        public static readonly PriteTra.Expression.StepString sipdocType = new PriteTra.Expression.StepString("docType");

        #endregion

        #region --- Validate & (Non)required attributes

        /// <summary>
        /// The list changes only for a ValidationContext; any other context gets the base list back
        /// as is. In validation all twelve declared paths, docType included, are appended one by
        /// one.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection _list = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                _list.Add(siaguid);
                _list.Add(siasnils);
                _list.Add(siafirstName);
                _list.Add(sialastName);
                _list.Add(sialastNameOld);
                _list.Add(siabirthDate);
                _list.Add(siapolicyNumber);
                _list.Add(siapolicySeries);
                _list.Add(siamiddleName);
                _list.Add(siadocSeries);
                _list.Add(siadocNumber);
                _list.Add(sipdocType);
            }

            return _list;

        }

        /// <summary>
        /// Starts from the errors the base found, then adds entries keyed by this object and a
        /// path, with the message text as the value.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection _errors = base.InternalValidate(context);

            // The SNILS check runs only when the field has content and something other than dashes
            // and outer spaces is left: "---" becomes three spaces, Trim gives "" and nothing is
            // checked, while "123-456" becomes "123 456" and goes on. The original value, dashes
            // included, is what gets passed to the check.
            if (!snils.IsEmpty)
            {
                string _resultValid;

                if (!string.IsNullOrEmpty(snils.Value.Replace('-', ' ').Trim()))
                    if (!VCLib.SDProcessing.U.IsSnilsValid(snils.Value, out _resultValid, true))
                    {
                        // When the call returns false, the text it wrote to _resultValid becomes
                        // the error message stored under the snils path.
                        _errors[this, siasnils] = _resultValid;
                    }
            }
            // This check does not depend on any other field, so a search cannot pass validation
            // until guid holds a value.
            if (this.guid.IsNull)
            {
                _errors[this, siaguid] = "Нужно идентифицировать пользователя.";
            }

            return _errors;
        }

        #endregion
    }
}
