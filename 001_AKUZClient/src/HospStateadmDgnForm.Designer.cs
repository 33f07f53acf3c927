namespace AKUZ.Client
{
	partial class HospStateadmDgnForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
		private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
		protected PriteTra.UI.VCLibListView CdaDgnNosologicalUnitsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
			this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
			this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaDgnNosologicalUnitsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusApke6ar2v5Label
			// 
			this.EhrRusApke6ar2v5Label.AutoSize = true;
			this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 0);
			this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
			this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
			this.EhrRusApke6ar2v5Label.TabIndex = 0;
			this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
			// 
			// VimisInnerDiagnosissLabel
			// 
			this.VimisInnerDiagnosissLabel.AutoSize = true;
			this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
			this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 42);
			this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
			this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(253, 13);
			this.VimisInnerDiagnosissLabel.TabIndex = 2;
			this.VimisInnerDiagnosissLabel.Text = "Диагноз с указанием нозологической единицы:";
			// 
			// EhrRusApke6ar2v5VCLibLinkBox
			// 
			this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
			this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(6, 19);
			this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
			this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 1;
			// 
			// CdaDgnNosologicalUnitsDbcListView
			// 
			this.CdaDgnNosologicalUnitsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaDgnNosologicalUnitsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader6,
				this.columnHeader1,
				this.columnHeader2});
			this.CdaDgnNosologicalUnitsDbcListView.FullRowSelect = true;
			this.CdaDgnNosologicalUnitsDbcListView.GridLines = true;
			this.CdaDgnNosologicalUnitsDbcListView.HideSelection = false;
			this.CdaDgnNosologicalUnitsDbcListView.Location = new System.Drawing.Point(6, 61);
			this.CdaDgnNosologicalUnitsDbcListView.MultiSelect = false;
			this.CdaDgnNosologicalUnitsDbcListView.Name = "CdaDgnNosologicalUnitsDbcListView";
			this.CdaDgnNosologicalUnitsDbcListView.SelectedObject = null;
			this.CdaDgnNosologicalUnitsDbcListView.Size = new System.Drawing.Size(525, 153);
			this.CdaDgnNosologicalUnitsDbcListView.StyleType = null;
			this.CdaDgnNosologicalUnitsDbcListView.TabIndex = 3;
			this.CdaDgnNosologicalUnitsDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaDgnNosologicalUnitsDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaDgnNosologicalUnitsDbcListView.ViewFilter = null;
			this.CdaDgnNosologicalUnitsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnNosologicalUnitsDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Виды нозологических единиц";
			this.columnHeader6.Width = 200;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Описание МКБ";
			this.columnHeader1.Width = 200;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата установления";
			this.columnHeader2.Width = 125;
			// 
			// HospStateadmDgnForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDgnNosologicalUnitsDbcListView);
			this.Controls.Add(this.EhrRusApke6ar2v5Label);
			this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
			this.Controls.Add(this.VimisInnerDiagnosissLabel);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(542, 225);
			this.MinimumSize = new System.Drawing.Size(542, 225);
			this.Name = "HospStateadmDgnForm";
			this.Size = new System.Drawing.Size(542, 225);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
