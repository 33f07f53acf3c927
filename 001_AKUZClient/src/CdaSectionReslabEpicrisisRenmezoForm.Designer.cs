namespace AKUZ.Client
{
    partial class CdaSectionReslabEpicrisisRenmezoForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaLabResearchEpicrisisAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaLabResearchEpicrisisAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaLabResearchEpicrisisAkeneosLabel
            // 
            this.CdaLabResearchEpicrisisAkeneosLabel.AutoSize = true;
            this.CdaLabResearchEpicrisisAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLabResearchEpicrisisAkeneosLabel.Location = new System.Drawing.Point(3, 60);
            this.CdaLabResearchEpicrisisAkeneosLabel.Name = "CdaLabResearchEpicrisisAkeneosLabel";
            this.CdaLabResearchEpicrisisAkeneosLabel.Size = new System.Drawing.Size(160, 13);
            this.CdaLabResearchEpicrisisAkeneosLabel.TabIndex = 4;
            this.CdaLabResearchEpicrisisAkeneosLabel.Text = "Лабораторные исследования:";
            // 
            // CdaLabResearchEpicrisisAkeneosVcLibListView
            // 
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.FullRowSelect = true;
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.GridLines = true;
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.HideSelection = false;
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.Location = new System.Drawing.Point(169, 3);
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.MultiSelect = false;
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.Name = "CdaLabResearchEpicrisisAkeneosVcLibListView";
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.SelectedObject = null;
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.Size = new System.Drawing.Size(270, 132);
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.StyleType = null;
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.TabIndex = 0;
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaLabResearchEpicrisisAkeneosVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Количество групп показателей исследования";
            this.columnHeader1.Width = 258;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Общее заключение";
            // 
            // CdaSectionReslabEpicrisisRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaLabResearchEpicrisisAkeneosVcLibListView);
            this.Controls.Add(this.CdaLabResearchEpicrisisAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(442, 138);
            this.Name = "CdaSectionReslabEpicrisisRenmezoForm";
            this.Size = new System.Drawing.Size(442, 138);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CdaLabResearchEpicrisisAkeneosLabel;
        private PriteTra.UI.VCLibListView CdaLabResearchEpicrisisAkeneosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private AKUZ.Entities.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO CdaSectionReslabEpicrisisRenmezo
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO)this.DataObjectAtPath;
            }
        }
    }
}
