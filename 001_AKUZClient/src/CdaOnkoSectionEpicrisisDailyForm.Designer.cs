using PriteTra.UI;
using PriteTra.Expression;
using System.Collections.Generic;

namespace AKUZ.Client
	{
	public partial class CdaOnkoSectionEpicrisisDailyForm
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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.EhrRusC42010Label = new System.Windows.Forms.Label();
            this.ExaminationDateLabel = new System.Windows.Forms.Label();
            this.EhrRusGrpl9dnvg8Label = new System.Windows.Forms.Label();
            this.EhrRusS34V9KPD7GLabel = new System.Windows.Forms.Label();
            this.EhrRusIgo9v4b7olLabel = new System.Windows.Forms.Label();
            this.ComplaintsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel = new System.Windows.Forms.Label();
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksLabel = new System.Windows.Forms.Label();
            this.CdaOnkoEpicrisisDailyDrugDosesLabel = new System.Windows.Forms.Label();
            this.EhrRusC42010RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExaminationDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusGrpl9dnvg8RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS34V9KPD7GVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusIgo9v4b7olRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ComplaintsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView = new PriteTra.UI.VCLibListView();
            this.IDColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AnalColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SpecimenColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView = new PriteTra.UI.VCLibListView();
            this.ColumnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.LocalColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeaderField = new System.Windows.Forms.ColumnHeader();
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.Location = new System.Drawing.Point(3, 6);
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new System.Drawing.Size(200, 13);
            this.EhrRusC42010Label.TabIndex = 0;
            this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента";
            // 
            // ExaminationDateLabel
            // 
            this.ExaminationDateLabel.AutoSize = true;
            this.ExaminationDateLabel.Location = new System.Drawing.Point(3, 31);
            this.ExaminationDateLabel.Name = "ExaminationDateLabel";
            this.ExaminationDateLabel.Size = new System.Drawing.Size(142, 13);
            this.ExaminationDateLabel.TabIndex = 2;
            this.ExaminationDateLabel.Text = "Дата проведения осмотра";
            // 
            // EhrRusGrpl9dnvg8Label
            // 
            this.EhrRusGrpl9dnvg8Label.AutoSize = true;
            this.EhrRusGrpl9dnvg8Label.Location = new System.Drawing.Point(3, 56);
            this.EhrRusGrpl9dnvg8Label.Name = "EhrRusGrpl9dnvg8Label";
            this.EhrRusGrpl9dnvg8Label.Size = new System.Drawing.Size(222, 13);
            this.EhrRusGrpl9dnvg8Label.TabIndex = 4;
            this.EhrRusGrpl9dnvg8Label.Text = "Общее состояние пациента - шкала ECOG";
            // 
            // EhrRusS34V9KPD7GLabel
            // 
            this.EhrRusS34V9KPD7GLabel.AutoSize = true;
            this.EhrRusS34V9KPD7GLabel.Location = new System.Drawing.Point(3, 81);
            this.EhrRusS34V9KPD7GLabel.Name = "EhrRusS34V9KPD7GLabel";
            this.EhrRusS34V9KPD7GLabel.Size = new System.Drawing.Size(262, 13);
            this.EhrRusS34V9KPD7GLabel.TabIndex = 6;
            this.EhrRusS34V9KPD7GLabel.Text = "Общее состояние пациента - индекс Карновского";
            // 
            // EhrRusIgo9v4b7olLabel
            // 
            this.EhrRusIgo9v4b7olLabel.AutoSize = true;
            this.EhrRusIgo9v4b7olLabel.Location = new System.Drawing.Point(3, 106);
            this.EhrRusIgo9v4b7olLabel.Name = "EhrRusIgo9v4b7olLabel";
            this.EhrRusIgo9v4b7olLabel.Size = new System.Drawing.Size(314, 13);
            this.EhrRusIgo9v4b7olLabel.TabIndex = 8;
            this.EhrRusIgo9v4b7olLabel.Text = "Критерии ответа солидных опухолей на терапию RECIST 1.1";
            // 
            // ComplaintsLabel
            // 
            this.ComplaintsLabel.AutoSize = true;
            this.ComplaintsLabel.Location = new System.Drawing.Point(3, 131);
            this.ComplaintsLabel.Name = "ComplaintsLabel";
            this.ComplaintsLabel.Size = new System.Drawing.Size(53, 13);
            this.ComplaintsLabel.TabIndex = 10;
            this.ComplaintsLabel.Text = "Жалобы:";
            // 
            // CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel
            // 
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel.AutoSize = true;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel.Location = new System.Drawing.Point(3, 245);
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel.Name = "CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel";
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel.Size = new System.Drawing.Size(247, 13);
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel.TabIndex = 12;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel.Text = "Связка ежедневного осмотра и исследования:";
            // 
            // CdaOnkoEpicrisisDailyQbreemvdruLinksLabel
            // 
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksLabel.AutoSize = true;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksLabel.Location = new System.Drawing.Point(3, 350);
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksLabel.Name = "CdaOnkoEpicrisisDailyQbreemvdruLinksLabel";
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksLabel.Size = new System.Drawing.Size(357, 13);
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksLabel.TabIndex = 14;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksLabel.Text = "Связка ежедневного осмотра с инструментальным исследованием:";
            // 
            // CdaOnkoEpicrisisDailyDrugDosesLabel
            // 
            this.CdaOnkoEpicrisisDailyDrugDosesLabel.AutoSize = true;
            this.CdaOnkoEpicrisisDailyDrugDosesLabel.Location = new System.Drawing.Point(3, 455);
            this.CdaOnkoEpicrisisDailyDrugDosesLabel.Name = "CdaOnkoEpicrisisDailyDrugDosesLabel";
            this.CdaOnkoEpicrisisDailyDrugDosesLabel.Size = new System.Drawing.Size(290, 13);
            this.CdaOnkoEpicrisisDailyDrugDosesLabel.TabIndex = 16;
            this.CdaOnkoEpicrisisDailyDrugDosesLabel.Text = "Информация о назначении лекарственных препаратов:";
            // 
            // EhrRusC42010RaldaViaLinkBox
            // 
            this.EhrRusC42010RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42010RaldaViaLinkBox.EnteredText = "";
            this.EhrRusC42010RaldaViaLinkBox.Location = new System.Drawing.Point(335, 3);
            this.EhrRusC42010RaldaViaLinkBox.Name = "EhrRusC42010RaldaViaLinkBox";
            this.EhrRusC42010RaldaViaLinkBox.Size = new System.Drawing.Size(236, 20);
            this.EhrRusC42010RaldaViaLinkBox.TabIndex = 1;
            // 
            // ExaminationDateRaldaViaDateBox
            // 
            this.ExaminationDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExaminationDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.ExaminationDateRaldaViaDateBox.Location = new System.Drawing.Point(335, 28);
            this.ExaminationDateRaldaViaDateBox.Name = "ExaminationDateRaldaViaDateBox";
            this.ExaminationDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExaminationDateRaldaViaDateBox.TabIndex = 3;
            // 
            // EhrRusGrpl9dnvg8RaldaViaLinkBox
            // 
            this.EhrRusGrpl9dnvg8RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGrpl9dnvg8RaldaViaLinkBox.EnteredText = "";
            this.EhrRusGrpl9dnvg8RaldaViaLinkBox.Location = new System.Drawing.Point(335, 53);
            this.EhrRusGrpl9dnvg8RaldaViaLinkBox.Name = "EhrRusGrpl9dnvg8RaldaViaLinkBox";
            this.EhrRusGrpl9dnvg8RaldaViaLinkBox.Size = new System.Drawing.Size(236, 20);
            this.EhrRusGrpl9dnvg8RaldaViaLinkBox.TabIndex = 5;
            // 
            // EhrRusS34V9KPD7GVCLibLinkBox
            // 
            this.EhrRusS34V9KPD7GVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS34V9KPD7GVCLibLinkBox.EnteredText = "";
            this.EhrRusS34V9KPD7GVCLibLinkBox.Location = new System.Drawing.Point(335, 78);
            this.EhrRusS34V9KPD7GVCLibLinkBox.Name = "EhrRusS34V9KPD7GVCLibLinkBox";
            this.EhrRusS34V9KPD7GVCLibLinkBox.Size = new System.Drawing.Size(236, 20);
            this.EhrRusS34V9KPD7GVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusIgo9v4b7olRaldaViaLinkBox
            // 
            this.EhrRusIgo9v4b7olRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusIgo9v4b7olRaldaViaLinkBox.EnteredText = "";
            this.EhrRusIgo9v4b7olRaldaViaLinkBox.Location = new System.Drawing.Point(335, 103);
            this.EhrRusIgo9v4b7olRaldaViaLinkBox.Name = "EhrRusIgo9v4b7olRaldaViaLinkBox";
            this.EhrRusIgo9v4b7olRaldaViaLinkBox.Size = new System.Drawing.Size(236, 20);
            this.EhrRusIgo9v4b7olRaldaViaLinkBox.TabIndex = 9;
            // 
            // ComplaintsDbcTextBox
            // 
            this.ComplaintsDbcTextBox.Location = new System.Drawing.Point(3, 147);
            this.ComplaintsDbcTextBox.Multiline = true;
            this.ComplaintsDbcTextBox.Name = "ComplaintsDbcTextBox";
            this.ComplaintsDbcTextBox.Size = new System.Drawing.Size(568, 95);
            this.ComplaintsDbcTextBox.TabIndex = 11;
            // 
            // CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView
            // 
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.IDColumnHeader,
            this.NameColumnHeader,
            this.AnalColumnHeader,
            this.SpecimenColumnHeader});
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.FullRowSelect = true;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.GridLines = true;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.HideSelection = false;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.Location = new System.Drawing.Point(3, 261);
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.MultiSelect = false;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.Name = "CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView";
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.SelectedObject = null;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.ShowItemToolTips = true;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.Size = new System.Drawing.Size(568, 86);
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.StyleType = null;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.TabIndex = 13;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.ViewFilter = null;
            // 
            // IDColumnHeader
            // 
            this.IDColumnHeader.Text = "Код";
            this.IDColumnHeader.Width = 80;
            // 
            // NameColumnHeader
            // 
            this.NameColumnHeader.Text = "Наименование";
            this.NameColumnHeader.Width = 200;
            // 
            // AnalColumnHeader
            // 
            this.AnalColumnHeader.Text = "Аналит";
            this.AnalColumnHeader.Width = 130;
            // 
            // SpecimenColumnHeader
            // 
            this.SpecimenColumnHeader.Text = "Образец";
            this.SpecimenColumnHeader.Width = 130;
            // 
            // CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView
            // 
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeaderID,
            this.ColumnHeaderName,
            this.LocalColumnHeader,
            this.ColumnHeaderField});
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.FullRowSelect = true;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.GridLines = true;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.HideSelection = false;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.Location = new System.Drawing.Point(3, 366);
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.MultiSelect = false;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.Name = "CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView";
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.SelectedObject = null;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.ShowItemToolTips = true;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.Size = new System.Drawing.Size(568, 86);
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.StyleType = null;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.TabIndex = 15;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.ViewFilter = null;
            // 
            // ColumnHeaderID
            // 
            this.ColumnHeaderID.Text = "Код";
            this.ColumnHeaderID.Width = 80;
            // 
            // ColumnHeaderName
            // 
            this.ColumnHeaderName.Text = "Наименование";
            this.ColumnHeaderName.Width = 200;
            // 
            // LocalColumnHeader
            // 
            this.LocalColumnHeader.Text = "Локализация";
            this.LocalColumnHeader.Width = 130;
            // 
            // ColumnHeaderField
            // 
            this.ColumnHeaderField.Text = "Область";
            this.ColumnHeaderField.Width = 130;
            // 
            // CdaOnkoEpicrisisDailyDrugDosesDbcListView2
            // 
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.ForceReadOnly = false;
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.FullRowSelect = true;
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.GridLines = true;
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.HideSelection = false;
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.Location = new System.Drawing.Point(3, 471);
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.Name = "CdaOnkoEpicrisisDailyDrugDosesDbcListView2";
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.SelectedObject = null;
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.Size = new System.Drawing.Size(568, 86);
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.StyleType = null;
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.TabIndex = 17;
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOnkoSectionEpicrisisDailyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoEpicrisisDailyDrugDosesDbcListView2);
            this.Controls.Add(this.CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView);
            this.Controls.Add(this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView);
            this.Controls.Add(this.ComplaintsDbcTextBox);
            this.Controls.Add(this.EhrRusC42010Label);
            this.Controls.Add(this.EhrRusC42010RaldaViaLinkBox);
            this.Controls.Add(this.ExaminationDateLabel);
            this.Controls.Add(this.ExaminationDateRaldaViaDateBox);
            this.Controls.Add(this.EhrRusGrpl9dnvg8Label);
            this.Controls.Add(this.EhrRusGrpl9dnvg8RaldaViaLinkBox);
            this.Controls.Add(this.EhrRusS34V9KPD7GLabel);
            this.Controls.Add(this.EhrRusS34V9KPD7GVCLibLinkBox);
            this.Controls.Add(this.EhrRusIgo9v4b7olLabel);
            this.Controls.Add(this.EhrRusIgo9v4b7olRaldaViaLinkBox);
            this.Controls.Add(this.ComplaintsLabel);
            this.Controls.Add(this.CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel);
            this.Controls.Add(this.CdaOnkoEpicrisisDailyQbreemvdruLinksLabel);
            this.Controls.Add(this.CdaOnkoEpicrisisDailyDrugDosesLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(574, 560);
            this.MinimumSize = new System.Drawing.Size(574, 560);
            this.Name = "CdaOnkoSectionEpicrisisDailyForm";
            this.Size = new System.Drawing.Size(574, 560);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusC42010RaldaViaLinkBox;
		private PriteTra.UI.VCLibDateBox ExaminationDateRaldaViaDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusGrpl9dnvg8RaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS34V9KPD7GVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusIgo9v4b7olRaldaViaLinkBox;
		private PriteTra.UI.DbcTextBox ComplaintsDbcTextBox;
		private PriteTra.UI.VCLibListView CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView;
		private PriteTra.UI.VCLibListView CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView;
		private PriteTra.UI.DbcListView2 CdaOnkoEpicrisisDailyDrugDosesDbcListView2;
		private System.Windows.Forms.Label EhrRusC42010Label;
		private System.Windows.Forms.Label ExaminationDateLabel;
		private System.Windows.Forms.Label EhrRusGrpl9dnvg8Label;
		private System.Windows.Forms.Label EhrRusS34V9KPD7GLabel;
		private System.Windows.Forms.Label EhrRusIgo9v4b7olLabel;
		private System.Windows.Forms.Label ComplaintsLabel;
		private System.Windows.Forms.Label CdaOnkoEpicrisisDailyTtn3rj4bcgLinksLabel;
		private System.Windows.Forms.Label CdaOnkoEpicrisisDailyQbreemvdruLinksLabel;
		private System.Windows.Forms.Label CdaOnkoEpicrisisDailyDrugDosesLabel;
        private System.Windows.Forms.ColumnHeader IDColumnHeader;
        private System.Windows.Forms.ColumnHeader NameColumnHeader;
        private System.Windows.Forms.ColumnHeader AnalColumnHeader;
        private System.Windows.Forms.ColumnHeader SpecimenColumnHeader;
        private System.Windows.Forms.ColumnHeader ColumnHeaderID;
        private System.Windows.Forms.ColumnHeader ColumnHeaderName;
        private System.Windows.Forms.ColumnHeader LocalColumnHeader;
        private System.Windows.Forms.ColumnHeader ColumnHeaderField;
	}
}
