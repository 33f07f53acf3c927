/*
 * Turns the hospital movement results selected for one registry header into HOSPITAL_BREE registry
 * records, and prices finished records through a message service. A HospitalReestrHelper is built
 * per run from the header, a shared error StringBuilder, a recharge flag and an optional map from
 * existing registry keys to record numbers. Create runs the selection query built from Filter and
 * RequiredAttributes, then FillHospitalBRee fills each record and its child rows (BTF, BINT,
 * INTSOP, INTMET, BSOP, MEDSER). Most data problems do not stop the run: AppendErrString writes
 * one quoted, semicolon-separated line per problem into the shared builder. The static
 * CalculateCost later serializes records, sends them to the service and writes the returned prices
 * back, matching them by ID.
 */
using AKUZ.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using VCLib.Common;
using VCLib.Communication;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Server;
using VCLib.Tools;

namespace AKUZ.Server
{
    /// <summary>
    /// Holds one registry build. The constructor copies the header's period and IsCalcIel flag, but
    /// keeps Main itself by reference, so PaymentType and LpuMain are read from the live header
    /// whenever Filter or FillHospitalBRee runs. Create is the instance entry point. CalculateCost
    /// is static and uses none of the instance state.
    /// </summary>
    public class HospitalReestrHelper
    {

        #region Константы
        /// <summary>
        /// Parent attributes (names, document type code and alias, series, number, filiation code)
        /// that FillHospitalBRee loads on demand into a patient before it reads PatientParents. It
        /// is loaded in the birth-certificate branch and in the under-14 BTF branch.
        /// </summary>
        private static readonly PathsCollection ParentsFetchAttributes;

