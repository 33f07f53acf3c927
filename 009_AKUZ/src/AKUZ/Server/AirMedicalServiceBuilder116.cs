/*
 * Turns AIR_MEDICAL_SERVICE_ONSITE_VISIT objects into SCHET_SLUCH_116 invoice cases. The builder
 * supplies the paths to the visit's event, responsible doctor and record date, and lists the
 * attributes that must be loaded. FillSluch sets fixed codes and copies values from the visit,
 * then passes the same visit to the nested service builder through SchetBuilder.FillUsl to create
 * service rows. RequiredAttributes and FillSluch both use the single nested builder held in
 * _pdBuilder. DoCustomAction folds each group of cases in rlist into one surviving case and then
 * empties the grouping.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    internal class AirMedicalServiceBuilder116 : SchetBuilder116
    {
        /// <summary>
        /// Created once in the constructor, which passes this builder to it as its parent.
        /// </summary>
        private AirMedicalServiceUslBuilder116 _pdBuilder;

        public AirMedicalServiceBuilder116()
        {
            _pdBuilder = new AirMedicalServiceUslBuilder116(this);
        }

        public override string Entity
        {
            get { return AIR_MEDICAL_SERVICE_ONSITE_VISIT._Entity; }
        }

        public override Path EventPath
        {
            get { return new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipAirMedicalServiceCall, AIR_MEDICAL_SERVICE_CALL.sipAirMedicalServiceEvent); }
        }

        public override Path PostPath
        {
            get { return new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipResponsibleDoctor); }
        }

        public override Path DatePath
        {
            get { return new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime); }
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The new case is added to the zap's case list before it is returned, so the caller
            // gets a case already attached to its record.
            SCHET_SLUCH_116 ss = (SCHET_SLUCH_116)sz.Apartment.GetInstance(SCHET_SLUCH_116._Entity, true);
            sz.SchetSluchs.Add(ss);
            return ss;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Extends the base list with the record date, the call → event → ambulance card →
                // number chain, the diagnosis, and the visit result and outcome, which are values
                // FillSluch dereferences, plus the doctor's division code.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime));
                pc.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipAirMedicalServiceCall));
                pc.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipAirMedicalServiceCall, AIR_MEDICAL_SERVICE_CALL.sipAirMedicalServiceEvent));
                pc.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipAirMedicalServiceCall, AIR_MEDICAL_SERVICE_CALL.sipAirMedicalServiceEvent, EVENT_BASE.sipAmbulanceCard));
                pc.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipAirMedicalServiceCall, AIR_MEDICAL_SERVICE_CALL.sipAirMedicalServiceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipResponsibleDoctor, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.siaMkb));
                pc.Add(new Path(AIR_MEDICAL_SERVICE_ONSITE_VISIT.sichVisitResult));
                pc.Add(new Path(AIR_MEDICAL_SERVICE_ONSITE_VISIT.sichVisitOutcome));

                // The nested builder adds its own paths to the same collection, so the
                // division-code path ends up in the list from both builders.
                _pdBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // The base fill runs first, and the assignments below then set the air-medical
            // specific fields on top of it.
            base.FillSluch(errBilder, sluch, bo, zap);

            SCHET_SLUCH_116 schetSluch = (SCHET_SLUCH_116)sluch;
            AIR_MEDICAL_SERVICE_ONSITE_VISIT medRecord = (AIR_MEDICAL_SERVICE_ONSITE_VISIT)bo;
            AIR_MEDICAL_SERVICE_EVENT outEvent = medRecord.AirMedicalServiceCall.AirMedicalServiceEvent;

            // Fixed codes for every air-medical case. ED_COL starts at 1 so that Merge can sum the
            // counts when cases are combined.
            schetSluch.VIDPOM.Value = 22;
            schetSluch.IDSP.Value = 24;
            schetSluch.ED_COL.Value = 1;
            // Reads through the call, event and ambulance card. A null link anywhere in this chain
            // throws, which is why the whole chain is listed in RequiredAttributes.
            schetSluch.NHISTORY.Value = medRecord.AirMedicalServiceCall.AirMedicalServiceEvent.AmbulanceCard.Number.Value;
            // A visit is a single moment, so the start and end dates are the same.
            schetSluch.DATE_1.Value = medRecord.RecordDateTime.Value;
            schetSluch.DATE_2.Value = medRecord.RecordDateTime.Value;

            // Marks a patient under 18 on DATE_1. If the 18th birthday falls one day after DATE_1,
            // DET is 1. On the birthday itself the comparison is false and DET is 0.
            if (schetSluch.SchetZap.DR.Value.AddYears(18) > schetSluch.DATE_1.Value)
                schetSluch.DET.Value = 1;
            else
                schetSluch.DET.Value = 0;

            schetSluch.DS1.Value = medRecord.Mkb.Value;
            schetSluch.USL_OK.Value = 4;
            // A missing outcome falls back to result code 304. Otherwise the outcome's own value
            // is copied.
            if (medRecord.VisitOutcome == null)
                schetSluch.RSLT.Value = 304;
            else
                schetSluch.RSLT.Value = medRecord.VisitOutcome.Value;

            // DET is already set at this point, which matters because the nested FillCustom copies
            // sluch.DET into each service row.
            SchetBuilder.FillUsl(sluch, SCHET_USL_116._Entity, medRecord, _pdBuilder);
            // Event and EntityIndex point the case back to its source record.
            schetSluch.Event.Value = medRecord.AirMedicalServiceBaseRecordID.Value;
            schetSluch.EntityIndex.Value = medRecord.DataIndex;
        }

        /// <summary>
        /// Holds groups of cases keyed by Guid, with each group's cases sorted by date.
        /// DoCustomAction consumes it and then clears it.
        /// </summary>
        Dictionary<Guid, SortedList<DateTime, List<SCHET_SLUCH>>> rlist =
            new Dictionary<Guid, SortedList<DateTime, List<SCHET_SLUCH>>>();
        /// <summary>
        /// In each group, the first case under the latest date survives. Its DATE_1 is moved back
        /// to the earliest date, and every other case in the group is merged into it. Example:
        /// dates d1&lt;d2&lt;d3 holding [a], [b], [c,e] → c survives with DATE_1 = d1, then e, a
        /// and b are merged into c. Each group needs at least one date, because an empty group
        /// makes lastC -1 and the index throws.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (SortedList<DateTime, List<SCHET_SLUCH>> clist in rlist.Values)
            {
                int lastC = clist.Count - 1;
                SCHET_SLUCH last = clist.Values[lastC][0];
                 
                // SortedList keeps its keys in ascending order, so Keys[0] is the earliest date.
                // DATE_2 is left as it was.
                last.DATE_1.Value = clist.Keys[0];
                
                List<SCHET_SLUCH> lasts = clist.Values[lastC];
                // Cases that share the latest date are merged first. Merge skips the survivor
                // itself, which is in this list.
                Merge(lasts, last);

                for (int i = 0; i < lastC; i++)
                {
                    Merge(clist.Values[i], last);
                }

                // Clearing each group and then the dictionary leaves nothing behind for the next
                // call.
                clist.Clear();
            }

            rlist.Clear();
        }

        /// <summary>
        /// Folds each case except last into last. ED_COL is summed, and a null total takes the
        /// first non-null count, so three one-visit cases give 3. DET becomes 1 if any merged case
        /// is a child. Service rows and directions move to last, and the absorbed case is removed
        /// from its own zap, which may differ from last's zap.
        /// </summary>
        private static void Merge(List<SCHET_SLUCH> lasts, SCHET_SLUCH last)
        {
            foreach (SCHET_SLUCH s in lasts)
            {
                if (s == last)
                    continue;

                if (!s.ED_COL.IsNull)
                {
                    if (last.ED_COL.IsNull)
                        last.ED_COL.Value = s.ED_COL.Value;
                    else
                        last.ED_COL.Value += s.ED_COL.Value;
                }
                if (!s.DET.IsNull && s.DET.Value == 1
                    && !last.DET.IsNull && last.DET.Value == 0)
                    last.DET.Value = 1;

                foreach (SCHET_USL su in s.SchetUsls)
                    last.SchetUsls.Add(su);

                foreach (SCHET_NAPR sn in s.SchetNaprs)
                    last.SchetNaprs.Add(sn);

                // The absorbed case's service list is emptied only after its rows have been added
                // to last.
                s.SchetUsls.GetRealList().Clear();
                s.SchetZap.SchetSluchs.Remove(s);
            }
        }


        /// <summary>
        /// Supplies the service-row paths. The LPU is the call's calling LPU, the division and post
        /// come from the responsible doctor, and both dates and the diagnosis come from the record
        /// itself. CodeUslPath returns null, so no service-code path is given.
        /// </summary>
        private class AirMedicalServiceUslBuilder116 : SchetUslBuilder
        {
            internal AirMedicalServiceUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder)
            { }

            public override Path LpuPath
            { get { return new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipAirMedicalServiceCall, AIR_MEDICAL_SERVICE_CALL.sipCallingLpu); } }

            public override Path DivisionPath
            {
                get { return new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipResponsibleDoctor,RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipResponsibleDoctor); }
            }

            public override ILexem DateInPath
            { get { return new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime); } }

            public override ILexem DateOutPath
            { get { return new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime); } }

            public override ILexem DsPath
            { get { return new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.siaMkb); } }

            public override ILexem CodeUslPath
            { get { return null; } }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(AIR_MEDICAL_SERVICE_BASE_RECORD.sipResponsibleDoctor, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }

            /// <summary>
            /// Each row copies the case's DET as it stands when the row is filled, and counts one
            /// service. A later Merge can raise the surviving case's DET to 1 without changing rows
            /// that were already filled.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                AIR_MEDICAL_SERVICE_ONSITE_VISIT medRecord = (AIR_MEDICAL_SERVICE_ONSITE_VISIT)bo;
                SCHET_USL_116 schetUsl = (SCHET_USL_116)su;

                schetUsl.DET.Value = sluch.DET.Value;
                schetUsl.KOL_USL.Value = 1;
            }
        }
    }
}
