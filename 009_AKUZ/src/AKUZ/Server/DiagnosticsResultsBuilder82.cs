/*
 * Builds billing entries from a diagnostics-result object: a case row (SCHET_SLUCH_82) and one
 * service row (SCHET_USL_82) under it. The outer builder supplies the event, post and date paths,
 * creates cases and fills case fields. The nested service builder supplies the paths for the
 * service row and fills its extra fields. FillSluch sets the case fields first, then has
 * SchetBuilder.FillUsl build the service with the nested builder, then copies PODR and LPU_1 back
 * from that service onto the case. RequiredAttributes adds the nested builder's paths to its own,
 * so one collection lists the attributes read by both stages.
 */
using System.Linq;
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;

using VCLib.Tools;

namespace AKUZ.Server
{
    class DiagnosticsResultsBuilder82 : SchetBuilder82
    {
        public override string Entity
        {
            get
            {
                return "AKUZ.DIAGNOSTICS_RESULTS";
            }
        }
        #region PathsProvider
        /// <summary>
        /// The event, post and date here are read from the source object's ambulance-card-record
        /// and medical-record attributes.
        /// </summary>
        public override Path EventPath
        {
            get
            {
                return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
            }
        }
        public override Path PostPath
        {
            get
            {
                return new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost);
            }
        }
        public override Path DatePath
        {
            get
            {
                return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
            }
        }
        /// <summary>
        /// Service-row builder for the same source object, bound to its parent builder through the
        /// base constructor.
        /// </summary>
        private class DiagnosticsResultsUslBuilder82 : SchetUslBuilder
        {
            internal DiagnosticsResultsUslBuilder82(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath
            {
                get
                {
                    return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu);
                }
            }

