// Added (no file of 001 declares it): ChooseLpuForm, the window in which the registry and direction forms
// (MainOMSRegistryForm2, LocalDirectionsForm, LocalRemoteDirectionNewForm) choose a medical organisation and, where
// they ask for it, its branch; they read RegistryData after "OK". Written from its callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The medical organisations (LPU_MAIN) and the branches of the one chosen (BRANCH); "OK" gives RegistryData with the
	/// code and name of both (the branch's only when the caller asks for a branch), the form's Data.
	/// </summary>
	public class ChooseLpuForm : BaseForm
	{
		private readonly ListBox lpuList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
		private readonly ListBox branchList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
		private readonly Button okButton = new Button { Text = "OK", Width = 90 };
		private readonly string lpuCode;
		private readonly string branchCode;
		private readonly bool chooseBranch;

		/// <param name="lpuCode">The organisation chosen now (selected at the start).</param>
		/// <param name="branchCode">The branch chosen now (selected at the start).</param>
		/// <param name="chooseLpu">Whether the organisation can be changed.</param>
		/// <param name="chooseBranch">Whether a branch is chosen too.</param>
		public ChooseLpuForm(string lpuCode, string branchCode, bool chooseLpu, bool chooseBranch)
		{
			this.lpuCode = lpuCode;
			this.branchCode = branchCode;
			this.chooseBranch = chooseBranch;
			lpuList.Enabled = chooseLpu;

			var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
			split.Panel1.Controls.Add(lpuList);
			split.Panel1.Controls.Add(new Label { Text = "Медицинская организация:", Dock = DockStyle.Top });
			split.Panel2.Controls.Add(branchList);
			split.Panel2.Controls.Add(new Label { Text = "Филиал:", Dock = DockStyle.Top });
			split.Panel2Collapsed = !chooseBranch;
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			buttons.Controls.Add(okButton);
			Controls.Add(split);
			Controls.Add(buttons);
			Size = new Size(520, 420);

			lpuList.SelectedIndexChanged += (s, e) => FillBranches();
			lpuList.DoubleClick += (s, e) => Accept();
			branchList.DoubleClick += (s, e) => Accept();
			okButton.Click += (s, e) => Accept();
		}

		public override string Caption
		{
			get { return "Выбор МО"; }
		}

		/// <summary>The organisation and branch chosen; null until "OK".</summary>
		public RegistryData RegistryData { get; private set; }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Query query = new Query(LPU_MAIN._Entity);
			query.ReturnAttributes.Add(LPU_MAIN.siaCode);
			query.ReturnAttributes.Add(LPU_MAIN.siaName);
			foreach (LPU_MAIN lpu in query.Run())
			{
				int index = lpuList.Items.Add(new Item(lpu, lpu.Code.Value, lpu.Name.Value));
				if (lpu.Code.Value == lpuCode)
					lpuList.SelectedIndex = index;
			}
		}

		private void FillBranches()
		{
			branchList.Items.Clear();
			var lpu = lpuList.SelectedItem as Item;
			if (!chooseBranch || lpu == null)
				return;
			Query query = new Query(BRANCH._Entity);
			query.Condition = new Criterion(new Path(BRANCH.sipLpuMain), new BaseObjectOperand(lpu.Object));
			query.ReturnAttributes.Add(BRANCH.siaBranchCode);
			query.ReturnAttributes.Add(BRANCH.siaName);
			foreach (BRANCH branch in query.Run())
			{
				int index = branchList.Items.Add(new Item(branch, branch.BranchCode.Value, branch.Name.Value));
				if (branch.BranchCode.Value == branchCode)
					branchList.SelectedIndex = index;
			}
		}

		private void Accept()
		{
			var lpu = lpuList.SelectedItem as Item;
			if (lpu == null)
			{
				MessageBox.Show(this, "Выберите медицинскую организацию", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			var data = new RegistryData { LpuCode = lpu.Code, LpuName = lpu.Name };
			var branch = branchList.SelectedItem as Item;
			if (chooseBranch && branch != null)
			{
				data.BranchCode = branch.Code;
				data.BranchName = branch.Name;
			}
			RegistryData = data;
			Data = data;
			CloseFormProcess.Run(this, false);
		}

		private class Item
		{
			public readonly BaseObject Object;
			public readonly string Code;
			public readonly string Name;

			public Item(BaseObject obj, string code, string name)
			{
				Object = obj;
				Code = code;
				Name = name;
			}

			public override string ToString()
			{
				return Name;
			}
		}
	}
}
