/*
 * Builds invoice register records for emergency ambulance call entities: the outer builder fills
 * one SCHET_SLUCH_95 case per call, and the nested builder fills the single SCHET_USL_95 service
 * attached to it. The constructor creates the nested builder and passes it the outer builder,
 * which then hands it to FillUsl. RequiredAttributes merges the paths both builders need.
 * FillSluch expects a case made by CreateNewSluch, since it casts to the 95 types.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataBase.Entities;
using PriteTra.Expression;
using PriteTra.Server.ServerApartment;
using PriteTra.Server.ServerBaseObject;
using System.Text;
using VCLib.Tools.Xml;

namespace AKUZ.Server {
    /// <summary>
    /// Построитель реестра счетов в формат 9 5
    /// </summary>
    class EmergencyAmbulanceBuilder95 : SchetBuilder95 {

        public override string Entity {
            get { return "AKUZ.EMERGENCY_AMBULANCE"; }
        }

        public override Path EventPath {
            get { return new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent); }
        }

        public override Path PostPath {
            get { return new Path(EMERGENCY_AMBULANCE.sipPost); }
        }

        public override Path DatePath {
            get { return new Path(EMERGENCY_AMBULANCE.siaCallDate); }
        }

        /// <summary>
        /// Created once per outer builder and reused for every case it fills.
        /// </summary>
        EmergencyAmbulanceUslBuilder95 _pdBuilder;

        #region Загрузка данных для построения

        public EmergencyAmbulanceBuilder95() {
            _pdBuilder = new EmergencyAmbulanceUslBuilder95(this);
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz) {
            // The instance is added to the record's case list before filling, so FillSluch can
            // reach the record through SchetZap.
            SCHET_SLUCH_95 sluch = (SCHET_SLUCH_95)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_95", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        public override PathsCollection RequiredAttributes {
            get {
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(EMERGENCY_AMBULANCE.siaCallDate));
                pc.Add(new Path(EMERGENCY_AMBULANCE.siaMkb));
                pc.Add(new Path(EMERGENCY_AMBULANCE.siaResult));
                pc.Add(new Path(EMERGENCY_AMBULANCE.sichVisitResult));

                // The nested builder appends its own paths to the same collection, so one load
                // serves both fill steps.
                _pdBuilder.CollectRequiredAttributes(pc);

                return pc;
            }
        }
        #endregion

        #region Заполнение документов
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo) {
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap) {
            SCHET_SLUCH_95 _sluch = (SCHET_SLUCH_95)sluch;
            EMERGENCY_AMBULANCE _vc = (EMERGENCY_AMBULANCE)bo;

            _sluch.VIDPOM.Value = 1;
            _sluch.IDSP.Value = 28;
            // Both case dates come from the single call date, making each case one day long.
            _sluch.DATE_1.Value = _vc.CallDate.Value;
            _sluch.DATE_2.Value = _vc.CallDate.Value;
            _sluch.FOR_POM.Value = 1;
            // DET is 1 only when the call falls before the 18th birthday; on the birthday itself
            // the comparison is not greater, so DET is 0.
            if (_sluch.SchetZap.DR.Value.AddYears(18) > _sluch.DATE_1.Value)
                _sluch.DET.Value = 1;
            else
                _sluch.DET.Value = 0;
            _sluch.DS1.Value = _vc.Mkb.Value;
            _sluch.USL_OK.Value = 4;

            // A missing result is reported but does not stop filling; RSLT keeps whatever value it
            // had.
            if (_vc.VisitResult == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
                _sluch.RSLT.Value = _vc.VisitResult.Value;

            // DET must already be set here, because FillCustom copies it into the service.
            var su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_95", _vc, _pdBuilder);
            // The service takes CODE_MES1 as it stands at this point; only then is CODE_MES1
            // overwritten with KodPgg. Swapping these two lines would put KodPgg into the service
            // code.
            su.CODE_USL.Value = _sluch.CODE_MES1.Value;
            _sluch.CODE_MES1.Value = _sluch.KodPgg.Value;

            _sluch.Event.Value = _vc.EmergencyAmbulanceID.Value;
            _sluch.EntityIndex.Value = _vc.DataIndex;
        }
        #endregion

        class EmergencyAmbulanceUslBuilder95 : SchetUslBuilder {
            internal EmergencyAmbulanceUslBuilder95(ISchetBuilder schetBuilder)
                : base(schetBuilder) {
            }

            public override Path LpuPath {
                get { return new Path(EMERGENCY_AMBULANCE.sipLpuMain); }
            }

            public override Path DivisionPath {
                // The division is read through the post's resource, not from the call itself.
                get { return new Path(EMERGENCY_AMBULANCE.sipPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath {
                get { return new Path(EMERGENCY_AMBULANCE.sipPost); }
            }

            public override ILexem DateInPath {
                get { return new Path(EMERGENCY_AMBULANCE.siaCallDate); }
            }

            public override ILexem DateOutPath {
                get { return new Path(EMERGENCY_AMBULANCE.siaCallDate); }
            }

            public override ILexem DsPath {
                get { return new Path(EMERGENCY_AMBULANCE.siaMkb); }
            }

            public override ILexem CodeUslPath {
                // No code path is given, since FillSluch writes CODE_USL itself after FillUsl
                // returns.
                get { return null; }
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder) {
                base.FillCustom(su, sluch, bo, errBuilder);

                EMERGENCY_AMBULANCE _vc = (EMERGENCY_AMBULANCE)bo;
                SCHET_USL_95 _su = (SCHET_USL_95)su;

                _su.DET.Value = sluch.DET.Value;
                // Each call is billed as exactly one service unit, dated on the call day.
                _su.KOL_USL.Value = 1;
                _su.DATE_IN.Value = _vc.CallDate.Value;
                _su.DATE_OUT.Value = _vc.CallDate.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc) {
                base.CollectRequiredAttributes(pc);
            }
        }
    }
}
