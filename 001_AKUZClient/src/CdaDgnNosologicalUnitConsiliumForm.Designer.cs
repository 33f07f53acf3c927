using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Processes.Data;
using PriteTra.Processes.UI;
using VCLib.Entities;
using VCLib.Entities.EA;
using VCLib.Entities.IDC;
using VCLib.WinForms.Controls;
using VCLib.Entities.ORG;
using VCLib.Client.Controls;
using VCLib.Common;
using PriteTra.UI;
using VCLib.Common.Properties;
using VCLib.Data;

using EHR.Client;
using EHR.Entities;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Client.Common;

namespace AKUZ.Client
{
	partial class CdaDgnNosologicalUnitConsiliumForm
	{
		private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.MkbLabel = new System.Windows.Forms.Label();
			this.EhrRusPrk237Label = new System.Windows.Forms.Label();
			this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
			this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DiagnosisDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.Htz230LinksLabel = new System.Windows.Forms.Label();
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.FirstTimeDiagnosisvcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusKkcvc7gl7ovcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.EhrRusBo2nf8pt7nVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.FirstClinicalSymptomsDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstClinicalSymptomsTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label5 = new System.Windows.Forms.Label();
			this.ClarificationAdd = new PriteTra.UI.GlassButton();
			this.DiagnosisTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.ExecutorButtonDelete = new PriteTra.UI.GlassButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ClinicalDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusMk291qg5lnLabel
			// 
			this.EhrRusMk291qg5lnLabel.AutoSize = true;
			this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(13, 15);
			this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
			this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
			this.EhrRusMk291qg5lnLabel.TabIndex = 0;
			this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(13, 137);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(159, 13);
			this.DiagnosisDateLabel.TabIndex = 4;
			this.DiagnosisDateLabel.Text = "Дата установления диагноза:";
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbLabel.Location = new System.Drawing.Point(13, 179);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(80, 13);
			this.MkbLabel.TabIndex = 7;
			this.MkbLabel.Text = "Шифр МКБ-10:";
			// 
			// EhrRusPrk237Label
			// 
			this.EhrRusPrk237Label.AutoSize = true;
			this.EhrRusPrk237Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusPrk237Label.Location = new System.Drawing.Point(406, 57);
			this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
			this.EhrRusPrk237Label.Size = new System.Drawing.Size(188, 13);
			this.EhrRusPrk237Label.TabIndex = 15;
			this.EhrRusPrk237Label.Text = "Уточнение характера заболевания:";
			// 
			// DiagnosisDescriptionLabel
			// 
			this.DiagnosisDescriptionLabel.AutoSize = true;
			this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(13, 221);
			this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
			this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.DiagnosisDescriptionLabel.TabIndex = 9;
			this.DiagnosisDescriptionLabel.Text = "Описание:";
			// 
			// EhrRusMk291qg5lnVCLibLinkBox
			// 
			this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
			this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(16, 34);
			this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
			this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(371, 20);
			this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusPrk237VCLibLinkBox
			// 
			this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
			this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(409, 76);
			this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
			this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(371, 20);
			this.EhrRusPrk237VCLibLinkBox.TabIndex = 16;
			// 
			// DiagnosisDescriptionDbcTextBox
			// 
			this.DiagnosisDescriptionDbcTextBox.Location = new System.Drawing.Point(16, 240);
			this.DiagnosisDescriptionDbcTextBox.Multiline = true;
			this.DiagnosisDescriptionDbcTextBox.Name = "DiagnosisDescriptionDbcTextBox";
			this.DiagnosisDescriptionDbcTextBox.Size = new System.Drawing.Size(371, 58);
			this.DiagnosisDescriptionDbcTextBox.TabIndex = 10;
			// 
			// mkbCodeLinkBox
			// 
			this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeLinkBox.EnteredText = "";
			this.mkbCodeLinkBox.Location = new System.Drawing.Point(16, 198);
			this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
			this.mkbCodeLinkBox.Size = new System.Drawing.Size(371, 20);
			this.mkbCodeLinkBox.TabIndex = 8;
			this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// DiagnosisDateVCLibDateBox
			// 
			this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(16, 156);
			this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
			this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(306, 20);
			this.DiagnosisDateVCLibDateBox.TabIndex = 5;
			// 
			// Htz230LinksLabel
			// 
			this.Htz230LinksLabel.AutoSize = true;
			this.Htz230LinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.Htz230LinksLabel.Location = new System.Drawing.Point(406, 99);
			this.Htz230LinksLabel.Name = "Htz230LinksLabel";
			this.Htz230LinksLabel.Size = new System.Drawing.Size(231, 13);
			this.Htz230LinksLabel.TabIndex = 17;
			this.Htz230LinksLabel.Text = "Уточнение характера течения заболевания:";
			// 
			// CdaNosologicalUnitHtz230LinksDbcListViewDbcListView
			// 
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.FullRowSelect = true;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.GridLines = true;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.HideSelection = false;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Location = new System.Drawing.Point(409, 118);
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.MultiSelect = false;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Name = "CdaNosologicalUnitHtz230LinksDbcListViewDbcListView";
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.SelectedObject = null;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Size = new System.Drawing.Size(371, 78);
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.StyleType = null;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.TabIndex = 18;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.ViewFilter = null;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 370;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(13, 301);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(250, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Дата установления диагноза впервые в жизни:";
			// 
			// FirstTimeDiagnosisvcLibDateBox
			// 
			this.FirstTimeDiagnosisvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FirstTimeDiagnosisvcLibDateBox.EditTextInShortDateFromat = true;
			this.FirstTimeDiagnosisvcLibDateBox.Location = new System.Drawing.Point(16, 320);
			this.FirstTimeDiagnosisvcLibDateBox.Name = "FirstTimeDiagnosisvcLibDateBox";
			this.FirstTimeDiagnosisvcLibDateBox.Size = new System.Drawing.Size(371, 20);
			this.FirstTimeDiagnosisvcLibDateBox.TabIndex = 12;
			// 
			// EhrRusKkcvc7gl7ovcLibLinkBox
			// 
			this.EhrRusKkcvc7gl7ovcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusKkcvc7gl7ovcLibLinkBox.EnteredText = "";
			this.EhrRusKkcvc7gl7ovcLibLinkBox.Location = new System.Drawing.Point(409, 34);
			this.EhrRusKkcvc7gl7ovcLibLinkBox.Name = "EhrRusKkcvc7gl7ovcLibLinkBox";
			this.EhrRusKkcvc7gl7ovcLibLinkBox.Size = new System.Drawing.Size(371, 20);
			this.EhrRusKkcvc7gl7ovcLibLinkBox.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(406, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(199, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Достоверность подтверждения даты:";
			// 
			// EhrRusBo2nf8pt7nVcLibLinkBox
			// 
			this.EhrRusBo2nf8pt7nVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusBo2nf8pt7nVcLibLinkBox.EnteredText = "";
			this.EhrRusBo2nf8pt7nVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
			this.EhrRusBo2nf8pt7nVcLibLinkBox.Name = "EhrRusBo2nf8pt7nVcLibLinkBox";
			this.EhrRusBo2nf8pt7nVcLibLinkBox.Size = new System.Drawing.Size(359, 20);
			this.EhrRusBo2nf8pt7nVcLibLinkBox.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(171, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Профиль медицинской помощи:";
			// 
			// FirstClinicalSymptomsDateVcLibDateBox
			// 
			this.FirstClinicalSymptomsDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FirstClinicalSymptomsDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.FirstClinicalSymptomsDateVcLibDateBox.Location = new System.Drawing.Point(6, 80);
			this.FirstClinicalSymptomsDateVcLibDateBox.Name = "FirstClinicalSymptomsDateVcLibDateBox";
			this.FirstClinicalSymptomsDateVcLibDateBox.Size = new System.Drawing.Size(290, 20);
			this.FirstClinicalSymptomsDateVcLibDateBox.TabIndex = 3;
			// 
			// FirstClinicalSymptomsTimeVcLibDateBox
			// 
			this.FirstClinicalSymptomsTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FirstClinicalSymptomsTimeVcLibDateBox.ButtonVisible = false;
			this.FirstClinicalSymptomsTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.FirstClinicalSymptomsTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.FirstClinicalSymptomsTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.FirstClinicalSymptomsTimeVcLibDateBox.Location = new System.Drawing.Point(302, 80);
			this.FirstClinicalSymptomsTimeVcLibDateBox.Name = "FirstClinicalSymptomsTimeVcLibDateBox";
			this.FirstClinicalSymptomsTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
			this.FirstClinicalSymptomsTimeVcLibDateBox.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(3, 61);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(328, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Дата и время возникновения первых клинических симптомов:";
			// 
			// ClarificationAdd
			// 
			this.ClarificationAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ClarificationAdd.BackColor = System.Drawing.Color.Transparent;
			this.ClarificationAdd.ForeColor = System.Drawing.Color.Black;
			this.ClarificationAdd.Location = new System.Drawing.Point(6, 106);
			this.ClarificationAdd.Name = "ClarificationAdd";
			this.ClarificationAdd.Size = new System.Drawing.Size(323, 26);
			this.ClarificationAdd.TabIndex = 5;
			this.ClarificationAdd.Tag = "";
			this.ClarificationAdd.Text = "Доп. уточнение";
			this.ClarificationAdd.Click += new System.EventHandler(this.ClarificationAdd_Click);
			// 
			// DiagnosisTimeDateBox
			// 
			this.DiagnosisTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DiagnosisTimeDateBox.ButtonVisible = false;
			this.DiagnosisTimeDateBox.DateTimeFormat = "HH:mm";
			this.DiagnosisTimeDateBox.EditTextInShortDateFromat = true;
			this.DiagnosisTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.DiagnosisTimeDateBox.Location = new System.Drawing.Point(328, 156);
			this.DiagnosisTimeDateBox.Name = "DiagnosisTimeDateBox";
			this.DiagnosisTimeDateBox.Size = new System.Drawing.Size(59, 20);
			this.DiagnosisTimeDateBox.TabIndex = 6;
			// 
			// ExecutorButtonDelete
			// 
			this.ExecutorButtonDelete.BackColor = System.Drawing.Color.White;
			this.ExecutorButtonDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.ExecutorButtonDelete.Location = new System.Drawing.Point(335, 106);
			this.ExecutorButtonDelete.Name = "ExecutorButtonDelete";
			this.ExecutorButtonDelete.Size = new System.Drawing.Size(30, 26);
			this.ExecutorButtonDelete.TabIndex = 6;
			this.ExecutorButtonDelete.Click += new System.EventHandler(this.ClarificationDelete_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.EhrRusBo2nf8pt7nVcLibLinkBox);
			this.groupBox2.Controls.Add(this.ExecutorButtonDelete);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.FirstClinicalSymptomsTimeVcLibDateBox);
			this.groupBox2.Controls.Add(this.ClarificationAdd);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.FirstClinicalSymptomsDateVcLibDateBox);
			this.groupBox2.Location = new System.Drawing.Point(409, 202);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(371, 142);
			this.groupBox2.TabIndex = 19;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Уточнение";
			// 
			// ClinicalDiagnosisDbcTextBox
			// 
			this.ClinicalDiagnosisDbcTextBox.Location = new System.Drawing.Point(16, 76);
			this.ClinicalDiagnosisDbcTextBox.Multiline = true;
			this.ClinicalDiagnosisDbcTextBox.Name = "ClinicalDiagnosisDbcTextBox";
			this.ClinicalDiagnosisDbcTextBox.Size = new System.Drawing.Size(371, 58);
			this.ClinicalDiagnosisDbcTextBox.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(13, 57);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Клинический диагноз:";
			// 
			// CdaDgnNosologicalUnitConsiliumForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
			this.Controls.Add(this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView);
			this.Controls.Add(this.EhrRusKkcvc7gl7ovcLibLinkBox);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
			this.Controls.Add(this.Htz230LinksLabel);
			this.Controls.Add(this.EhrRusPrk237Label);
			this.Controls.Add(this.EhrRusMk291qg5lnLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.DiagnosisDescriptionLabel);
			this.Controls.Add(this.FirstTimeDiagnosisvcLibDateBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DiagnosisTimeDateBox);
			this.Controls.Add(this.ClinicalDiagnosisDbcTextBox);
			this.Controls.Add(this.DiagnosisDescriptionDbcTextBox);
			this.Controls.Add(this.mkbCodeLinkBox);
			this.Controls.Add(this.MkbLabel);
			this.Controls.Add(this.DiagnosisDateVCLibDateBox);
			this.Controls.Add(this.label1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(793, 354);
			this.MinimumSize = new System.Drawing.Size(793, 354);
			this.Name = "CdaDgnNosologicalUnitConsiliumForm";
			this.Size = new System.Drawing.Size(793, 354);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
		private PriteTra.UI.DbcTextBox DiagnosisDescriptionDbcTextBox;
		private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private System.Windows.Forms.Label MkbLabel;
		private System.Windows.Forms.Label EhrRusPrk237Label;
		private System.Windows.Forms.Label DiagnosisDescriptionLabel;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
		private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private System.Windows.Forms.Label Htz230LinksLabel;
        protected PriteTra.UI.VCLibListView CdaNosologicalUnitHtz230LinksDbcListViewDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox FirstTimeDiagnosisvcLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusKkcvc7gl7ovcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.GlassButton ClarificationAdd;
        private PriteTra.UI.VCLibDateBox DiagnosisTimeDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox FirstClinicalSymptomsDateVcLibDateBox;
        private PriteTra.UI.VCLibDateBox FirstClinicalSymptomsTimeVcLibDateBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.GlassButton ExecutorButtonDelete;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcTextBox ClinicalDiagnosisDbcTextBox;
        private System.Windows.Forms.Label label4;
    }
}
