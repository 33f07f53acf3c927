/*
 * Fills one register case record for a doctor visit or, when built with isInspection true, for a
 * doctor inspection together with its follow-up visits. RequiredAttributes extends the base path
 * list with the attributes that FillSluch and FillStomatUsl read, so the loaded objects carry
 * them. FillSluch runs the base filling first and then sets the division code, the result and
 * outcome, the purpose code and the service lines. FillStomatUsl adds one service line per paid
 * visit service and works out its quantity. A missing result or outcome is appended as a message
 * to the error builder and does not stop the filling.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Text;

namespace AKUZ.Server
{
   internal class DoctorVisitsBuilder73 : DoctorVisitsBuilder
   {
      /// <summary>
      /// Service-line builder created with this builder as its owner. RequiredAttributes and
      /// FillSluch both use it, so the paths it collects match the lines it fills.
      /// </summary>
      private DoctorVisitUslBuilder73 _ulsBuilder;

      /// <summary>
      /// The parameterless form builds the plain-visit variant.
      /// </summary>
      public DoctorVisitsBuilder73()
         : this(false)
      {
      }

      public DoctorVisitsBuilder73(bool isInspection)
         : base(isInspection)
      {
         _ulsBuilder = new DoctorVisitUslBuilder73(this);
      }

      protected override bool Uet
      {
         get { return true; }
      }

      public override PathsCollection RequiredAttributes
      {
         get
         {
            // Division and branch codes feed LPU_1, the speciality code feeds the purpose choice
            // in FillSluch, and result and outcome feed RSLT and ISHOD.
            PathsCollection paths = base.RequiredAttributes;
            paths.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
            paths.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            paths.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaCodeMz));

            paths.Add(new Path((Step)VISIT.sipRslt));
            paths.Add(new Path((Step)VISIT.sipIshod));
            _ulsBuilder.CollectRequiredAttributes(paths);
            if (IsInspection)
            {
               paths.Add(new Path(DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipRslt));
               paths.Add(new Path(DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipIshod));
               // For inspections, the service-line paths are also collected under the
               // inspection-results collection, because FillSluch builds a line for each follow-up
               // visit as well.
               _ulsBuilder.CollectRequiredAttributes(paths.GetCollection(new Path((Step)DOCTOR_INSPECTION.sicDoctorInspectionRes)));
            }
            // Attributes read by FillStomatUsl: ratio, diagnosis code, UET and tooth number of
            // each service, plus its pay type, economic code and the dated, age-grouped cost list.
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sichPayType));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
            return paths;
         }
      }

      public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
      {
         // The base fill has to run first. The code below overwrites or adds fields on the same
         // record, and the inspection loop compares against DATE_2 as it stands after this call.
         base.FillSluch(errBilder, sluch, bo, zap);
         DV_SCHET_SLUCH_73 dvSluch = (DV_SCHET_SLUCH_73)sluch;
         DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
         // Joins the branch code and the division code with a dot. For example, branch "12" and
         // division "3" give "12.3".
         dvSluch.LPU_1.Value = string.Format("{0}.{1}", ((RESOURCE)dv.Post).Division.Branch.BranchCode.Value, ((RESOURCE)dv.Post).Division.Code.Value);
         if (IsInspection)
         {
            DOCTOR_INSPECTION inspection = (DOCTOR_INSPECTION)dv;
            // For an inspection, result and outcome are taken from the visit that
            // GetLastDoctorVisit returns, not from the inspection itself.
            DOCTOR_VISIT lastDV = inspection.GetLastDoctorVisit();
            if (lastDV.Rslt == null)
            {
               errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
               dvSluch.RSLT.Value = lastDV.Rslt.IDRMP.Value;
            }
            if (lastDV.Ishod == null)
            {
               errBilder.AppendLine("Не указан исход заболевания");
            }
            else
            {
               dvSluch.ISHOD.Value = lastDV.Ishod.IDIZ.Value;
            }
            SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_73", inspection, _ulsBuilder);
            FillStomatUsl(dvSluch, inspection, "AKUZ.SCHET_USL_73", _ulsBuilder);

            // The inspection counts as one unit and each follow-up visit adds one. An inspection
            // with two follow-up visits gives ED_COL 3.
            dvSluch.ED_COL.Value = 1;
            foreach (DOCTOR_INSPECTION_RE inspectionRes in inspection.DoctorInspectionRes)
            {
               SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_73", inspectionRes, _ulsBuilder);
               FillStomatUsl(dvSluch, inspectionRes, "AKUZ.SCHET_USL_73", _ulsBuilder);
               ++dvSluch.ED_COL.Value;
               // Pushes DATE_2 forward to the latest follow-up visit date. Earlier dates leave it
               // unchanged.
               if (dvSluch.DATE_2.Value < inspectionRes.VisitDate.Value)
               {
                  dvSluch.DATE_2.Value = inspectionRes.VisitDate.Value;
               }
            }
            dvSluch.CEL.Value = 2;
         }
         else
         {
            // A plain visit takes its outcome from the visit itself. RSLT is not set in this
            // branch.
            if (dv.Ishod == null)
            {
               errBilder.AppendLine("Не указан исход заболевания");
            }
            else
            {
               dvSluch.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }
            var intPodr = 0;
            // A PODR that is not numeric, or falls outside both ranges, goes on to the speciality
            // check. For example, "10034" gives CEL 3, and no service lines are added from
            // FillStomatUsl.
            if (Int32.TryParse(dvSluch.PODR.Value, out intPodr) && ((intPodr >= 10033 && intPodr <= 10036) || (intPodr >= 40033 && intPodr <= 40036)))
            {
               dvSluch.CEL.Value = 3;
            }
            else
            {
               // Speciality code "78" or "79" also overrides VIDPOM, IDSP and USL_OK. Like the
               // PODR branch, it adds no lines from FillStomatUsl. Only the CEL 1 branch does.
               if (((RESOURCE)dv.Post).Speciality.CodeMz.Value == "78" || ((RESOURCE)dv.Post).Speciality.CodeMz.Value == "79")
               {
                  dvSluch.CEL.Value = 3;
                  dvSluch.VIDPOM.Value = 2;
                  dvSluch.IDSP.Value = 24;
                  dvSluch.USL_OK.Value = 4;
               }
               else
               {
                  dvSluch.CEL.Value = 1;
                  FillStomatUsl(dvSluch, dv, "AKUZ.SCHET_USL_73", _ulsBuilder);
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
         // Creates the record through the apartment and attaches it to the parent record's case
         // list before returning it. FillSluch later casts it back to this type.
         DV_SCHET_SLUCH_73 sl = (DV_SCHET_SLUCH_73)sz.Apartment.GetInstance("AKUZ.DV_SCHET_SLUCH_73", true);
         sz.SchetSluchs.Add(sl);
         return sl;
      }

      /// <summary>
      /// Each qualifying service gets its own line. The builder fills the line from the visit
      /// first, then code, diagnosis, comment and quantity are overwritten from the service.
      /// </summary>
      protected void FillStomatUsl(SCHET_SLUCH sluch, DOCTOR_VISIT dv, string uslEntity, ISchetUslBuilder builder)
      {
         foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
         {
            // Bit test on the pay type: a value of 3 qualifies, a value of 2 does not.
            if ((aso.MedicalService.PayType.Value & 1) != 0)
            {
               SCHET_USL usl = SchetBuilder.FillUsl(sluch, uslEntity, dv, builder);
               usl.CODE_USL.Value = aso.MedicalService.EconomicCode.Value;
               if (!aso.MkbCode.IsEmpty)
               {
                  usl.DS.Value = aso.MkbCode.Value;
               }
               if (!aso.ToothNumber.IsEmpty)
               {
                  usl.COMENTU.Value = aso.ToothNumber.Value;
               }
               // An explicit UET on the service takes priority. Otherwise the quantity comes from
               // the service's cost table.
               if (!aso.Uet.IsNull)
               {
                  usl.KOL_USL.Value = aso.Uet.Value;
               }
               else
               {
                  ChildList serviceCosts = aso.MedicalService.ServiceCosts;
                  // Sorts by date. With the breaks below, the first entry in this order that is
                  // dated on or before the operation date and matches its age group decides the
                  // quantity.
                  serviceCosts.Sort(new LexemList(SERVICE_COST.siaDate), new bool[] { true });
                  foreach (BaseObject c in serviceCosts)
                  {
                     var sc = (SERVICE_COST)c;
                     if (sc.Date.Value <= aso.OperationDate.Value)
                     {
                        // A cost with no age group matches any patient. The loop stops here even
                        // when that cost's UET is null, which leaves KOL_USL unset.
                        if (sc.AgeGroup == null)
                        {
                           if (!sc.Uet.IsNull)
                           {
                              // Quantity is the cost UET times the service ratio. For example, UET
                              // 1.5 with ratio 2 gives 3.
                              usl.KOL_USL.Value = sc.Uet.Value * (decimal)aso.Ratio.Value;
                           }
                           break;
                        }
                        else
                        {
                           // The age-group condition is evaluated against the visit's ambulance
                           // event, with ActualDate bound to the operation date. A false result
                           // moves on to the next cost entry.
                           var ex = sc.AgeGroup.Condition;
                           Dictionary<string, ILexem> rules = new Dictionary<string, ILexem>();
                           rules.Add("ActualDate", new ConstOperand(aso.OperationDate.Value));
                           UserQueryOperand.ImportResolvedUserQueries(ex, rules);
                           if ((bool)ex.Evaluate(dv.AmbulanceEvent, null))
                           {
                              if (!sc.Uet.IsNull)
                              {
                                 usl.KOL_USL.Value = sc.Uet.Value * (decimal)aso.Ratio.Value;
                              }
                              break;
                           }
                        }
                     }
                  }
               }
            }
         }
      }
   }
}
