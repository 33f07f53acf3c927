/*
 * Builds stomatology billing records from one doctor visit: a case (SCHET_SLUCH_116) carrying the
 * visit's dates, diagnoses and result, and service lines (SCHET_USL_116) for its billable
 * services. RequiredAttributes lists every path FillSluch, FillStomatUsl and the nested service
 * builder later read, so they are loaded together. FillSluch fills the case from the visit and its
 * outcome record, then FillStomatUsl groups services by tooth number, cloning extra cases from a
 * snapshot of the filled case. Service lines are produced through SchetBuilder.FillUsl with the
 * nested builder, whose FillCustom adds per-service fields.
 */
using System;
using System.Collections.Generic;
using System.Text;

using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Entities.KB;
using PriteTra.Common.Fields;

using AKUZ.Entities;
using PHARM.Entities;
using STOR.Entities;

namespace AKUZ.Server
{
    class StomatDoctorVisitsBuilder116 : SchetBuilder116
    {
        /// <summary>
        /// Nested service builder, created once per instance with this builder as its owner;
        /// RequiredAttributes and FillStomatUsl both depend on it.
        /// </summary>
        StomatDoctorVisitUslBuilder116 _builder;

        internal StomatDoctorVisitsBuilder116()
        {
            _builder = new StomatDoctorVisitUslBuilder116(this);
        }

        public override string Entity => DOCTOR_VISIT._Entity;

        public override Path EventPath => new Path(VISIT.sipAmbulanceEvent);

        public override Path PostPath => new Path(VISIT.sipPost);

