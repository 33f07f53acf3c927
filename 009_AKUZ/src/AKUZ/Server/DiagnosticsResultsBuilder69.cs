/*
 * Builds billing-record entries for diagnostics results recorded on an ambulance card. The outer
 * builder fills one case (SCHET_SLUCH_69) from a DIAGNOSTICS_RESULTS object, and a nested builder
 * fills its service rows. Both builders add the attribute paths they read to RequiredAttributes.
 * FillSluch collects missing-reference messages in the shared error builder instead of throwing.
 */
using System.Text;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Tools;
using PriteTra.WebApp.Server;

using VCLib.Code;
using VCLib.Diagnostics;
using VCLib.Entities;
using VCLib.Parsing;

using PHARM.Entities;

using AKUZ.Entities;
using VCLib.Expressions;
using OBSC.Entities;

namespace AKUZ.Server
{
    internal class DiagnosticsResultsBuilder69 : SchetBuilder69
    {
        public override string Entity => "AKUZ." + nameof(DIAGNOSTICS_RESULTS);
        public override Path EventPath => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
        public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);
        public override Path DatePath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
        /// <summary>
        /// Single service-row builder created once per instance and reused for every case this
        /// builder fills.
        /// </summary>
        private DiagnosticsResultsUslBuilder69 _pdBuilder;

        public DiagnosticsResultsBuilder69()
        {
            // Passes this builder to the nested one as its ISchetBuilder.
            _pdBuilder = new DiagnosticsResultsUslBuilder69(this);
        }

        /// <summary>
        /// Starts from the base set, adds the card, division, diagnosis and classifier paths that
        /// FillSluch reads, then lets the nested builder append its own paths to the same
        /// collection.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pcRequired = base.RequiredAttributes;
                pcRequired.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pcRequired.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pcRequired.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pcRequired.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pcRequired.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
                pcRequired.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
                pcRequired.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
                pcRequired.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));
                _pdBuilder.CollectRequiredAttributes(pcRequired);
                return pcRequired;
            }
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Expects the case to be a SCHET_SLUCH_69 and the object to be DIAGNOSTICS_RESULTS; any
        /// other type fails at the casts. Both dates come from the single posting date, so each
        /// case spans one day.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, 
            SCHET_ZAP zap)
        {
            SCHET_SLUCH_69 sluch69 = (SCHET_SLUCH_69)sluch;
            DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;

            AMBULANCE_EVENT aEvent = dr.AmbulanceEvent;

            sluch69.VIDPOM.Value = 1;
            sluch69.IDSP.Value = 28;
            sluch69.NHISTORY.Value = aEvent.AmbulanceCard.Number.Value;
            sluch69.DATE_1.Value = dr.PostingDate.Value;
            sluch69.DATE_2.Value = dr.PostingDate.Value;
            // DET is 1 while the patient is under 18 on DATE_1. For example, DR 2010-05-01 plus 18
            // years is 2028-05-01, which is later than a DATE_1 of 2028-04-30, so DET is 1; on
            // 2028-05-01 itself DET is 0.
            if (sluch69.SchetZap.DR.Value.AddYears(18) > sluch69.DATE_1.Value)
                sluch69.DET.Value = 1;
            else
                sluch69.DET.Value = 0;

            sluch69.DS1.Value = dr.Mkb.Value;

            // A missing classifier reference only adds a message to errBilder and leaves the field
            // unset, so filling continues and the caller sees every missing value at once.
            if (dr.V006MedicalTerms == null)
                errBilder.AppendLine("Не указано условие оказания медицинской помощи.");
            else
                sluch69.USL_OK.Value = dr.V006MedicalTerms.IDUMP.Value;

            if (dr.V009Result == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
                sluch69.RSLT.Value = dr.V009Result.IDRMP.Value;

            if (dr.V012Outcome == null)
                errBilder.AppendLine("Не указан исход заболевания.");
            else
                sluch69.ISHOD.Value = dr.V012Outcome.IDIZ.Value;

            // The nested FillCustom copies sluch.DET into each service row, so DET is set above,
            // before the service rows are filled here.
            SchetBuilder.FillUsl(sluch, "AKUZ." + nameof(SCHET_USL_69), dr, _pdBuilder);

            // Subdivision, source record ID and data index are set after the service rows.
            sluch69.PODR.Value = dr.Post.Division.CodeMz.Value;
            sluch69.Event.Value = dr.MedicalRecordID.Value;
            sluch69.EntityIndex.Value = dr.DataIndex;
        }


        /// <summary>
        /// Строитель элемента Услуга для случая диагностики
        /// </summary>
        private class DiagnosticsResultsUslBuilder69 : SchetUslBuilder
        {
            internal DiagnosticsResultsUslBuilder69(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }


            #region Выражения

            /// <summary>
            /// Путь к ЛПУ карты.
            /// </summary>
            public override Path LpuPath => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);

            /// <summary>
            /// Код подразделения для отчетов.
            /// </summary>
            public override Path DivisionPath => new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);

            /// <summary>
            /// Путь к должности.
            /// </summary>
            public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);

            /// <summary>
            /// Код дата начала оказания услуги.
            /// </summary>
            public override ILexem DateInPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);

            /// <summary>
            /// Код даты окончания оказания услуги.
            /// </summary>
            public override ILexem DateOutPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);

            /// <summary>
            /// Код диагноза.
            /// </summary>
            public override ILexem DsPath => new Path(DIAGNOSTICS_RESULTS.siaMkb);

            /// <summary>
            /// Код услуги.
            /// </summary>
            public override ILexem CodeUslPath => new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode);

            #endregion


            /// <summary>
            /// Runs the base filling first, then sets the fields specific to SCHET_USL_69. The
            /// row's DET comes from the case, not from the object.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_69 uslCust = (SCHET_USL_69)su;

                uslCust.DET.Value = sluch.DET.Value;
                // Quantity is cast to decimal for KOL_USL.
                uslCust.KOL_USL.Value = (decimal)dr.Quantity.Value;
                uslCust.PODR.Value = dr.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the division codes, the research's internal code and the quantity to the paths
            /// the base adds.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }
        /// <summary>
        /// This entity has no bill expression: calling this always throws NotSupportedException.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            throw new System.NotSupportedException();
        }
    }
}
