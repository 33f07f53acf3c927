namespace AKUZ.Client
{
    partial class CdaSectionLinkdocsMedprescriptionsForm
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support 
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaLinkdocsMedprescriptionssDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaLinkdocsMedprescriptionssDbcListView
            // 
            this.CdaLinkdocsMedprescriptionssDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaLinkdocsMedprescriptionssDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.CdaLinkdocsMedprescriptionssDbcListView.FullRowSelect = true;
            this.CdaLinkdocsMedprescriptionssDbcListView.GridLines = true;
            this.CdaLinkdocsMedprescriptionssDbcListView.HideSelection = false;
            this.CdaLinkdocsMedprescriptionssDbcListView.Location = new System.Drawing.Point(6, 3);
            this.CdaLinkdocsMedprescriptionssDbcListView.MultiSelect = false;
            this.CdaLinkdocsMedprescriptionssDbcListView.Name = "CdaLinkdocsMedprescriptionssDbcListView";
            this.CdaLinkdocsMedprescriptionssDbcListView.SelectedObject = null;
            this.CdaLinkdocsMedprescriptionssDbcListView.Size = new System.Drawing.Size(533, 272);
            this.CdaLinkdocsMedprescriptionssDbcListView.StyleType = null;
            this.CdaLinkdocsMedprescriptionssDbcListView.TabIndex = 35;
            this.CdaLinkdocsMedprescriptionssDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaLinkdocsMedprescriptionssDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaLinkdocsMedprescriptionssDbcListView.ViewFilter = null;
            this.CdaLinkdocsMedprescriptionssDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSectionDrugMedprescriptionssDbcListView_MouseDoubleClick_1);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Вид документа";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата выдачи";
            this.columnHeader1.Width = 120;
            // 
            // CdaSectionLinkdocsMedprescriptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaLinkdocsMedprescriptionssDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 278);
            this.MinimumSize = new System.Drawing.Size(542, 278);
            this.Name = "CdaSectionLinkdocsMedprescriptionsForm";
            this.Size = new System.Drawing.Size(542, 278);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected PriteTra.UI.VCLibListView CdaLinkdocsMedprescriptionssDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
