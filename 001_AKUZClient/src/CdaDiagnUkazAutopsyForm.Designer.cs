namespace AKUZ.Client
{
	partial class CdaDiagnUkazAutopsyForm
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
			this.VidNozolEdinDiagnLabel = new System.Windows.Forms.Label();
			this.KlinichFormulDiagnLabel = new System.Windows.Forms.Label();
			this.MkbCodeLabel = new System.Windows.Forms.Label();
			this.MkbDescLabel = new System.Windows.Forms.Label();
			this.StepenjObosnDiagnLabel = new System.Windows.Forms.Label();
			this.VidNozolEdinDiagnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.KlinichFormulDiagnDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.StepenjObosnDiagnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// VidNozolEdinDiagnLabel
			// 
			this.VidNozolEdinDiagnLabel.AutoSize = true;
			this.VidNozolEdinDiagnLabel.BackColor = System.Drawing.Color.Transparent;
			this.VidNozolEdinDiagnLabel.Location = new System.Drawing.Point(12, 10);
			this.VidNozolEdinDiagnLabel.Name = "VidNozolEdinDiagnLabel";
			this.VidNozolEdinDiagnLabel.Size = new System.Drawing.Size(211, 13);
			this.VidNozolEdinDiagnLabel.TabIndex = 0;
			this.VidNozolEdinDiagnLabel.Text = "Вид нозологической единицы диагноза:";
			// 
			// KlinichFormulDiagnLabel
			// 
			this.KlinichFormulDiagnLabel.AutoSize = true;
			this.KlinichFormulDiagnLabel.BackColor = System.Drawing.Color.Transparent;
			this.KlinichFormulDiagnLabel.Location = new System.Drawing.Point(12, 35);
			this.KlinichFormulDiagnLabel.Name = "KlinichFormulDiagnLabel";
			this.KlinichFormulDiagnLabel.Size = new System.Drawing.Size(204, 13);
			this.KlinichFormulDiagnLabel.TabIndex = 2;
			this.KlinichFormulDiagnLabel.Text = "Клиническая формулировка диагноза:";
			// 
			// MkbCodeLabel
			// 
			this.MkbCodeLabel.AutoSize = true;
			this.MkbCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbCodeLabel.Location = new System.Drawing.Point(12, 60);
			this.MkbCodeLabel.Name = "MkbCodeLabel";
			this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MkbCodeLabel.TabIndex = 4;
			this.MkbCodeLabel.Text = "Код МКБ:";
			// 
			// MkbDescLabel
			// 
			this.MkbDescLabel.AutoSize = true;
			this.MkbDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbDescLabel.Location = new System.Drawing.Point(12, 85);
			this.MkbDescLabel.Name = "MkbDescLabel";
			this.MkbDescLabel.Size = new System.Drawing.Size(86, 13);
			this.MkbDescLabel.TabIndex = 6;
			this.MkbDescLabel.Text = "Описание МКБ:";
			// 
			// StepenjObosnDiagnLabel
			// 
			this.StepenjObosnDiagnLabel.AutoSize = true;
			this.StepenjObosnDiagnLabel.BackColor = System.Drawing.Color.Transparent;
			this.StepenjObosnDiagnLabel.Location = new System.Drawing.Point(12, 110);
			this.StepenjObosnDiagnLabel.Name = "StepenjObosnDiagnLabel";
			this.StepenjObosnDiagnLabel.Size = new System.Drawing.Size(188, 13);
			this.StepenjObosnDiagnLabel.TabIndex = 8;
			this.StepenjObosnDiagnLabel.Text = "Степень обоснованности диагноза:";
			// 
			// VidNozolEdinDiagnVCLibLinkBox
			// 
			this.VidNozolEdinDiagnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.VidNozolEdinDiagnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VidNozolEdinDiagnVCLibLinkBox.EnteredText = "";
			this.VidNozolEdinDiagnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.VidNozolEdinDiagnVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
			this.VidNozolEdinDiagnVCLibLinkBox.Name = "VidNozolEdinDiagnVCLibLinkBox";
			this.VidNozolEdinDiagnVCLibLinkBox.Size = new System.Drawing.Size(235, 20);
			this.VidNozolEdinDiagnVCLibLinkBox.TabIndex = 1;
			// 
			// KlinichFormulDiagnDbcTextBox
			// 
			this.KlinichFormulDiagnDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.KlinichFormulDiagnDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.KlinichFormulDiagnDbcTextBox.Location = new System.Drawing.Point(240, 35);
			this.KlinichFormulDiagnDbcTextBox.Name = "KlinichFormulDiagnDbcTextBox";
			this.KlinichFormulDiagnDbcTextBox.Size = new System.Drawing.Size(235, 20);
			this.KlinichFormulDiagnDbcTextBox.TabIndex = 3;
			// 
			// mkbCodeLinkBox
			// 
			this.mkbCodeLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mkbCodeLinkBox.EnteredText = "";
			this.mkbCodeLinkBox.Location = new System.Drawing.Point(240, 60);
			this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
			this.mkbCodeLinkBox.Size = new System.Drawing.Size(235, 20);
			this.mkbCodeLinkBox.TabIndex = 5;
			this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
			// 
			// MkbDescDbcTextBox
			// 
			this.MkbDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MkbDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MkbDescDbcTextBox.ForceReadOnly = true;
			this.MkbDescDbcTextBox.Location = new System.Drawing.Point(240, 85);
			this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
			this.MkbDescDbcTextBox.Size = new System.Drawing.Size(235, 20);
			this.MkbDescDbcTextBox.TabIndex = 7;
			// 
			// StepenjObosnDiagnVCLibLinkBox
			// 
			this.StepenjObosnDiagnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.StepenjObosnDiagnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StepenjObosnDiagnVCLibLinkBox.EnteredText = "";
			this.StepenjObosnDiagnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.StepenjObosnDiagnVCLibLinkBox.Location = new System.Drawing.Point(240, 110);
			this.StepenjObosnDiagnVCLibLinkBox.Name = "StepenjObosnDiagnVCLibLinkBox";
			this.StepenjObosnDiagnVCLibLinkBox.Size = new System.Drawing.Size(235, 20);
			this.StepenjObosnDiagnVCLibLinkBox.TabIndex = 9;
			// 
			// CdaDiagnUkazAutopsyForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.VidNozolEdinDiagnLabel);
			this.Controls.Add(this.VidNozolEdinDiagnVCLibLinkBox);
			this.Controls.Add(this.KlinichFormulDiagnLabel);
			this.Controls.Add(this.KlinichFormulDiagnDbcTextBox);
			this.Controls.Add(this.MkbCodeLabel);
			this.Controls.Add(this.mkbCodeLinkBox);
			this.Controls.Add(this.MkbDescLabel);
			this.Controls.Add(this.MkbDescDbcTextBox);
			this.Controls.Add(this.StepenjObosnDiagnLabel);
			this.Controls.Add(this.StepenjObosnDiagnVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 460);
			this.Name = "CdaDiagnUkazAutopsyForm";
			this.Size = new System.Drawing.Size(490, 146);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox VidNozolEdinDiagnVCLibLinkBox;
		private PriteTra.UI.DbcTextBox KlinichFormulDiagnDbcTextBox;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
		private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
		private PriteTra.UI.VCLibLinkBox StepenjObosnDiagnVCLibLinkBox;
		private System.Windows.Forms.Label VidNozolEdinDiagnLabel;
		private System.Windows.Forms.Label KlinichFormulDiagnLabel;
		private System.Windows.Forms.Label MkbCodeLabel;
		private System.Windows.Forms.Label MkbDescLabel;
		private System.Windows.Forms.Label StepenjObosnDiagnLabel;
	}
}
