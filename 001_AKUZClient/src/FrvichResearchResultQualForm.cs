/*
 * Edits one qualitative result record: an indicator picked in a link box and a qualitative value
 * chosen from a drop-down list. InitializeComponent builds and lays out the controls.
 * CustomInitControls then binds each control to an attribute path of the bound record and calls
 * Connect on it. When the record's parent exam has an EHR id for its type, the indicator choices
 * are narrowed to that id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

using AKUZ.Client;
using AKUZ.Entities;

using VCLib.Entities;
using VCLib.Entities.ArmCacheCall;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма качественного исследования анализа.
    /// <seealso cref="AKUZDataForm" />
    /// </summary>
    public class FrvichResearchResultQualForm : AKUZDataForm
    {
        /// <summary> Требуемый компонент конструктора. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Picks the indicator; CustomInitControls may restrict its choices with a hidden filter.
        /// </summary>
        private VCLibLinkBox MarkIdVCLibLinkBox;
        /// <summary>
        /// Set to DropDownList in the designer, so a value can only be chosen, never typed.
        /// </summary>
        private DbcComboBoxTbl QualitativeResultDbcComboBoxTbl;

        private Label MarkIdLabel;
        private Label QualitativeResultLabel;

        #region Объект привязанный к форме
        /// <summary> Возвращает объект привязанный к форме. </summary>
        FRVICH_RESEARCH_RESULT_QUAL FrvichResearchResultQual
        {
            get
            {
                // Casts the base form's current data object: a null stays null, and an object of
                // another type throws InvalidCastException.
                return (FRVICH_RESEARCH_RESULT_QUAL)DataObjectAtPath;
            }
        }
        #endregion

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="FrvichResearchResultQualForm" />.
        /// </summary>
        public FrvichResearchResultQualForm()
        {
            // Only creates and places the controls; data binding happens in CustomInitControls.
            InitializeComponent();
        }

        /// <summary> Инициализация соответствий на форме. </summary>
        protected override void CustomInitControls()
        {
            // Needs a bound object, since the checks below start by reading FrvichHivExam from it;
            // each && test guards the member read after it, and HasValue guards Value.
            MarkIdVCLibLinkBox.SetDataPath(FRVICH_RESEARCH_RESULT_QUAL.sipMarkId);
            // With no parent exam or no EHR id of its type the filter is left unset and every
            // indicator can be chosen.
            if (FrvichResearchResultQual.FrvichHivExam != null
                && FrvichResearchResultQual.FrvichHivExam.ExamTypeId != null
                && FrvichResearchResultQual.FrvichHivExam.ExamTypeId.IdEHR.HasValue)
            {
                // Limits the indicator list to the examination's type.
                MarkIdVCLibLinkBox.HiddenFilter = new Criterion(EHR.Entities.EHR_RUS_HVN518.siaID_LR, new ConstOperand(FrvichResearchResultQual.FrvichHivExam.ExamTypeId.IdEHR.Value));
            }
            // The filter is assigned before Connect, so it is already in place when the box is
            // connected.
            Connect(MarkIdVCLibLinkBox);

            QualitativeResultDbcComboBoxTbl.SetDataPath(FRVICH_RESEARCH_RESULT_QUAL.sichQualitativeResult);
            Connect(QualitativeResultDbcComboBoxTbl);
        }


        /// <summary>
        /// Освобождение используемых ресурсов.
        /// </summary>
        /// <param name="disposing">
        ///     <c>true</c> если управляемый ресурс должен быть удален; иначе <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true; base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.MarkIdLabel = new System.Windows.Forms.Label();
            this.QualitativeResultLabel = new System.Windows.Forms.Label();
            this.MarkIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.QualitativeResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MarkIdLabel
            // 
            this.MarkIdLabel.AutoSize = true;
            this.MarkIdLabel.Location = new System.Drawing.Point(12, 10);
            this.MarkIdLabel.Name = "MarkIdLabel";
            this.MarkIdLabel.Size = new System.Drawing.Size(152, 13);
            this.MarkIdLabel.TabIndex = 0;
            this.MarkIdLabel.Text = "Идентификатор показателя:";
            // 
            // QualitativeResultLabel
            // 
            this.QualitativeResultLabel.AutoSize = true;
            this.QualitativeResultLabel.Location = new System.Drawing.Point(12, 39);
            this.QualitativeResultLabel.Name = "QualitativeResultLabel";
            this.QualitativeResultLabel.Size = new System.Drawing.Size(137, 13);
            this.QualitativeResultLabel.TabIndex = 4;
            this.QualitativeResultLabel.Text = "Качественный результат:";
            // 
            // MarkIdVCLibLinkBox
            // 
            this.MarkIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MarkIdVCLibLinkBox.EnteredText = "";
            this.MarkIdVCLibLinkBox.Location = new System.Drawing.Point(177, 10);
            this.MarkIdVCLibLinkBox.Name = "MarkIdVCLibLinkBox";
            this.MarkIdVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.MarkIdVCLibLinkBox.TabIndex = 1;
            // 
            // QualitativeResultDbcComboBoxTbl
            // 
            this.QualitativeResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.QualitativeResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QualitativeResultDbcComboBoxTbl.FormattingEnabled = true;
            this.QualitativeResultDbcComboBoxTbl.Location = new System.Drawing.Point(177, 37);
            this.QualitativeResultDbcComboBoxTbl.Name = "QualitativeResultDbcComboBoxTbl";
            this.QualitativeResultDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.QualitativeResultDbcComboBoxTbl.TabIndex = 5;
            // 
            // FrvichResearchResultQualForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MarkIdLabel);
            this.Controls.Add(this.MarkIdVCLibLinkBox);
            this.Controls.Add(this.QualitativeResultLabel);
            this.Controls.Add(this.QualitativeResultDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "FrvichResearchResultQualForm";
            this.Size = new System.Drawing.Size(416, 68);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
