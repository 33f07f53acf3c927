namespace AKUZ.Client
{
partial class CdaEventinfoAddexameventAdditionalexamForm
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.EhrRusNpij31vju7Label = new System.Windows.Forms.Label();
		this.CdaAddexameventAdditionalexamsLabel = new System.Windows.Forms.Label();
		this.EhrRusNpij31vju7VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		this.CdaAddexameventAdditionalexamsDbcListView2 = new PriteTra.UI.DbcListView2();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
		this.SuspendLayout();
		// 
		// EhrRusNpij31vju7Label
		// 
		this.EhrRusNpij31vju7Label.AutoSize = true;
		this.EhrRusNpij31vju7Label.BackColor = System.Drawing.Color.Transparent;
		this.EhrRusNpij31vju7Label.Location = new System.Drawing.Point(12, 10);
		this.EhrRusNpij31vju7Label.Name = "EhrRusNpij31vju7Label";
		this.EhrRusNpij31vju7Label.Size = new System.Drawing.Size(343, 13);
		this.EhrRusNpij31vju7Label.TabIndex = 0;
		this.EhrRusNpij31vju7Label.Text = "Медицинское обследование для медико-социальной экспертизы:";
		// 
		// CdaAddexameventAdditionalexamsLabel
		// 
		this.CdaAddexameventAdditionalexamsLabel.AutoSize = true;
		this.CdaAddexameventAdditionalexamsLabel.BackColor = System.Drawing.Color.Transparent;
		this.CdaAddexameventAdditionalexamsLabel.Location = new System.Drawing.Point(12, 60);
		this.CdaAddexameventAdditionalexamsLabel.Name = "CdaAddexameventAdditionalexamsLabel";
		this.CdaAddexameventAdditionalexamsLabel.Size = new System.Drawing.Size(118, 13);
		this.CdaAddexameventAdditionalexamsLabel.TabIndex = 4;
		this.CdaAddexameventAdditionalexamsLabel.Text = "Сведения о диагнозе:";
		// 
		// EhrRusNpij31vju7VCLibLinkBox
		// 
		this.EhrRusNpij31vju7VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.EhrRusNpij31vju7VCLibLinkBox.EnteredText = "";
		this.EhrRusNpij31vju7VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.EhrRusNpij31vju7VCLibLinkBox.Location = new System.Drawing.Point(12, 29);
		this.EhrRusNpij31vju7VCLibLinkBox.Name = "EhrRusNpij31vju7VCLibLinkBox";
		this.EhrRusNpij31vju7VCLibLinkBox.Size = new System.Drawing.Size(462, 20);
		this.EhrRusNpij31vju7VCLibLinkBox.TabIndex = 1;
		// 
		// CdaAddexameventAdditionalexamsDbcListView2
		// 
		this.CdaAddexameventAdditionalexamsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.CdaAddexameventAdditionalexamsDbcListView2.CanOpenObjects = true;
		this.CdaAddexameventAdditionalexamsDbcListView2.ForceReadOnly = false;
		this.CdaAddexameventAdditionalexamsDbcListView2.FullRowSelect = true;
		this.CdaAddexameventAdditionalexamsDbcListView2.GridLines = true;
		this.CdaAddexameventAdditionalexamsDbcListView2.HideSelection = false;
		this.CdaAddexameventAdditionalexamsDbcListView2.Location = new System.Drawing.Point(12, 79);
		this.CdaAddexameventAdditionalexamsDbcListView2.Name = "CdaAddexameventAdditionalexamsDbcListView2";
		this.CdaAddexameventAdditionalexamsDbcListView2.SelectedObject = null;
		this.CdaAddexameventAdditionalexamsDbcListView2.ShowItemToolTips = true;
		this.CdaAddexameventAdditionalexamsDbcListView2.Size = new System.Drawing.Size(462, 120);
		this.CdaAddexameventAdditionalexamsDbcListView2.StyleType = null;
		this.CdaAddexameventAdditionalexamsDbcListView2.TabIndex = 5;
		this.CdaAddexameventAdditionalexamsDbcListView2.UseCompatibleStateImageBehavior = false;
		this.CdaAddexameventAdditionalexamsDbcListView2.View = System.Windows.Forms.View.Details;
		// 
		// CdaEventinfoAddexameventAdditionalexamForm
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
		this.Controls.Add(this.EhrRusNpij31vju7Label);
		this.Controls.Add(this.EhrRusNpij31vju7VCLibLinkBox);
		this.Controls.Add(this.CdaAddexameventAdditionalexamsLabel);
		this.Controls.Add(this.CdaAddexameventAdditionalexamsDbcListView2);
		this.FetchMode = PriteTra.UI.FetchMode.Full;
		this.MaximumSize = new System.Drawing.Size(640, 640);
		this.Name = "CdaEventinfoAddexameventAdditionalexamForm";
		this.Size = new System.Drawing.Size(490, 210);
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	private PriteTra.UI.VCLibLinkBox EhrRusNpij31vju7VCLibLinkBox;
	private PriteTra.UI.DbcListView2 CdaAddexameventAdditionalexamsDbcListView2;
	private System.Windows.Forms.Label EhrRusNpij31vju7Label;
	private System.Windows.Forms.Label CdaAddexameventAdditionalexamsLabel;
	}
}
