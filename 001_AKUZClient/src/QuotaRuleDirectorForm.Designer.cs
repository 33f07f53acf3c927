namespace AKUZ.Client
{
    partial class QuotaRuleDirectorForm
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DirectorTypeLabel = new System.Windows.Forms.Label();
            this.RemoteUserLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.DirectorTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RemoteUserVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PeriodDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NormLabel = new System.Windows.Forms.Label();
            this.NormAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EntryPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EntryPlaceLabel = new System.Windows.Forms.Label();
            this.ResourceGroupVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResourceGroupLabel = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.FilterTabPage = new System.Windows.Forms.TabPage();
            this.EntryFilterDbcFilterEditor = new VCLib.Client.dbcFilterEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.FilterTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // DirectorTypeLabel
            // 
            this.DirectorTypeLabel.AutoSize = true;
            this.DirectorTypeLabel.Location = new System.Drawing.Point(4, 20);
            this.DirectorTypeLabel.Name = "DirectorTypeLabel";
            this.DirectorTypeLabel.Size = new System.Drawing.Size(94, 13);
            this.DirectorTypeLabel.TabIndex = 0;
            this.DirectorTypeLabel.Text = "Тип направителя";
            // 
            // RemoteUserLabel
            // 
            this.RemoteUserLabel.AutoSize = true;
            this.RemoteUserLabel.Location = new System.Drawing.Point(4, 48);
            this.RemoteUserLabel.Name = "RemoteUserLabel";
            this.RemoteUserLabel.Size = new System.Drawing.Size(139, 13);
            this.RemoteUserLabel.TabIndex = 2;
            this.RemoteUserLabel.Text = "Удаленный пользователь";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(4, 48);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(65, 13);
            this.PostLabel.TabIndex = 10;
            this.PostLabel.Text = "Должность";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(4, 48);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(62, 13);
            this.DivisionLabel.TabIndex = 12;
            this.DivisionLabel.Text = "Отделение";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(4, 48);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(83, 13);
            this.LpuMainLabel.TabIndex = 14;
            this.LpuMainLabel.Text = "Удаленное МО";
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(4, 48);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(85, 13);
            this.SpecialityLabel.TabIndex = 16;
            this.SpecialityLabel.Text = "Специальность";
            // 
            // DirectorTypeDbcComboBoxTbl
            // 
            this.DirectorTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DirectorTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DirectorTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DirectorTypeDbcComboBoxTbl.Location = new System.Drawing.Point(156, 16);
            this.DirectorTypeDbcComboBoxTbl.Name = "DirectorTypeDbcComboBoxTbl";
            this.DirectorTypeDbcComboBoxTbl.Size = new System.Drawing.Size(213, 21);
            this.DirectorTypeDbcComboBoxTbl.TabIndex = 1;
            this.DirectorTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DirectorTypeDbcComboBoxTbl_OnEdited);
            // 
            // RemoteUserVCLibLinkBox
            // 
            this.RemoteUserVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoteUserVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RemoteUserVCLibLinkBox.EnteredText = "";
            this.RemoteUserVCLibLinkBox.Location = new System.Drawing.Point(156, 43);
            this.RemoteUserVCLibLinkBox.Name = "RemoteUserVCLibLinkBox";
            this.RemoteUserVCLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.RemoteUserVCLibLinkBox.TabIndex = 3;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(156, 43);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.PostVCLibLinkBox.TabIndex = 3;
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(156, 43);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.DivisionVCLibLinkBox.TabIndex = 3;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(156, 43);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 3;
            // 
            // SpecialityVCLibLinkBox
            // 
            this.SpecialityVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(156, 43);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(4, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(676, 5);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Период";
            // 
            // PeriodDbcComboBoxTbl
            // 
            this.PeriodDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PeriodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodDbcComboBoxTbl.FormattingEnabled = true;
            this.PeriodDbcComboBoxTbl.Location = new System.Drawing.Point(156, 102);
            this.PeriodDbcComboBoxTbl.Name = "PeriodDbcComboBoxTbl";
            this.PeriodDbcComboBoxTbl.Size = new System.Drawing.Size(143, 21);
            this.PeriodDbcComboBoxTbl.TabIndex = 6;
            // 
            // NormLabel
            // 
            this.NormLabel.AutoSize = true;
            this.NormLabel.Location = new System.Drawing.Point(4, 132);
            this.NormLabel.Name = "NormLabel";
            this.NormLabel.Size = new System.Drawing.Size(41, 13);
            this.NormLabel.TabIndex = 7;
            this.NormLabel.Text = "Норма";
            // 
            // NormAKUZNumBox
            // 
            this.NormAKUZNumBox.Editing = false;
            this.NormAKUZNumBox.Location = new System.Drawing.Point(156, 129);
            this.NormAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NormAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NormAKUZNumBox.Name = "NormAKUZNumBox";
            this.NormAKUZNumBox.Size = new System.Drawing.Size(143, 20);
            this.NormAKUZNumBox.TabIndex = 8;
            // 
            // EntryPlaceDbcComboBoxTbl
            // 
            this.EntryPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EntryPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EntryPlaceDbcComboBoxTbl.FormattingEnabled = true;
            this.EntryPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(156, 43);
            this.EntryPlaceDbcComboBoxTbl.Name = "EntryPlaceDbcComboBoxTbl";
            this.EntryPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(213, 21);
            this.EntryPlaceDbcComboBoxTbl.TabIndex = 3;
            // 
            // EntryPlaceLabel
            // 
            this.EntryPlaceLabel.AutoSize = true;
            this.EntryPlaceLabel.Location = new System.Drawing.Point(4, 48);
            this.EntryPlaceLabel.Name = "EntryPlaceLabel";
            this.EntryPlaceLabel.Size = new System.Drawing.Size(94, 13);
            this.EntryPlaceLabel.TabIndex = 2;
            this.EntryPlaceLabel.Text = "Источник записи";
            // 
            // ResourceGroupVcLibLinkBox
            // 
            this.ResourceGroupVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResourceGroupVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResourceGroupVcLibLinkBox.EnteredText = "";
            this.ResourceGroupVcLibLinkBox.Location = new System.Drawing.Point(156, 43);
            this.ResourceGroupVcLibLinkBox.Name = "ResourceGroupVcLibLinkBox";
            this.ResourceGroupVcLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.ResourceGroupVcLibLinkBox.TabIndex = 3;
            // 
            // ResourceGroupLabel
            // 
            this.ResourceGroupLabel.AutoSize = true;
            this.ResourceGroupLabel.Location = new System.Drawing.Point(4, 48);
            this.ResourceGroupLabel.Name = "ResourceGroupLabel";
            this.ResourceGroupLabel.Size = new System.Drawing.Size(92, 13);
            this.ResourceGroupLabel.TabIndex = 2;
            this.ResourceGroupLabel.Text = "Группа ресурсов";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.MainTabPage);
            this.MainTabControl.Controls.Add(this.FilterTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(699, 498);
            this.MainTabControl.TabIndex = 17;
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.DirectorTypeDbcComboBoxTbl);
            this.MainTabPage.Controls.Add(this.groupBox2);
            this.MainTabPage.Controls.Add(this.ResourceGroupVcLibLinkBox);
            this.MainTabPage.Controls.Add(this.label3);
            this.MainTabPage.Controls.Add(this.EntryPlaceDbcComboBoxTbl);
            this.MainTabPage.Controls.Add(this.PeriodDbcComboBoxTbl);
            this.MainTabPage.Controls.Add(this.EntryPlaceLabel);
            this.MainTabPage.Controls.Add(this.NormLabel);
            this.MainTabPage.Controls.Add(this.SpecialityVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.NormAKUZNumBox);
            this.MainTabPage.Controls.Add(this.SpecialityLabel);
            this.MainTabPage.Controls.Add(this.DirectorTypeLabel);
            this.MainTabPage.Controls.Add(this.LpuMainVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.LpuMainLabel);
            this.MainTabPage.Controls.Add(this.ResourceGroupLabel);
            this.MainTabPage.Controls.Add(this.DivisionVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.RemoteUserLabel);
            this.MainTabPage.Controls.Add(this.DivisionLabel);
            this.MainTabPage.Controls.Add(this.RemoteUserVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.PostVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.PostLabel);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(691, 472);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Основное";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // FilterTabPage
            // 
            this.FilterTabPage.Controls.Add(this.EntryFilterDbcFilterEditor);
            this.FilterTabPage.Location = new System.Drawing.Point(4, 22);
            this.FilterTabPage.Name = "FilterTabPage";
            this.FilterTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FilterTabPage.Size = new System.Drawing.Size(691, 472);
            this.FilterTabPage.TabIndex = 1;
            this.FilterTabPage.Text = "Условия";
            this.FilterTabPage.UseVisualStyleBackColor = true;
            // 
            // EntryFilterDbcFilterEditor
            // 
            this.EntryFilterDbcFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryFilterDbcFilterEditor.EntName = null;
            this.EntryFilterDbcFilterEditor.Location = new System.Drawing.Point(6, 6);
            this.EntryFilterDbcFilterEditor.Name = "EntryFilterDbcFilterEditor";
            this.EntryFilterDbcFilterEditor.ShowCalculated = false;
            this.EntryFilterDbcFilterEditor.Size = new System.Drawing.Size(679, 460);
            this.EntryFilterDbcFilterEditor.TabIndex = 2;
            // 
            // QuotaRuleDirectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(577, 220);
            this.Name = "QuotaRuleDirectorForm";
            this.Size = new System.Drawing.Size(702, 504);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.MainTabPage.PerformLayout();
            this.FilterTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl DirectorTypeDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox RemoteUserVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;
        private System.Windows.Forms.Label DirectorTypeLabel;
        private System.Windows.Forms.Label RemoteUserLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label SpecialityLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcComboBoxTbl PeriodDbcComboBoxTbl;
        private System.Windows.Forms.Label NormLabel;
        private PriteTra.UI.AKUZNumBox NormAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl EntryPlaceDbcComboBoxTbl;
        private System.Windows.Forms.Label EntryPlaceLabel;
        private PriteTra.UI.VCLibLinkBox ResourceGroupVcLibLinkBox;
        private System.Windows.Forms.Label ResourceGroupLabel;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MainTabPage;
        private System.Windows.Forms.TabPage FilterTabPage;
        private VCLib.Client.dbcFilterEditor EntryFilterDbcFilterEditor;
    }
}
