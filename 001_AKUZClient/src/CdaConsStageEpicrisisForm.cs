/*
 * Shows a consultation stage epicrisis: date and time of the examination, the specialist link, a
 * reference to the source protocol with its extension, and the conclusion text.
 * InitializeComponent creates and places the controls on a 500 by 227 panel. CustomInitControls
 * then binds each control to a path constant of CDA_CONS_STAGE_EPICRISIS and passes it to Connect.
 * Both date boxes are bound to one value, so they show the same timestamp.
 */
using System;
using System.Windows.Forms;

using AKUZ.Entities;

using VCLib.Entities;
namespace AKUZ.Client
{
    /// <summary>
    /// Форма для просмотра аннотации к этапному эпикризу "Консультация" в медицинской карте амбулаторного больного.
    /// </summary>
    public class CdaConsStageEpicrisisForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.VCLibDateBox ConsTimeDateBox;
        private PriteTra.UI.VCLibDateBox ConsDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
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
        public CdaConsStageEpicrisisForm()
        {
            InitializeComponent();
        }

        private CDA_CONS_STAGE_EPICRISIS CdaConsStageEpicrisis
        {
            get
            {
                // Returns null when DataObjectAtPath is null; any other type there makes the cast
                // throw.
                return (CDA_CONS_STAGE_EPICRISIS)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Инициализация контролов формы, необходимая для работы с объектом.
        /// </summary>
        protected override void CustomInitControls()
        {
            ConsDateVCLibDateBox.SetDataPath(CDA_CONS_STAGE_EPICRISIS.siaConsDateTime);
            this.Connect(ConsDateVCLibDateBox);

            // Uses the same siaConsDateTime path as the box above. This box formats the value as
            // HH:mm with its button hidden, so both boxes present the one stored date and time.
            ConsTimeDateBox.SetDataPath(CDA_CONS_STAGE_EPICRISIS.siaConsDateTime);
            this.Connect(ConsTimeDateBox);

            PostVCLibLinkBox.SetDataPath(CDA_CONS_STAGE_EPICRISIS.sipPost);
            this.Connect(PostVCLibLinkBox);

            RefMisDocDbcTextBox.SetDataPath(CDA_CONS_STAGE_EPICRISIS.siaRefMisDoc);
            this.Connect(RefMisDocDbcTextBox);

            RefMisDocExtdbcTextBox.SetDataPath(CDA_CONS_STAGE_EPICRISIS.siaRefMisDocExt);
            this.Connect(RefMisDocExtdbcTextBox);

            ConclusionDbcTextBox.SetDataPath(CDA_CONS_STAGE_EPICRISIS.siaConclusion);
            this.Connect(ConclusionDbcTextBox);

        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned, so this branch is skipped; base.Dispose still runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// TabIndex runs from 0 to 10 in caption-then-field order, and the time box (2) directly
        /// follows the date box (1).
        /// </summary>
        private void InitializeComponent()
        {
            ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ConsTimeDateBox = new PriteTra.UI.VCLibDateBox();
            ConsDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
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
            // ConclusionDbcTextBox
            //
            ConclusionDbcTextBox.Location = new System.Drawing.Point(13, 151);
            ConclusionDbcTextBox.Multiline = true;
            ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ConclusionDbcTextBox.Size = new System.Drawing.Size(473, 60);
            ConclusionDbcTextBox.TabIndex = 10;
            //
            // ConsTimeDateBox
            //
            ConsTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ConsTimeDateBox.ButtonVisible = false;
            ConsTimeDateBox.DateTimeFormat = "HH:mm";
            ConsTimeDateBox.EditTextInShortDateFromat = true;
            ConsTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            ConsTimeDateBox.Location = new System.Drawing.Point(411, 26);
            ConsTimeDateBox.Name = "ConsTimeDateBox";
            ConsTimeDateBox.Size = new System.Drawing.Size(75, 20);
            ConsTimeDateBox.TabIndex = 2;
            //
            // ConsDateVCLibDateBox
            //
            ConsDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ConsDateVCLibDateBox.EditTextInShortDateFromat = true;
            ConsDateVCLibDateBox.Location = new System.Drawing.Point(12, 26);
            ConsDateVCLibDateBox.Name = "ConsDateVCLibDateBox";
            ConsDateVCLibDateBox.Size = new System.Drawing.Size(392, 20);
            ConsDateVCLibDateBox.TabIndex = 1;
            //
            // PostVCLibLinkBox
            //
            PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PostVCLibLinkBox.EnteredText = "";
            PostVCLibLinkBox.Location = new System.Drawing.Point(13, 69);
            PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            PostVCLibLinkBox.Size = new System.Drawing.Size(473, 20);
            PostVCLibLinkBox.TabIndex = 4;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(10, 133);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(72, 13);
            label2.TabIndex = 9;
            label2.Text = "Заключение:";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(10, 51);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(168, 13);
            label1.TabIndex = 3;
            label1.Text = "Сведения о враче-специалисте:";
            //
            // DiagnosisDateLabel
            //
            DiagnosisDateLabel.AutoSize = true;
            DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            DiagnosisDateLabel.Location = new System.Drawing.Point(9, 9);
            DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            DiagnosisDateLabel.Size = new System.Drawing.Size(191, 13);
            DiagnosisDateLabel.TabIndex = 0;
            DiagnosisDateLabel.Text = "Дата и время выполнения осмотра:";
            //
            // RefMisDocDbcTextBox
            //
            RefMisDocDbcTextBox.Location = new System.Drawing.Point(14, 109);
            RefMisDocDbcTextBox.Name = "RefMisDocDbcTextBox";
            RefMisDocDbcTextBox.Size = new System.Drawing.Size(311, 20);
            RefMisDocDbcTextBox.TabIndex = 6;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(9, 93);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(290, 13);
            label3.TabIndex = 5;
            label3.Text = "Ссылка на исходный документ-протокол консультации:";
            //
            // RefMisDocExtdbcTextBox
            //
            RefMisDocExtdbcTextBox.Location = new System.Drawing.Point(331, 109);
            RefMisDocExtdbcTextBox.Name = "RefMisDocExtdbcTextBox";
            RefMisDocExtdbcTextBox.Size = new System.Drawing.Size(155, 20);
            RefMisDocExtdbcTextBox.TabIndex = 8;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(331, 93);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(73, 13);
            label4.TabIndex = 7;
            label4.Text = "Расширение:";
            //
            // CdaConsStageEpicrisisForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(RefMisDocExtdbcTextBox);
            Controls.Add(RefMisDocDbcTextBox);
            Controls.Add(ConclusionDbcTextBox);
            Controls.Add(ConsTimeDateBox);
            Controls.Add(ConsDateVCLibDateBox);
            Controls.Add(PostVCLibLinkBox);
            Controls.Add(label2);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(DiagnosisDateLabel);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(500, 227);
            MinimumSize = new System.Drawing.Size(500, 227);
            Name = "CdaConsStageEpicrisisForm";
            Size = new System.Drawing.Size(500, 227);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
