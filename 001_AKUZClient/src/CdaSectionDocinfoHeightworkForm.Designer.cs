namespace AKUZ.Client {
	partial class CdaSectionDocinfoHeightworkForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusPrp365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.CdaHeightworkPrf26LinksVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.AnamnezLabel = new System.Windows.Forms.Label();
			this.EmployerNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EmployerStructuralUnitNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label4 = new System.Windows.Forms.Label();
			this.EhrRusAal651vaa0VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label5 = new System.Windows.Forms.Label();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 118);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(289, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Наименование должности (профессии) или вида работ:";
			// 
			// EhrRusPrp365VcLibLinkBox
			// 
			this.EhrRusPrp365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusPrp365VcLibLinkBox.EnteredText = "";
			this.EhrRusPrp365VcLibLinkBox.Location = new System.Drawing.Point(6, 137);
			this.EhrRusPrp365VcLibLinkBox.Name = "EhrRusPrp365VcLibLinkBox";
			this.EhrRusPrp365VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRusPrp365VcLibLinkBox.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 160);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(433, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Наименование вредных и (или) опасных производственных факторов, видов работ:";
			// 
			// CdaHeightworkPrf26LinksVcLibListView
			// 
			this.CdaHeightworkPrf26LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaHeightworkPrf26LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaHeightworkPrf26LinksVcLibListView.FullRowSelect = true;
			this.CdaHeightworkPrf26LinksVcLibListView.GridLines = true;
			this.CdaHeightworkPrf26LinksVcLibListView.HideSelection = false;
			this.CdaHeightworkPrf26LinksVcLibListView.Location = new System.Drawing.Point(6, 179);
			this.CdaHeightworkPrf26LinksVcLibListView.MultiSelect = false;
			this.CdaHeightworkPrf26LinksVcLibListView.Name = "CdaHeightworkPrf26LinksVcLibListView";
			this.CdaHeightworkPrf26LinksVcLibListView.SelectedObject = null;
			this.CdaHeightworkPrf26LinksVcLibListView.Size = new System.Drawing.Size(525, 77);
			this.CdaHeightworkPrf26LinksVcLibListView.StyleType = null;
			this.CdaHeightworkPrf26LinksVcLibListView.TabIndex = 7;
			this.CdaHeightworkPrf26LinksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaHeightworkPrf26LinksVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaHeightworkPrf26LinksVcLibListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 500;
			// 
			// AnamnezLabel
			// 
			this.AnamnezLabel.AutoSize = true;
			this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnamnezLabel.Location = new System.Drawing.Point(3, 4);
			this.AnamnezLabel.Name = "AnamnezLabel";
			this.AnamnezLabel.Size = new System.Drawing.Size(233, 13);
			this.AnamnezLabel.TabIndex = 0;
			this.AnamnezLabel.Text = "Наименование работодателя (организации):";
			// 
			// EmployerNameDbcTextBox
			// 
			this.EmployerNameDbcTextBox.Location = new System.Drawing.Point(6, 23);
			this.EmployerNameDbcTextBox.Multiline = true;
			this.EmployerNameDbcTextBox.Name = "EmployerNameDbcTextBox";
			this.EmployerNameDbcTextBox.Size = new System.Drawing.Size(525, 35);
			this.EmployerNameDbcTextBox.TabIndex = 1;
			// 
			// EmployerStructuralUnitNameDbcTextBox
			// 
			this.EmployerStructuralUnitNameDbcTextBox.Location = new System.Drawing.Point(6, 80);
			this.EmployerStructuralUnitNameDbcTextBox.Multiline = true;
			this.EmployerStructuralUnitNameDbcTextBox.Name = "EmployerStructuralUnitNameDbcTextBox";
			this.EmployerStructuralUnitNameDbcTextBox.Size = new System.Drawing.Size(525, 35);
			this.EmployerStructuralUnitNameDbcTextBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(310, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Наименование структурного подразделения работодателя:";
			// 
			// EhrRus876TV2P893VcLibLinkBox
			// 
			this.EhrRus876TV2P893VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus876TV2P893VcLibLinkBox.EnteredText = "";
			this.EhrRus876TV2P893VcLibLinkBox.Location = new System.Drawing.Point(6, 278);
			this.EhrRus876TV2P893VcLibLinkBox.Name = "EhrRus876TV2P893VcLibLinkBox";
			this.EhrRus876TV2P893VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRus876TV2P893VcLibLinkBox.TabIndex = 9;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(3, 259);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(213, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Результаты предварительного осмотра:";
			// 
			// EhrRusAal651vaa0VcLibLinkBox
			// 
			this.EhrRusAal651vaa0VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusAal651vaa0VcLibLinkBox.EnteredText = "";
			this.EhrRusAal651vaa0VcLibLinkBox.Location = new System.Drawing.Point(6, 320);
			this.EhrRusAal651vaa0VcLibLinkBox.Name = "EhrRusAal651vaa0VcLibLinkBox";
			this.EhrRusAal651vaa0VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRusAal651vaa0VcLibLinkBox.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(3, 301);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(255, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "Группа здоровья лица, поступающего на работу:";
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Location = new System.Drawing.Point(6, 362);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.Size = new System.Drawing.Size(525, 88);
			this.CommentDbcTextBox.TabIndex = 13;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(3, 343);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 13);
			this.label6.TabIndex = 12;
			this.label6.Text = "Комментарий:";
			// 
			// CdaSectionDocinfoHeightworkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.AnamnezLabel);
			this.Controls.Add(this.CommentDbcTextBox);
			this.Controls.Add(this.EmployerStructuralUnitNameDbcTextBox);
			this.Controls.Add(this.EmployerNameDbcTextBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusAal651vaa0VcLibLinkBox);
			this.Controls.Add(this.EhrRus876TV2P893VcLibLinkBox);
			this.Controls.Add(this.EhrRusPrp365VcLibLinkBox);
			this.Controls.Add(this.CdaHeightworkPrf26LinksVcLibListView);
			this.Controls.Add(this.label3);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(542, 458);
			this.MinimumSize = new System.Drawing.Size(542, 458);
			this.Name = "CdaSectionDocinfoHeightworkForm";
			this.Size = new System.Drawing.Size(542, 458);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusPrp365VcLibLinkBox;
		private System.Windows.Forms.Label label3;
		protected PriteTra.UI.VCLibListView CdaHeightworkPrf26LinksVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label AnamnezLabel;
		private PriteTra.UI.DbcTextBox EmployerNameDbcTextBox;
		private PriteTra.UI.DbcTextBox EmployerStructuralUnitNameDbcTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VcLibLinkBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibLinkBox EhrRusAal651vaa0VcLibLinkBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private System.Windows.Forms.Label label6;
	}
}
