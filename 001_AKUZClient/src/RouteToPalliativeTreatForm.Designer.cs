namespace AKUZ.Client
{
	partial class RouteToPalliativeTreatForm
	{
		private System.ComponentModel.IContainer components = null;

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
			this.PostLabel = new System.Windows.Forms.Label();
			this.RouteDateLabel = new System.Windows.Forms.Label();
			this.PalliativeRouteReasonLabel = new System.Windows.Forms.Label();
			this.IsFirstRouteLabel = new System.Windows.Forms.Label();
			this.PalliativeRouteToLabel = new System.Windows.Forms.Label();
			this.MKBLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RouteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PalliativeRouteReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PalliativeRouteToDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.DiagDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MKBCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.LpuToVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NotButton = new PriteTra.UI.GlassButton();
			this.AgreeButton = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(3, 6);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(200, 13);
			this.PostLabel.TabIndex = 0;
			this.PostLabel.Text = "Должность направившего на лечение";
			// 
			// RouteDateLabel
			// 
			this.RouteDateLabel.AutoSize = true;
			this.RouteDateLabel.Location = new System.Drawing.Point(3, 31);
			this.RouteDateLabel.Name = "RouteDateLabel";
			this.RouteDateLabel.Size = new System.Drawing.Size(102, 13);
			this.RouteDateLabel.TabIndex = 2;
			this.RouteDateLabel.Text = "Дата направления";
			// 
			// PalliativeRouteReasonLabel
			// 
			this.PalliativeRouteReasonLabel.AutoSize = true;
			this.PalliativeRouteReasonLabel.Location = new System.Drawing.Point(3, 82);
			this.PalliativeRouteReasonLabel.Name = "PalliativeRouteReasonLabel";
			this.PalliativeRouteReasonLabel.Size = new System.Drawing.Size(202, 13);
			this.PalliativeRouteReasonLabel.TabIndex = 6;
			this.PalliativeRouteReasonLabel.Text = "Основание для паллиативной помощи";
			// 
			// IsFirstRouteLabel
			// 
			this.IsFirstRouteLabel.AutoSize = true;
			this.IsFirstRouteLabel.Location = new System.Drawing.Point(3, 108);
			this.IsFirstRouteLabel.Name = "IsFirstRouteLabel";
			this.IsFirstRouteLabel.Size = new System.Drawing.Size(24, 13);
			this.IsFirstRouteLabel.TabIndex = 8;
			this.IsFirstRouteLabel.Text = "МО";
			// 
			// PalliativeRouteToLabel
			// 
			this.PalliativeRouteToLabel.AutoSize = true;
			this.PalliativeRouteToLabel.Location = new System.Drawing.Point(3, 56);
			this.PalliativeRouteToLabel.Name = "PalliativeRouteToLabel";
			this.PalliativeRouteToLabel.Size = new System.Drawing.Size(72, 13);
			this.PalliativeRouteToLabel.TabIndex = 4;
			this.PalliativeRouteToLabel.Text = "Направлен в";
			// 
			// MKBLabel
			// 
			this.MKBLabel.AutoSize = true;
			this.MKBLabel.Location = new System.Drawing.Point(3, 133);
			this.MKBLabel.Name = "MKBLabel";
			this.MKBLabel.Size = new System.Drawing.Size(51, 13);
			this.MKBLabel.TabIndex = 10;
			this.MKBLabel.Text = "Диагноз";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(230, 3);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(374, 20);
			this.PostVCLibLinkBox.TabIndex = 1;
			// 
			// RouteDateVCLibDateBox
			// 
			this.RouteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RouteDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RouteDateVCLibDateBox.Location = new System.Drawing.Point(230, 28);
			this.RouteDateVCLibDateBox.Name = "RouteDateVCLibDateBox";
			this.RouteDateVCLibDateBox.Size = new System.Drawing.Size(121, 20);
			this.RouteDateVCLibDateBox.TabIndex = 3;
			// 
			// PalliativeRouteReasonDbcComboBoxTbl
			// 
			this.PalliativeRouteReasonDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PalliativeRouteReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PalliativeRouteReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PalliativeRouteReasonDbcComboBoxTbl.FormattingEnabled = true;
			this.PalliativeRouteReasonDbcComboBoxTbl.Location = new System.Drawing.Point(230, 79);
			this.PalliativeRouteReasonDbcComboBoxTbl.Name = "PalliativeRouteReasonDbcComboBoxTbl";
			this.PalliativeRouteReasonDbcComboBoxTbl.Size = new System.Drawing.Size(374, 21);
			this.PalliativeRouteReasonDbcComboBoxTbl.TabIndex = 7;
			// 
			// PalliativeRouteToDbcComboBoxTbl
			// 
			this.PalliativeRouteToDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PalliativeRouteToDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PalliativeRouteToDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PalliativeRouteToDbcComboBoxTbl.FormattingEnabled = true;
			this.PalliativeRouteToDbcComboBoxTbl.Location = new System.Drawing.Point(230, 53);
			this.PalliativeRouteToDbcComboBoxTbl.Name = "PalliativeRouteToDbcComboBoxTbl";
			this.PalliativeRouteToDbcComboBoxTbl.Size = new System.Drawing.Size(374, 21);
			this.PalliativeRouteToDbcComboBoxTbl.TabIndex = 5;
			this.PalliativeRouteToDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PalliativeRouteToDbcComboBoxTbl_OnEdited);
			// 
			// DiagDbcTextBox
			// 
			this.DiagDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DiagDbcTextBox.Location = new System.Drawing.Point(230, 130);
			this.DiagDbcTextBox.Name = "DiagDbcTextBox";
			this.DiagDbcTextBox.Size = new System.Drawing.Size(374, 20);
			this.DiagDbcTextBox.TabIndex = 12;
			// 
			// MKBCodeLinkBox
			// 
			this.MKBCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MKBCodeLinkBox.EnteredText = "";
			this.MKBCodeLinkBox.Location = new System.Drawing.Point(129, 130);
			this.MKBCodeLinkBox.Name = "MKBCodeLinkBox";
			this.MKBCodeLinkBox.Size = new System.Drawing.Size(95, 20);
			this.MKBCodeLinkBox.TabIndex = 11;
			this.MKBCodeLinkBox.OnEdited += new System.EventHandler(this.ConfirmMKBCodeLinkBox_OnEdited);
			// 
			// LpuToVcLibLinkBox
			// 
			this.LpuToVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.LpuToVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuToVcLibLinkBox.EnteredText = "";
			this.LpuToVcLibLinkBox.Location = new System.Drawing.Point(230, 105);
			this.LpuToVcLibLinkBox.Name = "LpuToVcLibLinkBox";
			this.LpuToVcLibLinkBox.Size = new System.Drawing.Size(374, 20);
			this.LpuToVcLibLinkBox.TabIndex = 9;
			// 
			// NotButton
			// 
			this.NotButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.NotButton.BackColor = System.Drawing.Color.Transparent;
			this.NotButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NotButton.ForeColor = System.Drawing.Color.Black;
			this.NotButton.GlowColor = System.Drawing.Color.Teal;
			this.NotButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.NotButton.Location = new System.Drawing.Point(461, 155);
			this.NotButton.Name = "NotButton";
			this.NotButton.Size = new System.Drawing.Size(143, 25);
			this.NotButton.TabIndex = 14;
			this.NotButton.Text = "Отказать";
			this.NotButton.Visible = false;
			this.NotButton.Click += new System.EventHandler(this.NotButton_Click);
			// 
			// AgreeButton
			// 
			this.AgreeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AgreeButton.BackColor = System.Drawing.Color.Transparent;
			this.AgreeButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AgreeButton.ForeColor = System.Drawing.Color.Black;
			this.AgreeButton.GlowColor = System.Drawing.Color.Teal;
			this.AgreeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AgreeButton.Location = new System.Drawing.Point(307, 155);
			this.AgreeButton.Name = "AgreeButton";
			this.AgreeButton.Size = new System.Drawing.Size(143, 25);
			this.AgreeButton.TabIndex = 13;
			this.AgreeButton.Text = "Принять";
			this.AgreeButton.Visible = false;
			this.AgreeButton.Click += new System.EventHandler(this.AgreeButton_Click);
			// 
			// RouteToPalliativeTreatForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NotButton);
			this.Controls.Add(this.AgreeButton);
			this.Controls.Add(this.LpuToVcLibLinkBox);
			this.Controls.Add(this.DiagDbcTextBox);
			this.Controls.Add(this.MKBCodeLinkBox);
			this.Controls.Add(this.PalliativeRouteToDbcComboBoxTbl);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.RouteDateLabel);
			this.Controls.Add(this.RouteDateVCLibDateBox);
			this.Controls.Add(this.PalliativeRouteReasonLabel);
			this.Controls.Add(this.PalliativeRouteReasonDbcComboBoxTbl);
			this.Controls.Add(this.IsFirstRouteLabel);
			this.Controls.Add(this.PalliativeRouteToLabel);
			this.Controls.Add(this.MKBLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(607, 182);
			this.MinimumSize = new System.Drawing.Size(607, 182);
			this.Name = "RouteToPalliativeTreatForm";
			this.Size = new System.Drawing.Size(607, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox RouteDateVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl PalliativeRouteReasonDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl PalliativeRouteToDbcComboBoxTbl;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label RouteDateLabel;
		private System.Windows.Forms.Label PalliativeRouteReasonLabel;
		private System.Windows.Forms.Label IsFirstRouteLabel;
		private System.Windows.Forms.Label PalliativeRouteToLabel;
		private System.Windows.Forms.Label MKBLabel;
		private PriteTra.UI.DbcTextBox DiagDbcTextBox;
		private PriteTra.UI.MKBCodeLinkBox MKBCodeLinkBox;
		private PriteTra.UI.VCLibLinkBox LpuToVcLibLinkBox;
		private PriteTra.UI.GlassButton NotButton;
		private PriteTra.UI.GlassButton AgreeButton;
	}
}
