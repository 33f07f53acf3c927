/*
 * Shows a consilium stage epicrisis on a 500 by 227 panel: the consilium type link, date and time,
 * a reference to the source protocol with its extension, and the decision text.
 * InitializeComponent builds and places the controls. CustomInitControls afterwards binds each
 * control to a CDA_CONSILIUM_STAGE_EPICRISIS path constant and registers it through Connect. The
 * date box and the HH:mm time box share siaConsiliumDateTime, so they show one stored timestamp.
 */
using System;
using System.Windows.Forms;

using AKUZ.Entities;

using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для просмотра аннотации к этапному эпикризу "Консилиум" в медицинской карте амбулаторного больного.
    /// </summary>
    public class CdaConsiliumStageEpicrisisForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox ConsiliumDecisionDbcTextBox;
        private PriteTra.UI.VCLibDateBox ConsiliumTimeDateBox;
        private PriteTra.UI.VCLibDateBox ConsiliumDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusMvuebujfjgVCLibLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.DbcTextBox RefMisDocDbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox RefMisDocExtdbcTextBox;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaConsiliumStageEpicrisisForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Объект, представляющий этапный эпикриз "Консилиум".
        /// </summary>
        private CDA_CONSILIUM_STAGE_EPICRISIS CdaConsiliumStageEpicrisis
        {
            get
            {
                // A null DataObjectAtPath yields null; an object of another type makes the cast
                // throw InvalidCastException.
                return (CDA_CONSILIUM_STAGE_EPICRISIS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Инициализирует контролы формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            ConsiliumDateVCLibDateBox.SetDataPath(CDA_CONSILIUM_STAGE_EPICRISIS.siaConsiliumDateTime);
            this.Connect(ConsiliumDateVCLibDateBox);

            // Bound to the same path as the date box above; only its HH:mm format and hidden
            // button differ.
            ConsiliumTimeDateBox.SetDataPath(CDA_CONSILIUM_STAGE_EPICRISIS.siaConsiliumDateTime);
            this.Connect(ConsiliumTimeDateBox);

            EhrRusMvuebujfjgVCLibLinkBox.SetDataPath(CDA_CONSILIUM_STAGE_EPICRISIS.sipEhrRusMvuebujfjg);
            this.Connect(EhrRusMvuebujfjgVCLibLinkBox);

            RefMisDocDbcTextBox.SetDataPath(CDA_CONSILIUM_STAGE_EPICRISIS.siaRefMisDoc);
            this.Connect(RefMisDocDbcTextBox);

            RefMisDocExtdbcTextBox.SetDataPath(CDA_CONSILIUM_STAGE_EPICRISIS.siaRefMisDocExt);
            this.Connect(RefMisDocExtdbcTextBox);

            ConsiliumDecisionDbcTextBox.SetDataPath(CDA_CONSILIUM_STAGE_EPICRISIS.siaConsiliumDecision);
            this.Connect(ConsiliumDecisionDbcTextBox);

        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skipped while components stays null, since InitializeComponent does not create it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Tab order follows TabIndex, not position. The type link box at the top has index 4, so
        /// Tab reaches it after the date (1) and time (2) boxes. The equal minimum and maximum
        /// sizes keep the panel at 500 by 227.
        /// </summary>
        private void InitializeComponent()
        {
            ConsiliumDecisionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ConsiliumTimeDateBox = new PriteTra.UI.VCLibDateBox();
            ConsiliumDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            EhrRusMvuebujfjgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            DiagnosisDateLabel = new System.Windows.Forms.Label();
            RefMisDocDbcTextBox = new PriteTra.UI.DbcTextBox();
            label3 = new System.Windows.Forms.Label();
            RefMisDocExtdbcTextBox = new PriteTra.UI.DbcTextBox();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            //
            // ConsiliumDecisionDbcTextBox
            //
            ConsiliumDecisionDbcTextBox.Location = new System.Drawing.Point(12, 151);
            ConsiliumDecisionDbcTextBox.Multiline = true;
            ConsiliumDecisionDbcTextBox.Name = "ConsiliumDecisionDbcTextBox";
            ConsiliumDecisionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ConsiliumDecisionDbcTextBox.Size = new System.Drawing.Size(473, 60);
            ConsiliumDecisionDbcTextBox.TabIndex = 10;
            //
            // ConsiliumTimeDateBox
            //
            ConsiliumTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ConsiliumTimeDateBox.ButtonVisible = false;
            ConsiliumTimeDateBox.DateTimeFormat = "HH:mm";
            ConsiliumTimeDateBox.EditTextInShortDateFromat = true;
            ConsiliumTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            ConsiliumTimeDateBox.Location = new System.Drawing.Point(408, 68);
            ConsiliumTimeDateBox.Name = "ConsiliumTimeDateBox";
            ConsiliumTimeDateBox.Size = new System.Drawing.Size(77, 20);
            ConsiliumTimeDateBox.TabIndex = 2;
            //
            // ConsiliumDateVCLibDateBox
            //
            ConsiliumDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ConsiliumDateVCLibDateBox.EditTextInShortDateFromat = true;
            ConsiliumDateVCLibDateBox.Location = new System.Drawing.Point(12, 68);
            ConsiliumDateVCLibDateBox.Name = "ConsiliumDateVCLibDateBox";
            ConsiliumDateVCLibDateBox.Size = new System.Drawing.Size(392, 20);
            ConsiliumDateVCLibDateBox.TabIndex = 1;
            //
            // EhrRusMvuebujfjgVCLibLinkBox
            //
            EhrRusMvuebujfjgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusMvuebujfjgVCLibLinkBox.EnteredText = "";
            EhrRusMvuebujfjgVCLibLinkBox.Location = new System.Drawing.Point(12, 25);
            EhrRusMvuebujfjgVCLibLinkBox.Name = "EhrRusMvuebujfjgVCLibLinkBox";
            EhrRusMvuebujfjgVCLibLinkBox.Size = new System.Drawing.Size(473, 20);
            EhrRusMvuebujfjgVCLibLinkBox.TabIndex = 4;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(10, 133);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(119, 13);
            label2.TabIndex = 9;
            label2.Text = "Решение консилиума:";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(8, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(93, 13);
            label1.TabIndex = 3;
            label1.Text = "Тип консилиума:";
            //
            // DiagnosisDateLabel
            //
            DiagnosisDateLabel.AutoSize = true;
            DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            DiagnosisDateLabel.Location = new System.Drawing.Point(8, 50);
            DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            DiagnosisDateLabel.Size = new System.Drawing.Size(207, 13);
            DiagnosisDateLabel.TabIndex = 0;
            DiagnosisDateLabel.Text = "Дата и время проведения консилиума:";
            //
            // RefMisDocDbcTextBox
            //
            RefMisDocDbcTextBox.Location = new System.Drawing.Point(12, 109);
            RefMisDocDbcTextBox.Name = "RefMisDocDbcTextBox";
            RefMisDocDbcTextBox.Size = new System.Drawing.Size(311, 20);
            RefMisDocDbcTextBox.TabIndex = 6;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(9, 92);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(281, 13);
            label3.TabIndex = 5;
            label3.Text = "Ссылка на исходный документ-протокол консилиума:";
            //
            // RefMisDocExtdbcTextBox
            //
            RefMisDocExtdbcTextBox.Location = new System.Drawing.Point(327, 109);
            RefMisDocExtdbcTextBox.Name = "RefMisDocExtdbcTextBox";
            RefMisDocExtdbcTextBox.Size = new System.Drawing.Size(158, 20);
            RefMisDocExtdbcTextBox.TabIndex = 8;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(324, 93);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(73, 13);
            label4.TabIndex = 7;
            label4.Text = "Расширение:";
            //
            // CdaConsiliumStageEpicrisisForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(RefMisDocExtdbcTextBox);
            Controls.Add(RefMisDocDbcTextBox);
            Controls.Add(ConsiliumDecisionDbcTextBox);
            Controls.Add(ConsiliumTimeDateBox);
            Controls.Add(ConsiliumDateVCLibDateBox);
            Controls.Add(EhrRusMvuebujfjgVCLibLinkBox);
            Controls.Add(label2);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(DiagnosisDateLabel);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(500, 227);
            MinimumSize = new System.Drawing.Size(500, 227);
            Name = "CdaConsiliumStageEpicrisisForm";
            Size = new System.Drawing.Size(500, 227);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
