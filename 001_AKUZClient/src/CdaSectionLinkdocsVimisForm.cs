/*
 * Shows the entries of a CDA_SECTION_LINKDOCS_VIMIS object as a two-column list and lets the user
 * edit one entry at a time. The constructor builds the controls. CustomInitControls then binds the
 * list view to the sicCdaLinkdocVimiss collection and chooses what each column shows. A
 * double-click opens the selected entry's own form on a copy and merges the edited copy back.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionLinkdocsVimisForm : AKUZDataForm
	{
		#region Поля

		private IContainer components;
		protected VCLibListView CdaLinkdocVimissDbcListView;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader1;

		#endregion


		#region Свойства CdaSectionLinkdocsVimisForm

		private CDA_SECTION_LINKDOCS_VIMIS CdaSectionLinkdocsVimis
		{
			get
			{
				return (CDA_SECTION_LINKDOCS_VIMIS) DataObjectAtPath;
			}
		}

		#endregion

		#region Конструктор CdaSectionLinkdocsVimisForm

		public CdaSectionLinkdocsVimisForm()
		{
			InitializeComponent();
		}

		#endregion


		#region Методы CdaSectionLinkdocsVimisForm

		protected override void CustomInitControls()
		{
			CdaLinkdocVimissDbcListView.SetDataPath(CDA_SECTION_LINKDOCS_VIMIS.sicCdaLinkdocVimiss);

			// Attributes follow column order. The first path reads NameEHR through the
			// sipEhrRusSlm365 link and fills the first column, Наименование. siaDocIssueDate fills
			// the second column, Дата выдачи.
			CdaLinkdocVimissDbcListView.Attributes = new PathsList
			                                         {
			                                                 new Path(CDA_CONSULTATION_LINKDOCS.sipEhrRusSlm365,
			                                                          EHR.Entities.EHR_RUS_SLM365.siaNameEHR),
			                                                 CDA_CONSULTATION_LINKDOCS.siaDocIssueDate,
			                                         };
			Connect(CdaLinkdocVimissDbcListView);
		}

		#endregion


		#region Обработчики CdaSectionLinkdocsVimisForm

		private void CdaLinkdocVimissDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			var CDA_LINKDOC_VIMIS = CdaLinkdocVimissDbcListView.SelectedObject as CDA_LINKDOC_VIMIS;
			if (CDA_LINKDOC_VIMIS == null) return;
			// The entry is edited as a clone, so a null result from OpenFormProcess.Run leaves the
			// listed object as it was. Only a non-null result is merged back, overwriting its
			// fields, before SetDirty and RefreshData run.
			var cloneCDA = CDA_LINKDOC_VIMIS.Clone() as CDA_LINKDOC_VIMIS;
			cloneCDA = OpenFormProcess.Run(cloneCDA,
			                               true,
			                               null,
			                               this) as CDA_LINKDOC_VIMIS;
			if (cloneCDA != null)
			{
				CDA_LINKDOC_VIMIS.MergeFrom(cloneCDA, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

		#endregion

		#region Код конструктора формы

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.CdaLinkdocVimissDbcListView = new VCLibListView();
			this.columnHeader6 = (new ColumnHeader());
			this.columnHeader1 = (new ColumnHeader());
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();

			this.CdaLinkdocVimissDbcListView.BorderStyle = (BorderStyle.FixedSingle);
			this.CdaLinkdocVimissDbcListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
			this.CdaLinkdocVimissDbcListView.FullRowSelect = (true);
			this.CdaLinkdocVimissDbcListView.GridLines = (true);
			this.CdaLinkdocVimissDbcListView.HeaderImages = null;
			this.CdaLinkdocVimissDbcListView.HideSelection = (false);
			this.CdaLinkdocVimissDbcListView.Location = new Point(6, 3);
			this.CdaLinkdocVimissDbcListView.MultiSelect = (false);
			this.CdaLinkdocVimissDbcListView.Name = ("CdaLinkdocVimissDbcListView");
			this.CdaLinkdocVimissDbcListView.OwnerDraw = (true);
			this.CdaLinkdocVimissDbcListView.SelectedObject = null;
			this.CdaLinkdocVimissDbcListView.ShowItemToolTips = (true);
			this.CdaLinkdocVimissDbcListView.Size = new Size(533, 175);
			this.CdaLinkdocVimissDbcListView.StyleType = null;
			this.CdaLinkdocVimissDbcListView.TabIndex = (35);
			this.CdaLinkdocVimissDbcListView.UseCompatibleStateImageBehavior = (false);
			this.CdaLinkdocVimissDbcListView.View = (View.Details);
			this.CdaLinkdocVimissDbcListView.ViewFilter = null;
			this.CdaLinkdocVimissDbcListView.MouseDoubleClick += new MouseEventHandler(this.CdaLinkdocVimissDbcListView_MouseDoubleClick);

			this.columnHeader6.Text = ("Наименование");
			this.columnHeader6.Width = (300);
			this.columnHeader1.Text = ("Дата выдачи");
			this.columnHeader1.Width = (200);

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaLinkdocVimissDbcListView);
			this.FetchMode = FetchMode.Default;
			this.MaximumSize = new Size(542, 182);
			this.MinimumSize = new Size(542, 182);
			this.Name = ("CdaSectionLinkdocsVimisForm");
			this.Size = new Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		
	}
}
