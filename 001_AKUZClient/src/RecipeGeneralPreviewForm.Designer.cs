namespace AKUZ.Client
{
    partial class RecipeGeneralPreviewForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TabControl RemainsTabControl;
        private System.Windows.Forms.TabPage RemainsTabPage;
        private PriteTra.Controls.SimpleControls.SmartListView ListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.TabPage ErrorsTabPage;
        private System.Windows.Forms.TextBox ErrorsTextBox;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecipeGeneralPreviewForm));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.RemainsTabControl = new System.Windows.Forms.TabControl();
            this.RemainsTabPage = new System.Windows.Forms.TabPage();
            this.ListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.ErrorsTabPage = new System.Windows.Forms.TabPage();
            this.ErrorsTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.RemainsTabControl.SuspendLayout();
            this.RemainsTabPage.SuspendLayout();
            this.ErrorsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "PT files|PT*.*|All Files|*.*";
            // 
            // RemainsTabControl
            // 
            this.RemainsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RemainsTabControl.Controls.Add(this.RemainsTabPage);
            this.RemainsTabControl.Controls.Add(this.ErrorsTabPage);
            this.RemainsTabControl.Location = new System.Drawing.Point(4, 4);
            this.RemainsTabControl.MinimumSize = new System.Drawing.Size(616, 107);
            this.RemainsTabControl.Name = "RemainsTabControl";
            this.RemainsTabControl.SelectedIndex = 0;
            this.RemainsTabControl.Size = new System.Drawing.Size(825, 163);
            this.RemainsTabControl.TabIndex = 0;
            // 
            // RemainsTabPage
            // 
            this.RemainsTabPage.Controls.Add(this.ListView);
            this.RemainsTabPage.Location = new System.Drawing.Point(4, 22);
            this.RemainsTabPage.Name = "RemainsTabPage";
            this.RemainsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RemainsTabPage.Size = new System.Drawing.Size(817, 137);
            this.RemainsTabPage.TabIndex = 0;
            this.RemainsTabPage.Text = "Остатки";
            this.RemainsTabPage.UseVisualStyleBackColor = true;
            // 
            // ListView
            // 
            this.ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader10});
            this.ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView.FullRowSelect = true;
            this.ListView.GridLines = true;
            this.ListView.HideSelection = false;
            this.ListView.Location = new System.Drawing.Point(3, 3);
            this.ListView.MultiSelect = false;
            this.ListView.Name = "ListView";
            this.ListView.Size = new System.Drawing.Size(811, 131);
            this.ListView.TabIndex = 2;
            this.ListView.UseCompatibleStateImageBehavior = false;
            this.ListView.View = System.Windows.Forms.View.Details;
            this.ListView.ItemActivate += new System.EventHandler(this.ListView_ItemActivate);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Аптека";
            this.columnHeader11.Width = 106;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Препарат";
            this.columnHeader1.Width = 246;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Кол-во";
            this.columnHeader5.Width = 49;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Лекарственная форма";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Вид упаковки";
            this.columnHeader3.Width = 85;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Срок годности";
            this.columnHeader6.Width = 93;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Вид оплаты";
            this.columnHeader7.Width = 76;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Выписано упаковок";
            // 
            // ErrorsTabPage
            // 
            this.ErrorsTabPage.Controls.Add(this.ErrorsTextBox);
            this.ErrorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ErrorsTabPage.Name = "ErrorsTabPage";
            this.ErrorsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ErrorsTabPage.Size = new System.Drawing.Size(817, 137);
            this.ErrorsTabPage.TabIndex = 1;
            this.ErrorsTabPage.Text = "Ошибки";
            this.ErrorsTabPage.UseVisualStyleBackColor = true;
            // 
            // ErrorsTextBox
            // 
            this.ErrorsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorsTextBox.Location = new System.Drawing.Point(3, 3);
            this.ErrorsTextBox.Multiline = true;
            this.ErrorsTextBox.Name = "ErrorsTextBox";
            this.ErrorsTextBox.ReadOnly = true;
            this.ErrorsTextBox.Size = new System.Drawing.Size(811, 131);
            this.ErrorsTextBox.TabIndex = 0;
            // 
            // RecipeGeneralPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RemainsTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(600, 110);
            this.Name = "RecipeGeneralPreviewForm";
            this.Size = new System.Drawing.Size(832, 170);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.RemainsTabControl.ResumeLayout(false);
            this.RemainsTabPage.ResumeLayout(false);
            this.ErrorsTabPage.ResumeLayout(false);
            this.ErrorsTabPage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
