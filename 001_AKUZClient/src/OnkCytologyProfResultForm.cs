/*
 * Edits one ONK_CYTOLOGY_PROF_RESULT record through data-bound controls. CustomInitControls binds
 * each control to an attribute path, and GetRequiredAttributes asks for the Post, Division and
 * route-to-diagnostics data that the handlers read. RefreshData reloads the controls and then
 * reapplies the rules that enable, disable and clear dependent fields. The same rules run again
 * when the description-conformity list or the cytogram choice is edited. Printing needs a saved,
 * valid record. The fill-diagnostics button edits a clone of the linked route and merges it back
 * only when the diagnostics form returns a result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Processes.UI;
using AKUZ.Entities;
using OpenFormProcess = PriteTra.Processes.UI.OpenFormProcess;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для ONK_CYTOLOGY_PROF_RESULT
	/// </summary>
	public class OnkCytologyProfResultForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcComboBoxTbl ProductQualityDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl CitogrammDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl CitogrammTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox CitogrammNormDescriptionDbcTextBox;
		private PriteTra.UI.DbcTextBox CitogrammDescriptionDbcTextBox;
		private PriteTra.UI.DbcBitCheckedListBox DescriptionConformDbcBitCheckedListBox;
		private PriteTra.UI.DbcTextBox OtherCytologicalResultsDbcTextBox;
		private PriteTra.UI.DbcTextBox AdditionallyDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl InflammatoryProcessDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox SeverityDbcTextBox;
		private PriteTra.UI.DbcTextBox EtiologicalFactorDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl CellsChangedDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl CellsChangedALotDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox CancerFormDbcTextBox;
		private System.Windows.Forms.Label ProductQualityLabel;
		private System.Windows.Forms.Label CitogrammLabel;
		private System.Windows.Forms.Label CitogrammTypeLabel;
		private System.Windows.Forms.Label CitogrammNormDescriptionLabel;
		private System.Windows.Forms.Label CitogrammDescriptionLabel;
		private System.Windows.Forms.Label DescriptionConformLabel;
		private System.Windows.Forms.Label OtherCytologicalResultsLabel;
		private System.Windows.Forms.Label AdditionallyLabel;
		private System.Windows.Forms.Label InflammatoryProcessLabel;
		private System.Windows.Forms.Label SeverityLabel;
		private System.Windows.Forms.Label EtiologicalFactorLabel;
		private System.Windows.Forms.Label CellsChangedLabel;
		private System.Windows.Forms.Label CellsChangedALotLabel;
		private System.Windows.Forms.Label CancerFormLabel;
		private PriteTra.UI.DbcTextBox CytoResultNumberDbcTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibDateBox InputDateVCLibDateBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox CytoResultDbcTextBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.DbcTextBox VolumeAndMacroscopicDescriptionDbcTextBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.MKBCodeLinkBox MkbDbcTextBox;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Button PrintRouteToOnkAnatomicalExaminationButton;
		private System.Windows.Forms.Label DivisionLabel;
		private PriteTra.UI.DbcTextBox SampleCountDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVcLibLinkBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVcLibLinkBox;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVcLibLinkBox;
		private System.Windows.Forms.Label label12;
		private PriteTra.UI.VCLibLinkBox EhrRusTqa1n9de8gVcLibLinkBox;
		private System.Windows.Forms.Label label13;
		private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VcLibLinkBox;
		private System.Windows.Forms.Label label14;
		private PriteTra.UI.VCLibDateBox MaterialProcessingEndTimeVcLibDateBox;
		private PriteTra.UI.VCLibDateBox MaterialProcessingStartTimeVcLibDateBox;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label17;
		private PriteTra.UI.VCLibDateBox MaterialProcessingEndDateVcLibDateBox;
		private PriteTra.UI.VCLibDateBox MaterialProcessingStartDateVcLibDateBox;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		private System.Windows.Forms.Label label18;
		private PriteTra.UI.VCLibDateBox ConclusionTimeVcLibDateBox;
		private System.Windows.Forms.Label label16;
		private PriteTra.UI.VCLibDateBox ConclusionDateVcLibDateBox;
		private PriteTra.UI.VCLibDateBox ResearchTimeVcLibDateBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibDateBox ResearchDateVCLibDateBox;
		private System.Windows.Forms.Panel panel1;
		private PriteTra.UI.GlassButton FillDiagnosticsButton;

/// <summary>
/// Требуемый экземпляр объекта данных, ассоциированного с формой
/// </summary>
private ONK_CYTOLOGY_PROF_RESULT OnkCytologyProfResult => (ONK_CYTOLOGY_PROF_RESULT) DataObjectAtPath;
        
		/// <summary>
		/// Only builds the control tree and wires the event handlers. No control gets a data path
		/// here; that happens in CustomInitControls.
		/// </summary>
		public OnkCytologyProfResultForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		
		
		/// <summary>
		/// Every control is bound in two steps: SetDataPath names the attribute, and Connect
		/// attaches the control to this form. A control with a path but no Connect call would not
		/// be managed by the form's refresh and save.
		/// </summary>
		protected override void CustomInitControls()
		{
			VolumeAndMacroscopicDescriptionDbcTextBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaVolumeAndMacroscopicDescription);
			this.Connect(VolumeAndMacroscopicDescriptionDbcTextBox);
			CytoResultNumberDbcTextBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaCytoResultNumber);
			this.Connect(CytoResultNumberDbcTextBox);
			// The Post link is bound through a MEDICAL_RECORD attribute. Its OnEdited handler
			// refreshes DivisionLabel, which has no binding of its own.
			PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			this.Connect(PostVCLibLinkBox);
			InputDateVCLibDateBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaInputDate);
			this.Connect(InputDateVCLibDateBox);
			// The start date box and the start time box share one attribute. One DateTime value is
			// therefore edited as a date in one control and as HH:mm in the other; the end time
			// and the conclusion and research dates below work the same way.
			MaterialProcessingStartDateVcLibDateBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaMaterialProcessingStartTime);
			this.Connect(MaterialProcessingStartDateVcLibDateBox);
			MaterialProcessingStartTimeVcLibDateBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaMaterialProcessingStartTime);
			this.Connect(MaterialProcessingStartTimeVcLibDateBox);
			MaterialProcessingEndDateVcLibDateBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaMaterialProcessingEndTime);
			this.Connect(MaterialProcessingEndDateVcLibDateBox);
			MaterialProcessingEndTimeVcLibDateBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaMaterialProcessingEndTime);
			this.Connect(MaterialProcessingEndTimeVcLibDateBox);
			EhrRusNbpeonsbp4VcLibLinkBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.sipEhrRusNbpeonsbp4);
			this.Connect(EhrRusNbpeonsbp4VcLibLinkBox);
			SampleCountDbcTextBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaSampleCount);
			this.Connect(SampleCountDbcTextBox);
			EhrRusS0JLHGTLBJVcLibLinkBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.sipEhrRusS0JLHGTLBJ);
			this.Connect(EhrRusS0JLHGTLBJVcLibLinkBox);
			EhrRusTqa1n9de8gVcLibLinkBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.sipEhrRusTqa1n9de8g);
			this.Connect(EhrRusTqa1n9de8gVcLibLinkBox);
			EhrRusTtn3rj4bcgVcLibLinkBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.sipEhrRusTtn3rj4bcg);
			this.Connect(EhrRusTtn3rj4bcgVcLibLinkBox);
			EhrRus2glkfs0nqjVcLibLinkBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.sipEhrRus2glkfs0nqj);
			this.Connect(EhrRus2glkfs0nqjVcLibLinkBox);
			ConclusionDbcTextBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaConclusion);
			this.Connect(ConclusionDbcTextBox);
			ConclusionDateVcLibDateBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaConclusionDateTime);
			this.Connect(ConclusionDateVcLibDateBox);
			ConclusionTimeVcLibDateBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaConclusionDateTime);
			this.Connect(ConclusionTimeVcLibDateBox);
			ResearchDateVCLibDateBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaResearchDate);
			this.Connect(ResearchDateVCLibDateBox);
			ResearchTimeVcLibDateBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaResearchDate);
			this.Connect(ResearchTimeVcLibDateBox);
			MkbDbcTextBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaMkb);
			this.Connect(MkbDbcTextBox);
			DiagnosisDbcTextBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaDiagnosis);
			this.Connect(DiagnosisDbcTextBox);
			// The combo boxes from here on use ChoiceAttributeMode with a DropDownList style, so
			// the user can only pick from the attribute's choices and cannot type free text.
			ProductQualityDbcComboBoxTbl.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.sichProductQuality);
			this.Connect(ProductQualityDbcComboBoxTbl);
			CitogrammDbcComboBoxTbl.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.sichCitogramm);
			this.Connect(CitogrammDbcComboBoxTbl);
			CitogrammTypeDbcComboBoxTbl.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.sichCitogrammType);
			this.Connect(CitogrammTypeDbcComboBoxTbl);
			CitogrammNormDescriptionDbcTextBox.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.siaCitogrammNormDescription);
			this.Connect(CitogrammNormDescriptionDbcTextBox);
			CitogrammDescriptionDbcTextBox.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.siaCitogrammDescription);
			this.Connect(CitogrammDescriptionDbcTextBox);
			// Edits to this bit list rerun refreshReferencedData, which enables or clears four
			// dependent groups of fields.
			DescriptionConformDbcBitCheckedListBox.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.sichDescriptionConform);
			this.Connect(DescriptionConformDbcBitCheckedListBox);
			OtherCytologicalResultsDbcTextBox.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.siaOtherCytologicalResults);
			this.Connect(OtherCytologicalResultsDbcTextBox);
			AdditionallyDbcTextBox.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.siaAdditionally);
			this.Connect(AdditionallyDbcTextBox);
			InflammatoryProcessDbcComboBoxTbl.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.sichInflammatoryProcess);
			this.Connect(InflammatoryProcessDbcComboBoxTbl);
			OtherCytologicalResultsDbcTextBox.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.siaOtherCytologicalResults);
			this.Connect(OtherCytologicalResultsDbcTextBox);
			CytoResultDbcTextBox.SetDataPath(ONK_CYTOLOGY_RESULT_BASE.siaCytoResult);
			this.Connect(CytoResultDbcTextBox);
			SeverityDbcTextBox.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.siaSeverity);
			this.Connect(SeverityDbcTextBox);
			EtiologicalFactorDbcTextBox.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.siaEtiologicalFactor);
			this.Connect(EtiologicalFactorDbcTextBox);
			CellsChangedDbcComboBoxTbl.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.sichCellsChanged);
			this.Connect(CellsChangedDbcComboBoxTbl);
			CellsChangedALotDbcComboBoxTbl.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.sichCellsChangedALot);
			this.Connect(CellsChangedALotDbcComboBoxTbl);
			CancerFormDbcTextBox.SetDataPath(ONK_CYTOLOGY_PROF_RESULT.siaCancerForm);
			this.Connect(CancerFormDbcTextBox);
		}

		/// <summary>
		/// Disposes the designer container only when it was created and Dispose was called
		/// explicitly, then lets the base class release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires six handlers: cytogram choice, description conformity, post
		/// link, MKB link, the print button and the fill-diagnostics button. panel1 is docked to
		/// the bottom, so FillDiagnosticsButton stays under the scrolling fields.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkCytologyProfResultForm));
			this.ProductQualityLabel = new System.Windows.Forms.Label();
			this.CitogrammLabel = new System.Windows.Forms.Label();
			this.CitogrammTypeLabel = new System.Windows.Forms.Label();
			this.CitogrammNormDescriptionLabel = new System.Windows.Forms.Label();
			this.CitogrammDescriptionLabel = new System.Windows.Forms.Label();
			this.DescriptionConformLabel = new System.Windows.Forms.Label();
			this.OtherCytologicalResultsLabel = new System.Windows.Forms.Label();
			this.AdditionallyLabel = new System.Windows.Forms.Label();
			this.InflammatoryProcessLabel = new System.Windows.Forms.Label();
			this.SeverityLabel = new System.Windows.Forms.Label();
			this.EtiologicalFactorLabel = new System.Windows.Forms.Label();
			this.CellsChangedLabel = new System.Windows.Forms.Label();
			this.CellsChangedALotLabel = new System.Windows.Forms.Label();
			this.CancerFormLabel = new System.Windows.Forms.Label();
			this.ProductQualityDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CitogrammDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CitogrammTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CitogrammNormDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CitogrammDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DescriptionConformDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			this.OtherCytologicalResultsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AdditionallyDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InflammatoryProcessDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.SeverityDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EtiologicalFactorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CellsChangedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CellsChangedALotDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CancerFormDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CytoResultNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.InputDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.CytoResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.VolumeAndMacroscopicDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.MkbDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PrintRouteToOnkAnatomicalExaminationButton = new System.Windows.Forms.Button();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.SampleCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.EhrRus2glkfs0nqjVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label11 = new System.Windows.Forms.Label();
			this.EhrRusTtn3rj4bcgVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label12 = new System.Windows.Forms.Label();
			this.EhrRusTqa1n9de8gVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label13 = new System.Windows.Forms.Label();
			this.EhrRusNbpeonsbp4VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label14 = new System.Windows.Forms.Label();
			this.MaterialProcessingEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MaterialProcessingStartTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.MaterialProcessingEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MaterialProcessingStartDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.ConclusionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label16 = new System.Windows.Forms.Label();
			this.ConclusionDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResearchTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ResearchDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.FillDiagnosticsButton = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ProductQualityLabel
			// 
			this.ProductQualityLabel.AutoSize = true;
			this.ProductQualityLabel.Location = new System.Drawing.Point(3, 92);
			this.ProductQualityLabel.Name = "ProductQualityLabel";
			this.ProductQualityLabel.Size = new System.Drawing.Size(110, 13);
			this.ProductQualityLabel.TabIndex = 6;
			this.ProductQualityLabel.Text = "Качество препарата";
			// 
			// CitogrammLabel
			// 
			this.CitogrammLabel.AutoSize = true;
			this.CitogrammLabel.Location = new System.Drawing.Point(0, 466);
			this.CitogrammLabel.Name = "CitogrammLabel";
			this.CitogrammLabel.Size = new System.Drawing.Size(71, 13);
			this.CitogrammLabel.TabIndex = 28;
			this.CitogrammLabel.Text = "Цитограмма";
			// 
			// CitogrammTypeLabel
			// 
			this.CitogrammTypeLabel.AutoSize = true;
			this.CitogrammTypeLabel.Location = new System.Drawing.Point(0, 578);
			this.CitogrammTypeLabel.Name = "CitogrammTypeLabel";
			this.CitogrammTypeLabel.Size = new System.Drawing.Size(61, 13);
			this.CitogrammTypeLabel.TabIndex = 32;
			this.CitogrammTypeLabel.Text = "Тип мазка";
			// 
			// CitogrammNormDescriptionLabel
			// 
			this.CitogrammNormDescriptionLabel.AutoSize = true;
			this.CitogrammNormDescriptionLabel.Location = new System.Drawing.Point(0, 509);
			this.CitogrammNormDescriptionLabel.Name = "CitogrammNormDescriptionLabel";
			this.CitogrammNormDescriptionLabel.Size = new System.Drawing.Size(219, 13);
			this.CitogrammNormDescriptionLabel.TabIndex = 30;
			this.CitogrammNormDescriptionLabel.Text = "Описание цитограммы без особенностей";
			// 
			// CitogrammDescriptionLabel
			// 
			this.CitogrammDescriptionLabel.AutoSize = true;
			this.CitogrammDescriptionLabel.Location = new System.Drawing.Point(3, 623);
			this.CitogrammDescriptionLabel.Name = "CitogrammDescriptionLabel";
			this.CitogrammDescriptionLabel.Size = new System.Drawing.Size(128, 13);
			this.CitogrammDescriptionLabel.TabIndex = 34;
			this.CitogrammDescriptionLabel.Text = "Цитограмма (описание)";
			// 
			// DescriptionConformLabel
			// 
			this.DescriptionConformLabel.AutoSize = true;
			this.DescriptionConformLabel.Location = new System.Drawing.Point(0, 702);
			this.DescriptionConformLabel.Name = "DescriptionConformLabel";
			this.DescriptionConformLabel.Size = new System.Drawing.Size(133, 13);
			this.DescriptionConformLabel.TabIndex = 36;
			this.DescriptionConformLabel.Text = "Описание соответствует";
			// 
			// OtherCytologicalResultsLabel
			// 
			this.OtherCytologicalResultsLabel.AutoSize = true;
			this.OtherCytologicalResultsLabel.Location = new System.Drawing.Point(3, 927);
			this.OtherCytologicalResultsLabel.Name = "OtherCytologicalResultsLabel";
			this.OtherCytologicalResultsLabel.Size = new System.Drawing.Size(219, 13);
			this.OtherCytologicalResultsLabel.TabIndex = 52;
			this.OtherCytologicalResultsLabel.Text = "Другие типы цитологических заключений";
			// 
			// AdditionallyLabel
			// 
			this.AdditionallyLabel.AutoSize = true;
			this.AdditionallyLabel.Location = new System.Drawing.Point(3, 1009);
			this.AdditionallyLabel.Name = "AdditionallyLabel";
			this.AdditionallyLabel.Size = new System.Drawing.Size(149, 13);
			this.AdditionallyLabel.TabIndex = 54;
			this.AdditionallyLabel.Text = "Дополнительные уточнения";
			// 
			// InflammatoryProcessLabel
			// 
			this.InflammatoryProcessLabel.AutoSize = true;
			this.InflammatoryProcessLabel.Location = new System.Drawing.Point(353, 708);
			this.InflammatoryProcessLabel.Name = "InflammatoryProcessLabel";
			this.InflammatoryProcessLabel.Size = new System.Drawing.Size(124, 13);
			this.InflammatoryProcessLabel.TabIndex = 38;
			this.InflammatoryProcessLabel.Text = "Воспаление слизистой";
			// 
			// SeverityLabel
			// 
			this.SeverityLabel.AutoSize = true;
			this.SeverityLabel.Location = new System.Drawing.Point(353, 735);
			this.SeverityLabel.Name = "SeverityLabel";
			this.SeverityLabel.Size = new System.Drawing.Size(127, 13);
			this.SeverityLabel.TabIndex = 40;
			this.SeverityLabel.Text = "Степень выраженности";
			// 
			// EtiologicalFactorLabel
			// 
			this.EtiologicalFactorLabel.AutoSize = true;
			this.EtiologicalFactorLabel.Location = new System.Drawing.Point(353, 761);
			this.EtiologicalFactorLabel.Name = "EtiologicalFactorLabel";
			this.EtiologicalFactorLabel.Size = new System.Drawing.Size(129, 13);
			this.EtiologicalFactorLabel.TabIndex = 42;
			this.EtiologicalFactorLabel.Text = "Этиологический фактор";
			// 
			// CellsChangedLabel
			// 
			this.CellsChangedLabel.AutoSize = true;
			this.CellsChangedLabel.Location = new System.Drawing.Point(353, 787);
			this.CellsChangedLabel.Name = "CellsChangedLabel";
			this.CellsChangedLabel.Size = new System.Drawing.Size(103, 13);
			this.CellsChangedLabel.TabIndex = 44;
			this.CellsChangedLabel.Text = "Изменение клеток";
			// 
			// CellsChangedALotLabel
			// 
			this.CellsChangedALotLabel.AutoSize = true;
			this.CellsChangedALotLabel.Location = new System.Drawing.Point(353, 814);
			this.CellsChangedALotLabel.Name = "CellsChangedALotLabel";
			this.CellsChangedALotLabel.Size = new System.Drawing.Size(128, 13);
			this.CellsChangedALotLabel.TabIndex = 46;
			this.CellsChangedALotLabel.Text = "Выр. изменения клеток";
			// 
			// CancerFormLabel
			// 
			this.CancerFormLabel.AutoSize = true;
			this.CancerFormLabel.Location = new System.Drawing.Point(353, 841);
			this.CancerFormLabel.Name = "CancerFormLabel";
			this.CancerFormLabel.Size = new System.Drawing.Size(71, 13);
			this.CancerFormLabel.TabIndex = 48;
			this.CancerFormLabel.Text = "Форма рака";
			// 
			// ProductQualityDbcComboBoxTbl
			// 
			this.ProductQualityDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ProductQualityDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ProductQualityDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProductQualityDbcComboBoxTbl.FormattingEnabled = true;
			this.ProductQualityDbcComboBoxTbl.Location = new System.Drawing.Point(6, 111);
			this.ProductQualityDbcComboBoxTbl.Name = "ProductQualityDbcComboBoxTbl";
			this.ProductQualityDbcComboBoxTbl.Size = new System.Drawing.Size(598, 21);
			this.ProductQualityDbcComboBoxTbl.TabIndex = 7;
			// 
			// CitogrammDbcComboBoxTbl
			// 
			this.CitogrammDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CitogrammDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CitogrammDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CitogrammDbcComboBoxTbl.FormattingEnabled = true;
			this.CitogrammDbcComboBoxTbl.Location = new System.Drawing.Point(3, 485);
			this.CitogrammDbcComboBoxTbl.Name = "CitogrammDbcComboBoxTbl";
			this.CitogrammDbcComboBoxTbl.Size = new System.Drawing.Size(601, 21);
			this.CitogrammDbcComboBoxTbl.TabIndex = 29;
			this.CitogrammDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CitogrammDbcComboBoxTbl_OnEdited);
			// 
			// CitogrammTypeDbcComboBoxTbl
			// 
			this.CitogrammTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CitogrammTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CitogrammTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CitogrammTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.CitogrammTypeDbcComboBoxTbl.Location = new System.Drawing.Point(3, 597);
			this.CitogrammTypeDbcComboBoxTbl.Name = "CitogrammTypeDbcComboBoxTbl";
			this.CitogrammTypeDbcComboBoxTbl.Size = new System.Drawing.Size(602, 21);
			this.CitogrammTypeDbcComboBoxTbl.TabIndex = 33;
			// 
			// CitogrammNormDescriptionDbcTextBox
			// 
			this.CitogrammNormDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CitogrammNormDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 528);
			this.CitogrammNormDescriptionDbcTextBox.Multiline = true;
			this.CitogrammNormDescriptionDbcTextBox.Name = "CitogrammNormDescriptionDbcTextBox";
			this.CitogrammNormDescriptionDbcTextBox.Size = new System.Drawing.Size(602, 47);
			this.CitogrammNormDescriptionDbcTextBox.TabIndex = 31;
			// 
			// CitogrammDescriptionDbcTextBox
			// 
			this.CitogrammDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CitogrammDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 639);
			this.CitogrammDescriptionDbcTextBox.Multiline = true;
			this.CitogrammDescriptionDbcTextBox.Name = "CitogrammDescriptionDbcTextBox";
			this.CitogrammDescriptionDbcTextBox.Size = new System.Drawing.Size(602, 60);
			this.CitogrammDescriptionDbcTextBox.TabIndex = 35;
			// 
			// DescriptionConformDbcBitCheckedListBox
			// 
			this.DescriptionConformDbcBitCheckedListBox.CheckOnClick = true;
			this.DescriptionConformDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.DescriptionConformDbcBitCheckedListBox.ItemsList = null;
			this.DescriptionConformDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 718);
			this.DescriptionConformDbcBitCheckedListBox.Name = "DescriptionConformDbcBitCheckedListBox";
			this.DescriptionConformDbcBitCheckedListBox.Size = new System.Drawing.Size(344, 124);
			this.DescriptionConformDbcBitCheckedListBox.TabIndex = 37;
			this.DescriptionConformDbcBitCheckedListBox.OnEdited += new System.EventHandler(this.DescriptionConformDbcBitCheckedListBox_OnEdited);
			// 
			// OtherCytologicalResultsDbcTextBox
			// 
			this.OtherCytologicalResultsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.OtherCytologicalResultsDbcTextBox.Location = new System.Drawing.Point(3, 946);
			this.OtherCytologicalResultsDbcTextBox.Multiline = true;
			this.OtherCytologicalResultsDbcTextBox.Name = "OtherCytologicalResultsDbcTextBox";
			this.OtherCytologicalResultsDbcTextBox.Size = new System.Drawing.Size(601, 60);
			this.OtherCytologicalResultsDbcTextBox.TabIndex = 53;
			// 
			// AdditionallyDbcTextBox
			// 
			this.AdditionallyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AdditionallyDbcTextBox.Location = new System.Drawing.Point(3, 1028);
			this.AdditionallyDbcTextBox.Multiline = true;
			this.AdditionallyDbcTextBox.Name = "AdditionallyDbcTextBox";
			this.AdditionallyDbcTextBox.Size = new System.Drawing.Size(601, 60);
			this.AdditionallyDbcTextBox.TabIndex = 55;
			// 
			// InflammatoryProcessDbcComboBoxTbl
			// 
			this.InflammatoryProcessDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InflammatoryProcessDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.InflammatoryProcessDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InflammatoryProcessDbcComboBoxTbl.FormattingEnabled = true;
			this.InflammatoryProcessDbcComboBoxTbl.Location = new System.Drawing.Point(483, 705);
			this.InflammatoryProcessDbcComboBoxTbl.Name = "InflammatoryProcessDbcComboBoxTbl";
			this.InflammatoryProcessDbcComboBoxTbl.Size = new System.Drawing.Size(122, 21);
			this.InflammatoryProcessDbcComboBoxTbl.TabIndex = 39;
			// 
			// SeverityDbcTextBox
			// 
			this.SeverityDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SeverityDbcTextBox.Location = new System.Drawing.Point(483, 732);
			this.SeverityDbcTextBox.Name = "SeverityDbcTextBox";
			this.SeverityDbcTextBox.Size = new System.Drawing.Size(121, 20);
			this.SeverityDbcTextBox.TabIndex = 41;
			// 
			// EtiologicalFactorDbcTextBox
			// 
			this.EtiologicalFactorDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EtiologicalFactorDbcTextBox.Location = new System.Drawing.Point(483, 758);
			this.EtiologicalFactorDbcTextBox.Name = "EtiologicalFactorDbcTextBox";
			this.EtiologicalFactorDbcTextBox.Size = new System.Drawing.Size(121, 20);
			this.EtiologicalFactorDbcTextBox.TabIndex = 43;
			// 
			// CellsChangedDbcComboBoxTbl
			// 
			this.CellsChangedDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CellsChangedDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CellsChangedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CellsChangedDbcComboBoxTbl.FormattingEnabled = true;
			this.CellsChangedDbcComboBoxTbl.Location = new System.Drawing.Point(483, 784);
			this.CellsChangedDbcComboBoxTbl.Name = "CellsChangedDbcComboBoxTbl";
			this.CellsChangedDbcComboBoxTbl.Size = new System.Drawing.Size(121, 21);
			this.CellsChangedDbcComboBoxTbl.TabIndex = 45;
			// 
			// CellsChangedALotDbcComboBoxTbl
			// 
			this.CellsChangedALotDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CellsChangedALotDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CellsChangedALotDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CellsChangedALotDbcComboBoxTbl.FormattingEnabled = true;
			this.CellsChangedALotDbcComboBoxTbl.Location = new System.Drawing.Point(483, 811);
			this.CellsChangedALotDbcComboBoxTbl.Name = "CellsChangedALotDbcComboBoxTbl";
			this.CellsChangedALotDbcComboBoxTbl.Size = new System.Drawing.Size(121, 21);
			this.CellsChangedALotDbcComboBoxTbl.TabIndex = 47;
			// 
			// CancerFormDbcTextBox
			// 
			this.CancerFormDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CancerFormDbcTextBox.Location = new System.Drawing.Point(483, 838);
			this.CancerFormDbcTextBox.Name = "CancerFormDbcTextBox";
			this.CancerFormDbcTextBox.Size = new System.Drawing.Size(121, 20);
			this.CancerFormDbcTextBox.TabIndex = 49;
			// 
			// CytoResultNumberDbcTextBox
			// 
			this.CytoResultNumberDbcTextBox.Location = new System.Drawing.Point(3, 24);
			this.CytoResultNumberDbcTextBox.Name = "CytoResultNumberDbcTextBox";
			this.CytoResultNumberDbcTextBox.Size = new System.Drawing.Size(296, 20);
			this.CytoResultNumberDbcTextBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 1210);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(223, 13);
			this.label1.TabIndex = 65;
			this.label1.Text = "Результат цитологического исследования";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 135);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(423, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Объем и макроскопическое описание доставленного биологического материала";
			// 
			// InputDateVCLibDateBox
			// 
			this.InputDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InputDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.InputDateVCLibDateBox.Location = new System.Drawing.Point(318, 24);
			this.InputDateVCLibDateBox.Name = "InputDateVCLibDateBox";
			this.InputDateVCLibDateBox.Size = new System.Drawing.Size(223, 20);
			this.InputDateVCLibDateBox.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(315, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(158, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Дата поступления материала";
			// 
			// CytoResultDbcTextBox
			// 
			this.CytoResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CytoResultDbcTextBox.Location = new System.Drawing.Point(6, 1226);
			this.CytoResultDbcTextBox.Multiline = true;
			this.CytoResultDbcTextBox.Name = "CytoResultDbcTextBox";
			this.CytoResultDbcTextBox.Size = new System.Drawing.Size(597, 60);
			this.CytoResultDbcTextBox.TabIndex = 66;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(96, 1292);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(406, 20);
			this.PostVCLibLinkBox.TabIndex = 68;
			this.PostVCLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 5);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Номер";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 60);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(238, 13);
			this.label7.TabIndex = 4;
			this.label7.Text = "Наименование цитологической лаборатории:";
			// 
			// VolumeAndMacroscopicDescriptionDbcTextBox
			// 
			this.VolumeAndMacroscopicDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.VolumeAndMacroscopicDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 151);
			this.VolumeAndMacroscopicDescriptionDbcTextBox.Multiline = true;
			this.VolumeAndMacroscopicDescriptionDbcTextBox.Name = "VolumeAndMacroscopicDescriptionDbcTextBox";
			this.VolumeAndMacroscopicDescriptionDbcTextBox.Size = new System.Drawing.Size(601, 60);
			this.VolumeAndMacroscopicDescriptionDbcTextBox.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label8.Location = new System.Drawing.Point(3, 1184);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(51, 13);
			this.label8.TabIndex = 62;
			this.label8.Text = "Диагноз";
			// 
			// MkbDbcTextBox
			// 
			this.MkbDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbDbcTextBox.EnteredText = "";
			this.MkbDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MkbDbcTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MkbDbcTextBox.Location = new System.Drawing.Point(60, 1181);
			this.MkbDbcTextBox.Name = "MkbDbcTextBox";
			this.MkbDbcTextBox.Size = new System.Drawing.Size(95, 20);
			this.MkbDbcTextBox.TabIndex = 63;
			this.MkbDbcTextBox.OnEdited += new System.EventHandler(this.MkbDbcTextBox_OnEdited);
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(161, 1181);
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(442, 20);
			this.DiagnosisDbcTextBox.TabIndex = 64;
			// 
			// PrintRouteToOnkAnatomicalExaminationButton
			// 
			this.PrintRouteToOnkAnatomicalExaminationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintRouteToOnkAnatomicalExaminationButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrintRouteToOnkAnatomicalExaminationButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintRouteToOnkAnatomicalExaminationButton.Image")));
			this.PrintRouteToOnkAnatomicalExaminationButton.Location = new System.Drawing.Point(574, 1290);
			this.PrintRouteToOnkAnatomicalExaminationButton.Name = "PrintRouteToOnkAnatomicalExaminationButton";
			this.PrintRouteToOnkAnatomicalExaminationButton.Size = new System.Drawing.Size(29, 25);
			this.PrintRouteToOnkAnatomicalExaminationButton.TabIndex = 69;
			this.PrintRouteToOnkAnatomicalExaminationButton.UseVisualStyleBackColor = true;
			this.PrintRouteToOnkAnatomicalExaminationButton.Click += new System.EventHandler(this.PrintRouteToOnkAnatomicalExaminationButton_Click);
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Location = new System.Drawing.Point(279, 60);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(0, 13);
			this.DivisionLabel.TabIndex = 5;
			// 
			// SampleCountDbcTextBox
			// 
			this.SampleCountDbcTextBox.Location = new System.Drawing.Point(3, 317);
			this.SampleCountDbcTextBox.Name = "SampleCountDbcTextBox";
			this.SampleCountDbcTextBox.Size = new System.Drawing.Size(469, 20);
			this.SampleCountDbcTextBox.TabIndex = 19;
			// 
			// EhrRusS0JLHGTLBJVcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Location = new System.Drawing.Point(478, 317);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Name = "EhrRusS0JLHGTLBJVcLibLinkBox";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Size = new System.Drawing.Size(112, 20);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.TabIndex = 21;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(479, 298);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(114, 13);
			this.label9.TabIndex = 20;
			this.label9.Text = "Единицы измерения:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(0, 298);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(114, 13);
			this.label10.TabIndex = 18;
			this.label10.Text = "Количество образца:";
			// 
			// EhrRus2glkfs0nqjVcLibLinkBox
			// 
			this.EhrRus2glkfs0nqjVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus2glkfs0nqjVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus2glkfs0nqjVcLibLinkBox.EnteredText = "";
			this.EhrRus2glkfs0nqjVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus2glkfs0nqjVcLibLinkBox.Location = new System.Drawing.Point(3, 443);
			this.EhrRus2glkfs0nqjVcLibLinkBox.Name = "EhrRus2glkfs0nqjVcLibLinkBox";
			this.EhrRus2glkfs0nqjVcLibLinkBox.Size = new System.Drawing.Size(601, 20);
			this.EhrRus2glkfs0nqjVcLibLinkBox.TabIndex = 27;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(0, 424);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(168, 13);
			this.label11.TabIndex = 26;
			this.label11.Text = "Код интерпретации результата:";
			// 
			// EhrRusTtn3rj4bcgVcLibLinkBox
			// 
			this.EhrRusTtn3rj4bcgVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusTtn3rj4bcgVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusTtn3rj4bcgVcLibLinkBox.EnteredText = "";
			this.EhrRusTtn3rj4bcgVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusTtn3rj4bcgVcLibLinkBox.Location = new System.Drawing.Point(3, 401);
			this.EhrRusTtn3rj4bcgVcLibLinkBox.Name = "EhrRusTtn3rj4bcgVcLibLinkBox";
			this.EhrRusTtn3rj4bcgVcLibLinkBox.Size = new System.Drawing.Size(602, 20);
			this.EhrRusTtn3rj4bcgVcLibLinkBox.TabIndex = 25;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(0, 382);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(182, 13);
			this.label12.TabIndex = 24;
			this.label12.Text = "Справочник лабораторных тестов:";
			// 
			// EhrRusTqa1n9de8gVcLibLinkBox
			// 
			this.EhrRusTqa1n9de8gVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusTqa1n9de8gVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusTqa1n9de8gVcLibLinkBox.EnteredText = "";
			this.EhrRusTqa1n9de8gVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusTqa1n9de8gVcLibLinkBox.Location = new System.Drawing.Point(3, 359);
			this.EhrRusTqa1n9de8gVcLibLinkBox.Name = "EhrRusTqa1n9de8gVcLibLinkBox";
			this.EhrRusTqa1n9de8gVcLibLinkBox.Size = new System.Drawing.Size(601, 20);
			this.EhrRusTqa1n9de8gVcLibLinkBox.TabIndex = 23;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(0, 340);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(121, 13);
			this.label13.TabIndex = 22;
			this.label13.Text = "Категория сложности:";
			// 
			// EhrRusNbpeonsbp4VcLibLinkBox
			// 
			this.EhrRusNbpeonsbp4VcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusNbpeonsbp4VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNbpeonsbp4VcLibLinkBox.EnteredText = "";
			this.EhrRusNbpeonsbp4VcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusNbpeonsbp4VcLibLinkBox.Location = new System.Drawing.Point(3, 275);
			this.EhrRusNbpeonsbp4VcLibLinkBox.Name = "EhrRusNbpeonsbp4VcLibLinkBox";
			this.EhrRusNbpeonsbp4VcLibLinkBox.Size = new System.Drawing.Size(601, 20);
			this.EhrRusNbpeonsbp4VcLibLinkBox.TabIndex = 17;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(0, 256);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(126, 13);
			this.label14.TabIndex = 16;
			this.label14.Text = "Материал или образец:";
			// 
			// MaterialProcessingEndTimeVcLibDateBox
			// 
			this.MaterialProcessingEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MaterialProcessingEndTimeVcLibDateBox.ButtonVisible = false;
			this.MaterialProcessingEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.MaterialProcessingEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.MaterialProcessingEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.MaterialProcessingEndTimeVcLibDateBox.Location = new System.Drawing.Point(530, 233);
			this.MaterialProcessingEndTimeVcLibDateBox.Name = "MaterialProcessingEndTimeVcLibDateBox";
			this.MaterialProcessingEndTimeVcLibDateBox.Size = new System.Drawing.Size(60, 20);
			this.MaterialProcessingEndTimeVcLibDateBox.TabIndex = 15;
			// 
			// MaterialProcessingStartTimeVcLibDateBox
			// 
			this.MaterialProcessingStartTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MaterialProcessingStartTimeVcLibDateBox.ButtonVisible = false;
			this.MaterialProcessingStartTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.MaterialProcessingStartTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.MaterialProcessingStartTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.MaterialProcessingStartTimeVcLibDateBox.Location = new System.Drawing.Point(236, 233);
			this.MaterialProcessingStartTimeVcLibDateBox.Name = "MaterialProcessingStartTimeVcLibDateBox";
			this.MaterialProcessingStartTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
			this.MaterialProcessingStartTimeVcLibDateBox.TabIndex = 12;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(305, 214);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(207, 13);
			this.label15.TabIndex = 13;
			this.label15.Text = "Время окончания обработки материал:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(3, 214);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(195, 13);
			this.label17.TabIndex = 10;
			this.label17.Text = "Время начала обработки материала:";
			// 
			// MaterialProcessingEndDateVcLibDateBox
			// 
			this.MaterialProcessingEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MaterialProcessingEndDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.MaterialProcessingEndDateVcLibDateBox.Location = new System.Drawing.Point(305, 233);
			this.MaterialProcessingEndDateVcLibDateBox.Name = "MaterialProcessingEndDateVcLibDateBox";
			this.MaterialProcessingEndDateVcLibDateBox.Size = new System.Drawing.Size(219, 20);
			this.MaterialProcessingEndDateVcLibDateBox.TabIndex = 14;
			// 
			// MaterialProcessingStartDateVcLibDateBox
			// 
			this.MaterialProcessingStartDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MaterialProcessingStartDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.MaterialProcessingStartDateVcLibDateBox.Location = new System.Drawing.Point(3, 233);
			this.MaterialProcessingStartDateVcLibDateBox.Name = "MaterialProcessingStartDateVcLibDateBox";
			this.MaterialProcessingStartDateVcLibDateBox.Size = new System.Drawing.Size(227, 20);
			this.MaterialProcessingStartDateVcLibDateBox.TabIndex = 11;
			// 
			// label19
			// 
			this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(23, 13331);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(65, 13);
			this.label19.TabIndex = 70;
			this.label19.Text = "Должность";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(8, 1296);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 13);
			this.label20.TabIndex = 67;
			this.label20.Text = "Должность";
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(3, 864);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(601, 60);
			this.ConclusionDbcTextBox.TabIndex = 51;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(3, 848);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(72, 13);
			this.label18.TabIndex = 50;
			this.label18.Text = "Заключение:";
			// 
			// ConclusionTimeVcLibDateBox
			// 
			this.ConclusionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ConclusionTimeVcLibDateBox.ButtonVisible = false;
			this.ConclusionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.ConclusionTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.ConclusionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.ConclusionTimeVcLibDateBox.Location = new System.Drawing.Point(236, 1109);
			this.ConclusionTimeVcLibDateBox.Name = "ConclusionTimeVcLibDateBox";
			this.ConclusionTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
			this.ConclusionTimeVcLibDateBox.TabIndex = 58;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(3, 1090);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(144, 13);
			this.label16.TabIndex = 56;
			this.label16.Text = "Дата и время заключения:";
			// 
			// ConclusionDateVcLibDateBox
			// 
			this.ConclusionDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConclusionDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.ConclusionDateVcLibDateBox.Location = new System.Drawing.Point(3, 1109);
			this.ConclusionDateVcLibDateBox.Name = "ConclusionDateVcLibDateBox";
			this.ConclusionDateVcLibDateBox.Size = new System.Drawing.Size(227, 20);
			this.ConclusionDateVcLibDateBox.TabIndex = 57;
			// 
			// ResearchTimeVcLibDateBox
			// 
			this.ResearchTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResearchTimeVcLibDateBox.ButtonVisible = false;
			this.ResearchTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.ResearchTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.ResearchTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.ResearchTimeVcLibDateBox.Location = new System.Drawing.Point(236, 1151);
			this.ResearchTimeVcLibDateBox.Name = "ResearchTimeVcLibDateBox";
			this.ResearchTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
			this.ResearchTimeVcLibDateBox.TabIndex = 61;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(0, 1132);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(171, 13);
			this.label3.TabIndex = 59;
			this.label3.Text = "Дата проведения исследования";
			// 
			// ResearchDateVCLibDateBox
			// 
			this.ResearchDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResearchDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ResearchDateVCLibDateBox.Location = new System.Drawing.Point(3, 1151);
			this.ResearchDateVCLibDateBox.Name = "ResearchDateVCLibDateBox";
			this.ResearchDateVCLibDateBox.Size = new System.Drawing.Size(227, 20);
			this.ResearchDateVCLibDateBox.TabIndex = 60;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.FillDiagnosticsButton);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 1325);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(658, 47);
			this.panel1.TabIndex = 71;
			// 
			// FillDiagnosticsButton
			// 
			this.FillDiagnosticsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FillDiagnosticsButton.BackColor = System.Drawing.Color.Transparent;
			this.FillDiagnosticsButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FillDiagnosticsButton.ForeColor = System.Drawing.Color.Black;
			this.FillDiagnosticsButton.GlowColor = System.Drawing.Color.Teal;
			this.FillDiagnosticsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.FillDiagnosticsButton.Location = new System.Drawing.Point(3, 3);
			this.FillDiagnosticsButton.Name = "FillDiagnosticsButton";
			this.FillDiagnosticsButton.Size = new System.Drawing.Size(652, 42);
			this.FillDiagnosticsButton.TabIndex = 32;
			this.FillDiagnosticsButton.Text = "Заполнить результаты диагностики";
			this.FillDiagnosticsButton.Click += new System.EventHandler(this.FillDiagnosticsButton_Click);
			// 
			// OnkCytologyProfResultForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(0, 10);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ResearchTimeVcLibDateBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ResearchDateVCLibDateBox);
			this.Controls.Add(this.ConclusionTimeVcLibDateBox);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.ConclusionDateVcLibDateBox);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.SampleCountDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVcLibLinkBox);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.EhrRus2glkfs0nqjVcLibLinkBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.EhrRusTtn3rj4bcgVcLibLinkBox);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.EhrRusTqa1n9de8gVcLibLinkBox);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.EhrRusNbpeonsbp4VcLibLinkBox);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.MaterialProcessingEndTimeVcLibDateBox);
			this.Controls.Add(this.MaterialProcessingStartTimeVcLibDateBox);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.MaterialProcessingEndDateVcLibDateBox);
			this.Controls.Add(this.MaterialProcessingStartDateVcLibDateBox);
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.PrintRouteToOnkAnatomicalExaminationButton);
			this.Controls.Add(this.DiagnosisDbcTextBox);
			this.Controls.Add(this.ProductQualityLabel);
			this.Controls.Add(this.MkbDbcTextBox);
			this.Controls.Add(this.ProductQualityDbcComboBoxTbl);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.CitogrammLabel);
			this.Controls.Add(this.VolumeAndMacroscopicDescriptionDbcTextBox);
			this.Controls.Add(this.CitogrammDbcComboBoxTbl);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.CitogrammTypeLabel);
			this.Controls.Add(this.CitogrammTypeDbcComboBoxTbl);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.CitogrammNormDescriptionLabel);
			this.Controls.Add(this.CytoResultNumberDbcTextBox);
			this.Controls.Add(this.CitogrammNormDescriptionDbcTextBox);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.CytoResultDbcTextBox);
			this.Controls.Add(this.CitogrammDescriptionDbcTextBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.InputDateVCLibDateBox);
			this.Controls.Add(this.DescriptionConformDbcBitCheckedListBox);
			this.Controls.Add(this.OtherCytologicalResultsDbcTextBox);
			this.Controls.Add(this.AdditionallyDbcTextBox);
			this.Controls.Add(this.InflammatoryProcessLabel);
			this.Controls.Add(this.InflammatoryProcessDbcComboBoxTbl);
			this.Controls.Add(this.SeverityLabel);
			this.Controls.Add(this.SeverityDbcTextBox);
			this.Controls.Add(this.EtiologicalFactorLabel);
			this.Controls.Add(this.EtiologicalFactorDbcTextBox);
			this.Controls.Add(this.CellsChangedLabel);
			this.Controls.Add(this.CellsChangedDbcComboBoxTbl);
			this.Controls.Add(this.CellsChangedALotLabel);
			this.Controls.Add(this.CellsChangedALotDbcComboBoxTbl);
			this.Controls.Add(this.CancerFormLabel);
			this.Controls.Add(this.CancerFormDbcTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CitogrammDescriptionLabel);
			this.Controls.Add(this.OtherCytologicalResultsLabel);
			this.Controls.Add(this.AdditionallyLabel);
			this.Controls.Add(this.DescriptionConformLabel);
			this.Controls.Add(this.label1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.MinimumSize = new System.Drawing.Size(675, 550);
			this.Name = "OnkCytologyProfResultForm";
			this.Size = new System.Drawing.Size(658, 550);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
		
		/// <summary>
		/// Sets the fill button's state first and then calls base.RefreshData. The dependent-field
		/// rules run only after that, because they must override what the base reload put into the
		/// controls, both the enabled state and the cleared values.
		/// </summary>
		public override void RefreshData()
		{
			// Reads OnkCytologyRoute without a null check, so the route object must be loaded
			// here. Only RouteToDiagnostics may be null.
			if (OnkCytologyProfResult.OnkCytologyRoute.RouteToDiagnostics != null)
			{
				// Each relationship item is cast with "as" and used at once, so every item is
				// expected to be a MEDICAL_RECORD_RELATIONSHIP.
				foreach(BaseObject item in OnkCytologyProfResult.OnkCytologyRoute.RouteToDiagnostics.Relationships)
				{
					if((item as MEDICAL_RECORD_RELATIONSHIP).MedicalRecordLink is DIAGNOSTICS_RESULTS)
					{
						FillDiagnosticsButton.Image = global::AKUZ.Client.Properties.Resources.ok;
						break;
					}
					// Runs for each non-matching item before any match is found. Example: with
					// relationships [other, DIAGNOSTICS_RESULTS], the image becomes on_16 and then
					// ok. With an empty list the image is not changed.
					FillDiagnosticsButton.Image = global::AKUZ.Client.Properties.Resources.on_16;
				}
			}
			else
			{
				// With no route to diagnostics the button is disabled, because its click handler
				// needs that route.
				FillDiagnosticsButton.Enabled = false;
			}
			
			base.RefreshData();

			refreshReferencedData();

			setCitogrammEnables();
			setDivisionText();
		}

		/// <summary>
		/// Adds the paths this form reads beyond the bound controls. The Post and Division display
		/// names go into the sub-collection for this form's DataPath, for setDivisionText. The
		/// route paths go directly into the returned collection and cover what RefreshData and
		/// FillDiagnosticsButton_Click walk: relationships with their link, record and type, plus
		/// the ambulance event, card and research.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			PathsCollection missingPaths = paths.GetCollection(DataPath);
		missingPaths.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
		missingPaths.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, BaseObject.SSDisplayName));
			paths.Add(new Path(ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute));
			paths.Add(new Path(ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, ADD_PARAMS_BASE.sipRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
			paths.Add(new Path(ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, ADD_PARAMS_BASE.sipRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
			paths.Add(new Path(ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, ADD_PARAMS_BASE.sipRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
			paths.Add(new Path(ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, ADD_PARAMS_BASE.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
			paths.Add(new Path(ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, ADD_PARAMS_BASE.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
			paths.Add(new Path(ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, ADD_PARAMS_BASE.sipRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch));
			paths.Add(new Path(ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, ADD_PARAMS_BASE.sipRouteToDiagnostics));
			return paths;
		}

		private void DescriptionConformDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
		{
			refreshReferencedData();
		}

		private void setDivisionText()
		{
			// With no post chosen the label is cleared. Otherwise the post's Division is expected
			// to be loaded and set when this runs.
			if (OnkCytologyProfResult.Post == null)
			{
				DivisionLabel.Text = string.Empty;
				return;
			}
			// Division.DisplayName is available here only because GetRequiredAttributes requests
			// Post.Division's display name.
			DivisionLabel.Text = OnkCytologyProfResult.Post.Division.DisplayName;
		}

		/// <summary>
		/// Each of the four flags gates its own fields. Any value other than true takes the else
		/// branch: the data value is cleared, the control is refreshed and then disabled. Because
		/// this runs on every refresh, values entered while a flag was set are dropped from the
		/// record as soon as the flag no longer holds.
		/// </summary>
		private void refreshReferencedData()
		{
			if (OnkCytologyProfResult.InflammatoryProcessis == true)
			{
				InflammatoryProcessDbcComboBoxTbl.Enabled = true;
				SeverityDbcTextBox.Enabled = true;
				EtiologicalFactorDbcTextBox.Enabled =true;
			}
			else
			{
				// The value is cleared before the control's RefreshData is called. The other order
				// would redisplay the old value in a disabled control.
				OnkCytologyProfResult.InflammatoryProcess.IsNull = true;
				OnkCytologyProfResult.Severity.IsNull = true;
				OnkCytologyProfResult.EtiologicalFactor.IsNull = true;
				InflammatoryProcessDbcComboBoxTbl.RefreshData();
				SeverityDbcTextBox.RefreshData();
				EtiologicalFactorDbcTextBox.RefreshData();
				InflammatoryProcessDbcComboBoxTbl.Enabled = false;
				SeverityDbcTextBox.Enabled = false;
				EtiologicalFactorDbcTextBox.Enabled =false;
			}

			if (OnkCytologyProfResult.CellChanged == true)
			{
				CellsChangedDbcComboBoxTbl.Enabled = true;
			}
			else
			{
				// Same pattern for a single field: clear the value, redraw the combo box, then
				// disable it.
				OnkCytologyProfResult.CellsChanged.IsNull = true;
				CellsChangedDbcComboBoxTbl.RefreshData();
				CellsChangedDbcComboBoxTbl.Enabled = false;
			}

			if (OnkCytologyProfResult.PronouncedCellChanged == true)
			{
				CellsChangedALotDbcComboBoxTbl.Enabled = true;
			}
			else
			{
				OnkCytologyProfResult.CellsChangedALot.IsNull = true;
				CellsChangedALotDbcComboBoxTbl.RefreshData();
				CellsChangedALotDbcComboBoxTbl.Enabled = false;
			}

			// Only the cancer-form text box depends on this flag.
			if (OnkCytologyProfResult.Cancer == true)
			{
				CancerFormDbcTextBox.Enabled = true;
			}
			else
			{
				OnkCytologyProfResult.CancerForm.IsNull = true;
				CancerFormDbcTextBox.RefreshData();
				CancerFormDbcTextBox.Enabled = false;
			}
		}

		private void CitogrammDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			setCitogrammEnables();
		}

		/// <summary>
		/// Maps the cytogram choice onto the two dependent fields. With value 0 the norm
		/// description is enabled and the type is cleared and disabled. With value 1 the type is
		/// enabled and the norm description is cleared and disabled. Any other value clears and
		/// disables both. When no choice is set, nothing changes and the controls keep their
		/// current state.
		/// </summary>
		private void setCitogrammEnables()
		{
			if (OnkCytologyProfResult.Citogramm.IsNull == false)
			{
				if (OnkCytologyProfResult.Citogramm.Value == 0)
				{
					CitogrammNormDescriptionDbcTextBox.Enabled = true;
					OnkCytologyProfResult.CitogrammType.IsNull = true;
					CitogrammTypeDbcComboBoxTbl.RefreshData();
					CitogrammTypeDbcComboBoxTbl.Enabled =false;
				}
				else if (OnkCytologyProfResult.Citogramm.Value == 1)
				{
					CitogrammTypeDbcComboBoxTbl.Enabled = true;
					OnkCytologyProfResult.CitogrammNormDescription.IsNull = true;
					CitogrammNormDescriptionDbcTextBox.RefreshData();
					CitogrammNormDescriptionDbcTextBox.Enabled = false;
				}
				else
				{
					OnkCytologyProfResult.CitogrammType.IsNull = true;
					CitogrammTypeDbcComboBoxTbl.RefreshData();
					CitogrammTypeDbcComboBoxTbl.Enabled =false;
					OnkCytologyProfResult.CitogrammNormDescription.IsNull = true;
					CitogrammNormDescriptionDbcTextBox.RefreshData();
					CitogrammNormDescriptionDbcTextBox.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Copies the picked MKB entry's Name into Diagnosis. When the link is empty or not an MKB,
		/// Diagnosis is cleared. Both controls are then redrawn to show the new values.
		/// </summary>
		private void MkbDbcTextBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = MkbDbcTextBox.DataObject as MKB;
			if (mkb != null)
			{
				OnkCytologyProfResult.Diagnosis.Value = mkb.Name.Value;
			}
			else
			{
				OnkCytologyProfResult.Diagnosis.IsNull = true;
			}
			DiagnosisDbcTextBox.RefreshData();
			MkbDbcTextBox.RefreshData();
		}

		private void PostVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			setDivisionText();
		}

		/// <summary>
		/// When the form has no unsaved changes, it prints only if IsValid passes; an invalid form
		/// prints nothing and this method gives no message. When there are unsaved changes, the
		/// user is asked to save first.
		/// </summary>
		private void Print(string template)
		{
			if (IsDirty == false)
			{
				if (IsValid() == true)
				{
					VCLib.Client.Utils.Print(OnkCytologyProfResult, template, false, true);
				}
			}
			else
			{
				if (MessageBox.Show("Перед отправкой на печать, требуется сохранить протокол цитологического исследования.\nСохранить и отправить на печать?",
					"Печать протокола цитологического исследования.",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					// After a successful save, the recursive call checks IsDirty again. The print
					// goes ahead only if the save left the form clean; otherwise the prompt is
					// shown again.
					if (DoSave() == true)
					{
						Print(template);
					}
				}
			}
		}

		private void PrintRouteToOnkAnatomicalExaminationButton_Click(object sender, EventArgs e)
		{
			// Prints this record with the named template.
			Print("CytologyProfProtocolTemplate");
		}

		/// <summary>
		/// Works on a clone of the linked route, so that dismissing the diagnostics form leaves the
		/// original route untouched. The original changes only through MergeFrom, after the form
		/// returns a non-null result. Nothing happens when there is no route.
		/// </summary>
		private void FillDiagnosticsButton_Click(object sender, EventArgs e)
		{
			if(OnkCytologyProfResult.OnkCytologyRoute.RouteToDiagnostics != null)
			{
				ROUTE_TO_DIAGNOSTICS routeToDiagnostics = OnkCytologyProfResult.OnkCytologyRoute.RouteToDiagnostics;
				ROUTE_TO_DIAGNOSTICS clonedObject = (ROUTE_TO_DIAGNOSTICS)routeToDiagnostics.Clone();
				DIAGNOSTICS_RESULTS diagnosticsResults = null;
				// Uses the first relationship that links to a DIAGNOSTICS_RESULTS. Any later ones
				// are ignored.
				foreach(BaseObject item in clonedObject.Relationships)
				{
					DIAGNOSTICS_RESULTS temp = (item as MEDICAL_RECORD_RELATIONSHIP).MedicalRecordLink as DIAGNOSTICS_RESULTS;
					if(temp != null)
					{
						diagnosticsResults = temp;
						break;
					}
				}
				if(diagnosticsResults == null)
				{
					// No result exists yet, so a new one is created in the clone's apartment. It
					// is seeded from the route (event, card, research) and from this record (MKB,
					// diagnosis, post, posting date).
					DIAGNOSTICS_RESULTS clonedDiagnosticsResults = (DIAGNOSTICS_RESULTS)clonedObject.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS", true);
					clonedDiagnosticsResults.AmbulanceEvent = clonedObject.AmbulanceEvent;
					clonedDiagnosticsResults.AmbulanceCard = clonedObject.AmbulanceCard;
					clonedDiagnosticsResults.Research = clonedObject.Research;
					clonedDiagnosticsResults.Mkb.Value = OnkCytologyProfResult.Mkb.Value;
					clonedDiagnosticsResults.Diagnosis.Value = OnkCytologyProfResult.Diagnosis.Value;
					clonedDiagnosticsResults.Post = OnkCytologyProfResult.Post;
					// With no post set, Division is left unset on the new result.
					if (OnkCytologyProfResult.Post != null)
						clonedDiagnosticsResults.Division = OnkCytologyProfResult.Post.Division;
					// The posting date is taken from this record's research date, not from the
					// conclusion date.
					clonedDiagnosticsResults.PostingDate.Value = OnkCytologyProfResult.ResearchDate.Value;

					// The link is added on both sides, route to result and result to route, each
					// with the same relationship type, so that either record can find the other.
					MEDICAL_RECORD_RELATIONSHIP mr_rs = (MEDICAL_RECORD_RELATIONSHIP)clonedObject.Relationships.AddNewChild();
					mr_rs.MedicalRecordLink = clonedDiagnosticsResults;
					mr_rs.RelationshipType.Value = 2;
					MEDICAL_RECORD_RELATIONSHIP rd_rs = (MEDICAL_RECORD_RELATIONSHIP)clonedDiagnosticsResults.Relationships.AddNewChild();
					rd_rs.MedicalRecordLink = clonedObject;
					rd_rs.RelationshipType.Value = 2;
					// The code treats a null return as a dismissal; the clone and the new result
					// are then discarded.
					clonedDiagnosticsResults = (DIAGNOSTICS_RESULTS)OpenFormProcess.Run(clonedDiagnosticsResults, true, "diagnostics", this);
					if (clonedDiagnosticsResults != null)
					{
						
						routeToDiagnostics.MergeFrom(clonedObject);
						// Only a newly created result is added to the ambulance event's records;
						// an existing result is not added again.
						routeToDiagnostics.AmbulanceEvent.AmbulanceRecords.Add(clonedDiagnosticsResults);
						// Marks the form dirty, so the merged route is saved with the form and
						// printing will ask for a save first. RefreshData then switches the button
						// image to ok.
						SetDirty();
						RefreshData();
					}
				}
				else
				{
					// The existing result is opened from the clone's relationship list. On
					// acceptance the clone is merged into the original route.
					diagnosticsResults = (DIAGNOSTICS_RESULTS)OpenFormProcess.Run(diagnosticsResults, true, "diagnostics",this);
					if(diagnosticsResults != null)
					{
						routeToDiagnostics.MergeFrom(clonedObject);
						SetDirty();
						RefreshData();
					}
				}
				
			}
		}
	}
}
