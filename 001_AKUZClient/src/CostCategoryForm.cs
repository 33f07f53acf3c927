/*
 * Edits one cost category in a data-bound form. CustomInitControls binds four controls to the
 * category's attributes, and each refresh first fills, once, a list of other category names that
 * IsValid uses to refuse a duplicate name. Without the supervisor module loaded, lpuLinkBox
 * becomes read-only and the name query only covers categories whose sipLpuMain is empty or equals
 * LocalConfiguration.LpuMain.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;

using AKUZ.Entities;
using System.Collections.Generic;

namespace AKUZ.Client
{
	public class CostCategoryForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label NameTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox TotalCostTextBox;
		private PriteTra.UI.DbcTextBox DescrTextBox;
        private PriteTra.UI.DbcBitCheckedListBox CostOptionCheckedListBox;
        public PriteTra.UI.VCLibLinkBox lpuLinkBox;

		private COST_CATEGORY CostCategory
		{
			get { return (COST_CATEGORY)this.DataObjectAtPath;}
		}

		/// <summary>
		/// Names of the categories visible to this user, other than the one being edited, used to refuse duplicate names.
		/// </summary>
		private List<string> oldCategorys = new List<string>();

		public CostCategoryForm() : base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            this.lpuLinkBox.SetDataPath(COST_CATEGORY.sipLpuMain);
            this.Connect(this.lpuLinkBox);
			
			// This box is bound to the name attribute, the one IsValid compares against
			// oldCategorys.
			this.TotalCostTextBox.SetDataPath(COST_CATEGORY.siaName);
			this.Connect(this.TotalCostTextBox);
			
			this.DescrTextBox.SetDataPath(COST_CATEGORY.siaDescription);
			this.Connect(this.DescrTextBox);

            this.CostOptionCheckedListBox.SetDataPath(COST_CATEGORY.sichPermission);
            this.Connect(this.CostOptionCheckedListBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			return base.GetRequiredAttributes (context);
		}

		public override void RefreshData()
		{
            if (!SupervisorClientModule.IsLoaded)
            {
                lpuLinkBox.ForceReadOnly = true;
            }
            
            // The names are read before base.RefreshData runs, so ownName comes from the object as
            // it stands at that point.
            GetOldCategory();
			base.RefreshData();
		}

		private void GetOldCategory()
		{
			// The query runs only while the list is empty, so later refreshes reuse the names from
			// the first call; a result holding only the edited name leaves it empty and queries
			// again next time.
			if (oldCategorys.Count == 0)
			{
				Query query = new Query("AKUZ.COST_CATEGORY");
                query.ReturnAttributes.Add(COST_CATEGORY.siaName);
                query.ReturnAttributes.Add(new Path(COST_CATEGORY.sipLpuMain, LPU_MAIN.siaName));

                Criteria allCriteria = new Criteria();
                if (!SupervisorClientModule.IsLoaded)
                {
                    // Or-group of two single-criterion groups: sipLpuMain is null, or it equals
                    // the local LpuMain.
                    Criteria baseCriteria = new Criteria(ConditionType.Or);
                    Criteria lpuNullCrit = new Criteria();
                    lpuNullCrit.Add(new Criterion(COST_CATEGORY.sipLpuMain, new ConstOperand(null)));
                    Criteria lpuMainCrit = new Criteria();
                    lpuMainCrit.Add(new Criterion(COST_CATEGORY.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                   
                    baseCriteria.Add(lpuNullCrit);
                    baseCriteria.Add(lpuMainCrit);
                    allCriteria.Add(baseCriteria);

                    query.Condition = allCriteria;
                }
				QueryResult res = query.Run();
                res.Sort(new LexemList(COST_CATEGORY.siaName));
				string ownName = CostCategory != null ? CostCategory.Name.Value : null;
				foreach (COST_CATEGORY category in res)
				{
					// The skip is by value, so every record named like the edited one drops out:
					// with categories "A", "A" and "B", editing one "A" leaves only "B".
					if (category.Name.Value == ownName)
						continue;
					oldCategorys.Add(category.Name.Value);
				}
			}
		}

		public override bool IsValid()
		{
			bool b = base.IsValid();
            // A record that has not been changed passes even with a matching name; base.IsValid
            // still runs first either way.
            if (oldCategorys.Contains(CostCategory.Name.Value) && this.IsDirty)
			{
				MessageBox.Show("Нельзя иметь более одной категории с таким названием");
				return false;
			}
			return b;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
            this.NameTextBox = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TotalCostTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.CostOptionCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameTextBox
            // 
            this.NameTextBox.AutoSize = true;
            this.NameTextBox.Location = new System.Drawing.Point(3, 191);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(39, 13);
            this.NameTextBox.TabIndex = 4;
            this.NameTextBox.Text = "Опции";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "МО";
            // 
            // lpuLinkBox
            // 
            this.lpuLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lpuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lpuLinkBox.EnteredText = "";
            this.lpuLinkBox.Location = new System.Drawing.Point(88, 3);
            this.lpuLinkBox.Name = "lpuLinkBox";
            this.lpuLinkBox.Size = new System.Drawing.Size(309, 20);
            this.lpuLinkBox.TabIndex = 0;
            // 
            // TotalCostTextBox
            // 
            this.TotalCostTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalCostTextBox.Location = new System.Drawing.Point(88, 29);
            this.TotalCostTextBox.Name = "TotalCostTextBox";
            this.TotalCostTextBox.Size = new System.Drawing.Size(309, 20);
            this.TotalCostTextBox.TabIndex = 1;
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescrTextBox.Location = new System.Drawing.Point(88, 55);
            this.DescrTextBox.Multiline = true;
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.Size = new System.Drawing.Size(309, 128);
            this.DescrTextBox.TabIndex = 2;
            // 
            // CostOptionCheckedListBox
            // 
            this.CostOptionCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CostOptionCheckedListBox.CheckOnClick = true;
            this.CostOptionCheckedListBox.FormattingEnabled = true;
            this.CostOptionCheckedListBox.ItemsList = null;
            this.CostOptionCheckedListBox.Location = new System.Drawing.Point(88, 189);
            this.CostOptionCheckedListBox.Name = "CostOptionCheckedListBox";
            this.CostOptionCheckedListBox.Size = new System.Drawing.Size(309, 64);
            this.CostOptionCheckedListBox.TabIndex = 3;
            // 
            // CostCategoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CostOptionCheckedListBox);
            this.Controls.Add(this.DescrTextBox);
            this.Controls.Add(this.TotalCostTextBox);
            this.Controls.Add(this.lpuLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(400, 258);
            this.MinimumSize = new System.Drawing.Size(400, 258);
            this.Name = "CostCategoryForm";
            this.Size = new System.Drawing.Size(400, 258);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
