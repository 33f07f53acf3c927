namespace AKUZ.Client
{
    public class VimisCdaSectionConsultationAddinfoForm : AKUZDataForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.HealthGroupLabel = new System.Windows.Forms.Label();
            this.EhrRusC80KO8QJF4Label = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HealthGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObjectiveStatusDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ComplaintDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnesisTalrafenDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnesisDesiaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SelfTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC80KO8QJF4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ComplaintTabPage = new System.Windows.Forms.TabPage();
            this.AnamnesisTalrafenTabPage = new System.Windows.Forms.TabPage();
            this.AnamnesisDesiaseTabPage = new System.Windows.Forms.TabPage();
            this.SelfTreatmentTabPage = new System.Windows.Forms.TabPage();
            this.ObjectiveStatusTabPage = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.ComplaintTabPage.SuspendLayout();
            this.AnamnesisTalrafenTabPage.SuspendLayout();
            this.AnamnesisDesiaseTabPage.SuspendLayout();
            this.SelfTreatmentTabPage.SuspendLayout();
            this.ObjectiveStatusTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(8, 35);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
            this.EhrRus5p7qt9v2nbLabel.Text = "Услуга осмотра (консультации):";
            // 
            // HealthGroupLabel
            // 
            this.HealthGroupLabel.AutoSize = true;
            this.HealthGroupLabel.Location = new System.Drawing.Point(8, 62);
            this.HealthGroupLabel.Name = "HealthGroupLabel";
            this.HealthGroupLabel.Size = new System.Drawing.Size(98, 13);
            this.HealthGroupLabel.TabIndex = 6;
            this.HealthGroupLabel.Text = "Группы здоровья:";
            // 
            // EhrRusC80KO8QJF4Label
            // 
            this.EhrRusC80KO8QJF4Label.AutoSize = true;
            this.EhrRusC80KO8QJF4Label.Location = new System.Drawing.Point(8, 10);
            this.EhrRusC80KO8QJF4Label.Name = "EhrRusC80KO8QJF4Label";
            this.EhrRusC80KO8QJF4Label.Size = new System.Drawing.Size(153, 13);
            this.EhrRusC80KO8QJF4Label.TabIndex = 18;
            this.EhrRusC80KO8QJF4Label.Text = "Обстоятельства посещения:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(190, 33);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // HealthGroupDbcComboBoxTbl
            // 
            this.HealthGroupDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HealthGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.HealthGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HealthGroupDbcComboBoxTbl.FormattingEnabled = true;
            this.HealthGroupDbcComboBoxTbl.Location = new System.Drawing.Point(190, 58);
            this.HealthGroupDbcComboBoxTbl.Name = "HealthGroupDbcComboBoxTbl";
            this.HealthGroupDbcComboBoxTbl.Size = new System.Drawing.Size(334, 21);
            this.HealthGroupDbcComboBoxTbl.TabIndex = 2;
            // 
            // ObjectiveStatusDbcTextBox
            // 
            this.ObjectiveStatusDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ObjectiveStatusDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.ObjectiveStatusDbcTextBox.Multiline = true;
            this.ObjectiveStatusDbcTextBox.Name = "ObjectiveStatusDbcTextBox";
            this.ObjectiveStatusDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ObjectiveStatusDbcTextBox.Size = new System.Drawing.Size(508, 185);
            this.ObjectiveStatusDbcTextBox.TabIndex = 9;
            // 
            // ComplaintDbcTextBox
            // 
            this.ComplaintDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComplaintDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.ComplaintDbcTextBox.Multiline = true;
            this.ComplaintDbcTextBox.Name = "ComplaintDbcTextBox";
            this.ComplaintDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ComplaintDbcTextBox.Size = new System.Drawing.Size(502, 179);
            this.ComplaintDbcTextBox.TabIndex = 11;
            // 
            // AnamnesisTalrafenDbcTextBox
            // 
            this.AnamnesisTalrafenDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnamnesisTalrafenDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.AnamnesisTalrafenDbcTextBox.Multiline = true;
            this.AnamnesisTalrafenDbcTextBox.Name = "AnamnesisTalrafenDbcTextBox";
            this.AnamnesisTalrafenDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AnamnesisTalrafenDbcTextBox.Size = new System.Drawing.Size(502, 179);
            this.AnamnesisTalrafenDbcTextBox.TabIndex = 13;
            // 
            // AnamnesisDesiaseDbcTextBox
            // 
            this.AnamnesisDesiaseDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnamnesisDesiaseDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.AnamnesisDesiaseDbcTextBox.Multiline = true;
            this.AnamnesisDesiaseDbcTextBox.Name = "AnamnesisDesiaseDbcTextBox";
            this.AnamnesisDesiaseDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AnamnesisDesiaseDbcTextBox.Size = new System.Drawing.Size(508, 185);
            this.AnamnesisDesiaseDbcTextBox.TabIndex = 15;
            // 
            // SelfTreatmentDbcTextBox
            // 
            this.SelfTreatmentDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelfTreatmentDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.SelfTreatmentDbcTextBox.Multiline = true;
            this.SelfTreatmentDbcTextBox.Name = "SelfTreatmentDbcTextBox";
            this.SelfTreatmentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SelfTreatmentDbcTextBox.Size = new System.Drawing.Size(508, 185);
            this.SelfTreatmentDbcTextBox.TabIndex = 17;
            // 
            // EhrRusC80KO8QJF4VCLibLinkBox
            // 
            this.EhrRusC80KO8QJF4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC80KO8QJF4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC80KO8QJF4VCLibLinkBox.EnteredText = "";
            this.EhrRusC80KO8QJF4VCLibLinkBox.Location = new System.Drawing.Point(190, 7);
            this.EhrRusC80KO8QJF4VCLibLinkBox.Name = "EhrRusC80KO8QJF4VCLibLinkBox";
            this.EhrRusC80KO8QJF4VCLibLinkBox.Size = new System.Drawing.Size(334, 20);
            this.EhrRusC80KO8QJF4VCLibLinkBox.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.ComplaintTabPage);
            this.tabControl1.Controls.Add(this.AnamnesisTalrafenTabPage);
            this.tabControl1.Controls.Add(this.AnamnesisDesiaseTabPage);
            this.tabControl1.Controls.Add(this.SelfTreatmentTabPage);
            this.tabControl1.Controls.Add(this.ObjectiveStatusTabPage);
            this.tabControl1.Location = new System.Drawing.Point(8, 85);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(516, 211);
            this.tabControl1.TabIndex = 3;
            // 
            // ComplaintTabPage
            // 
            this.ComplaintTabPage.Controls.Add(this.ComplaintDbcTextBox);
            this.ComplaintTabPage.Location = new System.Drawing.Point(4, 22);
            this.ComplaintTabPage.Name = "ComplaintTabPage";
            this.ComplaintTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ComplaintTabPage.Size = new System.Drawing.Size(508, 185);
            this.ComplaintTabPage.TabIndex = 0;
            this.ComplaintTabPage.Text = "Жалобы";
            this.ComplaintTabPage.UseVisualStyleBackColor = true;
            // 
            // AnamnesisTalrafenTabPage
            // 
            this.AnamnesisTalrafenTabPage.Controls.Add(this.AnamnesisTalrafenDbcTextBox);
            this.AnamnesisTalrafenTabPage.Location = new System.Drawing.Point(4, 22);
            this.AnamnesisTalrafenTabPage.Name = "AnamnesisTalrafenTabPage";
            this.AnamnesisTalrafenTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AnamnesisTalrafenTabPage.Size = new System.Drawing.Size(508, 185);
            this.AnamnesisTalrafenTabPage.TabIndex = 1;
            this.AnamnesisTalrafenTabPage.Text = "Анамнез жизни";
            this.AnamnesisTalrafenTabPage.UseVisualStyleBackColor = true;
            // 
            // AnamnesisDesiaseTabPage
            // 
            this.AnamnesisDesiaseTabPage.Controls.Add(this.AnamnesisDesiaseDbcTextBox);
            this.AnamnesisDesiaseTabPage.Location = new System.Drawing.Point(4, 22);
            this.AnamnesisDesiaseTabPage.Name = "AnamnesisDesiaseTabPage";
            this.AnamnesisDesiaseTabPage.Size = new System.Drawing.Size(508, 185);
            this.AnamnesisDesiaseTabPage.TabIndex = 2;
            this.AnamnesisDesiaseTabPage.Text = "Анамнез заболевания";
            this.AnamnesisDesiaseTabPage.UseVisualStyleBackColor = true;
            // 
            // SelfTreatmentTabPage
            // 
            this.SelfTreatmentTabPage.Controls.Add(this.SelfTreatmentDbcTextBox);
            this.SelfTreatmentTabPage.Location = new System.Drawing.Point(4, 22);
            this.SelfTreatmentTabPage.Name = "SelfTreatmentTabPage";
            this.SelfTreatmentTabPage.Size = new System.Drawing.Size(508, 185);
            this.SelfTreatmentTabPage.TabIndex = 3;
            this.SelfTreatmentTabPage.Text = "Получаемое пациентом лечение в настоящее время (со слов пациента)";
            this.SelfTreatmentTabPage.UseVisualStyleBackColor = true;
            // 
            // ObjectiveStatusTabPage
            // 
            this.ObjectiveStatusTabPage.Controls.Add(this.ObjectiveStatusDbcTextBox);
            this.ObjectiveStatusTabPage.Location = new System.Drawing.Point(4, 22);
            this.ObjectiveStatusTabPage.Name = "ObjectiveStatusTabPage";
            this.ObjectiveStatusTabPage.Size = new System.Drawing.Size(508, 185);
            this.ObjectiveStatusTabPage.TabIndex = 4;
            this.ObjectiveStatusTabPage.Text = "Объективный статус";
            this.ObjectiveStatusTabPage.UseVisualStyleBackColor = true;
            // 
            // VimisCdaSectionConsultationAddinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.HealthGroupLabel);
            this.Controls.Add(this.HealthGroupDbcComboBoxTbl);
            this.Controls.Add(this.EhrRusC80KO8QJF4Label);
            this.Controls.Add(this.EhrRusC80KO8QJF4VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(530, 304);
            this.Name = "VimisCdaSectionConsultationAddinfoForm";
            this.Size = new System.Drawing.Size(530, 304);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ComplaintTabPage.ResumeLayout(false);
            this.ComplaintTabPage.PerformLayout();
            this.AnamnesisTalrafenTabPage.ResumeLayout(false);
            this.AnamnesisTalrafenTabPage.PerformLayout();
            this.AnamnesisDesiaseTabPage.ResumeLayout(false);
            this.AnamnesisDesiaseTabPage.PerformLayout();
            this.SelfTreatmentTabPage.ResumeLayout(false);
            this.SelfTreatmentTabPage.PerformLayout();
            this.ObjectiveStatusTabPage.ResumeLayout(false);
            this.ObjectiveStatusTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Данные о документе, который ожет быть связан как с формой, так и с одним из
        /// элемнетов ее интерфейса
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO CdaSectionConsultationAddinfo
        {
            get { return (AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public VimisCdaSectionConsultationAddinfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Метод, инициализирующий компонент управления формы и связывающий его с
        /// данными
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.HealthGroupDbcComboBoxTbl.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO.sichHealthGroup);
            this.Connect(this.HealthGroupDbcComboBoxTbl);
            this.ObjectiveStatusDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO.siaObjectiveStatus);
            this.Connect(this.ObjectiveStatusDbcTextBox);
            this.ComplaintDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO.siaComplaint);
            this.Connect(this.ComplaintDbcTextBox);
            this.AnamnesisTalrafenDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO.siaAnamnesisTalrafen);
            this.Connect(this.AnamnesisTalrafenDbcTextBox);
            this.AnamnesisDesiaseDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO.siaAnamnesisDesiase);
            this.Connect(this.AnamnesisDesiaseDbcTextBox);
            this.SelfTreatmentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO.siaSelfTreatment);
            this.Connect(this.SelfTreatmentDbcTextBox);
            this.EhrRusC80KO8QJF4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO.sipEhrRusC80KO8QJF4);
            this.Connect(this.EhrRusC80KO8QJF4VCLibLinkBox);
        }

        #region поля
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private System.Windows.Forms.Label HealthGroupLabel;
        private PriteTra.UI.DbcComboBoxTbl HealthGroupDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ObjectiveStatusDbcTextBox;
        private System.Windows.Forms.Label EhrRusC80KO8QJF4Label;
        private PriteTra.UI.DbcTextBox ComplaintDbcTextBox;
        private PriteTra.UI.DbcTextBox AnamnesisTalrafenDbcTextBox;
        private PriteTra.UI.DbcTextBox AnamnesisDesiaseDbcTextBox;
        private PriteTra.UI.DbcTextBox SelfTreatmentDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC80KO8QJF4VCLibLinkBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ComplaintTabPage;
        private System.Windows.Forms.TabPage AnamnesisTalrafenTabPage;
        private System.Windows.Forms.TabPage AnamnesisDesiaseTabPage;
        private System.Windows.Forms.TabPage SelfTreatmentTabPage;
        private System.Windows.Forms.TabPage ObjectiveStatusTabPage;
        #endregion
    }
}
