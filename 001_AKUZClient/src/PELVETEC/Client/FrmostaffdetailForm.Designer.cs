using System.Drawing;
using System.Windows.Forms;
using VCLib;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class FrmostaffdetailForm : PELVETECDataForm
	{
		private System.ComponentModel.IContainer components;

		private Label totalRateLabel;
		private Label nrPmuDepartIdLabel;
		private Label nrPmuDepartHospitalSubdivisionIdLabel;
		private Label busyRateLabel;
		private Label externalRateLabel;
		private Label FrmoMoStaffLabel;
		private Label postLabel;
		private Label departNameLabel;
		private Label hospitalNameLabel;
		private Label flCountLabel;
		private Label averageAgeLabel;
		private Label rateLabel;
		private Label vacancyLabel;
		private Label staffNoteLabel;
		private Label postFedCodeLabel;
		private AKUZNumBox totalRatePELVETECNumBox;
		private DbcTextBox nrPmuDepartIdDbcTextBox;
		private DbcTextBox nrPmuDepartHospitalSubdivisionIdDbcTextBox;
		private AKUZNumBox busyRatePELVETECNumBox;
		private AKUZNumBox externalRatePELVETECNumBox;
		private VCLibLinkBox FrmoMoStaffVCLibLinkBox;
		private VCLibLinkBox postVCLibLinkBox;
		private DbcTextBox departNameDbcTextBox;
		private DbcTextBox hospitalNameDbcTextBox;
		private AKUZNumBox flCountPELVETECNumBox;
		private AKUZNumBox averageAgePELVETECNumBox;
		private AKUZNumBox ratePELVETECNumBox;
		private AKUZNumBox vacancyPELVETECNumBox;
		private DbcTextBox staffNoteDbcTextBox;
		private VCLibLinkBox postFedCodeVCLibLinkBox;
		private FRMO_staffDetail Frmostaffdetail => (FRMO_staffDetail)DataObjectAtPath;
		public FrmostaffdetailForm()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			totalRatePELVETECNumBox.SetDataPath(FRMO_staffDetail.siatotalRate);
			Connect(totalRatePELVETECNumBox);
			nrPmuDepartIdDbcTextBox.SetDataPath(FRMO_staffDetail.sianrPmuDepartId);
			Connect(nrPmuDepartIdDbcTextBox);
			nrPmuDepartHospitalSubdivisionIdDbcTextBox.SetDataPath(FRMO_staffDetail.sianrPmuDepartHospitalSubdivisionId);
			Connect(nrPmuDepartHospitalSubdivisionIdDbcTextBox);
			busyRatePELVETECNumBox.SetDataPath(FRMO_staffDetail.siabusyRate);
			Connect(busyRatePELVETECNumBox);
			externalRatePELVETECNumBox.SetDataPath(FRMO_staffDetail.siaexternalRate);
			Connect(externalRatePELVETECNumBox);
			FrmoMoStaffVCLibLinkBox.SetDataPath(FRMO_staffDetail.sipFrmoMoStaff);
			Connect(FrmoMoStaffVCLibLinkBox);
			postVCLibLinkBox.SetDataPath(FRMO_staffDetail.sippost);
			Connect(postVCLibLinkBox);
			departNameDbcTextBox.SetDataPath(FRMO_staffDetail.siadepartName);
			Connect(departNameDbcTextBox);
			hospitalNameDbcTextBox.SetDataPath(FRMO_staffDetail.siahospitalName);
			Connect(hospitalNameDbcTextBox);
			flCountPELVETECNumBox.SetDataPath(FRMO_staffDetail.siaflCount);
			Connect(flCountPELVETECNumBox);
			averageAgePELVETECNumBox.SetDataPath(FRMO_staffDetail.siaaverageAge);
			Connect(averageAgePELVETECNumBox);
			ratePELVETECNumBox.SetDataPath(FRMO_staffDetail.siarate);
			Connect(ratePELVETECNumBox);
			vacancyPELVETECNumBox.SetDataPath(FRMO_staffDetail.siavacancy);
			Connect(vacancyPELVETECNumBox);
			staffNoteDbcTextBox.SetDataPath(FRMO_staffDetail.siastaffNote);
			Connect(staffNoteDbcTextBox);
			postFedCodeVCLibLinkBox.SetDataPath(FRMO_staffDetail.sippostFedCode);
			Connect(postFedCodeVCLibLinkBox);
		}
		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
			this.totalRateLabel = new System.Windows.Forms.Label();
			this.nrPmuDepartIdLabel = new System.Windows.Forms.Label();
			this.nrPmuDepartHospitalSubdivisionIdLabel = new System.Windows.Forms.Label();
			this.busyRateLabel = new System.Windows.Forms.Label();
			this.externalRateLabel = new System.Windows.Forms.Label();
			this.FrmoMoStaffLabel = new System.Windows.Forms.Label();
			this.postLabel = new System.Windows.Forms.Label();
			this.departNameLabel = new System.Windows.Forms.Label();
			this.hospitalNameLabel = new System.Windows.Forms.Label();
			this.flCountLabel = new System.Windows.Forms.Label();
			this.averageAgeLabel = new System.Windows.Forms.Label();
			this.rateLabel = new System.Windows.Forms.Label();
			this.vacancyLabel = new System.Windows.Forms.Label();
			this.staffNoteLabel = new System.Windows.Forms.Label();
			this.postFedCodeLabel = new System.Windows.Forms.Label();
			this.totalRatePELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.nrPmuDepartIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.nrPmuDepartHospitalSubdivisionIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.busyRatePELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.externalRatePELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.FrmoMoStaffVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.postVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.departNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.hospitalNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.flCountPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.averageAgePELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.ratePELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.vacancyPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.staffNoteDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.postFedCodeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// totalRateLabel
			// 
			this.totalRateLabel.AutoSize = true;
			this.totalRateLabel.Location = new System.Drawing.Point(12, 10);
			this.totalRateLabel.Name = "totalRateLabel";
			this.totalRateLabel.Size = new System.Drawing.Size(345, 13);
			this.totalRateLabel.TabIndex = 0;
			this.totalRateLabel.Text = "Количество занятых штатных единиц по основному месту работы:";
			// 
			// nrPmuDepartIdLabel
			// 
			this.nrPmuDepartIdLabel.AutoSize = true;
			this.nrPmuDepartIdLabel.Location = new System.Drawing.Point(12, 35);
			this.nrPmuDepartIdLabel.Name = "nrPmuDepartIdLabel";
			this.nrPmuDepartIdLabel.Size = new System.Drawing.Size(289, 13);
			this.nrPmuDepartIdLabel.TabIndex = 2;
			this.nrPmuDepartIdLabel.Text = "Идентификатор структурного подразделения МО (OID):";
			// 
			// nrPmuDepartHospitalSubdivisionIdLabel
			// 
			this.nrPmuDepartHospitalSubdivisionIdLabel.AutoSize = true;
			this.nrPmuDepartHospitalSubdivisionIdLabel.Location = new System.Drawing.Point(12, 60);
			this.nrPmuDepartHospitalSubdivisionIdLabel.Name = "nrPmuDepartHospitalSubdivisionIdLabel";
			this.nrPmuDepartHospitalSubdivisionIdLabel.Size = new System.Drawing.Size(329, 13);
			this.nrPmuDepartHospitalSubdivisionIdLabel.TabIndex = 4;
			this.nrPmuDepartHospitalSubdivisionIdLabel.Text = "Идентификатор  отделений стационарного подразделения(oid):";
			// 
			// busyRateLabel
			// 
			this.busyRateLabel.AutoSize = true;
			this.busyRateLabel.Location = new System.Drawing.Point(12, 85);
			this.busyRateLabel.Name = "busyRateLabel";
			this.busyRateLabel.Size = new System.Drawing.Size(199, 13);
			this.busyRateLabel.TabIndex = 6;
			this.busyRateLabel.Text = "Количество занятых штатных единиц:";
			// 
			// externalRateLabel
			// 
			this.externalRateLabel.AutoSize = true;
			this.externalRateLabel.Location = new System.Drawing.Point(12, 110);
			this.externalRateLabel.Name = "externalRateLabel";
			this.externalRateLabel.Size = new System.Drawing.Size(365, 13);
			this.externalRateLabel.TabIndex = 8;
			this.externalRateLabel.Text = "Количество занятых штатных единиц по внешнему совместительству:";
			// 
			// FrmoMoStaffLabel
			// 
			this.FrmoMoStaffLabel.AutoSize = true;
			this.FrmoMoStaffLabel.Location = new System.Drawing.Point(12, 135);
			this.FrmoMoStaffLabel.Name = "FrmoMoStaffLabel";
			this.FrmoMoStaffLabel.Size = new System.Drawing.Size(116, 13);
			this.FrmoMoStaffLabel.TabIndex = 10;
			this.FrmoMoStaffLabel.Text = "Штатное расписание:";
			// 
			// postLabel
			// 
			this.postLabel.AutoSize = true;
			this.postLabel.Location = new System.Drawing.Point(12, 160);
			this.postLabel.Name = "postLabel";
			this.postLabel.Size = new System.Drawing.Size(68, 13);
			this.postLabel.TabIndex = 12;
			this.postLabel.Text = "Должность:";
			// 
			// departNameLabel
			// 
			this.departNameLabel.AutoSize = true;
			this.departNameLabel.Location = new System.Drawing.Point(12, 185);
			this.departNameLabel.Name = "departNameLabel";
			this.departNameLabel.Size = new System.Drawing.Size(257, 13);
			this.departNameLabel.TabIndex = 18;
			this.departNameLabel.Text = "Наименование структурного подразделения МО:";
			// 
			// hospitalNameLabel
			// 
			this.hospitalNameLabel.AutoSize = true;
			this.hospitalNameLabel.Location = new System.Drawing.Point(12, 210);
			this.hospitalNameLabel.Name = "hospitalNameLabel";
			this.hospitalNameLabel.Size = new System.Drawing.Size(302, 13);
			this.hospitalNameLabel.TabIndex = 20;
			this.hospitalNameLabel.Text = "Наименование отделения стационарного подразделения:";
			// 
			// flCountLabel
			// 
			this.flCountLabel.AutoSize = true;
			this.flCountLabel.Location = new System.Drawing.Point(12, 235);
			this.flCountLabel.Name = "flCountLabel";
			this.flCountLabel.Size = new System.Drawing.Size(203, 13);
			this.flCountLabel.TabIndex = 22;
			this.flCountLabel.Text = "Количество физических лиц (человек):";
			// 
			// averageAgeLabel
			// 
			this.averageAgeLabel.AutoSize = true;
			this.averageAgeLabel.Location = new System.Drawing.Point(12, 260);
			this.averageAgeLabel.Name = "averageAgeLabel";
			this.averageAgeLabel.Size = new System.Drawing.Size(97, 13);
			this.averageAgeLabel.TabIndex = 24;
			this.averageAgeLabel.Text = "Средний возраст:";
			// 
			// rateLabel
			// 
			this.rateLabel.AutoSize = true;
			this.rateLabel.Location = new System.Drawing.Point(12, 285);
			this.rateLabel.Name = "rateLabel";
			this.rateLabel.Size = new System.Drawing.Size(67, 13);
			this.rateLabel.TabIndex = 26;
			this.rateLabel.Text = "Ставка, ед.:";
			// 
			// vacancyLabel
			// 
			this.vacancyLabel.AutoSize = true;
			this.vacancyLabel.Location = new System.Drawing.Point(12, 310);
			this.vacancyLabel.Name = "vacancyLabel";
			this.vacancyLabel.Size = new System.Drawing.Size(59, 13);
			this.vacancyLabel.TabIndex = 28;
			this.vacancyLabel.Text = "Вакансии:";
			// 
			// staffNoteLabel
			// 
			this.staffNoteLabel.AutoSize = true;
			this.staffNoteLabel.Location = new System.Drawing.Point(12, 335);
			this.staffNoteLabel.Name = "staffNoteLabel";
			this.staffNoteLabel.Size = new System.Drawing.Size(199, 13);
			this.staffNoteLabel.TabIndex = 30;
			this.staffNoteLabel.Text = "Примечания к штатному расписанию:";
			// 
			// postFedCodeLabel
			// 
			this.postFedCodeLabel.AutoSize = true;
			this.postFedCodeLabel.Location = new System.Drawing.Point(12, 360);
			this.postFedCodeLabel.Name = "postFedCodeLabel";
			this.postFedCodeLabel.Size = new System.Drawing.Size(231, 13);
			this.postFedCodeLabel.TabIndex = 32;
			this.postFedCodeLabel.Text = "Должность по Федеральному справочнику:";
			// 
			// totalRatePELVETECNumBox
			// 
			this.totalRatePELVETECNumBox.Editing = false;
			this.totalRatePELVETECNumBox.Enabled = false;
			this.totalRatePELVETECNumBox.Location = new System.Drawing.Point(384, 9);
			this.totalRatePELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.totalRatePELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.totalRatePELVETECNumBox.Name = "totalRatePELVETECNumBox";
			this.totalRatePELVETECNumBox.Size = new System.Drawing.Size(224, 20);
			this.totalRatePELVETECNumBox.TabIndex = 1;
			// 
			// nrPmuDepartIdDbcTextBox
			// 
			this.nrPmuDepartIdDbcTextBox.Location = new System.Drawing.Point(384, 34);
			this.nrPmuDepartIdDbcTextBox.Name = "nrPmuDepartIdDbcTextBox";
			this.nrPmuDepartIdDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.nrPmuDepartIdDbcTextBox.TabIndex = 3;
			// 
			// nrPmuDepartHospitalSubdivisionIdDbcTextBox
			// 
			this.nrPmuDepartHospitalSubdivisionIdDbcTextBox.Location = new System.Drawing.Point(384, 59);
			this.nrPmuDepartHospitalSubdivisionIdDbcTextBox.Name = "nrPmuDepartHospitalSubdivisionIdDbcTextBox";
			this.nrPmuDepartHospitalSubdivisionIdDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.nrPmuDepartHospitalSubdivisionIdDbcTextBox.TabIndex = 5;
			// 
			// busyRatePELVETECNumBox
			// 
			this.busyRatePELVETECNumBox.Editing = false;
			this.busyRatePELVETECNumBox.Enabled = false;
			this.busyRatePELVETECNumBox.Location = new System.Drawing.Point(384, 84);
			this.busyRatePELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.busyRatePELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.busyRatePELVETECNumBox.Name = "busyRatePELVETECNumBox";
			this.busyRatePELVETECNumBox.Size = new System.Drawing.Size(224, 20);
			this.busyRatePELVETECNumBox.TabIndex = 7;
			// 
			// externalRatePELVETECNumBox
			// 
			this.externalRatePELVETECNumBox.Editing = false;
			this.externalRatePELVETECNumBox.Enabled = false;
			this.externalRatePELVETECNumBox.Location = new System.Drawing.Point(384, 109);
			this.externalRatePELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.externalRatePELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.externalRatePELVETECNumBox.Name = "externalRatePELVETECNumBox";
			this.externalRatePELVETECNumBox.Size = new System.Drawing.Size(224, 20);
			this.externalRatePELVETECNumBox.TabIndex = 9;
			// 
			// FrmoMoStaffVCLibLinkBox
			// 
			this.FrmoMoStaffVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmoMoStaffVCLibLinkBox.EnteredText = "";
			this.FrmoMoStaffVCLibLinkBox.Location = new System.Drawing.Point(384, 134);
			this.FrmoMoStaffVCLibLinkBox.Name = "FrmoMoStaffVCLibLinkBox";
			this.FrmoMoStaffVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.FrmoMoStaffVCLibLinkBox.TabIndex = 11;
			// 
			// postVCLibLinkBox
			// 
			this.postVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.postVCLibLinkBox.EnteredText = "";
			this.postVCLibLinkBox.Location = new System.Drawing.Point(384, 159);
			this.postVCLibLinkBox.Name = "postVCLibLinkBox";
			this.postVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.postVCLibLinkBox.TabIndex = 13;
			// 
			// departNameDbcTextBox
			// 
			this.departNameDbcTextBox.Location = new System.Drawing.Point(384, 184);
			this.departNameDbcTextBox.Name = "departNameDbcTextBox";
			this.departNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.departNameDbcTextBox.TabIndex = 19;
			// 
			// hospitalNameDbcTextBox
			// 
			this.hospitalNameDbcTextBox.Location = new System.Drawing.Point(384, 209);
			this.hospitalNameDbcTextBox.Name = "hospitalNameDbcTextBox";
			this.hospitalNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.hospitalNameDbcTextBox.TabIndex = 21;
			// 
			// flCountPELVETECNumBox
			// 
			this.flCountPELVETECNumBox.Editing = false;
			this.flCountPELVETECNumBox.Enabled = false;
			this.flCountPELVETECNumBox.Location = new System.Drawing.Point(384, 234);
			this.flCountPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.flCountPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.flCountPELVETECNumBox.Name = "flCountPELVETECNumBox";
			this.flCountPELVETECNumBox.Size = new System.Drawing.Size(224, 20);
			this.flCountPELVETECNumBox.TabIndex = 23;
			// 
			// averageAgePELVETECNumBox
			// 
			this.averageAgePELVETECNumBox.Editing = false;
			this.averageAgePELVETECNumBox.Enabled = false;
			this.averageAgePELVETECNumBox.Location = new System.Drawing.Point(384, 259);
			this.averageAgePELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.averageAgePELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.averageAgePELVETECNumBox.Name = "averageAgePELVETECNumBox";
			this.averageAgePELVETECNumBox.Size = new System.Drawing.Size(224, 20);
			this.averageAgePELVETECNumBox.TabIndex = 25;
			// 
			// ratePELVETECNumBox
			// 
			this.ratePELVETECNumBox.Editing = false;
			this.ratePELVETECNumBox.Location = new System.Drawing.Point(384, 284);
			this.ratePELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ratePELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ratePELVETECNumBox.Name = "ratePELVETECNumBox";
			this.ratePELVETECNumBox.Size = new System.Drawing.Size(224, 20);
			this.ratePELVETECNumBox.TabIndex = 27;
			// 
			// vacancyPELVETECNumBox
			// 
			this.vacancyPELVETECNumBox.Editing = false;
			this.vacancyPELVETECNumBox.Location = new System.Drawing.Point(384, 309);
			this.vacancyPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.vacancyPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.vacancyPELVETECNumBox.Name = "vacancyPELVETECNumBox";
			this.vacancyPELVETECNumBox.Size = new System.Drawing.Size(224, 20);
			this.vacancyPELVETECNumBox.TabIndex = 29;
			// 
			// staffNoteDbcTextBox
			// 
			this.staffNoteDbcTextBox.Location = new System.Drawing.Point(384, 334);
			this.staffNoteDbcTextBox.Name = "staffNoteDbcTextBox";
			this.staffNoteDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.staffNoteDbcTextBox.TabIndex = 31;
			// 
			// postFedCodeVCLibLinkBox
			// 
			this.postFedCodeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.postFedCodeVCLibLinkBox.EnteredText = "";
			this.postFedCodeVCLibLinkBox.Location = new System.Drawing.Point(384, 359);
			this.postFedCodeVCLibLinkBox.Name = "postFedCodeVCLibLinkBox";
			this.postFedCodeVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.postFedCodeVCLibLinkBox.TabIndex = 33;
			// 
			// FrmostaffdetailForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.totalRateLabel);
			this.Controls.Add(this.totalRatePELVETECNumBox);
			this.Controls.Add(this.nrPmuDepartIdLabel);
			this.Controls.Add(this.nrPmuDepartIdDbcTextBox);
			this.Controls.Add(this.nrPmuDepartHospitalSubdivisionIdLabel);
			this.Controls.Add(this.nrPmuDepartHospitalSubdivisionIdDbcTextBox);
			this.Controls.Add(this.busyRateLabel);
			this.Controls.Add(this.busyRatePELVETECNumBox);
			this.Controls.Add(this.externalRateLabel);
			this.Controls.Add(this.externalRatePELVETECNumBox);
			this.Controls.Add(this.FrmoMoStaffLabel);
			this.Controls.Add(this.FrmoMoStaffVCLibLinkBox);
			this.Controls.Add(this.postLabel);
			this.Controls.Add(this.postVCLibLinkBox);
			this.Controls.Add(this.departNameLabel);
			this.Controls.Add(this.departNameDbcTextBox);
			this.Controls.Add(this.hospitalNameLabel);
			this.Controls.Add(this.hospitalNameDbcTextBox);
			this.Controls.Add(this.flCountLabel);
			this.Controls.Add(this.flCountPELVETECNumBox);
			this.Controls.Add(this.averageAgeLabel);
			this.Controls.Add(this.averageAgePELVETECNumBox);
			this.Controls.Add(this.rateLabel);
			this.Controls.Add(this.ratePELVETECNumBox);
			this.Controls.Add(this.vacancyLabel);
			this.Controls.Add(this.vacancyPELVETECNumBox);
			this.Controls.Add(this.staffNoteLabel);
			this.Controls.Add(this.staffNoteDbcTextBox);
			this.Controls.Add(this.postFedCodeLabel);
			this.Controls.Add(this.postFedCodeVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "FrmostaffdetailForm";
			this.Size = new System.Drawing.Size(630, 397);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
