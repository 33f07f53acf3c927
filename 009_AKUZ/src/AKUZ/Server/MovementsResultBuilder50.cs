/*
 * Builds registry entries for inpatient movement results. The class gathers the attribute paths a
 * MOVEMENT_RESULT needs and fills the patient record (SCHET_ZAP), using newborn data when the
 * movement belongs to a child registration. It then fills one case (SCHET_SLUCH_50) with dates,
 * diagnoses, care-type codes and outcomes. Each qualifying hospital record becomes a service line,
 * filled by one of two nested service builders. Both builders are created once in the constructor
 * and shared by RequiredAttributes, which asks them for their paths, and FillSluch, which passes
 * them to SchetBuilder.FillUsl for each record.
 */
using AKUZ.Entities;
using ExcelDataReader;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.DataProvider;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Server;
using System.Text;
using System.Transactions;
using System.Xml.Schema;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Tools;
using Lexem = PriteTra.Expression.Lexem;

namespace AKUZ.Server
{
    /// <summary>
    /// Реестры по посещениям
    /// </summary>
    class MovementsResultBuilder50 : SchetBuilder50
    {
        /// <summary>
        /// Builds service lines for billable HOSPITAL_SERVICE records; it receives this builder as
        /// its parent, so it exists only once per builder instance.
        /// </summary>
        private HospitalRecordUslBuilder50 _hosprecordBuilder;

        /// <summary>
        /// Builds service lines for DAY_IN_REANIMATION records; RequiredAttributes and FillSluch
        /// use the same instance.
        /// </summary>
        private DayInReanimationUslBuilder50 _dayInReanimationBuilder;

        public MovementsResultBuilder50() : base()
        {
            _hosprecordBuilder = new HospitalRecordUslBuilder50(this);
            _dayInReanimationBuilder = new DayInReanimationUslBuilder50(this);
        }

        public override Path DatePath => new Path(MOVEMENT_RESULT.siaDatOut);

        public override string Entity => "AKUZ.MOVEMENT_RESULT";

        public override Path EventPath => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);

