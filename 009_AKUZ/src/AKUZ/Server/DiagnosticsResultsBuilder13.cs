/*
 * Turns one DIAGNOSTICS_RESULTS object into billing data: a SCHET_SLUCH_13 case under a record,
 * plus a SCHET_USL_13 service line filled through the nested service builder. The outer builder
 * supplies the entity name and the paths to the event, post and posting date. It creates the case
 * and lists every attribute path to load before filling, and the nested builder appends its own
 * paths to that same collection. FillSluch sets the case fields before calling
 * SchetBuilder.FillUsl, so DET already holds its value when FillCustom copies it from the case.
 */
using PriteTra.Expression;
using System.Text;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Server
{
    class DiagnosticsResultsBuilder13 : SchetBuilder13
    {
        public override string Entity
        {
            get { return "AKUZ.DIAGNOSTICS_RESULTS"; }
        }

        public override Path EventPath
        {
            get { return new Path((ILexem) AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        public override Path PostPath
        {
            get { return new Path((ILexem) MEDICAL_RECORD.sipPost); }
        }

        public override Path DatePath
        {
            get { return new Path((ILexem) AMBULANCE_CARD_RECORD.siaPostingDate); }
        }

        /// <summary>
        /// Maps a diagnostics result onto a service line. Its paths reach the clinic through the
        /// ambulance card, and the division through the post.
        /// </summary>
        private class DiagnosticsResultsUslBuilder13 : SchetUslBuilder
        {
            internal DiagnosticsResultsUslBuilder13(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath
            {
                get { return new Path((ILexem) AMBULANCE_CARD_RECORD.sipAmbulanceCard, (ILexem) AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path((ILexem) MEDICAL_RECORD.sipPost, (ILexem) RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path((ILexem) MEDICAL_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            {
                // The in and out dates both resolve to the posting date, so a service line spans a
                // single day.
                get { return new Path((ILexem) AMBULANCE_CARD_RECORD.siaPostingDate);}
            }

            public override ILexem DateOutPath
            {
                get { return new Path((ILexem)AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DsPath
            {
                get {return new Path((ILexem) DIAGNOSTICS_RESULTS.siaMkb);}
            }

            public override ILexem CodeUslPath
            {
                get { return new Path((ILexem) DIAGNOSTICS_RESULTS.sipResearch, (ILexem) MEDICAL_SERVICE.siaCode);}
            }

            /// <summary>
            /// Base filling runs first and these assignments then override it. The casts throw
            /// unless the object is a DIAGNOSTICS_RESULTS and the line is a SCHET_USL_13.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS) bo;
                SCHET_USL_13 schetUsl = (SCHET_USL_13) su;

                // Copies the child flag computed in FillSluch, so that value must be set before
                // service lines are filled.
                schetUsl.DET.Value = sluch.DET.Value;
                schetUsl.KOL_USL.Value = (decimal)dr.Quantity.Value;
                schetUsl.PODR.Value = dr.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the paths that FillCustom and the service codes read, such as the division's
            /// CodeMz and the quantity, so they are loaded before filling.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path((ILexem) MEDICAL_RECORD.sipPost, (ILexem) RESOURCE.sipDivision, (ILexem) DIVISION.siaCode));
                pc.Add(new Path((ILexem) MEDICAL_RECORD.sipPost, (ILexem) RESOURCE.sipDivision, (ILexem) DIVISION.siaCodeMz));
                pc.Add(new Path((ILexem) DIAGNOSTICS_RESULTS.sipResearch, (ILexem) MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path((ILexem) DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }

        /// <summary>
        /// Created once in the constructor and reused for every case this builder fills.
        /// </summary>
        private DiagnosticsResultsUslBuilder13 _pdBuilder;

        public DiagnosticsResultsBuilder13()
        {
            _pdBuilder = new DiagnosticsResultsUslBuilder13(this);
        }

        /// <summary>
        /// The case comes from the record's apartment by entity name and is added to the record's
        /// list before it is returned, so callers get a case that is already attached.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_13 sluch = (SCHET_SLUCH_13) sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_13", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Each read appends to whatever the base returns. Division code paths are added
                // both here and by the nested builder, so the collection can hold them twice.
                PathsCollection pc = base.RequiredAttributes;

                pc.Add(new Path((ILexem)AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path((ILexem) AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem) EVENT_BASE.sipAmbulanceCard, (ILexem) AMBULANCE_CARD.siaNumber));
                pc.Add(new Path((ILexem) MEDICAL_RECORD.sipPost, (ILexem) RESOURCE.sipDivision, (ILexem) DIVISION.siaCode));
                pc.Add(new Path((ILexem) MEDICAL_RECORD.sipPost, (ILexem) RESOURCE.sipDivision, (ILexem) DIVISION.siaCodeMz));

                pc.Add(new Path((ILexem)DIAGNOSTICS_RESULTS.siaQuantity));
                pc.Add(new Path((ILexem)DIAGNOSTICS_RESULTS.siaMkb));
                pc.Add(new Path((ILexem)DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                pc.Add(new Path((ILexem)DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path((ILexem)DIAGNOSTICS_RESULTS.sipV012Outcome));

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
            SCHET_SLUCH_13 schetSluch = (SCHET_SLUCH_13) sluch;
            DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS) bo;
            AMBULANCE_EVENT evnt = dr.AmbulanceEvent;

            // Care type and payment method are fixed for every diagnostics result, and the unit
            // count is the result's quantity.
            schetSluch.VIDPOM.Value = (int) VID_POM.PrimaryCare;
            schetSluch.IDSP.Value = (int)IDSP.Service;
            schetSluch.ED_COL.Value = (decimal)dr.Quantity.Value;

            schetSluch.NHISTORY.Value = evnt.AmbulanceCard.Number.Value;
            // Start and end dates are both the posting date, matching the service line's paths.
            schetSluch.DATE_1.Value = dr.PostingDate.Value;
            schetSluch.DATE_2.Value = dr.PostingDate.Value;
            // The case is marked as a child's when the 18th birthday falls after the start date. A
            // birthday one day after posting gives 1, and posting on the birthday itself gives 0.
            if (schetSluch.SchetZap.DR.Value.AddYears(18) > schetSluch.DATE_1.Value)
                schetSluch.DET.Value = 1;
            else
                schetSluch.DET.Value = 0;

            schetSluch.DS1.Value = dr.Mkb.Value;
            // Each classifier reference is optional, and a null one falls back to a fixed default
            // code: ambulatory conditions, dynamic observation, or no change.
            if (dr.V006MedicalTerms == null)
                schetSluch.USL_OK.Value = (int) USL_OK.Ambulatory;
            else
                schetSluch.USL_OK.Value = dr.V006MedicalTerms.IDUMP.Value;

            if (dr.V009Result == null)
                schetSluch.RSLT.Value = (int) RSLT.DynamicObservation;
            else
                schetSluch.RSLT.Value = dr.V009Result.IDRMP.Value;

            if (dr.V012Outcome == null)
                schetSluch.ISHOD.Value = (int) ISHOD.NoChange;
            else
                schetSluch.ISHOD.Value = dr.V012Outcome.IDIZ.Value;

            // Runs after the case fields are set, so the service line can read DET from the case.
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_13", dr, _pdBuilder);
            // Uses the same division CodeMz as the service line's PODR.
            schetSluch.PODR.Value = dr.Post.Division.CodeMz.Value;
            schetSluch.Event.Value = dr.MedicalRecordID.Value;
            // The medical record ID and data index tie the case back to its source entity.
            schetSluch.EntityIndex.Value = (int)dr.DataIndex;
        }
    }
}
