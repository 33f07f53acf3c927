/*
 * Builds 06-format case records from an emergency ambulance call. It creates a SCHET_SLUCH_06 case
 * attached to the record, lists the call attributes that must be loaded, and copies the call's
 * date, diagnosis and visit result into the case. A nested service builder is created in the
 * constructor with this builder as its owner. It contributes its own required paths and fills the
 * single service line during FillSluch. FillZap only defers to the base builder.
 */
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Отложено>")]
    internal partial class EmergencyAmbulanceBuilder06 : SchetBuilder06
    {
        #region Create instance

        /// <summary>
        /// Created once per builder and reused for every call: RequiredAttributes asks it for its
        /// paths, and FillSluch passes it to SchetBuilder.FillUsl.
        /// </summary>
        private EmergencyAmbulanceUslBuilder06 _pdBuilder;

        public EmergencyAmbulanceBuilder06()
        {
            _pdBuilder = new(this);
        }

        public override string Entity => EMERGENCY_AMBULANCE._Entity;

        public override Path EventPath => new(EMERGENCY_AMBULANCE.sipEmergencyCallEvent);

        public override Path PostPath => new(EMERGENCY_AMBULANCE.sipPost);

        public override Path DatePath => new(EMERGENCY_AMBULANCE.siaCallDate);

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The case is created in the same apartment as the record and appended to its
            // SchetSluchs, so each call adds one more case to the record.
            SCHET_SLUCH_06 result = (SCHET_SLUCH_06)sz.Apartment.GetInstance(SCHET_SLUCH_06._Entity, true);
            sz.SchetSluchs.Add(result);
            return result;
        }

        #endregion

        #region Required attributes

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base collection and appends the call date, diagnosis, result and
                // visit result, then whatever the service builder adds.
                PathsCollection result = base.RequiredAttributes;


                result.Add(new Path(EMERGENCY_AMBULANCE.siaCallDate));
                result.Add(new Path(EMERGENCY_AMBULANCE.siaMkb));

                result.Add(new Path(EMERGENCY_AMBULANCE.siaResult));

                result.Add(new Path(EMERGENCY_AMBULANCE.sichVisitResult));

                _pdBuilder.CollectRequiredAttributes(result);



                return result;
            }
        }

        #endregion

        #region Fill SchetZap

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        #endregion

        #region Fill SchetSluch

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_06 sl = (SCHET_SLUCH_06)sluch;
            EMERGENCY_AMBULANCE eCall = (EMERGENCY_AMBULANCE)bo;

            sl.VIDPOM.Value = 1;
            sl.IDSP.Value = 28;
            // A call is treated as a one-day event, so the start and end dates both take the call
            // date.
            sl.DATE_1.Value = eCall.CallDate.Value;
            sl.DATE_2.Value = eCall.CallDate.Value;
            sl.FOR_POM.Value = 1;
            // A patient counts as a child while birth date plus 18 years is still after the call
            // date. A call exactly on the 18th birthday is not after it, so DET becomes 0.
            if ((sl.SchetZap.DR.Value.AddYears(18) > sl.DATE_1.Value))
            {
                sl.DET.Value = 1;
            }
            else
            {
                sl.DET.Value = 0;
            }
            sl.DS1.Value = eCall.Mkb.Value;
            sl.USL_OK.Value = 4;
            // A missing visit result is reported through errBilder rather than thrown. RSLT is
            // then left unset and the remaining fields are still filled.
            if (eCall.VisitResult is null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                sl.RSLT.Value = eCall.VisitResult.Value;
            }
            // FillUsl returns the service record. Its CODE_USL takes CODE_MES1 as it stands before
            // the next line overwrites CODE_MES1 with KodPgg, so swapping these two lines changes
            // the service code.
            SchetBuilder.FillUsl(sluch, SCHET_USL_06._Entity, eCall, _pdBuilder).CODE_USL.Value = sl.CODE_MES1.Value;
            sl.CODE_MES1.Value = sl.KodPgg.Value;
            // Event and EntityIndex tie the case back to the source call.
            sl.Event.Value = eCall.EmergencyAmbulanceID.Value;
            sl.EntityIndex.Value = eCall.DataIndex;
        }


        #endregion

    }
}
