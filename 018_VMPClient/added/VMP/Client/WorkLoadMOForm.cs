/*
 * A pick-list dialog of organisations with their workload. On load it asks the client module,
 * found through UIHelper, for the workload for the given profile and care kind, then adds one list
 * row per entry of its MoLoadData list and keeps the organisation id in the row's Tag. On close, a
 * confirmed dialog looks up the selected row's id as an EHR_RUS_MDR308 and stores it in Data; a
 * discarding close stores null.
 */
using System;
using System.Windows.Forms;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.SDProcessing;
using DataObject = VCLib.SDProcessing.DataObject;

namespace VMP.Client
{
	/// <summary>
	/// The workload of the medical organisations that give a kind of high-tech care: for each organisation of the
	/// plans of this and the next year (by profile, or by kind of care when no profile is given), the places
	/// planned and the share already used (VmpClientModule.GetWorkLoadMo). The user picks an organisation; a
	/// confirmed dialog gives it as its Data (an EHR_RUS_MDR308 read with the paths given), a cancelled one null.
	/// </summary>
	public class WorkLoadMOForm : BaseForm
	{
		private readonly EHR_RUS_FMQD3F8D1M profile;
		private readonly PathsCollection paths;
		private readonly EHR_RUS_OO4KHHDI90 careKind;
		private CommandCollection formCommands;
		private ListView MoListView;
		private ColumnHeader MoColumnHeader;
		private ColumnHeader CurrentPlanColumnHeader;
		private ColumnHeader CurrentDoneColumnHeader;
		private ColumnHeader NextPlanColumnHeader;
		private ColumnHeader NextDoneColumnHeader;

		public WorkLoadMOForm(EHR_RUS_FMQD3F8D1M profile, PathsCollection paths, EHR_RUS_OO4KHHDI90 careKind)
		{
			this.profile = profile;
			this.paths = paths;
			this.careKind = careKind;
			InitializeComponent();
		}

		public override string Caption
		{
			get { return "Загруженность медицинских организаций"; }
		}

		public override CommandCollection FormCommands
		{
			get
			{
				if (formCommands == null)
				{
					formCommands = new CommandCollection()
					{
						FormCommand.CreateDefault("Выбрать", "DefaultCommandOK")
					};
				}
				return formCommands;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// In design mode no data is fetched and the list stays empty.
			if (DesignMode)
				return;
			var module = UIHelper.GetComponent<VmpClientModule>(this, VmpClientModule.Key);
			DataObject workload = module == null ? null : module.GetWorkLoadMo(profile, careKind);
			DataObjectList rows = null;
			// A missing module, a null result or a missing MoLoadData list each leave the list
			// empty without an error.
			if (workload == null || !workload.TryGetList("MoLoadData", out rows))
				return;
			foreach (DataObject row in rows)
			{
				// The cell order must match the column headers. Decimals print with at most two
				// places, so 12.5 shows as 12.5 and 33.333 as 33.33.
				var item = new ListViewItem(new[]
				{
					row.GetString("MO", true),
					row.GetInt("CurrentPlan").ToString(),
					row.GetDecimal("CurrentDone").ToString("0.##"),
					row.GetInt("NextPlan").ToString(),
					row.GetDecimal("NextDone").ToString("0.##")
				});
				item.Tag = row.GetString("MoId");
				MoListView.Items.Add(item);
			}
		}

		public override bool CanClose(bool discardData)
		{
			Data = discardData ? null : ChosenOrganisation();
			return base.CanClose(discardData);
		}

		private EHR_RUS_MDR308 ChosenOrganisation()
		{
			if (MoListView.SelectedItems.Count == 0)
				return null;
			// MultiSelect is off, so at most one row is selected. A row with no id yields null.
			var oid = MoListView.SelectedItems[0].Tag as string;
			if (string.IsNullOrEmpty(oid))
				return null;
			var query = new Query(EHR_RUS_MDR308._Entity, new Criterion(new Path(EHR_RUS_MDR308.siaoid), new ConstOperand(oid)));
			// When paths is given, the query returns only those attributes; otherwise it uses the
			// query's own default.
			if (paths != null)
				query.ReturnAttributes = paths;
			var found = query.Run();
			// Only the first match is used, and no match gives null in Data.
			return found.Count > 0 ? (EHR_RUS_MDR308)found[0] : null;
		}

		private void InitializeComponent()
		{
			this.MoListView = new System.Windows.Forms.ListView();
			this.MoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.CurrentPlanColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.CurrentDoneColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NextPlanColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NextDoneColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// MoListView
			// 
			this.MoListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.MoColumnHeader,
			this.CurrentPlanColumnHeader,
			this.CurrentDoneColumnHeader,
			this.NextPlanColumnHeader,
			this.NextDoneColumnHeader});
			this.MoListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MoListView.FullRowSelect = true;
			this.MoListView.HideSelection = false;
			this.MoListView.MultiSelect = false;
			this.MoListView.Name = "MoListView";
			this.MoListView.TabIndex = 0;
			this.MoListView.View = System.Windows.Forms.View.Details;
			// 
			// MoColumnHeader
			// 
			this.MoColumnHeader.Text = "МО";
			this.MoColumnHeader.Width = 300;
			// 
			// CurrentPlanColumnHeader
			// 
			this.CurrentPlanColumnHeader.Text = "План (текущий год)";
			this.CurrentPlanColumnHeader.Width = 110;
			// 
			// CurrentDoneColumnHeader
			// 
			this.CurrentDoneColumnHeader.Text = "Выполнено, %";
			this.CurrentDoneColumnHeader.Width = 90;
			// 
			// NextPlanColumnHeader
			// 
			this.NextPlanColumnHeader.Text = "План (следующий год)";
			this.NextPlanColumnHeader.Width = 120;
			// 
			// NextDoneColumnHeader
			// 
			this.NextDoneColumnHeader.Text = "Выполнено, %";
			this.NextDoneColumnHeader.Width = 90;
			// 
			// WorkLoadMOForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MoListView);
			this.Name = "WorkLoadMOForm";
			this.Size = new System.Drawing.Size(720, 360);
			this.ResumeLayout(false);
		}
	}
}
