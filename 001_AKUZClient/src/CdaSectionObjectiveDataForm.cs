/*
 * Edits the objective-data section. A text box and a link box are bound to its fields, and a
 * nested objective-assessment section is managed through an add/open button and a delete button.
 * Both kinds of nested edit work on clones opened in a separate form through OpenFormProcess.Run.
 * Changes reach the live object only through MergeFrom, and only when that call returns an object
 * of the section type. After each change the form is marked dirty, and RefreshData brings the
 * buttons back in line with whether the nested section exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Design;

using AKUZ.Client.CustomControls;
using AKUZ.Common.Messages;
using AKUZ.Common.UI;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Common.Data;

namespace AKUZ.Client {
  /// <summary>
  /// Раздел современного документа по КС: «Объективные данные»
  /// </summary>
  public class CdaSectionObjectiveDataForm : AKUZDataForm {
    private IContainer components;
    private DbcTextBox ObjectiveStatusDbcTextBox;
    private VCLibLinkBox EhrRusC42010VCLibLinkBox;
    private Label ObjectiveStatusLabel;
    private Label EhrRusC42010Label;
    private Label CdaSectionObjectiveAssessmentOnkosLabel;
    private CDADeleteButton button1Delete;
    private CDAAddButton button1Add;
    
    private CDA_SECTION_OBJECTIVE_DATA CdaSectionObjectiveData {
      get { return (CDA_SECTION_OBJECTIVE_DATA) DataObjectAtPath; }
    }

    public CdaSectionObjectiveDataForm() {
      InitializeComponent();
    }

    protected override void CustomInitControls() {
      ObjectiveStatusDbcTextBox.SetDataPath(CDA_SECTION_OBJECTIVE_DATA.siaObjectiveStatus);
      Connect(ObjectiveStatusDbcTextBox);
      EhrRusC42010VCLibLinkBox.SetDataPath(CDA_SECTION_OBJECTIVE_DATA.sipEhrRusC42010);
      Connect(EhrRusC42010VCLibLinkBox);
    }

    /// <summary>
    /// The button state follows the nested section and replaces the designer defaults. When the
    /// section is present, the add button reads as open and delete is enabled. When it is absent,
    /// the add button reads as add and delete is disabled.
    /// </summary>
    public override void RefreshData() {
      base.RefreshData();
      if(CdaSectionObjectiveData.CdaSectionObjectiveAssessmentOnko != null) {
        button1Add.Text = "ОТКРЫТЬ";
        button1Delete.Enabled = true;
      }
      else {
        button1Add.Text = "ДОБАВИТЬ";
        button1Delete.Enabled = false;
      }
    }

    /// <summary>
    /// With no nested section, the parent is cloned and a new section instance is attached to the
    /// clone for editing. On a non-null result the whole parent clone is merged back, and the new
    /// section comes with it. With an existing section, only that section is cloned and merged
    /// back. A null result, or one of another type, leaves the live data untouched.
    /// </summary>
    private void button1Add_Click(object sender, EventArgs e) {
      if(CdaSectionObjectiveData.CdaSectionObjectiveAssessmentOnko == null) {
        CDA_SECTION_OBJECTIVE_DATA parentCopy = (CDA_SECTION_OBJECTIVE_DATA) CdaSectionObjectiveData.Clone();
        CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO sectionObjectiveAssessmentOnkoCopy = (CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO) parentCopy.Apartment.GetInstance("AKUZ.CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO", true);
        parentCopy.CdaSectionObjectiveAssessmentOnko = sectionObjectiveAssessmentOnkoCopy;
        sectionObjectiveAssessmentOnkoCopy = OpenFormProcess.Run(sectionObjectiveAssessmentOnkoCopy, true, null, this, null) as CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO;
        if(sectionObjectiveAssessmentOnkoCopy != null) {
          CdaSectionObjectiveData.MergeFrom(parentCopy);
          SetDirty();
          RefreshData();
        }
      }
      else {
        CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO sectionObjectiveAssessmentOnkoCopy = (CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO) CdaSectionObjectiveData.CdaSectionObjectiveAssessmentOnko.Clone();
        sectionObjectiveAssessmentOnkoCopy = OpenFormProcess.Run(sectionObjectiveAssessmentOnkoCopy, true, null, this, null) as CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO;
        if(sectionObjectiveAssessmentOnkoCopy != null) {
          CdaSectionObjectiveData.CdaSectionObjectiveAssessmentOnko.MergeFrom(sectionObjectiveAssessmentOnkoCopy);
          SetDirty();
          RefreshData();
        }
      }
    }

    /// <summary>
    /// Delete is enabled only while a section exists, so this clears an existing link. The refresh
    /// then switches the caption back to add.
    /// </summary>
    private void button1Delete_Click(object sender, EventArgs e) {
      CdaSectionObjectiveData.CdaSectionObjectiveAssessmentOnko = null;
      SetDirty();
      RefreshData();
    }
    
    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.ObjectiveStatusLabel = new System.Windows.Forms.Label();
      this.EhrRusC42010Label = new System.Windows.Forms.Label();
      this.CdaSectionObjectiveAssessmentOnkosLabel = new System.Windows.Forms.Label();
      this.ObjectiveStatusDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
      this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // ObjectiveStatusLabel
      // 
      this.ObjectiveStatusLabel.AutoSize = true;
      this.ObjectiveStatusLabel.BackColor = System.Drawing.Color.Transparent;
      this.ObjectiveStatusLabel.Location = new System.Drawing.Point(12, 12);
      this.ObjectiveStatusLabel.Name = "ObjectiveStatusLabel";
      this.ObjectiveStatusLabel.Size = new System.Drawing.Size(116, 13);
      this.ObjectiveStatusLabel.TabIndex = 4;
      this.ObjectiveStatusLabel.Text = "Объективный статус:";
      // 
      // EhrRusC42010Label
      // 
      this.EhrRusC42010Label.AutoSize = true;
      this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusC42010Label.Location = new System.Drawing.Point(12, 46);
      this.EhrRusC42010Label.Name = "EhrRusC42010Label";
      this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
      this.EhrRusC42010Label.TabIndex = 6;
      this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
      // 
      // CdaSectionObjectiveAssessmentOnkosLabel
      // 
      this.CdaSectionObjectiveAssessmentOnkosLabel.AutoSize = true;
      this.CdaSectionObjectiveAssessmentOnkosLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaSectionObjectiveAssessmentOnkosLabel.Location = new System.Drawing.Point(12, 89);
      this.CdaSectionObjectiveAssessmentOnkosLabel.Name = "CdaSectionObjectiveAssessmentOnkosLabel";
      this.CdaSectionObjectiveAssessmentOnkosLabel.Size = new System.Drawing.Size(271, 13);
      this.CdaSectionObjectiveAssessmentOnkosLabel.TabIndex = 8;
      this.CdaSectionObjectiveAssessmentOnkosLabel.Text = "Объективизированная оценка состояния больного:";
      // 
      // ObjectiveStatusDbcTextBox
      // 
      this.ObjectiveStatusDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ObjectiveStatusDbcTextBox.Location = new System.Drawing.Point(302, 12);
      this.ObjectiveStatusDbcTextBox.Name = "ObjectiveStatusDbcTextBox";
      this.ObjectiveStatusDbcTextBox.Size = new System.Drawing.Size(282, 20);
      this.ObjectiveStatusDbcTextBox.TabIndex = 0;
      // 
      // EhrRusC42010VCLibLinkBox
      // 
      this.EhrRusC42010VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusC42010VCLibLinkBox.EnteredText = "";
      this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(302, 46);
      this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
      this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(282, 20);
      this.EhrRusC42010VCLibLinkBox.TabIndex = 1;
      // 
      // button1Delete
      // 
      this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button1Delete.BackColor = System.Drawing.Color.White;
      this.button1Delete.CornerRadius = 1;
      this.button1Delete.Enabled = false;
      this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.button1Delete.Location = new System.Drawing.Point(383, 89);
      this.button1Delete.Name = "button1Delete";
      this.button1Delete.Size = new System.Drawing.Size(30, 23);
      this.button1Delete.TabIndex = 10;
      this.button1Delete.Text = " ";
      this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
      // 
      // button1Add
      // 
      this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.button1Add.BackColor = System.Drawing.Color.White;
      this.button1Add.CornerRadius = 1;
      this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
      this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (85)))), ((int) (((byte) (85)))), ((int) (((byte) (85)))));
      this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int) (((byte) (201)))), ((int) (((byte) (201)))), ((int) (((byte) (201)))));
      this.button1Add.Location = new System.Drawing.Point(302, 89);
      this.button1Add.Name = "button1Add";
      this.button1Add.Size = new System.Drawing.Size(75, 23);
      this.button1Add.TabIndex = 9;
      this.button1Add.Tag = "CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO";
      this.button1Add.Text = "Добавить";
      this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
      // 
      // CdaSectionObjectiveDataForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.button1Delete);
      this.Controls.Add(this.button1Add);
      this.Controls.Add(this.ObjectiveStatusLabel);
      this.Controls.Add(this.ObjectiveStatusDbcTextBox);
      this.Controls.Add(this.EhrRusC42010Label);
      this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
      this.Controls.Add(this.CdaSectionObjectiveAssessmentOnkosLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSectionObjectiveDataForm";
      this.Size = new System.Drawing.Size(587, 175);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
