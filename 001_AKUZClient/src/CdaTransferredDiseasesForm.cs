/*
 * Edits one CDA_TRANSFERRED_DISEASES record. The constructor builds the controls, and
 * CustomInitControls binds each control to a field of the record and connects it to the form. When
 * an MKB code is chosen, the code's name is copied into the read-only description field. Two date
 * boxes share the consultation-time field: one shows the date and the other only hours and
 * minutes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;

namespace AKUZ.Client
{
    public class CdaTransferredDiseasesForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private DbcTextBox ConclusionDbcTextBox;
        private VCLibDateBox ConsultationTimeVCLibDateBox;
        private DbcTextBox MKBDescDbcTextBox;
        private Label EhrRusMk291qg5lnLabel;
        private Label ConclusionLabel;
        private Label ConsultationTimeLabel;
        private Label MKBCodeLabel;
        private Label MKBDescLabel;
        private VCLibDateBox ConsTimeVcLibDateBox;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;

        /// <summary>
        /// Casts DataObjectAtPath to the record type, so an object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_TRANSFERRED_DISEASES CdaTransferredDiseases
        {
            get
            {
                return (CDA_TRANSFERRED_DISEASES)DataObjectAtPath;
            }
        }

        public CdaTransferredDiseasesForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_TRANSFERRED_DISEASES.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);
            ConclusionDbcTextBox.SetDataPath(CDA_TRANSFERRED_DISEASES.siaConclusion);
            Connect(ConclusionDbcTextBox);
            ConsultationTimeVCLibDateBox.SetDataPath(CDA_TRANSFERRED_DISEASES.siaConsultationTime);
            Connect(ConsultationTimeVCLibDateBox);
            // This box binds to the same field as the one above but edits only the time part, in
            // HH:mm format.
            ConsTimeVcLibDateBox.SetDataPath(CDA_TRANSFERRED_DISEASES.siaConsultationTime);
            Connect(ConsTimeVcLibDateBox);
            mkbCodeLinkBox1.SetDataPath(CDA_TRANSFERRED_DISEASES.siaMKBCode);
            Connect(mkbCodeLinkBox1);
            MKBDescDbcTextBox.SetDataPath(CDA_TRANSFERRED_DISEASES.siaMKBDesc);
            Connect(MKBDescDbcTextBox);
        }

        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // If no code is chosen or the linked object is not an EHR_RUS_MKB308, section is null
            // and the description is set to null.
            EHR_RUS_MKB308 section = (mkbCodeLinkBox1.DataObject as EHR_RUS_MKB308);
            if (section != null)
                CdaTransferredDiseases.MKBDesc.Value = section.NameEHR.Value;
            else
                CdaTransferredDiseases.MKBDesc.IsNull = true;
            // The description box is read-only and bound to MKBDesc, so it is refreshed here to
            // show the value just written.
            MKBDescDbcTextBox.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            EhrRusMk291qg5lnLabel = new Label();
            ConclusionLabel = new Label();
            ConsultationTimeLabel = new Label();
            MKBCodeLabel = new Label();
            MKBDescLabel = new Label();
            EhrRusMk291qg5lnVCLibLinkBox = new VCLibLinkBox();
            ConclusionDbcTextBox = new DbcTextBox();
            ConsultationTimeVCLibDateBox = new VCLibDateBox();
            MKBDescDbcTextBox = new DbcTextBox();
            ConsTimeVcLibDateBox = new VCLibDateBox();
            mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();

            // EhrRusMk291qg5lnLabel
            EhrRusMk291qg5lnLabel.AutoSize = true;
            EhrRusMk291qg5lnLabel.BackColor = Color.Transparent;
            EhrRusMk291qg5lnLabel.Location = new Point(8, 10);
            EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            EhrRusMk291qg5lnLabel.Size = new Size(210, 13);
            EhrRusMk291qg5lnLabel.TabIndex = 0;
            EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";

            // ConclusionLabel
            ConclusionLabel.AutoSize = true;
            ConclusionLabel.BackColor = Color.Transparent;
            ConclusionLabel.Location = new Point(8, 38);
            ConclusionLabel.Name = "ConclusionLabel";
            ConclusionLabel.Size = new Size(72, 13);
            ConclusionLabel.TabIndex = 2;
            ConclusionLabel.Text = "Заключение:";

            // ConsultationTimeLabel
            ConsultationTimeLabel.AutoSize = true;
            ConsultationTimeLabel.BackColor = Color.Transparent;
            ConsultationTimeLabel.Location = new Point(8, 97);
            ConsultationTimeLabel.Name = "ConsultationTimeLabel";
            ConsultationTimeLabel.Size = new Size(181, 13);
            ConsultationTimeLabel.TabIndex = 4;
            ConsultationTimeLabel.Text = "Время выполнения консультации:";

            // MKBCodeLabel
            MKBCodeLabel.AutoSize = true;
            MKBCodeLabel.BackColor = Color.Transparent;
            MKBCodeLabel.Location = new Point(8, 123);
            MKBCodeLabel.Name = "MKBCodeLabel";
            MKBCodeLabel.Size = new Size(55, 13);
            MKBCodeLabel.TabIndex = 6;
            MKBCodeLabel.Text = "Код МКБ:";

            // MKBDescLabel
            MKBDescLabel.AutoSize = true;
            MKBDescLabel.BackColor = Color.Transparent;
            MKBDescLabel.Location = new Point(8, 152);
            MKBDescLabel.Name = "MKBDescLabel";
            MKBDescLabel.Size = new Size(86, 13);
            MKBDescLabel.TabIndex = 8;
            MKBDescLabel.Text = "Описание МКБ:";

            // EhrRusMk291qg5lnVCLibLinkBox
            EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            EhrRusMk291qg5lnVCLibLinkBox.Location = new Point(240, 10);
            EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            EhrRusMk291qg5lnVCLibLinkBox.Size = new Size(310, 20);
            EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 0;

            // ConclusionDbcTextBox
            ConclusionDbcTextBox.Location = new Point(240, 35);
            ConclusionDbcTextBox.Multiline = true;
            ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            ConclusionDbcTextBox.ScrollBars = ScrollBars.Both;
            ConclusionDbcTextBox.Size = new Size(310, 56);
            ConclusionDbcTextBox.TabIndex = 1;

            // ConsultationTimeVCLibDateBox
            ConsultationTimeVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            ConsultationTimeVCLibDateBox.EditTextInShortDateFromat = true;
            ConsultationTimeVCLibDateBox.Location = new Point(241, 97);
            ConsultationTimeVCLibDateBox.Name = "ConsultationTimeVCLibDateBox";
            ConsultationTimeVCLibDateBox.Size = new Size(120, 20);
            ConsultationTimeVCLibDateBox.TabIndex = 2;

            // MKBDescDbcTextBox
            MKBDescDbcTextBox.ForceReadOnly = true;
            MKBDescDbcTextBox.Location = new Point(240, 149);
            MKBDescDbcTextBox.Multiline = true;
            MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
            MKBDescDbcTextBox.ScrollBars = ScrollBars.Both;
            MKBDescDbcTextBox.Size = new Size(310, 44);
            MKBDescDbcTextBox.TabIndex = 5;

            // ConsTimeVcLibDateBox
            ConsTimeVcLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            ConsTimeVcLibDateBox.ButtonVisible = false;
            ConsTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            ConsTimeVcLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
            ConsTimeVcLibDateBox.Location = new Point(367, 97);
            ConsTimeVcLibDateBox.Name = "ConsTimeVcLibDateBox";
            ConsTimeVcLibDateBox.Size = new Size(72, 20);
            ConsTimeVcLibDateBox.TabIndex = 3;

            // mkbCodeLinkBox1
            mkbCodeLinkBox1.BorderStyle = BorderStyle.Fixed3D;
            mkbCodeLinkBox1.EnteredText = "";
            mkbCodeLinkBox1.Location = new Point(241, 123);
            mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            mkbCodeLinkBox1.Size = new Size(120, 20);
            mkbCodeLinkBox1.TabIndex = 4;
            mkbCodeLinkBox1.OnEdited += new EventHandler(mkbCodeLinkBox1_OnEdited);

            // CdaTransferredDiseasesForm
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.blueCDAFormFon;
            Controls.Add(mkbCodeLinkBox1);
            Controls.Add(ConsTimeVcLibDateBox);
            Controls.Add(EhrRusMk291qg5lnLabel);
            Controls.Add(EhrRusMk291qg5lnVCLibLinkBox);
            Controls.Add(ConclusionLabel);
            Controls.Add(ConclusionDbcTextBox);
            Controls.Add(ConsultationTimeLabel);
            Controls.Add(ConsultationTimeVCLibDateBox);
            Controls.Add(MKBCodeLabel);
            Controls.Add(MKBDescLabel);
            Controls.Add(MKBDescDbcTextBox);
            FetchMode = FetchMode.Default;
            Name = "CdaTransferredDiseasesForm";
            Size = new Size(552, 196);
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
