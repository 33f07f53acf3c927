namespace AKUZ.Client
{
    partial class SelectMdkPostForm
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
            this.AddFilesListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.AddNewButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AddFilesListView
            // 
            this.AddFilesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFilesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.AddFilesListView.EditorMode = false;
            this.AddFilesListView.FullRowSelect = true;
            this.AddFilesListView.GridLines = true;
            this.AddFilesListView.GroupItemByColor = false;
            this.AddFilesListView.HideSelection = false;
            this.AddFilesListView.Location = new System.Drawing.Point(4, 39);
            this.AddFilesListView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.AddFilesListView.MultiSelect = false;
            this.AddFilesListView.Name = "AddFilesListView";
            this.AddFilesListView.OwnerDraw = true;
            this.AddFilesListView.ShowItemToolTips = true;
            this.AddFilesListView.Size = new System.Drawing.Size(572, 304);
            this.AddFilesListView.TabIndex = 8;
            this.AddFilesListView.UseCompatibleStateImageBehavior = false;
            this.AddFilesListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Специальность";
            this.columnHeader1.Width = 122;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Специалист";
            this.columnHeader2.Width = 132;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Прикрепленные задачи";
            this.columnHeader3.Width = 420;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(488, 350);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 27);
            this.button1.TabIndex = 9;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // AddNewButton
            // 
            this.AddNewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddNewButton.Location = new System.Drawing.Point(366, 6);
            this.AddNewButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.AddNewButton.Name = "AddNewButton";
            this.AddNewButton.Size = new System.Drawing.Size(209, 27);
            this.AddNewButton.TabIndex = 10;
            this.AddNewButton.Text = "Включить нового специалиста";
            this.AddNewButton.UseVisualStyleBackColor = true;
            this.AddNewButton.Click += new System.EventHandler(this.AddNewButton_Click);
            // 
            // SelectMdkPostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AddNewButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.AddFilesListView);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(579, 380);
            this.Name = "SelectMdkPostForm";
            this.Size = new System.Drawing.Size(579, 380);
            this.ResumeLayout(false);

        }

        private VCLib.WinForms.Controls.ScallableListView AddFilesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button AddNewButton;
    }
}
