/*
 * A fixed-size WinForms data-entry panel for a coagulation test record, built on the shared
 * AKUZDataForm base. The constructor lays out sixteen label-and-editor pairs through
 * InitializeComponent. The CustomInitControls override then gives each editor a data path and
 * registers it with the base form through Connect. Editors can only be bound once
 * InitializeComponent has created them. Eleven numeric fields use AKUZNumBox, limited to 0–100,
 * and four use free-text DbcTextBox. The execution date uses a date box whose path constant comes
 * from PREGNANT_RECORD.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Reporting.Common.Entities;
using PriteTra.Reporting.Common;
using PriteTra.Expression;
using PriteTra.Diagnostics;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма 'Коагуляция'
    /// </summary>
    public class CoagulationForm : AKUZDataForm
    {
        /// <summary>
        /// Обрабатываемый объект данных
        /// </summary>
        private COAGULATION Coagulation
        {
            // Reinterprets the base form's current data object as COAGULATION with a direct cast.
            // A null object gives null. An object of any other type throws InvalidCastException
            // instead of returning null, so callers should only read this while a COAGULATION
            // record is loaded.
            get
            {
                return (COAGULATION)DataObjectAtPath;
            }
        }
 
        /// <summary>
        /// конструктор формы
        /// </summary>
        public CoagulationForm()
        {
            // Creates and places every editor and label field. Until this runs those fields are
            // null, so the SetDataPath and Connect calls in CustomInitControls would throw
            // NullReferenceException if they ran first.
            InitializeComponent();
        }

        #region Методы объявленные в базовых классах

        /// <summary>
        /// Выполняет инициализацию элементов управления на форме
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each line follows the same two steps: SetDataPath names the field the editor shows,
            // and Connect passes the editor to the base form. The date's path constant is taken
            // from PREGNANT_RECORD, not COAGULATION, unlike every other binding here.
            DateRaldaViaDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate); Connect(DateRaldaViaDateBox);
            // Fibrinogen and the other AKUZNumBox editors were given MinValue 0 and MaxValue 100
            // in InitializeComponent. For example, new decimal(new int[] {100, 0, 0, 0}) is 100
            // with scale 0. Their accepted range comes from there, not from this binding.
            FibrinogenAKUZNumBox.SetDataPath(COAGULATION.siaFibrinogen); Connect(FibrinogenAKUZNumBox);
            APTTAKUZNumBox.SetDataPath(COAGULATION.siaAPTT); Connect(APTTAKUZNumBox);
            ProthrombinTimeAKUZNumBox.SetDataPath(COAGULATION.siaProthrombinTime); Connect(ProthrombinTimeAKUZNumBox);
            ProthrombinIndexAKUZNumBox.SetDataPath(COAGULATION.siaProthrombinIndex); Connect(ProthrombinIndexAKUZNumBox);
            // The prothrombin ratio uses a DbcTextBox with no MinValue or MaxValue set, so unlike
            // the numeric boxes it has no 0–100 limit from the designer.
            ProthrombinRatioDbcTextBox.SetDataPath(COAGULATION.siaProthrombinRatio); Connect(ProthrombinRatioDbcTextBox);
            // INR is bound in screen order, between the prothrombin ratio and the SFMC test
            // (TabIndex 6, y = 156). Its controls are created and declared last in the designer
            // code, but that does not affect tab order.
            InternationalNormalizedRatioDbcTextBox.SetDataPath(COAGULATION.siaInternationalNormalizedRatio); Connect(InternationalNormalizedRatioDbcTextBox);
            SFMCTestAKUZNumBox.SetDataPath(COAGULATION.siaSFMCTest); Connect(SFMCTestAKUZNumBox);
            ThrombinTimeAKUZNumBox.SetDataPath(COAGULATION.siaThrombinTime); Connect(ThrombinTimeAKUZNumBox);
            AntithrombinAKUZNumBox.SetDataPath(COAGULATION.siaAntithrombin); Connect(AntithrombinAKUZNumBox);
            SIMsPlateletAggregationAKUZNumBox.SetDataPath(COAGULATION.siaSIMsPlateletAggregation); Connect(SIMsPlateletAggregationAKUZNumBox);
            SIMsDegreeAggregationAKUZNumBox.SetDataPath(COAGULATION.siaSIMsDegreeAggregation); Connect(SIMsDegreeAggregationAKUZNumBox);
            RistomycinPlateletAggregationAKUZNumBox.SetDataPath(COAGULATION.siaRistomycinPlateletAggregation); Connect(RistomycinPlateletAggregationAKUZNumBox);
            RistomycinDegreeAggregationAKUZNumBox.SetDataPath(COAGULATION.siaRistomycinDegreeAggregation); Connect(RistomycinDegreeAggregationAKUZNumBox);
            // Protein C and the resistance field are both right-aligned DbcTextBox editors, like
            // the two ratio fields, so they take text that is not range-checked by the designer.
            ProteinCDbcTextBox.SetDataPath(COAGULATION.siaProteinC); Connect(ProteinCDbcTextBox);
            ProteinCDeterminationResistanceDbcTextBox.SetDataPath(COAGULATION.siaProteinCDeterminationResistance); Connect(ProteinCDeterminationResistanceDbcTextBox);
        }

        #endregion

        #region Методы автоматически сгенерированные кодеком

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit Dispose call, not when disposing
            // is false (finalizer path), and only if a container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs so the base form disposes its own resources, including the child
            // controls added to Controls in InitializeComponent.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateLabel = new System.Windows.Forms.Label();
            this.FibrinogenAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FibrinogenLabel = new System.Windows.Forms.Label();
            this.APTTAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.APTTLabel = new System.Windows.Forms.Label();
            this.ProthrombinTimeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ProthrombinTimeLabel = new System.Windows.Forms.Label();
            this.ProthrombinIndexAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ProthrombinIndexLabel = new System.Windows.Forms.Label();
            this.ProthrombinRatioDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProthrombinRatioLabel = new System.Windows.Forms.Label();
            this.SFMCTestAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SFMCTestLabel = new System.Windows.Forms.Label();
            this.ThrombinTimeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ThrombinTimeLabel = new System.Windows.Forms.Label();
            this.AntithrombinAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AntithrombinLabel = new System.Windows.Forms.Label();
            this.SIMsPlateletAggregationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SIMsPlateletAggregationLabel = new System.Windows.Forms.Label();
            this.SIMsDegreeAggregationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SIMsDegreeAggregationLabel = new System.Windows.Forms.Label();
            this.RistomycinPlateletAggregationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RistomycinPlateletAggregationLabel = new System.Windows.Forms.Label();
            this.RistomycinDegreeAggregationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RistomycinDegreeAggregationLabel = new System.Windows.Forms.Label();
            this.ProteinCDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProteinCLabel = new System.Windows.Forms.Label();
            this.ProteinCDeterminationResistanceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProteinCDeterminationResistanceLabel = new System.Windows.Forms.Label();
            this.InternationalNormalizedRatioDbcTextBox = new DbcTextBox();
            this.InternationalNormalizedRatioLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateRaldaViaDateBox
            // 
            this.DateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DateRaldaViaDateBox.Location = new System.Drawing.Point(285, 3);
            this.DateRaldaViaDateBox.Name = "DateRaldaViaDateBox";
            this.DateRaldaViaDateBox.Size = new System.Drawing.Size(110, 20);
            this.DateRaldaViaDateBox.TabIndex = 0;
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(3, 7);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(101, 13);
            this.DateLabel.TabIndex = 0;
            this.DateLabel.Text = "Дата выполнения:";
            // 
            // FibrinogenAKUZNumBox
            // 
            this.FibrinogenAKUZNumBox.Editing = false;
            this.FibrinogenAKUZNumBox.Location = new System.Drawing.Point(285, 29);
            this.FibrinogenAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FibrinogenAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FibrinogenAKUZNumBox.Name = "FibrinogenAKUZNumBox";
            this.FibrinogenAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.FibrinogenAKUZNumBox.TabIndex = 1;
            // 
            // FibrinogenLabel
            // 
            this.FibrinogenLabel.AutoSize = true;
            this.FibrinogenLabel.Location = new System.Drawing.Point(3, 32);
            this.FibrinogenLabel.Name = "FibrinogenLabel";
            this.FibrinogenLabel.Size = new System.Drawing.Size(74, 13);
            this.FibrinogenLabel.TabIndex = 2;
            this.FibrinogenLabel.Text = "Фибриноген:";
            // 
            // APTTAKUZNumBox
            // 
            this.APTTAKUZNumBox.Editing = false;
            this.APTTAKUZNumBox.Location = new System.Drawing.Point(285, 55);
            this.APTTAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.APTTAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.APTTAKUZNumBox.Name = "APTTAKUZNumBox";
            this.APTTAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.APTTAKUZNumBox.TabIndex = 2;
            // 
            // APTTLabel
            // 
            this.APTTLabel.AutoSize = true;
            this.APTTLabel.Location = new System.Drawing.Point(3, 58);
            this.APTTLabel.Name = "APTTLabel";
            this.APTTLabel.Size = new System.Drawing.Size(39, 13);
            this.APTTLabel.TabIndex = 4;
            this.APTTLabel.Text = "АЧТВ:";
            // 
            // ProthrombinTimeAKUZNumBox
            // 
            this.ProthrombinTimeAKUZNumBox.Editing = false;
            this.ProthrombinTimeAKUZNumBox.Location = new System.Drawing.Point(285, 81);
            this.ProthrombinTimeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ProthrombinTimeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ProthrombinTimeAKUZNumBox.Name = "ProthrombinTimeAKUZNumBox";
            this.ProthrombinTimeAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.ProthrombinTimeAKUZNumBox.TabIndex = 3;
            // 
            // ProthrombinTimeLabel
            // 
            this.ProthrombinTimeLabel.AutoSize = true;
            this.ProthrombinTimeLabel.Location = new System.Drawing.Point(3, 84);
            this.ProthrombinTimeLabel.Name = "ProthrombinTimeLabel";
            this.ProthrombinTimeLabel.Size = new System.Drawing.Size(153, 13);
            this.ProthrombinTimeLabel.TabIndex = 6;
            this.ProthrombinTimeLabel.Text = "Протромбиновое время(ПВ):";
            // 
            // ProthrombinIndexAKUZNumBox
            // 
            this.ProthrombinIndexAKUZNumBox.Editing = false;
            this.ProthrombinIndexAKUZNumBox.Location = new System.Drawing.Point(285, 107);
            this.ProthrombinIndexAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ProthrombinIndexAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ProthrombinIndexAKUZNumBox.Name = "ProthrombinIndexAKUZNumBox";
            this.ProthrombinIndexAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.ProthrombinIndexAKUZNumBox.TabIndex = 4;
            // 
            // ProthrombinIndexLabel
            // 
            this.ProthrombinIndexLabel.AutoSize = true;
            this.ProthrombinIndexLabel.Location = new System.Drawing.Point(3, 110);
            this.ProthrombinIndexLabel.Name = "ProthrombinIndexLabel";
            this.ProthrombinIndexLabel.Size = new System.Drawing.Size(167, 13);
            this.ProthrombinIndexLabel.TabIndex = 8;
            this.ProthrombinIndexLabel.Text = "Протромбиновый индекс(ПТИ):";
            // 
            // ProthrombinRatioDbcTextBox
            // 
            this.ProthrombinRatioDbcTextBox.Location = new System.Drawing.Point(285, 132);
            this.ProthrombinRatioDbcTextBox.Name = "ProthrombinRatioDbcTextBox";
            this.ProthrombinRatioDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.ProthrombinRatioDbcTextBox.TabIndex = 5;
            this.ProthrombinRatioDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ProthrombinRatioLabel
            // 
            this.ProthrombinRatioLabel.AutoSize = true;
            this.ProthrombinRatioLabel.Location = new System.Drawing.Point(3, 135);
            this.ProthrombinRatioLabel.Name = "ProthrombinRatioLabel";
            this.ProthrombinRatioLabel.Size = new System.Drawing.Size(155, 13);
            this.ProthrombinRatioLabel.TabIndex = 10;
            this.ProthrombinRatioLabel.Text = "Протромбиновое отношение:";
            // 
            // SFMCTestAKUZNumBox
            // 
            this.SFMCTestAKUZNumBox.Editing = false;
            this.SFMCTestAKUZNumBox.Location = new System.Drawing.Point(285, 182);
            this.SFMCTestAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SFMCTestAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SFMCTestAKUZNumBox.Name = "SFMCTestAKUZNumBox";
            this.SFMCTestAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.SFMCTestAKUZNumBox.TabIndex = 7;
            // 
            // SFMCTestLabel
            // 
            this.SFMCTestLabel.AutoSize = true;
            this.SFMCTestLabel.Location = new System.Drawing.Point(3, 185);
            this.SFMCTestLabel.Name = "SFMCTestLabel";
            this.SFMCTestLabel.Size = new System.Drawing.Size(69, 13);
            this.SFMCTestLabel.TabIndex = 14;
            this.SFMCTestLabel.Text = "РФМК-тест:";
            // 
            // ThrombinTimeAKUZNumBox
            // 
            this.ThrombinTimeAKUZNumBox.Editing = false;
            this.ThrombinTimeAKUZNumBox.Location = new System.Drawing.Point(285, 207);
            this.ThrombinTimeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ThrombinTimeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ThrombinTimeAKUZNumBox.Name = "ThrombinTimeAKUZNumBox";
            this.ThrombinTimeAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.ThrombinTimeAKUZNumBox.TabIndex = 8;
            // 
            // ThrombinTimeLabel
            // 
            this.ThrombinTimeLabel.AutoSize = true;
            this.ThrombinTimeLabel.Location = new System.Drawing.Point(3, 210);
            this.ThrombinTimeLabel.Name = "ThrombinTimeLabel";
            this.ThrombinTimeLabel.Size = new System.Drawing.Size(134, 13);
            this.ThrombinTimeLabel.TabIndex = 16;
            this.ThrombinTimeLabel.Text = "Тромбиновое время(ТВ):";
            // 
            // AntithrombinAKUZNumBox
            // 
            this.AntithrombinAKUZNumBox.Editing = false;
            this.AntithrombinAKUZNumBox.Location = new System.Drawing.Point(285, 232);
            this.AntithrombinAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AntithrombinAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AntithrombinAKUZNumBox.Name = "AntithrombinAKUZNumBox";
            this.AntithrombinAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.AntithrombinAKUZNumBox.TabIndex = 9;
            // 
            // AntithrombinLabel
            // 
            this.AntithrombinLabel.AutoSize = true;
            this.AntithrombinLabel.Location = new System.Drawing.Point(3, 235);
            this.AntithrombinLabel.Name = "AntithrombinLabel";
            this.AntithrombinLabel.Size = new System.Drawing.Size(86, 13);
            this.AntithrombinLabel.TabIndex = 18;
            this.AntithrombinLabel.Text = "Антитромбин 3:";
            // 
            // SIMsPlateletAggregationAKUZNumBox
            // 
            this.SIMsPlateletAggregationAKUZNumBox.Editing = false;
            this.SIMsPlateletAggregationAKUZNumBox.Location = new System.Drawing.Point(285, 257);
            this.SIMsPlateletAggregationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SIMsPlateletAggregationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SIMsPlateletAggregationAKUZNumBox.Name = "SIMsPlateletAggregationAKUZNumBox";
            this.SIMsPlateletAggregationAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.SIMsPlateletAggregationAKUZNumBox.TabIndex = 10;
            // 
            // SIMsPlateletAggregationLabel
            // 
            this.SIMsPlateletAggregationLabel.AutoSize = true;
            this.SIMsPlateletAggregationLabel.Location = new System.Drawing.Point(3, 260);
            this.SIMsPlateletAggregationLabel.Name = "SIMsPlateletAggregationLabel";
            this.SIMsPlateletAggregationLabel.Size = new System.Drawing.Size(167, 13);
            this.SIMsPlateletAggregationLabel.TabIndex = 20;
            this.SIMsPlateletAggregationLabel.Text = "Агрегация тромбоцитов с УИА:";
            // 
            // SIMsDegreeAggregationAKUZNumBox
            // 
            this.SIMsDegreeAggregationAKUZNumBox.Editing = false;
            this.SIMsDegreeAggregationAKUZNumBox.Location = new System.Drawing.Point(285, 282);
            this.SIMsDegreeAggregationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SIMsDegreeAggregationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SIMsDegreeAggregationAKUZNumBox.Name = "SIMsDegreeAggregationAKUZNumBox";
            this.SIMsDegreeAggregationAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.SIMsDegreeAggregationAKUZNumBox.TabIndex = 11;
            // 
            // SIMsDegreeAggregationLabel
            // 
            this.SIMsDegreeAggregationLabel.AutoSize = true;
            this.SIMsDegreeAggregationLabel.Location = new System.Drawing.Point(3, 285);
            this.SIMsDegreeAggregationLabel.Name = "SIMsDegreeAggregationLabel";
            this.SIMsDegreeAggregationLabel.Size = new System.Drawing.Size(211, 13);
            this.SIMsDegreeAggregationLabel.TabIndex = 22;
            this.SIMsDegreeAggregationLabel.Text = "Степень агрегации тромбоцитов с УИА:";
            // 
            // RistomycinPlateletAggregationAKUZNumBox
            // 
            this.RistomycinPlateletAggregationAKUZNumBox.Editing = false;
            this.RistomycinPlateletAggregationAKUZNumBox.Location = new System.Drawing.Point(285, 307);
            this.RistomycinPlateletAggregationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RistomycinPlateletAggregationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RistomycinPlateletAggregationAKUZNumBox.Name = "RistomycinPlateletAggregationAKUZNumBox";
            this.RistomycinPlateletAggregationAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.RistomycinPlateletAggregationAKUZNumBox.TabIndex = 12;
            // 
            // RistomycinPlateletAggregationLabel
            // 
            this.RistomycinPlateletAggregationLabel.AutoSize = true;
            this.RistomycinPlateletAggregationLabel.Location = new System.Drawing.Point(3, 310);
            this.RistomycinPlateletAggregationLabel.Name = "RistomycinPlateletAggregationLabel";
            this.RistomycinPlateletAggregationLabel.Size = new System.Drawing.Size(219, 13);
            this.RistomycinPlateletAggregationLabel.TabIndex = 24;
            this.RistomycinPlateletAggregationLabel.Text = "Агрегация тромбоцитов с ристомицином:";
            // 
            // RistomycinDegreeAggregationAKUZNumBox
            // 
            this.RistomycinDegreeAggregationAKUZNumBox.Editing = false;
            this.RistomycinDegreeAggregationAKUZNumBox.Location = new System.Drawing.Point(285, 332);
            this.RistomycinDegreeAggregationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RistomycinDegreeAggregationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RistomycinDegreeAggregationAKUZNumBox.Name = "RistomycinDegreeAggregationAKUZNumBox";
            this.RistomycinDegreeAggregationAKUZNumBox.Size = new System.Drawing.Size(110, 20);
            this.RistomycinDegreeAggregationAKUZNumBox.TabIndex = 13;
            // 
            // RistomycinDegreeAggregationLabel
            // 
            this.RistomycinDegreeAggregationLabel.AutoSize = true;
            this.RistomycinDegreeAggregationLabel.Location = new System.Drawing.Point(3, 335);
            this.RistomycinDegreeAggregationLabel.Name = "RistomycinDegreeAggregationLabel";
            this.RistomycinDegreeAggregationLabel.Size = new System.Drawing.Size(263, 13);
            this.RistomycinDegreeAggregationLabel.TabIndex = 26;
            this.RistomycinDegreeAggregationLabel.Text = "Степень агрегации тромбоцитов с ристомицином:";
            // 
            // ProteinCDbcTextBox
            // 
            this.ProteinCDbcTextBox.Location = new System.Drawing.Point(285, 357);
            this.ProteinCDbcTextBox.Name = "ProteinCDbcTextBox";
            this.ProteinCDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.ProteinCDbcTextBox.TabIndex = 14;
            this.ProteinCDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ProteinCLabel
            // 
            this.ProteinCLabel.AutoSize = true;
            this.ProteinCLabel.Location = new System.Drawing.Point(3, 360);
            this.ProteinCLabel.Name = "ProteinCLabel";
            this.ProteinCLabel.Size = new System.Drawing.Size(63, 13);
            this.ProteinCLabel.TabIndex = 28;
            this.ProteinCLabel.Text = "Протеин С:";
            // 
            // ProteinCDeterminationResistanceDbcTextBox
            // 
            this.ProteinCDeterminationResistanceDbcTextBox.Location = new System.Drawing.Point(285, 386);
            this.ProteinCDeterminationResistanceDbcTextBox.Name = "ProteinCDeterminationResistanceDbcTextBox";
            this.ProteinCDeterminationResistanceDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.ProteinCDeterminationResistanceDbcTextBox.TabIndex = 15;
            this.ProteinCDeterminationResistanceDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ProteinCDeterminationResistanceLabel
            // 
            this.ProteinCDeterminationResistanceLabel.Location = new System.Drawing.Point(3, 386);
            this.ProteinCDeterminationResistanceLabel.Name = "ProteinCDeterminationResistanceLabel";
            this.ProteinCDeterminationResistanceLabel.Size = new System.Drawing.Size(276, 28);
            this.ProteinCDeterminationResistanceLabel.TabIndex = 30;
            this.ProteinCDeterminationResistanceLabel.Text = "Определение резистентности Va фактора к активированному протеину С:";
            // 
            // InternationalNormalizedRatioDbcTextBox
            // 
            this.InternationalNormalizedRatioDbcTextBox.Location = new System.Drawing.Point(285, 156);
            this.InternationalNormalizedRatioDbcTextBox.Name = "InternationalNormalizedRatioDbcTextBox";
            this.InternationalNormalizedRatioDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.InternationalNormalizedRatioDbcTextBox.TabIndex = 6;
            this.InternationalNormalizedRatioDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // InternationalNormalizedRatioLabel
            // 
            this.InternationalNormalizedRatioLabel.AutoSize = true;
            this.InternationalNormalizedRatioLabel.Location = new System.Drawing.Point(3, 159);
            this.InternationalNormalizedRatioLabel.Name = "InternationalNormalizedRatioLabel";
            this.InternationalNormalizedRatioLabel.Size = new System.Drawing.Size(276, 13);
            this.InternationalNormalizedRatioLabel.TabIndex = 12;
            this.InternationalNormalizedRatioLabel.Text = "Международное нормализованное отношение(МНО):";
            // 
            // CoagulationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateRaldaViaDateBox);
            this.Controls.Add(this.FibrinogenLabel);
            this.Controls.Add(this.FibrinogenAKUZNumBox);
            this.Controls.Add(this.APTTLabel);
            this.Controls.Add(this.APTTAKUZNumBox);
            this.Controls.Add(this.ProthrombinTimeLabel);
            this.Controls.Add(this.ProthrombinTimeAKUZNumBox);
            this.Controls.Add(this.ProthrombinIndexLabel);
            this.Controls.Add(this.ProthrombinIndexAKUZNumBox);
            this.Controls.Add(this.ProthrombinRatioLabel);
            this.Controls.Add(this.ProthrombinRatioDbcTextBox);
            this.Controls.Add(this.InternationalNormalizedRatioDbcTextBox);
            this.Controls.Add(this.SFMCTestLabel);
            this.Controls.Add(this.SFMCTestAKUZNumBox);
            this.Controls.Add(this.ThrombinTimeLabel);
            this.Controls.Add(this.ThrombinTimeAKUZNumBox);
            this.Controls.Add(this.AntithrombinLabel);
            this.Controls.Add(this.AntithrombinAKUZNumBox);
            this.Controls.Add(this.SIMsPlateletAggregationLabel);
            this.Controls.Add(this.SIMsPlateletAggregationAKUZNumBox);
            this.Controls.Add(this.SIMsDegreeAggregationLabel);
            this.Controls.Add(this.SIMsDegreeAggregationAKUZNumBox);
            this.Controls.Add(this.RistomycinPlateletAggregationLabel);
            this.Controls.Add(this.RistomycinPlateletAggregationAKUZNumBox);
            this.Controls.Add(this.RistomycinDegreeAggregationLabel);
            this.Controls.Add(this.RistomycinDegreeAggregationAKUZNumBox);
            this.Controls.Add(this.ProteinCLabel);
            this.Controls.Add(this.ProteinCDbcTextBox);
            this.Controls.Add(this.ProteinCDeterminationResistanceLabel);
            this.Controls.Add(this.ProteinCDeterminationResistanceDbcTextBox);
            this.Controls.Add(this.InternationalNormalizedRatioLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(401, 417);
            this.MinimumSize = new System.Drawing.Size(401, 417);
            this.Name = "CoagulationForm";
            this.Size = new System.Drawing.Size(401, 417);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        ///<summary>
        ///Date
        ///</summary>
        private PriteTra.UI.VCLibDateBox DateRaldaViaDateBox;
        ///<summary>
        ///Дата выполнения:
        ///</summary>
        private System.Windows.Forms.Label DateLabel;
        ///<summary>
        ///Фибриноген
        ///</summary>
        private PriteTra.UI.AKUZNumBox FibrinogenAKUZNumBox;
        ///<summary>
        ///Фибриноген:
        ///</summary>
        private System.Windows.Forms.Label FibrinogenLabel;
        ///<summary>
        ///АЧТВ
        ///</summary>
        private PriteTra.UI.AKUZNumBox APTTAKUZNumBox;
        ///<summary>
        ///АЧТВ:
        ///</summary>
        private System.Windows.Forms.Label APTTLabel;
        ///<summary>
        ///ПВ
        ///</summary>
        private PriteTra.UI.AKUZNumBox ProthrombinTimeAKUZNumBox;
        ///<summary>
        ///Протромбиновое время(ПВ):
        ///</summary>
        private System.Windows.Forms.Label ProthrombinTimeLabel;
        ///<summary>
        ///ПТИ
        ///</summary>
        private PriteTra.UI.AKUZNumBox ProthrombinIndexAKUZNumBox;
        ///<summary>
        ///Протромбиновый индекс(ПТИ):
        ///</summary>
        private System.Windows.Forms.Label ProthrombinIndexLabel;
        ///<summary>
        ///Протромбиновое отношение
        ///</summary>
        private PriteTra.UI.DbcTextBox ProthrombinRatioDbcTextBox;
        ///<summary>
        ///Протромбиновое отношение:
        ///</summary>
        private System.Windows.Forms.Label ProthrombinRatioLabel;
        ///<summary>
        ///РФМК-тест
        ///</summary>
        private PriteTra.UI.AKUZNumBox SFMCTestAKUZNumBox;
        ///<summary>
        ///РФМК-тест:
        ///</summary>
        private System.Windows.Forms.Label SFMCTestLabel;
        ///<summary>
        ///ТВ
        ///</summary>
        private PriteTra.UI.AKUZNumBox ThrombinTimeAKUZNumBox;
        ///<summary>
        ///ТВ:
        ///</summary>
        private System.Windows.Forms.Label ThrombinTimeLabel;
        ///<summary>
        ///Антитромбин3
        ///</summary>
        private PriteTra.UI.AKUZNumBox AntithrombinAKUZNumBox;
        ///<summary>
        ///Антитромбин 3:
        ///</summary>
        private System.Windows.Forms.Label AntithrombinLabel;
        ///<summary>
        ///Агрегация тромбоцитов с УИА
        ///</summary>
        private PriteTra.UI.AKUZNumBox SIMsPlateletAggregationAKUZNumBox;
        ///<summary>
        ///Агрегация тромбоцитов с УИА:
        ///</summary>
        private System.Windows.Forms.Label SIMsPlateletAggregationLabel;
        ///<summary>
        ///СтепеньАгрегацииТромбоцитовСУИА
        ///</summary>
        private PriteTra.UI.AKUZNumBox SIMsDegreeAggregationAKUZNumBox;
        ///<summary>
        ///Степень агрегации тромбоцитов с УИА:
        ///</summary>
        private System.Windows.Forms.Label SIMsDegreeAggregationLabel;
        ///<summary>
        ///АгрегацияТромбоцитовСРис
        ///</summary>
        private PriteTra.UI.AKUZNumBox RistomycinPlateletAggregationAKUZNumBox;
        ///<summary>
        ///Агрегация тромбоцитов с ристомицином:
        ///</summary>
        private System.Windows.Forms.Label RistomycinPlateletAggregationLabel;
        ///<summary>
        ///СтепениАгрегацияСТромбоцитовСРис
        ///</summary>
        private PriteTra.UI.AKUZNumBox RistomycinDegreeAggregationAKUZNumBox;
        ///<summary>
        ///Степень агрегации тромбоцитов с ристомицином:
        ///</summary>
        private System.Windows.Forms.Label RistomycinDegreeAggregationLabel;
        ///<summary>
        ///протеинС
        ///</summary>
        private PriteTra.UI.DbcTextBox ProteinCDbcTextBox;
        ///<summary>
        ///Протеин С:
        ///</summary>
        private System.Windows.Forms.Label ProteinCLabel;
        ///<summary>
        ///ОпределениеРезистентности
        ///</summary>
        private PriteTra.UI.DbcTextBox ProteinCDeterminationResistanceDbcTextBox;
        ///<summary>
        ///Определение резистентности Va фактора к активированному протеину С:
        ///</summary>
        private System.Windows.Forms.Label ProteinCDeterminationResistanceLabel;
        /// <summary>
        /// INR
        /// </summary>
        private DbcTextBox InternationalNormalizedRatioDbcTextBox;
        /// <summary>
        /// Международное нормализованное отношение(МНО)
        /// </summary>
        private System.Windows.Forms.Label InternationalNormalizedRatioLabel;

        #endregion
    }
}
