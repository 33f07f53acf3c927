/*
 * Implements a picker form that narrows the choice from medical organization to branch, specialty
 * and staff member through four cascading drop-down lists. The constructor loads organizations
 * that have at least one branch, sorted by name, and preselects the organization and branch from
 * the local configuration. Selecting a branch runs the server process "GetDoRegistryResponse" for
 * a seven-day window and fills the specialty list from the matching branch data. Selecting a
 * specialty fills the staff list from that specialty's resources. The chosen identifiers are kept
 * in public fields, and each upstream change clears the ones below it. The internalRefresh flag
 * tells the selection handler that a list is being filled by code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Client;
using PriteTra.Expression;

using VCLib.Common;
using VCLib.WinForms.Controls;

using AKUZ.Entities;
using AKUZ.MessageObjects.DoRegistry;
using VCLib.Entities;
using System.Linq;

namespace AKUZ.Client
{
	public class SpecialitySelectorForm : BaseForm
	{
		#region Properties

		public override string Caption
		{
			get
			{
				return "Выбор специалиста";
			}
		}

		/// <summary>
		/// Result of the selection, read by the caller. Choosing an organization nulls the other
		/// three, and choosing a branch nulls specialty and resource, so a stale lower-level choice
		/// never survives an upper-level change.
		/// </summary>
		public Guid? LpuId;
		public Guid? BranchId;
		public Guid? SpecialityId;
		public int? ResourceId;

		private CommandCollection formCommands;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override CommandCollection FormCommands
		{
			// Builds the collection on first access and caches it, so it holds a single default OK
			// command no matter how often it is read.
			get
			{
				if (this.formCommands == null)
				{
					this.formCommands = new CommandCollection();
					this.formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return this.formCommands;
			}
		}

		#endregion

		#region Local vars

		/// <summary>
		/// Replaced on every branch change in GetResponce, and the response is nulled before the
		/// new call.
		/// </summary>
		Request request = new Request();
		Response response = new Response();

		#endregion

		#region .ctor

		public SpecialitySelectorForm()
		{
			this.InitializeComponent();
			GetLpuList();
		}

		private void FecthAttributes()
		{
			PathsCollection attrs = new PathsCollection();
		}

		#endregion

		#region Local handlers

		/// <summary>
		/// While true, the organization case of the handler fills the branch list without selecting
		/// an item, which prevents a server call before the preferred branch has been looked up.
		/// </summary>
		private bool internalRefresh = false;

		/// <summary>
		/// Runs once from the constructor, after InitializeComponent, because it needs the combo
		/// boxes and their event wiring.
		/// </summary>
		private void GetLpuList()
		{
			LPU_MAIN lpuMain = LocalConfiguration.LpuMain;

			Criteria crit = new Criteria();
			// Keeps only settings whose organization has at least one branch.
			CriterionChildExists critbrnchExist = new CriterionChildExists();
			critbrnchExist.EntityName = "AKUZ.BRANCH";
			critbrnchExist.Path = new Path(new ILexem[] { Entities.LPU_SETTINGS.sipLpuMain, Entities.LPU_MAIN.sicBranchs });
			crit.Add(critbrnchExist);

			// Without the supervisor module, the list is limited to the local organization and
			// cannot be changed. Without the registry manager as well, the branch cannot be
			// changed either.
			if (!SupervisorClientModule.IsLoaded)
			{
				crit.Add(
					new Criterion(new Path(Entities.LPU_SETTINGS.sipLpuMain), new BaseObjectOperand(lpuMain, null))
				);

				this.LpuBox.Enabled = false;

				if (!RegistryManagerClientModule.IsLoaded)
				{
					this.BranchBox.Enabled = false;
				}

			}


			Query q = new Query("AKUZ.LPU_SETTINGS", crit);
			q.ReturnAttributes.Add(new Path(new ILexem[] { LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaName }));
			q.ReturnAttributes.Add(new Path(new ILexem[] { LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaCode }));
			q.ReturnAttributes.Add(new Path(new ILexem[] { Entities.LPU_SETTINGS.sipLpuMain, Entities.LPU_MAIN.sicBranchs, Entities.BRANCH.siaName }));
			q.ReturnAttributes.Add(new Path(new ILexem[] { Entities.LPU_SETTINGS.sipLpuMain, Entities.LPU_MAIN.sicBranchs, Entities.BRANCH.siaBranchCode }));

			QueryResult result = q.Run();

			LexemList order = new LexemList();
			order.Add(new Path(new ILexem[] { LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaName }));
			result.Sort(order);

			int lpuIndex = -1;
			using (Graphics grfx = CreateGraphics())
			{
				SizeF size;
				int maxWidth = 0;
				for (int i = 0; i < result.Count; i++)
				{
					LPU_SETTINGS lpu = (LPU_SETTINGS)result[i];
					if (lpu.LpuMain.EqualsTo(lpuMain))
					{
						lpuIndex = i;
					}

					// Sorts branches by branch code, which sets their order in the branch list
					// when this organization is selected.
					lpu.LpuMain.Branchs.Sort(new PathsList(new Path(BRANCH.siaBranchCode)));

					this.LpuBox.Items.Add(new LpuBranchComboItem(lpu.LpuMain.Name.Value, lpu.LpuMain, null));

					size = grfx.MeasureString(lpu.LpuMain.Name.Value, this.LpuBox.Font);
					maxWidth = Math.Max((int)size.Width, maxWidth);
				}

				// Widens the drop-down so the longest organization name fits, but never narrows it
				// below the designer width.
				if (maxWidth > this.LpuBox.DropDownWidth)
				{
					this.LpuBox.DropDownWidth = maxWidth;
				}
			}

			int brIndex = -1;
			try
			{
				this.internalRefresh = true;
				// Fires the handler, which fills the branch list but does not select a branch
				// because the flag is set. If the local organization was not found, the index is
				// -1, the handler returns, and the branch list stays empty.
				this.LpuBox.SelectedIndex = lpuIndex;

				BRANCH branch = LocalConfiguration.Branch;
				for (int i = 0; i < this.BranchBox.Items.Count; i++)
				{
					if (((LpuBranchComboItem)this.BranchBox.Items[i]).Branch.EqualsTo(branch))
					{
						brIndex = i;
						break;
					}
				}
			}
			finally { this.internalRefresh = false; }

			// Done after the flag is cleared, so this selection fires the branch handler normally
			// and loads specialties.
			if (brIndex != -1)
			{
				this.BranchBox.SelectedIndex = brIndex;
			}
		}

		/// <summary>
		/// Does nothing if neither list has a selection. Otherwise it asks the server for schedule
		/// data and fills the specialty list.
		/// </summary>
		private void GetResponce()
		{
			this.internalRefresh = true;

			if (this.LpuBox.SelectedIndex == -1 && this.BranchBox.SelectedIndex == -1)
				return;

			this.request = new Request();
			this.request.state = Request.State.fetched;
			this.request.dateFrom = LocalConfiguration.GetDateTime().Date;
			// Adding 6 days gives a seven-day window that includes today.
			this.request.dateTo = LocalConfiguration.GetDateTime().Date.AddDays(6);
			this.request.sheduleNeed = true;

			this.response = null;
			this.SpecialityBox.Items.Clear();
			this.ResourceBox.Items.Clear();

			LpuBranchComboItem item1 = this.LpuBox.SelectedItem as LpuBranchComboItem;
			this.request.lpu = item1.LpuMain.LpuID.Value;

			LpuBranchComboItem item2 = this.BranchBox.SelectedItem as LpuBranchComboItem;
			if (item2 != null)
				this.request.branchCode = item2.Branch.LpuID.Value.ToString();

			this.request.state = Request.State.completed;
			Process p = new Process("GetDoRegistryResponse", this.request);
			ProcessOutput output = p.Run();

			this.response = (Response)output["Response"];

			// Finds the part of the response for the selected branch. If there is none, the
			// specialty and staff lists stay empty.
			BranchData bdata = this.response.GetBranchByCode(((LpuBranchComboItem)this.BranchBox.SelectedItem).Code);
			if (bdata != null)
			{
				foreach (KeyValuePair<Guid, SpecialityData> kvp in bdata.specialities)
				{
					SpecialityData sdata = kvp.Value;
					this.SpecialityBox.Items.Add(new SpecialityComboItem(sdata.ToString(), sdata));
				}
			}

			// Selecting the first specialty fires the handler, which fills the staff list. No
			// staff member is selected, so ResourceId stays null until the user picks one.
			if (this.SpecialityBox.Items.Count > 0)
				this.SpecialityBox.SelectedIndex = 0;
			this.internalRefresh = false;
		}

		/// <summary>
		/// Lists every resource of the given specialty. It is called only from the specialty case
		/// of the handler.
		/// </summary>
		private void GetResource(SpecialityComboItem item)
		{
			this.ResourceBox.Items.Clear();
			foreach (KeyValuePair<int, ResourceData> kvp in item.sdata.resources)
			{
				ResourceData rdata = kvp.Value;
				this.ResourceBox.Items.Add(new ResourceComboItem(rdata.ToString(), rdata));
			}
		}

		#endregion

		#region Helpers

		public override bool IsValid()
		{
			return base.IsValid();
		}

		#endregion

		private void Box_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The handler acts on every selection change and drives the cascade from organization
			// to branch, specialty and staff member.
			string senderName = ((ComboBox)sender).Name;
			// All four combo boxes share this handler and are told apart by their Name strings
			// from InitializeComponent, so renaming a control breaks its case.
			switch (senderName)
			{
				case "LpuBox":
					LpuBranchComboItem itemLpu = this.LpuBox.SelectedItem as LpuBranchComboItem;
					if (itemLpu == null)
						return;
					this.LpuId = itemLpu.LpuMain.LpuID.Value;
					this.BranchId = null;
					this.SpecialityId = null;
					this.ResourceId = null;

					this.BranchBox.Items.Clear();

					// Falls back to the first branch when the locally configured branch is not
					// among this organization's branches.
					int brInd = 0;
					BRANCH currBranch = LocalConfiguration.Branch;

					for (int i = 0; i < itemLpu.LpuMain.Branchs.Count; i++)
					{
						BRANCH branch = (BRANCH)itemLpu.LpuMain.Branchs[i];
						if (branch.EqualsTo(currBranch))
						{
							brInd = i;
						}

						this.BranchBox.Items.Add(new LpuBranchComboItem(branch.Name.Value, itemLpu.LpuMain, branch));
					}
					if (!this.internalRefresh)
					{
						this.BranchBox.SelectedIndex = brInd;
					}

					break;
				case "BranchBox":
					LpuBranchComboItem itemBranch = this.BranchBox.SelectedItem as LpuBranchComboItem;
					if (itemBranch == null)
						return;
					this.BranchId = itemBranch.Branch.LpuID.Value;
					this.SpecialityId = null;
					this.ResourceId = null;

					this.GetResponce();

					break;
				case "SpecialityBox":
					SpecialityComboItem itemSpecial = this.SpecialityBox.SelectedItem as SpecialityComboItem;
					if (itemSpecial == null)
						return;
					this.SpecialityId = itemSpecial.sdata.item.id;
					this.ResourceId = null;

					GetResource(itemSpecial);

					break;
				case "ResourceBox":
					ResourceComboItem item = this.ResourceBox.SelectedItem as ResourceComboItem;
					if (item == null)
						return;
					this.ResourceId = item.Rdata.item.id;
					break;

			}
		}

		#region Designer

		private IContainer components;
		private Label label1;
		private Label label3;
		private Label label4;
		private Label label2;
		private Label label5;
		private ComboBox BranchBox;
		private ComboBox LpuBox;
		private ComboBox SpecialityBox;
		private ComboBox ResourceBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label2 = new Label();
			this.label5 = new Label();
			this.BranchBox = new ComboBox();
			this.LpuBox = new ComboBox();
			this.SpecialityBox = new ComboBox();
			this.ResourceBox = new ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 30);
			this.label1.Name = "label1";
			this.label1.Size = new Size(0, 13);
			this.label1.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
			this.label3.Location = new Point(6, 11);
			this.label3.Name = "label3";
			this.label3.Size = new Size(34, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "МО";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
			this.label4.Location = new Point(3, 38);
			this.label4.Name = "label4";
			this.label4.Size = new Size(54, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Филиал";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
			this.label2.Location = new Point(3, 65);
			this.label2.Name = "label2";
			this.label2.Size = new Size(98, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Специальность";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
			this.label5.Location = new Point(3, 94);
			this.label5.Name = "label5";
			this.label5.Size = new Size(63, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "Работник";
			// 
			// BranchBox
			// 
			this.BranchBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.BranchBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.BranchBox.FormattingEnabled = true;
			this.BranchBox.Location = new Point(131, 34);
			this.BranchBox.Name = "BranchBox";
			this.BranchBox.Size = new Size(496, 21);
			this.BranchBox.TabIndex = 70;
			this.BranchBox.SelectedIndexChanged += new EventHandler(this.Box_SelectedIndexChanged);
			// 
			// LpuBox
			// 
			this.LpuBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.LpuBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.LpuBox.Enabled = true;
			this.LpuBox.FormattingEnabled = true;
			this.LpuBox.Location = new Point(131, 7);
			this.LpuBox.Name = "LpuBox";
			this.LpuBox.Size = new Size(496, 21);
			this.LpuBox.TabIndex = 70;
			this.LpuBox.SelectedIndexChanged += new EventHandler(this.Box_SelectedIndexChanged);
			// 
			// SpecialityBox
			// 
			this.SpecialityBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.SpecialityBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.SpecialityBox.FormattingEnabled = true;
			this.SpecialityBox.Location = new Point(131, 61);
			this.SpecialityBox.Name = "SpecialityBox";
			this.SpecialityBox.Size = new Size(496, 21);
			this.SpecialityBox.TabIndex = 70;
			this.SpecialityBox.SelectedIndexChanged += new EventHandler(this.Box_SelectedIndexChanged);
			// 
			// ResourceBox
			// 
			this.ResourceBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ResourceBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ResourceBox.FormattingEnabled = true;
			this.ResourceBox.Location = new Point(131, 88);
			this.ResourceBox.Name = "ResourceBox";
			this.ResourceBox.Size = new Size(496, 21);
			this.ResourceBox.TabIndex = 70;
			this.ResourceBox.SelectedIndexChanged += new EventHandler(this.Box_SelectedIndexChanged);
			// 
			// SpecialitySelectorForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.LpuBox);
			this.Controls.Add(this.ResourceBox);
			this.Controls.Add(this.SpecialityBox);
			this.Controls.Add(this.BranchBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.MaximumSize = new Size(630, 115);
			this.MinimumSize = new Size(630, 115);
			this.Name = "SpecialitySelectorForm";
			this.Size = new Size(630, 115);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}

	#region DataControls

	/// <summary>
	/// Drop-down entry for a specialty. Its ToString returns Text, which is what the combo box
	/// shows.
	/// </summary>
	public class SpecialityComboItem
	{
		public string Text { get; private set; }
		public string Code { get; private set; }
		public string Address { get; private set; }
		public SpecialityData sdata { get; private set; }
		public LPU_MAIN LpuMain { get; private set; }

		public SpecialityComboItem(string text, SpecialityData sdata)
		{
			this.Text = text;
			this.sdata = sdata;
		}

		public override string ToString()
		{
			return this.Text;
		}
	}

	/// <summary>
	/// Drop-down entry for a staff member. The handler reads the resource id from Rdata.
	/// </summary>
	public class ResourceComboItem
	{
		public string Text { get; private set; }
		public ResourceData Rdata { get; private set; }

		public ResourceComboItem(string text, ResourceData rdata)
		{
			this.Text = text;
			this.Rdata = rdata;
		}

		public override string ToString()
		{
			return this.Text;
		}
	}
	#endregion
}
