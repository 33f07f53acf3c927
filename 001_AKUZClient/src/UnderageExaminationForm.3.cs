/*
 * Keeps the editable controls of an underage examination card in step with the entity's values,
 * and clears values that stop applying. Controls are locked or unlocked by age group, patient sex,
 * the dispanserization-fail flag, the fail reason, SNILS and the without-SNILS reason. Each edit
 * handler follows the same order: clear dependent values, then recompute read-only flags, then
 * refresh the affected controls. RefreshData reruns all the recompute helpers before the base
 * refresh. GetRequiredAttributes adds the paths these helpers and the diagnosis fill read. The
 * file also fills before/after diagnoses from visit MKB codes, and adds a request child once every
 * required examination type link has its reference link.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Services;
using PriteTra.Entities;
using PriteTra.Ranges;
using AKUZ.Entities;
using OpenMedicineLib;
using PriteTra.UI.Documents.Events;
using HtmlDoc;
using EHR.Entities;
using PriteTra.UI.DbcLinkBoxes2;
using PriteTra.UI.LinkBoxes;
using PriteTra.Ranges.DateRanges;
using DbcControls.Eis;
using AKUZ.Common;
using PHARM.Client;


namespace AKUZ.Client
{
  public partial class UnderageExaminationForm : AKUZDataForm
  {
    public override void RefreshData()
    {
      // Every flag is recomputed from the current entity values on each refresh, so it does not
      // depend on which handler ran last. The fail-edited helper locks the absence-reason and
      // other-text fields, and the fail-reason helper then runs and may unlock one of them.
      // Swapping these two calls would leave both fields locked.
      RefreshControlsAfterAgeGroupEdited();
      RefreshControlsAfterDispanserizationFailEdited();
      RefreshControlsAfterFailReasonEdited();
      RefreshControlsAfterSNILSEdited();
      HealthGoodBeforeDbcCheckBox_OnEditedRefreshControls();
      HealthGoodAfterDbcCheckBox_OnEditedRefreshControls();
      ExaminationDiagnosisBeforeDbcListView_OnEditedRefreshControls();
      ExaminationDiagnosisAfterDbcListView_OnEditedRefreshControls();

      // Nothing here adds the tab back, so once the holder is found not started the tab stays off
      // for later refreshes. The Contains check makes repeated refreshes do nothing.
      if (MainTabControl.TabPages.Contains(OrpChildRequestsTabPage) && !DoctorClientModule.IsOrphanedChildrenHolderStarted)
      {
        MainTabControl.TabPages.Remove(OrpChildRequestsTabPage);
      }

      // The card number labels are shown only when UniqNum holds a value.
      if (UnderageExamination.UniqNum.IsEmpty)
      {
        CardNumberLabel.Visible = false;
        UniqNumDbcLabel.Visible = false;
      }
      else
      {
        CardNumberLabel.Visible = true;
        UniqNumDbcLabel.Visible = true;
      }

      base.RefreshData();
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // The paths are appended to whatever the base form already requires, so base requirements
      // are kept.
      PathsCollection paths = base.GetRequiredAttributes(context);

      #region ОТОБРАЖЕНИЕ ДС

      //Учитывается возраст застрахованного 
      paths.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex }));
      // Patient sex is read by RefreshControlsAfterAgeGroupEdited to pick between the boy and girl
      // fields.
      paths.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.siacPatientAge }));

      //Учитывается код МКБ в условии «Основное заболевание»
      paths.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode }));

      //Учитываются коды МКБ в случаях, когда случай оказания медпомощи как дата записи регистра Заболевания содержит информацию об обращении с заболеванием, впервые в жизни установленным врачом (фельдшером), или  информацию об обращении с заболеванием,  пациент с которым взят под диспансерное наблюдение впервые в жизни, либо информацию о приеме сотрудником работающего по медицинской карте (ф. № 043-1/у);
      paths.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb }));
      // These medical-examination MKB paths, with the outcome-record path below, are the codes
      // that FillChoiceLinkLabel_LinkClicked walks through.
      paths.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb }));

      //•	Заболевание из обращений (посещений) с заболеваниями в соответствующих случаях: -  "в случаях, когда случай оказания медпомощи как дата записи регистра  «Заболевания» содержит информацию об обращении с заболеванием, впервые в жизни установленным врачом (фельдшером), В СЛУЧАЯХ, КОГДА ПАЦИЕНТ ВПЕРВЫЕ В ЖИЗНИ ВЗЯТ ПОД ДИСПАНСЕРНОЕ НАБЛЮДЕНИЕ С ЗАБОЛЕВАНИЕМ;"
      paths.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.siaMKBCode }));

      //•	МКБ из связки со справочником "Дети сироты. Обязательные исследования"
      paths.Add(new Path(new ILexem[] { UNDERAGE_EXAMINATION.sipAgeGroup, EHR_RUS_I0CIP7LQ2K.siaIdEHR }));
      // IdEHR maps the age group to its range group, and MONTHS is copied into the function fields
      // by the link-label handlers.
      paths.Add(new Path(new ILexem[] { UNDERAGE_EXAMINATION.sipAgeGroup, EHR_RUS_I0CIP7LQ2K.siaMONTHS }));

      // The fail flag, fail reason, without-SNILS reason and UniqNum read by the refresh helpers
      // are added as well.
      paths.Add(UNDERAGE_EXAMINATION.siaDispanserizationFail);
      paths.Add(new Path(new ILexem[] { UNDERAGE_EXAMINATION.sipFailReason, EHR_RUS_T0CQRCCN79.siaIdEHR }));
      paths.Add(new Path(new ILexem[] { UNDERAGE_EXAMINATION.sipWithoutSnilsReason, EHR_RUS_H6GMRQ61KH.siaIdEHR }));
      paths.Add(UNDERAGE_EXAMINATION.siaWithoutSnilsReasonOther);
      paths.Add(UNDERAGE_EXAMINATION.siaUniqNum);
      #endregion

      return paths;
    }

    void ExaminationDiagnosisBeforeDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // The new diagnosis goes into a clone's collection, so the opened form sees it in a parent
      // collection while the live UnderageExamination is not touched. What OpenFormProcess.Run
      // returns is handed to the list view through e.DataObjects.
      UNDERAGE_EXAMINATION cloneUnderageExamination = (UNDERAGE_EXAMINATION)UnderageExamination.Clone();
      EXAMINATION_DIAGNOSIS_BEFORE examinationDiagnosisBefore = EXAMINATION_DIAGNOSIS_BEFORE.GetInstance(true, cloneUnderageExamination.Apartment);
      cloneUnderageExamination.ExaminationDiagnosiss.Add(examinationDiagnosisBefore);
      e.DataObjects.Add((BaseObject)OpenFormProcess.Run(examinationDiagnosisBefore, true, Context, this, ExaminationDiagnosisBeforeDbcListView.DataPath));
    }

    void ExaminationDiagnosisAfterDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // Same as the before-diagnosis handler, but creates an after-diagnosis for the after list
      // view.
      UNDERAGE_EXAMINATION cloneUnderageExamination = (UNDERAGE_EXAMINATION)UnderageExamination.Clone();
      EXAMINATION_DIAGNOSIS_AFTER examinationDiagnosisAfter = EXAMINATION_DIAGNOSIS_AFTER.GetInstance(true, cloneUnderageExamination.Apartment);
      cloneUnderageExamination.ExaminationDiagnosiss.Add(examinationDiagnosisAfter);
      e.DataObjects.Add((BaseObject)OpenFormProcess.Run(examinationDiagnosisAfter, true, Context, this, ExaminationDiagnosisAfterDbcListView.DataPath));
    }

    void FillChoiceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // This only warns and does not return. The fill goes on, and each added diagnosis gets
      // whatever DispensaryObservation holds at that point.
      if (OperatorClientModule.DispensaryObservation == null)
      {
        MessageBox.Show("Не загружен справочник ДС. Диспансерное наблюдение.", "Карта диспансеризации несовершеннолетнего", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      // Collects distinct MKB codes from every doctor visit and skips any code that contains "Z"
      // anywhere. For example, visits with "J06.9", "Z00.1" and "J06.9" again give the list
      // ["J06.9"].
      List<string> mkbList = new List<string>();
      foreach (DOCTOR_VISIT doctorVisit in UnderageExamination.AmbulanceEvent.DoctorVisits)
      {
        if (doctorVisit.MedicalExamination != null)
        {
          if (!doctorVisit.MedicalExamination.Mkb.Value.Contains("Z") && !mkbList.Contains(doctorVisit.MedicalExamination.Mkb.Value))
            mkbList.Add(doctorVisit.MedicalExamination.Mkb.Value);
          foreach (ASSOCIATED_DISEASE associatedDisease in doctorVisit.MedicalExamination.AssociatedDiseases)
          {
            if (!associatedDisease.Mkb.Value.Contains("Z") && !mkbList.Contains(associatedDisease.Mkb.Value))
              mkbList.Add(associatedDisease.Mkb.Value);
          }
        }

        // The outcome record and its accompanying diseases go through the same Z and duplicate
        // filter as the medical examination.
        if (doctorVisit.OutcomeRecord != null)
        {
          if (!doctorVisit.OutcomeRecord.MKBCode.Value.Contains("Z") && !mkbList.Contains(doctorVisit.OutcomeRecord.MKBCode.Value))
            mkbList.Add(doctorVisit.OutcomeRecord.MKBCode.Value);
          foreach (ACCOMPANYING_DISEASES accompanyingDisease in doctorVisit.OutcomeRecord.AccompanyingDiseasess)
          {
            if (!accompanyingDisease.MKBCode.Value.Contains("Z") && !mkbList.Contains(accompanyingDisease.MKBCode.Value))
              mkbList.Add(accompanyingDisease.MKBCode.Value);
          }
        }
      }

      QueryResult queryResult = GetDiagnosis(mkbList);

      if (queryResult.Count > 0)
      {
        // Both choice link labels share this handler. The sender's control name decides whether
        // each found code becomes a before or an after diagnosis.
        string name = ((LinkLabel)sender).Name;
        EXAMINATION_DIAGNOSIS diagnosis = null;
        // One diagnosis is created per MKB row returned, with code and name copied from the
        // reference. Unlike the OnAdd handlers, these go straight into the live entity, and
        // SetDirty and RefreshData run once after the loop.
        foreach (MKB mkb in queryResult)
        {
          if (name == "BeforeChoiceLinkLabel")
          {
            diagnosis = EXAMINATION_DIAGNOSIS_BEFORE.GetInstance(true, UnderageExamination.Apartment);
          }
          else if (name == "AfterChoiceLinkLabel")
          {
            diagnosis = EXAMINATION_DIAGNOSIS_AFTER.GetInstance(true, UnderageExamination.Apartment);
          }

          UnderageExamination.ExaminationDiagnosiss.Add(diagnosis);
          diagnosis.MKB.Value = mkb.MCBCode.Value;
          diagnosis.MKBDescription.Value = mkb.Name.Value;
          diagnosis.DispensaryObservation = OperatorClientModule.DispensaryObservation;
        }

        SetDirty();
        RefreshData();
      }
    }

    QueryResult GetDiagnosis(List<string> mkbList)
    {
      // Queries the AKUZ.MKB reference for rows whose code is in the list and returns only the
      // name and code, the two attributes the caller reads.
      Query query = new Query("AKUZ.MKB");
      Criteria condition = new Criteria();
      condition.Add(new Criterion(MKB.siaMCBCode, new ConstOperand(mkbList.ToArray()), CriterionOperator.In));
      query.Condition = condition;

      PathsCollection returnAttributes = new PathsCollection();
      returnAttributes.Add(new Path(MKB.siaName));
      returnAttributes.Add(new Path(MKB.siaMCBCode));
      query.ReturnAttributes = returnAttributes;

      return query.Run();
    }

    void CreateRequestCreatingExamCardButton_Click(object sender, EventArgs e)
    {
      // Loads the examination type links with their type, condition and medical-service reference
      // link before the loop reads them.
      PathsCollection paths = new PathsCollection();
      paths.Add(new Path(new ILexem[] { ANKETA.sipExaminationBase, EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichType }));
      paths.Add(new Path(new ILexem[] { ANKETA.sipExaminationBase, EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichCondition }));
      paths.Add(new Path(new ILexem[] { ANKETA.sipExaminationBase, EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.sipEhrRusHa47cghh2p }));
      UnderageExamination.FetchAttributes = paths;
      UnderageExamination.Fetch(false);

      StringBuilder mkbsBuilded = new StringBuilder();
      foreach (EXAMINATION_TYPE_LINK examinationTypeLink in UnderageExamination.ExaminationBase.ExaminationTypeLinks)
      {
        // A link needs attention when Type is 1, Condition is 0 and its medical service has no
        // EhrRusHa47cghh2p link. Each such service is listed as one " - " line.
        if (examinationTypeLink.Type.Value == 1 && examinationTypeLink.Condition.Value == 0 && examinationTypeLink.MedicalService.EhrRusHa47cghh2p == null)
        {
          mkbsBuilded.AppendLine(string.Format(" - {0}", examinationTypeLink.MedicalService));
        }
      }

      // If any service is listed, the error is shown and no request is created.
      if (mkbsBuilded.Length > 0)
      {
        // The header is inserted at the front only after the loop, so it appears only when there
        // is at least one service to list.
        mkbsBuilded.Insert(0, "Необходимо заполнить связку со справочником \"Дети сироты. Обязательные исследования\" у следующих услуг:\n\r");
        MessageBox.Show(mkbsBuilded.ToString(), "Карта диспансеризации несовершеннолетнего", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // Adds a request child with RequestType 4 and MainActionType 0. The button is then disabled,
      // and nothing in this part enables it again, so a second click cannot add another request.
      ORP_CHILD_REQUEST orpChildRequest = (ORP_CHILD_REQUEST)UnderageExamination.OrpChildRequests.AddNewChild();
      orpChildRequest.RequestType.Value = 4;
      orpChildRequest.MainActionType.Value = 0;

      CreateRequestCreatingExamCardButton.Enabled = false;
    }

    #region Изменения РОсК2016 
    /// <summary>
    /// Locks first, then clears the fields of the groups that became locked, then does a full
    /// RefreshData, which recomputes the age-group locks once more.
    /// </summary>
    void AgeGroupVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      RefreshControlsAfterAgeGroupEdited();

      ZeroingFieldsAfterAgeGroupEdited();

      RefreshData();
    }

    /// <summary>
    /// Does nothing when the age group is null, has no IdEHR or the lookup fails, so the controls
    /// keep their previous flags. When the lookup succeeds with no group, every age section is
    /// locked. In the Enable helpers true means read-only, so range5_9 locks 0-4 and 10-17 and
    /// leaves 5-17 editable.
    /// </summary>
    void RefreshControlsAfterAgeGroupEdited()
    {
      AKUZ.Entities.UNDERAGE_EXAMINATION.AgeGroupGroup? groupOfAgeGroups;
      if (UnderageExamination.AgeGroup != null && !UnderageExamination.AgeGroup.IdEHR.IsNull && UNDERAGE_EXAMINATION.TryGetAgeGroupGroup(UnderageExamination.AgeGroup.IdEHR.Value, out groupOfAgeGroups))
      {
        // isMale is true when the patient's sex equals entry 1 of the Sex enum from the form's
        // enum holder.
        bool isMale = UnderageExamination.AmbulanceEvent.AmbulanceCard.Patient.Sex.EqualsTo(UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["Sex", 1, null]);
        if (groupOfAgeGroups.HasValue)
        {
          switch (groupOfAgeGroups)
          {
            case AKUZ.Entities.UNDERAGE_EXAMINATION.AgeGroupGroup.range0_4:
              {
                EnableDisableControlsChild0_4Year(false);
                EnableDisableControlsChild5_17Year(true);
                EnableDisableControlsChild10_17Year(true, isMale);
              } break;
            case AKUZ.Entities.UNDERAGE_EXAMINATION.AgeGroupGroup.range5_9:
              {
                EnableDisableControlsChild0_4Year(true);
                EnableDisableControlsChild5_17Year(false);
                EnableDisableControlsChild10_17Year(true, isMale);
              }
              break;
            case AKUZ.Entities.UNDERAGE_EXAMINATION.AgeGroupGroup.range10_17:
              {
                EnableDisableControlsChild0_4Year(true);
                EnableDisableControlsChild5_17Year(false);
                EnableDisableControlsChild10_17Year(false, isMale);
              } break;
          }
        }
        else
        {
          EnableDisableControlsChild0_4Year(true);
          EnableDisableControlsChild5_17Year(true);
          EnableDisableControlsChild10_17Year(true, isMale);
        }
      }
    }

    /// <summary>
    /// Mirrors RefreshControlsAfterAgeGroupEdited case by case: each section it locks is cleared
    /// here. For example, range10_17 locks only the 0-4 section and clears only its fields.
    /// </summary>
    void ZeroingFieldsAfterAgeGroupEdited()
    {
      AKUZ.Entities.UNDERAGE_EXAMINATION.AgeGroupGroup? groupOfAgeGroups;
      if (UnderageExamination.AgeGroup != null && !UnderageExamination.AgeGroup.IdEHR.IsNull && UNDERAGE_EXAMINATION.TryGetAgeGroupGroup(UnderageExamination.AgeGroup.IdEHR.Value, out groupOfAgeGroups))
      {
        if (groupOfAgeGroups.HasValue)
        {
          switch (groupOfAgeGroups)
          {
            case AKUZ.Entities.UNDERAGE_EXAMINATION.AgeGroupGroup.range0_4:
              Remove5_17YearFields();
              Remove10_17YearFields();
              break;
            case AKUZ.Entities.UNDERAGE_EXAMINATION.AgeGroupGroup.range5_9:
              Remove0_4YearFields();
              Remove10_17YearFields();
              break;
            case AKUZ.Entities.UNDERAGE_EXAMINATION.AgeGroupGroup.range10_17:
              Remove0_4YearFields();
              break;
          }
        }
        else
        {
          Remove0_4YearFields();
          Remove5_17YearFields();
          Remove10_17YearFields();
        }
      }
    }

    void EnableDisableControlsChild5_17Year(bool readOnly)
    {
      // true makes the three 5-17 controls read-only.
      PsychomotorGrowthDbcComboBoxTbl.ForceReadOnly = readOnly;
      IntellectDbcComboBoxTbl.ForceReadOnly = readOnly;
      EmotionalAndVegetativeSphereGrowthDbcComboBoxTbl.ForceReadOnly = readOnly;
    }

    void EnableDisableControlsChild0_4Year(bool readOnly)
    {
      HeadCircumferenceAKUZNumBox.ForceReadOnly = readOnly;
      CognitiveFunctionDbcNumBox.ForceReadOnly = readOnly;
      MotoricFunctionDbcNumBox.ForceReadOnly = readOnly;
      EmotionalSocialFunctionDbcNumBox.ForceReadOnly = readOnly;
      PreSpeechAndSpeechGrowthDbcNumBox.ForceReadOnly = readOnly;

      // The auto-fill link labels are enabled exactly when the 0-4 number boxes are editable.
      CognitiveFunctionLinkLabel.Enabled = !readOnly;
      MotoricFunctionLinkLabel.Enabled = !readOnly;
      EmotionalSocialFunctionLinkLabel.Enabled = !readOnly;
      PreSpeechAndSpeechGrowthLinkLabel.Enabled = !readOnly;
    }

    void EnableDisableControlsChild10_17Year(bool readOnly, bool isMale)
    {
      // The boy formula is editable only when the section is open and the patient is male; the
      // girl and menstrual fields only when it is open and the patient is not male. For example,
      // readOnly false with isMale true leaves only SexualFormulaBoy editable.
      SexualFormulaBoyTextBox.ForceReadOnly = readOnly || !isMale;
      SexualFormulaGirlTextBox.ForceReadOnly = readOnly || isMale;
      MenarheYearDbcNumBox.ForceReadOnly = readOnly || isMale;
      MenarheMonthDbcNumBox.ForceReadOnly = readOnly || isMale;
      MissingDbcComboBoxTbl.ForceReadOnly = readOnly || isMale;
      RegularityVCLibLinkBox.ForceReadOnly = readOnly || isMale;
      ProfusionVCLibLinkBox.ForceReadOnly = readOnly || isMale;
      SorenessVCLibLinkBox.ForceReadOnly = readOnly || isMale;
    }

    void Remove0_4YearFields()
    {
      // Nulls the values and calls SetDirty, so the form records the change as unsaved.
      UnderageExamination.HeadCircumference.IsNull = true;
      UnderageExamination.CognitiveFunction.IsNull = true;
      UnderageExamination.MotoricFunction.IsNull = true;
      UnderageExamination.EmotionalSocialFunction.IsNull = true;
      UnderageExamination.PreSpeechAndSpeechGrowth.IsNull = true;
      SetDirty();
    }

    void Remove5_17YearFields()
    {
      UnderageExamination.PsychomotorGrowth.IsNull = true;
      UnderageExamination.Intellect.IsNull = true;
      UnderageExamination.EmotionalAndVegetativeSphereGrowth.IsNull = true;
      SetDirty();
    }

    void Remove10_17YearFields()
    {
      UnderageExamination.SexualFormulaBoy.IsNull = true;
      UnderageExamination.SexualFormulaGirl.IsNull = true;
      UnderageExamination.MenarheYear.IsNull = true;
      UnderageExamination.MenarheMonth.IsNull = true;
      UnderageExamination.Missing.IsNull = true;
      // Link-valued fields are cleared by setting the reference to null rather than through
      // IsNull.
      UnderageExamination.Regularity = null;
      UnderageExamination.Profusion = null;
      UnderageExamination.Soreness = null;
      SetDirty();
    }

    void DispanserizationFailDbcCheckBox_OnEdited(object sender, EventArgs e)
    {
      // Clearing the flag wipes the fail reason, absence reason and other text. Setting it keeps
      // whatever they hold.
      if (!UnderageExamination.DispanserizationFail.Value)
      {
        UnderageExamination.FailReason = null;
        UnderageExamination.AbsenceReason = null;
        UnderageExamination.FailReasonOther.IsNull = true;
      }

      RefreshControlsAfterDispanserizationFailEdited();

      // Only the three dependent controls are refreshed here, not the whole form.
      FailReasonVCLibLinkBox.RefreshData();
      AbsenceReasonVCLibLinkBox.RefreshData();
      FailReasonOtherDbcTextBox.RefreshData();
    }

    void RefreshControlsAfterDispanserizationFailEdited()
    {
      // The fail reason is editable only while the flag is set. Both dependent fields are always
      // locked here and are unlocked only by RefreshControlsAfterFailReasonEdited.
      FailReasonVCLibLinkBox.ForceReadOnly = !UnderageExamination.DispanserizationFail.Value;
      AbsenceReasonVCLibLinkBox.ForceReadOnly = true;
      FailReasonOtherDbcTextBox.ForceReadOnly = true;
    }

    void RefreshControlsAfterFailReasonEdited()
    {
      if (UnderageExamination.FailReason != null)
      {
        // A reason with IdEHR 6 unlocks the other-text box, 1 unlocks the absence reason, and any
        // other value or no reason locks both.
        if (UnderageExamination.FailReason.IdEHR.Value == 6)
        {
          FailReasonOtherDbcTextBox.ForceReadOnly = false;
          AbsenceReasonVCLibLinkBox.ForceReadOnly = true;
        }
        else if (UnderageExamination.FailReason.IdEHR.Value == 1)
        {
          FailReasonOtherDbcTextBox.ForceReadOnly = true;
          AbsenceReasonVCLibLinkBox.ForceReadOnly = false;
        }
        else
        {
          FailReasonOtherDbcTextBox.ForceReadOnly = true;
          AbsenceReasonVCLibLinkBox.ForceReadOnly = true;
        }
      }
      else
      {
        AbsenceReasonVCLibLinkBox.ForceReadOnly = true;
        FailReasonOtherDbcTextBox.ForceReadOnly = true;
      }
    }

    void FailReasonVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      if (UnderageExamination.FailReason != null)
      {
        // Clears whichever dependent field the next call will lock: 6 clears the absence reason, 1
        // clears the other text, and anything else clears both. Clearing comes first so locked
        // controls never keep stale values.
        if (UnderageExamination.FailReason.IdEHR.Value == 6)
        {
          UnderageExamination.AbsenceReason = null;
        }
        else if (UnderageExamination.FailReason.IdEHR.Value == 1)
        {
          UnderageExamination.FailReasonOther.IsNull = true;
        }
        else
        {
          UnderageExamination.AbsenceReason = null;
          UnderageExamination.FailReasonOther.IsNull = true;
        }
      }
      else
      {
        UnderageExamination.AbsenceReason = null;
        UnderageExamination.FailReasonOther.IsNull = true;
      }

      RefreshControlsAfterFailReasonEdited();

      AbsenceReasonVCLibLinkBox.RefreshData();
      FailReasonOtherDbcTextBox.RefreshData();
    }

    void RefreshControlsAfterSNILSEdited()
    {
      // A SNILS of fourteen spaces counts as missing, the same as an empty one. The reason field
      // is editable only when SNILS is missing, and both branches then re-evaluate the
      // other-reason text box.
      if (UnderageExamination.SNILS.IsEmpty || UnderageExamination.SNILS.Value == "              ")
      {
        WithoutSnilsReasonVCLibLinkBox.ForceReadOnly = false;

        RefreshControlsAfterWithoutSnilsReasonEdited();
      }
      else
      {
        WithoutSnilsReasonVCLibLinkBox.ForceReadOnly = true;

        RefreshControlsAfterWithoutSnilsReasonEdited();
      }

      WithoutSnilsReasonVCLibLinkBox.RefreshData();
    }

    void RefreshControlsAfterWithoutSnilsReasonEdited()
    {
      // The other-reason text is editable only for a reason whose IdEHR is 3. The null checks come
      // first, so Value is read only when a reason exists.
      if (UnderageExamination.WithoutSnilsReason != null && !UnderageExamination.WithoutSnilsReason.IdEHR.IsNull && UnderageExamination.WithoutSnilsReason.IdEHR.Value == 3)
      {
        WithoutSnilsReasonOtherDbcTextBox.ForceReadOnly = false;
      }
      else
      {
        WithoutSnilsReasonOtherDbcTextBox.ForceReadOnly = true;
      }

      WithoutSnilsReasonOtherDbcTextBox.RefreshData();
    }

    void WithoutSnilsReasonVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      // The other-reason text is cleared whenever the reason is not 3, including when no reason is
      // chosen.
      if (UnderageExamination.WithoutSnilsReason == null || UnderageExamination.WithoutSnilsReason.IdEHR.IsNull || UnderageExamination.WithoutSnilsReason.IdEHR.Value != 3)
      {
        UnderageExamination.WithoutSnilsReasonOther.IsNull = true;
      }

      RefreshControlsAfterWithoutSnilsReasonEdited();

      WithoutSnilsReasonVCLibLinkBox.RefreshData();
      WithoutSnilsReasonOtherDbcTextBox.RefreshData();
    }

    void CognitiveFunctionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Copies the age group's MONTHS into CognitiveFunction; for example, an age group with
      // MONTHS 12 sets 12. If there is no age group or MONTHS is null, the handler only warns and
      // changes nothing.
      if (UnderageExamination.AgeGroup != null && !UnderageExamination.AgeGroup.MONTHS.IsNull)
      {
        UnderageExamination.CognitiveFunction.Value = UnderageExamination.AgeGroup.MONTHS.Value;
        CognitiveFunctionDbcNumBox.RefreshData();
        SetDirty();
      }
      else
      {
        MessageBox.Show("Не заполнена возрастная группа!", "Карта диспансеризации несовершеннолетнего", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    void MotoricFunctionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Same as the cognitive handler, but fills MotoricFunction.
      if (UnderageExamination.AgeGroup != null && !UnderageExamination.AgeGroup.MONTHS.IsNull)
      {
        UnderageExamination.MotoricFunction.Value = UnderageExamination.AgeGroup.MONTHS.Value;
        MotoricFunctionDbcNumBox.RefreshData();
        SetDirty();
      }
      else
      {
        MessageBox.Show("Не заполнена возрастная группа!", "Карта диспансеризации несовершеннолетнего", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    void EmotionalSocialFunctionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Same as the cognitive handler, but fills EmotionalSocialFunction.
      if (UnderageExamination.AgeGroup != null && !UnderageExamination.AgeGroup.MONTHS.IsNull)
      {
        UnderageExamination.EmotionalSocialFunction.Value = UnderageExamination.AgeGroup.MONTHS.Value;
        EmotionalSocialFunctionDbcNumBox.RefreshData();
        SetDirty();
      }
      else
      {
        MessageBox.Show("Не заполнена возрастная группа!", "Карта диспансеризации несовершеннолетнего", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }
    #endregion
  }
}
