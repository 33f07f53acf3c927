namespace AKUZ.Client
{
	partial class DepartinfoProcReslabInfoForm
	{
		/// <summary> 
		/// Требуется переменная конструктора.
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
		/// Метод поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.ProcReslabInfosDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ProcReslabInfosDbcListView
			// 
			this.ProcReslabInfosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ProcReslabInfosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.ProcReslabInfosDbcListView.FullRowSelect = true;
			this.ProcReslabInfosDbcListView.GridLines = true;
			this.ProcReslabInfosDbcListView.HideSelection = false;
			this.ProcReslabInfosDbcListView.Location = new System.Drawing.Point(6, 3);
			this.ProcReslabInfosDbcListView.MultiSelect = false;
			this.ProcReslabInfosDbcListView.Name = "ProcReslabInfosDbcListView";
			this.ProcReslabInfosDbcListView.SelectedObject = null;
			this.ProcReslabInfosDbcListView.Size = new System.Drawing.Size(533, 175);
			this.ProcReslabInfosDbcListView.StyleType = null;
			this.ProcReslabInfosDbcListView.TabIndex = 35;
			this.ProcReslabInfosDbcListView.UseCompatibleStateImageBehavior = false;
			this.ProcReslabInfosDbcListView.View = System.Windows.Forms.View.Details;
			this.ProcReslabInfosDbcListView.ViewFilter = null;
			this.ProcReslabInfosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcReslabInfosDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// DepartinfoProcReslabInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ProcReslabInfosDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "DepartinfoProcReslabInfoForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		protected PriteTra.UI.VCLibListView ProcReslabInfosDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;




	}
}
