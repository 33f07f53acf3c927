using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using VCLib.Entities;
using EHR.Entities;
using PHARM.Entities;
using OBSC.Entities;
using STOR.Entities;
using VMP.Entities;
using ICSharpCode.SharpZipLib.Zip;
using FIAS.Entities;
using SELSARIA.Entities;
// ReSharper disable once CheckNamespace
namespace AKUZ.Entities
{
    /// <summary>
    /// Медицинское свидетельство о смерти
    /// </summary>
    [Serializable]
    public class MEDICAL_DEATH_CERTIFICATE : AKUZDataObject
    {
        #region Constant

        #region Attributes
        public const string aMedicalDeathCertificateID = "MedicalDeathCertificateID";

        public const string aDeathDateTime = "DeathDateTime";
        /// <summary>
        /// Номер ребенка при многоплодной беременности
        /// </summary>
        public const string aChildNumber = "ChildNumber";
        /// <summary>
        /// День, месяц и год рождения матери
        /// </summary>
        public const string aMomsBirthday = "MomsBirthday";
        /// <summary>
        /// Масса тела при рождении (в граммах)
        /// </summary>
        public const string aWeightAtBirth = "WeightAtBirth";
        public const string aRecipientDocument = "RecipientDocument";
        public const string aRecipientDocumentDate = "RecipientDocumentDate";
        /// <summary>
        /// Получатель ли принял документ
        /// </summary>
        public const string aRecipient = "Recipient";
        /// <summary>
        /// Имя
        /// </summary>
        public const string aFirstName = "FirstName";
        /// <summary>
        /// Фамилия
        /// </summary>
        public const string aLastName = "LastName";
        /// <summary>
        /// Отчество
        /// </summary>
        public const string aFatherName = "FatherName";
        /// <summary>
        /// Дата рождения
        /// </summary>
        public const string aBirthday = "Birthday";
        /// <summary>
        /// Полис
        /// </summary>
        public const string aPolicy = "Policy";
        /// <summary>
        /// Имя матери
        /// </summary>
        public const string aMomsFirstName = "MomsFirstName";
        /// <summary>
        /// Фамилия матери
        /// </summary>
        public const string aMomsLastName = "MomsLastName";
        /// <summary>
        /// Отчество матери
        /// </summary>
        public const string aMomsFatherName = "MomsFatherName";
        /// <summary>
        /// СНИЛС матери
        /// </summary>
        public const string aMomsSnils = "MomsSnils";
        /// <summary>
        /// Полис матери
        /// </summary>
        public const string aMomsPolicy = "MomsPolicy";
        /// <summary>
        /// Дата создания мед свид-а
        /// </summary>
        public const string aCreateDate = "CreateDate";
        /// <summary>
        /// ФИО умершего
        /// </summary>
        public const string aFIO = "FIO";

        /// <summary>
        /// Дата смерти
        /// </summary>
        public const string aDeathDate = "DeathDate";

        /// <summary>
        /// Время смерти
        /// </summary>
        public const string aDeathTime = "DeathTime";

        /// <summary>
        /// Возраст матери на момент составления заключения
        /// </summary>
        public const string aMomsAge = "MomsAge";
        /// <summary>
        /// ФИО первого руководителя
        /// </summary>
        public const string aFIOMainDoctor = "FIOMainDoctor";
        /// <summary>
        /// Год рождения
        /// </summary>
        public const string aBirthYear = "BirthYear";
        /// <summary>
        /// Родственники умершего заполнены
        /// </summary>
        public const string aRelativesFilled = "RelativesFilled";
        /// <summary>
        /// Заполнить сведения о смерти 
        /// </summary>
        public const string aNeedDeathInfo = "NeedDeathInfo";
        /// <summary>
        /// Причина смерти из извещения о случае внезапной смерти 
        /// </summary>
        public const string aCauseOfDeathFromCertOccurence = "CauseOfDeathFromCertOccurence";
        /// <summary>
        /// СНИЛС
        /// </summary>
        public const string aSNILS = "SNILS";

        /// <summary>
        /// Фамилия получателя / Представителя умершего
        /// </summary>
        public const string aRecipientsLastName = "RecipientsLastName";

        /// <summary>
        /// Имя получателя / Представителя умершего
        /// </summary>
        public const string aRecipientsFirstName = "RecipientsFirstName";

        /// <summary>
        /// Отчество получателя / Представителя умершего
        /// </summary>
        public const string aRecipientsFatherName = "RecipientsFatherName";

        public const string aRecipientsDocumentData = "RecipientsDocumentData";

        /// <summary>
        /// Серия документа получателя / Представителя умершего
        /// </summary>
        public const string aRecipientsDocumentSeria = "RecipientsDocumentSeria";

        /// <summary>
        /// Номер документа получателя / Представителя умершего
        /// </summary>
        public const string aRecipientsDocumentNumber = "RecipientsDocumentNumber";

        /// <summary>
        /// СНИЛС получателя 
        /// </summary>
        public const string aRecipientSnils = "RecipientSnils";

        /// <summary>
        /// Дата выдачи документа умершего
        /// </summary>
        public const string aDocIssueDate = "DocIssueDate";

        /// <summary>
        /// Выдан умершего
        /// </summary>
        public const string aDocIssueOrg = "DocIssueOrg";

