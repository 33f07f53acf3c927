namespace AKUZ.Client
{
    partial class CdaSectionInstrumentalResearchAdditionalDataRenmezoForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.FetusDataVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.CCLengthAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.FetusCountAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.PregnancyDurationAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusC42001VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.FetusDataVcLibListView);
            this.groupBox1.Controls.Add(this.CCLengthAkuzNumBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.FetusCountAkuzNumBox);
            this.groupBox1.Controls.Add(this.PregnancyDurationAkuzNumBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(3, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 244);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные при выполении УЗИ при состоянии беременности";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(6, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Данные по плодам";
            // 
            // FetusDataVcLibListView
            // 
            this.FetusDataVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader4});
            this.FetusDataVcLibListView.FullRowSelect = true;
            this.FetusDataVcLibListView.GridLines = true;
            this.FetusDataVcLibListView.HideSelection = false;
            this.FetusDataVcLibListView.Location = new System.Drawing.Point(9, 127);
            this.FetusDataVcLibListView.MultiSelect = false;
            this.FetusDataVcLibListView.Name = "FetusDataVcLibListView";
            this.FetusDataVcLibListView.SelectedObject = null;
            this.FetusDataVcLibListView.Size = new System.Drawing.Size(479, 111);
            this.FetusDataVcLibListView.StyleType = null;
            this.FetusDataVcLibListView.TabIndex = 3;
            this.FetusDataVcLibListView.UseCompatibleStateImageBehavior = false;
            this.FetusDataVcLibListView.View = System.Windows.Forms.View.Details;
            this.FetusDataVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Положение плаценты";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Количество околоплодных вод";
            this.columnHeader1.Width = 177;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Соответствие размеров плода сроку беременности";
            this.columnHeader4.Width = 165;
            // 
            // CCLengthAkuzNumBox
            // 
            this.CCLengthAkuzNumBox.Editing = false;
            this.CCLengthAkuzNumBox.Location = new System.Drawing.Point(388, 78);
            this.CCLengthAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CCLengthAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CCLengthAkuzNumBox.Name = "CCLengthAkuzNumBox";
            this.CCLengthAkuzNumBox.RequiredIndicate = true;
            this.CCLengthAkuzNumBox.Size = new System.Drawing.Size(100, 20);
            this.CCLengthAkuzNumBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(6, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(247, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Длина цервикального канала (цервикометрия)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(235, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Количество плодов при данной беремености";
            // 
            // FetusCountAkuzNumBox
            // 
            this.FetusCountAkuzNumBox.Editing = false;
            this.FetusCountAkuzNumBox.Location = new System.Drawing.Point(388, 52);
            this.FetusCountAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FetusCountAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FetusCountAkuzNumBox.Name = "FetusCountAkuzNumBox";
            this.FetusCountAkuzNumBox.RequiredIndicate = true;
            this.FetusCountAkuzNumBox.Size = new System.Drawing.Size(100, 20);
            this.FetusCountAkuzNumBox.TabIndex = 1;
            // 
            // PregnancyDurationAkuzNumBox
            // 
            this.PregnancyDurationAkuzNumBox.Editing = false;
            this.PregnancyDurationAkuzNumBox.Location = new System.Drawing.Point(388, 26);
            this.PregnancyDurationAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnancyDurationAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnancyDurationAkuzNumBox.Name = "PregnancyDurationAkuzNumBox";
            this.PregnancyDurationAkuzNumBox.RequiredIndicate = true;
            this.PregnancyDurationAkuzNumBox.Size = new System.Drawing.Size(100, 20);
            this.PregnancyDurationAkuzNumBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(196, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Текущий срок беременности (в днях)";
            // 
            // EhrRusC42001VcLibLinkBox
            // 
            this.EhrRusC42001VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VcLibLinkBox.EnteredText = "";
            this.EhrRusC42001VcLibLinkBox.Location = new System.Drawing.Point(226, 3);
            this.EhrRusC42001VcLibLinkBox.Name = "EhrRusC42001VcLibLinkBox";
            this.EhrRusC42001VcLibLinkBox.RequiredIndicate = true;
            this.EhrRusC42001VcLibLinkBox.Size = new System.Drawing.Size(271, 20);
            this.EhrRusC42001VcLibLinkBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(217, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Условия оказания медицинской помощи";
            // 
            // CdaSectionInstrumentalResearchAdditionalDataRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusC42001VcLibLinkBox);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(500, 276);
            this.MinimumSize = new System.Drawing.Size(500, 276);
            this.Name = "CdaSectionInstrumentalResearchAdditionalDataRenmezoForm";
            this.Size = new System.Drawing.Size(500, 276);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibListView FetusDataVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private PriteTra.UI.AKUZNumBox CCLengthAkuzNumBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.AKUZNumBox FetusCountAkuzNumBox;
        private PriteTra.UI.AKUZNumBox PregnancyDurationAkuzNumBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VcLibLinkBox;
        private System.Windows.Forms.Label label1;
    }
}
