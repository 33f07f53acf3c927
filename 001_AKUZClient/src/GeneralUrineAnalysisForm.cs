/*
 * Provides a fixed 754 by 62 panel for entering a general urine analysis: InitializeComponent, run
 * from the constructor, places nine labels above nine inputs in a single row, and
 * CustomInitControls then gives each input a data path and connects it to the form. Sugar and
 * protein are drop-down lists in choice-attribute mode, specific weight is a numeric box limited
 * to 0–100, and the other fields are right-aligned text boxes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using VCLib.Entities;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Общий анализ мочи
    /// </summary>
    public class GeneralUrineAnalysisForm : AKUZDataForm
    {
        #region Свойства

        /// <summary>
        /// общий анализ мочи
        /// </summary>
        private GENERAL_URINE_ANALYSIS GeneralUrineAnalysis
        {
            get
            {
                // A direct cast: a null DataObjectAtPath comes back as null, while an object of
                // any other type throws InvalidCastException.
                return (GENERAL_URINE_ANALYSIS) this.DataObjectAtPath;
            }
        }

        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public GeneralUrineAnalysisForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Выполняет инициализацию компонентов на форме
        /// </summary>
        protected override void CustomInitControls()
        {
            // The date box takes its path from PREGNANT_RECORD's record-date field, whereas every
            // other control here uses a GENERAL_URINE_ANALYSIS field.
            this.DateVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
            this.Connect(this.DateVCLibDateBox);

            // Each remaining control follows the same two steps: set its path on a
            // GENERAL_URINE_ANALYSIS field, then connect it.
            this.SugarDbcComboBoxTbl.SetDataPath(GENERAL_URINE_ANALYSIS.sichSugar);
            this.Connect(this.SugarDbcComboBoxTbl);

            this.SpecificWeightAKUZNumBox.SetDataPath(GENERAL_URINE_ANALYSIS.siaSpecificWeight);
            this.Connect(this.SpecificWeightAKUZNumBox);

            this.ProteinDbcComboBoxTbl.SetDataPath(GENERAL_URINE_ANALYSIS.sichProtein);
            this.Connect(this.ProteinDbcComboBoxTbl);

            this.LDbcTextBox.SetDataPath(GENERAL_URINE_ANALYSIS.siaL);
            this.Connect(this.LDbcTextBox);

            this.EpitheliumDbcTextBox.SetDataPath(GENERAL_URINE_ANALYSIS.siaEpithelium);
            this.Connect(this.EpitheliumDbcTextBox);

            this.CylinderDbcTextBox.SetDataPath(GENERAL_URINE_ANALYSIS.siaCylinder);
            this.Connect(this.CylinderDbcTextBox);

            this.BakDbcTextBox.SetDataPath(GENERAL_URINE_ANALYSIS.siaBak);
            this.Connect(this.BakDbcTextBox);

            this.SaltDbcTextBox.SetDataPath(GENERAL_URINE_ANALYSIS.siaSalt);
            this.Connect(this.SaltDbcTextBox);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the components container; the base Dispose runs in
            // both cases.
            if(disposing)
            {
                // InitializeComponent never assigns components, so this check keeps Dispose from
                // dereferencing null.
                if(components != null)
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label SugarLabel;
        private System.Windows.Forms.Label SpecificWeightLabel;
        private System.Windows.Forms.Label ProteinLabel;
        private System.Windows.Forms.Label LLabel;
        private System.Windows.Forms.Label EpitheliumLabel;
        private System.Windows.Forms.Label CylinderLabel;
        private System.Windows.Forms.Label BakLabel;
        private System.Windows.Forms.Label SaltLabel;
        /// <summary>
        /// Tab order of the inputs runs by position: date 0, specific weight 1, sugar 2, protein 3,
        /// then the five text boxes 4 to 8, which matches the specific weight box sitting between
        /// date and sugar.
        /// </summary>
        private VCLibDateBox DateVCLibDateBox;
        private DbcComboBoxTbl SugarDbcComboBoxTbl;
        private AKUZNumBox SpecificWeightAKUZNumBox;
        private DbcComboBoxTbl ProteinDbcComboBoxTbl;
        private DbcTextBox LDbcTextBox;
        private DbcTextBox EpitheliumDbcTextBox;
        private DbcTextBox CylinderDbcTextBox;
        private DbcTextBox BakDbcTextBox;
        private DbcTextBox SaltDbcTextBox;
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.DateLabel = new System.Windows.Forms.Label();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SugarLabel = new System.Windows.Forms.Label();
            this.SugarDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SpecificWeightLabel = new System.Windows.Forms.Label();
            this.SpecificWeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ProteinLabel = new System.Windows.Forms.Label();
            this.ProteinDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LLabel = new System.Windows.Forms.Label();
            this.LDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EpitheliumLabel = new System.Windows.Forms.Label();
            this.EpitheliumDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CylinderLabel = new System.Windows.Forms.Label();
            this.CylinderDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BakLabel = new System.Windows.Forms.Label();
            this.BakDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SaltLabel = new System.Windows.Forms.Label();
            this.SaltDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(41, 10);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(36, 13);
            this.DateLabel.TabIndex = 0;
            this.DateLabel.Text = "Дата:";
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(3, 35);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 0;
            // 
            // SugarLabel
            // 
            this.SugarLabel.AutoSize = true;
            this.SugarLabel.Location = new System.Drawing.Point(224, 10);
            this.SugarLabel.Name = "SugarLabel";
            this.SugarLabel.Size = new System.Drawing.Size(40, 13);
            this.SugarLabel.TabIndex = 2;
            this.SugarLabel.Text = "Сахар:";
            // 
            // SugarDbcComboBoxTbl
            // 
            this.SugarDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SugarDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SugarDbcComboBoxTbl.FormattingEnabled = true;
            this.SugarDbcComboBoxTbl.Location = new System.Drawing.Point(198, 35);
            this.SugarDbcComboBoxTbl.Name = "SugarDbcComboBoxTbl";
            this.SugarDbcComboBoxTbl.Size = new System.Drawing.Size(99, 21);
            this.SugarDbcComboBoxTbl.TabIndex = 2;
            // 
            // SpecificWeightLabel
            // 
            this.SpecificWeightLabel.Location = new System.Drawing.Point(137, 0);
            this.SpecificWeightLabel.Name = "SpecificWeightLabel";
            this.SpecificWeightLabel.Size = new System.Drawing.Size(48, 32);
            this.SpecificWeightLabel.TabIndex = 4;
            this.SpecificWeightLabel.Text = "Удел вес:";
            this.SpecificWeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SpecificWeightAKUZNumBox
            // 
            this.SpecificWeightAKUZNumBox.Editing = false;
            this.SpecificWeightAKUZNumBox.Location = new System.Drawing.Point(129, 35);
            this.SpecificWeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpecificWeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpecificWeightAKUZNumBox.Name = "SpecificWeightAKUZNumBox";
            this.SpecificWeightAKUZNumBox.Size = new System.Drawing.Size(63, 20);
            this.SpecificWeightAKUZNumBox.TabIndex = 1;
            // 
            // ProteinLabel
            // 
            this.ProteinLabel.AutoSize = true;
            this.ProteinLabel.Location = new System.Drawing.Point(337, 10);
            this.ProteinLabel.Name = "ProteinLabel";
            this.ProteinLabel.Size = new System.Drawing.Size(41, 13);
            this.ProteinLabel.TabIndex = 6;
            this.ProteinLabel.Text = "Белок:";
            // 
            // ProteinDbcComboBoxTbl
            // 
            this.ProteinDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProteinDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProteinDbcComboBoxTbl.FormattingEnabled = true;
            this.ProteinDbcComboBoxTbl.Location = new System.Drawing.Point(303, 35);
            this.ProteinDbcComboBoxTbl.Name = "ProteinDbcComboBoxTbl";
            this.ProteinDbcComboBoxTbl.Size = new System.Drawing.Size(103, 21);
            this.ProteinDbcComboBoxTbl.TabIndex = 3;
            // 
            // LLabel
            // 
            this.LLabel.AutoSize = true;
            this.LLabel.Location = new System.Drawing.Point(434, 10);
            this.LLabel.Name = "LLabel";
            this.LLabel.Size = new System.Drawing.Size(16, 13);
            this.LLabel.TabIndex = 8;
            this.LLabel.Text = "L:";
            // 
            // LDbcTextBox
            // 
            this.LDbcTextBox.Location = new System.Drawing.Point(412, 35);
            this.LDbcTextBox.Name = "LDbcTextBox";
            this.LDbcTextBox.Size = new System.Drawing.Size(63, 20);
            this.LDbcTextBox.TabIndex = 4;
            this.LDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EpitheliumLabel
            // 
            this.EpitheliumLabel.AutoSize = true;
            this.EpitheliumLabel.Location = new System.Drawing.Point(484, 10);
            this.EpitheliumLabel.Name = "EpitheliumLabel";
            this.EpitheliumLabel.Size = new System.Drawing.Size(58, 13);
            this.EpitheliumLabel.TabIndex = 10;
            this.EpitheliumLabel.Text = "Эпителий:";
            // 
            // EpitheliumDbcTextBox
            // 
            this.EpitheliumDbcTextBox.Location = new System.Drawing.Point(481, 35);
            this.EpitheliumDbcTextBox.Name = "EpitheliumDbcTextBox";
            this.EpitheliumDbcTextBox.Size = new System.Drawing.Size(63, 20);
            this.EpitheliumDbcTextBox.TabIndex = 5;
            this.EpitheliumDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CylinderLabel
            // 
            this.CylinderLabel.AutoSize = true;
            this.CylinderLabel.Location = new System.Drawing.Point(556, 10);
            this.CylinderLabel.Name = "CylinderLabel";
            this.CylinderLabel.Size = new System.Drawing.Size(54, 13);
            this.CylinderLabel.TabIndex = 12;
            this.CylinderLabel.Text = "Цилиндр:";
            // 
            // CylinderDbcTextBox
            // 
            this.CylinderDbcTextBox.Location = new System.Drawing.Point(550, 35);
            this.CylinderDbcTextBox.Name = "CylinderDbcTextBox";
            this.CylinderDbcTextBox.Size = new System.Drawing.Size(63, 20);
            this.CylinderDbcTextBox.TabIndex = 6;
            this.CylinderDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BakLabel
            // 
            this.BakLabel.AutoSize = true;
            this.BakLabel.Location = new System.Drawing.Point(633, 10);
            this.BakLabel.Name = "BakLabel";
            this.BakLabel.Size = new System.Drawing.Size(29, 13);
            this.BakLabel.TabIndex = 14;
            this.BakLabel.Text = "Бак:";
            // 
            // BakDbcTextBox
            // 
            this.BakDbcTextBox.Location = new System.Drawing.Point(619, 35);
            this.BakDbcTextBox.Name = "BakDbcTextBox";
            this.BakDbcTextBox.Size = new System.Drawing.Size(63, 20);
            this.BakDbcTextBox.TabIndex = 7;
            this.BakDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SaltLabel
            // 
            this.SaltLabel.AutoSize = true;
            this.SaltLabel.Location = new System.Drawing.Point(700, 10);
            this.SaltLabel.Name = "SaltLabel";
            this.SaltLabel.Size = new System.Drawing.Size(35, 13);
            this.SaltLabel.TabIndex = 16;
            this.SaltLabel.Text = "Соли:";
            // 
            // SaltDbcTextBox
            // 
            this.SaltDbcTextBox.Location = new System.Drawing.Point(688, 35);
            this.SaltDbcTextBox.Name = "SaltDbcTextBox";
            this.SaltDbcTextBox.Size = new System.Drawing.Size(63, 20);
            this.SaltDbcTextBox.TabIndex = 8;
            this.SaltDbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GeneralUrineAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.SugarLabel);
            this.Controls.Add(this.SugarDbcComboBoxTbl);
            this.Controls.Add(this.SpecificWeightLabel);
            this.Controls.Add(this.SpecificWeightAKUZNumBox);
            this.Controls.Add(this.ProteinLabel);
            this.Controls.Add(this.ProteinDbcComboBoxTbl);
            this.Controls.Add(this.LLabel);
            this.Controls.Add(this.LDbcTextBox);
            this.Controls.Add(this.EpitheliumLabel);
            this.Controls.Add(this.EpitheliumDbcTextBox);
            this.Controls.Add(this.CylinderLabel);
            this.Controls.Add(this.CylinderDbcTextBox);
            this.Controls.Add(this.BakLabel);
            this.Controls.Add(this.BakDbcTextBox);
            this.Controls.Add(this.SaltLabel);
            this.Controls.Add(this.SaltDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(754, 62);
            this.MinimumSize = new System.Drawing.Size(754, 62);
            this.Name = "GeneralUrineAnalysisForm";
            this.Size = new System.Drawing.Size(754, 62);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
