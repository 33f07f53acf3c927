/*
 * A fixed-size data-bound panel for editing one SCOTOMA record: which of two eyes, which of two
 * types, and a begin and end value at each of eight angles, 0 to 315 in steps of 45. The
 * constructor builds and lays out the controls in InitializeComponent. The CustomInitControls
 * override then binds each control to a SCOTOMA field with SetDataPath and registers it with the
 * base form through Connect. Setting and keeping values is left to AKUZDataForm and the PriteTra
 * controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class ScotomaForm : AKUZDataForm
    {
        private IContainer components;
        /// <summary>
        /// Begin/End boxes come in pairs per angle: Begin boxes sit in the row at y=78, End boxes
        /// in the row at y=103, one column every 36 pixels.
        /// </summary>
        private AKUZNumBox DegreeBegin0AKUZNumBox;
        private AKUZNumBox DegreeEnd0AKUZNumBox;
        private AKUZNumBox DegreeBegin45AKUZNumBox;
        private AKUZNumBox DegreeEnd45AKUZNumBox;
        private AKUZNumBox DegreeBegin90AKUZNumBox;
        private AKUZNumBox DegreeEnd90AKUZNumBox;
        private AKUZNumBox DegreeBegin135AKUZNumBox;
        private AKUZNumBox DegreeEnd135AKUZNumBox;
        private AKUZNumBox DegreeBegin180AKUZNumBox;
        private AKUZNumBox DegreeEnd180AKUZNumBox;
        private AKUZNumBox DegreeBegin225AKUZNumBox;
        private AKUZNumBox DegreeEnd225AKUZNumBox;
        private AKUZNumBox DegreeBegin270AKUZNumBox;
        private AKUZNumBox DegreeEnd270AKUZNumBox;
        private AKUZNumBox DegreeBegin315AKUZNumBox;
        private AKUZNumBox DegreeEnd315AKUZNumBox;
        private Label EyeLabel;
        private Label TypeLabel;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Each radio panel holds two buttons whose ChoiceIndex picks the value written to the
        /// bound field.
        /// </summary>
        private DbcRadioPanel EyeBordersPanel;
        private DbcRadioPanelButton SecondEyeRadioButton;
        private DbcRadioPanelButton FirstEyeRadioButton;
        private DbcRadioPanel TypeRadioPanel;
        private DbcRadioPanelButton SecondRadioTypeButton;
        private DbcRadioPanelButton FirstTypeRadioButton;
        private Label label33;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;

        /// <summary>
        /// Direct cast of the base form's current data object, so it throws InvalidCastException if
        /// that object is not a SCOTOMA.
        /// </summary>
        private SCOTOMA Scotoma
        {
            get
            {
                return (SCOTOMA)DataObjectAtPath;
            }
        }
        public ScotomaForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            EyeBordersPanel.SetDataPath((Step)SCOTOMA.sichEye);
            // The designer gives both buttons of each panel ChoiceIndex 0; these assignments make
            // the first button 0 and the second 1, otherwise both would map to 0.
            FirstEyeRadioButton.ChoiceIndex = 0;
            SecondEyeRadioButton.ChoiceIndex = 1;
            Connect(EyeBordersPanel);
            TypeRadioPanel.SetDataPath((Step)SCOTOMA.sichType);
            FirstTypeRadioButton.ChoiceIndex = 0;
            SecondRadioTypeButton.ChoiceIndex = 1;
            Connect(TypeRadioPanel);
            // Every box gets its data path before being passed to Connect, one SCOTOMA field per
            // box.
            DegreeBegin0AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeBegin0);
            Connect(DegreeBegin0AKUZNumBox);
            DegreeEnd0AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeEnd0);
            Connect(DegreeEnd0AKUZNumBox);
            DegreeBegin45AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeBegin45);
            Connect(DegreeBegin45AKUZNumBox);
            DegreeEnd45AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeEnd45);
            Connect(DegreeEnd45AKUZNumBox);
            DegreeBegin90AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeBegin90);
            Connect(DegreeBegin90AKUZNumBox);
            DegreeEnd90AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeEnd90);
            Connect(DegreeEnd90AKUZNumBox);
            DegreeBegin135AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeBegin135);
            Connect(DegreeBegin135AKUZNumBox);
            DegreeEnd135AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeEnd135);
            Connect(DegreeEnd135AKUZNumBox);
            DegreeBegin180AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeBegin180);
            Connect(DegreeBegin180AKUZNumBox);
            DegreeEnd180AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeEnd180);
            Connect(DegreeEnd180AKUZNumBox);
            DegreeBegin225AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeBegin225);
            Connect(DegreeBegin225AKUZNumBox);
            DegreeEnd225AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeEnd225);
            Connect(DegreeEnd225AKUZNumBox);
            DegreeBegin270AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeBegin270);
            Connect(DegreeBegin270AKUZNumBox);
            DegreeEnd270AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeEnd270);
            Connect(DegreeEnd270AKUZNumBox);
            DegreeBegin315AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeBegin315);
            Connect(DegreeBegin315AKUZNumBox);
            DegreeEnd315AKUZNumBox.SetDataPath((Step)SCOTOMA.siaDegreeEnd315);
            Connect(DegreeEnd315AKUZNumBox);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The decimal(int[]) arrays encode 100 and 0 (low word only, scale 0), so every box
        /// accepts 0 to 100. Minimum, maximum and actual size are all 351x128, which keeps the form
        /// from resizing. The Begin/EndInit calls on the inherited providers and the
        /// Suspend/ResumeLayout calls bracket the setup in matching pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.EyeLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.DegreeBegin0AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeEnd0AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeBegin45AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeEnd45AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeBegin90AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeEnd90AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeBegin135AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeEnd135AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeBegin180AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeEnd180AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeBegin225AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeEnd225AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeBegin270AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeEnd270AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeBegin315AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeEnd315AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EyeBordersPanel = new PriteTra.UI.DbcRadioPanel();
            this.SecondEyeRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.FirstEyeRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.TypeRadioPanel = new PriteTra.UI.DbcRadioPanel();
            this.SecondRadioTypeButton = new PriteTra.UI.DbcRadioPanelButton();
            this.FirstTypeRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.label33 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.EyeBordersPanel.SuspendLayout();
            this.TypeRadioPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // EyeLabel
            // 
            this.EyeLabel.AutoSize = true;
            this.EyeLabel.Location = new System.Drawing.Point(12, 9);
            this.EyeLabel.Name = "EyeLabel";
            this.EyeLabel.Size = new System.Drawing.Size(34, 13);
            this.EyeLabel.TabIndex = 34;
            this.EyeLabel.Text = "Глаз:";
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(12, 39);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(29, 13);
            this.TypeLabel.TabIndex = 36;
            this.TypeLabel.Text = "Тип:";
            // 
            // DegreeBegin0AKUZNumBox
            // 
            this.DegreeBegin0AKUZNumBox.Editing = false;
            this.DegreeBegin0AKUZNumBox.Location = new System.Drawing.Point(65, 78);
            this.DegreeBegin0AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeBegin0AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeBegin0AKUZNumBox.Name = "DegreeBegin0AKUZNumBox";
            this.DegreeBegin0AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeBegin0AKUZNumBox.TabIndex = 2;
            // 
            // DegreeEnd0AKUZNumBox
            // 
            this.DegreeEnd0AKUZNumBox.Editing = false;
            this.DegreeEnd0AKUZNumBox.Location = new System.Drawing.Point(65, 103);
            this.DegreeEnd0AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeEnd0AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeEnd0AKUZNumBox.Name = "DegreeEnd0AKUZNumBox";
            this.DegreeEnd0AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeEnd0AKUZNumBox.TabIndex = 3;
            // 
            // DegreeBegin45AKUZNumBox
            // 
            this.DegreeBegin45AKUZNumBox.Editing = false;
            this.DegreeBegin45AKUZNumBox.Location = new System.Drawing.Point(101, 78);
            this.DegreeBegin45AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeBegin45AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeBegin45AKUZNumBox.Name = "DegreeBegin45AKUZNumBox";
            this.DegreeBegin45AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeBegin45AKUZNumBox.TabIndex = 4;
            // 
            // DegreeEnd45AKUZNumBox
            // 
            this.DegreeEnd45AKUZNumBox.Editing = false;
            this.DegreeEnd45AKUZNumBox.Location = new System.Drawing.Point(101, 103);
            this.DegreeEnd45AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeEnd45AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeEnd45AKUZNumBox.Name = "DegreeEnd45AKUZNumBox";
            this.DegreeEnd45AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeEnd45AKUZNumBox.TabIndex = 5;
            // 
            // DegreeBegin90AKUZNumBox
            // 
            this.DegreeBegin90AKUZNumBox.Editing = false;
            this.DegreeBegin90AKUZNumBox.Location = new System.Drawing.Point(137, 78);
            this.DegreeBegin90AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeBegin90AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeBegin90AKUZNumBox.Name = "DegreeBegin90AKUZNumBox";
            this.DegreeBegin90AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeBegin90AKUZNumBox.TabIndex = 6;
            // 
            // DegreeEnd90AKUZNumBox
            // 
            this.DegreeEnd90AKUZNumBox.Editing = false;
            this.DegreeEnd90AKUZNumBox.Location = new System.Drawing.Point(137, 103);
            this.DegreeEnd90AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeEnd90AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeEnd90AKUZNumBox.Name = "DegreeEnd90AKUZNumBox";
            this.DegreeEnd90AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeEnd90AKUZNumBox.TabIndex = 7;
            // 
            // DegreeBegin135AKUZNumBox
            // 
            this.DegreeBegin135AKUZNumBox.Editing = false;
            this.DegreeBegin135AKUZNumBox.Location = new System.Drawing.Point(173, 78);
            this.DegreeBegin135AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeBegin135AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeBegin135AKUZNumBox.Name = "DegreeBegin135AKUZNumBox";
            this.DegreeBegin135AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeBegin135AKUZNumBox.TabIndex = 8;
            // 
            // DegreeEnd135AKUZNumBox
            // 
            this.DegreeEnd135AKUZNumBox.Editing = false;
            this.DegreeEnd135AKUZNumBox.Location = new System.Drawing.Point(173, 103);
            this.DegreeEnd135AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeEnd135AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeEnd135AKUZNumBox.Name = "DegreeEnd135AKUZNumBox";
            this.DegreeEnd135AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeEnd135AKUZNumBox.TabIndex = 9;
            // 
            // DegreeBegin180AKUZNumBox
            // 
            this.DegreeBegin180AKUZNumBox.Editing = false;
            this.DegreeBegin180AKUZNumBox.Location = new System.Drawing.Point(209, 78);
            this.DegreeBegin180AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeBegin180AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeBegin180AKUZNumBox.Name = "DegreeBegin180AKUZNumBox";
            this.DegreeBegin180AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeBegin180AKUZNumBox.TabIndex = 10;
            // 
            // DegreeEnd180AKUZNumBox
            // 
            this.DegreeEnd180AKUZNumBox.Editing = false;
            this.DegreeEnd180AKUZNumBox.Location = new System.Drawing.Point(209, 103);
            this.DegreeEnd180AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeEnd180AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeEnd180AKUZNumBox.Name = "DegreeEnd180AKUZNumBox";
            this.DegreeEnd180AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeEnd180AKUZNumBox.TabIndex = 11;
            // 
            // DegreeBegin225AKUZNumBox
            // 
            this.DegreeBegin225AKUZNumBox.Editing = false;
            this.DegreeBegin225AKUZNumBox.Location = new System.Drawing.Point(245, 78);
            this.DegreeBegin225AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeBegin225AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeBegin225AKUZNumBox.Name = "DegreeBegin225AKUZNumBox";
            this.DegreeBegin225AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeBegin225AKUZNumBox.TabIndex = 12;
            // 
            // DegreeEnd225AKUZNumBox
            // 
            this.DegreeEnd225AKUZNumBox.Editing = false;
            this.DegreeEnd225AKUZNumBox.Location = new System.Drawing.Point(245, 103);
            this.DegreeEnd225AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeEnd225AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeEnd225AKUZNumBox.Name = "DegreeEnd225AKUZNumBox";
            this.DegreeEnd225AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeEnd225AKUZNumBox.TabIndex = 13;
            // 
            // DegreeBegin270AKUZNumBox
            // 
            this.DegreeBegin270AKUZNumBox.Editing = false;
            this.DegreeBegin270AKUZNumBox.Location = new System.Drawing.Point(281, 78);
            this.DegreeBegin270AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeBegin270AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeBegin270AKUZNumBox.Name = "DegreeBegin270AKUZNumBox";
            this.DegreeBegin270AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeBegin270AKUZNumBox.TabIndex = 14;
            // 
            // DegreeEnd270AKUZNumBox
            // 
            this.DegreeEnd270AKUZNumBox.Editing = false;
            this.DegreeEnd270AKUZNumBox.Location = new System.Drawing.Point(281, 103);
            this.DegreeEnd270AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeEnd270AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeEnd270AKUZNumBox.Name = "DegreeEnd270AKUZNumBox";
            this.DegreeEnd270AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeEnd270AKUZNumBox.TabIndex = 15;
            // 
            // DegreeBegin315AKUZNumBox
            // 
            this.DegreeBegin315AKUZNumBox.Editing = false;
            this.DegreeBegin315AKUZNumBox.Location = new System.Drawing.Point(317, 78);
            this.DegreeBegin315AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeBegin315AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeBegin315AKUZNumBox.Name = "DegreeBegin315AKUZNumBox";
            this.DegreeBegin315AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeBegin315AKUZNumBox.TabIndex = 16;
            // 
            // DegreeEnd315AKUZNumBox
            // 
            this.DegreeEnd315AKUZNumBox.Editing = false;
            this.DegreeEnd315AKUZNumBox.Location = new System.Drawing.Point(317, 103);
            this.DegreeEnd315AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DegreeEnd315AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DegreeEnd315AKUZNumBox.Name = "DegreeEnd315AKUZNumBox";
            this.DegreeEnd315AKUZNumBox.Size = new System.Drawing.Size(30, 20);
            this.DegreeEnd315AKUZNumBox.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Начало:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Конец:";
            // 
            // EyeBordersPanel
            // 
            this.EyeBordersPanel.Controls.Add(this.SecondEyeRadioButton);
            this.EyeBordersPanel.Controls.Add(this.FirstEyeRadioButton);
            this.EyeBordersPanel.Location = new System.Drawing.Point(65, 3);
            this.EyeBordersPanel.Name = "EyeBordersPanel";
            this.EyeBordersPanel.Size = new System.Drawing.Size(139, 24);
            this.EyeBordersPanel.TabIndex = 0;
            // 
            // SecondEyeRadioButton
            // 
            this.SecondEyeRadioButton.AutoSize = true;
            this.SecondEyeRadioButton.ChoiceIndex = 0;
            this.SecondEyeRadioButton.Location = new System.Drawing.Point(68, 3);
            this.SecondEyeRadioButton.Name = "SecondEyeRadioButton";
            this.SecondEyeRadioButton.Size = new System.Drawing.Size(65, 17);
            this.SecondEyeRadioButton.TabIndex = 1;
            this.SecondEyeRadioButton.TabStop = true;
            this.SecondEyeRadioButton.Text = "Правый";
            this.SecondEyeRadioButton.UseVisualStyleBackColor = true;
            // 
            // FirstEyeRadioButton
            // 
            this.FirstEyeRadioButton.AutoSize = true;
            this.FirstEyeRadioButton.ChoiceIndex = 0;
            this.FirstEyeRadioButton.Location = new System.Drawing.Point(3, 4);
            this.FirstEyeRadioButton.Name = "FirstEyeRadioButton";
            this.FirstEyeRadioButton.Size = new System.Drawing.Size(59, 17);
            this.FirstEyeRadioButton.TabIndex = 0;
            this.FirstEyeRadioButton.TabStop = true;
            this.FirstEyeRadioButton.Text = "Левый";
            this.FirstEyeRadioButton.UseVisualStyleBackColor = true;
            // 
            // TypeRadioPanel
            // 
            this.TypeRadioPanel.Controls.Add(this.SecondRadioTypeButton);
            this.TypeRadioPanel.Controls.Add(this.FirstTypeRadioButton);
            this.TypeRadioPanel.Location = new System.Drawing.Point(65, 33);
            this.TypeRadioPanel.Name = "TypeRadioPanel";
            this.TypeRadioPanel.Size = new System.Drawing.Size(205, 24);
            this.TypeRadioPanel.TabIndex = 1;
            // 
            // SecondRadioTypeButton
            // 
            this.SecondRadioTypeButton.AutoSize = true;
            this.SecondRadioTypeButton.ChoiceIndex = 0;
            this.SecondRadioTypeButton.Location = new System.Drawing.Point(98, 4);
            this.SecondRadioTypeButton.Name = "SecondRadioTypeButton";
            this.SecondRadioTypeButton.Size = new System.Drawing.Size(105, 17);
            this.SecondRadioTypeButton.TabIndex = 1;
            this.SecondRadioTypeButton.TabStop = true;
            this.SecondRadioTypeButton.Text = "Относительный";
            this.SecondRadioTypeButton.UseVisualStyleBackColor = true;
            // 
            // FirstTypeRadioButton
            // 
            this.FirstTypeRadioButton.AutoSize = true;
            this.FirstTypeRadioButton.ChoiceIndex = 0;
            this.FirstTypeRadioButton.Location = new System.Drawing.Point(3, 4);
            this.FirstTypeRadioButton.Name = "FirstTypeRadioButton";
            this.FirstTypeRadioButton.Size = new System.Drawing.Size(89, 17);
            this.FirstTypeRadioButton.TabIndex = 0;
            this.FirstTypeRadioButton.TabStop = true;
            this.FirstTypeRadioButton.Text = "Абсолютный";
            this.FirstTypeRadioButton.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(319, 61);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(25, 13);
            this.label33.TabIndex = 178;
            this.label33.Text = "315";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(284, 61);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(25, 13);
            this.label28.TabIndex = 177;
            this.label28.Text = "270";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(248, 61);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(25, 13);
            this.label29.TabIndex = 176;
            this.label29.Text = "225";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(143, 61);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(19, 13);
            this.label30.TabIndex = 175;
            this.label30.Text = "90";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(211, 61);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(25, 13);
            this.label27.TabIndex = 174;
            this.label27.Text = "180";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(175, 61);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(25, 13);
            this.label26.TabIndex = 173;
            this.label26.Text = "135";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(106, 61);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(19, 13);
            this.label25.TabIndex = 172;
            this.label25.Text = "45";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(73, 61);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 13);
            this.label24.TabIndex = 171;
            this.label24.Text = "0";
            // 
            // ScotomaForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.TypeRadioPanel);
            this.Controls.Add(this.EyeBordersPanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DegreeBegin0AKUZNumBox);
            this.Controls.Add(this.DegreeEnd0AKUZNumBox);
            this.Controls.Add(this.DegreeBegin45AKUZNumBox);
            this.Controls.Add(this.DegreeEnd45AKUZNumBox);
            this.Controls.Add(this.DegreeBegin90AKUZNumBox);
            this.Controls.Add(this.DegreeEnd90AKUZNumBox);
            this.Controls.Add(this.DegreeBegin135AKUZNumBox);
            this.Controls.Add(this.DegreeEnd135AKUZNumBox);
            this.Controls.Add(this.DegreeBegin180AKUZNumBox);
            this.Controls.Add(this.DegreeEnd180AKUZNumBox);
            this.Controls.Add(this.DegreeBegin225AKUZNumBox);
            this.Controls.Add(this.DegreeEnd225AKUZNumBox);
            this.Controls.Add(this.DegreeBegin270AKUZNumBox);
            this.Controls.Add(this.DegreeEnd270AKUZNumBox);
            this.Controls.Add(this.DegreeBegin315AKUZNumBox);
            this.Controls.Add(this.DegreeEnd315AKUZNumBox);
            this.Controls.Add(this.EyeLabel);
            this.Controls.Add(this.TypeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(351, 128);
            this.MinimumSize = new System.Drawing.Size(351, 128);
            this.Name = "ScotomaForm";
            this.Size = new System.Drawing.Size(351, 128);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.EyeBordersPanel.ResumeLayout(false);
            this.EyeBordersPanel.PerformLayout();
            this.TypeRadioPanel.ResumeLayout(false);
            this.TypeRadioPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
