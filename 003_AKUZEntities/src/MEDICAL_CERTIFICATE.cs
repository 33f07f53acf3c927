/*
 * Models a sick-leave certificate record ("Лист нетрудоспособности") on top of AMBULANCE_RECORD,
 * keeping every value in the inherited Fields collection and reaching it through typed accessors
 * keyed by the name constants. Initialize sets defaults for a new record. GetRequiredAttributes
 * tells the framework which paths to load for saving, validation, styling or command checks.
 * FillStaticFields copies patient, organisation and address data into the record's own fields,
 * reading DaysCount and MoAddress through CalculateAttribute. InternalValidate checks the record
 * differently per named validation context; the FSS send checks also depend on signatures found
 * through ObjectSignature and on the ObjectsFromFss bit flags.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Exceptions;
using VCLib.SDProcessing;
using PriteTra.Common.Collections;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Entity class for the "AKUZ.MEDICAL_CERTIFICATE" object. It holds no C# fields of its own:
    /// every property below casts an entry of the inherited Fields collection, so the attribute
    /// names in the constants must match the object description the framework loads.
    /// </summary>
    [Serializable]
    public class MEDICAL_CERTIFICATE : AMBULANCE_RECORD
    {
        /// <summary>
        /// Public constructor for new objects; it passes the same entity name that _Entity holds,
        /// so both ways of creating an instance resolve to one description.
        /// </summary>
        public MEDICAL_CERTIFICATE()
            : base("AKUZ.MEDICAL_CERTIFICATE") 
        {
        }
        /// <summary>
        /// Lets KernelGetObject() build a blank instance under the current object's DataName rather
        /// than the fixed entity name.
        /// </summary>
        protected MEDICAL_CERTIFICATE(string DataName) : base(DataName)
        {
        }        

        /// <summary>
        /// Used when the framework builds an instance for an existing key in a given apartment;
        /// only KernelGetObject calls it here.
        /// </summary>
        protected MEDICAL_CERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) 
        {
        }

        /// <summary>
        /// Deserialization constructor; [Serializable] objects whose base takes SerializationInfo
        /// must expose this signature so the base can rebuild the Fields state.
        /// </summary>
        protected MEDICAL_CERTIFICATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook for the framework: objects it loads by description and key come back as
        /// MEDICAL_CERTIFICATE, so the casts in GetInstance and in the pointer accessors succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICAL_CERTIFICATE(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory variant; it keeps the DataName of this instance instead of falling
        /// back to the public constructor's entity name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new MEDICAL_CERTIFICATE(DataName);
        }        

        #region имена полей

        /// <summary>
        /// Prefixes follow the field kind used by the accessors: "a" names plain attributes
        /// (string, int, bool, date fields), "ch" names ChoiceField values, "p" names pointers to
        /// other objects, "l" names single linked objects and "c" names ChildList collections.
        /// </summary>
        public const string aMKBCode = "MKBCode";
        public const string aCertificateNumber = "CertificateNumber";
        public const string aAge = "Age";
        public const string aLastName = "LastName";
        public const string aFirstName = "FirstName";
        public const string aFatherName = "FatherName";
        public const string aWorkplace = "Workplace";
        public const string aMainMedcertNumber = "MainMedcertNumber";
        public const string aIsMainWorkplace = "IsMainWorkplace";
        public const string aBirthday = "Birthday";
        public const string aPreviousMedcertNumber = "PreviousMedcertNumber";
        public const string aMedCardNumber = "MedCardNumber";
        public const string aUnemployed = "Unemployed";
        public const string aIsDuplicate = "IsDuplicate";
        public const string aMedcertOutDate = "MedcertOutDate";
        public const string aDateOne = "DateOne";
        public const string aDateSecond = "DateSecond";
        public const string aOnCare = "OnCare";
        public const string aOnCareSnils = "OnCareSnils";
        public const string aModeViolationDate = "ModeViolationDate";
        public const string aCardLpuName = "CardLpuName";
        public const string aOGRNCode = "OGRNCode";
        public const string aBranchAddressString = "BranchAddressString";
        public const string aFIO = "FIO"; // Стринг, Не пустой
        public const string aHospDateBegin = "HospDateBegin";
        public const string aHospDateEnd = "HospDateEnd";
        public const string aSentSNILS = "SentSNILS";       //СНИЛС пациента, введённый пользователем, возможно об уходе
        public const string aFssHash = "FssHash";
        public const string aFssOGRNCode = "FssOGRNCode";
        public const string aModifiedDate = "ModifiedDate";     // DateTime, не пустое
        public const string aLastFssSendDate = "LastFssSendDate";

        public const string aFssMkbCode = "FssMkbCode";
        public const string aDiagnosis = "Diagnosis";
        public const string aVoucherNo = "VoucherNo";
        public const string aVoucherOgrn = "VoucherOgrn";

        public const string aInReplaceForNumber = "InReplaceForNumber";
        public const string aBranchAddressStringFss = "BranchAddressStringFss";
        public const string aUnconditional = "Unconditional";
        public const string aOpenDate = "OpenDate";

        /// <summary>
        /// ChoiceField attributes; the codes they may hold are listed in the nested static classes
        /// further down.
        /// </summary>
        public const string chIsEarlyPregnantRegistration = "IsEarlyPregnantRegistration";
        public const string chAdditionalCausesCode = "AdditionalCausesCode";
        public const string chModeViolationType = "ModeViolationType";
        public const string chFssLnStatus = "FssLnStatus";
        public const string chObjectsFromFss = "ObjectsFromFss";
        public const string chWrittenAgreement = "WrittenAgreement";

        /// <summary>
        /// Pointer attributes: the accessors read and write Fields[...].Value directly, so the
        /// property returns the referenced object (or null) rather than a field wrapper.
        /// </summary>
        public const string pMedicalCertificatesCauses = "MedicalCertificatesCauses";
        public const string pCausesCodeIzm = "CausesCodeIzm"; //Обяз.
        public const string pSex = "Sex";
        public const string pMainMedicalCertificate = "MainMedicalCertificate";
        public const string pObjectSignature = "ObjectSignature";
        public const string pPreviousMedicalCertificateClose = "PreviousMedicalCertificateClose";
        public const string pMedicalCertificateNumber = "MedicalCertificateNumber";
        public const string pFirstSickServData = "FirstSickServData";
        public const string pSecondSickServData = "SecondSickServData";

        /// <summary>
        /// The two "l" names refer to single related objects exposed as nullable properties; the
        /// "c" names are child collections read as ChildList.
        /// </summary>
        public const string lMedicalCertificateClose = "MedicalCertificateClose";
        public const string lMedicalCertificateMseInfo = "MedicalCertificateMseInfo";
        public const string cMedicalCertificateProlongations = "MedicalCertificateProlongations";
        public const string cMedicalCertificateFormsCorruptions = "MedicalCertificateFormsCorruptions";
        public const string cMedicalCertificates = "MedicalCertificates";
        public const string cMedicalCertificateSignatures = "MedicalCertificateSignatures";
        public const string cMedicalCertificateFssInfo = "MedicalCertificateFssInfo";
        public const string cMedicalCertificateServdatas = "MedicalCertificateServdatas";

        /// <summary>
        /// DaysCount and MoAddress have no stored accessor; CalculateAttribute computes both on
        /// demand when they are read through GetAttribute or GetAttributeAsString.
        /// </summary>
        public const string aDaysCount = "DaysCount";
        public const string pMedicalCertificateFormsCorruption = "MedicalCertificateFormsCorruption";
        public const string aMoAddress = "MoAddress";

        /// <summary>
        /// Validation context name; InternalValidate matches it in its switch to run only the
        /// number and mode-violation checks.
        /// </summary>
        public const string ModeViolationSignContext = "ModeViolationSignContext";

        #endregion

        #region StepStrings
        /// <summary>
        /// StepString wrappers around the name constants, used as path steps in required-attribute
        /// lists and as keys when errors are attached to this object.
        /// </summary>
        public static readonly StepString siaMKBCode = new StepString(aMKBCode);
        public static readonly StepString siaCertificateNumber = new StepString(aCertificateNumber);
        public static readonly StepString siaAge = new StepString(aAge);
        public static readonly StepString siaLastName = new StepString(aLastName);
        public static readonly StepString siaFirstName = new StepString(aFirstName);
        public static readonly StepString siaFatherName = new StepString(aFatherName);
        public static readonly StepString siaWorkplace = new StepString(aWorkplace);
        public static readonly StepString siaMainMedcertNumber = new StepString(aMainMedcertNumber);
        public static readonly StepString siaIsMainWorkplace = new StepString(aIsMainWorkplace);
        public static readonly StepString siaBirthday = new StepString(aBirthday);
        public static readonly StepString siaPreviousMedcertNumber = new StepString(aPreviousMedcertNumber);
        public static readonly StepString siaMedCardNumber = new StepString(aMedCardNumber);
        public static readonly StepString siaUnemployed = new StepString(aUnemployed);
        public static readonly StepString siaIsDuplicate = new StepString(aIsDuplicate);
        public static readonly StepString siaMedcertOutDate = new StepString(aMedcertOutDate);
        public static readonly StepString siaDateOne = new StepString(aDateOne);
        public static readonly StepString siaDateSecond = new StepString(aDateSecond);
        public static readonly StepString siaOnCare = new StepString(aOnCare);
        public static readonly StepString siaOnCareSnils = new StepString(aOnCareSnils);
        public static readonly StepString siaModeViolationDate = new StepString(aModeViolationDate);
        public static readonly StepString siaCardLpuName = new StepString(aCardLpuName);
        public static readonly StepString siaOGRNCode = new StepString(aOGRNCode);
        public static readonly StepString siaBranchAddressString = new StepString(aBranchAddressString);
        public static readonly StepString siaFIO = new StepString(aFIO);
        public static readonly StepString siaHospDateBegin = new StepString(aHospDateBegin);
        public static readonly StepString siaHospDateEnd = new StepString(aHospDateEnd);
        public static readonly StepString siaSentSNILS = new StepString(aSentSNILS);
        public static readonly StepString siaFssHash = new StepString(aFssHash);
        public static readonly StepString siaFssOGRNCode = new StepString(aFssOGRNCode);
        public static readonly StepString siaModifiedDate = new StepString(aModifiedDate);
        public static readonly StepString siaLastFssSendDate = new StepString(aLastFssSendDate);
        public static readonly StepString siaFssMkbCode = new StepString(aFssMkbCode);
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        public static readonly StepString siaVoucherNo = new StepString(aVoucherNo);
        public static readonly StepString siaVoucherOgrn = new StepString(aVoucherOgrn);
        public static readonly StepString siaInReplaceForNumber = new StepString(aInReplaceForNumber);
        public static readonly StepString siaBranchAddressStringFss = new StepString(aBranchAddressStringFss);
        public static readonly StepString siaUnconditional = new StepString(aUnconditional);
        public static readonly StepString siaOpenDate = new StepString(aOpenDate);
        public static readonly StepString sichIsEarlyPregnantRegistration = new StepString(chIsEarlyPregnantRegistration);
        public static readonly StepString sichAdditionalCausesCode = new StepString(chAdditionalCausesCode);
        public static readonly StepString sichModeViolationType = new StepString(chModeViolationType);
        public static readonly StepString sichFssLnStatus = new StepString(chFssLnStatus);
        public static readonly StepString sichObjectsFromFss = new StepString(chObjectsFromFss);
        public static readonly StepString sichWrittenAgreement = new StepString(chWrittenAgreement);
        public static readonly StepString sipMedicalCertificatesCauses = new StepString(pMedicalCertificatesCauses);
        public static readonly StepString sipCausesCodeIzm = new StepString(pCausesCodeIzm);
        public static readonly StepString sipSex = new StepString(pSex);
        public static readonly StepString sipMainMedicalCertificate = new StepString(pMainMedicalCertificate);
        public static readonly StepString sipObjectSignature = new StepString(pObjectSignature);
        public static readonly StepString sipPreviousMedicalCertificateClose = new StepString(pPreviousMedicalCertificateClose);
        public static readonly StepString sipMedicalCertificateNumber = new StepString(pMedicalCertificateNumber);
        public static readonly StepString sipFirstSickServData = new StepString(pFirstSickServData);
        public static readonly StepString sipSecondSickServData = new StepString(pSecondSickServData);
        public static readonly StepString silMedicalCertificateClose = new StepString(lMedicalCertificateClose);
        public static readonly StepString silMedicalCertificateMseInfo = new StepString(lMedicalCertificateMseInfo);
        public static readonly StepString sicMedicalCertificateProlongations = new StepString(cMedicalCertificateProlongations);
        public static readonly StepString sicMedicalCertificateFormsCorruptions = new StepString(cMedicalCertificateFormsCorruptions);
        public static readonly StepString sicMedicalCertificates = new StepString(cMedicalCertificates);
        public static readonly StepString sicMedicalCertificateSignatures = new StepString(cMedicalCertificateSignatures);
        public static readonly StepString sicMedicalCertificateFssInfo = new StepString(cMedicalCertificateFssInfo);
        public static readonly StepString sicMedicalCertificateServdatas = new StepString(cMedicalCertificateServdatas);
        public static readonly StepString siaDaysCount = new StepString(aDaysCount);
        public static readonly StepString sipMedicalCertificateFormsCorruption = new StepString(pMedicalCertificateFormsCorruption);
        public static readonly StepString siaMoAddress = new StepString(aMoAddress);
        #endregion
        #region enum values
        /// <summary>
        /// Codes stored in the FssLnStatus choice field. InternalValidate only checks that this
        /// field holds an int before an FSS send; it does not compare against these codes.
        /// </summary>
        public static class _FssLnStatus
        {
            /// <summary>
            /// Лист нетрудоспособности экспортирован из ЛПУ
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// Лист нетрудоспособности подписан и готов к отправке в ФСС
            /// </summary>
            public const int _5 = 5;

            /// <summary>
            /// Лист нетрудоспособности отправлен в ФСС
            /// </summary>
            public const int _10 = 10;

            /// <summary>
            /// Запрошен номер ЭЛН
            /// </summary>
            public const int _20 = 20;

            /// <summary>
            /// Получен номер ЭЛН
            /// </summary>
            public const int _30 = 30;

            /// <summary>
            /// Ошибка приема ЭЛН
            /// </summary>
            public const int _40 = 40;

            /// <summary>
            /// ЭЛН принят
            /// </summary>
            public const int _50 = 50;

            /// <summary>
            /// Ошибка обработки ЭЛН
            /// </summary>
            public const int _60 = 60;

            /// <summary>
            /// ЭЛН сформирован
            /// </summary>
            public const int _70 = 70;

            /// <summary>
            /// ЭЛН зарегистрирован
            /// </summary>
            public const int _80 = 80;

            /// <summary>
            /// ЭЛН технологически закрыт
            /// </summary>
            public const int _90 = 90;
        }

        /// <summary>
        /// FssLnStatus by name, as MedCertFssIntegrationClientModule picks the certificates still to send. PREPARED,
        /// ERROR and CONFIRM_OK are the codes of _FssLnStatus with that meaning (5, 40, 50).
        /// </summary>
        public enum FSS_LN_STATUS
        {
            /// <summary>Подготовлено к отправке (_5).</summary>
            PREPARED = _FssLnStatus._5,
            /// <summary>Ошибка при отправке (_40).</summary>
            ERROR = _FssLnStatus._40,
            /// <summary>Подтверждено сервером, ошибок нет (_50).</summary>
            CONFIRM_OK = _FssLnStatus._50,
            /// <summary>В очереди на отправку. Value ours: the tree gives none.</summary>
            PENDING = 101,
            /// <summary>Подтверждено сервером, ошибка устранена. Value ours: the tree gives none.</summary>
            CONFIRM_MADE_CORRECTIONS = 102,
            /// <summary>Ожидание загрузки запрошенного ЛН. Value ours: the tree gives none.</summary>
            LOAD_LN_WAITING = 103,
            /// <summary>ЛН загружен из ФСС. Value ours: the tree gives none.</summary>
            LN_LOADED = 104,
            /// <summary>Ожидание проверки наличия дубликата ЛН в ФСС. Value ours: the tree gives none.</summary>
            CHECK_DUPLICATE_WAITING = 105,
            /// <summary>Ожидание проверки наличия предыдущего ЛН в ФСС. Value ours: the tree gives none.</summary>
            CHECK_PREVIOUS_WAITING = 106
        }

        /// <summary>
        /// Codes for ModeViolationType. The code here tests only whether that field is null (in
        /// ValidateModeViolation and the send checks), never which of these codes it holds.
        /// </summary>
        public static class _ModeViolationType
        {
            public const int _0 = 0;
            public const int _23 = 23;
            public const int _24 = 24;
            public const int _25 = 25;
            public const int _26 = 26;
            public const int _27 = 27;
            public const int _28 = 28;
        }

        /// <summary>
        /// Codes for AdditionalCausesCode; _18 is the one checked during FSS send validation, where
        /// it requires a cause or changed cause with short name "02".
        /// </summary>
        public static class _AdditionalCausesCode
        {
            public const int _17 = 17;
            public const int _18 = 18;
            public const int _19 = 19;
            public const int _20 = 20;
            public const int _21 = 21;
        }

        /// <summary>
        /// Values of IsEarlyPregnantRegistration as described on that property; FillStaticFields
        /// clears the field when the edited cause is not _MedicalCertificatesCauses._5.
        /// </summary>
        public static class _IsEarlyPregnantRegistration
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }

        /// <summary>
        /// Bit flags combined in ObjectsFromFss: each value is a power of two and InternalValidate
        /// tests them with bitwise AND. Initialize stores 0, so no flag is set on a new record; _4
        /// and _2 each switch off one signature check during FSS send validation.
        /// </summary>
        public static class _ObjectsFromFss
        {
            public const int _2 = 2;
            public const int _4 = 4;
            public const int _8 = 8;
            public const int _16 = 16;
            public const int _32 = 32;
        }

        /// <summary>
        /// Values for WrittenAgreement: Initialize sets _1, and FSS send validation reports an
        /// error for null and a separate refusal error for _0.
        /// </summary>
        public static class _WrittenAgreement
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion
        /// <summary>
        /// Returns the form-corruption record with a printed object and FormType 0 that comes first
        /// after sorting by PrintedDateTime, or null when none qualifies.
        /// </summary>
        public MEDICAL_CERTIFICATE_FORMS_CORRUPTION MedicalCertificateFormsCorruption
        {
            get
            {
                // Sorts the shared child list in place using one sort flag set to true; any caller
                // iterating MedicalCertificateFormsCorruptions afterwards sees this new order.
                MedicalCertificateFormsCorruptions.Sort(new LexemList(MEDICAL_CERTIFICATE_FORMS_CORRUPTION.siaPrintedDateTime), new[] { true });
                foreach (MEDICAL_CERTIFICATE_FORMS_CORRUPTION Corruption in MedicalCertificateFormsCorruptions)
                {
                    // PrintedObject must be present and FormType must be exactly 0; a null
                    // FormType is not checked first here, so it relies on Value of the field.
                    if (!Corruption.PrintedObject.IsNull && Corruption.FormType.Value == 0)
                        return Corruption;
                }
                return null;
            }
        }

        #region Поля

        /// <summary>
        /// Код диагноза
        /// </summary>
        public StringField MKBCode
        {
            // Each accessor casts the entry in Fields; if the object description gave the
            // attribute another field type, the explicit cast throws InvalidCastException.
            get { return (StringField)Fields[aMKBCode]; }
        }

        /// <summary>
        /// Номер листа
        /// </summary>
        public StringField CertificateNumber
        {
            get { return (StringField)Fields[aCertificateNumber]; }
        }

        /// <summary>
        /// Возраст
        /// </summary>
        public IntField Age
        {
            get { return (IntField)Fields[aAge]; }
        }

        /// <summary>
        /// Фамилия
        /// </summary>
        public StringField LastName
        {
            get { return (StringField)Fields[aLastName]; }
        }

        /// <summary>
        /// Имя
        /// </summary>
        public StringField FirstName
        {
            get { return (StringField)Fields[aFirstName]; }
        }

        /// <summary>
        /// Отчество
        /// </summary>
        public StringField FatherName
        {
            get { return (StringField)Fields[aFatherName]; }
        }

        /// <summary>
        /// Место работы
        /// </summary>
        public StringField Workplace
        {
            get { return (StringField)Fields[aWorkplace]; }
        }

        /// <summary>
        /// Номер основного мед. документа
        /// </summary>
        public StringField MainMedcertNumber
        {
            // Filled by FillStaticFields from MainMedicalCertificate's CertificateNumber whenever
            // it is null, and cleared when Unemployed is edited to true.
            get { return (StringField)Fields[aMainMedcertNumber]; }
        }

        /// <summary>
        /// Основное место работы
        /// </summary>
        public BoolField IsMainWorkplace
        {
            get { return (BoolField)Fields[aIsMainWorkplace]; }
        }

        /// <summary>
        /// День рождения
        /// </summary>
        public DateTimeField Birthday
        {
            get { return (DateTimeField)Fields[aBirthday]; }
        }

        /// <summary>
        /// Номер предыдущего мед. документа
        /// </summary>
        public StringField PreviousMedcertNumber
        {
            // Its emptiness together with IsDuplicate decides the COLOR_TYPE style and the
            // IsDuplicate normalisation in FillStaticFields.
            get { return (StringField)Fields[aPreviousMedcertNumber]; }
        }

        /// <summary>
        /// Номер м/з
        /// </summary>
        public StringField MedCardNumber
        {
            get { return (StringField)Fields[aMedCardNumber]; }
        }

        /// <summary>
        /// Безработный
        /// </summary>
        public BoolField Unemployed
        {
            get { return (BoolField)Fields[aUnemployed]; }
        }

        /// <summary>
        /// По дубликату
        /// </summary>
        public BoolField IsDuplicate
        {
            // Three-state in practice: FillStaticFields sets it to false when there is no previous
            // number and stores null instead of false when a previous number exists.
            get { return (BoolField)Fields[aIsDuplicate]; }
        }

        /// <summary>
        /// Дата выдачи открытия
        /// </summary>
        public DateTimeField MedcertOutDate
        {
            // Initialize sets it to LocalConfiguration.GetDateTime(), and ModifiedDate starts with
            // the same value.
            get { return (DateTimeField)Fields[aMedcertOutDate]; }
        }

        /// <summary>
        /// Дата 1-го приема
        /// </summary>
        public DateTimeField DateOne
        {
            // When the record has an open date, a filled DateOne is enough to satisfy the "must be
            // prolonged" rule in InternalValidate even with no prolongations and no close.
            get { return (DateTimeField)Fields[aDateOne]; }
        }

        /// <summary>
        /// Дата 2-го приема
        /// </summary>
        public DateTimeField DateSecond
        {
            get { return (DateTimeField)Fields[aDateSecond]; }
        }

        /// <summary>
        /// Уход за ребенком
        /// </summary>
        public BoolField OnCare
        {
            get { return (BoolField)Fields[aOnCare]; }
        }

        /// <summary>
        /// СНИЛС ребенка
        /// </summary>
        public StringField OnCareSnils
        {
            // Checked by U.IsSnilsValid in InternalValidate only when something other than hyphens
            // and spaces remains; during FSS send it is the SNILS source when OnCare is true.
            get { return (StringField)Fields[aOnCareSnils]; }
        }

        /// <summary>
        /// Дата нарушения режома
        /// </summary>
        public DateTimeField ModeViolationDate
        {
            get { return (DateTimeField)Fields[aModeViolationDate]; }
        }

        /// <summary>
        /// Название ЛПУ из карты
        /// </summary>
        public StringField CardLpuName
        {
            // Filled by FillStaticFields from the cardLpu argument or the branch LPU name,
            // upper-cased.
            get { return (StringField)Fields[aCardLpuName]; }
        }

        /// <summary>
        /// Код ОГРН
        /// </summary>
        public StringField OGRNCode
        {
            // Copied from the branch LpuMain OGRN code by FillStaticFields when it is edited and
            // null.
            get { return (StringField)Fields[aOGRNCode]; }
        }

        /// <summary>
        /// Organisation address text filled from MoAddress with parameter true, which produces the
        /// form without commas.
        /// </summary>
        public StringField BranchAddressString
        {
            get { return (StringField)Fields[aBranchAddressString]; }
        }

        /// <summary>
        /// Used instead of separate name fields when OnCare is true; FillStaticFields fills it as
        /// last, first and father names joined by single spaces.
        /// </summary>
        public StringField FIO
        {
            get { return (StringField)Fields[aFIO]; }
        }

        public DateTimeField HospDateBegin
        {
            get { return (DateTimeField)Fields[aHospDateBegin]; }
        }

        public DateTimeField HospDateEnd
        {
            get { return (DateTimeField)Fields[aHospDateEnd]; }
        }

        /// <summary>
        /// Holds the SNILS with hyphens and spaces removed; its source is OnCareSnils when OnCare
        /// is true, otherwise the patient's SNILS id.
        /// </summary>
        public StringField SentSNILS
        {
            get { return (StringField)Fields[aSentSNILS]; }
        }

        /// <summary>
        /// An empty FssHash makes FillStaticFields clear the organisation, name, FIO, SentSNILS and
        /// FssMkbCode fields so they are taken again from the current sources.
        /// </summary>
        public StringField FssHash
        {
            get { return (StringField)Fields[aFssHash]; }
        }

        /// <summary>
        /// Filled from the same branch LpuMain OGRN code as OGRNCode, under the same
        /// edited-and-null condition.
        /// </summary>
        public StringField FssOGRNCode
        {
            get { return (StringField)Fields[aFssOGRNCode]; }
        }

        /// <summary>
        /// Initialize copies MedcertOutDate into it, so both start with one value.
        /// </summary>
        public DateTimeField ModifiedDate
        {
            get { return (DateTimeField)Fields[aModifiedDate]; }
        }

        /// <summary>
        /// Filled from the fssMkb argument of FillStaticFields, or MKBCode when that argument is
        /// null; an empty value is normalised to null first.
        /// </summary>
        public StringField FssMkbCode
        {
            get { return (StringField)Fields[aFssMkbCode]; }
        }

        public StringField Diagnosis
        {
            get { return (StringField)Fields[aDiagnosis]; }
        }

        public StringField VoucherNo
        {
            get { return (StringField)Fields[aVoucherNo]; }
        }

        public StringField VoucherOgrn
        {
            get { return (StringField)Fields[aVoucherOgrn]; }
        }

        /// <summary>
        /// Required for FSS send and XML creation whenever IsDuplicate is true.
        /// </summary>
        public StringField InReplaceForNumber
        {
            get { return (StringField)Fields[aInReplaceForNumber]; }
        }

        /// <summary>
        /// Organisation address for the FSS variant, filled from MoAddress without parameters, i.e.
        /// the comma-separated form, whenever it is null.
        /// </summary>
        public StringField BranchAddressStringFss
        {
            get { return (StringField)Fields[aBranchAddressStringFss]; }
        }

        /// <summary>
        /// Initialize sets it to false; no other shown code reads it.
        /// </summary>
        public BoolField Unconditional
        {
            get { return (BoolField)Fields[aUnconditional]; }
        }

        /// <summary>
        /// Дата выдачи открытого БЛ
        /// </summary>
        public DateTimeField OpenDate
        {
            // CalculateAttribute and InternalValidate read it through GetAttribute(siaOpenDate)
            // and treat a null result as "no open date", which skips DaysCount and the
            // prolongation date rules.
            get { return (DateTimeField)Fields[aOpenDate]; }
        }

        /// <summary>
        /// Признак постановки на учет в ранние сроки беременности
        /// </summary>
        /// <value>
        /// Имеет значения:
        /// 1 - Женщина, не состоящая на учете в женской консультации в ранние сроки беременности;
        /// 2 - Женщина, состоящая на учете в женской консультации в ранние сроки беременности
        /// </value>
        public ChoiceField IsEarlyPregnantRegistration
        {
            get { return (ChoiceField)Fields[chIsEarlyPregnantRegistration]; }
        }

        /// <summary>
        /// Код причины нетрудоспособности (доп)
        /// </summary>
        public ChoiceField AdditionalCausesCode
        {
            get { return (ChoiceField)Fields[chAdditionalCausesCode]; }
        }

        /// <summary>
        /// Код типа нарушения режима
        /// </summary>
        public ChoiceField ModeViolationType
        {
            get { return (ChoiceField)Fields[chModeViolationType]; }
        }

        /// <summary>
        /// Признак наличия из ФСС
        /// </summary>
        public ChoiceField ObjectsFromFss
        {
            get { return (ChoiceField)Fields[chObjectsFromFss]; }
        }

        /// <summary>
        /// Согласие пациента письменное
        /// </summary>
        public ChoiceField WrittenAgreement
        {
            get { return (ChoiceField)Fields[chWrittenAgreement]; }
        }
        #endregion

        #region Указатели
        /// <summary>
        /// Причина нетрудоспособности
        /// </summary>
        public ENUMS MedicalCertificatesCauses
        {
            // Pointer accessors cast the stored object; an unset pointer yields null, and
            // assigning null (as FillStaticFields does with Sex) clears the link.
            get { return (ENUMS)Fields[pMedicalCertificatesCauses].Value; }
            set { Fields[pMedicalCertificatesCauses].Value = value; }
        }

        /// <summary>
        /// Код изменившей причины нетрудоспособности
        /// </summary>
        public ENUMS CausesCodeIzm
        {
            // During FSS send, a CausesCodeIzm with short name "02" is one of the two ways to
            // satisfy additional cause code _18.
            get { return (ENUMS)Fields[pCausesCodeIzm].Value; }
            set { Fields[pCausesCodeIzm].Value = value; }
        }

        /// <summary>
        /// Пол
        /// </summary>
        public ENUMS Sex
        {
            get { return (ENUMS)Fields[pSex].Value; }
            set { Fields[pSex].Value = value; }
        }

        /// <summary>
        /// Основной лист
        /// </summary>
        public MEDICAL_CERTIFICATE MainMedicalCertificate
        {
            // Its CertificateNumber is copied into MainMedcertNumber by FillStaticFields when that
            // field is null.
            get { return (MEDICAL_CERTIFICATE)Fields[pMainMedicalCertificate].Value; }
            set { Fields[pMainMedicalCertificate].Value = value; }
        }

        public MEDICAL_CERTIFICATE_CLOSE PreviousMedicalCertificateClose
        {
            get { return (MEDICAL_CERTIFICATE_CLOSE)Fields[pPreviousMedicalCertificateClose].Value; }
            set { Fields[pPreviousMedicalCertificateClose].Value = value; }
        }

        /// <summary>
        /// Pointer to the number object kept for this certificate; the shown code never reads it.
        /// </summary>
        public MEDICAL_CERTIFICATE_NUMBER MedicalCertificateNumber
        {
            get { return (MEDICAL_CERTIFICATE_NUMBER)Fields[pMedicalCertificateNumber].Value; }
            set { Fields[pMedicalCertificateNumber].Value = value; }
        }

        /// <summary>
        /// Whether this link is null switches DaysCount between the close date and the latest
        /// prolongation date, and decides several validation branches.
        /// </summary>
        public MEDICAL_CERTIFICATE_CLOSE MedicalCertificateClose
        {
            get { return (MEDICAL_CERTIFICATE_CLOSE)Fields[lMedicalCertificateClose].Value; }
            set { Fields[lMedicalCertificateClose].Value = value; }
        }

        public MEDICAL_CERTIFICATE_MSE_INFO MedicalCertificateMseInfo
        {
            get { return (MEDICAL_CERTIFICATE_MSE_INFO)Fields[lMedicalCertificateMseInfo].Value; }
            set { Fields[lMedicalCertificateMseInfo].Value = value; }
        }
        #endregion

        #region Дочерние коллекции
        /// <summary>
        /// Prolongation rows; InternalValidate allows at most three and checks their dates, order
        /// and overlap.
        /// </summary>
        public ChildList MedicalCertificateProlongations
        {
            get { return (ChildList)Fields[cMedicalCertificateProlongations]; }
        }

        /// <summary>
        /// Read by the MedicalCertificateFormsCorruption property, which re-sorts it in place.
        /// </summary>
        public ChildList MedicalCertificateFormsCorruptions
        {
            get { return (ChildList)Fields[cMedicalCertificateFormsCorruptions]; }
        }

        /// <summary>
        /// Входит во множество тех, что были объединены
        /// </summary>
        public ChildList MedicalCertificates
        {
            get { return (ChildList)Fields[cMedicalCertificates]; }
        }

        public ChildList MedicalCertificateSignatures
        {
            get { return (ChildList)Fields[cMedicalCertificateSignatures]; }
        }

        /// <summary>
        /// FSS-related child rows; only the required-attribute list of the shown code refers to
        /// this collection through its name.
        /// </summary>
        public ChildList MedicalCertificateFssInfo
        {
            get { return (ChildList)Fields[cMedicalCertificateFssInfo]; }
        }

        /// <summary>
        /// Care rows: FillStaticFields recomputes their SentSNILS and reason and relation codes,
        /// and FSS send validation requires at least one when OnCare is true.
        /// </summary>
        public ChildList MedicalCertificateServdatas
        {
            get { return (ChildList)Fields[cMedicalCertificateServdatas]; }
        }

        #endregion

        /// <summary>
        /// Creates or gets an instance of _Entity, passing isNew through; with no apartment the
        /// static BaseObject factory is used, otherwise the given apartment's one.
        /// </summary>
        public static MEDICAL_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (apartment == null)
                       ? (MEDICAL_CERTIFICATE)BaseObject.GetInstance(_Entity, isNew) 
                       : (MEDICAL_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same as above but looks the object up by primary key; the cast assumes the factory
        /// returns this type for _Entity.
        /// </summary>
        public static MEDICAL_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (apartment == null)
                       ? (MEDICAL_CERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey) 
                       : (MEDICAL_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
        }

        public const string ObjectDescription = "Лист нетрудоспособности";
        /// <summary>
        /// Must equal the string passed by the public constructor; GetInstance and the
        /// CommandValidationContext path step both rely on it.
        /// </summary>
        public const string _Entity = "AKUZ.MEDICAL_CERTIFICATE";

        /// <summary>
        /// Public entry to the protected Initialize, so code outside the class hierarchy can reset
        /// a certificate to its default values.
        /// </summary>
        public void InitCertificate()
        {
            Initialize();
        }

        /// <summary>
        /// Sets defaults for a new certificate; base.Initialize runs first so these assignments win
        /// over any values the base sets.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            IsDuplicate.Value = false;
            // The current time comes from LocalConfiguration rather than DateTime.Now.
            MedcertOutDate.Value = LocalConfiguration.GetDateTime();
            ModifiedDate.Value = MedcertOutDate.Value;
            IsMainWorkplace.Value = true;
            OnCare.Value = false;
            Unemployed.Value = false;
            // 0 means no ObjectsFromFss flag is set, so both signature checks in FSS send
            // validation stay active.
            ObjectsFromFss.Value = 0;
            // Defaults to agreement given; the _0 value is what FSS send validation rejects.
            WrittenAgreement.Value = _WrittenAgreement._1;
            Unconditional.Value = false;
        }


        /// <summary>
        /// Adds the paths each context needs loaded before it reads them. The context checks are
        /// separate ifs, not else-if, so a context object that is an instance of more than one of
        /// these types receives the union of their paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);
            // Save context: the scalar fields plus child, patient and organisation paths that
            // FillStaticFields and the later save read.
            if (context is MedicalCertificateSaveContext)
            {
                pc.Add(siaFssHash);
                pc.Add(siaOnCare);
                pc.Add(siaMKBCode);
                pc.Add(siaFssMkbCode);
                pc.Add(siaOpenDate);
                pc.Add(siaIsDuplicate);
                pc.Add(siaPreviousMedcertNumber);

                pc.Add(siaInReplaceForNumber);
                pc.Add(siaMainMedcertNumber);
                pc.Add(siaHospDateBegin);
                pc.Add(siaHospDateEnd);
                pc.Add(sichObjectsFromFss);
                // Child paths are expressed as a collection step followed by the child attribute,
                // so every row in the collection gets that attribute loaded.
                pc.Add(
                    new Path(
                        new LexemList(
                            sicMedicalCertificateServdatas,
                            MEDICAL_CERTIFICATE_SERVDATA.siaContainsFssData)));

                // SNILS, reason and relation of care rows are what FillStaticFields turns into
                // SentSNILS and the two short-name codes.
                pc.Add(new Path(new LexemList(sicMedicalCertificateServdatas, MEDICAL_CERTIFICATE_SERVDATA.siaSnils)));
                pc.Add(new Path(new LexemList(sicMedicalCertificateServdatas, MEDICAL_CERTIFICATE_SERVDATA.sipServReason)));
                pc.Add(new Path(new LexemList(sicMedicalCertificateServdatas, MEDICAL_CERTIFICATE_SERVDATA.sipServRelation)));


                pc.Add(new Path(new LexemList(sicMedicalCertificateProlongations,
                    MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationStartDate)));
                pc.Add(new Path(new LexemList(sicMedicalCertificateProlongations,
                    MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate)));

                pc.Add(
                    new Path(
                        new LexemList(sicMedicalCertificateProlongations,
                            MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject)));


                // The main certificate's number, which FillStaticFields copies into
                // MainMedcertNumber.
                pc.Add(
                    new Path(
                        new LexemList(sipMainMedicalCertificate,
                            siaCertificateNumber)));

                // Patient data reached through event, card and patient; FillStaticFields copies
                // these values into the certificate's own name, birthday and sex fields.
                pc.Add(
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaLastName)));
                pc.Add(new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName)));
                pc.Add(new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName)));
                pc.Add(new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)));
                pc.Add(new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex)));
                pc.Add(new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS)));

                // OnCareSnils is the SNILS source when OnCare is true.
                pc.Add(new Path(siaOnCareSnils));

                // Signature objects: FillStaticFields returns early when the signature looked up
                // with parameters 0 and 2 exists.
                pc.Add(
                    new Path(
                        new LexemList(
                            sipObjectSignature)));

                // LPU name and OGRN reached through post, division, branch and LpuMain, as read in
                // FillStaticFields for CardLpuName, OGRNCode and FssOGRNCode.
                pc.Add(new Path(new LexemList(MEDICAL_RECORD.sipPost,
                    RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName)));
                pc.Add(new Path(new LexemList(MEDICAL_RECORD.sipPost,
                    RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode)));
                pc.Add(new Path(new LexemList(MEDICAL_RECORD.sipPost,
                    RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaAddressString)));
                // Division address, which MoAddress uses for regions _2 and _15.
                pc.Add(new Path(new LexemList(MEDICAL_RECORD.sipPost,
                    RESOURCE.sipDivision, DIVISION.siaAdress)));
                pc.Add(new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName)));
                pc.Add(new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName)));
                pc.Add(new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName)));
                pc.Add(new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)));
                // Short name of the cause, the value compared with "02" during FSS send
                // validation.
                pc.Add(
                    new Path(
                        new LexemList(sipMedicalCertificatesCauses, ENUMS.siaShortName)));
            }

            // Command checks need the certificate number, reached through a StepAs step naming
            // _Entity.
            if (context is CommandValidationContext)
            {
                pc.Add(new Path(new LexemList(new StepAs(_Entity), siaCertificateNumber)));
            }

            // Style contexts load only what GetStyle reads for the requested style type.
            if (context is StyleContext)
            {
                var c = context as StyleContext;
                if (c.StyleType == "COLOR_TYPE")
                {
                    pc.Add(siaIsDuplicate);
                    pc.Add(siaPreviousMedcertNumber);
                }
                else if (c.StyleType == "FSS_COLOR_TYPE")
                {
                    pc.Add(sipObjectSignature);
                }
            }

            // Validation loads this record's fields and, through the ambulance event, the sibling
            // certificates that InternalValidate compares numbers against.
            if (context is ValidationContext)
            {
                pc.Add(
                new PathsCollection
                {
                    siaOnCare,
                    siaOnCareSnils,
                    siaCertificateNumber,
                    sichModeViolationType,
                    siaModeViolationDate,
                    sipMainMedicalCertificate,
                    siaMainMedcertNumber,
                    siaOpenDate,
                    siaDateOne,
                    siaVoucherNo,
                    siaVoucherOgrn,
                    siaIsDuplicate,
                    sipMedicalCertificatesCauses,
                    siaMKBCode,
                    sipObjectSignature,
                    sichObjectsFromFss,
                    sichFssLnStatus,
                    siaSentSNILS,
                    new Path(new LexemList(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        AMBULANCE_EVENT.sicMedicalCertificates)),
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            EVENT_BASE.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sipSNILS)),
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates,
                            siaCertificateNumber)),
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates,
                            sichFssLnStatus)),
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates,
                            siaIsDuplicate)),
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates,
                            sipMainMedicalCertificate)),
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates,
                            siaMainMedcertNumber)),
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates,
                            sicMedicalCertificateProlongations,
                            MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationStartDate)),
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates,
                            sicMedicalCertificateProlongations,
                            MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate)),
                    new Path(
                        new LexemList(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates,
                            sicMedicalCertificateProlongations,
                            MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject)),
                    new Path(
                        new LexemList(silMedicalCertificateClose,
                            MEDICAL_CERTIFICATE_CLOSE.siaDateClose)),
                    new Path(
                        new LexemList(silMedicalCertificateClose,
                            MEDICAL_CERTIFICATE_CLOSE.sichMedCertResult)),
                    new Path(new LexemList(sicMedicalCertificateProlongations,
                        MEDICAL_CERTIFICATE_PROLONGATION.siaIsVKProlongation)),
                    new Path(new LexemList(sicMedicalCertificateProlongations,
                        MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationStartDate)),
                    new Path(new LexemList(sicMedicalCertificateProlongations,
                        MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate)),
                    new Path(new LexemList(sicMedicalCertificateProlongations,
                        MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject))
                });

                // Each child collection also receives the child entity's own required attributes
                // for the same context, so the child Validate calls have their data loaded.
                pc.GetCollection(sicMedicalCertificateServdatas).Add(BaseObject.GetRequiredAttributes("AKUZ.MEDICAL_CERTIFICATE_SERVDATA", context));
                pc.GetCollection(sicMedicalCertificateProlongations).Add(BaseObject.GetRequiredAttributes("AKUZ.MEDICAL_CERTIFICATE_PROLONGATION", context));
                pc.GetCollection(silMedicalCertificateClose).Add(BaseObject.GetRequiredAttributes("AKUZ.MEDICAL_CERTIFICATE_CLOSE", context));
            }
            return pc;
        }
        /// <summary>
        /// Computes DaysCount and MoAddress; every other attribute goes to the base implementation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            var a = of.Description as IAttribute;
            if (a.Name == aDaysCount)
            {
                // Starts at 0, which stays the result when there is no open date, when the close
                // record has no date, or when no prolongation has a date.
                of.Value = 0;
                var oda = GetAttribute(siaOpenDate);
                if (oda != null)
                {
                    var openDate = (DateTime)oda;
                    // With a close record, the count runs from the open date to the close date,
                    // both days included.
                    if (MedicalCertificateClose != null)
                    {
                        if (MedicalCertificateClose.DateClose.IsNull)
                            return;
                        // TimeSpan.Days counts whole days, then 1 is added: opened on the 3rd and
                        // closed on the 12th of the same month at the same time gives 9 + 1 = 10.
                        var tsp = MedicalCertificateClose.DateClose.Value - openDate;
                        var days = tsp.Days + 1;
                        of.Value = days;
                    }
                    else
                    {
                        // Without a close record, the count runs to the latest ProlongationDate;
                        // rows with a null date are skipped.
                        if (MedicalCertificateProlongations.Count > 0)
                        {
                            var maxprolongdate = DateTime.MinValue;
                            foreach (MEDICAL_CERTIFICATE_PROLONGATION p in MedicalCertificateProlongations)
                            {
                                if (!p.ProlongationDate.IsNull && p.ProlongationDate.Value > maxprolongdate)
                                {
                                    maxprolongdate = p.ProlongationDate.Value;
                                }
                            }

                            // DateTime.MinValue doubles as "no dated prolongation found", leaving
                            // the value at 0.
                            if (maxprolongdate != DateTime.MinValue)
                            {
                                of.Value = (maxprolongdate - openDate).Days + 1;
                            }

                        }
                    }
                }
            }
            else if (a.Name == aMoAddress)
            {
                // MoAddress: the optional first step parameter, when it evaluates to a bool,
                // selects the form without commas (true) or with commas (false, the default).
                var showCityReagion = false;
                if (step.ParametersCount > 0)
                {
                    // The parameter is evaluated with no context; a non-bool result gives null
                    // through "as bool?" and keeps the default.
                    var param = step.GetParameter(0).Evaluate(null, null) as bool?;
                    if (param != null)
                        showCityReagion = (bool)param;
                }
                // Falls back to the configured current post, and for the branch to the configured
                // branch when the post chain yields none.
                var p = this.Post ?? LocalConfiguration.CurrentPost;
                var branch = p?.Division?.Branch ?? LocalConfiguration.Branch;

                if (p != null)
                {
                    // For regions _2 and _15 the address is the division's Adress, fetched and
                    // upper-cased; null stays null through the ?. operator.
                    if (LocalConfiguration.LpuSettings.Region == Entities._Region._2 || LocalConfiguration.LpuSettings.Region == Entities._Region._15)
                    {
                        var pc = new PathsCollection
                            {
                                new Path(RESOURCE.sipDivision, DIVISION.siaAdress)
                            };
                        // Setting FetchAttributes and then calling Fetch(false) loads just this
                        // path before Division.Adress is read.
                        p.FetchAttributes = pc;
                        p.Fetch(false);
                        of.Value = p.Division.Adress.Value?.ToUpper();
                        return;
                    }
                }

                if (branch != null)
                {
                    // For regions _3 and _12 the branch's stored AddressString is used, fetched
                    // the same way.
                    if (LocalConfiguration.LpuSettings.Region == Entities._Region._3 || LocalConfiguration.LpuSettings.Region == Entities._Region._12)
                    {
                        branch.FetchAttributes = new PathsCollection() { BRANCH.siaAddressString };
                        branch.Fetch(false);
                        of.Value = branch.AddressString.Value?.ToUpper();
                        return;
                    }
                }
                
                // Other regions build the address from the branch's structured address: region,
                // city, street, house and block.
                branch.FetchAttributes = new PathsCollection()
                {
                    new Path(new LexemList(BRANCH.silAddress, ADDRESS.sipCity, CITY.sipRegion, REGION.siaName)),
                    new Path(BRANCH.silAddress, ADDRESS.sipCity, CITY.siaName),
                    new Path(BRANCH.silAddress, ADDRESS.sipStreet, STREET.siaName),
                    new Path(BRANCH.silAddress, ADDRESS.siaHouse),
                    new Path(BRANCH.silAddress, ADDRESS.siaBlock)
                };
                branch.Fetch(false);

                // Example with region "R", city "C", street "S", house "5", empty block: parameter
                // false gives "R, C, S, 5", parameter true gives "R C S 5"; the result is then
                // upper-cased.
                var adrBuilder = new StringBuilder();
                if (branch.Address != null)
                {
                    // Region, street, house and block are each optional; each one present adds its
                    // separator before the value, so no separator ends the string.
                    if (branch.Address.City.Region != null)
                    {
                        adrBuilder.Append(branch.Address.City.Region.Name.Value);
                        if (!showCityReagion)
                            adrBuilder.Append(",");
                        adrBuilder.Append(" ");
                    }

                    adrBuilder.Append(branch.Address.City.Name.Value);

                    if (branch.Address.Street != null)
                    {
                        if (!showCityReagion)
                            adrBuilder.Append(",");
                        adrBuilder.Append(" ");
                        adrBuilder.Append(branch.Address.Street.Name.Value);
                    }

                    if (!branch.Address.House.IsEmpty)
                    {
                        if (!showCityReagion)
                            adrBuilder.Append(",");
                        adrBuilder.Append(" ");
                        adrBuilder.Append(branch.Address.House.Value);
                    }

                    if (!branch.Address.Block.IsEmpty)
                    {
                        if (!showCityReagion)
                            adrBuilder.Append(",");
                        adrBuilder.Append(" ");
                        adrBuilder.Append(branch.Address.Block.Value);
                    }
                }
                // With no Address on the branch the builder stays empty and the attribute becomes
                // the empty string.
                of.Value = adrBuilder.ToString().ToUpper();
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
        }

        /// <summary>
        /// COLOR_TYPE maps PreviousMedcertNumber and IsDuplicate to a style name; FSS_COLOR_TYPE
        /// returns "SIGNED" when a signature is found. Any other case falls back to the base style.
        /// </summary>
        public override string GetStyle(string styleType, string context)
        {
            if (styleType == "COLOR_TYPE")
            {
                // A previous number with IsDuplicate null or false marks a prolongation; this
                // returns before the duplicated-prolongation check below, which therefore only
                // sees IsDuplicate true.
                if (!PreviousMedcertNumber.IsEmpty)
                {
                    if (IsDuplicate.IsNull || !IsDuplicate.Value)
                        return "MedCertProlongation";
                }
                // No previous number but IsDuplicate true marks a plain duplicate; no previous
                // number and IsDuplicate not true falls through to the base style.
                if (PreviousMedcertNumber.IsEmpty && !IsDuplicate.IsNull && IsDuplicate.Value)
                    return "MedCertDuplicate";
                if (!PreviousMedcertNumber.IsEmpty && !IsDuplicate.IsNull && IsDuplicate.Value)
                    return "MedCertDuplicatedProlongation";
            }
            else if (styleType == "FSS_COLOR_TYPE")
            {
                // The signature is looked up through ObjectSignature with constant parameters 0
                // and 2; only a MEDICAL_CERTIFICATE_SIGNATURE result counts.
                if (GetAttribute(new StepString(pObjectSignature, new LexemList(new ConstOperand(0), new ConstOperand(2)))) is MEDICAL_CERTIFICATE_SIGNATURE)
                    return "SIGNED";
            }
            return base.GetStyle(styleType, context);
        }

        /// <summary>
        /// Copies data from the card, patient and organisation into the certificate's own fields
        /// and normalises flags. It reads the paths listed for MedicalCertificateSaveContext and
        /// may throw ClientInformationException when the organisation address is empty; fields
        /// changed before the throw stay changed.
        /// </summary>
        public void FillStaticFields(string cardLpu, string fssMkb)
        {
            // Once the signature with parameters 0 and 2 exists, nothing on the record is changed.
            if (GetAttribute(new StepString(pObjectSignature, new LexemList(new ConstOperand(0), new ConstOperand(2)))) is MEDICAL_CERTIFICATE_SIGNATURE)
                return;
            if (FssHash.IsEmpty)
            {
                // With no FssHash these four fields are cleared so the refills below take fresh
                // values from the current post and branch.
                CardLpuName.IsNull = true;
                OGRNCode.IsNull = true;
                FssOGRNCode.IsNull = true;
                BranchAddressString.IsNull = true;
            }
            var currentPost = this.Post ?? LocalConfiguration.CurrentPost;
            var currentBranch = currentPost?.Division?.Branch ?? LocalConfiguration.Branch;

            // Each refill in this method runs only for a field that is both marked as edited and
            // null.
            if (CardLpuName.WasEdited && CardLpuName.IsNull)
            {
                // The cardLpu argument wins over the branch LPU name; either is upper-cased, and a
                // null name stays null.
                CardLpuName.Value = (cardLpu ?? currentBranch.LpuMain.Name.Value)?.ToUpper();
            }
            if (OGRNCode.WasEdited && OGRNCode.IsNull)
            {
                OGRNCode.Value = currentBranch.LpuMain.OGRNCode.Value;
            }
            if (FssOGRNCode.WasEdited && FssOGRNCode.IsNull)
            {
                FssOGRNCode.Value = currentBranch.LpuMain.OGRNCode.Value;
            }

            if (BranchAddressString.WasEdited && BranchAddressString.IsNull)
            {
                // The FIO-side address uses MoAddress with parameter true (no commas); an empty
                // result stops the method with a user-facing error.
                var addressString = GetAttributeAsString(new StepString(aMoAddress,  new LexemList(new ConstOperand(true))));
                if (string.IsNullOrEmpty(addressString))
                    throw new ClientInformationException("Не заполнен адрес медицинской организации.");
                BranchAddressString.Value = addressString;
            }

            // Unlike the fields above, this one is refilled whenever it is null, without a
            // WasEdited check, using the comma-separated form.
            if (BranchAddressStringFss.IsNull)
            {
                var addressString =
                    GetAttributeAsString(siaMoAddress);
                if (string.IsNullOrEmpty(addressString))
                    throw new ClientInformationException("Не заполнен адрес медицинской организации.");
                BranchAddressStringFss.Value = addressString;
            }

            // Normalises IsDuplicate after either field changes: null with no previous number
            // becomes false, and false with a previous number becomes null.
            if (IsDuplicate.WasEdited || PreviousMedcertNumber.WasEdited)
            {
                if (IsDuplicate.IsNull && PreviousMedcertNumber.IsEmpty)
                    IsDuplicate.Value = false;
                if (!IsDuplicate.IsNull && !PreviousMedcertNumber.IsEmpty)
                    if (!IsDuplicate.Value)
                        IsDuplicate.IsNull = true;
            }

            // Editing Unemployed to true clears the workplace data; editing it to false leaves
            // those fields as they are.
            if (Unemployed.WasEdited)
            {
                if (Unemployed.Value)
                {
                    Workplace.IsNull = true;
                    MainMedcertNumber.IsNull = true;
                    IsMainWorkplace.IsNull = true;
                }
            }

            if (MainMedcertNumber.IsNull)
            {
                // Yields null when there is no main certificate, leaving the field null.
                MainMedcertNumber.Value = MainMedicalCertificate?.CertificateNumber.Value;
            }

            // An empty but non-null FssMkbCode becomes null so that the refill further down treats
            // it as missing.
            if (FssMkbCode.IsEmpty)
                FssMkbCode.IsNull = true;

            // Without FssHash the FSS-facing fields are cleared; name, birthday and sex are
            // cleared only when OnCare is false, since with OnCare the patient's names go into FIO
            // instead.
            if (FssHash.IsEmpty)
            {
                FIO.IsNull = true;
                SentSNILS.IsNull = true;
                FssMkbCode.IsNull = true;
                if (!OnCare.Value)
                {
                    LastName.IsNull = true;
                    FirstName.IsNull = true;
                    FatherName.IsNull = true;
                    Birthday.IsNull = true;
                    Sex = null;
                }
            }

            // Care rows are recomputed when they hold no FSS data, or when the source field was
            // edited; rows with FSS data and unedited sources keep their stored codes.
            foreach (MEDICAL_CERTIFICATE_SERVDATA sd in MedicalCertificateServdatas)
            {
                if (!sd.ContainsFssData.Value || sd.Fields[MEDICAL_CERTIFICATE_SERVDATA.siaSnils].WasEdited)
                {
                    // Strips hyphens and spaces, so "123-456-789 01" becomes "12345678901"; a null
                    // SNILS gives null.
                    sd.SentSNILS.Value = sd.Snils.Value?.Replace("-", string.Empty).Replace(" ", string.Empty);
                }
                if (!sd.ContainsFssData.Value || sd.Fields[MEDICAL_CERTIFICATE_SERVDATA.sipServReason].WasEdited)
                {
                    // Reason and relation codes are the ShortName of the matching enum object from
                    // the current holder, or null when none is found.
                    sd.ServReasonCode.Value = BaseEnumHolder.CurrentHolder.GetSuchEnumObject(sd.ServReason)?.ShortName?.Value;
                }
                if (!sd.ContainsFssData.Value || sd.Fields[MEDICAL_CERTIFICATE_SERVDATA.sipServRelation].WasEdited)
                {
                    sd.ServRelationCode.Value = BaseEnumHolder.CurrentHolder.GetSuchEnumObject(sd.ServRelation)?.ShortName?.Value;
                }
            }

            // When the cause is edited to anything other than _MedicalCertificatesCauses._5, the
            // early pregnancy registration flag no longer applies and is cleared.
            if (Fields[sipMedicalCertificatesCauses].WasEdited)
            {
                if (
                    !Equals(MedicalCertificatesCauses, BaseEnumHolder.CurrentHolder[pMedicalCertificatesCauses,
                        Entities._MedicalCertificatesCauses._5]))
                {
                    IsEarlyPregnantRegistration.IsNull = true;
                }
            }

            // The caller's fssMkb wins; otherwise the certificate's own MKBCode is used.
            var fssMkb_ = fssMkb ?? MKBCode.Value;
            if (AmbulanceEvent.AmbulanceCard != null)
            {
                // Without care, the patient's names, birthday and sex are copied into the separate
                // fields; with care, only FIO is filled.
                if (!OnCare.Value)
                {
                    if (LastName.WasEdited && LastName.IsNull)
                    {
                        LastName.Value = AmbulanceEvent.AmbulanceCard.Patient.LastName.Value;
                    }
                    if (FirstName.WasEdited && FirstName.IsNull)
                    {
                        FirstName.Value = AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value;
                    }
                    if (FatherName.WasEdited && FatherName.IsNull)
                    {
                        FatherName.Value = AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value;
                    }
                    if (Birthday.WasEdited && Birthday.IsNull)
                    {
                        Birthday.Value = AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value;
                    }

                    if (Fields[sipSex].WasEdited && Sex == null)
                    {
                        Sex = AmbulanceEvent.AmbulanceCard.Patient.Sex;
                    }
                }
                else
                {
                    if (FIO.WasEdited && FIO.IsNull)
                    {
                        var ln = AmbulanceEvent.AmbulanceCard.Patient.LastName.Value;
                        var fn = AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value;
                        var fan = AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value;
                        // String concatenation turns null name parts into empty strings, so a
                        // missing father name leaves "Last First " with a trailing space.
                        FIO.Value = ln + " " + fn + " " + fan;
                    }
                }
                if (FssMkbCode.WasEdited && FssMkbCode.IsNull)
                {
                    FssMkbCode.Value = fssMkb_;
                }

                // SentSNILS is taken from OnCareSnils when OnCare is true, otherwise from the
                // patient's SNILS id; null or the all-spaces literal leaves it empty.
                if (SentSNILS.WasEdited && SentSNILS.IsEmpty)
                {
                    string snils = null;
                    if (this.OnCare.Value)
                        snils = GetAttributeAsString(new Path(siaOnCareSnils));
                    else
                        snils = GetAttributeAsString(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));
                    if (snils != null && snils != "              ")
                    {
                        SentSNILS.Value = snils.Replace("-", string.Empty).Replace(" ", string.Empty);
                    }
                }
            }
        }

        #region Правила валидации

        
        /// <summary>
        /// Валидация перед попыткой получить номер
        /// </summary>
        /// <param name="vec"></param>
        private void RequireNumber(ValidateErrorsCollection vec)
        {
            // Adds the required-field message when the number is empty; several validation
            // contexts call it after clearing all other errors.
            if (CertificateNumber.IsEmpty)
                vec[this, siaCertificateNumber] = "Обязательное поле";
        }

        private void ValidateModeViolation(ValidateErrorsCollection vec)
        {
            // XOR: the error appears when exactly one of type and date is set; both set or both
            // empty passes. The message goes on both fields.
            if (ModeViolationType.IsNull ^ ModeViolationDate.IsNull)
            {
                vec[this, sichModeViolationType] = "Не указана дата или тип нарушения";
                vec[this, siaModeViolationDate] = "Не указана дата или тип нарушения";
            }
        }
        #endregion


        /// <summary>
        /// Starts from the base errors. Some contexts clear them and return only their own checks,
        /// VoucherForm and number request return early, and the send contexts and any other context
        /// continue to the general checks after the switch.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(
            ValidationContext context)
        {
            var errors = base.InternalValidate(context);

            // Without care, errors for name, birthday and sex from the base are dropped, since
            // FillStaticFields fills those from the patient card in that case.
            if (!OnCare.Value)
            {
                errors.RemoveErrorMessage(this, aLastName);
                errors.RemoveErrorMessage(this, aFirstName);
                errors.RemoveErrorMessage(this, aBirthday);
                errors.RemoveErrorMessage(this, pSex);
            }

            // A number shared with another certificate of the same ambulance event replaces all
            // other errors with a single duplicate message.
            if (!CertificateNumber.IsEmpty && AmbulanceEvent != null)
            {
                foreach (MEDICAL_CERTIFICATE mc in AmbulanceEvent.MedicalCertificates)
                {
                    if (!EqualsTo(mc) && !mc.CertificateNumber.IsEmpty && mc.CertificateNumber.Value == CertificateNumber.Value)
                        return new ValidateErrorsCollection { [this, siaCertificateNumber] = "Больничный лист уже существует" };
                }
            }

            string validErr;
            switch (context.Context)
            {
                // VoucherForm adds only the OGRN check to the base errors; U.IsOgrnValid's out
                // message becomes the error text.
                case "VoucherForm":
                    if (!VoucherOgrn.IsEmpty)
                        if (!U.IsOgrnValid(VoucherOgrn.Value, out validErr))
                            errors[this, siaVoucherOgrn] = validErr;
                    return errors;
                // The previous-certificate check needs only the previous number, so every other
                // error is discarded.
                case "MedCertFssCheckProcessName":
                    errors.Clear();
                    if (PreviousMedcertNumber.IsEmpty)
                    {
                        errors[this, siaPreviousMedcertNumber] = "Обязательное поле";
                    }
                    return errors;
                // Load and discard need a number of exactly 12 digits: an 11-digit value fails the
                // regex and gets the length message.
                case "MedCertFssLoadProcessName":
                case "MedCertFssDiscardProcessName":
                    errors.Clear();
                    RequireNumber(errors);
                    if (!CertificateNumber.IsEmpty)
                    {
                        if (!Regex.IsMatch(CertificateNumber.Value, "^\\d{12}$"))
                            errors[this, siaCertificateNumber] = "Номер листа нетрудоспобности должен содержать 12 цифр.";
                    }
                    return errors;

                case ModeViolationSignContext:
                    errors.Clear();
                    RequireNumber(errors);
                    ValidateModeViolation(errors);
                    return errors;
                // Close signing needs a number and a close record; the close record's own errors
                // are joined in.
                case "MedcertCloseSignContext":
                    errors.Clear();
                    RequireNumber(errors);
                    if (MedicalCertificateClose == null)
                    {
                        errors[this, silMedicalCertificateClose] = "Обязательное поле";
                    }
                    else
                    {
                        errors.Join(MedicalCertificateClose.Validate(context));
                    }
                    return errors;

                // Requesting a number is refused when one is already present; the general checks
                // below are skipped.
                case "MedCertFssGetNumberProcessName":
                    if (!CertificateNumber.IsEmpty)
                    {

                        errors[this, siaCertificateNumber] = "Номер листа нетрудоспособности уже заполнен";
                    }
                    return errors;
                // FSS send and XML creation: after RequireNumber, a found signature (parameters 0
                // and 2) ends the checks, and a missing int FssLnStatus ends them with an error to
                // request a number first.
                case "MedCertFssSendProcessName":
                case "MedCertCreateXmlProcessName":
                    RequireNumber(errors);
                    if (GetAttribute(new StepString(pObjectSignature, new LexemList(new ConstOperand(0), new ConstOperand(2)))) is MEDICAL_CERTIFICATE_SIGNATURE)
                        return errors;
                    if (!(GetAttribute(sichFssLnStatus) is int))
                    {

                        errors[this, siaCertificateNumber] = "Действие запрещено! Запросите номер ЭЛН.";
                        return errors;
                    }
                    string sentSnilsVal;
                    if (OnCare.Value)
                    {
                        sentSnilsVal = GetAttributeAsString(new Path(siaOnCareSnils));
                    }
                    else
                    {
                        sentSnilsVal = GetAttributeAsString(new Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID));
                    }
                    // Null, empty and the all-spaces literal all count as missing; the error goes
                    // on OnCareSnils with care, otherwise on SentSNILS.
                    if (sentSnilsVal == null || sentSnilsVal == "              " || sentSnilsVal == string.Empty)
                    {
                        if (OnCare.Value)
                        {
                            errors[this, siaOnCareSnils] = "Обязательное поле";
                        }
                        else
                        {
                            errors[this, siaSentSNILS] = "Обязательное поле";
                        }
                    }

                    // For cause _MedicalCertificatesCauses._4 an empty MKBCode is allowed.
                    var isAkuLn = Equals(MedicalCertificatesCauses,
                        BaseEnumHolder.CurrentHolder[pMedicalCertificatesCauses, Entities._MedicalCertificatesCauses._4]);

                    if (MKBCode.IsEmpty && !isAkuLn)
                        errors[this, siaMKBCode] = "Обязательное поле";

                    if (WrittenAgreement.IsNull)
                        errors[this, sichWrittenAgreement] = "Обязательное поле";
                    else if (WrittenAgreement.Value == _WrittenAgreement._0)
                        errors[this, sichWrittenAgreement] = "Пациент отказался подписывать соглашение!";

                    // A duplicate must name the certificate it replaces.
                    if (!IsDuplicate.IsNull && IsDuplicate.Value && InReplaceForNumber.IsEmpty)
                        errors[this, siaInReplaceForNumber] = "Обязательное поле";

                    if (OnCare.Value)
                    {
                        // обязательность сведений об уходе в связи службой занятости населений
                        var isJsn = Equals(MedicalCertificatesCauses,
                            BaseEnumHolder.CurrentHolder[pMedicalCertificatesCauses, Entities._MedicalCertificatesCauses._13]);
                        if (MedicalCertificateServdatas.Count == 0)
                            errors[this, sicMedicalCertificateServdatas] = "Обязательное поле";
                        else
                        {
                            Validate(context, sicMedicalCertificateServdatas, errors);
                            // For cause _13, at least one care row must have TreatmentType _2;
                            // otherwise the servdata collection gets the required-field error.
                            if (isJsn)
                            {
                                var hasJsnServ = false;
                                foreach (MEDICAL_CERTIFICATE_SERVDATA serv in MedicalCertificateServdatas)
                                {
                                    if (!serv.TreatmentType.IsNull && serv.TreatmentType.Value == Entities._TreatmentType._2)
                                    {
                                        hasJsnServ = true;
                                        break;
                                    }
                                }
                                if (!hasJsnServ)
                                    errors[this, sicMedicalCertificateServdatas] = "Обязательное поле";
                            }
                        }
                    }

                    // Unless flag _4 is set, an existing close record needs the signature found
                    // with parameters 2 and 0.
                    if ((ObjectsFromFss.Value & _ObjectsFromFss._4) == 0)
                        if (MedicalCertificateClose != null)
                        {
                            var signMCC = new LexemList(new ConstOperand(2),
                                new ConstOperand(0));
                            if (!(GetAttribute(new StepString(pObjectSignature, signMCC)) is MEDICAL_CERTIFICATE_SIGNATURE))
                                errors[this, silMedicalCertificateClose] = "Не подписано врачом";
                        }

                    // Unless flag _2 is set, a filled mode violation needs the signature found
                    // with parameters 1 and 0, and both fields get the error.
                    if ((ObjectsFromFss.Value & _ObjectsFromFss._2) == 0)
                        if (!ModeViolationType.IsNull && !ModeViolationDate.IsNull)
                        {
                            var signMVT = new LexemList(new ConstOperand(1),
                                new ConstOperand(0));
                            if (!(GetAttribute(new StepString(pObjectSignature, signMVT)) is MEDICAL_CERTIFICATE_SIGNATURE))
                            {
                                errors[this, sichModeViolationType] = "Информация о нарушении режима не подписана врачом";
                                errors[this, siaModeViolationDate] = "Информация о нарушении режима не подписана врачом";
                            }
                        }

                    if (MedicalCertificateProlongations.Count == 0)
                        errors[this, sicMedicalCertificateProlongations] = "Для отправки в ФСС должно существовать хотя бы одно продление";

                    // Additional code _18 requires short name "02" on the cause or on the changed
                    // cause; a null pointer counts as not matching.
                    if (!AdditionalCausesCode.IsNull && AdditionalCausesCode.Value == _AdditionalCausesCode._18
                        && (MedicalCertificatesCauses == null || MedicalCertificatesCauses.ShortName.Value != "02")
                        && (CausesCodeIzm == null || CausesCodeIzm.ShortName.Value != "02"))
                        errors[this, sichAdditionalCausesCode] = "Указан доп. код причины нетрудоспособности = 018. \r\n" +
                            "С этим дополнительным кодом совместимы: \r\n" +
                            "* Причина нетрудоспособности (код) = 02, или \r\n" +
                            "* Причина нетрудоспособности (код изм.) = 02 \r\n" +
                            "------------------------ Расшифровка ------------------------ \r\n" +
                            "* 018 - при санаторно-курортном лечении в связи с \r\n" +
                            "несчастным случаем на производстве в период \r\n" +
                            "временной нетрудоспособности (до направления на МСЭ); \r\n" +
                            "* 02 - травма";
                    // The send contexts leave the switch with break, so the general checks below
                    // run as well.
                    break;
            }
            // Four or more prolongations get the over-limit message; three are allowed.
            if (MedicalCertificateProlongations.Count > 3)
                errors[this, sicMedicalCertificateProlongations] = "Нельзя создать более трёх продлений";

            // Runs for every context that reaches this point, including the send contexts.
            ValidateModeViolation(errors);
            if (MedicalCertificateClose != null)
            {
                errors.Join(MedicalCertificateClose.Validate(context));
            }

            // The date rules apply only when an open date exists.
            if (GetAttribute(siaOpenDate) != null)
            {
                // An open certificate with no close, no prolongation and no DateOne must be
                // prolonged.
                if (MedicalCertificateClose == null && MedicalCertificateProlongations.Count == 0 && DateOne.IsNull)
                {
                    errors[this, sicMedicalCertificateProlongations] = "Открытый больничный лист должен быть продлен";
                }
                else
                {
                    // Compares date parts only, so a close on the opening day passes.
                    if (MedicalCertificateClose?.DateClose.IsNull == false && MedicalCertificateClose.DateClose.Date < ((DateTime)GetAttribute(siaOpenDate)).Date)
                        errors[MedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose] = "Дата закрытия должна быть позже даты открытия";


                    // Sorts prolongations in place by their signature choice value; index 0 after
                    // sorting is treated as the first prolongation below.
                    MedicalCertificateProlongations.Sort(new LexemList(MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject));
                    for (var i = 0; i < MedicalCertificateProlongations.Count; i++)
                    {
                        string errMess = null;

                        var p = (MEDICAL_CERTIFICATE_PROLONGATION)MedicalCertificateProlongations[i];
                        var firstP = (MEDICAL_CERTIFICATE_PROLONGATION) MedicalCertificateProlongations[0];
                        // For a duplicate certificate the first prolongation is exempt from the
                        // length rule; all others are checked.
                        if (IsDuplicate.IsNull || !IsDuplicate.Value || !Equals(p, firstP))
                        {

                            // Non-VK prolongations outside cause _5 are limited: the
                            // U.GetDateTimeDiff day result from the first start date to this
                            // prolongation's date must not exceed 15, and a missing date is
                            // replaced by DateTime.MaxValue.
                            if (!p.IsVKProlongation.Value && !Equals(MedicalCertificatesCauses,
                                BaseEnumHolder.CurrentHolder[pMedicalCertificatesCauses, Entities._MedicalCertificatesCauses._5]))
                            {
                                if (U.GetDateTimeDiff(DatePartEnum.Day, firstP.ProlongationStartDate.Value,
                                    (p.GetAttribute(MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate) as DateTime?) ??
                                    DateTime.MaxValue) > 15)
                                    errMess = "Срок продления листа нетрудоспособности не должен превышать 15 дней";
                            } 
                        }
                        if (errMess == null)
                        {
                            // A dated prolongation may not be before the open date, nor after a
                            // dated close unless MedCertResult is 34.
                            if (!p.ProlongationDate.IsNull)
                            {
                                var d1 = p.ProlongationDate.Date;
                                var d2 = (DateTime)GetAttribute(siaOpenDate);
                                if (d1 < d2.Date)
                                    errMess = "Дата продления должна быть позже даты открытия";
                                else
                                {
                                    if (MedicalCertificateClose?.DateClose.IsNull ==
                                        false && MedicalCertificateClose.DateClose.Date < p.ProlongationDate.Date
                                        && MedicalCertificateClose.MedCertResult.Value != 34)
                                        errMess = "Дата продления не может быть позже даты закрытия";
                                }
                            }
                        }
                        if (errMess == null)
                        {
                            // Each prolongation is compared only with later ones, so every pair is
                            // checked once through Intersects.
                            for (var k = i + 1; k < MedicalCertificateProlongations.Count; k++)
                            {
                                var p2 = (MEDICAL_CERTIFICATE_PROLONGATION) MedicalCertificateProlongations[k];
                                if (p.Intersects(p2))
                                {
                                    errMess = "Даты продлений листа нетрудоспособности не должны пересекаться";
                                    break;
                                }
                            }
                        }

                        // Only the first prolongation error is recorded; the loop stops there.
                        if (errMess != null)
                        {
                            errors[this, sicMedicalCertificateProlongations] = errMess;
                            break;
                        }
                    }
                }
            }

            string snilsErr;
            // Hyphens become spaces and the result is trimmed, so a value made only of hyphens and
            // spaces skips U.IsSnilsValid.
            if (!OnCareSnils.IsEmpty)
                if (OnCareSnils.Value.Replace('-', ' ').Trim() != string.Empty)
                    if (!U.IsSnilsValid(OnCareSnils.Value, out snilsErr, false))
                    {
                        errors[this, siaOnCareSnils] = snilsErr;
                    }

            // Prolongation rows are validated with the same context and their errors go into this
            // collection.
            Validate(context, sicMedicalCertificateProlongations, errors);

            return errors;
        }

        /// <summary>
        /// Uses the base command set but removes the command named NewObjectCommandName.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            base.DefineCommands(collection, bo, context, requestType);
            collection.RemoveByName(NewObjectCommandName);
        }
    }
}
