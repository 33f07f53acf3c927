namespace AKUZ.Client
{
    partial class VimisSectionReferenceDocsForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.VimisInstrResReferenceDocsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisInstrResReferenceDocsDbcListView2
            // 
            this.VimisInstrResReferenceDocsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VimisInstrResReferenceDocsDbcListView2.ForceReadOnly = false;
            this.VimisInstrResReferenceDocsDbcListView2.FullRowSelect = true;
            this.VimisInstrResReferenceDocsDbcListView2.GridLines = true;
            this.VimisInstrResReferenceDocsDbcListView2.HideSelection = false;
            this.VimisInstrResReferenceDocsDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.VimisInstrResReferenceDocsDbcListView2.Name = "VimisInstrResReferenceDocsDbcListView2";
            this.VimisInstrResReferenceDocsDbcListView2.OwnerDraw = true;
            this.VimisInstrResReferenceDocsDbcListView2.SelectedObject = null;
            this.VimisInstrResReferenceDocsDbcListView2.ShowItemToolTips = true;
            this.VimisInstrResReferenceDocsDbcListView2.Size = new System.Drawing.Size(506, 298);
            this.VimisInstrResReferenceDocsDbcListView2.StyleType = null;
            this.VimisInstrResReferenceDocsDbcListView2.TabIndex = 0;
            this.VimisInstrResReferenceDocsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.VimisInstrResReferenceDocsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // VimisSectionReferenceDocsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VimisInstrResReferenceDocsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(506, 298);
            this.MinimumSize = new System.Drawing.Size(506, 298);
            this.Name = "VimisSectionReferenceDocsForm";
            this.Size = new System.Drawing.Size(506, 298);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PriteTra.UI.DbcListView2 VimisInstrResReferenceDocsDbcListView2;

    }
}
