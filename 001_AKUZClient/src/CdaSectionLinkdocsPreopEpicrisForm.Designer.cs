namespace AKUZ.Client
{
    partial class CdaSectionLinkdocsPreopEpicrisForm
    {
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaLinkdocsPreopEpicrisVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaLinkdocsPreopEpicrisVcLibListView
            // 
            this.CdaLinkdocsPreopEpicrisVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaLinkdocsPreopEpicrisVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaLinkdocsPreopEpicrisVcLibListView.FullRowSelect = true;
            this.CdaLinkdocsPreopEpicrisVcLibListView.GridLines = true;
            this.CdaLinkdocsPreopEpicrisVcLibListView.HeaderImages = null;
            this.CdaLinkdocsPreopEpicrisVcLibListView.HideSelection = false;
            this.CdaLinkdocsPreopEpicrisVcLibListView.Location = new System.Drawing.Point(9, 28);
            this.CdaLinkdocsPreopEpicrisVcLibListView.MultiSelect = false;
            this.CdaLinkdocsPreopEpicrisVcLibListView.Name = "CdaLinkdocsPreopEpicrisVcLibListView";
            this.CdaLinkdocsPreopEpicrisVcLibListView.OwnerDraw = true;
            this.CdaLinkdocsPreopEpicrisVcLibListView.SelectedObject = null;
            this.CdaLinkdocsPreopEpicrisVcLibListView.ShowItemToolTips = true;
            this.CdaLinkdocsPreopEpicrisVcLibListView.Size = new System.Drawing.Size(414, 120);
            this.CdaLinkdocsPreopEpicrisVcLibListView.StyleType = null;
            this.CdaLinkdocsPreopEpicrisVcLibListView.TabIndex = 1;
            this.CdaLinkdocsPreopEpicrisVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaLinkdocsPreopEpicrisVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaLinkdocsPreopEpicrisVcLibListView.ViewFilter = null;
            this.CdaLinkdocsPreopEpicrisVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaLinkdocsPreopEpicrisVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Информация о связанном документе:";
            // 
            // CdaSectionLinkdocsPreopEpicrisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaLinkdocsPreopEpicrisVcLibListView);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(435, 160);
            this.MinimumSize = new System.Drawing.Size(435, 160);
            this.Name = "CdaSectionLinkdocsPreopEpicrisForm";
            this.Size = new System.Drawing.Size(435, 160);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected PriteTra.UI.VCLibListView CdaLinkdocsPreopEpicrisVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label2;

    }
}
