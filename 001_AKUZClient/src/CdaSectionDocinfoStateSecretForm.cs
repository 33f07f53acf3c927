/*
 * Shows the document-info section. CustomInitControls binds a link box to its conclusion and a
 * list view to its collection of consultation records, each row labelled by the specialist's name
 * reached through SpecialistInfo, Worker and FIO. The double-click handler opens the list's
 * current consultation in its own form on a clone. It copies the result back only if that form
 * returns an object, then marks this form dirty and refreshes it.
 */
using System.Windows.Forms;

using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Services;
using PriteTra.UI.VCLibResources;
using PriteTra.UI;
using PriteTra.UI.DataControl;
using PriteTra.UI.DataControl.Common;
using PriteTra.UI.VCLibResources.UI;
using PriteTra.UI.UIFramework;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionDocinfoStateSecretForm : AKUZDataForm
    {
        private AKUZ.Entities.CDA_SECTION_DOCINFO_STATE_SECRET CdaSectionDocinfoStateSecret
        {
            get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_STATE_SECRET)DataObjectAtPath; }
        }

        public CdaSectionDocinfoStateSecretForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }



        protected override void CustomInitControls()
        {
          this.ConclusionvcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_STATE_SECRET.sipConclusion);
          this.Connect(ConclusionvcLibLinkBox);

          this.CdaConsultStateSecretVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_STATE_SECRET.sicCdaConsultStateSecrets);
          // The row text follows a three-step path: consultation to specialist post, post to
          // worker, worker to the FIO attribute.
          this.CdaConsultStateSecretVcLibListView.Attributes = new PathsList { new Path(AKUZ.Entities.CDA_CONSULT_STATE_SECRET.sipSpecialistInfo, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO) };
          this.Connect(CdaConsultStateSecretVcLibListView);
        }



        private void CdaSectionDocinfoStateSecretVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
          
          // The list view's DataObject is taken as the consultation to edit.
          AKUZ.Entities.CDA_CONSULT_STATE_SECRET tbanalys = CdaConsultStateSecretVcLibListView.DataObject as AKUZ.Entities.CDA_CONSULT_STATE_SECRET;
          AKUZ.Entities.CDA_CONSULT_STATE_SECRET cloneTBanalys;


          // Editing happens on a clone, so a cancelled form leaves the stored consultation
          // untouched.
          cloneTBanalys = (tbanalys.Clone() as AKUZ.Entities.CDA_CONSULT_STATE_SECRET);
          
            cloneTBanalys = OpenFormProcess.Run(cloneTBanalys, true, null, this, null) as AKUZ.Entities.CDA_CONSULT_STATE_SECRET; 
         

          if (cloneTBanalys != null)
          {
            // Overwrite mode copies the edited values onto the original object held in the
            // collection.
            tbanalys.MergeFrom(cloneTBanalys, MergeOverwriteMode.Overwrite);

            // SetDirty flags the form as changed, and RefreshData redraws it so the merged values
            // appear in the list.
            SetDirty();
            RefreshData();

          }

        }


        /// <summary>
        /// Protected rather than private, so derived forms can reach the list view.
        /// </summary>
        protected PriteTra.UI.VCLibListView CdaConsultStateSecretVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibLinkBox ConclusionvcLibLinkBox;
        private System.Windows.Forms.Label label1;
        

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                  components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          this.DiagnosisDateLabel = new System.Windows.Forms.Label();
          this.CdaConsultStateSecretVcLibListView = new PriteTra.UI.VCLibListView();
          this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
          this.ConclusionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
          this.label1 = new System.Windows.Forms.Label();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
          this.SuspendLayout();
          // 
          // DiagnosisDateLabel
          // 
          this.DiagnosisDateLabel.AutoSize = true;
          this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
          this.DiagnosisDateLabel.Location = new System.Drawing.Point(11, 8);
          this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
          this.DiagnosisDateLabel.Size = new System.Drawing.Size(181, 13);
          this.DiagnosisDateLabel.TabIndex = 0;
          this.DiagnosisDateLabel.Text = "Консультация врача-специалиста:";
          // 
          // CdaConsultStateSecretVcLibListView
          // 
          this.CdaConsultStateSecretVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.CdaConsultStateSecretVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
          this.CdaConsultStateSecretVcLibListView.FullRowSelect = true;
          this.CdaConsultStateSecretVcLibListView.GridLines = true;
          this.CdaConsultStateSecretVcLibListView.HeaderImages = null;
          this.CdaConsultStateSecretVcLibListView.HideSelection = false;
          this.CdaConsultStateSecretVcLibListView.Location = new System.Drawing.Point(13, 25);
          this.CdaConsultStateSecretVcLibListView.MultiSelect = false;
          this.CdaConsultStateSecretVcLibListView.Name = "CdaConsultStateSecretVcLibListView";
          this.CdaConsultStateSecretVcLibListView.OwnerDraw = true;
          this.CdaConsultStateSecretVcLibListView.SelectedObject = null;
          this.CdaConsultStateSecretVcLibListView.ShowItemToolTips = true;
          this.CdaConsultStateSecretVcLibListView.Size = new System.Drawing.Size(487, 125);
          this.CdaConsultStateSecretVcLibListView.StyleType = null;
          this.CdaConsultStateSecretVcLibListView.TabIndex = 1;
          this.CdaConsultStateSecretVcLibListView.UseCompatibleStateImageBehavior = false;
          this.CdaConsultStateSecretVcLibListView.View = System.Windows.Forms.View.Details;
          this.CdaConsultStateSecretVcLibListView.ViewFilter = null;
          // 
          // columnHeader2
          // 
          this.columnHeader2.Text = "Наименование";
          this.columnHeader2.Width = 470;
          // 
          // ConclusionvcLibLinkBox
          // 
          this.ConclusionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.ConclusionvcLibLinkBox.EnteredText = "";
          this.ConclusionvcLibLinkBox.Location = new System.Drawing.Point(13, 171);
          this.ConclusionvcLibLinkBox.Name = "ConclusionvcLibLinkBox";
          this.ConclusionvcLibLinkBox.Size = new System.Drawing.Size(487, 23);
          this.ConclusionvcLibLinkBox.TabIndex = 3;
          // 
          // label1
          // 
          this.label1.AutoSize = true;
          this.label1.BackColor = System.Drawing.Color.Transparent;
          this.label1.Location = new System.Drawing.Point(10, 154);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(72, 13);
          this.label1.TabIndex = 2;
          this.label1.Text = "Заключение:";
          // 
          // CdaSectionDocinfoStateSecretForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
          this.Controls.Add(this.ConclusionvcLibLinkBox);
          this.Controls.Add(this.CdaConsultStateSecretVcLibListView);
          this.Controls.Add(this.label1);
          this.Controls.Add(this.DiagnosisDateLabel);
          this.FetchMode = PriteTra.UI.FetchMode.None;
          this.MaximumSize = new System.Drawing.Size(1000, 1000);
          this.MinimumSize = new System.Drawing.Size(438, 159);
          this.Name = "CdaSectionDocinfoStateSecretForm";
          this.Size = new System.Drawing.Size(516, 206);
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

        }
        #endregion
    }
}
