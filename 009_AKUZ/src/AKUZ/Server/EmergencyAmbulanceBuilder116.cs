/*
 * Builds billing case records of type SCHET_SLUCH_116 from emergency ambulance call objects, with
 * one record and one service row per call. RequiredAttributes names the call fields that FillSluch
 * reads. FillSluch sets fixed codes, the dates, the age flag, the diagnosis and the result, then
 * creates the service row through the nested builder. This builder does no grouping or merging of
 * its own.
 */
using System;
using System.Text;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Common.Errors;
using AKUZ.Entities;

namespace AKUZ.Server
{
    class EmergencyAmbulanceBuilder116 : SchetBuilder116
    {
        
        public override String Entity
        {
            get { return EMERGENCY_AMBULANCE._Entity; }
        }

        public override Path EventPath
        {
            get { return new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent); }
        }

        public override Path PostPath
        {
            get { return new Path(EMERGENCY_AMBULANCE.sipPost); }
        }

        public override Path DatePath
        {
            get { return new Path(EMERGENCY_AMBULANCE.siaCallDate); }
        }

        /// <summary>
        /// Nested service-row builder passed to the FillUsl call in FillSluch; it is created in the
        /// constructor.
        /// </summary>
        private EmergencyAmbulanceUslBuilder116 _pdBuilder;

        public EmergencyAmbulanceBuilder116() : base()
        {
            this._pdBuilder = new EmergencyAmbulanceUslBuilder116(this);
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_116 sl = (SCHET_SLUCH_116)sz.Apartment.GetInstance(SCHET_SLUCH_116._Entity, true);

            sz.SchetSluchs.Add(sl);

            return sl;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Adds the call date, MKB, result and visit result paths to the base collection,
                // then lets the service builder add its paths.
                PathsCollection pc = base.RequiredAttributes;

                pc.Add(new Path(EMERGENCY_AMBULANCE.siaCallDate));
                pc.Add(new Path(EMERGENCY_AMBULANCE.siaMkb));
                pc.Add(new Path(EMERGENCY_AMBULANCE.siaResult));
                pc.Add(new Path(EMERGENCY_AMBULANCE.sichVisitResult));

                this._pdBuilder.CollectRequiredAttributes(pc);

                return pc;
            }
        }


        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Both casts expect a record made by CreateNewSluch and an EMERGENCY_AMBULANCE object;
            // any other type throws InvalidCastException.
            SCHET_SLUCH_116 sl = (SCHET_SLUCH_116)sluch;
            EMERGENCY_AMBULANCE ea = (EMERGENCY_AMBULANCE)bo;

            sl.VIDPOM.Value = 1;
            sl.IDSP.Value = 28;

            // A one-day case: both dates are the call date.
            sl.DATE_1.Value = ea.CallDate.Value;
            sl.DATE_2.Value = ea.CallDate.Value;

            sl.FOR_POM.Value = 1;
            // DET is 1 while the patient is under 18 on the call date; turning 18 on that day
            // gives 0. It is set before FillUsl, whose service builder copies sluch.DET.
            if (sl.SchetZap.DR.Value.AddYears(18) > sl.DATE_1.Value)
            {
                sl.DET.Value = 1;
            }
            else
            {
                sl.DET.Value = 0;
            }

            sl.DS1.Value = ea.Mkb.Value;
            sl.USL_OK.Value = 4;

            // A missing visit result is only logged, and filling continues.
            if (ea.VisitResult == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                sl.RSLT.Value = ea.VisitResult.Value;
            }

            // Order matters here. The service row takes CODE_MES1 as it stands on entry, and only
            // then is CODE_MES1 replaced with KodPgg; swapping these two lines would code the row
            // with KodPgg.
            SchetBuilder.FillUsl(sluch, SCHET_USL_116._Entity, ea, this._pdBuilder).CODE_USL.Value = sl.CODE_MES1.Value;
            sl.CODE_MES1.Value = sl.KodPgg.Value;

            // Event and EntityIndex link the record back to the call object.
            sl.Event.Value = ea.EmergencyAmbulanceID.Value;

            sl.EntityIndex.Value = ea.DataIndex;
        }

        /// <summary>
        /// Supplies the call-specific paths for service rows: LPU from the main LPU link, both
        /// dates from the call date, and the diagnosis from the call's MKB. There is no code path,
        /// because FillSluch sets CODE_USL.
        /// </summary>
        class EmergencyAmbulanceUslBuilder116 : SchetUslBuilder
        {
            internal EmergencyAmbulanceUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath
            {
                get { return new Path(EMERGENCY_AMBULANCE.sipLpuMain); }
            }

            public override Path DivisionPath
            {
                get { return new Path(EMERGENCY_AMBULANCE.sipPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(EMERGENCY_AMBULANCE.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(EMERGENCY_AMBULANCE.siaCallDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(EMERGENCY_AMBULANCE.siaCallDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(EMERGENCY_AMBULANCE.siaMkb); }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            /// <summary>
            /// After the base fill, each row counts as one service dated on the call date, with DET
            /// copied from the case.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                EMERGENCY_AMBULANCE ea = (EMERGENCY_AMBULANCE)bo;
                SCHET_USL_116 su0 = (SCHET_USL_116)su;
                su0.DET.Value = sluch.DET.Value;
                su0.KOL_USL.Value = 1;
                su0.DATE_IN.Value = ea.CallDate.Value;
                su0.DATE_OUT.Value = ea.CallDate.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
            }
        }
    }
}
