/*
 * Fills invoice record and case fields from a movement result record. FillZap acts only for child
 * registrations: it moves the record's own person data into the parent fields and puts the child's
 * sex and birth date in their place. FillSluch builds the case from the source record. It sets the
 * history number, dates and age flag, and the main, admission and accompanying diagnoses. It takes
 * USL_OK from the division type, IDSP from the service and standard, and EXTR and FOR_POM from the
 * hospitalization type. Problems such as a missing card number are appended to errBilder while
 * filling continues.
 */
using System;
using System.Text;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;

namespace AKUZ.Server
{
  abstract class MovementsResultBuilder : ISchetBuilder
  {
    public abstract AKUZ.Entities.SCHET_SLUCH CreateNewSluch(AKUZ.Entities.SCHET_ZAP sz);

    #region Implementing of ISchetBuilder: public properies

    public SchetReestrBuilder SchetBuilder
    {
      get;
      set;
    }

    public Path DatePath
    {
      get
      {
        return new Path(AKUZ.Entities.MOVEMENT_RESULT.siaDatOut);
      }
    }

    public string Entity
    {
      get
      {
        return "AKUZ.MOVEMENT_RESULT";
      }
    }

    public Path EventPath
    {
      get
      {
        return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
      }
    }

    public Path PostPath
    {
      get
      {
        return new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost);
      }
    }

