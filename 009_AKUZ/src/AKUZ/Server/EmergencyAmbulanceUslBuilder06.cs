/*
 * Nested service-line builder for the emergency ambulance case. Its path overrides point the base
 * SchetUslBuilder at the call's main LPU, the post's division, the diagnosis, and the call date
 * for both service dates. FillCustom runs the base fill first and then sets the service's child
 * flag, count and dates from the case and the call.
 */
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Отложено>")]
    internal partial class EmergencyAmbulanceBuilder06
    {
        private class EmergencyAmbulanceUslBuilder06 : SchetUslBuilder
        {
            internal EmergencyAmbulanceUslBuilder06(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            #region Пути

            public override Path LpuPath => new(EMERGENCY_AMBULANCE.sipLpuMain);

            public override Path DivisionPath => new(EMERGENCY_AMBULANCE.sipPost, RESOURCE.sipDivision);

            public override Path PostPath => new(EMERGENCY_AMBULANCE.sipPost);

            /// <summary>
            /// Both service dates use the call date, matching the case's DATE_1 and DATE_2.
            /// </summary>
            public override ILexem DateInPath => new Path(EMERGENCY_AMBULANCE.siaCallDate);

            public override ILexem DateOutPath => new Path(EMERGENCY_AMBULANCE.siaCallDate);

            public override ILexem DsPath => new Path(EMERGENCY_AMBULANCE.siaMkb);

            /// <summary>
            /// No service-code path is given; the owning builder assigns CODE_USL itself after
            /// FillUsl returns.
            /// </summary>
            public override ILexem CodeUslPath => null;

            #endregion

            #region Custom attributes

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                EMERGENCY_AMBULANCE eCall = (EMERGENCY_AMBULANCE)bo;
                SCHET_USL_06 suc = (SCHET_USL_06)su;
                // DET is copied from the case, so FillSluch must set it before calling FillUsl, as
                // it does.
                suc.DET.Value = sluch.DET.Value;
                suc.KOL_USL.Value = 1;
                suc.DATE_IN.Value = eCall.CallDate.Value;
                suc.DATE_OUT.Value = eCall.CallDate.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
            }

            #endregion
        }

    }
}
