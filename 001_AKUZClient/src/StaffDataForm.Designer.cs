namespace AKUZ.Client
{
    partial class StaffDataForm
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.StaffTypeLabel = new System.Windows.Forms.Label();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.StaffTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InfoDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ResourceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuLabel = new System.Windows.Forms.Label();
            this.LpuTextBox = new PriteTra.UI.DbcTextBox();
            this.DivisionCodelabel = new System.Windows.Forms.Label();
            this.DivisionCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.PordLvlLabel = new System.Windows.Forms.Label();
            this.ProfilV002LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SpecialityV021vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.SpecialityTextBox = new PriteTra.UI.DbcTextBox();
            this.SNILSTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.SNILSlabel = new System.Windows.Forms.Label();
            this.IsDetCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PodrLvlNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // StaffTypeLabel
            // 
            this.StaffTypeLabel.AutoSize = true;
            this.StaffTypeLabel.Location = new System.Drawing.Point(6, 53);
            this.StaffTypeLabel.Name = "StaffTypeLabel";
            this.StaffTypeLabel.Size = new System.Drawing.Size(86, 13);
            this.StaffTypeLabel.TabIndex = 0;
            this.StaffTypeLabel.Text = "Тип персонала:";
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(6, 74);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(90, 13);
            this.CodeLabel.TabIndex = 4;
            this.CodeLabel.Text = "Код сотрудника:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 9);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(98, 13);
            this.NameLabel.TabIndex = 6;
            this.NameLabel.Text = "ФИО сотрудника:";
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Location = new System.Drawing.Point(6, 99);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(163, 13);
            this.InfoLabel.TabIndex = 8;
            this.InfoLabel.Text = "Дополнительная информация:";
            // 
            // StaffTypeDbcComboBoxTbl
            // 
            this.StaffTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StaffTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StaffTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.StaffTypeDbcComboBoxTbl.Location = new System.Drawing.Point(103, 51);
            this.StaffTypeDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(1);
            this.StaffTypeDbcComboBoxTbl.Name = "StaffTypeDbcComboBoxTbl";
            this.StaffTypeDbcComboBoxTbl.Size = new System.Drawing.Size(219, 21);
            this.StaffTypeDbcComboBoxTbl.TabIndex = 2;
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(103, 74);
            this.CodeDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(293, 20);
            this.CodeDbcTextBox.TabIndex = 3;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(103, 7);
            this.NameDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(449, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // InfoDbcTextBox
            // 
            this.InfoDbcTextBox.Location = new System.Drawing.Point(173, 97);
            this.InfoDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.InfoDbcTextBox.Name = "InfoDbcTextBox";
            this.InfoDbcTextBox.Size = new System.Drawing.Size(357, 20);
            this.InfoDbcTextBox.TabIndex = 4;
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(6, 124);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(41, 13);
            this.PostLabel.TabIndex = 32;
            this.PostLabel.Text = "Адрес:";
            // 
            // ResourceVCLibLinkBox
            // 
            this.ResourceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResourceVCLibLinkBox.EnteredText = "";
            this.ResourceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResourceVCLibLinkBox.Location = new System.Drawing.Point(51, 122);
            this.ResourceVCLibLinkBox.Margin = new System.Windows.Forms.Padding(1);
            this.ResourceVCLibLinkBox.Name = "ResourceVCLibLinkBox";
            this.ResourceVCLibLinkBox.Size = new System.Drawing.Size(479, 20);
            this.ResourceVCLibLinkBox.TabIndex = 5;
            // 
            // LpuLabel
            // 
            this.LpuLabel.AutoSize = true;
            this.LpuLabel.Location = new System.Drawing.Point(6, 151);
            this.LpuLabel.Name = "LpuLabel";
            this.LpuLabel.Size = new System.Drawing.Size(313, 13);
            this.LpuLabel.TabIndex = 34;
            this.LpuLabel.Text = "Подразделение МО лечения из регионального справочника";
            // 
            // LpuTextBox
            // 
            this.LpuTextBox.Location = new System.Drawing.Point(333, 149);
            this.LpuTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.LpuTextBox.Name = "LpuTextBox";
            this.LpuTextBox.Size = new System.Drawing.Size(264, 20);
            this.LpuTextBox.TabIndex = 6;
            // 
            // DivisionCodelabel
            // 
            this.DivisionCodelabel.AutoSize = true;
            this.DivisionCodelabel.Location = new System.Drawing.Point(6, 174);
            this.DivisionCodelabel.Name = "DivisionCodelabel";
            this.DivisionCodelabel.Size = new System.Drawing.Size(264, 13);
            this.DivisionCodelabel.TabIndex = 36;
            this.DivisionCodelabel.Text = "Код отделения МО из регионального справочника";
            // 
            // DivisionCodeTextBox
            // 
            this.DivisionCodeTextBox.Location = new System.Drawing.Point(274, 174);
            this.DivisionCodeTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.DivisionCodeTextBox.Name = "DivisionCodeTextBox";
            this.DivisionCodeTextBox.Size = new System.Drawing.Size(323, 20);
            this.DivisionCodeTextBox.TabIndex = 7;
            // 
            // PordLvlLabel
            // 
            this.PordLvlLabel.AutoSize = true;
            this.PordLvlLabel.Location = new System.Drawing.Point(5, 200);
            this.PordLvlLabel.Name = "PordLvlLabel";
            this.PordLvlLabel.Size = new System.Drawing.Size(240, 13);
            this.PordLvlLabel.TabIndex = 38;
            this.PordLvlLabel.Text = "Уровень (подуровень) оказания мед. помощи";
            // 
            // ProfilV002LinkBox
            // 
            this.ProfilV002LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProfilV002LinkBox.EnteredText = "";
            this.ProfilV002LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ProfilV002LinkBox.Location = new System.Drawing.Point(224, 226);
            this.ProfilV002LinkBox.Margin = new System.Windows.Forms.Padding(1);
            this.ProfilV002LinkBox.Name = "ProfilV002LinkBox";
            this.ProfilV002LinkBox.Size = new System.Drawing.Size(202, 20);
            this.ProfilV002LinkBox.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 226);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Профиль медицинской помощи (V002)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 283);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Специальность (V021)";
            // 
            // SpecialityV021vcLibLinkBox
            // 
            this.SpecialityV021vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityV021vcLibLinkBox.EnteredText = "";
            this.SpecialityV021vcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SpecialityV021vcLibLinkBox.Location = new System.Drawing.Point(143, 283);
            this.SpecialityV021vcLibLinkBox.Margin = new System.Windows.Forms.Padding(1);
            this.SpecialityV021vcLibLinkBox.Name = "SpecialityV021vcLibLinkBox";
            this.SpecialityV021vcLibLinkBox.Size = new System.Drawing.Size(414, 20);
            this.SpecialityV021vcLibLinkBox.TabIndex = 12;
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(7, 255);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(85, 13);
            this.SpecialityLabel.TabIndex = 44;
            this.SpecialityLabel.Text = "Cпециальность";
            // 
            // SpecialityTextBox
            // 
            this.SpecialityTextBox.Location = new System.Drawing.Point(108, 255);
            this.SpecialityTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.SpecialityTextBox.Name = "SpecialityTextBox";
            this.SpecialityTextBox.Size = new System.Drawing.Size(449, 20);
            this.SpecialityTextBox.TabIndex = 11;
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Editing = false;
            this.SNILSTextBox.Location = new System.Drawing.Point(74, 30);
            this.SNILSTextBox.Mask = "999-999-999 99";
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.Size = new System.Drawing.Size(95, 20);
            this.SNILSTextBox.TabIndex = 1;
            // 
            // SNILSlabel
            // 
            this.SNILSlabel.AutoSize = true;
            this.SNILSlabel.Location = new System.Drawing.Point(6, 32);
            this.SNILSlabel.Name = "SNILSlabel";
            this.SNILSlabel.Size = new System.Drawing.Size(45, 13);
            this.SNILSlabel.TabIndex = 47;
            this.SNILSlabel.Text = "СНИЛС";
            // 
            // IsDetCheckBox
            // 
            this.IsDetCheckBox.AutoSize = true;
            this.IsDetCheckBox.Location = new System.Drawing.Point(418, 202);
            this.IsDetCheckBox.Name = "IsDetCheckBox";
            this.IsDetCheckBox.Size = new System.Drawing.Size(166, 17);
            this.IsDetCheckBox.TabIndex = 48;
            this.IsDetCheckBox.Text = "Признак детского профиля";
            this.IsDetCheckBox.UseVisualStyleBackColor = true;
            // 
            // PodrLvlNumBox
            // 
            this.PodrLvlNumBox.Location = new System.Drawing.Point(251, 199);
            this.PodrLvlNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PodrLvlNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PodrLvlNumBox.Name = "PodrLvlNumBox";
            this.PodrLvlNumBox.Size = new System.Drawing.Size(145, 20);
            this.PodrLvlNumBox.TabIndex = 49;
            this.PodrLvlNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // StaffDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PodrLvlNumBox);
            this.Controls.Add(this.IsDetCheckBox);
            this.Controls.Add(this.SNILSlabel);
            this.Controls.Add(this.SNILSTextBox);
            this.Controls.Add(this.SpecialityLabel);
            this.Controls.Add(this.SpecialityTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SpecialityV021vcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ProfilV002LinkBox);
            this.Controls.Add(this.PordLvlLabel);
            this.Controls.Add(this.DivisionCodelabel);
            this.Controls.Add(this.DivisionCodeTextBox);
            this.Controls.Add(this.LpuLabel);
            this.Controls.Add(this.LpuTextBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.ResourceVCLibLinkBox);
            this.Controls.Add(this.StaffTypeLabel);
            this.Controls.Add(this.StaffTypeDbcComboBoxTbl);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.InfoLabel);
            this.Controls.Add(this.InfoDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(612, 310);
            this.Name = "StaffDataForm";
            this.Size = new System.Drawing.Size(612, 310);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl StaffTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox CodeDbcTextBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox InfoDbcTextBox;
        private System.Windows.Forms.Label StaffTypeLabel;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.Label PostLabel;
        private PriteTra.UI.VCLibLinkBox ResourceVCLibLinkBox;
        private System.Windows.Forms.Label LpuLabel;
        private PriteTra.UI.DbcTextBox LpuTextBox;
        private System.Windows.Forms.Label DivisionCodelabel;
        private PriteTra.UI.DbcTextBox DivisionCodeTextBox;
        private System.Windows.Forms.Label PordLvlLabel;
        private PriteTra.UI.VCLibLinkBox ProfilV002LinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox SpecialityV021vcLibLinkBox;
        private System.Windows.Forms.Label SpecialityLabel;
        private PriteTra.UI.DbcTextBox SpecialityTextBox;
        private PriteTra.UI.AKUZMaskedTextBox SNILSTextBox;
        private System.Windows.Forms.Label SNILSlabel;
        private PriteTra.UI.DbcCheckBox IsDetCheckBox;
        private PriteTra.UI.DbcNumBox PodrLvlNumBox;
    }
}
