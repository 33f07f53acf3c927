namespace AKUZ.Client
{
    partial class PrintViolationForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DocumentsListView = new PriteTra.UI.VCLibListView();
            this.CodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.добавитьВложениеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DogovorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Окbutton = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ServercheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.DocumentsListView);
            this.groupBox1.Location = new System.Drawing.Point(0, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(534, 371);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сохраненные документы";
            // 
            // DocumentsListView
            // 
            this.DocumentsListView.BackColor = System.Drawing.SystemColors.Window;
            this.DocumentsListView.CanAddObjects = false;
            this.DocumentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CodeColumnHeader});
            this.DocumentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentsListView.FocusColor = System.Drawing.SystemColors.Window;
            this.DocumentsListView.FullRowSelect = true;
            this.DocumentsListView.GridLines = true;
            this.DocumentsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DocumentsListView.HideSelection = false;
            this.DocumentsListView.Location = new System.Drawing.Point(3, 16);
            this.DocumentsListView.MultiSelect = false;
            this.DocumentsListView.Name = "DocumentsListView";
            this.DocumentsListView.SelectedObject = null;
            this.DocumentsListView.ShowItemToolTips = true;
            this.DocumentsListView.Size = new System.Drawing.Size(528, 352);
            this.DocumentsListView.StyleType = null;
            this.DocumentsListView.TabIndex = 0;
            this.DocumentsListView.UseCompatibleStateImageBehavior = false;
            this.DocumentsListView.View = System.Windows.Forms.View.Details;
            this.DocumentsListView.ViewFilter = null;
            this.DocumentsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.GroupDataGridView_OnOpen);
            this.DocumentsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.GroupDataGridView_OnDel);
            this.DocumentsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintViolationForm_KeyDown);
            this.DocumentsListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DocumentsListView_MouseDown);
            // 
            // CodeColumnHeader
            // 
            this.CodeColumnHeader.Text = "Наименование документа";
            this.CodeColumnHeader.Width = 521;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripMenuItem,
            this.DogovorToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(534, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.добавитьВложениеToolStripMenuItem});
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(139, 20);
            this.PrintToolStripMenuItem.Text = "Создание документов";
            // 
            // добавитьВложениеToolStripMenuItem
            // 
            this.добавитьВложениеToolStripMenuItem.Name = "добавитьВложениеToolStripMenuItem";
            this.добавитьВложениеToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.добавитьВложениеToolStripMenuItem.Text = "Добавить вложение";
            this.добавитьВложениеToolStripMenuItem.Click += new System.EventHandler(this.AddDocumentbutton_Click);
            // 
            // DogovorToolStripMenuItem
            // 
            this.DogovorToolStripMenuItem.Name = "DogovorToolStripMenuItem";
            this.DogovorToolStripMenuItem.Size = new System.Drawing.Size(168, 20);
            this.DogovorToolStripMenuItem.Text = "Договор на оказание услуг";
            // 
            // Окbutton
            // 
            this.Окbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Окbutton.Location = new System.Drawing.Point(456, 404);
            this.Окbutton.Name = "Окbutton";
            this.Окbutton.Size = new System.Drawing.Size(75, 27);
            this.Окbutton.TabIndex = 1;
            this.Окbutton.Text = "Ок";
            this.Окbutton.UseVisualStyleBackColor = true;
            this.Окbutton.Click += new System.EventHandler(this.Окbutton_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RenameToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(243, 26);
            // 
            // RenameToolStripMenuItem
            // 
            this.RenameToolStripMenuItem.Name = "RenameToolStripMenuItem";
            this.RenameToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.RenameToolStripMenuItem.Text = "Изменить описание вложения";
            this.RenameToolStripMenuItem.Click += new System.EventHandler(this.RenameToolStripMenuItem_Click);
            // 
            // ServercheckBox
            // 
            this.ServercheckBox.AutoSize = true;
            this.ServercheckBox.Location = new System.Drawing.Point(4, 411);
            this.ServercheckBox.Name = "ServercheckBox";
            this.ServercheckBox.Size = new System.Drawing.Size(202, 17);
            this.ServercheckBox.TabIndex = 2;
            this.ServercheckBox.Text = "- генерация документа на сервере";
            this.ServercheckBox.UseVisualStyleBackColor = true;
            // 
            // PrintViolationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ServercheckBox);
            this.Controls.Add(this.Окbutton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(534, 403);
            this.Name = "PrintViolationForm";
            this.Size = new System.Drawing.Size(534, 434);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintViolationForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibListView DocumentsListView;
        private System.Windows.Forms.ColumnHeader CodeColumnHeader;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem добавитьВложениеToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        private System.Windows.Forms.Button Окbutton;
        private System.Windows.Forms.ToolStripMenuItem DogovorToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem RenameToolStripMenuItem;
        private System.Windows.Forms.CheckBox ServercheckBox;
    }
}
