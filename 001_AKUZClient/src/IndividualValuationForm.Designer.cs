using System;
using System.Drawing;
using PriteTra.Common;
using System.Windows.Forms;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using PriteTra.UI;
using VCLib.WinForms.Controls;
using VCLib.Reporting;

namespace AKUZ.Client
{
	partial class IndividualValuationForm
	{
		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		/// <param name="disposing">если есть управляемые ресурсы</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Код, автоматически созданный конструктором компонентов

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        
        /// <summary>
        /// Инициализация графических компонентов
        /// Не редактируйте эту процедуру
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
            this.SexComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SocialStatusLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.LastExaminationDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.JoblinkLabel = new System.Windows.Forms.LinkLabel();
            this.JobDeletelinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.addLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ContractCostNumBox = new PriteTra.UI.DbcNumBox();
            this.CalculateCostNumBox = new PriteTra.UI.DbcNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.CalcLinkWorkFactorsListView = new PriteTra.UI.DbcDataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.PatientAddressTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientInBaselabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CalcLinkWorkFactorsListView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ФИО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Дата рождения";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(297, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Пол";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Сведения о работе";
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.Location = new System.Drawing.Point(124, 7);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(665, 21);
            this.FIOTextBox.TabIndex = 0;
            this.FIOTextBox.OnEdited += new System.EventHandler(this.BirthDayDateBox_OnEdited);
            // 
            // BirthDayDateBox
            // 
            this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDayDateBox.EditTextInShortDateFromat = true;
            this.BirthDayDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthDayDateBox.Location = new System.Drawing.Point(124, 35);
            this.BirthDayDateBox.Name = "BirthDayDateBox";
            this.BirthDayDateBox.Size = new System.Drawing.Size(167, 20);
            this.BirthDayDateBox.TabIndex = 1;
            this.BirthDayDateBox.OnEdited += new System.EventHandler(this.BirthDayDateBox_OnEdited);
            // 
            // SexComboBox
            // 
            this.SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexComboBox.EnumAutoFillMode = true;
            this.SexComboBox.FormattingEnabled = true;
            this.SexComboBox.Location = new System.Drawing.Point(331, 34);
            this.SexComboBox.Name = "SexComboBox";
            this.SexComboBox.Size = new System.Drawing.Size(132, 21);
            this.SexComboBox.TabIndex = 2;
            this.SexComboBox.OnEdited += new System.EventHandler(this.BirthDayDateBox_OnEdited);
            // 
            // SocialStatusLinkBox
            // 
            this.SocialStatusLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SocialStatusLinkBox.EnteredText = "";
            this.SocialStatusLinkBox.Location = new System.Drawing.Point(124, 90);
            this.SocialStatusLinkBox.Name = "SocialStatusLinkBox";
            this.SocialStatusLinkBox.Size = new System.Drawing.Size(665, 20);
            this.SocialStatusLinkBox.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 92);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 13);
            this.label12.TabIndex = 64;
            this.label12.Text = "Соц. положение";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(469, 33);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(181, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Найти пациента";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // LastExaminationDateBox
            // 
            this.LastExaminationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LastExaminationDateBox.EditTextInShortDateFromat = true;
            this.LastExaminationDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LastExaminationDateBox.Location = new System.Drawing.Point(124, 147);
            this.LastExaminationDateBox.Name = "LastExaminationDateBox";
            this.LastExaminationDateBox.Size = new System.Drawing.Size(167, 20);
            this.LastExaminationDateBox.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 49);
            this.label5.TabIndex = 0;
            this.label5.Text = "Дата прохождения последнего мед осмотра";
            // 
            // JoblinkLabel
            // 
            this.JoblinkLabel.Location = new System.Drawing.Point(124, 119);
            this.JoblinkLabel.Name = "JoblinkLabel";
            this.JoblinkLabel.Size = new System.Drawing.Size(561, 13);
            this.JoblinkLabel.TabIndex = 6;
            this.JoblinkLabel.TabStop = true;
            this.JoblinkLabel.Text = "Добавить";
            this.JoblinkLabel.Click += new System.EventHandler(this.JoblinkLabel_Click);
            // 
            // JobDeletelinkLabel
            // 
            this.JobDeletelinkLabel.AutoSize = true;
            this.JobDeletelinkLabel.Location = new System.Drawing.Point(729, 119);
            this.JobDeletelinkLabel.Name = "JobDeletelinkLabel";
            this.JobDeletelinkLabel.Size = new System.Drawing.Size(50, 13);
            this.JobDeletelinkLabel.TabIndex = 7;
            this.JobDeletelinkLabel.TabStop = true;
            this.JobDeletelinkLabel.Text = "Удалить";
            this.JobDeletelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.JobDeletelinkLabel_LinkClicked);
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Location = new System.Drawing.Point(608, 12);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelLinkLabel.TabIndex = 11;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить";
            this.DelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelLinkLabel_LinkClicked);
            // 
            // addLinkLabel
            // 
            this.addLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addLinkLabel.AutoSize = true;
            this.addLinkLabel.Location = new System.Drawing.Point(539, 12);
            this.addLinkLabel.Name = "addLinkLabel";
            this.addLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.addLinkLabel.TabIndex = 10;
            this.addLinkLabel.TabStop = true;
            this.addLinkLabel.Text = "Добавить";
            this.addLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addLinkLabel_LinkClicked);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(9, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 36);
            this.label3.TabIndex = 16;
            this.label3.Text = "Вредные факторы и работы";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ContractCostNumBox);
            this.groupBox2.Controls.Add(this.CalculateCostNumBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.CalcLinkWorkFactorsListView);
            this.groupBox2.Controls.Add(this.DelLinkLabel);
            this.groupBox2.Controls.Add(this.addLinkLabel);
            this.groupBox2.Location = new System.Drawing.Point(124, 173);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(665, 354);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            // 
            // ContractCostNumBox
            // 
            this.ContractCostNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ContractCostNumBox.Location = new System.Drawing.Point(146, 328);
            this.ContractCostNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ContractCostNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ContractCostNumBox.Name = "ContractCostNumBox";
            this.ContractCostNumBox.ReadOnly = true;
            this.ContractCostNumBox.Size = new System.Drawing.Size(147, 20);
            this.ContractCostNumBox.TabIndex = 15;
            // 
            // CalculateCostNumBox
            // 
            this.CalculateCostNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CalculateCostNumBox.Location = new System.Drawing.Point(513, 328);
            this.CalculateCostNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CalculateCostNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CalculateCostNumBox.Name = "CalculateCostNumBox";
            this.CalculateCostNumBox.ReadOnly = true;
            this.CalculateCostNumBox.Size = new System.Drawing.Size(147, 20);
            this.CalculateCostNumBox.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 331);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Договорная стоимость";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(374, 331);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Вычисленная стоимость";
            // 
            // CalcLinkWorkFactorsListView
            // 
            this.CalcLinkWorkFactorsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CalcLinkWorkFactorsListView.CanAddObjects = false;
            this.CalcLinkWorkFactorsListView.CanDeleteObjects = false;
            this.CalcLinkWorkFactorsListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CalcLinkWorkFactorsListView.Context = null;
            this.CalcLinkWorkFactorsListView.DataObject = null;
            this.CalcLinkWorkFactorsListView.ForceEditable = false;
            this.CalcLinkWorkFactorsListView.ForceReadOnly = false;
            this.CalcLinkWorkFactorsListView.Location = new System.Drawing.Point(6, 28);
            this.CalcLinkWorkFactorsListView.Name = "CalcLinkWorkFactorsListView";
            this.CalcLinkWorkFactorsListView.ParentControl = null;
            this.CalcLinkWorkFactorsListView.RowHeadersVisible = false;
            this.CalcLinkWorkFactorsListView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CalcLinkWorkFactorsListView.Size = new System.Drawing.Size(653, 294);
            this.CalcLinkWorkFactorsListView.StyleType = null;
            this.CalcLinkWorkFactorsListView.TabIndex = 12;
            this.CalcLinkWorkFactorsListView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.CalcLinkWorkFactorsListView_EditingControlShowing);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Адрес проживания";
            // 
            // PatientAddressTextBox
            // 
            this.PatientAddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientAddressTextBox.Location = new System.Drawing.Point(124, 62);
            this.PatientAddressTextBox.Name = "PatientAddressTextBox";
            this.PatientAddressTextBox.Size = new System.Drawing.Size(665, 20);
            this.PatientAddressTextBox.TabIndex = 66;
            // 
            // PatientInBaselabel
            // 
            this.PatientInBaselabel.AutoSize = true;
            this.PatientInBaselabel.BackColor = System.Drawing.Color.Gainsboro;
            this.PatientInBaselabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientInBaselabel.Location = new System.Drawing.Point(657, 37);
            this.PatientInBaselabel.Name = "PatientInBaselabel";
            this.PatientInBaselabel.Size = new System.Drawing.Size(116, 13);
            this.PatientInBaselabel.TabIndex = 67;
            this.PatientInBaselabel.Text = "Не найден в базе!";
            // 
            // IndividualValuationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PatientInBaselabel);
            this.Controls.Add(this.PatientAddressTextBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.JoblinkLabel);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.SocialStatusLinkBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SexComboBox);
            this.Controls.Add(this.JobDeletelinkLabel);
            this.Controls.Add(this.LastExaminationDateBox);
            this.Controls.Add(this.BirthDayDateBox);
            this.Controls.Add(this.FIOTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(796, 532);
            this.MinimumSize = new System.Drawing.Size(796, 532);
            this.Name = "IndividualValuationForm";
            this.Size = new System.Drawing.Size(796, 532);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CalcLinkWorkFactorsListView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        private LinkLabel JoblinkLabel;
        private LinkLabel JobDeletelinkLabel;
        private VCLibDateBox LastExaminationDateBox;
        private Label label5;
        private LinkLabel DelLinkLabel;
        private LinkLabel addLinkLabel;
        private VCLibLinkBox SocialStatusLinkBox;
        private Label label12;
        private DbcComboBoxTbl SexComboBox;
        private Label label3;
        private Button button2;
        private VCLibDateBox BirthDayDateBox;
        private DbcTextBox FIOTextBox;
        private GroupBox groupBox2;
        private DbcDataGridView CalcLinkWorkFactorsListView;
        private DbcNumBox ContractCostNumBox;
        private DbcNumBox CalculateCostNumBox;
        private Label label4;
        private Label label8;
        private Label label9;
        private DbcTextBox PatientAddressTextBox;
        private Label PatientInBaselabel;
	}
}
