namespace AKUZ.Client
{
    partial class FormalizeValuesEditorForm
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

        #region Код, автоматически созданный конструктором компонентов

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
            this.AddToDictionarylinkLabel = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SummaryTextBox = new System.Windows.Forms.TextBox();
            this.FormalizeDescriptionBox = new System.Windows.Forms.TextBox();
            this.FormalizeValueBox = new System.Windows.Forms.TextBox();
            this.LexemEditorLabel = new System.Windows.Forms.LinkLabel();
            this.GetResultLabel = new System.Windows.Forms.LinkLabel();
            this.UpdateLabel = new System.Windows.Forms.LinkLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.UndoLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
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
            this.WorkFactorsListView.BackColor = System.Drawing.SystemColors.Control;
            this.WorkFactorsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkFactorsListView.ForceReadOnly = false;
            this.WorkFactorsListView.HideSelection = false;
            this.WorkFactorsListView.Location = new System.Drawing.Point(3, 16);
            this.WorkFactorsListView.Name = "WorkFactorsListView";
            this.WorkFactorsListView.ProcessIndicatorVisible = false;
            this.WorkFactorsListView.Size = new System.Drawing.Size(436, 432);
            this.WorkFactorsListView.TabIndex = 0;
            this.WorkFactorsListView.ItemActivated += new System.EventHandler(this.WorkFactorsListView_ItemActivated);
            // 
            // SearchtextBox
            // 
            this.SearchtextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchtextBox.Location = new System.Drawing.Point(50, 10);
            this.SearchtextBox.Name = "SearchtextBox";
            this.SearchtextBox.Size = new System.Drawing.Size(784, 20);
            this.SearchtextBox.TabIndex = 0;
            this.SearchtextBox.TextChanged += new System.EventHandler(this.SearchtextBox_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.WorkFactorsListView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 451);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // AddToDictionarylinkLabel
            // 
            this.AddToDictionarylinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddToDictionarylinkLabel.AutoSize = true;
            this.AddToDictionarylinkLabel.Location = new System.Drawing.Point(245, 7);
            this.AddToDictionarylinkLabel.Name = "AddToDictionarylinkLabel";
            this.AddToDictionarylinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddToDictionarylinkLabel.TabIndex = 0;
            this.AddToDictionarylinkLabel.TabStop = true;
            this.AddToDictionarylinkLabel.Text = "Добавить";
            this.AddToDictionarylinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddNewValue_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Итоговое значение";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(221, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Описание формализированного значения";
            // 
            // SummaryTextBox
            // 
            this.SummaryTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SummaryTextBox.Location = new System.Drawing.Point(5, 19);
            this.SummaryTextBox.Multiline = true;
            this.SummaryTextBox.Name = "SummaryTextBox";
            this.SummaryTextBox.Size = new System.Drawing.Size(360, 98);
            this.SummaryTextBox.TabIndex = 2;
            this.SummaryTextBox.TextChanged += new System.EventHandler(this.SummaryTextBox_TextChanged);
            // 
            // FormalizeDescriptionBox
            // 
            this.FormalizeDescriptionBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FormalizeDescriptionBox.BackColor = System.Drawing.SystemColors.Info;
            this.FormalizeDescriptionBox.Location = new System.Drawing.Point(7, 25);
            this.FormalizeDescriptionBox.Multiline = true;
            this.FormalizeDescriptionBox.Name = "FormalizeDescriptionBox";
            this.FormalizeDescriptionBox.Size = new System.Drawing.Size(366, 45);
            this.FormalizeDescriptionBox.TabIndex = 2;
            this.FormalizeDescriptionBox.Leave += new System.EventHandler(this.FormalizeDescriptionBox_Leave);
            // 
            // FormalizeValueBox
            // 
            this.FormalizeValueBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FormalizeValueBox.BackColor = System.Drawing.SystemColors.Info;
            this.FormalizeValueBox.Location = new System.Drawing.Point(2, 2);
            this.FormalizeValueBox.Multiline = true;
            this.FormalizeValueBox.Name = "FormalizeValueBox";
            this.FormalizeValueBox.Size = new System.Drawing.Size(363, 221);
            this.FormalizeValueBox.TabIndex = 0;
            // 
            // LexemEditorLabel
            // 
            this.LexemEditorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LexemEditorLabel.AutoSize = true;
            this.LexemEditorLabel.Location = new System.Drawing.Point(3, 226);
            this.LexemEditorLabel.Name = "LexemEditorLabel";
            this.LexemEditorLabel.Size = new System.Drawing.Size(116, 13);
            this.LexemEditorLabel.TabIndex = 1;
            this.LexemEditorLabel.TabStop = true;
            this.LexemEditorLabel.Text = "Открыть в редакторе";
            this.LexemEditorLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LexemEditorLabel_LinkClicked);
            // 
            // GetResultLabel
            // 
            this.GetResultLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GetResultLabel.AutoSize = true;
            this.GetResultLabel.Location = new System.Drawing.Point(239, 2);
            this.GetResultLabel.Name = "GetResultLabel";
            this.GetResultLabel.Size = new System.Drawing.Size(121, 13);
            this.GetResultLabel.TabIndex = 1;
            this.GetResultLabel.TabStop = true;
            this.GetResultLabel.Text = "Установить результат";
            this.GetResultLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.GetResultLabel_LinkClicked);
            // 
            // UpdateLabel
            // 
            this.UpdateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateLabel.AutoSize = true;
            this.UpdateLabel.Location = new System.Drawing.Point(312, 7);
            this.UpdateLabel.Name = "UpdateLabel";
            this.UpdateLabel.Size = new System.Drawing.Size(60, 13);
            this.UpdateLabel.TabIndex = 1;
            this.UpdateLabel.TabStop = true;
            this.UpdateLabel.Text = "Сохранить";
            this.UpdateLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateValue_LinkClicked);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(8, 36);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.FormalizeDescriptionBox);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.AddToDictionarylinkLabel);
            this.splitContainer1.Panel2.Controls.Add(this.UpdateLabel);
            this.splitContainer1.Size = new System.Drawing.Size(831, 451);
            this.splitContainer1.SplitterDistance = 442;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 81;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(7, 76);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.LexemEditorLabel);
            this.splitContainer2.Panel1.Controls.Add(this.FormalizeValueBox);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.UndoLabel);
            this.splitContainer2.Panel2.Controls.Add(this.label3);
            this.splitContainer2.Panel2.Controls.Add(this.GetResultLabel);
            this.splitContainer2.Panel2.Controls.Add(this.SummaryTextBox);
            this.splitContainer2.Size = new System.Drawing.Size(369, 372);
            this.splitContainer2.SplitterDistance = 242;
            this.splitContainer2.SplitterWidth = 10;
            this.splitContainer2.TabIndex = 75;
            // 
            // UndoLabel
            // 
            this.UndoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UndoLabel.AutoSize = true;
            this.UndoLabel.Location = new System.Drawing.Point(155, 2);
            this.UndoLabel.Name = "UndoLabel";
            this.UndoLabel.Size = new System.Drawing.Size(78, 13);
            this.UndoLabel.TabIndex = 0;
            this.UndoLabel.TabStop = true;
            this.UndoLabel.Text = "Восстановить";
            this.UndoLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UndoLabel_LinkClicked);
            // 
            // FormalizeValuesEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.SearchtextBox);
            this.Controls.Add(this.label1);
            this.Name = "FormalizeValuesEditorForm";
            this.Size = new System.Drawing.Size(842, 494);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.StandardListForm WorkFactorsListView;
        private System.Windows.Forms.TextBox SearchtextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel AddToDictionarylinkLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox SummaryTextBox;
        private System.Windows.Forms.TextBox FormalizeDescriptionBox;
        private System.Windows.Forms.TextBox FormalizeValueBox;
        private System.Windows.Forms.LinkLabel LexemEditorLabel;
        private System.Windows.Forms.LinkLabel GetResultLabel;
        private System.Windows.Forms.LinkLabel UpdateLabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.LinkLabel UndoLabel;
    }
}
