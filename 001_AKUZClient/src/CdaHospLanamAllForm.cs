/*
 * Edits an allergy-anamnesis object of type CDA_HOSP_LANAM_ALL through three controls: a multiline
 * text, a yes/no flag and a list of HOSP_LANAM_ALL reaction records. The constructor builds the
 * controls in InitializeComponent. CustomInitControls binds each control to a data path and
 * connects it to the form. Double-clicking a list row edits that row's record on a copy and merges
 * the result back.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaHospLanamAllForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;

        protected VCLibListView HospLanamAllsDbcListView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private DbcTextBox AllAnamnesDbcTextBox;
		private DbcCheckBox IsAllReactionsExsitsDbcCheckBox;
		private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        
        /// <summary>
        /// A direct cast of the bound object, so it throws InvalidCastException when
        /// DataObjectAtPath holds a different type.
        /// </summary>
        private CDA_HOSP_LANAM_ALL CdaHospLanamAll
        {
            get
            {
                return (CDA_HOSP_LANAM_ALL)(this.DataObjectAtPath);
            }
        }

        public CdaHospLanamAllForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.AllAnamnesDbcTextBox.SetDataPath(CDA_HOSP_LANAM_ALL.siaAllAnamnes);
            this.Connect(this.AllAnamnesDbcTextBox);

            this.IsAllReactionsExsitsDbcCheckBox.SetDataPath(CDA_HOSP_LANAM_ALL.siaIsAllReactionsExsits);
            this.Connect(this.IsAllReactionsExsitsDbcCheckBox);

            this.HospLanamAllsDbcListView.SetDataPath(CDA_HOSP_LANAM_ALL.sicHospLanamAlls);
            // The two attribute paths are in the same order as the two columns: first the name
            // reached through the linked EHR_RUS_RS675 record, then the detection date.
            this.HospLanamAllsDbcListView.Attributes =
                new PathsList(
                    new Path(HOSP_LANAM_ALL.sipEhrRusRs675, EHR_RUS_RS675.siaNameEHR),
                    HOSP_LANAM_ALL.siaPathReactionDetectionDate);
            this.Connect(this.HospLanamAllsDbcListView);
            
        }

        private void HospLanamAllsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            HOSP_LANAM_ALL savedHospLanamAll = this.HospLanamAllsDbcListView.SelectedObject as HOSP_LANAM_ALL;
            if (savedHospLanamAll == null) return;
            // Edits go to the clone, so the listed record changes only when a non-null result is
            // merged back below.
            HOSP_LANAM_ALL hospLanamAll = savedHospLanamAll.Clone() as HOSP_LANAM_ALL;
            hospLanamAll = OpenFormProcess.Run(hospLanamAll, true, null, this, null) as HOSP_LANAM_ALL;
            if (hospLanamAll != null)
            {
                savedHospLanamAll.MergeFrom(hospLanamAll, MergeOverwriteMode.Overwrite);
                // After the overwrite merge, the form is marked dirty and refreshed so the row
                // shows the new values.
                this.SetDirty();
                this.RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.HospLanamAllsDbcListView = new VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.AllAnamnesDbcTextBox = new DbcTextBox();
            this.IsAllReactionsExsitsDbcCheckBox = new DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // HospLanamAllsDbcListView
            // 
            this.HospLanamAllsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospLanamAllsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,this.columnHeader1});
            this.HospLanamAllsDbcListView.FullRowSelect = true;
            this.HospLanamAllsDbcListView.GridLines = true;
            this.HospLanamAllsDbcListView.HideSelection = false;
            this.HospLanamAllsDbcListView.Location = new System.Drawing.Point(6, 153);
            this.HospLanamAllsDbcListView.MultiSelect = false;
            this.HospLanamAllsDbcListView.Name = "HospLanamAllsDbcListView";
            this.HospLanamAllsDbcListView.SelectedObject = null;
            this.HospLanamAllsDbcListView.Size = new System.Drawing.Size(533, 97);
            this.HospLanamAllsDbcListView.StyleType = null;
            this.HospLanamAllsDbcListView.TabIndex = 4;
            this.HospLanamAllsDbcListView.UseCompatibleStateImageBehavior = false;
            this.HospLanamAllsDbcListView.View = System.Windows.Forms.View.Details;
            this.HospLanamAllsDbcListView.ViewFilter = null;
            this.HospLanamAllsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospLanamAllsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Тип патологической реакции";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата выявления";
            this.columnHeader1.Width = 200;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = " Аллергические реакции в анамнезе:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(157, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Аллергологический анамнез:";
            // 
            // AllAnamnesDbcTextBox
            // 
            this.AllAnamnesDbcTextBox.Location = new System.Drawing.Point(6, 22);
            this.AllAnamnesDbcTextBox.Multiline = true;
            this.AllAnamnesDbcTextBox.Name = "AllAnamnesDbcTextBox";
            this.AllAnamnesDbcTextBox.Size = new System.Drawing.Size(533, 86);
            this.AllAnamnesDbcTextBox.TabIndex = 1;
            // 
            // IsAllReactionsExsitsDbcCheckBox
            // 
            this.IsAllReactionsExsitsDbcCheckBox.AutoSize = true;
            this.IsAllReactionsExsitsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsAllReactionsExsitsDbcCheckBox.Location = new System.Drawing.Point(6, 114);
            this.IsAllReactionsExsitsDbcCheckBox.Name = "IsAllReactionsExsitsDbcCheckBox";
            this.IsAllReactionsExsitsDbcCheckBox.Size = new System.Drawing.Size(254, 17);
            this.IsAllReactionsExsitsDbcCheckBox.TabIndex = 2;
            this.IsAllReactionsExsitsDbcCheckBox.Text = "Наличие аллергических реакций в анамнезе";
            this.IsAllReactionsExsitsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaHospLanamAllForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.IsAllReactionsExsitsDbcCheckBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.AllAnamnesDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HospLanamAllsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 257);
            this.MinimumSize = new System.Drawing.Size(542, 257);
            this.Name = "CdaHospLanamAllForm";
            this.Size = new System.Drawing.Size(542, 257);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