        public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);

        /// <summary>
        /// Extends the base path set with every attribute FillZap, FillSluch and the nested
        /// builders read. Paths with StepAs narrow the medical card registration or event to a
        /// subtype, so child and adult registrations can each supply their own fields from one
        /// request.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                var collection = base.RequiredAttributes;
                collection.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                collection.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                collection.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                collection.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                collection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
                collection.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.siaMKBCode));
                collection.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                collection.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
                collection.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
                collection.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichMultipleBorn));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaWeight));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaPregnantTerm));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaWeight));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaPregnantTerm));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType));
                collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipHospitalizationType));
                collection.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
                collection.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                collection.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));
                // Paths for hospital records sit in a sub-collection under sicHospitalRecords, so
                // the service builders add their paths relative to a hospital record, not to the
                // movement result.
                var hosprecordCol = collection.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords));
                hosprecordCol.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sichPayType));
                hosprecordCol.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sichVidOplatiy));
                // The reanimation builder gets its own sub-collection narrowed to
                // DAY_IN_REANIMATION, so its paths apply only to records of that subtype.
                _hosprecordBuilder.CollectRequiredAttributes(hosprecordCol);
                _dayInReanimationBuilder.CollectRequiredAttributes(collection.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"))));
                return collection;
            }
        }

        /// <summary>
        /// Runs the base fill first, then overrides the identity fields when the movement belongs
        /// to a newborn (CHILD_REGISTRATION); for other registrations the base result is kept as
        /// is.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
            var child = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;
            if (child != null)
            {
                // NOVOR is the child's sex code, then the birth date as six digits day-month-year,
                // then the child number: sex code 2 and child number 1 give "2" + ddMMyy + "1".
                sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}", child.Sex.Code.Value, child.DataBurn.Value, child.ChildNumber.Value);
                //заполнение полей данных матери 
                sz.FAM_P.Value = sz.FAM.Value;
                // The patient's own fields are copied into the parent (_P) fields before they are
                // overwritten below; reversing the order would lose them.
                sz.IM_P.Value = sz.IM.Value;
                sz.OT_P.Value = sz.OT.Value;
                sz.W_P.Value = sz.W.Value;
                sz.DR_P.Value = sz.DR.Value;
                //заполнение от ребенка
                sz.FAM.Value = null;
                sz.IM.Value = null;
                sz.OT.Value = null;
                // W and DR now hold the child's sex and birth date, so the DET age check in
                // FillSluch, which reads DR from the record, works from the child's birth date.
                sz.W.Value = child.Sex.Code.Value;
                sz.DR.Value = child.DataBurn.Value;
                // Multiple birth adds the flag "1" to OS_SLUCH: an empty value becomes "1", an
                // existing "2" becomes "2;1".
                if ((!child.MultipleBorn.IsNull) && (child.MultipleBorn.Value == 1))
                    if (sz.OS_SLUCH == null)
                        sz.OS_SLUCH = "1";
                    else
                        sz.OS_SLUCH += ";1";
                // VNOV_D is set only if both weight and term are present, the term is under 38 and
                // the weight is strictly between 200 and 2500. Weight 1800 at term 36 qualifies;
                // weight 2500 or term 38 does not.
                if ((!child.Weight.IsNull) && 
                    (!child.PregnantTerm.IsNull) && 
                    (child.PregnantTerm.Value < 38) &&
                    (child.Weight.Value < 2500) &&
                    (child.Weight.Value > 200))
                {
                    sz.VNOV_D.Value = child.Weight.Value;
                }
            }
        }

        /// <summary>
        /// Fills one case from the movement result. Validation problems are appended to errBilder
        /// and filling continues, so one call can report several errors. sluch must be a
        /// SCHET_SLUCH_50, such as one made by CreateNewSluch.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            var sl = (SCHET_SLUCH_50)sluch;
            var movres = (MOVEMENT_RESULT)bo;
            if (!(movres.AmbulanceEvent is EMERGENCY_EVENT))
                errBilder.AppendLine("Случай не является стационарным.");
            if (!movres.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                if (movres.MedicalcardRegistration is CHILD_REGISTRATION)
                {
                    // For a newborn the history number gets "-p" and the child number: card 1234
                    // and child 2 give "1234-p2".
                    sl.NHISTORY.Value = movres.MedicalcardRegistration.MedCardNumber.Value.ToString() + "-p" + ((CHILD_REGISTRATION)movres.MedicalcardRegistration).ChildNumber.Value.ToString();
                }
                else
                {
                    sl.NHISTORY.Value = movres.MedicalcardRegistration.MedCardNumber.Value.ToString();
                }
            }
            else
                errBilder.AppendLine("Номер стат карты не может быть пустым.");
            sl.ED_COL.Value = 1m;
            sl.DATE_1.Value = movres.DatIn.Value;
            sl.DATE_2.Value = movres.DatOut.Value;
            var dr = sl.SchetZap.DR.Value;
            // DET is 1 when the patient is under 18 on DATE_1. On the 18th birthday itself, DR
            // plus 18 years equals DATE_1, is not greater, and DET is 0.
            if (dr.AddYears(18) > sl.DATE_1.Value)
                sl.DET.Value = 1;
            else
                sl.DET.Value = 0;
            // DS0 is taken from the reception diagnosis only if the event is an EMERGENCY_EVENT
            // with a diagnosis whose Mkb is set; otherwise it stays unset.
            if ((movres.AmbulanceEvent is EMERGENCY_EVENT) && (((EMERGENCY_EVENT)movres.AmbulanceEvent).ReceptionDiagnosis != null) && (!((DIAGNOSIS)((EMERGENCY_EVENT)movres.AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull))
                sl.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)movres.AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;
            sl.DS1.Value = movres.MKBCode.Value;
            // CODE_MES1 is written only while empty, so a value set earlier wins over the MES of
            // the inspection.
            if ((movres.Mes != null) && (sl.CODE_MES1.IsEmpty))
                sl.CODE_MES1.Value = movres.Mes.Code.Value;
            // Accompanying diseases with an MKB code go to DS2 for type 0 and DS3 for type 1,
            // joined by ";": two type-0 codes A and B give "A;B". Other types and empty codes are
            // skipped.
            foreach (ACCOMPANYING_DISEASES disease in movres.AccompanyingDiseasess)
            {
                if (!disease.MKBCode.IsEmpty)
                {
                    if (disease.TypeDisease.Value == 0)
                    {
                        if (sl.DS2.IsEmpty)
                            sl.DS2.Value = disease.MKBCode.Value;
                        else
                            sl.DS2.Value = sl.DS2.Value + ";" + disease.MKBCode.Value;
                    }
                    else if (disease.TypeDisease.Value == 1)
                    {
                        if (sl.DS3.IsEmpty)
                            sl.DS3.Value = disease.MKBCode.Value;
                        else
                            sl.DS3.Value = sl.DS3.Value + ";" + disease.MKBCode.Value;
                    }
                }
            }
            ENUMS hostype;
            // An adult registration supplies its own hospitalization type. Any other registration
            // is treated as a CHILD_REGISTRATION and its parent registration's type is used.
            if (movres.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
            {
                hostype = ((MEDICALCARD_REGISTRATION)movres.MedicalcardRegistration).HospitalizationType;
                foreach (CHILD_REGISTRATION child in ((MEDICALCARD_REGISTRATION)movres.MedicalcardRegistration).ChildRegistration)
                {
                    // Uses the same weight and term bounds as VNOV_D in FillZap. Each qualifying
                    // newborn's weight is appended to VNOV_M with ";", for example "1800;1950" for
                    // twins.
                    if ((!child.Weight.IsNull && (!child.PregnantTerm.IsNull) && (child.PregnantTerm.Value < 38) &&
                        (child.Weight.Value < 2500) &&
                        (child.Weight.Value > 200)))
                    {
                        if (sl.VNOV_M.IsEmpty)
                            sl.VNOV_M.Value = child.Weight.Value.ToString();
                        else
                            sl.VNOV_M.Value = sl.VNOV_M.Value + ";" + child.Weight.Value.ToString();
                    }
                }
            }
            else
            {
                hostype = ((CHILD_REGISTRATION)movres.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
            }
            var curHolder = (EnumHolder)SchetBuilder.CurrentEnumHolder;
            // EXTR is 1 only for the holder's HospitalizationType entry 1; any other type,
            // including an unmatched one, gives 2.
            if (hostype.EqualsTo(curHolder["HospitalizationType", 1]))
                sl.EXTR.Value = 1;
            else
                sl.EXTR.Value = 2;
            var ldTypeCode = movres.Division.DivisionType;
            // The division type picks USL_OK, VIDPOM and IDSP. Type 2 gets one set, types 8, 9 and
            // 10 share another. Any other type is reported as an error, and these three fields
            // stay unfilled.
            if (ldTypeCode.EqualsTo(curHolder["DivisionType", 2]))
            {
                sl.USL_OK.Value = 1;
                sl.VIDPOM.Value = 31;
                sl.IDSP.Value = 32;
            }
            else if (ldTypeCode.EqualsTo(curHolder["DivisionType", 8]))
            {
                sl.USL_OK.Value = 2;
                sl.VIDPOM.Value = 13;
                sl.IDSP.Value = 34;
            }
            else if (ldTypeCode.EqualsTo(curHolder["DivisionType", 9]))
            {
                sl.USL_OK.Value = 2;
                sl.VIDPOM.Value = 13;
                sl.IDSP.Value = 34;
            }
            else if (ldTypeCode.EqualsTo(curHolder["DivisionType", 10]))
            {
                sl.USL_OK.Value = 2;
                sl.VIDPOM.Value = 13;
                sl.IDSP.Value = 34;
            }
            else
                errBilder.AppendLine("Подразделение МО не является стационаром");
            if (movres.TreatmentOutcome == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
                sl.ISHOD.Value = movres.TreatmentOutcome.IDIZ.Value;
            if (movres.TreatmentResult == null)
                errBilder.AppendLine("Не указан исход заболевания");
            else
                sl.RSLT.Value = movres.TreatmentResult.IDRMP.Value;
            // Runs after the division mapping on purpose: for a VMP_SERVICE research it sets the
            // VMP method and kind and overwrites IDSP with 13.
            if (movres.Research is VMP_SERVICE)
            {
                sl.METOD_HMP.Value = movres.Research.Code.Value;
                sl.VID_HMP.Value = movres.Research.EconomicCode.Value;
                sl.IDSP.Value = 13;
            }
            // Reanimation days always become service lines. A HOSPITAL_SERVICE does so only if its
            // research has the OMS pay-type bit and it is a surgical operation, an abort operation
            // or has VidOplatiy 2. All other records are skipped.
            foreach (var hosptalRec in movres.HospitalRecords)
            {
                // The DAY_IN_REANIMATION test comes first, so a record matching both checks goes
                // to the reanimation builder.
                if (hosptalRec is DAY_IN_REANIMATION)
                {
                    SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_50", hosptalRec, this._dayInReanimationBuilder);
                }
                else if (hosptalRec is HOSPITAL_SERVICE)
                {
                    var hoser = (HOSPITAL_SERVICE)hosptalRec;
                    var opers = hosptalRec as SURGICAL_OPERATION;
                    //если услуга несет денежный доход, то добавляем ее в случай
                    if ((hoser.Research == null) || ((hoser.Research.PayType.Value & (int)EHR.Common.enumMedicalServicePayType.OMS) == 0))
                        continue;
                    if ((opers != null) || (hoser is ABORT_OPERATION) || (hoser.VidOplatiy.Value == 2))
                        SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_50", hosptalRec, this._hosprecordBuilder);
                }
            }
            // Links the case to its source record and data index; GetBillLexem locates the record
            // by the same MedicalRecordID.
            sl.Event.Value = movres.MedicalRecordID.Value;
            sl.EntityIndex.Value = movres.DataIndex;
        }

        /// <summary>
        /// Creates a SCHET_SLUCH_50 in the record's apartment and adds it to the record's case list
        /// before returning it. FillSluch relies on this concrete type.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            var sl = (SCHET_SLUCH_50)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_50", true);
            sz.SchetSluchs.Add(sl);
            return sl;
        }

        /// <summary>
        /// Selects the source record by matching MedicalRecordID against the object's primary key,
        /// given as a string constant.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        #region Дочерние классы
        /// <summary>
        /// Service builder whose paths start at MOVEMENT_RESULT itself. Dates and diagnosis come
        /// from the movement, and no service code path is given.
        /// </summary>
        private class MovementResultUslBuilder50 : SchetUslBuilder
        {
            internal MovementResultUslBuilder50(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath => new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);

            public override Path DivisionPath => new Path(MOVEMENT_RESULT.sipDivision);

            public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);

            public override ILexem DateInPath => new Path(MOVEMENT_RESULT.siaDatIn);

            public override ILexem DateOutPath => new Path(MOVEMENT_RESULT.siaDatOut);

            public override ILexem DsPath => new Path(OUTCOME_OF_INSPECTION.siaMKBCode);

            public override ILexem CodeUslPath => null;

            /// <summary>
            /// After the base fill, copies DET from the case, takes PODR from the division's CodeMz
            /// and sets the quantity from Oplday converted to decimal.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var hr = (MOVEMENT_RESULT)bo;
                var susl = (SCHET_USL_50)su;
                susl.DET.Value = sluch.DET.Value;
                susl.PODR.Value = hr.Division.CodeMz.Value;
                susl.KOL_USL.Value = (decimal)hr.Oplday.Value;
            }

            /// <summary>
            /// Adds Oplday and the division's CodeMz, the two values FillCustom reads beyond the
            /// base set.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MOVEMENT_RESULT.siaOplday));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
            }
        }

        /// <summary>
        /// Service builder for hospital records: division and diagnosis come from the record, and
        /// the service code from the research of a HOSPITAL_SERVICE.
        /// </summary>
        private class HospitalRecordUslBuilder50 : SchetUslBuilder
        {
            internal HospitalRecordUslBuilder50(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath => new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);

            public override Path DivisionPath => new Path(HOSPITAL_RECORD.sipDivision);

            public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);
            
            public override ILexem DateInPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
            
            /// <summary>
            /// The end date is the HOSPITAL_SERVICE DateOut when the criterion comparing it with
            /// null holds; otherwise the posting date, which is also the start date.
            /// </summary>
            public override ILexem DateOutPath => new Case().If(new Criterion(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut), new ConstOperand(null), true), new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut)).Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            
            public override ILexem DsPath => new Path(HOSPITAL_RECORD.siaMKBCode);
            
            public override ILexem CodeUslPath => new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode);

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
            }

            /// <summary>
            /// PODR comes from the record's division CodeMz and DET from the case. Only
            /// ADD_HOSPITAL_SERVICE records override KOL_USL with their own Quantity; other records
            /// keep the base value.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var hr = (HOSPITAL_RECORD)bo;
                var susl = (SCHET_USL_50)su;
                susl.DET.Value = sluch.DET.Value;
                susl.PODR.Value = hr.Division.CodeMz.Value;
                if (bo is ADD_HOSPITAL_SERVICE)
                {
                    su.KOL_USL.Value = ((ADD_HOSPITAL_SERVICE)bo).Quantity.Value;
                }
            }
        }

        /// <summary>
        /// Service builder for reanimation days: start and end dates come from the
        /// DAY_IN_REANIMATION record, and the service code is fixed in FillCustom, not read through
        /// a path.
        /// </summary>
        private class DayInReanimationUslBuilder50 : SchetUslBuilder
        {
            internal DayInReanimationUslBuilder50(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath => new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);

            public override Path DivisionPath => new Path(HOSPITAL_RECORD.sipDivision);

            public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);

            public override ILexem DateInPath => new Path(DAY_IN_REANIMATION.siaDatIn);

            public override ILexem DateOutPath => new Path(DAY_IN_REANIMATION.siaDatOut);

            public override ILexem DsPath => new Path(HOSPITAL_RECORD.siaMKBCode);

            public override ILexem CodeUslPath => null;

            /// <summary>
            /// Adds the movement link and the division CodeMz; FillCustom reads the CodeMz.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
            }

            /// <summary>
            /// Writes the fixed service code, then copies DET from the case and PODR from the
            /// record's division CodeMz, as the hospital record builder does.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var hr = (DAY_IN_REANIMATION)bo;
                var susl = (SCHET_USL_50)su;
                susl.CODE_USL.Value = "B01.003.003";
                susl.DET.Value = sluch.DET.Value;
                susl.PODR.Value = hr.Division.CodeMz.Value;
            }
        }
        #endregion Дочерние классы
    }
}
