namespace AKUZ.Client
{
    partial class PalliativeMedicalProductForm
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
            this.components = new System.ComponentModel.Container();
            this.ParentIDLabel = new System.Windows.Forms.Label();
            this.ChildrenLabel = new System.Windows.Forms.Label();
            this.LeftIndexLabel = new System.Windows.Forms.Label();
            this.RightIndexLabel = new System.Windows.Forms.Label();
            this.TreeLevelLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.ParentIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChildrenDbcListView2 = new PriteTra.UI.DbcListView2();
            this.LeftIndexAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RightIndexAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TreeLevelAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ParentIDLabel
            // 
            this.ParentIDLabel.AutoSize = true;
            this.ParentIDLabel.Location = new System.Drawing.Point(12, 17);
            this.ParentIDLabel.Name = "ParentIDLabel";
            this.ParentIDLabel.Size = new System.Drawing.Size(137, 13);
            this.ParentIDLabel.TabIndex = 0;
            this.ParentIDLabel.Text = "Родительская категория:";
            // 
            // ChildrenLabel
            // 
            this.ChildrenLabel.AutoSize = true;
            this.ChildrenLabel.Location = new System.Drawing.Point(245, 54);
            this.ChildrenLabel.Name = "ChildrenLabel";
            this.ChildrenLabel.Size = new System.Drawing.Size(115, 13);
            this.ChildrenLabel.TabIndex = 2;
            this.ChildrenLabel.Text = "Дочерние категории:";
            // 
            // LeftIndexLabel
            // 
            this.LeftIndexLabel.AutoSize = true;
            this.LeftIndexLabel.Location = new System.Drawing.Point(15, 167);
            this.LeftIndexLabel.Name = "LeftIndexLabel";
            this.LeftIndexLabel.Size = new System.Drawing.Size(83, 13);
            this.LeftIndexLabel.TabIndex = 4;
            this.LeftIndexLabel.Text = "Левый индекс:";
            // 
            // RightIndexLabel
            // 
            this.RightIndexLabel.AutoSize = true;
            this.RightIndexLabel.Location = new System.Drawing.Point(12, 196);
            this.RightIndexLabel.Name = "RightIndexLabel";
            this.RightIndexLabel.Size = new System.Drawing.Size(89, 13);
            this.RightIndexLabel.TabIndex = 6;
            this.RightIndexLabel.Text = "Правый индекс:";
            // 
            // TreeLevelLabel
            // 
            this.TreeLevelLabel.AutoSize = true;
            this.TreeLevelLabel.Location = new System.Drawing.Point(12, 222);
            this.TreeLevelLabel.Name = "TreeLevelLabel";
            this.TreeLevelLabel.Size = new System.Drawing.Size(93, 13);
            this.TreeLevelLabel.TabIndex = 8;
            this.TreeLevelLabel.Text = "Уровень дерева:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 252);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 10;
            this.NameLabel.Text = "Наименование:";
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 277);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 12;
            this.CodeLabel.Text = "Код:";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(12, 309);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(74, 13);
            this.DateBeginLabel.TabIndex = 14;
            this.DateBeginLabel.Text = "Дата начала:";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(12, 334);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(92, 13);
            this.DateEndLabel.TabIndex = 16;
            this.DateEndLabel.Text = "Дата окончания:";

            // 
            // ParentIDVCLibLinkBox
            // 
            this.ParentIDVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParentIDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ParentIDVCLibLinkBox.EnteredText = "";
            this.ParentIDVCLibLinkBox.Location = new System.Drawing.Point(240, 17);
            this.ParentIDVCLibLinkBox.MinimumSize = new System.Drawing.Size(223, 20);
            this.ParentIDVCLibLinkBox.Name = "ParentIDVCLibLinkBox";
            this.ParentIDVCLibLinkBox.Size = new System.Drawing.Size(223, 20);
            this.ParentIDVCLibLinkBox.TabIndex = 1;
            // 
            // ChildrenDbcListView2
            // 
            this.ChildrenDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChildrenDbcListView2.CanOpenObjects = true;
            this.ChildrenDbcListView2.ForceReadOnly = false;
            this.ChildrenDbcListView2.FullRowSelect = true;
            this.ChildrenDbcListView2.GridLines = true;
            this.ChildrenDbcListView2.HideSelection = false;
            this.ChildrenDbcListView2.Location = new System.Drawing.Point(15, 70);
            this.ChildrenDbcListView2.MinimumSize = new System.Drawing.Size(448, 94);
            this.ChildrenDbcListView2.Name = "ChildrenDbcListView2";
            this.ChildrenDbcListView2.OwnerDraw = true;
            this.ChildrenDbcListView2.SelectedObject = null;
            this.ChildrenDbcListView2.ShowItemToolTips = true;
            this.ChildrenDbcListView2.Size = new System.Drawing.Size(639, 94);
            this.ChildrenDbcListView2.StyleType = null;
            this.ChildrenDbcListView2.TabIndex = 3;
            this.ChildrenDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ChildrenDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // LeftIndexAKUZNumBox
            // 
            this.LeftIndexAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LeftIndexAKUZNumBox.Editing = false;
            this.LeftIndexAKUZNumBox.Location = new System.Drawing.Point(240, 170);
            this.LeftIndexAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.LeftIndexAKUZNumBox.MinimumSize = new System.Drawing.Size(120, 20);
            this.LeftIndexAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LeftIndexAKUZNumBox.Name = "LeftIndexAKUZNumBox";
            this.LeftIndexAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.LeftIndexAKUZNumBox.TabIndex = 5;
            // 
            // RightIndexAKUZNumBox
            // 
            this.RightIndexAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RightIndexAKUZNumBox.Editing = false;
            this.RightIndexAKUZNumBox.Location = new System.Drawing.Point(239, 196);
            this.RightIndexAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RightIndexAKUZNumBox.MinimumSize = new System.Drawing.Size(120, 20);
            this.RightIndexAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RightIndexAKUZNumBox.Name = "RightIndexAKUZNumBox";
            this.RightIndexAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.RightIndexAKUZNumBox.TabIndex = 7;
            // 
            // TreeLevelAKUZNumBox
            // 
            this.TreeLevelAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TreeLevelAKUZNumBox.Editing = false;
            this.TreeLevelAKUZNumBox.Location = new System.Drawing.Point(240, 222);
            this.TreeLevelAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TreeLevelAKUZNumBox.MinimumSize = new System.Drawing.Size(223, 20);
            this.TreeLevelAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TreeLevelAKUZNumBox.Name = "TreeLevelAKUZNumBox";
            this.TreeLevelAKUZNumBox.Size = new System.Drawing.Size(223, 20);
            this.TreeLevelAKUZNumBox.TabIndex = 9;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(240, 252);
            this.NameDbcTextBox.MinimumSize = new System.Drawing.Size(223, 20);
            this.NameDbcTextBox.Multiline = true;
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(414, 20);
            this.NameDbcTextBox.TabIndex = 11;
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CodeAKUZNumBox.Editing = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(240, 277);
            this.CodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CodeAKUZNumBox.MinimumSize = new System.Drawing.Size(223, 20);
            this.CodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CodeAKUZNumBox.Name = "CodeAKUZNumBox";
            this.CodeAKUZNumBox.Size = new System.Drawing.Size(223, 20);
            this.CodeAKUZNumBox.TabIndex = 13;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(240, 309);
            this.DateBeginVCLibDateBox.MinimumSize = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.TabIndex = 15;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(240, 334);
            this.DateEndVCLibDateBox.MinimumSize = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.TabIndex = 17;

            // 
            // PalliativeMedicalProductForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ParentIDLabel);
            this.Controls.Add(this.ParentIDVCLibLinkBox);
            this.Controls.Add(this.ChildrenLabel);
            this.Controls.Add(this.ChildrenDbcListView2);
            this.Controls.Add(this.LeftIndexLabel);
            this.Controls.Add(this.LeftIndexAKUZNumBox);
            this.Controls.Add(this.RightIndexLabel);
            this.Controls.Add(this.RightIndexAKUZNumBox);
            this.Controls.Add(this.TreeLevelLabel);
            this.Controls.Add(this.TreeLevelAKUZNumBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(657, 360);
            this.Name = "PalliativeMedicalProductForm";
            this.Size = new System.Drawing.Size(657, 360);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox ParentIDVCLibLinkBox;
        private PriteTra.UI.DbcListView2 ChildrenDbcListView2;
        private PriteTra.UI.AKUZNumBox LeftIndexAKUZNumBox;
        private PriteTra.UI.AKUZNumBox RightIndexAKUZNumBox;
        private PriteTra.UI.AKUZNumBox TreeLevelAKUZNumBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.AKUZNumBox CodeAKUZNumBox;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private System.Windows.Forms.Label ParentIDLabel;
        private System.Windows.Forms.Label ChildrenLabel;
        private System.Windows.Forms.Label LeftIndexLabel;
        private System.Windows.Forms.Label RightIndexLabel;
        private System.Windows.Forms.Label TreeLevelLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
    }
}
