/*
 * Defines a patient record entity holding identity, document, policy and date attributes plus
 * references to a PERSON_PACK, two addresses, sex and document type, all kept in the inherited
 * Fields collection under the key constants below. Initialize sets Processed to false and PersonID
 * to an empty string. Under a validation context PersonID and RegistrationState are reported as
 * required through one nested path collection. InternalValidate rejects a record whose PersonID is
 * empty while RegistrationState is 0. Instances come from the GetInstance overloads or from the
 * KernelGetObject overrides that let the base build this concrete type.
 */
using System;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Информация о пациенте
    /// </summary>
    [Serializable]
    public class PERSON_INFO : AKUZDataObject
    {
        #region --- Objects (default)

        /// <summary>
        /// Named constants for the integer values of the RegistrationState choice field;
        /// InternalValidate compares with the literal 0 rather than through _0.
        /// </summary>
        public static class _RegistrationState
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        /// <summary>
        /// Keys into Fields for the plain attributes; each must equal the literal in its matching
        /// StepString in the Declaration region.
        /// </summary>
        public const string aPersonInfoID = "PersonInfoID";
        public const string aFirstName = "FirstName";
        public const string aLastName = "LastName";
        public const string aFatherName = "FatherName";
        public const string aDocSeries = "DocSeries";
        public const string aDocNumber = "DocNumber";
        public const string aBirthday = "Birthday";
        public const string aDocIssueDate = "DocIssueDate";
        public const string aProcessed = "Processed";
        public const string aSNILS = "SNILS";
        public const string aSmoCode = "SmoCode";
        public const string aSPOL = "SPOL";
        public const string aNPOL = "NPOL";
        public const string aPersonID = "PersonID";
        public const string aDeathDate = "DeathDate";
        public const string aInsuredID = "InsuredID";
        public const string aRegDate = "RegDate";
        /// <summary>
        /// Key of the choice field whose integer Value InternalValidate tests.
        /// </summary>
        public const string chRegistrationState = "RegistrationState";

        /// <summary>
        /// Keys of the reference attributes, whose properties exchange whole objects through the
        /// field Value instead of returning field wrappers.
        /// </summary>
        public const string pPersonPack = "PersonPack";
        public const string pAddressReal = "AddressReal";
        public const string pAddressLegal = "AddressLegal";
        public const string pSex = "Sex";
        public const string pDocType = "DocType";

        public const string ObjectDescription = "Информация о пациенте";
        public const string _Entity = "AKUZ.PERSON_INFO";

        #endregion

        #region --- Constructors

        /// <summary>
        /// Public constructor that binds the new object to the _Entity name through the base.
        /// </summary>
        public PERSON_INFO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Keeps a data name supplied by the caller, which KernelGetObject() reuses for the new
        /// object.
        /// </summary>
        protected PERSON_INFO(string DataName)
            : base(DataName)
        {
        }

        protected PERSON_INFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Forwards serialization state to the base constructor, which holds the Fields data for
        /// this Serializable class.
        /// </summary>
        protected PERSON_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Factory override through which the base creates this concrete class from a description,
        /// an apartment and a primary key value.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new PERSON_INFO(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new PERSON_INFO(base.DataName);
        }

        #endregion

        #region --- Proxy Properties

        /// <summary>
        /// Системный идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField PersonInfoID
        {
            // Returns the GuidField wrapper for the identifier; callers read Value or test IsNull
            // through it.
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aPersonInfoID]; }
        }

        /// <summary>
        /// Имя
        /// </summary>
        public PriteTra.Common.Fields.StringField FirstName
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aFirstName]; }
        }

        /// <summary>
        /// Фамилия
        /// </summary>
        public PriteTra.Common.Fields.StringField LastName
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aLastName]; }
        }

        /// <summary>
        /// Отчество
        /// </summary>
        public PriteTra.Common.Fields.StringField FatherName
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aFatherName]; }
        }

        /// <summary>
        /// Серия документа
        /// </summary>
        public PriteTra.Common.Fields.StringField DocSeries
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aDocSeries]; }
        }

        /// <summary>
        /// Номер документа
        /// </summary>
        public PriteTra.Common.Fields.StringField DocNumber
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aDocNumber]; }
        }

        /// <summary>
        /// Дата рождения
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField Birthday
        {
            get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aBirthday]; }
        }

        /// <summary>
        /// Дата выдачи документа
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DocIssueDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDocIssueDate]; }
        }

        /// <summary>
        /// Признак обработки
        /// </summary>
        public PriteTra.Common.Fields.BoolField Processed
        {
            // Initialize sets this field to false, so a new record starts marked as not processed
            // instead of with no value.
            get { return (PriteTra.Common.Fields.BoolField)this.Fields[aProcessed]; }
        }

        /// <summary>
        /// Номер СНИЛС
        /// </summary>
        public PriteTra.Common.Fields.StringField SNILS
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aSNILS]; }
        }

        /// <summary>
        /// Заполняется в случае предоставления информации о неработающих застрахованных лицах
        /// </summary>
        public PriteTra.Common.Fields.StringField SmoCode
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aSmoCode]; }
        }

        /// <summary>
        /// Серия полиса ОМС (единый)
        /// </summary>
        public PriteTra.Common.Fields.StringField SPOL
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aSPOL]; }
        }

        /// <summary>
        /// Номер полиса ОМС (единый)
        /// </summary>
        public PriteTra.Common.Fields.StringField NPOL
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aNPOL]; }
        }

        /// <summary>
        /// Идентификатор госуслуги
        /// </summary>
        public PriteTra.Common.Fields.StringField PersonID
        {
            // Initialize sets this to an empty string. InternalValidate treats an empty value as a
            // patient that was not found whenever RegistrationState is 0.
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aPersonID]; }
        }

        /// <summary>
        /// Дата смерти
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DeathDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDeathDate]; }
        }

        /// <summary>
        /// Страховой ID
        /// </summary>
        public PriteTra.Common.Fields.StringField InsuredID
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aInsuredID]; }
        }

        /// <summary>
        /// Дата добавления
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField RegDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aRegDate]; }
        }

        /// <summary>
        /// Returns the choice field itself. InternalValidate compares its Value with 0, and
        /// _RegistrationState lists 0 and 1 as the named values.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField RegistrationState
        {
            get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chRegistrationState]; }
        }

        /// <summary>
        /// Reads and writes the referenced PERSON_PACK through the field Value, unlike the
        /// attribute properties above, which return the field wrappers.
        /// </summary>
        public PERSON_PACK PersonPack
        {
            get { return (PERSON_PACK)this.Fields[pPersonPack].Value; }
            set { this.Fields[pPersonPack].Value = value; }
        }

        /// <summary>
        /// AddressReal and AddressLegal share the entity type but use separate keys, so each holds
        /// its own PATIENT_ADDRESS reference.
        /// </summary>
        public PATIENT_ADDRESS AddressReal
        {
            get { return (PATIENT_ADDRESS)this.Fields[pAddressReal].Value; }
            set { this.Fields[pAddressReal].Value = value; }
        }

        public PATIENT_ADDRESS AddressLegal
        {
            get { return (PATIENT_ADDRESS)this.Fields[pAddressLegal].Value; }
            set { this.Fields[pAddressLegal].Value = value; }
        }

        /// <summary>
        /// Sex and DocType both hold VCLib.Entities.ENUMS references, exchanged through their field
        /// Value.
        /// </summary>
        public VCLib.Entities.ENUMS Sex
        {
            get { return (VCLib.Entities.ENUMS)this.Fields[pSex].Value; }
            set { this.Fields[pSex].Value = value; }
        }
        public VCLib.Entities.ENUMS DocType
        {
            get { return (VCLib.Entities.ENUMS)this.Fields[pDocType].Value; }
            set { this.Fields[pDocType].Value = value; }
        }

        #endregion

        #region --- GetInstance Functions

        /// <summary>
        /// Вернуть экземпляр объекта из KernelDataDescription
        /// </summary>
        public static PERSON_INFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment means BaseObject's static GetInstance provides the object;
            // otherwise the apartment does. isNew passes through unchanged and the result is cast
            // to PERSON_INFO.
            if (apartment == null)
                return (PERSON_INFO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (PERSON_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Вернуть экземпляр объекта из KernelDataDescription
        /// </summary>
        public static PERSON_INFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the same routing as the overload above, looking up an instance by primary key.
            if (apartment == null)
                return (PERSON_INFO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (PERSON_INFO)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region --- Declaration

        /// <summary>
        /// Path steps used in the required-attribute list and as error keys; their literals must
        /// match the key constants above.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPersonInfoID = new PriteTra.Expression.StepString("PersonInfoID");
        public static readonly PriteTra.Expression.StepString siaFirstName = new PriteTra.Expression.StepString("FirstName");
        public static readonly PriteTra.Expression.StepString siaLastName = new PriteTra.Expression.StepString("LastName");
        public static readonly PriteTra.Expression.StepString siaFatherName = new PriteTra.Expression.StepString("FatherName");
        public static readonly PriteTra.Expression.StepString siaDocSeries = new PriteTra.Expression.StepString("DocSeries");
        public static readonly PriteTra.Expression.StepString siaDocNumber = new PriteTra.Expression.StepString("DocNumber");
        public static readonly PriteTra.Expression.StepString siaBirthday = new PriteTra.Expression.StepString("Birthday");
        public static readonly PriteTra.Expression.StepString siaDocIssueDate = new PriteTra.Expression.StepString("DocIssueDate");
        public static readonly PriteTra.Expression.StepString siaProcessed = new PriteTra.Expression.StepString("Processed");
        public static readonly PriteTra.Expression.StepString siaSNILS = new PriteTra.Expression.StepString("SNILS");
        public static readonly PriteTra.Expression.StepString siaSmoCode = new PriteTra.Expression.StepString("SmoCode");
        public static readonly PriteTra.Expression.StepString siaSPOL = new PriteTra.Expression.StepString("SPOL");
        public static readonly PriteTra.Expression.StepString siaNPOL = new PriteTra.Expression.StepString("NPOL");
        public static readonly PriteTra.Expression.StepString siaPersonID = new PriteTra.Expression.StepString("PersonID");
        public static readonly PriteTra.Expression.StepString siaDeathDate = new PriteTra.Expression.StepString("DeathDate");
        public static readonly PriteTra.Expression.StepString siaInsuredID = new PriteTra.Expression.StepString("InsuredID");
        public static readonly PriteTra.Expression.StepString siaRegDate = new PriteTra.Expression.StepString("RegDate");
        /// <summary>
        /// Used together with siaPersonID inside the nested collection that GetRequiredAttributes
        /// builds.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sichRegistrationState = new PriteTra.Expression.StepString("RegistrationState");

        public static readonly PriteTra.Expression.StepString sipPersonPack = new PriteTra.Expression.StepString("PersonPack");
        public static readonly PriteTra.Expression.StepString sipAddressReal = new PriteTra.Expression.StepString("AddressReal");
        public static readonly PriteTra.Expression.StepString sipAddressLegal = new PriteTra.Expression.StepString("AddressLegal");
        public static readonly PriteTra.Expression.StepString sipSex = new PriteTra.Expression.StepString("Sex");
        public static readonly PriteTra.Expression.StepString sipDocType = new PriteTra.Expression.StepString("DocType");

        #endregion

        #region --- Validate & (Non)required attributes

        /// <summary>
        /// Calls the base initialization before setting its own defaults, so these two assignments
        /// come after anything the base sets. PersonID starts as an empty string rather than unset,
        /// and Processed starts as false.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.Processed.Value = false;
            this.PersonID.Value = string.Empty;
        }

        /// <summary>
        /// Only a ValidationContext changes the list; other contexts get the base list as is.
        /// PersonID and RegistrationState go into their own PathsCollection, which is added to the
        /// base list as one entry instead of as two separate paths.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection _list = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                PriteTra.Expression.PathsCollection _required = new PriteTra.Expression.PathsCollection();
                _required.Add(siaPersonID);
                _required.Add(sichRegistrationState);
                _list.Add(_required);
            }

            return _list;
        }

        /// <summary>
        /// Adds at most one error, keyed by PersonID, to the errors from the base. For example, an
        /// empty PersonID with RegistrationState 0 gives the message, while the same PersonID with
        /// state 1, or any non-empty PersonID, adds nothing here.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection _errors = base.InternalValidate(context);
            if (this.PersonID.IsEmpty && this.RegistrationState.Value == 0)
            {
                _errors[this, siaPersonID] = "Не найден пациент. Повторите поиск.";
            }

            return _errors;
        }

        #endregion
    }
}
