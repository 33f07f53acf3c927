/*
 * Lists the CDA_REFTREAT_VIMIS entries of a CDA_SECTION_REFTREAT_VIMIS object in name and
 * issue-date columns and lets the user edit one by double-click. The binding in CustomInitControls
 * and the clone, edit and merge handler follow the other section forms. Only the collection and
 * the link used for the name differ.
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
	public class CdaSectionReftreatVimisForm : AKUZDataForm
	{
		#region Поля

		private IContainer components;
		protected VCLibListView CdaReftreatVimissDbcListView;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader1;

		#endregion

		private CDA_SECTION_REFTREAT_VIMIS CdaSectionReftreatVimis
		{
			get
			{
				return (CDA_SECTION_REFTREAT_VIMIS)DataObjectAtPath;
			}
		}
		public CdaSectionReftreatVimisForm()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			CdaReftreatVimissDbcListView.SetDataPath(CDA_SECTION_REFTREAT_VIMIS.sicCdaReftreatVimiss);

			// Names come from NameEHR through the sipEhrRus1ensc4gohn link rather than the link
			// the order list uses. The date column reads siaDocIssueDate.
			CdaReftreatVimissDbcListView.Attributes = new PathsList
			{
			    new Path( CDA_REFTREAT_VIMIS.sipEhrRus1ensc4gohn, EHR.Entities.EHR_RUS_1ENSC4GOHN.siaNameEHR),
			    CDA_REFTREAT_VIMIS.siaDocIssueDate,
			};
			Connect(CdaReftreatVimissDbcListView);
		}

		private void CdaReftreatVimissDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			var CDA_REFTREAT_VIMIS = CdaReftreatVimissDbcListView.SelectedObject as CDA_REFTREAT_VIMIS;
			if (CDA_REFTREAT_VIMIS == null) return;
			var cloneCDA = CDA_REFTREAT_VIMIS.Clone() as CDA_REFTREAT_VIMIS;
			cloneCDA = OpenFormProcess.Run(cloneCDA,
			                               true,
			                               null,
			                               this) as CDA_REFTREAT_VIMIS;
			// A null result leaves the original entry untouched; otherwise its fields are
			// overwritten from the edited clone.
			if (cloneCDA != null)
			{
				CDA_REFTREAT_VIMIS.MergeFrom(cloneCDA, MergeOverwriteMode.Overwrite);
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

		/// <summary>
		/// Equal minimum and maximum sizes fix the form at 542 by 182, which holds the 533 by 175
		/// list placed at 6,3.
		/// </summary>
		private void InitializeComponent()
		{
			this.CdaReftreatVimissDbcListView = new VCLibListView();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader1 = new ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();

			this.CdaReftreatVimissDbcListView.BorderStyle = BorderStyle.FixedSingle;
			this.CdaReftreatVimissDbcListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
			this.CdaReftreatVimissDbcListView.FullRowSelect = true;
			this.CdaReftreatVimissDbcListView.GridLines = true;
			this.CdaReftreatVimissDbcListView.HeaderImages = null;
			this.CdaReftreatVimissDbcListView.HideSelection = false;
			this.CdaReftreatVimissDbcListView.Location = new Point(6, 3);
			this.CdaReftreatVimissDbcListView.MultiSelect = false;
			this.CdaReftreatVimissDbcListView.Name = "CdaReftreatVimissDbcListView";
			this.CdaReftreatVimissDbcListView.OwnerDraw = true;
			this.CdaReftreatVimissDbcListView.SelectedObject = null;
			this.CdaReftreatVimissDbcListView.ShowItemToolTips = true;
			this.CdaReftreatVimissDbcListView.Size = new Size(533, 175);
			this.CdaReftreatVimissDbcListView.StyleType = null;
			this.CdaReftreatVimissDbcListView.TabIndex = 35;
			this.CdaReftreatVimissDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaReftreatVimissDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaReftreatVimissDbcListView.ViewFilter = null;
			this.CdaReftreatVimissDbcListView.MouseDoubleClick += new MouseEventHandler(this.CdaReftreatVimissDbcListView_MouseDoubleClick);

			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 300;
			this.columnHeader1.Text = "Дата выдачи";
			this.columnHeader1.Width = 200;

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaReftreatVimissDbcListView);
			this.FetchMode = FetchMode.Default;
			this.MaximumSize = new Size(542, 182);
			this.MinimumSize = new Size(542, 182);
			this.Name = "CdaSectionReftreatVimisForm";
			this.Size = new Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		
	}
}
