/*
 * Edits one EXAMINATION_TYPE_ROUTE record. CustomInitControls binds three link boxes and a
 * condition filter editor to its fields, and InitializeComponent builds the layout. After each
 * data refresh, and after each edit in the medical-service or speciality box, refreshLinkBoxes
 * sets which of those two boxes can be used. Once exactly one of them holds a value, the other box
 * is locked.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using Recipe.Common;
using VCLib.Client;

namespace AKUZ.Client
{
  public class ExaminationTypeRouteForm : AKUZDataForm
  {
    private IContainer components = (IContainer) null;
    private PriteTra.UI.VCLibLinkBox ExaminationTypeVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;
    private Label ExaminationTypeLabel;
    private Label MedicalServiceLabel;
    private Label SpecialityLabel;
    private dbcFilterEditor conditionFilterEditor;

    private EXAMINATION_TYPE_ROUTE ExaminationTypeRoute => (EXAMINATION_TYPE_ROUTE) this.DataObjectAtPath;

    public ExaminationTypeRouteForm()
    {
      this.InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      ((PriteTra.UI.DbcLinkBox2) this.ExaminationTypeVCLibLinkBox).SetDataPath((Step) EXAMINATION_TYPE_ROUTE.sipExaminationType);
      this.Connect((PriteTra.UI.Common.IDataControl) this.ExaminationTypeVCLibLinkBox);
      ((PriteTra.UI.DbcLinkBox2) this.MedicalServiceVCLibLinkBox).SetDataPath((Step) EXAMINATION_TYPE_ROUTE.sipMedicalService);
      this.Connect((PriteTra.UI.Common.IDataControl) this.MedicalServiceVCLibLinkBox);
      ((PriteTra.UI.DbcLinkBox2) this.SpecialityVCLibLinkBox).SetDataPath((Step) EXAMINATION_TYPE_ROUTE.sipSpeciality);
      this.Connect((PriteTra.UI.Common.IDataControl) this.SpecialityVCLibLinkBox);
      this.conditionFilterEditor.SetDataPath((Step) EXAMINATION_TYPE_ROUTE.siaCondition);
      // InitializeComponent leaves EntName null, so the entity name is set here, before the editor
      // is connected.
      this.conditionFilterEditor.EntName = "AKUZ.EXAMINATION_BASE";
      this.Connect((PriteTra.UI.Common.IDataControl) this.conditionFilterEditor);
    }

    public override void RefreshData()
    {
      // The base refresh runs first, so the enable state follows the data it leaves in place.
      base.RefreshData();
      this.refreshLinkBoxes();
    }

    /// <summary>
    /// InitializeComponent wires this one handler to OnEdited on both the medical-service and
    /// speciality boxes.
    /// </summary>
    private void MedicalServiceVCLibLinkBox_OnEdited(object sender, System.EventArgs e)
    {
      this.refreshLinkBoxes();
    }

    private void refreshLinkBoxes()
    {
      // For example, a speciality with no medical service leaves only the speciality box enabled.
      // When both fields are empty or both are set, the else branch enables both boxes.
      if (this.ExaminationTypeRoute.Speciality != null && this.ExaminationTypeRoute.MedicalService == null)
      {
        this.SpecialityVCLibLinkBox.Enabled = true;
        this.MedicalServiceVCLibLinkBox.Enabled = false;
      }
      else if (this.ExaminationTypeRoute.Speciality == null && this.ExaminationTypeRoute.MedicalService != null)
      {
        this.SpecialityVCLibLinkBox.Enabled = false;
        this.MedicalServiceVCLibLinkBox.Enabled = true;
      }
      else
      {
        this.SpecialityVCLibLinkBox.Enabled = true;
        this.MedicalServiceVCLibLinkBox.Enabled = true;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.ExaminationTypeLabel = new Label();
      this.MedicalServiceLabel = new Label();
      this.SpecialityLabel = new Label();
      this.ExaminationTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.SpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.conditionFilterEditor = new dbcFilterEditor();
      ((ISupportInitialize) this.errorProvider).BeginInit();
      this.SuspendLayout();
      this.ExaminationTypeLabel.AutoSize = true;
      this.ExaminationTypeLabel.Location = new System.Drawing.Point(12, 10);
      this.ExaminationTypeLabel.Name = "ExaminationTypeLabel";
      this.ExaminationTypeLabel.Size = new System.Drawing.Size(192, 13);
      this.ExaminationTypeLabel.TabIndex = 0;
      this.ExaminationTypeLabel.Text = "Справочник медицинских осмотров:";
      this.MedicalServiceLabel.AutoSize = true;
      this.MedicalServiceLabel.Location = new System.Drawing.Point(12, 35);
      this.MedicalServiceLabel.Name = "MedicalServiceLabel";
      this.MedicalServiceLabel.Size = new System.Drawing.Size(115, 13);
      this.MedicalServiceLabel.TabIndex = 2;
      this.MedicalServiceLabel.Text = "Медицинские услуги:";
      this.SpecialityLabel.AutoSize = true;
      this.SpecialityLabel.Location = new System.Drawing.Point(12, 60);
      this.SpecialityLabel.Name = "SpecialityLabel";
      this.SpecialityLabel.Size = new System.Drawing.Size(88, 13);
      this.SpecialityLabel.TabIndex = 4;
      this.SpecialityLabel.Text = "Специальность:";
      this.ExaminationTypeVCLibLinkBox.Anchor = ((AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
      this.ExaminationTypeVCLibLinkBox.EnteredText = "";
      this.ExaminationTypeVCLibLinkBox.ForceReadOnly = true;
      this.ExaminationTypeVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
      this.ExaminationTypeVCLibLinkBox.Name = "ExaminationTypeVCLibLinkBox";
      this.ExaminationTypeVCLibLinkBox.Size = new System.Drawing.Size(430, 20);
      this.ExaminationTypeVCLibLinkBox.TabIndex = 1;
      this.MedicalServiceVCLibLinkBox.Anchor = ((AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
      this.MedicalServiceVCLibLinkBox.EnteredText = "";
      this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
      this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
      this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(430, 20);
      this.MedicalServiceVCLibLinkBox.TabIndex = 3;
      this.MedicalServiceVCLibLinkBox.OnEdited += new System.EventHandler(this.MedicalServiceVCLibLinkBox_OnEdited);
      this.SpecialityVCLibLinkBox.Anchor = ((AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
      this.SpecialityVCLibLinkBox.EnteredText = "";
      this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(240, 60);
      this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
      this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(430, 20);
      this.SpecialityVCLibLinkBox.TabIndex = 5;
      this.SpecialityVCLibLinkBox.OnEdited += new System.EventHandler(this.MedicalServiceVCLibLinkBox_OnEdited);
      this.conditionFilterEditor.Anchor = ((AnchorStyles) (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top));
      this.conditionFilterEditor.EntName = null;
      this.conditionFilterEditor.HideAttributesTree = false;
      this.conditionFilterEditor.Location = new System.Drawing.Point(3, 86);
      this.conditionFilterEditor.Name = "conditionFilterEditor";
      this.conditionFilterEditor.ShowCalculated = true;
      this.conditionFilterEditor.Size = new System.Drawing.Size(667, 347);
      this.conditionFilterEditor.TabIndex = 8;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.conditionFilterEditor);
      this.Controls.Add((Control) this.ExaminationTypeLabel);
      this.Controls.Add((Control) this.ExaminationTypeVCLibLinkBox);
      this.Controls.Add((Control) this.MedicalServiceLabel);
      this.Controls.Add((Control) this.MedicalServiceVCLibLinkBox);
      this.Controls.Add((Control) this.SpecialityLabel);
      this.Controls.Add((Control) this.SpecialityVCLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.Name = nameof (ExaminationTypeRouteForm);
      this.Size = new System.Drawing.Size(673, 436);
      ((ISupportInitialize) this.errorProvider).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
