namespace AKUZ.Client
{
    partial class KEKQCResultCorrectionForm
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
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.CodeCollectionGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddToResult = new System.Windows.Forms.DataGridViewLinkColumn();
            this.RemoveFromResult = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Addbutton = new System.Windows.Forms.Button();
            this.ResultInTextControl = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodeCollectionGridView)).BeginInit();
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
            this.WorkFactorsListView.Size = new System.Drawing.Size(422, 246);
            this.WorkFactorsListView.TabIndex = 0;
            this.WorkFactorsListView.ItemActivated += new System.EventHandler(this.WorkFactorsListView_ItemActivated);
            // 
            // SearchtextBox
            // 
            this.SearchtextBox.Location = new System.Drawing.Point(50, 10);
            this.SearchtextBox.Name = "SearchtextBox";
            this.SearchtextBox.Size = new System.Drawing.Size(626, 20);
            this.SearchtextBox.TabIndex = 0;
            this.SearchtextBox.TextChanged += new System.EventHandler(this.SearchtextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Использованные коды";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Location = new System.Drawing.Point(8, 36);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.WorkFactorsListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.CodeCollectionGridView);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Size = new System.Drawing.Size(826, 246);
            this.splitContainer1.SplitterDistance = 422;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 79;
            // 
            // CodeCollectionGridView
            // 
            this.CodeCollectionGridView.AllowUserToAddRows = false;
            this.CodeCollectionGridView.AllowUserToDeleteRows = false;
            this.CodeCollectionGridView.AllowUserToResizeRows = false;
            this.CodeCollectionGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CodeCollectionGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CodeCollectionGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CodeCollectionGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.ShortName,
            this.AddToResult,
            this.RemoveFromResult});
            this.CodeCollectionGridView.Location = new System.Drawing.Point(4, 33);
            this.CodeCollectionGridView.Name = "CodeCollectionGridView";
            this.CodeCollectionGridView.RowHeadersVisible = false;
            this.CodeCollectionGridView.Size = new System.Drawing.Size(387, 210);
            this.CodeCollectionGridView.TabIndex = 0;
            this.CodeCollectionGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CodeCollectionGridView_CellContentClick);
            // 
            // Addbutton
            // 
            this.Addbutton.Location = new System.Drawing.Point(709, 7);
            this.Addbutton.Name = "Addbutton";
            this.Addbutton.Size = new System.Drawing.Size(125, 23);
            this.Addbutton.TabIndex = 1;
            this.Addbutton.Text = "Добавить";
            this.Addbutton.UseVisualStyleBackColor = true;
            this.Addbutton.Click += new System.EventHandler(this.Addbutton_Click);
            // 
            // ResultInTextControl
            // 
            this.ResultInTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultInTextControl.Location = new System.Drawing.Point(8, 288);
            this.ResultInTextControl.Multiline = true;
            this.ResultInTextControl.Name = "ResultInTextControl";
            this.ResultInTextControl.Size = new System.Drawing.Size(826, 135);
            this.ResultInTextControl.TabIndex = 2;
            // 
            // Code
            // 
            this.Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Code.HeaderText = "Код";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Code.Width = 96;
            // 
            // ShortName
            // 
            this.ShortName.HeaderText = "Наименование";
            this.ShortName.Name = "ShortName";
            this.ShortName.ReadOnly = true;
            // 
            // AddToResult
            // 
            this.AddToResult.HeaderText = "Действия";
            this.AddToResult.Name = "AddToResult";
            this.AddToResult.ReadOnly = true;
            // 
            // RemoveFromResult
            // 
            this.RemoveFromResult.HeaderText = "Удалить";
            this.RemoveFromResult.Name = "RemoveFromResult";
            this.RemoveFromResult.ReadOnly = true;
            // 
            // KEKQCResultCorrectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.ResultInTextControl);
            this.Controls.Add(this.Addbutton);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.SearchtextBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "KEKQCResultCorrectionForm";
            this.Size = new System.Drawing.Size(842, 427);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CodeCollectionGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.StandardListForm WorkFactorsListView;
        private System.Windows.Forms.TextBox SearchtextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PriteTra.Controls.SimpleControls.SmartDataGridView CodeCollectionGridView;
        private System.Windows.Forms.Button Addbutton;
        private PriteTra.UI.DbcTextBox ResultInTextControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShortName;
        private System.Windows.Forms.DataGridViewLinkColumn AddToResult;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveFromResult;
    }
}