        /// <summary>
        /// Серия документа умершего
        /// </summary>
        public const string aDocSeries = "DocSeries";

        /// <summary>
        /// Номер документа умершего
        /// </summary>
        public const string aDocNumber = "DocNumber";

        /// <summary>
        /// Дата выдачи документа матери
        /// </summary>
        public const string aMomsDocIssueDate = "MomsDocIssueDate";

        /// <summary>
        /// Выдан матери
        /// </summary>
        public const string aMomsDocIssueOrg = "MomsDocIssueOrg";

        /// <summary>
        /// Серия документа матери
        /// </summary>
        public const string aMomsDocSeries = "MomsDocSeries";

        /// <summary>
        /// Номер документа матери
        /// </summary>
        public const string aMomsDocNumber = "MomsDocNumber";

        /// <summary>
        /// The issuing organisation number appears in brackets after the organisation in the
        /// Document line.
        /// </summary>
        public const string aDocIssueOrgNumber = "DocIssueOrgNumber";

        /// <summary>
        /// The mother's issuing organisation number appears in brackets after the organisation in
        /// the MomsDocument line.
        /// </summary>
        public const string aMomsDocIssueOrgNumber = "MomsDocIssueOrgNumber";



        public static readonly StepString siaMedicalDeathCertificateID = new StepString(aMedicalDeathCertificateID);
        public static readonly StepString siaDeathDateTime = new StepString(aDeathDateTime);
        /// <summary>
        /// Номер ребенка при многоплодной беременности
        /// </summary>
        public static readonly StepString siaChildNumber = new StepString(aChildNumber);
        /// <summary>
        /// День, месяц и год рождения матери
        /// </summary>
        public static readonly StepString siaMomsBirthday = new StepString(aMomsBirthday);
        /// <summary>
        /// Масса тела при рождении (в граммах)
        /// </summary>
        public static readonly StepString siaWeightAtBirth = new StepString(aWeightAtBirth);
        public static readonly StepString siaRecipientDocument = new StepString(aRecipientDocument);
        public static readonly StepString siaRecipientDocumentDate = new StepString(aRecipientDocumentDate);
        /// <summary>
        /// Получатель ли принял документ
        /// </summary>
        public static readonly StepString siaRecipient = new StepString(aRecipient);
        /// <summary>
        /// Имя
        /// </summary>
        public static readonly StepString siaFirstName = new StepString(aFirstName);
        /// <summary>
        /// Фамилия
        /// </summary>
        public static readonly StepString siaLastName = new StepString(aLastName);
        /// <summary>
        /// Отчество
        /// </summary>
        public static readonly StepString siaFatherName = new StepString(aFatherName);
        /// <summary>
        /// Дата рождения
        /// </summary>
        public static readonly StepString siaBirthday = new StepString(aBirthday);
        /// <summary>
        /// Полис
        /// </summary>
        public static readonly StepString siaPolicy = new StepString(aPolicy);
        /// <summary>
        /// Имя матери
        /// </summary>
        public static readonly StepString siaMomsFirstName = new StepString(aMomsFirstName);
        /// <summary>
        /// Фамилия матери
        /// </summary>
        public static readonly StepString siaMomsLastName = new StepString(aMomsLastName);
        /// <summary>
        /// Отчество матери
        /// </summary>
        public static readonly StepString siaMomsFatherName = new StepString(aMomsFatherName);
        /// <summary>
        /// СНИЛС матери
        /// </summary>
        public static readonly StepString siaMomsSnils = new StepString(aMomsSnils);
        /// <summary>
        /// Полис матери
        /// </summary>
        public static readonly StepString siaMomsPolicy = new StepString(aMomsPolicy);
        public static readonly StepString siaCreateDate = new StepString(aCreateDate);
        public static readonly StepString siaFIO = new StepString(aFIO);

        public static readonly StepString siaDeathDate = new StepString(aDeathDate);


        public static readonly StepString siaDeathTime = new StepString(aDeathTime);

        /// <summary>
        /// Возраст матери на момент составления заключения
        /// </summary>
        public static readonly StepString siaMomsAge = new StepString(aMomsAge);
        public static readonly StepString siaFIOMainDoctor = new StepString(aFIOMainDoctor);
        /// <summary>
        /// Год рождения
        /// </summary>
        public static readonly StepString siaBirthYear = new StepString(aBirthYear);
        /// <summary>
        /// Родственники умершего заполнены
        /// </summary>
        public static readonly StepString siaRelativesFilled = new StepString(aRelativesFilled);
        /// <summary>
        /// Заполнить сведения о смерти 
        /// </summary>
        public static readonly StepString siaNeedDeathInfo = new StepString(aNeedDeathInfo);
        /// <summary>
        /// Причина смерти из извещения о случае внезапной смерти 
        /// </summary>
        public static readonly StepString siaCauseOfDeathFromCertOccurence = new StepString(aCauseOfDeathFromCertOccurence);
        /// <summary>
        /// СНИЛС
        /// </summary>
        public static readonly StepString siaSNILS = new StepString(aSNILS);

        /// <summary>
        /// Фамилия получателя / Представителя умершего
        /// </summary>
        public static readonly StepString siaRecipientsLastName = new StepString(aRecipientsLastName);

