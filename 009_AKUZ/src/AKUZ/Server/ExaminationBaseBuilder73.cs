/*
 * Fills a register case record for a preventive examination from its paid doctor inspections,
 * their follow-up visits and its diagnostic results. RequiredAttributes collects the paths that
 * both service-line builders need under those collections. FillSluch makes two passes over the
 * same records. The first pass only gathers dates, to set the case start, end and child flag. The
 * second creates the service lines and picks the latest "1PD01" line, whose visit and line supply
 * result, outcome, health group and doctor fields. Only records whose payment type equals the enum
 * entry "PaymentType" 1 take part.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System;
using System.Text;

namespace AKUZ.Server
{
   internal class ExaminationBaseBuilder73 : ExaminationBaseBuilder
   {
      /// <summary>
      /// Separate builders for visits and diagnostic results. Each supplies its own date paths to
      /// GetUslDates and its own line filling.
      /// </summary>
      private DoctorVisitForExamBaseUslBuilder73 _dv_builder;
      private DiagnosticsResultUslBuilder73 _dr_builder;

      public ExaminationBaseBuilder73()
      {
         _dv_builder = new DoctorVisitForExamBaseUslBuilder73(this);
         _dr_builder = new DiagnosticsResultUslBuilder73(this);
      }
      public override PathsCollection RequiredAttributes
      {
         get
         {
            PathsCollection paths = base.RequiredAttributes;
            // Inspections and their follow-up visits share the visit builder. Diagnostic results
            // are reached through a typed step on the ambulance records.
            _dv_builder.CollectRequiredAttributes(paths.GetCollection(new Path((Step)AMBULANCE_EVENT.sicDoctorInspections)));
            _dv_builder.CollectRequiredAttributes(paths.GetCollection(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes)));
            _dr_builder.CollectRequiredAttributes(paths.GetCollection(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
            paths.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaLpuCode));
            paths.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipPaymentType));
            // The health group of an inspection outcome is needed for the COMENTSL text.
            paths.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOM_OF_INSPECTION.sichHealthGroup));
            return paths;
         }
      }

      public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
      {
         base.FillZap(errBilder, sz, policy, bo);
         EXAMINATION_BASE ex = (EXAMINATION_BASE)bo;
         SCHET_ZAP_73 sz_73 = (SCHET_ZAP_73)sz;
      }

      /// <summary>
      /// Widens the range: dt1 moves down to an earlier date-in and dt2 moves up to a later
      /// date-out. Values that are not DateTime, including null, are ignored. For example, starting
      /// from the sentinels, a record running from the 5th to the 7th gives dt1 5th and dt2 7th. A
      /// second record from the 3rd to the 6th then gives the 3rd and the 7th.
      /// </summary>
      private static void GetUslDates(BaseObject bo, ISchetUslBuilder uslBuilder, ref DateTime dt1, ref DateTime dt2)
      {
         var val = SchetReestrBuilder.TryEvaluate(bo, uslBuilder.DateInPath);
         if (val != null && val is DateTime)
         {
            DateTime dtDateIn = (DateTime)val;
            if (dtDateIn < dt1)
            {
               dt1 = dtDateIn;
            }
         }
         val = SchetReestrBuilder.TryEvaluate(bo, uslBuilder.DateOutPath);
         if (val != null && val is DateTime)
         {
            DateTime dtDateOut = (DateTime)val;
            if (dtDateOut > dt2)
            {
               dt2 = dtDateOut;
            }
         }
      }

      public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
      {
         base.FillSluch(errBilder, sluch, bo, zap);
         EB_SCHET_SLUCH_73 ebSluch = (EB_SCHET_SLUCH_73)sluch;
         EXAMINATION_BASE ex = (EXAMINATION_BASE)bo;
         // Defaults that apply when no profile visit supplies a result or outcome below.
         ebSluch.RSLT.Value = 312;
         ebSluch.ISHOD.Value = 304;
         SCHET_USL uslProf = null;
         DOCTOR_VISIT dvProf = null;
         int dvCount = 0;

         // Sentinels for the widening. If no paid record yields a date, DATE_1 stays MaxValue and
         // DATE_2 stays MinValue.
         DateTime dt1 = DateTime.MaxValue;
         DateTime dt2 = DateTime.MinValue;
         EnumHolder eh = SchetBuilder.CurrentEnumHolder;
         foreach (DOCTOR_INSPECTION di in ex.DoctorInspections)
         {
            if (BaseObject.Equals(di.PaymentType, eh["PaymentType", 1]))
            {
               GetUslDates(di, _dv_builder, ref dt1, ref dt2);
            }
            foreach (DOCTOR_VISIT dvRes in di.DoctorInspectionRes)
            {
               if (BaseObject.Equals(dvRes.PaymentType, eh["PaymentType", 1]))
               {
                  GetUslDates(dvRes, _dv_builder, ref dt1, ref dt2);
               }
            }
         }
         foreach (AMBULANCE_CARD_RECORD ar in ex.AmbulanceRecords)
         {
            DIAGNOSTICS_RESULTS acr = ar as DIAGNOSTICS_RESULTS;
            if (acr != null && BaseObject.Equals(acr.PaymentType, eh["PaymentType", 1]))
            {
               GetUslDates(acr, _dr_builder, ref dt1, ref dt2);
            }
         }
         ebSluch.DATE_1.Value = dt1;
         ebSluch.DATE_2.Value = dt2;

         // DET is 1 when the patient has not reached 18 by DATE_1. For example, a patient 17 years
         // and 11 months old on that date gets 1.
         if (ebSluch.SchetZap.DR.Value.AddYears(18) > dt1)
         {
            ebSluch.DET.Value = 1;
         }
         else
         {
            ebSluch.DET.Value = 0;
         }

         // This second pass needs DATE_1 and DATE_2 already set, which is why dates are gathered
         // in a separate loop first.
         foreach (DOCTOR_INSPECTION di in ex.DoctorInspections)
         {
            if (BaseObject.Equals(di.PaymentType, eh["PaymentType", 1]))
            {
               SCHET_USL usl = SchetBuilder.FillUsl(ebSluch, "AKUZ.SCHET_USL_73", di, _dv_builder);
               if (usl.CODE_USL.Value == "1PD01")
               {
                  dvCount += 1;
                  // The line with the latest DATE_OUT becomes the profile line. On a tie, the one
                  // found first stays.
                  if (uslProf == null || uslProf.DATE_OUT.Value < usl.DATE_OUT.Value)
                  {
                     uslProf = usl;
                     dvProf = di;
                  }
               }
            }
            foreach (DOCTOR_VISIT dvRes in di.DoctorInspectionRes)
            {
               if (BaseObject.Equals(dvRes.PaymentType, eh["PaymentType", 1]))
               {
                  SCHET_USL usl = SchetBuilder.FillUsl(ebSluch, "AKUZ.SCHET_USL_73", dvRes, _dv_builder);
                  if (usl.CODE_USL.Value == "1PD01")
                  {
                     dvCount += 1;
                     if (uslProf == null || uslProf.DATE_OUT.Value < usl.DATE_OUT.Value)
                     {
                        uslProf = usl;
                        dvProf = dvRes;
                     }
                  }
               }
            }
         }
         if (dvProf != null)
         {
            OUTCOM_OF_INSPECTION outcome = dvProf.OutcomeRecord as OUTCOM_OF_INSPECTION;
            if (outcome != null && !outcome.HealthGroup.IsNull)
            {
               ebSluch.COMENTSL.Value = string.Format("Группа: {0}", outcome.HealthGroup.Value);
            }

            if (dvProf.Rslt != null)
            {
               ebSluch.RSLT.Value = dvProf.Rslt.IDRMP.Value;
               int rsltD;
               // The result is mapped through the HG table to RSLT_D. An unmapped result records
               // an error, keeps RSLT as set and leaves RSLT_D unset.
               if (!ExaminationBaseBuilder16.HG.TryGetValue(ebSluch.RSLT.Value, out rsltD))
               {
                  errBilder.AppendLine("Результат диспансеризации указан неверно.");
               }
               else
               {
                  ebSluch.RSLT_D.Value = rsltD;
               }
            }
            else
            {
               errBilder.AppendLine("Не указан результат диспансеризации.");
            }
            if (dvProf.Ishod != null)
            {
               ebSluch.ISHOD.Value = dvProf.Ishod.IDIZ.Value;
            }
         }
         
         // Copies into the case only the fields that are non-null on the profile line, so base
         // values survive otherwise.
         if (uslProf != null)
         {
            if (!uslProf.PROFIL.IsNull)
            {
               ebSluch.PROFIL.Value = uslProf.PROFIL.Value;
            }
            if (!uslProf.PRVS.IsNull)
            {
               ebSluch.PRVS.Value = uslProf.PRVS.Value;
            }
            if (!uslProf.CODE_MD.IsNull)
            {
               ebSluch.IDDOKT.Value = uslProf.CODE_MD.Value;
            }
            if (!uslProf.DS.IsNull)
            {
               ebSluch.DS1.Value = uslProf.DS.Value;
            }
            if (!uslProf.LPU_1.IsNull)
            {
               ebSluch.LPU_1.Value = uslProf.LPU_1.Value;
            }
         }

         foreach (AMBULANCE_CARD_RECORD ar in ex.AmbulanceRecords)
         {
            DIAGNOSTICS_RESULTS acr = ar as DIAGNOSTICS_RESULTS;
            if (acr != null && BaseObject.Equals(acr.PaymentType, eh["PaymentType", 1]))
            {
               SCHET_USL dr = SchetBuilder.FillUsl(ebSluch, "AKUZ.SCHET_USL_73", acr, _dr_builder);
               // The research LPU code, when present, replaces the line's LPU on the diagnostics
               // line.
               if (acr.ResearchLpu != null && !acr.ResearchLpu.LpuCode.IsNull)
               {
                  dr.LPU.Value = acr.ResearchLpu.LpuCode.Value;
               }

            }
         }
      }

      public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
      {
         // Creates the examination case record through the apartment and attaches it to the parent
         // record's case list.
         EB_SCHET_SLUCH_73 sl = (EB_SCHET_SLUCH_73)sz.Apartment.GetInstance("AKUZ.EB_SCHET_SLUCH_73", true);
         sz.SchetSluchs.Add(sl);
         return sl;
      }
   }
}
