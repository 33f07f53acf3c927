/*
 * Lists the order entries of a CDA_SECTION_ORDER_VIMIS object and lets the user edit one by
 * double-click. CustomInitControls binds the list view to the sicCdaOrderVimiss collection with
 * name and issue-date columns. The double-click handler edits a clone of the selected
 * CDA_ORDER_VIMIS in a separate form and merges it back.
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
	public class CdaSectionOrderVimisForm : AKUZDataForm
	{
		#region Поля

		private IContainer components;
		protected VCLibListView CdaOrderVimissDbcListView;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader1;

		#endregion

		private CDA_SECTION_ORDER_VIMIS CdaSectionOrderVimis
		{
			get
			{
				return (CDA_SECTION_ORDER_VIMIS)DataObjectAtPath;
			}
		}
		public CdaSectionOrderVimisForm()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			CdaOrderVimissDbcListView.SetDataPath(CDA_SECTION_ORDER_VIMIS.sicCdaOrderVimiss);

			// The order here must match the column headers. NameEHR, reached through the
			// sipEhrRusSlm365 link, goes to Наименование, and siaDocIssueDate goes to Дата выдачи.
			CdaOrderVimissDbcListView.Attributes = new PathsList
			{
			    new Path( CDA_ORDER_VIMIS.sipEhrRusSlm365, EHR.Entities.EHR_RUS_SLM365.siaNameEHR),
			    CDA_ORDER_VIMIS.siaDocIssueDate,
			};
			Connect(CdaOrderVimissDbcListView);
		}
		
		private void CdaOrderVimissDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			var CDA_ORDER_VIMIS = CdaOrderVimissDbcListView.SelectedObject as CDA_ORDER_VIMIS;
			// Nothing happens when no row is selected or when the selection is not a
			// CDA_ORDER_VIMIS.
			if (CDA_ORDER_VIMIS == null) return;
			var cloneCDA = CDA_ORDER_VIMIS.Clone() as CDA_ORDER_VIMIS;
			cloneCDA = OpenFormProcess.Run(cloneCDA,
			                               true,
			                               null,
			                               this) as CDA_ORDER_VIMIS;
			// Changes reach the original only when Run returns a non-null CDA_ORDER_VIMIS. The
			// merge overwrites the original's fields, and then the form is marked dirty and
			// refreshed.
			if (cloneCDA != null)
			{
				CDA_ORDER_VIMIS.MergeFrom(cloneCDA, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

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
			this.CdaOrderVimissDbcListView = new VCLibListView();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader1 = new ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();

			this.CdaOrderVimissDbcListView.BorderStyle = BorderStyle.FixedSingle;
			this.CdaOrderVimissDbcListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
			this.CdaOrderVimissDbcListView.FullRowSelect = true;
			this.CdaOrderVimissDbcListView.GridLines = true;
			this.CdaOrderVimissDbcListView.HeaderImages = null;
			this.CdaOrderVimissDbcListView.HideSelection = false;
			this.CdaOrderVimissDbcListView.Location = new Point(6, 3);
			this.CdaOrderVimissDbcListView.MultiSelect = false;
			this.CdaOrderVimissDbcListView.Name = "CdaOrderVimissDbcListView";
			this.CdaOrderVimissDbcListView.OwnerDraw = true;
			this.CdaOrderVimissDbcListView.SelectedObject = null;
			this.CdaOrderVimissDbcListView.ShowItemToolTips = true;
			this.CdaOrderVimissDbcListView.Size = new Size(533, 175);
			this.CdaOrderVimissDbcListView.StyleType = null;
			this.CdaOrderVimissDbcListView.TabIndex = 35;
			this.CdaOrderVimissDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaOrderVimissDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaOrderVimissDbcListView.ViewFilter = null;
			this.CdaOrderVimissDbcListView.MouseDoubleClick += new MouseEventHandler(this.CdaOrderVimissDbcListView_MouseDoubleClick);

			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 300;
			this.columnHeader1.Text = "Дата выдачи";
			this.columnHeader1.Width = 200;

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOrderVimissDbcListView);
			this.FetchMode = FetchMode.Default;
			this.MaximumSize = new Size(542, 182);
			this.MinimumSize = new Size(542, 182);
			this.Name = "CdaSectionOrderVimisForm";
			this.Size = new Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		
	}
}
