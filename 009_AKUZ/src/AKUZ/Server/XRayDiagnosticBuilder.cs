/*
 * Fills bill cases from DIAGNOSTICS_RESULTS objects as an abstract ISchetBuilder whose entity name
 * the subclass passes through the constructor instead of it being fixed. FillSluch casts to
 * XR_SCHET_SLUCH and always sets USL_OK to 3 rather than mapping a division type. It takes the
 * history number from the ambulance event's card, both dates from the posting date and the
 * diagnosis from Mkb. FillZap adds nothing, and RequiredAttributes lists the paths for those
 * values plus the LPU type of the post's branch.
 */
using System;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    abstract class XRayDiagnosticBuilder : ISchetBuilder
    {
        /// <summary>
        /// Set by the constructor and returned by Entity; it is protected, so subclasses can
        /// reassign it.
        /// </summary>
        protected string entity;

        protected XRayDiagnosticBuilder(string entity)
        {
            this.entity = entity;
        }

        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

        public SchetReestrBuilder SchetBuilder { get; set; }

        public string Entity
        {
            get { return entity; }
        }

        public Path EventPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
        }

        public Path PostPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        public Path DatePath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
        }

        public virtual PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = new PathsCollection();

                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,                    
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
                // The branch's LpuType is reached through the post, its division and the
                // division's branch.
                pc.Add(new Path(MEDICAL_RECORD.sipPost,
                    RESOURCE.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sichLpuType));

                return pc;
            }
        }

        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
        }

        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // These casts throw InvalidCastException unless the case is an XR_SCHET_SLUCH and the
            // object is a DIAGNOSTICS_RESULTS.
            XR_SCHET_SLUCH xrSluch = (XR_SCHET_SLUCH)sluch;            
            DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
            AMBULANCE_EVENT ae = dr.AmbulanceEvent;

            // USL_OK is fixed at 3 with no enum holder lookup, so this method does not use
            // SchetBuilder.
            xrSluch.USL_OK.Value = 3;
            xrSluch.VIDPOM.Value = 1;
            xrSluch.FOR_POM.Value = 3;
            xrSluch.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            xrSluch.DATE_1.Value = dr.PostingDate.Value;
            xrSluch.DATE_2.Value = dr.PostingDate.Value;
            // DET uses an 18-year threshold on the case's own SchetZap.DR: it is 1 when DR plus 18
            // years is after DATE_1, and 0 otherwise, including at exactly 18 years.
            if (xrSluch.SchetZap.DR.Value.AddYears(18) > xrSluch.DATE_1.Value)
            {
                xrSluch.DET.Value = 1;
            }
            else
            {
                xrSluch.DET.Value = 0;
            }
            xrSluch.DS1.Value = dr.Mkb.Value;
            xrSluch.IDSP.Value = 4;
            xrSluch.RSLT.Value = 304;
            xrSluch.ISHOD.Value = 304;            
            xrSluch.ED_COL.Value = 1;
            xrSluch.Event.Value = dr.MedicalRecordID.Value;
            xrSluch.EntityIndex.Value = dr.DataIndex;
        }

        public virtual void DoCustomAction()
        {
        }

        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            // Throws NotImplementedException unless a subclass overrides it.
            throw new NotImplementedException();
        }
    }
}
