namespace AKUZ.Client
{
	partial class RouteTemplatesSetForm
	{
		/// <summary>
		/// Контейнер компонентов формы.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освобождает используемые ресурсы.
		/// </summary>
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
			this.RouteTemplatesLabel = new System.Windows.Forms.Label();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.RouteTemplatesDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DivisionsDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.LpuMainDbcLinkBox2 = new PriteTra.UI.VCLibLinkBox();
			this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// RouteTemplatesLabel
			// 
			this.RouteTemplatesLabel.AutoSize = true;
			this.RouteTemplatesLabel.Location = new System.Drawing.Point(12, 208);
			this.RouteTemplatesLabel.Name = "RouteTemplatesLabel";
			this.RouteTemplatesLabel.Size = new System.Drawing.Size(216, 13);
			this.RouteTemplatesLabel.TabIndex = 0;
			this.RouteTemplatesLabel.Text = "Шаблоны направлений на исследование:";
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Location = new System.Drawing.Point(12, 63);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
			this.DivisionLabel.TabIndex = 2;
			this.DivisionLabel.Text = "Отделения:";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(12, 11);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(71, 13);
			this.NameLabel.TabIndex = 4;
			this.NameLabel.Text = "Имя набора:";
			// 
			// RouteTemplatesDbcListView
			// 
			this.RouteTemplatesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.RouteTemplatesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RouteTemplatesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader5,
			this.columnHeader1,
			this.columnHeader2});
			this.RouteTemplatesDbcListView.FullRowSelect = true;
			this.RouteTemplatesDbcListView.GridLines = true;
			this.RouteTemplatesDbcListView.HeaderImages = null;
			this.RouteTemplatesDbcListView.HideSelection = false;
			this.RouteTemplatesDbcListView.Location = new System.Drawing.Point(15, 235);
			this.RouteTemplatesDbcListView.MultiSelect = false;
			this.RouteTemplatesDbcListView.Name = "RouteTemplatesDbcListView";
			this.RouteTemplatesDbcListView.OwnerDraw = true;
			this.RouteTemplatesDbcListView.SelectedObject = null;
			this.RouteTemplatesDbcListView.ShowItemToolTips = true;
			this.RouteTemplatesDbcListView.Size = new System.Drawing.Size(597, 92);
			this.RouteTemplatesDbcListView.StyleType = null;
			this.RouteTemplatesDbcListView.TabIndex = 4;
			this.RouteTemplatesDbcListView.UseCompatibleStateImageBehavior = false;
			this.RouteTemplatesDbcListView.View = System.Windows.Forms.View.Details;
			this.RouteTemplatesDbcListView.ViewFilter = null;
			this.RouteTemplatesDbcListView.SizeChanged += new System.EventHandler(this.ListView_SizeChanged);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Имя шаблона";
			this.columnHeader5.Width = 115;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Tag = "";
			this.columnHeader2.Text = "МО";
			this.columnHeader2.Width = 150;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Tag = "";
			this.columnHeader1.Text = "Исследование";
			this.columnHeader1.Width = 280;
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NameDbcTextBox.Location = new System.Drawing.Point(176, 8);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(436, 20);
			this.NameDbcTextBox.TabIndex = 0;
			// 
			// DivisionsDbcListView
			// 
			this.DivisionsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.DivisionsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionsDbcListView.CanOpenObjects = false;
			this.DivisionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader3,
			this.columnHeader4});
			this.DivisionsDbcListView.FullRowSelect = true;
			this.DivisionsDbcListView.GridLines = true;
			this.DivisionsDbcListView.HeaderImages = null;
			this.DivisionsDbcListView.HideSelection = false;
			this.DivisionsDbcListView.Location = new System.Drawing.Point(176, 63);
			this.DivisionsDbcListView.MultiSelect = false;
			this.DivisionsDbcListView.Name = "DivisionsDbcListView";
			this.DivisionsDbcListView.OwnerDraw = true;
			this.DivisionsDbcListView.SelectedObject = null;
			this.DivisionsDbcListView.ShowItemToolTips = true;
			this.DivisionsDbcListView.Size = new System.Drawing.Size(436, 107);
			this.DivisionsDbcListView.StyleType = null;
			this.DivisionsDbcListView.TabIndex = 2;
			this.DivisionsDbcListView.UseCompatibleStateImageBehavior = false;
			this.DivisionsDbcListView.View = System.Windows.Forms.View.Details;
			this.DivisionsDbcListView.ViewFilter = null;
			this.DivisionsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DivisionsDbcListView_OnAdd);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Tag = "";
			this.columnHeader3.Text = "Код";
			this.columnHeader3.Width = 75;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Tag = "";
			this.columnHeader4.Text = "Наименование";
			this.columnHeader4.Width = 347;
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(12, 36);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(147, 13);
			this.LpuMainLabel.TabIndex = 6;
			this.LpuMainLabel.Text = "Медицинская организация:";
			// 
			// LpuMainDbcLinkBox2
			// 
			this.LpuMainDbcLinkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.LpuMainDbcLinkBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LpuMainDbcLinkBox2.EnteredText = "";
			this.LpuMainDbcLinkBox2.ForceReadOnly = true;
			this.LpuMainDbcLinkBox2.Location = new System.Drawing.Point(176, 35);
			this.LpuMainDbcLinkBox2.Name = "LpuMainDbcLinkBox2";
			this.LpuMainDbcLinkBox2.Size = new System.Drawing.Size(436, 20);
			this.LpuMainDbcLinkBox2.TabIndex = 1;
			this.LpuMainDbcLinkBox2.OnEdited += new System.EventHandler(this.LpuMainDbcLinkBox2_OnEdited);
			// 
			// postLinkBox1
			// 
			this.postLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.postLinkBox1.EnteredText = "";
			this.postLinkBox1.Location = new System.Drawing.Point(176, 177);
			this.postLinkBox1.Name = "postLinkBox1";
			this.postLinkBox1.Size = new System.Drawing.Size(436, 20);
			this.postLinkBox1.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 182);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(121, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Набор для сотрудника";
			// 
			// RouteTemplatesSetForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.postLinkBox1);
			this.Controls.Add(this.LpuMainDbcLinkBox2);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.DivisionsDbcListView);
			this.Controls.Add(this.RouteTemplatesLabel);
			this.Controls.Add(this.RouteTemplatesDbcListView);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(627, 340);
			this.Name = "RouteTemplatesSetForm";
			this.Size = new System.Drawing.Size(627, 340);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.DbcListView RouteTemplatesDbcListView;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.Windows.Forms.Label RouteTemplatesLabel;
		private System.Windows.Forms.Label DivisionLabel;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private PriteTra.UI.DbcListView DivisionsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Label LpuMainLabel;
		private PriteTra.UI.VCLibLinkBox LpuMainDbcLinkBox2;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private PriteTra.UI.PostLinkBox postLinkBox1;
		private System.Windows.Forms.Label label1;
	}
}
