using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class FrbtRegistrationRecordForm
    {
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibDateBox ApprovedDateVCLibDateBox;
        private PriteTra.UI.DbcCheckBox DecayDbcCheckBox;
        private PriteTra.UI.DbcCheckBox DisabilityDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl DrugDispencaryDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox FirstTreatmentVCLibDateBox;
        private PriteTra.UI.DbcTextBox NoteDbcTextBox;
        private PriteTra.UI.VCLibLinkBox CategoryIdVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl DetectCurcIdDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox DetectPlaceIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox HousingIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubBactExcretionMethodIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox BactExcretionIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubMultidrugResistenceIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubLeaveCauseIdVCLibLinkBox;

        private System.Windows.Forms.Label ApprovedDateLabel;
        private System.Windows.Forms.Label DrugDispencaryLabel;
        private System.Windows.Forms.Label FirstTreatmentLabel;
        private System.Windows.Forms.Label CategoryIdLabel;
        private System.Windows.Forms.Label DetectCurcIdLabel;
        private System.Windows.Forms.Label DetectPlaceIdLabel;
        private System.Windows.Forms.Label HousingIdLabel;
        private System.Windows.Forms.Label TubBactExcretionMethodIdLabel;
        private System.Windows.Forms.Label BactExcretionIdLabel;
        private System.Windows.Forms.Label TubDeptIdLabel;
        private System.Windows.Forms.Label TubMultidrugResistenceIdLabel;
        private System.Windows.Forms.Label TubLeaveCauseIdLabel;
        private PriteTra.UI.DbcListView FrbtAssociatedDiseasesDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private PriteTra.UI.DbcComboBoxTbl TubDetectMethodIdDbcComboBoxTbl;
        private System.Windows.Forms.Label TubDetectMethodIdLabel;
        private PriteTra.UI.DbcComboBoxTbl HivComboBoxTbl;
        private System.Windows.Forms.Label HivLabel;
        private PriteTra.UI.DbcComboBoxTbl TubDeptIdDbcComboBoxTbl;
        private System.Windows.Forms.Label RegCodeLabel;
        private PriteTra.UI.DbcTextBox RegCodeDbcTextBox;
        private System.Windows.Forms.Label DecreedGroupIdLabel;
        private PriteTra.UI.VCLibLinkBox DecreedGroupIdVCLibLinkBox;
        private System.Windows.Forms.Label TubInitGroupIdLabel;
        private PriteTra.UI.VCLibLinkBox TubInitGroupIdVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl DeseaseApprovedDbcComboBoxTbl;
        private System.Windows.Forms.Label DeseaseApprovedLabel;
        private System.Windows.Forms.Label SampleIdLabel;
        private PriteTra.UI.VCLibLinkBox SampleIdVCLibLinkBox;
        private System.Windows.Forms.Label HivDateLabel;
        private PriteTra.UI.VCLibDateBox HivDateVCLibDateBox;
        private System.Windows.Forms.Label ResistenceMethodIdLabel;
        private System.Windows.Forms.Label DispRegistrationLabel;
        private PriteTra.UI.VCLibDateBox DispRegistrationVCLibDateBox;
        private PriteTra.UI.DbcListView ResistenceMethodsDbcListView;
        private System.Windows.Forms.ColumnHeader ResistenceMethodName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage AssociatedDiseasesTabPage;
        private System.Windows.Forms.TabPage NoteTabPage;
        private System.Windows.Forms.TabPage FrbtTubDispTabPage;
        private PriteTra.UI.DbcListView2 FrbtTubDispsDbcListView2;
        private System.Windows.Forms.ToolStrip RecordsToolStrip;
        private System.Windows.Forms.ToolStripButton DeleteFrbtTubDispToolStripButton;
        private System.Windows.Forms.ToolStripButton EditFrbtTubDispToolStripButton;
        private System.Windows.Forms.ToolStripButton AddFrbtTubDispToolStripButton;
        private System.Windows.Forms.ToolStripButton RefreshFrbtTubDispsToolStripButton;
        private CustomControls.Mdr308Control TubMoOidMdr308Control;
        private System.Windows.Forms.Label TubMoOidLabel;

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ApprovedDateLabel = new System.Windows.Forms.Label();
            this.DrugDispencaryLabel = new System.Windows.Forms.Label();
            this.FirstTreatmentLabel = new System.Windows.Forms.Label();
            this.CategoryIdLabel = new System.Windows.Forms.Label();
            this.DetectCurcIdLabel = new System.Windows.Forms.Label();
            this.DetectPlaceIdLabel = new System.Windows.Forms.Label();
            this.HousingIdLabel = new System.Windows.Forms.Label();
            this.TubBactExcretionMethodIdLabel = new System.Windows.Forms.Label();
            this.BactExcretionIdLabel = new System.Windows.Forms.Label();
            this.TubDeptIdLabel = new System.Windows.Forms.Label();
            this.TubMultidrugResistenceIdLabel = new System.Windows.Forms.Label();
            this.TubLeaveCauseIdLabel = new System.Windows.Forms.Label();
            this.ApprovedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DecayDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DisabilityDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DrugDispencaryDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FirstTreatmentVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CategoryIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DetectCurcIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DetectPlaceIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HousingIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubBactExcretionMethodIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BactExcretionIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubMultidrugResistenceIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubLeaveCauseIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HivComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HivLabel = new System.Windows.Forms.Label();
            this.TubDetectMethodIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TubDetectMethodIdLabel = new System.Windows.Forms.Label();
            this.FrbtAssociatedDiseasesDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.RegCodeLabel = new System.Windows.Forms.Label();
            this.RegCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TubDeptIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TubInitGroupIdLabel = new System.Windows.Forms.Label();
            this.TubInitGroupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DecreedGroupIdLabel = new System.Windows.Forms.Label();
            this.DecreedGroupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeseaseApprovedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DeseaseApprovedLabel = new System.Windows.Forms.Label();
            this.SampleIdLabel = new System.Windows.Forms.Label();
            this.SampleIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HivDateLabel = new System.Windows.Forms.Label();
            this.HivDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResistenceMethodIdLabel = new System.Windows.Forms.Label();
            this.DispRegistrationLabel = new System.Windows.Forms.Label();
            this.DispRegistrationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResistenceMethodsDbcListView = new PriteTra.UI.DbcListView();
            this.ResistenceMethodName = new System.Windows.Forms.ColumnHeader();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.AssociatedDiseasesTabPage = new System.Windows.Forms.TabPage();
            this.NoteTabPage = new System.Windows.Forms.TabPage();
            this.FrbtTubDispTabPage = new System.Windows.Forms.TabPage();
            this.FrbtTubDispsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.RecordsToolStrip = new System.Windows.Forms.ToolStrip();
            this.DeleteFrbtTubDispToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditFrbtTubDispToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddFrbtTubDispToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshFrbtTubDispsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.TubMoOidMdr308Control = new AKUZ.Client.CustomControls.Mdr308Control();
            this.TubMoOidLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.AssociatedDiseasesTabPage.SuspendLayout();
            this.NoteTabPage.SuspendLayout();
            this.FrbtTubDispTabPage.SuspendLayout();
            this.RecordsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ApprovedDateLabel
            // 
            this.ApprovedDateLabel.AutoSize = true;
            this.ApprovedDateLabel.Location = new System.Drawing.Point(12, 229);
            this.ApprovedDateLabel.Name = "ApprovedDateLabel";
            this.ApprovedDateLabel.Size = new System.Drawing.Size(168, 13);
            this.ApprovedDateLabel.TabIndex = 1;
            this.ApprovedDateLabel.Text = "Дата подтверждения диагноза:";
            // 
            // DrugDispencaryLabel
            // 
            this.DrugDispencaryLabel.AutoSize = true;
            this.DrugDispencaryLabel.Location = new System.Drawing.Point(468, 108);
            this.DrugDispencaryLabel.Name = "DrugDispencaryLabel";
            this.DrugDispencaryLabel.Size = new System.Drawing.Size(136, 13);
            this.DrugDispencaryLabel.TabIndex = 2;
            this.DrugDispencaryLabel.Text = "Учет в наркодиспансере:";
            // 
            // FirstTreatmentLabel
            // 
            this.FirstTreatmentLabel.AutoSize = true;
            this.FirstTreatmentLabel.Location = new System.Drawing.Point(12, 157);
            this.FirstTreatmentLabel.Name = "FirstTreatmentLabel";
            this.FirstTreatmentLabel.Size = new System.Drawing.Size(230, 13);
            this.FirstTreatmentLabel.TabIndex = 8;
            this.FirstTreatmentLabel.Text = "Дата первого обращения за мед.помощью:";
            // 
            // CategoryIdLabel
            // 
            this.CategoryIdLabel.AutoSize = true;
            this.CategoryIdLabel.Location = new System.Drawing.Point(12, 36);
            this.CategoryIdLabel.Name = "CategoryIdLabel";
            this.CategoryIdLabel.Size = new System.Drawing.Size(63, 13);
            this.CategoryIdLabel.TabIndex = 4;
            this.CategoryIdLabel.Text = "Категория:";
            // 
            // DetectCurcIdLabel
            // 
            this.DetectCurcIdLabel.AutoSize = true;
            this.DetectCurcIdLabel.Location = new System.Drawing.Point(12, 107);
            this.DetectCurcIdLabel.Name = "DetectCurcIdLabel";
            this.DetectCurcIdLabel.Size = new System.Drawing.Size(183, 13);
            this.DetectCurcIdLabel.TabIndex = 12;
            this.DetectCurcIdLabel.Text = "Обстоят. выявления заболевания:";
            // 
            // DetectPlaceIdLabel
            // 
            this.DetectPlaceIdLabel.AutoSize = true;
            this.DetectPlaceIdLabel.Location = new System.Drawing.Point(468, 83);
            this.DetectPlaceIdLabel.Name = "DetectPlaceIdLabel";
            this.DetectPlaceIdLabel.Size = new System.Drawing.Size(101, 13);
            this.DetectPlaceIdLabel.TabIndex = 10;
            this.DetectPlaceIdLabel.Text = "Место выявления:";
            // 
            // HousingIdLabel
            // 
            this.HousingIdLabel.AutoSize = true;
            this.HousingIdLabel.Location = new System.Drawing.Point(468, 59);
            this.HousingIdLabel.Name = "HousingIdLabel";
            this.HousingIdLabel.Size = new System.Drawing.Size(112, 13);
            this.HousingIdLabel.TabIndex = 2;
            this.HousingIdLabel.Text = "Жилищные условия:";
            // 
            // TubBactExcretionMethodIdLabel
            // 
            this.TubBactExcretionMethodIdLabel.AutoSize = true;
            this.TubBactExcretionMethodIdLabel.Location = new System.Drawing.Point(12, 321);
            this.TubBactExcretionMethodIdLabel.Name = "TubBactExcretionMethodIdLabel";
            this.TubBactExcretionMethodIdLabel.Size = new System.Drawing.Size(176, 13);
            this.TubBactExcretionMethodIdLabel.TabIndex = 6;
            this.TubBactExcretionMethodIdLabel.Text = "Метод подтвержд. бактериовыд.:";
            // 
            // BactExcretionIdLabel
            // 
            this.BactExcretionIdLabel.AutoSize = true;
            this.BactExcretionIdLabel.Location = new System.Drawing.Point(12, 275);
            this.BactExcretionIdLabel.Name = "BactExcretionIdLabel";
            this.BactExcretionIdLabel.Size = new System.Drawing.Size(114, 13);
            this.BactExcretionIdLabel.TabIndex = 4;
            this.BactExcretionIdLabel.Text = "Бактериовыделение:";
            // 
            // TubDeptIdLabel
            // 
            this.TubDeptIdLabel.AutoSize = true;
            this.TubDeptIdLabel.Location = new System.Drawing.Point(12, 82);
            this.TubDeptIdLabel.Name = "TubDeptIdLabel";
            this.TubDeptIdLabel.Size = new System.Drawing.Size(178, 13);
            this.TubDeptIdLabel.TabIndex = 6;
            this.TubDeptIdLabel.Text = "Ведомственная принадлежность:";
            // 
            // TubMultidrugResistenceIdLabel
            // 
            this.TubMultidrugResistenceIdLabel.AutoSize = true;
            this.TubMultidrugResistenceIdLabel.Location = new System.Drawing.Point(12, 252);
            this.TubMultidrugResistenceIdLabel.Name = "TubMultidrugResistenceIdLabel";
            this.TubMultidrugResistenceIdLabel.Size = new System.Drawing.Size(194, 13);
            this.TubMultidrugResistenceIdLabel.TabIndex = 10;
            this.TubMultidrugResistenceIdLabel.Text = "Тестиров. на лекарст. устойчивость:";
            // 
            // TubLeaveCauseIdLabel
            // 
            this.TubLeaveCauseIdLabel.AutoSize = true;
            this.TubLeaveCauseIdLabel.Location = new System.Drawing.Point(468, 35);
            this.TubLeaveCauseIdLabel.Name = "TubLeaveCauseIdLabel";
            this.TubLeaveCauseIdLabel.Size = new System.Drawing.Size(117, 13);
            this.TubLeaveCauseIdLabel.TabIndex = 48;
            this.TubLeaveCauseIdLabel.Text = "Причина исключения:";
            // 
            // ApprovedDateVCLibDateBox
            // 
            this.ApprovedDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ApprovedDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ApprovedDateVCLibDateBox.Location = new System.Drawing.Point(336, 225);
            this.ApprovedDateVCLibDateBox.Name = "ApprovedDateVCLibDateBox";
            this.ApprovedDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ApprovedDateVCLibDateBox.TabIndex = 18;
            // 
            // DecayDbcCheckBox
            // 
            this.DecayDbcCheckBox.AutoSize = true;
            this.DecayDbcCheckBox.Location = new System.Drawing.Point(747, 317);
            this.DecayDbcCheckBox.Name = "DecayDbcCheckBox";
            this.DecayDbcCheckBox.Size = new System.Drawing.Size(114, 17);
            this.DecayDbcCheckBox.TabIndex = 24;
            this.DecayDbcCheckBox.Text = "Наличие распада";
            this.DecayDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisabilityDbcCheckBox
            // 
            this.DisabilityDbcCheckBox.AutoSize = true;
            this.DisabilityDbcCheckBox.Location = new System.Drawing.Point(718, 177);
            this.DisabilityDbcCheckBox.Name = "DisabilityDbcCheckBox";
            this.DisabilityDbcCheckBox.Size = new System.Drawing.Size(143, 17);
            this.DisabilityDbcCheckBox.TabIndex = 14;
            this.DisabilityDbcCheckBox.Text = "Наличие инвалидности";
            this.DisabilityDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DrugDispencaryDbcComboBoxTbl
            // 
            this.DrugDispencaryDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DrugDispencaryDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DrugDispencaryDbcComboBoxTbl.FormattingEnabled = true;
            this.DrugDispencaryDbcComboBoxTbl.Location = new System.Drawing.Point(615, 104);
            this.DrugDispencaryDbcComboBoxTbl.Name = "DrugDispencaryDbcComboBoxTbl";
            this.DrugDispencaryDbcComboBoxTbl.Size = new System.Drawing.Size(246, 21);
            this.DrugDispencaryDbcComboBoxTbl.TabIndex = 8;
            // 
            // FirstTreatmentVCLibDateBox
            // 
            this.FirstTreatmentVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FirstTreatmentVCLibDateBox.EditTextInShortDateFromat = true;
            this.FirstTreatmentVCLibDateBox.Location = new System.Drawing.Point(336, 152);
            this.FirstTreatmentVCLibDateBox.Name = "FirstTreatmentVCLibDateBox";
            this.FirstTreatmentVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.FirstTreatmentVCLibDateBox.TabIndex = 11;
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoteDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.NoteDbcTextBox.Multiline = true;
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(832, 108);
            this.NoteDbcTextBox.TabIndex = 25;
            // 
            // CategoryIdVCLibLinkBox
            // 
            this.CategoryIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CategoryIdVCLibLinkBox.EnteredText = "";
            this.CategoryIdVCLibLinkBox.Location = new System.Drawing.Point(218, 31);
            this.CategoryIdVCLibLinkBox.Name = "CategoryIdVCLibLinkBox";
            this.CategoryIdVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.CategoryIdVCLibLinkBox.TabIndex = 1;
            // 
            // DetectCurcIdDbcComboBoxTbl
            // 
            this.DetectCurcIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DetectCurcIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetectCurcIdDbcComboBoxTbl.FormattingEnabled = true;
            this.DetectCurcIdDbcComboBoxTbl.Location = new System.Drawing.Point(218, 104);
            this.DetectCurcIdDbcComboBoxTbl.Name = "DetectCurcIdDbcComboBoxTbl";
            this.DetectCurcIdDbcComboBoxTbl.Size = new System.Drawing.Size(238, 21);
            this.DetectCurcIdDbcComboBoxTbl.TabIndex = 7;
            // 
            // DetectPlaceIdVCLibLinkBox
            // 
            this.DetectPlaceIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DetectPlaceIdVCLibLinkBox.EnteredText = "";
            this.DetectPlaceIdVCLibLinkBox.Location = new System.Drawing.Point(615, 80);
            this.DetectPlaceIdVCLibLinkBox.Name = "DetectPlaceIdVCLibLinkBox";
            this.DetectPlaceIdVCLibLinkBox.Size = new System.Drawing.Size(246, 20);
            this.DetectPlaceIdVCLibLinkBox.TabIndex = 6;
            // 
            // HousingIdVCLibLinkBox
            // 
            this.HousingIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HousingIdVCLibLinkBox.EnteredText = "";
            this.HousingIdVCLibLinkBox.Location = new System.Drawing.Point(615, 56);
            this.HousingIdVCLibLinkBox.Name = "HousingIdVCLibLinkBox";
            this.HousingIdVCLibLinkBox.Size = new System.Drawing.Size(246, 20);
            this.HousingIdVCLibLinkBox.TabIndex = 4;
            // 
            // TubBactExcretionMethodIdVCLibLinkBox
            // 
            this.TubBactExcretionMethodIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubBactExcretionMethodIdVCLibLinkBox.EnteredText = "";
            this.TubBactExcretionMethodIdVCLibLinkBox.Location = new System.Drawing.Point(218, 318);
            this.TubBactExcretionMethodIdVCLibLinkBox.Name = "TubBactExcretionMethodIdVCLibLinkBox";
            this.TubBactExcretionMethodIdVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.TubBactExcretionMethodIdVCLibLinkBox.TabIndex = 23;
            // 
            // BactExcretionIdVCLibLinkBox
            // 
            this.BactExcretionIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BactExcretionIdVCLibLinkBox.EnteredText = "";
            this.BactExcretionIdVCLibLinkBox.Location = new System.Drawing.Point(218, 272);
            this.BactExcretionIdVCLibLinkBox.Name = "BactExcretionIdVCLibLinkBox";
            this.BactExcretionIdVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.BactExcretionIdVCLibLinkBox.TabIndex = 21;
            // 
            // TubMultidrugResistenceIdVCLibLinkBox
            // 
            this.TubMultidrugResistenceIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubMultidrugResistenceIdVCLibLinkBox.EnteredText = "";
            this.TubMultidrugResistenceIdVCLibLinkBox.Location = new System.Drawing.Point(218, 249);
            this.TubMultidrugResistenceIdVCLibLinkBox.Name = "TubMultidrugResistenceIdVCLibLinkBox";
            this.TubMultidrugResistenceIdVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.TubMultidrugResistenceIdVCLibLinkBox.TabIndex = 20;
            // 
            // TubLeaveCauseIdVCLibLinkBox
            // 
            this.TubLeaveCauseIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubLeaveCauseIdVCLibLinkBox.EnteredText = "";
            this.TubLeaveCauseIdVCLibLinkBox.Location = new System.Drawing.Point(615, 32);
            this.TubLeaveCauseIdVCLibLinkBox.Name = "TubLeaveCauseIdVCLibLinkBox";
            this.TubLeaveCauseIdVCLibLinkBox.Size = new System.Drawing.Size(246, 20);
            this.TubLeaveCauseIdVCLibLinkBox.TabIndex = 2;
            // 
            // HivComboBoxTbl
            // 
            this.HivComboBoxTbl.ChoiceAttributeMode = true;
            this.HivComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HivComboBoxTbl.FormattingEnabled = true;
            this.HivComboBoxTbl.Location = new System.Drawing.Point(615, 128);
            this.HivComboBoxTbl.Name = "HivComboBoxTbl";
            this.HivComboBoxTbl.Size = new System.Drawing.Size(246, 21);
            this.HivComboBoxTbl.TabIndex = 10;
            // 
            // HivLabel
            // 
            this.HivLabel.AutoSize = true;
            this.HivLabel.Location = new System.Drawing.Point(468, 132);
            this.HivLabel.Name = "HivLabel";
            this.HivLabel.Size = new System.Drawing.Size(51, 13);
            this.HivLabel.TabIndex = 16;
            this.HivLabel.Text = "B20-B24:";
            // 
            // TubDetectMethodIdDbcComboBoxTbl
            // 
            this.TubDetectMethodIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TubDetectMethodIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TubDetectMethodIdDbcComboBoxTbl.FormattingEnabled = true;
            this.TubDetectMethodIdDbcComboBoxTbl.Location = new System.Drawing.Point(615, 199);
            this.TubDetectMethodIdDbcComboBoxTbl.Name = "TubDetectMethodIdDbcComboBoxTbl";
            this.TubDetectMethodIdDbcComboBoxTbl.Size = new System.Drawing.Size(246, 21);
            this.TubDetectMethodIdDbcComboBoxTbl.TabIndex = 17;
            // 
            // TubDetectMethodIdLabel
            // 
            this.TubDetectMethodIdLabel.AutoSize = true;
            this.TubDetectMethodIdLabel.Location = new System.Drawing.Point(468, 202);
            this.TubDetectMethodIdLabel.Name = "TubDetectMethodIdLabel";
            this.TubDetectMethodIdLabel.Size = new System.Drawing.Size(132, 13);
            this.TubDetectMethodIdLabel.TabIndex = 14;
            this.TubDetectMethodIdLabel.Text = "Метод подтвержд. диаг.:";
            // 
            // FrbtAssociatedDiseasesDbcListView
            // 
            this.FrbtAssociatedDiseasesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.FrbtAssociatedDiseasesDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtAssociatedDiseasesDbcListView.FullRowSelect = true;
            this.FrbtAssociatedDiseasesDbcListView.GridLines = true;
            this.FrbtAssociatedDiseasesDbcListView.HideSelection = false;
            this.FrbtAssociatedDiseasesDbcListView.Location = new System.Drawing.Point(3, 3);
            this.FrbtAssociatedDiseasesDbcListView.MultiSelect = false;
            this.FrbtAssociatedDiseasesDbcListView.Name = "FrbtAssociatedDiseasesDbcListView";
            this.FrbtAssociatedDiseasesDbcListView.SelectedObject = null;
            this.FrbtAssociatedDiseasesDbcListView.Size = new System.Drawing.Size(844, 90);
            this.FrbtAssociatedDiseasesDbcListView.StyleType = null;
            this.FrbtAssociatedDiseasesDbcListView.TabIndex = 15;
            this.FrbtAssociatedDiseasesDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrbtAssociatedDiseasesDbcListView.View = System.Windows.Forms.View.Details;
            this.FrbtAssociatedDiseasesDbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код МКБ";
            this.columnHeader1.Width = 88;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Расшифровка МКБ";
            this.columnHeader2.Width = 560;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата диагноза";
            this.columnHeader3.Width = 166;
            // 
            // RegCodeLabel
            // 
            this.RegCodeLabel.AutoSize = true;
            this.RegCodeLabel.Location = new System.Drawing.Point(12, 10);
            this.RegCodeLabel.Name = "RegCodeLabel";
            this.RegCodeLabel.Size = new System.Drawing.Size(183, 13);
            this.RegCodeLabel.TabIndex = 16;
            this.RegCodeLabel.Text = "Региональный идентиф. пациента:";
            // 
            // RegCodeDbcTextBox
            // 
            this.RegCodeDbcTextBox.Location = new System.Drawing.Point(218, 7);
            this.RegCodeDbcTextBox.Name = "RegCodeDbcTextBox";
            this.RegCodeDbcTextBox.Size = new System.Drawing.Size(151, 20);
            this.RegCodeDbcTextBox.TabIndex = 0;
            // 
            // TubDeptIdDbcComboBoxTbl
            // 
            this.TubDeptIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TubDeptIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TubDeptIdDbcComboBoxTbl.ForceReadOnly = true;
            this.TubDeptIdDbcComboBoxTbl.FormattingEnabled = true;
            this.TubDeptIdDbcComboBoxTbl.Location = new System.Drawing.Point(218, 79);
            this.TubDeptIdDbcComboBoxTbl.Name = "TubDeptIdDbcComboBoxTbl";
            this.TubDeptIdDbcComboBoxTbl.Size = new System.Drawing.Size(238, 21);
            this.TubDeptIdDbcComboBoxTbl.TabIndex = 5;
            // 
            // TubInitGroupIdLabel
            // 
            this.TubInitGroupIdLabel.AutoSize = true;
            this.TubInitGroupIdLabel.Location = new System.Drawing.Point(12, 59);
            this.TubInitGroupIdLabel.Name = "TubInitGroupIdLabel";
            this.TubInitGroupIdLabel.Size = new System.Drawing.Size(192, 13);
            this.TubInitGroupIdLabel.TabIndex = 119;
            this.TubInitGroupIdLabel.Text = "Группа при пост. на учет в регистре:";
            // 
            // TubInitGroupIdVCLibLinkBox
            // 
            this.TubInitGroupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubInitGroupIdVCLibLinkBox.EnteredText = "";
            this.TubInitGroupIdVCLibLinkBox.Location = new System.Drawing.Point(218, 55);
            this.TubInitGroupIdVCLibLinkBox.Name = "TubInitGroupIdVCLibLinkBox";
            this.TubInitGroupIdVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.TubInitGroupIdVCLibLinkBox.TabIndex = 3;
            // 
            // DecreedGroupIdLabel
            // 
            this.DecreedGroupIdLabel.AutoSize = true;
            this.DecreedGroupIdLabel.Location = new System.Drawing.Point(12, 131);
            this.DecreedGroupIdLabel.Name = "DecreedGroupIdLabel";
            this.DecreedGroupIdLabel.Size = new System.Drawing.Size(139, 13);
            this.DecreedGroupIdLabel.TabIndex = 117;
            this.DecreedGroupIdLabel.Text = "Декретированная группа:";
            // 
            // DecreedGroupIdVCLibLinkBox
            // 
            this.DecreedGroupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DecreedGroupIdVCLibLinkBox.EnteredText = "";
            this.DecreedGroupIdVCLibLinkBox.Location = new System.Drawing.Point(218, 129);
            this.DecreedGroupIdVCLibLinkBox.Name = "DecreedGroupIdVCLibLinkBox";
            this.DecreedGroupIdVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.DecreedGroupIdVCLibLinkBox.TabIndex = 9;
            // 
            // DeseaseApprovedDbcComboBoxTbl
            // 
            this.DeseaseApprovedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeseaseApprovedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeseaseApprovedDbcComboBoxTbl.FormattingEnabled = true;
            this.DeseaseApprovedDbcComboBoxTbl.Location = new System.Drawing.Point(218, 199);
            this.DeseaseApprovedDbcComboBoxTbl.Name = "DeseaseApprovedDbcComboBoxTbl";
            this.DeseaseApprovedDbcComboBoxTbl.Size = new System.Drawing.Size(238, 21);
            this.DeseaseApprovedDbcComboBoxTbl.TabIndex = 16;
            // 
            // DeseaseApprovedLabel
            // 
            this.DeseaseApprovedLabel.AutoSize = true;
            this.DeseaseApprovedLabel.Location = new System.Drawing.Point(12, 202);
            this.DeseaseApprovedLabel.Name = "DeseaseApprovedLabel";
            this.DeseaseApprovedLabel.Size = new System.Drawing.Size(124, 13);
            this.DeseaseApprovedLabel.TabIndex = 121;
            this.DeseaseApprovedLabel.Text = "Диагноз подтверждён:";
            // 
            // SampleIdLabel
            // 
            this.SampleIdLabel.AutoSize = true;
            this.SampleIdLabel.Location = new System.Drawing.Point(12, 297);
            this.SampleIdLabel.Name = "SampleIdLabel";
            this.SampleIdLabel.Size = new System.Drawing.Size(208, 13);
            this.SampleIdLabel.TabIndex = 4;
            this.SampleIdLabel.Text = "Материал исслед. бактериовыделения:";
            // 
            // SampleIdVCLibLinkBox
            // 
            this.SampleIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SampleIdVCLibLinkBox.EnteredText = "";
            this.SampleIdVCLibLinkBox.Location = new System.Drawing.Point(218, 295);
            this.SampleIdVCLibLinkBox.Name = "SampleIdVCLibLinkBox";
            this.SampleIdVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.SampleIdVCLibLinkBox.TabIndex = 22;
            // 
            // HivDateLabel
            // 
            this.HivDateLabel.AutoSize = true;
            this.HivDateLabel.Location = new System.Drawing.Point(468, 157);
            this.HivDateLabel.Name = "HivDateLabel";
            this.HivDateLabel.Size = new System.Drawing.Size(214, 13);
            this.HivDateLabel.TabIndex = 4;
            this.HivDateLabel.Text = "Дата направления на исслед. ВИЧ-инф.:";
            // 
            // HivDateVCLibDateBox
            // 
            this.HivDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HivDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.HivDateVCLibDateBox.Location = new System.Drawing.Point(741, 153);
            this.HivDateVCLibDateBox.Name = "HivDateVCLibDateBox";
            this.HivDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.HivDateVCLibDateBox.TabIndex = 12;
            // 
            // ResistenceMethodIdLabel
            // 
            this.ResistenceMethodIdLabel.Location = new System.Drawing.Point(468, 229);
            this.ResistenceMethodIdLabel.Name = "ResistenceMethodIdLabel";
            this.ResistenceMethodIdLabel.Size = new System.Drawing.Size(132, 36);
            this.ResistenceMethodIdLabel.TabIndex = 125;
            this.ResistenceMethodIdLabel.Text = "Метод тестир. на лек.устойчивость:";
            // 
            // DispRegistrationLabel
            // 
            this.DispRegistrationLabel.AutoSize = true;
            this.DispRegistrationLabel.Location = new System.Drawing.Point(12, 180);
            this.DispRegistrationLabel.Name = "DispRegistrationLabel";
            this.DispRegistrationLabel.Size = new System.Drawing.Size(214, 13);
            this.DispRegistrationLabel.TabIndex = 8;
            this.DispRegistrationLabel.Text = "Дата постановки на диспансерный учёт:";
            // 
            // DispRegistrationVCLibDateBox
            // 
            this.DispRegistrationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispRegistrationVCLibDateBox.EditTextInShortDateFromat = true;
            this.DispRegistrationVCLibDateBox.Location = new System.Drawing.Point(336, 175);
            this.DispRegistrationVCLibDateBox.Name = "DispRegistrationVCLibDateBox";
            this.DispRegistrationVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DispRegistrationVCLibDateBox.TabIndex = 13;
            // 
            // ResistenceMethodsDbcListView
            // 
            this.ResistenceMethodsDbcListView.CanOpenObjects = false;
            this.ResistenceMethodsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ResistenceMethodName});
            this.ResistenceMethodsDbcListView.FullRowSelect = true;
            this.ResistenceMethodsDbcListView.GridLines = true;
            this.ResistenceMethodsDbcListView.HideSelection = false;
            this.ResistenceMethodsDbcListView.Location = new System.Drawing.Point(615, 226);
            this.ResistenceMethodsDbcListView.MultiSelect = false;
            this.ResistenceMethodsDbcListView.Name = "ResistenceMethodsDbcListView";
            this.ResistenceMethodsDbcListView.SelectedObject = null;
            this.ResistenceMethodsDbcListView.Size = new System.Drawing.Size(246, 86);
            this.ResistenceMethodsDbcListView.StyleType = null;
            this.ResistenceMethodsDbcListView.TabIndex = 19;
            this.ResistenceMethodsDbcListView.UseCompatibleStateImageBehavior = false;
            this.ResistenceMethodsDbcListView.View = System.Windows.Forms.View.Details;
            this.ResistenceMethodsDbcListView.ViewFilter = null;
            this.ResistenceMethodsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ResistenceMethodsDbcListView_OnAdd);
            // 
            // ResistenceMethodName
            // 
            this.ResistenceMethodName.Text = "Наименование";
            this.ResistenceMethodName.Width = 234;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.AssociatedDiseasesTabPage);
            this.tabControl1.Controls.Add(this.NoteTabPage);
            this.tabControl1.Controls.Add(this.FrbtTubDispTabPage);
            this.tabControl1.Location = new System.Drawing.Point(8, 367);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(858, 122);
            this.tabControl1.TabIndex = 126;
            // 
            // AssociatedDiseasesTabPage
            // 
            this.AssociatedDiseasesTabPage.Controls.Add(this.FrbtAssociatedDiseasesDbcListView);
            this.AssociatedDiseasesTabPage.Location = new System.Drawing.Point(4, 22);
            this.AssociatedDiseasesTabPage.Name = "AssociatedDiseasesTabPage";
            this.AssociatedDiseasesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AssociatedDiseasesTabPage.Size = new System.Drawing.Size(850, 96);
            this.AssociatedDiseasesTabPage.TabIndex = 0;
            this.AssociatedDiseasesTabPage.Text = "Сопутствующие заболевания";
            this.AssociatedDiseasesTabPage.UseVisualStyleBackColor = true;
            // 
            // NoteTabPage
            // 
            this.NoteTabPage.Controls.Add(this.NoteDbcTextBox);
            this.NoteTabPage.Location = new System.Drawing.Point(4, 22);
            this.NoteTabPage.Name = "NoteTabPage";
            this.NoteTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NoteTabPage.Size = new System.Drawing.Size(838, 114);
            this.NoteTabPage.TabIndex = 1;
            this.NoteTabPage.Text = "Примечания";
            this.NoteTabPage.UseVisualStyleBackColor = true;
            // 
            // FrbtTubDispTabPage
            // 
            this.FrbtTubDispTabPage.Controls.Add(this.FrbtTubDispsDbcListView2);
            this.FrbtTubDispTabPage.Controls.Add(this.RecordsToolStrip);
            this.FrbtTubDispTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrbtTubDispTabPage.Name = "FrbtTubDispTabPage";
            this.FrbtTubDispTabPage.Size = new System.Drawing.Size(838, 114);
            this.FrbtTubDispTabPage.TabIndex = 2;
            this.FrbtTubDispTabPage.Text = "Сведения о диспансерном наблюдении";
            this.FrbtTubDispTabPage.UseVisualStyleBackColor = true;
            // 
            // FrbtTubDispsDbcListView2
            // 
            this.FrbtTubDispsDbcListView2.CanOpenObjects = true;
            this.FrbtTubDispsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtTubDispsDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispsDbcListView2.FullRowSelect = true;
            this.FrbtTubDispsDbcListView2.GridLines = true;
            this.FrbtTubDispsDbcListView2.HideSelection = false;
            this.FrbtTubDispsDbcListView2.Location = new System.Drawing.Point(0, 25);
            this.FrbtTubDispsDbcListView2.Name = "FrbtTubDispsDbcListView2";
            this.FrbtTubDispsDbcListView2.OwnerDraw = true;
            this.FrbtTubDispsDbcListView2.SelectedObject = null;
            this.FrbtTubDispsDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispsDbcListView2.Size = new System.Drawing.Size(838, 89);
            this.FrbtTubDispsDbcListView2.StyleType = null;
            this.FrbtTubDispsDbcListView2.TabIndex = 10;
            this.FrbtTubDispsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // RecordsToolStrip
            // 
            this.RecordsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.RecordsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteFrbtTubDispToolStripButton,
            this.EditFrbtTubDispToolStripButton,
            this.AddFrbtTubDispToolStripButton,
            this.RefreshFrbtTubDispsToolStripButton});
            this.RecordsToolStrip.Location = new System.Drawing.Point(0, 0);
            this.RecordsToolStrip.Name = "RecordsToolStrip";
            this.RecordsToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecordsToolStrip.Size = new System.Drawing.Size(838, 25);
            this.RecordsToolStrip.TabIndex = 130;
            this.RecordsToolStrip.Text = "toolStrip2";
            // 
            // DeleteFrbtTubDispToolStripButton
            // 
            this.DeleteFrbtTubDispToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteFrbtTubDispToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteFrbtTubDispToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteFrbtTubDispToolStripButton.Name = "DeleteFrbtTubDispToolStripButton";
            this.DeleteFrbtTubDispToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteFrbtTubDispToolStripButton.Text = "toolStripButton4";
            this.DeleteFrbtTubDispToolStripButton.ToolTipText = "Удалить запись из регистра";
            // 
            // EditFrbtTubDispToolStripButton
            // 
            this.EditFrbtTubDispToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditFrbtTubDispToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditFrbtTubDispToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditFrbtTubDispToolStripButton.Name = "EditFrbtTubDispToolStripButton";
            this.EditFrbtTubDispToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditFrbtTubDispToolStripButton.Text = "toolStripButton3";
            this.EditFrbtTubDispToolStripButton.ToolTipText = "Редактировать запись в регистре";
            // 
            // AddFrbtTubDispToolStripButton
            // 
            this.AddFrbtTubDispToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddFrbtTubDispToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddFrbtTubDispToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddFrbtTubDispToolStripButton.Name = "AddFrbtTubDispToolStripButton";
            this.AddFrbtTubDispToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddFrbtTubDispToolStripButton.Text = "toolStripButton2";
            this.AddFrbtTubDispToolStripButton.ToolTipText = "Добавить новую запись в регистр";
            // 
            // RefreshFrbtTubDispsToolStripButton
            // 
            this.RefreshFrbtTubDispsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshFrbtTubDispsToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshFrbtTubDispsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshFrbtTubDispsToolStripButton.Name = "RefreshFrbtTubDispsToolStripButton";
            this.RefreshFrbtTubDispsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshFrbtTubDispsToolStripButton.Text = "toolStripButton1";
            this.RefreshFrbtTubDispsToolStripButton.ToolTipText = "Запросить список всех записей из регистра";
            this.RefreshFrbtTubDispsToolStripButton.Click += new System.EventHandler(this.RefreshFrbtTubDispsToolStripButton_Click);
            // 
            // TubMoOidMdr308Control
            // 
            this.TubMoOidMdr308Control.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TubMoOidMdr308Control.Location = new System.Drawing.Point(218, 342);
            this.TubMoOidMdr308Control.Name = "TubMoOidMdr308Control";
            this.TubMoOidMdr308Control.Size = new System.Drawing.Size(643, 20);
            this.TubMoOidMdr308Control.TabIndex = 137;
            // 
            // TubMoOidLabel
            // 
            this.TubMoOidLabel.AutoSize = true;
            this.TubMoOidLabel.Location = new System.Drawing.Point(12, 346);
            this.TubMoOidLabel.Name = "TubMoOidLabel";
            this.TubMoOidLabel.Size = new System.Drawing.Size(187, 13);
            this.TubMoOidLabel.TabIndex = 136;
            this.TubMoOidLabel.Text = "МО, владелец регистровой записи:";
            // 
            // FrbtRegistrationRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TubMoOidMdr308Control);
            this.Controls.Add(this.TubMoOidLabel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ResistenceMethodsDbcListView);
            this.Controls.Add(this.ResistenceMethodIdLabel);
            this.Controls.Add(this.DeseaseApprovedDbcComboBoxTbl);
            this.Controls.Add(this.DeseaseApprovedLabel);
            this.Controls.Add(this.HivComboBoxTbl);
            this.Controls.Add(this.HivLabel);
            this.Controls.Add(this.TubDetectMethodIdDbcComboBoxTbl);
            this.Controls.Add(this.DrugDispencaryLabel);
            this.Controls.Add(this.TubDetectMethodIdLabel);
            this.Controls.Add(this.DrugDispencaryDbcComboBoxTbl);
            this.Controls.Add(this.TubInitGroupIdLabel);
            this.Controls.Add(this.DetectCurcIdDbcComboBoxTbl);
            this.Controls.Add(this.ApprovedDateLabel);
            this.Controls.Add(this.HousingIdVCLibLinkBox);
            this.Controls.Add(this.ApprovedDateVCLibDateBox);
            this.Controls.Add(this.TubInitGroupIdVCLibLinkBox);
            this.Controls.Add(this.DecayDbcCheckBox);
            this.Controls.Add(this.HousingIdLabel);
            this.Controls.Add(this.SampleIdVCLibLinkBox);
            this.Controls.Add(this.BactExcretionIdVCLibLinkBox);
            this.Controls.Add(this.TubDeptIdDbcComboBoxTbl);
            this.Controls.Add(this.BactExcretionIdLabel);
            this.Controls.Add(this.DecreedGroupIdVCLibLinkBox);
            this.Controls.Add(this.TubBactExcretionMethodIdLabel);
            this.Controls.Add(this.DecreedGroupIdLabel);
            this.Controls.Add(this.TubBactExcretionMethodIdVCLibLinkBox);
            this.Controls.Add(this.DetectCurcIdLabel);
            this.Controls.Add(this.TubMultidrugResistenceIdLabel);
            this.Controls.Add(this.RegCodeDbcTextBox);
            this.Controls.Add(this.TubMultidrugResistenceIdVCLibLinkBox);
            this.Controls.Add(this.DetectPlaceIdLabel);
            this.Controls.Add(this.DetectPlaceIdVCLibLinkBox);
            this.Controls.Add(this.TubDeptIdLabel);
            this.Controls.Add(this.RegCodeLabel);
            this.Controls.Add(this.CategoryIdVCLibLinkBox);
            this.Controls.Add(this.CategoryIdLabel);
            this.Controls.Add(this.DisabilityDbcCheckBox);
            this.Controls.Add(this.DispRegistrationVCLibDateBox);
            this.Controls.Add(this.FirstTreatmentVCLibDateBox);
            this.Controls.Add(this.TubLeaveCauseIdVCLibLinkBox);
            this.Controls.Add(this.DispRegistrationLabel);
            this.Controls.Add(this.FirstTreatmentLabel);
            this.Controls.Add(this.TubLeaveCauseIdLabel);
            this.Controls.Add(this.HivDateLabel);
            this.Controls.Add(this.HivDateVCLibDateBox);
            this.Controls.Add(this.SampleIdLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(872, 495);
            this.MinimumSize = new System.Drawing.Size(872, 495);
            this.Name = "FrbtRegistrationRecordForm";
            this.Size = new System.Drawing.Size(872, 495);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.AssociatedDiseasesTabPage.ResumeLayout(false);
            this.NoteTabPage.ResumeLayout(false);
            this.NoteTabPage.PerformLayout();
            this.FrbtTubDispTabPage.ResumeLayout(false);
            this.FrbtTubDispTabPage.PerformLayout();
            this.RecordsToolStrip.ResumeLayout(false);
            this.RecordsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
