/*
 * Edits one DIVISION_LINK_STRUCTURE_BED object inside a data form. CustomInitControls binds each
 * control to an attribute path of that object. GetRequiredAttributes asks for the division's other
 * links and their structure beds, which the structure-bed picker later walks to build its hidden
 * filter together with today's date. RefreshData locks some fields before the base class reloads
 * the data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for DivisionLinkStructureBedForm.
    /// </summary>
    public class DivisionLinkStructureBedForm : AKUZDataForm
    {
        private Label label17;
        private PriteTra.UI.VCLibLinkBox StructureBedLinkBox;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private Label label59;

        #region Designer
        private IContainer components = null;

        private PriteTra.UI.VCLibListView AmountListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;
        private Label label1;
        private PriteTra.UI.VCLibLinkBox DivisionTypeLinkBox;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private PriteTra.UI.VCLibListView FreeBedsListView;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private PriteTra.UI.DbcComboBoxTbl CalculationFreeBedsComboBox;
        private Label label2;       
		#endregion

        public DivisionLinkStructureBedForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// Cast of the form's current data object. A null object yields null, and an object of any
        /// other type throws InvalidCastException.
        /// </summary>
        private DIVISION_LINK_STRUCTURE_BED DivisionLink
        {
            get { return (DIVISION_LINK_STRUCTURE_BED)DataObjectAtPath; }
        }

        /// <summary>
        /// Binds controls to attribute paths, and each one is then passed to Connect. Both list
        /// views bind to a child collection of the link and show two attributes per row.
        /// </summary>
        protected override void CustomInitControls()
        {
            DivisionLinkBox.SetDataPath(DIVISION_LINK_STRUCTURE_BED.sipDivision);
            this.Connect(DivisionLinkBox);

            CalculationFreeBedsComboBox.SetDataPath(DIVISION_LINK_STRUCTURE_BED.sichCalculationFreeBedsType);
            this.Connect(CalculationFreeBedsComboBox);

            DivisionTypeLinkBox.SetDataPath(DIVISION_LINK_STRUCTURE_BED.sipDivisionType);
            this.Connect(DivisionTypeLinkBox);

            StructureBedLinkBox.SetDataPath(DIVISION_LINK_STRUCTURE_BED.sipStructureBed);
            this.Connect(StructureBedLinkBox);

            
            AmountListView.SetDataPath(new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds));
            PathsList attrList = new PathsList();
            attrList.Add(new Path(AMOUNT_BED.siaDateBegin));
            attrList.Add(new Path(AMOUNT_BED.siaDateEnd));
            AmountListView.Attributes = attrList;
            this.Connect(AmountListView);

            FreeBedsListView.SetDataPath(new Path(DIVISION_LINK_STRUCTURE_BED.sicFreeBedsInformations));
            attrList = new PathsList();
            attrList.Add(new Path(FREE_BEDS_INFORMATION.siaActualDate));
            attrList.Add(new Path(FREE_BEDS_INFORMATION.siaAmount));
            FreeBedsListView.Attributes = attrList;
            // Rows of the free-beds list are sorted by their actual date, and the true flag is
            // passed to OrderBy along with it.
            FreeBedsListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(
                new PriteTra.Common.OrderBy(FREE_BEDS_INFORMATION.siaActualDate, true));
            this.Connect(FreeBedsListView);
        }

        /// <summary>
        /// Extends the base set of required paths with division, then that division's link
        /// collection, then each link's structure bed. These are the values
        /// StructureBedLinkBox_OnSelecting reads, so the two methods must change together.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision,
                DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed));

            return result;
        }


        /// <summary>
        /// Runs when the user opens the structure-bed picker and rebuilds the hidden filter from
        /// scratch each time.
        /// </summary>
        private void StructureBedLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria cSelectedStructureBed = new Criteria();
            // The loop includes this link itself, because it belongs to the same division
            // collection.
            foreach (DIVISION_LINK_STRUCTURE_BED divStructureBed in DivisionLink.Division.DivisionLinkStructureBeds)
            {
                // Links with no structure bed chosen yet add no criterion.
                if (divStructureBed.StructureBed != null)
                {
                    cSelectedStructureBed.Add(new Criterion(new Path(PriteTra.Expression.Step.CurrentObject),
                        new BaseObjectOperand(divStructureBed.StructureBed, null), true));
                }
            }

            // The end-date test is an OR group, so a bed passes if it has no end date or if it
            // ends today or later.
            Criteria cStructureBedByDate = new Criteria(ConditionType.Or);
            cStructureBedByDate.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd),
                new ConstOperand(null)));
            cStructureBedByDate.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd),
                new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));

            // Both date groups are added to the same Criteria that holds the linked-bed criteria.
            // For example, if today is the 10th, a bed that began on the 1st with no end passes
            // the date checks, while one ending on the 9th does not.
            cSelectedStructureBed.Add(cStructureBedByDate);
            cSelectedStructureBed.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin),
                new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));

             StructureBedLinkBox.HiddenFilter = cSelectedStructureBed;
        }

        /// <summary>
        /// The read-only flags are set before base.RefreshData runs, and this method only ever sets
        /// them, never clears them.
        /// </summary>
        public override void RefreshData()
        {
            // Once a link has been saved, its structure bed can no longer be changed from this
            // form.
            if (!DivisionLink.IsNew)
            {
                StructureBedLinkBox.ForceReadOnly = true;
            }

            // The calculation-method combo stays read-only unless OperationBlockClientModule
            // reports that it is loaded.
            if (!OperationBlockClientModule.IsLoaded())
            {
                CalculationFreeBedsComboBox.ForceReadOnly = true;
            }
            base.RefreshData();
        }

        #region Дизайнер
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			// Designer components are released only on an explicit dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DivisionLinkStructureBedForm));
			this.label17 = new System.Windows.Forms.Label();
			this.StructureBedLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label59 = new System.Windows.Forms.Label();
			this.AmountListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.DivisionTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.FreeBedsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.CalculationFreeBedsComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 56);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(80, 13);
			this.label17.TabIndex = 36;
			this.label17.Text = "Профили коек";
			// 
			// StructureBedLinkBox
			// 
			this.StructureBedLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StructureBedLinkBox.EnteredText = "";
			this.StructureBedLinkBox.Location = new System.Drawing.Point(105, 52);
			this.StructureBedLinkBox.Name = "StructureBedLinkBox";
			this.StructureBedLinkBox.Size = new System.Drawing.Size(302, 20);
			this.StructureBedLinkBox.TabIndex = 2;
			this.StructureBedLinkBox.OnSelecting += new System.EventHandler(this.StructureBedLinkBox_OnSelecting);
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DivisionLinkBox.EnteredText = "";
			this.DivisionLinkBox.ForceReadOnly = true;
			this.DivisionLinkBox.Location = new System.Drawing.Point(105, 4);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(302, 20);
			this.DivisionLinkBox.TabIndex = 0;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(6, 7);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(62, 13);
			this.label59.TabIndex = 73;
			this.label59.Text = "Отделение";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AmountListView
            // 
            this.AmountListView.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.AmountListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3});
            this.AmountListView.FocusColor = System.Drawing.SystemColors.Info;
            this.AmountListView.FullRowSelect = true;
            this.AmountListView.GridLines = true;
            this.AmountListView.HideSelection = false;
            this.AmountListView.Location = new System.Drawing.Point(6, 6);
            this.AmountListView.MultiSelect = false;
            this.AmountListView.Name = "AmountListView";
            this.AmountListView.SelectedObject = null;
            this.AmountListView.Size = new System.Drawing.Size(390, 180);
            this.AmountListView.StyleType = null;
            this.AmountListView.TabIndex = 0;
            this.AmountListView.UseCompatibleStateImageBehavior = false;
            this.AmountListView.View = System.Windows.Forms.View.Details;
            this.AmountListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата начала действия";
			this.columnHeader1.Width = 213;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Дата окончания";
			this.columnHeader3.Width = 139;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 13);
			this.label1.TabIndex = 36;
			this.label1.Text = "Тип отделения";
			// 
			// DivisionTypeLinkBox
			// 
			this.DivisionTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DivisionTypeLinkBox.EnteredText = "";
			this.DivisionTypeLinkBox.Location = new System.Drawing.Point(105, 28);
			this.DivisionTypeLinkBox.Name = "DivisionTypeLinkBox";
			this.DivisionTypeLinkBox.Size = new System.Drawing.Size(302, 20);
			this.DivisionTypeLinkBox.TabIndex = 1;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(3, 109);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(410, 218);
			this.tabControl1.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.AmountListView);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(402, 192);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Информация о койках";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.FreeBedsListView);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(402, 192);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Информация о свободных койках";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// FreeBedsListView
			// 
			this.FreeBedsListView.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right;
			this.FreeBedsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
			this.FreeBedsListView.FocusColor = System.Drawing.SystemColors.Info;
			this.FreeBedsListView.FullRowSelect = true;
			this.FreeBedsListView.GridLines = true;
			this.FreeBedsListView.HideSelection = false;
			this.FreeBedsListView.Location = new System.Drawing.Point(6, 6);
			this.FreeBedsListView.MultiSelect = false;
			this.FreeBedsListView.Name = "FreeBedsListView";
			this.FreeBedsListView.SelectedObject = null;
			this.FreeBedsListView.Size = new System.Drawing.Size(390, 180);
			this.FreeBedsListView.StyleType = null;
			this.FreeBedsListView.TabIndex = 76;
			this.FreeBedsListView.UseCompatibleStateImageBehavior = false;
			this.FreeBedsListView.View = System.Windows.Forms.View.Details;
			this.FreeBedsListView.ViewFilter = null;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата";
			this.columnHeader4.Width = 154;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Кол-во";
			this.columnHeader5.Width = 139;
			// 
			// CalculationFreeBedsComboBox
			// 
			this.CalculationFreeBedsComboBox.ChoiceAttributeMode = true;
			this.CalculationFreeBedsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CalculationFreeBedsComboBox.FormattingEnabled = true;
			this.CalculationFreeBedsComboBox.Location = new System.Drawing.Point(105, 78);
			this.CalculationFreeBedsComboBox.Name = "CalculationFreeBedsComboBox";
			this.CalculationFreeBedsComboBox.Size = new System.Drawing.Size(302, 21);
			this.CalculationFreeBedsComboBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 29);
            this.label2.TabIndex = 36;
            this.label2.Text = "Способ расчета свободных коек";
            // 
            // DivisionLinkStructureBedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CalculationFreeBedsComboBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.DivisionTypeLinkBox);
            this.Controls.Add(this.StructureBedLinkBox);
            this.Controls.Add(this.DivisionLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label59);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(416, 330);
            this.MinimumSize = new System.Drawing.Size(416, 330);
            this.Name = "DivisionLinkStructureBedForm";
            this.Size = new System.Drawing.Size(416, 330);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }		
        #endregion
        #endregion
    }
}