        /// <summary>
        /// Runs once per type, before first use, so the shared ParentsFetchAttributes collection is
        /// complete before any instance reads it. Every instance assigns this same collection
        /// object to a patient's FetchAttributes.
        /// </summary>
        static HospitalReestrHelper()
        {
            ParentsFetchAttributes = new PathsCollection();
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaLastName));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaFirstName));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaFatherName));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.sipDocType, ENUMS.siaCode));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.sipDocType, ENUMS.siaAlias));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocSeries));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocNumber));
            ParentsFetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.sipFiliation, ENUMS.siaCode));
        }

        /// <summary>
        /// Cut-off for reanimation rows. FillHospitalBRee builds BINT and INTSOP rows only when the
        /// header's DateEnd is strictly earlier than this value. With a later DateEnd the
        /// reanimation counters stay at 1, so HOSPTRT becomes 1.
        /// </summary>
        private static readonly DateTime Date_20120801 = new DateTime(2012, 8, 1);
        #endregion

        #region Переменные

        private readonly Process process;
        /// <summary>
        /// DateBegin and DateEnd are copied from the header when the helper is constructed. They
        /// feed the {0} and {1} placeholders of the custom selection condition, and DateEnd also
        /// drives the reanimation cut-off check.
        /// </summary>
        private DateTime DateBegin;
        private DateTime DateEnd;
        private HOSPITAL_BMAIN Main;
        /// <summary>
        /// Owned by the caller and shared with it: every logged problem appends one line here, and
        /// the caller reads the accumulated text after Create returns.
        /// </summary>
        private StringBuilder ErrBuilder;
        /// <summary>
        /// Null on a first build. When set, it maps an existing registry record's key to the NREC
        /// it must keep. Filter then selects only movements linked to those keys, and Create takes
        /// numbers from this map instead of counting them.
        /// </summary>
        private Dictionary<Guid, int> brees;
        /// <summary>
        /// Recharge flag. When true, and brees is null, Create continues numbering after the
        /// highest NREC already stored for this header instead of starting from 1.
        /// </summary>
        private bool bCharge;
        /// <summary>
        /// Chooses which reanimation TRTRES values count toward iDayInReanimCountIel: 1 and 3 when
        /// true, and 1, 3 and 5 when false. This changes whether HOSPTRT comes out as 2 or 3.
        /// </summary>
        private bool IsCalcIel;

        /// <summary>
        /// Seven double-quoted fields joined by semicolons, in the order card number, date, entity,
        /// field, value, error text and user. For example, AppendErrString("NULL", d,
        /// "AKUZ.DIVISION", "Code", "X", e, "-") yields
        /// "NULL";"&lt;d&gt;";"AKUZ.DIVISION";"Code";"X";"&lt;e&gt;";"-". Quotes inside a value are
        /// not escaped.
        /// </summary>
        internal static string ErrsStrFormat = @"""{0}"";""{1}"";""{2}"";""{3}"";""{4}"";""{5}"";""{6}""";
        #endregion

        #region Конструкторы
        /// <summary>
        /// Reads bm.DateBegin, bm.DateEnd and bm.IsCalcIel through .Value at construction time, so
        /// the header must already carry these values. Later edits to those three fields on bm are
        /// not seen by this instance.
        /// </summary>
        public HospitalReestrHelper(Process process, HOSPITAL_BMAIN bm, StringBuilder sb, bool bRecharge, Dictionary<Guid, int> brees)
        {
            this.process = process;

            DateBegin = bm.DateBegin.Value;
            DateEnd = bm.DateEnd.Value;
            Main = bm;
            IsCalcIel = bm.IsCalcIel.Value;

            ErrBuilder = sb;
            this.brees = brees;
            bCharge = bRecharge;
        }
        #endregion

        #region Свойства
        /// <summary>
        /// Поставщик данных для реестра по госпитализациям
        /// </summary>
        public string Entity
        {
            get
            {
                // The entity name that ReeQuery queries. Every path in Filter and
                // RequiredAttributes is resolved relative to this entity.
                return "AKUZ.MOVEMENT_RESULT";
            }
        }

        private Path AmbulanceCardPath
        {
            get
            {
                // Route from a movement result through its ambulance event to the ambulance card.
                // It is the prefix for the patient paths in RequiredAttributes, and
                // FillHospitalBRee uses it to read the card. A new Path object is returned on each
                // access.
                return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard);
            }
        }

        private Path DivisionPath
        {
            get
            {
                // Route to the movement's division. It serves as the prefix for the LPU and
                // revenue-type conditions and for the division attributes.
                return new Path(MOVEMENT_RESULT.sipDivision);
            }
        }
        /// <summary>
        /// Отбор по койко-дню/посещениям
        /// </summary>
        private Criteria Filter
        {
            get
            {
                // Builds the selection conditions on every access. The LPU and SpecialCase
                // conditions are added whatever the payment type, the payment-type switch adds its
                // own conditions, and the last block adds either a custom period condition or a
                // restriction to existing registry keys.
                Criteria crit = new Criteria();
                // Keeps only movements whose division belongs, through its branch, to the header's
                // LpuMain.
                crit.Add(new Criterion(DivisionPath.Add(true, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(Main.LpuMain)));
                crit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
                // PaymentType 0 needs payment code 1 and a division revenue type of 0 or 1.
                // PaymentType 1 accepts payment codes 1, 5 and 7 and revenue types 0, 1 and 2.
                // PaymentType 2 uses the 1/5/7 code set with an extra true flag on the criterion
                // and no revenue-type condition. Any other value adds no payment condition.
                switch (Main.PaymentType.Value)
                {
                    case 0: //ОМС
                        crit.Add(new Criterion(new Path(MOVEMENT_RESULT.sipPaymentType, ENUMS.siaCode), new ConstOperand(1)));
                        crit.Add(new Criterion(DivisionPath.Add(true, DIVISION.sipRevenueType, ENUMS.siaCode), new ConstOperand(new int[] { 0, 1 }), CriterionOperator.In));
                        break;
                    case 1: //ВМП
                        crit.Add(new Criterion(new Path(MOVEMENT_RESULT.sipPaymentType, ENUMS.siaCode), new ConstOperand(new int[] { 1, 5, 7 }), CriterionOperator.In));
                        crit.Add(new Criterion(DivisionPath.Add(true, DIVISION.sipRevenueType, ENUMS.siaCode), new ConstOperand(new int[] { 0, 1, 2 }), CriterionOperator.In));
                        break;
                    case 2: //СМО
                        crit.Add(new Criterion(new Path(MOVEMENT_RESULT.sipPaymentType, ENUMS.siaCode), new ConstOperand(new int[] { 1, 5, 7 }), CriterionOperator.In, true));
                        break;
                }

                if (brees == null)
                {
                    // Correlated NOT EXISTS subquery. OwnerQueryLevel = 1 makes the
                    // MedicalRecordID refer to the outer movement row, so a movement that already
                    // has any HOSPITAL_BREE pointing at it is left out of a first build.
                    CriterionExists ce = new CriterionExists("AKUZ.HOSPITAL_BREE", new Criterion(HOSPITAL_BREE.sipMovement, new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
                    ce.Not = true;
                    crit.Add(ce); //На случай, если вдруг вид оплаты в карте посещения поменяли на тот же, что был в реестре (м.б.)


                    // The period bound comes only from this condition, which is stored under the
                    // "CustomCondition" key of the HOSPITAL_BMAIN object description as serialized
                    // criteria. Its {0} and {1} placeholders are replaced with DateBegin and
                    // DateEnd using default DateTime string formatting.
                    string customCond = BaseObject.GetObjectDescription("AKUZ.HOSPITAL_BMAIN").Custom["CustomCondition"];
                    if (!string.IsNullOrEmpty(customCond))
                    {
                        customCond = string.Format(customCond, DateBegin, DateEnd);
                        crit.Add(XmlHRSerializer.ReadString(customCond));
                    }
                    else
                    {
                        // Without the configured condition the query would have no date bound, so
                        // the process is aborted with a message rather than selecting every
                        // matching movement.
                        process.Abort("Отсутствует обязательное условие на отбор данных!");
                    }
                }
                else
                {
                    // Rebuild mode. Only movements whose HospitalBree link is one of the map's
                    // keys are selected, which is what lets Create look up each row's NREC in
                    // brees.
                    crit.Add(new Criterion(MOVEMENT_RESULT.silHospitalBree, new ConstOperand(brees.Keys.ToArray()), CriterionOperator.In));
                }
                return crit;
            }
        }

        /// <summary>
        /// Извлекает необходимые атрибуты
        /// </summary>
        private PathsCollection RequiredAttributes
        {
            get
            {
                // Lists every attribute returned with each movement row. The paths mirror what
                // FillHospitalBRee and the error log read (patient, policy, address, division,
                // MES, direction, reanimation and VMP data), so a new field read there belongs
                // here as well.
                PathsCollection attrPath = new PathsCollection();
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaOccupation));
                // данные по полису
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaNumber));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaSerial));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaLastName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaFirstName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaFatherName));
                // StepAs narrows the policy to the AKUZ.OMS_POLICY subtype, so that fields which
                // exist only on that subtype, such as the policy form, can be addressed.
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipMainInsuranceCompany, ORGANIZATION.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sichInsuranceType));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.siaInsuranceCompanyName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer, INSURER.sipOKATO));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer, INSURER.siaOGRN));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichEXT));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipSpterr, SPTERR.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipSptf, SPTF.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer, INSURER.siaOGRN));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaShortName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaAlias));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaTFomsCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaOkato));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCityType));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaOkato));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaOkato));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaStreetType));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaZIPCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.silPatientAddInfo, PATIENT_ADD_INFO.sichEXT));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.silPatientAddInfo, PATIENT_ADD_INFO.sipSpterr, SPTERR.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.silPatientAddInfo, PATIENT_ADD_INFO.sipSptf, SPTF.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaLastName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFirstName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFatherName));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipDocType, VCLib.Entities.ENUMS.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocSeries));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocNumber));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipFiliation, VCLib.Entities.ENUMS.siaCode));
                attrPath.Add(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipCreatorUser, BASE_USERS.sipIdentity, IDENTITY.siaIdentityName));
                attrPath.Add(DivisionPath.Add(true, DIVISION.siaCode));
                attrPath.Add(DivisionPath.Add(true, DIVISION.siaCodeMz));
                attrPath.Add(DivisionPath.Add(true, DIVISION.siaName));
                attrPath.Add(DivisionPath.Add(true, DIVISION.siaLevel));
                attrPath.Add(DivisionPath.Add(true, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode));
                attrPath.Add(DivisionPath.Add(true, DIVISION.sipRevenueType, VCLib.Entities.ENUMS.siaCode));
                attrPath.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                attrPath.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                attrPath.Add(new Path(MOVEMENT_RESULT.sipPaymentType, VCLib.Entities.ENUMS.siaCode));
                attrPath.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCode));
                attrPath.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
                attrPath.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaPeriod));
                attrPath.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaTariff));
                attrPath.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.sichStandartType));
                attrPath.Add(new Path(MOVEMENT_RESULT.siaFactDays));
                attrPath.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                attrPath.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                attrPath.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                attrPath.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipMedicalSpeciality, DICTIONARY_BASE.siaCode));
                attrPath.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
                attrPath.Add(new Path(MOVEMENT_RESULT.siaDat_P0));
                attrPath.Add(new Path(MOVEMENT_RESULT.silHospitalBree));
                attrPath.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                attrPath.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));
                attrPath.Add(new Path(MOVEMENT_RESULT.sichStandartPerfomanceCare));
                attrPath.Add(new Path(MOVEMENT_RESULT.sichStandartPerfomanceDiag));
                attrPath.Add(new Path(MOVEMENT_RESULT.sichQualityCriteria));
                attrPath.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));    // Атрибут карта
                attrPath.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate));     // Атрибут карта
                // The direction data reaches the DIRECTION subtype through StepAs.
                // FillHospitalBRee uses these fields for TYPEIN, MUIN, SECTNIN and MKBIN.
                attrPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.sipDirectorLpu, LPU_MAIN.siaCode));
                attrPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION.sipDirectorDivision, DIVISION.siaCode));
                attrPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION.sipDirectorDivision, DIVISION.sipBranch, new StepAs("AKUZ.BRANCH"), BRANCH.siaBranchCode));
                attrPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.siaMkb));
                attrPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION.sipChannelsHospitalisation, DICTIONARY_BASE.siaCode));
                attrPath.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaDeliveryDate));

                // The same four registration enum codes are needed whichever registration subtype
                // a movement has. So one sub-collection is attached under both the
                // MEDICALCARD_REGISTRATION view and the CHILD_REGISTRATION's own registration
                // link.
                PathsCollection pc = new PathsCollection ();
                Path DetailsPath = new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"));
                pc.Add(new Path(MEDICALCARD_REGISTRATION.sipTraumaType, VCLib.Entities.ENUMS.siaCode));
                pc.Add(new Path(MEDICALCARD_REGISTRATION.sipTraumaType, VCLib.Entities.ENUMS.siaShortName));
                pc.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationReason, VCLib.Entities.ENUMS.siaCode));
                pc.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationType, VCLib.Entities.ENUMS.siaCode));

                // GetCollection returns the nested collection for the given parent path, and pc's
                // paths are added under it, so they resolve relative to that parent and not to the
                // movement.
                attrPath.GetCollection(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"))).Add(pc);
                attrPath.GetCollection(DetailsPath.Add(true, CHILD_REGISTRATION.sipMedicalcardRegistration)).Add(pc);
                
                attrPath.Add(new Path(MOVEMENT_RESULT.sipHospitalOutcome, VCLib.Entities.ENUMS.siaShortName));
                attrPath.Add(new Path(MOVEMENT_RESULT.sipHospitalOutcome, VCLib.Entities.ENUMS.siaCode));
                attrPath.Add(DetailsPath.Add(true, CHILD_REGISTRATION.sipSex, VCLib.Entities.ENUMS.siaShortName));
                attrPath.Add(DetailsPath.Add(true, CHILD_REGISTRATION.sipSex, VCLib.Entities.ENUMS.siaCode));
                attrPath.Add(DetailsPath.Add(true, CHILD_REGISTRATION.siaDataBurn));
                attrPath.Add(DetailsPath.Add(true, CHILD_REGISTRATION.sichChildNumber));
                //Услуги
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode));
                //Реанимации

                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), HOSPITAL_RECORD.sipDivision, DIVISION.siaCode));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), HOSPITAL_RECORD.sipDivision, DIVISION.siaLevel));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaCode));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatIn));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatOut));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sichOutcomeResult));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sichStandartPerfomance));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sipReaSyndromeOsn, REANIMATION_SYNDROME.siaCodeSyndrome));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sipReaSyndromeOsn, REANIMATION_SYNDROME.siaCodePodSyndrome));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sicDayInReanimSyndromeCollections, new StepAs("AKUZ.DAY_IN_REANIM_SYNDROME_COLLECTION"), DAY_IN_REANIM_SYNDROME_COLLECTION.sipReanimationSyndrome, REANIMATION_SYNDROME.siaCodeSyndrome));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sicDayInReanimSyndromeCollections, new StepAs("AKUZ.DAY_IN_REANIM_SYNDROME_COLLECTION"), DAY_IN_REANIM_SYNDROME_COLLECTION.sipReanimationSyndrome, REANIMATION_SYNDROME.siaCodePodSyndrome));
                // VMP service links. FillHospitalBRee reads only their count, for INTMET.RCOUNT.
                attrPath.Add(new Path(MOVEMENT_RESULT.sicMovementResultVmpServiceLinks, MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicMovementResultVmpServiceLinks, MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp));
                attrPath.Add(new Path(MOVEMENT_RESULT.sicMovementResultVmpServiceLinks, MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType));
                attrPath.Add(new Path(MEDICAL_RECORD.siaRecordDate));
                attrPath.Add(new Path(MEDICAL_RECORD.sipUsers, BASE_USERS.sipIdentity, IDENTITY.siaIdentityName));

                return attrPath;
            }
        }

        private QueryResult ReeQuery
        {
            // Builds and runs a new query on each access, evaluating Filter and RequiredAttributes
            // again. Create reads it once. TempTableMode is passed through to the query.
            get { return new Query(Entity, Filter) { ReturnAttributes = RequiredAttributes, TempTableMode = true }.Run(); }
        }

        #endregion

        #region Методы

        #region Создание данных реестра
        /// <summary>
        /// строит список реестровых госпитализаций по койко-дню/посещениям
        /// </summary>
        /// <returns>список реестровых госпитализаций</returns>
        public List<HOSPITAL_BREE> Create()
        {
            // Control flow: run the selection, throw if it is empty, pick a numbering base, fill
            // one record per row, keep only the rows FillHospitalBRee accepts, and throw again if
            // none survive. Problems in the data are logged through ErrBuilder and do not throw.
            var res = new List<HOSPITAL_BREE>();
            process.SetProcesStatus(25, "Выполняется поиск необходимых (" + BaseObject.GetObjectDescription("AKUZ.MOVEMENT_RESULT").Description + ")..");
            QueryResult qr = ReeQuery;
            // Thrown when the query returns no rows. The same message is thrown at the end when
            // rows were found but every one was rejected.
            if (qr.Count == 0)
            {
                throw new Exception("За указанный период не найдено посещений!" + Environment.NewLine + "Если эта ошибка связана с изменением вида оплаты посещения, то сейчас удалите данную запись из реестра");
            }
            int iNum = 0;
            // Finds the highest NREC already stored for this header. ReadUncommitted also counts
            // rows written but not yet committed. If there is no row, or the maximum is null, iNum
            // stays 0 and numbering starts at 1. For example, a stored maximum of 17 and three new
            // rows give 18, 19 and 20.
            if (bCharge)
            {
                QueryValue qv = new QueryValue { EntityName = "AKUZ.HOSPITAL_BREE" };
                Criteria cr = new Criteria();
                cr.Add(new Criterion(HOSPITAL_BREE.sipbMain, new ConstOperand(Main.PrimaryKey)));
                qv.Condition = cr;
                LexemList ll = new LexemList();
                ll.Add(new Maximum(HOSPITAL_BREE.siaNREC));
                qv.Value = ll;
                qv.IsolationLevel = IsolationLevel.ReadUncommitted;
                QueryValueResult qvr = qv.Run();
                if (qvr.Count > 0)
                {
                    if (qvr[0, 0] != null)
                        iNum = (int)qvr[0, 0];
                }

            }
            foreach (MOVEMENT_RESULT r in qr)
            {
                HOSPITAL_BREE item = (HOSPITAL_BREE)BaseObject.GetInstance("AKUZ.HOSPITAL_BREE", true);
                if (brees != null)
                {
                    // Rebuild mode keeps each record's previous number. Filter limits rows to
                    // movements whose HospitalBree is among the map's keys, so the lookup is
                    // expected to find every row.
                    item.NREC.Value = brees[(Guid)r.HospitalBree.PrimaryKey];
                }
                else
                {
                    // The number is taken before FillHospitalBRee decides whether the row is kept,
                    // so a rejected row still uses up its number and leaves a gap in NREC.
                    item.NREC.Value = ++iNum;
                }
                // Only the date part of the movement's RecordDate is stored as REEDT.
                item.REEDT.Value = r.RecordDate.Date;
                //Если не нашлось ошибок в заполнении
                if (FillHospitalBRee(item, r))
                {
                    // Links the record to the movement instance in the record's own apartment,
                    // found by the row's DataIndex and MedicalRecordID. This is done only for
                    // accepted records.
                    item.Movement = (MOVEMENT_RESULT)item.Apartment.GetInstance(r.DataIndex, r.MedicalRecordID.Value);
                    res.Add(item);
                }
            }
            if (res.Count == 0)
            {
                throw new Exception("За указанный период не найдено посещений!" + Environment.NewLine + "Если эта ошибка связана с изменением вида оплаты посещения, то сейчас удалите данную запись из реестра");
            }
            return res;
        }

        /// <summary>
        /// Заполняет одну запись реестра
        /// </summary>
        /// <param name="item">реестровая госпитализация</param>
        /// <param name="result">госпитализация</param>
        private bool FillHospitalBRee(HOSPITAL_BREE item, MOVEMENT_RESULT result)
        {
            // Fills one registry record from a movement row. It returns false in just two payment
            // cases: a policy was found but the header is PaymentType 1 with payment code 1 and
            // revenue type not 2, or no policy was found on a PaymentType 0 header. Every other
            // problem is logged and the record is still accepted.
            item.ENTRDT.Value = result.DatIn.Value;
            item.RELEDT.Value = result.DatOut.Value;
            // Card number used in error lines. It stays "NULL" until the medical card number is
            // read, so errors logged before that point, or for a movement without a card number,
            // cannot be tied to a card.
            string sCASEHN = "NULL";
            // sUser, the identity of the medical record's user or "-", is written on
            // movement-level errors. sCreatorUser, the ambulance card's creator, is written on
            // patient and policy errors.
            string sUser = (result as MEDICAL_RECORD).Users != null ? ((result as MEDICAL_RECORD).Users as BASE_USERS).Identity.IdentityName.Value : "-";
            item.sUSER = sUser;
            if (!result.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                item.CASEHN.Value = result.MedicalcardRegistration.MedCardNumber.Value;
                sCASEHN = item.CASEHN.Value + "";
            }
            else
            {
                AppendErrString("NULL", item.ENTRDT.Value, "AKUZ.MEDICALCARD_REGISTRATION", "MedCardNumber", "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }

            int iSECTN;
            // The division code must parse as an int. For example, "0123" gives SECTN 123, while
            // "A1" leaves SECTN unset and logs INCORRECT_FORMAT.
            if (int.TryParse(result.Division.Code.Value, out iSECTN))
            {
                item.SECTN.Value = iSECTN;
            }
            else
            {
                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.DIVISION", result.Division.Description.Description, result.Division.Code.Value, ErrsEnum.INCORRECT_FORMAT, sUser);
            }

            // A missing division level is stored as 0. CalculateCost sends it as DIVISIONLEVEL.
            item.DivisionLevel.Value = result.Division.Level.IsNull ? 0 : result.Division.Level.Value;

            int iPROF;
            // PROF comes from the division's CodeMz. A missing or non-numeric value leaves PROF
            // unset and logs a STRUCTURE_BED/Code line with an empty user field.
            if (!result.Division.CodeMz.IsNull && int.TryParse(result.Division.CodeMz.Value, out iPROF))
            {
                item.PROF.Value = iPROF;
            }
            else
            {
                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.STRUCTURE_BED", "Code", "NULL", ErrsEnum.NULL_FIELD_VALUE, "");
            }
            AMBULANCE_CARD oAmbulanceCard = (AMBULANCE_CARD)result.GetAttribute(AmbulanceCardPath);
            // Создатель талона
            string sCreatorUser = oAmbulanceCard.CreatorUser != null ? (oAmbulanceCard.CreatorUser as BASE_USERS).Identity.IdentityName.Value : "-";
           // Пациент
            PATIENT p = oAmbulanceCard.Patient;
            //Данные
            PATIENT_ADDRESS pa = p.AddressLegal;
            // The policy is looked up for the discharge date RELEDT. Whether one is returned
            // decides between the policy branch and the no-policy branch, which fill TYPEDOC,
            // SERIA, SCARD, EXT and TERR differently.
            OMS_POLICY opb = p.GetPolicyOMS(item.RELEDT.Value);
            if (opb != null)
            {
                // First rejection case: a PaymentType 1 header drops a movement paid with code 1
                // whose division revenue type is anything other than 2.
                if (Main.PaymentType.Value == 1 && result.PaymentType.Code.Value == 1  && result.Division.RevenueType.Code.Value != 2)
                    return false;

                // With a policy, TYPEDOC is 1, and SERIA and SCARD come from the policy's series
                // and number.
                item.TYPEDOC.Value = 1; //ЕП
                if (!opb.Serial.IsEmpty)
                    item.SERIA.Value = opb.Serial.Value;
                else
                    item.SERIA.Value = string.Empty;

                long lval;
                // The policy number must parse as a long. A non-numeric number leaves SCARD unset
                // and is logged.
                if (long.TryParse(opb.Number.Value, out lval))
                {
                    item.SCARD.Value = lval;
                }
                else
                {
                    AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.OMS_POLICY", ((ObjectField_)opb.Number).Description.Description, opb.Number.Value, ErrsEnum.INCORRECT_FORMAT, sCreatorUser);
                }

                // Names are cut to 15 characters, so an 18-character last name keeps its first 15.
                // A name left empty here is filled from the patient record further down.
                if (!opb.LastName.IsEmpty)
                    item.SNAME.Value = opb.LastName.Value.Length > 15 ? opb.LastName.Value.Substring(0, 15) : opb.LastName.Value;
                if (!opb.FirstName.IsEmpty)
                    item.FI.Value = opb.FirstName.Value.Length > 15 ? opb.FirstName.Value.Substring(0, 15) : opb.FirstName.Value;
                if (!opb.FatherName.IsEmpty)
                    item.SI.Value = opb.FatherName.Value.Length > 15 ? opb.FatherName.Value.Substring(0, 15) : opb.FatherName.Value;

                // TYPECONT is set only for PaymentType 0 headers. It is 4 when the insurer equals
                // LocalConfiguration.FOMS. Otherwise it is 0, and the insurer's code and its main
                // insurer's code must parse as ints into Smo and Gsmk.
                if (Main.PaymentType.Value == 0)
                {
                    if (opb.InsuranceCompany.EqualsTo(LocalConfiguration.FOMS))
                    {
                        item.TYPECONT.Value = 4;   //   1 – ПФОМС, 2 – иногородние жители в РФ, 4 - 1 Полис Столичный
                    }
                    else
                    {
                        item.TYPECONT.Value = 0;

                        int iSMO;
                        if (int.TryParse(opb.InsuranceCompany.Code.Value, out iSMO))
                        {
                            //SMO -  Код СМО, выдавшей полис
                            item.Smo.Value = iSMO;
                        }
                        else
                        {
                            AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.OMS_POLICY\\" + opb.InsuranceCompany.Description.Description, opb.InsuranceCompany.Code.Description.Description, opb.InsuranceCompany.Code.Value, ErrsEnum.INCORRECT_FORMAT, sCreatorUser);
                        }

                        int iGSMO;
                        // A missing main insurance company is logged as NULL_FIELD_VALUE, with the
                        // insurer's own code as the value. Gsmk then stays unset.
                        if (opb.InsuranceCompany.MainInsuranceCompany != null)
                        {
                            //GSMO - Код ГСМО, соответствующей SMO
                            if (int.TryParse(((ORGANIZATION)opb.InsuranceCompany.MainInsuranceCompany).Code.Value, out iGSMO))
                            {
                                item.Gsmk.Value = iGSMO;
                            }
                            else
                            {
                                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.OMS_POLICY\\" + opb.InsuranceCompany.Description.Description, opb.InsuranceCompany.Code.Description.Description, ((ORGANIZATION)opb.InsuranceCompany.MainInsuranceCompany).Code.Value, ErrsEnum.INCORRECT_FORMAT, sCreatorUser);
                            }
                        }
                        else
                        {
                            AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.OMS_POLICY\\AKUZ.INSURANCE_COMPANY MAIN INSURANCE", "MainInsuranceCompany", opb.InsuranceCompany.Code.Value, ErrsEnum.NULL_FIELD_VALUE, sCreatorUser);
                        }

                    }
                }

                // EXT holds the policy form. A permanent form takes TERR from Spterr and a
                // temporary form takes it from Sptf. Any other form value, or a missing territory,
                // leaves TERR unset and is logged.
                if (opb.EXT.IsNull)
                {
                    AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.OMS_POLICY", ((ObjectField_)opb.EXT).Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sCreatorUser);
                }
                else
                {
                    item.EXT.Value = opb.EXT.Value;

                    switch (item.EXT.Value)
                    {
                        case (int)HospitalSettingsManager.HospitalSettings.PolicyForm.Permanent:
                            if (opb.Spterr != null)
                                item.TERR.Value = opb.Spterr.Code.Value;
                            else
                                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.OMS_POLICY\\AKUZ.SPTERR", "Spterr", "Полис №" + opb.Number, "Код территории не может быть пустым (SPTERR)", sCreatorUser);
                            break;
                        case (int)HospitalSettingsManager.HospitalSettings.PolicyForm.Temporality:
                            if (opb.Sptf != null)
                                item.TERR.Value = opb.Sptf.Code.Value;
                            else
                                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.OMS_POLICY\\AKUZ.SPTF", "Sptf", "Полис №" + opb.Number, "Код территории иногороднего не может быть пустым (SPTF)", sCreatorUser);
                            break;
                        default:
                            AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.OMS_POLICY", ((ObjectField_)opb.EXT).Description.Description, ((int)opb.EXT.Value).ToString(), ErrsEnum.INCORRECT_INDEX, sCreatorUser);
                            break;
                    }
                }
            }
            else
            {
                // Second rejection case: with no policy, a PaymentType 0 header drops the
                // movement.
                if (Main.PaymentType.Value == 0)
                    return false;

                // Это может присутсвтовать для подушевой оплаты? Нет - так её нет
                if (p.PatientAddInfo == null)
                {
                    AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.PATIENT", "Дополнительная информация о пациенте", "NULL", ErrsEnum.NULL_FIELD_VALUE, sCreatorUser);
                }
                else
                {
                    // Without a policy, EXT and TERR come from the patient's additional info.
                    // Permanent takes Spterr, Temporality takes Sptf, TemporalityAS and Foreigner
                    // get TERR 0, and other values are logged.
                    PATIENT_ADD_INFO oPatientAddInfo = p.PatientAddInfo;
                    item.EXT.Value = oPatientAddInfo.EXT.Value;
                    switch (item.EXT.Value)
                    {
                        case (int)HospitalSettingsManager.HospitalSettings.PolicyForm.Permanent:
                            if (oPatientAddInfo.Spterr != null)
                                item.TERR.Value = oPatientAddInfo.Spterr.Code.Value;
                            else
                                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.PATIENT\\Дополнительная информация о пациенте", "Spterr", "Spterr", "Код территории не может быть пустым (SPTERR)", sCreatorUser);
                            break;
                        case (int)HospitalSettingsManager.HospitalSettings.PolicyForm.Temporality:
                            if (oPatientAddInfo.Sptf != null)
                                item.TERR.Value = oPatientAddInfo.Sptf.Code.Value;
                            else
                                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.PATIENT\\Дополнительная информация о пациенте", "Sptf", "Sptf", "Код территории проживания не может быть пустым (SPTF)", sCreatorUser);
                            break;
                        case (int)HospitalSettingsManager.HospitalSettings.PolicyForm.TemporalityAS:
                        case (int)HospitalSettingsManager.HospitalSettings.PolicyForm.Foreigner:
                            item.TERR.Value = 0;
                            break;
                        default:
                            AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.PATIENT\\Дополнительная информация о пациенте", ((ObjectField_)oPatientAddInfo.EXT).Description.Description, ((int)oPatientAddInfo.EXT.Value).ToString(), ErrsEnum.INCORRECT_INDEX, sCreatorUser);
                            break;
                    }
                }

                // Without a policy the identity document comes from the patient. Code 2 gives
                // TYPEDOC 2. Code 99 gives TYPEDOC 3 with the first parent's document while the
                // patient is under 14, and otherwise TYPEDOC 4. Any other code gives TYPEDOC 4
                // with the patient's document.
                switch (p.DocType.Code.Value)
                {
                    case 2: //ПАСПОРТ РФ: AIS
                        item.TYPEDOC.Value = 2;
                        item.SERIA.Value = p.DocSeries.Value;
                        if (!p.DocNumber.IsNull)
                        {
                            long lval;
                            if (long.TryParse(p.DocNumber.Value, out lval))
                            {
                                item.SCARD.Value = lval;
                            }
                            else
                            {
                                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.PATIENT", p.DocNumber.Description.Description, p.DocNumber.Value, ErrsEnum.INCORRECT_FORMAT, sCreatorUser);
                            }
                        }
                        break;
                    case 99: //Свид. о рожд.
                        DateTime dth = p.Birthday.Value;
                        // The age check compares against the discharge date. A child whose 14th
                        // birthday falls after RELEDT counts as under 14, even by one day.
                        if (dth.AddYears(14) > item.RELEDT.Value)
                        {
                            // Parent data is fetched only here, and again in the BTF block, using
                            // ParentsFetchAttributes. When the patient has no parents, TYPEDOC
                            // stays unset and the check after the switch sets it to 4.
                            p.FetchAttributes = ParentsFetchAttributes;
                            p.Fetch();
                            if (p.PatientParents.Count > 0)
                            {
                                PATIENT_PARENTS pp = (PATIENT_PARENTS)p.PatientParents[0];
                                item.TYPEDOC.Value = 3;
                                item.SERIA.Value = pp.DocSeries.Value;
                                long lval;
                                if (long.TryParse(pp.DocNumber.Value, out lval))
                                {
                                    item.SCARD.Value = lval;
                                }
                                else
                                {
                                    AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.PATIENT\\" + pp.Description.Description, pp.DocNumber.Description.Description, pp.DocNumber.Value, ErrsEnum.INCORRECT_FORMAT, sCreatorUser);
                                }
                            }
                        }
                        else
                        {
                            item.TYPEDOC.Value = 4;
                        }
                        break;
                    default:
                        item.TYPEDOC.Value = 4;
                        item.SERIA.Value = p.DocSeries.Value;
                        long lval1;
                        if (long.TryParse(p.DocNumber.Value, out lval1))
                        {
                            item.SCARD.Value = lval1;
                        }
                        else
                        {
                            AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.PATIENT\\" + p.Description.Description, p.DocNumber.Description.Description, p.DocNumber.Value, ErrsEnum.INCORRECT_FORMAT, sCreatorUser);
                        }
                        break;
                }
                // Catches the under-14 birth-certificate case without parents, so every no-policy
                // record leaves with a TYPEDOC.
                if (item.TYPEDOC.IsNull)
                {
                    item.TYPEDOC.Value = 4;
                }
            }
            // Fills any name the policy did not supply from the patient record, with the same
            // 15-character cut. In the no-policy branch all three names come from here.
            if (item.SNAME.IsEmpty && !p.LastName.IsEmpty)
                item.SNAME.Value = p.LastName.Value.Length > 15 ? p.LastName.Value.Substring(0, 15) : p.LastName.Value;
            if (item.FI.IsEmpty && !p.FirstName.IsEmpty)
                item.FI.Value = p.FirstName.Value.Length > 15 ? p.FirstName.Value.Substring(0, 15) : p.FirstName.Value;
            if (item.SI.IsEmpty && !p.FatherName.IsEmpty)
                item.SI.Value = p.FatherName.Value.Length > 15 ? p.FatherName.Value.Substring(0, 15) : p.FatherName.Value;

            item.BORNDT.Value = p.Birthday.Value;
            // Sex code 1 maps to 2, and every other code, including 0, maps to 1.
            item.SEX.Value = p.Sex.Code.Value == 1 ? 2 : 1;


            //SOCST может быть добавлен, если добавить контроль, что он равен 1 (Социальные льготы граждан, предусмотренные законодательством РФ, законодательными (представительными) и исполнительными органами субъектов РФ: обеспечиваемые государством, работодателем, другими юридическими и физическими лицами, за исключением организаций и лиц, предусмотренных пунктом 23 настоящего приложения (коды 4, 5, 6, 7))
            if (!p.SocialStatus.TFomsCode.IsNull)
            {
                // SOCST is set only when the social status has a TFoms code, and the age
                // thresholds use the admission date. Under 1 year gives 2, and 1 to 14 gives 3.
                // From 15, TFoms codes 2 to 6 map to 7, 1, 5, 4 and 8; other codes fall back to
                // the status code, where "17", "22" and "23" give 10, "14" gives 9 and anything
                // else gives 1.
                if ((p.Birthday.Value.AddYears(1) <= item.ENTRDT.Value))
                {
                    if ((p.Birthday.Value.AddYears(15) <= item.ENTRDT.Value))
                    {
                        switch (p.SocialStatus.TFomsCode.Value)
                        {
                            case 2: item.SOCST.Value = 7; break;
                            case 3: item.SOCST.Value = 1; break;
                            case 4: item.SOCST.Value = 5; break;
                            case 5: item.SOCST.Value = 4; break;
                            case 6: item.SOCST.Value = 8; break;
                            default:
                                switch (p.SocialStatus.Code.Value)
                                {
                                    case "17":
                                    case "22":
                                    case "23":
                                        item.SOCST.Value = 10;
                                        break;
                                    case "14":
                                        item.SOCST.Value = 9;
                                        break;
                                    default: item.SOCST.Value = 1; break;
                                }
                                break;
                        }
                    }
                    else
                    {
                        item.SOCST.Value = 3;
                    }
                }
                else
                {
                    item.SOCST.Value = 2;
                }
            }

            // BTF rows are built only when the patient has additional info and EXT, taken from
            // either the policy or that info, is above 1. The row shares the record's NREC and
            // carries the already-truncated FI and SI.
            if (p.PatientAddInfo != null && item.EXT.Value > 1)
            {
                HOSPITAL_BTF btf = (HOSPITAL_BTF)item.Apartment.GetInstance("AKUZ.HOSPITAL_BTF", true);
                btf.NREC.Value = item.NREC.Value;
                btf.FI.Value = item.FI.Value;
                btf.SI.Value = item.SI.Value;
                if (opb != null)
                {
                    btf.SMONAME.Value = opb.InsuranceCompanyName.Value;
                    if (opb.Insurer == null)
                    {
                        AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.OMS_POLICY", "Insurer", "Полис №" + opb.Number, "Сторонняя страховая компания не заполнена (Insurer)", sCreatorUser);
                    }
                    else
                    {
                        btf.OGRNSMO.Value = opb.Insurer.OGRN.IsNull ? "" : opb.Insurer.OGRN.Value;
                    }
                    // A policy without a ValidThrough date gets a fixed far-future SDEND.
                    btf.SDBEGIN.Value = opb.IssueDate.Value;
                    if (!opb.ValidThrough.IsNull)
                        btf.SDEND.Value = opb.ValidThrough.Value;
                    else
                        btf.SDEND.Value = new DateTime(2999, 12, 31);
                }

                // RTERR follows the additional info's EXT and not item.EXT: 1 gives the fixed code
                // in the comment, and 2 takes the Sptf code. Other values leave RTERR unset.
                if (p.PatientAddInfo.EXT.Value == 1)
                    btf.RTERR.Value = 1165; //RTERR[1165]: не имеет регистрации по месту жительства	
                else if (p.PatientAddInfo.EXT.Value == 2)
                {
                    if (p.PatientAddInfo.Sptf != null)
                        btf.RTERR.Value = p.PatientAddInfo.Sptf.Code.Value;
                    else
                        AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.PATIENT\\Дополнительная информация о пациенте", "Sptf", "Sptf", "Код территории проживания не может быть пустым (SPTF)", sCreatorUser);
                }

                // A TYPEDOC 3 record, a child using a parent's document, reuses the parent data
                // read earlier; otherwise the patient's own document is used unless it is a birth
                // certificate. int.Parse on the document type alias throws FormatException for a
                // non-numeric alias, and nothing here catches it, so Create stops.
                if (!item.TYPEDOC.IsNull && item.TYPEDOC.Value == 3)
                {
                    PATIENT_PARENTS father = (PATIENT_PARENTS)p.PatientParents[0];
                    btf.TYPEDOCPER.Value = int.Parse(father.DocType.Alias.Value);
                    btf.DOCSER.Value = item.SERIA.Value;
                    if (!item.SCARD.IsNull)
                        btf.DOCNUM.Value = item.SCARD.Value.ToString();
                }
                else if (p.DocType.Code.Value != 99)
                {
                    btf.TYPEDOCPER.Value = int.Parse(p.DocType.Alias.Value);
                    if (!p.DocSeries.IsEmpty)
                        btf.DOCSER.Value = p.DocSeries.Value;
                    if (!p.DocNumber.IsEmpty)
                        btf.DOCNUM.Value = p.DocNumber.Value;
                }
                DateTime dth = p.Birthday.Value;
                // Under-14 patients whose document code is not 3 get REPST 1. The first parent's
                // names and document then overwrite the document fields set just above.
                if (dth.AddYears(14) > item.RELEDT.Value && p.DocType.Code.Value != 3)
                {
                    btf.REPST.Value = 1;
                    p.FetchAttributes = ParentsFetchAttributes;
                    p.Fetch();
                    if (p.PatientParents.Count > 0)
                    {
                        PATIENT_PARENTS father = (PATIENT_PARENTS)p.PatientParents[0];
                        btf.PSNAME.Value = father.LastName.Value;
                        btf.PFI.Value = father.FirstName.Value;
                        if (!father.FatherName.IsNull)
                            btf.PSI.Value = father.FatherName.Value;
                        btf.TYPEDOCPER.Value = int.Parse(father.DocType.Alias.Value);
                        btf.DOCNUM.Value = father.DocNumber.Value;
                        btf.DOCSER.Value = father.DocSeries.Value;
                    }
                }

                // The workplace name is read through a path and cut to 150 characters.
                object orgName = p.GetAttribute(new Path(PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
                if (orgName != null)
                {
                    btf.ORGNAME.Value = (string)orgName;
                    if (btf.ORGNAME.Value.Length > 150)
                    {
                        btf.ORGNAME.Value = btf.ORGNAME.Value.Substring(0, 150);
                    }
                }

                if (pa != null)
                {
                    if (pa.Street != null)
                    {
                        // Underscores are removed and the name is trimmed. Street and street type
                        // are written only when the cleaned name is not empty and a street type
                        // exists. Listed abbreviations map to fixed codes, and any other type
                        // gives 14.
                        string street = pa.Street.Name.Value.Replace("_", string.Empty).Trim();
                        if (street != string.Empty && !pa.Street.StreetType.IsEmpty)
                        {
                            switch (pa.Street.StreetType.Value)
                            {
                                case "аллея": btf.TYPESTREET.Value = 4; break;
                                case "б-р": btf.TYPESTREET.Value = 5; break;
                                case "кв-л": btf.TYPESTREET.Value = 6; break;
                                case "пер":
                                case "пер.": btf.TYPESTREET.Value = 7; break;

                                case "пл": btf.TYPESTREET.Value = 8; break;
                                case "пр-кт": btf.TYPESTREET.Value = 2; break;
                                case "проезд": btf.TYPESTREET.Value = 9; break;
                                case "туп": btf.TYPESTREET.Value = 10; break;
                                case "наб": btf.TYPESTREET.Value = 11; break;
                                case "линия": btf.TYPESTREET.Value = 12; break;
                                case "мкр": btf.TYPESTREET.Value = 13; break;
                                case "ул": btf.TYPESTREET.Value = 1; break;
                                case "ш": btf.TYPESTREET.Value = 3; break;
                                default: btf.TYPESTREET.Value = 14; break;
                            }
                            btf.STREET.Value = street;
                        }
                    }

                    // The city block cuts township and city to 40 characters and house, building
                    // and flat to 5. For example, a house value "12-14A" becomes "12-14". When the
                    // address has no city, the address field is logged as NULL.
                    if (pa != null && pa.City != null)
                    {
                        if (pa.City.Rajon != null)
                        {
                            btf.TOWNSHIP.Value = pa.City.Rajon.Name.Value;
                            if (btf.TOWNSHIP.Value.Length > 40)
                            {
                                btf.TOWNSHIP.Value = pa.City.Rajon.Name.Value.Substring(0, 40);
                            }
                        }
                        btf.CITY.Value = pa.City.Name.Value.Replace("_", string.Empty).Trim();
                        if (btf.CITY.Value.Length > 40)
                        {
                            btf.CITY.Value = btf.CITY.Value.Substring(0, 40);
                        }
                        btf.HOUSE.Value = pa.House.Value;
                        if (btf.HOUSE.Value != null && btf.HOUSE.Value.Length > 5)
                        {
                            btf.HOUSE.Value = btf.HOUSE.Value.Substring(0, 5);
                        }
                        btf.BUILDING.Value = pa.Block.Value;
                        if (btf.BUILDING.Value != null && btf.BUILDING.Value.Length > 5)
                        {
                            btf.BUILDING.Value = btf.BUILDING.Value.Substring(0, 5);
                        }
                        btf.APART.Value = pa.Flat.Value;
                        if (btf.APART.Value != null && btf.APART.Value.Length > 5)
                        {
                            btf.APART.Value = btf.APART.Value.Substring(0, 5);
                        }
                    }
                    else
                    {
                        AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.PATIENT\\" + p.Description.Description, p.Fields["AddressLegal"].Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sCreatorUser);
                    }
                }
                item.bTf = btf;
            }

            // HABTYPE follows the city type text. "г", "г.", "гор" and "город" give 2, "мкр" gives
            // 1, "пгт", "р.п." and "рп" give 4, and anything else gives 5. A patient without an
            // address or a city gets 2.
            if (pa != null && pa.City != null)
            {
                switch (pa.City.CityType.Value)
                {
                    case "г":
                    case "г.":
                    case "гор":
                    case "город": item.HABTYPE.Value = 2; break;
                    case "мкр": item.HABTYPE.Value = 1; break;
                    case "пгт":
                    case "р.п.":
                    case "рп": item.HABTYPE.Value = 4; break;
                    default: item.HABTYPE.Value = 5; break;
                }
            }
            else
            {
                item.HABTYPE.Value = 2;
            }

            // Both counters start at 1, so the number of reanimation rows built is
            // iDaysInReanimCount - 1. The two dates start at the extreme values so that the first
            // row sets both the earliest entry and the latest exit.
            int iDaysInReanimCount = 1;
            int iDayInReanimCountIel = 1;
            DateTime dtInReanim = DateTime.MaxValue;
            DateTime dtOutReanim = DateTime.MinValue;
            OUTCOME_OF_INSPECTION outCond;
            // Reanimation rows are collected only when the movement has a MES with StandartType 1
            // and the header period ends before Date_20120801.
            if ((outCond = (OUTCOME_OF_INSPECTION)result).Mes != null && outCond.Mes.StandartType.Value == 1
                && DateEnd < Date_20120801/*Для тадм 2 только до этой даты*/)
            {
                foreach (HOSPITAL_RECORD hr in result.HospitalRecords)
                {
                    if (hr is DAY_IN_REANIMATION)
                    {
                        if (((DAY_IN_REANIMATION)hr).DatIn.Date < dtInReanim)
                            dtInReanim = ((DAY_IN_REANIMATION)hr).DatIn.Date;
                        if (((DAY_IN_REANIMATION)hr).DatOut.Date > dtOutReanim)
                            dtOutReanim = ((DAY_IN_REANIMATION)hr).DatOut.Date;
                        // Each reanimation day becomes a BINT numbered by its order of appearance
                        // (INTNUM 1, 2 and so on) and shares the record's NREC. Its syndromes
                        // become INTSOP rows carrying the same INTNUM.
                        HOSPITAL_BINT reanim = (HOSPITAL_BINT)item.Apartment.GetInstance("AKUZ.HOSPITAL_BINT", true);
                        FillHospitalReanim(reanim, (DAY_IN_REANIMATION)hr, iDaysInReanimCount, sUser);
                        reanim.NREC.Value = item.NREC.Value;
                        if (((DAY_IN_REANIMATION)hr).DayInReanimSyndromeCollections != null)
                        {
                            FillHospitalReanimSop(item, (DAY_IN_REANIMATION)hr, iDaysInReanimCount);
                        }
                        iDaysInReanimCount++;
                        // Counts rows whose result qualifies under IsCalcIel. If every row
                        // qualifies, the two counters stay equal, which is the first condition for
                        // HOSPTRT 2.
                        if (!reanim.TRTRES.IsNull)
                        {
                            if (IsCalcIel)
                            {
                                switch (reanim.TRTRES.Value)
                                {
                                    case 1:
                                    case 3:
                                        iDayInReanimCountIel++;
                                        break;
                                }
                            }
                            else
                            {
                                switch (reanim.TRTRES.Value)
                                {
                                    case 1:
                                    case 3:
                                    case 5:
                                        iDayInReanimCountIel++;
                                        break;
                                }
                            }
                        }
                        item.bInts.Add(reanim);
                    }
                }
            }
            // One INTMET row is added only when there was at least one reanimation row and the
            // movement has VMP service links. RCOUNT is the number of links.
            if (iDaysInReanimCount > 1 && !result.MovementResultVmpServiceLinks.IsNull && result.MovementResultVmpServiceLinks.Count > 0)
            {
                HOSPITAL_INTMET intmet = (HOSPITAL_INTMET)item.Apartment.GetInstance("AKUZ.HOSPITAL_INTMET", true);
                intmet.NREC.Value = item.NREC.Value;
                intmet.INTNUM.Value = 1;
                intmet.SONREC.Value = 1;
                intmet.INTMET.Value = 1; //Для Tadm - только видомедуслуга #1
                intmet.RCOUNT.Value = result.MovementResultVmpServiceLinks.Count;
                item.bIntmets.Add(intmet);
            }

            AMBULANCE_CARD_RECORD acr = (AMBULANCE_CARD_RECORD)result;
            // The direction supplies TYPEIN from the hospitalisation channel code. If the code
            // does not parse, chh is 0 and neither MUIN nor SECTNIN is set.
            DIRECTION dir = (acr.AmbulanceEvent as EVENT_BASE).Direction as DIRECTION;
            string sMkb = "";
            if (dir != null)
            {
                if (dir.ChannelsHospitalisation != null && !dir.ChannelsHospitalisation.Code.IsNull)
                {
                    int chh;
                    if (int.TryParse(dir.ChannelsHospitalisation.Code.Value, out chh))
                    {
                        item.TYPEIN.Value = chh;
                    }
                    else
                    {
                        AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.DIRECTION\\" + dir.ChannelsHospitalisation.Description.Description, dir.ChannelsHospitalisation.Code.Description.Description, dir.ChannelsHospitalisation.Code.Value, ErrsEnum.INCORRECT_FORMAT, sUser);
                    }

                    // Channels 1, 2 and 6 also need the referring LPU code (MUIN), the referring
                    // section (SECTNIN) and the referral diagnosis (MKBIN). Channel 2 uses the
                    // division's own code, while the others use the code of the division's branch.
                    if (chh == 1 || chh == 2 || chh == 6) // 6 - Из мник – только для VIDSLUG = 0 иначе пролетает по aim методу
                    {
                        int iMUIN;
                        if (int.TryParse(dir.DirectorLpu.Code.Value, out iMUIN))
                        {
                            item.MUIN.Value = iMUIN;
                        }
                        else
                        {
                            AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.DIRECTION\\" + dir.DirectorLpu.Description.Description, dir.DirectorLpu.Code.Description.Description, dir.DirectorLpu.Code.Value, ErrsEnum.INCORRECT_FORMAT, sUser);
                        }
                        if (dir.DirectorDivision != null)
                        {
                            int iSECTNIN;
                            string strSECTNIN = (chh == 2 ? dir.DirectorDivision.Code.Value : dir.DirectorDivision.Branch.BranchCode.Value);
                            if (int.TryParse(strSECTNIN, out iSECTNIN))
                            {
                                item.SECTNIN.Value = iSECTNIN;
                            }
                            else
                            {
                                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.DIRECTION\\" + dir.DirectorDivision.Description.Description, dir.DirectorDivision.Code.Description.Description, strSECTNIN + " [" + dir.DirectorDivision.Code.Value + "]", ErrsEnum.INCORRECT_FORMAT, sUser);
                            }
                        }
                        else
                        {
                            AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.DIRECTION", "AKUZ.DIVISION", "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
                        }
                        sMkb = dir.Mkb.Value;
                    }
                }
                else
                {
                    AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.DIRECTION", "AKUZ.CHANNELS_HOSPITALISATION", "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
                }
            }


            // TYPEIN defaults to 5 when nothing set it: no direction, no channel, or a channel
            // code that does not parse.
            if (!item.TYPEIN.WasEdited)
            {
                item.TYPEIN.Value = 5;
            }

            // HOSPTRT is 1 with no reanimation rows. It is 2 when every row qualified and the
            // reanimation span starts on the admission date and ends on the discharge date.
            // Otherwise it is 3. For example, two qualifying rows covering exactly the stay give
            // 2, while one non-qualifying row gives 3.
            item.HOSPTRT.Value = iDaysInReanimCount <= 1 ? 1 :
                                (iDayInReanimCountIel == iDaysInReanimCount &&
                                result.DatIn.Date == dtInReanim && result.DatOut.Date == dtOutReanim) ? 2 : 3;
            item.MKBIN.Value = sMkb;
            // POEP is 1 for channel 6 with no reanimation, or when the registration is a
            // MEDICALCARD_REGISTRATION whose hospitalization type code is 2. Otherwise it is 0.
            item.POEP.Value = (item.TYPEIN.Value == 6 && item.HOSPTRT.Value == 1) ? 1 : 0;
            item.POCL.Value = 1;
            if (result.MedicalcardRegistration is MEDICALCARD_REGISTRATION && 
                (result.MedicalcardRegistration as MEDICALCARD_REGISTRATION).HospitalizationType.Code.Value == 2)
            {
                item.POEP.Value = 1;
            }
            item.INTENS.Value = item.HOSPTRT.Value == 1 ? 0 : 1;    //Для лечения 1 дня всегда плановое
            item.FRM.Value = 2;     //стационарно
            item.FRMST.Value = 1;   // записи содержащие сведения с целью и результатом обращения за медицинской помощью
            item.FRMOP.Value = 1;
            // From here on, each outcome field is copied when present and logged as
            // NULL_FIELD_VALUE when missing. A missing value leaves the registry field unset.
            if (!((OUTCOME_OF_INSPECTION)result).MKBCode.IsNull)
            {
                item.MKB.Value = ((OUTCOME_OF_INSPECTION)result).MKBCode.Value;
            }
            else
            {
                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.MOVEMENT_RESULT", ((OUTCOME_OF_INSPECTION)result).MKBCode.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }

            if (result.TreatmentResult.IDRMP != null)
            {
                item.TRTRES.Value = result.TreatmentResult.IDRMP.Value;
            }
            else
            {
                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.MOVEMENT_RESULT", result.TreatmentResult.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }

            if (result.TreatmentOutcome.IDIZ != null)
            {
                item.TRTOUT.Value = result.TreatmentOutcome.IDIZ.Value;
            }
            else
            {
                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.MOVEMENT_RESULT", result.TreatmentOutcome.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }

            if (!result.StandartPerfomanceCare.IsNull)
            {
                item.TRTC.Value = result.StandartPerfomanceCare.Value;
            }
            else
            {
                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.MOVEMENT_RESULT", result.StandartPerfomanceCare.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }

            if (!result.StandartPerfomanceDiag.IsNull)
            {
                item.CHKC.Value = result.StandartPerfomanceDiag.Value;
            }
            else
            {
                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.MOVEMENT_RESULT", result.StandartPerfomanceDiag.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }

            if (!result.QualityCriteria.IsNull)
            {
                item.MESQUAL.Value = result.QualityCriteria.Value;
            }
            else
            {
                AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.MOVEMENT_RESULT", result.QualityCriteria.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }
             // Пока таким извратом получаем фактическую продолительность лечения
            item.FACDUR.Value = (int)result.GetAttribute(new Path(MOVEMENT_RESULT.siaFactDays));
            // A MES code that parses sets MES, and MESPRICE comes from the tariff, or 0 when there
            // is none. A movement without a MES gets 0 for both. An unparsable code is logged.
            if (outCond != null && outCond.Mes != null)
            {
                int iCode;
                if (int.TryParse(outCond.Mes.Code.Value, out iCode))
                {
                    item.MES.Value = iCode;
                    item.MESPRICE.Value = outCond.Mes.Tariff.IsNull ? 0m : outCond.Mes.Tariff.Value;
                }
                else
                {
                    AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.MOVEMENT_RESULT", outCond.Mes.Description.Description, outCond.Mes.Code.Value, ErrsEnum.INCORRECT_FORMAT, sUser);
                }
            }
            else
            {
                item.MES.Value = 0;
                item.MESPRICE.Value = 0m;
            }

            // CALCTYPE is 0 for HOSPTRT 2. For HOSPTRT 1 or 3 it is 2 when MES is 0 and 1
            // otherwise. For example, HOSPTRT 3 with MES 512 gives 1.
            item.CALCTYPE.Value = item.HOSPTRT.Value == 1 || item.HOSPTRT.Value == 3 ? (item.MES.Value == 0 ? 2 : 1) : 0;

            item.FACPRICE.Value = 0;
            item.COEFIN.Value = 1;
            // Сопутствующие заболевания
            int iNum = 1;
            foreach (ACCOMPANYING_DISEASES ad in ((OUTCOME_OF_INSPECTION)result).AccompanyingDiseasess)
            {
                if (ad.TypeDisease.Value == 0 && !(ad as OUTCOME_OF_INSPECTION).MKBCode.IsEmpty)
                {
                    HOSPITAL_BSOP sop = (HOSPITAL_BSOP)item.Apartment.GetInstance("AKUZ.HOSPITAL_BSOP", true);
                    sop.NREC.Value = item.NREC.Value;
                    FillHospitalSop(sop, (ad as OUTCOME_OF_INSPECTION).MKBCode.Value, iNum++);
                    sop.MES.Value = 0;
                    sop.MESPRICE.Value = 0m;
                    if (item.CALCTYPE.Value == 2)
                    {
                        AppendErrString(sCASEHN, item.ENTRDT.Value, "AKUZ.ACCOMPANYING_DISEASES", "CALCTYPE=2", "Для CALCTYPE=2 (расчет по койко-дням) присутствуют записи о сопутствующих заболеваниях! Это неверно!", ErrsEnum.INCORRECT_FORMAT, sUser);
                    }
                    item.bSops.Add(sop);
                }
            }
            foreach (HOSPITAL_RECORD hr in result.HospitalRecords)
            {
                if (hr is SURGICAL_OPERATION)
                {
                    SURGICAL_OPERATION sur = (SURGICAL_OPERATION)hr;
                    if (sur.Research != null)
                    {
                        // Surgical operations whose service code starts with "A16." become MEDSER
                        // rows. Two spellings of the prefix are checked, so a code typed with
                        // either letter form of the leading A matches.
                        if (sur.Research.Code.Value.StartsWith("A16.") || sur.Research.Code.Value.StartsWith("А16."))
                        {
                            HOSPITAL_MEDSER sop = (HOSPITAL_MEDSER)item.Apartment.GetInstance("AKUZ.HOSPITAL_MEDSER", true);
                            sop.NREC.Value = item.NREC.Value;
                            sop.MEDSER.Value = sur.Research.Code.Value;
                            item.bMedser.Add(sop);
                        }
                    }
                }
            }
            return true;
        }


        private void FillHospitalReanim(HOSPITAL_BINT reanim, DAY_IN_REANIMATION rec, int iNum, string sUser)
        {
            // Uses the reanimation record's own user when it has a non-null identity name, and
            // otherwise keeps the movement-level user that was passed in.
            sUser = rec.Users != null && !(rec.Users as BASE_USERS).Identity.IdentityName.IsNull ? (rec.Users as BASE_USERS).Identity.IdentityName.Value : sUser;
            int res;
            if (int.TryParse(rec.Division.Code.Value, out res))
            {
                reanim.SECTN.Value = res;
            }
            else
            {
                // Errors here use the movement's card number and admission date, so they line up
                // with the parent record's error lines.
                AppendErrString(rec.MovementResult.MedicalcardRegistration.MedCardNumber.Value.ToString(), rec.MovementResult.DatIn.Value, "AKUZ.DIVISION", rec.Division.Code.Description.Description, rec.Division.Code.Value, ErrsEnum.INCORRECT_FORMAT, sUser);
            }

            reanim.DivisionLevel.Value = rec.Division.Level.IsNull ? 0 : rec.Division.Level.Value;

            reanim.INTNUM.Value = iNum;
            reanim.INDT.Value = rec.DatIn.Value;
            reanim.OUTDT.Value = rec.DatOut.Value;

            if (!rec.StandartPerfomance.IsNull)
            {
                // StandartPerfomance 5 maps to 7, and every other value is shifted up by one. For
                // example, 0 gives 1 and 2 gives 3.
                reanim.ITRTC.Value = rec.StandartPerfomance.Value == 5 ? 7 : rec.StandartPerfomance.Value + 1; //1 или 1.5
            }
            else
            {
                AppendErrString(rec.MovementResult.MedicalcardRegistration.MedCardNumber.Value.ToString(), rec.MovementResult.DatIn.Value, "AKUZ.DAY_IN_REANIMATION", rec.StandartPerfomance.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }

            if (!rec.OutcomeResult.IsNull)
            {
                // The outcome is shifted up by one, so an outcome of 0 is stored as TRTRES 1,
                // which counts toward iDayInReanimCountIel in both IsCalcIel modes.
                reanim.TRTRES.Value = rec.OutcomeResult.Value + 1;
            }
            else
            {
                AppendErrString(rec.MovementResult.MedicalcardRegistration.MedCardNumber.Value.ToString(), rec.MovementResult.DatIn.Value, "AKUZ.DAY_IN_REANIMATION", rec.OutcomeResult.Description.Description, "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }

            if (rec.ReaSyndromeOsn != null)
            {
                reanim.SINDR.Value = rec.ReaSyndromeOsn.CodeSyndrome.Value;
                reanim.SUBSINDR.Value = rec.ReaSyndromeOsn.CodePodSyndrome.Value;
            }
            else
            {
                AppendErrString(rec.MovementResult.MedicalcardRegistration.MedCardNumber.Value.ToString(), rec.MovementResult.DatIn.Value, "AKUZ.DAY_IN_REANIMATION\\AKUZ.REANIMATION_SYNDROME", "ReaSyndromeOsn", "NULL", ErrsEnum.NULL_FIELD_VALUE, sUser);
            }

            // A stay that starts and ends on the same date counts as 1 day. Otherwise the count is
            // the difference between the dates, so entry on the 3rd and exit on the 7th gives 4.
            if (rec.DatIn.Date == rec.DatOut.Date)
            {
                reanim.FACDUR.Value = 1;
            }
            else
            {
                reanim.FACDUR.Value = (rec.DatOut.Date - rec.DatIn.Date).Days;
            }

        }

        private void FillHospitalReanimSop(HOSPITAL_BREE item, DAY_IN_REANIMATION rec, int iNum)
        {
            // SONREC restarts at 1 for each reanimation day, and syndrome entries without a
            // ReanimationSyndrome are skipped without using up a number. INTNUM ties each row to
            // the BINT built for the same day.
            int iTmp = 1;
            foreach (DAY_IN_REANIM_SYNDROME_COLLECTION sur in rec.DayInReanimSyndromeCollections)
            {
                if (sur.ReanimationSyndrome != null)
                {
                    HOSPITAL_INTSOP sop = (HOSPITAL_INTSOP)item.Apartment.GetInstance("AKUZ.HOSPITAL_INTSOP", true);
                    sop.SINDR.Value = sur.ReanimationSyndrome.CodeSyndrome.Value;
                    sop.SUBSINDR.Value = sur.ReanimationSyndrome.CodePodSyndrome.Value;
                    sop.SONREC.Value = iTmp++;
                    sop.INTNUM.Value = iNum;
                    sop.NREC.Value = item.NREC.Value;
                    item.bIntsops.Add(sop);
                }
            }
        }

        private void FillHospitalSop(HOSPITAL_BSOP bsop, string sMkb, int iNum)
        {
            // SONREC, the ordinal assigned by the caller, and the MKB code come from the caller.
            // The caller also sets MES and MESPRICE to 0 after this returns.
            bsop.SONREC.Value = iNum;
            bsop.MKB.Value = sMkb;
            bsop.FACPRICE.Value = 0m;
            bsop.POCL.Value = 1;
        }
        #endregion

        /// <summary>
        /// Создает строку лога по случаю, если произошла ошибка
        /// </summary>
        /// <param name="cardNum">номер карты</param>
        /// <param name="hospDate">дата окончания случая госпитализации</param>
        /// <param name="entity">поставщик</param>
        /// <param name="field">ошибочное поле</param>
        /// <param name="val">текущее значение ошибочного поля</param>
        /// <param name="errText">текст ошибки</param>
        /// <param name="sUser">Пользователь, который создал карту</param>
        private string AppendErrString(string cardNum, DateTime hospDate, string entity, string field, string val, string errText, string sUser)
        {
            // Returns the whole log accumulated so far and not just the new line. Every caller in
            // the class ignores the return value.
            return ErrBuilder.AppendLine(string.Format(ErrsStrFormat, cardNum, hospDate, entity,
                        field, val, errText, sUser)).ToString();
        }

        #region Получение цен

        /// <summary>
        /// Подсчет стоимости
        /// </summary>
        /// <param name="items">Список ID РСЗ для подсчета</param>
        /// <returns>Если был описан сбой в процессе то возвращает его</returns>
        internal static String CalculateCost(HOSPITAL_BMAIN rm, IList<BaseObject> items)
        {
            // Every failure inside the try, including the service's error codes, is turned into a
            // returned string, so callers must check for a non-empty result instead of catching.
            // An empty string means all returned prices were applied.
            try
            {
                    MsgRequest msgReq = new MsgRequest { Name = "hospital_tarif_zalnovex" };
                    DataObject dataObjectRequest = DataObject.GetNewInstance("REESTR_BASE");
                    dataObjectRequest.SetString("KODLPU", rm.LpuMain.Code.Value);
                    dataObjectRequest.SetString("TYPE", "S");
                    // ContractType folds header PaymentType 2 into 1, so 0 stays 0 while 1 and 2
                    // both become 1.
                    dataObjectRequest.SetInt("ContractType", rm.PaymentType.Value > 1 ? 1 : rm.PaymentType.Value);
                    dataObjectRequest.SetDateTime("DateBegin", rm.DateBegin.Date);
                    dataObjectRequest.SetDateTime("DateEnd", rm.DateEnd.Date);
                    DataObjectList dol = dataObjectRequest.SetList("REESTR_ITEMS");
                    // The foreach casts every element to HOSPITAL_BREE, so a list holding any
                    // other BaseObject type throws InvalidCastException, which the outer catch
                    // reports.
                    foreach (HOSPITAL_BREE bree in items)
                    {
                        DataObject dov = dol.Add("REESTR_ITEM");
                        dov.SetGuid("ID", bree.HospitalBreeID.Value);
                        // Nullable inputs such as FACDUR, SECTN, SECTNIN and MUIN are sent as 0
                        // when unset, and an empty MKB is sent as null. The remaining fields are
                        // read through .Value directly.
                        dov.SetString("MKB", bree.MKB.IsEmpty ? null : bree.MKB.Value);
                        dov.SetInt("NOIS", bree.CASEHN.Value);
                        dov.SetInt("DNIDN", bree.FACDUR.IsNull ? 0 : bree.FACDUR.Value);
                        dov.SetDateTime("DATIN", bree.ENTRDT.Value);
                        dov.SetDateTime("DATOUT", bree.RELEDT.Value);
                        dov.SetInt("NOMOTD", bree.SECTN.IsNull ? 0 : bree.SECTN.Value);
                        dov.SetInt("NOMOTDIN", bree.SECTNIN.IsNull ? 0 : bree.SECTNIN.Value);
                        dov.SetInt("MUIN", bree.MUIN.IsNull ? 0 : bree.MUIN.Value);
                        dov.SetDateTime("BORNDT", bree.BORNDT.Value);
                        dov.SetInt("SOCST", bree.SOCST.Value);
                        dov.SetInt("KOD", bree.MES.Value);
                        dov.SetInt("TRTC", bree.TRTC.Value);
                        dov.SetInt("TRTRES", bree.TRTRES.Value);
                        dov.SetInt("CHKC", bree.CHKC.Value);
                        dov.SetInt("MESQUAL", bree.MESQUAL.Value);
                        dov.SetInt("TRTOUT", bree.TRTOUT.Value);
                        dov.SetInt("HOSPTRT", bree.HOSPTRT.Value);
                        dov.SetInt("CALCTYPE", bree.CALCTYPE.Value);
                        dov.SetInt("INTENS", bree.INTENS.Value);
                        dov.SetInt("POEP", bree.POEP.Value);
                        dov.SetInt("TYPEIN", bree.TYPEIN.Value);
                        dov.SetInt("DIVISIONLEVEL", bree.DivisionLevel.Value);
                        dov.SetInt("PROF", bree.PROF.Value);
                        // Each record's reanimation rows and accompanying-disease rows are sent as
                        // nested lists keyed by their own IDs. The reply is matched back to
                        // records and rows through those IDs.
                        DataObjectList dolReanims = dov.SetList("REESTR_ITEM_RVREATS");
                        foreach (HOSPITAL_BINT rean in bree.bInts)
                        {
                            DataObject dovr = dolReanims.Add("R_VREAT");
                            dovr.SetGuid("ID", rean.HospitalBintID.Value);
                            dovr.SetDateTime("DATIN", rean.INDT.Value);
                            dovr.SetDateTime("DATOUT", rean.OUTDT.Value);
                            dovr.SetInt("SINDR", rean.SINDR.Value);
                            dovr.SetInt("SUBSINDR", rean.SUBSINDR.Value);
                            dovr.SetInt("TRTRES", rean.TRTRES.Value);
                            dovr.SetInt("FACDUR", rean.FACDUR.Value);
                            dovr.SetInt("ITRTC", rean.ITRTC.Value);
                            dovr.SetInt("DIVISIONLEVEL", rean.DivisionLevel.Value);
                        }
                        DataObjectList dolSops = dov.SetList("REESTR_ITEM_RDOPS");
                        foreach (HOSPITAL_BSOP sop in bree.bSops)
                        {
                            DataObject dovr = dolSops.Add("R_DOP");
                            dovr.SetGuid("ID", sop.HospitalBsopID.Value);
                            dovr.SetInt("MES", sop.MES.Value);
                            dovr.SetString("MKB", sop.MKB.Value);
                            dovr.SetInt("ACT", sop.ACT.Value);
                        }
                    }
                    MsgResponse msgRes = null;                
                    // The request and the reply both use XmlVersion.V1. The reply is read from
                    // Data when it is present and from XML otherwise.
                    msgReq.Data = DataObject.SerializeToByteArray(dataObjectRequest, DataObject.XmlVersion.V1);
                    using (MsgServiceClient svc = new MsgServiceClient("VCIC.MsgService"))
                    {
                        msgRes = svc.Operation(msgReq);
                        DataObject dor;
                        if (msgRes.Data != null)
                        {
                            dor = DataObject.Deserialize(msgRes.Data, DataObject.XmlVersion.V1);
                        }
                        else
                        {
                            dor = DataObject.Deserialize(msgRes.XML, DataObject.XmlVersion.V1);
                        }
                        // An error response carries a code shaped as "number_detail", for example
                        // "101_X". Known numbers become a descriptive exception. A malformed code
                        // or an unknown number also throws.
                        if (msgRes.ResultName == "error")
                        {
                            // Тут можно проверить, что за ошибка, по коду 
                            try
                            {
                                string value = dor.GetString("code");
                                if (String.IsNullOrEmpty(value))
                                {
                                    throw new Exception("<сервис не вернул кода ошибки>");
                                }
                                // The code must split on '_' into exactly two parts with a numeric
                                // first part. "101_X" passes, while "101_X_Y" or "ABC_X" is
                                // reported as a format error.
                                String[] codes = value.Split('_');
                                int iCode;
                                if (codes.Length != 2 || !int.TryParse(codes[0], out iCode))
                                {
                                    throw new Exception("<неверный формат ошибки> - " + value);
                                }
                                switch (iCode)
                                {
                                    case 101://101.01 Не найден базовый тариф для ксг: {0}
                                        throw new Exception("Не найден базовый тариф для ксг: " + codes[1]);

                                    case 102://101.02 Не найден базовый тариф для сопутствующего заболевания с ксг: {0}
                                        throw new Exception("Не найден базовый тариф для сопутствующего заболевания с ксг: " + codes[1]);

                                    case 103://103 Не найден базовый тариф для реанимации: {0}
                                        throw new Exception("Не найден базовый тариф для реанимации: " + codes[1]);

                                    case 104://104 Сервисом подсчета стоимости не распознан ксг: {0}
                                        throw new Exception("Сервисом подсчета стоимости не распознан ксг: " + codes[1]);

                                    case 201: //201Некорректные параметры: {0}
                                        throw new Exception("Некорректные параметры: " + codes[1]);

                                    case 505://505Не распознанная ошибка. Обратитесь к разработчикам сервиса.
                                        throw new Exception("Не распознанная ошибка. Обратитесь к разработчикам сервиса.");

                                    case 301://301 Сервис не распонал Код МО: {0}
                                        throw new Exception("Сервис не распонал Код МО: " + codes[1]);
                                    default:
                                        throw new Exception("Неизвестный код ошибки сервиса: " + value);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Every exception thrown in the error branch, including the
                                // messages for known codes, is wrapped here and then converted to
                                // text by the outer catch.
                                throw new Exception("Ошибка при подсчете стоимости:", ex);
                            }
                        }
                        // Each reply item is matched to a request record by Guid, and the ID must
                        // be a string Guid. Items without an ID, or with an ID that matches no
                        // record, are ignored.
                        foreach (DataObject dv in dor.GetList("REESTR_ITEMS"))
                        {
                            object oID = null;
                            if (dv.TryGetValue("ID", out oID))
                            {
                                Guid ID = new Guid((String)oID);
                                foreach (HOSPITAL_BREE item in items)
                                {
                                    if (item.HospitalBreeID.Value == ID)
                                    {
                                        try
                                        {
                                            // Decimal.Parse uses the current culture's number
                                            // format. A parse failure is wrapped with the reply
                                            // item's type and key, and the rest of the reply is
                                            // not applied.
                                            item.MESPRICE.Value = Decimal.Parse(dv.GetString("MESPRICE"));
                                            item.FACPRICE.Value = Decimal.Parse(dv.GetString("FACPRICE"));
                                            item.Mespricem.Value = Decimal.Parse(dv.GetString("MESPRICEM"));
                                            item.Fedstand.Value = Decimal.Parse(dv.GetString("FEDSTAND"));
                                            item.formula.Value = dv.GetString("formula");
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new Exception(dv.GetType() + " с ключем " + ID, ex);
                                        }
                                        DataObjectList dolReanims;
                                        if (dv.TryGetList("REESTR_ITEM_RVREATS", out dolReanims))
                                        {
                                            foreach (DataObject dvReans in dolReanims)
                                            {
                                                // Reanimation and accompanying-disease prices are
                                                // matched by their own IDs within the matched
                                                // record. The break stops at the first row with that
                                                // ID.
                                                Guid ID2 = dvReans.GetGuid("ID");
                                                foreach (HOSPITAL_BINT rean in item.bInts)
                                                {
                                                    if (rean.HospitalBintID.Value == ID2)
                                                    {
                                                        try
                                                        {
                                                            rean.SUMPRICE.Value = Decimal.Parse(dvReans.GetString("SUMPRICE"));
                                                            rean.formula.Value = dvReans.GetString("formula");
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            throw new Exception(rean.GetType() + " с ключем " + ID2, ex);
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        DataObjectList doliSops;
                                        if (dv.TryGetList("REESTR_ITEM_RDOPS", out doliSops))
                                        {
                                            foreach (DataObject dvSops in doliSops)
                                            {
                                                Guid ID2 = dvSops.GetGuid("ID");
                                                foreach (HOSPITAL_BSOP sop in item.bSops)
                                                {
                                                    if (sop.HospitalBsopID.Value == ID2)
                                                    {
                                                        try
                                                        {
                                                            sop.MESPRICE.Value = Decimal.Parse(dvSops.GetString("MESPRICE"));
                                                            sop.FACPRICE.Value = Decimal.Parse(dvSops.GetString("FACPRICE"));
                                                            sop.Mespricem.Value = Decimal.Parse(dvSops.GetString("MESPRICEM"));
                                                            sop.Fedstand.Value = Decimal.Parse(dvSops.GetString("FEDSTAND"));
                                                            sop.formula.Value = dvSops.GetString("formula");
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            throw new Exception(sop.GetType() + " с ключем " + ID2, ex);
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Reached only when the reply was not an error and every matched price
                        // parsed. Records without a reply entry keep the prices they already had.
                        return string.Empty;
                    }
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }
        #endregion

        #endregion

    }
}
