/*
 * Edits one clarifying-question answer record. CustomInitControls binds the code, name, begin-date
 * and end-date boxes to the matching entity attributes and registers each with Connect. The form
 * adds no validation or field interplay of its own.
 */
using AKUZ.Entities;
using PriteTra;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common.Client;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI.Grid;
using PriteTra.Common;
using EHR.Entities.Common;
using AKUZ.Entities.Common;
using FLib.Client.Common;
using VCLib.Entities.DBFields;

namespace AKUZ.Client
{
    public class ClarifyingQuestionAnswerForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private DbcTextBox CodeDbcTextBox;
        private DbcTextBox NameDbcTextBox;
        private Label CodeLabel;
        private Label NameLabel;
        private VCLibDateBox BeginDateVCLibDateBox;
        private VCLibDateBox EndDateVCLibDateBox;
        private Label EndDateLabel;
        private Label BeginDateLabel;

        //Свойства формы
        #region "Properties"
        private CLARIFYING_QUESTION_ANSWER ClarifyingQuestionDictionaryExtra
        {
            // Casts the form's current data object to the answer entity type.
            get { return (CLARIFYING_QUESTION_ANSWER) DataObjectAtPath; }
        }
        #endregion

        //Методы формы
        #region "Methods"

        public ClarifyingQuestionAnswerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each box gets its attribute path before Connect is called, in the same order as the
        /// frequency form.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Код ответа
            CodeDbcTextBox.SetDataPath(AKUZ.Entities.CLARIFYING_QUESTION_ANSWER.siaCode);
            Connect(CodeDbcTextBox);

            // Наименование ответа
            NameDbcTextBox.SetDataPath(AKUZ.Entities.CLARIFYING_QUESTION_ANSWER.siaName);
            Connect(NameDbcTextBox);

            BeginDateVCLibDateBox.SetDataPath(AKUZ.Entities.CLARIFYING_QUESTION_ANSWER.siaBeginDate);
            Connect(BeginDateVCLibDateBox);

            EndDateVCLibDateBox.SetDataPath(AKUZ.Entities.CLARIFYING_QUESTION_ANSWER.siaEndDate);
            Connect(EndDateVCLibDateBox);
        }

        #endregion

        /// <summary>
        /// Designer components are disposed only when disposing is true, then the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The designer layout fixes the form at 536×85. Both date boxes edit in short date format,
        /// and the name box is multiline with a vertical scroll bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.BeginDateLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(10, 13);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(26, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(10, 39);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(42, 10);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.CodeDbcTextBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(111, 36);
            this.NameDbcTextBox.Multiline = true;
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.NameDbcTextBox.Size = new System.Drawing.Size(411, 40);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(220, 10);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateVCLibDateBox.TabIndex = 4;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(402, 10);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateVCLibDateBox.TabIndex = 5;
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(347, 13);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(48, 13);
            this.EndDateLabel.TabIndex = 6;
            this.EndDateLabel.Text = "Дата по";
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(165, 13);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(42, 13);
            this.BeginDateLabel.TabIndex = 6;
            this.BeginDateLabel.Text = "Дата с";
            // 
            // ClarifyingQuestionAnswerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BeginDateLabel);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.Controls.Add(this.BeginDateVCLibDateBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(536, 85);
            this.MinimumSize = new System.Drawing.Size(536, 85);
            this.Name = "ClarifyingQuestionAnswerForm";
            this.Size = new System.Drawing.Size(536, 85);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
