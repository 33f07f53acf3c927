namespace AKUZ.Client
{
    partial class CdaConsiliumConsiliumdecisionForm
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
            this.EhrRusB415UBPNSDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.CouncilDecisionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusSs3i4pcelvVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 50);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(115, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 2;
            this.EhrRusApke6ar2v5Label.Text = "Текстовое описание:";
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 22);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(130, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 0;
            this.VimisInnerDiagnosissLabel.Text = "Выявленные патологии:";
            // 
            // EhrRusB415UBPNSDVCLibLinkBox
            // 
            this.EhrRusB415UBPNSDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusB415UBPNSDVCLibLinkBox.EnteredText = "";
            this.EhrRusB415UBPNSDVCLibLinkBox.Location = new System.Drawing.Point(6, 27);
            this.EhrRusB415UBPNSDVCLibLinkBox.Name = "EhrRusB415UBPNSDVCLibLinkBox";
            this.EhrRusB415UBPNSDVCLibLinkBox.Size = new System.Drawing.Size(525, 20);
            this.EhrRusB415UBPNSDVCLibLinkBox.TabIndex = 1;
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(3, 8);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(119, 13);
            this.AnamnezLabel.TabIndex = 0;
            this.AnamnezLabel.Text = "Решение консилиума:";
            // 
            // CouncilDecisionDbcTextBox
            // 
            this.CouncilDecisionDbcTextBox.Location = new System.Drawing.Point(6, 66);
            this.CouncilDecisionDbcTextBox.Multiline = true;
            this.CouncilDecisionDbcTextBox.Name = "CouncilDecisionDbcTextBox";
            this.CouncilDecisionDbcTextBox.Size = new System.Drawing.Size(525, 76);
            this.CouncilDecisionDbcTextBox.TabIndex = 3;
            // 
            // ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView
            // 
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.FullRowSelect = true;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.GridLines = true;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.HideSelection = false;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.Location = new System.Drawing.Point(6, 41);
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.MultiSelect = false;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.Name = "ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView";
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.SelectedObject = null;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.Size = new System.Drawing.Size(513, 86);
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.StyleType = null;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.TabIndex = 1;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.ViewFilter = null;
            this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 400;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView);
            this.groupBox1.Controls.Add(this.ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.groupBox1.Controls.Add(this.EhrRusSs3i4pcelvVcLibLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 148);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(525, 285);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Решение пренатального консилиума";
            // 
            // ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView
            // 
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.FullRowSelect = true;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.GridLines = true;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.HideSelection = false;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.Location = new System.Drawing.Point(6, 191);
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.MultiSelect = false;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.Name = "ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView";
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.SelectedObject = null;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.Size = new System.Drawing.Size(513, 88);
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.StyleType = null;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.TabIndex = 5;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.ViewFilter = null;
            this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(389, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Решение консилиума о тактике ведения беременности и новорожденного:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(299, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Прогноз для жизни и здоровья плода и новорожденного:";
            // 
            // EhrRusSs3i4pcelvVcLibLinkBox
            // 
            this.EhrRusSs3i4pcelvVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSs3i4pcelvVcLibLinkBox.EnteredText = "";
            this.EhrRusSs3i4pcelvVcLibLinkBox.Location = new System.Drawing.Point(6, 149);
            this.EhrRusSs3i4pcelvVcLibLinkBox.Name = "EhrRusSs3i4pcelvVcLibLinkBox";
            this.EhrRusSs3i4pcelvVcLibLinkBox.Size = new System.Drawing.Size(513, 20);
            this.EhrRusSs3i4pcelvVcLibLinkBox.TabIndex = 3;
            // 
            // CdaConsiliumConsiliumdecisionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.CouncilDecisionDbcTextBox);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusB415UBPNSDVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 436);
            this.MinimumSize = new System.Drawing.Size(542, 436);
            this.Name = "CdaConsiliumConsiliumdecisionForm";
            this.Size = new System.Drawing.Size(542, 436);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusB415UBPNSDVCLibLinkBox;
        private System.Windows.Forms.Label AnamnezLabel;
        private PriteTra.UI.DbcTextBox CouncilDecisionDbcTextBox;
        protected PriteTra.UI.VCLibListView ConsiliumConsiliumdecisionObmjmf98tuLinksDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusSs3i4pcelvVcLibLinkBox;
        protected PriteTra.UI.VCLibListView ConsiliumConsiliumdecisionPaeg4bvnefLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label2;
    }
}
