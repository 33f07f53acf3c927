using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;

namespace AKUZ.Client {

  public partial class ChildbirthCertificateVisitInfoForm : AKUZDataForm {
    #region Variables
    private Label VisitInfoDateLabel;
    private Label PregnancyTimeOnVisitDateLabel;
    private Label ScheduledVisitDateLabel;
    private DbcCheckBox IsNoVisitInfoDbcCheckBox;
    private VCLibDateBox VisitInfoDateVCLibDateBox;
    private AKUZNumBox PregnancyTimeOnVisitDateAKUZNumBox;
    private VCLibDateBox ScheduledVisitDateVCLibDateBox;
    private IContainer components = null;
    private Label label1;
    private DbcComboBoxTbl FSSStateDbcComboBoxTbl;
    private DbcCheckBox NoActualDbcCheckBox;
    #endregion Variables

    #region Methods
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.VisitInfoDateLabel = new System.Windows.Forms.Label();
      this.PregnancyTimeOnVisitDateLabel = new System.Windows.Forms.Label();
      this.ScheduledVisitDateLabel = new System.Windows.Forms.Label();
      this.IsNoVisitInfoDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.VisitInfoDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.PregnancyTimeOnVisitDateAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.ScheduledVisitDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.label1 = new System.Windows.Forms.Label();
      this.FSSStateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.NoActualDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // VisitInfoDateLabel
      // 
      this.VisitInfoDateLabel.AutoSize = true;
      this.VisitInfoDateLabel.Location = new System.Drawing.Point(9, 39);
      this.VisitInfoDateLabel.Name = "VisitInfoDateLabel";
      this.VisitInfoDateLabel.Size = new System.Drawing.Size(142, 13);
      this.VisitInfoDateLabel.TabIndex = 4;
      this.VisitInfoDateLabel.Text = "Дата регистрации записи:";
      // 
      // PregnancyTimeOnVisitDateLabel
      // 
      this.PregnancyTimeOnVisitDateLabel.AutoSize = true;
      this.PregnancyTimeOnVisitDateLabel.Location = new System.Drawing.Point(9, 64);
      this.PregnancyTimeOnVisitDateLabel.Name = "PregnancyTimeOnVisitDateLabel";
      this.PregnancyTimeOnVisitDateLabel.Size = new System.Drawing.Size(211, 13);
      this.PregnancyTimeOnVisitDateLabel.TabIndex = 6;
      this.PregnancyTimeOnVisitDateLabel.Text = "Срок беременности на дату обращения:";
      // 
      // ScheduledVisitDateLabel
      // 
      this.ScheduledVisitDateLabel.AutoSize = true;
      this.ScheduledVisitDateLabel.Location = new System.Drawing.Point(9, 89);
      this.ScheduledVisitDateLabel.Name = "ScheduledVisitDateLabel";
      this.ScheduledVisitDateLabel.Size = new System.Drawing.Size(248, 13);
      this.ScheduledVisitDateLabel.TabIndex = 8;
      this.ScheduledVisitDateLabel.Text = "Запланированная дата очередного обращения:";
      // 
      // IsNoVisitInfoDbcCheckBox
      // 
      this.IsNoVisitInfoDbcCheckBox.AutoSize = true;
      this.IsNoVisitInfoDbcCheckBox.Location = new System.Drawing.Point(9, 9);
      this.IsNoVisitInfoDbcCheckBox.Name = "IsNoVisitInfoDbcCheckBox";
      this.IsNoVisitInfoDbcCheckBox.Size = new System.Drawing.Size(156, 17);
      this.IsNoVisitInfoDbcCheckBox.TabIndex = 3;
      this.IsNoVisitInfoDbcCheckBox.Text = "Сведения о непосещении";
      this.IsNoVisitInfoDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // VisitInfoDateVCLibDateBox
      // 
      this.VisitInfoDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.VisitInfoDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.VisitInfoDateVCLibDateBox.Location = new System.Drawing.Point(279, 35);
      this.VisitInfoDateVCLibDateBox.Name = "VisitInfoDateVCLibDateBox";
      this.VisitInfoDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.VisitInfoDateVCLibDateBox.TabIndex = 5;
      // 
      // PregnancyTimeOnVisitDateAKUZNumBox
      // 
      this.PregnancyTimeOnVisitDateAKUZNumBox.Editing = false;
      this.PregnancyTimeOnVisitDateAKUZNumBox.Location = new System.Drawing.Point(279, 60);
      this.PregnancyTimeOnVisitDateAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.PregnancyTimeOnVisitDateAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.PregnancyTimeOnVisitDateAKUZNumBox.Name = "PregnancyTimeOnVisitDateAKUZNumBox";
      this.PregnancyTimeOnVisitDateAKUZNumBox.Size = new System.Drawing.Size(120, 20);
      this.PregnancyTimeOnVisitDateAKUZNumBox.TabIndex = 7;
      // 
      // ScheduledVisitDateVCLibDateBox
      // 
      this.ScheduledVisitDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ScheduledVisitDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.ScheduledVisitDateVCLibDateBox.Location = new System.Drawing.Point(279, 85);
      this.ScheduledVisitDateVCLibDateBox.Name = "ScheduledVisitDateVCLibDateBox";
      this.ScheduledVisitDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.ScheduledVisitDateVCLibDateBox.TabIndex = 9;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(9, 114);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(81, 13);
      this.label1.TabIndex = 8;
      this.label1.Text = "Статус в ФСС:";
      // 
      // FSSStateDbcComboBoxTbl
      // 
      this.FSSStateDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.FSSStateDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.FSSStateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FSSStateDbcComboBoxTbl.ForceReadOnly = true;
      this.FSSStateDbcComboBoxTbl.FormattingEnabled = true;
      this.FSSStateDbcComboBoxTbl.Location = new System.Drawing.Point(279, 110);
      this.FSSStateDbcComboBoxTbl.Name = "FSSStateDbcComboBoxTbl";
      this.FSSStateDbcComboBoxTbl.Size = new System.Drawing.Size(252, 21);
      this.FSSStateDbcComboBoxTbl.TabIndex = 31;
      // 
      // NoActualDbcCheckBox
      // 
      this.NoActualDbcCheckBox.AutoSize = true;
      this.NoActualDbcCheckBox.Location = new System.Drawing.Point(9, 144);
      this.NoActualDbcCheckBox.Name = "NoActualDbcCheckBox";
      this.NoActualDbcCheckBox.Size = new System.Drawing.Size(144, 17);
      this.NoActualDbcCheckBox.TabIndex = 3;
      this.NoActualDbcCheckBox.Text = "Сведения неактуальны";
      this.NoActualDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // ChildbirthCertificateVisitInfoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.FSSStateDbcComboBoxTbl);
      this.Controls.Add(this.NoActualDbcCheckBox);
      this.Controls.Add(this.IsNoVisitInfoDbcCheckBox);
      this.Controls.Add(this.VisitInfoDateLabel);
      this.Controls.Add(this.VisitInfoDateVCLibDateBox);
      this.Controls.Add(this.PregnancyTimeOnVisitDateLabel);
      this.Controls.Add(this.PregnancyTimeOnVisitDateAKUZNumBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.ScheduledVisitDateLabel);
      this.Controls.Add(this.ScheduledVisitDateVCLibDateBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(548, 186);
      this.MinimumSize = new System.Drawing.Size(548, 186);
      this.Name = "ChildbirthCertificateVisitInfoForm";
      this.Size = new System.Drawing.Size(548, 186);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    #endregion Methods
  }
}
