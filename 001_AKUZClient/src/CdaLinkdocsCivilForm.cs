/*
 * A data form edits one CDA_LINKDOCS_CIVIL object, the one found at the form's data path.
 * InitializeComponent builds and lays out labels and seven editors: two link boxes, one date box
 * and four text boxes. CustomInitControls then binds each editor to one field of that object
 * through a Step, and passes it to Connect. After that, the form's base class handles reading and
 * writing the values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using VCLib.Processes.Common;
using VCLib.Processes.UI;
using VCLib.Processes.CDA;
using VCLib.SDProcessing;
using VCLib.Common;

namespace AKUZ.Client
{
    public class CdaLinkdocsCivilForm : AKUZDataForm
    {
        #region Доступ к объекту
        /// <summary>
        /// Typed view of the bound object. The cast throws InvalidCastException if the data path
        /// resolves to an object of another type.
        /// </summary>
        private CDA_LINKDOCS_CIVIL CdaLinkdocsCivil
        {
            get { return (CDA_LINKDOCS_CIVIL)DataObjectAtPath; }
        }
        #endregion

        #region Конструктор и инициализация элементов управления
        public CdaLinkdocsCivilForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each editor is given its field's Step with SetDataPath before it is handed to Connect.
        /// An editor skipped here keeps its layout but is bound to no field.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRus8cjuur1fmqVCLibLinkBox.SetDataPath((Step)CDA_LINKDOCS_CIVIL.sipEhrRus8cjuur1fmq);
            Connect(EhrRus8cjuur1fmqVCLibLinkBox);

            DocumentNoteDbcTextBox.SetDataPath((Step)CDA_LINKDOCS_CIVIL.siaDocumentNote);
            Connect(DocumentNoteDbcTextBox);

            DocumentCreationDateVCLibDateBox.SetDataPath((Step)CDA_LINKDOCS_CIVIL.siaDocumentCreationDate);
            Connect(DocumentCreationDateVCLibDateBox);

            // Series and number sit on one row under a single label but are bound to two separate
            // fields.
            DocumentSeriesDbcTextBox.SetDataPath((Step)CDA_LINKDOCS_CIVIL.siaDocumentSeries);
            Connect(DocumentSeriesDbcTextBox);

            DocumentNumberDbcTextBox.SetDataPath((Step)CDA_LINKDOCS_CIVIL.siaDocumentNumber);
            Connect(DocumentNumberDbcTextBox);

            EhrRusVjqd8ittojVCLibLinkBox.SetDataPath((Step)CDA_LINKDOCS_CIVIL.sipEhrRusVjqd8ittoj);
            Connect(EhrRusVjqd8ittojVCLibLinkBox);

            DocumentLinkDbcTextBox.SetDataPath((Step)CDA_LINKDOCS_CIVIL.siaDocumentLink);
            Connect(DocumentLinkDbcTextBox);
        }
        #endregion

        #region Windows Form Designer generated code
        private IContainer components = null;

        /// <summary>
        /// The components field stays null unless something assigns it, so the null check keeps
        /// Dispose from throwing. base.Dispose runs for both values of disposing.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus8cjuur1fmqLabel = new System.Windows.Forms.Label();
            this.DocumentNoteLabel = new System.Windows.Forms.Label();
            this.DocumentCreationDateLabel = new System.Windows.Forms.Label();
            this.DocumentSeriesLabel = new System.Windows.Forms.Label();
            this.EhrRusVjqd8ittojLabel = new System.Windows.Forms.Label();
            this.DocumentLinkLabel = new System.Windows.Forms.Label();
            this.EhrRus8cjuur1fmqVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentNoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentCreationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocumentSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusVjqd8ittojVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            this.EhrRus8cjuur1fmqLabel.AutoSize = true;
            this.EhrRus8cjuur1fmqLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus8cjuur1fmqLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRus8cjuur1fmqLabel.Name = "EhrRus8cjuur1fmqLabel";
            this.EhrRus8cjuur1fmqLabel.Size = new System.Drawing.Size(86, 13);
            this.EhrRus8cjuur1fmqLabel.TabIndex = 0;
            this.EhrRus8cjuur1fmqLabel.Text = "Вид документа:";
            this.DocumentNoteLabel.AutoSize = true;
            this.DocumentNoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentNoteLabel.Location = new System.Drawing.Point(12, 286);
            this.DocumentNoteLabel.Name = "DocumentNoteLabel";
            this.DocumentNoteLabel.Size = new System.Drawing.Size(138, 13);
            this.DocumentNoteLabel.TabIndex = 2;
            this.DocumentNoteLabel.Text = "Примечание к документу:";
            this.DocumentCreationDateLabel.AutoSize = true;
            this.DocumentCreationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentCreationDateLabel.Location = new System.Drawing.Point(12, 67);
            this.DocumentCreationDateLabel.Name = "DocumentCreationDateLabel";
            this.DocumentCreationDateLabel.Size = new System.Drawing.Size(172, 13);
            this.DocumentCreationDateLabel.TabIndex = 4;
            this.DocumentCreationDateLabel.Text = "Дата формирования документа:";
            this.DocumentSeriesLabel.AutoSize = true;
            this.DocumentSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentSeriesLabel.Location = new System.Drawing.Point(12, 99);
            this.DocumentSeriesLabel.Name = "DocumentSeriesLabel";
            this.DocumentSeriesLabel.Size = new System.Drawing.Size(142, 13);
            this.DocumentSeriesLabel.TabIndex = 6;
            this.DocumentSeriesLabel.Text = "Серия и номер документа:";
            this.EhrRusVjqd8ittojLabel.AutoSize = true;
            this.EhrRusVjqd8ittojLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVjqd8ittojLabel.Location = new System.Drawing.Point(12, 163);
            this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
            this.EhrRusVjqd8ittojLabel.Size = new System.Drawing.Size(104, 13);
            this.EhrRusVjqd8ittojLabel.TabIndex = 10;
            this.EhrRusVjqd8ittojLabel.Text = "Форма документа:";
            this.DocumentLinkLabel.AutoSize = true;
            this.DocumentLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentLinkLabel.Location = new System.Drawing.Point(12, 221);
            this.DocumentLinkLabel.Name = "DocumentLinkLabel";
            this.DocumentLinkLabel.Size = new System.Drawing.Size(162, 13);
            this.DocumentLinkLabel.TabIndex = 12;
            this.DocumentLinkLabel.Text = "Ссылка на внешний документ:";
            this.EhrRus8cjuur1fmqVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus8cjuur1fmqVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus8cjuur1fmqVCLibLinkBox.EnteredText = "";
            this.EhrRus8cjuur1fmqVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus8cjuur1fmqVCLibLinkBox.Location = new System.Drawing.Point(15, 34);
            this.EhrRus8cjuur1fmqVCLibLinkBox.Name = "EhrRus8cjuur1fmqVCLibLinkBox";
            this.EhrRus8cjuur1fmqVCLibLinkBox.Size = new System.Drawing.Size(345, 20);
            this.EhrRus8cjuur1fmqVCLibLinkBox.TabIndex = 1;
            this.DocumentNoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentNoteDbcTextBox.Location = new System.Drawing.Point(15, 311);
            this.DocumentNoteDbcTextBox.Multiline = true;
            this.DocumentNoteDbcTextBox.Name = "DocumentNoteDbcTextBox";
            this.DocumentNoteDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DocumentNoteDbcTextBox.Size = new System.Drawing.Size(345, 57);
            this.DocumentNoteDbcTextBox.TabIndex = 3;
            this.DocumentCreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocumentCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocumentCreationDateVCLibDateBox.Location = new System.Drawing.Point(197, 67);
            this.DocumentCreationDateVCLibDateBox.Name = "DocumentCreationDateVCLibDateBox";
            this.DocumentCreationDateVCLibDateBox.Size = new System.Drawing.Size(163, 20);
            this.DocumentCreationDateVCLibDateBox.TabIndex = 5;
            this.DocumentSeriesDbcTextBox.Location = new System.Drawing.Point(15, 127);
            this.DocumentSeriesDbcTextBox.Name = "DocumentSeriesDbcTextBox";
            this.DocumentSeriesDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.DocumentSeriesDbcTextBox.TabIndex = 7;
            this.DocumentNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentNumberDbcTextBox.Location = new System.Drawing.Point(141, 127);
            this.DocumentNumberDbcTextBox.Name = "DocumentNumberDbcTextBox";
            this.DocumentNumberDbcTextBox.Size = new System.Drawing.Size(219, 20);
            this.DocumentNumberDbcTextBox.TabIndex = 9;
            this.EhrRusVjqd8ittojVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
            this.EhrRusVjqd8ittojVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVjqd8ittojVCLibLinkBox.Location = new System.Drawing.Point(15, 187);
            this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
            this.EhrRusVjqd8ittojVCLibLinkBox.Size = new System.Drawing.Size(345, 20);
            this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 11;
            this.DocumentLinkDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentLinkDbcTextBox.Location = new System.Drawing.Point(15, 249);
            this.DocumentLinkDbcTextBox.Name = "DocumentLinkDbcTextBox";
            this.DocumentLinkDbcTextBox.Size = new System.Drawing.Size(345, 20);
            this.DocumentLinkDbcTextBox.TabIndex = 13;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus8cjuur1fmqLabel);
            this.Controls.Add(this.EhrRus8cjuur1fmqVCLibLinkBox);
            this.Controls.Add(this.DocumentNoteLabel);
            this.Controls.Add(this.DocumentNoteDbcTextBox);
            this.Controls.Add(this.DocumentCreationDateLabel);
            this.Controls.Add(this.DocumentCreationDateVCLibDateBox);
            this.Controls.Add(this.DocumentSeriesLabel);
            this.Controls.Add(this.DocumentSeriesDbcTextBox);
            this.Controls.Add(this.DocumentNumberDbcTextBox);
            this.Controls.Add(this.EhrRusVjqd8ittojLabel);
            this.Controls.Add(this.EhrRusVjqd8ittojVCLibLinkBox);
            this.Controls.Add(this.DocumentLinkLabel);
            this.Controls.Add(this.DocumentLinkDbcTextBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(377, 381);
            this.Name = "CdaLinkdocsCivilForm";
            this.Size = new System.Drawing.Size(377, 381);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Bound editors, created in InitializeComponent and given their data paths in
        /// CustomInitControls. The labels below are never bound.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRus8cjuur1fmqVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentNoteDbcTextBox;
        private PriteTra.UI.VCLibDateBox DocumentCreationDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DocumentSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocumentNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentLinkDbcTextBox;
        private System.Windows.Forms.Label EhrRus8cjuur1fmqLabel;
        private System.Windows.Forms.Label DocumentNoteLabel;
        private System.Windows.Forms.Label DocumentCreationDateLabel;
        private System.Windows.Forms.Label DocumentSeriesLabel;
        private System.Windows.Forms.Label EhrRusVjqd8ittojLabel;
        private System.Windows.Forms.Label DocumentLinkLabel;
        #endregion

    }
}