        /// <summary>
        /// Имя получателя / Представителя умершего
        /// </summary>
        public static readonly StepString siaRecipientsFirstName = new StepString(aRecipientsFirstName);

        /// <summary>
        /// Отчество получателя / Представителя умершего
        /// </summary>
        public static readonly StepString siaRecipientsFatherName = new StepString(aRecipientsFatherName);

        public static readonly StepString siaRecipientsDocumentData = new StepString(aRecipientsDocumentData);

        /// <summary>
        /// Серия документа получателя / Представителя умершего
        /// </summary>
        public static readonly StepString siaRecipientsDocumentSeria = new StepString(aRecipientsDocumentSeria);

        /// <summary>
        /// Номер документа получателя / Представителя умершего
        /// </summary>
        public static readonly StepString siaRecipientsDocumentNumber = new StepString(aRecipientsDocumentNumber);

        /// <summary>
        /// СНИЛС получателя
        /// </summary>
        public static readonly StepString siaRecipientSnils = new StepString(aRecipientSnils);

        /// <summary>
        /// Дата выдачи документа умершего
        /// </summary>
        public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);

        /// <summary>
        /// Выдан умершего
        /// </summary>
        public static readonly StepString siaDocIssueOrg = new StepString(aDocIssueOrg);

        /// <summary>
        /// Серия документа умершего
        /// </summary>
        public static readonly StepString siaDocSeries = new StepString(aDocSeries);

        /// <summary>
        /// Номер документа умершего
        /// </summary>
        public static readonly StepString siaDocNumber = new StepString(aDocNumber);

        /// <summary>
        /// Дата выдачи документа матери
        /// </summary>
        public static readonly StepString siaMomsDocIssueDate = new StepString(aMomsDocIssueDate);

        /// <summary>
        /// Выдан матери
        /// </summary>
        public static readonly StepString siaMomsDocIssueOrg = new StepString(aMomsDocIssueOrg);

        /// <summary>
        /// Серия документа матери
        /// </summary>
        public static readonly StepString siaMomsDocSeries = new StepString(aMomsDocSeries);

        /// <summary>
        /// Номер документа матери
        /// </summary>
        public static readonly StepString siaMomsDocNumber = new StepString(aMomsDocNumber);

        public static readonly StepString siaDocIssueOrgNumber = new StepString(aDocIssueOrgNumber);

        public static readonly StepString siaMomsDocIssueOrgNumber = new StepString(aMomsDocIssueOrgNumber);

        #endregion//Attributes

        #region Sections


        #endregion//Sections

        #region Parameters
        /// <summary>
        /// Пол
        /// </summary>
        public const string pSex = "Sex";
        /// <summary>
        /// Должность, занимаемая на момент смерти
        /// </summary>
        public const string pPost = "Post";
        /// <summary>
        /// Пользователь
        /// </summary>
        public const string pUsers = "Users";
        /// <summary>
        /// Адрес
        /// </summary>
        public const string pAddress = "Address";
        /// <summary>
        /// Где умер
        /// </summary>
        public const string pDeathPlace = "DeathPlace";
        /// <summary>
        /// Карта СМП
        /// </summary>
        public const string pAmbulanceCard = "AmbulanceCard";
        /// <summary>
        /// Патологоанатомический протокол
        /// </summary>
        public const string pAutopsyProtocol = "AutopsyProtocol";
        /// <summary>
        /// Образование 
        /// </summary>
        public const string pEducation = "Education";
        /// <summary>
        /// Занятость
        /// </summary>
        public const string pEmployment = "Employment";
        /// <summary>
        /// Верифицированная должность, занимаемая на момент смерти
        /// </summary>
        public const string pCorrectPost = "CorrectPost";
        /// <summary>
        /// Тип документа
        /// </summary>
        public const string pDocType = "DocType";
        /// <summary>
        /// Тип документа матери
        /// </summary>
        public const string pMomsDocType = "MomsDocType";
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";

        /// <summary>
        /// Род.
        /// </summary>
        public const string pFamilyOtherTies = "FamilyOtherTies";

        /// <summary>
        /// Печатаемые формы
        /// </summary>
        public const string cPrintDeathCertificateForms = "PrintDeathCertificateForms";
        /// <summary>
        /// These three names are calculated in CalculateAttribute and matched by string. If one no
        /// longer equals the description's name, that attribute goes to the base calculation
        /// instead.
        /// </summary>
        public const string pPrintDeathCertificate = "PrintDeathCertificate";
        public const string pCurrentPrintDeathCertificate = "CurrentPrintDeathCertificate";
        public const string pBeforeCurrentPrintDeathCertificate = "BeforeCurrentPrintDeathCertificate";



