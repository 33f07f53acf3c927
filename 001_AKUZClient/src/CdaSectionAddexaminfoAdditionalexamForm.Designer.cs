namespace AKUZ.Client
{
partial class CdaSectionAddexaminfoAdditionalexamForm
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.CdaAddexaminfoEventinfoAdditionalexamsLabel = new System.Windows.Forms.Label();
		this.DivisionLabel = new System.Windows.Forms.Label();
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2 = new PriteTra.UI.DbcListView2();
		this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
		this.SuspendLayout();
		// 
		// CdaAddexaminfoEventinfoAdditionalexamsLabel
		// 
		this.CdaAddexaminfoEventinfoAdditionalexamsLabel.AutoSize = true;
		this.CdaAddexaminfoEventinfoAdditionalexamsLabel.BackColor = System.Drawing.Color.Transparent;
		this.CdaAddexaminfoEventinfoAdditionalexamsLabel.Location = new System.Drawing.Point(12, 18);
		this.CdaAddexaminfoEventinfoAdditionalexamsLabel.Name = "CdaAddexaminfoEventinfoAdditionalexamsLabel";
		this.CdaAddexaminfoEventinfoAdditionalexamsLabel.Size = new System.Drawing.Size(166, 13);
		this.CdaAddexaminfoEventinfoAdditionalexamsLabel.TabIndex = 4;
		this.CdaAddexaminfoEventinfoAdditionalexamsLabel.Text = "Сведения о мероприятии ПДО:";
		// 
		// DivisionLabel
		// 
		this.DivisionLabel.AutoSize = true;
		this.DivisionLabel.BackColor = System.Drawing.Color.Transparent;
		this.DivisionLabel.Location = new System.Drawing.Point(12, 185);
		this.DivisionLabel.Name = "DivisionLabel";
		this.DivisionLabel.Size = new System.Drawing.Size(133, 13);
		this.DivisionLabel.TabIndex = 6;
		this.DivisionLabel.Text = "Отделение исполнителя:";
		// 
		// CdaAddexaminfoEventinfoAdditionalexamsDbcListView2
		// 
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.CanOpenObjects = true;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.ForceReadOnly = false;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.FullRowSelect = true;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.GridLines = true;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.HideSelection = false;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.Location = new System.Drawing.Point(15, 44);
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.Name = "CdaAddexaminfoEventinfoAdditionalexamsDbcListView2";
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.SelectedObject = null;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.ShowItemToolTips = true;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.Size = new System.Drawing.Size(456, 120);
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.StyleType = null;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.TabIndex = 5;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.UseCompatibleStateImageBehavior = false;
		this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2.View = System.Windows.Forms.View.Details;
		// 
		// DivisionVCLibLinkBox
		// 
		this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.DivisionVCLibLinkBox.EnteredText = "";
		this.DivisionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(162, 185);
		this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
		this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(309, 20);
		this.DivisionVCLibLinkBox.TabIndex = 7;
		this.DivisionVCLibLinkBox.OnSelecting += new System.EventHandler(this.DivisionVCLibLinkBox_OnSelecting);
		// 
		// CdaSectionAddexaminfoAdditionalexamForm
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
		this.Controls.Add(this.CdaAddexaminfoEventinfoAdditionalexamsLabel);
		this.Controls.Add(this.CdaAddexaminfoEventinfoAdditionalexamsDbcListView2);
		this.Controls.Add(this.DivisionLabel);
		this.Controls.Add(this.DivisionVCLibLinkBox);
		this.FetchMode = PriteTra.UI.FetchMode.Full;
		this.MaximumSize = new System.Drawing.Size(640, 640);
		this.Name = "CdaSectionAddexaminfoAdditionalexamForm";
		this.Size = new System.Drawing.Size(490, 229);
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	private PriteTra.UI.DbcListView2 CdaAddexaminfoEventinfoAdditionalexamsDbcListView2;
	private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
	private System.Windows.Forms.Label CdaAddexaminfoEventinfoAdditionalexamsLabel;
	private System.Windows.Forms.Label DivisionLabel;
	}
}
