namespace AKUZ.Client
{
  partial class AdditionalHospitalServicesForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdditionalHospitalServicesForm));
      this.VisitDateDTP = new PriteTra.UI.VCLibDateBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.PostLinkBox = new PriteTra.UI.PostLinkBox();
      this.label1 = new System.Windows.Forms.Label();
      this.ServiceNameTextBox = new PriteTra.UI.DbcTextBox();
      this.ServiceLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
      this.VidOplatyBox = new PriteTra.UI.DbcComboBoxTbl();
      this.label2 = new System.Windows.Forms.Label();
      this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label4 = new System.Windows.Forms.Label();
      this.patientDivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
      this.DateOutDateBox = new PriteTra.UI.VCLibDateBox();
      this.label8 = new System.Windows.Forms.Label();
      this.QuantityDbcNumBox = new PriteTra.UI.DbcNumBox();
      this.label9 = new System.Windows.Forms.Label();
      this.AnotherLpuRadioButton = new System.Windows.Forms.RadioButton();
      this.CurrentLpuRadioButton = new System.Windows.Forms.RadioButton();
      this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label10 = new System.Windows.Forms.Label();
      this.MainTabControl = new System.Windows.Forms.TabControl();
      this.InfoTabPage = new System.Windows.Forms.TabPage();
      this.InfolabelPost = new System.Windows.Forms.Label();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.ONKServiceLinkLabel = new System.Windows.Forms.LinkLabel();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.MedicamentsButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.MainTabControl.SuspendLayout();
      this.InfoTabPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // VisitDateDTP
      // 
      this.VisitDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.VisitDateDTP.EditTextInShortDateFromat = true;
      this.VisitDateDTP.Location = new System.Drawing.Point(127, 32);
      this.VisitDateDTP.Name = "VisitDateDTP";
      this.VisitDateDTP.Size = new System.Drawing.Size(115, 20);
      this.VisitDateDTP.TabIndex = 3;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(7, 35);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(96, 13);
      this.label3.TabIndex = 2;
      this.label3.Text = "Дата проведения";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(9, 219);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(67, 13);
      this.label5.TabIndex = 21;
      this.label5.Text = "Специалист";
      // 
      // PostLinkBox
      // 
      this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.PostLinkBox.EnteredText = "";
      this.PostLinkBox.Location = new System.Drawing.Point(127, 216);
      this.PostLinkBox.Name = "PostLinkBox";
      this.PostLinkBox.Size = new System.Drawing.Size(344, 20);
      this.PostLinkBox.TabIndex = 22;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(8, 61);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(62, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "Код услуги";
      // 
      // ServiceNameTextBox
      // 
      this.ServiceNameTextBox.ForceReadOnly = true;
      this.ServiceNameTextBox.Location = new System.Drawing.Point(127, 84);
      this.ServiceNameTextBox.Name = "ServiceNameTextBox";
      this.ServiceNameTextBox.Size = new System.Drawing.Size(344, 20);
      this.ServiceNameTextBox.TabIndex = 10;
      // 
      // ServiceLinkBox
      // 
      this.ServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ServiceLinkBox.EnteredText = "";
      this.ServiceLinkBox.Location = new System.Drawing.Point(127, 58);
      this.ServiceLinkBox.Name = "ServiceLinkBox";
      this.ServiceLinkBox.Size = new System.Drawing.Size(115, 20);
      this.ServiceLinkBox.TabIndex = 7;
      this.ServiceLinkBox.OnEdited += new System.EventHandler(this.ServiceLinkBox_OnEdited);
      this.ServiceLinkBox.OnSelecting += new System.EventHandler(this.ServiceLinkBox_OnSelecting);
      // 
      // VidOplatyBox
      // 
      this.VidOplatyBox.ChoiceAttributeMode = true;
      this.VidOplatyBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.VidOplatyBox.FormattingEnabled = true;
      this.VidOplatyBox.Location = new System.Drawing.Point(127, 137);
      this.VidOplatyBox.Name = "VidOplatyBox";
      this.VidOplatyBox.Size = new System.Drawing.Size(344, 21);
      this.VidOplatyBox.TabIndex = 14;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(9, 141);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(66, 13);
      this.label2.TabIndex = 13;
      this.label2.Text = "Вид оплаты";
      // 
      // DivisionLinkBox
      // 
      this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DivisionLinkBox.EnteredText = "";
      this.DivisionLinkBox.Location = new System.Drawing.Point(127, 190);
      this.DivisionLinkBox.Name = "DivisionLinkBox";
      this.DivisionLinkBox.Size = new System.Drawing.Size(344, 20);
      this.DivisionLinkBox.TabIndex = 20;
      this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Location = new System.Drawing.Point(9, 194);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(98, 13);
      this.label4.TabIndex = 19;
      this.label4.Text = "Отделение услуги";
      // 
      // patientDivisionLinkBox
      // 
      this.patientDivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.patientDivisionLinkBox.EnteredText = "";
      this.patientDivisionLinkBox.Location = new System.Drawing.Point(127, 6);
      this.patientDivisionLinkBox.Name = "patientDivisionLinkBox";
      this.patientDivisionLinkBox.Size = new System.Drawing.Size(344, 20);
      this.patientDivisionLinkBox.TabIndex = 1;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Location = new System.Drawing.Point(9, 9);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(112, 13);
      this.label6.TabIndex = 0;
      this.label6.Text = "Отделение пациента";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(9, 113);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(52, 13);
      this.label7.TabIndex = 11;
      this.label7.Text = "Код МКБ";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // MkbLinkBox
      // 
      this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MkbLinkBox.EnteredText = "";
      this.MkbLinkBox.Location = new System.Drawing.Point(127, 110);
      this.MkbLinkBox.Name = "MkbLinkBox";
      this.MkbLinkBox.Size = new System.Drawing.Size(115, 20);
      this.MkbLinkBox.TabIndex = 12;
      // 
      // DateOutDateBox
      // 
      this.DateOutDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateOutDateBox.EditTextInShortDateFromat = true;
      this.DateOutDateBox.Location = new System.Drawing.Point(356, 32);
      this.DateOutDateBox.Name = "DateOutDateBox";
      this.DateOutDateBox.Size = new System.Drawing.Size(115, 20);
      this.DateOutDateBox.TabIndex = 5;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(255, 35);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(89, 13);
      this.label8.TabIndex = 4;
      this.label8.Text = "Дата окончания";
      // 
      // QuantityDbcNumBox
      // 
      this.QuantityDbcNumBox.CheckRange = true;
      this.QuantityDbcNumBox.Location = new System.Drawing.Point(356, 58);
      this.QuantityDbcNumBox.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.QuantityDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.QuantityDbcNumBox.Name = "QuantityDbcNumBox";
      this.QuantityDbcNumBox.Size = new System.Drawing.Size(115, 20);
      this.QuantityDbcNumBox.TabIndex = 9;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(255, 61);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(96, 13);
      this.label9.TabIndex = 8;
      this.label9.Text = "Количество услуг";
      // 
      // AnotherLpuRadioButton
      // 
      this.AnotherLpuRadioButton.AutoSize = true;
      this.AnotherLpuRadioButton.Location = new System.Drawing.Point(203, 164);
      this.AnotherLpuRadioButton.Name = "AnotherLpuRadioButton";
      this.AnotherLpuRadioButton.Size = new System.Drawing.Size(62, 17);
      this.AnotherLpuRadioButton.TabIndex = 17;
      this.AnotherLpuRadioButton.TabStop = true;
      this.AnotherLpuRadioButton.Text = "Другое";
      this.AnotherLpuRadioButton.UseVisualStyleBackColor = true;
      this.AnotherLpuRadioButton.CheckedChanged += new System.EventHandler(this.AnotherLpuRadioButton_CheckedChanged);
      // 
      // CurrentLpuRadioButton
      // 
      this.CurrentLpuRadioButton.AutoSize = true;
      this.CurrentLpuRadioButton.Location = new System.Drawing.Point(127, 164);
      this.CurrentLpuRadioButton.Name = "CurrentLpuRadioButton";
      this.CurrentLpuRadioButton.Size = new System.Drawing.Size(70, 17);
      this.CurrentLpuRadioButton.TabIndex = 16;
      this.CurrentLpuRadioButton.TabStop = true;
      this.CurrentLpuRadioButton.Text = "Текущее";
      this.CurrentLpuRadioButton.UseVisualStyleBackColor = true;
      // 
      // LpuMainLinkBox
      // 
      this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.LpuMainLinkBox.EnteredText = "";
      this.LpuMainLinkBox.Location = new System.Drawing.Point(270, 164);
      this.LpuMainLinkBox.Name = "LpuMainLinkBox";
      this.LpuMainLinkBox.Size = new System.Drawing.Size(201, 20);
      this.LpuMainLinkBox.TabIndex = 18;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(9, 166);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(24, 13);
      this.label10.TabIndex = 15;
      this.label10.Text = "МО";
      // 
      // MainTabControl
      // 
      this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.MainTabControl.Controls.Add(this.InfoTabPage);
      this.MainTabControl.Location = new System.Drawing.Point(3, 3);
      this.MainTabControl.Name = "MainTabControl";
      this.MainTabControl.SelectedIndex = 0;
      this.MainTabControl.Size = new System.Drawing.Size(486, 268);
      this.MainTabControl.TabIndex = 0;
      // 
      // InfoTabPage
      // 
      this.InfoTabPage.Controls.Add(this.MedicamentsButton);
      this.InfoTabPage.Controls.Add(this.InfolabelPost);
      this.InfoTabPage.Controls.Add(this.ONKServiceLinkLabel);
      this.InfoTabPage.Controls.Add(this.patientDivisionLinkBox);
      this.InfoTabPage.Controls.Add(this.AnotherLpuRadioButton);
      this.InfoTabPage.Controls.Add(this.PostLinkBox);
      this.InfoTabPage.Controls.Add(this.CurrentLpuRadioButton);
      this.InfoTabPage.Controls.Add(this.ServiceLinkBox);
      this.InfoTabPage.Controls.Add(this.LpuMainLinkBox);
      this.InfoTabPage.Controls.Add(this.label5);
      this.InfoTabPage.Controls.Add(this.label10);
      this.InfoTabPage.Controls.Add(this.label3);
      this.InfoTabPage.Controls.Add(this.label9);
      this.InfoTabPage.Controls.Add(this.label1);
      this.InfoTabPage.Controls.Add(this.QuantityDbcNumBox);
      this.InfoTabPage.Controls.Add(this.VisitDateDTP);
      this.InfoTabPage.Controls.Add(this.label8);
      this.InfoTabPage.Controls.Add(this.ServiceNameTextBox);
      this.InfoTabPage.Controls.Add(this.DateOutDateBox);
      this.InfoTabPage.Controls.Add(this.label2);
      this.InfoTabPage.Controls.Add(this.label7);
      this.InfoTabPage.Controls.Add(this.VidOplatyBox);
      this.InfoTabPage.Controls.Add(this.MkbLinkBox);
      this.InfoTabPage.Controls.Add(this.label4);
      this.InfoTabPage.Controls.Add(this.label6);
      this.InfoTabPage.Controls.Add(this.DivisionLinkBox);
      this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
      this.InfoTabPage.Name = "InfoTabPage";
      this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.InfoTabPage.Size = new System.Drawing.Size(478, 242);
      this.InfoTabPage.TabIndex = 0;
      this.InfoTabPage.Text = "Общая информация";
      this.InfoTabPage.UseVisualStyleBackColor = true;
      // 
      // InfolabelPost
      // 
      this.InfolabelPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.InfolabelPost.AutoSize = true;
      this.InfolabelPost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.InfolabelPost.ImageIndex = 0;
      this.InfolabelPost.ImageList = this.imageList1;
      this.InfolabelPost.Location = new System.Drawing.Point(84, 84);
      this.InfolabelPost.Name = "InfolabelPost";
      this.InfolabelPost.Size = new System.Drawing.Size(24, 16);
      this.InfolabelPost.TabIndex = 24;
      this.InfolabelPost.Text = "    ";
      this.InfolabelPost.Click += new System.EventHandler(this.InfolabelPost_Click);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
      this.imageList1.Images.SetKeyName(0, "Help.bmp");
      // 
      // ONKServiceLinkLabel
      // 
      this.ONKServiceLinkLabel.AutoSize = true;
      this.ONKServiceLinkLabel.Enabled = false;
      this.ONKServiceLinkLabel.Location = new System.Drawing.Point(9, 87);
      this.ONKServiceLinkLabel.Name = "ONKServiceLinkLabel";
      this.ONKServiceLinkLabel.Size = new System.Drawing.Size(76, 13);
      this.ONKServiceLinkLabel.TabIndex = 23;
      this.ONKServiceLinkLabel.TabStop = true;
      this.ONKServiceLinkLabel.Text = "Услуга (онко)";
      this.ONKServiceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ONKServiceLinkLabel_LinkClicked);
      // 
      // toolTip
      // 
      this.toolTip.IsBalloon = true;
      this.toolTip.ShowAlways = true;
      this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.toolTip.ToolTipTitle = "Изменения согласно новому регламенту.";
      // 
      // MedicamentsButton
      // 
      this.MedicamentsButton.Location = new System.Drawing.Point(289, 108);
      this.MedicamentsButton.Name = "MedicamentsButton";
      this.MedicamentsButton.Size = new System.Drawing.Size(182, 23);
      this.MedicamentsButton.TabIndex = 27;
      this.MedicamentsButton.Text = "Медикаменты";
      this.MedicamentsButton.UseVisualStyleBackColor = true;
      this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
      // 
      // AdditionalHospitalServicesForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.MainTabControl);
      this.FetchMode = default(PriteTra.UI.FetchMode);
      this.MaximumSize = new System.Drawing.Size(492, 274);
      this.MinimumSize = new System.Drawing.Size(492, 274);
      this.Name = "AdditionalHospitalServicesForm";
      this.Size = new System.Drawing.Size(492, 274);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.MainTabControl.ResumeLayout(false);
      this.InfoTabPage.ResumeLayout(false);
      this.InfoTabPage.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private PriteTra.UI.VCLibDateBox VisitDateDTP;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label5;
    private PriteTra.UI.PostLinkBox PostLinkBox;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.DbcTextBox ServiceNameTextBox;
    private PriteTra.UI.MedicalServiceLinkBox ServiceLinkBox;
    private PriteTra.UI.DbcComboBoxTbl VidOplatyBox;
    private System.Windows.Forms.Label label2;
    private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
    private System.Windows.Forms.Label label4;
    private PriteTra.UI.VCLibLinkBox patientDivisionLinkBox;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
    private PriteTra.UI.VCLibDateBox DateOutDateBox;
    private System.Windows.Forms.Label label8;
    private PriteTra.UI.DbcNumBox QuantityDbcNumBox;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.RadioButton AnotherLpuRadioButton;
    private System.Windows.Forms.RadioButton CurrentLpuRadioButton;
    private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TabControl MainTabControl;
    private System.Windows.Forms.TabPage InfoTabPage;
    private System.Windows.Forms.LinkLabel ONKServiceLinkLabel;
    private System.Windows.Forms.Label InfolabelPost;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Button MedicamentsButton;
  }
}