        public static readonly StepString sipSex = new StepString(pSex);
        /// <summary>
        /// Должность, занимаемая на момент смерти
        /// </summary>
        public static readonly StepString sipPost = new StepString(pPost);
        /// <summary>
        /// Пользователь
        /// </summary>
        public static readonly StepString sipUsers = new StepString(pUsers);
        /// <summary>
        /// Адрес
        /// </summary>
        public static readonly StepString sipAddress = new StepString(pAddress);
        /// <summary>
        /// Где умер
        /// </summary>
        public static readonly StepString sipDeathPlace = new StepString(pDeathPlace);
        /// <summary>
        /// Карта СМП
        /// </summary>
        public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
        public static readonly StepString sipAutopsyProtocol = new StepString(pAutopsyProtocol);
        /// <summary>
        /// Образование 
        /// </summary>
        public static readonly StepString sipEducation = new StepString(pEducation);
        /// <summary>
        /// Занятость
        /// </summary>
        public static readonly StepString sipEmployment = new StepString(pEmployment);
        /// <summary>
        /// Верифицированная должность, занимаемая на момент смерти
        /// </summary>
        public static readonly StepString sipCorrectPost = new StepString(pCorrectPost);
        /// <summary>
        /// Тип документа
        /// </summary>
        public static readonly StepString sipDocType = new StepString(pDocType);
        /// <summary>
        /// Тип документа матери
        /// </summary>
        public static readonly StepString sipMomsDocType = new StepString(pMomsDocType);
        public static readonly StepString sipEhrRusH6K2RK7817 = new StepString(pEhrRusH6K2RK7817);

        /// <summary>
        /// Род.
        /// </summary>
        public static readonly StepString sipFamilyOtherTies = new StepString(pFamilyOtherTies);

        /// <summary>
        /// Печатаемые формы
        /// </summary>
        public static readonly StepString sicPrintDeathCertificateForms = new StepString(cPrintDeathCertificateForms);
        public static readonly StepString sipPrintDeathCertificate = new StepString(pPrintDeathCertificate);
        public static readonly StepString sipCurrentPrintDeathCertificate = new StepString(pCurrentPrintDeathCertificate);
        public static readonly StepString sipBeforeCurrentPrintDeathCertificate = new StepString(pBeforeCurrentPrintDeathCertificate);

        #endregion//Parameters

        #region AttributesExtend

        /// <summary>
        /// These are also calculated in CalculateAttribute. They hold the readable lines for the
        /// deceased's and the mother's documents.
        /// </summary>
        public const string aDocument = "Document";
        public const string aMomsDocument = "MomsDocument";

        public static readonly StepString siaDocument = new StepString(aDocument);
        public static readonly StepString siaMomsDocument = new StepString(aMomsDocument);

        #endregion//AttributesExtend


        /// <summary>
        /// Медицинское свидетельство о смерти
        /// </summary>
        public const string ObjectDescription = "Медицинское свидетельство о смерти";

        /// <summary>
        /// Абсолютное имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.MEDICAL_DEATH_CERTIFICATE";

        #endregion//Constant

        #region Constructors

        /// <summary>
        /// The public constructor always binds to the _Entity name. The protected one lets a
        /// different data name be given.
        /// </summary>
        public MEDICAL_DEATH_CERTIFICATE() : base(_Entity) { }

        protected MEDICAL_DEATH_CERTIFICATE(string DataName) : base(DataName) { }

        protected MEDICAL_DEATH_CERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected MEDICAL_DEATH_CERTIFICATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns an object of this type, so anything made through this hook is a
        /// MEDICAL_DEATH_CERTIFICATE rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new MEDICAL_DEATH_CERTIFICATE(od, apartment, pkValue); }

        /// <summary>
        /// Passes the current DataName on, so the new object keeps this instance's entity name
        /// rather than _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject() { return new MEDICAL_DEATH_CERTIFICATE(DataName); }

        #endregion//Constructors

        #region Properties

        public GuidField MedicalDeathCertificateID
        {
            get { return (GuidField)Fields[aMedicalDeathCertificateID]; }
        }


        /// <summary>
        /// Номер ребенка при многоплодной беременности
        /// </summary>
        public IntField ChildNumber
        {
            get { return (IntField)Fields[aChildNumber]; }
        }
        /// <summary>
        /// День, месяц и год рождения матери
        /// </summary>
        public DateTimeField MomsBirthday
        {
            get { return (DateTimeField)Fields[aMomsBirthday]; }
        }
        /// <summary>
        /// Масса тела при рождении (в граммах)
        /// </summary>
        public IntField WeightAtBirth
        {
            get { return (IntField)Fields[aWeightAtBirth]; }
        }
        public DateTimeField RecipientDocumentDate
        {
            get { return (DateTimeField)Fields[aRecipientDocumentDate]; }
        }
        /// <summary>
        /// Имя
        /// </summary>
        public StringField FirstName
        {
            get { return (StringField)Fields[aFirstName]; }
        }
        /// <summary>
        /// Фамилия
        /// </summary>
        public StringField LastName
        {
            get { return (StringField)Fields[aLastName]; }
        }
        /// <summary>
        /// Отчество
        /// </summary>
        public StringField FatherName
        {
            get { return (StringField)Fields[aFatherName]; }
        }
        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTimeField Birthday
        {
            get { return (DateTimeField)Fields[aBirthday]; }
        }
        /// <summary>
        /// Полис
        /// </summary>
        public StringField Policy
        {
            get { return (StringField)Fields[aPolicy]; }
        }
        /// <summary>
        /// Имя матери
        /// </summary>
        public StringField MomsFirstName
        {
            get { return (StringField)Fields[aMomsFirstName]; }
        }
        /// <summary>
        /// Фамилия матери
        /// </summary>
        public StringField MomsLastName
        {
            get { return (StringField)Fields[aMomsLastName]; }
        }
        /// <summary>
        /// Отчество матери
        /// </summary>
        public StringField MomsFatherName
        {
            get { return (StringField)Fields[aMomsFatherName]; }
        }
        /// <summary>
        /// СНИЛС матери
        /// </summary>
        public StringField MomsSnils
        {
            get { return (StringField)Fields[aMomsSnils]; }
        }
        /// <summary>
        /// Полис матери
        /// </summary>
        public StringField MomsPolicy
        {
            get { return (StringField)Fields[aMomsPolicy]; }
        }
        public DateTimeField CreateDate
        {
            get { return (DateTimeField)Fields[aCreateDate]; }
        }


