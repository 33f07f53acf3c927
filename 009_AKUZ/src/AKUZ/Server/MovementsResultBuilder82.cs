/*
 * Turns one stay-in-department result record into billing records: a patient entry and one case,
 * with the case's service lines, referrals, drug, oncology, consultation and coefficient children.
 * RequiredAttributes lists the attribute paths the fill methods read, and hands sub-collections
 * rooted at the hospital records to two nested service-line builders. FillZap adjusts the patient
 * entry, mainly for newborn registrations. FillSluch then fills the case and sends each billed
 * hospital record through SchetBuilder.FillUsl to a nested builder. The reanimation lengths
 * gathered in that walk feed the coefficient arithmetic at the end of FillSluch, so the walk must
 * run first.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using AKUZ.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Gives the SchetBuilder82 base the entity name, paths and fill steps for AKUZ.MOVEMENT_RESULT
    /// records. The two nested builder instances are created once in the constructor and reused for
    /// every record this builder handles.
    /// </summary>
    class MovementsResultBuilder82 : SchetBuilder82
    {
        #region HospitalRecordUslBuilder82 class
        /// <summary>
        /// Service-line builder whose dates and division come straight from a MOVEMENT_RESULT and
        /// whose diagnosis comes from OUTCOME_OF_INSPECTION.MKBCode.
        /// </summary>
        private class MovementResultUslBuilder82 : SchetUslBuilder
        {
            internal MovementResultUslBuilder82(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            /// <summary>
            /// Walks movement result, then its division, then the division's branch, then the
            /// branch's main LPU.
            /// </summary>
            public override Path LpuPath
            {
                get { return new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
            }

            public override Path DivisionPath
            {
                get { return new Path(MOVEMENT_RESULT.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(MOVEMENT_RESULT.siaDatIn); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(MOVEMENT_RESULT.siaDatOut); }
            }

            public override ILexem DsPath
            {
                get { return new Path(OUTCOME_OF_INSPECTION.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                // Returns null, so no expression supplies a service code for lines built by this
                // class.
                get { return null; }
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch,
                BaseObject bo, StringBuilder errBuilder)
            {
                // The base fill runs first, so the fields assigned below replace anything the base
                // wrote into the same fields.
                base.FillCustom(su, sluch, bo, errBuilder);
                MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
                SCHET_USL_82 su82 = (SCHET_USL_82)su;
                // Copies the age flag the case already computed, so every line agrees with its
                // case. FillSluch sets DET before any line is built.
                su82.DET.Value = sluch.DET.Value;
                su82.PODR.Value = mr.Division.CodeMz.Value;
                // TimeSpan.Days counts whole days and drops the time part. Admission on day 1 and
                // discharge on day 4 give 3, and a same-day stay gives 0.
                int days = (su82.DATE_OUT.Value - su82.DATE_IN.Value).Days;
                // With 3 whole days, USL_OK 1 yields 3 and USL_OK 2, 21, 22 or 23 yields 4. A
                // difference of 0 or less yields 1 in both cases. Any other USL_OK keeps whatever
                // KOL_USL the base gave.
                if(sluch.USL_OK.Value == 1)
                    su82.KOL_USL.Value = days > 0 ? days : 1;
                else if(sluch.USL_OK.Value == 2 ||sluch.USL_OK.Value == 21 ||  sluch.USL_OK.Value == 22 || sluch.USL_OK.Value == 23)
                    su82.KOL_USL.Value = days > 0 ? days + 1 : 1;
            }

            /// <summary>
            /// Adds the division's CodeMz, which FillCustom copies into PODR, to the paths the base
            /// already collected.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
            }
        }

        /// <summary>
        /// Service-line builder for hospital records billed from FillSluch's service loop, such as
        /// services and surgical operations. Its paths start at a single hospital record.
        /// </summary>
        private class HospitalRecordUslBuilder82 : SchetUslBuilder
        {
            internal HospitalRecordUslBuilder82(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath
            {
                get { return new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
            }

            public override Path DivisionPath
            {
                get { return new Path(HOSPITAL_RECORD.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            {
                // The posting date of the record serves as the line's start date.
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DateOutPath
            {
                get {
                    // StepAs narrows the hospital record to AKUZ.HOSPITAL_SERVICE, so the DateOut
                    // attribute is only reachable for that subtype.
                    Path p = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);
                    // The Case picks the HOSPITAL_SERVICE DateOut when the criterion against the
                    // null constant holds. Otherwise it falls back to the posting date, so the end
                    // date then equals the start date.
                    return new Case().If(new Criterion(p, new ConstOperand(null), true), p).Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                }
            }

            public override ILexem DsPath
            {
                get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                // Takes the line's service code from the Code of the MEDICAL_SERVICE that the
                // HOSPITAL_SERVICE points to as its research.
                get { return new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode); }
            }

            /// <summary>
            /// The caller passes the sub-collection obtained with pc.GetCollection on
            /// sicHospitalRecords, so every path added here is relative to one hospital record. The
            /// two SURGICAL_OPERATION paths load what FillCustom copies into the medical device
            /// children.
            /// </summary>
            public override void CollectRequiredAttributes(PriteTra.Expression.PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));

                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"),
                    SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks,
                    SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));

                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"),
                    SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks,
                    SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv,
                    EHR.Entities.EHR_RUS_9PDRCQ63TV.siaIdEHR));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, 
                BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                HOSPITAL_RECORD hr = (HOSPITAL_RECORD)bo;
                SCHET_USL_82 su82 = (SCHET_USL_82)su;
                su82.DET.Value = sluch.DET.Value;
                su82.PODR.Value = hr.Division.CodeMz.Value;

                // For service rows, the recorded Quantity replaces KOL_USL. Other hospital record
                // types keep the count the base assigned.
                if(bo is HOSPITAL_SERVICE)
                    su.KOL_USL.Value = ((HOSPITAL_SERVICE)bo).Quantity.Value;

                // Each extension link of a surgical operation becomes one SCHET_MED_DEV child of
                // the line, all sharing the operation's posting date. An operation with no links
                // adds none.
                SURGICAL_OPERATION so = bo as SURGICAL_OPERATION;
                if(so != null)
                {
                    foreach(SURGICAL_OPERATION_EXTENSION_LINK soel in so.SurgicalOperationExtensionLinks)
                    {
                        SCHET_MED_DEV sms = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
                        sms.DATE_MED.Value = so.PostingDate.Value;
                        sms.CODE_MEDDEV.Value = soel.EhrRus9pdrcq63tv.IdEHR.Value;
                        sms.NUMBER_SER.Value = soel.SerialNumber.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Service-line builder for DAY_IN_REANIMATION hospital records. Dates come from the
        /// reanimation entry itself, while division and diagnosis come from the hospital record
        /// paths.
        /// </summary>
        private class DayInReanimationUslBuilder82 : SchetUslBuilder
        {
            internal DayInReanimationUslBuilder82(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath
            {
                get { return new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
            }

            public override Path DivisionPath
            {
                get { return new Path(HOSPITAL_RECORD.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(DAY_IN_REANIMATION.siaDatIn); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(DAY_IN_REANIMATION.siaDatOut); }
            }

            public override ILexem DsPath
            {
                get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                // Returns null because FillCustom writes a fixed service code for every
                // reanimation line.
                get { return null; }
            }

            public override void CollectRequiredAttributes(PriteTra.Expression.PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                // These paths are relative to hospital records narrowed to
                // AKUZ.DAY_IN_REANIMATION, since the caller passes that sub-collection. They load
                // the bed's CodeMz and V002 profile that FillCustom copies into PROFIL_BED and
                // PROFIL.
                pc.Add(AMBULANCE_CARD_RECORD.sipMovement);
                pc.Add(new Path(DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaCodeMz));
                pc.Add(new Path(DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.sipV002Profile));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch,
                BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DAY_IN_REANIMATION dir = (DAY_IN_REANIMATION)bo;
                SCHET_USL_82 su82 = (SCHET_USL_82)su;
                // Every reanimation line gets the same service code constant. It is written after
                // the base fill, so it replaces anything the base assigned.
                su82.CODE_USL.Value = "B01.003.003";
                su82.DET.Value = sluch.DET.Value;
                su82.PODR.Value = dir.Division.CodeMz.Value;
                // When no structure bed is set, PROFIL and PROFIL_BED stay unset. The gap is
                // reported through errBuilder and the line is still produced.
                if(dir.StructureBed != null)
                {
                    su82.PROFIL.Value = dir.StructureBed.V002Profile.Id.Value;
                    su82.PROFIL_BED.Value = dir.StructureBed.CodeMz.Value;
                }
                else
                    errBuilder.AppendLine($"Не указан профиль койки нахождения в реанимации.");
            }
        }
        #endregion

        /// <summary>
        /// Case codes that use a 45-day threshold instead of 30 in the long-stay coefficient
        /// computed near the end of FillSluch.
        /// </summary>
        internal static HashSet<string> LongKSG = new HashSet<string>(new string[] { 
            "st10.001", "st10.002", "st17.002", "st17.003", "st29.007", "st32.006", "st32.007", "st33.007" });

        /// <summary>
        /// Case codes for which FillSluch adds no long-stay coefficient at all. This set is checked
        /// before LongKSG.
        /// </summary>
        internal static HashSet<string> ExcludedKSG = new HashSet<string>(new string[] {
            "st19.039", "st19.040", "st19.041", "st19.042", "st19.043", "st19.044",
            "st19.045", "st19.046", "st19.047", "st19.048", "st19.049", "st19.050",
            "st19.051", "st19.052", "st19.053", "st19.054", "st19.055", 
            "ds19.001", "ds19.002", "ds19.003", "ds19.004", "ds19.005", "ds19.006",
            "ds19.007", "ds19.008", "ds19.009", "ds19.010", "ds19.011", "ds19.012",
            "ds19.013", "ds19.014", "ds19.015" });

        /// <summary>
        /// Both builders hold this instance as their parent ISchetBuilder. They are used both to
        /// collect their paths in RequiredAttributes and to fill lines in FillSluch.
        /// </summary>
        private HospitalRecordUslBuilder82 _hosprecordBuilder;
        private DayInReanimationUslBuilder82 _dayInReanimationBuilder;

        /// <summary>
        /// Uses the discharge date of the movement result as the date of the billed record.
        /// </summary>
        public override Path DatePath
        {
            get { return new Path(MOVEMENT_RESULT.siaDatOut); }
        }

        /// <summary>
        /// Names the entity whose records this builder receives. FillZap and FillSluch cast their
        /// BaseObject to MOVEMENT_RESULT on that basis.
        /// </summary>
        public override string Entity
        {
            get { return "AKUZ.MOVEMENT_RESULT"; }
        }

        /// <summary>
        /// Path to the event the record belongs to. FillSluch checks that this event is an
        /// EMERGENCY_EVENT.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        /// <summary>
        /// Creates the two line builders with this instance as their parent, so they exist before
        /// RequiredAttributes or FillSluch use them.
        /// </summary>
        internal MovementsResultBuilder82()
        {
            _hosprecordBuilder = new HospitalRecordUslBuilder82(this);
            _dayInReanimationBuilder = new DayInReanimationUslBuilder82(this);
        }
        
        /// <summary>
        /// Starts from the base collection and adds every path FillZap and FillSluch read beyond
        /// it. When a new attribute read is added to a fill method, its path belongs here too.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                pc.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                pc.Add(new Path(MEDICAL_RECORD.sipPost));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));

                pc.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));

                // StepAs narrows the event to AKUZ.EMERGENCY_EVENT, so the reception diagnosis MKB
                // used for DS0 can be loaded.
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EMERGENCY_EVENT"),
                    EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb)); 

                // Council goal code and date feed the SCHET_CONS children built near the end of
                // FillSluch.
                pc.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicCouncils,
                    COUNCIL.sipCouncilGoal,
                    COUNCIL_GOAL.siaCode));

                pc.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicCouncils,
                    COUNCIL.siaCouncilDate));

                // The MKB code and type of each accompanying disease decide whether FillSluch
                // appends it to DS2 or to DS3.
                pc.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    ACCOMPANYING_DISEASES.siaMKBCode));

                pc.Add(new Path(
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    ACCOMPANYING_DISEASES.sichTypeDisease));

                pc.Add(new Path(
                    OUTCOME_OF_INSPECTION.sipMes,
                    MES.siaCode));

                // The research's Code and EconomicCode become METOD_HMP and VID_HMP when the
                // research is a VMP_SERVICE.
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));

                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));

                // Sex code, birth date, child number and multiple-birth flag of a child
                // registration feed NOVOR, W, DR, OS_SLUCH and the NHISTORY suffix.
                pc.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.sipSex,
                    VCLib.Entities.ENUMS.siaCode));

                pc.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.siaDataBurn));

                pc.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.sichChildNumber));

                pc.Add(new Path(
                    MOVEMENT_RESULT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.sichMultipleBorn));

                #region Oncology
                // Oncology treatment case block. The trailing comment on each path names the
                // billing field its value ends up in.
                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sipN000Ds1T,
                        N000_DS1_T.siaID_DS1_T)); // N_000

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sipN002OnkStad,
                        N002_OnkStad.siaID_St)); // N_002

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sipN003OnkT,
                        N003_OnkT.siaID_T)); // N_003

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sipN004OnkN,
                        N004_OnkN.siaID_N)); // N_004

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sipN005OnkM,
                        N005_OnkM.siaID_M)); // N_005

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sipN018OnkReas,
                        N018_OnkReas.siaID_REAS)); // N_018

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.siaHeight)); // HEI

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.siaK_FR)); // K_FR

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.siaMKB)); // DS1_PR

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.siaMTSTZ)); // MTSTZ

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.siaSOD)); // SOD

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.siaWeight)); // WEI

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.siaBSA)); // BSA

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicBDiags,
                        B_DIAG.siaDIAG_DATE)); // DIAG_DATE 

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicBDiags,
                        B_DIAG.siaREC_RSLT)); // REC_RSLT 

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicBDiags,
                        B_DIAG.sichDIAG_TIP)); // DIAG_TIP

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicBDiags,
                        B_DIAG.sipN007OnkMrf,
                        N007_OnkMrf.siaID_Mrf)); // N_007

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicBDiags,
                        B_DIAG.sipN008OnkMrfRt,
                        N008_OnkMrfRt.siaID_R_M)); // N_008

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicBDiags,
                        B_DIAG.sipN010OnkIgh,
                        N010_OnkIgh.siaID_Igh)); // N_010


                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicBDiags,
                        B_DIAG.sipN011OnkIghRt,
                        N011_OnkIghRt.siaID_R_I)); // N_011


                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicBProts,
                        B_PROT.sipN001OnkPrOt,
                        N001_OnkPrOt.siaID_PrOt)); //N_001

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicBProts,
                        B_PROT.siaD_PROT)); //D_PROT

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.siaLUCH_SNS)); // LUCH_SNS

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.siaPPTR)); // PPTR

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.siaSOD)); // SOD

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sichPR_CONS)); // PR_CONS

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sipLEK_SHEM)); // LEK_SHEM

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sipN013OnkLech,
                        N013_OnkLech.siaID_TLech)); // N_013

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sipN014OnkHir,
                        N014_OnkHir.siaID_THir)); // N_014

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sipN015OnkLekL,
                        N015_OnkLek_L.siaID_TLek_L)); // N_015

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sipN016OnkLekV,
                        N016_OnkLek_V.siaID_TLek_V)); // N_016

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sipN017OnkLuch,
                        N017_OnkLuch.siaID_TLuch)); // N_017

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sicLekPrs,
                        LEK_PR.sicLekPrDateInjLinks,
                        LEK_PR_DATE_INJ_LINK.siaDATE_INJ)); // DATE_INJ

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sicLekPrs,
                        LEK_PR.sipV011Drug,
                        V011_DRUG.siaS_NUM_REG)); // S_NUM_REG

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sicLekPrs,
                        LEK_PR.sipN020OnkLekp,
                        N020_OnkLekp.siaID_LEKP)); // N_020.ID_LEKP

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                        ONK_TREATMENT_CASE.sicOnkoServices,
                        ONKO_SERVICE.sicLekPrs,
                        LEK_PR.sipV024DoprKr,
                        V024_DoprKr.siaIDDKK)); // V024.IDDKK
                #endregion 

                #region MovementResultLekPrepLink
                // Drug preparation block feeding the SCHET_LEK_PR_SL children and their dose
                // children in FillSluch.
                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight)); //WEI

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.siaCodeMark)); //CODE_MARK

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.siaDateInj)); //DATA_INJ

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.siaNeedMNN)); //NEED_MNN

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.sipN020OnkLekp,
                        N020_OnkLekp.siaID_LEKP)); //N_020.ID_LEKP

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.sipN020OnkLekp,
                        N020_OnkLekp.siaMNN)); //N_020.MNN

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.sipV032DrugGrReg,
                        V032_DRUG_GR_REG.siaScheDrugGrCd)); //V032.ScheDrugGrCd

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.sipV032DrugGrReg,
                        V032_DRUG_GR_REG.siaSchemCode)); //V032.SchemCode

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.silLekDose,
                        LEK_DOSE.siaColInj)); //COL_INJ

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.silLekDose,
                        LEK_DOSE.siaDoseInj)); //DOSE_INJ

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.silLekDose,
                        LEK_DOSE.sipEhrRusD4U765T5TH,
                        EHR.Entities.EHR_RUS_D4U765T5TH.siaIdEHR)); //EHR_RUS_D4U765T5TH.IDEHR

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.silLekDose,
                        LEK_DOSE.sipEhrRusS0JLHGTLBJ,
                        EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaCodeEHR)); //EHR_RUS_S0JLHGTLBJ.CODEEHR

                pc.Add(new Path(
                        OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink,
                        MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps,
                        LEK_PREP.silLekDose,
                        LEK_DOSE.sipEhrRusS0JLHGTLBJ,
                        EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR)); //EHR_RUS_S0JLHGTLBJ.IDEHR
                #endregion

                // Weight and pregnancy term are loaded in two ways. They are read directly on a
                // CHILD_REGISTRATION for VNOV_D in FillZap, and through a
                // MEDICALCARD_REGISTRATION's child registrations for VNOV_M in FillSluch.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, 
                                new StepAs("AKUZ.CHILD_REGISTRATION"), 
                                CHILD_REGISTRATION.siaWeight));

                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, 
                                new StepAs("AKUZ.CHILD_REGISTRATION"), 
                                CHILD_REGISTRATION.siaPregnantTerm));

                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                                MEDICALCARD_REGISTRATION.sicChildRegistration,
                                CHILD_REGISTRATION.siaWeight));

                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                                MEDICALCARD_REGISTRATION.sicChildRegistration,
                                CHILD_REGISTRATION.siaPregnantTerm));

                // The hospitalization type is reachable in two ways, through a child
                // registration's parent registration or directly on a medical card registration.
                // FillSluch picks one of them by subtype to set EXTR.
                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.CHILD_REGISTRATION"),
                                CHILD_REGISTRATION.sipMedicalcardRegistration,
                                MEDICALCARD_REGISTRATION.sipHospitalizationType));

                pc.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
                                new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),
                                MEDICALCARD_REGISTRATION.sipHospitalizationType));

                #region StructureBed
                // The bed's V002 profile and CodeMz become the case's PROFIL and PROFIL_BED. They
                // are then copied onto billed service lines.
                pc.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.sipV002Profile));
                pc.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCodeMz));
                #endregion

                // DivisionType chooses USL_OK, VIDPOM and IDSP. Treatment result and outcome feed
                // RSLT and ISHOD.
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                pc.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));
                
                // Step.All loads every attribute of each Ls82 result child, which FillSluch copies
                // into SCHET_LS_82 children.
                pc.Add(new Path(
                        MOVEMENT_RESULT.sicLs82MovementResults, 
                        Step.All));

                // Referral paths go through the record's relationships, narrowed to
                // AKUZ.ROUTE_RECORD. Their values fill the SCHET_NAPR children.
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_RECORD"),
                        ROUTE_RECORD.silRouteToOnk,
                        ROUTE_TO_ONK.sipV028ReferralType));

                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_RECORD"),
                        ROUTE_RECORD.silRouteToOnk,
                        ROUTE_TO_ONK.sipV029ResearchMethod));

                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_RECORD"),
                        ROUTE_RECORD.silRouteToOnk,
                        ROUTE_TO_ONK.siaDS_ONK));

                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_RECORD"),
                        ROUTE_RECORD.sipPerformerLpu,
                        LPU_MAIN.siaLpuCode));

                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_RECORD"),
                        PRESCRIPTION_RECORD.siaRouteDate));

                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        ROUTE_TO_DIAGNOSTICS.sipResearch,
                        MEDICAL_SERVICE.siaEconomicCode));

                // Loads the relationships of a ROUTE_TO_DIAGNOSTICS itself, so FillSluch can drop
                // referrals linked to an AKUZ.CANCEL_DIAGNOSTICS.
                pc.Add(new Path(MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

                #region Services
                // IsMajor of surgical operations decides the OPERATION flag on their service
                // lines.
                pc.Add(new Path(
                        MOVEMENT_RESULT.sicHospitalRecords,
                        new StepAs("AKUZ.SURGICAL_OPERATION"),
                        SURGICAL_OPERATION.siaIsMajor));

                // GetCollection returns the sub-collection rooted at the hospital records, so
                // paths added to spc are relative to each record. PayType and VidOplatiy decide in
                // FillSluch whether a service is billed.
                PathsCollection spc = pc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords));
                spc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sichPayType));
                spc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sichVidOplatiy));
                // The hospital-record builder adds its own relative paths into the same
                // sub-collection.
                _hosprecordBuilder.CollectRequiredAttributes(spc);
                #endregion

                // Code and ratio of each coefficient link are passed to FillKslp and summed into
                // IT_SL.
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks, MOVEMENT_RESULT_KSLP_LINK.siaRatio));

                // The reanimation builder receives the sub-collection of hospital records narrowed
                // to AKUZ.DAY_IN_REANIMATION, so its paths start at a reanimation entry.
                _dayInReanimationBuilder.CollectRequiredAttributes(pc.GetCollection(
                    new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"))));

                return pc;
            }
        }

        

        /// <summary>
        /// For a child registration, moves the patient's identity into the _P fields and puts the
        /// child's sex and birth date in their place. It also sets the newborn markers NOVOR,
        /// OS_SLUCH and VNOV_D.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            // The base fill runs first, so FAM, IM, OT, W and DR already hold the patient's values
            // before they are copied and overwritten below.
            base.FillZap(errBilder, sz, policy, bo);

            // Only a CHILD_REGISTRATION changes the entry. Any other registration leaves it as the
            // base filled it.
            CHILD_REGISTRATION cr = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;
            if(cr != null)
            {
                // Concatenates the sex code, the birth date as six ddMMyy digits and the child
                // number. Sex code 2 and child number 1 give "2", then the six date digits, then
                // "1".
                sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}", cr.Sex.Code.Value, cr.DataBurn.Value, cr.ChildNumber.Value);

                // The copies to the _P fields must come before the overwrites below, or the
                // patient's values would be lost.
                sz.FAM_P.Value = sz.FAM.Value;
                sz.IM_P.Value = sz.IM.Value;
                sz.OT_P.Value = sz.OT.Value;
                sz.W_P.Value = sz.W.Value;
                sz.DR_P.Value = sz.DR.Value;

                // The child's names are not filled, while its sex and birth date replace the
                // patient's. FillSluch later reads this DR to compute DET.
                sz.FAM.Value = null;
                sz.IM.Value = null;
                sz.OT.Value = null;

                sz.W.Value = cr.Sex.Code.Value;
                sz.DR.Value = cr.DataBurn.Value;

                // A multiple-birth flag of 1 adds "1" to OS_SLUCH. It is set alone when OS_SLUCH
                // is null and appended after a semicolon otherwise.
                if(!cr.MultipleBorn.IsNull && cr.MultipleBorn.Value == 1)
                {
                    if(sz.OS_SLUCH == null)
                        sz.OS_SLUCH = "1";
                    else
                        sz.OS_SLUCH += ";1";
                }

                // Records the weight only for a premature, low-weight newborn. Term 36 with weight
                // 1800 sets VNOV_D, while weight 2500, weight 200 or term 38 leaves it unset.
                if(!cr.Weight.IsNull && !cr.PregnantTerm.IsNull
                    && cr.PregnantTerm.Value < 38 && cr.Weight.Value < 2500 && cr.Weight.Value > 200)
                    sz.VNOV_D.Value = cr.Weight.Value;

            }
        }

        /// <summary>
        /// Fills one case from a movement result. Problems are appended to errBilder and filling
        /// continues, except for drug data problems, which go into s.Error. Service lines, children
        /// and coefficients are added to the case along the way.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch,
            BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_82 s = (SCHET_SLUCH_82)sluch;
            MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;

            // A non-emergency event is only reported. The rest of the case is still filled.
            if(!(mr.AmbulanceEvent is EMERGENCY_EVENT))
                errBilder.AppendLine("Случай не является стационарным.");

            // Card number "123" for a child registration with child number 2 gives "123-p2", and a
            // plain registration gives "123". An empty card number leaves NHISTORY unset and
            // reports an error.
            if(!(mr.MedicalcardRegistration.MedCardNumber.IsNull))
            {
                if(mr.MedicalcardRegistration is CHILD_REGISTRATION)
                    s.NHISTORY.Value = $"{mr.MedicalcardRegistration.MedCardNumber.Value}-p{((CHILD_REGISTRATION)mr.MedicalcardRegistration).ChildNumber.Value}";
                else
                    s.NHISTORY.Value = $"{mr.MedicalcardRegistration.MedCardNumber.Value}";
            }
            else
            {
                errBilder.AppendLine($"Номер стат карты не может быть пустым.");
            }
            

            s.ED_COL.Value = 1;

            s.DATE_1.Value = mr.DatIn.Value;
            s.DATE_2.Value = mr.DatOut.Value;

            // Reads DR from the owning entry. For a child registration, FillZap has already
            // replaced it with the child's birth date.
            DateTime birthDate = s.SchetZap.DR.Value;

            // DET is 1 when the 18th birthday falls after the admission date, meaning the person
            // is under 18 on admission. Otherwise DET is 0.
            if(birthDate.AddYears(18) > s.DATE_1.Value)
                s.DET.Value = 1;
            else
                s.DET.Value = 0;

            // DS0 is set only when the event is an emergency event with a reception diagnosis
            // whose Mkb is filled. Otherwise DS0 stays unset.
            if (mr.AmbulanceEvent is EMERGENCY_EVENT
                && ((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis != null
                && !((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull)
                s.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;

            s.DS1.Value = mr.MKBCode.Value;

            if(mr.Mes != null)
                s.CODE_MES2.Value = mr.Mes.Code.Value;

            // Diseases with an empty MKB code are skipped. Type 0 goes to DS2 and type 1 to DS3,
            // joined by semicolons, so two type-0 codes give "A;B". Other types are ignored.
            foreach(ACCOMPANYING_DISEASES ads in mr.AccompanyingDiseasess)
            {
                if(!ads.MKBCode.IsEmpty)
                {
                    if(ads.TypeDisease.Value == 0)
                    {
                        if(s.DS2.IsEmpty)
                            s.DS2.Value = ads.MKBCode.Value;
                        else
                            s.DS2.Value += ";" + ads.MKBCode.Value;
                    }
                    else if(ads.TypeDisease.Value == 1)
                    {
                        if(s.DS3.IsEmpty)
                            s.DS3.Value = ads.MKBCode.Value;
                        else
                            s.DS3.Value += ";" + ads.MKBCode.Value;
                    }
                }
            }

            // The enum holder looks up enumeration entries by type name and value, so the
            // comparisons below do not depend on how the entries are stored.
            BaseEnumHolder eh = SchetBuilder.CurrentEnumHolder;
            VCLib.Entities.ENUMS be;

            // A medical card registration gives its own hospitalization type. Any other
            // registration is cast to CHILD_REGISTRATION and uses its parent's type, so another
            // subtype would throw InvalidCastException at that cast.
            if(mr.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
            {
                MEDICALCARD_REGISTRATION mcr = (MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration;
                be = mcr.HospitalizationType;

                // Each qualifying child adds its weight to VNOV_M. Weights 1800 and 2100 give
                // "1800;2100". The thresholds are the same as for VNOV_D in FillZap.
                foreach(CHILD_REGISTRATION cr in mcr.ChildRegistration)
                {
                    if(!cr.Weight.IsNull && !cr.PregnantTerm.IsNull
                   && cr.PregnantTerm.Value < 38 && cr.Weight.Value < 2500 && cr.Weight.Value > 200)
                    {
                        if(s.VNOV_M.IsEmpty)
                            s.VNOV_M.Value = $"{cr.Weight.Value}";
                        else
                            s.VNOV_M.Value = $"{s.VNOV_M.Value};{cr.Weight.Value}";
                    }
                }
            }
            else
            {
                CHILD_REGISTRATION cr = (CHILD_REGISTRATION)mr.MedicalcardRegistration;
                be = cr.MedicalcardRegistration.HospitalizationType;
            }

            // EXTR is 1 when the hospitalization type equals HospitalizationType entry 1, and 2
            // for any other type.
            if(be.EqualsTo(eh["HospitalizationType", 1]))
                s.EXTR.Value = 1;
            else
                s.EXTR.Value = 2;

            // be is reused here for the division type after its hospitalization-type use has
            // finished.
            be = mr.Division.DivisionType;
            
            // DivisionType entry 2 selects the first USL_OK, VIDPOM and IDSP set, and entries 8, 9
            // and 10 select the second. Any other type reports an error and assigns none of the
            // three here, so neither coefficient block below runs unless USL_OK holds 1, 2, 21, 22
            // or 23 from elsewhere.
            if(be.EqualsTo(eh["DivisionType" , 2]))
            {
                s.USL_OK.Value = 1;
                s.VIDPOM.Value = 31;
                s.IDSP.Value = 32;
            }
            else if(be.EqualsTo(eh["DivisionType", 8]) ||
                be.EqualsTo(eh["DivisionType", 9]) ||
                be.EqualsTo(eh["DivisionType", 10]))
            {
                s.USL_OK.Value = 2;
                s.VIDPOM.Value = 13;
                s.IDSP.Value = 34;
            }
            else
                errBilder.AppendLine("Подразделение МО не является стационаром");

            // ISHOD takes the outcome's IDIZ and RSLT takes the result's IDRMP. A missing
            // reference only adds a message.
            if(mr.TreatmentOutcome == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
                s.ISHOD.Value = mr.TreatmentOutcome.IDIZ.Value;

            if(mr.TreatmentResult == null)
                errBilder.AppendLine("Не указан исход заболевания");
            else
                s.RSLT.Value = mr.TreatmentResult.IDRMP.Value;

            // LPU_1 comes from the branch's TFOMS code and PODR from the division's CodeMz.
            s.LPU_1.Value = mr.Division.Branch.TFomsCode.Value;
            s.PODR.Value = mr.Division.CodeMz.Value;

            if(mr.StructureBed.V002Profile != null)
                s.PROFIL.Value = mr.StructureBed.V002Profile.Id.Value;
            else
                errBilder.AppendLine("Не указан профиль койки отделения V002.");

            // PROFIL_BED is written even when the V002 profile was missing above.
            s.PROFIL_BED.Value = mr.StructureBed.CodeMz.Value;

            // Runs after the division branch, so IDSP 13 replaces the value set there whenever the
            // research is a VMP_SERVICE.
            if(mr.Research is VMP_SERVICE)
            {
                s.METOD_HMP.Value = mr.Research.Code.Value;
                s.VID_HMP.Value = mr.Research.EconomicCode.Value;
                s.IDSP.Value = 13; 
            }
 
            // Turns each related route record that carries a RouteToOnk into one SCHET_NAPR child.
            // Relationships that are not route records, or that have no RouteToOnk, are skipped.
            foreach (BaseObject bo2 in mr.Relationships)
            {
                ROUTE_RECORD rr = ((MEDICAL_RECORD_RELATIONSHIP)bo2).MedicalRecordLink as ROUTE_RECORD;

                if (rr != null && rr.RouteToOnk != null)
                {
                    // For a ROUTE_TO_DIAGNOSTICS, a related AKUZ.CANCEL_DIAGNOSTICS record drops
                    // the referral. The search stops at the first such link.
                    bool add = true;
                    if(rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                        foreach(BaseObject bo3 in ((ROUTE_TO_DIAGNOSTICS)rr).Relationships)
                            if(((MEDICAL_RECORD_RELATIONSHIP)bo3).MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                        {
                            add = false;
                            break;
                        }

                    if(add)
                    {
                        SCHET_NAPR sn = (SCHET_NAPR)s.SchetNaprs.AddNewChild();
                        sn.NAPR_DATE.Value = rr.RouteDate.Value;
                        sn.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        sn.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        if (rr.RouteToOnk.V029ResearchMethod != null && rr.RouteToOnk is ROUTE_TO_DIAGNOSTICS)
                        {
                            sn.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            sn.NAPR_USL.Value = ((MEDICAL_SERVICE)((ROUTE_TO_DIAGNOSTICS)rr).Research).EconomicCode.Value;
                        }
                        // DS_ONK becomes 1 as soon as any included referral sets the flag. It is
                        // never set back to 0 here.
                        if (rr.RouteToOnk.DS_ONK.Value)
                            s.DS_ONK.Value = 1;
                    }
                }
            }

            if(mr.MovementResultLekPrepLink != null)
            {
                // Drug data problems are collected apart from errBilder and end up in the case's
                // Error field instead.
                StringBuilder lekErrors = new StringBuilder();

                if(!mr.MovementResultLekPrepLink.Weight.IsNull)
                    s.WEI.Value = mr.MovementResultLekPrepLink.Weight.Value;

                foreach(LEK_PREP lp in mr.MovementResultLekPrepLink.LekPreps)
                {
                    SCHET_LEK_PR_SL sl = (SCHET_LEK_PR_SL)s.LekPrSls.AddNewChild();
                    sl.DATA_INJ.Value = lp.DateInj.Value;
                    sl.CODE_SH.Value = lp.V032DrugGrReg.ScheDrugGrCd.Value;

                    // NeedMNN decides whether a missing drug identifier and a missing dose count
                    // as errors, and whether a dose child is built at all.
                    bool needMnn = (bool)lp.GetAttribute(LEK_PREP.siaNeedMNN);

                    // The drug identifier comes from N020 when present. Without it, the case is
                    // reported only when NeedMNN is set, and REGNUM stays unset either way.
                    if(lp.N020OnkLekp != null)
                        sl.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                    else if(needMnn)
                    {
                        lekErrors.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                        lekErrors.AppendLine();
                    }

                    if(!lp.CodeMark.IsEmpty)
                        sl.COD_MARK.Value = lp.CodeMark.Value;

                    // A dose child is added only when NeedMNN is set. Its unit and method
                    // identifiers are written as strings.
                    if(needMnn)
                    {
                        if(lp.LekDose != null)
                        {
                            SCHET_LEK_DOSE_SL ld = (SCHET_LEK_DOSE_SL)sl.LekDoseSls.AddNewChild();
                            ld.ED_IZM.Value = lp.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                            ld.DOSE_INJ.Value = lp.LekDose.DoseInj.Value;
                            ld.METHOD_INJ.Value = lp.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                            ld.CODE_INJ.Value = lp.LekDose.ColInj.Value;
                        }
                        else
                        {
                            lekErrors.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lp.V032DrugGrReg.ScheDrugGrCd.Value);
                            lekErrors.AppendLine();
                        }
                    }
                }

                // New drug messages are joined to an existing Error after a line break, so earlier
                // text is kept.
                if(lekErrors.Length > 0)
                {
                    if(s.Error.IsEmpty)
                        s.Error.Value = lekErrors.ToString();
                    else
                        s.Error.Value = s.Error.Value + Environment.NewLine + lekErrors.ToString();
                }
            }

            // Builds a single SCHET_ONK_SL from the case's apartment and fills its children. It is
            // attached to the case only after they are complete.
            if(mr.OnkTreatmentCase != null)
            {
                SCHET_ONK_SL sos = (SCHET_ONK_SL)s.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);

                // The N018 reason takes precedence. N000's value is used only when N018 is absent,
                // and with neither present DS1_T stays unset.
                if(mr.OnkTreatmentCase.N018OnkReas != null)
                    sos.DS1_T.Value = mr.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                else if(mr.OnkTreatmentCase.N000Ds1T != null)
                    sos.DS1_T.Value = mr.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;

                if(mr.OnkTreatmentCase.N002OnkStad != null)
                    sos.STAD.Value = mr.OnkTreatmentCase.N002OnkStad.ID_St.Value;

                if(mr.OnkTreatmentCase.N003OnkT != null)
                    sos.ONK_T.Value = mr.OnkTreatmentCase.N003OnkT.ID_T.Value;

                if(mr.OnkTreatmentCase.N004OnkN != null)
                    sos.ONK_N.Value = mr.OnkTreatmentCase.N004OnkN.ID_N.Value;

                if(mr.OnkTreatmentCase.N005OnkM != null)
                    sos.ONK_M.Value = mr.OnkTreatmentCase.N005OnkM.ID_M.Value;

                // MTSTZ is written as 1 only when the flag is set and true. Otherwise it is left
                // unset rather than 0.
                if(!mr.OnkTreatmentCase.MTSTZ.IsNull && mr.OnkTreatmentCase.MTSTZ.Value)
                    sos.MTSTZ.Value = 1;

                if(!mr.OnkTreatmentCase.SOD.IsNull)
                    sos.SOD.Value = mr.OnkTreatmentCase.SOD.Value;

                if(!mr.OnkTreatmentCase.K_FR.IsNull)
                    sos.K_FR.Value = mr.OnkTreatmentCase.K_FR.Value;

                if(!mr.OnkTreatmentCase.Weight.IsNull)
                    sos.WEI.Value = mr.OnkTreatmentCase.Weight.Value;

                if(!mr.OnkTreatmentCase.Height.IsNull)
                    sos.HEI.Value = mr.OnkTreatmentCase.Height.Value;

                if(!mr.OnkTreatmentCase.BSA.IsNull)
                    sos.BSA.Value = mr.OnkTreatmentCase.BSA.Value;

                // For each diagnostic entry, DIAG_TIP 1 takes its code from the N007 reference and
                // any other type from N010.
                foreach(BaseObject bo2 in mr.OnkTreatmentCase.BDiags)
                {
                    B_DIAG b = (B_DIAG)bo2;
                    SCHET_B_DIAG sbd = (SCHET_B_DIAG)s.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);

                    sbd.DIAG_CODE.Value = (b.DIAG_TIP.Value == 1) ? b.N007OnkMrf.ID_Mrf.Value : b.N010OnkIgh.ID_Igh.Value;
                    // The result is written when the result reference of the type is present.
                    if (b.DIAG_TIP.Value == 1 ? b.N008OnkMrfRt != null : b.N011OnkIghRt != null)
                        sbd.DIAG_RSLT.Value = (b.DIAG_TIP.Value == 1) ? b.N008OnkMrfRt.ID_R_M.Value : b.N011OnkIghRt.ID_R_I.Value;
                    sbd.DIAG_TIP.Value = b.DIAG_TIP.Value;
                    if(!b.DIAG_DATE.IsNull)
                        sbd.DIAG_DATE.Value = b.DIAG_DATE.Value;
                    sbd.REC_RSLT.Value = b.REC_RSLT.Value;

                    sos.SchetBDiags.Add(sbd);
                }

                // Each protocol entry adds a SCHET_B_PROT with its N001 identifier and date.
                foreach(BaseObject bo2 in mr.OnkTreatmentCase.BProts)
                {
                    B_PROT b = (B_PROT)bo2;
                    SCHET_B_PROT sbd = (SCHET_B_PROT)s.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);

                    sbd.PROT.Value = b.N001OnkPrOt.ID_PrOt.Value;
                    sbd.D_PROT.Value = b.D_PROT.Value;

                    sos.SchetBProts.Add(sbd);
                }

                // Each oncology service becomes one SCHET_ONK_USL, filled by fillOnkUsl.
                foreach(ONKO_SERVICE os in mr.OnkTreatmentCase.OnkoServices)
                {
                    SCHET_ONK_USL sou = (SCHET_ONK_USL)sos.SchetOnkUsls.AddNewChild();
                    fillOnkUsl(sou, os);
                }

                s.SchetOnkSls = sos;
            }

            // Заполнение услуг
            int amulanceDays = 0;
            // Builds service lines. It also keeps in amulanceDays the longest reanimation stay,
            // which the coefficient block below uses.
            foreach (HOSPITAL_RECORD hr in mr.HospitalRecords)
            {
                if(hr is DAY_IN_REANIMATION)
                {
                    SCHET_USL su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_82", hr, _dayInReanimationBuilder);
                    // Casting TotalDays truncates, so a stay of 2 days and 20 hours counts as 2. A
                    // same-day stay counts as 1, and only the largest value across entries is
                    // kept.
                    int z = (int)(su.DATE_OUT.Value - su.DATE_IN.Value).TotalDays;
                    if(z == 0)
                        z = 1;
                    if(z > amulanceDays)
                        amulanceDays = z;
                }
                else if(hr is HOSPITAL_SERVICE)
                {
                    HOSPITAL_SERVICE hosp = (HOSPITAL_SERVICE)hr;
                    SURGICAL_OPERATION so = hr as SURGICAL_OPERATION;
                    // A service is billed only if it has a research whose PayType has bit 1 set
                    // and it is a surgical operation, an abort operation or has VidOplatiy 2.
                    // Other services produce no line.
                    if(hosp.Research != null &&
                        (hosp.Research.PayType.Value & 1) != 0 &&
                        (so != null ||
                        hr is ABORT_OPERATION ||
                        hosp.VidOplatiy.Value == 2))
                    {
                        SCHET_USL_82 su = (SCHET_USL_82)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_82", hr, _hosprecordBuilder);
                        // After FillUsl, the line takes the case's bed profile. This replaces
                        // anything the builder set.
                        su.PROFIL.Value = s.PROFIL.Value;
                        su.PROFIL_BED.Value = s.PROFIL_BED.Value;
                        // An abort operation always gets OPERATION 1. A surgical operation gets 1
                        // or 0 from IsMajor, and an unset IsMajor leaves OPERATION unset.
                        if(hr is ABORT_OPERATION)
                            su.OPERATION.Value = 1;
                        else if(so != null && !so.IsMajor.IsNull)
                            su.OPERATION.Value = so.IsMajor.Value ? 1 : 0;
                    }
                    
                }
            }

            // Each Ls82 result becomes a SCHET_LS_82 child with its dictionary identifier, form
            // and unit count.
            foreach (BaseObject bo2 in mr.Ls82MovementResults)
            {
                LS_82_MOVEMENT_RESULT lsmr = (LS_82_MOVEMENT_RESULT)bo2;

                SCHET_LS_82 sl = (SCHET_LS_82)s.SchetLs82s.AddNewChild();
                sl.LS_ID.Value = lsmr.Ls82Dict.LS_ID.Value;
                sl.LS_FORM.Value = lsmr.LS_FORM.Value;
                sl.LS_ED_COL.Value = lsmr.LS_ED_COL.Value;
            }

            // Each council adds a SCHET_CONS with the goal code. The date is written only when it
            // is set.
            foreach (BaseObject bo2 in mr.Councils)
            {
                COUNCIL c = (COUNCIL)bo2;
                SCHET_CONS sc = (SCHET_CONS)s.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                sc.PR_CONS.Value = c.CouncilGoal.Code.Value;
                if(!c.CouncilDate.IsNull)
                    sc.DT_CONS.Value = c.CouncilDate.Value;
                s.SchetConss.Add(sc);
            }

            // For USL_OK 1, a long-stay coefficient lsal114 may be added first, then the linked
            // coefficients are summed and capped. The result is written to SchetKsgKpg only when
            // it exceeds 1.
            if(s.USL_OK.Value == 1)
            {
                decimal lsal114 = 0;

                if(!s.CODE_MES2.IsEmpty)
                {
                    int actDays;
                    decimal lsal4;
                    // A reanimation stay of 30 days or more uses factor 0.4 and counts that stay's
                    // length. Otherwise the factor is 0.25 and the days between DATE_1 and DATE_2
                    // count, with 0 raised to 1.
                    if(amulanceDays >= 30)
                    {
                        lsal4 = (decimal)0.4;
                        actDays = amulanceDays;
                    }
                    else
                    {
                        lsal4 = (decimal)0.25;
                        actDays = (int)(s.DATE_2.Value - s.DATE_1.Value).TotalDays;
                        if(actDays == 0)
                            actDays++;
                    }

                    // Excluded codes skip the long-stay coefficient entirely, so lsal114 stays 0
                    // for them.
                    if (!ExcludedKSG.Contains(s.CODE_MES2.Value))
                    {
                        if (MovementsResultBuilder82.LongKSG.Contains(s.CODE_MES2.Value))
                        {
                            if (actDays > 45)
                            {
                                // A LongKSG code with 60 days at factor 0.25 gives (60 - 45) / 45
                                // * 0.25, which is 0.083333. Rounding to four places gives 0.0833.
                                lsal114 = ((decimal)actDays - 45) / 45 * lsal4;
                                lsal114 = Math.Round(lsal114, 4, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (actDays > 30)
                        {
                            // Any other code with 60 days at factor 0.25 gives (60 - 30) / 30 *
                            // 0.25 = 0.25. Thirty days or fewer leave lsal114 at 0.
                            lsal114 = ((decimal)actDays - 30) / 30 * lsal4;
                            lsal114 = Math.Round(lsal114, 4, MidpointRounding.AwayFromZero);
                        }

                        // A positive value is billed as coefficient "14" with ratio 1 + lsal114,
                        // for example 1.25.
                        if (lsal114 > 0)
                            SchetBuilder.FillKslp(sluch, "14", 1 + lsal114);
                    }
                }

                decimal totalKslp;
                totalKslp = 0;

                // Each linked coefficient is billed as it stands. Only its excess over 1 is
                // summed, so ratios 1.3 and 1.4 add 0.7.
                foreach(BaseObject bo2 in mr.MovementResultKslpLinks)
                {
                    MOVEMENT_RESULT_KSLP_LINK kl = (MOVEMENT_RESULT_KSLP_LINK)bo2;
                    SchetBuilder.FillKslp(sluch, kl.Code.Value, kl.Ratio.Value);
                    totalKslp += kl.Ratio.Value - 1;
                }

                // Adding 1 turns the summed excess into a ratio: 0.7 becomes 1.7. Ratios 1.5 and
                // 1.6 would give 2.1, which the next check caps at 1.8.
                totalKslp += 1;

                if(totalKslp > (decimal)1.8)
                    totalKslp = (decimal)1.8;

                // lsal114 is added after the cap, so the total can pass 1.8. For example, 1.8 +
                // 0.25 = 2.05.
                totalKslp += lsal114;

                // With no coefficients at all the total is exactly 1, and no SchetKsgKpg is
                // created or written.
                if(totalKslp > 1)
                {
                    if(s.SchetKsgKpg == null)
                        s.SchetKsgKpg = (SCHET_KSG_KPG)s.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG", true);

                    s.SchetKsgKpg.IT_SL.Value = totalKslp;
                    s.SchetKsgKpg.SL_K.Value = 1;
                }
            }
            else if(s.USL_OK.Value == 2 || s.USL_OK.Value == 21 ||
                s.USL_OK.Value == 22 || s.USL_OK.Value == 23)
            {
                // The same capped sum as above, but without lsal114. It is always billed under
                // code "0", and SchetKsgKpg is always written, even when the total is 1.
                decimal totalKslp;
                totalKslp = 0;

                foreach(BaseObject bo2 in mr.MovementResultKslpLinks)
                {
                    MOVEMENT_RESULT_KSLP_LINK kl = (MOVEMENT_RESULT_KSLP_LINK)bo2;
                    SchetBuilder.FillKslp(sluch, kl.Code.Value, kl.Ratio.Value);
                    totalKslp += kl.Ratio.Value - 1;
                }

                totalKslp += 1;

                if(totalKslp > (decimal)1.8)
                    totalKslp = (decimal)1.8;

                SchetBuilder.FillKslp(sluch, "0", totalKslp);

                if(s.SchetKsgKpg == null)
                    s.SchetKsgKpg = (SCHET_KSG_KPG)s.Apartment.GetInstance("AKUZ.SCHET_KSG_KPG", true);

                s.SchetKsgKpg.IT_SL.Value = totalKslp;
                s.SchetKsgKpg.SL_K.Value = 1;
            }
            // Links the case back to the source record through its MedicalRecordID and data index.
            s.Event.Value = mr.MedicalRecordID.Value;
            s.EntityIndex.Value = mr.DataIndex;
        }

        /// <summary>
        /// Copies one oncology service onto its billing line. Each reference is written only when
        /// it is present. Each drug becomes a SCHET_LEK_PR child.
        /// </summary>
        private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
        {
            if (!os.PR_CONS.IsNull)
                schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;

            if(os.N013OnkLech != null)
                schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;

            if(os.N014OnkHir != null)
                schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;

            if(os.N015OnkLekL != null)
                schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;

            if(os.N016OnkLekV != null)
                schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;

            if(os.N017OnkLuch != null)
                schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;

            // PPTR is written as 1 only when the flag is true. Otherwise it stays unset.
            if(os.PPTR.Value)
                schetOnkUsl.PPTR.Value = 1;

            foreach (LEK_PR lp in os.LekPrs)
            {
                SCHET_LEK_PR lpr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();

                // The N020 identifier takes precedence over the V011 registration number. With
                // neither present, REGNUM stays unset.
                if (lp.N020OnkLekp != null)
                    lpr.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                else if (lp.V011Drug != null)
                    lpr.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;

                if (lp.V024DoprKr != null)
                    lpr.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;

                // Every date is followed by a semicolon, so two injections give
                // "yyyy-MM-dd;yyyy-MM-dd;" with a trailing semicolon. No injection links give an
                // empty string.
                System.Text.StringBuilder datesInj = new System.Text.StringBuilder();
                foreach (LEK_PR_DATE_INJ_LINK injLink in lp.LekPrDateInjLinks)
                    datesInj.AppendFormat("{0:yyyy-MM-dd};", injLink.DATE_INJ.Value);

                lpr.DATE_INJ.Value = datesInj.ToString();
            }
        } 

        /// <summary>
        /// Creates the case as a SCHET_SLUCH_82 in the entry's apartment and adds it to the entry's
        /// cases. FillSluch's cast to SCHET_SLUCH_82 relies on this.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_82 s = (SCHET_SLUCH_82)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_82", true);
            sz.SchetSluchs.Add(s);
            return s;
        }

        /// <summary>
        /// Selects the bill by matching MedicalRecordID against the object's primary key as a
        /// string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
        }
    }
}
