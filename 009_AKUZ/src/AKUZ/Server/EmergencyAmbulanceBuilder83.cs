/*
 * Builds one registry case record for an emergency ambulance call entity. CreateNewSluch makes a
 * new SCHET_SLUCH_83 under a SCHET_ZAP, and FillSluch copies the call date, diagnosis and visit
 * result into it along with fixed codes. A nested service builder then fills one service row for
 * the same call. The outer builder creates the nested one, passing itself in, and merges the
 * nested builder's required paths into its own list so both levels request their attributes
 * together.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
    class EmergencyAmbulanceBuilder83 : SchetBuilder83
    {
        /// <summary>
        /// Service-row builder for this case type, created in the constructor with a back reference
        /// to this builder and used by both RequiredAttributes and FillSluch.
        /// </summary>
        EmergencyAmbulanceUslBuilder83 _pdBuilder;

        public override string Entity
        {
            get { return "AKUZ.EMERGENCY_AMBULANCE"; }
        }

        public override PriteTra.Expression.Path EventPath
        {
            get { return new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent); }
        }

        public override PriteTra.Expression.Path PostPath
        {
            get { return new Path(EMERGENCY_AMBULANCE.sipPost); }
        }

        public override PriteTra.Expression.Path DatePath
        {
            get { return new Path(EMERGENCY_AMBULANCE.siaCallDate); }
        }

        public EmergencyAmbulanceBuilder83()
            : base()
        {
            _pdBuilder = new EmergencyAmbulanceUslBuilder83(this);
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // Gets a new instance from the record's apartment and adds it to the record's
            // SchetSluchs before returning, so the caller receives a case already linked to its
            // parent record.
            SCHET_SLUCH_83 sluch = (SCHET_SLUCH_83)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_83", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        public override PriteTra.Expression.PathsCollection RequiredAttributes
        {
            get
            {                
                // Starts from the base list, appends this entity's call date, diagnosis, result
                // and visit-result paths, then lets the service builder add its own.
                PathsCollection ri = base.RequiredAttributes;
                ri.Add(new Path(EMERGENCY_AMBULANCE.siaCallDate));
                ri.Add(new Path(EMERGENCY_AMBULANCE.siaMkb));
                ri.Add(new Path(EMERGENCY_AMBULANCE.siaResult));
                ri.Add(new Path(AKUZ.Entities.EMERGENCY_AMBULANCE.sichVisitResult));
                _pdBuilder.CollectRequiredAttributes(ri);
                return ri;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, PriteTra.Common.BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_83 s = (SCHET_SLUCH_83)sluch;
            EMERGENCY_AMBULANCE ea = (EMERGENCY_AMBULANCE)bo;

            s.VIDPOM.Value = 1;
            s.IDSP.Value = 28;
            // Start and end both take the call date, so every ambulance case spans a single day.
            s.DATE_1.Value = ea.CallDate.Value;
            s.DATE_2.Value = ea.CallDate.Value;
            s.FOR_POM.Value = 1;
            // DET is 1 while the patient is under 18 on the call date: for a patient born 17 years
            // before the call, the 18th birthday falls a year after it, so the test holds; on the
            // 18th birthday itself the two dates are equal, the test fails and DET is 0.
            if (s.SchetZap.DR.Value.AddYears(18) > s.DATE_1.Value)
                s.DET.Value = 1;
            else
                s.DET.Value = 0;
            s.DS1.Value = ea.Mkb.Value;
            s.USL_OK.Value = 4;
            // A missing visit result only adds a message to errBilder; RSLT stays unset and the
            // remaining fields are still filled.
            if (ea.VisitResult == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
                s.RSLT.Value = ea.VisitResult.Value;            
            // The service row is built first, and its code is copied from CODE_MES1 before
            // CODE_MES1 is overwritten with KodPgg; reversing those two assignments would give the
            // service the KodPgg value.
            var su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_83", ea, _pdBuilder);
            su.CODE_USL.Value = ((SCHET_SLUCH_83)sluch).CODE_MES1.Value;
            ((SCHET_SLUCH_83)sluch).CODE_MES1.Value = ((SCHET_SLUCH_83)sluch).KodPgg.Value;
            ((SCHET_SLUCH_83)sluch).Event.Value = ea.EmergencyAmbulanceID.Value;
            ((SCHET_SLUCH_83)sluch).EntityIndex.Value = ea.DataIndex;
        }


        /// <summary>
        /// Supplies the paths and extra values for the single service row of an ambulance case,
        /// reading LPU, post, division, dates and diagnosis from the call entity.
        /// </summary>
        class EmergencyAmbulanceUslBuilder83 : SchetUslBuilder
        {
            internal EmergencyAmbulanceUslBuilder83(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override PriteTra.Expression.Path LpuPath
            {
                get { return new Path(EMERGENCY_AMBULANCE.sipLpuMain); }
            }

            public override PriteTra.Expression.Path DivisionPath
            {
                // The division is reached through the call's post: first the post link, then that
                // resource's division.
                get { return new Path(new ILexem[]
                { 
                    AKUZ.Entities.EMERGENCY_AMBULANCE.sipPost, AKUZ.Entities.RESOURCE.sipDivision }); }
            }

            public override PriteTra.Expression.Path PostPath
            {
                get { return new Path(AKUZ.Entities.EMERGENCY_AMBULANCE.sipPost); }
            }

            public override ILexem DateInPath
            {
                // Entry and exit dates both read the call date, matching the case's DATE_1 and
                // DATE_2.
                get { return new Path(AKUZ.Entities.EMERGENCY_AMBULANCE.siaCallDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(AKUZ.Entities.EMERGENCY_AMBULANCE.siaCallDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(AKUZ.Entities.EMERGENCY_AMBULANCE.siaMkb); }
            }

            public override ILexem CodeUslPath
            {
                get 
                {
                    // No path is given for the service code; FillSluch assigns CODE_USL itself
                    // after the row is built.
                    return null; 
                }
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                EMERGENCY_AMBULANCE ea = (EMERGENCY_AMBULANCE)bo;
                SCHET_USL_83 su83 = (SCHET_USL_83)su;
                // Copies DET from the case, so DET must already be set when this runs; FillSluch
                // sets it before calling FillUsl.
                su83.DET.Value = sluch.DET.Value;
                // One service of quantity 1, dated on the call date at both ends.
                su83.KOL_USL.Value = 1;
                su83.DATE_IN.Value = ea.CallDate.Value;
                su83.DATE_OUT.Value = ea.CallDate.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
            }
        }
    }
}
