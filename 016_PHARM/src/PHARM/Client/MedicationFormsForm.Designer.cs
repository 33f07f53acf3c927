namespace PHARM.Client
{
    partial class MedicationFormsForm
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsActiveCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProductTypeLabel = new System.Windows.Forms.Label();
            this.ProductTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.NameLatTextBox = new PriteTra.UI.DbcTextBox();
            this.FedCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.RegCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.CodeNumBox = new PriteTra.UI.DbcNumBox();
            this.PELRIVIOMfLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(16, 16);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(109, 16);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(169, 12);
            this.NameDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(448, 22);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // IsActiveCheckBox
            // 
            this.IsActiveCheckBox.AutoSize = true;
            this.IsActiveCheckBox.Location = new System.Drawing.Point(627, 15);
            this.IsActiveCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.IsActiveCheckBox.Name = "IsActiveCheckBox";
            this.IsActiveCheckBox.Size = new System.Drawing.Size(84, 20);
            this.IsActiveCheckBox.TabIndex = 1;
            this.IsActiveCheckBox.Text = "Активна";
            this.IsActiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // ProductTypeLabel
            // 
            this.ProductTypeLabel.AutoSize = true;
            this.ProductTypeLabel.Location = new System.Drawing.Point(16, 80);
            this.ProductTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ProductTypeLabel.Name = "ProductTypeLabel";
            this.ProductTypeLabel.Size = new System.Drawing.Size(35, 16);
            this.ProductTypeLabel.TabIndex = 14;
            this.ProductTypeLabel.Text = "Тип:";
            // 
            // ProductTypeDbcComboBoxTbl
            // 
            this.ProductTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProductTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ProductTypeDbcComboBoxTbl.Location = new System.Drawing.Point(169, 76);
            this.ProductTypeDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ProductTypeDbcComboBoxTbl.Name = "ProductTypeDbcComboBoxTbl";
            this.ProductTypeDbcComboBoxTbl.Size = new System.Drawing.Size(257, 24);
            this.ProductTypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 48);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "Наименование лат.:";
            // 
            // NameLatTextBox
            // 
            this.NameLatTextBox.Location = new System.Drawing.Point(169, 44);
            this.NameLatTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NameLatTextBox.Name = "NameLatTextBox";
            this.NameLatTextBox.Size = new System.Drawing.Size(448, 22);
            this.NameLatTextBox.TabIndex = 2;
            // 
            // FedCodeTextBox
            // 
            this.FedCodeTextBox.AllowDrop = true;
            this.FedCodeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FedCodeTextBox.Location = new System.Drawing.Point(169, 142);
            this.FedCodeTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FedCodeTextBox.Name = "FedCodeTextBox";
            this.FedCodeTextBox.Size = new System.Drawing.Size(179, 23);
            this.FedCodeTextBox.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(16, 113);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 17);
            this.label7.TabIndex = 120;
            this.label7.Text = "Региональный код:";
            // 
            // RegCodeTextBox
            // 
            this.RegCodeTextBox.AllowDrop = true;
            this.RegCodeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegCodeTextBox.Location = new System.Drawing.Point(169, 110);
            this.RegCodeTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.RegCodeTextBox.Name = "RegCodeTextBox";
            this.RegCodeTextBox.Size = new System.Drawing.Size(179, 23);
            this.RegCodeTextBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(16, 145);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 17);
            this.label5.TabIndex = 118;
            this.label5.Text = "Федеральный код:";
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(16, 177);
            this.CodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(34, 16);
            this.CodeLabel.TabIndex = 122;
            this.CodeLabel.Text = "Код:";
            // 
            // CodeNumBox
            // 
            this.CodeNumBox.ForceReadOnly = true;
            this.CodeNumBox.Location = new System.Drawing.Point(169, 174);
            this.CodeNumBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CodeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CodeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CodeNumBox.Name = "CodeNumBox";
            this.CodeNumBox.Size = new System.Drawing.Size(179, 22);
            this.CodeNumBox.TabIndex = 6;
            // 
            // PELRIVIOMfLibLinkBox
            // 
            this.PELRIVIOMfLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PELRIVIOMfLibLinkBox.EnteredText = "";
            this.PELRIVIOMfLibLinkBox.Location = new System.Drawing.Point(169, 204);
            this.PELRIVIOMfLibLinkBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PELRIVIOMfLibLinkBox.Name = "PELRIVIOMfLibLinkBox";
            this.PELRIVIOMfLibLinkBox.Size = new System.Drawing.Size(448, 24);
            this.PELRIVIOMfLibLinkBox.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 208);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 16);
            this.label3.TabIndex = 128;
            this.label3.Text = "14 ВЗН. Лек форма:";
            // 
            // MedicationFormsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PELRIVIOMfLibLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeNumBox);
            this.Controls.Add(this.FedCodeTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.RegCodeTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameLatTextBox);
            this.Controls.Add(this.ProductTypeLabel);
            this.Controls.Add(this.ProductTypeDbcComboBoxTbl);
            this.Controls.Add(this.IsActiveCheckBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximumSize = new System.Drawing.Size(725, 235);
            this.MinimumSize = new System.Drawing.Size(725, 235);
            this.Name = "MedicationFormsForm";
            this.Size = new System.Drawing.Size(725, 235);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcCheckBox IsActiveCheckBox;
        private System.Windows.Forms.Label ProductTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl ProductTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NameLatTextBox;
        private PriteTra.UI.DbcTextBox FedCodeTextBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox RegCodeTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label CodeLabel;
        private PriteTra.UI.DbcNumBox CodeNumBox;
        private PriteTra.UI.VCLibLinkBox PELRIVIOMfLibLinkBox;
        private System.Windows.Forms.Label label3;
    }
}
