using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Conditions;
using PriteTra.Entities;
using PriteTra.Services;
using PriteTra.Expression;
using VIS;
using PriteTra.External;
using PriteTra.Common;
using PriteTra.Common.AdapterTools;
using PriteTra.UI.DataControllers;
using AKUZ.Entities;

namespace AKUZ.Client
{
    partial class HospitalRequestCatalogForm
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
			this.CMnnLabel = new System.Windows.Forms.Label();
			this.CTrnLabel = new System.Windows.Forms.Label();
			this.BeginDateLabel = new System.Windows.Forms.Label();
			this.PriceLabel = new System.Windows.Forms.Label();
			this.MedicationFormsLabel = new System.Windows.Forms.Label();
			this.RequestCodeLabel = new System.Windows.Forms.Label();
			this.AppListBeginDateLabel = new System.Windows.Forms.Label();
			this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CTrnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IsVitalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PriceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.MedicationFormsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RequestCodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.AppListBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.AppListEndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DoseViewLinkBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.GenNumberButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CMnnLabel
			// 
			this.CMnnLabel.AutoSize = true;
			this.CMnnLabel.Location = new System.Drawing.Point(9, 12);
			this.CMnnLabel.Name = "CMnnLabel";
			this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
			this.CMnnLabel.TabIndex = 0;
			this.CMnnLabel.Text = "МНН:";
			// 
			// CTrnLabel
			// 
			this.CTrnLabel.AutoSize = true;
			this.CTrnLabel.Location = new System.Drawing.Point(9, 37);
			this.CTrnLabel.Name = "CTrnLabel";
			this.CTrnLabel.Size = new System.Drawing.Size(32, 13);
			this.CTrnLabel.TabIndex = 2;
			this.CTrnLabel.Text = "ТРН:";
			// 
			// BeginDateLabel
			// 
			this.BeginDateLabel.AutoSize = true;
			this.BeginDateLabel.Location = new System.Drawing.Point(9, 167);
			this.BeginDateLabel.Name = "BeginDateLabel";
			this.BeginDateLabel.Size = new System.Drawing.Size(69, 13);
			this.BeginDateLabel.TabIndex = 8;
			this.BeginDateLabel.Text = "Дата ввода:";
			// 
			// PriceLabel
			// 
			this.PriceLabel.AutoSize = true;
			this.PriceLabel.Location = new System.Drawing.Point(9, 141);
			this.PriceLabel.Name = "PriceLabel";
			this.PriceLabel.Size = new System.Drawing.Size(36, 13);
			this.PriceLabel.TabIndex = 10;
			this.PriceLabel.Text = "Цена:";
			// 
			// MedicationFormsLabel
			// 
			this.MedicationFormsLabel.AutoSize = true;
			this.MedicationFormsLabel.Location = new System.Drawing.Point(9, 63);
			this.MedicationFormsLabel.Name = "MedicationFormsLabel";
			this.MedicationFormsLabel.Size = new System.Drawing.Size(114, 13);
			this.MedicationFormsLabel.TabIndex = 12;
			this.MedicationFormsLabel.Text = "Единицы измерения:";
			// 
			// RequestCodeLabel
			// 
			this.RequestCodeLabel.AutoSize = true;
			this.RequestCodeLabel.Location = new System.Drawing.Point(9, 115);
			this.RequestCodeLabel.Name = "RequestCodeLabel";
			this.RequestCodeLabel.Size = new System.Drawing.Size(135, 13);
			this.RequestCodeLabel.TabIndex = 14;
			this.RequestCodeLabel.Text = "Код в заявочном списке:";
			// 
			// AppListBeginDateLabel
			// 
			this.AppListBeginDateLabel.AutoSize = true;
			this.AppListBeginDateLabel.Location = new System.Drawing.Point(9, 193);
			this.AppListBeginDateLabel.Name = "AppListBeginDateLabel";
			this.AppListBeginDateLabel.Size = new System.Drawing.Size(85, 13);
			this.AppListBeginDateLabel.TabIndex = 16;
			this.AppListBeginDateLabel.Text = "Срок действия:";
			// 
			// CMnnVCLibLinkBox
			// 
			this.CMnnVCLibLinkBox.EnteredText = "";
			this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(153, 9);
			this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
			this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
			this.CMnnVCLibLinkBox.TabIndex = 0;
			// 
			// CTrnVCLibLinkBox
			// 
			this.CTrnVCLibLinkBox.EnteredText = "";
			this.CTrnVCLibLinkBox.Location = new System.Drawing.Point(153, 34);
			this.CTrnVCLibLinkBox.Name = "CTrnVCLibLinkBox";
			this.CTrnVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
			this.CTrnVCLibLinkBox.TabIndex = 1;
			// 
			// IsVitalDbcCheckBox
			// 
			this.IsVitalDbcCheckBox.AutoSize = true;
			this.IsVitalDbcCheckBox.Location = new System.Drawing.Point(338, 114);
			this.IsVitalDbcCheckBox.Name = "IsVitalDbcCheckBox";
			this.IsVitalDbcCheckBox.Size = new System.Drawing.Size(149, 17);
			this.IsVitalDbcCheckBox.TabIndex = 6;
			this.IsVitalDbcCheckBox.Text = "Жизненно необходимое";
			this.IsVitalDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// BeginDateVCLibDateBox
			// 
			this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(153, 164);
			this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
			this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BeginDateVCLibDateBox.TabIndex = 7;
			// 
			// PriceAKUZNumBox
			// 
			this.PriceAKUZNumBox.Editing = false;
			this.PriceAKUZNumBox.Location = new System.Drawing.Point(153, 138);
			this.PriceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PriceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.PriceAKUZNumBox.Name = "PriceAKUZNumBox";
			this.PriceAKUZNumBox.Size = new System.Drawing.Size(93, 20);
			this.PriceAKUZNumBox.TabIndex = 5;
			// 
			// MedicationFormsVCLibLinkBox
			// 
			this.MedicationFormsVCLibLinkBox.EnteredText = "";
			this.MedicationFormsVCLibLinkBox.Location = new System.Drawing.Point(153, 60);
			this.MedicationFormsVCLibLinkBox.Name = "MedicationFormsVCLibLinkBox";
			this.MedicationFormsVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
			this.MedicationFormsVCLibLinkBox.TabIndex = 2;
			// 
			// RequestCodeAKUZNumBox
			// 
			this.RequestCodeAKUZNumBox.Editing = false;
			this.RequestCodeAKUZNumBox.Location = new System.Drawing.Point(153, 112);
			this.RequestCodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.RequestCodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.RequestCodeAKUZNumBox.Name = "RequestCodeAKUZNumBox";
			this.RequestCodeAKUZNumBox.Size = new System.Drawing.Size(93, 20);
			this.RequestCodeAKUZNumBox.TabIndex = 4;
			// 
			// AppListBeginDateVCLibDateBox
			// 
			this.AppListBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.AppListBeginDateVCLibDateBox.Location = new System.Drawing.Point(153, 190);
			this.AppListBeginDateVCLibDateBox.Name = "AppListBeginDateVCLibDateBox";
			this.AppListBeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.AppListBeginDateVCLibDateBox.TabIndex = 8;
			// 
			// AppListEndDateVCLibDateBox
			// 
			this.AppListEndDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.AppListEndDateVCLibDateBox.Location = new System.Drawing.Point(279, 190);
			this.AppListEndDateVCLibDateBox.Name = "AppListEndDateVCLibDateBox";
			this.AppListEndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.AppListEndDateVCLibDateBox.TabIndex = 9;
			// 
			// DoseViewLinkBox
			// 
			this.DoseViewLinkBox.AllowDrop = true;
			this.DoseViewLinkBox.Location = new System.Drawing.Point(153, 86);
			this.DoseViewLinkBox.Name = "DoseViewLinkBox";
			this.DoseViewLinkBox.Size = new System.Drawing.Size(334, 20);
			this.DoseViewLinkBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(9, 89);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 13);
			this.label2.TabIndex = 92;
			this.label2.Text = "Дозировка";
			// 
			// GenNumberButton
			// 
			this.GenNumberButton.Location = new System.Drawing.Point(253, 111);
			this.GenNumberButton.Name = "GenNumberButton";
			this.GenNumberButton.Size = new System.Drawing.Size(31, 23);
			this.GenNumberButton.TabIndex = 93;
			this.GenNumberButton.Text = "№";
			this.GenNumberButton.UseVisualStyleBackColor = true;
			this.GenNumberButton.Click += new System.EventHandler(this.NumberButton_Click);
			// 
			// HospitalRequestCatalogForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GenNumberButton);
			this.Controls.Add(this.DoseViewLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CMnnLabel);
			this.Controls.Add(this.CMnnVCLibLinkBox);
			this.Controls.Add(this.CTrnLabel);
			this.Controls.Add(this.CTrnVCLibLinkBox);
			this.Controls.Add(this.IsVitalDbcCheckBox);
			this.Controls.Add(this.BeginDateLabel);
			this.Controls.Add(this.BeginDateVCLibDateBox);
			this.Controls.Add(this.PriceLabel);
			this.Controls.Add(this.PriceAKUZNumBox);
			this.Controls.Add(this.MedicationFormsLabel);
			this.Controls.Add(this.MedicationFormsVCLibLinkBox);
			this.Controls.Add(this.RequestCodeLabel);
			this.Controls.Add(this.RequestCodeAKUZNumBox);
			this.Controls.Add(this.AppListBeginDateLabel);
			this.Controls.Add(this.AppListBeginDateVCLibDateBox);
			this.Controls.Add(this.AppListEndDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(490, 214);
			this.MinimumSize = new System.Drawing.Size(490, 214);
			this.Name = "HospitalRequestCatalogForm";
			this.Size = new System.Drawing.Size(490, 214);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
		
        private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox CTrnVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox IsVitalDbcCheckBox;
        private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox PriceAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox MedicationFormsVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox RequestCodeAKUZNumBox;
        private PriteTra.UI.VCLibDateBox AppListBeginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox AppListEndDateVCLibDateBox;
        private System.Windows.Forms.Label CMnnLabel;
        private System.Windows.Forms.Label CTrnLabel;
        private System.Windows.Forms.Label BeginDateLabel;
        private System.Windows.Forms.Label PriceLabel;
        private System.Windows.Forms.Label MedicationFormsLabel;
        private System.Windows.Forms.Label RequestCodeLabel;
        private System.Windows.Forms.Label AppListBeginDateLabel;
        private DbcTextBox DoseViewLinkBox;
        private Label label2;
        private Button GenNumberButton;
    }
}
