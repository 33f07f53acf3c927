namespace AKUZ.Client
{
    partial class CompletedDiagnosticsPattern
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
            this.ResultsView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.SuspendLayout();
            // 
            // ResultsView
            // 
            this.ResultsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultsView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader12,
            this.columnHeader3,
            this.columnHeader9,
            this.columnHeader14,
            this.columnHeader10,
            this.columnHeader11});
            this.ResultsView.EditorMode = false;
            this.ResultsView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResultsView.FullRowSelect = true;
            this.ResultsView.GridLines = true;
            this.ResultsView.GroupItemByColor = false;
            this.ResultsView.HideSelection = false;
            this.ResultsView.Location = new System.Drawing.Point(0, 33);
            this.ResultsView.MultiSelect = false;
            this.ResultsView.Name = "ResultsView";
            this.ResultsView.OwnerDraw = true;
            this.ResultsView.ShowItemToolTips = true;
            this.ResultsView.Size = new System.Drawing.Size(878, 406);
            this.ResultsView.TabIndex = 3;
            this.ResultsView.UseCompatibleStateImageBehavior = false;
            this.ResultsView.View = System.Windows.Forms.View.Details;
            this.ResultsView.SelectedIndexChanged += new System.EventHandler(this.CompletedDiagnosticsView_SelectedIndexChanged);
            this.ResultsView.DoubleClick += new System.EventHandler(this.CompletedDiagnosticsView_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата назначения";
            this.columnHeader2.Width = 97;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Дата выполнения";
            this.columnHeader12.Width = 109;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Направившее отделение";
            this.columnHeader3.Width = 141;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "ФИО пациента";
            this.columnHeader9.Width = 112;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Возраст";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Диагноз";
            this.columnHeader10.Width = 91;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Исследование";
            this.columnHeader11.Width = 155;
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(878, 27);
            this.searchControl1.TabIndex = 6;
            // 
            // CompletedDiagnosticsPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.ResultsView);
            this.Name = "CompletedDiagnosticsPattern";
            this.Size = new System.Drawing.Size(878, 439);
            this.ResumeLayout(false);

        }

        #endregion
        private VCLib.WinForms.Controls.ScallableListView ResultsView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
    }
}
