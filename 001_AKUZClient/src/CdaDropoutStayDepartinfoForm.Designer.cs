namespace AKUZ.Client
{
    partial class CdaDropoutStayDepartinfoForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.AdmissionDateLabel = new System.Windows.Forms.Label();
            this.TransferOrDischargeDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.EhrRusFnjc2avcapLabel = new System.Windows.Forms.Label();
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.MkbDescLabel = new System.Windows.Forms.Label();
            this.BedDaysCountLabel = new System.Windows.Forms.Label();
            this.AdmissionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TransferOrDischargeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusFnjc2avcapVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BedDaysCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbCodeDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AdmissionDateLabel
            // 
            this.AdmissionDateLabel.AutoSize = true;
            this.AdmissionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.AdmissionDateLabel.Location = new System.Drawing.Point(12, 13);
            this.AdmissionDateLabel.Name = "AdmissionDateLabel";
            this.AdmissionDateLabel.Size = new System.Drawing.Size(168, 13);
            this.AdmissionDateLabel.TabIndex = 0;
            this.AdmissionDateLabel.Text = "Дата поступления в отделение:";
            // 
            // TransferOrDischargeDateLabel
            // 
            this.TransferOrDischargeDateLabel.AutoSize = true;
            this.TransferOrDischargeDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransferOrDischargeDateLabel.Location = new System.Drawing.Point(12, 42);
            this.TransferOrDischargeDateLabel.Name = "TransferOrDischargeDateLabel";
            this.TransferOrDischargeDateLabel.Size = new System.Drawing.Size(226, 13);
            this.TransferOrDischargeDateLabel.TabIndex = 2;
            this.TransferOrDischargeDateLabel.Text = "Дата перевода или выписки из отделения:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 65);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(149, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Сведения о лечащем враче:";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DivisionLabel.Location = new System.Drawing.Point(12, 104);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(337, 13);
            this.DivisionLabel.TabIndex = 6;
            this.DivisionLabel.Text = "Сведения об отделении (подразделении), где пребывал пациент:";
            // 
            // EhrRusFnjc2avcapLabel
            // 
            this.EhrRusFnjc2avcapLabel.AutoSize = true;
            this.EhrRusFnjc2avcapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusFnjc2avcapLabel.Location = new System.Drawing.Point(12, 143);
            this.EhrRusFnjc2avcapLabel.Name = "EhrRusFnjc2avcapLabel";
            this.EhrRusFnjc2avcapLabel.Size = new System.Drawing.Size(89, 13);
            this.EhrRusFnjc2avcapLabel.TabIndex = 8;
            this.EhrRusFnjc2avcapLabel.Text = "Профиль койки:";
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbCodeLabel.Location = new System.Drawing.Point(12, 182);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbCodeLabel.TabIndex = 10;
            this.MkbCodeLabel.Text = "Код МКБ:";
            // 
            // MkbDescLabel
            // 
            this.MkbDescLabel.AutoSize = true;
            this.MkbDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbDescLabel.Location = new System.Drawing.Point(10, 221);
            this.MkbDescLabel.Name = "MkbDescLabel";
            this.MkbDescLabel.Size = new System.Drawing.Size(151, 13);
            this.MkbDescLabel.TabIndex = 12;
            this.MkbDescLabel.Text = "Описание диагноза по МКБ:";
            // 
            // BedDaysCountLabel
            // 
            this.BedDaysCountLabel.AutoSize = true;
            this.BedDaysCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.BedDaysCountLabel.Location = new System.Drawing.Point(12, 310);
            this.BedDaysCountLabel.Name = "BedDaysCountLabel";
            this.BedDaysCountLabel.Size = new System.Drawing.Size(309, 13);
            this.BedDaysCountLabel.TabIndex = 14;
            this.BedDaysCountLabel.Text = "Количество койко-дней пребывания пациента в отделении:";
            // 
            // AdmissionDateVCLibDateBox
            // 
            this.AdmissionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AdmissionDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.AdmissionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AdmissionDateVCLibDateBox.Location = new System.Drawing.Point(260, 13);
            this.AdmissionDateVCLibDateBox.Name = "AdmissionDateVCLibDateBox";
            this.AdmissionDateVCLibDateBox.Size = new System.Drawing.Size(140, 20);
            this.AdmissionDateVCLibDateBox.TabIndex = 1;
            // 
            // TransferOrDischargeDateVCLibDateBox
            // 
            this.TransferOrDischargeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TransferOrDischargeDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.TransferOrDischargeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TransferOrDischargeDateVCLibDateBox.Location = new System.Drawing.Point(260, 42);
            this.TransferOrDischargeDateVCLibDateBox.Name = "TransferOrDischargeDateVCLibDateBox";
            this.TransferOrDischargeDateVCLibDateBox.Size = new System.Drawing.Size(140, 20);
            this.TransferOrDischargeDateVCLibDateBox.TabIndex = 3;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(15, 81);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(512, 20);
            this.PostVCLibLinkBox.TabIndex = 5;
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(15, 120);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(512, 20);
            this.DivisionVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusFnjc2avcapVCLibLinkBox
            // 
            this.EhrRusFnjc2avcapVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusFnjc2avcapVCLibLinkBox.EnteredText = "";
            this.EhrRusFnjc2avcapVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusFnjc2avcapVCLibLinkBox.Location = new System.Drawing.Point(15, 159);
            this.EhrRusFnjc2avcapVCLibLinkBox.Name = "EhrRusFnjc2avcapVCLibLinkBox";
            this.EhrRusFnjc2avcapVCLibLinkBox.Size = new System.Drawing.Size(512, 20);
            this.EhrRusFnjc2avcapVCLibLinkBox.TabIndex = 9;
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(15, 237);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(508, 64);
            this.MkbDescDbcTextBox.TabIndex = 13;
            // 
            // BedDaysCountAKUZNumBox
            // 
            this.BedDaysCountAKUZNumBox.Editing = false;
            this.BedDaysCountAKUZNumBox.Location = new System.Drawing.Point(336, 310);
            this.BedDaysCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BedDaysCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BedDaysCountAKUZNumBox.Name = "BedDaysCountAKUZNumBox";
            this.BedDaysCountAKUZNumBox.Size = new System.Drawing.Size(48, 20);
            this.BedDaysCountAKUZNumBox.TabIndex = 15;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(390, 310);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(133, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 16;
            // 
            // MkbCodeDbcTextBox
            // 
            this.MkbCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeDbcTextBox.EnteredText = "";
            this.MkbCodeDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(15, 198);
            this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
            this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(136, 20);
            this.MkbCodeDbcTextBox.TabIndex = 11;
            this.MkbCodeDbcTextBox.OnEdited += new System.EventHandler(this.MkbCodeDbcTextBox_OnEdited);
            // 
            // CdaDropoutStayDepartinfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeDbcTextBox);
            this.Controls.Add(this.AdmissionDateLabel);
            this.Controls.Add(this.AdmissionDateVCLibDateBox);
            this.Controls.Add(this.TransferOrDischargeDateLabel);
            this.Controls.Add(this.TransferOrDischargeDateVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.DivisionVCLibLinkBox);
            this.Controls.Add(this.EhrRusFnjc2avcapLabel);
            this.Controls.Add(this.EhrRusFnjc2avcapVCLibLinkBox);
            this.Controls.Add(this.MkbCodeLabel);
            this.Controls.Add(this.MkbDescLabel);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.BedDaysCountLabel);
            this.Controls.Add(this.BedDaysCountAKUZNumBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(546, 344);
            this.Name = "CdaDropoutStayDepartinfoForm";
            this.Size = new System.Drawing.Size(546, 344);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label AdmissionDateLabel;
        private PriteTra.UI.VCLibDateBox AdmissionDateVCLibDateBox;
        private System.Windows.Forms.Label TransferOrDischargeDateLabel;
        private PriteTra.UI.VCLibDateBox TransferOrDischargeDateVCLibDateBox;
        private System.Windows.Forms.Label PostLabel;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label DivisionLabel;
        private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusFnjc2avcapLabel;
        private System.Windows.Forms.Label MkbCodeLabel;
        private System.Windows.Forms.Label MkbDescLabel;
        private System.Windows.Forms.Label BedDaysCountLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusFnjc2avcapVCLibLinkBox;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private PriteTra.UI.AKUZNumBox BedDaysCountAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeDbcTextBox;
    }
}
