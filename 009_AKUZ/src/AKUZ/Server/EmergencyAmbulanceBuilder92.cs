/*
 * Turns an emergency ambulance call into a billing case record (SCHET_SLUCH_92) and, through the
 * nested service builder, a service record under it. The outer builder supplies entity and
 * attribute paths, creates the case under the given SCHET_ZAP, and fills it with fixed codes, the
 * call date and the diagnosis. FillSluch then hands the case to SchetBuilder.FillUsl with the
 * nested builder, whose FillCustom copies DET and the call date onto the service. DET must be set
 * before that hand-off, and the service's CODE_USL must be read from CODE_MES1 before CODE_MES1 is
 * replaced.
 */
using PriteTra.Common;
using PriteTra.Expression;

using VCLib.Expressions;

using AKUZ.Entities;

namespace AKUZ.Server
{
    class EmergencyAmbulanceBuilder92 : SchetBuilder92
    {
        #region fields
        /// <summary>
        /// Created once in the constructor with this builder as its parent; RequiredAttributes and
        /// FillSluch both go through it.
        /// </summary>
        private EmergencyAmbulanceUslBuilder92 _pdBuilder;
        #endregion

        #region properties

        public override string Entity => Entities.EMERGENCY_AMBULANCE._Entity;

        public override Path EventPath => new Path(Entities.EMERGENCY_AMBULANCE.sipEmergencyCallEvent);

        public override Path PostPath => new Path(Entities.EMERGENCY_AMBULANCE.sipPost);

        public override Path DatePath => new Path(Entities.EMERGENCY_AMBULANCE.siaCallDate);

        #endregion

        #region ctor

        public EmergencyAmbulanceBuilder92()
        {
            _pdBuilder = new EmergencyAmbulanceUslBuilder92(this);
        }

        #endregion

        #region methods

        /// <summary>
        /// The new case is added to the record's SchetSluchs, so the caller gets a case already
        /// attached to sz.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            var sluch = (SCHET_SLUCH_92)sz.Apartment.GetInstance(Entities.SCHET_SLUCH_92._Entity, true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Extends the base list with the call attributes FillSluch reads, then lets the
                // service builder add its own.
                PathsCollection pc = base.RequiredAttributes;

                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaCallDate));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaMkb));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaResult));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sichVisitResult));

                _pdBuilder.CollectRequiredAttributes(pc);

                return pc;
            }
        }

        public override void FillZap(System.Text.StringBuilder errBilder, SCHET_ZAP sz, Entities.OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(System.Text.StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            var sluch92 = (SCHET_SLUCH_92)sluch;
            var ea = (EMERGENCY_AMBULANCE)bo;

            sluch92.VIDPOM.Value = 1;
            sluch92.IDSP.Value = 28;

            sluch92.DATE_1.Value = ea.CallDate.Value;
            sluch92.DATE_2.Value = ea.CallDate.Value;
            sluch92.FOR_POM.Value = 1;

            // DET is 1 when the patient is under 18 on the call date. For a patient born ten years
            // before the call, DR plus 18 years lands eight years after DATE_1, so DET becomes 1.
            // On the 18th birthday itself the sum equals DATE_1, so DET is 0.
            if (sluch92.SchetZap.DR.Value.AddYears(18) > sluch92.DATE_1.Value)
                sluch92.DET.Value = 1;
            else
                sluch92.DET.Value = 0;

            sluch92.DS1.Value = ea.Mkb.Value;

            sluch92.USL_OK.Value = 4;

            // A missing visit result leaves RSLT unset and only records the message; filling
            // continues.
            if (ea.VisitResult is null) errBilder.AppendLine("Не указан результат обращения.");
            else sluch92.RSLT.Value = ea.VisitResult.Value;

            // CODE_USL takes CODE_MES1 as it stands before the next line overwrites it with
            // KodPgg. Swapping the two lines would give the service the KodPgg value.
            SchetBuilder.FillUsl(sluch, Entities.SCHET_USL_92._Entity, ea, _pdBuilder).CODE_USL.Value = sluch92.CODE_MES1.Value;
            sluch92.CODE_MES1.Value = sluch92.KodPgg.Value;

            sluch92.Event.Value = ea.EmergencyAmbulanceID.Value;
            sluch92.EntityIndex.Value = ea.DataIndex;
        }

        #endregion

        class EmergencyAmbulanceUslBuilder92 : SchetUslBuilder
        {
            #region properties

            public override Path LpuPath => new Path(EMERGENCY_AMBULANCE.sipLpuMain);

            public override Path DivisionPath => new Path(EMERGENCY_AMBULANCE.sipPost, RESOURCE.sipDivision);

            public override Path PostPath => new Path(EMERGENCY_AMBULANCE.sipPost);

            public override ILexem DateInPath => new Path(EMERGENCY_AMBULANCE.siaCallDate);

            public override ILexem DateOutPath => new Path(EMERGENCY_AMBULANCE.siaCallDate);

            public override ILexem DsPath => new Path(EMERGENCY_AMBULANCE.siaMkb);

            public override ILexem CodeUslPath => null;


            #endregion

            internal EmergencyAmbulanceUslBuilder92(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, System.Text.StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                var ea = (EMERGENCY_AMBULANCE)bo;
                var su92 = (SCHET_USL_92)su;

                // Copies DET from the case, which FillSluch sets before it calls FillUsl.
                su92.DET.Value = sluch.DET.Value;
                su92.KOL_USL.Value = 1;
                su92.DATE_IN.Value = ea.CallDate.Value;
                su92.DATE_OUT.Value = ea.CallDate.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
            }
        }
    }
}
