/*
 * Provides three SchetUslBuilder subclasses that tell the shared base where to find the LPU,
 * division, post, entry and exit dates, diagnosis and service code for each kind of source object.
 * DiagnosticsResultsUslBuilder reaches the LPU directly from the ambulance card, while
 * PrgDiagnosticsUslBuilder goes through the ambulance event and takes the service code from the
 * case's KodPgg instead of a path. HospitalServiceUslBuilder reaches the LPU through the
 * movement's emergency event, picks the exit date conditionally and adds the service quantity.
 * Each builder is constructed with the ISchetBuilder it serves.
 */
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    class DiagnosticsResultsUslBuilder : SchetUslBuilder
    {
        internal DiagnosticsResultsUslBuilder(ISchetBuilder schetBuilder)
            : base(schetBuilder)
        {
        }

        public override Path LpuPath
        {
            get{ return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
        }

        public override Path DivisionPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision); }
        }

        public override Path PostPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        public override ILexem DateInPath
        {
            // Entry and exit both use the posting date in this builder.
            get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
        }

        public override ILexem DateOutPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
        }

        public override ILexem DsPath
        {
            get { return new Path(DIAGNOSTICS_RESULTS.siaMkb); }
        }

        public override ILexem CodeUslPath
        {
            // The service code is the economic code of the research's medical service.
            get { return new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode); }
        }
    }

    /// <summary>
    /// Построитель секции для случая по исследованиям и манипуляциям
    /// </summary>
    class PrgDiagnosticsUslBuilder : SchetUslBuilder
    {
        internal PrgDiagnosticsUslBuilder(ISchetBuilder schetBuilder)
            : base(schetBuilder)
        {
        }

        public override Path LpuPath
        {
            // The LPU is reached through the ambulance event's card rather than from a card on the
            // record itself.
            get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
        }

        public override Path DivisionPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision); }
        }

        public override Path PostPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        public override ILexem DateInPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
        }

        public override ILexem DateOutPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
        }

        public override ILexem DsPath
        {
            get { return new Path(DIAGNOSTICS_RESULTS.siaMkb); }
        }

        public override ILexem CodeUslPath
        {
            // No path is given for the service code, because FillCustom sets CODE_USL from the
            // case instead.
            get { return null; }
        }

        public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
        {
            // The base fill runs first, so the CODE_USL assignment after it is the last write this
            // method makes.
            base.FillCustom(su, sluch, bo, errBuilder);
            su.CODE_USL.Value = sluch.KodPgg.Value;
        }
    }

    /// <summary>
    /// Построитель секции для случая по госпитализации
    /// </summary>
    class HospitalServiceUslBuilder : SchetUslBuilder
    {
        internal HospitalServiceUslBuilder(ISchetBuilder schetBuilder)
            : base(schetBuilder)
        {
        }

        public override Path LpuPath
        {
            // The LPU is four steps away: the movement, its emergency event, that event's
            // ambulance card, and then the card's LPU.
            get { return new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
        }

        public override Path DivisionPath
        {
            get { return new Path(HOSPITAL_RECORD.sipDivision); }
        }

        public override Path PostPath
        {
            get { return new Path(MEDICAL_RECORD.sipPost); }
        }

        public override ILexem DateInPath
        {
            get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
        }

        public override ILexem DateOutPath
        {
            get 
            {
                Path datePath = new Path(HOSPITAL_SERVICE.siaDateOut);
                // Returns a Case expression rather than a plain path; it yields DateOut when the
                // criterion comparing DateOut with a null constant holds, and the posting date
                // otherwise.
                Case case_ = new Case().If(
                    new Criterion(datePath, new ConstOperand((ConstOperand)null), true), datePath).Else(
                    new Path(AMBULANCE_CARD_RECORD.siaPostingDate));

                return case_;
            }
        }

        public override ILexem DsPath
        {
            get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
        }

        public override ILexem CodeUslPath
        {
            get { return new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaEconomicCode); }
        }

        public override void CollectRequiredAttributes(PathsCollection pc)
        {
            base.CollectRequiredAttributes(pc);
            // Adds Quantity, through a StepAs on HOSPITAL_SERVICE, to the base's paths, because
            // FillCustom reads it into KOL_USL.
            pc.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.siaQuantity));
        }

        public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
        {
            // The quantity is set after the base fill and is read by casting bo, which must be a
            // HOSPITAL_SERVICE.
            base.FillCustom(su, sluch, bo, errBuilder);
            su.KOL_USL.Value = ((HOSPITAL_SERVICE)bo).Quantity.Value;
        }
    }
}
