/*
 * Edits the makeup of a patronage service unit as a list of post links. CustomInitControls binds
 * the list view to the unit's link collection. Adding a row opens a modal list of POST records,
 * and a chosen post becomes the Post of a new child link. The list is then reloaded and the form
 * marked dirty.
 */
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class PatronageServiceUnitForm : AKUZDataForm
	{
		#region Свойства
		private PATRONAGE_SERVICE_UNIT PatronageServiceUnit => (PATRONAGE_SERVICE_UNIT)DataObjectAtPath;
		#endregion

		#region Конструкторы
		public PatronageServiceUnitForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Поля
		private System.ComponentModel.IContainer components;
		private DbcListView2 PatronageServicePostLinksDbcListView2;
		private System.Windows.Forms.Label PatronageServicePostLinksLabel;
		#endregion

		#region Методы
		protected override void CustomInitControls()
		{
			PatronageServicePostLinksDbcListView2.SetDataPath(new Path(PATRONAGE_SERVICE_UNIT.sicPatronageServicePostLinks));
			Connect(PatronageServicePostLinksDbcListView2);
		}

		private void PatronageServicePostLinksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters lfp = new StandardListFormParameters();
			lfp.Entity = "AKUZ.POST";
			// Fetches the worker's FIO through each post along with the list.
			lfp.FetchAttributes = new PathsCollection(new Path(new ILexem[] { POST.sipWorker, WORKER.siaFIO }));
			lfp.Caption = "Выберите врача";
			// The hidden filter keeps only posts whose division's branch belongs to
			// LocalConfiguration.LpuMain. The preferred filter below matches the branch's LpuID
			// against the current step's LPU parameter.
			lfp.HiddenFilterLexem = new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }), new BaseObjectOperand(LocalConfiguration.LpuMain, null));
			lfp.PreferedFilterLexem = new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID }), new ParamHolderParam(ParametersHolder.StepCurrentLpu));
			POST post = (POST)OpenListProcess.OpenListModal(lfp);
			// A null result leaves the collection and the dirty state untouched.
			if (post != null)
			{
				((PATRONAGE_SERVICE_POST_LINK)PatronageServiceUnit.PatronageServicePostLinks.AddNewChild()).Post = post;
				PatronageServicePostLinksDbcListView2.RefreshData();
				SetDirty();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PatronageServicePostLinksLabel = new System.Windows.Forms.Label();
			this.PatronageServicePostLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PatronageServicePostLinksLabel
			// 
			this.PatronageServicePostLinksLabel.AutoSize = true;
			this.PatronageServicePostLinksLabel.Location = new System.Drawing.Point(3, 0);
			this.PatronageServicePostLinksLabel.Name = "PatronageServicePostLinksLabel";
			this.PatronageServicePostLinksLabel.Size = new System.Drawing.Size(257, 13);
			this.PatronageServicePostLinksLabel.TabIndex = 0;
			this.PatronageServicePostLinksLabel.Text = "Состав бригады выездной патронажной службы:";
			// 
			// PatronageServicePostLinksDbcListView2
			// 
			this.PatronageServicePostLinksDbcListView2.ForceReadOnly = false;
			this.PatronageServicePostLinksDbcListView2.FullRowSelect = true;
			this.PatronageServicePostLinksDbcListView2.GridLines = true;
			this.PatronageServicePostLinksDbcListView2.HideSelection = false;
			this.PatronageServicePostLinksDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.PatronageServicePostLinksDbcListView2.Name = "PatronageServicePostLinksDbcListView2";
			this.PatronageServicePostLinksDbcListView2.SelectedObject = null;
			this.PatronageServicePostLinksDbcListView2.ShowItemToolTips = true;
			this.PatronageServicePostLinksDbcListView2.Size = new System.Drawing.Size(484, 120);
			this.PatronageServicePostLinksDbcListView2.StyleType = null;
			this.PatronageServicePostLinksDbcListView2.TabIndex = 1;
			this.PatronageServicePostLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PatronageServicePostLinksDbcListView2.View = System.Windows.Forms.View.Details;
			this.PatronageServicePostLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PatronageServicePostLinksDbcListView2_OnAdd);
			// 
			// PatronageServiceUnitForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PatronageServicePostLinksDbcListView2);
			this.Controls.Add(this.PatronageServicePostLinksLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 139);
			this.MinimumSize = new System.Drawing.Size(490, 139);
			this.Name = "PatronageServiceUnitForm";
			this.Size = new System.Drawing.Size(490, 139);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
