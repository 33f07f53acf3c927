/*
 * Maps one doctor visit or doctor inspection record onto a billing case (SCHET_SLUCH) for a
 * register. Entity, the path properties and RequiredAttributes tell the caller what to load.
 * FillSluch then reads the loaded object as a DOCTOR_VISIT and the case as a DV_SCHET_SLUCH, and
 * fills in the dates, diagnoses and the IDSP code. IsInspection is set by the constructor and
 * switches the entity name, the post path and some IDSP values. Subclasses supply Uet and
 * CreateNewSluch.
 */
using System.Text;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using AKUZ.Entities;


namespace AKUZ.Server
{
    abstract class DoctorVisitsBuilder : ISchetBuilder
    {
        protected bool IsInspection;

        protected DoctorVisitsBuilder(bool isInspection) : base()
        {
            IsInspection = isInspection;
        }

        public SchetReestrBuilder SchetBuilder { get; set; }

        public string Entity
        {
            get
            {
                if (IsInspection)
                    return "AKUZ.DOCTOR_INSPECTION";
                else
                    return "AKUZ.DOCTOR_VISIT";
            }
        }

        public Path EventPath
        {
            get
            {
                return new Path(VISIT.sipAmbulanceEvent);
            }
        }

        /// <summary>
        /// For inspections the post is reached through sipcLastDoctorVisit before VISIT.sipPost;
        /// for plain visits it is read straight from the visit.
        /// </summary>
        public Path PostPath
        {
            get
            {
                if(IsInspection)
                    return new Path(DOCTOR_INSPECTION.sipcLastDoctorVisit, VISIT.sipPost);
                else
                    return new Path(VISIT.sipPost);
            }
        }

        public Path DatePath
        {
            get
            {
                return new Path(VISIT.siaVisitDate);
            }
        }

        /// <summary>
        /// Lists the attributes FillSluch reads (card number, date, location, quantity, outcome
        /// diagnoses and accompanying diseases, purpose code), so a new read in FillSluch should
        /// get its path added here.
        /// </summary>
        public virtual PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = new PathsCollection();
                pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(VISIT.siaVisitDate));
                pc.Add(new Path(VISIT.sichVisitLocation));
                pc.Add(new Path(VISIT.siaQuantity));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaCode));
                return pc;
            }
        }

        protected abstract bool Uet { get; }
        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo) { }

        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            DV_SCHET_SLUCH s = (DV_SCHET_SLUCH)sluch;
            DOCTOR_VISIT v = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT e = v.AmbulanceEvent;

            s.USL_OK.Value = 3;
            s.VIDPOM.Value = 1;

            if (e is EMERGENCY_EVENT)
                s.FOR_POM.Value = 2;
            else
                s.FOR_POM.Value = 3;
            if (e.AmbulanceCard != null)
                s.NHISTORY.Value = e.AmbulanceCard.Number.Value;
            // Both dates are the visit date, so each case covers a single day.
            s.DATE_1.Value = v.VisitDate.Value;
            s.DATE_2.Value = v.VisitDate.Value;

            // DET is 1 only while the patient is under 18 on the visit date, and it needs
            // s.SchetZap.DR already set. A visit the day before the 18th birthday gives 1; a visit
            // on the birthday itself gives 0 because the comparison is strict.
            if (s.SchetZap.DR.Value.AddYears(18) > s.DATE_1.Value)
                s.DET.Value = 1;
            else
                s.DET.Value = 0;

            // A missing outcome only adds an error line; the rest of the case is still filled,
            // leaving DS0, DS1 and DS2 unset.
            if (v.OutcomeRecord == null)
                errBilder.AppendLine("Не найден исход посещения.");
            else
            {
                if (!v.OutcomeRecord.DirectionMKB.IsEmpty)
                    s.DS0.Value = v.OutcomeRecord.DirectionMKB.Value;
                s.DS1.Value = v.OutcomeRecord.MKBCode.Value;
                // Only accompanying diseases with TypeDisease 0 and a non-null MKB code go into
                // DS2, joined by ';'. For example, two such codes A and B give "A;B".
                foreach (ACCOMPANYING_DISEASES ad in v.OutcomeRecord.AccompanyingDiseasess)
                {
                    if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
                    {
                        if (s.DS2.IsEmpty)
                            s.DS2.Value = ad.MKBCode.Value;
                        else
                            s.DS2.Value += ";" + ad.MKBCode.Value;
                    }
                }
            }
            // IDSP precedence: Uet with a quantity gives 9 and copies the quantity into ED_COL.
            // Otherwise purpose code 57, 58 or 59 gives 12. Then location 3 or 4 gives 23 for a
            // visit, and any other location gives 29. An inspection gets 30 in both of those last
            // cases. For example, a non-Uet visit at location 4 with purpose code 10 gets 23.
            if (Uet && !v.Quantity.IsNull)
            {
                s.IDSP.Value = 9;
                s.ED_COL.Value = v.Quantity.Value;
            }
            else
            {
                if (v.VisitPurpose != null && 
                    (v.VisitPurpose.Code.Value == 57 || 
                     v.VisitPurpose.Code.Value == 58 || 
                     v.VisitPurpose.Code.Value == 59))
                    s.IDSP.Value = 12;
                else if(v.VisitLocation.Value == 3 || v.VisitLocation.Value == 4)
                {
                    if (IsInspection)
                        s.IDSP.Value = 30;
                    else
                        s.IDSP.Value = 23;
                }
                else
                {
                    if (IsInspection)
                        s.IDSP.Value = 30;
                    else
                        s.IDSP.Value = 29;
                }
            }
            // Keeps the visit ID and data index on the case so it can be traced back to its source
            // record.
            s.Event.Value = v.VisitID.Value;
            s.EntityIndex.Value = v.DataIndex;
        }

        public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

        public virtual void DoCustomAction() { }
        /// <summary>
        /// Matches the bill row by comparing VISIT.siaVisitID with the object's primary key as a
        /// string.
        /// </summary>
        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }
    }
}
