/*
 * Edits one LPU_GROUP record: a group-type combo box, a branch link box and a list of
 * LPU_GROUP_LINK children, each pointing to an LPU_MAIN record, are bound to paths on that record.
 * CustomInitControls binds the controls and attaches the add and delete link labels to the list.
 * Pressing add raises OnAdd, which builds a hidden filter, opens a modal multi-select list of
 * LPU_MAIN records and appends one new link child per chosen record. GetRequiredAttributes asks
 * for the owning LPU_MAIN's ID, which OnAdd reads when building the filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class LpuGroupForm : AKUZDataForm
	{
		private IContainer components;

		private Label LpuGroupNameLabel;

		private VCLibListView ResourceListView;

		private ColumnHeader CodeColumn;

		private LinkLabel DelServiceLinkLabel;

		private LinkLabel AddServiceLinkLabel;

		private ColumnHeader LpuNameColumn;

		private DbcComboBoxTbl LpuGroupTypeComboBoxTbl;

		private VCLibLinkBox BranchVCLibLinkBox;

		private Label label1;

		/// <summary>
		/// Casts the bound data object; any object that is not an LPU_GROUP throws
		/// InvalidCastException here.
		/// </summary>
		private LPU_GROUP LpuGroup
		{
			get
			{
				return (LPU_GROUP)base.DataObjectAtPath;
			}
		}

		public LpuGroupForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.LpuGroupTypeComboBoxTbl.SetDataPath(LPU_GROUP.sichLpuGroupType);
			this.Connect(this.LpuGroupTypeComboBoxTbl);
			this.BranchVCLibLinkBox.SetDataPath(LPU_GROUP.sipBranch);
			this.Connect(this.BranchVCLibLinkBox);
			this.ResourceListView.SetDataPath(new Path(LPU_GROUP.sicLpuGroupLinks));
			// Attribute order matches the column order set in InitializeComponent: code first,
			// then display name.
			this.ResourceListView.Attributes = new PathsList( new[]
			{
				new Path(LPU_GROUP_LINK.sipLpuMain, LPU_MAIN.siaCode)
				, new Path(LPU_GROUP_LINK.sipLpuMain, BaseObject.SSDisplayName)
			} );
			this.ResourceListView.SetAddButton(this.AddServiceLinkLabel);
			this.ResourceListView.SetDelButton(this.DelServiceLinkLabel);
			// Rows are sorted by the linked record's code.
			this.ResourceListView.ListViewItemSorter = new VCLibListViewComparer( new OrderBy( new Path( LPU_GROUP_LINK.sipLpuMain, LPU_MAIN.siaCode ), false ) );
			this.Connect(this.ResourceListView);
			this.ResourceListView.DeleteWithoutConfirming = false;
			this.ResourceListView.SmallImageList = null;
			this.ResourceListView.FormContext = "lpugroup";
		}

		public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes( context );
			// Ensures the owner's LpuID is loaded, since OnAdd dereferences LpuMain.LpuID.Value
			// for most group types.
			requiredAttributes.Add( new Path( LPU_GROUP.sipLpuMain, LPU_MAIN.siaLpuID ) );
			return ( requiredAttributes );
		}


		private void ResourceListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Checked first because every later branch dereferences LpuMain; a group with no owner
			// gets only a message and nothing is added.
			if (LpuGroup.LpuMain == null)
			{
				MessageBox.Show( "Добавление группы подконтроьных МО осуществляется через форму редактирования МО.", "Добавление группы МО", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The filter compares against the type's value, so an unset type stops here.
			if (this.LpuGroup.LpuGroupType.IsNull)
			{
				MessageBox.Show("Сначала укажите группу!", "Добавление группы МО", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			StandardListFormParameters standardListFormParameter = new StandardListFormParameters
			{
				Entity = "AKUZ.LPU_MAIN",
				AutoSelectNewObject = true,
				SaveListState = false,
				Caption = "Выберите МО"
			};
			// Takes the part of the list's required attributes under the link-to-LpuMain path, so
			// selected records arrive with the code and display name the columns show.
			standardListFormParameter.FetchAttributes = this.ResourceListView.GetRequiredAttributes(null).GetCollection(new Path(LPU_GROUP.sicLpuGroupLinks, LPU_GROUP_LINK.sipLpuMain));
			Criteria hiddenFilterLexem = new Criteria();
			// For any type other than 1, candidates are limited by their ID against the owner's
			// ID. They are also limited to records with no child LPU_GROUP of this type, and to
			// records with no link into a group of this type.
			if (LpuGroup.LpuGroupType.Value != 1)
			{
				hiddenFilterLexem.Add(new Criterion(new Path(LPU_MAIN.siaLpuID), new ConstOperand(this.LpuGroup.LpuMain.LpuID.Value), true));
				hiddenFilterLexem.Add(new CriterionChildExists() {
						Not = true,
						Path = new Path(LPU_MAIN.sicLpuGroups),
						EntityName = "AKUZ.LPU_GROUP",
						Condition = new Criterion(new Path(LPU_GROUP.sichLpuGroupType), new ConstOperand(this.LpuGroup.LpuGroupType.Value))
					});
				Criteria linkCondition = new Criteria();
				linkCondition.Add(new Criterion(new Path(LPU_GROUP_LINK.sipLpuGroup, LPU_GROUP.sichLpuGroupType), new ConstOperand(this.LpuGroup.LpuGroupType.Value)));
				// OwnerQueryLevel = 1 ties the link's LpuMain ID to the candidate row of the
				// enclosing query, making this a correlated subquery.
				linkCondition.Add(new Criterion(new Path(LPU_GROUP_LINK.sipLpuMain, LPU_MAIN.siaLpuID), new Path(LPU_MAIN.siaLpuID) { OwnerQueryLevel = 1 }));
				hiddenFilterLexem.Add(new CriterionExists() {
						Not = true,
						EntityName = "AKUZ.LPU_GROUP_LINK",
						Condition = linkCondition
					});
			}
			// Reads the in-memory collection, so links added earlier in this session but not yet
			// saved are excluded too.
			if (this.LpuGroup.LpuGroupLinks.Count > 0)
			{
				LexemList exceptList = new LexemList(this.LpuGroup.LpuGroupLinks.Count);
				foreach (LPU_GROUP_LINK lpuGroupLink in this.LpuGroup.LpuGroupLinks)
				{
					exceptList.Add(new ConstOperand(lpuGroupLink.LpuMain.PrimaryKey));
				}
				hiddenFilterLexem.Add(new Criterion(LPU_MAIN.siaLpuID, exceptList, CriterionOperator.NotIn, true));
			}
			standardListFormParameter.HiddenFilterLexem = hiddenFilterLexem;
			// An empty selection adds nothing; each chosen record becomes a new child and is
			// reported through e.DataObjects.
			foreach (LPU_MAIN selItem in OpenListProcess.OpenListModalMultiSelect( standardListFormParameter))
			{
				LPU_GROUP_LINK lpuGroupLink = (LPU_GROUP_LINK)LpuGroup.LpuGroupLinks.AddNewChild();
				lpuGroupLink.LpuMain = selItem;
				e.DataObjects.Add(lpuGroupLink);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. It hooks OnAdd and sets FetchMode.None on the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.LpuGroupNameLabel = new Label();
			this.ResourceListView = new VCLibListView();
			this.CodeColumn = new ColumnHeader();
			this.LpuNameColumn = new ColumnHeader();
			this.DelServiceLinkLabel = new LinkLabel();
			this.AddServiceLinkLabel = new LinkLabel();
			this.LpuGroupTypeComboBoxTbl = new DbcComboBoxTbl();
			this.BranchVCLibLinkBox = new VCLibLinkBox();
			this.label1 = new Label();
			((ISupportInitialize)this.errorProvider).BeginInit();
			((ISupportInitialize)this.presetProvider).BeginInit();
			base.SuspendLayout();
			this.LpuGroupNameLabel.AutoSize = true;
			this.LpuGroupNameLabel.Location = new System.Drawing.Point(3, 13);
			this.LpuGroupNameLabel.Name = "LpuGroupNameLabel";
			this.LpuGroupNameLabel.Size = new System.Drawing.Size(42, 13);
			this.LpuGroupNameLabel.TabIndex = 0;
			this.LpuGroupNameLabel.Text = "Группа";
			this.ResourceListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ResourceListView.BackColor = SystemColors.Window;
			this.ResourceListView.CanOpenObjects = false;
			this.ResourceListView.Columns.AddRange(new ColumnHeader[] { this.CodeColumn, this.LpuNameColumn });
			this.ResourceListView.FocusColor = SystemColors.Info;
			this.ResourceListView.ForeColor = SystemColors.WindowText;
			this.ResourceListView.FullRowSelect = true;
			this.ResourceListView.GridLines = true;
			this.ResourceListView.HeaderImages = null;
			this.ResourceListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ResourceListView.HideSelection = false;
			this.ResourceListView.Location = new System.Drawing.Point(3, 97);
			this.ResourceListView.MultiSelect = false;
			this.ResourceListView.Name = "ResourceListView";
			this.ResourceListView.OwnerDraw = true;
			this.ResourceListView.SelectedObject = null;
			this.ResourceListView.ShowItemToolTips = true;
			this.ResourceListView.Size = new System.Drawing.Size(484, 167);
			this.ResourceListView.StyleType = null;
			this.ResourceListView.TabIndex = 4;
			this.ResourceListView.UseCompatibleStateImageBehavior = false;
			this.ResourceListView.View = View.Details;
			this.ResourceListView.ViewFilter = null;
			this.ResourceListView.OnAdd += this.ResourceListView_OnAdd;
			this.CodeColumn.Text = "Код МО";
			this.CodeColumn.Width = 99;
			this.LpuNameColumn.Text = "Наименование";
			this.LpuNameColumn.Width = 373;
			this.DelServiceLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.DelServiceLinkLabel.AutoSize = true;
			this.DelServiceLinkLabel.Location = new System.Drawing.Point(437, 81);
			this.DelServiceLinkLabel.Name = "DelServiceLinkLabel";
			this.DelServiceLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelServiceLinkLabel.TabIndex = 3;
			this.DelServiceLinkLabel.TabStop = true;
			this.DelServiceLinkLabel.Text = "Удалить";
			this.AddServiceLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.AddServiceLinkLabel.AutoSize = true;
			this.AddServiceLinkLabel.Location = new System.Drawing.Point(374, 81);
			this.AddServiceLinkLabel.Name = "AddServiceLinkLabel";
			this.AddServiceLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddServiceLinkLabel.TabIndex = 2;
			this.AddServiceLinkLabel.TabStop = true;
			this.AddServiceLinkLabel.Text = "Добавить";
			this.LpuGroupTypeComboBoxTbl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.LpuGroupTypeComboBoxTbl.ChoiceAttributeMode = true;
			this.LpuGroupTypeComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.LpuGroupTypeComboBoxTbl.FormattingEnabled = true;
			this.LpuGroupTypeComboBoxTbl.Location = new System.Drawing.Point(174, 10);
			this.LpuGroupTypeComboBoxTbl.Name = "LpuGroupTypeComboBoxTbl";
			this.LpuGroupTypeComboBoxTbl.Size = new System.Drawing.Size(313, 21);
			this.LpuGroupTypeComboBoxTbl.TabIndex = 1;
			this.BranchVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.BranchVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.BranchVCLibLinkBox.EnteredText = "";
			this.BranchVCLibLinkBox.Location = new System.Drawing.Point(3, 58);
			this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
			this.BranchVCLibLinkBox.Size = new System.Drawing.Size(484, 20);
			this.BranchVCLibLinkBox.TabIndex = 8;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Филиал";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.BranchVCLibLinkBox);
			base.Controls.Add(this.LpuGroupTypeComboBoxTbl);
			base.Controls.Add(this.ResourceListView);
			base.Controls.Add(this.DelServiceLinkLabel);
			base.Controls.Add(this.AddServiceLinkLabel);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.LpuGroupNameLabel);
			base.FetchMode = FetchMode.None;
			base.MinimumSize = new System.Drawing.Size(490, 267);
			base.Name = "LpuGroupForm";
			base.Size = new System.Drawing.Size(490, 267);
			((ISupportInitialize)this.errorProvider).EndInit();
			((ISupportInitialize)this.presetProvider).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
