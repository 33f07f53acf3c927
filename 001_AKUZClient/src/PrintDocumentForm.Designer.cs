namespace AKUZ.Client
{
    partial class PrintDocumentForm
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Printbutton = new System.Windows.Forms.Button();
            this.ContextcomboBox = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelReport = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.Printbutton, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ContextcomboBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(306, 138);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // Printbutton
            // 
            this.Printbutton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Printbutton.Location = new System.Drawing.Point(127, 111);
            this.Printbutton.Name = "Printbutton";
            this.Printbutton.Size = new System.Drawing.Size(144, 24);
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
            this.ContextcomboBox.Location = new System.Drawing.Point(3, 111);
            this.ContextcomboBox.Name = "ContextcomboBox";
            this.ContextcomboBox.Size = new System.Drawing.Size(118, 21);
            this.ContextcomboBox.TabIndex = 13;
            this.ContextcomboBox.SelectedIndexChanged += new System.EventHandler(this.ContextcomboBox_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(277, 111);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 22);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.tableLayoutPanelReport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 102);
            this.panel1.TabIndex = 15;
            // 
            // tableLayoutPanelReport
            // 
            this.tableLayoutPanelReport.AutoScroll = true;
            this.tableLayoutPanelReport.ColumnCount = 2;
            this.tableLayoutPanelReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelReport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelReport.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelReport.Name = "tableLayoutPanelReport";
            this.tableLayoutPanelReport.RowCount = 4;
            this.tableLayoutPanelReport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelReport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelReport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelReport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelReport.Size = new System.Drawing.Size(300, 102);
            this.tableLayoutPanelReport.TabIndex = 13;
            // 
            // PrintDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(306, 138);
            this.Name = "PrintDocumentForm";
            this.Size = new System.Drawing.Size(306, 138);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button Printbutton;
        private System.Windows.Forms.ComboBox ContextcomboBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelReport;
    }
}
