using System;
using PriteTra.Description;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    #region AKUZ.CDA_SECTION_MENTAL_STATUS
    /// <summary>
    /// Mental-status section of a medical examination. It holds a free-text status, a Guid
    /// identifier and a link to the owning CDA_SECTION_EXAMINATION_MEDICAL.
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_MENTAL_STATUS : AKUZDataObject
    {
        ///<summary>Поле "Психический статус" объекта "Психический статус"</summary>
        public const string aMentalStatus = "MentalStatus";
        /// <summary>
        /// StepString paths like this are what GetRequiredAttributes and the validation error keys
        /// use. They must be built from the same field-name constant.
        /// </summary>
        public readonly static StepString siaMentalStatus = new StepString(aMentalStatus);
        ///<summary>Поле "ID секции "Психический статус"" объекта "Психический статус"</summary>
        public const string aCdaSectionMentalStatusID = "CdaSectionMentalStatusID";
        public readonly static StepString siaCdaSectionMentalStatusID = new StepString(aCdaSectionMentalStatusID);
        public const string pCdaSectionExaminationMedical = "CdaSectionExaminationMedical";
        public readonly static StepString sipCdaSectionExaminationMedical = new StepString(pCdaSectionExaminationMedical);
        public const string ObjectDescription = "Психический статус";
        /// <summary>
        /// The entity name is passed to the base constructor and to every GetInstance call. It must
        /// match the registered description, or creating and reading by name will not resolve this
        /// type.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_MENTAL_STATUS";
        ///<summary>
        ///Конструктор по умолчанию
        ///</summary>
        public CDA_SECTION_MENTAL_STATUS() : base(_Entity) { }
        ///<summary>
        ///Конструктор копирования
        ///</summary>
        protected CDA_SECTION_MENTAL_STATUS(string DataName) : base(DataName) { }
        ///<summary>
        ///Конструктор
        ///</summary>
        protected CDA_SECTION_MENTAL_STATUS(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) { }
        ///<summary>Конструктор для сериализации</summary>
        protected CDA_SECTION_MENTAL_STATUS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        ///<summary> Метод создания экземпляра класса (CREATE)</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Each class returns its own type here. The static GetInstance methods cast the
            // created object to this class, so returning a base type would make those casts throw.
            return new CDA_SECTION_MENTAL_STATUS(od, apartment, pkValue);
        }
        ///<summary> Метод создания копии объекта</summary>
        protected override BaseObject KernelGetObject()
        {
            // The copy is built from the same DataName, so it describes the same entity as the
            // source object.
            return new CDA_SECTION_MENTAL_STATUS(DataName);
        }
        ///<summary> Получить свойство "Психический статус" объекта "Психический статус" </summary>
        public StringField MentalStatus
        {
            get { return (StringField)Fields[aMentalStatus]; }
        }
        ///<summary> Получить свойство "ID секции "Психический статус"" объекта "Психический статус" </summary>
        public GuidField CdaSectionMentalStatusID
        {
            get { return (GuidField)Fields[aCdaSectionMentalStatusID]; }
        }
        ///<summary>secCDA_SECTION_EXAMINATION_MEDICAL </summary>
        public AKUZ.Entities.CDA_SECTION_EXAMINATION_MEDICAL CdaSectionExaminationMedical
        {
            // A linked object is read through the field's Value. The cast yields null when no
            // section is attached.
            get { return (CDA_SECTION_EXAMINATION_MEDICAL)Fields[pCdaSectionExaminationMedical].Value; }
            set { Fields[pCdaSectionExaminationMedical].Value = value; }
        }
        ///<summary>Метод статического доступа (статический CREATE)</summary>
        ///<param name="isNew">создает новый (DEFAULT TRUE)</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MENTAL_STATUS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment, the object is created through the static BaseObject factory.
            // With one, it is created in that apartment. isNew defaults to true.
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MENTAL_STATUS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_MENTAL_STATUS)apartment.GetInstance(_Entity, isNew);

        }
        ///<summary>Метод статического доступа (статический READ)</summary>
        ///<param name="primaryKey">значение первичного ключа</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MENTAL_STATUS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Reading by primary key follows the same apartment rule as the create overload above.
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MENTAL_STATUS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_MENTAL_STATUS)apartment.GetInstance(_Entity, primaryKey);
        }
    }
    #endregion Объект CDA_SECTION_MENTAL_STATUS
    #region AKUZ.CDA_SECTION_MOTHINFO
    /// <summary>
    /// Mother's personal data for certificates: name, birth date, OMS policy, SNILS, identity
    /// document and several address forms. The birth and perinatal-death certificate sections
    /// derive from it and inherit its validation.
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_MOTHINFO : AKUZDataObject
    {
        ///<summary>Поле "Имя" объекта "Сведения о матери"</summary>
        public const string aFirstName = "FirstName";
        public readonly static StepString siaFirstName = new StepString(aFirstName);
        ///<summary>Поле "Фамилия" объекта "Сведения о матери"</summary>
        public const string aLastName = "LastName";
        public readonly static StepString siaLastName = new StepString(aLastName);
        ///<summary>Поле "Отчество" объекта "Сведения о матери"</summary>
        public const string aFatherName = "FatherName";
        public readonly static StepString siaFatherName = new StepString(aFatherName);
        ///<summary>Поле "Дата рождения" объекта "Сведения о матери"</summary>
        public const string aBirthDate = "BirthDate";
        public readonly static StepString siaBirthDate = new StepString(aBirthDate);
        ///<summary>Поле "Адрес проживания" объекта "Сведения о матери"</summary>
        public const string aHomeAdress = "HomeAdress";
        public readonly static StepString siaHomeAdress = new StepString(aHomeAdress);
        ///<summary>Поле "Количество родов" объекта "Сведения о матери"</summary>
        public const string aChildbirthCount = "ChildbirthCount";
        public readonly static StepString siaChildbirthCount = new StepString(aChildbirthCount);
        ///<summary>Поле "Полис ОМС" объекта "Сведения о матери"</summary>
        public const string aOMSPolicy = "OMSPolicy";
        public readonly static StepString siaOMSPolicy = new StepString(aOMSPolicy);
        ///<summary>Поле "Серия документа" объекта "Сведения о матери"</summary>
        public const string aDocumentSeria = "DocumentSeria";
        public readonly static StepString siaDocumentSeria = new StepString(aDocumentSeria);
        ///<summary>Поле "Номер документа" объекта "Сведения о матери"</summary>
        public const string aDocumentNumber = "DocumentNumber";
        public readonly static StepString siaDocumentNumber = new StepString(aDocumentNumber);
        ///<summary>Поле "Кем выдно" объекта "Сведения о матери"</summary>
        public const string aIssuedBy = "IssuedBy";
        public readonly static StepString siaIssuedBy = new StepString(aIssuedBy);
        ///<summary>Поле "Дата выдачи" объекта "Сведения о матери"</summary>
        public const string aIssueDate = "IssueDate";
        public readonly static StepString siaIssueDate = new StepString(aIssueDate);
        ///<summary>Поле "Номер дома" объекта "Сведения о матери"</summary>
        public const string aHouse = "House";
        public readonly static StepString siaHouse = new StepString(aHouse);
        ///<summary>Поле "Номер квартиры" объекта "Сведения о матери"</summary>
        public const string aFlat = "Flat";
        public readonly static StepString siaFlat = new StepString(aFlat);
        ///<summary>Поле "СНИЛС" объекта "Сведения о матери"</summary>
        public const string aSnils = "Snils";
        public readonly static StepString siaSnils = new StepString(aSnils);
        ///<summary>Поле "Идентификатор секции истории болезни "Сведения о матери"" объекта "Сведения о матери"</summary>
        public const string aCdaSectionMothinfoID = "CdaSectionMothinfoID";
        public readonly static StepString siaCdaSectionMothinfoID = new StepString(aCdaSectionMothinfoID);
        /// <summary>
        /// Reference links are keyed by these names. The EhrRus names are kept exactly as the
        /// entity description declares them.
        /// </summary>
        public const string pEhrRusJjd6fhfvqc = "EhrRusJjd6fhfvqc";
        public readonly static StepString sipEhrRusJjd6fhfvqc = new StepString(pEhrRusJjd6fhfvqc);
        public const string pEhrRusSrml41u2ge = "EhrRusSrml41u2ge";
        public readonly static StepString sipEhrRusSrml41u2ge = new StepString(pEhrRusSrml41u2ge);
        public const string pEhrRus7c1skgluah = "EhrRus7c1skgluah";
        public readonly static StepString sipEhrRus7c1skgluah = new StepString(pEhrRus7c1skgluah);
        public const string pEhrRusPrk438 = "EhrRusPrk438";
        public readonly static StepString sipEhrRusPrk438 = new StepString(pEhrRusPrk438);
        public const string pEhrRusNn5meatu5t = "EhrRusNn5meatu5t";
        public readonly static StepString sipEhrRusNn5meatu5t = new StepString(pEhrRusNn5meatu5t);
        public const string pCity = "City";
        public readonly static StepString sipCity = new StepString(pCity);
        public const string pPoliticalDistrict = "PoliticalDistrict";
        public readonly static StepString sipPoliticalDistrict = new StepString(pPoliticalDistrict);
        public const string pStreet = "Street";
        public readonly static StepString sipStreet = new StepString(pStreet);
        public const string pDistrict = "District";
        public readonly static StepString sipDistrict = new StepString(pDistrict);
        public const string pRelatedSubjectAddr = "RelatedSubjectAddr";
        public readonly static StepString sipRelatedSubjectAddr = new StepString(pRelatedSubjectAddr);
        ///<summary>Объект "Адрес (ФИАС)"</summary>
        public const string pFullADDR = "FullADDR";
        ///<summary>Объект "Адрес (ФИАС)"</summary>
        public readonly static StepString sipFullADDR = new StepString(pFullADDR);
        public const string pKLADRAddr = "KLADRAddr";
        public readonly static StepString sipKLADRAddr = new StepString(pKLADRAddr);
        public const string ObjectDescription = "Сведения о матери";
        /// <summary>
        /// Each subclass declares its own _Entity with the same name, hiding this one. Code that
        /// uses CDA_SECTION_MOTHINFO._Entity always gets the base entity, never a subclass.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_MOTHINFO";
        ///<summary>
        ///Конструктор по умолчанию
        ///</summary>
        public CDA_SECTION_MOTHINFO() : base(_Entity) { }
        ///<summary>
        ///Конструктор копирования
        ///</summary>
        protected CDA_SECTION_MOTHINFO(string DataName) : base(DataName) { }
        ///<summary>
        ///Конструктор
        ///</summary>
        protected CDA_SECTION_MOTHINFO(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) { }
        ///<summary>Конструктор для сериализации</summary>
        protected CDA_SECTION_MOTHINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        ///<summary> Метод создания экземпляра класса (CREATE)</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_MOTHINFO(od, apartment, pkValue);
        }
        ///<summary> Метод создания копии объекта</summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_MOTHINFO(DataName);
        }
        ///<summary> Получить свойство "Имя" объекта "Сведения о матери" </summary>
        public StringField FirstName
        {
            get { return (StringField)Fields[aFirstName]; }
        }
        ///<summary> Получить свойство "Фамилия" объекта "Сведения о матери" </summary>
        public StringField LastName
        {
            get { return (StringField)Fields[aLastName]; }
        }
        ///<summary> Получить свойство "Отчество" объекта "Сведения о матери" </summary>
        public StringField FatherName
        {
            get { return (StringField)Fields[aFatherName]; }
        }
        ///<summary> Получить свойство "Дата рождения" объекта "Сведения о матери" </summary>
        public DateTimeField BirthDate
        {
            get { return (DateTimeField)Fields[aBirthDate]; }
        }
        ///<summary> Получить свойство "Адрес проживания" объекта "Сведения о матери" </summary>
        public StringField HomeAdress
        {
            get { return (StringField)Fields[aHomeAdress]; }
        }
        ///<summary> Получить свойство "Количество родов" объекта "Сведения о матери" </summary>
        public IntField ChildbirthCount
        {
            get { return (IntField)Fields[aChildbirthCount]; }
        }
        ///<summary> Получить свойство "Полис ОМС" объекта "Сведения о матери" </summary>
        public StringField OMSPolicy
        {
            get { return (StringField)Fields[aOMSPolicy]; }
        }
        ///<summary> Получить свойство "Серия документа" объекта "Сведения о матери" </summary>
        public StringField DocumentSeria
        {
            get { return (StringField)Fields[aDocumentSeria]; }
        }
        ///<summary> Получить свойство "Номер документа" объекта "Сведения о матери" </summary>
        public StringField DocumentNumber
        {
            get { return (StringField)Fields[aDocumentNumber]; }
        }
        ///<summary> Получить свойство "Кем выдно" объекта "Сведения о матери" </summary>
        public StringField IssuedBy
        {
            get { return (StringField)Fields[aIssuedBy]; }
        }
        ///<summary> Получить свойство "Дата выдачи" объекта "Сведения о матери" </summary>
        public DateTimeField IssueDate
        {
            get { return (DateTimeField)Fields[aIssueDate]; }
        }
        ///<summary> Получить свойство "Номер дома" объекта "Сведения о матери" </summary>
        public StringField House
        {
            get { return (StringField)Fields[aHouse]; }
        }
        ///<summary> Получить свойство "Номер квартиры" объекта "Сведения о матери" </summary>
        public StringField Flat
        {
            get { return (StringField)Fields[aFlat]; }
        }
        ///<summary> Получить свойство "СНИЛС" объекта "Сведения о матери" </summary>
        public StringField Snils
        {
            get { return (StringField)Fields[aSnils]; }
        }
        ///<summary> Получить свойство "Идентификатор секции истории болезни "Сведения о матери"" объекта "Сведения о матери" </summary>
        public GuidField CdaSectionMothinfoID
        {
            get { return (GuidField)Fields[aCdaSectionMothinfoID]; }
        }
        ///<summary>secEHR_RUS_JJD6FHFVQC </summary>
        public EHR.Entities.EHR_RUS_JJD6FHFVQC EhrRusJjd6fhfvqc
        {
            // Setting the Value replaces the linked reference entry. Assigning null clears it,
            // which turns on the "no reference" validation rules.
            get { return (EHR.Entities.EHR_RUS_JJD6FHFVQC)Fields[pEhrRusJjd6fhfvqc].Value; }
            set { Fields[pEhrRusJjd6fhfvqc].Value = value; }
        }
        ///<summary>secEHR_RUS_SRML41U2GE </summary>
        public EHR.Entities.EHR_RUS_SRML41U2GE EhrRusSrml41u2ge
        {
            get { return (EHR.Entities.EHR_RUS_SRML41U2GE)Fields[pEhrRusSrml41u2ge].Value; }
            set { Fields[pEhrRusSrml41u2ge].Value = value; }
        }
        ///<summary>secEHR_RUS_7C1SKGLUAH </summary>
        public EHR.Entities.EHR_RUS_7C1SKGLUAH EhrRus7c1skgluah
        {
            get { return (EHR.Entities.EHR_RUS_7C1SKGLUAH)Fields[pEhrRus7c1skgluah].Value; }
            set { Fields[pEhrRus7c1skgluah].Value = value; }
        }
        ///<summary>secEHR_RUS_PRK438 </summary>
        public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
        {
            get { return (EHR.Entities.EHR_RUS_PRK438)Fields[pEhrRusPrk438].Value; }
            set { Fields[pEhrRusPrk438].Value = value; }
        }
        ///<summary>secEHR_RUS_NN5MEATU5T </summary>
        public EHR.Entities.EHR_RUS_NN5MEATU5T EhrRusNn5meatu5t
        {
            // This reference decides which validation branch applies to the identity-document and
            // name fields.
            get { return (EHR.Entities.EHR_RUS_NN5MEATU5T)Fields[pEhrRusNn5meatu5t].Value; }
            set { Fields[pEhrRusNn5meatu5t].Value = value; }
        }
        /// <summary>
        /// City, district and street are linked objects. City is filled on creation by Initialize.
        /// </summary>
        public CITY City
        {
            get { return (CITY)Fields[pCity].Value; }
            set { Fields[pCity].Value = value; }
        }
        public POLITICAL_DISTRICT PoliticalDistrict
        {
            get { return (POLITICAL_DISTRICT)Fields[pPoliticalDistrict].Value; }
            set { Fields[pPoliticalDistrict].Value = value; }
        }
        public STREET Street
        {
            get { return (STREET)Fields[pStreet].Value; }
            set { Fields[pStreet].Value = value; }
        }
        public DISTRICT District
        {
            get { return (DISTRICT)Fields[pDistrict].Value; }
            set { Fields[pDistrict].Value = value; }
        }
        public AKUZ.Entities.CDA_ADDRESS RelatedSubjectAddr
        {
            get { return (CDA_ADDRESS)Fields[pRelatedSubjectAddr].Value; }
            set { Fields[pRelatedSubjectAddr].Value = value; }
        }
        ///<summary>Объект "Адрес (ФИАС)"</summary>
        public FIAS.Entities.FullADDR FullADDR
        {
            get { return (FIAS.Entities.FullADDR)Fields[pFullADDR].Value; }
            set { Fields[pFullADDR].Value = value; }
        }
        /// <summary>
        /// This address, when present, is validated together with the mother info and its errors
        /// are reported in the same collection.
        /// </summary>
        public AKUZ.Entities.PATIENT_ADDRESS KLADRAddr
        {
            get { return (PATIENT_ADDRESS)Fields[pKLADRAddr].Value; }
            set { Fields[pKLADRAddr].Value = value; }
        }
        ///<summary>Метод статического доступа (статический CREATE)</summary>
        ///<param name="isNew">создает новый (DEFAULT TRUE)</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MOTHINFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO)apartment.GetInstance(_Entity, isNew);

        }
        ///<summary>Метод статического доступа (статический READ)</summary>
        ///<param name="primaryKey">значение первичного ключа</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MOTHINFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>Метод, возвращающий коллекцию обязательных атрибутов для загрузки</summary>
        /// <param name="context">контекст</param>
        /// <returns>коллекция путей обязательных атрибутов</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // Extra paths are added only for validation contexts, so plain loads do not pull in
            // the identity and address fields. MothPerinatalDeathContext derives from
            // ValidationContext, so it also gets these paths.
            if (context is ValidationContext)
            {
                // These paths are loaded so that InternalValidate can read every field it checks
                // without an extra fetch. A field added to the checks in InternalValidate should
                // also be added here.
                result.Add(siaOMSPolicy);
                result.Add(sipEhrRusNn5meatu5t);
                result.Add(siaDocumentNumber);
                result.Add(siaDocumentSeria);
                result.Add(siaIssuedBy);
                result.Add(siaIssueDate);
                result.Add(siaLastName);
                result.Add(siaFirstName);
                result.Add(siaBirthDate);



                // The PATIENT_ADDRESS required paths are nested under KLADRAddr. This way, the
                // KLADRAddr.Validate call in InternalValidate finds the address's own fields
                // loaded.
                result.GetCollection(sipKLADRAddr).Add(BaseObject.GetRequiredAttributes("AKUZ.PATIENT_ADDRESS", context));
            }

            return result;
        }

        /// <summary> Проверка объекта CDA_SECTION_MOTHINFO </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first; the checks below add entries to the same
            // collection, keyed by object and field path.
            ValidateErrorsCollection vecResult = base.InternalValidate(context);
            // The birth-certificate subclass is exempt from the OMS policy requirement; every
            // other mother-info object, including the perinatal-death one, reports an empty policy
            // as a missing mandatory field. The check is by runtime type, so any further subclass
            // of CDA_SECTION_MOTHINFO_BIRTH_CERT is exempt as well.
            if (!(this is CDA_SECTION_MOTHINFO_BIRTH_CERT) && OMSPolicy.IsEmpty)
            {
                vecResult[this, siaOMSPolicy] = "Обязательное поле";
            }

            // Validation splits on whether the EhrRusNn5meatu5t reference is set. When it is null,
            // the identity-document fields must stay unset and the names are only checked as a
            // pair. When it is set, the document and personal data become mandatory.
            if (EhrRusNn5meatu5t == null)
            {
                // This test uses IsNull, not IsEmpty, so any of the four document fields holding a
                // value raises the error on the reference field, not on the document field itself.
                // Example: a series entered with no reference chosen gives one error, attached to
                // sipEhrRusNn5meatu5t.
                if (!DocumentNumber.IsNull || !DocumentSeria.IsNull || !IssuedBy.IsNull || !IssueDate.IsNull)
                {
                    vecResult[this, sipEhrRusNn5meatu5t] = "При незаполненном справочнике поля (Серия/номер документа, кем выдан документ, дата выдачи документа) должны оставаться пустыми";
                }

                // With no reference chosen, both names may be left out together. Filling only one
                // of them flags the other as mandatory.
                if (!LastName.IsEmpty && FirstName.IsEmpty)
                {
                    vecResult[this, siaFirstName] = "Обязательное поле";
                }

                // This mirrors the check above. Both checks can never fire at once, because each
                // needs the other name to be filled.
                if (!FirstName.IsEmpty && LastName.IsEmpty)
                {
                    vecResult[this, siaLastName] = "Обязательное поле";
                }
            }
            else
            {
                if (DocumentNumber.IsEmpty)
                {
                    vecResult[this, siaDocumentNumber] = "Обязательное поле";
                }

                if (IssueDate.IsNull)
                {
                    vecResult[this, siaIssueDate] = "Обязательное поле";
                }

                if (LastName.IsEmpty)
                {
                    vecResult[this, siaLastName] = "Обязательное поле";
                }

                if (FirstName.IsEmpty)
                {
                    vecResult[this, siaFirstName] = "Обязательное поле";
                }

                if (BirthDate.IsNull)
                {
                    vecResult[this, siaBirthDate] = "Обязательное поле";
                }
            }

            // The nested KLADR address is validated only when one is attached. Its errors are
            // merged into this object's collection, so a caller sees one combined result.
            if (KLADRAddr != null)
            {
                vecResult.Join(KLADRAddr.Validate(context));
            }

            return vecResult;
        }

        /// <summary>
        /// New mother-info objects start with the city set from the local configuration.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // This runs after base.Initialize, so any City value the base sets is replaced by the
            // user's city.
            City = LocalConfiguration.UserCity;
        }
    }
    #endregion Объект CDA_SECTION_MOTHINFO

    /// <summary>Класс контекста проверки сведений о матери для перинатальной смерти</summary>
    public class MothPerinatalDeathContext : ValidationContext
    {
        /// <summary>Конструктор по умолчанию</summary>
        public MothPerinatalDeathContext()
            : base()
        { }
    }

    #region AKUZ.CDA_SECTION_MOTHINFO_BIRTH_CERT
    /// <summary>
    /// Mother-info variant linked to a birth certificate. Only the OMS policy rule differs from the
    /// base, through the type check in the base InternalValidate.
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_MOTHINFO_BIRTH_CERT : CDA_SECTION_MOTHINFO
    {
        public const string pEhrRus6cm4779hld = "EhrRus6cm4779hld";
        public readonly static StepString sipEhrRus6cm4779hld = new StepString(pEhrRus6cm4779hld);
        public const string pCdaBirthSertificate = "CdaBirthSertificate";
        public readonly static StepString sipCdaBirthSertificate = new StepString(pCdaBirthSertificate);
        public const string ObjectDescription = "Сведения о матери в свидетельстве о рождении";
        /// <summary>
        /// This hides the base _Entity, so the static GetInstance methods here create and read the
        /// birth-certificate entity, not the base mother-info one.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_MOTHINFO_BIRTH_CERT";
        ///<summary>
        ///Конструктор по умолчанию
        ///</summary>
        public CDA_SECTION_MOTHINFO_BIRTH_CERT() : base(_Entity) { }
        ///<summary>
        ///Конструктор копирования
        ///</summary>
        protected CDA_SECTION_MOTHINFO_BIRTH_CERT(string DataName) : base(DataName) { }
        ///<summary>
        ///Конструктор
        ///</summary>
        protected CDA_SECTION_MOTHINFO_BIRTH_CERT(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) { }
        ///<summary>Конструктор для сериализации</summary>
        protected CDA_SECTION_MOTHINFO_BIRTH_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        ///<summary> Метод создания экземпляра класса (CREATE)</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_MOTHINFO_BIRTH_CERT(od, apartment, pkValue);
        }
        ///<summary> Метод создания копии объекта</summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_MOTHINFO_BIRTH_CERT(DataName);
        }
        ///<summary>secEHR_RUS_6CM4779HLD </summary>
        public EHR.Entities.EHR_RUS_6CM4779HLD EhrRus6cm4779hld
        {
            get { return (EHR.Entities.EHR_RUS_6CM4779HLD)Fields[pEhrRus6cm4779hld].Value; }
            set { Fields[pEhrRus6cm4779hld].Value = value; }
        }
        public AKUZ.Entities.CDA_BIRTH_SERTIFICATE CdaBirthSertificate
        {
            get { return (CDA_BIRTH_SERTIFICATE)Fields[pCdaBirthSertificate].Value; }
            set { Fields[pCdaBirthSertificate].Value = value; }
        }
        ///<summary>Метод статического доступа (статический CREATE)</summary>
        ///<param name="isNew">создает новый (DEFAULT TRUE)</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MOTHINFO_BIRTH_CERT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO_BIRTH_CERT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO_BIRTH_CERT)apartment.GetInstance(_Entity, isNew);

        }
        ///<summary>Метод статического доступа (статический READ)</summary>
        ///<param name="primaryKey">значение первичного ключа</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MOTHINFO_BIRTH_CERT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO_BIRTH_CERT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO_BIRTH_CERT)apartment.GetInstance(_Entity, primaryKey);
        }
    }
    #endregion Объект CDA_SECTION_MOTHINFO_BIRTH_CERT
    #region AKUZ.CDA_SECTION_MOTHINFO_PERIN_DEATH
    /// <summary>
    /// Mother-info variant linked to a perinatal death certificate. It adds no validation of its
    /// own, so every base rule, including the OMS policy rule, applies.
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_MOTHINFO_PERIN_DEATH : CDA_SECTION_MOTHINFO
    {
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
        public readonly static StepString sipEhrRusH6K2RK7817 = new StepString(pEhrRusH6K2RK7817);
        public const string pCdaDeathSertificate = "CdaDeathSertificate";
        public readonly static StepString sipCdaDeathSertificate = new StepString(pCdaDeathSertificate);
        public const string ObjectDescription = "Сведения о матери в свидетельстве о перинатальной смерти";
        /// <summary>
        /// This hides the base _Entity, so the static GetInstance methods here work with the
        /// perinatal-death entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_MOTHINFO_PERIN_DEATH";
        ///<summary>
        ///Конструктор по умолчанию
        ///</summary>
        public CDA_SECTION_MOTHINFO_PERIN_DEATH() : base(_Entity) { }
        ///<summary>
        ///Конструктор копирования
        ///</summary>
        protected CDA_SECTION_MOTHINFO_PERIN_DEATH(string DataName) : base(DataName) { }
        ///<summary>
        ///Конструктор
        ///</summary>
        protected CDA_SECTION_MOTHINFO_PERIN_DEATH(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) { }
        ///<summary>Конструктор для сериализации</summary>
        protected CDA_SECTION_MOTHINFO_PERIN_DEATH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        ///<summary> Метод создания экземпляра класса (CREATE)</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_MOTHINFO_PERIN_DEATH(od, apartment, pkValue);
        }
        ///<summary> Метод создания копии объекта</summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_MOTHINFO_PERIN_DEATH(DataName);
        }
        ///<summary>secEHR_RUS_H6K2RK7817 </summary>
        public EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
        {
            get { return (EHR.Entities.EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; }
            set { Fields[pEhrRusH6K2RK7817].Value = value; }
        }
        public AKUZ.Entities.CDA_DEATH_SERTIFICATE CdaDeathSertificate
        {
            get { return (CDA_DEATH_SERTIFICATE)Fields[pCdaDeathSertificate].Value; }
            set { Fields[pCdaDeathSertificate].Value = value; }
        }
        ///<summary>Метод статического доступа (статический CREATE)</summary>
        ///<param name="isNew">создает новый (DEFAULT TRUE)</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MOTHINFO_PERIN_DEATH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO_PERIN_DEATH)BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO_PERIN_DEATH)apartment.GetInstance(_Entity, isNew);

        }
        ///<summary>Метод статического доступа (статический READ)</summary>
        ///<param name="primaryKey">значение первичного ключа</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MOTHINFO_PERIN_DEATH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO_PERIN_DEATH)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_MOTHINFO_PERIN_DEATH)apartment.GetInstance(_Entity, primaryKey);
        }
    }
    #endregion Объект CDA_SECTION_MOTHINFO_PERIN_DEATH
    #region AKUZ.CDA_SECTION_MUSCULOSKELETAL_AUTOPSY
    /// <summary>
    /// Musculoskeletal autopsy section. Validation requires at least three vital-parameter entries
    /// in the inherited CdaSvedenVitAutopsy collection.
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_MUSCULOSKELETAL_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY
    {
        public const string pCdaAutopsy = "CdaAutopsy";
        public readonly static StepString sipCdaAutopsy = new StepString(pCdaAutopsy);
        public const string ObjectDescription = "Опорно-двигательная система";
        public const string _Entity = "AKUZ.CDA_SECTION_MUSCULOSKELETAL_AUTOPSY";
        ///<summary>
        ///Конструктор по умолчанию
        ///</summary>
        public CDA_SECTION_MUSCULOSKELETAL_AUTOPSY() : base(_Entity) { }
        ///<summary>
        ///Конструктор копирования
        ///</summary>
        protected CDA_SECTION_MUSCULOSKELETAL_AUTOPSY(string DataName) : base(DataName) { }
        ///<summary>
        ///Конструктор
        ///</summary>
        protected CDA_SECTION_MUSCULOSKELETAL_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) { }
        ///<summary>Конструктор для сериализации</summary>
        protected CDA_SECTION_MUSCULOSKELETAL_AUTOPSY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        ///<summary> Метод создания экземпляра класса (CREATE)</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_MUSCULOSKELETAL_AUTOPSY(od, apartment, pkValue);
        }
        ///<summary> Метод создания копии объекта</summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_MUSCULOSKELETAL_AUTOPSY(DataName);
        }
        ///<summary>secCDA_AUTOPSY </summary>
        public AKUZ.Entities.CDA_AUTOPSY CdaAutopsy
        {
            get { return (CDA_AUTOPSY)Fields[pCdaAutopsy].Value; }
            set { Fields[pCdaAutopsy].Value = value; }
        }
        ///<summary>Метод статического доступа (статический CREATE)</summary>
        ///<param name="isNew">создает новый (DEFAULT TRUE)</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MUSCULOSKELETAL_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MUSCULOSKELETAL_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.CDA_SECTION_MUSCULOSKELETAL_AUTOPSY)apartment.GetInstance(_Entity, isNew);

        }
        ///<summary>Метод статического доступа (статический READ)</summary>
        ///<param name="primaryKey">значение первичного ключа</param>
        ///<param name="apartment">квартира, в которой создавать, если не указано, то создается на дефолтной апарте, если она есть</param>
        public static AKUZ.Entities.CDA_SECTION_MUSCULOSKELETAL_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.CDA_SECTION_MUSCULOSKELETAL_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.CDA_SECTION_MUSCULOSKELETAL_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// The vital-parameter collection is requested only for validation, so that the count check
        /// below sees the stored items.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
                result.Add(CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy);

            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The base section's errors are kept, and the count error is added on top of them.
            var vec = base.InternalValidate(context);


            // The minimum is three entries: counts 0, 1 and 2 fail with one error on the
            // collection path, and 3 or more pass.
            if (CdaSvedenVitAutopsy.Count < 3)
            {
                vec[this, CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy] = "Необходимо внести минимум 3 витальных параметров";
            }

            return vec;
        }
    }
    #endregion Объект CDA_SECTION_MUSCULOSKELETAL_AUTOPSY
}
