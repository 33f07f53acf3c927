/*
 * Shows one CDA_ONC_CONS_GISTRESULT_DETAIL record as a fixed-size panel of five data-bound inputs,
 * each with a caption label. The constructor builds and lays out the controls. The
 * CustomInitControls override then ties each input to a field path of the record and registers it
 * through Connect.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaOncConsGistresultDetailForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox PostVCLibLinkBox;
        private DbcTextBox ConclusionDbcTextBox;
        private DbcTextBox UniqueMisIdDbcTextBox;
        private DbcTextBox UniqueRemdIdDbcTextBox;
        private Label GistResultDateLabel;
        private Label PostLabel;
        private Label ConclusionLabel;
        private Label UniqueMisIdLabel;
        private Label UniqueRemdIdLabel;
        private VCLibDateBox GistResultDateVCLibDateBox;

        /// <summary>
        /// Casts the base DataObjectAtPath to the record type, so a null object gives null and an
        /// object of another type throws InvalidCastException.
        /// </summary>
        private CDA_ONC_CONS_GISTRESULT_DETAIL CdaOncConsGistresultDetail
        {
            get { return (CDA_ONC_CONS_GISTRESULT_DETAIL)DataObjectAtPath; }
        }

        public CdaOncConsGistresultDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each input gets its field path before it is passed to Connect, and each control maps to
        /// exactly one record field.
        /// </summary>
        protected override void CustomInitControls()
        {
            PostVCLibLinkBox.SetDataPath(CDA_ONC_CONS_GISTRESULT_DETAIL.sipPost);
            Connect(PostVCLibLinkBox);

            ConclusionDbcTextBox.SetDataPath(CDA_ONC_CONS_GISTRESULT_DETAIL.siaConclusion);
            Connect(ConclusionDbcTextBox);

            UniqueMisIdDbcTextBox.SetDataPath(CDA_ONC_CONS_GISTRESULT_DETAIL.siaUniqueMisId);
            Connect(UniqueMisIdDbcTextBox);

            UniqueRemdIdDbcTextBox.SetDataPath(CDA_ONC_CONS_GISTRESULT_DETAIL.siaUniqueRemdId);
            Connect(UniqueRemdIdDbcTextBox);

            GistResultDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_GISTRESULT_DETAIL.siaGistResultDate);
            Connect(GistResultDateVCLibDateBox);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal go ahead when no component container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting the minimum, maximum and current size to the same 731 by 164 pins the panel
        /// size, and the property assignments are bracketed by BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.GistResultDateLabel = new Label();
            this.PostLabel = new Label();
            this.ConclusionLabel = new Label();
            this.UniqueMisIdLabel = new Label();
            this.UniqueRemdIdLabel = new Label();
            this.PostVCLibLinkBox = new VCLibLinkBox();
            this.ConclusionDbcTextBox = new DbcTextBox();
            this.UniqueMisIdDbcTextBox = new DbcTextBox();
            this.UniqueRemdIdDbcTextBox = new DbcTextBox();
            this.GistResultDateVCLibDateBox = new VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // GistResultDateLabel
            // 
            this.GistResultDateLabel.AutoSize = true;
            this.GistResultDateLabel.BackColor = Color.Transparent;
            this.GistResultDateLabel.Location = new Point(12, 13);
            this.GistResultDateLabel.Name = "GistResultDateLabel";
            this.GistResultDateLabel.Size = new Size(171, 13);
            this.GistResultDateLabel.TabIndex = 0;
            this.GistResultDateLabel.Text = "Дата проведения исследования";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = Color.Transparent;
            this.PostLabel.Location = new Point(328, 13);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new Size(152, 13);
            this.PostLabel.TabIndex = 2;
            this.PostLabel.Text = "Проводивший исследование";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = Color.Transparent;
            this.ConclusionLabel.Location = new Point(12, 43);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new Size(144, 13);
            this.ConclusionLabel.TabIndex = 4;
            this.ConclusionLabel.Text = "Заключение исследования";
            // 
            // UniqueMisIdLabel
            // 
            this.UniqueMisIdLabel.AutoSize = true;
            this.UniqueMisIdLabel.BackColor = Color.Transparent;
            this.UniqueMisIdLabel.Location = new Point(12, 108);
            this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
            this.UniqueMisIdLabel.Size = new Size(245, 13);
            this.UniqueMisIdLabel.TabIndex = 6;
            this.UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
            // 
            // UniqueRemdIdLabel
            // 
            this.UniqueRemdIdLabel.AutoSize = true;
            this.UniqueRemdIdLabel.BackColor = Color.Transparent;
            this.UniqueRemdIdLabel.Location = new Point(12, 134);
            this.UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
            this.UniqueRemdIdLabel.Size = new Size(253, 13);
            this.UniqueRemdIdLabel.TabIndex = 8;
            this.UniqueRemdIdLabel.Text = "Уникальный идентификатор документа в РЭМД";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new Point(499, 10);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new Size(217, 20);
            this.PostVCLibLinkBox.TabIndex = 3;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.ConclusionDbcTextBox.Location = new Point(193, 36);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new Size(523, 63);
            this.ConclusionDbcTextBox.TabIndex = 5;
            // 
            // UniqueMisIdDbcTextBox
            // 
            this.UniqueMisIdDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.UniqueMisIdDbcTextBox.Location = new Point(287, 105);
            this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
            this.UniqueMisIdDbcTextBox.Size = new Size(429, 20);
            this.UniqueMisIdDbcTextBox.TabIndex = 7;
            // 
            // UniqueRemdIdDbcTextBox
            // 
            this.UniqueRemdIdDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.UniqueRemdIdDbcTextBox.Location = new Point(287, 131);
            this.UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
            this.UniqueRemdIdDbcTextBox.Size = new Size(429, 20);
            this.UniqueRemdIdDbcTextBox.TabIndex = 9;
            // 
            // GistResultDateVCLibDateBox
            // 
            this.GistResultDateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.GistResultDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.GistResultDateVCLibDateBox.Location = new Point(193, 10);
            this.GistResultDateVCLibDateBox.Name = "GistResultDateVCLibDateBox";
            this.GistResultDateVCLibDateBox.Size = new Size(120, 20);
            this.GistResultDateVCLibDateBox.TabIndex = 10;
            // 
            // CdaOncConsGistresultDetailForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.GistResultDateVCLibDateBox);
            this.Controls.Add(this.GistResultDateLabel);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.UniqueMisIdLabel);
            this.Controls.Add(this.UniqueMisIdDbcTextBox);
            this.Controls.Add(this.UniqueRemdIdLabel);
            this.Controls.Add(this.UniqueRemdIdDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new Size(731, 164);
            this.MinimumSize = new Size(731, 164);
            this.Name = "CdaOncConsGistresultDetailForm";
            this.Size = new Size(731, 164);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
