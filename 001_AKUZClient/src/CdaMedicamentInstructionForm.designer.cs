#region

using PriteTra.UI.Common;

#endregion

namespace AKUZ.Client
{
    partial class CdaMedicamentInstructionForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Управляющие элементы

        private PriteTra.UI.VCLibLinkBox FrequencyS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox IntakeFrequencyAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox DosageAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox DosageS0JLHGTLBJVCLibLinkBox;
        private System.Windows.Forms.Label FrequencyS0JLHGTLBJLabel;
        private System.Windows.Forms.Label IntakeFrequencyLabel;
        private System.Windows.Forms.Label EhrRusD4U765T5THLabel;
        private System.Windows.Forms.Label DosageLabel;
        private System.Windows.Forms.Label DosageS0JLHGTLBJLabel;
        private System.Windows.Forms.Label CdaInstructionAddInfosLabel;
        protected PriteTra.UI.VCLibListView CdaInstructionAddInfosDbcListView2;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        #endregion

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
            this.FrequencyS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.IntakeFrequencyLabel = new System.Windows.Forms.Label();
            this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
            this.DosageLabel = new System.Windows.Forms.Label();
            this.DosageS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.CdaInstructionAddInfosLabel = new System.Windows.Forms.Label();
            this.FrequencyS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IntakeFrequencyAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DosageAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DosageS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaInstructionAddInfosDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // FrequencyS0JLHGTLBJLabel
            // 
            this.FrequencyS0JLHGTLBJLabel.AutoSize = true;
            this.FrequencyS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.FrequencyS0JLHGTLBJLabel.Location = new System.Drawing.Point(7, 10);
            this.FrequencyS0JLHGTLBJLabel.Name = "FrequencyS0JLHGTLBJLabel";
            this.FrequencyS0JLHGTLBJLabel.Size = new System.Drawing.Size(199, 13);
            this.FrequencyS0JLHGTLBJLabel.TabIndex = 2;
            this.FrequencyS0JLHGTLBJLabel.Text = "Единицы измерения частоты приема:";
            // 
            // IntakeFrequencyLabel
            // 
            this.IntakeFrequencyLabel.AutoSize = true;
            this.IntakeFrequencyLabel.BackColor = System.Drawing.Color.Transparent;
            this.IntakeFrequencyLabel.Location = new System.Drawing.Point(7, 35);
            this.IntakeFrequencyLabel.Name = "IntakeFrequencyLabel";
            this.IntakeFrequencyLabel.Size = new System.Drawing.Size(93, 13);
            this.IntakeFrequencyLabel.TabIndex = 4;
            this.IntakeFrequencyLabel.Text = "Частота приема:";
            // 
            // EhrRusD4U765T5THLabel
            // 
            this.EhrRusD4U765T5THLabel.AutoSize = true;
            this.EhrRusD4U765T5THLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(7, 60);
            this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
            this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(147, 13);
            this.EhrRusD4U765T5THLabel.TabIndex = 6;
            this.EhrRusD4U765T5THLabel.Text = "Пути введения препаратов:";
            // 
            // DosageLabel
            // 
            this.DosageLabel.AutoSize = true;
            this.DosageLabel.BackColor = System.Drawing.Color.Transparent;
            this.DosageLabel.Location = new System.Drawing.Point(7, 84);
            this.DosageLabel.Name = "DosageLabel";
            this.DosageLabel.Size = new System.Drawing.Size(121, 13);
            this.DosageLabel.TabIndex = 8;
            this.DosageLabel.Text = "Разовая доза приема:";
            // 
            // DosageS0JLHGTLBJLabel
            // 
            this.DosageS0JLHGTLBJLabel.AutoSize = true;
            this.DosageS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.DosageS0JLHGTLBJLabel.Location = new System.Drawing.Point(7, 109);
            this.DosageS0JLHGTLBJLabel.Name = "DosageS0JLHGTLBJLabel";
            this.DosageS0JLHGTLBJLabel.Size = new System.Drawing.Size(184, 13);
            this.DosageS0JLHGTLBJLabel.TabIndex = 10;
            this.DosageS0JLHGTLBJLabel.Text = "Единицы измерения дозы приема:";
            // 
            // CdaInstructionAddInfosLabel
            // 
            this.CdaInstructionAddInfosLabel.AutoSize = true;
            this.CdaInstructionAddInfosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaInstructionAddInfosLabel.Location = new System.Drawing.Point(7, 134);
            this.CdaInstructionAddInfosLabel.Name = "CdaInstructionAddInfosLabel";
            this.CdaInstructionAddInfosLabel.Size = new System.Drawing.Size(238, 13);
            this.CdaInstructionAddInfosLabel.TabIndex = 12;
            this.CdaInstructionAddInfosLabel.Text = "Особые указания по применению препарата:";
            // 
            // FrequencyS0JLHGTLBJVCLibLinkBox
            // 
            this.FrequencyS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FrequencyS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.FrequencyS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(235, 6);
            this.FrequencyS0JLHGTLBJVCLibLinkBox.Name = "FrequencyS0JLHGTLBJVCLibLinkBox";
            this.FrequencyS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.FrequencyS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
            // 
            // IntakeFrequencyAKUZNumBox
            // 
            this.IntakeFrequencyAKUZNumBox.Editing = false;
            this.IntakeFrequencyAKUZNumBox.Location = new System.Drawing.Point(235, 31);
            this.IntakeFrequencyAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IntakeFrequencyAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IntakeFrequencyAKUZNumBox.Name = "IntakeFrequencyAKUZNumBox";
            this.IntakeFrequencyAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.IntakeFrequencyAKUZNumBox.TabIndex = 5;
            // 
            // EhrRusD4U765T5THVCLibLinkBox
            // 
            this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
            this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(235, 56);
            this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
            this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 7;
            // 
            // DosageAKUZNumBox
            // 
            this.DosageAKUZNumBox.Editing = false;
            this.DosageAKUZNumBox.Location = new System.Drawing.Point(235, 80);
            this.DosageAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DosageAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DosageAKUZNumBox.Name = "DosageAKUZNumBox";
            this.DosageAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.DosageAKUZNumBox.TabIndex = 9;
            // 
            // DosageS0JLHGTLBJVCLibLinkBox
            // 
            this.DosageS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DosageS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.DosageS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(235, 105);
            this.DosageS0JLHGTLBJVCLibLinkBox.Name = "DosageS0JLHGTLBJVCLibLinkBox";
            this.DosageS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.DosageS0JLHGTLBJVCLibLinkBox.TabIndex = 11;
            // 
            // CdaInstructionAddInfosDbcListView2
            // 
            this.CdaInstructionAddInfosDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaInstructionAddInfosDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaInstructionAddInfosDbcListView2.FullRowSelect = true;
            this.CdaInstructionAddInfosDbcListView2.GridLines = true;
            this.CdaInstructionAddInfosDbcListView2.HeaderImages = null;
            this.CdaInstructionAddInfosDbcListView2.HideSelection = false;
            this.CdaInstructionAddInfosDbcListView2.Location = new System.Drawing.Point(0, 150);
            this.CdaInstructionAddInfosDbcListView2.MultiSelect = false;
            this.CdaInstructionAddInfosDbcListView2.Name = "CdaInstructionAddInfosDbcListView2";
            this.CdaInstructionAddInfosDbcListView2.OwnerDraw = true;
            this.CdaInstructionAddInfosDbcListView2.SelectedObject = null;
            this.CdaInstructionAddInfosDbcListView2.ShowItemToolTips = true;
            this.CdaInstructionAddInfosDbcListView2.Size = new System.Drawing.Size(461, 125);
            this.CdaInstructionAddInfosDbcListView2.StyleType = null;
            this.CdaInstructionAddInfosDbcListView2.TabIndex = 14;
            this.CdaInstructionAddInfosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaInstructionAddInfosDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaInstructionAddInfosDbcListView2.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Особые указания";
            this.columnHeader2.Width = 450;
            // 
            // CdaMedicamentInstructionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaInstructionAddInfosDbcListView2);
            this.Controls.Add(this.FrequencyS0JLHGTLBJLabel);
            this.Controls.Add(this.FrequencyS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.IntakeFrequencyLabel);
            this.Controls.Add(this.IntakeFrequencyAKUZNumBox);
            this.Controls.Add(this.EhrRusD4U765T5THLabel);
            this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
            this.Controls.Add(this.DosageLabel);
            this.Controls.Add(this.DosageAKUZNumBox);
            this.Controls.Add(this.DosageS0JLHGTLBJLabel);
            this.Controls.Add(this.DosageS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.CdaInstructionAddInfosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(462, 278);
            this.MinimumSize = new System.Drawing.Size(462, 278);
            this.Name = "CdaMedicamentInstructionForm";
            this.Size = new System.Drawing.Size(462, 278);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
