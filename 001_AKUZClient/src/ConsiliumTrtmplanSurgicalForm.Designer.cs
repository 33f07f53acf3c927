namespace AKUZ.Client
{
    partial class ConsiliumTrtmplanSurgicalForm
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
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.OperationDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus1kqrr908p1VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.TrtmplanSurgicalC32006LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 4);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(219, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 0;
            this.EhrRusApke6ar2v5Label.Text = "Планиуремая дата проведения операции:";
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 88);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(115, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 4;
            this.VimisInnerDiagnosissLabel.Text = "Медициснкие услуги:";
            // 
            // TrtmplanSurgical5p7qt9v2nbLinksDbcListView
            // 
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.FullRowSelect = true;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.GridLines = true;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.HideSelection = false;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.Location = new System.Drawing.Point(6, 107);
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.MultiSelect = false;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.Name = "TrtmplanSurgical5p7qt9v2nbLinksDbcListView";
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.SelectedObject = null;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.Size = new System.Drawing.Size(525, 77);
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.StyleType = null;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.TabIndex = 5;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.View = System.Windows.Forms.View.Details;
            this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // OperationDateVcLibDateBox
            // 
            this.OperationDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OperationDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateVcLibDateBox.Location = new System.Drawing.Point(6, 23);
            this.OperationDateVcLibDateBox.Name = "OperationDateVcLibDateBox";
            this.OperationDateVcLibDateBox.Size = new System.Drawing.Size(525, 20);
            this.OperationDateVcLibDateBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Тип операции:";
            // 
            // EhrRus1kqrr908p1VcLibLinkBox
            // 
            this.EhrRus1kqrr908p1VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus1kqrr908p1VcLibLinkBox.EnteredText = "";
            this.EhrRus1kqrr908p1VcLibLinkBox.Location = new System.Drawing.Point(6, 65);
            this.EhrRus1kqrr908p1VcLibLinkBox.Name = "EhrRus1kqrr908p1VcLibLinkBox";
            this.EhrRus1kqrr908p1VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            this.EhrRus1kqrr908p1VcLibLinkBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 187);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(418, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Кодирование операции по Федеральному справочнику хирургических операций:";
            // 
            // TrtmplanSurgicalE9KQBO3QN3LinkscLibListView
            // 
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.FullRowSelect = true;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.GridLines = true;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.HideSelection = false;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.Location = new System.Drawing.Point(6, 206);
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.MultiSelect = false;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.Name = "TrtmplanSurgicalE9KQBO3QN3LinkscLibListView";
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.SelectedObject = null;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.Size = new System.Drawing.Size(525, 77);
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.StyleType = null;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.TabIndex = 7;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.UseCompatibleStateImageBehavior = false;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.View = System.Windows.Forms.View.Details;
            this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.ViewFilter = null;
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
            this.label3.Location = new System.Drawing.Point(3, 286);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(477, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Кодирование операции по справочнику хирургических операций, проводимых в стационаре:";
            // 
            // TrtmplanSurgicalC32006LinksVcLibListView
            // 
            this.TrtmplanSurgicalC32006LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TrtmplanSurgicalC32006LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.TrtmplanSurgicalC32006LinksVcLibListView.FullRowSelect = true;
            this.TrtmplanSurgicalC32006LinksVcLibListView.GridLines = true;
            this.TrtmplanSurgicalC32006LinksVcLibListView.HideSelection = false;
            this.TrtmplanSurgicalC32006LinksVcLibListView.Location = new System.Drawing.Point(6, 305);
            this.TrtmplanSurgicalC32006LinksVcLibListView.MultiSelect = false;
            this.TrtmplanSurgicalC32006LinksVcLibListView.Name = "TrtmplanSurgicalC32006LinksVcLibListView";
            this.TrtmplanSurgicalC32006LinksVcLibListView.SelectedObject = null;
            this.TrtmplanSurgicalC32006LinksVcLibListView.Size = new System.Drawing.Size(525, 77);
            this.TrtmplanSurgicalC32006LinksVcLibListView.StyleType = null;
            this.TrtmplanSurgicalC32006LinksVcLibListView.TabIndex = 9;
            this.TrtmplanSurgicalC32006LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.TrtmplanSurgicalC32006LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.TrtmplanSurgicalC32006LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 500;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 385);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(270, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Уточнение планируемой онкологической операции:";
            // 
            // TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView
            // 
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.FullRowSelect = true;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.GridLines = true;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.HideSelection = false;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.Location = new System.Drawing.Point(6, 404);
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.MultiSelect = false;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.Name = "TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView";
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.SelectedObject = null;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.Size = new System.Drawing.Size(525, 77);
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.StyleType = null;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.TabIndex = 11;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 500;
            // 
            // ConsiliumTrtmplanSurgicalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus1kqrr908p1VcLibLinkBox);
            this.Controls.Add(this.OperationDateVcLibDateBox);
            this.Controls.Add(this.TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView);
            this.Controls.Add(this.TrtmplanSurgicalC32006LinksVcLibListView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TrtmplanSurgicalE9KQBO3QN3LinkscLibListView);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TrtmplanSurgical5p7qt9v2nbLinksDbcListView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 499);
            this.MinimumSize = new System.Drawing.Size(542, 499);
            this.Name = "ConsiliumTrtmplanSurgicalForm";
            this.Size = new System.Drawing.Size(542, 499);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        protected PriteTra.UI.VCLibListView TrtmplanSurgical5p7qt9v2nbLinksDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private PriteTra.UI.VCLibDateBox OperationDateVcLibDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRus1kqrr908p1VcLibLinkBox;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView TrtmplanSurgicalE9KQBO3QN3LinkscLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label3;
        protected PriteTra.UI.VCLibListView TrtmplanSurgicalC32006LinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label4;
        protected PriteTra.UI.VCLibListView TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
}
