/*
 * A fixed-size, data-bound panel for viewing and editing one patient benefits direction data
 * record. CustomInitControls binds each control to a path on the record, and GetRequiredAttributes
 * extends the base attribute set with the record's own fields so they are loaded. RefreshData
 * leaves the panel editable only while the record is new, and on its first call may pre-fill the
 * benefit for a palliative direction. The OnSelecting handlers narrow the benefit and MKB lookups
 * from the record's current values each time a lookup opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;

using VCLib.Entities;
using EHR.Common;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
  public class PatientDirectionDataForm : AKUZ.Client.AKUZDataForm
  {
    private System.ComponentModel.IContainer components = null;
    private PriteTra.UI.VCLibLinkBox BenefitsAKUZLinkBox;
    private System.Windows.Forms.Label BenefitsLabel;
    private System.Windows.Forms.Label DoctorLabel;
    private PriteTra.UI.PostLinkBox DoctorPostLinkBox;
    private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.VCLibDateBox DiagDateBox;
    private System.Windows.Forms.Label DateDiagLabel;
    private System.Windows.Forms.Label CategoryDocumentLabel;
    private PriteTra.UI.VCLibDateBox DocumentDateBox;
    private PriteTra.UI.DbcTextBox CategoryDocumentTextBox;
    private System.Windows.Forms.Label DocumentDateLabel;
    private PriteTra.UI.DbcLabel PatientInfoLabel;
    private System.Windows.Forms.Label PatientBenefitsLabel;
    private System.Windows.Forms.Label BenefitViewsLabel;
    private PriteTra.UI.DbcComboBoxTbl BenefitViewsDbcComboBoxTbl;
    private System.Windows.Forms.Label ChangeTypeLabel;
    private PriteTra.UI.DbcComboBoxTbl ChangeTypeDbcComboBoxTbl;


    /// <summary>
    /// Typed view of DataObjectAtPath; the explicit cast throws if the bound object is of another
    /// type.
    /// </summary>
    private AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA PatientBenefitsDirectionData
    {
      get
      {
        return (PATIENT_BENEFITS_DIRECTION_DATA)DataObjectAtPath;
      }
    }

    //здесь храним признак что после инициализации формы должен быть выполнен Refresh
    private bool firstRefresh = true;

    public PatientDirectionDataForm()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each SetDataPath is followed by Connect. The patient label's path goes through the direction
    /// to the patient's display name, so it is read-only text.
    /// </summary>
    protected override void CustomInitControls()
    {
      PatientInfoLabel.SetDataPath(new Path(PATIENT_BENEFITS_DIRECTION_DATA.sipPatientBenefitsDirection,
                                            PATIENT_BENEFITS_DIRECTION.sipPatient,
                                            BaseObject.SSDisplayName));
      Connect(PatientInfoLabel);
      ChangeTypeDbcComboBoxTbl.SetDataPath(PATIENT_BENEFITS_DIRECTION_DATA.sichChangeType);
      Connect(ChangeTypeDbcComboBoxTbl);

      BenefitViewsDbcComboBoxTbl.SetDataPath(PATIENT_BENEFITS_DIRECTION_DATA.sichBenefitViews);
      Connect(BenefitViewsDbcComboBoxTbl);

      BenefitsAKUZLinkBox.SetDataPath(PATIENT_BENEFITS_DIRECTION_DATA.sipBenefits);
      BenefitsAKUZLinkBox.ListContext = "Filter UI";
      Connect(BenefitsAKUZLinkBox);

      //обеспечим загрузку кода и названия МКБ льготы на случай когда до этого не загружали
      BenefitsAKUZLinkBox.FetchAttributes = new PathsCollection();
      BenefitsAKUZLinkBox.FetchAttributes.Add(new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBN));
      BenefitsAKUZLinkBox.FetchAttributes.Add(new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBK));

      CategoryDocumentTextBox.SetDataPath(PATIENT_BENEFITS_DIRECTION_DATA.siaDocument);
      Connect(CategoryDocumentTextBox);

      DocumentDateBox.SetDataPath(PATIENT_BENEFITS_DIRECTION_DATA.siaDocumentDate);
      Connect(DocumentDateBox);

      MkbLinkBox.SetDataPath(new Path(PATIENT_BENEFITS_DIRECTION_DATA.siaMkb));
      Connect(MkbLinkBox);

      DiagDateBox.SetDataPath(PATIENT_BENEFITS_DIRECTION_DATA.siaDiagDate);
      Connect(DiagDateBox);

      DoctorPostLinkBox.SetDataPath(PATIENT_BENEFITS_DIRECTION_DATA.sipDoctor);
      Connect(DoctorPostLinkBox);
    }

    /// <summary>
    /// The read-only state is recomputed on every refresh, so a record that has been saved and is
    /// no longer new locks the panel.
    /// </summary>
    public override void RefreshData()
    {
      ForceReadOnly = !PatientBenefitsDirectionData.IsNew;
      // Clearing the flag first means the auto-fill query runs at most once per panel instance,
      // even if the benefit is still empty on later refreshes.
      if (firstRefresh)
      {
        firstRefresh = false;
        if (PatientBenefitsDirectionData.Benefits == null && PatientBenefitsDirectionData.PatientBenefitsDirection is PALLIATIVE_BENEFITS_DIRECTION)
        {

          Query benefitsQuery = new Query() { EntityName = "AKUZ.BENEFITS" };
          // Two rows are enough to tell a unique match from an ambiguous one: 0 rows or 2 rows
          // leave Benefits null, and only exactly 1 row is assigned.
          benefitsQuery.Top = 2;
          benefitsQuery.ReturnAttributes = new PathsCollection();
          // The returned fields are those the panel itself requires under the benefits path, so
          // the assigned benefit can be shown without another fetch.
          benefitsQuery.ReturnAttributes.Add(GetRequiredAttributes(null).GetCollection(PATIENT_BENEFITS_DIRECTION_DATA.sipBenefits));

          benefitsQuery.Condition = new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand("VCLib.ENUMS", 24206, null));
          QueryResult qr = benefitsQuery.Run();

          if (qr.Count == 1)
          {
            PatientBenefitsDirectionData.Benefits = (BENEFITS)qr[0];
            // The value was filled in by code rather than typed, so the panel is marked changed
            // explicitly.
            SetDirty();
          }
        }
      }
      // The base refresh runs after the assignment, so the controls show the pre-filled benefit.
      base.RefreshData();
    }

    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PathsCollection pc = base.GetRequiredAttributes(context);
      PATIENT_BENEFITS_DIRECTION_DATA.FillPC(pc);
      return pc;
    }

    private void MkbLinkBox_OnSelecting(object sender, EventArgs e)
    {
      // The filter is rebuilt from the benefit selected at the moment the lookup opens, so
      // changing the benefit changes the MKB codes offered.
      MkbLinkBox.HiddenFilter = PATIENT_BENEFITS_DIRECTION_DATA.GetMkbCriteria(PatientBenefitsDirectionData.Benefits);
    }

    private void BenefitsAKUZLinkBox_OnSelecting(object sender, EventArgs e)
    {
      // The benefit list is narrowed by the current benefit view each time the lookup opens.
      BenefitsAKUZLinkBox.HiddenFilter = PATIENT_BENEFITS_DIRECTION_DATA.GetBenefitCriteria(PatientBenefitsDirectionData.BenefitViews.Value);
    }

    /// <summary>
    /// Disposes designer-created components only on an explicit dispose, then lets the base release
    /// the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientDirectionDataForm));
      this.BenefitsAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.BenefitsLabel = new System.Windows.Forms.Label();
      this.DoctorLabel = new System.Windows.Forms.Label();
      this.DoctorPostLinkBox = new PriteTra.UI.PostLinkBox();
      this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
      this.label1 = new System.Windows.Forms.Label();
      this.DiagDateBox = new PriteTra.UI.VCLibDateBox();
      this.DateDiagLabel = new System.Windows.Forms.Label();
      this.CategoryDocumentLabel = new System.Windows.Forms.Label();
      this.DocumentDateBox = new PriteTra.UI.VCLibDateBox();
      this.CategoryDocumentTextBox = new PriteTra.UI.DbcTextBox();
      this.DocumentDateLabel = new System.Windows.Forms.Label();
      this.PatientInfoLabel = new PriteTra.UI.DbcLabel();
      this.PatientBenefitsLabel = new System.Windows.Forms.Label();
      this.BenefitViewsLabel = new System.Windows.Forms.Label();
      this.BenefitViewsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.ChangeTypeLabel = new System.Windows.Forms.Label();
      this.ChangeTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // BenefitsAKUZLinkBox
      // 
      this.BenefitsAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.BenefitsAKUZLinkBox.EnteredText = "";
      this.BenefitsAKUZLinkBox.Location = new System.Drawing.Point(127, 90);
      this.BenefitsAKUZLinkBox.Name = "BenefitsAKUZLinkBox";
      this.BenefitsAKUZLinkBox.Size = new System.Drawing.Size(338, 20);
      this.BenefitsAKUZLinkBox.TabIndex = 3;
      this.BenefitsAKUZLinkBox.OnSelecting += new System.EventHandler(this.BenefitsAKUZLinkBox_OnSelecting);
      // 
      // BenefitsLabel
      // 
      this.BenefitsLabel.AutoSize = true;
      this.BenefitsLabel.Location = new System.Drawing.Point(12, 94);
      this.BenefitsLabel.Name = "BenefitsLabel";
      this.BenefitsLabel.Size = new System.Drawing.Size(48, 13);
      this.BenefitsLabel.TabIndex = 19;
      this.BenefitsLabel.Text = "Льготы:";
      // 
      // DoctorLabel
      // 
      this.DoctorLabel.AutoSize = true;
      this.DoctorLabel.Location = new System.Drawing.Point(12, 172);
      this.DoctorLabel.Name = "DoctorLabel";
      this.DoctorLabel.Size = new System.Drawing.Size(34, 13);
      this.DoctorLabel.TabIndex = 23;
      this.DoctorLabel.Text = "Врач:";
      // 
      // DoctorPostLinkBox
      // 
      this.DoctorPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DoctorPostLinkBox.EnteredText = "";
      this.DoctorPostLinkBox.Location = new System.Drawing.Point(127, 169);
      this.DoctorPostLinkBox.Name = "DoctorPostLinkBox";
      this.DoctorPostLinkBox.Size = new System.Drawing.Size(338, 20);
      this.DoctorPostLinkBox.TabIndex = 8;
      // 
      // MkbLinkBox
      // 
      this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MkbLinkBox.EnteredText = "";
      this.MkbLinkBox.Location = new System.Drawing.Point(127, 143);
      this.MkbLinkBox.Name = "MkbLinkBox";
      this.MkbLinkBox.Size = new System.Drawing.Size(115, 20);
      this.MkbLinkBox.TabIndex = 6;
      this.MkbLinkBox.OnSelecting += new System.EventHandler(this.MkbLinkBox_OnSelecting);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 147);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(33, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "МКБ:";
      // 
      // DiagDateBox
      // 
      this.DiagDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DiagDateBox.EditTextInShortDateFromat = true;
      this.DiagDateBox.Location = new System.Drawing.Point(350, 143);
      this.DiagDateBox.Name = "DiagDateBox";
      this.DiagDateBox.Size = new System.Drawing.Size(115, 20);
      this.DiagDateBox.TabIndex = 7;
      // 
      // DateDiagLabel
      // 
      this.DateDiagLabel.AutoSize = true;
      this.DateDiagLabel.Location = new System.Drawing.Point(258, 147);
      this.DateDiagLabel.Name = "DateDiagLabel";
      this.DateDiagLabel.Size = new System.Drawing.Size(86, 13);
      this.DateDiagLabel.TabIndex = 2;
      this.DateDiagLabel.Text = "Дата диагноза:";
      // 
      // CategoryDocumentLabel
      // 
      this.CategoryDocumentLabel.AutoSize = true;
      this.CategoryDocumentLabel.Location = new System.Drawing.Point(12, 121);
      this.CategoryDocumentLabel.Name = "CategoryDocumentLabel";
      this.CategoryDocumentLabel.Size = new System.Drawing.Size(78, 13);
      this.CategoryDocumentLabel.TabIndex = 2;
      this.CategoryDocumentLabel.Text = "№ документа:";
      // 
      // DocumentDateBox
      // 
      this.DocumentDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DocumentDateBox.EditTextInShortDateFromat = true;
      this.DocumentDateBox.Location = new System.Drawing.Point(349, 116);
      this.DocumentDateBox.Name = "DocumentDateBox";
      this.DocumentDateBox.Size = new System.Drawing.Size(116, 20);
      this.DocumentDateBox.TabIndex = 5;
      // 
      // CategoryDocumentTextBox
      // 
      this.CategoryDocumentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.CategoryDocumentTextBox.Location = new System.Drawing.Point(127, 116);
      this.CategoryDocumentTextBox.Name = "CategoryDocumentTextBox";
      this.CategoryDocumentTextBox.Size = new System.Drawing.Size(114, 21);
      this.CategoryDocumentTextBox.TabIndex = 4;
      // 
      // DocumentDateLabel
      // 
      this.DocumentDateLabel.AutoSize = true;
      this.DocumentDateLabel.Location = new System.Drawing.Point(267, 120);
      this.DocumentDateLabel.Name = "DocumentDateLabel";
      this.DocumentDateLabel.Size = new System.Drawing.Size(76, 13);
      this.DocumentDateLabel.TabIndex = 4;
      this.DocumentDateLabel.Text = "Дата выдачи:";
      // 
      // PatientInfoLabel
      // 
      this.PatientInfoLabel.AutoSize = true;
      this.PatientInfoLabel.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.PatientInfoLabel.ForeColor = System.Drawing.Color.Green;
      this.PatientInfoLabel.Location = new System.Drawing.Point(127, 6);
      this.PatientInfoLabel.Name = "PatientInfoLabel";
      this.PatientInfoLabel.Size = new System.Drawing.Size(107, 17);
      this.PatientInfoLabel.TabIndex = 0;
      this.PatientInfoLabel.Text = "< не выбран >";
      // 
      // PatientBenefitsLabel
      // 
      this.PatientBenefitsLabel.AutoSize = true;
      this.PatientBenefitsLabel.Location = new System.Drawing.Point(12, 9);
      this.PatientBenefitsLabel.Name = "PatientBenefitsLabel";
      this.PatientBenefitsLabel.Size = new System.Drawing.Size(53, 13);
      this.PatientBenefitsLabel.TabIndex = 13;
      this.PatientBenefitsLabel.Text = "Пациент:";
      // 
      // BenefitViewsLabel
      // 
      this.BenefitViewsLabel.AutoSize = true;
      this.BenefitViewsLabel.Location = new System.Drawing.Point(12, 66);
      this.BenefitViewsLabel.Name = "BenefitViewsLabel";
      this.BenefitViewsLabel.Size = new System.Drawing.Size(68, 13);
      this.BenefitViewsLabel.TabIndex = 17;
      this.BenefitViewsLabel.Text = "Вид льготы:";
      // 
      // BenefitViewsDbcComboBoxTbl
      // 
      this.BenefitViewsDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.BenefitViewsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.BenefitViewsDbcComboBoxTbl.ForceReadOnly = true;
      this.BenefitViewsDbcComboBoxTbl.FormattingEnabled = true;
      this.BenefitViewsDbcComboBoxTbl.Location = new System.Drawing.Point(127, 63);
      this.BenefitViewsDbcComboBoxTbl.Name = "BenefitViewsDbcComboBoxTbl";
      this.BenefitViewsDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
      this.BenefitViewsDbcComboBoxTbl.TabIndex = 2;
      // 
      // ChangeTypeLabel
      // 
      this.ChangeTypeLabel.AutoSize = true;
      this.ChangeTypeLabel.Location = new System.Drawing.Point(12, 39);
      this.ChangeTypeLabel.Name = "ChangeTypeLabel";
      this.ChangeTypeLabel.Size = new System.Drawing.Size(88, 13);
      this.ChangeTypeLabel.TabIndex = 15;
      this.ChangeTypeLabel.Text = "Вид изменения:";
      // 
      // ChangeTypeDbcComboBoxTbl
      // 
      this.ChangeTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.ChangeTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ChangeTypeDbcComboBoxTbl.ForceReadOnly = true;
      this.ChangeTypeDbcComboBoxTbl.FormattingEnabled = true;
      this.ChangeTypeDbcComboBoxTbl.Location = new System.Drawing.Point(127, 36);
      this.ChangeTypeDbcComboBoxTbl.Name = "ChangeTypeDbcComboBoxTbl";
      this.ChangeTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
      this.ChangeTypeDbcComboBoxTbl.TabIndex = 1;
      // 
      // PatientDirectionDataForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.CategoryDocumentLabel);
      this.Controls.Add(this.MkbLinkBox);
      this.Controls.Add(this.DocumentDateBox);
      this.Controls.Add(this.CategoryDocumentTextBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.DocumentDateLabel);
      this.Controls.Add(this.BenefitsAKUZLinkBox);
      this.Controls.Add(this.DiagDateBox);
      this.Controls.Add(this.BenefitsLabel);
      this.Controls.Add(this.DateDiagLabel);
      this.Controls.Add(this.DoctorLabel);
      this.Controls.Add(this.DoctorPostLinkBox);
      this.Controls.Add(this.PatientInfoLabel);
      this.Controls.Add(this.PatientBenefitsLabel);
      this.Controls.Add(this.BenefitViewsLabel);
      this.Controls.Add(this.BenefitViewsDbcComboBoxTbl);
      this.Controls.Add(this.ChangeTypeLabel);
      this.Controls.Add(this.ChangeTypeDbcComboBoxTbl);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(471, 195);
      this.MinimumSize = new System.Drawing.Size(471, 195);
      this.Name = "PatientDirectionDataForm";
      this.Size = new System.Drawing.Size(471, 195);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
