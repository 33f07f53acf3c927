/*
 * Turns doctor-visit records into billing case records of type SCHET_SLUCH_92, together with their
 * services, oncology blocks, consultations, referrals and prescription strings. RequiredAttributes
 * lists every attribute path that FillSluch and the nested service builder read. CreateNewSluch
 * supplies the case object, and FillSluch fills it from one visit. FillSluch also registers each
 * case in a per-inspection, date-sorted group held in the rlist field. After all visits are
 * filled, DoCustomAction folds each group into its latest-dated case and then clears the shared
 * state. The nested DoctorVisitUslBuilder92 tells the inherited service-filling code where the
 * visit's clinic, division, dates and diagnosis live.
 */
using AKUZ.Entities;
using AKUZ.Server.AkuzGenerator;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PHARM.Entities;
using STOR.Entities;
using System;
using System.Collections.Generic;
using System.Text;

namespace AKUZ.Server
{
  /// <summary>
  /// Billing builder for the "AKUZ.DOCTOR_VISIT" entity; it keeps state between FillSluch calls, so
  /// one instance serves one whole build run ending in DoCustomAction.
  /// </summary>
  internal class DoctorVisitsBuilder92 : SchetBuilder92
  {
    /// <summary>
    /// Service builder bound to this instance; it is passed to SchetBuilder.FillUsl for both the
    /// visit-level service and the per-operation services.
    /// </summary>
    private readonly DoctorVisitUslBuilder92 _builder;
    /// <summary>
    /// Groups filled cases by the inspection's VisitID, each group sorted by visit date; it is
    /// filled by FillSluch and emptied by DoCustomAction.
    /// </summary>
    Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_92>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH_92>>();
    /// <summary>
    /// Creates the nested service builder with this builder as its owner, so both share one
    /// configuration.
    /// </summary>
    public DoctorVisitsBuilder92() : base()
    {
      _builder = new DoctorVisitUslBuilder92(this);
    }
    #region Properties
    /// <summary>
    /// Entity name whose objects this builder turns into cases.
    /// </summary>
    public override string Entity
    {
      get { return "AKUZ.DOCTOR_VISIT"; }
    }

    public override Path EventPath
    {
      get { return new Path(VISIT.sipAmbulanceEvent); }
    }

    public override Path PostPath
    {
      get { return new Path(VISIT.sipPost); }
    }

    public override Path DatePath
    {
      get { return new Path(VISIT.siaVisitDate); }
    }

