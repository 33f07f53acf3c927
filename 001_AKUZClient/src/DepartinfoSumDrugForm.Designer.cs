namespace AKUZ.Client
{
	partial class DepartinfoSumDrugForm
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
			this.DepartinfoSumPrescribdrugsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DepartinfoSumPrescribdrugsDbcListView
			// 
			this.DepartinfoSumPrescribdrugsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DepartinfoSumPrescribdrugsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.DepartinfoSumPrescribdrugsDbcListView.FullRowSelect = true;
			this.DepartinfoSumPrescribdrugsDbcListView.GridLines = true;
			this.DepartinfoSumPrescribdrugsDbcListView.HideSelection = false;
			this.DepartinfoSumPrescribdrugsDbcListView.Location = new System.Drawing.Point(6, 3);
			this.DepartinfoSumPrescribdrugsDbcListView.MultiSelect = false;
			this.DepartinfoSumPrescribdrugsDbcListView.Name = "DepartinfoSumPrescribdrugsDbcListView";
			this.DepartinfoSumPrescribdrugsDbcListView.SelectedObject = null;
			this.DepartinfoSumPrescribdrugsDbcListView.Size = new System.Drawing.Size(533, 175);
			this.DepartinfoSumPrescribdrugsDbcListView.StyleType = null;
			this.DepartinfoSumPrescribdrugsDbcListView.TabIndex = 35;
			this.DepartinfoSumPrescribdrugsDbcListView.UseCompatibleStateImageBehavior = false;
			this.DepartinfoSumPrescribdrugsDbcListView.View = System.Windows.Forms.View.Details;
			this.DepartinfoSumPrescribdrugsDbcListView.ViewFilter = null;
			this.DepartinfoSumPrescribdrugsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSumDrugsDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// DepartinfoSumDrugForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DepartinfoSumPrescribdrugsDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "DepartinfoSumDrugForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		protected PriteTra.UI.VCLibListView DepartinfoSumPrescribdrugsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;




	}
}
