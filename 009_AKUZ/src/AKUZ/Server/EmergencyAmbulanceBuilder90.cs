/*
 * Turns an emergency ambulance call record into registry billing entries. The outer builder gives
 * the entity name and the paths to the event, post and call date. It creates a SCHET_SLUCH_90 case
 * under each SCHET_ZAP and fills it, then passes the same record to the nested service builder,
 * which fills one SCHET_USL_90 service line. The nested builder reads values that FillSluch has
 * already set on the case, so FillSluch must set them before it calls FillUsl.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataBase;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
    class EmergencyAmbulanceBuilder90 : SchetBuilder90
    {
        private EmergencyAmbulanceUslBuilder90 _pdBuilder;

        public override string Entity => "AKUZ.EMERGENCY_AMBULANCE";
        public override Path EventPath => new Path(
           EMERGENCY_AMBULANCE.sipEmergencyCallEvent
        );
        public override Path PostPath => new Path(
            EMERGENCY_AMBULANCE.sipPost
        );
        public override Path DatePath => new Path(
            EMERGENCY_AMBULANCE.siaCallDate
        );

        public EmergencyAmbulanceBuilder90() : base()
        {
            // The nested service builder gets this instance, which binds it to the owning case
            // builder.
            _pdBuilder = new EmergencyAmbulanceUslBuilder90(this);
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The case is created in the record's own apartment and added to its case list before
            // it is returned, so callers get a case already linked to sz.
            var sluch = (SCHET_SLUCH_90)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_90", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                var pc = base.RequiredAttributes;
                pc.Add(new Path(EMERGENCY_AMBULANCE.siaCallDate));
                pc.Add(new Path(EMERGENCY_AMBULANCE.siaMkb));
                pc.Add(new Path(EMERGENCY_AMBULANCE.siaResult));
                pc.Add(new Path(EMERGENCY_AMBULANCE.sichVisitResult));
                // The nested service builder may add its own required paths to the same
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
            var s = (SCHET_SLUCH_90)sluch;
            var emb = (EMERGENCY_AMBULANCE)bo;
            // These are fixed codes for this kind of case. The start and end dates are both the
            // call date, so each case covers a single day.
            s.VIDPOM.Value = 1;
            s.IDSP.Value = 28;
            s.DATE_1.Value = emb.CallDate.Value;
            s.DATE_2.Value = emb.CallDate.Value;
            s.FOR_POM.Value = 1;
            // DET is 1 when the 18th birthday falls after DATE_1, so the patient is still under 18
            // on the call date. On the 18th birthday itself the comparison is not greater, so DET
            // is 0.
            if (s.SchetZap.DR.Value.AddYears(18) > s.DATE_1.Value)
            {
                s.DET.Value = 1;
            } else
            {
                s.DET.Value = 0;
            }
            s.DS1.Value = emb.Mkb.Value;
            s.USL_OK.Value = 4;
            // A missing visit result is written to errBilder and leaves RSLT unset, and the rest
            // of the case is still filled.
            if (emb.VisitResult == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            } else
            {
                s.RSLT.Value = emb.VisitResult.Value;

            }
            // This runs after DET is set, because the service builder copies sluch.DET into the
            // service.
            var usl = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_90", emb, _pdBuilder);
            // CODE_USL takes the case's CODE_MES1 before the next line replaces it with KodPgg. If
            // the two lines were swapped, the service would get the KodPgg value.
            usl.CODE_USL.Value = s.CODE_MES1.Value;
            s.CODE_MES1.Value = s.KodPgg.Value;
            // Event and EntityIndex link the case back to its source ambulance record.
            s.Event.Value = emb.EmergencyAmbulanceID.Value;
            s.EntityIndex.Value = emb.DataIndex;
        }
        class EmergencyAmbulanceUslBuilder90 : SchetUslBuilder
        {
            #region Конструкторы
            internal EmergencyAmbulanceUslBuilder90(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }
            #endregion

            public override Path LpuPath => new Path(
                EMERGENCY_AMBULANCE.sipLpuMain
            );
            /// <summary>
            /// The division is reached through the post: first the post resource, then its
            /// division.
            /// </summary>
            public override Path DivisionPath => new Path(new ILexem[] {
                EMERGENCY_AMBULANCE.sipPost,
                RESOURCE.sipDivision
            });
            public override Path PostPath => new Path(
                EMERGENCY_AMBULANCE.sipPost
            );
            public override ILexem DateInPath => new Path(
                EMERGENCY_AMBULANCE.siaCallDate
            );
            public override ILexem DateOutPath => new Path(
                EMERGENCY_AMBULANCE.siaCallDate
            );
            public override ILexem DsPath => new Path(
                EMERGENCY_AMBULANCE.siaMkb
            );
            /// <summary>
            /// There is no path for the service code, because FillSluch sets CODE_USL directly.
            /// </summary>
            public override ILexem CodeUslPath => null;

            /// <summary>
            /// The base fill runs first, and these fields are then overwritten: one service per
            /// call, dated on the call date, with the child flag taken from the case.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var emb = (EMERGENCY_AMBULANCE)bo;
                var usl = (SCHET_USL_90)su;
                usl.DET.Value = sluch.DET.Value;
                usl.KOL_USL.Value = 1;
                usl.DATE_IN.Value = emb.CallDate.Value;
                usl.DATE_OUT.Value = emb.CallDate.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
            }
        }
    }
}
