namespace AKUZ.Client
{
  
  partial class PatientMonitoringProgramTemplateForm
  {
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.DateBeginLabel = new System.Windows.Forms.Label();
      this.DateEndLabel = new System.Windows.Forms.Label();
      this.IsShownToDiagnosticianDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.PatientMonitoringProgramDeviceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
      this.DeviceGroupBox = new System.Windows.Forms.GroupBox();
      this.GlucLinkLabel = new System.Windows.Forms.LinkLabel();
      this.TonLinkLabel = new System.Windows.Forms.LinkLabel();
      this.DateEndDbcTextBox = new PriteTra.UI.VCLibDateBox();
      this.NamelTextBox = new PriteTra.UI.DbcTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.LpuMainToLabel = new System.Windows.Forms.Label();
      this.MoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.DeviceGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // DateBeginLabel
      // 
      this.DateBeginLabel.AutoSize = true;
      this.DateBeginLabel.Location = new System.Drawing.Point(5, 31);
      this.DateBeginLabel.Name = "DateBeginLabel";
      this.DateBeginLabel.Size = new System.Drawing.Size(171, 13);
      this.DateBeginLabel.TabIndex = 26;
      this.DateBeginLabel.Text = "Дата начала действия шаблона:";
      // 
      // DateEndLabel
      // 
      this.DateEndLabel.AutoSize = true;
      this.DateEndLabel.Location = new System.Drawing.Point(308, 31);
      this.DateEndLabel.Name = "DateEndLabel";
      this.DateEndLabel.Size = new System.Drawing.Size(22, 13);
      this.DateEndLabel.TabIndex = 28;
      this.DateEndLabel.Text = "по:";
      // 
      // IsShownToDiagnosticianDbcCheckBox
      // 
      this.IsShownToDiagnosticianDbcCheckBox.AutoSize = true;
      this.IsShownToDiagnosticianDbcCheckBox.Location = new System.Drawing.Point(462, 30);
      this.IsShownToDiagnosticianDbcCheckBox.Name = "IsShownToDiagnosticianDbcCheckBox";
      this.IsShownToDiagnosticianDbcCheckBox.Size = new System.Drawing.Size(196, 17);
      this.IsShownToDiagnosticianDbcCheckBox.TabIndex = 25;
      this.IsShownToDiagnosticianDbcCheckBox.Text = "Отображать для врача диагноста";
      this.IsShownToDiagnosticianDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // DateBeginVCLibDateBox
      // 
      this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(182, 29);
      this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
      this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DateBeginVCLibDateBox.TabIndex = 27;
      // 
      // PatientMonitoringProgramDeviceLinksDbcListView2
      // 
      this.PatientMonitoringProgramDeviceLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.PatientMonitoringProgramDeviceLinksDbcListView2.CanAddObjects = false;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.CanOpenObjects = true;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.ForceReadOnly = false;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.FullRowSelect = true;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.GridLines = true;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.HideSelection = false;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.Location = new System.Drawing.Point(3, 26);
      this.PatientMonitoringProgramDeviceLinksDbcListView2.Name = "PatientMonitoringProgramDeviceLinksDbcListView2";
      this.PatientMonitoringProgramDeviceLinksDbcListView2.OwnerDraw = true;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.SelectedObject = null;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.ShowItemToolTips = true;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.Size = new System.Drawing.Size(643, 145);
      this.PatientMonitoringProgramDeviceLinksDbcListView2.StyleType = null;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.TabIndex = 33;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
      this.PatientMonitoringProgramDeviceLinksDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // DeviceGroupBox
      // 
      this.DeviceGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.DeviceGroupBox.Controls.Add(this.GlucLinkLabel);
      this.DeviceGroupBox.Controls.Add(this.TonLinkLabel);
      this.DeviceGroupBox.Controls.Add(this.PatientMonitoringProgramDeviceLinksDbcListView2);
      this.DeviceGroupBox.Location = new System.Drawing.Point(3, 55);
      this.DeviceGroupBox.Name = "DeviceGroupBox";
      this.DeviceGroupBox.Size = new System.Drawing.Size(652, 180);
      this.DeviceGroupBox.TabIndex = 38;
      this.DeviceGroupBox.TabStop = false;
      this.DeviceGroupBox.Text = "Назначенные устройства:";
      // 
      // GlucLinkLabel
      // 
      this.GlucLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.GlucLinkLabel.AutoSize = true;
      this.GlucLinkLabel.Location = new System.Drawing.Point(416, 9);
      this.GlucLinkLabel.Name = "GlucLinkLabel";
      this.GlucLinkLabel.Size = new System.Drawing.Size(116, 13);
      this.GlucLinkLabel.TabIndex = 38;
      this.GlucLinkLabel.TabStop = true;
      this.GlucLinkLabel.Text = "Добавить глюкометр";
      this.GlucLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1);
      // 
      // TonLinkLabel
      // 
      this.TonLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.TonLinkLabel.AutoSize = true;
      this.TonLinkLabel.Location = new System.Drawing.Point(538, 9);
      this.TonLinkLabel.Name = "TonLinkLabel";
      this.TonLinkLabel.Size = new System.Drawing.Size(108, 13);
      this.TonLinkLabel.TabIndex = 37;
      this.TonLinkLabel.TabStop = true;
      this.TonLinkLabel.Text = "Добавить тонометр";
      this.TonLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2);
      // 
      // DateEndDbcTextBox
      // 
      this.DateEndDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateEndDbcTextBox.EditTextInShortDateFromat = true;
      this.DateEndDbcTextBox.Location = new System.Drawing.Point(336, 29);
      this.DateEndDbcTextBox.Name = "DateEndDbcTextBox";
      this.DateEndDbcTextBox.Size = new System.Drawing.Size(120, 20);
      this.DateEndDbcTextBox.TabIndex = 27;
      // 
      // NamelTextBox
      // 
      this.NamelTextBox.Location = new System.Drawing.Point(182, 3);
      this.NamelTextBox.Name = "NamelTextBox";
      this.NamelTextBox.Size = new System.Drawing.Size(473, 20);
      this.NamelTextBox.TabIndex = 85;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(5, 6);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(107, 13);
      this.label2.TabIndex = 86;
      this.label2.Text = "Название шаблона:";
      // 
      // LpuMainToLabel
      // 
      this.LpuMainToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.LpuMainToLabel.AutoSize = true;
      this.LpuMainToLabel.Location = new System.Drawing.Point(6, 244);
      this.LpuMainToLabel.Name = "LpuMainToLabel";
      this.LpuMainToLabel.Size = new System.Drawing.Size(102, 13);
      this.LpuMainToLabel.TabIndex = 88;
      this.LpuMainToLabel.Text = "МО прикрепления:";
      // 
      // MoVCLibLinkBox
      // 
      this.MoVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MoVCLibLinkBox.EnteredText = "";
      this.MoVCLibLinkBox.ForceReadOnly = true;
      this.MoVCLibLinkBox.Location = new System.Drawing.Point(114, 241);
      this.MoVCLibLinkBox.Name = "MoVCLibLinkBox";
      this.MoVCLibLinkBox.Size = new System.Drawing.Size(541, 20);
      this.MoVCLibLinkBox.TabIndex = 87;
      // 
      // PatientMonitoringProgramTemplateForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.LpuMainToLabel);
      this.Controls.Add(this.MoVCLibLinkBox);
      this.Controls.Add(this.NamelTextBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.DeviceGroupBox);
      this.Controls.Add(this.IsShownToDiagnosticianDbcCheckBox);
      this.Controls.Add(this.DateBeginLabel);
      this.Controls.Add(this.DateEndDbcTextBox);
      this.Controls.Add(this.DateBeginVCLibDateBox);
      this.Controls.Add(this.DateEndLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Full;
      this.MinimumSize = new System.Drawing.Size(658, 264);
      this.Name = "PatientMonitoringProgramTemplateForm";
      this.Size = new System.Drawing.Size(658, 264);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.DeviceGroupBox.ResumeLayout(false);
      this.DeviceGroupBox.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    private PriteTra.UI.DbcCheckBox IsShownToDiagnosticianDbcCheckBox;
    private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
    private PriteTra.UI.DbcListView2 PatientMonitoringProgramDeviceLinksDbcListView2;
    private System.Windows.Forms.Label DateBeginLabel;
    private System.Windows.Forms.Label DateEndLabel;
    private System.Windows.Forms.GroupBox DeviceGroupBox;
    private PriteTra.UI.VCLibDateBox DateEndDbcTextBox;
    private System.Windows.Forms.LinkLabel TonLinkLabel;
    private System.Windows.Forms.LinkLabel GlucLinkLabel;
    private PriteTra.UI.DbcTextBox NamelTextBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label LpuMainToLabel;
    private PriteTra.UI.VCLibLinkBox MoVCLibLinkBox;
  }
}
