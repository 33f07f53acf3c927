/*
 * Shows one CDA_ONC_CONS_LINKDOCS_DETAIL record as a fixed-size panel of eight data-bound inputs:
 * two link boxes, one date box and five text boxes, each with a caption label. The constructor
 * builds the layout, and the CustomInitControls override binds every input to its record field
 * path and registers it with Connect.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaOncConsLinkdocsDetailForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private DbcTextBox NoteDbcTextBox;
        private VCLibDateBox CreateDateVCLibDateBox;
        private DbcTextBox SeriesDbcTextBox;
        private DbcTextBox NumberDbcTextBox;
        private VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
        private DbcTextBox UniqueMisIdDbcTextBox;
        private DbcTextBox UniqueRemdIdDbcTextBox;
        private Label EhrRusSlm365Label;
        private Label NoteLabel;
        private Label CreateDateLabel;
        private Label SeriesLabel;
        private Label NumberLabel;
        private Label EhrRusVjqd8ittojLabel;
        private Label UniqueMisIdLabel;
        private Label UniqueRemdIdLabel;

        /// <summary>
        /// Casts the base DataObjectAtPath to the record type, so a null object gives null and an
        /// object of another type throws InvalidCastException.
        /// </summary>
        private CDA_ONC_CONS_LINKDOCS_DETAIL CdaOncConsLinkdocsDetail
        {
            get { return (CDA_ONC_CONS_LINKDOCS_DETAIL)DataObjectAtPath; }
        }

        public CdaOncConsLinkdocsDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the inputs in their field declaration order, and each one gets its path from the
        /// record type before Connect is called on it.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_ONC_CONS_LINKDOCS_DETAIL.sipEhrRusSlm365);
            Connect(EhrRusSlm365VCLibLinkBox);

            NoteDbcTextBox.SetDataPath(CDA_ONC_CONS_LINKDOCS_DETAIL.siaNote);
            Connect(NoteDbcTextBox);

            CreateDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_LINKDOCS_DETAIL.siaCreateDate);
            Connect(CreateDateVCLibDateBox);

            SeriesDbcTextBox.SetDataPath(CDA_ONC_CONS_LINKDOCS_DETAIL.siaSeries);
            Connect(SeriesDbcTextBox);

            NumberDbcTextBox.SetDataPath(CDA_ONC_CONS_LINKDOCS_DETAIL.siaNumber);
            Connect(NumberDbcTextBox);

            EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(CDA_ONC_CONS_LINKDOCS_DETAIL.sipEhrRusVjqd8ittoj);
            Connect(EhrRusVjqd8ittojVCLibLinkBox);

            UniqueMisIdDbcTextBox.SetDataPath(CDA_ONC_CONS_LINKDOCS_DETAIL.siaUniqueMisId);
            Connect(UniqueMisIdDbcTextBox);

            UniqueRemdIdDbcTextBox.SetDataPath(CDA_ONC_CONS_LINKDOCS_DETAIL.siaUniqueRemdId);
            Connect(UniqueRemdIdDbcTextBox);
        }

        /// <summary>
        /// Disposes the component container only when disposing explicitly and only if it exists,
        /// then always defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting the minimum, maximum and current size to the same 695 by 169 keeps the panel
        /// fixed. Unlike the gist result form, this one stretches its background image to fill the
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new Label();
            this.NoteLabel = new Label();
            this.CreateDateLabel = new Label();
            this.SeriesLabel = new Label();
            this.NumberLabel = new Label();
            this.EhrRusVjqd8ittojLabel = new Label();
            this.UniqueMisIdLabel = new Label();
            this.UniqueRemdIdLabel = new Label();
            this.EhrRusSlm365VCLibLinkBox = new VCLibLinkBox();
            this.NoteDbcTextBox = new DbcTextBox();
            this.CreateDateVCLibDateBox = new VCLibDateBox();
            this.SeriesDbcTextBox = new DbcTextBox();
            this.NumberDbcTextBox = new DbcTextBox();
            this.EhrRusVjqd8ittojVCLibLinkBox = new VCLibLinkBox();
            this.UniqueMisIdDbcTextBox = new DbcTextBox();
            this.UniqueRemdIdDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = Color.Transparent;
            this.EhrRusSlm365Label.Location = new Point(12, 13);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new Size(180, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Виды медицинской документации";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.BackColor = Color.Transparent;
            this.NoteLabel.Location = new Point(12, 65);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new Size(70, 13);
            this.NoteLabel.TabIndex = 2;
            this.NoteLabel.Text = "Примечание";
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.AutoSize = true;
            this.CreateDateLabel.BackColor = Color.Transparent;
            this.CreateDateLabel.Location = new Point(441, 39);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new Size(112, 13);
            this.CreateDateLabel.TabIndex = 4;
            this.CreateDateLabel.Text = "Дата формирования";
            // 
            // SeriesLabel
            // 
            this.SeriesLabel.AutoSize = true;
            this.SeriesLabel.BackColor = Color.Transparent;
            this.SeriesLabel.Location = new Point(12, 39);
            this.SeriesLabel.Name = "SeriesLabel";
            this.SeriesLabel.Size = new Size(38, 13);
            this.SeriesLabel.TabIndex = 6;
            this.SeriesLabel.Text = "Серия";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.BackColor = Color.Transparent;
            this.NumberLabel.Location = new Point(206, 39);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new Size(41, 13);
            this.NumberLabel.TabIndex = 8;
            this.NumberLabel.Text = "Номер";
            // 
            // EhrRusVjqd8ittojLabel
            // 
            this.EhrRusVjqd8ittojLabel.AutoSize = true;
            this.EhrRusVjqd8ittojLabel.BackColor = Color.Transparent;
            this.EhrRusVjqd8ittojLabel.Location = new Point(380, 13);
            this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
            this.EhrRusVjqd8ittojLabel.Size = new Size(109, 13);
            this.EhrRusVjqd8ittojLabel.TabIndex = 10;
            this.EhrRusVjqd8ittojLabel.Text = "Формы документов";
            // 
            // UniqueMisIdLabel
            // 
            this.UniqueMisIdLabel.AutoSize = true;
            this.UniqueMisIdLabel.BackColor = Color.Transparent;
            this.UniqueMisIdLabel.Location = new Point(12, 115);
            this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
            this.UniqueMisIdLabel.Size = new Size(149, 13);
            this.UniqueMisIdLabel.TabIndex = 12;
            this.UniqueMisIdLabel.Text = "Уник. ИД документа в МИС";
            // 
            // UniqueRemdIdLabel
            // 
            this.UniqueRemdIdLabel.AutoSize = true;
            this.UniqueRemdIdLabel.BackColor = Color.Transparent;
            this.UniqueRemdIdLabel.Location = new Point(12, 141);
            this.UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
            this.UniqueRemdIdLabel.Size = new Size(157, 13);
            this.UniqueRemdIdLabel.TabIndex = 14;
            this.UniqueRemdIdLabel.Text = "Уник. ИД документа в РЭМД";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Location = new Point(209, 10);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new Size(152, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.NoteDbcTextBox.Location = new Point(209, 62);
            this.NoteDbcTextBox.Multiline = true;
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new Size(474, 44);
            this.NoteDbcTextBox.TabIndex = 3;
            // 
            // CreateDateVCLibDateBox
            // 
            this.CreateDateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.CreateDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreateDateVCLibDateBox.Location = new Point(563, 36);
            this.CreateDateVCLibDateBox.Name = "CreateDateVCLibDateBox";
            this.CreateDateVCLibDateBox.Size = new Size(120, 20);
            this.CreateDateVCLibDateBox.TabIndex = 5;
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.SeriesDbcTextBox.Location = new Point(59, 36);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new Size(133, 20);
            this.SeriesDbcTextBox.TabIndex = 7;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.NumberDbcTextBox.Location = new Point(266, 36);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new Size(156, 20);
            this.NumberDbcTextBox.TabIndex = 9;
            // 
            // EhrRusVjqd8ittojVCLibLinkBox
            // 
            this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
            this.EhrRusVjqd8ittojVCLibLinkBox.Location = new Point(507, 10);
            this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
            this.EhrRusVjqd8ittojVCLibLinkBox.Size = new Size(180, 20);
            this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 11;
            // 
            // UniqueMisIdDbcTextBox
            // 
            this.UniqueMisIdDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.UniqueMisIdDbcTextBox.Location = new Point(209, 112);
            this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
            this.UniqueMisIdDbcTextBox.Size = new Size(474, 20);
            this.UniqueMisIdDbcTextBox.TabIndex = 13;
            // 
            // UniqueRemdIdDbcTextBox
            // 
            this.UniqueRemdIdDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.UniqueRemdIdDbcTextBox.Location = new Point(209, 138);
            this.UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
            this.UniqueRemdIdDbcTextBox.Size = new Size(474, 20);
            this.UniqueRemdIdDbcTextBox.TabIndex = 15;
            // 
            // CdaOncConsLinkdocsDetailForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.NoteLabel);
            this.Controls.Add(this.NoteDbcTextBox);
            this.Controls.Add(this.CreateDateLabel);
            this.Controls.Add(this.CreateDateVCLibDateBox);
            this.Controls.Add(this.SeriesLabel);
            this.Controls.Add(this.SeriesDbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.EhrRusVjqd8ittojLabel);
            this.Controls.Add(this.EhrRusVjqd8ittojVCLibLinkBox);
            this.Controls.Add(this.UniqueMisIdLabel);
            this.Controls.Add(this.UniqueMisIdDbcTextBox);
            this.Controls.Add(this.UniqueRemdIdLabel);
            this.Controls.Add(this.UniqueRemdIdDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new Size(695, 169);
            this.MinimumSize = new Size(695, 169);
            this.Name = "CdaOncConsLinkdocsDetailForm";
            this.Size = new Size(695, 169);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
