namespace AKUZ.Client {
    partial class CdaOnkoSectionScoporgForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удалён; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
            this.LpuMainToLabel = new System.Windows.Forms.Label();
            this.CdaOnkoScoporgServiceLinksLabel = new System.Windows.Forms.Label();
            this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOnkoScoporgServiceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(4, 7);
            this.EhrRusUfv619e3suLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(197, 15);
            this.EhrRusUfv619e3suLabel.TabIndex = 0;
            this.EhrRusUfv619e3suLabel.Text = "Виды медицинских направлений";
            // 
            // LpuMainToLabel
            // 
            this.LpuMainToLabel.AutoSize = true;
            this.LpuMainToLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainToLabel.Location = new System.Drawing.Point(4, 38);
            this.LpuMainToLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LpuMainToLabel.Name = "LpuMainToLabel";
            this.LpuMainToLabel.Size = new System.Drawing.Size(173, 15);
            this.LpuMainToLabel.TabIndex = 2;
            this.LpuMainToLabel.Text = "МО куда направлен пациент";
            // 
            // CdaOnkoScoporgServiceLinksLabel
            // 
            this.CdaOnkoScoporgServiceLinksLabel.AutoSize = true;
            this.CdaOnkoScoporgServiceLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoScoporgServiceLinksLabel.Location = new System.Drawing.Point(4, 69);
            this.CdaOnkoScoporgServiceLinksLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CdaOnkoScoporgServiceLinksLabel.Name = "CdaOnkoScoporgServiceLinksLabel";
            this.CdaOnkoScoporgServiceLinksLabel.Size = new System.Drawing.Size(198, 15);
            this.CdaOnkoScoporgServiceLinksLabel.TabIndex = 4;
            this.CdaOnkoScoporgServiceLinksLabel.Text = "Кодирование медицинских услуг:";
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(243, 4);
            this.EhrRusUfv619e3suVCLibLinkBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(405, 24);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 1;
            // 
            // LpuMainToVCLibLinkBox
            // 
            this.LpuMainToVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainToVCLibLinkBox.EnteredText = "";
            this.LpuMainToVCLibLinkBox.Location = new System.Drawing.Point(243, 34);
            this.LpuMainToVCLibLinkBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LpuMainToVCLibLinkBox.Name = "LpuMainToVCLibLinkBox";
            this.LpuMainToVCLibLinkBox.Size = new System.Drawing.Size(405, 24);
            this.LpuMainToVCLibLinkBox.TabIndex = 3;
            // 
            // CdaOnkoScoporgServiceLinksDbcListView2
            // 
            this.CdaOnkoScoporgServiceLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoScoporgServiceLinksDbcListView2.ForceReadOnly = false;
            this.CdaOnkoScoporgServiceLinksDbcListView2.FullRowSelect = true;
            this.CdaOnkoScoporgServiceLinksDbcListView2.GridLines = true;
            this.CdaOnkoScoporgServiceLinksDbcListView2.HideSelection = false;
            this.CdaOnkoScoporgServiceLinksDbcListView2.Location = new System.Drawing.Point(4, 89);
            this.CdaOnkoScoporgServiceLinksDbcListView2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CdaOnkoScoporgServiceLinksDbcListView2.Name = "CdaOnkoScoporgServiceLinksDbcListView2";
            this.CdaOnkoScoporgServiceLinksDbcListView2.OwnerDraw = true;
            this.CdaOnkoScoporgServiceLinksDbcListView2.SelectedObject = null;
            this.CdaOnkoScoporgServiceLinksDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoScoporgServiceLinksDbcListView2.Size = new System.Drawing.Size(644, 137);
            this.CdaOnkoScoporgServiceLinksDbcListView2.StyleType = null;
            this.CdaOnkoScoporgServiceLinksDbcListView2.TabIndex = 5;
            this.CdaOnkoScoporgServiceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoScoporgServiceLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOnkoScoporgServiceLinksDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaOnkoScoporgServiceLinksDbcListView2_MouseDoubleClick);
            // 
            // CdaOnkoSectionScoporgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.Controls.Add(this.CdaOnkoScoporgServiceLinksDbcListView2);
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.LpuMainToLabel);
            this.Controls.Add(this.LpuMainToVCLibLinkBox);
            this.Controls.Add(this.CdaOnkoScoporgServiceLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MinimumSize = new System.Drawing.Size(653, 230);
            this.Name = "CdaOnkoSectionScoporgForm";
            this.Size = new System.Drawing.Size(653, 230);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainToVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaOnkoScoporgServiceLinksDbcListView2;
        private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
        private System.Windows.Forms.Label LpuMainToLabel;
        private System.Windows.Forms.Label CdaOnkoScoporgServiceLinksLabel;
    }
}
