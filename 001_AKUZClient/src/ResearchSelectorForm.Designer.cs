namespace AKUZ.Client
{
	partial class ResearchSelectorForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CodeTextBox = new PriteTra.UI.DbcTextBox();
            this.IsRequeredCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LimitationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.ResearchTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PreliminaryCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            this.WorkFactorsListView.Location = new System.Drawing.Point(3, 16);
            this.WorkFactorsListView.Name = "WorkFactorsListView";
            this.WorkFactorsListView.ProcessIndicatorVisible = false;
            this.WorkFactorsListView.Size = new System.Drawing.Size(461, 462);
            this.WorkFactorsListView.TabIndex = 74;
            this.WorkFactorsListView.SelectedItemChanged += new System.EventHandler(this.WorkFactorsListView_SelectedItemChanged);
            // 
            // SearchtextBox
            // 
            this.SearchtextBox.Location = new System.Drawing.Point(50, 10);
            this.SearchtextBox.Name = "SearchtextBox";
            this.SearchtextBox.Size = new System.Drawing.Size(626, 20);
            this.SearchtextBox.TabIndex = 75;
            this.SearchtextBox.TextChanged += new System.EventHandler(this.SearchtextBox_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.WorkFactorsListView);
            this.groupBox1.Location = new System.Drawing.Point(8, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 481);
            this.groupBox1.TabIndex = 76;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(482, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = "Наименование";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextBox.ForceEditable = true;
            this.NameTextBox.ForceReadOnly = true;
            this.NameTextBox.Location = new System.Drawing.Point(481, 104);
            this.NameTextBox.Multiline = true;
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(353, 76);
            this.NameTextBox.TabIndex = 78;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(481, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "Код";
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CodeTextBox.ForceEditable = true;
            this.CodeTextBox.ForceReadOnly = true;
            this.CodeTextBox.Location = new System.Drawing.Point(481, 61);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(353, 20);
            this.CodeTextBox.TabIndex = 78;
            // 
            // IsRequeredCheckBox
            // 
            this.IsRequeredCheckBox.AutoSize = true;
            this.IsRequeredCheckBox.Location = new System.Drawing.Point(481, 186);
            this.IsRequeredCheckBox.Name = "IsRequeredCheckBox";
            this.IsRequeredCheckBox.Size = new System.Drawing.Size(135, 17);
            this.IsRequeredCheckBox.TabIndex = 79;
            this.IsRequeredCheckBox.Text = "Обязательная услуга";
            this.IsRequeredCheckBox.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(481, 249);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 13);
            this.label4.TabIndex = 80;
            this.label4.Text = "Условие по полу и возрасту";
            // 
            // LimitationComboBox
            // 
            this.LimitationComboBox.ChoiceAttributeMode = true;
            this.LimitationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LimitationComboBox.FormattingEnabled = true;
            this.LimitationComboBox.Location = new System.Drawing.Point(481, 266);
            this.LimitationComboBox.Name = "LimitationComboBox";
            this.LimitationComboBox.Size = new System.Drawing.Size(353, 21);
            this.LimitationComboBox.TabIndex = 107;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(482, 292);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "Вид услуги";
            // 
            // ResearchTypeComboBox
            // 
            this.ResearchTypeComboBox.ChoiceAttributeMode = true;
            this.ResearchTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResearchTypeComboBox.ForceReadOnly = true;
            this.ResearchTypeComboBox.FormattingEnabled = true;
            this.ResearchTypeComboBox.Location = new System.Drawing.Point(481, 310);
            this.ResearchTypeComboBox.Name = "ResearchTypeComboBox";
            this.ResearchTypeComboBox.Size = new System.Drawing.Size(353, 21);
            this.ResearchTypeComboBox.TabIndex = 107;
            // 
            // PreliminaryCheckBox
            // 
            this.PreliminaryCheckBox.AutoSize = true;
            this.PreliminaryCheckBox.Location = new System.Drawing.Point(481, 209);
            this.PreliminaryCheckBox.Name = "PreliminaryCheckBox";
            this.PreliminaryCheckBox.Size = new System.Drawing.Size(296, 17);
            this.PreliminaryCheckBox.TabIndex = 79;
            this.PreliminaryCheckBox.Text = "Обязательная услуга при предварительном осмотре";
            this.PreliminaryCheckBox.UseVisualStyleBackColor = true;
            // 
            // ResearchSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ResearchTypeComboBox);
            this.Controls.Add(this.LimitationComboBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PreliminaryCheckBox);
            this.Controls.Add(this.IsRequeredCheckBox);
            this.Controls.Add(this.CodeTextBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.SearchtextBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(837, 531);
            this.MinimumSize = new System.Drawing.Size(837, 531);
            this.Name = "ResearchSelectorForm";
            this.Size = new System.Drawing.Size(837, 531);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.StandardListForm WorkFactorsListView;
        private System.Windows.Forms.TextBox SearchtextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox NameTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox CodeTextBox;
        private PriteTra.UI.DbcCheckBox IsRequeredCheckBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcComboBoxTbl LimitationComboBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcComboBoxTbl ResearchTypeComboBox;
        private PriteTra.UI.DbcCheckBox PreliminaryCheckBox;
    }
}
