/*
 * Edit form for a CDA_LINKDOCS_INFORMATION record, built on AKUZDataForm. InitializeComponent
 * creates and lays out seven labels and eight inputs: three link boxes, four text boxes and one
 * date box. CustomInitControls then binds each input to one field of the record. Binding uses the
 * control fields that the constructor fills, so it relies on InitializeComponent having run first.
 */
using PriteTra.UI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaLinkdocsInformationForm : AKUZDataForm
    {
        private IContainer components;
        /// <summary>
        /// Series and number have separate text boxes but share DocumentSeriesLabel, so there are
        /// eight inputs for seven labels.
        /// </summary>
        private VCLibLinkBox EhrRus8cjuur1fmqVCLibLinkBox;
        private DbcTextBox DocumentNoteDbcTextBox;
        private VCLibDateBox DocumentCreationDateVCLibDateBox;
        private VCLibLinkBox PostVCLibLinkBox;
        private DbcTextBox DocumentSeriesDbcTextBox;
        private DbcTextBox DocumentNumberDbcTextBox;
        private VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
        private DbcTextBox DocumentLinkDbcTextBox;
        private Label EhrRus8cjuur1fmqLabel;
        private Label DocumentNoteLabel;
        private Label DocumentCreationDateLabel;
        private Label PostLabel;
        private Label DocumentSeriesLabel;
        private Label EhrRusVjqd8ittojLabel;
        private Label DocumentLinkLabel;

        /// <summary>
        /// The double cast through object lets DataObjectAtPath be converted to this entity type.
        /// It yields null when the object is null and throws InvalidCastException when it is
        /// another type.
        /// </summary>
        private CDA_LINKDOCS_INFORMATION CdaLinkdocsInformation
        {
            get { return (CDA_LINKDOCS_INFORMATION)(object)DataObjectAtPath; }
        }

        public CdaLinkdocsInformationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each input first gets the path of its field and is then passed to Connect. Link
            // boxes take the sip-prefixed paths, and text and date boxes take the sia-prefixed
            // ones.
            EhrRus8cjuur1fmqVCLibLinkBox.SetDataPath(CDA_LINKDOCS_INFORMATION.sipEhrRus8cjuur1fmq);
            Connect(EhrRus8cjuur1fmqVCLibLinkBox);
            DocumentNoteDbcTextBox.SetDataPath(CDA_LINKDOCS_INFORMATION.siaDocumentNote);
            Connect(DocumentNoteDbcTextBox);
            DocumentCreationDateVCLibDateBox.SetDataPath(CDA_LINKDOCS_INFORMATION.siaDocumentCreationDate);
            Connect(DocumentCreationDateVCLibDateBox);
            PostVCLibLinkBox.SetDataPath(CDA_LINKDOCS_INFORMATION.sipPost);
            Connect(PostVCLibLinkBox);
            DocumentSeriesDbcTextBox.SetDataPath(CDA_LINKDOCS_INFORMATION.siaDocumentSeries);
            Connect(DocumentSeriesDbcTextBox);
            DocumentNumberDbcTextBox.SetDataPath(CDA_LINKDOCS_INFORMATION.siaDocumentNumber);
            Connect(DocumentNumberDbcTextBox);
            EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(CDA_LINKDOCS_INFORMATION.sipEhrRusVjqd8ittoj);
            Connect(EhrRusVjqd8ittojVCLibLinkBox);
            DocumentLinkDbcTextBox.SetDataPath(CDA_LINKDOCS_INFORMATION.siaDocumentLink);
            Connect(DocumentLinkDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not from a
            // finalizer. Base cleanup runs in both cases.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
        private void InitializeComponent()
        {
            EhrRus8cjuur1fmqLabel = new Label();
            DocumentNoteLabel = new Label();
            DocumentCreationDateLabel = new Label();
            PostLabel = new Label();
            DocumentSeriesLabel = new Label();
            EhrRusVjqd8ittojLabel = new Label();
            DocumentLinkLabel = new Label();
            EhrRus8cjuur1fmqVCLibLinkBox = new VCLibLinkBox();
            DocumentNoteDbcTextBox = new DbcTextBox();
            DocumentCreationDateVCLibDateBox = new VCLibDateBox();
            PostVCLibLinkBox = new VCLibLinkBox();
            DocumentSeriesDbcTextBox = new DbcTextBox();
            DocumentNumberDbcTextBox = new DbcTextBox();
            EhrRusVjqd8ittojVCLibLinkBox = new VCLibLinkBox();
            DocumentLinkDbcTextBox = new DbcTextBox();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            // 
            // EhrRus8cjuur1fmqLabel
            // 
            EhrRus8cjuur1fmqLabel.AutoSize = true;
            EhrRus8cjuur1fmqLabel.BackColor = Color.Transparent;
            EhrRus8cjuur1fmqLabel.Location = new Point(12, 11);
            EhrRus8cjuur1fmqLabel.Name = "EhrRus8cjuur1fmqLabel";
            EhrRus8cjuur1fmqLabel.Size = new Size(86, 13);
            EhrRus8cjuur1fmqLabel.TabIndex = 2;
            EhrRus8cjuur1fmqLabel.Text = "Вид документа:";
            // 
            // DocumentNoteLabel
            // 
            DocumentNoteLabel.AutoSize = true;
            DocumentNoteLabel.BackColor = Color.Transparent;
            DocumentNoteLabel.Location = new Point(12, 315);
            DocumentNoteLabel.Name = "DocumentNoteLabel";
            DocumentNoteLabel.Size = new Size(138, 13);
            DocumentNoteLabel.TabIndex = 4;
            DocumentNoteLabel.Text = "Примечание к документу:";
            // 
            // DocumentCreationDateLabel
            // 
            DocumentCreationDateLabel.AutoSize = true;
            DocumentCreationDateLabel.BackColor = Color.Transparent;
            DocumentCreationDateLabel.Location = new Point(12, 61);
            DocumentCreationDateLabel.Name = "DocumentCreationDateLabel";
            DocumentCreationDateLabel.Size = new Size(172, 13);
            DocumentCreationDateLabel.TabIndex = 6;
            DocumentCreationDateLabel.Text = "Дата формирования документа:";
            // 
            // PostLabel
            // 
            PostLabel.AutoSize = true;
            PostLabel.BackColor = Color.Transparent;
            PostLabel.Location = new Point(12, 95);
            PostLabel.Name = "PostLabel";
            PostLabel.Size = new Size(168, 13);
            PostLabel.TabIndex = 8;
            PostLabel.Text = "Сведения о враче-специалисте:";
            // 
            // DocumentSeriesLabel
            // 
            DocumentSeriesLabel.AutoSize = true;
            DocumentSeriesLabel.BackColor = Color.Transparent;
            DocumentSeriesLabel.Location = new Point(12, 152);
            DocumentSeriesLabel.Name = "DocumentSeriesLabel";
            DocumentSeriesLabel.Size = new Size(142, 13);
            DocumentSeriesLabel.TabIndex = 10;
            DocumentSeriesLabel.Text = "Серия и номер документа:";
            // 
            // EhrRusVjqd8ittojLabel
            // 
            EhrRusVjqd8ittojLabel.AutoSize = true;
            EhrRusVjqd8ittojLabel.BackColor = Color.Transparent;
            EhrRusVjqd8ittojLabel.Location = new Point(12, 205);
            EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
            EhrRusVjqd8ittojLabel.Size = new Size(104, 13);
            EhrRusVjqd8ittojLabel.TabIndex = 14;
            EhrRusVjqd8ittojLabel.Text = "Форма документа:";
            // 
            // DocumentLinkLabel
            // 
            DocumentLinkLabel.AutoSize = true;
            DocumentLinkLabel.BackColor = Color.Transparent;
            DocumentLinkLabel.Location = new Point(12, 256);
            DocumentLinkLabel.Name = "DocumentLinkLabel";
            DocumentLinkLabel.Size = new Size(162, 13);
            DocumentLinkLabel.TabIndex = 16;
            DocumentLinkLabel.Text = "Ссылка на внешний документ:";
            // 
            // EhrRus8cjuur1fmqVCLibLinkBox
            // 
            EhrRus8cjuur1fmqVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EhrRus8cjuur1fmqVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRus8cjuur1fmqVCLibLinkBox.EnteredText = "";
            EhrRus8cjuur1fmqVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            EhrRus8cjuur1fmqVCLibLinkBox.Location = new Point(15, 27);
            EhrRus8cjuur1fmqVCLibLinkBox.Name = "EhrRus8cjuur1fmqVCLibLinkBox";
            EhrRus8cjuur1fmqVCLibLinkBox.Size = new Size(338, 20);
            EhrRus8cjuur1fmqVCLibLinkBox.TabIndex = 3;
            // 
            // DocumentNoteDbcTextBox
            // 
            DocumentNoteDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DocumentNoteDbcTextBox.Location = new Point(15, 337);
            DocumentNoteDbcTextBox.Multiline = true;
            DocumentNoteDbcTextBox.Name = "DocumentNoteDbcTextBox";
            DocumentNoteDbcTextBox.ScrollBars = ScrollBars.Both;
            DocumentNoteDbcTextBox.Size = new Size(338, 46);
            DocumentNoteDbcTextBox.TabIndex = 5;
            // 
            // DocumentCreationDateVCLibDateBox
            // 
            DocumentCreationDateVCLibDateBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DocumentCreationDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            DocumentCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            DocumentCreationDateVCLibDateBox.Location = new Point(200, 61);
            DocumentCreationDateVCLibDateBox.Name = "DocumentCreationDateVCLibDateBox";
            DocumentCreationDateVCLibDateBox.Size = new Size(153, 20);
            DocumentCreationDateVCLibDateBox.TabIndex = 7;
            // 
            // PostVCLibLinkBox
            // 
            PostVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            PostVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            PostVCLibLinkBox.EnteredText = "";
            PostVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            PostVCLibLinkBox.Location = new Point(15, 121);
            PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            PostVCLibLinkBox.Size = new Size(338, 20);
            PostVCLibLinkBox.TabIndex = 9;
            // 
            // DocumentSeriesDbcTextBox
            // 
            DocumentSeriesDbcTextBox.Location = new Point(15, 178);
            DocumentSeriesDbcTextBox.Name = "DocumentSeriesDbcTextBox";
            DocumentSeriesDbcTextBox.Size = new Size(83, 20);
            DocumentSeriesDbcTextBox.TabIndex = 11;
            // 
            // DocumentNumberDbcTextBox
            // 
            DocumentNumberDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DocumentNumberDbcTextBox.Location = new Point(118, 178);
            DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            DocumentNumberDbcTextBox.Size = new Size(235, 20);
            DocumentNumberDbcTextBox.TabIndex = 13;
            // 
            // EhrRusVjqd8ittojVCLibLinkBox
            // 
            EhrRusVjqd8ittojVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
            EhrRusVjqd8ittojVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            EhrRusVjqd8ittojVCLibLinkBox.Location = new Point(15, 226);
            EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
            EhrRusVjqd8ittojVCLibLinkBox.Size = new Size(338, 20);
            EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 15;
            // 
            // DocumentLinkDbcTextBox
            // 
            DocumentLinkDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DocumentLinkDbcTextBox.Location = new Point(15, 280);
            DocumentLinkDbcTextBox.Name = "DocumentLinkDbcTextBox";
            DocumentLinkDbcTextBox.Size = new Size(338, 20);
            DocumentLinkDbcTextBox.TabIndex = 17;
            // 
            // CdaLinkdocsInformationForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.blueCDAFormFon;
            Controls.Add(EhrRus8cjuur1fmqLabel);
            Controls.Add(EhrRus8cjuur1fmqVCLibLinkBox);
            Controls.Add(DocumentNoteLabel);
            Controls.Add(DocumentNoteDbcTextBox);
            Controls.Add(DocumentCreationDateLabel);
            Controls.Add(DocumentCreationDateVCLibDateBox);
            Controls.Add(PostLabel);
            Controls.Add(PostVCLibLinkBox);
            Controls.Add(DocumentSeriesLabel);
            Controls.Add(DocumentSeriesDbcTextBox);
            Controls.Add(DocumentNumberDbcTextBox);
            Controls.Add(EhrRusVjqd8ittojLabel);
            Controls.Add(EhrRusVjqd8ittojVCLibLinkBox);
            Controls.Add(DocumentLinkLabel);
            Controls.Add(DocumentLinkDbcTextBox);
            FetchMode = FetchMode.Default;
            Name = "CdaLinkdocsInformationForm";
            Size = new Size(370, 399);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    #endregion
        }
    }