        public DateTimeField DeathDate
        {
            get { return (DateTimeField)Fields[aDeathDate]; }
        }


        public DateTimeField DeathTime
        {
            get { return (DateTimeField)Fields[aDeathTime]; }
        }

        public StringField FIOMainDoctor
        {
            get { return (StringField)Fields[aFIOMainDoctor]; }
        }
        /// <summary>
        /// Год рождения
        /// </summary>
        public IntField BirthYear
        {
            get { return (IntField)Fields[aBirthYear]; }
        }
        /// <summary>
        /// Родственники умершего заполнены
        /// </summary>
        public BoolField RelativesFilled
        {
            get { return (BoolField)Fields[aRelativesFilled]; }
        }
        /// <summary>
        /// Заполнить сведения о смерти 
        /// </summary>
        public BoolField NeedDeathInfo
        {
            get { return (BoolField)Fields[aNeedDeathInfo]; }
        }
        /// <summary>
        /// Причина смерти из извещения о случае внезапной смерти 
        /// </summary>
        public BoolField CauseOfDeathFromCertOccurence
        {
            get { return (BoolField)Fields[aCauseOfDeathFromCertOccurence]; }
        }
        /// <summary>
        /// СНИЛС
        /// </summary>
        public StringField SNILS
        {
            get { return (StringField)Fields[aSNILS]; }
        }

        /// <summary>
        /// Фамилия получателя / Представителя умершего
        /// </summary>
        public StringField RecipientsLastName
        {
            get { return (StringField)Fields[aRecipientsLastName]; }
        }

        /// <summary>
        /// Имя получателя / Представителя умершего
        /// </summary>
        public StringField RecipientsFirstName
        {
            get { return (StringField)Fields[aRecipientsFirstName]; }
        }

        /// <summary>
        /// Отчество получателя / Представителя умершего
        /// </summary>
        public StringField RecipientsFatherName
        {
            get { return (StringField)Fields[aRecipientsFatherName]; }
        }

        public StringField RecipientsDocumentData
        {
            get { return (StringField)Fields[aRecipientsDocumentData]; }
        }

        /// <summary>
        /// Серия документа получателя / Представителя умершего
        /// </summary>
        public StringField RecipientsDocumentSeria
        {
            get { return (StringField)Fields[aRecipientsDocumentSeria]; }
        }

        /// <summary>
        /// Номер документа получателя / Представителя умершего
        /// </summary>
        public StringField RecipientsDocumentNumber
        {
            get { return (StringField)Fields[aRecipientsDocumentNumber]; }
        }

        /// <summary>
        /// СНИЛС получателя 
        /// </summary>
        public StringField RecipientSnils
        {
            get { return (StringField)Fields[aRecipientSnils]; }
        }

        /// <summary>
        /// Дата выдачи документа умершего
        /// </summary>
        public DateTimeField DocIssueDate
        {
            get { return (DateTimeField)Fields[aDocIssueDate]; }
        }

        /// <summary>
        /// Выдан умершего
        /// </summary>
        public StringField DocIssueOrg
        {
            get { return (StringField)Fields[aDocIssueOrg]; }
        }

        /// <summary>
        /// Серия документа умершего
        /// </summary>
        public StringField DocSeries
        {
            get { return (StringField)Fields[aDocSeries]; }
        }

        /// <summary>
        /// Номер документа умершего
        /// </summary>
        public StringField DocNumber
        {
            get { return (StringField)Fields[aDocNumber]; }
        }

        /// <summary>
        /// Дата выдачи документа матери
        /// </summary>
        public DateTimeField MomsDocIssueDate
        {
            get { return (DateTimeField)Fields[aMomsDocIssueDate]; }
        }

        /// <summary>
        /// Выдан матери
        /// </summary>
        public StringField MomsDocIssueOrg
        {
            get { return (StringField)Fields[aMomsDocIssueOrg]; }
        }

        /// <summary>
        /// Серия документа матери
        /// </summary>
        public StringField MomsDocSeries
        {
            get { return (StringField)Fields[aMomsDocSeries]; }
        }

        /// <summary>
        /// Номер документа матери
        /// </summary>
        public StringField MomsDocNumber
        {
            get { return (StringField)Fields[aMomsDocNumber]; }
        }

        public StringField DocIssueOrgNumber
        {
            get { return (StringField)Fields[aDocIssueOrgNumber]; }
        }

        public StringField MomsDocIssueOrgNumber
        {
            get { return (StringField)Fields[aMomsDocIssueOrgNumber]; }
        }


