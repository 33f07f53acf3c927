/*
 * Edits one CDA_ONKO_SECTION_CANCER_INFO entity on a fixed-size panel with twelve labelled
 * editors: four link boxes, six date boxes and two multiline text boxes. InitializeComponent
 * creates and places the controls. CustomInitControls then binds each editor to an entity field
 * path and registers it through Connect. The labels are not bound to any data.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common.UI;
using PriteTra.UI;
using PriteTra.UI.Events;
using PriteTra.UI.Lookup;

namespace AKUZ.Client
{
	public class CdaOnkoSectionCancerInfoForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the base form's DataObjectAtPath to the entity type; an object of any other type
		/// makes the cast throw InvalidCastException, while null comes back as null.
		/// </summary>
		private CDA_ONKO_SECTION_CANCER_INFO CdaOnkoSectionCancerInfo
		{
			get
			{
				return (CDA_ONKO_SECTION_CANCER_INFO)(this.DataObjectAtPath);
			}
		}

		public CdaOnkoSectionCancerInfoForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each editor is given its field path before it is passed to Connect, and every pair here
		/// keeps that order; the two text boxes take free text, while the date boxes and link boxes
		/// take entity date and link fields.
		/// </summary>
		protected override void CustomInitControls()
		{    
			this.FirstVisitLpuDbcLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.sipFirstVisitLpu);
			this.Connect(this.FirstVisitLpuDbcLinkBox); 
			this.FirstDiagnosedLpuDbcLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.sipFirstDiagnosedLpu);
			this.Connect(this.FirstDiagnosedLpuDbcLinkBox); 
			this.ConLpuDbcLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.sipConLpu);
			this.Connect(this.ConLpuDbcLinkBox); 
			this.EhrRusNk0372VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.sipEhrRusNk0372);
			this.Connect(this.EhrRusNk0372VCLibLinkBox); 
			this.LateDiagnosedDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.siaLateDiagnosedDateTime);
			this.Connect(this.LateDiagnosedDateTimeVCLibDateBox);
			this.FirstDiagnosisDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.siaFirstDiagnosisDateTime);
			this.Connect(this.FirstDiagnosisDateTimeVCLibDateBox);
			this.FirstVisitLpuDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.siaFirstVisitLpuDateTime);
			this.Connect(this.FirstVisitLpuDateTimeVCLibDateBox);
			this.FirstDiagnosedDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.siaFirstDiagnosedDate);
			this.Connect(this.FirstDiagnosedDateVCLibDateBox);
			this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.siaFirstDiagnosedVisitLpuDateTime);
			this.Connect(this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox);
			this.ConDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.siaConDateTime);
			this.Connect(this.ConDateTimeVCLibDateBox);
			this.ClinicalAnalysisDataDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.siaClinicalAnalysisData);
			this.Connect(this.ClinicalAnalysisDataDbcTextBox);
			this.OrganizationalConclusionsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CANCER_INFO.siaOrganizationalConclusions);
			this.Connect(this.OrganizationalConclusionsDbcTextBox);
		}

		/// <summary>
		/// The container is disposed only on an explicit dispose (disposing true) and only when it
		/// is non-null; the base class then releases the rest.
		/// </summary>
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
		/// Layout and errorProvider initialization are held during setup and resumed at the end.
		/// Editors are right-aligned to x=635: link boxes start at 411 with width 224
		/// (411+224=635), date boxes at 515 with width 120, and text boxes at 3 with width 632.
		/// Equal minimum and maximum sizes lock the panel at 638x425.
		/// </summary>
		private void InitializeComponent()
		{
			this.FirstVisitLpuLabel = new System.Windows.Forms.Label();
			this.FirstDiagnosedLpuLabel = new System.Windows.Forms.Label();
			this.ConLpuLabel = new System.Windows.Forms.Label();
			this.EhrRusNk0372Label = new System.Windows.Forms.Label();
			this.LateDiagnosedDateTimeLabel = new System.Windows.Forms.Label();
			this.FirstDiagnosisDateTimeLabel = new System.Windows.Forms.Label();
			this.FirstVisitLpuDateTimeLabel = new System.Windows.Forms.Label();
			this.FirstDiagnosedDateLabel = new System.Windows.Forms.Label();
			this.FirstDiagnosedVisitLpuDateTimeLabel = new System.Windows.Forms.Label();
			this.ConDateTimeLabel = new System.Windows.Forms.Label();
			this.ClinicalAnalysisDataLabel = new System.Windows.Forms.Label();
			this.OrganizationalConclusionsLabel = new System.Windows.Forms.Label();
			this.FirstVisitLpuDbcLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FirstDiagnosedLpuDbcLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConLpuDbcLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusNk0372VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LateDiagnosedDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstDiagnosisDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstVisitLpuDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstDiagnosedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ConDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ClinicalAnalysisDataDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OrganizationalConclusionsDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// FirstVisitLpuLabel
			// 
			this.FirstVisitLpuLabel.AutoSize = true;
			this.FirstVisitLpuLabel.Location = new System.Drawing.Point(3, 6);
			this.FirstVisitLpuLabel.Name = "FirstVisitLpuLabel";
			this.FirstVisitLpuLabel.Size = new System.Drawing.Size(399, 13);
			this.FirstVisitLpuLabel.TabIndex = 4;
			this.FirstVisitLpuLabel.Text = "Идентификатор МО в которе вперные обратился пациент по поводу болезни";
			// 
			// FirstDiagnosedLpuLabel
			// 
			this.FirstDiagnosedLpuLabel.AutoSize = true;
			this.FirstDiagnosedLpuLabel.Location = new System.Drawing.Point(3, 32);
			this.FirstDiagnosedLpuLabel.Name = "FirstDiagnosedLpuLabel";
			this.FirstDiagnosedLpuLabel.Size = new System.Drawing.Size(364, 13);
			this.FirstDiagnosedLpuLabel.TabIndex = 6;
			this.FirstDiagnosedLpuLabel.Text = "Идентификатор МО, в которой был впервые установлен диагноз ЗНО";
			// 
			// ConLpuLabel
			// 
			this.ConLpuLabel.AutoSize = true;
			this.ConLpuLabel.Location = new System.Drawing.Point(3, 58);
			this.ConLpuLabel.Name = "ConLpuLabel";
			this.ConLpuLabel.Size = new System.Drawing.Size(373, 13);
			this.ConLpuLabel.TabIndex = 8;
			this.ConLpuLabel.Text = "Идентификатор медицинской организации, проводившей конференцию";
			// 
			// EhrRusNk0372Label
			// 
			this.EhrRusNk0372Label.AutoSize = true;
			this.EhrRusNk0372Label.Location = new System.Drawing.Point(3, 84);
			this.EhrRusNk0372Label.Name = "EhrRusNk0372Label";
			this.EhrRusNk0372Label.Size = new System.Drawing.Size(323, 13);
			this.EhrRusNk0372Label.TabIndex = 10;
			this.EhrRusNk0372Label.Text = "Причины поздней диагностики онкологического заболевания";
			// 
			// LateDiagnosedDateTimeLabel
			// 
			this.LateDiagnosedDateTimeLabel.AutoSize = true;
			this.LateDiagnosedDateTimeLabel.Location = new System.Drawing.Point(3, 110);
			this.LateDiagnosedDateTimeLabel.Name = "LateDiagnosedDateTimeLabel";
			this.LateDiagnosedDateTimeLabel.Size = new System.Drawing.Size(209, 13);
			this.LateDiagnosedDateTimeLabel.TabIndex = 12;
			this.LateDiagnosedDateTimeLabel.Text = "Дата установления запущенности рака";
			// 
			// FirstDiagnosisDateTimeLabel
			// 
			this.FirstDiagnosisDateTimeLabel.AutoSize = true;
			this.FirstDiagnosisDateTimeLabel.Location = new System.Drawing.Point(3, 135);
			this.FirstDiagnosisDateTimeLabel.Name = "FirstDiagnosisDateTimeLabel";
			this.FirstDiagnosisDateTimeLabel.Size = new System.Drawing.Size(256, 13);
			this.FirstDiagnosisDateTimeLabel.TabIndex = 14;
			this.FirstDiagnosisDateTimeLabel.Text = "Дата появления первых признаков заболевания";
			// 
			// FirstVisitLpuDateTimeLabel
			// 
			this.FirstVisitLpuDateTimeLabel.AutoSize = true;
			this.FirstVisitLpuDateTimeLabel.Location = new System.Drawing.Point(3, 160);
			this.FirstVisitLpuDateTimeLabel.Name = "FirstVisitLpuDateTimeLabel";
			this.FirstVisitLpuDateTimeLabel.Size = new System.Drawing.Size(349, 13);
			this.FirstVisitLpuDateTimeLabel.TabIndex = 16;
			this.FirstVisitLpuDateTimeLabel.Text = "Дата первичного обращения пациента в МО по поводу заболевани";
			// 
			// FirstDiagnosedDateLabel
			// 
			this.FirstDiagnosedDateLabel.AutoSize = true;
			this.FirstDiagnosedDateLabel.Location = new System.Drawing.Point(3, 185);
			this.FirstDiagnosedDateLabel.Name = "FirstDiagnosedDateLabel";
			this.FirstDiagnosedDateLabel.Size = new System.Drawing.Size(243, 13);
			this.FirstDiagnosedDateLabel.TabIndex = 18;
			this.FirstDiagnosedDateLabel.Text = "Дата установления первичного диагноза ЗНО";
			// 
			// FirstDiagnosedVisitLpuDateTimeLabel
			// 
			this.FirstDiagnosedVisitLpuDateTimeLabel.AutoSize = true;
			this.FirstDiagnosedVisitLpuDateTimeLabel.Location = new System.Drawing.Point(3, 210);
			this.FirstDiagnosedVisitLpuDateTimeLabel.Name = "FirstDiagnosedVisitLpuDateTimeLabel";
			this.FirstDiagnosedVisitLpuDateTimeLabel.Size = new System.Drawing.Size(450, 13);
			this.FirstDiagnosedVisitLpuDateTimeLabel.TabIndex = 20;
			this.FirstDiagnosedVisitLpuDateTimeLabel.Text = "Дата первичного обращения пациента в МО за медицинской помощью по поводу ЗНО";
			// 
			// ConDateTimeLabel
			// 
			this.ConDateTimeLabel.AutoSize = true;
			this.ConDateTimeLabel.Location = new System.Drawing.Point(3, 235);
			this.ConDateTimeLabel.Name = "ConDateTimeLabel";
			this.ConDateTimeLabel.Size = new System.Drawing.Size(167, 13);
			this.ConDateTimeLabel.TabIndex = 22;
			this.ConDateTimeLabel.Text = "Дата проведения конференции";
			// 
			// ClinicalAnalysisDataLabel
			// 
			this.ClinicalAnalysisDataLabel.AutoSize = true;
			this.ClinicalAnalysisDataLabel.Location = new System.Drawing.Point(3, 261);
			this.ClinicalAnalysisDataLabel.Name = "ClinicalAnalysisDataLabel";
			this.ClinicalAnalysisDataLabel.Size = new System.Drawing.Size(270, 13);
			this.ClinicalAnalysisDataLabel.TabIndex = 24;
			this.ClinicalAnalysisDataLabel.Text = "Данные клинического разбора настоящего случая:";
			// 
			// OrganizationalConclusionsLabel
			// 
			this.OrganizationalConclusionsLabel.AutoSize = true;
			this.OrganizationalConclusionsLabel.Location = new System.Drawing.Point(3, 346);
			this.OrganizationalConclusionsLabel.Name = "OrganizationalConclusionsLabel";
			this.OrganizationalConclusionsLabel.Size = new System.Drawing.Size(143, 13);
			this.OrganizationalConclusionsLabel.TabIndex = 26;
			this.OrganizationalConclusionsLabel.Text = "Организационные выводы";
			// 
			// FirstVisitLpuDbcLinkBox
			// 
			this.FirstVisitLpuDbcLinkBox.Location = new System.Drawing.Point(411, 3);
			this.FirstVisitLpuDbcLinkBox.Name = "FirstVisitLpuDbcTextBox";
			this.FirstVisitLpuDbcLinkBox.Size = new System.Drawing.Size(224, 20);
			this.FirstVisitLpuDbcLinkBox.TabIndex = 5;
			// 
			// FirstDiagnosedLpuDbcLinkBox
			// 
			this.FirstDiagnosedLpuDbcLinkBox.Location = new System.Drawing.Point(411, 29);
			this.FirstDiagnosedLpuDbcLinkBox.Name = "FirstDiagnosedLpuDbcTextBox";
			this.FirstDiagnosedLpuDbcLinkBox.Size = new System.Drawing.Size(224, 20);
			this.FirstDiagnosedLpuDbcLinkBox.TabIndex = 7;
			// 
			// ConLpuDbcLinkBox
			// 
			this.ConLpuDbcLinkBox.Location = new System.Drawing.Point(411, 55);
			this.ConLpuDbcLinkBox.Name = "ConLpuDbcTextBox";
			this.ConLpuDbcLinkBox.Size = new System.Drawing.Size(224, 20);
			this.ConLpuDbcLinkBox.TabIndex = 9;
			// 
			// EhrRusNk0372VCLibLinkBox
			// 
			this.EhrRusNk0372VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNk0372VCLibLinkBox.EnteredText = "";
			this.EhrRusNk0372VCLibLinkBox.Location = new System.Drawing.Point(411, 81);
			this.EhrRusNk0372VCLibLinkBox.Name = "EhrRusNk0372VCLibLinkBox";
			this.EhrRusNk0372VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusNk0372VCLibLinkBox.TabIndex = 11;
			// 
			// LateDiagnosedDateTimeVCLibDateBox
			// 
			this.LateDiagnosedDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LateDiagnosedDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.LateDiagnosedDateTimeVCLibDateBox.Location = new System.Drawing.Point(515, 107);
			this.LateDiagnosedDateTimeVCLibDateBox.Name = "LateDiagnosedDateTimeVCLibDateBox";
			this.LateDiagnosedDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.LateDiagnosedDateTimeVCLibDateBox.TabIndex = 13;
			// 
			// FirstDiagnosisDateTimeVCLibDateBox
			// 
			this.FirstDiagnosisDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstDiagnosisDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstDiagnosisDateTimeVCLibDateBox.Location = new System.Drawing.Point(515, 132);
			this.FirstDiagnosisDateTimeVCLibDateBox.Name = "FirstDiagnosisDateTimeVCLibDateBox";
			this.FirstDiagnosisDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.FirstDiagnosisDateTimeVCLibDateBox.TabIndex = 15;
			// 
			// FirstVisitLpuDateTimeVCLibDateBox
			// 
			this.FirstVisitLpuDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstVisitLpuDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstVisitLpuDateTimeVCLibDateBox.Location = new System.Drawing.Point(515, 157);
			this.FirstVisitLpuDateTimeVCLibDateBox.Name = "FirstVisitLpuDateTimeVCLibDateBox";
			this.FirstVisitLpuDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.FirstVisitLpuDateTimeVCLibDateBox.TabIndex = 17;
			// 
			// FirstDiagnosedDateVCLibDateBox
			// 
			this.FirstDiagnosedDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstDiagnosedDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstDiagnosedDateVCLibDateBox.Location = new System.Drawing.Point(515, 182);
			this.FirstDiagnosedDateVCLibDateBox.Name = "FirstDiagnosedDateVCLibDateBox";
			this.FirstDiagnosedDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.FirstDiagnosedDateVCLibDateBox.TabIndex = 19;
			// 
			// FirstDiagnosedVisitLpuDateTimeVCLibDateBox
			// 
			this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox.Location = new System.Drawing.Point(515, 207);
			this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox.Name = "FirstDiagnosedVisitLpuDateTimeVCLibDateBox";
			this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox.TabIndex = 21;
			// 
			// ConDateTimeVCLibDateBox
			// 
			this.ConDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ConDateTimeVCLibDateBox.Location = new System.Drawing.Point(515, 232);
			this.ConDateTimeVCLibDateBox.Name = "ConDateTimeVCLibDateBox";
			this.ConDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ConDateTimeVCLibDateBox.TabIndex = 23;
			// 
			// ClinicalAnalysisDataDbcTextBox
			// 
			this.ClinicalAnalysisDataDbcTextBox.Location = new System.Drawing.Point(3, 277);
			this.ClinicalAnalysisDataDbcTextBox.Multiline = true;
			this.ClinicalAnalysisDataDbcTextBox.Name = "ClinicalAnalysisDataDbcTextBox";
			this.ClinicalAnalysisDataDbcTextBox.Size = new System.Drawing.Size(632, 60);
			this.ClinicalAnalysisDataDbcTextBox.TabIndex = 25;
			// 
			// OrganizationalConclusionsDbcTextBox
			// 
			this.OrganizationalConclusionsDbcTextBox.Location = new System.Drawing.Point(3, 362);
			this.OrganizationalConclusionsDbcTextBox.Multiline = true;
			this.OrganizationalConclusionsDbcTextBox.Name = "OrganizationalConclusionsDbcTextBox";
			this.OrganizationalConclusionsDbcTextBox.Size = new System.Drawing.Size(632, 60);
			this.OrganizationalConclusionsDbcTextBox.TabIndex = 27;
			// 
			// CdaOnkoSectionCancerInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.OrganizationalConclusionsDbcTextBox);
			this.Controls.Add(this.ClinicalAnalysisDataDbcTextBox);
			this.Controls.Add(this.ConLpuDbcLinkBox);
			this.Controls.Add(this.EhrRusNk0372VCLibLinkBox);
			this.Controls.Add(this.FirstDiagnosedLpuDbcLinkBox);
			this.Controls.Add(this.FirstVisitLpuDbcLinkBox);
			this.Controls.Add(this.FirstVisitLpuLabel);
			this.Controls.Add(this.FirstDiagnosedLpuLabel);
			this.Controls.Add(this.ConLpuLabel);
			this.Controls.Add(this.EhrRusNk0372Label);
			this.Controls.Add(this.LateDiagnosedDateTimeLabel);
			this.Controls.Add(this.LateDiagnosedDateTimeVCLibDateBox);
			this.Controls.Add(this.FirstDiagnosisDateTimeLabel);
			this.Controls.Add(this.FirstDiagnosisDateTimeVCLibDateBox);
			this.Controls.Add(this.FirstVisitLpuDateTimeLabel);
			this.Controls.Add(this.FirstVisitLpuDateTimeVCLibDateBox);
			this.Controls.Add(this.FirstDiagnosedDateLabel);
			this.Controls.Add(this.FirstDiagnosedDateVCLibDateBox);
			this.Controls.Add(this.FirstDiagnosedVisitLpuDateTimeLabel);
			this.Controls.Add(this.FirstDiagnosedVisitLpuDateTimeVCLibDateBox);
			this.Controls.Add(this.ConDateTimeLabel);
			this.Controls.Add(this.ConDateTimeVCLibDateBox);
			this.Controls.Add(this.ClinicalAnalysisDataLabel);
			this.Controls.Add(this.OrganizationalConclusionsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(638, 425);
			this.MinimumSize = new System.Drawing.Size(638, 425);
			this.Name = "CdaOnkoSectionCancerInfoForm";
			this.Size = new System.Drawing.Size(638, 425);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Disposed by Dispose when it is non-null.
		/// </summary>
		private IContainer components;

		private PriteTra.UI.VCLibLinkBox FirstVisitLpuDbcLinkBox;
		private PriteTra.UI.VCLibLinkBox FirstDiagnosedLpuDbcLinkBox;
		private PriteTra.UI.VCLibLinkBox ConLpuDbcLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0372VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox LateDiagnosedDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox FirstDiagnosisDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox FirstVisitLpuDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox FirstDiagnosedDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox FirstDiagnosedVisitLpuDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibDateBox ConDateTimeVCLibDateBox;
		private PriteTra.UI.DbcTextBox ClinicalAnalysisDataDbcTextBox;
		private PriteTra.UI.DbcTextBox OrganizationalConclusionsDbcTextBox;
		/// <summary>
		/// Display-only captions placed at x=3, each on the row of the editor it names.
		/// </summary>
		private Label FirstVisitLpuLabel;
		private Label FirstDiagnosedLpuLabel;
		private Label ConLpuLabel;
		private Label EhrRusNk0372Label;
		private Label LateDiagnosedDateTimeLabel;
		private Label FirstDiagnosisDateTimeLabel;
		private Label FirstVisitLpuDateTimeLabel;
		private Label FirstDiagnosedDateLabel;
		private Label FirstDiagnosedVisitLpuDateTimeLabel;
		private Label ConDateTimeLabel;
		private Label ClinicalAnalysisDataLabel;
		private Label OrganizationalConclusionsLabel;
	}
}
