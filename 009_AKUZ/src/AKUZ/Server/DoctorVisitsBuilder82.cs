/*
 * Builds one billing case (SCHET_SLUCH_82) per doctor visit, with its diagnoses, oncology data,
 * consultations, referrals and service lines. CreateNewSluch first adds an empty case to the
 * record, and FillSluch then fills it from the visit. FillSluch also registers each case in rlist,
 * grouped by the inspection's VisitID and ordered by visit date. DoCustomAction reads that shared
 * state: it folds every group of cases into its latest-dated case, then empties rlist.
 * RequiredAttributes lists the attribute paths that the fill methods read. The nested
 * DoctorVisitUslBuilder82 supplies the paths and per-line fields used by SchetBuilder.FillUsl.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Text;
using static VCLib.Expressions.ExpressionFactory;

namespace AKUZ.Server {
    internal class DoctorVisitsBuilder82 : SchetBuilder82 {
        /// <summary>
        /// Service-line builder. It is created with this builder as its parent, and it is used by
        /// RequiredAttributes, FillSluch and FillStomatUsl.
        /// </summary>
        private DoctorVisitUslBuilder82 _builder;
        /// <summary>
        /// Cases waiting to be merged, grouped by DOCTOR_INSPECTION.VisitID. Each inner list is
        /// keyed and sorted by visit date, so a group holds at most one case per date. FillSluch
        /// adds to it, and only DoCustomAction empties it.
        /// </summary>
        private Dictionary<System.Guid, SortedList<DateTime, SCHET_SLUCH>> rlist = new Dictionary<System.Guid, SortedList<DateTime, SCHET_SLUCH>>();

        internal DoctorVisitsBuilder82() {
            _builder = new DoctorVisitUslBuilder82(this);
        }

        public override string Entity => DOCTOR_VISIT._Entity;

        public override PriteTra.Expression.Path EventPath { get => VISIT.P(x => x.AmbulanceEvent); }
        public override PriteTra.Expression.Path PostPath { get => VISIT.P(x => x.Post); }
        public override PriteTra.Expression.Path DatePath { get => VISIT.A(a => a.VisitDate); }

        /// <summary>
        /// Takes the base collection and adds every path that FillSluch, FillStomatUsl and
        /// fillOnkUsl read, including nested oncology, council, route and service attributes. The
        /// nested builder then appends its own paths.
        /// </summary>
        public override PathsCollection RequiredAttributes {
            get {
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(UP(n => n.VISIT.AmbulanceEvent.AmbulanceCard.Number));
                pc.Add(UP(n => n.VISIT.VisitDate));
                pc.Add(UP(n => n.VISIT.VisitLocation));
                pc.Add(UP(n => n.VISIT.Quantity));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.DirectionMKB));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.MKBCode));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.AccompanyingDiseasess.TypeDisease));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.AccompanyingDiseasess.MKBCode));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.N000Ds1T.ID_DS1_T));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.N002OnkStad.ID_St));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.N003OnkT.ID_T));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.N004OnkN.ID_N));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.N005OnkM.ID_M));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.N018OnkReas.ID_REAS));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.Height));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.K_FR));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.MKB));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.MTSTZ));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.SOD));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.Weight));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BSA));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BDiags.DIAG_DATE));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BDiags.REC_RSLT));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BDiags.DIAG_TIP));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BDiags.N007OnkMrf.ID_Mrf));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BDiags.N008OnkMrfRt.ID_R_M));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BDiags.N010OnkIgh.ID_Igh));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BDiags.N011OnkIghRt.ID_R_I));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BProts.N001OnkPrOt.ID_PrOt));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.BProts.D_PROT));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.LUCH_SNS));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.PPTR));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.SOD));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.PR_CONS));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.LEK_SHEM));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.N013OnkLech.ID_TLech));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.N014OnkHir.ID_THir));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.N015OnkLekL.ID_TLek_L));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.N016OnkLekV.ID_TLek_V));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.N017OnkLuch.ID_TLuch));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.LekPrs.LekPrDateInjLinks.DATE_INJ));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.LekPrs.V011Drug.S_NUM_REG));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.LekPrs.N020OnkLekp.ID_LEKP));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.OnkTreatmentCase.OnkoServices.LekPrs.V024DoprKr.IDDKK));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.Councils.CouncilGoal.Code));
                pc.Add(UP(n => n.VISIT.OutcomeRecord.Councils.CouncilDate));
                pc.Add(UP(n => n.VISIT.Post.Division.Code));
                pc.Add(UP(n => n.VISIT.Post.Division.CodeMz));
                pc.Add(UP(n => n.VISIT.Post.Division.Branch.TFomsCode));
                pc.Add(UP(n => n.VISIT.Rslt));
                pc.Add(UP(n => n.VISIT.Ishod));
                // Given as a string path because FillSluch may receive a DOCTOR_INSPECTION_RE and
                // reads its DoctorInspection.
                pc.Add(UP("AKUZ.DOCTOR_INSPECTION_RE.DoctorInspection"));
                pc.Add(UP(n => n.DOCTOR_VISIT.RouteRecords.RouteToOnk.V028ReferralType));
                pc.Add(UP(n => n.DOCTOR_VISIT.RouteRecords.RouteToOnk.V029ResearchMethod));
                pc.Add(UP(n => n.DOCTOR_VISIT.RouteRecords.RouteToOnk.DS_ONK));
                pc.Add(UP(n => n.DOCTOR_VISIT.RouteRecords.RouteDate));
                pc.Add(UP(n => n.DOCTOR_VISIT.RouteRecords.PerformerLpu.LpuCode));
                pc.Add(UP(n => n.DOCTOR_VISIT.RouteToDiagnostics.Research.EconomicCode));
                pc.Add(UP(n => n.DOCTOR_VISIT.RouteToDiagnostics.Relationships.MedicalRecordLink));
                pc.Add(UP(n => n.DOCTOR_VISIT.DoctorVisitServices.Ratio));
                pc.Add(UP(n => n.DOCTOR_VISIT.DoctorVisitServices.MkbCode));
                pc.Add(UP(n => n.DOCTOR_VISIT.DoctorVisitServices.Uet));
                pc.Add(UP(n => n.DOCTOR_VISIT.DoctorVisitServices.ToothNumber));
                pc.Add(UP(n => n.DOCTOR_VISIT.DoctorVisitServices.STM_BLACK));
                pc.Add(UP(n => n.DOCTOR_VISIT.DoctorVisitServices.MedicalService.Code));
                // The nested builder adds division and branch paths, some of which are already in
                // the list.
                _builder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        /// <summary>
        /// Adds nothing to the base record filling.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, PriteTra.Common.BaseObject bo) {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Both casts throw if the case or object has another type, so the case must come from
        /// CreateNewSluch and bo must be a DOCTOR_VISIT. A missing outcome, result or disease
        /// outcome does not stop filling: a message is appended to errBilder and the remaining
        /// fields are still written.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, SCHET_ZAP zap) {
            SCHET_SLUCH_82 s = (SCHET_SLUCH_82)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;
            // Fixed codes written to every visit case, whatever the visit holds.
            s.USL_OK.Value = 3;
            s.VIDPOM.Value = 1;
            s.IDSP.Value = 22;
            s.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            // Each case starts as a single-day case. DoCustomAction may later move DATE_1 of a
            // merged case back to the earliest visit.
            s.DATE_1.Value = dv.VisitDate.Value;
            s.DATE_2.Value = dv.VisitDate.Value;
            DateTime drP = sluch.SchetZap.DR.Value;
            // DET is 1 when the visit falls before the patient's 18th birthday, using DR from the
            // parent record. Born on 1 May: a visit on 30 April of the 18th year gives DET 1,
            // while a visit on 1 May compares equal, which is not greater, so DET is 0.
            if (drP.AddYears(18) > s.DATE_1.Value) {
                s.DET.Value = 1;
            } else {
                s.DET.Value = 0;
            }
            // Without an outcome, the oncology block, consultations and all diagnosis fields are
            // skipped.
            if (dv.OutcomeRecord == null) {
                errBilder.AppendLine("Не найден исход посещения.");
            } else {
                OUTCOME_OF_INSPECTION oi = dv.OutcomeRecord;
                if (oi.OnkTreatmentCase != null) {
                    // The oncology block is created only when a treatment case exists. It is
                    // attached to the case only after all its child lists are filled.
                    SCHET_ONK_SL so = (SCHET_ONK_SL)s.Apartment.GetInstance(SCHET_ONK_SL._Entity, true);
                    // N018 takes priority over N000. If neither reference is set, DS1_T stays
                    // unset.
                    if (oi.OnkTreatmentCase.N018OnkReas != null) {
                        so.DS1_T.Value = oi.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    } else if (oi.OnkTreatmentCase.N000Ds1T != null) {
                        so.DS1_T.Value = oi.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    }
                    if (oi.OnkTreatmentCase.N002OnkStad != null) {
                        so.STAD.Value = oi.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    }
                    if (oi.OnkTreatmentCase.N003OnkT != null) {
                        so.ONK_T.Value = oi.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    }
                    if (oi.OnkTreatmentCase.N004OnkN != null) {
                        so.ONK_N.Value = oi.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    }
                    if (oi.OnkTreatmentCase.N005OnkM != null) {
                        so.ONK_M.Value = oi.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    }
                    // MTSTZ is written as 1 only when the flag is true. False or null leaves it
                    // unset.
                    if (!oi.OnkTreatmentCase.MTSTZ.IsNull && oi.OnkTreatmentCase.MTSTZ.Value) {
                        so.MTSTZ.Value = 1;
                    }
                    if (!oi.OnkTreatmentCase.SOD.IsNull) {
                        so.SOD.Value = oi.OnkTreatmentCase.SOD.Value;
                    }
                    if (!oi.OnkTreatmentCase.K_FR.IsNull) {
                        so.K_FR.Value = oi.OnkTreatmentCase.K_FR.Value;
                    }
                    if (!oi.OnkTreatmentCase.Weight.IsNull) {
                        so.WEI.Value = oi.OnkTreatmentCase.Weight.Value;
                    }
                    if (!oi.OnkTreatmentCase.Height.IsNull) {
                        so.HEI.Value = oi.OnkTreatmentCase.Height.Value;
                    }
                    if (!oi.OnkTreatmentCase.BSA.IsNull) {
                        so.BSA.Value = oi.OnkTreatmentCase.BSA.Value;
                    }
                    // Each diagnostic record becomes one SCHET_B_DIAG in the oncology block.
                    foreach (PriteTra.Common.BaseObject bo_ in oi.OnkTreatmentCase.BDiags) {
                        B_DIAG bd = (B_DIAG)bo_;
                        SCHET_B_DIAG sd = (SCHET_B_DIAG)s.Apartment.GetInstance(SCHET_B_DIAG._Entity, true);
                        // DIAG_TIP 1 reads the code and result from the N007/N008 pair, and any
                        // other type reads them from N010/N011. The result is written only when the
                        // result reference that matches the type exists, and it is read from that
                        // reference.
                        sd.DIAG_CODE.Value = bd.DIAG_TIP.Value == 1 ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;
                        if (bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null) {
                            sd.DIAG_RSLT.Value = bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;
                        }
                        sd.DIAG_TIP.Value = bd.DIAG_TIP.Value;
                        if (!bd.DIAG_DATE.IsNull) {
                            sd.DIAG_DATE.Value = bd.DIAG_DATE.Value;
                        }
                        // Unlike DIAG_DATE, REC_RSLT is copied without a null check.
                        sd.REC_RSLT.Value = bd.REC_RSLT.Value;
                        so.SchetBDiags.Add(sd);
                    }
                    // Each protocol becomes a SCHET_B_PROT holding the N001 identifier and its
                    // date.
                    foreach (PriteTra.Common.BaseObject bo_ in oi.OnkTreatmentCase.BProts) {
                        B_PROT bp = (B_PROT)bo_;
                        SCHET_B_PROT bprot = (SCHET_B_PROT)s.Apartment.GetInstance(SCHET_B_PROT._Entity, true);
                        bprot.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                        bprot.D_PROT.Value = bp.D_PROT.Value;
                        so.SchetBProts.Add(bprot);
                    }
                    // Each oncology service gets a new child row, which fillOnkUsl fills.
                    foreach (ONKO_SERVICE os in oi.OnkTreatmentCase.OnkoServices) {
                        SCHET_ONK_USL soUsl = (SCHET_ONK_USL)so.SchetOnkUsls.AddNewChild();
                        fillOnkUsl(soUsl, os);
                    }
                    s.SchetOnkSls = so;
                }
                // One SCHET_CONS per council. The date is written only when it is set.
                foreach (var bo_ in oi.Councils) {
                    COUNCIL cl = (COUNCIL)bo_;
                    SCHET_CONS sc = (SCHET_CONS)s.Apartment.GetInstance(SCHET_CONS._Entity, true);
                    sc.PR_CONS.Value = cl.CouncilGoal.Code.Value;
                    if (!cl.CouncilDate.IsNull) {
                        sc.DT_CONS.Value = cl.CouncilDate.Value;
                    }
                    s.SchetConss.Add(sc);
                }
                // DS0 is written only for a non-empty direction code. DS1 always takes the main
                // code.
                if (!oi.DirectionMKB.IsEmpty) {
                    s.DS0.Value = oi.DirectionMKB.Value;
                }
                s.DS1.Value = oi.MKBCode.Value;
                // DS2 joins, in list order, the codes of accompanying diseases with TypeDisease 0
                // and a non-null code. Codes X and Y give "X;Y". Diseases of other types are
                // ignored.
                foreach (ACCOMPANYING_DISEASES ad in oi.AccompanyingDiseasess) {
                    if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0) {
                        if (s.DS2.IsEmpty) {
                            s.DS2.Value = ad.MKBCode.Value;
                        } else {
                            s.DS2.Value = s.DS2.Value + ";" + ad.MKBCode.Value;
                        }
                    }
                }
            }
            if (dv.Rslt == null) {
                errBilder.AppendLine("Не указан результат обращения.");
            } else {
                s.RSLT.Value = dv.Rslt.IDRMP.Value;
            }

            if (dv.Ishod == null) {
                errBilder.AppendLine("Не указан исход заболевания.");
            } else {
                s.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }
            // Adds one service line for the visit itself, before the per-service lines. The
            // returned line is not used here.
            SchetBuilder.FillUsl(sluch, SCHET_USL_82._Entity, dv, _builder);
            // ED_COL takes Quantity when it is set and 1 otherwise. Both fallback branches give 1,
            // whether or not the event is an EMERGENCY_EVENT.
            if (!dv.Quantity.IsNull) {
                s.ED_COL.Value = dv.Quantity.Value;
            } else if (ae is EMERGENCY_EVENT) {
                s.ED_COL.Value = 1;
            } else {
                s.ED_COL.Value = 1;
            }
            // Adds one more service line for each entry in DoctorVisitServices.
            FillStomatUsl(errBilder, s, dv);

            // Only route records with a RouteToOnk part can produce a referral.
            foreach (ROUTE_RECORD rr in (System.Collections.IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRouteRecords)) {
                if (rr.RouteToOnk != null) {
                    bool onkRoute = true;
                    // A diagnostics route is dropped when any of its relationships links to a
                    // CANCEL_DIAGNOSTICS record. One such link is enough.
                    if (rr.Description.Name == ROUTE_TO_DIAGNOSTICS._Entity) {
                        foreach (PriteTra.Common.BaseObject bo_ in rr.Relationships) {
                            if (((MEDICAL_RECORD_RELATIONSHIP)bo_).MedicalRecordLink.Description.Name == CANCEL_DIAGNOSTICS._Entity) {
                                onkRoute = false;
                            }
                        }
                    }
                    if (onkRoute) {
                        SCHET_NAPR sNapr = (SCHET_NAPR)s.SchetNaprs.AddNewChild();
                        sNapr.NAPR_DATE.Value = rr.RouteDate.Value;
                        sNapr.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        sNapr.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        // The research method and service code are written only for diagnostics
                        // routes that have a method set.
                        if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS) {
                            sNapr.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            sNapr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                        }
                        // DS_ONK becomes 1 if any kept route has the flag set. It is never reset
                        // to 0 here.
                        if (rr.RouteToOnk.DS_ONK.Value) {
                            s.DS_ONK.Value = 1;
                        }
                    }
                }
            }

            DOCTOR_INSPECTION di;
            // bo has already been cast to DOCTOR_VISIT, so a DOCTOR_INSPECTION_RE passed here must
            // also be a visit. Otherwise bo itself is taken as the inspection.
            if (bo is DOCTOR_INSPECTION_RE) {
                di = ((DOCTOR_INSPECTION_RE)bo).DoctorInspection;
            } else {
                di = (DOCTOR_INSPECTION)bo;
            }
            SortedList<DateTime, SCHET_SLUCH> dl;
            // The group for this VisitID is created on first use.
            if (!rlist.TryGetValue(di.VisitID.Value, out dl)) {
                dl = new SortedList<DateTime, SCHET_SLUCH>();
                rlist.Add(di.VisitID.Value, dl);
            }
            // A second case with the same VisitID and visit date is not registered, and an error
            // is reported. Since CreateNewSluch already added it to the record, it stays there and
            // DoCustomAction never merges it.
            if (!dl.ContainsKey(dv.VisitDate.Value)) {
                dl.Add(dv.VisitDate.Value, (SCHET_SLUCH)s);
            }
            else {
                errBilder.AppendLine("Дубликат посещения.");
            }
            // PODR and LPU_1 come from the same division fields that FillCustom copies to each
            // service line.
            s.Event.Value = di.VisitID.Value;
            s.EntityIndex.Value = di.DataIndex;
            s.PODR.Value = dv.Post.Division.CodeMz.Value;
            s.LPU_1.Value = dv.Post.Division.Branch.TFomsCode.Value;
        }

        /// <summary>
        /// Creates the case and adds it to the record before it is filled. The SCHET_SLUCH_82 cast
        /// in FillSluch relies on this type.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz) {
            SCHET_SLUCH_82 s = (SCHET_SLUCH_82)sz.Apartment.GetInstance(SCHET_SLUCH_82._Entity, true);
            sz.SchetSluchs.Add(s);
 
            return s;
        }

        /// <summary>
        /// For each group with more than one case, the latest-dated case (the last key) survives
        /// and takes over the others. Groups of one are left as they are.
        /// </summary>
        public override void DoCustomAction() {
            foreach (SortedList<DateTime, SCHET_SLUCH> dl in rlist.Values) {
                if (dl.Count > 1) {
                    SCHET_SLUCH lastS = dl.Values[dl.Count - 1];
                    // The survivor keeps its own DATE_2 but takes the earliest date as DATE_1. For
                    // visits on days 3, 5 and 9, the day-9 case ends up spanning days 3 to 9.
                    lastS.DATE_1.Value = dl.Keys[0];
                    for (int i = 0; i < dl.Count - 1; i++) {
                        SCHET_SLUCH s = dl.Values[i];
                        // ED_COL values are summed into the survivor, and null values are skipped.
                        // A survivor with 1 and earlier cases with 2 and 1 end with 4.
                        if (!s.ED_COL.IsNull) {
                            if (lastS.ED_COL.IsNull) {
                                lastS.ED_COL.Value = s.ED_COL.Value;
                            } else {
                                lastS.ED_COL.Value += s.ED_COL.Value;
                            }
                        }
                        // The survivor becomes a child case (DET 1) if any earlier case had DET 1
                        // while the survivor had DET 0.
                        if (!s.DET.IsNull && s.DET.Value == 1 && !lastS.DET.IsNull && lastS.DET.Value == 0) {
                            lastS.DET.Value = 1;
                        }
                        // Service lines and referrals move to the survivor. The earlier case's
                        // service list is then emptied, and the case is removed from its record
                        // and, if present, from its SchetZSl.
                        foreach (SCHET_USL su in s.SchetUsls) {
                            lastS.SchetUsls.Add(su);
                        }
                        foreach (SCHET_NAPR na in s.SchetNaprs) {
                            lastS.SchetNaprs.Add(na);
                        }
                        s.SchetUsls.GetRealList().Clear();
                        s.SchetZap.SchetSluchs.Remove(s);
                        if (s.SchetZSl != null) {
                            s.SchetZSl.SchetSluchs.Remove(s);
                        }
                    }
                    // The survivor's PROFIL, when set, is written to every one of its service
                    // lines, including the moved ones.
                    if (!lastS.PROFIL.IsNull) {
                        foreach (var item in lastS.SchetUsls) {
                            ((SCHET_USL)item).PROFIL.Value = lastS.PROFIL.Value;
                        }
                    }
                }
                // Every group, merged or not, is cleared, and then rlist itself, so the next run
                // starts empty.
                dl.Clear();
            }
            rlist.Clear();
        }

        /// <summary>
        /// For each visit service, FillUsl creates a line with the common visit fields, and this
        /// method then sets the code, diagnosis, tooth, STM_BLACK and quantity.
        /// </summary>
        private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv) {
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices) {
                SCHET_USL_82 su = (SCHET_USL_82)SchetBuilder.FillUsl(sluch, SCHET_USL_82._Entity, dv, _builder);
                su.CODE_USL.Value = aso.MedicalService.Code.Value;
                if (!aso.MkbCode.IsEmpty) {
                    su.DS.Value = aso.MkbCode.Value;
                }
                // TOOTH is written only when the text parses as an integer. "36" gives 36, while
                // "36a" leaves TOOTH unset.
                if (!aso.ToothNumber.IsEmpty && Int32.TryParse(aso.ToothNumber.Value, out int tn)) {
                    su.TOOTH.Value = tn;
                }
                if (!aso.STM_BLACK.IsNull) {
                    su.STM_BLACK.Value = aso.STM_BLACK.Value;
                }
                // The quantity is the service Ratio converted to decimal.
                su.KOL_USL.Value = (decimal)aso.Ratio.Value;
            }
        }

        /// <summary>
        /// Copies the optional oncology service fields. Each reference that is absent leaves its
        /// field unset.
        /// </summary>
        private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os) {
            if (!os.PR_CONS.IsNull) {
                schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
            }
            if (os.N013OnkLech != null) {
                schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
            } 
            if (os.N014OnkHir != null) {
                schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
            }
            if (os.N015OnkLekL != null) {
                schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
            }
            if (os.N016OnkLekV != null) {
                schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
            }
            if (os.N017OnkLuch != null) {
                schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
            }
            // PPTR is written as 1 only when the flag is true.
            if (os.PPTR.Value) {
                schetOnkUsl.PPTR.Value = 1;
            }
            // One SCHET_LEK_PR per drug. N020 takes priority over V011 for REGNUM.
            foreach (LEK_PR lp in os.LekPrs) {
                SCHET_LEK_PR slp = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                if (lp.N020OnkLekp != null) {
                    slp.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                } else if (lp.V011Drug != null) {
                    slp.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
                }
                if (lp.V024DoprKr != null) {
                    slp.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
                }
                // Injection dates are joined in yyyy-MM-dd form, each followed by ";", the last
                // one included. A drug with no injection dates gets an empty string.
                StringBuilder s = new StringBuilder();
                foreach (PriteTra.Common.BaseObject bo in lp.LekPrDateInjLinks) {
                    LEK_PR_DATE_INJ_LINK dateInj = (LEK_PR_DATE_INJ_LINK)bo;
                    s.AppendFormat("{0:yyyy-MM-dd};", dateInj.DATE_INJ.Value);
                }
                slp.DATE_INJ.Value = s.ToString();
            }
        }

        /// <summary>
        /// Selects bill entries whose VISIT.VisitID equals the object's primary key, compared as a
        /// string.
        /// </summary>
        public override ILexem GetBillLexem(PriteTra.Common.BaseObject bObj) {
            return new Criterion(VISIT.A(a => a.VisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Service-line settings for visits: every path is read through VISIT, and both the entry
        /// and exit dates are the visit date.
        /// </summary>
        private class DoctorVisitUslBuilder82 : SchetUslBuilder {
            internal DoctorVisitUslBuilder82(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath        { get => VISIT.P(x => x.AmbulanceEvent.AmbulanceCard.CardLpu); }
            public override Path DivisionPath   { get => VISIT.P(x => x.Post.Division); }
            public override Path PostPath       { get => VISIT.P(x => x.Post); }
            public override ILexem DateInPath   { get => UP(n => n.VISIT.VisitDate); }
            public override ILexem DateOutPath  { get => UP(n => n.VISIT.VisitDate); }
            public override ILexem DsPath       { get => UP(n => n.VISIT.OutcomeRecord.MKBCode); }
            /// <summary>
            /// No code path is given. For stomatology lines, FillStomatUsl writes CODE_USL itself.
            /// </summary>
            public override ILexem CodeUslPath  { get => null; }

            public override void CollectRequiredAttributes(PathsCollection pc) {
                base.CollectRequiredAttributes(pc);
                pc.Add(VISIT.PA(x => x.Post.Division.Code));
                pc.Add(VISIT.PA(x => x.Post.Division.CodeMz));
                pc.Add(UP(n => n.VISIT.Post.Division.Branch.TFomsCode));
            }

            /// <summary>
            /// DET is read from the case when the line is built. FillSluch sets DET before calling
            /// FillUsl, so every line gets the case's value. A later change to DET in
            /// DoCustomAction is not copied to the lines.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, StringBuilder errBuilder) {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_82 sus = (SCHET_USL_82)su;
                sus.DET.Value = sluch.DET.Value;
                sus.PODR.Value = dv.Post.Division.CodeMz.Value;
                sus.LPU_1.Value = dv.Post.Division.Branch.TFomsCode.Value;
            }
        }
    }
}
