/*
 * Turns X_RAY_RESEARCHES records into SCHET_SLUCH_116 invoice cases, reading most values through
 * the research's X_RAY_DIAGNOSTICS record and that record's ambulance event and card.
 * RequiredAttributes lists the paths that FillSluch and the nested service builder read. FillSluch
 * sets fixed codes, the posting date, diagnosis, conditions, result and outcome, then passes the
 * same research to the nested builder through SchetBuilder.FillUsl to produce service rows. The
 * research's Quantity drives both the case's ED_COL and each row's KOL_USL.
 */
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    internal class XRayResearchesBuilder116 : SchetBuilder116
    {
        /// <summary>
        /// Created once in the constructor, which passes this builder to it as its parent.
        /// </summary>
        private XRayResearchesUslBuilder116 _pdBuilder;

        public XRayResearchesBuilder116()
        {
            _pdBuilder = new XRayResearchesUslBuilder116(this);
        }

        public override string Entity
        {
            get { return X_RAY_RESEARCHES._Entity; }
        }

        public override Path EventPath
        {
            // The event is reached through the diagnostics record rather than from the research
            // directly.
            get { return new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            get { return new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, MEDICAL_RECORD.sipPost); }
        }

        public override Path DatePath
        {
            get { return new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, AMBULANCE_CARD_RECORD.siaPostingDate); }
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The new case is attached to the zap's case list before it is returned.
            SCHET_SLUCH_116 ss = (SCHET_SLUCH_116)sz.Apartment.GetInstance(SCHET_SLUCH_116._Entity, true);
            sz.SchetSluchs.Add(ss);
            return ss;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Adds the posting date, the chain to the ambulance card number, the quantity, the
                // diagnosis and the V006, V009 and V012 links, all of which FillSluch reads.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));

                pc.Add(new Path(X_RAY_RESEARCHES.siaQuantity));
                pc.Add(new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, DIAGNOSTICS_RESULTS.siaMkb));
                pc.Add(new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                pc.Add(new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, DIAGNOSTICS_RESULTS.sipV012Outcome));

                // The nested builder adds Quantity as well, so that path appears twice in the
                // collection.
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
            // The base fill runs first, and the X-ray specific fields are set after it.
            base.FillSluch(errBilder, sluch, bo, zap);

            SCHET_SLUCH_116 schetSluch = (SCHET_SLUCH_116)sluch;
            X_RAY_RESEARCHES medRecord = (X_RAY_RESEARCHES)bo;
            X_RAY_DIAGNOSTICS xr = medRecord.XRayDiagnostics;
            AMBULANCE_EVENT ae = xr.AmbulanceEvent;

            // Fixed codes for every X-ray case. ED_COL converts Quantity to decimal, so a Quantity
            // of 3 gives ED_COL 3.
            schetSluch.VIDPOM.Value = 1;
            schetSluch.IDSP.Value = 28;
            schetSluch.ED_COL.Value = (decimal)medRecord.Quantity.Value;
            // A null ambulance event or card on the diagnostics record throws here.
            schetSluch.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            // The single posting date serves as both the start and the end of the case.
            schetSluch.DATE_1.Value = xr.PostingDate.Value;
            schetSluch.DATE_2.Value = xr.PostingDate.Value;

            // Same under-18 rule as for the other case types: a patient whose 18th birthday falls
            // after DATE_1 gets DET 1.
            if (schetSluch.SchetZap.DR.Value.AddYears(18) > schetSluch.DATE_1.Value)
                schetSluch.DET.Value = 1;
            else
                schetSluch.DET.Value = 0;

            schetSluch.DS1.Value = xr.Mkb.Value;
            // Each reference link is optional. A null V006 gives condition 3, a null V009 gives
            // result 304 and a null V012 gives outcome 304. Otherwise the reference's own code
            // (IDUMP, IDRMP, IDIZ) is copied.
            if (xr.V006MedicalTerms == null)
                schetSluch.USL_OK.Value = 3;
            else
                schetSluch.USL_OK.Value = xr.V006MedicalTerms.IDUMP.Value;

            if (xr.V009Result == null)
                schetSluch.RSLT.Value = 304;
            else
                schetSluch.RSLT.Value = xr.V009Result.IDRMP.Value;

            if (xr.V012Outcome == null)
                schetSluch.ISHOD.Value = 304;
            else
                schetSluch.ISHOD.Value = xr.V012Outcome.IDIZ.Value;

            // Runs after DET is set, because the nested FillCustom copies sluch.DET into each row.
            SchetBuilder.FillUsl(sluch, SCHET_USL_116._Entity, medRecord, _pdBuilder);
            // Event and EntityIndex point the case back to the research record.
            schetSluch.Event.Value = medRecord.XRayResearchesID.Value;
            schetSluch.EntityIndex.Value = medRecord.DataIndex;
        }

        /// <summary>
        /// Supplies the service-row paths. The LPU is the card's LPU, reached through the
        /// diagnostics record. The division and post come from the diagnostics post, both dates
        /// from the posting date, the diagnosis from diagnostics, and the service code from the
        /// research's economic code.
        /// </summary>
        private class XRayResearchesUslBuilder116 : SchetUslBuilder
        {
            internal XRayResearchesUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder) 
            { }

            public override Path LpuPath
            {
                get { return new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, MEDICAL_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            { get { return new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, AMBULANCE_CARD_RECORD.siaPostingDate); } }

            public override ILexem DateOutPath
            { get { return new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, AMBULANCE_CARD_RECORD.siaPostingDate); } }

            public override ILexem DsPath
            {get { return new Path(X_RAY_RESEARCHES.sipXRayDiagnostics, DIAGNOSTICS_RESULTS.siaMkb); }}

            public override ILexem CodeUslPath
            { get { return new Path(X_RAY_RESEARCHES.sipResearch, MEDICAL_SERVICE.siaEconomicCode); } }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                // Quantity is needed here because FillCustom reads it for KOL_USL.
                pc.Add(new Path(X_RAY_RESEARCHES.siaQuantity));
            }

            /// <summary>
            /// A research with Quantity 2 yields a case with ED_COL 2 and a row with KOL_USL 2. The
            /// row's DET equals the case's DET at fill time.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                X_RAY_RESEARCHES medRecord = (X_RAY_RESEARCHES)bo;
                SCHET_USL_116 schetUsl = (SCHET_USL_116)su;

                schetUsl.DET.Value = sluch.DET.Value;
                schetUsl.KOL_USL.Value = (decimal)medRecord.Quantity.Value;
            }
        }
    }
}
