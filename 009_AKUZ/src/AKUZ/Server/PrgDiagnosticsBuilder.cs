/*
 * Fills bill cases for PRG_DIAGNOSTICS objects as an abstract ISchetBuilder whose subclasses
 * create the case object. FillSluch takes the division type from the post's division, the history
 * number from the ambulance card of the object's ambulance event, and the diagnosis from Mkb, and
 * it sets the remaining codes to fixed values. FillZap adds nothing. RequiredAttributes lists the
 * posting date, card number, division type and diagnosis paths. SchetBuilder must be set
 * beforehand for its CurrentEnumHolder.
 */
using System;
using System.Text;
using AKUZ.Entities;
using EnumHolder = AKUZ.Entities.EnumHolder;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    abstract class PrgDiagnosticsBuilder : ISchetBuilder
    {
        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

        public SchetReestrBuilder SchetBuilder { get; set; }

        public string Entity
        {
            get { return PRG_DIAGNOSTICS._Entity; }
        }

        public Path EventPath
        {
            // The event is the ambulance event itself, which FillSluch also follows to reach the
            // ambulance card.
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
                // The division type is reached through the post, matching
                // pd.Post.Division.DivisionType in FillSluch.
                pc.Add(new Path(MEDICAL_RECORD.sipPost, 
                    RESOURCE.sipDivision,
                    DIVISION.sipDivisionType));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));

                return pc;
            }
        }

        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {           
        }

        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // These casts throw InvalidCastException if the case is not a PD_SCHET_SLUCH or the
            // object is not a PRG_DIAGNOSTICS.
            PD_SCHET_SLUCH pdSluch = (PD_SCHET_SLUCH)sluch;
            PRG_DIAGNOSTICS pd = (PRG_DIAGNOSTICS)bo;
            AMBULANCE_EVENT ae = pd.AmbulanceEvent;
            
            EnumHolder enumHolder = SchetBuilder.CurrentEnumHolder;

            // Uses the same mapping as the hospital builder: DivisionType items 2, 8, 9 and 10
            // give USL_OK 1, 22, 23 and 21, and anything else gives 3.
            if (BaseObject.Equals(pd.Post.Division.DivisionType, enumHolder["DivisionType", 2, null]))
            {
                pdSluch.USL_OK.Value = 1;
            }
            else if (BaseObject.Equals(pd.Post.Division.DivisionType, enumHolder["DivisionType", 8, null]))
            {
                pdSluch.USL_OK.Value = 22;
            }
            else if (BaseObject.Equals(pd.Post.Division.DivisionType, enumHolder["DivisionType", 9, null]))
            {
                pdSluch.USL_OK.Value = 23;
            }
            else if (BaseObject.Equals(pd.Post.Division.DivisionType, enumHolder["DivisionType", 10, null]))
            {
                pdSluch.USL_OK.Value = 21;
            }
            else
            {
                pdSluch.USL_OK.Value = 3;
            }

            pdSluch.VIDPOM.Value = 1;
            // FOR_POM is set here, but the hospital builder does not set it.
            pdSluch.FOR_POM.Value = 3;
            pdSluch.NHISTORY.Value = ae.AmbulanceCard.Number.Value; 
            pdSluch.DATE_1.Value = pd.PostingDate.Value;
            pdSluch.DATE_2.Value = pd.PostingDate.Value;
            // The threshold is 18 years here, against 15 in the hospital builder: a DR 17 years
            // before DATE_1 gives DET 1, and 18 years or more gives 0.
            if (pdSluch.SchetZap.DR.Value.AddYears(18) > pdSluch.DATE_1.Value)
            {
                pdSluch.DET.Value = 1;
            }
            else
            {
                pdSluch.DET.Value = 0;
            }
            pdSluch.DS1.Value = pd.Mkb.Value;            
            pdSluch.IDSP.Value = 4;
            pdSluch.RSLT.Value = 304;
            pdSluch.ISHOD.Value = 304;            
            pdSluch.ED_COL.Value = 1;
            // Event takes the medical record id and EntityIndex takes the object's DataIndex, as
            // in the other builders.
            pdSluch.Event.Value = pd.MedicalRecordID.Value;
            pdSluch.EntityIndex.Value = pd.DataIndex;
        }

        public virtual void DoCustomAction()
        {
        }

        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            throw new NotImplementedException();
        }
    }
}
