namespace AKUZ.Client
{
	partial class DepartinfoProcReslabForm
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
			this.DepartinfoProcReslabInfosDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DepartinfoProcReslabInfosDbcListView
			// 
			this.DepartinfoProcReslabInfosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DepartinfoProcReslabInfosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.DepartinfoProcReslabInfosDbcListView.FullRowSelect = true;
			this.DepartinfoProcReslabInfosDbcListView.GridLines = true;
			this.DepartinfoProcReslabInfosDbcListView.HideSelection = false;
			this.DepartinfoProcReslabInfosDbcListView.Location = new System.Drawing.Point(6, 3);
			this.DepartinfoProcReslabInfosDbcListView.MultiSelect = false;
			this.DepartinfoProcReslabInfosDbcListView.Name = "DepartinfoProcReslabInfosDbcListView";
			this.DepartinfoProcReslabInfosDbcListView.SelectedObject = null;
			this.DepartinfoProcReslabInfosDbcListView.Size = new System.Drawing.Size(533, 175);
			this.DepartinfoProcReslabInfosDbcListView.StyleType = null;
			this.DepartinfoProcReslabInfosDbcListView.TabIndex = 35;
			this.DepartinfoProcReslabInfosDbcListView.UseCompatibleStateImageBehavior = false;
			this.DepartinfoProcReslabInfosDbcListView.View = System.Windows.Forms.View.Details;
			this.DepartinfoProcReslabInfosDbcListView.ViewFilter = null;
			this.DepartinfoProcReslabInfosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoProcReslabInfosDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// DepartinfoProcReslabForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DepartinfoProcReslabInfosDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "DepartinfoProcReslabForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		protected PriteTra.UI.VCLibListView DepartinfoProcReslabInfosDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;




	}
}
