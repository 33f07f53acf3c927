/*
 * A data form edits a TRTMPLAN_DRUG_INSTR object. CustomInitControls binds two number boxes and
 * three link boxes to its attributes by data path, and binds a list view to its
 * DrugInstrAssertions collection. Double-clicking a list row opens a clone of the selected
 * assertion in its own form. Only when that call returns an object are the edits merged into the
 * original, after which the form is marked dirty and refreshed.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class TrtmplanDrugInstrForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox TakingCountEhrRusS0JLHGTLBJVCLibLinkBox;
        private Label VimisInnerDiagnosissLabel;
        protected VCLibListView DrugInstrAssertionsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private DbcNumBox DrugTakingCountDbcNumBox;
        private Label label9;
        private VCLibLinkBox EhrRusD4U765T5THVcLibLinkBox;
        private Label label1;
        private VCLibLinkBox DoseEhrRusS0JLHGTLBJVcLibLinkBox;
        private Label label2;
        private DbcNumBox DoseDbcNumBox;

        /// <summary>
        /// Casting through object turns the base form's DataObjectAtPath into TRTMPLAN_DRUG_INSTR,
        /// and throws InvalidCastException if the bound object is of another type.
        /// </summary>
        private TRTMPLAN_DRUG_INSTR TrtmplanDrugInstr
        {
            get { return (TRTMPLAN_DRUG_INSTR)(object)DataObjectAtPath; }
        }

        public TrtmplanDrugInstrForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before it is handed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Кратность приема препарата
            DrugTakingCountDbcNumBox.SetDataPath((Step)TRTMPLAN_DRUG_INSTR.siaDrugTakingCount);
            this.Connect(DrugTakingCountDbcNumBox);
            TakingCountEhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath((Step)TRTMPLAN_DRUG_INSTR.sipTakingCountEhrRusS0JLHGTLBJ);
            this.Connect(TakingCountEhrRusS0JLHGTLBJVCLibLinkBox);
            // Путь введения препарата
            EhrRusD4U765T5THVcLibLinkBox.SetDataPath((Step)TRTMPLAN_DRUG_INSTR.sipEhrRusD4U765T5TH);
            this.Connect(EhrRusD4U765T5THVcLibLinkBox);
            // Разовая доза
            DoseDbcNumBox.SetDataPath((Step)TRTMPLAN_DRUG_INSTR.siaDose);
            this.Connect(DoseDbcNumBox);
            DoseEhrRusS0JLHGTLBJVcLibLinkBox.SetDataPath((Step)TRTMPLAN_DRUG_INSTR.sipDoseEhrRusS0JLHGTLBJ);
            this.Connect(DoseEhrRusS0JLHGTLBJVcLibLinkBox);
            // Особые указания
            DrugInstrAssertionsDbcListView.SetDataPath(new Path((Step)TRTMPLAN_DRUG_INSTR.sicDrugInstrAssertions));
            PathsList attributes = new PathsList();
            attributes.Add((Step)DRUG_INSTR_ASSERTION.siaSpecialInstructions);
            DrugInstrAssertionsDbcListView.Attributes = attributes;
            this.Connect(this.DrugInstrAssertionsDbcListView);
        }

        private void DrugInstrAssertionsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DRUG_INSTR_ASSERTION drugInstrAssertion = DrugInstrAssertionsDbcListView.SelectedObject as DRUG_INSTR_ASSERTION; //Get selected object
            if (drugInstrAssertion == null)
                return;
            // Editing a clone keeps the collection item unchanged while the other form is open. If
            // Run returns null, the original stays as it was.
            DRUG_INSTR_ASSERTION cloneDrugInstrAssertion = drugInstrAssertion.Clone() as DRUG_INSTR_ASSERTION; //create a clone of this object
            cloneDrugInstrAssertion = PriteTra.Processes.UI.OpenFormProcess.Run(cloneDrugInstrAssertion, true, null, this, null) as DRUG_INSTR_ASSERTION; //open a copy of an object in the associated form 
            if (cloneDrugInstrAssertion != null) //if you click OK, transfer the changes to the top-level form objects
            {
                // Merging into the existing instance keeps the same object in the collection;
                // MergeOverwriteMode.Overwrite lets the clone's values replace the current ones.
                drugInstrAssertion.MergeFrom(cloneDrugInstrAssertion, MergeOverwriteMode.Overwrite);
                // The merge changes the object directly rather than through a bound control, so
                // the form is marked dirty here.
                SetDirty();
                RefreshData(); //if necessary - refresh the display of the form
            }

        }

        protected override void Dispose(bool disposing)
        {
            // The shown code never assigns components, so it stays null and only base.Dispose does
            // any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The decimal(int[]) arrays are lo, mid, hi and flags words, so {100,0,0,0} is 100 and
        /// {0,0,0,0} is 0. This limits both number boxes to 0–100, and equal minimum and maximum
        /// sizes fix the form at 403×260.
        /// </summary>
        private void InitializeComponent()
        {
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.TakingCountEhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DrugInstrAssertionsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.DrugTakingCountDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.EhrRusD4U765T5THVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DoseEhrRusS0JLHGTLBJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DoseDbcNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 133);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(100, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 8;
            this.VimisInnerDiagnosissLabel.Text = "Особые указания:";
            // 
            // TakingCountEhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.TakingCountEhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TakingCountEhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.TakingCountEhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(296, 26);
            this.TakingCountEhrRusS0JLHGTLBJVCLibLinkBox.Name = "TakingCountEhrRusS0JLHGTLBJVCLibLinkBox";
            this.TakingCountEhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(101, 20);
            this.TakingCountEhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 2;
            // 
            // DrugInstrAssertionsDbcListView
            // 
            this.DrugInstrAssertionsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DrugInstrAssertionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.DrugInstrAssertionsDbcListView.FullRowSelect = true;
            this.DrugInstrAssertionsDbcListView.GridLines = true;
            this.DrugInstrAssertionsDbcListView.HideSelection = false;
            this.DrugInstrAssertionsDbcListView.Location = new System.Drawing.Point(6, 152);
            this.DrugInstrAssertionsDbcListView.MultiSelect = false;
            this.DrugInstrAssertionsDbcListView.Name = "DrugInstrAssertionsDbcListView";
            this.DrugInstrAssertionsDbcListView.SelectedObject = null;
            this.DrugInstrAssertionsDbcListView.Size = new System.Drawing.Size(391, 101);
            this.DrugInstrAssertionsDbcListView.StyleType = null;
            this.DrugInstrAssertionsDbcListView.TabIndex = 9;
            this.DrugInstrAssertionsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DrugInstrAssertionsDbcListView.View = System.Windows.Forms.View.Details;
            this.DrugInstrAssertionsDbcListView.ViewFilter = null;
            this.DrugInstrAssertionsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DrugInstrAssertionsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Особое указание";
            this.columnHeader6.Width = 350;
            // 
            // DrugTakingCountDbcNumBox
            // 
            this.DrugTakingCountDbcNumBox.Location = new System.Drawing.Point(6, 26);
            this.DrugTakingCountDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DrugTakingCountDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DrugTakingCountDbcNumBox.Name = "DrugTakingCountDbcNumBox";
            this.DrugTakingCountDbcNumBox.Size = new System.Drawing.Size(284, 20);
            this.DrugTakingCountDbcNumBox.TabIndex = 1;
            this.DrugTakingCountDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(3, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Кратность приема препарата:";
            // 
            // EhrRusD4U765T5THVcLibLinkBox
            // 
            this.EhrRusD4U765T5THVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusD4U765T5THVcLibLinkBox.EnteredText = "";
            this.EhrRusD4U765T5THVcLibLinkBox.Location = new System.Drawing.Point(6, 68);
            this.EhrRusD4U765T5THVcLibLinkBox.Name = "EhrRusD4U765T5THVcLibLinkBox";
            this.EhrRusD4U765T5THVcLibLinkBox.Size = new System.Drawing.Size(391, 20);
            this.EhrRusD4U765T5THVcLibLinkBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Путь введения препарата:";
            // 
            // DoseEhrRusS0JLHGTLBJVcLibLinkBox
            // 
            this.DoseEhrRusS0JLHGTLBJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DoseEhrRusS0JLHGTLBJVcLibLinkBox.EnteredText = "";
            this.DoseEhrRusS0JLHGTLBJVcLibLinkBox.Location = new System.Drawing.Point(296, 110);
            this.DoseEhrRusS0JLHGTLBJVcLibLinkBox.Name = "DoseEhrRusS0JLHGTLBJVcLibLinkBox";
            this.DoseEhrRusS0JLHGTLBJVcLibLinkBox.Size = new System.Drawing.Size(101, 20);
            this.DoseEhrRusS0JLHGTLBJVcLibLinkBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Разовая доза:";
            // 
            // DoseDbcNumBox
            // 
            this.DoseDbcNumBox.Location = new System.Drawing.Point(6, 110);
            this.DoseDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DoseDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoseDbcNumBox.Name = "DoseDbcNumBox";
            this.DoseDbcNumBox.Size = new System.Drawing.Size(284, 20);
            this.DoseDbcNumBox.TabIndex = 6;
            this.DoseDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // TrtmplanDrugInstrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DoseDbcNumBox);
            this.Controls.Add(this.DrugTakingCountDbcNumBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.DrugInstrAssertionsDbcListView);
            this.Controls.Add(this.DoseEhrRusS0JLHGTLBJVcLibLinkBox);
            this.Controls.Add(this.EhrRusD4U765T5THVcLibLinkBox);
            this.Controls.Add(this.TakingCountEhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(403, 260);
            this.MinimumSize = new System.Drawing.Size(403, 260);
            this.Name = "TrtmplanDrugInstrForm";
            this.Size = new System.Drawing.Size(403, 260);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
