/*
 * Edits one quantitative result record: an indicator chosen in a link box, a numeric result, and
 * read-only unit and reference fields taken from the chosen indicator. CustomInitControls binds
 * each control to an attribute path and calls Connect on it. It also filters the indicator list by
 * the parent exam's EHR type id when one exists. The unit and reference boxes follow paths through
 * the indicator link. The link box's OnEdited handler refreshes both, so they track a newly picked
 * indicator.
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
using VCLib.Common.Expressions;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма количественного исследования анализа.
    /// <seealso cref="AKUZDataForm" />
    /// </summary>
    public class FrvichResearchResultQuanForm : AKUZDataForm
    {
        /// <summary> Требуемый компонент конструктора. </summary>
        private System.ComponentModel.IContainer components = null;

        private VCLibLinkBox MarkIdVCLibLinkBox;
        /// <summary>
        /// The designer limits this box to values from 0 through 100 and starts it with Editing set
        /// to false.
        /// </summary>
        private AKUZNumBox QuantitativeResultAKUZNumBox;

        private Label MarkIdLabel;
        private Label QuantitativeResultLabel;
        /// <summary>
        /// Both this box and RefDbcTextBox are ForceReadOnly; they only display values from the
        /// selected indicator.
        /// </summary>
        private DbcTextBox UnitDbcTextBox;
        private DbcTextBox RefDbcTextBox;
        private Label UnitLabel;
        private Label RefLabel;

        #region Объект привязанный к форме
        /// <summary> Возвращает объект привязанный к форме. </summary>
        FRVICH_RESEARCH_RESULT_QUAN FrvichResearchResultQuan
        {
            get
            {
                // A null data object stays null here, and an object of another type throws
                // InvalidCastException.
                return (FRVICH_RESEARCH_RESULT_QUAN)DataObjectAtPath;
            }
        }
        #endregion

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="FrvichResearchResultQuanForm" />.
        /// </summary>
        public FrvichResearchResultQuanForm()
        {
            InitializeComponent();
        }

        /// <summary> Инициализация соответствий на форме. </summary>
        protected override void CustomInitControls()
        {
            // A bound object must exist here, since the checks below read FrvichHivExam from it;
            // the && chain stops at the first null or missing value.
            MarkIdVCLibLinkBox.SetDataPath(FRVICH_RESEARCH_RESULT_QUAN.sipMarkId);
            // Without a parent exam or an EHR id of its type every indicator is offered.
            if (FrvichResearchResultQuan.FrvichHivExam != null
                && FrvichResearchResultQuan.FrvichHivExam.ExamTypeId != null
                && FrvichResearchResultQuan.FrvichHivExam.ExamTypeId.IdEHR.HasValue)
            {
                // Same type filter as the qualitative form.
                MarkIdVCLibLinkBox.HiddenFilter = new Criterion(EHR.Entities.EHR_RUS_HVN518.siaID_LR, new ConstOperand(FrvichResearchResultQuan.FrvichHivExam.ExamTypeId.IdEHR.Value));
            }
            
            Connect(MarkIdVCLibLinkBox);

            QuantitativeResultAKUZNumBox.SetDataPath(FRVICH_RESEARCH_RESULT_QUAN.siaQuantitativeResult);
            Connect(QuantitativeResultAKUZNumBox);

            // The path runs from the record's sipMarkId link into the indicator's siaUNIT
            // attribute, so the text comes from the linked indicator, not from this record.
            UnitDbcTextBox.SetDataPath(new Path(FRVICH_RESEARCH_RESULT_QUAN.sipMarkId, EHR.Entities.EHR_RUS_HVN518.siaUNIT));
            Connect(UnitDbcTextBox);

            // Same two-step path as the unit box, ending at the indicator's siaREF attribute.
            RefDbcTextBox.SetDataPath(new Path(FRVICH_RESEARCH_RESULT_QUAN.sipMarkId, EHR.Entities.EHR_RUS_HVN518.siaREF));
            Connect(RefDbcTextBox);
        }

        /// <summary>
        /// Subscribed to OnEdited in InitializeComponent; it re-reads both derived paths so the
        /// unit and reference follow the newly chosen indicator.
        /// </summary>
        private void MarkIdVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            UnitDbcTextBox.RefreshData();
            RefDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Освобождение используемых ресурсов.
        /// </summary>
        /// <param name="disposing">
        ///     <c>true</c> если управляемый ресурс должен быть удален; иначе <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true, and base.Dispose is called
            // either way.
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
            this.QuantitativeResultLabel = new System.Windows.Forms.Label();
            this.MarkIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.QuantitativeResultAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UnitDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UnitLabel = new System.Windows.Forms.Label();
            this.RefLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MarkIdLabel
            // 
            this.MarkIdLabel.AutoSize = true;
            this.MarkIdLabel.Location = new System.Drawing.Point(12, 10);
            this.MarkIdLabel.Name = "MarkIdLabel";
            this.MarkIdLabel.Size = new System.Drawing.Size(71, 13);
            this.MarkIdLabel.TabIndex = 0;
            this.MarkIdLabel.Text = "Показатель:";
            // 
            // QuantitativeResultLabel
            // 
            this.QuantitativeResultLabel.AutoSize = true;
            this.QuantitativeResultLabel.Location = new System.Drawing.Point(12, 35);
            this.QuantitativeResultLabel.Name = "QuantitativeResultLabel";
            this.QuantitativeResultLabel.Size = new System.Drawing.Size(149, 13);
            this.QuantitativeResultLabel.TabIndex = 4;
            this.QuantitativeResultLabel.Text = "Количественный результат:";
            // 
            // MarkIdVCLibLinkBox
            // 
            this.MarkIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MarkIdVCLibLinkBox.EnteredText = "";
            this.MarkIdVCLibLinkBox.Location = new System.Drawing.Point(171, 7);
            this.MarkIdVCLibLinkBox.Name = "MarkIdVCLibLinkBox";
            this.MarkIdVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.MarkIdVCLibLinkBox.TabIndex = 1;
            this.MarkIdVCLibLinkBox.OnEdited += new System.EventHandler(this.MarkIdVCLibLinkBox_OnEdited);
            // 
            // QuantitativeResultAKUZNumBox
            // 
            this.QuantitativeResultAKUZNumBox.Editing = false;
            this.QuantitativeResultAKUZNumBox.Location = new System.Drawing.Point(171, 32);
            this.QuantitativeResultAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.QuantitativeResultAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.QuantitativeResultAKUZNumBox.Name = "QuantitativeResultAKUZNumBox";
            this.QuantitativeResultAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.QuantitativeResultAKUZNumBox.TabIndex = 5;
            // 
            // UnitDbcTextBox
            // 
            this.UnitDbcTextBox.ForceReadOnly = true;
            this.UnitDbcTextBox.Location = new System.Drawing.Point(171, 58);
            this.UnitDbcTextBox.Name = "UnitDbcTextBox";
            this.UnitDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.UnitDbcTextBox.TabIndex = 6;
            // 
            // RefDbcTextBox
            // 
            this.RefDbcTextBox.ForceReadOnly = true;
            this.RefDbcTextBox.Location = new System.Drawing.Point(171, 84);
            this.RefDbcTextBox.Name = "RefDbcTextBox";
            this.RefDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.RefDbcTextBox.TabIndex = 7;
            // 
            // UnitLabel
            // 
            this.UnitLabel.AutoSize = true;
            this.UnitLabel.Location = new System.Drawing.Point(12, 61);
            this.UnitLabel.Name = "UnitLabel";
            this.UnitLabel.Size = new System.Drawing.Size(112, 13);
            this.UnitLabel.TabIndex = 8;
            this.UnitLabel.Text = "Единица измерения:";
            // 
            // RefLabel
            // 
            this.RefLabel.AutoSize = true;
            this.RefLabel.Location = new System.Drawing.Point(12, 87);
            this.RefLabel.Name = "RefLabel";
            this.RefLabel.Size = new System.Drawing.Size(111, 13);
            this.RefLabel.TabIndex = 9;
            this.RefLabel.Text = "Референс значение:";
            // 
            // FrvichResearchResultQuanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RefLabel);
            this.Controls.Add(this.UnitLabel);
            this.Controls.Add(this.RefDbcTextBox);
            this.Controls.Add(this.UnitDbcTextBox);
            this.Controls.Add(this.MarkIdLabel);
            this.Controls.Add(this.MarkIdVCLibLinkBox);
            this.Controls.Add(this.QuantitativeResultLabel);
            this.Controls.Add(this.QuantitativeResultAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "FrvichResearchResultQuanForm";
            this.Size = new System.Drawing.Size(409, 116);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
