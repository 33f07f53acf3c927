namespace AKUZ.Client
{
partial class CdaSectionConsentAdditionalexamForm
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	private void InitializeComponent()
	{
		this.DateConsentLabel = new System.Windows.Forms.Label();
		this.DateConsentVCLibDateBox = new PriteTra.UI.VCLibDateBox();
		this.IsConsentReceivedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
		this.SuspendLayout();
		// 
		// DateConsentLabel
		// 
		this.DateConsentLabel.AutoSize = true;
		this.DateConsentLabel.BackColor = System.Drawing.Color.Transparent;
		this.DateConsentLabel.Location = new System.Drawing.Point(12, 20);
		this.DateConsentLabel.Name = "DateConsentLabel";
		this.DateConsentLabel.Size = new System.Drawing.Size(141, 13);
		this.DateConsentLabel.TabIndex = 4;
		this.DateConsentLabel.Text = "Дата получения согласия:";
		// 
		// DateConsentVCLibDateBox
		// 
		this.DateConsentVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.DateConsentVCLibDateBox.EditTextInShortDateFromat = true;
		this.DateConsentVCLibDateBox.Location = new System.Drawing.Point(169, 20);
		this.DateConsentVCLibDateBox.Name = "DateConsentVCLibDateBox";
		this.DateConsentVCLibDateBox.Size = new System.Drawing.Size(180, 20);
		this.DateConsentVCLibDateBox.TabIndex = 5;
		// 
		// IsConsentReceivedDbcCheckBox
		// 
		this.IsConsentReceivedDbcCheckBox.AutoSize = true;
		this.IsConsentReceivedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
		this.IsConsentReceivedDbcCheckBox.Location = new System.Drawing.Point(15, 54);
		this.IsConsentReceivedDbcCheckBox.Name = "IsConsentReceivedDbcCheckBox";
		this.IsConsentReceivedDbcCheckBox.Size = new System.Drawing.Size(123, 17);
		this.IsConsentReceivedDbcCheckBox.TabIndex = 7;
		this.IsConsentReceivedDbcCheckBox.Text = "Cогласие получено";
		this.IsConsentReceivedDbcCheckBox.UseVisualStyleBackColor = false;
		// 
		// CdaSectionConsentAdditionalexamForm
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
		this.Controls.Add(this.DateConsentLabel);
		this.Controls.Add(this.DateConsentVCLibDateBox);
		this.Controls.Add(this.IsConsentReceivedDbcCheckBox);
		this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
		this.FetchMode = PriteTra.UI.FetchMode.Full;
		this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
		this.MaximumSize = new System.Drawing.Size(640, 640);
		this.Name = "CdaSectionConsentAdditionalexamForm";
		this.Size = new System.Drawing.Size(371, 90);
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	private PriteTra.UI.VCLibDateBox DateConsentVCLibDateBox;
	private PriteTra.UI.DbcCheckBox IsConsentReceivedDbcCheckBox;
	private System.Windows.Forms.Label DateConsentLabel;
	}
}