    /// <summary>
    /// Starts from the base list and adds each path that FillSluch, FillStomatUsl and fillOnkUsl
    /// dereference, then the nested builder's own paths. A new attribute read in those methods
    /// needs a matching path here.
    /// </summary>
    public override PathsCollection RequiredAttributes
    {
      get
      {
        PathsCollection pc = base.RequiredAttributes;
        pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
        pc.Add(new Path(VISIT.siaVisitDate));
        pc.Add(new Path(VISIT.sichVisitLocation));
        pc.Add(new Path(VISIT.siaQuantity));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
        pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
        pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
        pc.Add(new Path(VISIT.sipRslt));
        pc.Add(new Path(VISIT.sipIshod));
        // The StepAs steps match the cast in FillSluch, where the object may be either a
        // DOCTOR_INSPECTION_RE or a DOCTOR_INSPECTION; both forms supply the inspection number.
        pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection));
        pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection, DOCTOR_INSPECTION.siaNumber));
        pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION"), DOCTOR_INSPECTION.siaNumber));
        // Route paths feed the SCHET_NAPR and MUR branches of FillSluch; the diagnostics paths
        // below feed the cancellation check and the COMP_USL rows.
        pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, PRESCRIPTION_RECORD.siaRouteDate));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
        // The DIAGNOSTICS_RESULTS cast step reaches the posting date, research codes and lab TFOMS
        // code used when building COMP_USL rows.
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaInternalCode));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaTFomsCode));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.siaNumberDirection));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.siaNumber));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaInternalCode));
        pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
        pc.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
        // Per-operation fields read by FillStomatUsl, one SCHET_USL_92 per operation.
        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sichSTM_BLACK));
        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate));
        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentEndDate));
        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));

        // Recipe paths feed the DLO string; the general-recipe cast reaches the MNN and trade
        // names.
        pc.Add(new Path(DOCTOR_VISIT.sicRecipes, new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCMnn, C_MNN.siaNameRus));
        pc.Add(new Path(DOCTOR_VISIT.sicRecipes, new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, C_TRN.siaNameRus));
        pc.Add(new Path(DOCTOR_VISIT.sicRecipes, RECIPE_BASE.siaRecipeDate));
        pc.Add(new Path(DOCTOR_VISIT.sicRecipes, RECIPE_BASE.siaNumber));

        _builder.CollectRequiredAttributes(pc);
        return pc;
      }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Adds nothing of its own and only delegates to the base implementation.
    /// </summary>
    public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
    {
      base.FillZap(errBilder, sz, policy, bo);
    }

    /// <summary>
    /// Fills one case from a visit. Missing outcome, result or disease outcome are appended to
    /// errBilder and the rest of the case is still filled. The order matters: DET is set before any
    /// service is created, because FillCustom copies it.
    /// </summary>
    public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
    {
      var sluch92 = (SCHET_SLUCH_92)sluch;
      var doctorVisit = (DOCTOR_VISIT)bo;
      var ambulanceEvent = doctorVisit.AmbulanceEvent;
      // Builds DLO from general recipes only. Each entry is "name\yyyy-MM-dd\number", with the MNN
      // name preferred over the trade name. When neither name exists, the entry starts with the
      // date.
      foreach (RECIPE recipe in (IEnumerable<RECIPE>)doctorVisit.GetAttribute(DOCTOR_VISIT.sicRecipes))
      {
        RECIPE_GENERAL rg = recipe as RECIPE_GENERAL;
        if (rg != null)
        {
          string recipeItem = null;
          // A "|" separator is added only when DLO already holds text, so two recipes give
          // "A\date\n1|B\date\n2".
          if (!sluch92.DLO.IsNull)
          {
            recipeItem += "|";
          }
          if (rg.CMnn != null)
          {
            recipeItem += rg.CMnn.NameRus.Value.ToString() + "\\";
          }
          else
          {
            if (rg.CTrn != null)
              recipeItem += rg.CTrn.NameRus.Value.ToString() + "\\";
          }
          recipeItem += recipe.RecipeDate.Value.ToString("yyyy-MM-dd") + "\\";
          recipeItem += recipe.Number.Value.ToString();
          // Appends to any existing DLO value rather than replacing it.
          sluch92.DLO.Value += recipeItem;
        }

      }
      SCHET_SLUCH_92 sluch92Item = sluch92;
      // Fixed codes for every case this builder makes; the numbers are kept as given.
      sluch92Item.USL_OK.Value = 3;
      sluch92Item.VIDPOM.Value = 1;
      sluch92Item.IDSP.Value = 22;
      // Both bounds start at the visit date; DoCustomAction may later move DATE_1 back to the
      // earliest visit in the group.
      sluch92Item.NHISTORY.Value = ambulanceEvent.AmbulanceCard.Number.Value;
      sluch92Item.DATE_1.Value = doctorVisit.VisitDate.Value;
      sluch92Item.DATE_2.Value = doctorVisit.VisitDate.Value;
      // Birthday comes from the parent zap record, so FillZap must have set DR first.
      DateTime birthday = sluch92Item.SchetZap.DR.Value;
      // DET is 1 while the patient is under 18 on the visit date; on the 18th birthday itself the
      // comparison is not greater, so DET is 0.
      if (birthday.AddYears(18) > sluch92.DATE_1.Value)
        sluch92.DET.Value = 1;
      else
        sluch92.DET.Value = 0;

      // Without an outcome record, the oncology block, consultations and diagnoses DS0/DS1/DS2 all
      // stay unset.
      if (doctorVisit.OutcomeRecord == null)
        errBilder.AppendLine("Не найден исход посещения.");
      else
      {
        OUTCOME_OF_INSPECTION outcomeOfInspection = doctorVisit.OutcomeRecord;
        if (outcomeOfInspection.OnkTreatmentCase != null)
        {
          // The oncology block is created only when an oncology case exists, and it is attached to
          // the case only after all its fields and children are filled.
          SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)sluch92.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
          // The N018 reason takes precedence over the N000 value for DS1_T; with neither present,
          // DS1_T stays unset.
          if (outcomeOfInspection.OnkTreatmentCase.N018OnkReas != null)
            schetOnkSl.DS1_T.Value = outcomeOfInspection.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
          else if (outcomeOfInspection.OnkTreatmentCase.N000Ds1T != null)
            schetOnkSl.DS1_T.Value = outcomeOfInspection.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;

          if (outcomeOfInspection.OnkTreatmentCase.N002OnkStad != null)
            schetOnkSl.STAD.Value = outcomeOfInspection.OnkTreatmentCase.N002OnkStad.ID_St.Value;
          if (outcomeOfInspection.OnkTreatmentCase.N003OnkT != null)
            schetOnkSl.ONK_T.Value = outcomeOfInspection.OnkTreatmentCase.N003OnkT.ID_T.Value;
          if (outcomeOfInspection.OnkTreatmentCase.N004OnkN != null)
            schetOnkSl.ONK_N.Value = outcomeOfInspection.OnkTreatmentCase.N004OnkN.ID_N.Value;
          if (outcomeOfInspection.OnkTreatmentCase.N005OnkM != null)
            schetOnkSl.ONK_M.Value = outcomeOfInspection.OnkTreatmentCase.N005OnkM.ID_M.Value;

          // MTSTZ is written only as 1 when the flag is set and true; false or null leaves the
          // field untouched.
          if (!outcomeOfInspection.OnkTreatmentCase.MTSTZ.IsNull && outcomeOfInspection.OnkTreatmentCase.MTSTZ.Value)
            schetOnkSl.MTSTZ.Value = 1;
          if (!outcomeOfInspection.OnkTreatmentCase.SOD.IsNull)
            schetOnkSl.SOD.Value = outcomeOfInspection.OnkTreatmentCase.SOD.Value;
          if (!outcomeOfInspection.OnkTreatmentCase.K_FR.IsNull)
            schetOnkSl.K_FR.Value = outcomeOfInspection.OnkTreatmentCase.K_FR.Value;
          if (!outcomeOfInspection.OnkTreatmentCase.Weight.IsNull)
            schetOnkSl.WEI.Value = outcomeOfInspection.OnkTreatmentCase.Weight.Value;
          if (!outcomeOfInspection.OnkTreatmentCase.Height.IsNull)
            schetOnkSl.HEI.Value = outcomeOfInspection.OnkTreatmentCase.Height.Value;
          if (!outcomeOfInspection.OnkTreatmentCase.BSA.IsNull)
            schetOnkSl.BSA.Value = outcomeOfInspection.OnkTreatmentCase.BSA.Value;

          // One SCHET_B_DIAG per diagnostic record. DIAG_TIP 1 uses the N007/N008 references, and
          // any other value uses N010/N011.
          foreach (BaseObject bobj in outcomeOfInspection.OnkTreatmentCase.BDiags)
          {
            B_DIAG bDiag = (B_DIAG)bobj;
            SCHET_B_DIAG schetBDiag = (SCHET_B_DIAG)sluch92.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
            schetBDiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;
            // The result is written if the result reference chosen by DIAG_TIP exists.
            if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
              schetBDiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
            schetBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
            if (!bDiag.DIAG_DATE.IsNull)
              schetBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
            schetBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
            schetOnkSl.SchetBDiags.Add(schetBDiag);
          }
          // One protocol row per B_PROT, carrying the N001 code and its date.
          foreach (BaseObject bobj in outcomeOfInspection.OnkTreatmentCase.BProts)
          {
            B_PROT bProt = (B_PROT)bobj;
            SCHET_B_PROT schetBProt = (SCHET_B_PROT)sluch92.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
            schetBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
            schetBProt.D_PROT.Value = bProt.D_PROT.Value;
            schetOnkSl.SchetBProts.Add(schetBProt);
          }
          // Each oncology service becomes a child row created through AddNewChild and filled by
          // fillOnkUsl.
          foreach (ONKO_SERVICE os in outcomeOfInspection.OnkTreatmentCase.OnkoServices)
          {
            SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
            fillOnkUsl(schetOnkUsl, os);
          }
          sluch92.SchetOnkSls = schetOnkSl;
        }
        // One SCHET_CONS per council, holding the goal code and the date when one is present.
        foreach (BaseObject bobj in outcomeOfInspection.Councils)
        {
          var council = (COUNCIL)bobj;
          var schetCons = (SCHET_CONS)sluch92.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
          schetCons.PR_CONS.Value = council.CouncilGoal.Code.Value;
          if (!council.CouncilDate.IsNull)
            schetCons.DT_CONS.Value = council.CouncilDate.Value;
          sluch92.SchetConss.Add(schetCons);
        }
        // DS0 is set only when a direction diagnosis exists, while DS1 always takes the main MKB
        // code.
        if (!outcomeOfInspection.DirectionMKB.IsEmpty)
          sluch92.DS0.Value = outcomeOfInspection.DirectionMKB.Value;
        sluch92.DS1.Value = outcomeOfInspection.MKBCode.Value;
        // Only accompanying diseases of TypeDisease 0 that have a code go into DS2, joined with
        // ";". For example, codes A and B give "A;B".
        foreach (ACCOMPANYING_DISEASES accompdis in outcomeOfInspection.AccompanyingDiseasess)
        {
          if (!accompdis.MKBCode.IsNull && accompdis.TypeDisease.Value == 0)
          {
            if (sluch92.DS2.IsEmpty)
              sluch92.DS2.Value = accompdis.MKBCode.Value;
            else
              sluch92.DS2.Value += ";" + accompdis.MKBCode.Value;
          }
        }
      }

      if (doctorVisit.Rslt == null)
        errBilder.AppendLine("Не указан результат обращения.");
      else
        sluch92.RSLT.Value = doctorVisit.Rslt.IDRMP.Value;
      if (doctorVisit.Ishod == null)
        errBilder.AppendLine("Не указан исход заболевания.");
      else
        sluch92.ISHOD.Value = doctorVisit.Ishod.IDIZ.Value;

      // A diagnostics referral linked to any CANCEL_DIAGNOSTICS record is skipped entirely. Other
      // route types are never checked for cancellation.
      foreach (ROUTE_RECORD routeRecord in (IEnumerable<ROUTE_RECORD>)doctorVisit.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
      {
        bool check = true;
        if (routeRecord.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
        {
          foreach (MEDICAL_RECORD_RELATIONSHIP relation in routeRecord.Relationships)
          {
            if (relation.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
            {
              check = false;
            }
          }
        }

        if (check)
        {
          // COMP_USL

          ROUTE_TO_DIAGNOSTICS rtd = routeRecord as ROUTE_TO_DIAGNOSTICS;
          // For each linked diagnostics result whose research internal code is "COMP_USL", one
          // COMP_USL row records the referral date and number, the posting date, the service code
          // and the lab's TFOMS code.
          if (rtd != null)
          {
            foreach (MEDICAL_RECORD_RELATIONSHIP link in routeRecord.Relationships)
            {
              DIAGNOSTICS_RESULTS dr = link.MedicalRecordLink as DIAGNOSTICS_RESULTS;
              if (dr != null)
              {
                if (!dr.Research.InternalCode.IsEmpty && dr.Research.InternalCode.Value == "COMP_USL")
                {
                  COMP_USL compUel = (COMP_USL)sluch92.CompUsls.AddNewChild();

                  compUel.NPR_D.Value = rtd.RouteDate.Value;
                  compUel.NPR_N.Value = rtd.GetAttributeAsString(ROUTE_TO_DIAGNOSTICS.siaNumberDirection);
                  if (!dr.PostingDate.IsNull)
                    compUel.NPR_V.Value = dr.PostingDate.Value;
                  if (!dr.Research.EconomicCode.IsNull)
                    compUel.CODE_USL.Value = dr.Research.EconomicCode.Value;
                  if (dr.ResearchLpu != null)
                    compUel.CODE_LPU.Value = dr.ResearchLpu.TFomsCode.Value;
                }
              }
            }
          }
          // SCHET_NAPR
          if (routeRecord.RouteToOnk != null)
          {
            // An oncology referral always yields one SCHET_NAPR, whatever the route type.
            SCHET_NAPR schetNapr = (SCHET_NAPR)sluch92.SchetNaprs.AddNewChild();
            schetNapr.NAPR_DATE.Value = routeRecord.RouteDate.Value;
            schetNapr.NAPR_MO.Value = routeRecord.PerformerLpu.LpuCode.Value;
            schetNapr.NAPR_V.Value = routeRecord.RouteToOnk.V028ReferralType.IDVN.Value;
            // The research method and service code are written only for diagnostics referrals that
            // carry a method.
            if (routeRecord.RouteToOnk.V029ResearchMethod != null)
            {
              if (routeRecord is ROUTE_TO_DIAGNOSTICS)
              {
                schetNapr.MET_ISSL.Value = routeRecord.RouteToOnk.V029ResearchMethod.IDMET.Value;
                schetNapr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)routeRecord).Research.EconomicCode.Value;
              }
            }
            // DS_ONK is raised to 1 by any flagged referral and is never reset to 0 here.
            if (routeRecord.RouteToOnk.DS_ONK.Value == true)
            {
              sluch92.DS_ONK.Value = 1;
            }
          }
          // MUR
          else if (routeRecord is ROUTE_TO_DIAGNOSTICS)
          {
            ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS)routeRecord;
            if (routeToDiagnostics.PerformerLpu != null && !routeToDiagnostics.PerformerLpu.EqualsTo(ambulanceEvent.AmbulanceCard.CardLpu))
            {
              SCHET_MUR_92 schetMur = (SCHET_MUR_92)sluch92.SchetMur92s.AddNewChild();
              schetMur.M_NPR_D.Value = routeToDiagnostics.RouteDate.Value;
              schetMur.M_NPR_N.Value = routeToDiagnostics.GetAttributeAsString(ROUTE_TO_DIAGNOSTICS.siaNumberDirection);
              schetMur.M_CODE_USL.Value = routeToDiagnostics.Research.EconomicCode.Value;
              schetMur.M_LPU.Value = routeToDiagnostics.PerformerLpu.LpuCode.Value;
            }
          }
        }
      }

      // The inspection is taken from the DOCTOR_INSPECTION_RE link when present, otherwise from
      // the object itself. Its VisitID groups the case and its Number seeds N_TNMK.
      DOCTOR_INSPECTION DoctorInspection;
      if (bo is DOCTOR_INSPECTION_RE)
      {
        DoctorInspection = ((DOCTOR_INSPECTION_RE)bo).DoctorInspection;
      }
      else
      {
        DoctorInspection = (DOCTOR_INSPECTION)bo;
      }
      // A recorded quantity becomes ED_COL directly, and then no visit-level service is created.
      // Emergency events get 1 without a service.
      if (!doctorVisit.Quantity.IsNull)
      {
        sluch92.ED_COL.Value = doctorVisit.Quantity.Value;
      }
      else
      {
        if (doctorVisit.AmbulanceEvent is EMERGENCY_EVENT)
        {
          sluch92.ED_COL.Value = 1;
        }
        else
        {
          // Visit-level service is filled by the nested builder, which takes dates, diagnosis,
          // clinic and division from the visit.
          SCHET_USL_92 su = (SCHET_USL_92)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_92", bo, _builder);
          // For VisitLocation 5 the service gets the PR_TNMK flag, the visit date and a number
          // built from the inspection number.
          if (doctorVisit.VisitLocation.Value == 5)
          {
            su.PR_TNMK.Value = 1;
            su.DATE_TNMK.Value = doctorVisit.VisitDate.Value;
            // Number is right-padded to nine digits: "4521" becomes "452100000". DoCustomAction
            // later adds an ordinal, giving 452100001, and so on. Text that is not numeric or
            // exceeds the int range makes int.Parse throw.
            su.N_TNMK.Value = int.Parse(DoctorInspection.Number.Value.ToString().PadRight(9, '0'));
          }
          sluch92.ED_COL.Value = 1;
        }
      }

      // Adds one service per surgical operation of the visit, in addition to any visit-level
      // service.
      FillStomatUsl(errBilder, sluch92, doctorVisit);
      //сложный механизм - несколько визитов на один талон
      SortedList<DateTime, SCHET_SLUCH_92> CaseByDate;
      // Groups are keyed by the inspection's VisitID, so every visit under one inspection ends up
      // in the same group.
      if (!rlist.TryGetValue(DoctorInspection.VisitID.Value, out CaseByDate))
      {
        CaseByDate = new SortedList<DateTime, SCHET_SLUCH_92>();
        rlist.Add(DoctorInspection.VisitID.Value, CaseByDate);
      }

      // A second visit on the same date for the same inspection is reported as a duplicate and is
      // not added to the group, so DoCustomAction neither merges nor removes it.
      if (!CaseByDate.ContainsKey(doctorVisit.VisitDate.Value))
      {
        CaseByDate.Add(doctorVisit.VisitDate.Value, sluch92);
      }
      else
        errBilder.AppendLine("Дубликат посещения.");


      // Event and EntityIndex tie the case back to the inspection, and PODR comes from the
      // division of the visit's post.
      sluch92.Event.Value = DoctorInspection.VisitID.Value;
      sluch92.EntityIndex.Value = DoctorInspection.DataIndex;
      sluch92.PODR.Value = doctorVisit.Post.Division.CodeMz.Value;

    }
    #endregion
    /// <summary>
    /// Creates the SCHET_SLUCH_92 and adds it to the zap record's cases; FillSluch and
    /// DoCustomAction rely on this concrete type and this membership.
    /// </summary>
    public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
    {
      var sluch92 = (SCHET_SLUCH_92)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_92", true);
      sz.SchetSluchs.Add(sluch92);
      return sluch92;
    }
    /// <summary>
    /// Must run after every FillSluch call of the run. In each group, the latest-dated case absorbs
    /// the earlier ones and N_TNMK values are numbered. Then all groups are cleared.
    /// </summary>
    public override void DoCustomAction()
    {
      foreach (var onav in rlist.Values)
      {
        // SortedList orders by date, so the last value is the case for the latest visit, which
        // survives.
        SCHET_SLUCH_92 sluch = onav.Values[onav.Count - 1];
        // MP numbers PR_TNMK services across the whole group. The survivor's own services come
        // first, then those of earlier visits in date order. For three visits with one each, the
        // offsets are +1, +2 and +3.
        int MP = 0;
        foreach (SCHET_USL_92 su in sluch.SchetUsls)
          if (su.PR_TNMK.Value == 1)
          {
            MP++;
            //Гавнокод - чит для нумерации талонов тнм (для нескольких в одном случае)
            su.N_TNMK.Value += MP;
          }

        if (onav.Count > 1)
        {
          // The merged case spans from the earliest visit date, while DATE_2 keeps the latest
          // visit date.
          sluch.DATE_1.Value = onav.Keys[0];
          for (int i = 0; i < onav.Count - 1; i++)
          {
            var sl92 = onav.Values[i];
            // ED_COL values are summed into the survivor. For example, visits of 1, 1 and 2 give
            // 4, and a null on the survivor is replaced by the first value found.
            if (!sl92.ED_COL.IsNull)
            {
              if (sluch.ED_COL.IsNull)
                sluch.ED_COL.Value = sl92.ED_COL.Value;
              else
                sluch.ED_COL.Value += sl92.ED_COL.Value;
            }

            // Services, COMP_USL rows, MUR rows and referrals of each earlier case are added to
            // the survivor.
            foreach (SCHET_USL_92 su in sl92.SchetUsls)
            {
              if (su.PR_TNMK.Value == 1)
              {
                MP++;
                //Гавнокод - чит для нумерации талонов тнм (для нескольких в одном случае)
                su.N_TNMK.Value += MP;
              }
              sluch.SchetUsls.Add(su);
            }
            foreach (COMP_USL cel in sl92.CompUsls)
            {
              sluch.CompUsls.Add(cel);
            }
            foreach (SCHET_MUR_92 mur in sl92.SchetMur92s)
            {
              sluch.SchetMur92s.Add(mur);
            }
            foreach (SCHET_NAPR napr in sl92.SchetNaprs)
            {
              sluch.SchetNaprs.Add(napr);
            }
            // The earlier case's service list is emptied, and the case is removed from its zap
            // record and from its SCHET_ZSL when one is set, so only the survivor remains in the
            // output.
            sl92.SchetUsls.GetRealList().Clear();
            sl92.SchetZap.SchetSluchs.Remove(sl92);
            if (sl92.SchetZSl != null)
              sl92.SchetZSl.SchetSluchs.Remove(sl92);
          }
        }
        // Groups are emptied so that a later run of the same instance starts with no leftover
        // cases.
        onav.Clear();
      }
      rlist.Clear();
    }
    /// <summary>
    /// Реализует добавление операций и THY 092
    /// </summary>
    /// <param name="errBilder">Строитель текста сообщения об ошибках</param>
    /// <param name="sluch">Сформированный случай</param>
    /// <param name="dv">Визит</param>
    private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
    {
      foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
      {
        // Each service starts from the nested builder's visit-based values, and its code is then
        // set from the operation's medical service.
        SCHET_USL_92 su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_92", dv, _builder) as SCHET_USL_92;
        su.CODE_USL.Value = aso.MedicalService.EconomicCode.Value;
        // Dates are set only when a start date exists, and a missing end date falls back to the
        // start date.
        if (!aso.TreatmentStartDate.IsNull)
        {
          su.DATE_IN.Value = aso.TreatmentStartDate.Value;
          su.DATE_OUT.Value = !aso.TreatmentEndDate.IsNull ? aso.TreatmentEndDate.Value : su.DATE_IN.Value;
        }
        if (!aso.MkbCode.IsEmpty)
          su.DS.Value = aso.MkbCode.Value;
        if (!aso.Uet.IsNull)
          su.COMENTU.Value = $"{aso.Uet.Value:0.##}";
        // Ratio becomes KOL_USL through a cast to decimal.
        su.KOL_USL.Value = (decimal)aso.Ratio.Value;
        if (!aso.ToothNumber.IsNull)
          su.TOOTH.Value = aso.ToothNumber.Value;
        if (!aso.STM_BLACK.IsNull)
          su.STM_BLACK.Value = aso.STM_BLACK.Value;
      }
    }
    /// <summary>
    /// Copies one oncology service's codes into its bill row and adds one SCHET_LEK_PR per drug
    /// prescription.
    /// </summary>
    private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
    {
      if (!os.PR_CONS.IsNull)
        schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
      if (os.N013OnkLech != null)
        schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
      if (os.N014OnkHir != null)
        schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
      if (os.N015OnkLekL != null)
        schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
      if (os.N016OnkLekV != null)
        schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
      if (os.N017OnkLuch != null)
        schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
      // PPTR is written only as 1 when the flag is true.
      if (os.PPTR.Value)
        schetOnkUsl.PPTR.Value = 1;
      foreach (LEK_PR lekPr in os.LekPrs)
      {
        SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
        // The N020 drug code takes precedence over the V011 registration number for REGNUM.
        if (lekPr.N020OnkLekp != null)
          schetLekPr.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
        else if (lekPr.V011Drug != null)
          schetLekPr.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;
        if (lekPr.V024DoprKr != null)
          schetLekPr.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;
        // Each injection date is written as "yyyy-MM-dd;", so two dates give "d1;d2;" with a
        // trailing semicolon, and no dates give an empty string.
        StringBuilder dataInj = new StringBuilder();
        foreach (BaseObject bObj in lekPr.LekPrDateInjLinks)
        {
          var link = (LEK_PR_DATE_INJ_LINK)bObj;
          dataInj.AppendFormat("{0:yyyy-MM-dd};", link.DATE_INJ.Value);
        }
        schetLekPr.DATE_INJ.Value = dataInj.ToString();
      }
    }

    /// <summary>
    /// Selects the bill entry whose VisitID equals the given object's primary key in string form.
    /// </summary>
    public override ILexem GetBillLexem(BaseObject bObj)
    {
      return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
    }

    #region DoctorVisitUslBuilder92
    /// <summary>
    /// Configures the inherited service-filling code for visit-based services. The clinic is the
    /// card's clinic, and both the start and end dates are the visit date.
    /// </summary>
    private class DoctorVisitUslBuilder92 : SchetUslBuilder
    {
      internal DoctorVisitUslBuilder92(ISchetBuilder schetBuilder) : base(schetBuilder)
      { }
      #region Свойства билдера
      public override Path LpuPath
      {
        get { return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
      }

      public override Path DivisionPath
      {
        get { return new Path(VISIT.sipPost, RESOURCE.sipDivision); }
      }

      public override Path PostPath
      {
        get { return new Path(VISIT.sipPost); }
      }

      public override ILexem DateInPath
      {
        get { return new Path(VISIT.siaVisitDate); }
      }

      public override ILexem DateOutPath
      {
        get { return new Path(VISIT.siaVisitDate); }
      }

      public override ILexem DsPath
      {
        get { return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode); }
      }

      /// <summary>
      /// No code path is supplied; FillStomatUsl sets CODE_USL itself after FillUsl returns.
      /// </summary>
      public override ILexem CodeUslPath
      {
        get { return null; }
      }

      /// <summary>
      /// Adds the division code paths, which FillCustom reads through the visit's post.
      /// </summary>
      public override void CollectRequiredAttributes(PathsCollection pc)
      {
        base.CollectRequiredAttributes(pc);
        pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
        pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
      }

      /// <summary>
      /// After the base fill, copies DET from the case, which FillSluch has already set. PODR comes
      /// from the division of the visit's post.
      /// </summary>
      public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
      {
        base.FillCustom(su, sluch, bo, errBuilder);
        var dv = (DOCTOR_VISIT)bo;
        var su92 = (SCHET_USL_92)su;
        su92.DET.Value = sluch.DET.Value;
        su92.PODR.Value = dv.Post.Division.CodeMz.Value;
      }
      #endregion
    }

    #endregion
  }
}
