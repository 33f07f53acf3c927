/*
 * A Windows Forms editor for a CDA_CODING_TICKET record, binding a link box, a date box and a text
 * box to three of its fields once CustomInitControls runs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaCodingTicketForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        
        private VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private VCLibDateBox DateDocVCLibDateBox;
        private DbcTextBox NumberDocDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DateDocLabel;
        private System.Windows.Forms.Label NumberDocLabel;

        /// <summary>
        /// A null bound object gives null here, and an object of another type makes the cast throw.
        /// </summary>
        private CDA_CODING_TICKET CdaCodingTicket { get { return (CDA_CODING_TICKET)this.DataObjectAtPath; } }
        
        public CdaCodingTicketForm()
            : base()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Each editor gets its field path before it is handed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_CODING_TICKET.sipEhrRusSlm365);
            this.Connect(EhrRusSlm365VCLibLinkBox);
            DateDocVCLibDateBox.SetDataPath(CDA_CODING_TICKET.siaDateDoc);
            this.Connect(DateDocVCLibDateBox);
            NumberDocDbcTextBox.SetDataPath(CDA_CODING_TICKET.siaNumberDoc);
            this.Connect(NumberDocDbcTextBox);
        }
        
        protected override void Dispose(bool disposing)
        {
            // components stays null because nothing here assigns it, so the null check keeps
            // Dispose from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DateDocLabel = new System.Windows.Forms.Label();
            this.NumberDocLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateDocVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NumberDocDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 14);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(170, 13);
            this.EhrRusSlm365Label.TabIndex = 2;
            this.EhrRusSlm365Label.Text = "Виды медицинских документов:";
            // 
            // DateDocLabel
            // 
            this.DateDocLabel.AutoSize = true;
            this.DateDocLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateDocLabel.Location = new System.Drawing.Point(12, 46);
            this.DateDocLabel.Name = "DateDocLabel";
            this.DateDocLabel.Size = new System.Drawing.Size(133, 13);
            this.DateDocLabel.TabIndex = 4;
            this.DateDocLabel.Text = "Дата выдачи документа:";
            // 
            // NumberDocLabel
            // 
            this.NumberDocLabel.AutoSize = true;
            this.NumberDocLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberDocLabel.Location = new System.Drawing.Point(12, 74);
            this.NumberDocLabel.Name = "NumberDocLabel";
            this.NumberDocLabel.Size = new System.Drawing.Size(101, 13);
            this.NumberDocLabel.TabIndex = 6;
            this.NumberDocLabel.Text = "Номер документа:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(240, 14);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 0;
            // 
            // DateDocVCLibDateBox
            // 
            this.DateDocVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateDocVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateDocVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDocVCLibDateBox.Location = new System.Drawing.Point(240, 46);
            this.DateDocVCLibDateBox.Name = "DateDocVCLibDateBox";
            this.DateDocVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateDocVCLibDateBox.TabIndex = 1;
            // 
            // NumberDocDbcTextBox
            // 
            this.NumberDocDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberDocDbcTextBox.Location = new System.Drawing.Point(240, 74);
            this.NumberDocDbcTextBox.Name = "NumberDocDbcTextBox";
            this.NumberDocDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NumberDocDbcTextBox.TabIndex = 2;
            // 
            // CdaCodingTicketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DateDocLabel);
            this.Controls.Add(this.DateDocVCLibDateBox);
            this.Controls.Add(this.NumberDocLabel);
            this.Controls.Add(this.NumberDocDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaCodingTicketForm";
            this.Size = new System.Drawing.Size(490, 112);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
