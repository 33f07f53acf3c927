namespace AKUZ.Client
{
    partial class PrintDocumentFormNew
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Printbutton = new System.Windows.Forms.Button();
            this.ContextcomboBox = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PreSelectedPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dbcCollapsePanel1 = new VCLib.Client.DbcCollapsePanel();
            this.SearchtextBox = new System.Windows.Forms.TextBox();
            this.CheckAlllinkLabel = new System.Windows.Forms.LinkLabel();
            this.comboBoxTree = new VCLib.WinForms.Controls.ComboBoxTree();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.dbcCollapsePanel1.InternalPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Controls.Add(this.Printbutton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ContextcomboBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 399);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(548, 31);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // Printbutton
            // 
            this.Printbutton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Printbutton.Location = new System.Drawing.Point(369, 3);
            this.Printbutton.Name = "Printbutton";
            this.Printbutton.Size = new System.Drawing.Size(144, 25);
            this.Printbutton.TabIndex = 0;
            this.Printbutton.Text = "Печать";
            this.Printbutton.UseVisualStyleBackColor = true;
            this.Printbutton.Click += new System.EventHandler(this.Printbutton_Click);
            // 
            // ContextcomboBox
            // 
            this.ContextcomboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContextcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContextcomboBox.FormattingEnabled = true;
            this.ContextcomboBox.Items.AddRange(new object[] {
            "hospital"});
            this.ContextcomboBox.Location = new System.Drawing.Point(3, 3);
            this.ContextcomboBox.Name = "ContextcomboBox";
            this.ContextcomboBox.Size = new System.Drawing.Size(360, 21);
            this.ContextcomboBox.TabIndex = 13;
            this.ContextcomboBox.SelectedIndexChanged += new System.EventHandler(this.ContextcomboBox_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(519, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 22);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // PreSelectedPanel
            // 
            this.PreSelectedPanel.AutoSize = true;
            this.PreSelectedPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PreSelectedPanel.ColumnCount = 2;
            this.PreSelectedPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PreSelectedPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PreSelectedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PreSelectedPanel.Location = new System.Drawing.Point(0, 0);
            this.PreSelectedPanel.Name = "PreSelectedPanel";
            this.PreSelectedPanel.RowCount = 2;
            this.PreSelectedPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.PreSelectedPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PreSelectedPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.PreSelectedPanel.Size = new System.Drawing.Size(548, 30);
            this.PreSelectedPanel.TabIndex = 1;
            // 
            // dbcCollapsePanel1
            // 
            this.dbcCollapsePanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.dbcCollapsePanel1.BottomBorderVisible = true;
            this.dbcCollapsePanel1.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.TriState;
            this.dbcCollapsePanel1.CollapsedWhenChecked = true;
            this.dbcCollapsePanel1.CollapsePanelCaption = "Выбор шаблонов";
            this.dbcCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // dbcCollapsePanel1.InternalPanel
            // 
            this.dbcCollapsePanel1.InternalPanel.AllowDrop = true;
            this.dbcCollapsePanel1.InternalPanel.Controls.Add(this.SearchtextBox);
            this.dbcCollapsePanel1.InternalPanel.Controls.Add(this.CheckAlllinkLabel);
            this.dbcCollapsePanel1.InternalPanel.Controls.Add(this.comboBoxTree);
            this.dbcCollapsePanel1.InternalPanel.Controls.Add(this.label4);
            this.dbcCollapsePanel1.InternalPanel.Controls.Add(this.label3);
            this.dbcCollapsePanel1.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcCollapsePanel1.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.dbcCollapsePanel1.InternalPanel.Name = "InternalPanel";
            this.dbcCollapsePanel1.InternalPanel.Size = new System.Drawing.Size(548, 66);
            this.dbcCollapsePanel1.InternalPanel.TabIndex = 1;
            this.dbcCollapsePanel1.Location = new System.Drawing.Point(0, 0);
            this.dbcCollapsePanel1.MaximumSize = new System.Drawing.Size(5000, 91);
            this.dbcCollapsePanel1.Name = "dbcCollapsePanel1";
            this.dbcCollapsePanel1.Size = new System.Drawing.Size(548, 91);
            this.dbcCollapsePanel1.TabIndex = 18;
            // 
            // SearchtextBox
            // 
            this.SearchtextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchtextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.SearchtextBox.Location = new System.Drawing.Point(53, 37);
            this.SearchtextBox.Name = "SearchtextBox";
            this.SearchtextBox.Size = new System.Drawing.Size(393, 25);
            this.SearchtextBox.TabIndex = 16;
            this.SearchtextBox.TextChanged += new System.EventHandler(this.SearchtextBox_TextChanged);
            // 
            // CheckAlllinkLabel
            // 
            this.CheckAlllinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckAlllinkLabel.AutoSize = true;
            this.CheckAlllinkLabel.Location = new System.Drawing.Point(473, 43);
            this.CheckAlllinkLabel.Name = "CheckAlllinkLabel";
            this.CheckAlllinkLabel.Size = new System.Drawing.Size(72, 13);
            this.CheckAlllinkLabel.TabIndex = 0;
            this.CheckAlllinkLabel.TabStop = true;
            this.CheckAlllinkLabel.Text = "Выбрать все";
            this.CheckAlllinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckAlllinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckAlllinkLabel_LinkClicked);
            // 
            // comboBoxTree
            // 
            this.comboBoxTree.AbsoluteChildrenSelectableOnly = true;
            this.comboBoxTree.Location = new System.Drawing.Point(53, 6);
            this.comboBoxTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTree.BranchSeparator = ".";
            this.comboBoxTree.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboBoxTree.ImageIndex = -1;
            this.comboBoxTree.Imagelist = null;
            this.comboBoxTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.comboBoxTree.Name = "comboBoxTree";
            this.comboBoxTree.SelectedImageIndex = -1;
            this.comboBoxTree.SelectedNode = null;
            this.comboBoxTree.Size = new System.Drawing.Size(393, 26);
            this.comboBoxTree.TabIndex = 14;
            this.comboBoxTree.Value_Changed += new System.EventHandler(this.comboBoxTree_Value_Changed);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Поиск";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Группа";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.PreSelectedPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 91);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(548, 308);
            this.panel1.TabIndex = 19;
            // 
            // PrintDocumentFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dbcCollapsePanel1);
            this.MinimumSize = new System.Drawing.Size(306, 138);
            this.Name = "PrintDocumentFormNew";
            this.Size = new System.Drawing.Size(548, 430);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.dbcCollapsePanel1.InternalPanel.ResumeLayout(false);
            this.dbcCollapsePanel1.InternalPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button Printbutton;
        private System.Windows.Forms.ComboBox ContextcomboBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel CheckAlllinkLabel;
        private VCLib.WinForms.Controls.ComboBoxTree comboBoxTree;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SearchtextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel PreSelectedPanel;
        private VCLib.Client.DbcCollapsePanel dbcCollapsePanel1;
        private System.Windows.Forms.Panel panel1;
    }
}
