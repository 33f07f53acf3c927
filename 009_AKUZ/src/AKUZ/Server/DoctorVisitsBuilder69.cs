/*
 * Turns doctor visits into invoice cases of the 69 layout and then merges visits that belong to
 * one inspection. FillSluch is called once per visit. It fills a SCHET_SLUCH_69 from the visit,
 * its outcome record, result and disease outcome, adds services through the nested
 * DoctorVisitUslBuilder69, and files the case in rlist under the inspection's VisitID, sorted by
 * visit date. DoCustomAction has to run after all visits are filled. For each VisitID it keeps the
 * latest case, moves its start date back to the earliest visit, and moves the earlier cases'
 * units, services and directions into it.
 */
using System;
using System.Collections.Generic;
using System.Text;

using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Server
{
    internal class DoctorVisitsBuilder69 : SchetBuilder69
    {
        private DoctorVisitUslBuilder69 _builder;
        /// <summary>
        /// Holds the cases filled so far for each inspection VisitID, keyed by visit date. This
        /// state is shared between FillSluch calls and DoCustomAction, which empties it.
        /// </summary>
        Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>>();

        internal DoctorVisitsBuilder69()
        {
            // The service builder is given this builder so the base SchetUslBuilder can refer back
            // to it.
            _builder = new DoctorVisitUslBuilder69(this);
        }

        public override string Entity
        {
            get { return "AKUZ." + nameof (DOCTOR_VISIT); }
        }

        public override Path EventPath
        {
            get { return new Path(VISIT.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            get { return new Path(VISIT.sipPost); }
        }

        public override Path DatePath
        {
            get { return new Path(VISIT.siaVisitDate); }
        }

        /// <summary>
        /// Each get starts from the base collection and appends the attribute paths that FillSluch,
        /// FillStomatUsl and the nested service builder read. These include the
        /// DOCTOR_INSPECTION_RE link used to reach the parent inspection.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

                pc.Add(new Path(VISIT.siaVisitDate));
                pc.Add(new Path(VISIT.sichVisitLocation));

                pc.Add(new Path(VISIT.siaQuantity));

                pc.Add(new Path(VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.siaDirectionMKB));
                pc.Add(new Path(VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.siaMKBCode));

                pc.Add(new Path(VISIT.sipOutcomeRecord,
                                OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                                ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(VISIT.sipOutcomeRecord,
                                OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                                OUTCOME_OF_INSPECTION.siaMKBCode));

                pc.Add(new Path(VISIT.sipPost,
                                RESOURCE.sipDivision,
                                DIVISION.siaCode));

                pc.Add(new Path(VISIT.sipPost,
                                RESOURCE.sipDivision,
                                DIVISION.siaCodeMz));

                pc.Add(new Path(VISIT.sipRslt));
                pc.Add(new Path(VISIT.sipIshod));

                pc.Add(new Path(new StepAs("AKUZ." + nameof (DOCTOR_INSPECTION_RE)), 
                    DOCTOR_INSPECTION_RE.sipDoctorInspection));

                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
                _builder.CollectRequiredAttributes(pc);

                return pc;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_69 zs = (SCHET_SLUCH_69)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;

            // Fixed codes are set on every doctor-visit case.
            zs.USL_OK.Value = 3;
            zs.VIDPOM.Value = 1;
            zs.IDSP.Value = 22;
            zs.NHISTORY.Value = ae.AmbulanceCard.Number.Value;

            // Both ends of the case start as the single visit date; DoCustomAction may later move
            // DATE_1 back to the earliest merged visit.
            zs.DATE_1.Value = dv.VisitDate.Value;
            zs.DATE_2.Value = dv.VisitDate.Value;

            // DET is 1 when the patient has not yet turned 18 on the visit date. For someone born
            // 17 years 11 months earlier, DR plus 18 years is still after DATE_1. On the 18th
            // birthday itself the two are equal, the test fails and DET is 0.
            if (zs.SchetZap.DR.Value.AddYears(18) > zs.DATE_1.Value) zs.DET.Value = 1;
            else zs.DET.Value = 0;

            // A missing outcome record only adds a message; the diagnosis fields stay unset and
            // filling continues.
            if (dv.OutcomeRecord == null)
                errBilder.AppendLine(@"Не найден исход посещения.");
            else {
                if (!dv.OutcomeRecord.DirectionMKB.IsEmpty)
                    zs.DS0.Value = dv.OutcomeRecord.DirectionMKB.Value;

                zs.DS1.Value = dv.OutcomeRecord.MKBCode.Value;

                // Only the first accompanying disease with TypeDisease 0 supplies DS2 and later
                // ones are ignored. DS2 stays unset if that entry's MKB code is null.
                ACCOMPANYING_DISEASES acd = null;
                foreach (ACCOMPANYING_DISEASES acView in dv.OutcomeRecord.AccompanyingDiseasess)
                    if (acView.TypeDisease.Value == 0) {
                        acd = acView;
                        break;
                    }

                if (acd != null && !((ObjectField_)acd.MKBCode).IsNull)
                    zs.DS2.Value = acd.MKBCode.Value;
            }

            if (dv.Rslt == null)
                errBilder.AppendLine(@"Не указан результат обращения.");
            else zs.RSLT.Value = dv.Rslt.IDRMP.Value;

            if (dv.Ishod == null)
                errBilder.AppendLine(@"Не указан исход заболевания.");
            else zs.ISHOD.Value = dv.Ishod.IDIZ.Value;

            // With a quantity set, one service is created per linked surgical operation. Otherwise
            // the case gets a single service built by the nested builder alone.
            if (!((ObjectField_)dv.Quantity).IsNull) {
                FillStomatUsl(zs, dv);
            } else SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_69", dv, _builder);

            DOCTOR_INSPECTION inspEntity;

            // The grouping key comes from the parent inspection for a re-inspection, and from the
            // visit itself otherwise. A visit of any other type throws InvalidCastException at the
            // cast.
            if (dv is DOCTOR_INSPECTION_RE re)
                inspEntity = re.DoctorInspection;
            else inspEntity = (DOCTOR_INSPECTION)dv;

            if (!rlist.TryGetValue(inspEntity.VisitID.Value, out var list)) {
                list = new SortedList<DateTime, SCHET_SLUCH>();
                rlist.Add(inspEntity.VisitID.Value, list);
            }

            // A second visit of the same inspection on the same date is reported and kept out of
            // the list, so DoCustomAction never merges it. The case itself stays filled.
            if (!list.ContainsKey(dv.VisitDate.Value)) {
                list.Add(dv.VisitDate.Value, zs);
            } else {
                errBilder.AppendLine(@"Дубликат посещения.");
            }

            // Event and EntityIndex point at the inspection, so re-inspections of one inspection
            // share the Event value.
            zs.Event.Value = inspEntity.VisitID.Value;
            zs.EntityIndex.Value = inspEntity.DataIndex;
            zs.PODR.Value = dv.Post.Division.CodeMz.Value;
        }

        /// <summary>
        /// For each inspection with two or more cases, the case with the latest visit date
        /// survives; SortedList keeps keys ascending, so it is the last one. For example, visits on
        /// days 3, 7 and 12 leave the day-12 case with DATE_1 on day 3 and DATE_2 still on day 12.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (SortedList<DateTime, SCHET_SLUCH> list in rlist.Values) {
                if (list.Count > 1) {
                    var zs = list.Values[list.Count - 1];

                    zs.DATE_1.Value = list.Keys[0];
                    for (int i = 0; i < list.Count - 1; i++) {
                        var sl = list.Values[i];

                        // The ED_COL of each earlier case is added once to the
                        // survivor's. A null survivor value takes the first non-null one instead
                        // of adding to it.
                        if (!((ObjectField_)sl.ED_COL).IsNull) {
                            if (((ObjectField_)zs.ED_COL).IsNull)
                                zs.ED_COL.Value = sl.ED_COL.Value;
                            else zs.ED_COL.Value += sl.ED_COL.Value;
                        }
                        // The services and directions of each earlier case are appended to the
                        // survivor's collections.
                        foreach (SCHET_USL su in sl.SchetUsls) {
                            zs.SchetUsls.Add(su);
                        }
                        foreach (SCHET_NAPR napr in sl.SchetNaprs)
                            zs.SchetNaprs.Add(napr);

                        // After the copy, the earlier case's own service list is emptied. The case
                        // is then detached from its record and, when SchetZSl is set, from that
                        // parent too, so only the survivor remains in the invoice.
                        sl.SchetUsls.GetRealList().Clear();
                        sl.SchetZap.SchetSluchs.Remove(sl);
                        if (sl.SchetZSl != null)
                            sl.SchetZSl.SchetSluchs.Remove(sl);
                    }
                }
                // The lists and rlist are cleared so a later batch starts without cases left over
                // from this one.
                list.Clear();
            }
            rlist.Clear();
        }

        /// <summary>
        /// Creates one service per DoctorVisitServices entry through the shared FillUsl, then
        /// overrides its code, diagnosis and count.
        /// </summary>
        private void FillStomatUsl(SCHET_SLUCH_69 sluch,DOCTOR_VISIT dv)
        {
            AMBULANCE_CARD ac = dv.AmbulanceEvent.AmbulanceCard;
            PATIENT p = ac.Patient;

            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices) {
                SCHET_USL su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_69", dv, _builder);

                su.CODE_USL.Value = aso.MedicalService.Code.Value;

                // DS is set only when the operation has an MKB code.
                if (!aso.MkbCode.IsEmpty)
                    su.DS.Value = aso.MkbCode.Value;

                // KOL_USL takes the Uet value when present, otherwise Ratio converted to decimal.
                if (!((ObjectField_)aso.Uet).IsNull)
                    su.KOL_USL.Value = aso.Uet.Value;
                else su.KOL_USL.Value = (decimal)aso.Ratio.Value;
            }
        }

        /// <summary>
        /// Selects visits whose VISIT.siaVisitID equals the object's primary key as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Supplies the paths the base service builder uses for a visit. The LPU is reached through
        /// the ambulance card, division and post through the post, and the visit date serves as
        /// both start and end.
        /// </summary>
        private class DoctorVisitUslBuilder69 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder69(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath
            {
                get { return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(VISIT.sipPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(VISIT.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(VISIT.siaVisitDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(VISIT.siaVisitDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(VISIT.sipPost,
                    RESOURCE.sipDivision,
                    DIVISION.siaCode));

                pc.Add(new Path(VISIT.sipPost, 
                    RESOURCE.sipDivision,
                    DIVISION.siaCodeMz));
            }

            /// <summary>
            /// After base filling, the service takes DET from its case and PODR from the visit's
            /// division CodeMz. DET is set by FillSluch before any service is created.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;

                SCHET_USL_69 suZ = (SCHET_USL_69)su;
                suZ.DET.Value = sluch.DET.Value;
                suZ.PODR.Value = dv.Post.Division.CodeMz.Value;
            }
        }
    }
}
