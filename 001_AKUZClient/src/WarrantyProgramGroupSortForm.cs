/*
 * Edits one sort rule of a warranty program group: a numeric priority, an order picked from a
 * drop-down list, and a value expression built in a filter editor. InitializeComponent creates and
 * places the controls. The CustomInitControls override binds each one to a
 * WARRANTY_PROGRAM_GROUP_SORT field by data path and connects it to the form. The form sets
 * FetchMode and FormSaveBehaviour to None.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Common.Entities;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Diagnostics;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for WarrantyProgramGroupSortForm.
	/// </summary>
	public class WarrantyProgramGroupSortForm : AKUZDataForm
	{

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InitializeComponent limits this box to values from 0 through 100.
		/// </summary>
		private PriteTra.UI.AKUZNumBox SortPriorityAKUZNumBox;
		private PriteTra.UI.DbcComboBoxTbl SortOrderDbcComboBoxTbl;
		private System.Windows.Forms.Label SortPriorityLabel;
		private System.Windows.Forms.Label SortOrderLabel;
		private VCLib.Client.dbcFilterEditor valueLexemFilterEditor;
        /// <summary>
        /// A null data object comes back as null, but a data object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.WARRANTY_PROGRAM_GROUP_SORT WarrantyProgramGroupSort { get { return (AKUZ.Entities.WARRANTY_PROGRAM_GROUP_SORT)DataObjectAtPath; } }
 
		public WarrantyProgramGroupSortForm()
		{
			InitializeComponent();
		}


        protected override void CustomInitControls()
        {
            this.SortPriorityAKUZNumBox.SetDataPath(AKUZ.Entities.
                WARRANTY_PROGRAM_GROUP_SORT.siaSortPriority);
            this.Connect(SortPriorityAKUZNumBox);

            this.SortOrderDbcComboBoxTbl.SetDataPath(AKUZ.Entities.
                WARRANTY_PROGRAM_GROUP_SORT.sichSortOrder);
            this.Connect(SortOrderDbcComboBoxTbl);

            valueLexemFilterEditor.SetDataPath(AKUZ.Entities.WARRANTY_PROGRAM_GROUP_SORT.
            siaValueLexem);

            // The designer leaves EntName null, so the entity the expression is built over is set
            // here, before the editor is connected.
            valueLexemFilterEditor.EntName = "AKUZ.SCHET_SLUCH";
            this.Connect(valueLexemFilterEditor);
        }


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.SortPriorityLabel = new System.Windows.Forms.Label();
            this.SortOrderLabel = new System.Windows.Forms.Label();
            this.SortPriorityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SortOrderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.valueLexemFilterEditor = new VCLib.Client.dbcFilterEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SortPriorityLabel
            // 
            this.SortPriorityLabel.AutoSize = true;
            this.SortPriorityLabel.Location = new System.Drawing.Point(3, 6);
            this.SortPriorityLabel.Name = "SortPriorityLabel";
            this.SortPriorityLabel.Size = new System.Drawing.Size(126, 13);
            this.SortPriorityLabel.TabIndex = 2;
            this.SortPriorityLabel.Text = "Приоритет сортировки:";
            // 
            // SortOrderLabel
            // 
            this.SortOrderLabel.AutoSize = true;
            this.SortOrderLabel.Location = new System.Drawing.Point(3, 32);
            this.SortOrderLabel.Name = "SortOrderLabel";
            this.SortOrderLabel.Size = new System.Drawing.Size(116, 13);
            this.SortOrderLabel.TabIndex = 4;
            this.SortOrderLabel.Text = "Порядок сортировки:";
            // 
            // SortPriorityAKUZNumBox
            // 
            this.SortPriorityAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SortPriorityAKUZNumBox.Editing = false;
            this.SortPriorityAKUZNumBox.Location = new System.Drawing.Point(189, 3);
            this.SortPriorityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SortPriorityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SortPriorityAKUZNumBox.Name = "SortPriorityAKUZNumBox";
            this.SortPriorityAKUZNumBox.Size = new System.Drawing.Size(314, 20);
            this.SortPriorityAKUZNumBox.TabIndex = 3;
            // 
            // SortOrderDbcComboBoxTbl
            // 
            this.SortOrderDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SortOrderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SortOrderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SortOrderDbcComboBoxTbl.FormattingEnabled = true;
            this.SortOrderDbcComboBoxTbl.Location = new System.Drawing.Point(189, 29);
            this.SortOrderDbcComboBoxTbl.Name = "SortOrderDbcComboBoxTbl";
            this.SortOrderDbcComboBoxTbl.Size = new System.Drawing.Size(314, 21);
            this.SortOrderDbcComboBoxTbl.TabIndex = 5;
            // 
            // valueLexemFilterEditor
            // 
            this.valueLexemFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valueLexemFilterEditor.EntName = null;
            this.valueLexemFilterEditor.HideAttributesTree = false;
            this.valueLexemFilterEditor.Location = new System.Drawing.Point(3, 56);
            this.valueLexemFilterEditor.Name = "valueLexemFilterEditor";
            this.valueLexemFilterEditor.ShowCalculated = false;
            this.valueLexemFilterEditor.Size = new System.Drawing.Size(500, 198);
            this.valueLexemFilterEditor.TabIndex = 6;
            this.valueLexemFilterEditor.ValueMode = true;
            // 
            // WarrantyProgramGroupSortForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.valueLexemFilterEditor);
            this.Controls.Add(this.SortPriorityLabel);
            this.Controls.Add(this.SortPriorityAKUZNumBox);
            this.Controls.Add(this.SortOrderLabel);
            this.Controls.Add(this.SortOrderDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "WarrantyProgramGroupSortForm";
            this.Size = new System.Drawing.Size(506, 257);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