            public override Path DivisionPath
            {
                get
                {
                    return new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision);
                }
            }
            public override Path PostPath
            {
                get
                {
                    return new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost);
                }
            }

            /// <summary>
            /// DateIn and DateOut resolve to the same posting date, so the service starts and ends
            /// on one day.
            /// </summary>
            public override ILexem DateInPath
            {
                get
                {
                    return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }
            public override ILexem DateOutPath
            {
                get
                {
                    return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }
            public override ILexem DsPath
            {
                get
                {
                    return new Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb);
                }
            }
            public override ILexem CodeUslPath
            {
                get
                {
                    return (new Path(
                        AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
                }
            }
            /// <summary>
            /// The base fill runs first, and then these fields are set. Both casts assume the
            /// source object and the service row are the 82 diagnostics types and throw otherwise.
            /// </summary>
            public override void FillCustom(AKUZ.Entities.SCHET_USL su, AKUZ.Entities.SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                AKUZ.Entities.DIAGNOSTICS_RESULTS dr = (AKUZ.Entities.DIAGNOSTICS_RESULTS)bo;
                AKUZ.Entities.SCHET_USL_82 sus = (AKUZ.Entities.SCHET_USL_82)su;
                // DET comes from the case, so FillSluch has to set it before it calls FillUsl.
                sus.DET.Value = sluch.DET.Value;
                sus.KOL_USL.Value = (decimal)dr.Quantity.Value;
                // The division code and branch code are reached through Post.Division, the same
                // chain that CollectRequiredAttributes lists.
                sus.PODR.Value = dr.Post.Division.CodeMz.Value;
                sus.LPU_1.Value = dr.Post.Division.Branch.TFomsCode.Value;
            }
            /// <summary>
            /// Adds the post, division, branch and quantity paths that FillCustom reads, on top of
            /// the base builder's paths.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCodeMz));
                pc.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaTFomsCode));
                pc.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaQuantity);
            }
        }
        private DiagnosticsResultsUslBuilder82 _pdBuilder;
        #endregion
        public DiagnosticsResultsBuilder82()
            : base()
        {
            // One service builder is created per outer builder and reused for every case it fills.
            _pdBuilder = new DiagnosticsResultsUslBuilder82(this);
        }
        #region SchetBuilder implementation

        public override AKUZ.Entities.SCHET_SLUCH CreateNewSluch(AKUZ.Entities.SCHET_ZAP sz)
        {
            // Creates a new SCHET_SLUCH_82 in the record's apartment and attaches it to the
            // record's case list before returning it.
            AKUZ.Entities.SCHET_SLUCH_82 sz_cur = (AKUZ.Entities.SCHET_SLUCH_82)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_82", true);

            sz.SchetSluchs.Add(sz_cur);

            return sz_cur;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Extends the base list with the posting date, the card number path and the
                // diagnostics attributes that FillSluch reads.
                PathsCollection rt = base.RequiredAttributes;
                rt.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
                rt.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaNumber));
                rt.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaQuantity);
                rt.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb);
                rt.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.sipV006MedicalTerms);
                rt.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.sipV009Result);
                rt.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.sipV012Outcome);

                // Appends the service builder's paths so a single collection covers both stages.
                _pdBuilder.CollectRequiredAttributes(rt);
                return rt;
            }
        }

        public override void FillZap(StringBuilder errBilder, AKUZ.Entities.SCHET_ZAP sz, AKUZ.Entities.OMS_POLICY policy, BaseObject bo)
        {
            // Only delegates to the base implementation.
            base.FillZap(errBilder, sz, policy, bo);
        }


        public override void FillSluch(StringBuilder errBilder, AKUZ.Entities.SCHET_SLUCH sluch, BaseObject bo, AKUZ.Entities.SCHET_ZAP zap)
        {
            AKUZ.Entities.SCHET_SLUCH_82 sluch_42 = (AKUZ.Entities.SCHET_SLUCH_82)sluch;

            AKUZ.Entities.DIAGNOSTICS_RESULTS dr = (AKUZ.Entities.DIAGNOSTICS_RESULTS)bo;
            AKUZ.Entities.AMBULANCE_EVENT ae = (AKUZ.Entities.AMBULANCE_EVENT)dr.AmbulanceEvent;

            // VIDPOM and IDSP are fixed for every diagnostics case. ED_COL takes the result's
            // quantity.
            sluch_42.VIDPOM.Value = 1;
            sluch_42.IDSP.Value = 28;
            sluch_42.ED_COL.Value = (decimal)dr.Quantity.Value;

            sluch_42.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            sluch_42.DATE_1.Value = dr.PostingDate.Value;
            sluch_42.DATE_2.Value = dr.PostingDate.Value;
            // DET is 1 when the birth date plus 18 years falls after DATE_1. For example, a
            // patient born 17 years before the posting date gives 1. On the 18th birthday the two
            // dates are equal, the test fails, and DET is 0.
            if (sluch_42.SchetZap.DR.Value.AddYears(18) > sluch_42.DATE_1.Value)
            {
                sluch_42.DET.Value = 1;
            }
            else
            {
                sluch_42.DET.Value = 0;
            }

            sluch_42.DS1.Value = dr.Mkb.Value;
            // When a reference is missing, USL_OK, RSLT and ISHOD each fall back to a fixed code.
            // Otherwise they take the code from the referenced record.
            if(dr.V006MedicalTerms == null)
                sluch_42.USL_OK.Value = 3;
            else
                sluch_42.USL_OK.Value = dr.V006MedicalTerms.IDUMP.Value;
            if (dr.V009Result == null)
                sluch_42.RSLT.Value = 304;
            else
                sluch_42.RSLT.Value = dr.V009Result.IDRMP.Value;
            if (dr.V012Outcome == null)
                sluch_42.ISHOD.Value = 304;
            else
                sluch_42.ISHOD.Value = dr.V012Outcome.IDIZ.Value;

            
            // Runs after DET is set, because the service builder's FillCustom copies DET from this
            // case.
            AKUZ.Entities.SCHET_USL su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_82", dr, _pdBuilder);
            #region Fill Sluch from Usl
            // The case takes its division and branch codes from the service row just filled, not
            // from the source object directly.
            sluch_42.PODR.Value = su.PODR.Value;
            sluch_42.LPU_1.Value = su.LPU_1.Value;
            #endregion

            // Links the case back to its source medical record id and the object's data index.
            sluch_42.Event.Value = dr.MedicalRecordID.Value;
            sluch_42.EntityIndex.Value = dr.DataIndex;
        }
        #endregion
        /// <summary>
        /// Building a bill lexem is not supported for this entity, and any call throws
        /// NotSupportedException.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            throw new System.NotSupportedException();
        }
    }
}
