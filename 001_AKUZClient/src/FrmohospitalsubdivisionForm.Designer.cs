namespace AKUZ.Client
{
  partial class FrmohospitalsubdivisionForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Label OIDLabel;
	private System.Windows.Forms.Label subdivisionNameLabel;
	private PriteTra.UI.AKUZNumBox subdivisionIdAKUZNumBox;
	private System.Windows.Forms.Label subdivisionIdLabel;
	private System.Windows.Forms.Label liquidationDateLabel;
	private System.Windows.Forms.Label buildingIdLabel;
	private System.Windows.Forms.Label FrmoDepartHospitalLabel;
	private PriteTra.UI.DbcTextBox OIDDbcTextBox;
	private PriteTra.UI.DbcTextBox subdivisionNameDbcTextBox;
	private PriteTra.UI.VCLibDateBox liquidationDateVCLibDateBox;
	private PriteTra.UI.DbcListView2 hospitalSubdivisionBedsDbcListView2;
	private PriteTra.UI.DbcTextBox buildingIdDbcTextBox;
    private PriteTra.UI.VCLibLinkBox FrmoDepartHospitalVCLibLinkBox;
	private System.Windows.Forms.GroupBox bedGroupBox;
	private System.Windows.Forms.LinkLabel delBedLinkLabel;
	private System.Windows.Forms.LinkLabel addBedLinkLabel;
    private PriteTra.UI.VCLibLinkBox subdivisionVcLibLinkBox;
	private System.Windows.Forms.Label label1;
    private PriteTra.UI.DbcListView ServicesdbcListView;
    private System.Windows.Forms.ColumnHeader columnHeader1;
	private System.Windows.Forms.Label label2;
    private PriteTra.UI.DbcListView BuildingsdbcListView;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.OIDLabel = new System.Windows.Forms.Label();
            this.subdivisionNameLabel = new System.Windows.Forms.Label();
            this.subdivisionIdLabel = new System.Windows.Forms.Label();
            this.liquidationDateLabel = new System.Windows.Forms.Label();
            this.buildingIdLabel = new System.Windows.Forms.Label();
            this.FrmoDepartHospitalLabel = new System.Windows.Forms.Label();
            this.OIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.subdivisionNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.subdivisionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.liquidationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.hospitalSubdivisionBedsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.buildingIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrmoDepartHospitalVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.bedGroupBox = new System.Windows.Forms.GroupBox();
            this.delBedLinkLabel = new System.Windows.Forms.LinkLabel();
            this.addBedLinkLabel = new System.Windows.Forms.LinkLabel();
            this.subdivisionVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ServicesdbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.BuildingsdbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.bedGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OIDLabel
            // 
            this.OIDLabel.AutoSize = true;
            this.OIDLabel.Location = new System.Drawing.Point(9, 12);
            this.OIDLabel.Name = "OIDLabel";
            this.OIDLabel.Size = new System.Drawing.Size(331, 13);
            this.OIDLabel.TabIndex = 2;
            this.OIDLabel.Text = "Идентификатор  отделений стационарного подразделения(OID)";
            // 
            // subdivisionNameLabel
            // 
            this.subdivisionNameLabel.AutoSize = true;
            this.subdivisionNameLabel.Location = new System.Drawing.Point(9, 38);
            this.subdivisionNameLabel.Name = "subdivisionNameLabel";
            this.subdivisionNameLabel.Size = new System.Drawing.Size(299, 13);
            this.subdivisionNameLabel.TabIndex = 4;
            this.subdivisionNameLabel.Text = "Наименование отделения стационарного подразделения";
            // 
            // subdivisionIdLabel
            // 
            this.subdivisionIdLabel.AutoSize = true;
            this.subdivisionIdLabel.Location = new System.Drawing.Point(9, 64);
            this.subdivisionIdLabel.Name = "subdivisionIdLabel";
            this.subdivisionIdLabel.Size = new System.Drawing.Size(169, 13);
            this.subdivisionIdLabel.TabIndex = 6;
            this.subdivisionIdLabel.Text = "Идентификатор типа отделения";
            // 
            // liquidationDateLabel
            // 
            this.liquidationDateLabel.AutoSize = true;
            this.liquidationDateLabel.Location = new System.Drawing.Point(9, 92);
            this.liquidationDateLabel.Name = "liquidationDateLabel";
            this.liquidationDateLabel.Size = new System.Drawing.Size(157, 13);
            this.liquidationDateLabel.TabIndex = 9;
            this.liquidationDateLabel.Text = "Дата упразднения отделения";
            // 
            // buildingIdLabel
            // 
            this.buildingIdLabel.AutoSize = true;
            this.buildingIdLabel.Location = new System.Drawing.Point(9, 557);
            this.buildingIdLabel.Name = "buildingIdLabel";
            this.buildingIdLabel.Size = new System.Drawing.Size(122, 13);
            this.buildingIdLabel.TabIndex = 12;
            this.buildingIdLabel.Text = "Наименование здания";
            // 
            // FrmoDepartHospitalLabel
            // 
            this.FrmoDepartHospitalLabel.AutoSize = true;
            this.FrmoDepartHospitalLabel.Location = new System.Drawing.Point(9, 579);
            this.FrmoDepartHospitalLabel.Name = "FrmoDepartHospitalLabel";
            this.FrmoDepartHospitalLabel.Size = new System.Drawing.Size(160, 13);
            this.FrmoDepartHospitalLabel.TabIndex = 14;
            this.FrmoDepartHospitalLabel.Text = "Стационарное подразделение";
            // 
            // OIDDbcTextBox
            // 
            this.OIDDbcTextBox.ForceReadOnly = true;
            this.OIDDbcTextBox.Location = new System.Drawing.Point(363, 9);
            this.OIDDbcTextBox.Name = "OIDDbcTextBox";
            this.OIDDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.OIDDbcTextBox.TabIndex = 3;
            // 
            // subdivisionNameDbcTextBox
            // 
            this.subdivisionNameDbcTextBox.Location = new System.Drawing.Point(363, 35);
            this.subdivisionNameDbcTextBox.Name = "subdivisionNameDbcTextBox";
            this.subdivisionNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.subdivisionNameDbcTextBox.TabIndex = 5;
            // 
            // subdivisionIdAKUZNumBox
            // 
            this.subdivisionIdAKUZNumBox.Editing = false;
            this.subdivisionIdAKUZNumBox.ForceReadOnly = true;
            this.subdivisionIdAKUZNumBox.Location = new System.Drawing.Point(277, 61);
            this.subdivisionIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.subdivisionIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.subdivisionIdAKUZNumBox.Name = "subdivisionIdAKUZNumBox";
            this.subdivisionIdAKUZNumBox.Size = new System.Drawing.Size(76, 20);
            this.subdivisionIdAKUZNumBox.TabIndex = 7;
            // 
            // liquidationDateVCLibDateBox
            // 
            this.liquidationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.liquidationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.liquidationDateVCLibDateBox.Location = new System.Drawing.Point(277, 87);
            this.liquidationDateVCLibDateBox.Name = "liquidationDateVCLibDateBox";
            this.liquidationDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.liquidationDateVCLibDateBox.TabIndex = 10;
            // 
            // hospitalSubdivisionBedsDbcListView2
            // 
            this.hospitalSubdivisionBedsDbcListView2.CanOpenObjects = true;
            this.hospitalSubdivisionBedsDbcListView2.ForceReadOnly = false;
            this.hospitalSubdivisionBedsDbcListView2.FullRowSelect = true;
            this.hospitalSubdivisionBedsDbcListView2.GridLines = true;
            this.hospitalSubdivisionBedsDbcListView2.HideSelection = false;
            this.hospitalSubdivisionBedsDbcListView2.Location = new System.Drawing.Point(6, 40);
            this.hospitalSubdivisionBedsDbcListView2.Name = "hospitalSubdivisionBedsDbcListView2";
            this.hospitalSubdivisionBedsDbcListView2.SelectedObject = null;
            this.hospitalSubdivisionBedsDbcListView2.ShowItemToolTips = true;
            this.hospitalSubdivisionBedsDbcListView2.Size = new System.Drawing.Size(569, 114);
            this.hospitalSubdivisionBedsDbcListView2.StyleType = null;
            this.hospitalSubdivisionBedsDbcListView2.TabIndex = 2;
            this.hospitalSubdivisionBedsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.hospitalSubdivisionBedsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // buildingIdDbcTextBox
            // 
            this.buildingIdDbcTextBox.Location = new System.Drawing.Point(196, 554);
            this.buildingIdDbcTextBox.Name = "buildingIdDbcTextBox";
            this.buildingIdDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.buildingIdDbcTextBox.TabIndex = 13;
            // 
            // FrmoDepartHospitalVCLibLinkBox
            // 
            this.FrmoDepartHospitalVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmoDepartHospitalVCLibLinkBox.EnteredText = "";
            this.FrmoDepartHospitalVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FrmoDepartHospitalVCLibLinkBox.ForceReadOnly = true;
            this.FrmoDepartHospitalVCLibLinkBox.Location = new System.Drawing.Point(196, 579);
            this.FrmoDepartHospitalVCLibLinkBox.Name = "FrmoDepartHospitalVCLibLinkBox";
            this.FrmoDepartHospitalVCLibLinkBox.Size = new System.Drawing.Size(391, 20);
            this.FrmoDepartHospitalVCLibLinkBox.TabIndex = 15;
            // 
            // bedGroupBox
            // 
            this.bedGroupBox.Controls.Add(this.delBedLinkLabel);
            this.bedGroupBox.Controls.Add(this.hospitalSubdivisionBedsDbcListView2);
            this.bedGroupBox.Controls.Add(this.addBedLinkLabel);
            this.bedGroupBox.Location = new System.Drawing.Point(6, 123);
            this.bedGroupBox.Name = "bedGroupBox";
            this.bedGroupBox.Size = new System.Drawing.Size(581, 160);
            this.bedGroupBox.TabIndex = 11;
            this.bedGroupBox.TabStop = false;
            this.bedGroupBox.Text = "Блок описания коечного фонда";
            // 
            // delBedLinkLabel
            // 
            this.delBedLinkLabel.AutoSize = true;
            this.delBedLinkLabel.Location = new System.Drawing.Point(525, 16);
            this.delBedLinkLabel.Name = "delBedLinkLabel";
            this.delBedLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.delBedLinkLabel.TabIndex = 1;
            this.delBedLinkLabel.TabStop = true;
            this.delBedLinkLabel.Text = "Удалить";
            // 
            // addBedLinkLabel
            // 
            this.addBedLinkLabel.AutoSize = true;
            this.addBedLinkLabel.Location = new System.Drawing.Point(462, 16);
            this.addBedLinkLabel.Name = "addBedLinkLabel";
            this.addBedLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.addBedLinkLabel.TabIndex = 0;
            this.addBedLinkLabel.TabStop = true;
            this.addBedLinkLabel.Text = "Добавить";
            // 
            // subdivisionVcLibLinkBox
            // 
            this.subdivisionVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.subdivisionVcLibLinkBox.EnteredText = "";
            this.subdivisionVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.subdivisionVcLibLinkBox.Location = new System.Drawing.Point(359, 61);
            this.subdivisionVcLibLinkBox.Name = "subdivisionVcLibLinkBox";
            this.subdivisionVcLibLinkBox.Size = new System.Drawing.Size(228, 20);
            this.subdivisionVcLibLinkBox.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 288);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Здания";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 418);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(279, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Медицинские услуги, оказываемые подразделением";
            // 
            // ServicesdbcListView
            // 
            this.ServicesdbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ServicesdbcListView.FullRowSelect = true;
            this.ServicesdbcListView.GridLines = true;
            this.ServicesdbcListView.HideSelection = false;
            this.ServicesdbcListView.Location = new System.Drawing.Point(12, 443);
            this.ServicesdbcListView.MultiSelect = false;
            this.ServicesdbcListView.Name = "ServicesdbcListView";
            this.ServicesdbcListView.SelectedObject = null;
            this.ServicesdbcListView.ShowItemToolTips = true;
            this.ServicesdbcListView.Size = new System.Drawing.Size(569, 97);
            this.ServicesdbcListView.StyleType = null;
            this.ServicesdbcListView.TabIndex = 16;
            this.ServicesdbcListView.UseCompatibleStateImageBehavior = false;
            this.ServicesdbcListView.View = System.Windows.Forms.View.Details;
            this.ServicesdbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // BuildingsdbcListView
            // 
            this.BuildingsdbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.BuildingsdbcListView.FullRowSelect = true;
            this.BuildingsdbcListView.GridLines = true;
            this.BuildingsdbcListView.HideSelection = false;
            this.BuildingsdbcListView.Location = new System.Drawing.Point(12, 310);
            this.BuildingsdbcListView.MultiSelect = false;
            this.BuildingsdbcListView.Name = "BuildingsdbcListView";
            this.BuildingsdbcListView.SelectedObject = null;
            this.BuildingsdbcListView.ShowItemToolTips = true;
            this.BuildingsdbcListView.Size = new System.Drawing.Size(569, 97);
            this.BuildingsdbcListView.StyleType = null;
            this.BuildingsdbcListView.TabIndex = 16;
            this.BuildingsdbcListView.UseCompatibleStateImageBehavior = false;
            this.BuildingsdbcListView.View = System.Windows.Forms.View.Details;
            this.BuildingsdbcListView.ViewFilter = null;
            this.BuildingsdbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.BuildingsdbcListView_OnAdd);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата начала эксплуатации";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Год постройки";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Субъкт права";
            this.columnHeader5.Width = 120;
            // 
            // FrmohospitalsubdivisionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BuildingsdbcListView);
            this.Controls.Add(this.ServicesdbcListView);
            this.Controls.Add(this.subdivisionVcLibLinkBox);
            this.Controls.Add(this.bedGroupBox);
            this.Controls.Add(this.OIDLabel);
            this.Controls.Add(this.OIDDbcTextBox);
            this.Controls.Add(this.subdivisionNameLabel);
            this.Controls.Add(this.subdivisionNameDbcTextBox);
            this.Controls.Add(this.subdivisionIdLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.subdivisionIdAKUZNumBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.liquidationDateLabel);
            this.Controls.Add(this.liquidationDateVCLibDateBox);
            this.Controls.Add(this.buildingIdLabel);
            this.Controls.Add(this.buildingIdDbcTextBox);
            this.Controls.Add(this.FrmoDepartHospitalLabel);
            this.Controls.Add(this.FrmoDepartHospitalVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(611, 344);
            this.Name = "FrmohospitalsubdivisionForm";
            this.Size = new System.Drawing.Size(611, 613);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.bedGroupBox.ResumeLayout(false);
            this.bedGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion Windows Form Designer generated code
	}
}
