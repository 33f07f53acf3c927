/*
 * Fills a register case record for a hospital treatment result: its division code, payment method,
 * result, outcome and service lines. RequiredAttributes adds the division and branch codes,
 * treatment result and outcome, and hospital-record paths typed as hospital services, so FillSluch
 * can read their research pay type. FillSluch calls the base fill first and then adds a line for
 * each paid abortion or surgical operation. Problems are appended to the error builder rather than
 * thrown.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
   internal class MovementsResultBuilder73 : MovementsResultBuilder
   {
      private HospitalRecordUslBuilder73 _hosprecordBuilder;

      public MovementsResultBuilder73()
      {
         _hosprecordBuilder = new HospitalRecordUslBuilder73(this);
      }
      public override PathsCollection RequiredAttributes
      {
         get
         {
            PathsCollection paths = base.RequiredAttributes;
            paths.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCode));
            paths.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            paths.Add(new Path((Step)MOVEMENT_RESULT.sipTreatmentResult));
            paths.Add(new Path((Step)MOVEMENT_RESULT.sipTreatmentOutcome));
            PathsCollection records = paths.GetCollection(new Path((Step)MOVEMENT_RESULT.sicHospitalRecords));
            // The records path is typed to HOSPITAL_SERVICE so that FillSluch can test the
            // research pay type without another load.
            records.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sichPayType));
            _hosprecordBuilder.CollectRequiredAttributes(records);
            return paths;
         }
      }

      public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
      {
         base.FillSluch(errBilder, sluch, bo, zap);
         MR_SCHET_SLUCH mrSchetSluch = (MR_SCHET_SLUCH)sluch;
         MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;
         DIVISION div = mr.Division;
         // LPU_1 is the branch code and the division code joined with a dot. For example, "12" and
         // "3" give "12.3".
         mrSchetSluch.LPU_1.Value = string.Format("{0}.{1}", div.Branch.BranchCode.Value, div.Code.Value);
         // IDSP follows USL_OK: 1 gives 5; 2, 21, 22 or 23 give 6; any other value records an
         // error. A null USL_OK skips the check.
         if (!mrSchetSluch.USL_OK.IsNull)
         {
            if (mrSchetSluch.USL_OK.Value == 1)
            {
               mrSchetSluch.IDSP.Value = 5;
            }
            else if (mrSchetSluch.USL_OK.Value == 2 || mrSchetSluch.USL_OK.Value == 21 || mrSchetSluch.USL_OK.Value == 22 || mrSchetSluch.USL_OK.Value == 23)
            {
               mrSchetSluch.IDSP.Value = 6;
            }
            else
            {
               errBilder.AppendLine("Подразделение МО не является стационаром");
            }
         }
         if (mr.TreatmentOutcome == null)
         {
            errBilder.AppendLine("Не указан результат обращения.");
         }
         else
         {
            mrSchetSluch.ISHOD.Value = mr.TreatmentOutcome.IDIZ.Value;
         }
         if (mr.TreatmentResult == null)
         {
            errBilder.AppendLine("Не указан исход заболевания");
         }
         else
         {
            mrSchetSluch.RSLT.Value = mr.TreatmentResult.IDRMP.Value;
         }
         // A record gets a line only if it is a hospital service with a research entry whose pay
         // type has bit 1 set, and it is an abortion or a surgical operation. Any other record is
         // skipped without a message.
         foreach (HOSPITAL_RECORD r in mr.HospitalRecords)
         {
            if (r is HOSPITAL_SERVICE)
            {
               HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)r;
               if (hs.Research != null)
               {
                  if ((hs.Research.PayType.Value & 1) != 0)
                  {
                     if (r is ABORT_OPERATION)
                     {
                        SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_73", r, _hosprecordBuilder);
                     }
                     else if (r is SURGICAL_OPERATION)
                     {
                        SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_73", r, _hosprecordBuilder);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Создание новой записи о реестровом случае
      /// </summary>
      /// <param name="sz">Запись "СЛУЧАЙ"</param>
      /// <returns>Созданная запись</returns>
      public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
      {
         // Creates the case record through the apartment and attaches it to the parent record's
         // case list before returning it.
         MR_SCHET_SLUCH_73 sl = (MR_SCHET_SLUCH_73)sz.Apartment.GetInstance("AKUZ.MR_SCHET_SLUCH_73", true);
         sz.SchetSluchs.Add(sl);
         return sl;
      }
   }
}
