/*
 * Displays and edits one CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL record through eight bound
 * controls on a form fixed at 623×212. The constructor runs InitializeComponent, which creates,
 * places and sizes each label and input. CustomInitControls, an override of the base form, then
 * gives each input an attribute path of the record type and passes it to Connect. The typed
 * property reads the record back by casting the base form's DataObjectAtPath. Dispose handles the
 * designer container before handing off to the base class.
 */
namespace AKUZ.Client
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.VisualComponents;
    using PriteTra.UI.Report;
    using PriteTra.UI.Common.Report;
    using PriteTra.UI.Dialogs;
    using PriteTra.Data.Query;
    using PriteTra.Setup;
    using PriteTra.Expression;
    using PriteTra.Reporting;
    using PriteTra.Reporting.Report2007;
    using PriteTra.Reporting.Report;
    using PriteTra.Reporting.Core.Document.Builder;
    using PriteTra.Controls.ObjectList;

    /// <summary>
    /// Предоставляет функциональные возможности для работы с документом.
    /// </summary>
    public class CdaSectionBloodDonationLinkdocsDetailForm : AKUZDataForm
    {

        /// <summary>
        /// Внутренняя переменная, содержащая карточку документа.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL CdaSectionBloodDonationLinkdocsDetail
        {
            // The cast is a direct one, so an object of another type at the path throws
            // InvalidCastException, while null comes back as null.
            get
            {
                return (CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaSectionBloodDonationLinkdocsDetailForm()
        {
            // Every control that CustomInitControls binds is created only inside this call, so
            // those fields stay null until it returns.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each input gets its path first and is then connected, and a new field needs the same
            // pair of calls. Link boxes take the sip-prefixed members and the text and date boxes
            // take the sia-prefixed ones. The pairs follow TabIndex order (1, 3, 5 … 15), not
            // screen order: the box at y 36 is set up sixth.
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL.sipEhrRusSlm365);
            this.Connect(EhrRusSlm365VCLibLinkBox);
            // This box is multiline and 56 pixels high, the only input taller than one 20-pixel
            // row.
            NoteDbcTextBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL.siaNote);
            this.Connect(NoteDbcTextBox);
            // The designer sets EditTextInShortDateFromat to true on this box; it shares the y 62
            // row with series and number.
            DocCreateDateVCLibDateBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL.siaDocCreateDate);
            this.Connect(DocCreateDateVCLibDateBox);
            // Series (x 56) and number (x 219) sit left of the date on the same row.
            DocSeriesDbcTextBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL.siaDocSeries);
            this.Connect(DocSeriesDbcTextBox);
            DocNumberDbcTextBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL.siaDocNumber);
            this.Connect(DocNumberDbcTextBox);
            // Second link box, placed at y 36 just below the first one.
            EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL.sipEhrRusVjqd8ittoj);
            this.Connect(EhrRusVjqd8ittojVCLibLinkBox);
            // The two identifier boxes fill the bottom rows at y 150 and 176.
            UniqueMisIdDbcTextBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL.siaUniqueMisId);
            this.Connect(UniqueMisIdDbcTextBox);
            UniqueRemdIdDbcTextBox.SetDataPath(CDA_SECTION_BLOOD_DONATION_LINKDOCS_DETAIL.siaUniqueRemdId);
            this.Connect(UniqueRemdIdDbcTextBox);
        }

        /// <summary>
        /// Освобождает занятые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent in this class never assigns components, so the null check is
            // what lets this branch be skipped without error.
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            // Runs whether disposing is true or false, so the base form always gets its own
            // cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required field for Designer support.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Вид медицинской документации.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;

        /// <summary>
        /// Примечание.
        /// </summary>
        private PriteTra.UI.DbcTextBox NoteDbcTextBox;

        /// <summary>
        /// Дата формирования документа.
        /// </summary>
        private PriteTra.UI.VCLibDateBox DocCreateDateVCLibDateBox;

        /// <summary>
        /// Серия документа.
        /// </summary>
        private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;

        /// <summary>
        /// Номер докуметна.
        /// </summary>
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;

        /// <summary>
        /// Форма документа.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;

        /// <summary>
        /// Уникальный идентификатор в МИС.
        /// </summary>
        private PriteTra.UI.DbcTextBox UniqueMisIdDbcTextBox;

        /// <summary>
        /// Уникальный идентификатор в РЭМД.
        /// </summary>
        private PriteTra.UI.DbcTextBox UniqueRemdIdDbcTextBox;

        /// <summary>
        /// Label from Вид медицинской документации element.
        /// </summary>
        private System.Windows.Forms.Label EhrRusSlm365Label;

        /// <summary>
        /// Label from Примечание element.
        /// </summary>
        private System.Windows.Forms.Label NoteLabel;

        /// <summary>
        /// Label from Дата формирования element.
        /// </summary>
        private System.Windows.Forms.Label DocCreateDateLabel;

        /// <summary>
        /// Label from Серия element.
        /// </summary>
        private System.Windows.Forms.Label DocSeriesLabel;

        /// <summary>
        /// Label from Номер element.
        /// </summary>
        private System.Windows.Forms.Label DocNumberLabel;

        /// <summary>
        /// Label from Форма документа element.
        /// </summary>
        private System.Windows.Forms.Label EhrRusVjqd8ittojLabel;

        /// <summary>
        /// Label from Уникальный идентификатор в МИС element.
        /// </summary>
        private System.Windows.Forms.Label UniqueMisIdLabel;

        /// <summary>
        /// Label from Уникальный идентификатор в РЭМД element.
        /// </summary>
        private System.Windows.Forms.Label UniqueRemdIdLabel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.DocCreateDateLabel = new System.Windows.Forms.Label();
            this.DocSeriesLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.EhrRusVjqd8ittojLabel = new System.Windows.Forms.Label();
            this.UniqueMisIdLabel = new System.Windows.Forms.Label();
            this.UniqueRemdIdLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocCreateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusVjqd8ittojVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.UniqueMisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UniqueRemdIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 13);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(172, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Вид медицинской документации";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.NoteLabel.Location = new System.Drawing.Point(12, 91);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(70, 13);
            this.NoteLabel.TabIndex = 2;
            this.NoteLabel.Text = "Примечание";
            // 
            // DocCreateDateLabel
            // 
            this.DocCreateDateLabel.AutoSize = true;
            this.DocCreateDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocCreateDateLabel.Location = new System.Drawing.Point(370, 65);
            this.DocCreateDateLabel.Name = "DocCreateDateLabel";
            this.DocCreateDateLabel.Size = new System.Drawing.Size(112, 13);
            this.DocCreateDateLabel.TabIndex = 4;
            this.DocCreateDateLabel.Text = "Дата формирования";
            // 
            // DocSeriesLabel
            // 
            this.DocSeriesLabel.AutoSize = true;
            this.DocSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocSeriesLabel.Location = new System.Drawing.Point(12, 65);
            this.DocSeriesLabel.Name = "DocSeriesLabel";
            this.DocSeriesLabel.Size = new System.Drawing.Size(38, 13);
            this.DocSeriesLabel.TabIndex = 6;
            this.DocSeriesLabel.Text = "Серия";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(171, 65);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(41, 13);
            this.DocNumberLabel.TabIndex = 8;
            this.DocNumberLabel.Text = "Номер";
            // 
            // EhrRusVjqd8ittojLabel
            // 
            this.EhrRusVjqd8ittojLabel.AutoSize = true;
            this.EhrRusVjqd8ittojLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVjqd8ittojLabel.Location = new System.Drawing.Point(12, 36);
            this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
            this.EhrRusVjqd8ittojLabel.Size = new System.Drawing.Size(101, 13);
            this.EhrRusVjqd8ittojLabel.TabIndex = 10;
            this.EhrRusVjqd8ittojLabel.Text = "Форма документа";
            // 
            // UniqueMisIdLabel
            // 
            this.UniqueMisIdLabel.AutoSize = true;
            this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueMisIdLabel.Location = new System.Drawing.Point(12, 153);
            this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
            this.UniqueMisIdLabel.Size = new System.Drawing.Size(188, 13);
            this.UniqueMisIdLabel.TabIndex = 12;
            this.UniqueMisIdLabel.Text = "Уникальный идентификатор в МИС";
            // 
            // UniqueRemdIdLabel
            // 
            this.UniqueRemdIdLabel.AutoSize = true;
            this.UniqueRemdIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueRemdIdLabel.Location = new System.Drawing.Point(12, 179);
            this.UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
            this.UniqueRemdIdLabel.Size = new System.Drawing.Size(196, 13);
            this.UniqueRemdIdLabel.TabIndex = 14;
            this.UniqueRemdIdLabel.Text = "Уникальный идентификатор в РЭМД";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(219, 10);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(389, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoteDbcTextBox.Location = new System.Drawing.Point(219, 88);
            this.NoteDbcTextBox.Multiline = true;
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(389, 56);
            this.NoteDbcTextBox.TabIndex = 3;
            // 
            // DocCreateDateVCLibDateBox
            // 
            this.DocCreateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocCreateDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocCreateDateVCLibDateBox.Location = new System.Drawing.Point(488, 62);
            this.DocCreateDateVCLibDateBox.Name = "DocCreateDateVCLibDateBox";
            this.DocCreateDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocCreateDateVCLibDateBox.TabIndex = 5;
            // 
            // DocSeriesDbcTextBox
            // 
            this.DocSeriesDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(56, 62);
            this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
            this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(104, 20);
            this.DocSeriesDbcTextBox.TabIndex = 7;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(219, 62);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(145, 20);
            this.DocNumberDbcTextBox.TabIndex = 9;
            // 
            // EhrRusVjqd8ittojVCLibLinkBox
            // 
            this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
            this.EhrRusVjqd8ittojVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVjqd8ittojVCLibLinkBox.Location = new System.Drawing.Point(219, 36);
            this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
            this.EhrRusVjqd8ittojVCLibLinkBox.Size = new System.Drawing.Size(389, 20);
            this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 11;
            // 
            // UniqueMisIdDbcTextBox
            // 
            this.UniqueMisIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(219, 150);
            this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
            this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(389, 20);
            this.UniqueMisIdDbcTextBox.TabIndex = 13;
            // 
            // UniqueRemdIdDbcTextBox
            // 
            this.UniqueRemdIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueRemdIdDbcTextBox.Location = new System.Drawing.Point(219, 176);
            this.UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
            this.UniqueRemdIdDbcTextBox.Size = new System.Drawing.Size(389, 20);
            this.UniqueRemdIdDbcTextBox.TabIndex = 15;
            // 
            // CdaSectionBloodDonationLinkdocsDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.NoteLabel);
            this.Controls.Add(this.NoteDbcTextBox);
            this.Controls.Add(this.DocCreateDateLabel);
            this.Controls.Add(this.DocCreateDateVCLibDateBox);
            this.Controls.Add(this.DocSeriesLabel);
            this.Controls.Add(this.DocSeriesDbcTextBox);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.Controls.Add(this.EhrRusVjqd8ittojLabel);
            this.Controls.Add(this.EhrRusVjqd8ittojVCLibLinkBox);
            this.Controls.Add(this.UniqueMisIdLabel);
            this.Controls.Add(this.UniqueMisIdDbcTextBox);
            this.Controls.Add(this.UniqueRemdIdLabel);
            this.Controls.Add(this.UniqueRemdIdDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(623, 212);
            this.MinimumSize = new System.Drawing.Size(623, 212);
            this.Name = "CdaSectionBloodDonationLinkdocsDetailForm";
            this.Size = new System.Drawing.Size(623, 212);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
