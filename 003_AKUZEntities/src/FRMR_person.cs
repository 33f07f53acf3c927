namespace AKUZ.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Collections;
    using SELSARIA.Entities;
    using EHR.Entities;
    using FIAS.Entities;
    using PHARM.Entities;
    using System.Data.SqlTypes;
    using System.Runtime.Serialization;
    using VCLib.SDProcessing;

    // Класс FRMR_person (Класс для хранения записей о пользователях ФРМР.)
    [Serializable]
    public class FRMR_person : AKUZDataObject, IFrmr
    {
        #region Описание полей
        // Поле FrmrPersonID(Идентификатор)(Guid)
        public const string aFrmrPersonID = "FrmrPersonID";
        // Поле lastName(Фамилия)(String)
        public const string alastName = "lastName";
        // Поле firstName(Имя)(String)
        public const string afirstName = "firstName";
        // Поле patronymic(Отчество)(String)
        public const string apatronymic = "patronymic";
        // Поле birthDate(Дата рождения)(DateTime)
        public const string abirthDate = "birthDate";
        // Поле snils(СНИЛС)(String)
        public const string asnils = "snils";
        // Поле inn(ИНН)(String)
        public const string ainn = "inn";
        // Поле citizenShipId(Гражданство)(Int)
        public const string acitizenShipId = "citizenShipId";
        // Поле oksmId(Код страны постоянной регистрации по ОКСМ)(Int)
        public const string aoksmId = "oksmId";
        // Поле militaryRelationId(Отношение к воинской обязанности)(Int)
        public const string amilitaryRelationId = "militaryRelationId";
        // Поле phone(Телефон)(String)
        public const string aphone = "phone";
        // Поле createDate(Дата создания записи)(DateTime)
        public const string acreateDate = "createDate";
        // Поле modifyDate(Дата обновления записи)(DateTime)
        public const string amodifyDate = "modifyDate";
        // Поле student(Является ли сотрудник обучающимся?)(Bool)
        public const string astudent = "student";
        // Поле mr(Является ли сотрудник работником?)(Bool)
        public const string amr = "mr";
        // Поле oid(Уникальный идентификатор)(String)
        public const string aoid = "oid";
        // Поле email(e-mail адрес)(String)
        public const string aemail = "email";
        // Поле isDisabled(Наличие инвалидности)(Bool)
        public const string aisDisabled = "isDisabled";
        // Поле disabledDate(Дата установления инвалидности)(DateTime)
        public const string adisabledDate = "disabledDate";
        // Поле covid19(Наличия прививки от COVID-19)(Bool)
        public const string acovid19 = "covid19";
        // Поле disabledGroupId(Группа инвалидности (код))(Int)
        public const string adisabledGroupId = "disabledGroupId";
        // Поле OidMo(Код организации (OID))(String)
        public const string aOidMo = "OidMo";
        // Поле gender(Пол)(Choice)
        public const string chgender = "gender";
        // Поле ObjectStatus(Состояние записи)(Choice)
        public const string chObjectStatus = "ObjectStatus";
        // Поле citizenShip(Гражданство)(FRMR_citizenship)
        public const string pcitizenShip = "citizenShip";
        // Поле oksm(Справочник ОКСМ)(FRMR_oksm)
        public const string poksm = "oksm";
        // Поле militaryRelation(Отношение к воинской обязанности)(FRMR_militaryrelation)
        public const string pmilitaryRelation = "militaryRelation";
        // Поле FrmrPersonEducationAccreditation(Аккредитация специалиста)(FRMR_person_education_accreditation)
        public const string pFrmrPersonEducationAccreditation = "FrmrPersonEducationAccreditation";
        // Поле FrmrPersonEducationCommon(Сведения об образовании)(FRMR_person_education_common)
        public const string pFrmrPersonEducationCommon = "FrmrPersonEducationCommon";
        // Поле LpuMain(via Worker.mainLpu.Lpu)(IfObj LPU_main)
        public const string pLpuMain = "LpuMain";
        // Поле Worker(Worker)(via Worker)
        public const string pWorker = "Worker";
        // Поле Post(via Worker.Post)(via Post)
        public const string pPost = "Post";
        // Поле disabledGroup((FRMR_sprGR))(FRMR_sprGR)
        public const string pdisabledGroup = "disabledGroup";
        // Поле FrmrPersonAddresss(Коллекция адресов пользователя)(FRMR_person_address)
        public const string cFrmrPersonAddresss = "FrmrPersonAddresss";
        // Поле FrmrPersonDocuments(Коллекция документов удостоверяющих личность)(FRMR_person_document)
        public const string cFrmrPersonDocuments = "FrmrPersonDocuments";
        // Поле FrmrPersonCards(Коллекция учетных единиц и ограничений единиц)(FRMR_person_card)
        public const string cFrmrPersonCards = "FrmrPersonCards";
        // Поле FrmrPersonEducationCerts(Коллекция сертификатов специалиста)(FRMR_person_education_cert)
        public const string cFrmrPersonEducationCerts = "FrmrPersonEducationCerts";
        // Поле FrmrPersonEducationExts(Коллекция информации о дополнительном образования специалиста)(FRMR_person_education_ext)
        public const string cFrmrPersonEducationExts = "FrmrPersonEducationExts";
        // Поле FrmrPersonEducationPostgraduates(Коллекция информации об обучении в ординатуре, аспирантуре и соискательстве)(FRMR_person_education_postgraduate)
        public const string cFrmrPersonEducationPostgraduates = "FrmrPersonEducationPostgraduates";
        // Поле FrmrPersonEducationProfs(Коллекция информации о профессиональной переподготовке специалиста)(FRMR_person_education_prof)
        public const string cFrmrPersonEducationProfs = "FrmrPersonEducationProfs";
        // Поле FrmrPersonEducationQualifications(Коллекция информации о присвоении специалисту квалификационной категории)(FRMR_person_education_qualification)
        public const string cFrmrPersonEducationQualifications = "FrmrPersonEducationQualifications";
        // Поле FrmrPersonNominations(Коллекция записей о должностях, занимаемых специалистом)(FRMR_person_nomination)
        public const string cFrmrPersonNominations = "FrmrPersonNominations";
        // Поле FrmrPersonProfOrganizations(Коллекция записей о членстве специалиста в профессиональных неполитических общественных организациях)(FRMR_person_prof_organization)
        public const string cFrmrPersonProfOrganizations = "FrmrPersonProfOrganizations";
        // Описание объекта
        public const string ObjectDescription = "Персональные данные медицинского работника";
        // Имя сущности
        public const string _Entity = "AKUZ.FRMR_person";
        #endregion

        #region Описание шагов
        // Шаг FrmrPersonID
        public static readonly StepString siaFrmrPersonID = new StepString(aFrmrPersonID);
        // Шаг lastName
        public static readonly StepString sialastName = new StepString(alastName);
        // Шаг firstName
        public static readonly StepString siafirstName = new StepString(afirstName);
        // Шаг patronymic
        public static readonly StepString siapatronymic = new StepString(apatronymic);
        // Шаг birthDate
        public static readonly StepString siabirthDate = new StepString(abirthDate);
        // Шаг snils
        public static readonly StepString siasnils = new StepString(asnils);
        // Шаг inn
        public static readonly StepString siainn = new StepString(ainn);
        // Шаг citizenShipId
        public static readonly StepString siacitizenShipId = new StepString(acitizenShipId);
        // Шаг oksmId
        public static readonly StepString siaoksmId = new StepString(aoksmId);
        // Шаг militaryRelationId
        public static readonly StepString siamilitaryRelationId = new StepString(amilitaryRelationId);
        // Шаг phone
        public static readonly StepString siaphone = new StepString(aphone);
        // Шаг createDate
        public static readonly StepString siacreateDate = new StepString(acreateDate);
        // Шаг modifyDate
        public static readonly StepString siamodifyDate = new StepString(amodifyDate);
        // Шаг student
        public static readonly StepString siastudent = new StepString(astudent);
        // Шаг mr
        public static readonly StepString siamr = new StepString(amr);
        // Шаг oid
        public static readonly StepString siaoid = new StepString(aoid);
        // Шаг email
        public static readonly StepString siaemail = new StepString(aemail);
        // Шаг isDisabled
        public static readonly StepString siaisDisabled = new StepString(aisDisabled);
        /// <summary>
        /// Step for disabledDate. MarkRequired uses it when isDisabled is true.
        /// </summary>
        public static readonly StepString siadisabledDate = new StepString(adisabledDate);
        // Шаг covid19
        public static readonly StepString siacovid19 = new StepString(acovid19);
        /// <summary>
        /// Step for disabledGroupId. MarkRequired uses it when isDisabled is true.
        /// </summary>
        public static readonly StepString siadisabledGroupId = new StepString(adisabledGroupId);
        // Шаг OidMo
        public static readonly StepString siaOidMo = new StepString(aOidMo);
        // Шаг gender
        public static readonly StepString sichgender = new StepString(chgender);
        // Шаг ObjectStatus
        public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
        // Шаг citizenShip
        public static readonly StepString sipcitizenShip = new StepString(pcitizenShip);
        // Шаг oksm
        public static readonly StepString sipoksm = new StepString(poksm);
        // Шаг militaryRelation
        public static readonly StepString sipmilitaryRelation = new StepString(pmilitaryRelation);
        // Шаг FrmrPersonEducationAccreditation
        public static readonly StepString sipFrmrPersonEducationAccreditation = new StepString(pFrmrPersonEducationAccreditation);
        // Шаг FrmrPersonEducationCommon
        public static readonly StepString sipFrmrPersonEducationCommon = new StepString(pFrmrPersonEducationCommon);
        // Шаг LpuMain
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        // Шаг Worker
        public static readonly StepString sipWorker = new StepString(pWorker);
        // Шаг Post
        public static readonly StepString sipPost = new StepString(pPost);
        // Шаг disabledGroup
        public static readonly StepString sipdisabledGroup = new StepString(pdisabledGroup);
        // Шаг FrmrPersonAddresss
        public static readonly StepString sicFrmrPersonAddresss = new StepString(cFrmrPersonAddresss);
        // Шаг FrmrPersonDocuments
        public static readonly StepString sicFrmrPersonDocuments = new StepString(cFrmrPersonDocuments);
        // Шаг FrmrPersonCards
        public static readonly StepString sicFrmrPersonCards = new StepString(cFrmrPersonCards);
        // Шаг FrmrPersonEducationCerts
        public static readonly StepString sicFrmrPersonEducationCerts = new StepString(cFrmrPersonEducationCerts);
        // Шаг FrmrPersonEducationExts
        public static readonly StepString sicFrmrPersonEducationExts = new StepString(cFrmrPersonEducationExts);
        // Шаг FrmrPersonEducationPostgraduates
        public static readonly StepString sicFrmrPersonEducationPostgraduates = new StepString(cFrmrPersonEducationPostgraduates);
        // Шаг FrmrPersonEducationProfs
        public static readonly StepString sicFrmrPersonEducationProfs = new StepString(cFrmrPersonEducationProfs);
        // Шаг FrmrPersonEducationQualifications
        public static readonly StepString sicFrmrPersonEducationQualifications = new StepString(cFrmrPersonEducationQualifications);
        // Шаг FrmrPersonNominations
        public static readonly StepString sicFrmrPersonNominations = new StepString(cFrmrPersonNominations);
        // Шаг FrmrPersonProfOrganizations
        public static readonly StepString sicFrmrPersonProfOrganizations = new StepString(cFrmrPersonProfOrganizations);
        #endregion

        #region Конструкторы
        //Создание нового элемента без регистрации его в качестве объекта конфигурации
        public FRMR_person()
            :
            base(_Entity)
        {
        }
        // Создание нового элемента без регистрации его в качестве объекта конфигурации (переданного)
        protected FRMR_person(string DataName)
            :
            base(DataName)
        {
        }
        // Создание нового элемента по описанию
        // Для получения экземпляра рекомендуется использовать не эту функцию, а вызов GetInstance
        protected FRMR_person(IObjectDescription od, Apartment apartment, object pkValue)
            :
            base(od, apartment, pkValue)
        {
        }
        // Deserialize constructor
        // Предназначен для десериализации.
        protected FRMR_person(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }

        // Получение экземпляра по объекту описания
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This factory is used when the kernel builds an instance from its description,
            // apartment and key.
            return new FRMR_person(od, apartment, pkValue);
        }
        // Получение экземпляра
        protected override BaseObject KernelGetObject()
        {
            // DataName is passed on so that an instance created under a different entity name
            // keeps that name in the copy.
            return new FRMR_person(DataName);
        }
        #endregion

        /// <summary>Идентификатор</summary>
        /// <value>A <see cref="GuidField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonID</remarks>
        public GuidField FrmrPersonID
        {
            // Every field accessor casts the entry in Fields, so the entity description must
            // declare each name with the matching field type.
            get { return (GuidField)Fields[aFrmrPersonID]; }
        }

        /// <summary>Фамилия</summary>
        /// <value>A <see cref="StringField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:lastName</remarks>
        public StringField lastName
        {
            get { return (StringField)Fields[alastName]; }
        }

        /// <summary>Имя</summary>
        /// <value>A <see cref="StringField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:firstName</remarks>
        public StringField firstName
        {
            get { return (StringField)Fields[afirstName]; }
        }

        /// <summary>Отчество</summary>
        /// <value>A <see cref="StringField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:patronymic</remarks>
        public StringField patronymic
        {
            get { return (StringField)Fields[apatronymic]; }
        }

        /// <summary>Дата рождения</summary>
        /// <value>A <see cref="DateTimeField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:birthDate</remarks>
        public DateTimeField birthDate
        {
            get { return (DateTimeField)Fields[abirthDate]; }
        }

        /// <summary>СНИЛС</summary>
        /// <value>A <see cref="StringField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:snils</remarks>
        public StringField snils
        {
            get { return (StringField)Fields[asnils]; }
        }

        /// <summary>ИНН</summary>
        /// <value>A <see cref="StringField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:inn</remarks>
        public StringField inn
        {
            get { return (StringField)Fields[ainn]; }
        }

        /// <summary>Гражданство</summary>
        /// <value>A <see cref="IntField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:citizenShipId</remarks>
        public IntField citizenShipId
        {
            get { return (IntField)Fields[acitizenShipId]; }
        }

        /// <summary>Код страны постоянной регистрации по ОКСМ</summary>
        /// <value>A <see cref="IntField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:oksmId</remarks>
        public IntField oksmId
        {
            get { return (IntField)Fields[aoksmId]; }
        }

        /// <summary>Отношение к воинской обязанности</summary>
        /// <value>A <see cref="IntField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:militaryRelationId</remarks>
        public IntField militaryRelationId
        {
            get { return (IntField)Fields[amilitaryRelationId]; }
        }

        /// <summary>Телефон</summary>
        /// <value>A <see cref="StringField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:phone</remarks>
        public StringField phone
        {
            get { return (StringField)Fields[aphone]; }
        }

        /// <summary>Дата создания записи</summary>
        /// <value>A <see cref="DateTimeField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:createDate</remarks>
        public DateTimeField createDate
        {
            get { return (DateTimeField)Fields[acreateDate]; }
        }

        /// <summary>Дата обновления записи</summary>
        /// <value>A <see cref="DateTimeField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:modifyDate</remarks>
        public DateTimeField modifyDate
        {
            get { return (DateTimeField)Fields[amodifyDate]; }
        }

        /// <summary>Является ли сотрудник обучающимся?</summary>
        /// <value>A <see cref="BoolField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:student</remarks>
        public BoolField student
        {
            get { return (BoolField)Fields[astudent]; }
        }

        /// <summary>Является ли сотрудник работником?</summary>
        /// <value>A <see cref="BoolField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:mr</remarks>
        public BoolField mr
        {
            get { return (BoolField)Fields[amr]; }
        }

        /// <summary>Уникальный идентификатор</summary>
        /// <value>A <see cref="StringField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:oid</remarks>
        public StringField oid
        {
            get { return (StringField)Fields[aoid]; }
        }

        /// <summary>e-mail адрес</summary>
        /// <value>A <see cref="StringField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:email</remarks>
        public StringField email
        {
            get { return (StringField)Fields[aemail]; }
        }

        /// <summary>Наличие инвалидности</summary>
        /// <value>A <see cref="BoolField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:isDisabled</remarks>
        public BoolField isDisabled
        {
            get { return (BoolField)Fields[aisDisabled]; }
        }

        /// <summary>Дата установления инвалидности</summary>
        /// <value>A <see cref="DateTimeField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:disabledDate</remarks>
        public DateTimeField disabledDate
        {
            get { return (DateTimeField)Fields[adisabledDate]; }
        }

        /// <summary>Наличия прививки от COVID-19</summary>
        /// <value>A <see cref="BoolField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:covid19</remarks>
        public BoolField covid19
        {
            get { return (BoolField)Fields[acovid19]; }
        }

        /// <summary>Группа инвалидности (код)</summary>
        /// <value>A <see cref="IntField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:disabledGroupId</remarks>
        public IntField disabledGroupId
        {
            get { return (IntField)Fields[adisabledGroupId]; }
        }

        /// <summary>Код организации (OID)</summary>
        /// <value>A <see cref="StringField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:OidMo</remarks>
        public StringField OidMo
        {
            get { return (StringField)Fields[aOidMo]; }
        }

        /// <summary>Пол</summary>
        /// <value>A <see cref="ChoiceField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:gender</remarks>
        /// <remarks>ValueBoundaryType=Inclusive, ValueBoundary=1, ValueBoundaryType=Inclusive, ValueBoundary=2</remarks>
        public ChoiceField gender
        {
            // Allowed values are 1 and 2 inclusive, named in _gender. FillFromDataObject stores
            // the incoming integer as it arrives.
            get { return (ChoiceField)Fields[chgender]; }
        }

        /// <summary>Состояние записи</summary>
        /// <value>A <see cref="ChoiceField"/></value>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:ObjectStatus</remarks>
        /// <remarks>ValueBoundaryType=Inclusive, ValueBoundary=0, ValueBoundaryType=Inclusive, ValueBoundary=3</remarks>
        public ChoiceField ObjectStatus
        {
            // Allowed values are 0 to 3 inclusive, named in _ObjectStatus.
            get { return (ChoiceField)Fields[chObjectStatus]; }
        }



        /// <summary>Коллекция адресов пользователя</summary>
        /// <remarks>ChildFor=/person_address</remarks>
        /// <remarks>Name=FRMR_person_address</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonAddresss</remarks>
        /// <value>A <see cref="FRMR_person_address"/></value>
        public ChildList FrmrPersonAddresss
        {
            // Each child collection is read from Fields by name. The ChildFor remark gives the
            // path of the incoming data it corresponds to.
            get { return (ChildList)Fields[cFrmrPersonAddresss]; }
        }

        /// <summary>Коллекция документов удостоверяющих личность</summary>
        /// <remarks>ChildFor=/person_doc</remarks>
        /// <remarks>Name=FRMR_person_document</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonDocuments</remarks>
        /// <value>A <see cref="FRMR_person_document"/></value>
        public ChildList FrmrPersonDocuments
        {
            get { return (ChildList)Fields[cFrmrPersonDocuments]; }
        }

        /// <summary>Коллекция учетных единиц и ограничений единиц</summary>
        /// <remarks>ChildFor=/work</remarks>
        /// <remarks>Name=FRMR_person_card</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonCards</remarks>
        /// <value>A <see cref="FRMR_person_card"/></value>
        public ChildList FrmrPersonCards
        {
            get { return (ChildList)Fields[cFrmrPersonCards]; }
        }

        /// <summary>Коллекция сертификатов специалиста</summary>
        /// <remarks>ChildFor=/fullInfo/certificates</remarks>
        /// <remarks>Name=FRMR_person_education_cert</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonEducationCerts</remarks>
        /// <value>A <see cref="FRMR_person_education_cert"/></value>
        public ChildList FrmrPersonEducationCerts
        {
            get { return (ChildList)Fields[cFrmrPersonEducationCerts]; }
        }

        /// <summary>Коллекция информации о дополнительном образования специалиста</summary>
        /// <remarks>ChildFor=/fullInfo/educationAdditional</remarks>
        /// <remarks>Name=FRMR_person_education_ext</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonEducationExts</remarks>
        /// <value>A <see cref="FRMR_person_education_ext"/></value>
        public ChildList FrmrPersonEducationExts
        {
            get { return (ChildList)Fields[cFrmrPersonEducationExts]; }
        }

        /// <summary>Коллекция информации об обучении в ординатуре, аспирантуре и соискательстве</summary>
        /// <remarks>ChildFor=/fullInfo/educationPostgraduate</remarks>
        /// <remarks>Name=FRMR_person_education_postgraduate</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonEducationPostgraduates</remarks>
        /// <value>A <see cref="FRMR_person_education_postgraduate"/></value>
        public ChildList FrmrPersonEducationPostgraduates
        {
            get { return (ChildList)Fields[cFrmrPersonEducationPostgraduates]; }
        }

        /// <summary>Коллекция информации о профессиональной переподготовке специалиста</summary>
        /// <remarks>ChildFor=/fullInfo/prepareProfessional</remarks>
        /// <remarks>Name=FRMR_person_education_prof</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonEducationProfs</remarks>
        /// <value>A <see cref="FRMR_person_education_prof"/></value>
        public ChildList FrmrPersonEducationProfs
        {
            get { return (ChildList)Fields[cFrmrPersonEducationProfs]; }
        }

        /// <summary>Коллекция информации о присвоении специалисту квалификационной категории</summary>
        /// <remarks>ChildFor=/fullInfo/qualificationCategory</remarks>
        /// <remarks>Name=FRMR_person_education_qualification</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonEducationQualifications</remarks>
        /// <value>A <see cref="FRMR_person_education_qualification"/></value>
        public ChildList FrmrPersonEducationQualifications
        {
            get { return (ChildList)Fields[cFrmrPersonEducationQualifications]; }
        }

        /// <summary>Коллекция записей о должностях, занимаемых специалистом</summary>
        /// <remarks>ChildFor=/nomenclaturaPosts</remarks>
        /// <remarks>Name=FRMR_person_nomination</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonNominations</remarks>
        /// <value>A <see cref="FRMR_person_nomination"/></value>
        public ChildList FrmrPersonNominations
        {
            get { return (ChildList)Fields[cFrmrPersonNominations]; }
        }

        /// <summary>Коллекция записей о членстве специалиста в профессиональных неполитических общественных организациях</summary>
        /// <remarks>ChildFor=/fullInfo/memberProfOrganizations</remarks>
        /// <remarks>Name=FRMR_person_prof_organization</remarks>
        /// <remarks>Uri: urn:mis-est:e:FRMR_person:FrmrPersonProfOrganizations</remarks>
        /// <value>A <see cref="FRMR_person_prof_organization"/></value>
        public ChildList FrmrPersonProfOrganizations
        {
            get { return (ChildList)Fields[cFrmrPersonProfOrganizations]; }
        }

        /// <summary>
        /// Типизированный запрос на получение экземпляра объекта по условиям
        /// Условия согласно значимым атрибутам класса
        /// </summary>
        /// <param name="isNew">создавать ли новый объект, если объект по условиям не найден</param>
        /// <param name="apartment">квартира в которой создавать и искать объект</param>
        /// <returns>Экземпляр объекта</returns>
        /// <summary>Класс для хранения записей о пользователях ФРМР.</summary>    
        public static FRMR_person GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the lookup and creation go through the shared GetInstance.
            // Otherwise they are confined to the given apartment.
            if (apartment == null)
                return (FRMR_person)GetInstance(_Entity, isNew);
            else
                return (FRMR_person)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Типизированный запрос на получение экземпляра объекта по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">квартира в которой создавать и искать объект</param>
        /// <returns>Экземпляр объекта</returns>
        /// <summary>Класс для хранения записей о пользователях ФРМР.</summary>    
        public static FRMR_person GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The same apartment rule applies to lookup by primary key. The result is cast to
            // FRMR_person, so the key must belong to this entity.
            if (apartment == null)
                return (FRMR_person)GetInstance(_Entity, primaryKey);
            else
                return (FRMR_person)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>Расширенный метод инициализации объекта</summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Defaults for a new record: the creation time comes from the local configuration
            // clock, and the organisation OID comes from the main LPU's EHR_RUS_MDR308 object.
            createDate.Value = LocalConfiguration.GetDateTime();
            // If the main LPU has no EHR_RUS_MDR308 object, OidMo gets whatever
            // GetAttributeAsString returns for that path. The mo property exposes the same value.
            OidMo.Value = LocalConfiguration.LpuMain.GetAttributeAsString(new Path(new ILexem[] { LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }));
            // mr and student are both required by validation. Giving them values here means a new
            // record passes those two checks before any data is filled in.
            mr.Value = true;
            student.Value = false;
            // New records start in state 0 (Created). The valid states are 0 to 3, as listed in
            // _ObjectStatus.
            ObjectStatus.Value = _ObjectStatus._0;
        }

        /// <summary>
        /// Возвращает динамически созданный массив обязательных полей.
        /// </summary>
        /// <param name="context">Контекст.</param>
        /// <returns>Массив обязательных полей.</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // The extra paths are added only for a validation context. Any other context gets just
            // the base list.
            if (context is ValidationContext)
            {
                attributes.Add(new Path(siamr));
                attributes.Add(new Path(siastudent));
                attributes.Add(new Path(sialastName));
                attributes.Add(new Path(siafirstName));
                attributes.Add(new Path(sichgender));
                attributes.Add(new Path(siabirthDate));
                attributes.Add(new Path(siasnils));
                attributes.Add(new Path(siacitizenShipId));
                attributes.Add(new Path(siaoksmId));
                attributes.Add(new Path(siaisDisabled));
                attributes.Add(new Path(siadisabledGroupId));
                attributes.Add(new Path(siadisabledDate));
                attributes.Add(new Path(sicFrmrPersonDocuments));
                // Each nested collection or object gets the required attributes of its own entity,
                // taken with the same context. This lets the required-field set reach into child
                // rows as well as into this record.
                attributes.GetCollection(sipFrmrPersonEducationCommon).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(FRMR_person_education_common._Entity, context));
                attributes.GetCollection(sicFrmrPersonEducationPostgraduates).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(FRMR_person_education_postgraduate._Entity, context));
                attributes.GetCollection(sicFrmrPersonEducationExts).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(FRMR_person_education_ext._Entity, context));
                attributes.GetCollection(sicFrmrPersonEducationCerts).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(FRMR_person_education_cert._Entity, context));
                attributes.GetCollection(sicFrmrPersonEducationQualifications).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(FRMR_person_education_qualification._Entity, context));
                attributes.GetCollection(sicFrmrPersonCards).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(FRMR_person_card._Entity, context));
                attributes.GetCollection(sicFrmrPersonNominations).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(FRMR_person_nomination._Entity, context));
                attributes.GetCollection(sicFrmrPersonProfOrganizations).Add(PriteTra.Common.BaseObject.GetRequiredAttributes(FRMR_person_prof_organization._Entity, context));
            }
            // The same collection from the base call is returned, with this entity's paths added
            // only in a validation context.
            return attributes;
        }

        /// <summary>Расширенный метод валидации объекта в данном контексте.</summary>
        /// <param name="context">Контекст валидации</param>
        /// <returns>Коллекция ошибок, возникших при валидации, или пустая коллекция в случае отсутствия ошибок</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // These six fields are required whatever the other values are.
            if (mr.IsNull)
                errors[this, siamr] = "Обязательное поле";
            if (student.IsNull)
                errors[this, siastudent] = "Обязательное поле";
            if (lastName.IsNull)
                errors[this, sialastName] = "Обязательное поле";
            if (firstName.IsNull)
                errors[this, siafirstName] = "Обязательное поле";
            if (gender.IsNull)
                errors[this, sichgender] = "Обязательное поле";
            if (birthDate.IsNull)
                errors[this, siabirthDate] = "Обязательное поле";
            // SNILS is required in two cases. One is a worker (mr true) whose citizenship is known
            // and not 3. The other is a student (student true) whose record has no documents. A
            // worker with citizenShipId 3, or one with no citizenship yet, does not need SNILS
            // here.
            if ((!mr.IsNull && mr.Value && !citizenShipId.IsNull && citizenShipId.Value != 3) ||
                (!student.IsNull && student.Value && FrmrPersonDocuments.IsNull))
            {
                if (snils.IsNull)
                    errors[this, siasnils] = "Обязательное поле";
            }
            // A missing citizenship is reported on its own field. Only citizenship codes 2 and 3
            // make the country of registration (oksmId) required; any other code leaves oksmId
            // optional.
            if (citizenShipId.IsNull)
                errors[this, siacitizenShipId] = "Обязательное поле";
            else if ((citizenShipId.Value == 3) ||
                (citizenShipId.Value == 2))
            {
                if (oksmId.IsNull)
                    errors[this, siaoksmId] = "Обязательное поле";
            }           
            // The disability date and group are checked only when isDisabled is set and true. A
            // null or false isDisabled skips both.
            if (!isDisabled.IsNull && isDisabled.Value)
            {
                MarkRequired(this, siadisabledDate, errors);
                MarkRequired(this, siadisabledGroupId, errors);
            }

            if (!student.IsNull && student.Value && snils.IsNull ||
                (!mr.IsNull && !citizenShipId.IsNull && citizenShipId.Value == 3 && FrmrPersonDocuments.IsNull))
                errors[this, sicFrmrPersonDocuments] = "Обязательное поле";
            else
                foreach (FRMR_person_document documentRow in this.FrmrPersonDocuments)
                    errors.Join(documentRow.Validate(context));

            // The education summary is a single one-to-one object and may be absent, so it is
            // validated only when present. The child collections below are iterated directly, and
            // each row adds its own errors to the same collection.
            if (FrmrPersonEducationCommon != null)
                errors.Join(FrmrPersonEducationCommon.Validate(context));
            foreach (FRMR_person_education_postgraduate educationPostgraduateRow in this.FrmrPersonEducationPostgraduates)
                errors.Join(educationPostgraduateRow.Validate(context));
            foreach (FRMR_person_education_ext educationExtRow in this.FrmrPersonEducationExts)
                errors.Join(educationExtRow.Validate(context));
            foreach (FRMR_person_education_cert educationCertRow in this.FrmrPersonEducationCerts)
                errors.Join(educationCertRow.Validate(context));
            foreach (FRMR_person_education_qualification educationQualificationRow in this.FrmrPersonEducationQualifications)
                errors.Join(educationQualificationRow.Validate(context));
            foreach (FRMR_person_card cardRow in this.FrmrPersonCards)
                errors.Join(cardRow.Validate(context));
            foreach (FRMR_person_nomination nominationRow in this.FrmrPersonNominations)
                errors.Join(nominationRow.Validate(context));
            foreach (FRMR_person_prof_organization profOrganizationRow in this.FrmrPersonProfOrganizations)
                errors.Join(profOrganizationRow.Validate(context));

            // Errors from the base class, this record and all child rows are returned together.
            // The collection is empty when nothing failed.
            return errors;
        }

        #region Атрибуты
        /// <summary>Аккредитация специалиста<br/><b>Тип: </b><i>FRMR_person_education_accreditation</i><br/>
        /// <b>Основан на: </b>ссылка на одиночный объект<br/>
        /// <b>Параметра типизированный шаг для доступа к атрибуту: </b>sipFrmrPersonEducationAccreditation</summary>
        public FRMR_person_education_accreditation FrmrPersonEducationAccreditation
        {
            // Accreditation is a single referenced object and may be null.
            get { return (FRMR_person_education_accreditation)GetAttribute(sipFrmrPersonEducationAccreditation); }
            set { SetAttribute(sipFrmrPersonEducationAccreditation, value); }
        }

        /// <summary>Сведения об образовании<br/><b>Тип: </b><i>FRMR_person_education_common</i><br/>
        /// <b>Основан на: </b>ссылка на одиночный объект (подчиненная сторона отношения 1:1)<br/>
        /// <b>Параметра типизированный шаг для доступа к атрибуту: </b>sipFrmrPersonEducationCommon</summary>
        public FRMR_person_education_common FrmrPersonEducationCommon
        {
            // The education summary is the dependent side of a one-to-one relation.
            // InternalValidate checks it for null before validating it.
            get { return (FRMR_person_education_common)GetAttribute(sipFrmrPersonEducationCommon); }
            set { SetAttribute(sipFrmrPersonEducationCommon, value); }
        }
        #endregion

        /// <summary>Установить обязательность непустоты поля по шагу</summary>
        public static void MarkRequired(BaseObject bo, StepString step, ValidateErrorsCollection vec)
        {
            // step.Name must be the name of a field in bo.Fields. Only a null value is reported,
            // under the same message as the other required fields.
            if (bo.Fields[step.Name].IsNull)
                vec[bo, step] = "Обязательное поле";
        }

        /// <summary>
        /// This holds an identifier supplied by the caller. Nothing in this class sets or reads it.
        /// </summary>
        public string EntityId { get; set; }

        /// <summary>
        /// Every instance returns the same fixed path.
        /// </summary>
        public string Path { get { return "/person"; } }

        /// <summary>
        /// This returns the organisation OID set in Initialize, or the value assigned to OidMo
        /// later.
        /// </summary>
        public string mo { get { return OidMo.Value; } }

        /// <summary>
        /// Заполняет объект данными из обезличенного объекта
        /// </summary>
        /// <param name="obj">обезличенный объект</param>
        public void FillFromDataObject(DataObject obj)
        {
            // mr and student change only when the incoming data holds a value. Otherwise the
            // defaults from Initialize or the stored values remain.
            if (!obj.IsNullOrEmpty(FRMR_person.amr))
                SetAttribute(FRMR_person.siamr, obj.GetBool(FRMR_person.amr));
            if (!obj.IsNullOrEmpty(FRMR_person.astudent))
                SetAttribute(FRMR_person.siastudent, obj.GetBool(FRMR_person.astudent));
            // String fields are written without an emptiness check, so whatever GetString returns
            // for a missing key replaces the stored value. Boolean, integer and date fields above
            // and below keep their current value when the incoming one is null or empty.
            SetAttribute(FRMR_person.siaoid, obj.GetString(FRMR_person.aoid));
            SetAttribute(FRMR_person.sialastName, obj.GetString(FRMR_person.alastName));
            SetAttribute(FRMR_person.siafirstName, obj.GetString(FRMR_person.afirstName));
            SetAttribute(FRMR_person.siapatronymic, obj.GetString(FRMR_person.apatronymic));
            // Gender is taken as the raw integer code. The record keeps its old gender when the
            // incoming value is empty.
            if (!obj.IsNullOrEmpty(FRMR_person.chgender))
                SetAttribute(FRMR_person.sichgender, obj.GetInt(FRMR_person.chgender));
            if (!obj.IsNullOrEmpty(FRMR_person.abirthDate))
                SetAttribute(FRMR_person.siabirthDate, obj.GetDateTime(FRMR_person.abirthDate));
            SetAttribute(FRMR_person.siasnils, obj.GetString(FRMR_person.asnils));
            SetAttribute(FRMR_person.siainn, obj.GetString(FRMR_person.ainn));
            // Citizenship arrives as a nested object, and only its "code" member is stored as
            // citizenShipId. A plain integer in that slot would not be read.
            if (!obj.IsNullOrEmpty(FRMR_person.acitizenShipId))
                SetAttribute(FRMR_person.siacitizenShipId, obj.GetDataObject(FRMR_person.acitizenShipId).GetInt("code"));
            // The country of registration is also a nested object, and its "code" member becomes
            // oksmId.
            if (!obj.IsNullOrEmpty(FRMR_person.aoksmId))
                SetAttribute(FRMR_person.siaoksmId, obj.GetDataObject(FRMR_person.aoksmId).GetInt("code"));
            // Military relation is read as a plain integer, unlike citizenship and country, which
            // are nested objects.
            if (!obj.IsNullOrEmpty(FRMR_person.amilitaryRelationId))
                SetAttribute(FRMR_person.siamilitaryRelationId, obj.GetInt(FRMR_person.amilitaryRelationId));
            SetAttribute(FRMR_person.siaphone, obj.GetString(FRMR_person.aphone));
            SetAttribute(FRMR_person.siaemail, obj.GetString(FRMR_person.aemail));
            if (!obj.IsNullOrEmpty(FRMR_person.aisDisabled))
                SetAttribute(FRMR_person.siaisDisabled, obj.GetBool(FRMR_person.aisDisabled));
            // This test reads isDisabled after the step above, so when the incoming data has no
            // isDisabled the value already stored decides whether the disability group and date
            // are copied. Both are then written without an emptiness check, unlike most fields
            // here.
            if (isDisabled.Value)
            {
                SetAttribute(FRMR_person.siadisabledGroupId, obj.GetInt(FRMR_person.adisabledGroupId));
                SetAttribute(FRMR_person.siadisabledDate, obj.GetDateTime(FRMR_person.adisabledDate));
            }
            // The COVID-19 flag keeps its current value when the incoming data has none.
            if (!obj.IsNullOrEmpty(FRMR_person.acovid19))
                SetAttribute(FRMR_person.siacovid19, obj.GetBool(FRMR_person.acovid19));
            // Documents are replaced wholesale. The existing rows are removed before the incoming
            // ones are added, so an incoming empty list leaves the record with no documents.
            FrmrPersonDocuments.RemoveAll();
            // The count check only guards the loop. With zero documents the collection stays empty
            // after RemoveAll.
            if (obj.GetList("documents").Count != 0)
            {
                foreach (DataObject oDocument in obj.GetList("documents"))
                {
                    FRMR_person_document person = (FRMR_person_document)FrmrPersonDocuments.AddNewChild();
                    // The document takes the SNILS of this record, so this must run after snils is
                    // set from the incoming data above. Otherwise every new document would carry
                    // the previous SNILS.
                    person.snils.Value = snils.Value;
                    person.SetAttribute(FRMR_person_document.siaserial, oDocument.GetString("serial"));
                    person.SetAttribute(FRMR_person_document.sianumber, oDocument.GetString("number"));
                    // The issue date and document type are set only when present. Serial, number
                    // and issuing organisation are written as strings even when missing.
                    if (!oDocument.IsNullOrEmpty("passDate"))
                        person.SetAttribute(FRMR_person_document.siapassDate, oDocument.GetDateTime("passDate"));
                    person.SetAttribute(FRMR_person_document.siapassOrg, oDocument.GetString("passOrg"));
                    person.SetAttribute(FRMR_person_document.siacodeOrg, oDocument.GetString("codeOrg"));
                    if (!oDocument.IsNullOrEmpty("documentId"))
                        person.SetAttribute(FRMR_person_document.siadocumentId, oDocument.GetInt("documentId"));
                }
            }
            // Addresses are replaced the same way as documents. All old rows go first, and an
            // empty incoming list leaves none.
            FrmrPersonAddresss.RemoveAll();
            if (obj.GetList("addresses").Count != 0)
            {
                foreach (DataObject oAddress in obj.GetList("addresses"))
                {
                    FRMR_person_address pAdd = (FRMR_person_address)FrmrPersonAddresss.AddNewChild();
                    // Same ordering rule as for documents: the address copies the SNILS that was
                    // just written to this record.
                    pAdd.snils.Value = snils.Value;
                    // The address id is taken as a string. Registration date and type are set only
                    // when present.
                    pAdd.SetAttribute(FRMR_person_address.siaaddressId, oAddress.GetString("addressId"));
                    if (!oAddress.IsNullOrEmpty("regDate"))
                        pAdd.SetAttribute(FRMR_person_address.siaregDate, oAddress.GetDateTime("regDate"));
                    if (!oAddress.IsNullOrEmpty("addressTypeId"))
                        pAdd.SetAttribute(FRMR_person_address.sichaddressTypeId, oAddress.GetInt("addressTypeId"));
                    // When an incoming address entry has no "address" object, the row keeps only
                    // its id, registration date and type.
                    if (!oAddress.IsNullOrEmpty("address"))
                    {
                        DataObject oAddrValue = oAddress.GetDataObject("address");
                        // A new child row may have no address object yet. It is then created in
                        // the child's own apartment, so the address is held together with the row.
                        // An existing address object is reused and overwritten field by field.
                        if (pAdd.FrmrAddress == null)
                            pAdd.FrmrAddress = (FRMR_address)pAdd.Apartment.GetInstance(FRMR_address._Entity, true);
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siaGARguid, oAddrValue.GetString("GARguid"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siaaoidArea, oAddrValue.GetString("aoidArea"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siaaoidStreet, oAddrValue.GetString("aoidStreet"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siahouseid, oAddrValue.GetString("houseid"));
                        // region is an integer and is set only when present. The other address
                        // parts are strings written unconditionally.
                        if (!oAddrValue.IsNullOrEmpty("region"))
                            pAdd.FrmrAddress.SetAttribute(FRMR_address.siaregion, oAddrValue.GetInt("region"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siaareaName, oAddrValue.GetString("areaName"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siaprefixArea, oAddrValue.GetString("prefixArea"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siastreetName, oAddrValue.GetString("streetName"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siaprefixStreet, oAddrValue.GetString("prefixStreet"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siahouse, oAddrValue.GetString("house"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siabuilding, oAddrValue.GetString("building"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siaStruct, oAddrValue.GetString("struct"));
                        pAdd.FrmrAddress.SetAttribute(FRMR_address.siaflat, oAddrValue.GetString("flat"));
                    }
                }
            }
        }

        /// <summary>
        /// Является ли регион ЛПУ регионом с кодом 11
        /// </summary>
        public static bool IsRRMR() { return LocalConfiguration.LpuSettings.Region == 11; }


        /// <summary>Типы состояний объекта</summary>
        public static class _ObjectStatus
        {
            // Создан
            public const int _0 = 0;
            // Редактируется
            public const int _1 = 1;
            // Обработка
            public const int _2 = 2;
            // Обработан
            public const int _3 = 3;
        }
        /// <summary>Типы пола</summary>
        public static class _gender
        {
            // Мужской
            public const int _1 = 1;
            // Женский
            public const int _2 = 2;
        }

        /// <summary>
        /// Класс для дедубликации в HashSet
        /// </summary>
        public class Comparer : IEqualityComparer<FRMR_person>
        {
            public bool Equals(FRMR_person x, FRMR_person y)
            {
                // Two records count as equal when their SNILS values are equal, whatever else
                // differs. Both arguments must be non-null, or the member access throws.
                return x.snils.Value == y.snils.Value;
            }

            public int GetHashCode(FRMR_person obj)
            {
                return (obj.snils.Value ?? string.Empty).GetHashCode();
            }
        }

        #region Implementation of IFrmr

        string IFrmr.DataName
        {
            // This exposes the entity name under which the instance was created. It may differ
            // from _Entity when the protected DataName constructor is used.
            get { return DataName; }
        }

        void IFrmr.Delete()
        {
            // The call to base runs the base class implementation directly. An override of Delete
            // in a class derived from FRMR_person is not reached through IFrmr.
            base.Delete();
        }

        bool IFrmr.IsModified()
        {
            // As with Delete, this calls the base implementation directly rather than through
            // virtual dispatch.
            return base.IsModified();
        }
        #endregion
    }
}
