/*
 * Edits a single MEDICAL_EXAMINATION_TYPES record in a data form. CustomInitControls binds each
 * editor to one attribute of the entity and connects it to the form. The lexem attribute is stored
 * as XML text: the link label opens a filter editor seeded with the current lexem and writes the
 * edited result back. InitializeComponent builds the fixed layout, with the lexem viewer and its
 * link in a panel that stretches with the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.UI.FilterEditor;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Client;
using VCLib.Entities;


namespace AKUZ.Client
    {
    public class MedicalExaminationTypesForm : AKUZDataForm
        {
        private System.ComponentModel.IContainer components;
        private DbcTextBox TypeNameDbcTextBox;
        private AKUZNumBox TypeIndexAKUZNumBox;
        private DbcComboBoxTbl MedicalExaminationTypeDbcComboBoxTbl;
        private VCLibLinkBox LpuMainVCLibLinkBox;
        private Label TypeNameLabel;
        private Label TypeIndexLabel;
        private Label LexemLabel;
        private Label MedicalExaminationTypeLabel;
        private Label LpuMainLabel;
        private Panel panel1;
        private LinkLabel DeviationlinkLabel;
        private VCViewLexemBoxTT ResultLexemBox;
        private DbcCheckBox NeedCheckBox;

        #region Доступ к данным
        /// <summary>
        /// Explicit cast of the form's bound object, so a bound object of another type throws
        /// InvalidCastException here.
        /// </summary>
        private MEDICAL_EXAMINATION_TYPES MedicalExaminationTypes
            {
            get
                {
                return (AKUZ.Entities.MEDICAL_EXAMINATION_TYPES)DataObjectAtPath;
                }
            }
        #endregion Доступ к данным

        public MedicalExaminationTypesForm()
            {
            InitializeComponent();
            }

        
        /// <summary>
        /// Each control first receives the attribute path it edits and is then connected to the
        /// form; the lexem box uses the same entity name that the filter editor is initialized with
        /// below.
        /// </summary>
        protected override void CustomInitControls()
            {
            TypeNameDbcTextBox.SetDataPath((Step)MEDICAL_EXAMINATION_TYPES.siaTypeName);
            Connect(TypeNameDbcTextBox);

            TypeIndexAKUZNumBox.SetDataPath((Step)MEDICAL_EXAMINATION_TYPES.siaTypeIndex);
            Connect(TypeIndexAKUZNumBox);

            ResultLexemBox.SetDataPath((Step)MEDICAL_EXAMINATION_TYPES.siaLexem);
            ResultLexemBox.LexemBoxEntity = "AKUZ.MEDICAL_EXAMINATION";
            Connect(ResultLexemBox);

            MedicalExaminationTypeDbcComboBoxTbl.SetDataPath((Step)MEDICAL_EXAMINATION_TYPES.sichMedicalExaminationType);
            Connect(MedicalExaminationTypeDbcComboBoxTbl);

            LpuMainVCLibLinkBox.SetDataPath((Step)MEDICAL_EXAMINATION_TYPES.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            NeedCheckBox.SetDataPath((Step)MEDICAL_EXAMINATION_TYPES.siaNeedHeaderType);
            Connect(NeedCheckBox);

            // The MO link stays read-only unless SupervisorClientModule is loaded.
            if (!SupervisorClientModule.IsLoaded)
                {
                LpuMainVCLibLinkBox.ForceReadOnly = true;
                }
            }
        private void DeviationlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
            using (FilterEditorForm form = new FilterEditorForm())
                {
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                form.ValueMode = true;

                form.Initialize("AKUZ.MEDICAL_EXAMINATION");
                // An empty lexem is not parsed, so the editor opens without a preset expression.
                if (!MedicalExaminationTypes.Lexem.IsEmpty)
                    {
                    Lexem existLexem = LexemProcessor.ParseAny(MedicalExaminationTypes.Lexem.Value);
                    form.SetLexem(existLexem);
                    }

                // A null result writes nothing. Otherwise the lexem's XML replaces the stored
                // value, the form is marked dirty, and the data is refreshed.
                object result = OpenFormProcess.Run(form, true);
                if (result != null)
                    {
                    Lexem lexem = result as Lexem;
                    MedicalExaminationTypes.Lexem.Value = lexem.Xml;
                    SetDirty();
                    RefreshData();
                    }
                }
            }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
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
        /// The type index box accepts values from 0 to 100.
        /// </summary>
        private void InitializeComponent()
            {
            this.TypeNameLabel = new System.Windows.Forms.Label();
            this.TypeIndexLabel = new System.Windows.Forms.Label();
            this.LexemLabel = new System.Windows.Forms.Label();
            this.MedicalExaminationTypeLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.TypeNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TypeIndexAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.MedicalExaminationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DeviationlinkLabel = new System.Windows.Forms.LinkLabel();
            this.ResultLexemBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.NeedCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TypeNameLabel
            // 
            this.TypeNameLabel.AutoSize = true;
            this.TypeNameLabel.Location = new System.Drawing.Point(4, 6);
            this.TypeNameLabel.Name = "TypeNameLabel";
            this.TypeNameLabel.Size = new System.Drawing.Size(151, 13);
            this.TypeNameLabel.TabIndex = 0;
            this.TypeNameLabel.Text = "Тип медицинского осмотра:";
            // 
            // TypeIndexLabel
            // 
            this.TypeIndexLabel.AutoSize = true;
            this.TypeIndexLabel.Location = new System.Drawing.Point(5, 32);
            this.TypeIndexLabel.Name = "TypeIndexLabel";
            this.TypeIndexLabel.Size = new System.Drawing.Size(96, 13);
            this.TypeIndexLabel.TabIndex = 2;
            this.TypeIndexLabel.Text = "Индекс в списке:";
            // 
            // LexemLabel
            // 
            this.LexemLabel.AutoSize = true;
            this.LexemLabel.BackColor = System.Drawing.Color.Transparent;
            this.LexemLabel.Location = new System.Drawing.Point(3, 2);
            this.LexemLabel.Name = "LexemLabel";
            this.LexemLabel.Size = new System.Drawing.Size(121, 13);
            this.LexemLabel.TabIndex = 4;
            this.LexemLabel.Text = "Лексема применения:";
            // 
            // MedicalExaminationTypeLabel
            // 
            this.MedicalExaminationTypeLabel.AutoSize = true;
            this.MedicalExaminationTypeLabel.Location = new System.Drawing.Point(5, 59);
            this.MedicalExaminationTypeLabel.Name = "MedicalExaminationTypeLabel";
            this.MedicalExaminationTypeLabel.Size = new System.Drawing.Size(84, 13);
            this.MedicalExaminationTypeLabel.TabIndex = 6;
            this.MedicalExaminationTypeLabel.Text = "Тип в системе:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(5, 86);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 8;
            this.LpuMainLabel.Text = "МО:";
            // 
            // TypeNameDbcTextBox
            // 
            this.TypeNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TypeNameDbcTextBox.Location = new System.Drawing.Point(161, 3);
            this.TypeNameDbcTextBox.Name = "TypeNameDbcTextBox";
            this.TypeNameDbcTextBox.Size = new System.Drawing.Size(588, 20);
            this.TypeNameDbcTextBox.TabIndex = 1;
            // 
            // TypeIndexAKUZNumBox
            // 
            this.TypeIndexAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeIndexAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TypeIndexAKUZNumBox.Editing = false;
            this.TypeIndexAKUZNumBox.Location = new System.Drawing.Point(161, 29);
            this.TypeIndexAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TypeIndexAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TypeIndexAKUZNumBox.Name = "TypeIndexAKUZNumBox";
            this.TypeIndexAKUZNumBox.Size = new System.Drawing.Size(91, 20);
            this.TypeIndexAKUZNumBox.TabIndex = 3;
            // 
            // MedicalExaminationTypeDbcComboBoxTbl
            // 
            this.MedicalExaminationTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalExaminationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MedicalExaminationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedicalExaminationTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.MedicalExaminationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(161, 55);
            this.MedicalExaminationTypeDbcComboBoxTbl.Name = "MedicalExaminationTypeDbcComboBoxTbl";
            this.MedicalExaminationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(588, 21);
            this.MedicalExaminationTypeDbcComboBoxTbl.TabIndex = 7;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(161, 82);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(588, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.LexemLabel);
            this.panel1.Controls.Add(this.ResultLexemBox);
            this.panel1.Controls.Add(this.DeviationlinkLabel);
            this.panel1.Location = new System.Drawing.Point(8, 132);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 324);
            this.panel1.TabIndex = 10;
            // 
            // DeviationlinkLabel
            // 
            this.DeviationlinkLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.DeviationlinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviationlinkLabel.Location = new System.Drawing.Point(0, 0);
            this.DeviationlinkLabel.Name = "DeviationlinkLabel";
            this.DeviationlinkLabel.Size = new System.Drawing.Size(741, 17);
            this.DeviationlinkLabel.TabIndex = 1;
            this.DeviationlinkLabel.TabStop = true;
            this.DeviationlinkLabel.Text = "Изменить";
            this.DeviationlinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DeviationlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeviationlinkLabel_LinkClicked);
            // 
            // ResultLexemBox
            // 
            this.ResultLexemBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultLexemBox.BackColor = System.Drawing.SystemColors.Window;
            this.ResultLexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultLexemBox.Location = new System.Drawing.Point(3, 20);
            this.ResultLexemBox.Name = "ResultLexemBox";
            this.ResultLexemBox.Size = new System.Drawing.Size(735, 301);
            this.ResultLexemBox.TabIndex = 7;
            this.ResultLexemBox.ValueMode = true;
            // 
            // NeedCheckBox
            // 
            this.NeedCheckBox.AutoSize = true;
            this.NeedCheckBox.Location = new System.Drawing.Point(161, 109);
            this.NeedCheckBox.Name = "NeedCheckBox";
            this.NeedCheckBox.Size = new System.Drawing.Size(257, 17);
            this.NeedCheckBox.TabIndex = 11;
            this.NeedCheckBox.Text = "Выводить подпись заведующего отделением";
            this.NeedCheckBox.UseVisualStyleBackColor = true;
            // 
            // MedicalExaminationTypesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NeedCheckBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TypeNameLabel);
            this.Controls.Add(this.TypeNameDbcTextBox);
            this.Controls.Add(this.TypeIndexLabel);
            this.Controls.Add(this.TypeIndexAKUZNumBox);
            this.Controls.Add(this.MedicalExaminationTypeLabel);
            this.Controls.Add(this.MedicalExaminationTypeDbcComboBoxTbl);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(752, 459);
            this.Name = "MedicalExaminationTypesForm";
            this.Size = new System.Drawing.Size(752, 459);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            }


        }
    }
