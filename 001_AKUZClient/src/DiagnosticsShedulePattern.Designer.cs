namespace AKUZ.Client
{
	partial class DiagnosticsShedulePattern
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
            this.RoutesToDiagnostickView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.SuspendLayout();
            // 
            // RoutesToDiagnostickView
            // 
            this.RoutesToDiagnostickView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RoutesToDiagnostickView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoutesToDiagnostickView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader22,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader1});
            this.RoutesToDiagnostickView.EditorMode = false;
            this.RoutesToDiagnostickView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RoutesToDiagnostickView.FullRowSelect = true;
            this.RoutesToDiagnostickView.GridLines = true;
            this.RoutesToDiagnostickView.GroupItemByColor = false;
            this.RoutesToDiagnostickView.HideSelection = false;
            this.RoutesToDiagnostickView.Location = new System.Drawing.Point(3, 33);
            this.RoutesToDiagnostickView.MultiSelect = false;
            this.RoutesToDiagnostickView.Name = "RoutesToDiagnostickView";
            this.RoutesToDiagnostickView.OwnerDraw = true;
            this.RoutesToDiagnostickView.ShowItemToolTips = true;
            this.RoutesToDiagnostickView.Size = new System.Drawing.Size(867, 423);
            this.RoutesToDiagnostickView.TabIndex = 4;
            this.RoutesToDiagnostickView.UseCompatibleStateImageBehavior = false;
            this.RoutesToDiagnostickView.View = System.Windows.Forms.View.Details;
            this.RoutesToDiagnostickView.SelectedIndexChanged += new System.EventHandler(this.DiagnosticsShedule_SelectedIndexChanged);
            this.RoutesToDiagnostickView.DoubleClick += new System.EventHandler(this.DiagnosticsShedule_DoubleClick);
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Дата приема(номер талона)";
            this.columnHeader22.Width = 123;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Направившее отделение";
            this.columnHeader24.Width = 141;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "ФИО пациента";
            this.columnHeader25.Width = 112;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Возраст";
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Диагноз";
            this.columnHeader27.Width = 91;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Исследование";
            this.columnHeader28.Width = 155;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Кабинет";
            this.columnHeader1.Width = 106;
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(873, 27);
            this.searchControl1.TabIndex = 5;
            // 
            // DiagnosticsShedulePattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.RoutesToDiagnostickView);
            this.Name = "DiagnosticsShedulePattern";
            this.Size = new System.Drawing.Size(873, 459);
            this.ResumeLayout(false);

		}
		#endregion

		private VCLib.WinForms.Controls.ScallableListView RoutesToDiagnostickView;		
		private System.Windows.Forms.ColumnHeader columnHeader22;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private System.Windows.Forms.ColumnHeader columnHeader25;
		private System.Windows.Forms.ColumnHeader columnHeader26;
		private System.Windows.Forms.ColumnHeader columnHeader27;
		private System.Windows.Forms.ColumnHeader columnHeader28;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
	}
}
