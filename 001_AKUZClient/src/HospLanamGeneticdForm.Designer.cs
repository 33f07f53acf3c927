namespace AKUZ.Client
{
    partial class HospLanamGeneticdForm
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.HospLanamGeneticdDissDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusKopgjt5nfbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LanamGeneticdDisHbt180LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // HospLanamGeneticdDissDbcListView
            // 
            this.HospLanamGeneticdDissDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospLanamGeneticdDissDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.HospLanamGeneticdDissDbcListView.FullRowSelect = true;
            this.HospLanamGeneticdDissDbcListView.GridLines = true;
            this.HospLanamGeneticdDissDbcListView.HideSelection = false;
            this.HospLanamGeneticdDissDbcListView.Location = new System.Drawing.Point(6, 64);
            this.HospLanamGeneticdDissDbcListView.MultiSelect = false;
            this.HospLanamGeneticdDissDbcListView.Name = "HospLanamGeneticdDissDbcListView";
            this.HospLanamGeneticdDissDbcListView.SelectedObject = null;
            this.HospLanamGeneticdDissDbcListView.Size = new System.Drawing.Size(533, 97);
            this.HospLanamGeneticdDissDbcListView.StyleType = null;
            this.HospLanamGeneticdDissDbcListView.TabIndex = 3;
            this.HospLanamGeneticdDissDbcListView.UseCompatibleStateImageBehavior = false;
            this.HospLanamGeneticdDissDbcListView.View = System.Windows.Forms.View.Details;
            this.HospLanamGeneticdDissDbcListView.ViewFilter = null;
            this.HospLanamGeneticdDissDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospLanamGeneticdDissDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(278, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Кодирование заболевания у родственника пациента:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Тип родственной связи:";
            // 
            // EhrRusKopgjt5nfbVcLibLinkBox
            // 
            this.EhrRusKopgjt5nfbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKopgjt5nfbVcLibLinkBox.EnteredText = "";
            this.EhrRusKopgjt5nfbVcLibLinkBox.Location = new System.Drawing.Point(6, 22);
            this.EhrRusKopgjt5nfbVcLibLinkBox.Name = "EhrRusKopgjt5nfbVcLibLinkBox";
            this.EhrRusKopgjt5nfbVcLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.EhrRusKopgjt5nfbVcLibLinkBox.TabIndex = 1;
            // 
            // LanamGeneticdDisHbt180LinksVcLibListView
            // 
            this.LanamGeneticdDisHbt180LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LanamGeneticdDisHbt180LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.LanamGeneticdDisHbt180LinksVcLibListView.FullRowSelect = true;
            this.LanamGeneticdDisHbt180LinksVcLibListView.GridLines = true;
            this.LanamGeneticdDisHbt180LinksVcLibListView.HideSelection = false;
            this.LanamGeneticdDisHbt180LinksVcLibListView.Location = new System.Drawing.Point(6, 183);
            this.LanamGeneticdDisHbt180LinksVcLibListView.MultiSelect = false;
            this.LanamGeneticdDisHbt180LinksVcLibListView.Name = "LanamGeneticdDisHbt180LinksVcLibListView";
            this.LanamGeneticdDisHbt180LinksVcLibListView.SelectedObject = null;
            this.LanamGeneticdDisHbt180LinksVcLibListView.Size = new System.Drawing.Size(533, 97);
            this.LanamGeneticdDisHbt180LinksVcLibListView.StyleType = null;
            this.LanamGeneticdDisHbt180LinksVcLibListView.TabIndex = 5;
            this.LanamGeneticdDisHbt180LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.LanamGeneticdDisHbt180LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.LanamGeneticdDisHbt180LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(260, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Вредные привычки и зависимости родственника:";
            // 
            // HospLanamGeneticdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusKopgjt5nfbVcLibLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LanamGeneticdDisHbt180LinksVcLibListView);
            this.Controls.Add(this.HospLanamGeneticdDissDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 286);
            this.MinimumSize = new System.Drawing.Size(542, 286);
            this.Name = "HospLanamGeneticdForm";
            this.Size = new System.Drawing.Size(542, 286);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected PriteTra.UI.VCLibListView HospLanamGeneticdDissDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusKopgjt5nfbVcLibLinkBox;
        protected PriteTra.UI.VCLibListView LanamGeneticdDisHbt180LinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label3;

    }
}
