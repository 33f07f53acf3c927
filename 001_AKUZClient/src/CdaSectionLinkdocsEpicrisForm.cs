/*
 * Shows, under a caption label, a details-view list of the documents linked to the bound object.
 * The constructor builds the controls. The CustomInitControls override points the list at the
 * linked-documents collection and passes it to Connect.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using AKUZ.Common;


#endregion

namespace AKUZ.Client
{
	/// <summary>
	/// Форма связанных документов.
	/// </summary>
	public class CdaSectionLinkdocsEpicrisForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaSectionLinkdocsEpicrissDbcListView;
		private System.Windows.Forms.Label CdaConnectedDocsLabel;

		#region Properties
		CDA_SECTION_LINKDOCS_EPICRIS CdaSectionLinkdocsEpicris
		{
			// A direct cast, so a bound object of any other type throws InvalidCastException
			// instead of yielding null.
			get { return (CDA_SECTION_LINKDOCS_EPICRIS)DataObjectAtPath; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Главный конструктор.
		/// </summary>
		public CdaSectionLinkdocsEpicrisForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Задает источник данных элементам формы и связывает данные с контролами.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The list is given its data path first, and then handed to Connect.
			CdaSectionLinkdocsEpicrissDbcListView.SetDataPath(CDA_SECTION_LINKDOCS_EPICRIS.sicCdaLinkdocsEpicriss);
			Connect(CdaSectionLinkdocsEpicrissDbcListView);
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit Dispose, not during
			// finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaConnectedDocsLabel = new System.Windows.Forms.Label();
			this.CdaSectionLinkdocsEpicrissDbcListView = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaConnectedDocsLabel
			// 
			this.CdaConnectedDocsLabel.AutoSize = true;
			this.CdaConnectedDocsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaConnectedDocsLabel.Location = new System.Drawing.Point(3, 12);
			this.CdaConnectedDocsLabel.Name = "CdaConnectedDocsLabel";
			this.CdaConnectedDocsLabel.Size = new System.Drawing.Size(123, 13);
			this.CdaConnectedDocsLabel.TabIndex = 4;
			this.CdaConnectedDocsLabel.Text = "Связанные документы";
			// 
			// CdaSectionLinkdocsEpicrissDbcListView
			// 
			this.CdaSectionLinkdocsEpicrissDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaSectionLinkdocsEpicrissDbcListView.CanOpenObjects = true;
			this.CdaSectionLinkdocsEpicrissDbcListView.ForceReadOnly = false;
			this.CdaSectionLinkdocsEpicrissDbcListView.FullRowSelect = true;
			this.CdaSectionLinkdocsEpicrissDbcListView.GridLines = true;
			this.CdaSectionLinkdocsEpicrissDbcListView.HideSelection = false;
			this.CdaSectionLinkdocsEpicrissDbcListView.Location = new System.Drawing.Point(3, 28);
			this.CdaSectionLinkdocsEpicrissDbcListView.Name = "CdaSectionLinkdocsEpicrissDbcListView";
			this.CdaSectionLinkdocsEpicrissDbcListView.OwnerDraw = true;
			this.CdaSectionLinkdocsEpicrissDbcListView.SelectedObject = null;
			this.CdaSectionLinkdocsEpicrissDbcListView.ShowItemToolTips = true;
			this.CdaSectionLinkdocsEpicrissDbcListView.Size = new System.Drawing.Size(484, 179);
			this.CdaSectionLinkdocsEpicrissDbcListView.StyleType = null;
			this.CdaSectionLinkdocsEpicrissDbcListView.TabIndex = 5;
			this.CdaSectionLinkdocsEpicrissDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaSectionLinkdocsEpicrissDbcListView.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionLinkdocsEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaConnectedDocsLabel);
			this.Controls.Add(this.CdaSectionLinkdocsEpicrissDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(490, 210);
			this.Name = "CdaSectionLinkdocsEpicrisForm";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