        public override Path DatePath => new Path(VISIT.siaVisitDate);

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base paths and appends every visit, outcome, service and
                // drug-delivery path read below.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(VISIT.siaVisitDate);
                pc.Add(VISIT.sichVisitLocation);
                pc.Add(VISIT.siaQuantity);
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDN_DATE_1));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaHasOnkDiagnosis));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipEhrRus5hi70r6mcm, EHR.Entities.EHR_RUS_5GHJ6NA301.siaCodeEHR));
                // Reaches the posting date of a linked DISPANSERISATION_INIT record, which
                // FillSluch prefers over the outcome's own DN_DATE_1.
                pc.Add(new Path(VISIT.sipOutcomeRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(DISPANSERISATION_INIT._Entity), AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(VISIT.sipRslt);
                pc.Add(VISIT.sipIshod);
                pc.Add(new Path(new StepAs(DOCTOR_INSPECTION_RE._Entity), DOCTOR_INSPECTION_RE.sipDoctorInspection));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.siaAmount));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaPrice));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, BILL_OF_GOODS.siaRegCode));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipDentalSide, DENTAL_SIDE.siaCode));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sichPayType));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));
                // The nested builder appends its own paths, such as the visit location read in
                // FillCustom.
                _builder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        public override void FillZap(StringBuilder errBilder, AKUZ.Entities.SCHET_ZAP sz, AKUZ.Entities.OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(StringBuilder errBilder, AKUZ.Entities.SCHET_SLUCH sluch, BaseObject bo, AKUZ.Entities.SCHET_ZAP zap)
        {
            base.FillSluch(errBilder, sluch, bo, zap);
            // Both casts assume the case came from CreateNewSluch and the object is a
            // DOCTOR_VISIT; anything else throws InvalidCastException.
            SCHET_SLUCH_116 sluch116 = (SCHET_SLUCH_116)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;

            // Fixed values, the same for every visit this builder handles.
            sluch116.USL_OK.Value = 3;
            sluch116.VIDPOM.Value = 1;
            sluch116.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            // A visit is a one-day case, so start and end dates are both the visit date.
            sluch116.DATE_1.Value = dv.VisitDate.Value;
            sluch116.DATE_2.Value = dv.VisitDate.Value;

            // DET is 1 while the patient is under 18 on the visit date. A visit the day before the
            // 18th birthday gives birth date plus 18 years later than the visit, so DET = 1; on
            // the birthday itself the dates are equal and DET = 0.
            if (sluch116.SchetZap.DR.Value.AddYears(18) > sluch116.DATE_1.Value)
            {
                sluch116.DET.Value = 1;
            }
            else
            {
                sluch116.DET.Value = 0;
            }
            // A missing outcome only records an error; the case is still filled, with no diagnosis
            // fields.
            if (dv.OutcomeRecord == null)
            {
                errBilder.AppendLine("Не найден исход посещения.");
            }
            else
            {
                OUTCOME_OF_INSPECTION oi = dv.OutcomeRecord;

                if (!oi.DirectionMKB.IsEmpty)
                {
                    sluch116.DS0.Value = oi.DirectionMKB.Value;
                }

                // DN_DATE_1 is filled only for an oncology flag or a main diagnosis starting with
                // D45, D46 or D47; the dispensary-init posting date wins over the outcome's own
                // date.
                if (oi.HasOnkDiagnosis ||
                    oi.MKBCode.Value.StartsWith("D45") ||
                    oi.MKBCode.Value.StartsWith("D46") ||
                    oi.MKBCode.Value.StartsWith("D47"))
                {
                    if (oi.DiapanserizationInit != null && !oi.DiapanserizationInit.PostingDate.IsNull)
                    {
                        sluch116.DN_DATE_1.Value = oi.DiapanserizationInit.PostingDate.Value;
                    }
                    else if (!oi.DN_DATE_1.IsNull)
                    {
                        sluch116.DN_DATE_1.Value = oi.DN_DATE_1.Value;
                    }
                }

                if (oi.EhrRus5hi70r6mcm != null)
                {
                    sluch116.MKB_O_M.Value = oi.EhrRus5hi70r6mcm.CodeEHR.Value;
                }

                if (oi.Mes != null)
                {
                    sluch116.DENT_KSG.Value = oi.Mes.Code.Value;
                }

                sluch116.DS1.Value = oi.MKBCode.Value;

                // Only accompanying diseases of type 0 with a code go into DS2, joined by
                // semicolons: codes J06 then K02 give "J06;K02".
                foreach (ACCOMPANYING_DISEASES adis in oi.AccompanyingDiseasess)
                {
                    if (!adis.MKBCode.IsNull)
                    {
                        if (adis.TypeDisease.Value == 0)
                        {
                            if (sluch116.DS2.IsEmpty)
                            {
                                sluch116.DS2.Value = adis.MKBCode.Value;
                            }
                            else
                            {
                                sluch116.DS2.Value += $";{adis.MKBCode.Value}";
                            }
                        }
                    }
                }
            }

            if (dv.Rslt != null)
            {
                sluch116.RSLT.Value = dv.Rslt.IDRMP.Value;
            }
            if (dv.Ishod != null)
            {
                sluch116.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }
            // Copies whatever KodPgg holds at this point, so it must be set before this line.
            sluch116.CODE_MES1.Value = sluch116.KodPgg.Value;
            sluch116.PODR.Value = null;
            // Runs after all case fields are set, so the snapshot taken inside carries them into
            // every extra tooth case.
            FillStomatUsl(errBilder, sluch116, dv);

            // Sets these on the original case; extra cases created in FillStomatUsl get their own
            // copies of the same values.
            sluch.Event.Value = dv.VisitID.Value;
            sluch.EntityIndex.Value = dv.DataIndex;
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // Creates the case in the record's apartment and adds it to that record's case
            // collection before returning it.
            SCHET_SLUCH_116 sluch = (SCHET_SLUCH_116)sz.Apartment.GetInstance(SCHET_SLUCH_116._Entity, true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        /// <summary>
        /// Walks the visit's services in order, routing each to a case by tooth number, and for
        /// billable services writes a service line, tooth, side, drug lines and UET totals onto
        /// that case.
        /// </summary>
        void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            SCHET_SLUCH_116 actSluch = (SCHET_SLUCH_116)sluch;
            // Snapshot taken before any services, DENT, DENT_SIDE, ED_COL or drug lines are
            // attached, so new tooth cases start without them.
            SCHET_SLUCH_116 sampleSluch = (SCHET_SLUCH_116)GetCopyOf(sluch);
            Dictionary<string, SCHET_SLUCH_116> teethChart = new Dictionary<string, SCHET_SLUCH_116>();

            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                // The first tooth seen keeps the original case; each further distinct tooth gets a
                // new copy with IDSP 9, registered in the record and in MultiplySluchs. A service
                // without a tooth goes to the case chosen last: teeth 11, 11, 21, blank put the
                // first two on the original and the last two on the 21 copy.
                if (!aso.ToothNumber.IsEmpty)
                {
                    if (teethChart.Count == 0)
                    {
                        teethChart.Add(aso.ToothNumber.Value, actSluch);
                    }
                    else if(!teethChart.TryGetValue(aso.ToothNumber.Value, out actSluch))
                    {
                        actSluch = (SCHET_SLUCH_116)GetCopyOf(sampleSluch);
                        actSluch.IDSP.Value = 9;
                        actSluch.Event.Value = dv.VisitID.Value;
                        actSluch.EntityIndex.Value = dv.DataIndex;
                        sluch.SchetZap.SchetSluchs.Add(actSluch);
                        teethChart.Add(aso.ToothNumber.Value, actSluch);
                        sluch.MultiplySluchs.Add(actSluch);
                    }
                }
                // Only services whose pay type has bit 1 set are billed, but unbilled services
                // above still create tooth cases.
                if ((aso.MedicalService.PayType.Value & 1) != 0)
                {
                    // FillUsl attaches the line to the current case and calls the nested builder,
                    // which ends in FillCustom.
                    SCHET_USL_116 su = (SCHET_USL_116)SchetBuilder.FillUsl(actSluch, SCHET_USL_116._Entity, dv, _builder);
                    su.ServiceId.Value = aso.MedicalRecordID.Value;
                    su.CODE_USL.Value = aso.MedicalService.EconomicCode.Value;

                    if (!aso.MkbCode.IsEmpty)
                    {
                        su.DS.Value = aso.MkbCode.Value;
                    }

                    // DENT is set once per case, from the first billable service with a tooth; an
                    // unparsable or out-of-range number adds an error to that service line, on a
                    // new line if it already has one.
                    if (actSluch.DENT.IsNull && !aso.ToothNumber.IsEmpty)
                    {
                        if (DoctorVisitsBuilder66.TryGetToothNumber(aso.ToothNumber.Value, out int toothNumber) && isCorrectToothNumber(toothNumber))
                        {
                            actSluch.DENT.Value = toothNumber;
                        }
                        else
                        {
                            string err = "Некорректный номер зуба.";
                            if (su.Error.IsEmpty)
                            {
                                su.Error.Value = err;
                            }
                            else
                            {
                                su.Error.Value += $"{System.Environment.NewLine}{err}";
                            }
                        }
                    }

                    // The first dental side found on a case is kept; later ones are ignored.
                    if (actSluch.DENT_SIDE.IsNull && aso.DentalSide != null)
                    {
                        actSluch.DENT_SIDE.Value = aso.DentalSide.Code.Value;
                    }

                    if (aso.PatientAppointmentExecutions.Count > 0)
                    {
                        foreach (PATIENT_APPOINTMENT_EXECUTION paey in aso.PatientAppointmentExecutions)
                        {
                            // A drug delivery becomes a drug line only if its registration code
                            // parses as an int; other deliveries are skipped without an error.
                            if (!paey.Remains.BillOfGoods.RegCode.IsNull && int.TryParse(paey.Remains.BillOfGoods.RegCode.Value, out int regCode))
                            {
                                SCHET_LS_116 sc = (SCHET_LS_116)actSluch.SchetLs116s.AddNewChild();
                                sc.DOZA.Value = paey.Amount.Value;
                                sc.FIN.Value = 1;
                                sc.ID_LS.Value = regCode;
                                sc.PRICE.Value = paey.Remains.Price.Value;
                            }
                        }
                    }


                    // KOL_USL takes the service's UET while ED_COL sums UET over the case:
                    // services with 1.5 and 2 give ED_COL 3.5.
                    if (!aso.Uet.IsNull)
                    {
                        su.KOL_USL.Value = aso.Uet.Value;
                        if (actSluch.ED_COL.IsNull)
                        {
                            actSluch.ED_COL.Value = aso.Uet.Value;
                        }
                        else
                        {
                            actSluch.ED_COL.Value += aso.Uet.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts 11–88 with a nonzero last digit, at most 8 below 50, at most 5 for 51–79 and at
        /// most 8 above 80: 48 and 55 pass, while 49, 50, 56 and 80 fail.
        /// </summary>
        bool isCorrectToothNumber(int toothNumber)
        {
            int d = toothNumber % 10;
            if (toothNumber < 11 || toothNumber > 88 || d == 0 || (toothNumber < 50 && d > 8) || (toothNumber > 50 && toothNumber < 80 && d > 5) || (toothNumber > 80 && d > 8))
            {
                return false;
            }
            return true;
        }

        public override ILexem GetBillLexem(BaseObject bObj)
        {
            // Matches the visit whose VisitID equals the object's primary key as a string.
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Service-line builder whose paths are all taken from the visit, since services are billed
        /// under the visit.
        /// </summary>
        class StomatDoctorVisitUslBuilder116 : SchetUslBuilder
        {
            internal StomatDoctorVisitUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            /// <summary>
            /// The medical organization comes from the ambulance card behind the visit's event.
            /// </summary>
            public override Path LpuPath => new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);

            public override Path DivisionPath => new Path(VISIT.sipPost, RESOURCE.sipDivision);

            public override Path PostPath => new Path(VISIT.sipPost);

            /// <summary>
            /// Service start and end are both the visit date, matching the one-day case.
            /// </summary>
            public override ILexem DateInPath => new Path(VISIT.siaVisitDate);

            public override ILexem DateOutPath => new Path(VISIT.siaVisitDate);

            public override ILexem DsPath => new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode);

            public override ILexem CodeUslPath => new Path(VISIT.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode);

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(VISIT.sichVisitLocation));
            }

            /// <summary>
            /// Sets GDE from the visit location as text and copies DET from the case the line is
            /// attached to, which for extra tooth cases was copied from the snapshot.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT doctorVisit = (DOCTOR_VISIT)bo;
                SCHET_USL_116 su116 = (SCHET_USL_116)su;

                su116.GDE.Value = doctorVisit.VisitLocation.Value.ToString();
                su116.DET.Value = sluch.DET.Value;
            }
        }
    }
}
