/*
 * Turns hospital stay results (MOVEMENT_RESULT objects) into billing-register entries of the "13"
 * kind: a patient record (SCHET_ZAP), a case (SCHET_SLUCH_13) and service lines (SCHET_USL_13).
 * RequiredAttributes lists the attribute paths that the fill methods and the nested service
 * builders later read. FillZap adjusts the patient record for newborn registrations. FillSluch
 * then fills the case and hands each qualifying hospital record to SchetBuilder.FillUsl along with
 * the matching nested builder. Missing data is reported as text lines appended to the error
 * builder, and filling carries on.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Linq;
using System.Text;
using VCLib.Entities;
using PriteTra.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Case builder for stay results; it owns two nested service builders and supplies the paths,
    /// fill logic and bill criterion the SchetBuilder13 base works with.
    /// </summary>
    internal class MovementsResultBuilder13 : SchetBuilder13
    {
        /// <summary>
        /// Passed to SchetBuilder.FillUsl for HOSPITAL_SERVICE records and asked for its paths by
        /// RequiredAttributes; created once per outer builder.
        /// </summary>
        HospitalRecordUslBuilder13 _hosprecordBuilder;
        /// <summary>
        /// Passed to SchetBuilder.FillUsl for DAY_IN_REANIMATION records; its paths are collected
        /// under a sub-collection narrowed to that type.
        /// </summary>
        DayInReanimationUslBuilder13 _dayInReanimationBuilder;

        public override Path DatePath
        {
            get
            {
                return new Path(MOVEMENT_RESULT.siaDatOut); // событие отбирается по дате выхода из лечения, В отчет попадут пациенты, выписанные в день подачи сведений.
            }
        }

        /// <summary>
        /// Namespace-qualified entity name of the source objects, in the same form the StepAs casts
        /// and GetInstance calls use.
        /// </summary>
        public override string Entity
        {
            get { return "AKUZ.MOVEMENT_RESULT"; }
        }

        public override Path EventPath
        {
            // Reaches the event through the card-record attribute; FillSluch then requires this
            // event to be an EMERGENCY_EVENT.
            get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        /// <summary>
        /// Each nested builder gets this instance as its ISchetBuilder. They must exist before
        /// RequiredAttributes runs, because that getter calls both of them.
        /// </summary>
        internal MovementsResultBuilder13()
        {
            this._hosprecordBuilder = new HospitalRecordUslBuilder13(this);
            this._dayInReanimationBuilder = new DayInReanimationUslBuilder13(this);
        }


        /// <summary>
        /// Each path added below matches a value that FillSluch, FillZap or a nested builder reads.
        /// Removing a path without also removing the code that reads it can leave that read without
        /// its data.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base collection so the base class's own attributes stay
                // included.
                var col = base.RequiredAttributes;

                col.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                col.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                col.Add(new Path(MOVEMENT_RESULT.sipDivision)
                        .Append(DIVISION.sipBranch)
                        .Append(BRANCH.siaTFomsCode));
                col.Add(new Path(MOVEMENT_RESULT.sipDivision)
                        .Append(DIVISION.siaCodeMz));

                col.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                // The StepAs cast narrows the event to EMERGENCY_EVENT so the reception diagnosis
                // code used for DS0 can be reached.
                col.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)
                    .Append(new StepAs("AKUZ.EMERGENCY_EVENT"))
                    .Append(EMERGENCY_EVENT.silReceptionDiagnosis)
                    .Append(DIAGNOSIS.siaMkb));
                col.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess)
                    .Append(OUTCOME_OF_INSPECTION.siaMKBCode));
                col.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess)
                    .Append(ACCOMPANYING_DISEASES.sichTypeDisease));
                col.Add(new Path(OUTCOME_OF_INSPECTION.sipMes)
                    .Append(MES.siaCode));

                col.Add(new Path(MOVEMENT_RESULT.sipResearch)
                    .Append(MEDICAL_SERVICE.siaCode));
                col.Add(new Path(MOVEMENT_RESULT.sipResearch)
                    .Append(MEDICAL_SERVICE.siaEconomicCode));

                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(MOVEMENT.siaMedCardNumber));
                // These CHILD_REGISTRATION paths feed FillZap (sex, birth date, child number,
                // multiple birth, weight, term) and the NHISTORY suffix in FillSluch.
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(new StepAs("AKUZ.CHILD_REGISTRATION"))
                    .Append(CHILD_REGISTRATION.sipSex)
                    .Append(ENUMS.siaCode));
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(new StepAs("AKUZ.CHILD_REGISTRATION"))
                    .Append(CHILD_REGISTRATION.siaDataBurn));
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(new StepAs("AKUZ.CHILD_REGISTRATION"))
                    .Append(CHILD_REGISTRATION.sichChildNumber));
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(new StepAs("AKUZ.CHILD_REGISTRATION"))
                    .Append(CHILD_REGISTRATION.sichMultipleBorn));
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(new StepAs("AKUZ.CHILD_REGISTRATION"))
                    .Append(CHILD_REGISTRATION.siaWeight));
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(new StepAs("AKUZ.CHILD_REGISTRATION"))             // Если ребёнок не один, то у матери будет дочерняя карта регистрации
                    .Append(CHILD_REGISTRATION.siaPregnantTerm));
                // Paths through the main card's child collection feed the VNOV_M loop in
                // FillSluch, which checks weight and term for every child of the card.
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(new StepAs("AKUZ.MEDICALCARD_REGISTRATION"))
                    .Append(MEDICALCARD_REGISTRATION.sicChildRegistration)        // Если ребёнок в нужный период родился один, то запрос вернёт карту ребёнка
                    .Append(CHILD_REGISTRATION.siaWeight));
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(new StepAs("AKUZ.MEDICALCARD_REGISTRATION"))
                    .Append(MEDICALCARD_REGISTRATION.sicChildRegistration)         // если у матери несколько детей, то запрос вернёт дочернюю карту ребёнка
                    .Append(CHILD_REGISTRATION.siaPregnantTerm));
                // Hospitalization type is requested both through a child's parent card and
                // directly on a main card, matching the two branches FillSluch uses to find it.
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)
                    .Append(new StepAs("AKUZ.CHILD_REGISTRATION"))             // Если ребёнок был один, то у него тип госпитализации будет главной карты регистарциии
                    .Append(CHILD_REGISTRATION.sipMedicalcardRegistration)
                    .Append(MEDICALCARD_REGISTRATION.sipHospitalizationType));
                col.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration)    // Если ребёнок был один, то запрос вернёт карту ребёнка и карту матери
                    .Append(new StepAs("AKUZ.MEDICALCARD_REGISTRATION"))
                    .Append(MEDICALCARD_REGISTRATION.sipHospitalizationType));
                col.Add(new Path(MOVEMENT_RESULT.sipStructureBed)
                    .Append(STRUCTURE_BED.sipV002Profile));
                col.Add(new Path(MOVEMENT_RESULT.sipStructureBed)
                    .Append(STRUCTURE_BED.siaCodeMz));

                col.Add(new Path(MOVEMENT_RESULT.sipDivision)
                    .Append(DIVISION.sipDivisionType));

                col.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                col.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));

                // GetCollection returns a sub-collection rooted at each hospital record, so the
                // paths added to it are relative to the record. The pay type and payment kind
                // support the filter in the FillSluch service loop.
                PathsCollection hospitaRecordsPath = col.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords));
                hospitaRecordsPath.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"))
                    .Append(HOSPITAL_SERVICE.sipResearch)
                    .Append(MEDICAL_SERVICE.sichPayType));
                hospitaRecordsPath.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"))
                    .Append(HOSPITAL_SERVICE.sichVidOplatiy));
                // The hospital-record builder appends its own record-relative paths into the same
                // sub-collection.
                _hosprecordBuilder.CollectRequiredAttributes(hospitaRecordsPath);
                
                // KSLP code and ratio are handed to SchetBuilder.FillKslp in each inpatient branch
                // of FillSluch.
                col.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks)
                    .Append(MOVEMENT_RESULT_KSLP_LINK.siaCode));
                col.Add(new Path(MOVEMENT_RESULT.sicMovementResultKslpLinks)
                    .Append(MOVEMENT_RESULT_KSLP_LINK.siaRatio));

                // The reanimation builder receives a sub-collection narrowed by StepAs to
                // DAY_IN_REANIMATION records, so its paths resolve against that type.
                _dayInReanimationBuilder.CollectRequiredAttributes(col.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords).Append(new StepAs("AKUZ.DAY_IN_REANIMATION"))));

                return col;
            }
        }

        /// <summary>
        /// The base call fills the patient record first. This override only changes it when the
        /// stay's registration is a CHILD_REGISTRATION.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
            CHILD_REGISTRATION childRegistration = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;
            if (childRegistration != null)
            {
                // NOVOR is the child's sex code, then the birth date as six ddMMyy digits, then
                // the child number. For example, sex code "2" and child number 1 give "2", the six
                // date digits, then "1".
                sz.NOVOR.Value = String.Format("{0}{1:ddMMyy}{2}", childRegistration.Sex.Code.Value, childRegistration.DataBurn.Value, childRegistration.ChildNumber.Value);
                // The values the base call wrote are copied into the _P fields before they are
                // overwritten below. Reversing the order would copy nulls and the child's data
                // instead.
                sz.FAM_P.Value = sz.FAM.Value;
                sz.IM_P.Value = sz.IM.Value;
                sz.OT_P.Value = sz.OT.Value;
                sz.W_P.Value = sz.W.Value;
                sz.DR_P.Value = sz.DR.Value;
                // Name fields are cleared, and sex and birth date are replaced by the child's, so
                // the record describes the newborn.
                sz.FAM.Value = null;
                sz.IM.Value = null;
                sz.OT.Value = null;
                sz.W.Value = childRegistration.Sex.Code.Value;
                sz.DR.Value = childRegistration.DataBurn.Value;
                // A multiple birth flag of 1 adds "1" to OS_SLUCH, joined with ";" when earlier
                // codes are present: null becomes "1", and "2" becomes "2;1".
                if (!childRegistration.MultipleBorn.IsNull && childRegistration.MultipleBorn.Value == 1)
                {
                    if (sz.OS_SLUCH == null)
                    {
                        sz.OS_SLUCH = "1";
                    } else
                    {
                        sz.OS_SLUCH += ";1";
                    }
                }
                // Birth weight is written only when weight and term are both set, the term is
                // below 38, and the weight lies strictly between 200 and 2500. Term 36 with weight
                // 2100 is written; weight 2500 or term 38 is skipped.
                if (!childRegistration.Weight.IsNull && !childRegistration.PregnantTerm.IsNull && childRegistration.PregnantTerm.Value < 38 && childRegistration.Weight.Value < 2500 && childRegistration.Weight.Value > 200)
                {
                    sz.VNOV_D.Value = childRegistration.Weight.Value;
                }
            }
        }

        /// <summary>
        /// Expects sluch to be the SCHET_SLUCH_13 made by CreateNewSluch and bo to be a
        /// MOVEMENT_RESULT; otherwise the casts throw.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_13 sluch13 = (SCHET_SLUCH_13)sluch;
            MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
            // A non-emergency event only adds an error line; the rest of the case is still filled.
            if (!(mr.AmbulanceEvent is EMERGENCY_EVENT))
            {
                errBilder.AppendLine("Случай не является стационарным.");
            }
            // A child card number gets "-p" and the child number appended: card "1234" with child
            // 2 gives "1234-p2". A main card number is used as is.
            if (!mr.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
                {
                    sluch13.NHISTORY.Value = String.Format("{0}-p{1}", mr.MedicalcardRegistration.MedCardNumber.Value, ((CHILD_REGISTRATION)mr.MedicalcardRegistration).ChildNumber.Value);
                } else
                {
                    sluch13.NHISTORY.Value = String.Format("{0}", mr.MedicalcardRegistration.MedCardNumber.Value);
                }
            } else
            {
                errBilder.AppendLine("Номер стат карты не может быть пустым.");
            }

            // One unit per case; the case dates are the stay's admission and discharge.
            sluch13.ED_COL.Value = 1;
            sluch13.DATE_1.Value = mr.DatIn.Value;
            sluch13.DATE_2.Value = mr.DatOut.Value;

            // DR comes from the patient record, which FillZap may have replaced with the child's
            // birth date. DET is 1 when the 18th birthday falls after the admission date, and 0
            // when it falls on or before it.
            DateTime dr = sluch13.SchetZap.DR.Value;
            if (dr.AddYears(18) > sluch13.DATE_1.Value)
            {
                sluch13.DET.Value = 1;
            } else
            {
                sluch13.DET.Value = 0;
            }


            // DS0 is set only when the event is an emergency event whose reception diagnosis
            // exists and has a code; otherwise it stays unset.
            if (mr.AmbulanceEvent is EMERGENCY_EVENT && ((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis != null && !((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull)
            {
                sluch13.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;
            }
            sluch13.DS1.Value = mr.MKBCode.Value;
            
            if (mr.Mes != null)
            {
                sluch13.CODE_MES1.Value = mr.Mes.Code.Value;
            }

            // Accompanying diseases with a code are split by type: 0 goes to DS2 and 1 goes to
            // DS3, each joined with ";" (codes A then B give "A;B"). Other types and empty codes
            // are skipped.
            foreach (ACCOMPANYING_DISEASES compDisease in mr.AccompanyingDiseasess)
            {
                if (!compDisease.MKBCode.IsEmpty)
                {
                    if (compDisease.TypeDisease.Value == 0)             // Тип "Сопутствующее заболевание"
                    {
                        if (sluch13.DS2.IsEmpty)
                        {
                            sluch13.DS2.Value = compDisease.MKBCode.Value;
                        } else
                        {
                            sluch13.DS2.Value += ";" + compDisease.MKBCode.Value;
                        }
                    } else if (compDisease.TypeDisease.Value == 1)      // Тип "Осложнение"
                    {
                        if (sluch13.DS3.IsEmpty)
                        {
                            sluch13.DS3.Value = compDisease.MKBCode.Value;
                        } else
                        {
                            sluch13.DS3.Value += ";" + compDisease.MKBCode.Value;
                        }
                    }
                }
            }

            EnumHolder enumHolder;
            ENUMS hospitalizationType;
            // The cast here and in the else branch assume the registration is either a main card
            // or a child card. A main card also gathers low-weight children into VNOV_M using the
            // same limits as FillZap.
            if (mr.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
            {
                hospitalizationType = ((MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration).HospitalizationType;
                foreach (CHILD_REGISTRATION childReg in ((MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration).ChildRegistration)
                {
                    if (!childReg.Weight.IsNull && !childReg.PregnantTerm.IsNull && childReg.PregnantTerm.Value < 38 && childReg.Weight.Value < 2500 && childReg.Weight.Value > 200)
                    {
                        if (sluch13.VNOV_M.IsEmpty)
                        {
                            // Children with weights 1800 and 2100 at term 36 give "1800;2100"; a
                            // 2600 g child is left out.
                            sluch13.VNOV_M.Value = String.Format("{0}", childReg.Weight.Value);
                        } else
                        {
                            sluch13.VNOV_M.Value += String.Format(";{0}", childReg.Weight.Value);
                        }
                    }
                }
            } else
            {
                hospitalizationType = ((CHILD_REGISTRATION)mr.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
            }
            // Read once and used for both the hospitalization type and division type comparisons
            // below.
            enumHolder = SchetBuilder.CurrentEnumHolder;

            // EXTR is 1 when the hospitalization type matches enum value 1 of HospitalizationType,
            // and 2 for any other value.
            if (hospitalizationType.EqualsTo(enumHolder["HospitalizationType", 1]))       // По экстренности. "1" -- Экстренная госпитализация
            {
                sluch13.EXTR.Value = 1;
            } else
            {
                sluch13.EXTR.Value = 2;
            }


            // The division type picks USL_OK, VIDPOM and IDSP. Types 8, 9 and 10 set the same
            // values. Each matched branch adds every KSLP link; an unmatched type leaves these
            // fields unset, adds no KSLP and only reports an error.
            ENUMS divisionType = mr.Division.DivisionType;
            if (divisionType.EqualsTo(enumHolder["DivisionType", 2]))     // Круглосуточный стационар.
            {
                sluch13.USL_OK.Value = 1;       // 1 -- Стационар
                sluch13.VIDPOM.Value = 31;
                sluch13.IDSP.Value = 32;        // По КСГ
                foreach (MOVEMENT_RESULT_KSLP_LINK link in mr.MovementResultKslpLinks)
                {
                    SchetBuilder.FillKslp(
                        (SCHET_SLUCH)sluch,
                        link.Code.Value,
                        link.Ratio.Value);
                }
            } else if (divisionType.EqualsTo(enumHolder["DivisionType", 8]))       // Дневной стационар
            {
                sluch13.USL_OK.Value = 2;       // 2 -- Дневной стационар
                sluch13.VIDPOM.Value = 13;
                sluch13.IDSP.Value = 34;        // По КСГ
                foreach (MOVEMENT_RESULT_KSLP_LINK link in mr.MovementResultKslpLinks)
                {
                    SchetBuilder.FillKslp(
                        (SCHET_SLUCH)sluch,
                        link.Code.Value,
                        link.Ratio.Value);
                }
            } else if (divisionType.EqualsTo(enumHolder["DivisionType", 9]))       // Стационар на дому
            {
                sluch13.USL_OK.Value = 2;       // 2 -- Дневной стационар
                sluch13.VIDPOM.Value = 13;
                sluch13.IDSP.Value = 34;        // По КСГ
                foreach (MOVEMENT_RESULT_KSLP_LINK link in mr.MovementResultKslpLinks)
                {
                    SchetBuilder.FillKslp(
                        (SCHET_SLUCH)sluch,
                        link.Code.Value,
                        link.Ratio.Value);
                }
            } else if (divisionType.EqualsTo(enumHolder["DivisionType", 10]))       // Центр амбулаторной хирургии
            {
                sluch13.USL_OK.Value = 2;       // 2 -- Дневной стационар
                sluch13.VIDPOM.Value = 13;
                sluch13.IDSP.Value = 34;        // По КСГ
                foreach (MOVEMENT_RESULT_KSLP_LINK link in mr.MovementResultKslpLinks)
                {
                    SchetBuilder.FillKslp(
                        (SCHET_SLUCH)sluch,
                        link.Code.Value,
                        link.Ratio.Value);
                }
            } else
            {
                errBilder.AppendLine("Подразделение МО не является стационаром");
            }


            // ISHOD comes from the outcome's IDIZ and RSLT from the result's IDRMP. A missing
            // reference adds an error and leaves that field unset.
            if (mr.TreatmentOutcome == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            } else
            {
                sluch13.ISHOD.Value = mr.TreatmentOutcome.IDIZ.Value;
            }

            if (mr.TreatmentResult == null)
            {
                errBilder.AppendLine("Не указан исход заболевания");
            } else
            {
                sluch13.RSLT.Value = mr.TreatmentResult.IDRMP.Value;
            }

            // Both values are read without null checks, so Division and its Branch must be
            // present.
            sluch13.LPU_1.Value = mr.Division.Branch.TFomsCode.Value;
            sluch13.PODR.Value = mr.Division.CodeMz.Value;
            // PROFIL must be set before the service loop below, which copies it into each hospital
            // service line.
            if (mr.StructureBed.V002Profile != null)
            {
                sluch13.PROFIL.Value = mr.StructureBed.V002Profile.Id.Value;
            } else
            {
                errBilder.AppendLine("Не указан профиль койки отделения V002.");
            }

            // A VMP research sets the high-tech fields and replaces the IDSP chosen by the
            // division branch; this must run after that branch for the replacement to hold.
            if (mr.Research is VMP_SERVICE)
            {
                sluch13.METOD_HMP.Value = mr.Research.Code.Value;
                sluch13.VID_HMP.Value = mr.Research.EconomicCode.Value;
                sluch13.IDSP.Value = 13;
            }

            // Every reanimation day becomes a service line. A hospital service needs a research
            // whose PayType has bit 1 set (3 passes, 2 is skipped) and must be a surgery, an
            // abortion, or have VidOplatiy 2.
            foreach (HOSPITAL_RECORD hospitalRecord in mr.HospitalRecords)
            {
                if (hospitalRecord is DAY_IN_REANIMATION)
                {
                    SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_13", hospitalRecord, this._dayInReanimationBuilder);
                } else if (hospitalRecord is HOSPITAL_SERVICE)
                {
                    HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)hospitalRecord;
                    SURGICAL_OPERATION surgOp = hospitalRecord as SURGICAL_OPERATION;
                    if (hs.Research != null && (hs.Research.PayType.Value & 1) != 0)
                    {
                        if (surgOp != null || hospitalRecord is ABORT_OPERATION || hs.VidOplatiy.Value == 2)
                        {
                            SCHET_USL_13 usl13 = (SCHET_USL_13)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_13", hospitalRecord, this._hosprecordBuilder);
                            // Service lines take the case's bed profile, which may still be unset
                            // if the profile check above failed.
                            usl13.PROFIL.Value = sluch13.PROFIL.Value;
                        }
                    }
                }
            }

            // Links the case back to its source record ID and the object's data index.
            sluch13.Event.Value = ((MEDICAL_RECORD)mr).MedicalRecordID.Value;
            sluch13.EntityIndex.Value = ((BaseObject)mr).DataIndex;
        }

        /// <summary>
        /// Creates the case in the same apartment as the patient record and adds it to SchetSluchs,
        /// so it is already attached when FillSluch receives it.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_13 sluch = (SCHET_SLUCH_13)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_13", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        /// <summary>
        /// Builds the criterion that selects the bill's source record: MedicalRecordID equal to the
        /// object's primary key text.
        /// </summary>
        public override PriteTra.Expression.ILexem GetBillLexem(PriteTra.Common.BaseObject bObj)
        {
            return new PriteTra.Expression.Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Service builder rooted on the stay result itself. Division, dates and diagnosis come
        /// from MOVEMENT_RESULT, and it supplies no service code path.
        /// </summary>
        private class MovementResultUslBuilder13 : SchetUslBuilder
        {
            internal MovementResultUslBuilder13(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }

            public override Path LpuPath
            {
                get
                {
                    return new Path(MOVEMENT_RESULT.sipDivision)
                           .Append(DIVISION.sipBranch)
                           .Append(BRANCH.sipLpuMain);
                }
            }

            public override Path DivisionPath
            {
                get
                {
                    // Подразделение, непосредственного пребывания пациента
                    return new Path(MOVEMENT_RESULT.sipDivision);
                }
            }

            public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }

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
                get { return null; }
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
                SCHET_USL_13 su13 = (SCHET_USL_13)su;

                su13.DET.Value = sluch.DET.Value;
                su13.PODR.Value = mr.Division.CodeMz.Value;

                // TimeSpan.Days counts whole days only. For a stay from day 1 to day 5, days is 4:
                // inpatient (USL_OK 1) gives 4 and the day-stay codes give 5. A same-day or
                // negative span gives 1 in both cases, and any other USL_OK keeps the base value.
                var days = (int)(su13.DATE_OUT.Value - su13.DATE_IN.Value).Days;
                if (sluch.USL_OK.Value == 1)  // Стационар
                {
                    su13.KOL_USL.Value = days > 0 ? days : 1;
                } else if (sluch.USL_OK.Value == 2 || sluch.USL_OK.Value == 21 || sluch.USL_OK.Value == 22 || sluch.USL_OK.Value == 23)  // Дневной стационар
                {
                    su13.KOL_USL.Value = days > 0 ? days + 1 : 1;
                }
            }
            
            /// <summary>
            /// Adds the division MZ code that FillCustom writes to PODR.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(MOVEMENT_RESULT.sipDivision)
                    .Append(DIVISION.siaCodeMz));
            }
        }

        /// <summary>
        /// Service builder for HOSPITAL_SERVICE records. Its paths are relative to the hospital
        /// record, and the service code is read from the research.
        /// </summary>
        private class HospitalRecordUslBuilder13 : SchetUslBuilder
        {
            internal HospitalRecordUslBuilder13(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }

            public override Path LpuPath
            {
                get
                {
                    return new Path(HOSPITAL_RECORD.sipDivision)
                           .Append(DIVISION.sipBranch)
                           .Append(BRANCH.sipLpuMain);
                }
            }

            public override Path DivisionPath
            {
                get
                {
                    // Подразделение, непосредственного пребывания пациента
                    return new Path(HOSPITAL_RECORD.sipDivision);
                }
            }

            public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }

            /// <summary>
            /// The start date is the record's posting date.
            /// </summary>
            public override ILexem DateInPath
            {
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            /// <summary>
            /// A Case expression chooses between the service's own DateOut and the posting date.
            /// The criterion compares DateOut with a null constant, with its third argument set to
            /// true.
            /// </summary>
            public override ILexem DateOutPath
            {
                get
                {
                    Path serviceDatePath = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE")).Append(HOSPITAL_SERVICE.siaDateOut);
                    return new Case().If(
                        new Criterion(serviceDatePath, new ConstOperand(null), true),
                        serviceDatePath)
                        .Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                }
            }

            public override ILexem DsPath
            {
                get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                get { return new Path(new StepAs("AKUZ.HOSPITAL_SERVICE")).Append(HOSPITAL_SERVICE.sipResearch).Append(MEDICAL_SERVICE.siaCode); }
            }

            /// <summary>
            /// Adds division code, division MZ code, research internal code and quantity on top of
            /// the base paths; FillCustom reads the MZ code and quantity.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision)
                    .Append(DIVISION.siaCode));

                pc.Add(new Path(HOSPITAL_RECORD.sipDivision)
                    .Append(DIVISION.siaCodeMz));

                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"))
                    .Append(HOSPITAL_SERVICE.sipResearch)
                    .Append(MEDICAL_SERVICE.siaInternalCode));

                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"))
                        .Append(HOSPITAL_SERVICE.siaQuantity));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                HOSPITAL_RECORD mr = (HOSPITAL_RECORD)bo;
                SCHET_USL_13 su13 = (SCHET_USL_13)su;

                su13.DET.Value = sluch.DET.Value;
                su13.PODR.Value = mr.Division.CodeMz.Value;

                // Only ADD_HOSPITAL_SERVICE records replace KOL_USL with their stored quantity;
                // other records keep what the base fill set.
                if (bo is ADD_HOSPITAL_SERVICE)
                {
                    su.KOL_USL.Value = ((ADD_HOSPITAL_SERVICE)bo).Quantity.Value;
                }
            }
        }

        /// <summary>
        /// Service builder for reanimation days. Dates come from the reanimation period, and the
        /// profile from the reanimation bed rather than the case.
        /// </summary>
        private class DayInReanimationUslBuilder13 : SchetUslBuilder
        {
            internal DayInReanimationUslBuilder13(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }

            public override Path LpuPath
            {
                get
                {
                    return new Path(HOSPITAL_RECORD.sipDivision)
                           .Append(DIVISION.sipBranch)
                           .Append(BRANCH.sipLpuMain);
                }
            }

            public override Path DivisionPath
            {
                get
                {
                    // Подразделение, непосредственного пребывания пациента
                    return new Path(HOSPITAL_RECORD.sipDivision);
                }
            }

            public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }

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
                get { return null; }
            }
            
            /// <summary>
            /// Adds the movement, the reanimation bed's MZ code and V002 profile, and the division
            /// MZ code used in FillCustom.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(AMBULANCE_CARD_RECORD.sipMovement);
                pc.Add(new Path(DAY_IN_REANIMATION.sipStructureBed)
                    .Append(STRUCTURE_BED.siaCodeMz));
                pc.Add(new Path(DAY_IN_REANIMATION.sipStructureBed)
                    .Append(STRUCTURE_BED.sipV002Profile));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision)
                    .Append(DIVISION.siaCodeMz));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DAY_IN_REANIMATION drs = (DAY_IN_REANIMATION)bo;
                SCHET_USL_13 su13 = (SCHET_USL_13)su;

                // The fixed service code replaces whatever the base fill set, because CodeUslPath
                // returns null here.
                su13.CODE_USL.Value = "B01.003.003";
                su13.DET.Value = sluch.DET.Value;
                su13.PODR.Value = drs.Division.CodeMz.Value;

                // Both the bed and its profile are checked; if either is missing, an error is
                // added and PROFIL stays as the base fill left it.
                if (drs.StructureBed != null && drs.StructureBed.V002Profile != null)
                {
                    su13.PROFIL.Value = drs.StructureBed.V002Profile.Id.Value;
                } else
                {
                    errBuilder.AppendLine("Не указан профиль койки нахождения в реанимации.");
                }
            }
        }
    }
}
