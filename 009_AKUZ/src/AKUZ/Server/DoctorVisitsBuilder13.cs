/*
 * Turns doctor visit objects into billing case records of type SCHET_SLUCH_13. After all visits
 * are filled, it folds visits that share one inspection into a single record. RequiredAttributes
 * lists the object paths that the fills read. FillSluch sets the case fields, creates service rows
 * through the nested service builder, and files each record in rlist by inspection VisitID and
 * visit date. DoCustomAction then merges each group into its latest record and empties rlist, so
 * every FillSluch call for a batch must come before DoCustomAction on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common.Errors;
using VCLib.Server;
using PriteTra.Common.Fields;
using PriteTra.Expression.Clauses;
using AKUZ.Entities;
using PriteTra.Apartment;
using VCLib.Diagnostics;
using VCLib.Diagnostics.Loggers;
using PriteTra.Entities;

namespace AKUZ.Server
{
    class DoctorVisitsBuilder13 : SchetBuilder13
    {
        /// <summary>
        /// Nested service-row builder, created with this instance as its owner and passed to every
        /// SchetBuilder.FillUsl call in this class.
        /// </summary>
        DoctorVisitUslBuilder13 _builder;

        #region Lists

        /// <summary>
        /// Groups filled records by inspection VisitID, then by visit date in ascending order.
        /// FillSluch fills it and DoCustomAction reads and clears it. Only one record per date is
        /// kept for each inspection.
        /// </summary>
        Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>>();

        #endregion

        internal DoctorVisitsBuilder13() : base()
        {
            this._builder = new DoctorVisitUslBuilder13(this);
        }

        public override String Entity
        {
            get { return DOCTOR_VISIT._Entity; }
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

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base collection (a fresh empty one in SchetBuilder13) and adds
                // the visit, outcome, post and service paths that FillSluch and FillStomatUsl
                // read.
                PathsCollection uc = base.RequiredAttributes;

                uc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                uc.Add(new Path(VISIT.siaVisitDate));
                uc.Add(new Path(VISIT.sichVisitLocation));
                uc.Add(new Path(VISIT.siaQuantity));

                uc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));

                uc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));

                uc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                uc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));

                uc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                uc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                uc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));

                uc.Add(new Path(VISIT.sipRslt));
                uc.Add(new Path(VISIT.sipIshod));

                // Reaches the inspection link through a typed step; FillSluch reads the grouping
                // VisitID from that inspection.
                uc.Add(new Path(new StepAs(DOCTOR_INSPECTION_RE._Entity), DOCTOR_INSPECTION_RE.sipDoctorInspection));

                uc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                uc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                uc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                uc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
                uc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));

                // The service builder adds its own division and branch paths to the same
                // collection.
                this._builder.CollectRequiredAttributes(uc);

                return uc;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Both casts expect a record made by CreateNewSluch and an object of the DOCTOR_VISIT
            // entity; any other type throws InvalidCastException.
            SCHET_SLUCH_13 sl = (SCHET_SLUCH_13)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;

            sl.USL_OK.Value = 3;
            sl.VIDPOM.Value = 1;
            sl.IDSP.Value = 22;

            sl.NHISTORY.Value = ae.AmbulanceCard.Number.Value;

            sl.DATE_1.Value = dv.VisitDate.Value;
            sl.DATE_2.Value = dv.VisitDate.Value;

            // DET is 1 while the patient is under 18 on the visit date. The comparison is strict,
            // so a patient who turns 18 exactly on DATE_1 gets 0. DET is set before the FillUsl
            // calls below, because the service builder's FillCustom copies sluch.DET into each
            // service row.
            if (sl.SchetZap.DR.Value.AddYears(18) > sl.DATE_1.Value)
                sl.DET.Value = 1;
            else
                sl.DET.Value = 0;

            // A missing outcome, result or disease outcome is only logged to errBilder and filling
            // goes on, so one call can report several problems.
            if (dv.OutcomeRecord == null)
                errBilder.AppendLine("Не найден исход посещения.");
            else
            {
                if (!dv.OutcomeRecord.DirectionMKB.IsEmpty)
                    sl.DS0.Value = dv.OutcomeRecord.DirectionMKB.Value;
                sl.DS1.Value = dv.OutcomeRecord.MKBCode.Value;
                // Accompanying diseases of type 0 that have an MKB code are joined into DS2 with
                // ';'; for example, codes A and B give "A;B".
                foreach (ACCOMPANYING_DISEASES ad in dv.OutcomeRecord.AccompanyingDiseasess)
                {
                    if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
                    {
                        if (sl.DS2.IsEmpty)
                            sl.DS2.Value = ad.MKBCode.Value;
                        else
                            sl.DS2.Value += ";" + ad.MKBCode.Value;
                    }
                }
            }

            if (dv.Rslt == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
                sl.RSLT.Value = dv.Rslt.IDRMP.Value;

            if (dv.Ishod == null)
                errBilder.AppendLine("Не указан исход заболевания.");
            else
                sl.ISHOD.Value = dv.Ishod.IDIZ.Value;

            // Chooses how service rows are made. With a Quantity, there is one row per visit
            // service and ED_COL is set to Quantity. For an emergency event, the same rows are
            // made and ED_COL is 1. Otherwise a single row is coded from whatever CODE_MES1 holds
            // on entry, and ED_COL stays null. DoCustomAction later uses that null ED_COL to merge
            // rows by code instead of appending them.
            if (!dv.Quantity.IsNull)
            {
                FillStomatUsl(sl, dv);
                sl.ED_COL.Value = dv.Quantity.Value;
            }
            else if (ae is EMERGENCY_EVENT)
            {
                FillStomatUsl(sl, dv);
                sl.ED_COL.Value = 1;
            }
            else if (!sl.CODE_MES1.IsNull)
            {
                SCHET_USL_13 su = (SCHET_USL_13)SchetBuilder.FillUsl(sluch, SCHET_USL_13._Entity, dv, this._builder);
                su.CODE_USL.Value = sl.CODE_MES1.Value;
            }
            // CODE_MES1 is cleared for every visit, after its value may have served as a service
            // code above.
            sl.CODE_MES1.IsNull = true;

            // The same object is read as an inspection, either directly or through its re link, to
            // get the VisitID used for grouping.
            DOCTOR_INSPECTION di;
            if (bo is DOCTOR_INSPECTION_RE)
            {
                di = ((DOCTOR_INSPECTION_RE)bo).DoctorInspection;
            }
            else
            {
                di = (DOCTOR_INSPECTION)bo;
            }

            SortedList<DateTime, SCHET_SLUCH> lv;
            if (!this.rlist.TryGetValue(di.VisitID.Value, out lv))
            {
                lv = new SortedList<DateTime, SCHET_SLUCH>();
                rlist.Add(di.VisitID.Value, lv);
            }
            // A visit whose date is already present is not grouped, so DoCustomAction never merges
            // it; it stays a separate record and an error is logged.
            if (!lv.ContainsKey(dv.VisitDate.Value))
            {
                lv.Add(dv.VisitDate.Value, sl);
            }
            else
            {
                errBilder.AppendLine("Дубликат посещения.");
            }

            // Event and EntityIndex tie the record to the inspection rather than to the single
            // visit.
            sl.Event.Value = di.VisitID.Value;

            sl.EntityIndex.Value = di.DataIndex;

            sl.PODR.Value = dv.Post.Division.CodeMz.Value;

            sl.LPU_1.Value = dv.Post.Division.Branch.TFomsCode.Value;
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_13 sl = (SCHET_SLUCH_13)sz.Apartment.GetInstance(SCHET_SLUCH_13._Entity, true);

            sz.SchetSluchs.Add(sl);

            return sl;
        }

        /// <summary>
        /// Merges each inspection's visits into its latest-dated record. For a group dated day 3,
        /// day 5 and day 10, the day-10 record stays and its DATE_1 becomes day 3, while DATE_2
        /// stays day 10; the day-3 and day-5 records are removed. Groups of one are left unchanged.
        /// rlist is cleared at the end, so a second call does nothing until FillSluch runs again.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (SortedList<DateTime, SCHET_SLUCH> lv in this.rlist.Values)
            {
                if (lv.Count > 1)
                {
                    SCHET_SLUCH mainSluch = lv.Values[lv.Count - 1];
                    mainSluch.DATE_1.Value = lv.Keys[0];

                    for (int i = 0; i < (lv.Count - 1); i++)
                    {
                        SCHET_SLUCH addSluch = lv.Values[i];

                        // ED_COL values add up; for example, merged values 1, 2 and 1 give 4 on
                        // the main record.
                        if (!addSluch.ED_COL.IsNull)
                        {
                            if (mainSluch.ED_COL.IsNull)
                                mainSluch.ED_COL.Value = addSluch.ED_COL.Value;
                            else
                                mainSluch.ED_COL.Value += addSluch.ED_COL.Value;
                        }
                        // DET only moves from 0 to 1: if any merged visit was for a minor, the
                        // merged case is marked as one too.
                        if (!addSluch.DET.IsNull && addSluch.DET.Value == 1 && !mainSluch.DET.IsNull && mainSluch.DET.Value == 0)
                        {
                            mainSluch.DET.Value = 1;
                        }

                        foreach (SCHET_USL su in addSluch.SchetUsls)
                        {
                            // Rows from a visit that has ED_COL are moved as they are. Rows from a
                            // coded-only visit are matched by CODE_USL against the main record's
                            // rows, and the last match wins. A match widens its DATE_IN/DATE_OUT
                            // span and adds one to KOL_USL instead of adding a new row.
                            if (!addSluch.ED_COL.IsNull)
                            {
                                mainSluch.SchetUsls.Add(su);
                            }
                            else
                            {
                                SCHET_USL existSU = null;
                                foreach (SCHET_USL _su in mainSluch.SchetUsls)
                                {
                                    if (_su.CODE_USL.Value == su.CODE_USL.Value)
                                    {
                                        existSU = _su;
                                    }
                                }
                                if (existSU != null)
                                {
                                    if (existSU.DATE_IN.Value > su.DATE_IN.Value)
                                        existSU.DATE_IN.Value = su.DATE_IN.Value;
                                    if (existSU.DATE_OUT.Value < su.DATE_OUT.Value)
                                        existSU.DATE_OUT.Value = su.DATE_OUT.Value;
                                    existSU.KOL_USL.Value += 1;
                                }
                                else
                                    mainSluch.SchetUsls.Add(su);
                            }
                        }

                        foreach (SCHET_NAPR sn in addSluch.SchetNaprs)
                        {
                            mainSluch.SchetNaprs.Add(sn);
                        }

                        // The moved rows are cleared from the merged-away record's underlying list
                        // before that record is detached from its SCHET_ZAP and, when present,
                        // from its SchetZSl.
                        addSluch.SchetUsls.GetRealList().Clear();

                        addSluch.SchetZap.SchetSluchs.Remove(addSluch);
                        if (addSluch.SchetZSl != null)
                            addSluch.SchetZSl.SchetSluchs.Remove(addSluch);
                    }
                    // After merging, every row on the main record takes the main record's PROFIL,
                    // including the rows moved in from other visits.
                    if (!mainSluch.PROFIL.IsNull)
                    {
                        foreach (SCHET_USL su in mainSluch.SchetUsls)
                        {
                            su.PROFIL.Value = mainSluch.PROFIL.Value;
                        }
                    }

                }

                lv.Clear();
            }
            this.rlist.Clear();
        }

        /// <summary>
        /// Makes one service row per visit service. The code comes from the medical service, DS
        /// from the service's MKB code when set (otherwise it keeps what FillUsl left), and KOL_USL
        /// from Ratio converted to decimal.
        /// </summary>
        private void FillStomatUsl(SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                SCHET_USL_13 su = (SCHET_USL_13)SchetBuilder.FillUsl(sluch, SCHET_USL_13._Entity,
                    dv, this._builder);
                su.CODE_USL.Value = aso.MedicalService.Code.Value;

                if (!aso.MkbCode.IsEmpty)
                    su.DS.Value = aso.MkbCode.Value;

                su.KOL_USL.Value = (decimal)aso.Ratio.Value;
            }
        }

        /// <summary>
        /// Bill filter that matches VISIT.siaVisitID to the object's primary key as text.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(
                    new Path(VISIT.siaVisitID),
                    new ConstOperand(bObj.PrimaryKeyAsString)
                    );
        }

        /// <summary>
        /// Supplies the visit-specific paths that SchetUslBuilder uses to fill service rows: LPU
        /// through the ambulance card, both dates from the visit date, and the diagnosis from the
        /// outcome record.
        /// </summary>
        class DoctorVisitUslBuilder13 : SchetUslBuilder
        {

            internal DoctorVisitUslBuilder13(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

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
                // There is no code path; callers set CODE_USL themselves after FillUsl returns.
                get { return null; }
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
            }

            /// <summary>
            /// After the base fill, copies DET from the case and the division and branch codes from
            /// the visit's post, matching PODR and LPU_1 on the case.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_13 su0 = (SCHET_USL_13)su;
                su0.DET.Value = sluch.DET.Value;
                su0.PODR.Value = dv.Post.Division.CodeMz.Value;
                su0.LPU_1.Value = dv.Post.Division.Branch.TFomsCode.Value;
            }
        }

    }
}
