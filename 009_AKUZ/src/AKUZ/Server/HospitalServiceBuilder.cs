/*
 * Supplies the bill-case logic for HOSPITAL_SERVICE objects as an abstract ISchetBuilder whose
 * subclasses create the case object. FillZap marks child registrations, and FillSluch copies
 * dates, diagnosis, history number and fixed codes onto the case. The exposed paths point the
 * loading side at the event, post and date, and RequiredAttributes lists the values that FillSluch
 * later reads. SchetBuilder must be set before FillSluch runs, because its CurrentEnumHolder
 * supplies the DivisionType items that are compared.
 */
using System;
using System.Text;
using AKUZ.Entities;
using EnumHolder = AKUZ.Entities.EnumHolder;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    abstract class HospitalServiceBuilder : ISchetBuilder
    {
        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

        public SchetReestrBuilder SchetBuilder { get; set; }

        public string Entity
        {
            get { return HOSPITAL_SERVICE._Entity; }
        }

        public Path EventPath
        {
            // The event is reached through the movement here, unlike the diagnostics builders,
            // which use the ambulance event path directly.
            get { return new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent); }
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
                // A new collection is built on every get, so a caller can add to it without
                // affecting later calls.
                PathsCollection pc = new PathsCollection();

                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipDivisionType));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.siaMedCardNumber));
                // ChildNumber is reached through a StepAs on CHILD_REGISTRATION, and FillSluch
                // reads it only when the movement is of that type.
                pc.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sichChildNumber));
                pc.Add(new Path(HOSPITAL_RECORD.siaMKBCode));

                return pc;
            }
        }

        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            HOSPITAL_SERVICE record = (HOSPITAL_SERVICE)bo;
            // NOVOR is set only for child registrations and is otherwise left as the record
            // already had it.
            if (record.Movement is CHILD_REGISTRATION)
            {
                sz.NOVOR.Value = "1";
            }
        }

        /// <summary>
        /// FillSluch casts its case argument to PD_SCHET_SLUCH and its object to HOSPITAL_SERVICE,
        /// so any other types make the casts throw InvalidCastException.
        /// </summary>
        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            PD_SCHET_SLUCH xrSluch = (PD_SCHET_SLUCH)sluch;
            HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)bo;
            
            EnumHolder enumHolder = SchetBuilder.CurrentEnumHolder;

            // Maps the division type to USL_OK by looking up DivisionType items 2, 8, 9 and 10 in
            // the current enum holder, which give 1, 22, 23 and 21, while a type matching none of
            // them gives 3.
            if (BaseObject.Equals(hs.Division.DivisionType, enumHolder["DivisionType", 2, null]))
            {
                xrSluch.USL_OK.Value = 1;
            }
            else if (BaseObject.Equals(hs.Division.DivisionType, enumHolder["DivisionType", 8, null]))
            {
                xrSluch.USL_OK.Value = 22;
            }
            else if (BaseObject.Equals(hs.Division.DivisionType, enumHolder["DivisionType", 9, null]))
            {
                xrSluch.USL_OK.Value = 23;
            }
            else if (BaseObject.Equals(hs.Division.DivisionType, enumHolder["DivisionType", 10, null]))
            {
                xrSluch.USL_OK.Value = 21;
            }
            else
            {
                xrSluch.USL_OK.Value = 3;
            }

            xrSluch.VIDPOM.Value = 1;
            xrSluch.DATE_1.Value = hs.PostingDate.Value;
            xrSluch.DATE_2.Value = hs.PostingDate.Value;
            // DET is 1 when DR plus 15 years is still after DATE_1, with DR read from the case's
            // own SchetZap rather than the zap argument; the test is strict, so a DR exactly 15
            // years before DATE_1 gives 0.
            if (xrSluch.SchetZap.DR.Value.AddYears(15) > xrSluch.DATE_1.Value)
            {
                xrSluch.DET.Value = 1;
            }
            else
            {
                xrSluch.DET.Value = 0;
            }
            xrSluch.DS1.Value = hs.MKBCode.Value;
            if (hs.Movement.MedCardNumber.IsNull == false)
            {
                if (hs.Movement is CHILD_REGISTRATION)
                {
                    // Child registrations get the med card number, then "-p", then the child
                    // number, so card 123 with child 2 becomes 123-p2.
                    xrSluch.NHISTORY.Value = hs.Movement.MedCardNumber.Value.ToString() + "-p" + ((CHILD_REGISTRATION)hs.Movement).ChildNumber.Value.ToString();
                }
                else
                {
                    xrSluch.NHISTORY.Value = hs.Movement.MedCardNumber.Value.ToString();
                }                
            }
            else
            {
                // An empty card number is reported through errBilder instead of throwing, NHISTORY
                // stays unset, and the remaining fields are still filled.
                errBilder.AppendLine("Номер стат карты не может быть пустым.");
            }            
            xrSluch.IDSP.Value = 4;
            xrSluch.RSLT.Value = 304;
            xrSluch.ISHOD.Value = 304;            
            xrSluch.ED_COL.Value = 1;
            xrSluch.Event.Value = hs.MedicalRecordID.Value;
            xrSluch.EntityIndex.Value = hs.DataIndex;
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
