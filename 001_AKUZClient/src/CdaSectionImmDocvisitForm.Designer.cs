using System.Windows.Forms;

namespace AKUZ.Client
{
    partial class CdaSectionImmDocvisitForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.CdaImmDocvisitsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaImmDocvisitsDbcListView
            // 
            this.CdaImmDocvisitsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaImmDocvisitsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.CdaImmDocvisitsDbcListView.FullRowSelect = true;
            this.CdaImmDocvisitsDbcListView.GridLines = true;
            this.CdaImmDocvisitsDbcListView.HeaderImages = null;
            this.CdaImmDocvisitsDbcListView.HideSelection = false;
            this.CdaImmDocvisitsDbcListView.Location = new System.Drawing.Point(6, 3);
            this.CdaImmDocvisitsDbcListView.MultiSelect = false;
            this.CdaImmDocvisitsDbcListView.Name = "CdaImmDocvisitsDbcListView";
            this.CdaImmDocvisitsDbcListView.OwnerDraw = true;
            this.CdaImmDocvisitsDbcListView.SelectedObject = null;
            this.CdaImmDocvisitsDbcListView.ShowItemToolTips = true;
            this.CdaImmDocvisitsDbcListView.Size = new System.Drawing.Size(533, 175);
            this.CdaImmDocvisitsDbcListView.StyleType = null;
            this.CdaImmDocvisitsDbcListView.TabIndex = 35;
            this.CdaImmDocvisitsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaImmDocvisitsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaImmDocvisitsDbcListView.ViewFilter = null;
            this.CdaImmDocvisitsDbcListView.DoubleClick += new System.EventHandler(this.CdaImmDocvisitsDbcListView_DoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Сведения о возможности иммунизаци";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Сведения о результатах иммунизации";
            this.columnHeader1.Width = 200;
            // 
            // CdaSectionImmDocvisitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaImmDocvisitsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaSectionImmDocvisitForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected PriteTra.UI.VCLibListView CdaImmDocvisitsDbcListView;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader1;
    }
}
