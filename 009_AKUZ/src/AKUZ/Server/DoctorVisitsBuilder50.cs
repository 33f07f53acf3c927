/*
 * Turns each doctor visit into one SCHET_SLUCH_50 case record of an invoice register, filling in
 * dates, an age flag, diagnoses, result and outcome codes, services and quantity. Each missing
 * piece appends a message to the error builder and filling continues. FillSluch also files every
 * case in rlist under its inspection's VisitID, sorted by visit date. DoCustomAction must run
 * after all FillSluch calls, and folds each group of several visits into the latest one. The
 * nested service builder supplies the visit paths and per-service fields that the shared service
 * filling reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Server;
using PriteTra.Common.Fields;
using VCLib.Common;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Builder for the "AKUZ.DOCTOR_VISIT" entity; because rlist persists between calls, cases stay
    /// grouped until DoCustomAction clears them.
    /// </summary>
    internal class DoctorVisitsBuilder50 : SchetBuilder50
    {
        /// <summary>
        /// Service builder owned by this instance, used both for the general service row and for
        /// each dental service row.
        /// </summary>
        private DoctorVisitUslBuilder50 _builder;

        internal DoctorVisitsBuilder50()
        {
            _builder = new DoctorVisitUslBuilder50(this);
        }

        public override string Entity
        { 
            get 
            { 
                return "AKUZ.DOCTOR_VISIT"; 
            } 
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
                // Extends the base list with every attribute FillSluch and FillStomatUsl read, so
                // they are loaded up front; the nested builder then adds its own paths.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(VISIT.siaVisitDate));
                pc.Add(new Path(VISIT.sichVisitLocation));
                pc.Add(new Path(VISIT.siaQuantity));

                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(VISIT.sipPost,RESOURCE.sipDivision,DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(VISIT.sipRslt));
                pc.Add(new Path(VISIT.sipIshod));
                // Path through a cast step to DOCTOR_INSPECTION_RE, matching the type check in
                // FillSluch that takes the inspection from such an object.
                pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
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
            // The record must be a SCHET_SLUCH_50 and the object a DOCTOR_VISIT, otherwise these
            // casts throw InvalidCastException.
            SCHET_SLUCH_50 sluch50 = (SCHET_SLUCH_50)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;
            // Fixed codes for every doctor-visit case; a single visit starts and ends on its visit
            // date, though DoCustomAction may later move DATE_1 back.
            sluch50.USL_OK.Value = 3;
            sluch50.VIDPOM.Value = 1;
            sluch50.IDSP.Value = 22;
            sluch50.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            sluch50.DATE_1.Value = dv.VisitDate.Value;
            sluch50.DATE_2.Value = dv.VisitDate.Value;
            // DET is 1 while the patient is under 18 on the visit date: birth 2010-05-10 and visit
            // 2028-05-09 give 2028-05-10 > visit, so DET = 1; a visit on 2028-05-10 gives DET = 0.
            if (sluch50.SchetZap.DR.Value.AddYears(18) > sluch50.DATE_1.Value)
            {
                sluch50.DET.Value = 1;
            }
            else
            {
                sluch50.DET.Value = 0;
            }

            if (dv.OutcomeRecord == null)
            {
                errBilder.AppendLine("Не найден исход посещения.");
            }
            else
            {
                // DS0 stays unset when the direction diagnosis is empty.
                if (!dv.OutcomeRecord.DirectionMKB.IsEmpty)
                {
                    sluch50.DS0.Value = dv.OutcomeRecord.DirectionMKB.Value;
                }
                sluch50.DS1.Value = dv.OutcomeRecord.MKBCode.Value;
                // Only accompanying diseases of type 0 with a non-null code go into DS2, joined
                // with ";" in list order, so codes A then B give "A;B".
                foreach (ACCOMPANYING_DISEASES sop in dv.OutcomeRecord.AccompanyingDiseasess)
                {
                    if (!sop.MKBCode.IsNull && sop.TypeDisease.Value == 0)
                    {
                        if (sluch50.DS2.IsEmpty)
                        {
                            sluch50.DS2.Value = sop.MKBCode.Value;
                        }
                        else
                        {
                            sluch50.DS2.Value += ";" + sop.MKBCode.Value;
                        }
                    }
                }
            }

            // A missing result only adds a message, so every problem with the visit is reported in
            // one pass.
            if (dv.Rslt == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                sluch50.RSLT.Value = dv.Rslt.IDRMP.Value;
            }

            if (dv.Ishod == null)
            {
                errBilder.AppendLine("Не указан исход заболевания.");
            }
            else
            {
                sluch50.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }
            // One general service row is always added; when Quantity is set, FillStomatUsl adds
            // one more row per visit service.
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_50", dv, _builder);
            // With a quantity, ED_COL takes it; otherwise ED_COL defaults to 1.
            if (!dv.Quantity.IsNull)
            {
                FillStomatUsl(sluch50, dv);
                sluch50.ED_COL.Value = dv.Quantity.Value;
            }
            else
            {
                sluch50.ED_COL.Value = 1;
            }
            DOCTOR_INSPECTION di;
            if (bo is DOCTOR_INSPECTION_RE)
            {
                di = ((DOCTOR_INSPECTION_RE)bo).DoctorInspection;
            }
            else
            {
                di = (DOCTOR_INSPECTION)bo;
            }
            
            SortedList<DateTime,SCHET_SLUCH> sl;
            // Groups are keyed by the inspection's VisitID; the first case for a VisitID creates
            // its date-sorted list.
            if (!rlist.TryGetValue(di.VisitID.Value, out sl))
            {
                sl = new SortedList<DateTime, SCHET_SLUCH>();
                rlist.Add(di.VisitID.Value, sl);
            }
            // A second case with the same VisitID and visit date is not put in the group, so
            // DoCustomAction never merges it; it gets an error message but still receives the
            // fields below.
            if (!sl.ContainsKey(dv.VisitDate.Value))
            {
                sl.Add(dv.VisitDate.Value, sluch50);
            }
            else
            {
                errBilder.AppendLine("Дубликат посещения.");
            }
            sluch50.Event.Value = di.VisitID.Value;
            sluch50.EntityIndex.Value = di.DataIndex;
            sluch50.PODR.Value = dv.Post.Division.CodeMz.Value;
        }

        /// <summary>
        /// Shared state: VisitID mapped to its cases sorted by visit date, filled by FillSluch and
        /// emptied by DoCustomAction.
        /// </summary>
        Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>>();
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The record is created in the zap's apartment and attached to the zap's case list
            // before it is returned.
            SCHET_SLUCH_50 sluch = (SCHET_SLUCH_50)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_50", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }
        /// <summary>
        /// In each VisitID group of two or more cases, the latest-dated case absorbs the others:
        /// visits on the 1st, 3rd and 5th with ED_COL 1, 1, 2 leave one case dated 1st to 5th with
        /// ED_COL 4, holding all services and referrals.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (var sl in rlist.Values)
            {
                if (sl.Count > 1)
                {
                    // SortedList keeps keys ascending, so the last value is the latest visit and
                    // Keys[0] the earliest date.
                    SCHET_SLUCH sluchWithMaxDate = sl.Values[sl.Count-1];
                    sluchWithMaxDate.DATE_1.Value = sl.Keys[0];
                    for (int i = 0; i < sl.Count - 1; i++)
                    {
                        SCHET_SLUCH s = sl.Values[i];

                        // Null quantities are skipped, and a null target takes the first non-null
                        // value instead of being added to.
                        if (!s.ED_COL.IsNull)
                        {
                            if (sluchWithMaxDate.ED_COL.IsNull)
                            {
                                sluchWithMaxDate.ED_COL.Value = s.ED_COL.Value;
                            }
                            else
                            {
                                sluchWithMaxDate.ED_COL.Value += s.ED_COL.Value;
                            }
                        }
                        foreach (SCHET_USL su in s.SchetUsls)
                        {
                            sluchWithMaxDate.SchetUsls.Add(su);
                        }
                        foreach(SCHET_NAPR sn in s.SchetNaprs)
                        {
                            sluchWithMaxDate.SchetNaprs.Add(sn);
                        }
                        // Once moved, the source's own service list is emptied and the case is
                        // removed from its zap and, if it has one, its ZSl, so only the merged
                        // case remains in the register.
                        s.SchetUsls.GetRealList().Clear();
                        s.SchetZap.SchetSluchs.Remove(s);
                        if (s.SchetZSl != null)
                        {
                            s.SchetZSl.SchetSluchs.Remove(s);
                        }
                    }
                }
                // Lists and the dictionary are emptied so the next run starts with no groups.
                sl.Clear();
            }
            rlist.Clear();
        }

        /// <summary>
        /// Adds one service row per visit service, setting the service code, DS from the service's
        /// MKB code when it is not empty, and KOL_USL from Ratio converted to decimal.
        /// </summary>
        private void FillStomatUsl(SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION amso in dv.DoctorVisitServices)
            {
                SCHET_USL_50 su = (SCHET_USL_50)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_50", dv, _builder);
                su.CODE_USL.Value = amso.MedicalService.Code.Value;
                if (!amso.MkbCode.IsEmpty)
                {
                    su.DS.Value = amso.MkbCode.Value;
                }
                su.KOL_USL.Value = (decimal)amso.Ratio.Value;
            }
        }

        /// <summary>
        /// Selects the visit whose VisitID equals the object's primary key as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(VISIT.siaVisitID),
                new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Tells the shared service filling where on a visit to find LPU, division, post, dates and
        /// diagnosis; the in-date and out-date both point at the visit date.
        /// </summary>
        class DoctorVisitUslBuilder50 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder50(ISchetBuilder schetBuilder) : base(schetBuilder) 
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
	            get { return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode);}
            }

            public override ILexem CodeUslPath
            {
                // FillStomatUsl sets CODE_USL directly on the dental rows.
                get { return null; }
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
 	            base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }

            /// <summary>
            /// After the base filling, copies the case's age flag and the division's CodeMz onto
            /// the service, matching the case's PODR.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
 	            base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_50 su50 = (SCHET_USL_50)su;
                su50.DET.Value = sluch.DET.Value;
                su50.PODR.Value = dv.Post.Division.CodeMz.Value;
            }
        }
    }
}