    /// <summary>
    /// Paths with a StepAs step read the registration either as a child or as a medical-card
    /// registration. FillZap and FillSluch read both kinds after their type checks.
    /// </summary>
    public virtual PathsCollection RequiredAttributes
    {
      get
      {
        PathsCollection colPaths = new PathsCollection();
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.siaDatIn));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.siaDatOut));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichLpuType));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipDivision, AKUZ.Entities.DIVISION.sipDivisionType));
        colPaths.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
        colPaths.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), AKUZ.Entities.EMERGENCY_EVENT.silReceptionDiagnosis, AKUZ.Entities.DIAGNOSIS.siaMkb));
        colPaths.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
        colPaths.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, AKUZ.Entities.ACCOMPANYING_DISEASES.sichTypeDisease));
        colPaths.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipMes, AKUZ.Entities.MES.siaCode));
        colPaths.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipMes, AKUZ.Entities.MES.sichStandartType));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sichVmpPaymentType));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaEconomicCode));

        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.sipSex, VCLib.Entities.ENUMS.siaCode));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.siaDataBurn));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.sichChildNumber));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.siaWeight));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.siaPregnantTerm));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), AKUZ.Entities.CHILD_REGISTRATION.sipMedicalcardRegistration, AKUZ.Entities.MEDICALCARD_REGISTRATION.sipHospitalizationType));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), AKUZ.Entities.MEDICALCARD_REGISTRATION.sipHospitalizationType));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), AKUZ.Entities.MEDICALCARD_REGISTRATION.sicChildRegistration, AKUZ.Entities.CHILD_REGISTRATION.siaWeight));
        colPaths.Add(new Path(AKUZ.Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), AKUZ.Entities.MEDICALCARD_REGISTRATION.sicChildRegistration, AKUZ.Entities.CHILD_REGISTRATION.siaPregnantTerm));

        return colPaths;
      }
    }

    public virtual void FillZap(StringBuilder errBilder, AKUZ.Entities.SCHET_ZAP sz, AKUZ.Entities.OMS_POLICY policy, BaseObject bo)
    {
      AKUZ.Entities.MOVEMENT_RESULT obj = (AKUZ.Entities.MOVEMENT_RESULT)bo;

      // Only a child registration changes the record; any other registration leaves it untouched.
      AKUZ.Entities.CHILD_REGISTRATION childReg = obj.MedicalcardRegistration as AKUZ.Entities.CHILD_REGISTRATION;
      if (childReg != null)
      {
        // NOVOR joins the sex code, the birth date as six ddMMyy digits and the child number, with
        // no separators.
        sz.NOVOR.Value = String.Format("{0}{1:ddMMyy}{2}", childReg.Sex.Code.Value, childReg.DataBurn.Value, childReg.ChildNumber.Value);
        // The person fields are copied into the _P fields before they are overwritten; reversing
        // the order would lose them.
        sz.FAM_P.Value = sz.FAM.Value;
        sz.IM_P.Value = sz.IM.Value;
        sz.OT_P.Value = sz.OT.Value;
        sz.W_P.Value = sz.W.Value;
        sz.DR_P.Value = sz.DR.Value;
        sz.FAM.Value = null;
        sz.IM.Value = null;
        sz.OT.Value = null;
        sz.W.Value = childReg.Sex.Code.Value;
        sz.DR.Value = childReg.DataBurn.Value;

        // VNOV_D is set only when weight and term are both present, the weight is at most 2500 and
        // the term is below 38. For example, 2400 with term 36 sets it, but 2600 or term 38 does
        // not.
        if (!childReg.Weight.IsNull && !childReg.PregnantTerm.IsNull)
        {
          if ((childReg.Weight.Value <= 2500) && (childReg.PregnantTerm.Value < 38))
          {
            sz.VNOV_D.Value = childReg.Weight.Value;
          }
        }
      }
    }

    public virtual void FillSluch(StringBuilder errBilder, AKUZ.Entities.SCHET_SLUCH sluch, BaseObject bo, AKUZ.Entities.SCHET_ZAP zap)
    {

      AKUZ.Entities.MR_SCHET_SLUCH sl = (AKUZ.Entities.MR_SCHET_SLUCH)sluch;
      AKUZ.Entities.MOVEMENT_RESULT mov = (AKUZ.Entities.MOVEMENT_RESULT)bo;

      sl.VIDPOM.Value = 3;

      // Without a card number no history number is set and an error is appended, but filling goes
      // on.
      if (!mov.MedicalcardRegistration.MedCardNumber.IsNull)
      {
        if (mov.MedicalcardRegistration is AKUZ.Entities.CHILD_REGISTRATION)
        {
          AKUZ.Entities.CHILD_REGISTRATION childReg = (AKUZ.Entities.CHILD_REGISTRATION)mov.MedicalcardRegistration;

          // For a child the number gets a suffix, e.g. card 123 and child 2 give 123-p2.
          sl.NHISTORY.Value = mov.MedicalcardRegistration.MedCardNumber.Value + "-p" + childReg.ChildNumber.Value;
        }
        else
        {
          AKUZ.Entities.MEDICALCARD_REGISTRATION medCardReg = (AKUZ.Entities.MEDICALCARD_REGISTRATION)mov.MedicalcardRegistration;
          sl.NHISTORY.Value = medCardReg.MedCardNumber.Value.ToString();

          // Each child weight that passes the same rule as VNOV_D in FillZap is added to VNOV_M,
          // joined with semicolons: weights 2300 and 2100 give 2300;2100.
          foreach (AKUZ.Entities.CHILD_REGISTRATION childReg in medCardReg.ChildRegistration)
          {
            if (!childReg.Weight.IsNull && !childReg.PregnantTerm.IsNull)
            {
              if ((childReg.Weight.Value <= 2500) && (childReg.PregnantTerm.Value < 38))
              {
                if (sl.VNOV_M.IsEmpty)
                {
                  sl.VNOV_M.Value = childReg.Weight.Value.ToString();
                }
                else
                {
                  sl.VNOV_M.Value = sl.VNOV_M.Value + ";" + childReg.Weight.Value.ToString();
                }
              }
            }
          }
        }
      }
      else
      {
        errBilder.AppendLine("Номер стат карты не может быть пустым.");
      }


      sl.DATE_1.Value = mov.DatIn.Value;
      sl.DATE_2.Value = mov.DatOut.Value;

      // The threshold here is 15 years: a patient whose 15th birthday falls after DATE_1 gets DET
      // 1. DR comes through the case's SchetZap link.
      if (sl.SchetZap.DR.Value.AddYears(15) > sl.DATE_1.Value)
      {
        sl.DET.Value = 1;
      }
      else
      {
        sl.DET.Value = 0;
      }

      // DS0 is set only when the event is an emergency event whose reception diagnosis exists and
      // has a code; otherwise it keeps its current value.
      if ((mov.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT) && (((AKUZ.Entities.EMERGENCY_EVENT)mov.AmbulanceEvent).ReceptionDiagnosis != null) && !((AKUZ.Entities.EMERGENCY_EVENT)mov.AmbulanceEvent).ReceptionDiagnosis.Mkb.IsNull)
      {
        sl.DS0.Value = ((AKUZ.Entities.EMERGENCY_EVENT)mov.AmbulanceEvent).ReceptionDiagnosis.Mkb.Value;
      }
      sl.DS1.Value = mov.MKBCode.Value;

      // When a standard is present, an existing CODE_MES1 is kept and only an empty one takes the
      // standard's code.
      if (mov.Mes != null && sl.CODE_MES1.IsEmpty)
      {
        sl.CODE_MES1.Value = mov.Mes.Code.Value;
      }

      // SchetBuilder must be set before this point. The first matching division type sets USL_OK;
      // unlike the diagnostics builder there is no fallback, so with no match USL_OK keeps
      // whatever it held.
      AKUZ.Entities.EnumHolder enH = SchetBuilder.CurrentEnumHolder;
      if (mov.Division.DivisionType.EqualsTo(enH["DivisionType", 2, null]))
      {
        sl.USL_OK.Value = 1;
      }
      else if (mov.Division.DivisionType.EqualsTo(enH["DivisionType", 8, null]))
      {
        sl.USL_OK.Value = 22;
      }
      else if (mov.Division.DivisionType.EqualsTo(enH["DivisionType", 9, null]))
      {
        sl.USL_OK.Value = 23;
      }
      else if (mov.Division.DivisionType.EqualsTo(enH["DivisionType", 10, null]))
      {
        sl.USL_OK.Value = 21;
      }


      // IDSP depends on USL_OK, so this step must follow the division-type mapping. A VMP service
      // takes precedence over a standard. With a standard, USL_OK 1 gives 32 and 2, 21, 22 or 23
      // give 34; without one, they give 33 and 43. Any other USL_OK leaves IDSP unchanged.
      if (mov.Research is AKUZ.Entities.VMP_SERVICE)
      {
        sl.METOD_HMP.Value = mov.Research.Code.Value;
        sl.VID_HMP.Value = mov.Research.EconomicCode.Value;
        // A missing payment type is reported, but IDSP is still set to 13.
        if (!mov.VmpPaymentType.IsNull)
        {
          sl.VMP_FIN.Value = mov.VmpPaymentType.Value.ToString();
        }
        else
        {
          errBilder.AppendLine("Не указан 'Вид финансирования ВМП'.");
        }
        sl.IDSP.Value = 13;
      }
      else if (mov.Mes != null)
      {
        if (sl.USL_OK.Value == 1)
        {
          sl.IDSP.Value = 32;
        }
        else if (sl.USL_OK.Value == 2 || sl.USL_OK.Value == 21 || sl.USL_OK.Value == 22 || sl.USL_OK.Value == 23)
        {
          sl.IDSP.Value = 34;
        }
      }
      else
      {
        if (sl.USL_OK.Value == 1)
        {
          sl.IDSP.Value = 33;
        }
        else if (sl.USL_OK.Value == 2  || sl.USL_OK.Value == 21 || sl.USL_OK.Value == 22 || sl.USL_OK.Value == 23)
        {
          sl.IDSP.Value = 43;
        }
      }


      // Entries without a code are skipped. Type 0 codes go to DS2 and type 1 codes to DS3, each
      // list joined with semicolons, and other types are ignored.
      foreach(AKUZ.Entities.ACCOMPANYING_DISEASES sopDiagn in mov.AccompanyingDiseasess)
      {
        if (!sopDiagn.MKBCode.IsEmpty)
        {
          if (sopDiagn.TypeDisease.Value == 0)
          {
            if (sl.DS2.IsEmpty)
            {
              sl.DS2.Value = sopDiagn.MKBCode.Value;
            }
            else
            {
              sl.DS2.Value = sl.DS2.Value + ";" + sopDiagn.MKBCode.Value;
            }
          }
          else if (sopDiagn.TypeDisease.Value == 1)
          {
            if (sl.DS3.IsEmpty)
            {
              sl.DS3.Value = sopDiagn.MKBCode.Value;
            }
            else
            {
              sl.DS3.Value = sl.DS3.Value + ";" + sopDiagn.MKBCode.Value;
            }
          }
        }
      }


      // A medical-card registration gives its own hospitalization type. Any other registration is
      // cast to a child registration, and its parent registration's type is used.
      VCLib.Entities.ENUMS hType;
      if (mov.MedicalcardRegistration is AKUZ.Entities.MEDICALCARD_REGISTRATION)
      {
        hType = ((AKUZ.Entities.MEDICALCARD_REGISTRATION)mov.MedicalcardRegistration).HospitalizationType;
      }
      else
      {
        hType = ((AKUZ.Entities.CHILD_REGISTRATION)mov.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
      }

      // The first hospitalization-type entry gives EXTR 1 and FOR_POM 3, the second gives EXTR 2
      // and FOR_POM 1, and anything else gives EXTR 1 and FOR_POM 2.
      if (hType.EqualsTo(enH["HospitalizationType", 1, null]))
      {
        sl.EXTR.Value = 1;
        sl.FOR_POM.Value = 3;
      }
      else if (hType.EqualsTo(enH["HospitalizationType", 2, null]))
      {
        sl.EXTR.Value = 2;
        sl.FOR_POM.Value = 1;
      }
      else
      {
        sl.EXTR.Value = 1;
        sl.FOR_POM.Value = 2;
      }

      // Links the case back to its source medical record and data index.
      sl.Event.Value = mov.MedicalRecordID.Value;
      sl.EntityIndex.Value = mov.DataIndex;

    }

    public virtual void DoCustomAction()
    {

    }



    public virtual ILexem GetBillLexem(BaseObject bObj)
    {
      // Matches records whose medical record ID equals the object's primary key in string form.
      return new Criterion(new Path(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID),
        new ConstOperand(bObj.PrimaryKeyAsString));
    }



    #endregion
  }
}
