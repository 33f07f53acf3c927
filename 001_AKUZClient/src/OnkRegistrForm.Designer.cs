namespace AKUZ.Client
{
    partial class OnkRegistrForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolBox = new System.Windows.Forms.TreeView();
            this.AddNewCardPanel = new System.Windows.Forms.Panel();
            this.AddNewbutton = new System.Windows.Forms.Button();
            this.AddToEventMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CloseReasonLabel = new System.Windows.Forms.Label();
            this.CloseReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EnotherCloseReasonLabel = new System.Windows.Forms.Label();
            this.EnotherCloseReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vcLibLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.AddNewCardPanel.SuspendLayout();
            this.AddToEventMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolBox);
            this.splitContainer1.Panel1.Controls.Add(this.AddNewCardPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Size = new System.Drawing.Size(643, 463);
            this.splitContainer1.SplitterDistance = 213;
            this.splitContainer1.TabIndex = 0;
            // 
            // toolBox
            // 
            this.toolBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBox.Location = new System.Drawing.Point(0, 42);
            this.toolBox.Name = "toolBox";
            this.toolBox.Size = new System.Drawing.Size(213, 421);
            this.toolBox.TabIndex = 2;
            this.toolBox.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.toolBox_AfterSelect);
            this.toolBox.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.toolBox_NodeMouseClick);
            // 
            // AddNewCardPanel
            // 
            this.AddNewCardPanel.Controls.Add(this.AddNewbutton);
            this.AddNewCardPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AddNewCardPanel.Location = new System.Drawing.Point(0, 0);
            this.AddNewCardPanel.Name = "AddNewCardPanel";
            this.AddNewCardPanel.Size = new System.Drawing.Size(213, 42);
            this.AddNewCardPanel.TabIndex = 1;
            // 
            // AddNewbutton
            // 
            this.AddNewbutton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddNewbutton.Location = new System.Drawing.Point(0, 0);
            this.AddNewbutton.Name = "AddNewbutton";
            this.AddNewbutton.Size = new System.Drawing.Size(213, 42);
            this.AddNewbutton.TabIndex = 0;
            this.AddNewbutton.Text = "Добавить запись в регистр";
            this.AddNewbutton.UseVisualStyleBackColor = true;
            this.AddNewbutton.Click += new System.EventHandler(this.AddNewbutton_Click);
            // 
            // AddToEventMenuStrip
            // 
            this.AddToEventMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddMenuItem});
            this.AddToEventMenuStrip.Name = "AddToEventMenuStrip";
            this.AddToEventMenuStrip.Size = new System.Drawing.Size(209, 26);
            // 
            // AddMenuItem
            // 
            this.AddMenuItem.Name = "AddMenuItem";
            this.AddMenuItem.Size = new System.Drawing.Size(208, 22);
            this.AddMenuItem.Text = "Присоединить к случаю";
            this.AddMenuItem.Click += new System.EventHandler(this.AddMenuItem_Click);
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(3, 475);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(134, 13);
            this.DateBeginLabel.TabIndex = 1;
            this.DateBeginLabel.Text = "Дата постановки на учёт";
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.ForceReadOnly = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(143, 472);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(104, 20);
            this.DateBeginVCLibDateBox.TabIndex = 2;
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(3, 501);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(110, 13);
            this.DateEndLabel.TabIndex = 5;
            this.DateEndLabel.Text = "Дата снятия с учёта";
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(143, 498);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(104, 20);
            this.DateEndVCLibDateBox.TabIndex = 6;
            this.DateEndVCLibDateBox.OnEdited += new System.EventHandler(this.DateEndVCLibDateBox_OnEdited);
            // 
            // CloseReasonLabel
            // 
            this.CloseReasonLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CloseReasonLabel.AutoSize = true;
            this.CloseReasonLabel.Location = new System.Drawing.Point(3, 527);
            this.CloseReasonLabel.Name = "CloseReasonLabel";
            this.CloseReasonLabel.Size = new System.Drawing.Size(127, 13);
            this.CloseReasonLabel.TabIndex = 3;
            this.CloseReasonLabel.Text = "Причина снятия с учёта";
            // 
            // CloseReasonDbcComboBoxTbl
            // 
            this.CloseReasonDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CloseReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CloseReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CloseReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.CloseReasonDbcComboBoxTbl.Location = new System.Drawing.Point(143, 524);
            this.CloseReasonDbcComboBoxTbl.Name = "CloseReasonDbcComboBoxTbl";
            this.CloseReasonDbcComboBoxTbl.Size = new System.Drawing.Size(323, 21);
            this.CloseReasonDbcComboBoxTbl.TabIndex = 4;
            // 
            // EnotherCloseReasonLabel
            // 
            this.EnotherCloseReasonLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EnotherCloseReasonLabel.Location = new System.Drawing.Point(3, 554);
            this.EnotherCloseReasonLabel.Name = "EnotherCloseReasonLabel";
            this.EnotherCloseReasonLabel.Size = new System.Drawing.Size(47, 13);
            this.EnotherCloseReasonLabel.TabIndex = 7;
            this.EnotherCloseReasonLabel.Text = "Другое";
            // 
            // EnotherCloseReasonDbcTextBox
            // 
            this.EnotherCloseReasonDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EnotherCloseReasonDbcTextBox.Location = new System.Drawing.Point(143, 551);
            this.EnotherCloseReasonDbcTextBox.Name = "EnotherCloseReasonDbcTextBox";
            this.EnotherCloseReasonDbcTextBox.Size = new System.Drawing.Size(503, 20);
            this.EnotherCloseReasonDbcTextBox.TabIndex = 8;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(324, 498);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(322, 20);
            this.PostVCLibLinkBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 501);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Врач";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 475);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Врач";
            // 
            // vcLibLinkBox1
            // 
            this.vcLibLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcLibLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vcLibLinkBox1.EnteredText = "";
            this.vcLibLinkBox1.ForceReadOnly = true;
            this.vcLibLinkBox1.Location = new System.Drawing.Point(324, 472);
            this.vcLibLinkBox1.Name = "vcLibLinkBox1";
            this.vcLibLinkBox1.Size = new System.Drawing.Size(322, 20);
            this.vcLibLinkBox1.TabIndex = 12;
            // 
            // OnkRegistrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vcLibLinkBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.EnotherCloseReasonLabel);
            this.Controls.Add(this.EnotherCloseReasonDbcTextBox);
            this.Controls.Add(this.CloseReasonLabel);
            this.Controls.Add(this.CloseReasonDbcComboBoxTbl);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.splitContainer1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(649, 574);
            this.Name = "OnkRegistrForm";
            this.Size = new System.Drawing.Size(649, 574);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.AddNewCardPanel.ResumeLayout(false);
            this.AddToEventMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label DateBeginLabel;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private System.Windows.Forms.Label DateEndLabel;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private System.Windows.Forms.Label CloseReasonLabel;
        private PriteTra.UI.DbcComboBoxTbl CloseReasonDbcComboBoxTbl;
        private System.Windows.Forms.Label EnotherCloseReasonLabel;
        private PriteTra.UI.DbcTextBox EnotherCloseReasonDbcTextBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox vcLibLinkBox1;
        private System.Windows.Forms.Panel AddNewCardPanel;
        private System.Windows.Forms.Button AddNewbutton;
        private System.Windows.Forms.ContextMenuStrip AddToEventMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem AddMenuItem;
        private System.Windows.Forms.TreeView toolBox;
    }
}
