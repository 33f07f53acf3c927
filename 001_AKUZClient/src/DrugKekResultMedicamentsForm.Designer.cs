using System;
using System.Windows.Forms;

using PriteTra.UI;

namespace AKUZ.Client
{
    partial class DrugKekResultMedicamentsForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.CMnnLabel = new System.Windows.Forms.Label();
            this.CTrnLabel = new System.Windows.Forms.Label();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.CMnnVCLibLinkBox = new VCLibLinkBox();
            this.CTrnVCLibLinkBox = new VCLibLinkBox();
            this.AmountAKUZNumBox = new AKUZNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.AddMeasureUnitLinkBox = new VCLibLinkBox();
            this.AddConcentrationNumBox = new DbcNumBox();
            this.MeasureUnitLinkBox = new VCLibLinkBox();
            this.ConcentrationNumBox = new DbcNumBox();
            this.FillButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.DoseViewLinkBox = new DbcTextBox();
            this.MedicationFormsLinkBox = new VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CMnnLabel
            // 
            this.CMnnLabel.AutoSize = true;
            this.CMnnLabel.Location = new System.Drawing.Point(6, 17);
            this.CMnnLabel.Name = "CMnnLabel";
            this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
            this.CMnnLabel.TabIndex = 2;
            this.CMnnLabel.Text = "МНН:";
            // 
            // CTrnLabel
            // 
            this.CTrnLabel.AutoSize = true;
            this.CTrnLabel.Location = new System.Drawing.Point(6, 43);
            this.CTrnLabel.Name = "CTrnLabel";
            this.CTrnLabel.Size = new System.Drawing.Size(32, 13);
            this.CTrnLabel.TabIndex = 4;
            this.CTrnLabel.Text = "ТРН:";
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Location = new System.Drawing.Point(6, 147);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(69, 13);
            this.AmountLabel.TabIndex = 6;
            this.AmountLabel.Text = "Количество:";
            // 
            // CMnnVCLibLinkBox
            // 
            this.CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CMnnVCLibLinkBox.EnteredText = "";
            this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(91, 14);
            this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
            this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(434, 20);
            this.CMnnVCLibLinkBox.TabIndex = 0;
            this.CMnnVCLibLinkBox.OnEdited += new System.EventHandler(this.CMnnVCLibLinkBox_OnEdited);
            // 
            // CTrnVCLibLinkBox
            // 
            this.CTrnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CTrnVCLibLinkBox.EnteredText = "";
            this.CTrnVCLibLinkBox.Location = new System.Drawing.Point(91, 40);
            this.CTrnVCLibLinkBox.Name = "CTrnVCLibLinkBox";
            this.CTrnVCLibLinkBox.Size = new System.Drawing.Size(434, 20);
            this.CTrnVCLibLinkBox.TabIndex = 1;
            this.CTrnVCLibLinkBox.OnSelecting += new System.EventHandler(this.CTrnVCLibLinkBox_OnSelecting);
            // 
            // AmountAKUZNumBox
            // 
            this.AmountAKUZNumBox.Editing = false;
            this.AmountAKUZNumBox.Location = new System.Drawing.Point(91, 144);
            this.AmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountAKUZNumBox.Name = "AmountAKUZNumBox";
            this.AmountAKUZNumBox.Size = new System.Drawing.Size(64, 20);
            this.AmountAKUZNumBox.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(6, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 13);
            this.label9.TabIndex = 118;
            this.label9.Text = "Концентрация";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(275, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 117;
            this.label5.Text = "Дозировка";
            // 
            // AddMeasureUnitLinkBox
            // 
            this.AddMeasureUnitLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AddMeasureUnitLinkBox.EnteredText = "";
            this.AddMeasureUnitLinkBox.Location = new System.Drawing.Point(161, 92);
            this.AddMeasureUnitLinkBox.Name = "AddMeasureUnitLinkBox";
            this.AddMeasureUnitLinkBox.Size = new System.Drawing.Size(108, 20);
            this.AddMeasureUnitLinkBox.TabIndex = 4;
            // 
            // AddConcentrationNumBox
            // 
            this.AddConcentrationNumBox.CheckRange = true;
            this.AddConcentrationNumBox.Location = new System.Drawing.Point(91, 92);
            this.AddConcentrationNumBox.MaxDecimal = 4;
            this.AddConcentrationNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.AddConcentrationNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AddConcentrationNumBox.Name = "AddConcentrationNumBox";
            this.AddConcentrationNumBox.Size = new System.Drawing.Size(64, 20);
            this.AddConcentrationNumBox.TabIndex = 3;
            // 
            // MeasureUnitLinkBox
            // 
            this.MeasureUnitLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MeasureUnitLinkBox.EnteredText = "";
            this.MeasureUnitLinkBox.Location = new System.Drawing.Point(418, 92);
            this.MeasureUnitLinkBox.Name = "MeasureUnitLinkBox";
            this.MeasureUnitLinkBox.Size = new System.Drawing.Size(107, 20);
            this.MeasureUnitLinkBox.TabIndex = 6;
            // 
            // ConcentrationNumBox
            // 
            this.ConcentrationNumBox.CheckRange = true;
            this.ConcentrationNumBox.Location = new System.Drawing.Point(345, 92);
            this.ConcentrationNumBox.MaxDecimal = 4;
            this.ConcentrationNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.ConcentrationNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ConcentrationNumBox.Name = "ConcentrationNumBox";
            this.ConcentrationNumBox.Size = new System.Drawing.Size(67, 20);
            this.ConcentrationNumBox.TabIndex = 5;
            // 
            // FillButton
            // 
            this.FillButton.Location = new System.Drawing.Point(450, 118);
            this.FillButton.Name = "FillButton";
            this.FillButton.Size = new System.Drawing.Size(75, 20);
            this.FillButton.TabIndex = 8;
            this.FillButton.Text = "Заполнить";
            this.FillButton.UseVisualStyleBackColor = true;
            this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 13);
            this.label2.TabIndex = 116;
            this.label2.Text = "Дозировка в свободной форме";
            // 
            // DoseViewLinkBox
            // 
            this.DoseViewLinkBox.AllowDrop = true;
            this.DoseViewLinkBox.Location = new System.Drawing.Point(179, 118);
            this.DoseViewLinkBox.Name = "DoseViewLinkBox";
            this.DoseViewLinkBox.Size = new System.Drawing.Size(265, 20);
            this.DoseViewLinkBox.TabIndex = 7;
            // 
            // MedicationFormsLinkBox
            // 
            this.MedicationFormsLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicationFormsLinkBox.EnteredText = "";
            this.MedicationFormsLinkBox.Location = new System.Drawing.Point(135, 66);
            this.MedicationFormsLinkBox.Name = "MedicationFormsLinkBox";
            this.MedicationFormsLinkBox.Size = new System.Drawing.Size(390, 20);
            this.MedicationFormsLinkBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 120;
            this.label1.Text = "Лекарственная форма";
            // 
            // DrugKekResultMedicamentsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MedicationFormsLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AddMeasureUnitLinkBox);
            this.Controls.Add(this.AddConcentrationNumBox);
            this.Controls.Add(this.MeasureUnitLinkBox);
            this.Controls.Add(this.ConcentrationNumBox);
            this.Controls.Add(this.FillButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DoseViewLinkBox);
            this.Controls.Add(this.CMnnLabel);
            this.Controls.Add(this.CMnnVCLibLinkBox);
            this.Controls.Add(this.CTrnLabel);
            this.Controls.Add(this.CTrnVCLibLinkBox);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.AmountAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(528, 169);
            this.MinimumSize = new System.Drawing.Size(528, 169);
            this.Name = "DrugKekResultMedicamentsForm";
            this.Size = new System.Drawing.Size(528, 169);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private VCLibLinkBox CMnnVCLibLinkBox;
        private VCLibLinkBox CTrnVCLibLinkBox;
        private AKUZNumBox AmountAKUZNumBox;
        private Label CMnnLabel;
        private Label CTrnLabel;
        private Label AmountLabel;
        private Label label9;
        private Label label5;
        private VCLibLinkBox AddMeasureUnitLinkBox;
        private DbcNumBox AddConcentrationNumBox;
        private VCLibLinkBox MeasureUnitLinkBox;
        private DbcNumBox ConcentrationNumBox;
        private Button FillButton;
        private Label label2;
        private DbcTextBox DoseViewLinkBox;
        private VCLibLinkBox MedicationFormsLinkBox;
        private Label label1;
    }
}
