namespace AKUZ.Client
{
    partial class BadFactorSelectorForm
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
            this.WorkFactorsListView = new PriteTra.UI.StandardListForm();
            this.SearchtextBox = new System.Windows.Forms.TextBox();
            this.MedicalServiceListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ExaminationcomboBox = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Поиск";
            // 
            // WorkFactorsListView
            // 
            this.WorkFactorsListView.AutoRefreshAllowed = false;
            this.WorkFactorsListView.AutoScroll = true;
            this.WorkFactorsListView.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.WorkFactorsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkFactorsListView.ForceReadOnly = false;
            this.WorkFactorsListView.HideSelection = false;
            this.WorkFactorsListView.Location = new System.Drawing.Point(0, 0);
            this.WorkFactorsListView.Name = "WorkFactorsListView";
            this.WorkFactorsListView.ProcessIndicatorVisible = false;
            this.WorkFactorsListView.Size = new System.Drawing.Size(548, 564);
            this.WorkFactorsListView.TabIndex = 74;
            this.WorkFactorsListView.SelectedItemChanged += new System.EventHandler(this.WorkFactorsListView_SelectedItemChanged);
            // 
            // SearchtextBox
            // 
            this.SearchtextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchtextBox.Location = new System.Drawing.Point(50, 10);
            this.SearchtextBox.Name = "SearchtextBox";
            this.SearchtextBox.Size = new System.Drawing.Size(687, 20);
            this.SearchtextBox.TabIndex = 75;
            this.SearchtextBox.TextChanged += new System.EventHandler(this.SearchtextBox_TextChanged);
            // 
            // MedicalServiceListView
            // 
            this.MedicalServiceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.MedicalServiceListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalServiceListView.HideSelection = false;
            this.MedicalServiceListView.Location = new System.Drawing.Point(0, 0);
            this.MedicalServiceListView.Name = "MedicalServiceListView";
            this.MedicalServiceListView.Size = new System.Drawing.Size(334, 564);
            this.MedicalServiceListView.TabIndex = 77;
            this.MedicalServiceListView.UseCompatibleStateImageBehavior = false;
            this.MedicalServiceListView.View = System.Windows.Forms.View.Details;
            this.MedicalServiceListView.DoubleClick += new System.EventHandler(this.MedicalServiceListView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 344;
            // 
            // ExaminationcomboBox
            // 
            this.ExaminationcomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExaminationcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExaminationcomboBox.FormattingEnabled = true;
            this.ExaminationcomboBox.Items.AddRange(new object[] {
            "Приложение 1 приказ 29н",
            "Приложение 2 приказ 29н",
            "Оформление санитарной книжки",
            "Прочие факторы и работы",
            "Приложение 1 приказ 302н",
            "Приложение 2 приказ 302н"});
            this.ExaminationcomboBox.Location = new System.Drawing.Point(50, 36);
            this.ExaminationcomboBox.Name = "ExaminationcomboBox";
            this.ExaminationcomboBox.Size = new System.Drawing.Size(687, 21);
            this.ExaminationcomboBox.TabIndex = 78;
            this.ExaminationcomboBox.SelectedIndexChanged += new System.EventHandler(this.ExaminationcomboBox_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 63);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.WorkFactorsListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.MedicalServiceListView);
            this.splitContainer1.Size = new System.Drawing.Size(892, 564);
            this.splitContainer1.SplitterDistance = 548;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 79;
            // 
            // BadFactorSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ExaminationcomboBox);
            this.Controls.Add(this.SearchtextBox);
            this.Controls.Add(this.label1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(898, 630);
            this.Name = "BadFactorSelectorForm";
            this.Size = new System.Drawing.Size(898, 630);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.StandardListForm WorkFactorsListView;
        private System.Windows.Forms.TextBox SearchtextBox;
        private PriteTra.Controls.SimpleControls.SmartListView MedicalServiceListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ComboBox ExaminationcomboBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
