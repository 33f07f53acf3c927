/*
 * Edits a CDA_SECTION_STAGE_EPICRISIS object through five controls, each bound to one of its data
 * paths: three text boxes, a link box and a date box. InitializeComponent lays them out from the
 * constructor, and CustomInitControls binds each one.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Types;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.VCAdapters.Common;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    [FormBricklet(typeof(CDA_SECTION_STAGE_EPICRISIS))]
    public class CdaSectionStageEpicrisisForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox StageEpicrisisDbcTextBox;
        private VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private DbcTextBox DocumentNoteDbcTextBox;
        private VCLibDateBox DocumentCreationDateVCLibDateBox;
        private DbcTextBox EpicrisLinkDbcTextBox;
        private Label StageEpicrisisLabel;
        private Label EhrRusSlm365Label;
        private Label DocumentNoteLabel;
        private Label DocumentCreationDateLabel;
        private Label EpicrisLinkLabel;

        CDA_SECTION_STAGE_EPICRISIS CdaSectionStageEpicrisis => (CDA_SECTION_STAGE_EPICRISIS)DataObjectAtPath;

        public CdaSectionStageEpicrisisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path and is then passed to Connect, so a new field should
            // follow the same two steps in this order.
            StageEpicrisisDbcTextBox.SetDataPath(CDA_SECTION_STAGE_EPICRISIS.siaStageEpicrisis);
            Connect(StageEpicrisisDbcTextBox);

            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_SECTION_STAGE_EPICRISIS.sipEhrRusSlm365);
            Connect(EhrRusSlm365VCLibLinkBox);

            DocumentNoteDbcTextBox.SetDataPath(CDA_SECTION_STAGE_EPICRISIS.siaDocumentNote);
            Connect(DocumentNoteDbcTextBox);

            DocumentCreationDateVCLibDateBox.SetDataPath(CDA_SECTION_STAGE_EPICRISIS.siaDocumentCreationDate);
            Connect(DocumentCreationDateVCLibDateBox);

            EpicrisLinkDbcTextBox.SetDataPath(CDA_SECTION_STAGE_EPICRISIS.siaEpicrisLink);
            Connect(EpicrisLinkDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most controls are anchored Top, Left and Right, so they widen with the form while their
        /// heights stay fixed; the date box keeps the default anchor and stays 120 pixels wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.StageEpicrisisLabel = new Label();
            this.EhrRusSlm365Label = new Label();
            this.DocumentNoteLabel = new Label();
            this.DocumentCreationDateLabel = new Label();
            this.EpicrisLinkLabel = new Label();
            this.StageEpicrisisDbcTextBox = new DbcTextBox();
            this.EhrRusSlm365VCLibLinkBox = new VCLibLinkBox();
            this.DocumentNoteDbcTextBox = new DbcTextBox();
            this.DocumentCreationDateVCLibDateBox = new VCLibDateBox();
            this.EpicrisLinkDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // StageEpicrisisLabel
            // 
            this.StageEpicrisisLabel.AutoSize = true;
            this.StageEpicrisisLabel.BackColor = Color.Transparent;
            this.StageEpicrisisLabel.Location = new Point(12, 11);
            this.StageEpicrisisLabel.Name = "StageEpicrisisLabel";
            this.StageEpicrisisLabel.Size = new Size(99, 13);
            this.StageEpicrisisLabel.TabIndex = 4;
            this.StageEpicrisisLabel.Text = "Этапный эпикриз:";
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = Color.Transparent;
            this.EhrRusSlm365Label.Location = new Point(12, 107);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new Size(86, 13);
            this.EhrRusSlm365Label.TabIndex = 6;
            this.EhrRusSlm365Label.Text = "Вид документа:";
            // 
            // DocumentNoteLabel
            // 
            this.DocumentNoteLabel.AutoSize = true;
            this.DocumentNoteLabel.BackColor = Color.Transparent;
            this.DocumentNoteLabel.Location = new Point(12, 261);
            this.DocumentNoteLabel.Name = "DocumentNoteLabel";
            this.DocumentNoteLabel.Size = new Size(138, 13);
            this.DocumentNoteLabel.TabIndex = 8;
            this.DocumentNoteLabel.Text = "Примечание к документу:";
            // 
            // DocumentCreationDateLabel
            // 
            this.DocumentCreationDateLabel.AutoSize = true;
            this.DocumentCreationDateLabel.BackColor = Color.Transparent;
            this.DocumentCreationDateLabel.Location = new Point(12, 165);
            this.DocumentCreationDateLabel.Name = "DocumentCreationDateLabel";
            this.DocumentCreationDateLabel.Size = new Size(144, 13);
            this.DocumentCreationDateLabel.TabIndex = 10;
            this.DocumentCreationDateLabel.Text = "Дата создания документа:";
            // 
            // EpicrisLinkLabel
            // 
            this.EpicrisLinkLabel.AutoSize = true;
            this.EpicrisLinkLabel.BackColor = Color.Transparent;
            this.EpicrisLinkLabel.Location = new Point(12, 201);
            this.EpicrisLinkLabel.Name = "EpicrisLinkLabel";
            this.EpicrisLinkLabel.Size = new Size(258, 13);
            this.EpicrisLinkLabel.TabIndex = 12;
            this.EpicrisLinkLabel.Text = "Ссылка на исходный документ-этапный эпикриз:";
            // 
            // StageEpicrisisDbcTextBox
            // 
            this.StageEpicrisisDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.StageEpicrisisDbcTextBox.Location = new Point(15, 33);
            this.StageEpicrisisDbcTextBox.Multiline = true;
            this.StageEpicrisisDbcTextBox.Name = "StageEpicrisisDbcTextBox";
            this.StageEpicrisisDbcTextBox.ScrollBars = ScrollBars.Both;
            this.StageEpicrisisDbcTextBox.Size = new Size(458, 60);
            this.StageEpicrisisDbcTextBox.TabIndex = 5;
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new Point(15, 132);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new Size(458, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 7;
            // 
            // DocumentNoteDbcTextBox
            // 
            this.DocumentNoteDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DocumentNoteDbcTextBox.Location = new Point(15, 289);
            this.DocumentNoteDbcTextBox.Multiline = true;
            this.DocumentNoteDbcTextBox.Name = "DocumentNoteDbcTextBox";
            this.DocumentNoteDbcTextBox.ScrollBars = ScrollBars.Both;
            this.DocumentNoteDbcTextBox.Size = new Size(458, 49);
            this.DocumentNoteDbcTextBox.TabIndex = 9;
            // 
            // DocumentCreationDateVCLibDateBox
            // 
            this.DocumentCreationDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.DocumentCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocumentCreationDateVCLibDateBox.Location = new Point(173, 165);
            this.DocumentCreationDateVCLibDateBox.Name = "DocumentCreationDateVCLibDateBox";
            this.DocumentCreationDateVCLibDateBox.Size = new Size(120, 20);
            this.DocumentCreationDateVCLibDateBox.TabIndex = 11;
            // 
            // EpicrisLinkDbcTextBox
            // 
            this.EpicrisLinkDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.EpicrisLinkDbcTextBox.Location = new Point(15, 228);
            this.EpicrisLinkDbcTextBox.Name = "EpicrisLinkDbcTextBox";
            this.EpicrisLinkDbcTextBox.Size = new Size(458, 20);
            this.EpicrisLinkDbcTextBox.TabIndex = 13;
            // 
            // CdaSectionStageEpicrisisForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.StageEpicrisisLabel);
            this.Controls.Add(this.StageEpicrisisDbcTextBox);
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocumentNoteLabel);
            this.Controls.Add(this.DocumentNoteDbcTextBox);
            this.Controls.Add(this.DocumentCreationDateLabel);
            this.Controls.Add(this.DocumentCreationDateVCLibDateBox);
            this.Controls.Add(this.EpicrisLinkLabel);
            this.Controls.Add(this.EpicrisLinkDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.Name = "CdaSectionStageEpicrisisForm";
            this.Size = new Size(490, 360);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
