/*
 * Edit form for one HOSPITAL_SERVICE record, the object at the form's data path.
 * CustomInitControls binds each control to an attribute path and restricts the service and
 * division lookups. RefreshData then sets which fields are read-only, which clinic radio button is
 * checked and the onco tooltip before the base refresh runs. The event handlers keep the record
 * consistent as the user works: the service name follows the chosen service, and the performing
 * clinic follows the division and radio buttons. Two actions open other processes: moving an onco
 * service into its treatment case, and writing off medicaments, which first forces a save.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.RulesEngines;
using PriteTra.Tags;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
  public partial class AdditionalHospitalServicesForm : AKUZDataForm
  {
    /// <summary>
    /// Casts on every access, so an object at the path that is not a HOSPITAL_SERVICE throws
    /// InvalidCastException.
    /// </summary>
    private HOSPITAL_SERVICE hospitalrecord => (HOSPITAL_SERVICE)DataObjectAtPath;
    /// <summary>
    /// Set only while RefreshData changes the radio buttons itself, so
    /// AnotherLpuRadioButton_CheckedChanged neither writes to the record nor marks the form dirty
    /// during a refresh.
    /// </summary>
    bool SetRadioButtonChecked = false;

    public AdditionalHospitalServicesForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      VisitDateDTP.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
      Connect(VisitDateDTP);
      PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
      Connect(PostLinkBox);

      ServiceLinkBox.SetDataPath(HOSPITAL_SERVICE.sipResearch);
      // This filter uses today's date. ServiceLinkBox_OnSelecting replaces it with one built from
      // the posting date each time the lookup opens.
      Criteria filter = new Criteria();

      // Keeps services that have already begun and have not yet ended; a service whose end date is
      // null stays selectable for as long as its begin date has passed.
      Criteria date = new Criteria();
      date.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
      Criteria dateEnd = new Criteria(ConditionType.Or);
      dateEnd.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
      dateEnd.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
      date.Add(dateEnd);
      filter.Add(date);

      // A service qualifies if the current main clinic performs it, or if it has no performer and
      // is flagged as common.
      Criteria lpu = new Criteria(ConditionType.Or);
      lpu.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
      Criteria obsh = new Criteria(ConditionType.And);
      obsh.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
      obsh.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
      lpu.Add(obsh);
      filter.Add(lpu);

      ServiceLinkBox.HiddenFilter = filter;
      Connect(ServiceLinkBox);

      ServiceNameTextBox.SetDataPath(MEDICAL_SERVICE.siaName);
      // Lets the read-only name box show the name of whichever service the link box currently
      // holds.
      ServiceLinkBox.Connect(ServiceNameTextBox);

      DivisionLinkBox.SetDataPath(HOSPITAL_SERVICE.sipMakeDivision);
      DivisionLinkBox.SetSearchPath(new Path[] { new Path(DIVISION.siaCode), new Path(DIVISION.siaName) });
      Connect(DivisionLinkBox);
      // Choosing a division also refreshes the clinic box through Division.Branch.LpuMain.
      DivisionLinkBox.AddDependedControl(LpuMainLinkBox, new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));

      patientDivisionLinkBox.SetDataPath(HOSPITAL_RECORD.sipDivision);
      // Only divisions whose branch belongs to the current main clinic can be picked as the
      // patient's division.
      patientDivisionLinkBox.HiddenFilter = new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
      patientDivisionLinkBox.SetSearchPath(new Path[] { new Path(DIVISION.siaCode), new Path(DIVISION.siaName) });
      Connect(patientDivisionLinkBox);

      MkbLinkBox.SetDataPath(HOSPITAL_RECORD.siaMKBCode);
      Connect(MkbLinkBox);

      VidOplatyBox.SetDataPath(HOSPITAL_SERVICE.sichVidOplatiy);
      Connect(VidOplatyBox);

      DateOutDateBox.SetDataPath(HOSPITAL_SERVICE.siaDateOut);
      Connect(DateOutDateBox);

      QuantityDbcNumBox.SetDataPath(HOSPITAL_SERVICE.siaQuantity);
      Connect(QuantityDbcNumBox);

      LpuMainLinkBox.SetDataPath(HOSPITAL_SERVICE.sipMakeLpuMain);
      LpuMainLinkBox.SetSearchPath(new Path[] { new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName) });
      Connect(LpuMainLinkBox);
    }

    public override void RefreshData()
    {
      // The button is hidden unless storage is configured and the storage module is loaded with
      // hospital write-off enabled. Otherwise, if any execution is already linked to an invoice
      // item, the service and date are locked. Each execution is cast to PATIENT_DRUG_DELIVERY to
      // reach InvoiceItem.
      if (AKUZ.Entities.LocalConfiguration.Storage == null || !AKUZStorageClientModule.IsLoaded || !AKUZStorageClientModule.WriteOffHospitalServices)
        MedicamentsButton.Visible = false;
      else
        foreach (PATIENT_APPOINTMENT_EXECUTION execution in hospitalrecord.PatientAppointmentExecutions)
          if (((STOR.Entities.PATIENT_DRUG_DELIVERY)execution).InvoiceItem != null)
          {
            ServiceLinkBox.ForceReadOnly = true;
            VisitDateDTP.ForceReadOnly = true;
            break;
          }

      // The finally block clears the guard even if setting a radio button throws, so later user
      // clicks are still handled.
      SetRadioButtonChecked = true;
      try
      {
        // A null or different MakeLpuMain selects "another clinic" and unlocks the clinic box.
        // Only a match with the current main clinic selects "current" and locks it.
        if (BaseObject.Equals(AKUZ.Entities.LocalConfiguration.LpuMain, hospitalrecord.MakeLpuMain))
        {
          CurrentLpuRadioButton.Checked = true;
          LpuMainLinkBox.ForceReadOnly = true;
        }
        else
        {
          AnotherLpuRadioButton.Checked = true;
          LpuMainLinkBox.ForceReadOnly = false;
        }
      }
      finally
      {
        SetRadioButtonChecked = false;
      }

      // The text is extended, and the transfer link enabled, only when the record still carries
      // its own onco service.
      string comment = "  С 2019 года сведения об УСЛУГЕ онко заполняется в \r\nсведениях о СЛУЧАЕ лечения онко.";
      if (hospitalrecord.OnkoService != null)
      {
        comment = string.Format("{0}\n\n  Нажмите \"?\" для автоматичекого переноса услуги.", comment);
        ONKServiceLinkLabel.Enabled = true;
      }
      toolTip.SetToolTip(InfolabelPost, comment);

      // Runs after the custom states are set so the base refresh works with them in place.
      base.RefreshData();
    }

    /// <summary>
    /// Copies the chosen service's name into the record, or clears the name when the selection is
    /// removed.
    /// </summary>
    private void ServiceLinkBox_OnEdited(object sender, System.EventArgs e)
    {
      if (hospitalrecord.Research != null)
        hospitalrecord.Name.Value = hospitalrecord.Research.Name.Value;
      else
        hospitalrecord.Name.Value = string.Empty;
    }

    /// <summary>
    /// Requests the movement dates that IsValid reads and the onco paths used by the transfer
    /// actions. The invoice-item path is added only when the storage module is loaded with
    /// write-off enabled, matching the check in RefreshData.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PathsCollection collection = base.GetRequiredAttributes(context);
      collection.Add(new Path(HOSPITAL_RECORD.sipMovementResult, MOVEMENT_RESULT.siaDatIn));
      collection.Add(new Path(HOSPITAL_RECORD.sipMovementResult, MOVEMENT_RESULT.siaDatOut));
      collection.Add(new Path(HOSPITAL_RECORD.sipMovementResult, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices));
      collection.Add(new Path(HOSPITAL_SERVICE.silOnkoService));

      if (AKUZStorageClientModule.IsLoaded)
        if (AKUZStorageClientModule.WriteOffHospitalServices)
          collection.Add(new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem));

      return collection;
    }

    /// <summary>
    /// The stay bounds are inclusive, and the check is skipped when the movement or either date is
    /// null. Example: for a stay from day 3 to day 10, a posting on day 10 passes and one on day 11
    /// fails with a message.
    /// </summary>
    public override bool IsValid()
    {
      if (base.IsValid())
      {
        if (hospitalrecord.MovementResult != null && !hospitalrecord.MovementResult.DatIn.IsNull && !hospitalrecord.MovementResult.DatOut.IsNull)
        {
          if ((hospitalrecord.PostingDate.Value < hospitalrecord.MovementResult.DatIn.Value) ||
              (hospitalrecord.PostingDate.Value > hospitalrecord.MovementResult.DatOut.Value))
          {
            System.Windows.Forms.MessageBox.Show("Дата проведения услуги за пределами периода нахождения в отделении", "Ошибка", System.Windows.Forms.MessageBoxButtons.OK);
            return false;
          }
        }

        return true;
      }

      return false;
    }

    /// <summary>
    /// Mirrors the filter from CustomInitControls but takes the record's posting date, falling back
    /// to today, so the offered services are the ones valid on the service date. The clinic
    /// condition is nested into the date criteria instead of being a sibling.
    /// </summary>
    private void ServiceLinkBox_OnSelecting(object sender, System.EventArgs e)
    {
      System.DateTime postDate = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
      if (!hospitalrecord.PostingDate.IsNull)
        postDate = hospitalrecord.PostingDate.Value;

      Criteria date = new Criteria();
      date.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(postDate), CriterionOperator.LessOrEqual));
      Criteria dateEnd = new Criteria(ConditionType.Or);
      dateEnd.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(postDate), CriterionOperator.GreaterOrEqual));
      dateEnd.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
      date.Add(dateEnd);

      Criteria lpu = new Criteria(ConditionType.Or);
      lpu.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
      Criteria obsh = new Criteria(ConditionType.And);
      obsh.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
      obsh.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
      lpu.Add(obsh);
      date.Add(lpu);

      ServiceLinkBox.HiddenFilter = date;
    }

    /// <summary>
    /// Runs only for user changes. Checking "another" clears MakeLpuMain only if it held the
    /// current clinic, so a foreign clinic already chosen is kept. Unchecking it means "current"
    /// was chosen, so the current clinic is written and the box locked. Both link boxes are then
    /// refreshed to show the new value.
    /// </summary>
    private void AnotherLpuRadioButton_CheckedChanged(object sender, System.EventArgs e)
    {
      if (!SetRadioButtonChecked)
      {
        if (AnotherLpuRadioButton.Checked)
        {
          if (BaseObject.Equals(AKUZ.Entities.LocalConfiguration.LpuMain, hospitalrecord.MakeLpuMain))
          {
            hospitalrecord.MakeLpuMain = null;
            SetDirty();
          }
          LpuMainLinkBox.ForceReadOnly = false;
        }
        else
        {
          hospitalrecord.MakeLpuMain = AKUZ.Entities.LocalConfiguration.LpuMain;
          SetDirty();
          LpuMainLinkBox.ForceReadOnly = true;
        }
        LpuMainLinkBox.RefreshData();
        DivisionLinkBox.RefreshData();
      }
    }

    /// <summary>
    /// Picking a division overwrites MakeLpuMain with that division's clinic, replacing any manual
    /// choice. The radio buttons are not updated here.
    /// </summary>
    private void DivisionLinkBox_OnEdited(object sender, System.EventArgs e)
    {
      if (hospitalrecord.MakeDivision != null)
      {
        hospitalrecord.MakeLpuMain = hospitalrecord.MakeDivision.Branch.LpuMain;
        LpuMainLinkBox.RefreshData();
      }
    }

    /// <summary>
    /// Edits a clone so a cancelled dialog leaves the record untouched. Changes are merged back
    /// with overwrite only when the process returns an ONKO_SERVICE.
    /// </summary>
    private void ONKServiceLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      HOSPITAL_SERVICE tempService = (HOSPITAL_SERVICE)hospitalrecord.Clone();
      if (OpenFormProcess.Run(tempService.OnkoService, true, null, this, new Path(HOSPITAL_SERVICE.silOnkoService)) as ONKO_SERVICE != null)
      {
        hospitalrecord.MergeFrom(tempService, MergeOverwriteMode.Overwrite);
        SetDirty();
      }
    }

    /// <summary>
    /// Without an onco service this only shows the tooltip text. Otherwise only a Yes answer
    /// proceeds, and the move requires an existing treatment case. The service is added to that
    /// case and unlinked from this record, then the link is disabled.
    /// </summary>
    private void InfolabelPost_Click(object sender, System.EventArgs e)
    {
      if (hospitalrecord.OnkoService == null)
        System.Windows.Forms.MessageBox.Show(toolTip.GetToolTip(InfolabelPost), "Изменения согласно новому регламенту.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
      else
        if (System.Windows.Forms.MessageBox.Show(string.Format("{0}\n\n  {1}", toolTip.GetToolTip(InfolabelPost), "Перенести сведения об услуге?"), "Изменения согласно новому регламенту.",
         System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
      {
        if (hospitalrecord.MovementResult != null && hospitalrecord.MovementResult.OnkTreatmentCase != null)
        {
          hospitalrecord.MovementResult.OnkTreatmentCase.OnkoServices.Add(hospitalrecord.OnkoService);
          hospitalrecord.OnkoService = null;
          ONKServiceLinkLabel.Enabled = false;
          System.Windows.Forms.MessageBox.Show("Перенос успешно завершен.", "Перенос сведений об услуге (онко).", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
          SetDirty();
        }
        else
          System.Windows.Forms.MessageBox.Show("Для переноса сведений об услуге (онко), сначала создайте сведения о случае (онко)!", "Перенос сведений об услуге (онко).",
            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// The write-off process works on saved data. Unsaved changes must be saved first, and either a
    /// No answer or a failed save aborts.
    /// </summary>
    private void MedicamentsButton_Click(object sender, System.EventArgs e)
    {
      if (hospitalrecord.IsModified(true) || _IsDirty)
      {
        if (System.Windows.Forms.MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?",
                          "Сохранение", System.Windows.Forms.MessageBoxButtons.YesNo,
                          System.Windows.Forms.MessageBoxIcon.Question) ==
                      System.Windows.Forms.DialogResult.Yes)
        {
          if (!DoSave())
            return;
        }
        else
          return;
      }

      // Replaces any previous fetch list with just the patient name, card number and medical-card
      // number needed for the caption.
      hospitalrecord.FetchAttributes = new PathsCollection();
      hospitalrecord.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
      hospitalrecord.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
      hospitalrecord.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
      hospitalrecord.Fetch(false);

      string caption = string.Empty;
      // The caption uses the medical-card number when the event is an emergency event with one.
      // Otherwise it uses the ambulance card number.
      EMERGENCY_EVENT record = hospitalrecord.AmbulanceEvent as EMERGENCY_EVENT;
      if (record != null && record.MedicalcardRegistration != null && !record.MedicalcardRegistration.MedCardNumber.IsNull)
        caption = string.Format("{0}(ИБ номер №{1})", hospitalrecord.AmbulanceCard.Patient.FIO.Value, record.MedicalcardRegistration.MedCardNumber.Value);
      else
        caption = string.Format("{0}(АК номер №{1})", hospitalrecord.AmbulanceCard.Patient.FIO.Value, hospitalrecord.AmbulanceCard.Number.Value);

      // The process receives a clone plus paths telling it where to find the date, the service's
      // consumables, the execution items and the patient. The form reloads only if the process
      // returns a result.
      VCLib.Common.Process process = OpenFormProcess.Create(hospitalrecord.Clone(), true, "WriteOffPatientContext", null, null);
      process.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
      process.SetParameterValue("MedicamentsPath", new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sipMedicalServiceLinkMedicament, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
      process.SetParameterValue("ItemsPath", new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions));
      process.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
      process.SetParameterValue("Caption", caption);

      if (process.Run() != null)
        DoRefresh();
    }
  }
}
