/*
 * Provides the editing panel for one CDA_INSTRUMENTAL_RESEARCH_SERVICE, read through
 * DataObjectAtPath. It binds a date box, a separate time box and a link box to the service's
 * fields. The OnEdited handlers keep the date and time in step through CDAGreenBaseForm helpers.
 * This form is the one the research info form opens on a clone of a service, and it returns that
 * service when the edit is accepted.
 */
using System;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    ///     Форма, позволяющая редактировать услугу инструментального обследования в медкарте пациента CDA
    /// </summary>
    public class CdaInstrumentalResearchServiceForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.VCLibDateBox ReseachDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private System.Windows.Forms.Label ReseachDateTimeLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        /// <summary>
        /// Bound to siaResearchTime, apart from the date field, and shown as "HH:mm".
        /// </summary>
        private VCLibDateBox ResearchTimeDateBox;

        /// <summary>
        ///     Редактируемая услуга инструментального исследования
        /// </summary>
        private CDA_INSTRUMENTAL_RESEARCH_SERVICE CdaInstrumentalResearchService
            => (CDA_INSTRUMENTAL_RESEARCH_SERVICE) DataObjectAtPath;

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaInstrumentalResearchServiceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called on it.
        /// </summary>
        protected override void CustomInitControls()
        {
            ReseachDateTimeVCLibDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_SERVICE.siaResearchDate);
            Connect(ReseachDateTimeVCLibDateBox);

            ResearchTimeDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_SERVICE.siaResearchTime);
            // Overrides the designer's true, so the time box is not edited in short date format.
            ResearchTimeDateBox.EditTextInShortDateFromat = false;
            Connect(ResearchTimeDateBox);

            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_SERVICE.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
        }

        /// <summary>
        /// After the date changes, the date and time are passed with ResearchTimeDateBox to the
        /// shared helper.
        /// </summary>
        private void ReseachDateTimeVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            CDAGreenBaseForm.SetTimeToControl(CdaInstrumentalResearchService.ResearchDate, CdaInstrumentalResearchService.ResearchTime,
                ResearchTimeDateBox);
        }

        /// <summary>
        /// Unlike the info form, this handler always calls UpdateTimeOnControl, whether or not the
        /// date is null.
        /// </summary>
        private void ResearchTimeDateBox_OnEdited(object sender, EventArgs e)
        {
            CDAGreenBaseForm.UpdateTimeOnControl(CdaInstrumentalResearchService.ResearchDate,
                CdaInstrumentalResearchService.ResearchTime);
        }

        /// <summary>
        /// Очищает ресурсы, используемые формой.
        /// </summary>
        /// <param name="disposing">
        /// Содержит значение <c>true</c>, если управляемый ресурс 
        /// должен быть освобожден; в противном случае <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where components was never assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (CdaInstrumentalResearchServiceForm));
            this.ReseachDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.ReseachDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchTimeDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ReseachDateTimeLabel
            // 
            this.ReseachDateTimeLabel.AutoSize = true;
            this.ReseachDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReseachDateTimeLabel.Location = new System.Drawing.Point(12, 10);
            this.ReseachDateTimeLabel.Name = "ReseachDateTimeLabel";
            this.ReseachDateTimeLabel.Size = new System.Drawing.Size(167, 13);
            this.ReseachDateTimeLabel.TabIndex = 0;
            this.ReseachDateTimeLabel.Text = "Дата и время оказания услуги:";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 35);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // ReseachDateTimeVCLibDateBox
            // 
            this.ReseachDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReseachDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReseachDateTimeVCLibDateBox.Location = new System.Drawing.Point(202, 7);
            this.ReseachDateTimeVCLibDateBox.Name = "ReseachDateTimeVCLibDateBox";
            this.ReseachDateTimeVCLibDateBox.Size = new System.Drawing.Size(142, 20);
            this.ReseachDateTimeVCLibDateBox.TabIndex = 1;
            this.ReseachDateTimeVCLibDateBox.OnEdited += new System.EventHandler(this.ReseachDateTimeVCLibDateBox_OnEdited);
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(202, 33);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(267, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
            // 
            // ResearchTimeDateBox
            // 
            this.ResearchTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchTimeDateBox.ButtonVisible = false;
            this.ResearchTimeDateBox.DateTimeFormat = "HH:mm";
            this.ResearchTimeDateBox.EditTextInShortDateFromat = true;
            this.ResearchTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ResearchTimeDateBox.Location = new System.Drawing.Point(350, 7);
            this.ResearchTimeDateBox.Name = "ResearchTimeDateBox";
            this.ResearchTimeDateBox.Size = new System.Drawing.Size(119, 20);
            this.ResearchTimeDateBox.TabIndex = 14;
            this.ResearchTimeDateBox.OnEdited += new System.EventHandler(this.ResearchTimeDateBox_OnEdited);
            // 
            // CdaInstrumentalResearchServiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ResearchTimeDateBox);
            this.Controls.Add(this.ReseachDateTimeLabel);
            this.Controls.Add(this.ReseachDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaInstrumentalResearchServiceForm";
            this.Size = new System.Drawing.Size(472, 62);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