        /// <summary>
        /// Пол
        /// </summary>
        public ENUMS Sex
        {
            // The typed parameter wrappers cast the stored value directly. A null comes back as
            // null, while a value of another type makes the cast throw.
            get { return (ENUMS)Fields[pSex].Value; }
            set { Fields[pSex].Value = value; }
        }
        /// <summary>
        /// Должность, занимаемая на момент смерти
        /// </summary>
        public POST Post
        {
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }
        /// <summary>
        /// Пользователь
        /// </summary>
        public USERS Users
        {
            get { return (USERS)Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }
        /// <summary>
        /// Адрес
        /// </summary>
        public PATIENT_ADDRESS Address
        {
            get { return (PATIENT_ADDRESS)Fields[pAddress].Value; }
            set { Fields[pAddress].Value = value; }
        }
        /// <summary>
        /// Где умер
        /// </summary>
        public PATIENT_ADDRESS DeathPlace
        {
            get { return (PATIENT_ADDRESS)Fields[pDeathPlace].Value; }
            set { Fields[pDeathPlace].Value = value; }
        }
        /// <summary>
        /// Карта СМП
        /// </summary>
        public AMBULANCE_CARD AmbulanceCard
        {
            get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value; }
            set { Fields[pAmbulanceCard].Value = value; }
        }
        public AUTOPSY_PROTOCOL AutopsyProtocol
        {
            get { return (AUTOPSY_PROTOCOL)Fields[pAutopsyProtocol].Value; }
            set { Fields[pAutopsyProtocol].Value = value; }
        }
        /// <summary>
        /// Образование 
        /// </summary>
        public EHR_RUS_SRML41U2GE Education
        {
            get { return (EHR_RUS_SRML41U2GE)Fields[pEducation].Value; }
            set { Fields[pEducation].Value = value; }
        }
        /// <summary>
        /// Занятость
        /// </summary>
        public EHR_RUS_6CM4779HLD Employment
        {
            get { return (EHR_RUS_6CM4779HLD)Fields[pEmployment].Value; }
            set { Fields[pEmployment].Value = value; }
        }
        /// <summary>
        /// Верифицированная должность, занимаемая на момент смерти
        /// </summary>
        public POST CorrectPost
        {
            get { return (POST)Fields[pCorrectPost].Value; }
            set { Fields[pCorrectPost].Value = value; }
        }
        /// <summary>
        /// Тип документа
        /// </summary>
        public ENUMS DocType
        {
            get { return (ENUMS)Fields[pDocType].Value; }
            set { Fields[pDocType].Value = value; }
        }
        /// <summary>
        /// Тип документа матери
        /// </summary>
        public ENUMS MomsDocType
        {
            get { return (ENUMS)Fields[pMomsDocType].Value; }
            set { Fields[pMomsDocType].Value = value; }
        }
        public EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
        {
            get { return (EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; }
            set { Fields[pEhrRusH6K2RK7817].Value = value; }
        }
        public EHR_RUS_7C1SKGLUAH FamilyOtherTies
        {
            get { return (EHR_RUS_7C1SKGLUAH)Fields[pFamilyOtherTies].Value; }
            set { Fields[pFamilyOtherTies].Value = value; }
        }



        /// <summary>
        /// Печатаемые формы
        /// </summary>
        public ChildList PrintDeathCertificateForms
        {
            // These are the printed forms that the three print attributes sort and read from.
            get { return (ChildList)Fields[cPrintDeathCertificateForms]; }
        }

        #endregion //Properties

        #region Methods

        /// <param name="isNew">Возвращать новый объект</param>
        public static new MEDICAL_DEATH_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static entity lookup is used, otherwise the apartment's
            // lookup. The direct cast throws InvalidCastException if the object returned for the
            // entity name is not of this type.
            return apartment == null ? (MEDICAL_DEATH_CERTIFICATE)GetInstance(_Entity, isNew) : (MEDICAL_DEATH_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key and chooses the lookup by apartment in the same way. The same cast
        /// rule applies.
        /// </summary>
        public static new MEDICAL_DEATH_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (MEDICAL_DEATH_CERTIFICATE)GetInstance(_Entity, primaryKey)
                : (MEDICAL_DEATH_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Инициализация полей объекта
        /// </summary>
        protected override void Initialize()
        {
            // Base initialisation runs first. The defaults then come from LocalConfiguration as it
            // stands at this moment: the current user, the current post and the chief doctor of
            // the main LPU. LpuMain and its ChiefDoctor must both be set, because a null in either
            // throws. RelativesFilled starts as false rather than unset.
            base.Initialize();
            Users = LocalConfiguration.CurrentUser;
            Post = LocalConfiguration.CurrentPost;
            // The chief doctor's name is copied into the field at initialisation. Later changes in
            // configuration do not reach this object.
            FIOMainDoctor.Value = LocalConfiguration.LpuMain.ChiefDoctor.Value;
            RelativesFilled.Value = false;
        }

        /// <summary>
        /// Определяет допустимость выполнения команд
        /// </summary>
        /// <param name="collection">Коллекция</param>
        /// <param name="bo">Объект</param>
        /// <param name="context">Контекст</param>
        /// <param name="requestType">Тип запроса</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            base.DefineCommands(collection, bo, context, requestType);
            // The "Удалить" and "Новый" commands stay only when the context is exactly "Delete".
            // The comparison is ordinal and case-sensitive, and a null context removes them too.
            // The base call comes first, so the collection is filled before anything is removed.
            if (context != "Delete")
            {
                collection.RemoveByName("Удалить");
                collection.RemoveByName("Новый");
            }
        }

        /// <summary>
        /// Вычисление атрибутов
        /// </summary>
        /// <param name="of">Расчётный атрибут</param>
        /// <param name="step">Шаг вычисляемого атрибута</param>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // The attribute name from the description picks the branch by exact string match. Each
            // constant tested below must equal the name the description gives that attribute. Any
            // name not handled here falls through to the base calculation.
            string siaName = ((IAttribute)of.Description).Name;

            if (siaName == pPrintDeathCertificate)
            {
                // This takes the first form after sorting even when it is culled, unlike
                // CurrentPrintDeathCertificate below, so the two can differ. Null when there are
                // no forms.
                PRINT_DEATH_CERTIFICATE_FORM currentPrintDeathCertificate = null;
                if (PrintDeathCertificateForms.Count > 0)
                {
                    // Sorts by IssueDate, then by EvidenceNumber where dates are equal. The flag
                    // array holds one entry per key and must stay the same length as the lexem
                    // list. Sort is called on the child list itself, and each of the three print
                    // attributes sorts again before reading, so none relies on the order another
                    // one left behind.
                    PrintDeathCertificateForms.Sort(
                        new LexemList(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaIssueDate),
                                      new Path(PRINT_DEATH_CERTIFICATE_FORM.siaEvidenceNumber)),
                        new[] { true, true });
                    // No Culled filter is applied here.
                    currentPrintDeathCertificate = (PRINT_DEATH_CERTIFICATE_FORM)PrintDeathCertificateForms[0];
                }
                of.Value = currentPrintDeathCertificate;
            }
            else
                if (siaName == pCurrentPrintDeathCertificate)
                {
                    // Yields the first form in sorted order whose Culled is false, wherever the
                    // culled forms sit. The value is null when the list is empty or every form is
                    // culled.
                    PRINT_DEATH_CERTIFICATE_FORM currentPrintDeathCertificate = null;
                    if (PrintDeathCertificateForms.Count > 0)
                    {
                        PrintDeathCertificateForms.Sort(
                            new LexemList(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaIssueDate),
                                          new Path(PRINT_DEATH_CERTIFICATE_FORM.siaEvidenceNumber)),
                            new[] { true, true });
                        // The loop stops at the first non-culled form, so later forms are never
                        // inspected.
                        for (int i = 0; i < PrintDeathCertificateForms.Count; i++)
                        {
                            var item = (PRINT_DEATH_CERTIFICATE_FORM)PrintDeathCertificateForms[i];
                            // A culled form is never chosen as the current one.
                            if (!item.Culled.Value)
                            {
                                currentPrintDeathCertificate = item;
                                break;
                            }
                        }
                    }
                    of.Value = currentPrintDeathCertificate;
                }
                else
                    if (siaName == pBeforeCurrentPrintDeathCertificate)
                    {
                        // Yields the second non-culled form in sorted order, the one just before
                        // the current one. The flag lets the loop pass over the first non-culled
                        // form and take the next. Example: sorted as [A culled, B, C culled, D]
                        // gives B as the current form and D here. With fewer than two non-culled
                        // forms, or no forms at all, the value stays null.
                        PRINT_DEATH_CERTIFICATE_FORM printDeathCertificate = null;
                        bool printDeathCertificateFromCurrent = true;
                        if (PrintDeathCertificateForms.Count > 0)
                        {
                            PrintDeathCertificateForms.Sort(
                                new LexemList(new Path(PRINT_DEATH_CERTIFICATE_FORM.siaIssueDate),
                                              new Path(PRINT_DEATH_CERTIFICATE_FORM.siaEvidenceNumber)),
                                new[] { true, true });
                            for (int i = 0; i < PrintDeathCertificateForms.Count; i++)
                            {
                                var item = (PRINT_DEATH_CERTIFICATE_FORM)PrintDeathCertificateForms[i];
                                if (!item.Culled.Value)
                                {
                                    // The first non-culled form is the current one. It is skipped
                                    // once and the flag is turned off, so only a later non-culled
                                    // form can be taken.
                                    if (printDeathCertificateFromCurrent)
                                    {
                                        printDeathCertificateFromCurrent = false;
                                        continue;
                                    }
                                    printDeathCertificate = item;
                                    break;
                                }
                            }
                        }
                        of.Value = printDeathCertificate;
                    }
                    else
                        if (siaName == aDocument)
                        {
                            // Builds the readable line for the deceased's document. It is null
                            // when there is no type or the type's name is empty. When the type
                            // equals enum item 99 under the DocType parameter, only the type name
                            // is shown, with no series, number or issue data. There are no braces
                            // here, so the first else belongs to the item-99 test and the second
                            // to the type check.
                            if ((DocType != null) && (!DocType.Name.IsEmpty))
                                if (Equals(DocType, BaseEnumHolder.CurrentHolder[pDocType, 99, null]))
                                    of.Value = DocType.Name.Value;
                                else
                                    of.Value = string.Format("{0}: {1} {2} Выдан: {3}({5}) от {4}", DocType.Name.Value, DocSeries.IsEmpty ? string.Empty : DocSeries.Value, DocNumber.IsEmpty ? string.Empty : DocNumber.Value
                                                                                                          , DocIssueOrg.IsEmpty ? string.Empty : DocIssueOrg.Value, DocIssueDate.IsNull ? string.Empty : DocIssueDate.Value.ToString("dd.MM.yyyy"),
                                                                                                          DocIssueOrgNumber.IsEmpty ? string.Empty : DocIssueOrgNumber.Value);
                            else
                                of.Value = null;    
                        }
                        else
                            if (siaName == aMomsDocument)
                            {
                                // Follows the same rules as the deceased's line but reads the
                                // mother's fields. The item-99 entry it compares against is taken
                                // under the DocType parameter, the same entry the deceased's line
                                // uses.
                                if ((MomsDocType != null) && (!MomsDocType.Name.IsEmpty))
                                    if (Equals(MomsDocType, BaseEnumHolder.CurrentHolder[pDocType, 99, null]))
                                        of.Value = MomsDocType.Name.Value;
                                    else
                                        of.Value = string.Format("{0}: {1} {2} Выдан: {3}({5}) от {4}", MomsDocType.Name.Value, MomsDocSeries.IsEmpty ? string.Empty : MomsDocSeries.Value, MomsDocNumber.IsEmpty ? string.Empty : MomsDocNumber.Value, 
                                                                                                              MomsDocIssueOrg.IsEmpty ? string.Empty : MomsDocIssueOrg.Value, MomsDocIssueDate.IsNull ? string.Empty : MomsDocIssueDate.Value.ToString("dd.MM.yyyy"),
                                                                                                              MomsDocIssueOrgNumber.IsEmpty ? string.Empty : MomsDocIssueOrgNumber.Value);
                                else
                                    of.Value = null;
                            }
                            else
                                base.CalculateAttribute(of, step);
        }

        /// <summary>
        /// Загрузка значений полей объекта из хранимой процедуры
        /// </summary>
        protected override void Load()
        {
            // base.Load runs first. NeedDeathInfo and CauseOfDeathFromCertOccurence are then
            // flagged as read, so they end up marked that way whatever the base load did with
            // them.
            base.Load();
            Fields[siaNeedDeathInfo].WasReaded = true;
            Fields[siaCauseOfDeathFromCertOccurence].WasReaded = true;
        }

        /// <summary>
        /// Возвращает множество полей, которые обновляются прямым запросом к хранимой процедуре
        /// </summary>
        /// <param name="context">Контекст получения атрибутов</param>
        /// <returns>Множество полей, которые обновляются прямым запросом к хранимой процедуре</returns>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attrCollection = base.GetRequiredAttributes(context);
            // Only in a validation context are the three SNILS fields and the print forms' own
            // required attributes added, so the checks in InternalValidate and in the forms have
            // their values. Every other context gets the base set unchanged.
            if (context is ValidationContext)
            {
                attrCollection.Add(siaSNILS);
                attrCollection.Add(siaMomsSnils);
                attrCollection.Add(siaRecipientSnils);
                // The forms' attributes go into the sub-collection under the
                // PrintDeathCertificateForms path, not at the top level.
                attrCollection.GetCollection(sicPrintDeathCertificateForms).Add(
                    GetRequiredAttributes(
                        PRINT_DEATH_CERTIFICATE_FORM._Entity,
                        context));
            }
            return attrCollection;
        }

        /// <summary>
        /// Проверка данных
        /// </summary>
        /// <param name="context">Контекст</param>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            string msg;
            // A SNILS is checked only when the field is not empty and still holds something after
            // dashes become spaces and the ends are trimmed. A value such as "---" is skipped
            // without an error. The untouched value, dashes included, goes to IsSnilsValid, and
            // its message becomes the error on this field.
            if (!SNILS.IsEmpty && !string.IsNullOrEmpty(SNILS.Value.Replace('-', ' ').Trim()) && !VCLib.SDProcessing.U.IsSnilsValid(SNILS.Value, out msg, false))
                errors[this, siaSNILS] = msg;
            // The mother's SNILS follows the same rule. msg is overwritten by each call and is
            // used only when that call fails.
            if (!MomsSnils.IsEmpty && !string.IsNullOrEmpty(MomsSnils.Value.Replace('-', ' ').Trim()) && !VCLib.SDProcessing.U.IsSnilsValid(MomsSnils.Value, out msg, false))
                errors[this, siaMomsSnils] = msg;
            // The recipient's SNILS follows the same rule.
            if (!RecipientSnils.IsEmpty && !string.IsNullOrEmpty(RecipientSnils.Value.Replace('-', ' ').Trim()) && !VCLib.SDProcessing.U.IsSnilsValid(RecipientSnils.Value, out msg, false))
                errors[this, siaRecipientSnils] = msg;
            // Errors from each print form go into the same collection, so one result covers the
            // certificate and its forms.
            Validate(context, sicPrintDeathCertificateForms, errors);
            return errors;
        }

        #endregion // Methods
    }
}
