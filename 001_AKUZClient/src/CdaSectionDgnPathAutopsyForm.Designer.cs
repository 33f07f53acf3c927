namespace AKUZ.Client {
    partial class CdaSectionDgnPathAutopsyForm {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CdaDgnMainPathAutopsyDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.CdaDgnConcomPathAutopsyvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.CdaDgnComlPathAutopsyvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Степень обоснованности диагноза:";
            // 
            // EhrRusApke6ar2v5VcLibLinkBox
            // 
            this.EhrRusApke6ar2v5VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusApke6ar2v5VcLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VcLibLinkBox.Location = new System.Drawing.Point(8, 27);
            this.EhrRusApke6ar2v5VcLibLinkBox.Name = "EhrRusApke6ar2v5VcLibLinkBox";
            this.EhrRusApke6ar2v5VcLibLinkBox.Size = new System.Drawing.Size(406, 20);
            this.EhrRusApke6ar2v5VcLibLinkBox.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(5, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Основное заболевание:";
            // 
            // CdaDgnMainPathAutopsyDbcListView
            // 
            this.CdaDgnMainPathAutopsyDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnMainPathAutopsyDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaDgnMainPathAutopsyDbcListView.FullRowSelect = true;
            this.CdaDgnMainPathAutopsyDbcListView.GridLines = true;
            this.CdaDgnMainPathAutopsyDbcListView.HeaderImages = null;
            this.CdaDgnMainPathAutopsyDbcListView.HideSelection = false;
            this.CdaDgnMainPathAutopsyDbcListView.Location = new System.Drawing.Point(8, 69);
            this.CdaDgnMainPathAutopsyDbcListView.MultiSelect = false;
            this.CdaDgnMainPathAutopsyDbcListView.Name = "CdaDgnMainPathAutopsyDbcListView";
            this.CdaDgnMainPathAutopsyDbcListView.OwnerDraw = true;
            this.CdaDgnMainPathAutopsyDbcListView.SelectedObject = null;
            this.CdaDgnMainPathAutopsyDbcListView.ShowItemToolTips = true;
            this.CdaDgnMainPathAutopsyDbcListView.Size = new System.Drawing.Size(406, 77);
            this.CdaDgnMainPathAutopsyDbcListView.StyleType = null;
            this.CdaDgnMainPathAutopsyDbcListView.TabIndex = 11;
            this.CdaDgnMainPathAutopsyDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnMainPathAutopsyDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnMainPathAutopsyDbcListView.ViewFilter = null;
            this.CdaDgnMainPathAutopsyDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnMainPathAutopsyDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 400;
            // 
            // CdaDgnConcomPathAutopsyvcLibListView
            // 
            this.CdaDgnConcomPathAutopsyvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnConcomPathAutopsyvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaDgnConcomPathAutopsyvcLibListView.FullRowSelect = true;
            this.CdaDgnConcomPathAutopsyvcLibListView.GridLines = true;
            this.CdaDgnConcomPathAutopsyvcLibListView.HeaderImages = null;
            this.CdaDgnConcomPathAutopsyvcLibListView.HideSelection = false;
            this.CdaDgnConcomPathAutopsyvcLibListView.Location = new System.Drawing.Point(8, 168);
            this.CdaDgnConcomPathAutopsyvcLibListView.MultiSelect = false;
            this.CdaDgnConcomPathAutopsyvcLibListView.Name = "CdaDgnConcomPathAutopsyvcLibListView";
            this.CdaDgnConcomPathAutopsyvcLibListView.OwnerDraw = true;
            this.CdaDgnConcomPathAutopsyvcLibListView.SelectedObject = null;
            this.CdaDgnConcomPathAutopsyvcLibListView.ShowItemToolTips = true;
            this.CdaDgnConcomPathAutopsyvcLibListView.Size = new System.Drawing.Size(406, 77);
            this.CdaDgnConcomPathAutopsyvcLibListView.StyleType = null;
            this.CdaDgnConcomPathAutopsyvcLibListView.TabIndex = 11;
            this.CdaDgnConcomPathAutopsyvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnConcomPathAutopsyvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnConcomPathAutopsyvcLibListView.ViewFilter = null;
            this.CdaDgnConcomPathAutopsyvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnConcomPathAutopsyvcLibListView_MouseDoubleClick);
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
            this.label2.Location = new System.Drawing.Point(5, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Сопутствующее заболевание:";
            // 
            // CdaDgnComlPathAutopsyvcLibListView
            // 
            this.CdaDgnComlPathAutopsyvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnComlPathAutopsyvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaDgnComlPathAutopsyvcLibListView.FullRowSelect = true;
            this.CdaDgnComlPathAutopsyvcLibListView.GridLines = true;
            this.CdaDgnComlPathAutopsyvcLibListView.HeaderImages = null;
            this.CdaDgnComlPathAutopsyvcLibListView.HideSelection = false;
            this.CdaDgnComlPathAutopsyvcLibListView.Location = new System.Drawing.Point(8, 267);
            this.CdaDgnComlPathAutopsyvcLibListView.MultiSelect = false;
            this.CdaDgnComlPathAutopsyvcLibListView.Name = "CdaDgnComlPathAutopsyvcLibListView";
            this.CdaDgnComlPathAutopsyvcLibListView.OwnerDraw = true;
            this.CdaDgnComlPathAutopsyvcLibListView.SelectedObject = null;
            this.CdaDgnComlPathAutopsyvcLibListView.ShowItemToolTips = true;
            this.CdaDgnComlPathAutopsyvcLibListView.Size = new System.Drawing.Size(406, 77);
            this.CdaDgnComlPathAutopsyvcLibListView.StyleType = null;
            this.CdaDgnComlPathAutopsyvcLibListView.TabIndex = 11;
            this.CdaDgnComlPathAutopsyvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnComlPathAutopsyvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnComlPathAutopsyvcLibListView.ViewFilter = null;
            this.CdaDgnComlPathAutopsyvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnComlPathAutopsyvcLibListView_MouseDoubleClick);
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
            this.label3.Location = new System.Drawing.Point(5, 250);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(199, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Осложнение основного заболевания:";
            // 
            // CdaSectionDgnPathAutopsyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CdaDgnComlPathAutopsyvcLibListView);
            this.Controls.Add(this.CdaDgnConcomPathAutopsyvcLibListView);
            this.Controls.Add(this.CdaDgnMainPathAutopsyDbcListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusApke6ar2v5VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(423, 355);
            this.MinimumSize = new System.Drawing.Size(423, 355);
            this.Name = "CdaSectionDgnPathAutopsyForm";
            this.Size = new System.Drawing.Size(423, 355);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VcLibLinkBox;
        private System.Windows.Forms.Label label10;
        protected PriteTra.UI.VCLibListView CdaDgnMainPathAutopsyDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        protected PriteTra.UI.VCLibListView CdaDgnConcomPathAutopsyvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView CdaDgnComlPathAutopsyvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label3;
    }
}
