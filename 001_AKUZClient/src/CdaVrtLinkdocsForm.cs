/*
 * Shows and edits one linked-document record: a document-kind link, a document date, a link to an
 * electronic document and a free-text description. InitializeComponent builds and lays out the
 * labels and inputs. CustomInitControls then binds each input to its field by data path and
 * connects it to the form. No event handlers are attached, so all editing goes through those
 * bindings.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Filter;
using PriteTra.UI;
using VCLib.Client;
using VCLib.WinForms.Common;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	public class CdaVrtLinkdocsForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private VCLibDateBox DocDateVCLibDateBox;
        private VCLibLinkBox CardNoteVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DocDateLabel;
        private System.Windows.Forms.Label CardNoteLabel;

        /// <summary>
        /// The direct cast throws InvalidCastException if the bound object is not a
        /// CDA_VRT_LINKDOCS.
        /// </summary>
        private CDA_VRT_LINKDOCS CdaVrtLinkdocs
        {
            get { return (CDA_VRT_LINKDOCS)DataObjectAtPath; }
        }
        public CdaVrtLinkdocsForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_VRT_LINKDOCS.sipEhrRusSlm365);
            Connect(EhrRusSlm365VCLibLinkBox);

            DocDateVCLibDateBox.SetDataPath(CDA_VRT_LINKDOCS.siaDocDate);
            Connect(DocDateVCLibDateBox);

            CardNoteVCLibLinkBox.SetDataPath(CDA_VRT_LINKDOCS.sipCardNote);
            Connect(CardNoteVCLibLinkBox);
            DocDescDbcTextBox.SetDataPath(CDA_VRT_LINKDOCS.siaDocDesc);
            Connect(DocDescDbcTextBox);
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// InitializeComponent never assigns components, so it stays null and this check
				// keeps Dispose from failing.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocDateLabel = new System.Windows.Forms.Label();
            this.CardNoteLabel = new System.Windows.Forms.Label();
            this.DocDescLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CardNoteVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 10);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(86, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Вид документа:";
            // 
            // DocDateLabel
            // 
            this.DocDateLabel.AutoSize = true;
            this.DocDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDateLabel.Location = new System.Drawing.Point(12, 35);
            this.DocDateLabel.Name = "DocDateLabel";
            this.DocDateLabel.Size = new System.Drawing.Size(93, 13);
            this.DocDateLabel.TabIndex = 2;
            this.DocDateLabel.Text = "Дата документа:";
            // 
            // CardNoteLabel
            // 
            this.CardNoteLabel.AutoSize = true;
            this.CardNoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.CardNoteLabel.Location = new System.Drawing.Point(12, 60);
            this.CardNoteLabel.Name = "CardNoteLabel";
            this.CardNoteLabel.Size = new System.Drawing.Size(185, 13);
            this.CardNoteLabel.TabIndex = 4;
            this.CardNoteLabel.Text = "Ссылка на электронный документ:";
            // 
            // DocDescLabel
            // 
            this.DocDescLabel.AutoSize = true;
            this.DocDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescLabel.Location = new System.Drawing.Point(12, 100);
            this.DocDescLabel.Name = "DocDescLabel";
            this.DocDescLabel.Size = new System.Drawing.Size(117, 13);
            this.DocDescLabel.TabIndex = 6;
            this.DocDescLabel.Text = "Описание документа:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(113, 9);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(351, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 0;
            // 
            // DocDateVCLibDateBox
            // 
            this.DocDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocDateVCLibDateBox.Location = new System.Drawing.Point(113, 34);
            this.DocDateVCLibDateBox.Name = "DocDateVCLibDateBox";
            this.DocDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocDateVCLibDateBox.TabIndex = 1;
            // 
            // CardNoteVCLibLinkBox
            // 
            this.CardNoteVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CardNoteVCLibLinkBox.EnteredText = "";
            this.CardNoteVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardNoteVCLibLinkBox.Location = new System.Drawing.Point(15, 76);
            this.CardNoteVCLibLinkBox.Name = "CardNoteVCLibLinkBox";
            this.CardNoteVCLibLinkBox.Size = new System.Drawing.Size(449, 20);
            this.CardNoteVCLibLinkBox.TabIndex = 2;
            // 
            // DocDescDbcTextBox
            // 
            this.DocDescDbcTextBox.Location = new System.Drawing.Point(15, 116);
            this.DocDescDbcTextBox.Name = "DocDescDbcTextBox";
            this.DocDescDbcTextBox.Size = new System.Drawing.Size(449, 20);
            this.DocDescDbcTextBox.TabIndex = 3;
            // 
            // CdaVrtLinkdocsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DocDescDbcTextBox);
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocDateLabel);
            this.Controls.Add(this.DocDateVCLibDateBox);
            this.Controls.Add(this.CardNoteLabel);
            this.Controls.Add(this.CardNoteVCLibLinkBox);
            this.Controls.Add(this.DocDescLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(482, 154);
            this.Name = "CdaVrtLinkdocsForm";
            this.Size = new System.Drawing.Size(482, 154);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// These two fields are declared apart from the other control fields but are created in
        /// InitializeComponent like them.
        /// </summary>
        private System.Windows.Forms.Label DocDescLabel;
        private DbcTextBox DocDescDbcTextBox;
    }
}
