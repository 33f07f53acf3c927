/*
 * Declares the controls of the oncology treatment case form and, in InitializeComponent, creates
 * them, gives them fixed positions and sizes, nests the three list views in group boxes and wires
 * their events to handlers defined in OnkTreatmentCaseForm.cs. The five VCLibLinkBox dictionary
 * pickers share one OnSelecting handler, which tells them apart by the Name strings set here. The
 * height and weight boxes and the MKB code box raise OnEdited, and the link label raises
 * LinkClicked. Binding to data is done later in CustomInitControls, not here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;

namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for OnkTreatmentCaseForm.
    /// </summary>
    partial class OnkTreatmentCaseForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Name is matched as a string in N0VCLibLinkBox_OnSelecting, as are those of the N002,
        /// N004, N005 and N018 boxes, so renaming any of them here needs the same change there.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox N003OnkTVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox N002OnkStadVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox N004OnkNVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox N005OnkMVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox MTSTZDbcCheckBox;
        private PriteTra.UI.DbcListView2 BDiagsDbcListView;
        private PriteTra.UI.DbcListView2 BProtsDbcListView2;
        private System.Windows.Forms.Label DS1_TLabel;
        private System.Windows.Forms.Label N003OnkTLabel;
        private System.Windows.Forms.Label N002OnkStadLabel;
        private System.Windows.Forms.Label N004OnkNLabel;
        private System.Windows.Forms.Label N005OnkMLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.AKUZNumBox SODAKUZNumBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Created with ForceReadOnly set to true; only the constructor that receives a non-null
        /// path clears it.
        /// </summary>
        private PriteTra.UI.MKBCodeLinkBox ClinicalMkbCodeLinkBox;
        private System.Windows.Forms.LinkLabel ChoiseDiagnosisLabel;
        private PriteTra.UI.VCLibLinkBox N018OnkReasVCLibLinkBox;
        private System.Windows.Forms.Label WeightLabel;
        private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
        private System.Windows.Forms.Label HeightLabel;
        private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
        private System.Windows.Forms.Label BSALabel;
        /// <summary>
        /// Filled by setBSA from height and weight; no edit handler is attached to this box.
        /// </summary>
        private PriteTra.UI.AKUZNumBox BSAAKUZNumBox;
        private System.Windows.Forms.Label K_FRLabel;
        private PriteTra.UI.AKUZNumBox K_FRAKUZNumBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.DbcListView2 OnkServiceDbcListView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcComboBoxTbl OnkoGroupCombobox;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true, that is from Dispose()
            // and not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.DS1_TLabel = new System.Windows.Forms.Label();
            this.N003OnkTLabel = new System.Windows.Forms.Label();
            this.N002OnkStadLabel = new System.Windows.Forms.Label();
            this.N004OnkNLabel = new System.Windows.Forms.Label();
            this.N005OnkMLabel = new System.Windows.Forms.Label();
            this.N003OnkTVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.N002OnkStadVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.N004OnkNVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.N005OnkMVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MTSTZDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BDiagsDbcListView = new PriteTra.UI.DbcListView2();
            this.BProtsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SODAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.ClinicalMkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.ChoiseDiagnosisLabel = new System.Windows.Forms.LinkLabel();
            this.N018OnkReasVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BSALabel = new System.Windows.Forms.Label();
            this.BSAAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.K_FRLabel = new System.Windows.Forms.Label();
            this.K_FRAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.OnkServiceDbcListView = new PriteTra.UI.DbcListView2();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.OnkoGroupCombobox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // DS1_TLabel
            // 
            this.DS1_TLabel.AutoSize = true;
            this.DS1_TLabel.Location = new System.Drawing.Point(3, 32);
            this.DS1_TLabel.Name = "DS1_TLabel";
            this.DS1_TLabel.Size = new System.Drawing.Size(134, 13);
            this.DS1_TLabel.TabIndex = 3;
            this.DS1_TLabel.Text = "Повод обращения (N018)";
            // 
            // N003OnkTLabel
            // 
            this.N003OnkTLabel.AutoSize = true;
            this.N003OnkTLabel.Location = new System.Drawing.Point(3, 84);
            this.N003OnkTLabel.Name = "N003OnkTLabel";
            this.N003OnkTLabel.Size = new System.Drawing.Size(72, 13);
            this.N003OnkTLabel.TabIndex = 7;
            this.N003OnkTLabel.Text = "Tumor (N003)";
            // 
            // N002OnkStadLabel
            // 
            this.N002OnkStadLabel.AutoSize = true;
            this.N002OnkStadLabel.Location = new System.Drawing.Point(3, 58);
            this.N002OnkStadLabel.Name = "N002OnkStadLabel";
            this.N002OnkStadLabel.Size = new System.Drawing.Size(78, 13);
            this.N002OnkStadLabel.TabIndex = 5;
            this.N002OnkStadLabel.Text = "Стадии (N002)";
            // 
            // N004OnkNLabel
            // 
            this.N004OnkNLabel.AutoSize = true;
            this.N004OnkNLabel.Location = new System.Drawing.Point(3, 110);
            this.N004OnkNLabel.Name = "N004OnkNLabel";
            this.N004OnkNLabel.Size = new System.Drawing.Size(73, 13);
            this.N004OnkNLabel.TabIndex = 9;
            this.N004OnkNLabel.Text = "Nodus (N004)";
            // 
            // N005OnkMLabel
            // 
            this.N005OnkMLabel.AutoSize = true;
            this.N005OnkMLabel.Location = new System.Drawing.Point(3, 136);
            this.N005OnkMLabel.Name = "N005OnkMLabel";
            this.N005OnkMLabel.Size = new System.Drawing.Size(92, 13);
            this.N005OnkMLabel.TabIndex = 11;
            this.N005OnkMLabel.Text = "Metastasis (N005)";
            // 
            // N003OnkTVCLibLinkBox
            // 
            this.N003OnkTVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            
            this.N003OnkTVCLibLinkBox.EnteredText = "";
            this.N003OnkTVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.N003OnkTVCLibLinkBox.Location = new System.Drawing.Point(148, 81);
            this.N003OnkTVCLibLinkBox.Name = "N003OnkTVCLibLinkBox";
            
            this.N003OnkTVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.N003OnkTVCLibLinkBox.TabIndex = 5;
            this.N003OnkTVCLibLinkBox.OnSelecting += new System.EventHandler(this.N0VCLibLinkBox_OnSelecting);
            // 
            // N002OnkStadVCLibLinkBox
            // 
            this.N002OnkStadVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            
            this.N002OnkStadVCLibLinkBox.EnteredText = "";
            this.N002OnkStadVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.N002OnkStadVCLibLinkBox.Location = new System.Drawing.Point(148, 55);
            this.N002OnkStadVCLibLinkBox.Name = "N002OnkStadVCLibLinkBox";
            
            this.N002OnkStadVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.N002OnkStadVCLibLinkBox.TabIndex = 4;
            this.N002OnkStadVCLibLinkBox.OnSelecting += new System.EventHandler(this.N0VCLibLinkBox_OnSelecting);
            // 
            // N004OnkNVCLibLinkBox
            // 
            this.N004OnkNVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            
            this.N004OnkNVCLibLinkBox.EnteredText = "";
            this.N004OnkNVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.N004OnkNVCLibLinkBox.Location = new System.Drawing.Point(148, 107);
            this.N004OnkNVCLibLinkBox.Name = "N004OnkNVCLibLinkBox";
            
            this.N004OnkNVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.N004OnkNVCLibLinkBox.TabIndex = 6;
            this.N004OnkNVCLibLinkBox.OnSelecting += new System.EventHandler(this.N0VCLibLinkBox_OnSelecting);
            // 
            // N005OnkMVCLibLinkBox
            // 
            this.N005OnkMVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            
            this.N005OnkMVCLibLinkBox.EnteredText = "";
            this.N005OnkMVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.N005OnkMVCLibLinkBox.Location = new System.Drawing.Point(148, 133);
            this.N005OnkMVCLibLinkBox.Name = "N005OnkMVCLibLinkBox";
            
            this.N005OnkMVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.N005OnkMVCLibLinkBox.TabIndex = 7;
            this.N005OnkMVCLibLinkBox.OnSelecting += new System.EventHandler(this.N0VCLibLinkBox_OnSelecting);
            // 
            // MTSTZDbcCheckBox
            // 
            this.MTSTZDbcCheckBox.AutoSize = true;
            this.MTSTZDbcCheckBox.Location = new System.Drawing.Point(6, 159);
            this.MTSTZDbcCheckBox.Name = "MTSTZDbcCheckBox";
            this.MTSTZDbcCheckBox.Size = new System.Drawing.Size(255, 17);
            this.MTSTZDbcCheckBox.TabIndex = 8;
            this.MTSTZDbcCheckBox.Text = "Признак выявления отдалённых метастазов";
            this.MTSTZDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // BDiagsDbcListView
            // 
            this.BDiagsDbcListView.CanOpenObjects = true;
            this.BDiagsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BDiagsDbcListView.ForceReadOnly = false;
            this.BDiagsDbcListView.FullRowSelect = true;
            this.BDiagsDbcListView.GridLines = true;
            this.BDiagsDbcListView.HideSelection = false;
            this.BDiagsDbcListView.Location = new System.Drawing.Point(3, 16);
            this.BDiagsDbcListView.Name = "BDiagsDbcListView";
            this.BDiagsDbcListView.SelectedObject = null;
            this.BDiagsDbcListView.ShowItemToolTips = true;
            this.BDiagsDbcListView.Size = new System.Drawing.Size(490, 95);
            this.BDiagsDbcListView.StyleType = null;
            this.BDiagsDbcListView.TabIndex = 0;
            this.BDiagsDbcListView.UseCompatibleStateImageBehavior = false;
            this.BDiagsDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // BProtsDbcListView2
            // 
            this.BProtsDbcListView2.CanOpenObjects = true;
            this.BProtsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BProtsDbcListView2.ForceReadOnly = false;
            this.BProtsDbcListView2.FullRowSelect = true;
            this.BProtsDbcListView2.GridLines = true;
            this.BProtsDbcListView2.HideSelection = false;
            this.BProtsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.BProtsDbcListView2.Name = "BProtsDbcListView2";
            this.BProtsDbcListView2.SelectedObject = null;
            this.BProtsDbcListView2.ShowItemToolTips = true;
            this.BProtsDbcListView2.Size = new System.Drawing.Size(490, 95);
            this.BProtsDbcListView2.StyleType = null;
            this.BProtsDbcListView2.TabIndex = 0;
            this.BProtsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.BProtsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BDiagsDbcListView);
            this.groupBox1.Location = new System.Drawing.Point(6, 209);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 114);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cведения о проведенных исследованиях и их результатах";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BProtsDbcListView2);
            this.groupBox2.Location = new System.Drawing.Point(6, 326);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(496, 114);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сведения об имеющихся противопоказаниях и отказах";
            // 
            // SODAKUZNumBox
            // 
            this.SODAKUZNumBox.Editing = false;
            this.SODAKUZNumBox.Location = new System.Drawing.Point(411, 443);

            this.SODAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SODAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SODAKUZNumBox.Name = "SODAKUZNumBox";
            this.SODAKUZNumBox.Size = new System.Drawing.Size(64, 20);
            this.SODAKUZNumBox.TabIndex = 13;
            //
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 446);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Суммарная очаговая доза";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "МКБ";
            // 
            // ClinicalMkbCodeLinkBox
            // 
            this.ClinicalMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            
            this.ClinicalMkbCodeLinkBox.EnteredText = "";
            this.ClinicalMkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ClinicalMkbCodeLinkBox.ForceReadOnly = true;
            this.ClinicalMkbCodeLinkBox.Location = new System.Drawing.Point(148, 3);
            this.ClinicalMkbCodeLinkBox.Name = "ClinicalMkbCodeLinkBox";
            
            this.ClinicalMkbCodeLinkBox.Size = new System.Drawing.Size(97, 20);
            this.ClinicalMkbCodeLinkBox.TabIndex = 0;
            this.ClinicalMkbCodeLinkBox.OnEdited += new System.EventHandler(this.ClinicalMkbCodeLinkBox_OnEdited);
            // 
            // ChoiseDiagnosisLabel
            // 
            this.ChoiseDiagnosisLabel.AutoSize = true;
            this.ChoiseDiagnosisLabel.Location = new System.Drawing.Point(443, 6);
            this.ChoiseDiagnosisLabel.Name = "ChoiseDiagnosisLabel";
            this.ChoiseDiagnosisLabel.Size = new System.Drawing.Size(59, 13);
            this.ChoiseDiagnosisLabel.TabIndex = 1;
            this.ChoiseDiagnosisLabel.TabStop = true;
            this.ChoiseDiagnosisLabel.Text = "Диагнозы";
            this.ChoiseDiagnosisLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChoiseDiagnosisLabel_LinkClicked);
            // 
            // N018OnkReasVCLibLinkBox
            // 
            this.N018OnkReasVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            
            this.N018OnkReasVCLibLinkBox.EnteredText = "";
            this.N018OnkReasVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.N018OnkReasVCLibLinkBox.Location = new System.Drawing.Point(148, 29);
            this.N018OnkReasVCLibLinkBox.Name = "N018OnkReasVCLibLinkBox";
            
            this.N018OnkReasVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.N018OnkReasVCLibLinkBox.TabIndex = 3;
            this.N018OnkReasVCLibLinkBox.OnSelecting += new System.EventHandler(this.N0VCLibLinkBox_OnSelecting);
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(6, 472);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(26, 13);
            this.WeightLabel.TabIndex = 18;
            this.WeightLabel.Text = "Вес";
            // 
            // WeightAKUZNumBox
            // 
            this.WeightAKUZNumBox.Editing = false;
            this.WeightAKUZNumBox.Location = new System.Drawing.Point(82, 469);

            this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
            this.WeightAKUZNumBox.Size = new System.Drawing.Size(64, 20);
            this.WeightAKUZNumBox.TabIndex = 12;
            this.WeightAKUZNumBox.OnEdited += new System.EventHandler(this.WeightAKUZNumBox_OnEdited);
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(6, 446);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(31, 13);
            this.HeightLabel.TabIndex = 11;
            this.HeightLabel.Text = "Рост";
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(82, 443);

            this.HeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(64, 20);
            this.HeightAKUZNumBox.TabIndex = 11;
            this.HeightAKUZNumBox.OnEdited += new System.EventHandler(this.HeightAKUZNumBox_OnEdited);

            // 
            // BSALabel
            // 
            this.BSALabel.AutoSize = true;
            this.BSALabel.Location = new System.Drawing.Point(253, 472);
            this.BSALabel.Name = "BSALabel";
            this.BSALabel.Size = new System.Drawing.Size(147, 13);
            this.BSALabel.TabIndex = 22;
            this.BSALabel.Text = "Площадь поверхности тела";
            // 
            // BSAAKUZNumBox
            // 
            this.BSAAKUZNumBox.Editing = false;
            this.BSAAKUZNumBox.Location = new System.Drawing.Point(411, 469);

            this.BSAAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BSAAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BSAAKUZNumBox.Name = "BSAAKUZNumBox";
            this.BSAAKUZNumBox.Size = new System.Drawing.Size(64, 20);
            this.BSAAKUZNumBox.TabIndex = 14;
            // 
            // K_FRLabel
            // 
            this.K_FRLabel.AutoSize = true;
            this.K_FRLabel.Location = new System.Drawing.Point(131, 498);
            this.K_FRLabel.Name = "K_FRLabel";
            this.K_FRLabel.Size = new System.Drawing.Size(263, 13);
            this.K_FRLabel.TabIndex = 17;
            this.K_FRLabel.Text = "Количество фракций проведения лучевой терапии";
            // 
            // K_FRAKUZNumBox
            // 
            this.K_FRAKUZNumBox.Editing = false;
            this.K_FRAKUZNumBox.Location = new System.Drawing.Point(411, 498);

            this.K_FRAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.K_FRAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.K_FRAKUZNumBox.Name = "K_FRAKUZNumBox";
            this.K_FRAKUZNumBox.Size = new System.Drawing.Size(64, 20);
            this.K_FRAKUZNumBox.TabIndex = 15;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.OnkServiceDbcListView);
            this.groupBox3.Location = new System.Drawing.Point(6, 519);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(496, 114);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Сведения об услугах при лечении ЗНО";
            // 
            // OnkServiceDbcListView
            // 
            this.OnkServiceDbcListView.CanOpenObjects = true;
            this.OnkServiceDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OnkServiceDbcListView.ForceReadOnly = false;
            this.OnkServiceDbcListView.FullRowSelect = true;
            this.OnkServiceDbcListView.GridLines = true;
            this.OnkServiceDbcListView.HideSelection = false;
            this.OnkServiceDbcListView.Location = new System.Drawing.Point(3, 16);
            this.OnkServiceDbcListView.Name = "OnkServiceDbcListView";
            this.OnkServiceDbcListView.SelectedObject = null;
            this.OnkServiceDbcListView.ShowItemToolTips = true;
            this.OnkServiceDbcListView.Size = new System.Drawing.Size(490, 95);
            this.OnkServiceDbcListView.StyleType = null;
            this.OnkServiceDbcListView.TabIndex = 0;
            this.OnkServiceDbcListView.UseCompatibleStateImageBehavior = false;
            this.OnkServiceDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 446);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "см";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(149, 472);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "кг";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(481, 446);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "м";
            // 
            // OnkoGroupCombobox
            // 
            this.OnkoGroupCombobox.ChoiceAttributeMode = true;
            this.OnkoGroupCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            
            this.OnkoGroupCombobox.Location = new System.Drawing.Point(148, 184);
            this.OnkoGroupCombobox.Name = "OnkoGroupCombobox";
            this.OnkoGroupCombobox.Size = new System.Drawing.Size(354, 21);
            this.OnkoGroupCombobox.TabIndex = 144;
            this.OnkoGroupCombobox.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 143;
            this.label5.Text = "Группа пациента";
            // 
            // OnkTreatmentCaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OnkoGroupCombobox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.HeightAKUZNumBox);
            this.Controls.Add(this.WeightAKUZNumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.HeightLabel);
            this.Controls.Add(this.BSALabel);
            this.Controls.Add(this.BSAAKUZNumBox);
            this.Controls.Add(this.K_FRLabel);
            this.Controls.Add(this.K_FRAKUZNumBox);
            this.Controls.Add(this.N018OnkReasVCLibLinkBox);
            this.Controls.Add(this.ChoiseDiagnosisLabel);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.ClinicalMkbCodeLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SODAKUZNumBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DS1_TLabel);
            this.Controls.Add(this.N003OnkTLabel);
            this.Controls.Add(this.N003OnkTVCLibLinkBox);
            this.Controls.Add(this.N002OnkStadLabel);
            this.Controls.Add(this.N002OnkStadVCLibLinkBox);
            this.Controls.Add(this.N004OnkNLabel);
            this.Controls.Add(this.N004OnkNVCLibLinkBox);
            this.Controls.Add(this.N005OnkMLabel);
            this.Controls.Add(this.N005OnkMVCLibLinkBox);
            this.Controls.Add(this.MTSTZDbcCheckBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(510, 636);
            this.MinimumSize = new System.Drawing.Size(510, 636);
            this.Name = "OnkTreatmentCaseForm";
            this.Size = new System.Drawing.Size(510, 636);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
        #endregion
    }
}
