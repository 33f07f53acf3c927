/*
 * Edits a vaccination-certificate document whose only section is "Иммунизация", which is shown
 * behind one add/delete button pair. OnObjectEdition works out from the clicked button's name
 * whether to add/open or delete the section. Edits are made on a clone of the certificate and
 * merged back only when the section form returns a result. Deletion clears the section through its
 * attribute path after the user confirms. Validation and required-attribute checks both require
 * that section to be present.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using PriteTra;
using PriteTra.Processes.UI;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.UI;
using PHARM.Client;
using EHR.Client;
using VMP.Client;
using PHARM.Entities;
using PriteTra.Expression;
using EHR.Entities;
using FIAS.Entities;
using STOR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// The base class supplies the document machinery that this form relies on: section validation,
    /// connected button pairs, the web-browser preview and the base edition handler.
    /// </summary>
    public class CdaVaccinationsCertificateForm : CDAGreenBaseForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.GlassButton button1Add;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.GlassButton button1Delete;

        /// <summary>
        /// The bound data object is cast on every access, so it always reflects the current
        /// DataObjectAtPath.
        /// </summary>
        AKUZ.Entities.CDA_VACCINATIONS_CERTIFICATE CdaVaccinationsCertificate
        { get { return (AKUZ.Entities.CDA_VACCINATIONS_CERTIFICATE)this.DataObjectAtPath; } }

        public CdaVaccinationsCertificateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The add and delete buttons are registered as a pair before base initialisation runs; the
        /// comment marks pair 1 as the immunisation section.
        /// </summary>
        protected override void CustomInitControls()
        {
            // привязываем кнопки добавления и удаления секций
            //цель:  1 - иммунизация
            this.SetConnectedControls(this.button1Add, this.button1Delete);

            base.CustomInitControls();
        }

        /// <summary>
        /// Any exception from the base refresh is caught and shown in the browser pane as a support
        /// message with the stack trace, so refresh never throws to the caller.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                this.SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
                return;
            }

           
        }

        /// <summary>
        /// The base checks run first, then the immunisation section is checked with two messages:
        /// one for a missing section and one for unfilled fields inside it.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            // проверка секции "Иммунизация"
            this.SectionValidation(CdaVaccinationsCertificate.CdaSectionImmVacCert, "Для формирования документа необходимо заполнить секцию \"Иммунизация\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Иммунизация\"", null);
        }

        /// <summary>
        /// The section path goes first, followed by every path the base class reports for the same
        /// context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredPaths = new PathsCollection();

            requiredPaths.Add(CDA_VACCINATIONS_CERTIFICATE.silCdaSectionImmVacCert);

            requiredPaths.Add(base.GetRequiredAttributes(context));

            return requiredPaths;

        }

        /// <summary>
        /// Buttons are told apart by name. "button1Add" has 10 characters and "button1Delete" has
        /// 13, and character 6 of both is the section code "1". A code other than "1" leaves
        /// EditedSecton null, so nothing is changed.
        /// </summary>
        protected override void OnObjectEdition(object sender, System.EventArgs e)
        {
            PriteTra.Common.BaseObject EditedSecton = null;

            GlassButton SectionButton = sender as GlassButton;
            if (SectionButton != null) // нажата кнопка из формы
            {
                string Purpose = SectionButton.Name.Substring(6, 1); // узнаем код секции (длина строки==10)
                // Working on a clone means a cancelled section form leaves the live certificate
                // untouched.
                AKUZ.Entities.CDA_VACCINATIONS_CERTIFICATE CdaVacCertificateTemp = this.CdaVaccinationsCertificate.Clone() as AKUZ.Entities.CDA_VACCINATIONS_CERTIFICATE;

                if (SectionButton.Name.Length == 10) // нажата кнопка добавления секции
                {
                    switch (Purpose)
                    {
                        case "1":
                            // A missing section is created in the clone's Apartment before the
                            // form opens, so the form always receives an object.
                            if (CdaVacCertificateTemp.CdaSectionImmVacCert == null) CdaVacCertificateTemp.CdaSectionImmVacCert = CDA_SECTION_IMM_VAC_CERT.GetInstance(true, CdaVacCertificateTemp.Apartment);
                            EditedSecton = OpenFormProcess.Run(CdaVacCertificateTemp.CdaSectionImmVacCert, true, null, this, null) as AKUZ.Entities.CDA_SECTION_IMM_VAC_CERT;
                            break;

                    }

                    // A non-null result from the section form means the user accepted it, so the
                    // whole clone, including a newly created section, overwrites the live
                    // certificate.
                    if (EditedSecton != null) // секция изменилась или создана
                    {
                        this.CdaVaccinationsCertificate.MergeFrom(CdaVacCertificateTemp, MergeOverwriteMode.Overwrite, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, SectionButton); // изменяем цвет и текст кнопки
                    }
                }
                else // кнопка удаления секции
                {
                    string SectionName = string.Empty;
                    PriteTra.Expression.Step stepOfSection = null;

                    switch (Purpose)
                    {
                        case "1":
                            SectionName = "Иммунизация";
                            EditedSecton = CdaVacCertificateTemp.CdaSectionImmVacCert;
                            stepOfSection = CDA_VACCINATIONS_CERTIFICATE.silCdaSectionImmVacCert;
                            break;

                    }

                    // Deletion goes ahead only when a section exists and the user presses OK. On
                    // Cancel, EditedSecton is reset to null so that the base handler receives the
                    // original event arguments.
                    if (EditedSecton != null)
                        if (MessageBox.Show("Удалить " + SectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {

                            this.CdaVaccinationsCertificate.SetAttribute(stepOfSection, null);
                            this.OnSectionEditionButtonChange(TypeOfAction.Deletion, SectionButton); ;
                        }
                        else
                            EditedSecton = null;
                }
            }
            else
                if (sender is VCLibLinkBox) // редактируем форму
                    e = new OnEditedEventArgs();


            // When a section was returned or deleted, the base handler gets OnEditedEventArgs
            // instead of the original arguments.
            if (EditedSecton != null)
                e = new OnEditedEventArgs();

            // When a section was saved or deleted, or a link box was clicked, e has already been
            // replaced with OnEditedEventArgs at this point.
            base.OnObjectEdition(sender, e);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the section title, the "СВЕДЕНИЯ О ДОКУМЕНТЕ" label and the button pair. The delete
        /// button starts disabled, and both buttons route to OnObjectEdition.
        /// </summary>
        private void InitializeComponent()
        {
            this.label13.Text = "СЕРТИФИКАТ О ПРОФИЛАКТИЧЕСКИХ ПРИВИВКАХ";
            this.button1Add = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit()            ;
            this.SuspendLayout();
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(394, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 46;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_SANATORIUM";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(474, 160);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 45;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaVaccinationsCertificateForm
            // 
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CdaVaccinationsCertificateForm";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
    }
}
