namespace AKUZ.Client
{
    partial class CdaConsiliumObsplanForm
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
            this.ObsplanTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LabResearchDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LabObsplan5p7qt9v2nbLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ObsplanTtn3rj4bcgLinksDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.InstrResearchDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ObsplanQbreemvdruLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.PatResearchDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatObsplan5p7qt9v2nbLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ObsplanTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ObsplanTabControl
            // 
            this.ObsplanTabControl.Controls.Add(this.tabPage1);
            this.ObsplanTabControl.Controls.Add(this.tabPage2);
            this.ObsplanTabControl.Controls.Add(this.tabPage3);
            this.ObsplanTabControl.Location = new System.Drawing.Point(3, 3);
            this.ObsplanTabControl.Name = "ObsplanTabControl";
            this.ObsplanTabControl.SelectedIndex = 0;
            this.ObsplanTabControl.Size = new System.Drawing.Size(441, 325);
            this.ObsplanTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightCyan;
            this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage1.Controls.Add(this.LabResearchDateVCLibDateBox);
            this.tabPage1.Controls.Add(this.LabObsplan5p7qt9v2nbLinksVcLibListView);
            this.tabPage1.Controls.Add(this.ObsplanTtn3rj4bcgLinksDbcListView);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.tabPage1.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(433, 299);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Лабораторное";
            // 
            // LabResearchDateVCLibDateBox
            // 
            this.LabResearchDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabResearchDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.LabResearchDateVCLibDateBox.Location = new System.Drawing.Point(6, 22);
            this.LabResearchDateVCLibDateBox.Name = "LabResearchDateVCLibDateBox";
            this.LabResearchDateVCLibDateBox.Size = new System.Drawing.Size(418, 20);
            this.LabResearchDateVCLibDateBox.TabIndex = 1;
            // 
            // LabObsplan5p7qt9v2nbLinksVcLibListView
            // 
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.FullRowSelect = true;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.GridLines = true;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.HideSelection = false;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.Location = new System.Drawing.Point(6, 187);
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.MultiSelect = false;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.Name = "LabObsplan5p7qt9v2nbLinksVcLibListView";
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.SelectedObject = null;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.Size = new System.Drawing.Size(418, 101);
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.StyleType = null;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.TabIndex = 5;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.LabObsplan5p7qt9v2nbLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // ObsplanTtn3rj4bcgLinksDbcListView
            // 
            this.ObsplanTtn3rj4bcgLinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ObsplanTtn3rj4bcgLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.ObsplanTtn3rj4bcgLinksDbcListView.FullRowSelect = true;
            this.ObsplanTtn3rj4bcgLinksDbcListView.GridLines = true;
            this.ObsplanTtn3rj4bcgLinksDbcListView.HideSelection = false;
            this.ObsplanTtn3rj4bcgLinksDbcListView.Location = new System.Drawing.Point(6, 64);
            this.ObsplanTtn3rj4bcgLinksDbcListView.MultiSelect = false;
            this.ObsplanTtn3rj4bcgLinksDbcListView.Name = "ObsplanTtn3rj4bcgLinksDbcListView";
            this.ObsplanTtn3rj4bcgLinksDbcListView.SelectedObject = null;
            this.ObsplanTtn3rj4bcgLinksDbcListView.Size = new System.Drawing.Size(418, 101);
            this.ObsplanTtn3rj4bcgLinksDbcListView.StyleType = null;
            this.ObsplanTtn3rj4bcgLinksDbcListView.TabIndex = 3;
            this.ObsplanTtn3rj4bcgLinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.ObsplanTtn3rj4bcgLinksDbcListView.View = System.Windows.Forms.View.Details;
            this.ObsplanTtn3rj4bcgLinksDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 400;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Планируемые лабораторные исследования по 1.2.643.5.1.13.13.11.1070:";
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 3);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(180, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 0;
            this.EhrRusApke6ar2v5Label.Text = "Планируемая дата исследования:";
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 45);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(376, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 2;
            this.VimisInnerDiagnosissLabel.Text = "Планируемые лабораторные исследования по 1.2.643.5.1.13.13.11.1080:";
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage2.Controls.Add(this.InstrResearchDateVcLibDateBox);
            this.tabPage2.Controls.Add(this.InstrObsplan5p7qt9v2nbLinksVcLibListView);
            this.tabPage2.Controls.Add(this.ObsplanQbreemvdruLinksVcLibListView);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(433, 299);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Инструментальное";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // InstrResearchDateVcLibDateBox
            // 
            this.InstrResearchDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InstrResearchDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.InstrResearchDateVcLibDateBox.Location = new System.Drawing.Point(6, 22);
            this.InstrResearchDateVcLibDateBox.Name = "InstrResearchDateVcLibDateBox";
            this.InstrResearchDateVcLibDateBox.Size = new System.Drawing.Size(418, 20);
            this.InstrResearchDateVcLibDateBox.TabIndex = 1;
            // 
            // InstrObsplan5p7qt9v2nbLinksVcLibListView
            // 
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.FullRowSelect = true;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.GridLines = true;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.HideSelection = false;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.Location = new System.Drawing.Point(6, 187);
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.MultiSelect = false;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.Name = "InstrObsplan5p7qt9v2nbLinksVcLibListView";
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.SelectedObject = null;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.Size = new System.Drawing.Size(418, 101);
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.StyleType = null;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.TabIndex = 5;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.InstrObsplan5p7qt9v2nbLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // ObsplanQbreemvdruLinksVcLibListView
            // 
            this.ObsplanQbreemvdruLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ObsplanQbreemvdruLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.ObsplanQbreemvdruLinksVcLibListView.FullRowSelect = true;
            this.ObsplanQbreemvdruLinksVcLibListView.GridLines = true;
            this.ObsplanQbreemvdruLinksVcLibListView.HideSelection = false;
            this.ObsplanQbreemvdruLinksVcLibListView.Location = new System.Drawing.Point(6, 64);
            this.ObsplanQbreemvdruLinksVcLibListView.MultiSelect = false;
            this.ObsplanQbreemvdruLinksVcLibListView.Name = "ObsplanQbreemvdruLinksVcLibListView";
            this.ObsplanQbreemvdruLinksVcLibListView.SelectedObject = null;
            this.ObsplanQbreemvdruLinksVcLibListView.Size = new System.Drawing.Size(418, 101);
            this.ObsplanQbreemvdruLinksVcLibListView.StyleType = null;
            this.ObsplanQbreemvdruLinksVcLibListView.TabIndex = 3;
            this.ObsplanQbreemvdruLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ObsplanQbreemvdruLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ObsplanQbreemvdruLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 400;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Планируемые инструментальные исследования по 1.2.643.5.1.13.13.11.1070:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Планируемая дата исследования:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(400, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Планируемые инструментальные исследования по 1.2.643.5.1.13.13.11.1080:";
            // 
            // tabPage3
            // 
            this.tabPage3.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage3.Controls.Add(this.PatResearchDateVcLibDateBox);
            this.tabPage3.Controls.Add(this.PatObsplan5p7qt9v2nbLinksVcLibListView);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(433, 299);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Патолого-анатомическое";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // PatResearchDateVcLibDateBox
            // 
            this.PatResearchDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatResearchDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.PatResearchDateVcLibDateBox.Location = new System.Drawing.Point(6, 19);
            this.PatResearchDateVcLibDateBox.Name = "PatResearchDateVcLibDateBox";
            this.PatResearchDateVcLibDateBox.Size = new System.Drawing.Size(418, 20);
            this.PatResearchDateVcLibDateBox.TabIndex = 2;
            // 
            // PatObsplan5p7qt9v2nbLinksVcLibListView
            // 
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.FullRowSelect = true;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.GridLines = true;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.HideSelection = false;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.Location = new System.Drawing.Point(6, 71);
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.MultiSelect = false;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.Name = "PatObsplan5p7qt9v2nbLinksVcLibListView";
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.SelectedObject = null;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.Size = new System.Drawing.Size(418, 101);
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.StyleType = null;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.TabIndex = 0;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.PatObsplan5p7qt9v2nbLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 400;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(430, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Планируемые патолого-анатомические исследования по 1.2.643.5.1.13.13.11.1070:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Планируемая дата исследования:";
            // 
            // CdaConsiliumObsplanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ObsplanTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(444, 328);
            this.MinimumSize = new System.Drawing.Size(444, 328);
            this.Name = "CdaConsiliumObsplanForm";
            this.Size = new System.Drawing.Size(444, 328);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ObsplanTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl ObsplanTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        protected PriteTra.UI.VCLibListView ObsplanTtn3rj4bcgLinksDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCLibDateBox LabResearchDateVCLibDateBox;
        protected PriteTra.UI.VCLibListView LabObsplan5p7qt9v2nbLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox InstrResearchDateVcLibDateBox;
        protected PriteTra.UI.VCLibListView InstrObsplan5p7qt9v2nbLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        protected PriteTra.UI.VCLibListView ObsplanQbreemvdruLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.VCLibDateBox PatResearchDateVcLibDateBox;
        protected PriteTra.UI.VCLibListView PatObsplan5p7qt9v2nbLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}
