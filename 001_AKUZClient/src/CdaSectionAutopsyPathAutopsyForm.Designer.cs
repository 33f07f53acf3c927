namespace AKUZ.Client
{
    partial class CdaSectionAutopsyPathAutopsyForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.CdaHistMaterialPathAutopsyDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.CdaAddStudiesPathAutopsyvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label2 = new System.Windows.Forms.Label();
            this.CdaHistResultPathAutopsyvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.CdaAddHistResultPathAutopsyvcLibListView = new PriteTra.UI.VCLibListView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Взятые материалы для гистологического исследования:";
            // 
            // CdaHistMaterialPathAutopsyDbcListView
            // 
            this.CdaHistMaterialPathAutopsyDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaHistMaterialPathAutopsyDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaHistMaterialPathAutopsyDbcListView.FullRowSelect = true;
            this.CdaHistMaterialPathAutopsyDbcListView.GridLines = true;
            this.CdaHistMaterialPathAutopsyDbcListView.HeaderImages = null;
            this.CdaHistMaterialPathAutopsyDbcListView.HideSelection = false;
            this.CdaHistMaterialPathAutopsyDbcListView.Location = new System.Drawing.Point(6, 22);
            this.CdaHistMaterialPathAutopsyDbcListView.MultiSelect = false;
            this.CdaHistMaterialPathAutopsyDbcListView.Name = "CdaHistMaterialPathAutopsyDbcListView";
            this.CdaHistMaterialPathAutopsyDbcListView.OwnerDraw = true;
            this.CdaHistMaterialPathAutopsyDbcListView.SelectedObject = null;
            this.CdaHistMaterialPathAutopsyDbcListView.ShowItemToolTips = true;
            this.CdaHistMaterialPathAutopsyDbcListView.Size = new System.Drawing.Size(406, 95);
            this.CdaHistMaterialPathAutopsyDbcListView.StyleType = null;
            this.CdaHistMaterialPathAutopsyDbcListView.TabIndex = 1;
            this.CdaHistMaterialPathAutopsyDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaHistMaterialPathAutopsyDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaHistMaterialPathAutopsyDbcListView.ViewFilter = null;
            this.CdaHistMaterialPathAutopsyDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaHistMaterialPathAutopsyDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 400;
            // 
            // CdaAddStudiesPathAutopsyvcLibListView
            // 
            this.CdaAddStudiesPathAutopsyvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaAddStudiesPathAutopsyvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaAddStudiesPathAutopsyvcLibListView.FullRowSelect = true;
            this.CdaAddStudiesPathAutopsyvcLibListView.GridLines = true;
            this.CdaAddStudiesPathAutopsyvcLibListView.HeaderImages = null;
            this.CdaAddStudiesPathAutopsyvcLibListView.HideSelection = false;
            this.CdaAddStudiesPathAutopsyvcLibListView.Location = new System.Drawing.Point(8, 137);
            this.CdaAddStudiesPathAutopsyvcLibListView.MultiSelect = false;
            this.CdaAddStudiesPathAutopsyvcLibListView.Name = "CdaAddStudiesPathAutopsyvcLibListView";
            this.CdaAddStudiesPathAutopsyvcLibListView.OwnerDraw = true;
            this.CdaAddStudiesPathAutopsyvcLibListView.SelectedObject = null;
            this.CdaAddStudiesPathAutopsyvcLibListView.ShowItemToolTips = true;
            this.CdaAddStudiesPathAutopsyvcLibListView.Size = new System.Drawing.Size(406, 95);
            this.CdaAddStudiesPathAutopsyvcLibListView.StyleType = null;
            this.CdaAddStudiesPathAutopsyvcLibListView.TabIndex = 3;
            this.CdaAddStudiesPathAutopsyvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaAddStudiesPathAutopsyvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaAddStudiesPathAutopsyvcLibListView.ViewFilter = null;
            this.CdaAddStudiesPathAutopsyvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaAddStudiesPathAutopsyvcLibListView_MouseDoubleClick);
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
            this.label2.Location = new System.Drawing.Point(5, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(384, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Дополнительные исследования (при патолого-анатомическом вскрытии):";
            // 
            // CdaHistResultPathAutopsyvcLibListView
            // 
            this.CdaHistResultPathAutopsyvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaHistResultPathAutopsyvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaHistResultPathAutopsyvcLibListView.FullRowSelect = true;
            this.CdaHistResultPathAutopsyvcLibListView.GridLines = true;
            this.CdaHistResultPathAutopsyvcLibListView.HeaderImages = null;
            this.CdaHistResultPathAutopsyvcLibListView.HideSelection = false;
            this.CdaHistResultPathAutopsyvcLibListView.Location = new System.Drawing.Point(8, 252);
            this.CdaHistResultPathAutopsyvcLibListView.MultiSelect = false;
            this.CdaHistResultPathAutopsyvcLibListView.Name = "CdaHistResultPathAutopsyvcLibListView";
            this.CdaHistResultPathAutopsyvcLibListView.OwnerDraw = true;
            this.CdaHistResultPathAutopsyvcLibListView.SelectedObject = null;
            this.CdaHistResultPathAutopsyvcLibListView.ShowItemToolTips = true;
            this.CdaHistResultPathAutopsyvcLibListView.Size = new System.Drawing.Size(406, 95);
            this.CdaHistResultPathAutopsyvcLibListView.StyleType = null;
            this.CdaHistResultPathAutopsyvcLibListView.TabIndex = 5;
            this.CdaHistResultPathAutopsyvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaHistResultPathAutopsyvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaHistResultPathAutopsyvcLibListView.ViewFilter = null;
            this.CdaHistResultPathAutopsyvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaHistResultPathAutopsyvcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(5, 235);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(231, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Результат гистологического исследования:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(5, 353);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(304, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Результат выполненного дополнительного исследования:";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 400;
            // 
            // CdaAddHistResultPathAutopsyvcLibListView
            // 
            this.CdaAddHistResultPathAutopsyvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaAddHistResultPathAutopsyvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaAddHistResultPathAutopsyvcLibListView.FullRowSelect = true;
            this.CdaAddHistResultPathAutopsyvcLibListView.GridLines = true;
            this.CdaAddHistResultPathAutopsyvcLibListView.HeaderImages = null;
            this.CdaAddHistResultPathAutopsyvcLibListView.HideSelection = false;
            this.CdaAddHistResultPathAutopsyvcLibListView.Location = new System.Drawing.Point(8, 370);
            this.CdaAddHistResultPathAutopsyvcLibListView.MultiSelect = false;
            this.CdaAddHistResultPathAutopsyvcLibListView.Name = "CdaAddHistResultPathAutopsyvcLibListView";
            this.CdaAddHistResultPathAutopsyvcLibListView.OwnerDraw = true;
            this.CdaAddHistResultPathAutopsyvcLibListView.SelectedObject = null;
            this.CdaAddHistResultPathAutopsyvcLibListView.ShowItemToolTips = true;
            this.CdaAddHistResultPathAutopsyvcLibListView.Size = new System.Drawing.Size(406, 95);
            this.CdaAddHistResultPathAutopsyvcLibListView.StyleType = null;
            this.CdaAddHistResultPathAutopsyvcLibListView.TabIndex = 7;
            this.CdaAddHistResultPathAutopsyvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaAddHistResultPathAutopsyvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaAddHistResultPathAutopsyvcLibListView.ViewFilter = null;
            this.CdaAddHistResultPathAutopsyvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaAddHistResultPathAutopsyvcLibListView_MouseDoubleClick);
            // 
            // CdaSectionAutopsyPathAutopsyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CdaAddHistResultPathAutopsyvcLibListView);
            this.Controls.Add(this.CdaHistResultPathAutopsyvcLibListView);
            this.Controls.Add(this.CdaAddStudiesPathAutopsyvcLibListView);
            this.Controls.Add(this.CdaHistMaterialPathAutopsyDbcListView);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(423, 476);
            this.MinimumSize = new System.Drawing.Size(423, 476);
            this.Name = "CdaSectionAutopsyPathAutopsyForm";
            this.Size = new System.Drawing.Size(423, 476);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        protected PriteTra.UI.VCLibListView CdaHistMaterialPathAutopsyDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        protected PriteTra.UI.VCLibListView CdaAddStudiesPathAutopsyvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView CdaHistResultPathAutopsyvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        protected PriteTra.UI.VCLibListView CdaAddHistResultPathAutopsyvcLibListView;
    }
}
