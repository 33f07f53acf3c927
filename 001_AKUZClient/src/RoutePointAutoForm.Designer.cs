namespace AKUZ.Client
{
    partial class RoutePointAutoForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором компонентов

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grid = new System.Windows.Forms.TableLayoutPanel();
            this.RoutePointNameLabel = new PriteTra.UI.DbcLabel();
            this.Line = new System.Windows.Forms.GroupBox();
            this.Infolabel = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GenerateDocButton = new System.Windows.Forms.Button();
            this.DocumentsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.Line.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoScroll = true;
            this.grid.ColumnCount = 1;
            this.grid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.RowCount = 1;
            this.grid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.grid.Size = new System.Drawing.Size(451, 123);
            this.grid.TabIndex = 0;
            // 
            // RoutePointNameLabel
            // 
            this.RoutePointNameLabel.AutoSize = true;
            this.RoutePointNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RoutePointNameLabel.Location = new System.Drawing.Point(5, 12);
            this.RoutePointNameLabel.Name = "RoutePointNameLabel";
            this.RoutePointNameLabel.Size = new System.Drawing.Size(11, 13);
            this.RoutePointNameLabel.TabIndex = 1;
            this.RoutePointNameLabel.Text = "!";
            // 
            // Line
            // 
            this.Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Line.Controls.Add(this.Infolabel);
            this.Line.Controls.Add(this.RoutePointNameLabel);
            this.Line.Location = new System.Drawing.Point(0, -4);
            this.Line.Name = "Line";
            this.Line.Size = new System.Drawing.Size(453, 33);
            this.Line.TabIndex = 2;
            this.Line.TabStop = false;
            // 
            // Infolabel
            // 
            this.Infolabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Infolabel.AutoSize = true;
            this.Infolabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Infolabel.Image = global::AKUZ.Client.Properties.Resources.Help;
            this.Infolabel.Location = new System.Drawing.Point(427, 9);
            this.Infolabel.Name = "Infolabel";
            this.Infolabel.Size = new System.Drawing.Size(24, 16);
            this.Infolabel.TabIndex = 2;
            this.Infolabel.Text = "    ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(0, 35);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.GenerateDocButton);
            this.splitContainer1.Panel1.Controls.Add(this.grid);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DocumentsListView);
            this.splitContainer1.Panel2MinSize = 50;
            this.splitContainer1.Size = new System.Drawing.Size(453, 297);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 3;
            // 
            // GenerateDocButton
            // 
            this.GenerateDocButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GenerateDocButton.Enabled = false;
            this.GenerateDocButton.Location = new System.Drawing.Point(0, 125);
            this.GenerateDocButton.Name = "GenerateDocButton";
            this.GenerateDocButton.Size = new System.Drawing.Size(451, 23);
            this.GenerateDocButton.TabIndex = 1;
            this.GenerateDocButton.Text = "Подписать изменения данных. Все равно узнаем)";
            this.GenerateDocButton.UseVisualStyleBackColor = true;
            this.GenerateDocButton.Click += new System.EventHandler(this.GenerateDocButton_Click);
            // 
            // DocumentsListView
            // 
            this.DocumentsListView.BackColor = System.Drawing.SystemColors.Window;
            this.DocumentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.DocumentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocumentsListView.FormContext = "registry";
            this.DocumentsListView.FullRowSelect = true;
            this.DocumentsListView.GridLines = true;
            this.DocumentsListView.HideSelection = false;
            this.DocumentsListView.Location = new System.Drawing.Point(0, 0);
            this.DocumentsListView.MultiSelect = false;
            this.DocumentsListView.Name = "DocumentsListView";
            this.DocumentsListView.SelectedObject = null;
            this.DocumentsListView.ShowItemToolTips = true;
            this.DocumentsListView.Size = new System.Drawing.Size(451, 135);
            this.DocumentsListView.StyleType = null;
            this.DocumentsListView.TabIndex = 7;
            this.DocumentsListView.UseCompatibleStateImageBehavior = false;
            this.DocumentsListView.View = System.Windows.Forms.View.Details;
            this.DocumentsListView.ViewFilter = null;
            this.DocumentsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DocumentsListView_OnAdd);
            this.DocumentsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DocumentsListView_OnOpen);
            this.DocumentsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DocumentsListView_OnDel);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Описание";
            this.columnHeader3.Width = 372;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Имя файла";
            this.columnHeader4.Width = 211;
            // 
            // RoutePointAutoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.Line);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "RoutePointAutoForm";
            this.Size = new System.Drawing.Size(453, 335);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.Line.ResumeLayout(false);
            this.Line.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private System.Windows.Forms.TableLayoutPanel grid;
        private PriteTra.UI.DbcLabel RoutePointNameLabel;
        private System.Windows.Forms.GroupBox Line;
        private System.Windows.Forms.Label Infolabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PriteTra.UI.VCLibListView DocumentsListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button GenerateDocButton;
    }
}
