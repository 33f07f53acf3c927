/*
 * Edits one conclusion record. A text box, a list of detected pathologies, a link box and a
 * repeat-examination date are bound to the record through data paths. Four optional subsections,
 * each single, are managed by Add/Delete button pairs. Every handler reads and changes the object
 * in DataObjectAtPath, reached through the CdaSectionConclusionRec property. Adding or editing a
 * subsection works on a clone passed to OpenFormProcess.Run, and the live record changes only when
 * that call returns an object. Each change ends with SetDirty and then RefreshData, which resets
 * the button captions and Delete enablement from which subsections are null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
  /// <summary>
  /// Relies on the base form for DataObjectAtPath, Connect and SetDirty, and overrides its
  /// CustomInitControls and RefreshData members.
  /// </summary>
  public class CdaSectionConclusionRecForm : AKUZDataForm
  {
    /// <summary>
    /// Container passed to the constructors of the eight CDA buttons in InitializeComponent;
    /// Dispose releases it.
    /// </summary>
    private  IContainer components;
    /// <summary>
    /// The four data-bound controls below get their record paths in CustomInitControls, not in the
    /// designer code.
    /// </summary>
    private PriteTra.UI.DbcTextBox  ConcStDbcTextBox;
    private PriteTra.UI.DbcListView2  CdaDetectedPathologiesRecsDbcListView2;
    private PriteTra.UI.VCLibLinkBox  EhrRusVrs365VCLibLinkBox;
    private PriteTra.UI.VCLibDateBox  DateSecondRecVCLibDateBox;
    private System.Windows.Forms.Label  ConcStLabel;
    private System.Windows.Forms.Label  CdaDetectedPathologiesRecsLabel;
    private System.Windows.Forms.Label  EhrRusVrs365Label;
    private System.Windows.Forms.Label  DateSecondRecLabel;
    /// <summary>
    /// Plain captions for the four optional subsections; no data path is set on them.
    /// </summary>
    private System.Windows.Forms.Label  CdaSectionPrescribedDrugsRecLabel;
    private System.Windows.Forms.Label  CdaSectionSurveyPlanLabel;
    private System.Windows.Forms.Label  CdaTreatmentPlanLabel;
    private System.Windows.Forms.Label  CdaSectionRegimeRecommendationsLabel;

    /// <summary>
    /// Each numbered pair serves one optional subsection: 1 prescribed drugs, 2 survey plan, 3
    /// treatment plan, 4 regime recommendations. RefreshData keeps each pair's caption and Delete
    /// enablement in step with that subsection.
    /// </summary>
    private CustomControls.CDADeleteButton button4Delete;
    private CustomControls.CDAAddButton button4Add;
    private CustomControls.CDADeleteButton button3Delete;
    private CustomControls.CDAAddButton button3Add;
    private CustomControls.CDADeleteButton button2Delete;
    private CustomControls.CDAAddButton button2Add;
    private CustomControls.CDADeleteButton button1Delete;
    private CustomControls.CDAAddButton button1Add;

    /// <summary>
    /// If DataObjectAtPath holds another type, this cast throws InvalidCastException. If it is
    /// null, each member access through this property throws.
    /// </summary>
    private AKUZ.Entities.CDA_SECTION_CONCLUSION_REC  CdaSectionConclusionRec
    {
      get { return (AKUZ.Entities.CDA_SECTION_CONCLUSION_REC) DataObjectAtPath; }
    }

    public CdaSectionConclusionRecForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Binds each editable field to its member on the record and then registers the control with
    /// the form through Connect. The pathology list gets a Path built from the collection member,
    /// while the scalar fields get the member directly.
    /// </summary>
    protected override void CustomInitControls()
    {
      ConcStDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONCLUSION_REC.siaConcSt);
      this.Connect(ConcStDbcTextBox);
      CdaDetectedPathologiesRecsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_CONCLUSION_REC.sicCdaDetectedPathologiesRecs));
      this.Connect(CdaDetectedPathologiesRecsDbcListView2);
      ((PriteTra.UI.DbcLinkBox2) EhrRusVrs365VCLibLinkBox).SetDataPath(AKUZ.Entities.CDA_SECTION_CONCLUSION_REC.sipEhrRusVrs365);
      this.Connect(EhrRusVrs365VCLibLinkBox);
      DateSecondRecVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONCLUSION_REC.siaDateSecondRec);
      this.Connect(DateSecondRecVCLibDateBox);
    }

    /// <summary>
    /// base.RefreshData runs first so the bound controls are refreshed, and then the four groups
    /// are checked independently. Example: with only a treatment plan present, button3Add reads
    /// ОТКРЫТЬ with its Delete enabled, and buttons 1, 2 and 4 read ДОБАВИТЬ with Delete disabled.
    /// </summary>
    public override void RefreshData()
    {
      base.RefreshData();

      //группа 1
      if(CdaSectionConclusionRec.CdaSectionPrescribedDrugsRec != null)
      {
        button1Add.Text = "ОТКРЫТЬ";
        button1Delete.Enabled = true;
      }
      else
      {
        button1Add.Text = "ДОБАВИТЬ";
        button1Delete.Enabled = false;
      }
      //группа 2
      if(CdaSectionConclusionRec.CdaSectionSurveyPlan != null)
      {
        button2Add.Text = "ОТКРЫТЬ";
        button2Delete.Enabled = true;
      }
      else
      {
        button2Add.Text = "ДОБАВИТЬ";
        button2Delete.Enabled = false;
      }
      //группа 3
      if(CdaSectionConclusionRec.CdaTreatmentPlan != null)
      {
        button3Add.Text = "ОТКРЫТЬ";
        button3Delete.Enabled = true;
      }
      else
      {
        button3Add.Text = "ДОБАВИТЬ";
        button3Delete.Enabled = false;
      }
      //группа 4
      if(CdaSectionConclusionRec.CdaSectionRegimeRecommendations != null)
      {
        button4Add.Text = "ОТКРЫТЬ";
        button4Delete.Enabled = true;
      }
      else
      {
        button4Add.Text = "ДОБАВИТЬ";
        button4Delete.Enabled = false;
      }
    }

    /********************************************************************
    CdaSectionPrescribedDrugsRec - Назначенные препараты
    1 - раздел КДС - Группа = Группа.1-раздела=КДС  (может быть, а может и не быть)
    Может быть только один.
    *********************************************************************/
    private void button1Add_Click(object sender, EventArgs e)
    {
      // A missing subsection is built on a clone of the whole record. The live record receives it
      // only if the form returns an object.
      if(CdaSectionConclusionRec.CdaSectionPrescribedDrugsRec == null)
      {
        AKUZ.Entities.CDA_SECTION_CONCLUSION_REC temp = (AKUZ.Entities.CDA_SECTION_CONCLUSION_REC) CdaSectionConclusionRec.Clone();

        // The new subsection comes from the clone's Apartment by entity name. It is hung on the
        // clone before the form opens.
        AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC newInstance =
          (AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC) temp.Apartment.GetInstance("AKUZ.CDA_SECTION_PRESCRIBED_DRUGS_REC", true);
        temp.CdaSectionPrescribedDrugsRec = newInstance;

        // The returned object serves only as a null check. The merge below reads temp, whose
        // member still refers to the instance passed to the form.
        newInstance = OpenFormProcess.Run(newInstance, true, null, this, null) as AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC;
        if(newInstance != null)
        {
          // Overwrite copies the clone's values into the live record. The new subsection
          // arrives this way.
          CdaSectionConclusionRec.MergeFrom(temp, MergeOverwriteMode.Overwrite);
          // SetDirty and then RefreshData, so button1Add now reads ОТКРЫТЬ and button1Delete is
          // enabled.
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        // An existing subsection is edited on its own clone rather than on the live object.
        AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC temp = (AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC) CdaSectionConclusionRec.CdaSectionPrescribedDrugsRec.Clone();
        temp = OpenFormProcess.Run(temp, true, null, this, null) as AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC;
        // A null result leaves the live subsection as it was.
        if(temp != null)
        {
          // Because of Overwrite, a field cleared to null in the dialog is cleared here as well.
          CdaSectionConclusionRec.CdaSectionPrescribedDrugsRec.MergeFrom(temp, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
    }

    /// <summary>
    /// Setting the member to null removes the subsection. RefreshData then switches button1Add back
    /// to ДОБАВИТЬ and disables this button.
    /// </summary>
    private void button1Delete_Click(object sender, EventArgs e)
    {
      CdaSectionConclusionRec.CdaSectionPrescribedDrugsRec = null;
      SetDirty();
      RefreshData();
    }

    /********************************************************************
    CdaSectionSurveyPlan - План обследования
    1 - раздел КДС - Группа = Группа.1-раздела=КДС  (может быть, а может и не быть)
    Может быть только один.
    *********************************************************************/
    private void button2Add_Click(object sender, EventArgs e)
    {
      // Same create-on-a-record-clone path as group 1, using the survey plan entity name.
      if(CdaSectionConclusionRec.CdaSectionSurveyPlan == null)
      {
        AKUZ.Entities.CDA_SECTION_CONCLUSION_REC temp = (AKUZ.Entities.CDA_SECTION_CONCLUSION_REC) CdaSectionConclusionRec.Clone();

        AKUZ.Entities.CDA_SECTION_SURVEY_PLAN newInstance =
          (AKUZ.Entities.CDA_SECTION_SURVEY_PLAN) temp.Apartment.GetInstance("AKUZ.CDA_SECTION_SURVEY_PLAN", true);
        temp.CdaSectionSurveyPlan = newInstance;

        // Only a non-null return leads to merging temp into the live record.
        newInstance = OpenFormProcess.Run(newInstance, true, null, this, null) as AKUZ.Entities.CDA_SECTION_SURVEY_PLAN;
        if(newInstance != null)
        {
          CdaSectionConclusionRec.MergeFrom(temp, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        // Same rule: edits apply only after confirmation, and fields cleared in the dialog are
        // cleared here as well.
        AKUZ.Entities.CDA_SECTION_SURVEY_PLAN temp = (AKUZ.Entities.CDA_SECTION_SURVEY_PLAN) CdaSectionConclusionRec.CdaSectionSurveyPlan.Clone();
        temp = OpenFormProcess.Run(temp, true, null, this, null) as AKUZ.Entities.CDA_SECTION_SURVEY_PLAN;
        if(temp != null)
        {
          CdaSectionConclusionRec.CdaSectionSurveyPlan.MergeFrom(temp, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
    }

    /// <summary>
    /// Clears the survey plan. RefreshData then disables this button and restores the ДОБАВИТЬ
    /// caption.
    /// </summary>
    private void button2Delete_Click(object sender, EventArgs e)
    {
      CdaSectionConclusionRec.CdaSectionSurveyPlan = null;
      SetDirty();
      RefreshData();
    }

    /********************************************************************
    CdaTreatmentPlan - План лечения
    1 - раздел КДС - Группа = Группа.1-раздела=КДС  (может быть, а может и не быть)
    Может быть только один.
    *********************************************************************/
    private void button3Add_Click(object sender, EventArgs e)
    {
      // Same create-on-a-record-clone path as group 1, using the treatment plan entity name.
      if(CdaSectionConclusionRec.CdaTreatmentPlan == null)
      {
        AKUZ.Entities.CDA_SECTION_CONCLUSION_REC temp = (AKUZ.Entities.CDA_SECTION_CONCLUSION_REC) CdaSectionConclusionRec.Clone();

        AKUZ.Entities.CDA_TREATMENT_PLAN newInstance =
          (AKUZ.Entities.CDA_TREATMENT_PLAN) temp.Apartment.GetInstance("AKUZ.CDA_TREATMENT_PLAN", true);
        temp.CdaTreatmentPlan = newInstance;

        // A null return discards the clone and the new instance; the live record keeps no
        // treatment plan.
        newInstance = OpenFormProcess.Run(newInstance, true, null, this, null) as AKUZ.Entities.CDA_TREATMENT_PLAN;
        if(newInstance != null)
        {
          CdaSectionConclusionRec.MergeFrom(temp, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        // Same rule: edits apply only after confirmation, and fields cleared in the dialog are
        // cleared here as well.
        AKUZ.Entities.CDA_TREATMENT_PLAN temp = (AKUZ.Entities.CDA_TREATMENT_PLAN) CdaSectionConclusionRec.CdaTreatmentPlan.Clone();
        temp = OpenFormProcess.Run(temp, true, null, this, null) as AKUZ.Entities.CDA_TREATMENT_PLAN;
        if(temp != null)
        {
          CdaSectionConclusionRec.CdaTreatmentPlan.MergeFrom(temp, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
    }

    /// <summary>
    /// Clears the treatment plan and refreshes the button3 pair.
    /// </summary>
    private void button3Delete_Click(object sender, EventArgs e)
    {
      CdaSectionConclusionRec.CdaTreatmentPlan = null;
      SetDirty();
      RefreshData();
    }

    /********************************************************************
    CdaSectionRegimeRecommendations - Режим и рекомендации
    1 - раздел КДС - Группа = Группа.1-раздела=КДС  (может быть, а может и не быть)
    Может быть только один.
    *********************************************************************/
    private void button4Add_Click(object sender, EventArgs e)
    {
      // Same create-on-a-record-clone path as group 1, using the regime recommendations entity
      // name.
      if(CdaSectionConclusionRec.CdaSectionRegimeRecommendations == null)
      {
        AKUZ.Entities.CDA_SECTION_CONCLUSION_REC temp = (AKUZ.Entities.CDA_SECTION_CONCLUSION_REC) CdaSectionConclusionRec.Clone();

        AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS newInstance =
          (AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS) temp.Apartment.GetInstance("AKUZ.CDA_SECTION_REGIME_RECOMMENDATIONS", true);
        temp.CdaSectionRegimeRecommendations = newInstance;

        // Only a non-null return leads to merging temp into the live record.
        newInstance = OpenFormProcess.Run(newInstance, true, null, this, null) as AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS;
        if(newInstance != null)
        {
          CdaSectionConclusionRec.MergeFrom(temp, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        // Same rule: edits apply only after confirmation, and fields cleared in the dialog are
        // cleared here as well.
        AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS temp = (AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS) CdaSectionConclusionRec.CdaSectionRegimeRecommendations.Clone();
        temp = OpenFormProcess.Run(temp, true, null, this, null) as AKUZ.Entities.CDA_SECTION_REGIME_RECOMMENDATIONS;
        if(temp != null)
        {
          CdaSectionConclusionRec.CdaSectionRegimeRecommendations.MergeFrom(temp, MergeOverwriteMode.Overwrite);
          SetDirty();
          RefreshData();
        }
      }
    }

    /// <summary>
    /// Clears the regime recommendations and refreshes the button4 pair.
    /// </summary>
    private void button4Delete_Click(object sender, EventArgs e)
    {
      CdaSectionConclusionRec.CdaSectionRegimeRecommendations = null;
      SetDirty();
      RefreshData();
    }

    /// <summary>
    /// Adds pathologies by picking EHR_RUS_MKB308 records from a list; each pick becomes a new
    /// child row that refers to it.
    /// </summary>
    private void CdaDetectedPathologiesRecsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // Looks up reference-book IDs for the EhrRusMkb308 member of the pathology entity; they feed
      // the hidden filter below.
      var ids = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_DETECTED_PATHOLOGIES_REC", "EhrRusMkb308");
      StandardListFormParameters sfp = new StandardListFormParameters();
      sfp.Entity = "EHR.EHR_RUS_MKB308";
      sfp.AutoSelectNewObject = true;
      sfp.MultiSelect = true;
      sfp.Caption = "Выберите патологию";
      // The hidden criterion matches each record's EhrRusRefBooks path against the looked-up IDs,
      // so the list offers only entries tied to those reference books.
      sfp.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(ids));

      // The result is handled in two shapes: a QueryResult of several records, or a single
      // EHR_RUS_MKB308. Anything else, null included, adds nothing.
      object result = OpenListProcess.Run(sfp, true);
      //Сохраняем выбраные объекты.
      QueryResult selectedObjects = result as QueryResult;
      if(selectedObjects != null)
      {
        if(selectedObjects != null && selectedObjects.Count > 0)
        {
          // Each selected record gets its own new child row. This loop does not compare against
          // rows already in the list, so picking a code already present adds another row.
          foreach(EHR.Entities.EHR_RUS_MKB308 item in selectedObjects)
          {
            AKUZ.Entities.CDA_DETECTED_PATHOLOGIES_REC newObject = (AKUZ.Entities.CDA_DETECTED_PATHOLOGIES_REC) CdaSectionConclusionRec.CdaDetectedPathologiesRecs.AddNewChild();
            newObject.EhrRusMkb308 = item;
          }
          // SetDirty and RefreshData run once after the loop; an empty QueryResult skips them.
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        // Single-object path. A result that is neither a QueryResult nor an EHR_RUS_MKB308 gives
        // null here and leaves the list unchanged.
        EHR.Entities.EHR_RUS_MKB308 item = result as EHR.Entities.EHR_RUS_MKB308;
        if(item != null)
        {
          AKUZ.Entities.CDA_DETECTED_PATHOLOGIES_REC newElement = (AKUZ.Entities.CDA_DETECTED_PATHOLOGIES_REC) CdaSectionConclusionRec.CdaDetectedPathologiesRecs.AddNewChild();
          newElement.EhrRusMkb308 = item;
          SetDirty();
          RefreshData();
        }
      }
    }

    /// <summary>
    /// Disposes the container passed to the buttons' constructors, but only on an explicit dispose,
    /// then hands over to the base form's disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ConcStLabel = new System.Windows.Forms.Label();
      this.CdaDetectedPathologiesRecsLabel = new System.Windows.Forms.Label();
      this.EhrRusVrs365Label = new System.Windows.Forms.Label();
      this.DateSecondRecLabel = new System.Windows.Forms.Label();
      this.CdaSectionPrescribedDrugsRecLabel = new System.Windows.Forms.Label();
      this.CdaSectionSurveyPlanLabel = new System.Windows.Forms.Label();
      this.CdaTreatmentPlanLabel = new System.Windows.Forms.Label();
      this.CdaSectionRegimeRecommendationsLabel = new System.Windows.Forms.Label();
      this.ConcStDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.CdaDetectedPathologiesRecsDbcListView2 = new PriteTra.UI.DbcListView2();
      this.EhrRusVrs365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.DateSecondRecVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.button4Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
      this.button4Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
      this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
      this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
      this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
      this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
      this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
      this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      //
      // ConcStLabel
      //
      this.ConcStLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ConcStLabel.AutoSize = true;
      this.ConcStLabel.BackColor = System.Drawing.Color.Transparent;
      this.ConcStLabel.Location = new System.Drawing.Point(12, 16);
      this.ConcStLabel.Name = "ConcStLabel";
      this.ConcStLabel.Size = new System.Drawing.Size(72, 13);
      this.ConcStLabel.TabIndex = 4;
      this.ConcStLabel.Text = "Заключение:";
      //
      // CdaDetectedPathologiesRecsLabel
      //
      this.CdaDetectedPathologiesRecsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaDetectedPathologiesRecsLabel.AutoSize = true;
      this.CdaDetectedPathologiesRecsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaDetectedPathologiesRecsLabel.Location = new System.Drawing.Point(13, 65);
      this.CdaDetectedPathologiesRecsLabel.Name = "CdaDetectedPathologiesRecsLabel";
      this.CdaDetectedPathologiesRecsLabel.Size = new System.Drawing.Size(130, 13);
      this.CdaDetectedPathologiesRecsLabel.TabIndex = 6;
      this.CdaDetectedPathologiesRecsLabel.Text = "Выявленные патологии:";
      //
      // EhrRusVrs365Label
      //
      this.EhrRusVrs365Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusVrs365Label.AutoSize = true;
      this.EhrRusVrs365Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusVrs365Label.Location = new System.Drawing.Point(12, 137);
      this.EhrRusVrs365Label.Name = "EhrRusVrs365Label";
      this.EhrRusVrs365Label.Size = new System.Drawing.Size(221, 13);
      this.EhrRusVrs365Label.TabIndex = 8;
      this.EhrRusVrs365Label.Text = "Результаты обращения (госпитализации):";
      //
      // DateSecondRecLabel
      //
      this.DateSecondRecLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.DateSecondRecLabel.AutoSize = true;
      this.DateSecondRecLabel.BackColor = System.Drawing.Color.Transparent;
      this.DateSecondRecLabel.Location = new System.Drawing.Point(13, 185);
      this.DateSecondRecLabel.Name = "DateSecondRecLabel";
      this.DateSecondRecLabel.Size = new System.Drawing.Size(143, 13);
      this.DateSecondRecLabel.TabIndex = 10;
      this.DateSecondRecLabel.Text = "Дата повторного осмотра:";
      //
      // CdaSectionPrescribedDrugsRecLabel
      //
      this.CdaSectionPrescribedDrugsRecLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaSectionPrescribedDrugsRecLabel.AutoSize = true;
      this.CdaSectionPrescribedDrugsRecLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaSectionPrescribedDrugsRecLabel.Location = new System.Drawing.Point(12, 245);
      this.CdaSectionPrescribedDrugsRecLabel.Name = "CdaSectionPrescribedDrugsRecLabel";
      this.CdaSectionPrescribedDrugsRecLabel.Size = new System.Drawing.Size(137, 13);
      this.CdaSectionPrescribedDrugsRecLabel.TabIndex = 12;
      this.CdaSectionPrescribedDrugsRecLabel.Text = "Назначенные препараты:";
      //
      // CdaSectionSurveyPlanLabel
      //
      this.CdaSectionSurveyPlanLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaSectionSurveyPlanLabel.AutoSize = true;
      this.CdaSectionSurveyPlanLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaSectionSurveyPlanLabel.Location = new System.Drawing.Point(13, 269);
      this.CdaSectionSurveyPlanLabel.Name = "CdaSectionSurveyPlanLabel";
      this.CdaSectionSurveyPlanLabel.Size = new System.Drawing.Size(111, 13);
      this.CdaSectionSurveyPlanLabel.TabIndex = 14;
      this.CdaSectionSurveyPlanLabel.Text = "План обследования:";
      //
      // CdaTreatmentPlanLabel
      //
      this.CdaTreatmentPlanLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaTreatmentPlanLabel.AutoSize = true;
      this.CdaTreatmentPlanLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaTreatmentPlanLabel.Location = new System.Drawing.Point(12, 310);
      this.CdaTreatmentPlanLabel.Name = "CdaTreatmentPlanLabel";
      this.CdaTreatmentPlanLabel.Size = new System.Drawing.Size(80, 13);
      this.CdaTreatmentPlanLabel.TabIndex = 16;
      this.CdaTreatmentPlanLabel.Text = "План лечения:";
      //
      // CdaSectionRegimeRecommendationsLabel
      //
      this.CdaSectionRegimeRecommendationsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaSectionRegimeRecommendationsLabel.AutoSize = true;
      this.CdaSectionRegimeRecommendationsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaSectionRegimeRecommendationsLabel.Location = new System.Drawing.Point(12, 342);
      this.CdaSectionRegimeRecommendationsLabel.Name = "CdaSectionRegimeRecommendationsLabel";
      this.CdaSectionRegimeRecommendationsLabel.Size = new System.Drawing.Size(131, 13);
      this.CdaSectionRegimeRecommendationsLabel.TabIndex = 18;
      this.CdaSectionRegimeRecommendationsLabel.Text = "Режим и рекомендации:";
      //
      // ConcStDbcTextBox
      //
      this.ConcStDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ConcStDbcTextBox.Location = new System.Drawing.Point(249, 16);
      this.ConcStDbcTextBox.Multiline = true;
      this.ConcStDbcTextBox.Name = "ConcStDbcTextBox";
      this.ConcStDbcTextBox.Size = new System.Drawing.Size(247, 20);
      this.ConcStDbcTextBox.TabIndex = 0;
      //
      // CdaDetectedPathologiesRecsDbcListView2
      //
      this.CdaDetectedPathologiesRecsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaDetectedPathologiesRecsDbcListView2.ForceReadOnly = false;
      this.CdaDetectedPathologiesRecsDbcListView2.FullRowSelect = true;
      this.CdaDetectedPathologiesRecsDbcListView2.GridLines = true;
      this.CdaDetectedPathologiesRecsDbcListView2.HideSelection = false;
      this.CdaDetectedPathologiesRecsDbcListView2.Location = new System.Drawing.Point(249, 65);
      this.CdaDetectedPathologiesRecsDbcListView2.Name = "CdaDetectedPathologiesRecsDbcListView2";
      this.CdaDetectedPathologiesRecsDbcListView2.OwnerDraw = true;
      this.CdaDetectedPathologiesRecsDbcListView2.SelectedObject = null;
      this.CdaDetectedPathologiesRecsDbcListView2.ShowItemToolTips = true;
      this.CdaDetectedPathologiesRecsDbcListView2.Size = new System.Drawing.Size(247, 54);
      this.CdaDetectedPathologiesRecsDbcListView2.StyleType = null;
      this.CdaDetectedPathologiesRecsDbcListView2.TabIndex = 1;
      this.CdaDetectedPathologiesRecsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaDetectedPathologiesRecsDbcListView2.View = System.Windows.Forms.View.Details;
      this.CdaDetectedPathologiesRecsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDetectedPathologiesRecsDbcListView2_OnAdd);
      //
      // EhrRusVrs365VCLibLinkBox
      //
      this.EhrRusVrs365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusVrs365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusVrs365VCLibLinkBox.EnteredText = "";
      this.EhrRusVrs365VCLibLinkBox.Location = new System.Drawing.Point(249, 137);
      this.EhrRusVrs365VCLibLinkBox.Name = "EhrRusVrs365VCLibLinkBox";
      this.EhrRusVrs365VCLibLinkBox.Size = new System.Drawing.Size(215, 20);
      this.EhrRusVrs365VCLibLinkBox.TabIndex = 2;
      //
      // DateSecondRecVCLibDateBox
      //
      this.DateSecondRecVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.DateSecondRecVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateSecondRecVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateSecondRecVCLibDateBox.Location = new System.Drawing.Point(249, 185);
      this.DateSecondRecVCLibDateBox.Name = "DateSecondRecVCLibDateBox";
      this.DateSecondRecVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DateSecondRecVCLibDateBox.TabIndex = 3;
      //
      // button4Delete
      //
      this.button4Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button4Delete.BackColor = System.Drawing.Color.White;
      this.button4Delete.CornerRadius = 1;
      this.button4Delete.Enabled = false;
      this.button4Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.button4Delete.Location = new System.Drawing.Point(320, 332);
      this.button4Delete.Name = "button4Delete";
      this.button4Delete.Size = new System.Drawing.Size(30, 23);
      this.button4Delete.TabIndex = 11;
      this.button4Delete.Text = " ";
      this.button4Delete.Click += new System.EventHandler(this.button4Delete_Click);
      //
      // button4Add
      //
      this.button4Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button4Add.BackColor = System.Drawing.Color.White;
      this.button4Add.CornerRadius = 1;
      this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.button4Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.button4Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.button4Add.Location = new System.Drawing.Point(240, 332);
      this.button4Add.Name = "button4Add";
      this.button4Add.Size = new System.Drawing.Size(75, 23);
      this.button4Add.TabIndex = 10;
      this.button4Add.Tag = "CDA_SECTION_DGN_ONKO";
      this.button4Add.Text = "Добавить";
      this.button4Add.Click += new System.EventHandler(this.button4Add_Click);
      //
      // button3Delete
      //
      this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button3Delete.BackColor = System.Drawing.Color.White;
      this.button3Delete.CornerRadius = 1;
      this.button3Delete.Enabled = false;
      this.button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.button3Delete.Location = new System.Drawing.Point(320, 300);
      this.button3Delete.Name = "button3Delete";
      this.button3Delete.Size = new System.Drawing.Size(30, 23);
      this.button3Delete.TabIndex = 9;
      this.button3Delete.Text = " ";
      this.button3Delete.Click += new System.EventHandler(this.button3Delete_Click);
      //
      // button3Add
      //
      this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button3Add.BackColor = System.Drawing.Color.White;
      this.button3Add.CornerRadius = 1;
      this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.button3Add.Location = new System.Drawing.Point(240, 300);
      this.button3Add.Name = "button3Add";
      this.button3Add.Size = new System.Drawing.Size(75, 23);
      this.button3Add.TabIndex = 8;
      this.button3Add.Tag = "CDA_SECTION_DGN_ONKO";
      this.button3Add.Text = "Добавить";
      this.button3Add.Click += new System.EventHandler(this.button3Add_Click);
      //
      // button2Delete
      //
      this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button2Delete.BackColor = System.Drawing.Color.White;
      this.button2Delete.CornerRadius = 1;
      this.button2Delete.Enabled = false;
      this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.button2Delete.Location = new System.Drawing.Point(320, 269);
      this.button2Delete.Name = "button2Delete";
      this.button2Delete.Size = new System.Drawing.Size(30, 23);
      this.button2Delete.TabIndex = 7;
      this.button2Delete.Text = " ";
      this.button2Delete.Click += new System.EventHandler(this.button2Delete_Click);
      //
      // button2Add
      //
      this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button2Add.BackColor = System.Drawing.Color.White;
      this.button2Add.CornerRadius = 1;
      this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.button2Add.Location = new System.Drawing.Point(240, 269);
      this.button2Add.Name = "button2Add";
      this.button2Add.Size = new System.Drawing.Size(75, 23);
      this.button2Add.TabIndex = 6;
      this.button2Add.Tag = "CDA_SECTION_DGN_ONKO";
      this.button2Add.Text = "Добавить";
      this.button2Add.Click += new System.EventHandler(this.button2Add_Click);
      //
      // button1Delete
      //
      this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button1Delete.BackColor = System.Drawing.Color.White;
      this.button1Delete.CornerRadius = 1;
      this.button1Delete.Enabled = false;
      this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.button1Delete.Location = new System.Drawing.Point(320, 240);
      this.button1Delete.Name = "button1Delete";
      this.button1Delete.Size = new System.Drawing.Size(30, 23);
      this.button1Delete.TabIndex = 5;
      this.button1Delete.Text = " ";
      this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
      //
      // button1Add
      //
      this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button1Add.BackColor = System.Drawing.Color.White;
      this.button1Add.CornerRadius = 1;
      this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.button1Add.Location = new System.Drawing.Point(240, 240);
      this.button1Add.Name = "button1Add";
      this.button1Add.Size = new System.Drawing.Size(75, 23);
      this.button1Add.TabIndex = 4;
      this.button1Add.Tag = "CDA_SECTION_DGN_ONKO";
      this.button1Add.Text = "Добавить";
      this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
      //
      // CdaSectionConclusionRecForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.button4Delete);
      this.Controls.Add(this.button4Add);
      this.Controls.Add(this.button3Delete);
      this.Controls.Add(this.button3Add);
      this.Controls.Add(this.button2Delete);
      this.Controls.Add(this.button2Add);
      this.Controls.Add(this.button1Delete);
      this.Controls.Add(this.button1Add);
      this.Controls.Add(this.ConcStLabel);
      this.Controls.Add(this.ConcStDbcTextBox);
      this.Controls.Add(this.CdaDetectedPathologiesRecsLabel);
      this.Controls.Add(this.CdaDetectedPathologiesRecsDbcListView2);
      this.Controls.Add(this.EhrRusVrs365Label);
      this.Controls.Add(this.EhrRusVrs365VCLibLinkBox);
      this.Controls.Add(this.DateSecondRecLabel);
      this.Controls.Add(this.DateSecondRecVCLibDateBox);
      this.Controls.Add(this.CdaSectionPrescribedDrugsRecLabel);
      this.Controls.Add(this.CdaSectionSurveyPlanLabel);
      this.Controls.Add(this.CdaTreatmentPlanLabel);
      this.Controls.Add(this.CdaSectionRegimeRecommendationsLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSectionConclusionRecForm";
      this.Size = new System.Drawing.Size(500, 385);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
