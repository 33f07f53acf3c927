/*
 * Edits a consultation-result section: the consultation date and time, the conclusion text, the
 * post, and an MKB code with a read-only description. CustomInitControls binds each control to a
 * field path of the section and connects it to the form. When the code box is edited, its handler
 * copies the chosen code's name into the description field, or clears that field, and then redraws
 * the description box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using VMP.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;



namespace AKUZ.Client
{
    /// <summary>
    /// Класс описывает форму секции "Результаты консультации".
    /// </summary>
    public class CdaConsultationResultMedCertForm : AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// Секция "Результаты консультации".
        /// </summary>
        private CDA_CONSULTATION_RESULT_MED_CERT CdaConsultationResultMedCert
        {
            get { return (CDA_CONSULTATION_RESULT_MED_CERT)DataObjectAtPath; }
        }

        #endregion


        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public CdaConsultationResultMedCertForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // This date box and the time box below both bind to siaConsultationDateTime. The first
            // edits the date in short format and the second edits only HH:mm, so both parts go
            // into one field.
            ConsultationDateTimeVCLibDateBox.SetDataPath(CDA_CONSULTATION_RESULT_MED_CERT.siaConsultationDateTime);
            Connect(ConsultationDateTimeVCLibDateBox);

            ConsTimeVcLibDateBox.SetDataPath(CDA_CONSULTATION_RESULT_MED_CERT.siaConsultationDateTime);
            Connect(ConsTimeVcLibDateBox);

            ConclusionDbcTextBox.SetDataPath(CDA_CONSULTATION_RESULT_MED_CERT.siaConclusion);
            Connect(ConclusionDbcTextBox);

            postLinkBox1.SetDataPath(CDA_CONSULTATION_RESULT_MED_CERT.sipPost);
            Connect(postLinkBox1);

            mkbCodeLinkBox1.SetDataPath(CDA_CONSULTATION_RESULT_MED_CERT.siaMKBCode);
            Connect(mkbCodeLinkBox1);

            // The description is bound like the other fields, but its box is ForceReadOnly; its
            // value is filled by mkbCodeLinkBox1_OnEdited rather than typed in.
            MKBDescDbcTextBox.SetDataPath(CDA_CONSULTATION_RESULT_MED_CERT.siaMKBDesc);
            Connect(MKBDescDbcTextBox);
        }

        /// <summary>
        /// Заполняет описание диагноза по выбранному коду МКБ.
        /// </summary>
        /// <param name="sender">Объект - инициатор события.</param>
        /// <param name="e">Аргументы события.</param>
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // An empty code sets the description to null. Otherwise the description takes NameEHR
            // of the EHR_RUS_MKB308 record that the link box holds.
            if(this.CdaConsultationResultMedCert.MKBCode.IsEmpty)
                this.CdaConsultationResultMedCert.MKBDesc.IsNull = true;
            else
            {
                EHR_RUS_MKB308 selectedMKBCode = (this.mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308);
                this.CdaConsultationResultMedCert.MKBDesc.Value = selectedMKBCode.NameEHR.Value;
            }
            // The value was written to the data object, not entered through the text box, so the
            // box is refreshed to show it.
            MKBDescDbcTextBox.RefreshData();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private VCLibDateBox ConsultationDateTimeVCLibDateBox;
        private DbcTextBox ConclusionDbcTextBox;
        private DbcTextBox MKBDescDbcTextBox;
        private System.Windows.Forms.Label ConsultationDateTimeLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label MKBCodeLabel;
        private PostLinkBox postLinkBox1;
        private VCLibDateBox ConsTimeVcLibDateBox;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;

        /// <summary>
        /// Освобождает используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Нужно ли освобождать управляемые ресурсы.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of a 618 by 210 panel whose height is fixed and whose width can grow up
        /// to 2000. It also hooks the MKB code box's OnEdited event to the handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.ConsultationDateTimeLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.ConsultationDateTimeVCLibDateBox = new VCLibDateBox();
            this.ConclusionDbcTextBox = new DbcTextBox();
            this.MKBDescDbcTextBox = new DbcTextBox();
            this.postLinkBox1 = new PostLinkBox();
            this.ConsTimeVcLibDateBox = new VCLibDateBox();
            this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsultationDateTimeLabel
            // 
            this.ConsultationDateTimeLabel.AutoSize = true;
            this.ConsultationDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConsultationDateTimeLabel.Location = new System.Drawing.Point(12, 10);
            this.ConsultationDateTimeLabel.Name = "ConsultationDateTimeLabel";
            this.ConsultationDateTimeLabel.Size = new System.Drawing.Size(116, 13);
            this.ConsultationDateTimeLabel.TabIndex = 0;
            this.ConsultationDateTimeLabel.Text = "Время консультации:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(12, 35);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 2;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 96);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Должность:";
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(12, 125);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 6;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // ConsultationDateTimeVCLibDateBox
            // 
            this.ConsultationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConsultationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConsultationDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 10);
            this.ConsultationDateTimeVCLibDateBox.Name = "ConsultationDateTimeVCLibDateBox";
            this.ConsultationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ConsultationDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(372, 55);
            this.ConclusionDbcTextBox.TabIndex = 3;
            // 
            // MKBDescDbcTextBox
            // 
            this.MKBDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MKBDescDbcTextBox.ForceReadOnly = true;
            this.MKBDescDbcTextBox.Location = new System.Drawing.Point(240, 148);
            this.MKBDescDbcTextBox.Multiline = true;
            this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
            this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MKBDescDbcTextBox.Size = new System.Drawing.Size(372, 55);
            this.MKBDescDbcTextBox.TabIndex = 9;
            // 
            // postLinkBox1
            // 
            this.postLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox1.EnteredText = "";
            this.postLinkBox1.Location = new System.Drawing.Point(240, 96);
            this.postLinkBox1.Name = "postLinkBox1";
            this.postLinkBox1.Size = new System.Drawing.Size(372, 20);
            this.postLinkBox1.TabIndex = 10;
            // 
            // ConsTimeVcLibDateBox
            // 
            this.ConsTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConsTimeVcLibDateBox.ButtonVisible = false;
            this.ConsTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ConsTimeVcLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
            this.ConsTimeVcLibDateBox.Location = new System.Drawing.Point(366, 9);
            this.ConsTimeVcLibDateBox.Name = "ConsTimeVcLibDateBox";
            this.ConsTimeVcLibDateBox.Size = new System.Drawing.Size(72, 20);
            this.ConsTimeVcLibDateBox.TabIndex = 11;
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(240, 122);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(120, 20);
            this.mkbCodeLinkBox1.TabIndex = 12;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // CdaConsultationResultMedCertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.ConsTimeVcLibDateBox);
            this.Controls.Add(this.postLinkBox1);
            this.Controls.Add(this.ConsultationDateTimeLabel);
            this.Controls.Add(this.ConsultationDateTimeVCLibDateBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBDescDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 210);
            this.MinimumSize = new System.Drawing.Size(618, 210);
            this.Name = "CdaConsultationResultMedCertForm";
            this.Size = new System.Drawing.Size(618, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
