/*
 * A data-bound editor panel for one EXAMINATION_WORK_OUTCOME_OEP record. CustomInitControls binds
 * the work picker, MKB code picker, diagnosis text and sickness-mode combo to the record's
 * attributes. Editing the MKB code copies that code's name into the diagnosis and re-runs
 * RefreshData, which locks the sickness mode for codes starting with Z. Opening the work picker
 * runs a query and sets a hidden filter built from the examination of the parent record's
 * ambulance event and from the sibling outcome records. GetRequiredAttributes keeps the paths that
 * this filter reads loaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.UI.Common;

using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
  public class ExaminationWorkOutcomeOepForm : AKUZDataForm
  {
    private IContainer components;
    private VCLibLinkBox ExaminationWorkRaldaViaLinkBox;
    private Label ExaminationWorkLabel;
    private DbcComboBoxTbl SicknessModeComboBox;
    private DbcTextBox MkbTextBox;
    private Label label8;
    private MKBCodeLinkBox MkbLinkBox;
    private Label label12;

    /// <summary>
    /// A plain cast, so a DataObjectAtPath of another type throws, while null comes back as null.
    /// </summary>
    private EXAMINATION_WORK_OUTCOME_OEP ExaminationWorkOutcomeOep
    {
      get { return (EXAMINATION_WORK_OUTCOME_OEP)DataObjectAtPath; }
    }

    public ExaminationWorkOutcomeOepForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      ExaminationWorkRaldaViaLinkBox.SetDataPath(EXAMINATION_WORK_OUTCOME_OEP.sipExaminationWork);
      // The picker shows the Name attribute of the linked work factor.
      ExaminationWorkRaldaViaLinkBox.DisplayLexem = new Path(BASE_EXAMINATION_WORK_FACTOR.siaName);
      Connect(ExaminationWorkRaldaViaLinkBox);

      MkbLinkBox.SetDataPath(EXAMINATION_WORK_OUTCOME_OEP.siaMKBCode);
      Connect(MkbLinkBox);

      MkbTextBox.SetDataPath(EXAMINATION_WORK_OUTCOME_OEP.siaDiagnosis);
      Connect(MkbTextBox);

      SicknessModeComboBox.SetDataPath(EXAMINATION_WORK_OUTCOME_OEP.sipSicknessMode);
      Connect(SicknessModeComboBox);
    }

    public override void RefreshData()
    {
      EXAMINATION_WORK_OUTCOME_OEP examinationWorkOutcomeOep = ExaminationWorkOutcomeOep;
      // IsEmpty is tested before Value[0] is indexed. Example: code "z00.1" gives "z", which
      // compares equal to "Z" ignoring case, so the combo becomes read-only.
      bool isUnfavorabilityInjury = examinationWorkOutcomeOep != null && !examinationWorkOutcomeOep.MKBCode.IsEmpty &&
                                    string.Compare(examinationWorkOutcomeOep.MKBCode.Value[0].ToString(), "Z", true) == 0;
      SicknessModeComboBox.ForceReadOnly = isUnfavorabilityInjury;
      base.RefreshData();
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection result = base.GetRequiredAttributes(context);
      // Keeps the ambulance event and the sibling records' job IDs loaded, since the job filter in
      // ExaminationWorkRaldaViaLinkBox_OnSelecting reads both.
      result.Add(new Path(EXAMINATION_WORK_OUTCOME_OEP.sipOutcomeOfExaminationPro, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
      result.Add(new Path(EXAMINATION_WORK_OUTCOME_OEP.sipOutcomeOfExaminationPro, OUTCOME_OF_EXAMINATION_PRO.sicExaminationWorkOutcomeOeps,
                          EXAMINATION_WORK_OUTCOME_OEP.sipExaminationWork, BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID));
      return result;
    }

    private void MkbLinkBox_OnEdited(object sender, EventArgs e)
    {
      MKB mkb = MkbLinkBox.DataObject as MKB;
      if (mkb != null)
      {
        // Name is added to the fetch list before Fetch so that mkb.Name holds a loaded value to
        // copy into Diagnosis.
        mkb.FetchAttributes.Add(MKB.siaName);
        mkb.Fetch(false);
        ExaminationWorkOutcomeOep.Diagnosis.Value = mkb.Name.Value;
      }
      // This runs even when the code was cleared (mkb null), so the read-only state of the
      // sickness combo is recomputed while Diagnosis keeps its old text.
      RefreshData();
    }

    private void ExaminationWorkRaldaViaLinkBox_OnSelecting(object sender, EventArgs e)
    {
      // Looks up the EXAMINATION_PRO rows whose event ID equals the parent record's ambulance
      // event ID. Only the first result, qr[0], is used later.
      Query q = new Query("AKUZ.EXAMINATION_PRO",
                          new Criterion(EVENT_BASE.siaEventID,
                                        new ConstOperand(((EVENT_BASE)ExaminationWorkOutcomeOep.OutcomeOfExaminationPro.AmbulanceEvent).EventID.Value)));
      q.ReturnAttributes.Add(new Path(EXAMINATION_PRO.sipExaminationPatient,
                                      EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors,
                                      EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.sipBaseExaminationWorkFactor,
                                      BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID));
      q.ReturnAttributes.Add(new Path(EXAMINATION_PRO.sipExaminationPatient,
                                      EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors,
                                      EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.sipBaseExaminationWorkFactor,
                                      BASE_EXAMINATION_WORK_FACTOR.siaName));
      QueryResult qr = q.Run();
      Criteria criteriaBurdenedBy = new Criteria();
      LexemList item = new LexemList();
      // Only factors whose runtime type is EXAMINATION_WORK contribute IDs. Other work factors on
      // the patient are skipped.
      foreach (EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR examinationPatientExaminationWorkFactor in ((EXAMINATION_PRO)qr[0]).ExaminationPatient.ExaminationPatientBaseExaminationWorkFactors)
      {
        if (examinationPatientExaminationWorkFactor.BaseExaminationWorkFactor is EXAMINATION_WORK)
        {
          item.Add(new ConstOperand(examinationPatientExaminationWorkFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorID.Value));
        }
      }
      // With no matching works, no In criterion is added for the patient list, so this part places
      // no restriction on the picker.
      if (item.Count > 0)
      {
        criteriaBurdenedBy.Add(new Criterion(BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID, item, CriterionOperator.In));
      }
      LexemList listRecords = new LexemList();
      // Gathers the work IDs already set on every outcome record of the same parent, the current
      // one included, skipping those with no work.
      foreach (BaseObject baseObject in ExaminationWorkOutcomeOep.OutcomeOfExaminationPro.ExaminationWorkOutcomeOeps)
      {
        EXAMINATION_WORK_OUTCOME_OEP examinationWorkOutcomeOep = (EXAMINATION_WORK_OUTCOME_OEP)baseObject;
        if (examinationWorkOutcomeOep.ExaminationWork != null)
          listRecords.Add(new ConstOperand(((BASE_EXAMINATION_WORK_FACTOR)examinationWorkOutcomeOep.ExaminationWork).BaseExaminationWorkFactorID.Value));
      }
      if (listRecords.Count > 0)
      {
        // Unlike the patient-list criterion, this one passes a fourth argument of true.
        criteriaBurdenedBy.Add(new Criterion(BASE_EXAMINATION_WORK_FACTOR.siaBaseExaminationWorkFactorID, listRecords, CriterionOperator.In, true));
      }
      // The filter is rebuilt and replaced on every OnSelecting, so it follows the current sibling
      // records each time the picker opens.
      ExaminationWorkRaldaViaLinkBox.HiddenFilter = criteriaBurdenedBy;
    }

    protected override void Dispose(bool disposing)
    {
      // Only managed designer components are released, and only when disposing is true.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.ExaminationWorkLabel = new System.Windows.Forms.Label();
      this.ExaminationWorkRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.SicknessModeComboBox = new PriteTra.UI.DbcComboBoxTbl();
      this.MkbTextBox = new PriteTra.UI.DbcTextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
      this.label12 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // ExaminationWorkLabel
      // 
      this.ExaminationWorkLabel.AutoSize = true;
      this.ExaminationWorkLabel.Location = new System.Drawing.Point(3, 9);
      this.ExaminationWorkLabel.Name = "ExaminationWorkLabel";
      this.ExaminationWorkLabel.Size = new System.Drawing.Size(46, 13);
      this.ExaminationWorkLabel.TabIndex = 0;
      this.ExaminationWorkLabel.Text = "Работа:";
      // 
      // ExaminationWorkRaldaViaLinkBox
      // 
      this.ExaminationWorkRaldaViaLinkBox.EditingControlDataGridView = null;
      this.ExaminationWorkRaldaViaLinkBox.EditingControlFormattedValue = null;
      this.ExaminationWorkRaldaViaLinkBox.EditingControlRowIndex = 0;
      this.ExaminationWorkRaldaViaLinkBox.EditingControlValueChanged = false;
      this.ExaminationWorkRaldaViaLinkBox.EnteredText = "";
      this.ExaminationWorkRaldaViaLinkBox.Location = new System.Drawing.Point(138, 9);
      this.ExaminationWorkRaldaViaLinkBox.Name = "ExaminationWorkRaldaViaLinkBox";
      this.ExaminationWorkRaldaViaLinkBox.Size = new System.Drawing.Size(224, 20);
      this.ExaminationWorkRaldaViaLinkBox.TabIndex = 1;
      this.ExaminationWorkRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.ExaminationWorkRaldaViaLinkBox_OnSelecting);
      // 
      // SicknessModeComboBox
      // 
      this.SicknessModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.SicknessModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SicknessModeComboBox.EnumAutoFillMode = true;
      this.SicknessModeComboBox.Location = new System.Drawing.Point(138, 133);
      this.SicknessModeComboBox.Name = "SicknessModeComboBox";
      this.SicknessModeComboBox.Size = new System.Drawing.Size(376, 21);
      this.SicknessModeComboBox.TabIndex = 25;
      // 
      // MkbTextBox
      // 
      this.MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MkbTextBox.Location = new System.Drawing.Point(138, 61);
      this.MkbTextBox.Multiline = true;
      this.MkbTextBox.Name = "MkbTextBox";
      this.MkbTextBox.Size = new System.Drawing.Size(376, 66);
      this.MkbTextBox.TabIndex = 24;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.errorProvider.SetIconAlignment(this.label8, System.Windows.Forms.ErrorIconAlignment.TopLeft);
      this.label8.Location = new System.Drawing.Point(3, 35);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(54, 13);
      this.label8.TabIndex = 26;
      this.label8.Text = "Диагноз:";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // MkbLinkBox
      // 
      this.MkbLinkBox.EditingControlDataGridView = null;
      this.MkbLinkBox.EditingControlFormattedValue = null;
      this.MkbLinkBox.EditingControlRowIndex = 0;
      this.MkbLinkBox.EditingControlValueChanged = false;
      this.MkbLinkBox.EnteredText = "";
      this.MkbLinkBox.Location = new System.Drawing.Point(138, 35);
      this.MkbLinkBox.Name = "MkbLinkBox";
      this.MkbLinkBox.Size = new System.Drawing.Size(99, 20);
      this.MkbLinkBox.TabIndex = 23;
      this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
      // 
      // label12
      // 
      this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(3, 136);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(124, 13);
      this.label12.TabIndex = 27;
      this.label12.Text = "Характер заболевания";
      this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // ExaminationWorkOutcomeOepForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.SicknessModeComboBox);
      this.Controls.Add(this.MkbTextBox);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.MkbLinkBox);
      this.Controls.Add(this.label12);
      this.Controls.Add(this.ExaminationWorkLabel);
      this.Controls.Add(this.ExaminationWorkRaldaViaLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
      this.Name = "ExaminationWorkOutcomeOepForm";
      this.Size = new System.Drawing.Size(535, 166);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
