using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionLinkdocsReceptionForm : AKUZDataForm
	{
		#region properties

		#region DataProperties

		private CDA_SECTION_LINKDOCS_RECEPTION CdaSectionLinkdocsReception => ( CDA_SECTION_LINKDOCS_RECEPTION ) DataObjectAtPath;

		#endregion

		#endregion properties

		#region constructors

		public CdaSectionLinkdocsReceptionForm()
		{
			InitializeComponent();
		}
		#endregion constructors
		#region protected

		#region form events
		
		protected override void CustomInitControls()
		{
			CdaDocumentEncodingListsDbcListView2.SetDataPath( new PriteTra.Expression.Path( CDA_SECTION_LINKDOCS_RECEPTION.sicCdaDocumentEncodingLists));
			Connect( CdaDocumentEncodingListsDbcListView2 );
		}
		
		 protected override void Dispose( bool disposing )
		 {
		 	if ( disposing && ( components != null ) )
		 	{
		 		components.Dispose();
		 	}
		 
		 	base.Dispose( disposing );
		 }
		 #endregion
		#endregion
		#region private

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaDocumentEncodingListsLabel = new System.Windows.Forms.Label();
			this.CdaDocumentEncodingListsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			//
			// CdaDocumentEncodingListsLabel
			//
			this.CdaDocumentEncodingListsLabel.AutoSize = true;
			this.CdaDocumentEncodingListsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDocumentEncodingListsLabel.Location = new System.Drawing.Point(17, 19);
			this.CdaDocumentEncodingListsLabel.Name = "CdaDocumentEncodingListsLabel";
			this.CdaDocumentEncodingListsLabel.Size = new System.Drawing.Size(335, 13);
			this.CdaDocumentEncodingListsLabel.TabIndex = 4;
			this.CdaDocumentEncodingListsLabel.Text = "Кодирование документа [Лист временной нетрудоспособности]:";
			// 
			// CdaDocumentEncodingListsDbcListView2
			// 
			this.CdaDocumentEncodingListsDbcListView2.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.CdaDocumentEncodingListsDbcListView2.CanOpenObjects = true;
			this.CdaDocumentEncodingListsDbcListView2.ForceReadOnly = false;
			this.CdaDocumentEncodingListsDbcListView2.FullRowSelect = true;
			this.CdaDocumentEncodingListsDbcListView2.GridLines = true;
			this.CdaDocumentEncodingListsDbcListView2.HideSelection = false;
			this.CdaDocumentEncodingListsDbcListView2.Location = new System.Drawing.Point(20, 50);
			this.CdaDocumentEncodingListsDbcListView2.Name = "CdaDocumentEncodingListsDbcListView2";
			this.CdaDocumentEncodingListsDbcListView2.OwnerDraw = true;
			this.CdaDocumentEncodingListsDbcListView2.SelectedObject = null;
			this.CdaDocumentEncodingListsDbcListView2.ShowItemToolTips = true;
			this.CdaDocumentEncodingListsDbcListView2.Size = new System.Drawing.Size(332, 60);
			this.CdaDocumentEncodingListsDbcListView2.StyleType = null;
			this.CdaDocumentEncodingListsDbcListView2.TabIndex = 0;
			this.CdaDocumentEncodingListsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDocumentEncodingListsDbcListView2.View = global::System.Windows.Forms.View.Details;
			// 
			// CdaSectionLinkdocsReceptionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDocumentEncodingListsLabel);
			this.Controls.Add(this.CdaDocumentEncodingListsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "CdaSectionLinkdocsReceptionForm";
			this.Size = new System.Drawing.Size(372, 139);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components;

		#endregion private
		#region internal


        #endregion internal
        #region Controls

        private global::PriteTra.UI.DbcListView2 CdaDocumentEncodingListsDbcListView2;
        private global::System.Windows.Forms.Label CdaDocumentEncodingListsLabel;

        #endregion Controls
    }
}
