/*
 * A Windows Forms data form that shows a caption and one list bound to a path under the
 * CDA_DGN_TICKET object it displays. InitializeComponent builds the layout, and CustomInitControls
 * binds the list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Entities;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaDgnTicketForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaSvedenObUTicketDbcListView2;
        private System.Windows.Forms.Label CdaSvedenObUTicketLabel;

        /// <summary>
        /// The cast gives null when DataObjectAtPath is null, and throws for an object of another
        /// type.
        /// </summary>
        private AKUZ.Entities.CDA_DGN_TICKET CdaDgnTicket
        {
            get { return (AKUZ.Entities.CDA_DGN_TICKET)DataObjectAtPath; }
        }

        public CdaDgnTicketForm() 
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The list's data path is set here, before Connect registers it with the form.
            CdaSvedenObUTicketDbcListView2.SetDataPath(AKUZ.Entities.CDA_DGN_TICKET.sicCdaDgnProtocolextracts);
            Connect(CdaSvedenObUTicketDbcListView2);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers disposal when InitializeComponent never assigned components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaSvedenObUTicketLabel = new System.Windows.Forms.Label();
            this.CdaSvedenObUTicketDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSvedenObUTicketLabel
            // 
            this.CdaSvedenObUTicketLabel.AutoSize = true;
            this.CdaSvedenObUTicketLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSvedenObUTicketLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaSvedenObUTicketLabel.Name = "CdaSvedenObUTicketLabel";
            this.CdaSvedenObUTicketLabel.Size = new System.Drawing.Size(205, 13);
            this.CdaSvedenObUTicketLabel.TabIndex = 0;
            this.CdaSvedenObUTicketLabel.Text = "Сведения об установленном диагнозе:";
            // 
            // CdaSvedenObUTicketDbcListView2
            // 
            this.CdaSvedenObUTicketDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSvedenObUTicketDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSvedenObUTicketDbcListView2.CanOpenObjects = true;
            this.CdaSvedenObUTicketDbcListView2.ForceReadOnly = false;
            this.CdaSvedenObUTicketDbcListView2.FullRowSelect = true;
            this.CdaSvedenObUTicketDbcListView2.GridLines = true;
            this.CdaSvedenObUTicketDbcListView2.HideSelection = false;
            this.CdaSvedenObUTicketDbcListView2.Location = new System.Drawing.Point(15, 29);
            this.CdaSvedenObUTicketDbcListView2.Name = "CdaSvedenObUTicketDbcListView2";
            this.CdaSvedenObUTicketDbcListView2.SelectedObject = null;
            this.CdaSvedenObUTicketDbcListView2.ShowItemToolTips = true;
            this.CdaSvedenObUTicketDbcListView2.Size = new System.Drawing.Size(459, 120);
            this.CdaSvedenObUTicketDbcListView2.StyleType = null;
            this.CdaSvedenObUTicketDbcListView2.TabIndex = 1;
            this.CdaSvedenObUTicketDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSvedenObUTicketDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaDgnTicketForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSvedenObUTicketLabel);
            this.Controls.Add(this.CdaSvedenObUTicketDbcListView2);
            this.EnableUserExtension = default(BaseDataForm.UserExtensionProperty);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(640, 640);
            this.Name = "CdaDgnTicketForm";
            this.Size = new System.Drawing.Size(490, 160);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
