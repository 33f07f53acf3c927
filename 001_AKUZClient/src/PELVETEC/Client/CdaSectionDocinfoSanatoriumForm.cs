/*
 * Edits one sanatorium document-info section held in DataObjectAtPath: a number box, a check box,
 * a multi-line comment and four link pickers. The constructor builds and lays out the controls,
 * and CustomInitControls binds each editor to its attribute or link path and passes it to Connect.
 * The one custom handler narrows the conclusion picker's choices by the document type reached
 * through the section's certificate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaSectionDocinfoSanatoriumForm : PELVETECDataForm
    {
        private IContainer components;
        private AKUZNumBox DocNumberPELVETECNumBox;
        private VCLibLinkBox EhrRusJ5PHS5F9RAVCLibLinkBox;
        private VCLibLinkBox EhrRusTk8nse8kn9VCLibLinkBox;
        private DbcCheckBox IsNeedExcortDbcCheckBox;
        private DbcTextBox DoctorCommentDbcTextBox;
        private VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
        private Label DocNumberLabel;
        private Label EhrRusJ5PHS5F9RALabel;
        private Label EhrRusTk8nse8kn9Label;
        private Label DoctorCommentLabel;
        private Label EhrRus876TV2P893Label;
        private Label ClimateLabel;
        private VCLibLinkBox EhrRusOGUA9DD8PMVcLibLinkBox;

        /// <summary>
        /// Typed view of DataObjectAtPath; the cast throws InvalidCastException if the bound object
        /// is of another type.
        /// </summary>
        private CDA_SECTION_DOCINFO_SANATORIUM CdaSectionDocinfoSanatorium => (CDA_SECTION_DOCINFO_SANATORIUM) DataObjectAtPath;

        public CdaSectionDocinfoSanatoriumForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each of the seven editors gets its path on the section before it is passed to Connect:
        /// one number, one flag, one text attribute and four link paths.
        /// </summary>
        protected override void CustomInitControls()
        {
            DocNumberPELVETECNumBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORIUM.siaDocNumber);
            Connect(DocNumberPELVETECNumBox);

            EhrRusJ5PHS5F9RAVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORIUM.sipEhrRusJ5PHS5F9RA);
            Connect(EhrRusJ5PHS5F9RAVCLibLinkBox);

            EhrRusTk8nse8kn9VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORIUM.sipEhrRusTk8nse8kn9);
            Connect(EhrRusTk8nse8kn9VCLibLinkBox);

            IsNeedExcortDbcCheckBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORIUM.siaIsNeedExcort);
            Connect(IsNeedExcortDbcCheckBox);

            DoctorCommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORIUM.siaDoctorComment);
            Connect(DoctorCommentDbcTextBox);

            EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORIUM.sipEhrRus876TV2P893);
            Connect(EhrRus876TV2P893VCLibLinkBox);

            EhrRusOGUA9DD8PMVcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_SANATORIUM.sipEhrRusOgua9dd8pm);
            Connect(EhrRusOGUA9DD8PMVcLibLinkBox);
        }

        /// <summary>
        /// Runs as the conclusion picker selects; it assumes the certificate, card note and
        /// document type on the path all exist, since only the last link, EhrRusSlm365, is checked
        /// for null.
        /// </summary>
        private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (CdaSectionDocinfoSanatorium.CdaSanatoriumTreatmentCertificate.CardNote.EmdrDocType.EhrRusSlm365 != null)
            {
                // An And group with a single criterion: siaNameForm must equal the IdEHR of the
                // linked EhrRusSlm365 record.
                Criteria hiddenFilter = new Criteria(ConditionType.And);
                hiddenFilter.Add(
                    new Criterion(new Path(EHR.Entities.EHR_RUS_876TV2P893.siaNameForm),
                        new ConstOperand(CdaSectionDocinfoSanatorium.CdaSanatoriumTreatmentCertificate.CardNote.EmdrDocType.EhrRusSlm365.IdEHR.Value)));
                // Replaced on every selection; when EhrRusSlm365 is null the filter set last time
                // stays in place.
                EhrRus876TV2P893VCLibLinkBox.HiddenFilter = hiddenFilter;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed 585x200 layout, with equal minimum and maximum size; labels sit at x=5 and editors
        /// at x=324, each 258 wide.
        /// </summary>
        private void InitializeComponent()
        {
            DocNumberLabel = new Label();
            EhrRusJ5PHS5F9RALabel = new Label();
            EhrRusTk8nse8kn9Label = new Label();
            DoctorCommentLabel = new Label();
            EhrRus876TV2P893Label = new Label();
            DocNumberPELVETECNumBox = new AKUZNumBox();
            EhrRusJ5PHS5F9RAVCLibLinkBox = new VCLibLinkBox();
            EhrRusTk8nse8kn9VCLibLinkBox = new VCLibLinkBox();
            IsNeedExcortDbcCheckBox = new DbcCheckBox();
            DoctorCommentDbcTextBox = new DbcTextBox();
            EhrRus876TV2P893VCLibLinkBox = new VCLibLinkBox();
            ClimateLabel = new Label();
            EhrRusOGUA9DD8PMVcLibLinkBox = new VCLibLinkBox();
            ((ISupportInitialize) errorProvider).BeginInit();
            SuspendLayout();
            // 
            // DocNumberLabel
            // 
            DocNumberLabel.AutoSize = true;
            DocNumberLabel.BackColor = Color.Transparent;
            DocNumberLabel.Location = new Point(5, 6);
            DocNumberLabel.Name = "DocNumberLabel";
            DocNumberLabel.Size = new Size(101, 13);
            DocNumberLabel.TabIndex = 4;
            DocNumberLabel.Text = "Номер документа:";
            // 
            // EhrRusJ5PHS5F9RALabel
            // 
            EhrRusJ5PHS5F9RALabel.AutoSize = true;
            EhrRusJ5PHS5F9RALabel.BackColor = Color.Transparent;
            EhrRusJ5PHS5F9RALabel.Location = new Point(5, 31);
            EhrRusJ5PHS5F9RALabel.Name = "EhrRusJ5PHS5F9RALabel";
            EhrRusJ5PHS5F9RALabel.Size = new Size(134, 13);
            EhrRusJ5PHS5F9RALabel.TabIndex = 6;
            EhrRusJ5PHS5F9RALabel.Text = "Ближайший субъект РФ:";
            // 
            // EhrRusTk8nse8kn9Label
            // 
            EhrRusTk8nse8kn9Label.AutoSize = true;
            EhrRusTk8nse8kn9Label.BackColor = Color.Transparent;
            EhrRusTk8nse8kn9Label.Location = new Point(5, 56);
            EhrRusTk8nse8kn9Label.Name = "EhrRusTk8nse8kn9Label";
            EhrRusTk8nse8kn9Label.Size = new Size(245, 13);
            EhrRusTk8nse8kn9Label.TabIndex = 8;
            EhrRusTk8nse8kn9Label.Text = "Климатические факторы в месте проживания:";
            // 
            // DoctorCommentLabel
            // 
            DoctorCommentLabel.AutoSize = true;
            DoctorCommentLabel.BackColor = Color.Transparent;
            DoctorCommentLabel.Location = new Point(5, 108);
            DoctorCommentLabel.Name = "DoctorCommentLabel";
            DoctorCommentLabel.Size = new Size(310, 13);
            DoctorCommentLabel.TabIndex = 12;
            DoctorCommentLabel.Text = "Комментарий врача, выдавшего медицинской заключение:";
            // 
            // EhrRus876TV2P893Label
            // 
            EhrRus876TV2P893Label.AutoSize = true;
            EhrRus876TV2P893Label.BackColor = Color.Transparent;
            EhrRus876TV2P893Label.Location = new Point(5, 158);
            EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            EhrRus876TV2P893Label.Size = new Size(72, 13);
            EhrRus876TV2P893Label.TabIndex = 14;
            EhrRus876TV2P893Label.Text = "Заключение:";
            // 
            // DocNumberPELVETECNumBox
            // 
            DocNumberPELVETECNumBox.Editing = false;
            DocNumberPELVETECNumBox.Location = new Point(324, 3);
            DocNumberPELVETECNumBox.MaxValue = new decimal(new int[] {100, 0, 0, 0});
            DocNumberPELVETECNumBox.MinValue = new decimal(new int[] {0, 0, 0, 0});
            DocNumberPELVETECNumBox.Name = "DocNumberPELVETECNumBox";
            DocNumberPELVETECNumBox.Size = new Size(258, 20);
            DocNumberPELVETECNumBox.TabIndex = 0;
            // 
            // EhrRusJ5PHS5F9RAVCLibLinkBox
            // 
            EhrRusJ5PHS5F9RAVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusJ5PHS5F9RAVCLibLinkBox.EnteredText = "";
            EhrRusJ5PHS5F9RAVCLibLinkBox.Location = new Point(324, 28);
            EhrRusJ5PHS5F9RAVCLibLinkBox.Name = "EhrRusJ5PHS5F9RAVCLibLinkBox";
            EhrRusJ5PHS5F9RAVCLibLinkBox.Size = new Size(258, 20);
            EhrRusJ5PHS5F9RAVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusTk8nse8kn9VCLibLinkBox
            // 
            EhrRusTk8nse8kn9VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusTk8nse8kn9VCLibLinkBox.EnteredText = "";
            EhrRusTk8nse8kn9VCLibLinkBox.Location = new Point(324, 53);
            EhrRusTk8nse8kn9VCLibLinkBox.Name = "EhrRusTk8nse8kn9VCLibLinkBox";
            EhrRusTk8nse8kn9VCLibLinkBox.Size = new Size(258, 20);
            EhrRusTk8nse8kn9VCLibLinkBox.TabIndex = 2;
            // 
            // IsNeedExcortDbcCheckBox
            // 
            IsNeedExcortDbcCheckBox.AutoSize = true;
            IsNeedExcortDbcCheckBox.BackColor = Color.Transparent;
            IsNeedExcortDbcCheckBox.Location = new Point(8, 179);
            IsNeedExcortDbcCheckBox.Name = "IsNeedExcortDbcCheckBox";
            IsNeedExcortDbcCheckBox.Size = new Size(239, 17);
            IsNeedExcortDbcCheckBox.TabIndex = 6;
            IsNeedExcortDbcCheckBox.Text = "Необходимость сопровождения пациента";
            IsNeedExcortDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // DoctorCommentDbcTextBox
            // 
            DoctorCommentDbcTextBox.Location = new Point(324, 105);
            DoctorCommentDbcTextBox.Multiline = true;
            DoctorCommentDbcTextBox.Name = "DoctorCommentDbcTextBox";
            DoctorCommentDbcTextBox.ScrollBars = ScrollBars.Both;
            DoctorCommentDbcTextBox.Size = new Size(258, 44);
            DoctorCommentDbcTextBox.TabIndex = 4;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            EhrRus876TV2P893VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            EhrRus876TV2P893VCLibLinkBox.Location = new Point(324, 155);
            EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            EhrRus876TV2P893VCLibLinkBox.Size = new Size(258, 20);
            EhrRus876TV2P893VCLibLinkBox.TabIndex = 5;
            EhrRus876TV2P893VCLibLinkBox.OnSelecting += new EventHandler(EhrRus876TV2P893VCLibLinkBox_OnSelecting);
            // 
            // ClimateLabel
            // 
            ClimateLabel.AutoSize = true;
            ClimateLabel.BackColor = Color.Transparent;
            ClimateLabel.Location = new Point(5, 79);
            ClimateLabel.Name = "label1";
            ClimateLabel.Size = new Size(156, 13);
            ClimateLabel.TabIndex = 16;
            ClimateLabel.Text = "Климат в месте проживания:";
            // 
            // EhrRusOGUA9DD8PMVcLibLinkBox
            // 
            EhrRusOGUA9DD8PMVcLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusOGUA9DD8PMVcLibLinkBox.EnteredText = "";
            EhrRusOGUA9DD8PMVcLibLinkBox.Location = new Point(324, 79);
            EhrRusOGUA9DD8PMVcLibLinkBox.Name = "EhrRusOGUA9DD8PMVcLibLinkBox";
            EhrRusOGUA9DD8PMVcLibLinkBox.Size = new Size(258, 20);
            EhrRusOGUA9DD8PMVcLibLinkBox.TabIndex = 3;
            // 
            // CdaSectionDocinfoSanatoriumForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.blueCDAFormFon;
            Controls.Add(ClimateLabel);
            Controls.Add(EhrRusOGUA9DD8PMVcLibLinkBox);
            Controls.Add(DocNumberLabel);
            Controls.Add(DocNumberPELVETECNumBox);
            Controls.Add(EhrRusJ5PHS5F9RALabel);
            Controls.Add(EhrRusJ5PHS5F9RAVCLibLinkBox);
            Controls.Add(EhrRusTk8nse8kn9Label);
            Controls.Add(EhrRusTk8nse8kn9VCLibLinkBox);
            Controls.Add(IsNeedExcortDbcCheckBox);
            Controls.Add(DoctorCommentLabel);
            Controls.Add(DoctorCommentDbcTextBox);
            Controls.Add(EhrRus876TV2P893Label);
            Controls.Add(EhrRus876TV2P893VCLibLinkBox);
            FetchMode = FetchMode.Default;
            FormSaveBehaviour = SaveBehaviour.Default;
            MaximumSize = new Size(585, 200);
            MinimumSize = new Size(585, 200);
            Name = "CdaSectionDocinfoSanatoriumForm";
            Size = new Size(585, 200);
            ((ISupportInitialize) errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
