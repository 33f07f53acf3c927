namespace AKUZ.Client
{
    partial class HospitalizationRefferalFreeBedsForm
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
            this.FreeBedsView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.SearchtextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FreeBedsView
            // 
            this.FreeBedsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader2});
            this.FreeBedsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FreeBedsView.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FreeBedsView.FullRowSelect = true;
            this.FreeBedsView.GridLines = true;
            this.FreeBedsView.HideSelection = false;
            this.FreeBedsView.Location = new System.Drawing.Point(0, 38);
            this.FreeBedsView.Name = "FreeBedsView";
            this.FreeBedsView.Size = new System.Drawing.Size(835, 391);
            this.FreeBedsView.TabIndex = 1;
            this.FreeBedsView.UseCompatibleStateImageBehavior = false;
            this.FreeBedsView.View = System.Windows.Forms.View.Details;
            this.FreeBedsView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.FreeBedsView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "2";
            this.columnHeader1.Text = "Отделение - Филиал - МО";
            this.columnHeader1.Width = 520;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Tag = "2";
            this.columnHeader4.Text = "Ближайшая дата госпитализации";
            this.columnHeader4.Width = 220;
            // 
            // SearchtextBox
            // 
            this.SearchtextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchtextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.SearchtextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.SearchtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchtextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SearchtextBox.Location = new System.Drawing.Point(64, 6);
            this.SearchtextBox.Name = "SearchtextBox";
            this.SearchtextBox.Size = new System.Drawing.Size(768, 25);
            this.SearchtextBox.TabIndex = 3;
            this.SearchtextBox.TextChanged += new System.EventHandler(this.SearchtextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 25);
            this.label3.TabIndex = 4;
            this.label3.Text = "Поиск";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SearchtextBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(835, 38);
            this.panel1.TabIndex = 5;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Тип расчета";
            this.columnHeader2.Width = 100;
            // 
            // HospitalizationRefferalFreeBedsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FreeBedsView);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(835, 429);
            this.Name = "HospitalizationRefferalFreeBedsForm";
            this.Size = new System.Drawing.Size(835, 429);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView FreeBedsView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TextBox SearchtextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
