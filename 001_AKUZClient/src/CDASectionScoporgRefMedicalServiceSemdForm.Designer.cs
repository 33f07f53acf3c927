namespace AKUZ.Client
{
	partial class CdaSectionScoporgRefMedicalServiceSemdForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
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
            this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.CdaScoporgRefMedicalServiceSemdsLabel = new System.Windows.Forms.Label();
            this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.lpuMainLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(14, 125);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(176, 13);
            this.EhrRusUfv619e3suLabel.TabIndex = 4;
            this.EhrRusUfv619e3suLabel.Text = "Виды медицинских направлений:";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DivisionLabel.Location = new System.Drawing.Point(14, 77);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
            this.DivisionLabel.TabIndex = 6;
            this.DivisionLabel.Text = "Отделение:";
            // 
            // CdaScoporgRefMedicalServiceSemdsLabel
            // 
            this.CdaScoporgRefMedicalServiceSemdsLabel.AutoSize = true;
            this.CdaScoporgRefMedicalServiceSemdsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaScoporgRefMedicalServiceSemdsLabel.Location = new System.Drawing.Point(14, 182);
            this.CdaScoporgRefMedicalServiceSemdsLabel.Name = "CdaScoporgRefMedicalServiceSemdsLabel";
            this.CdaScoporgRefMedicalServiceSemdsLabel.Size = new System.Drawing.Size(46, 13);
            this.CdaScoporgRefMedicalServiceSemdsLabel.TabIndex = 8;
            this.CdaScoporgRefMedicalServiceSemdsLabel.Text = "Услуги:";
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(17, 150);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(448, 20);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 5;
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(17, 102);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(448, 20);
            this.DivisionVCLibLinkBox.TabIndex = 7;
            // 
            // CdaScoporgRefMedicalServiceSemdsDbcListView2
            // 
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.ForceReadOnly = false;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.FullRowSelect = true;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.GridLines = true;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.HideSelection = false;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.Location = new System.Drawing.Point(17, 208);
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.Name = "CdaScoporgRefMedicalServiceSemdsDbcListView2";
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.SelectedObject = null;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.ShowItemToolTips = true;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.Size = new System.Drawing.Size(448, 120);
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.StyleType = null;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.TabIndex = 9;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaScoporgRefMedicalServiceSemdsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaScoporgRefMedicalServiceSemdsDbcListView2_OnAdd);
            // 
            // lpuMainLibLinkBox
            // 
            this.lpuMainLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lpuMainLibLinkBox.EnteredText = "";
            this.lpuMainLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lpuMainLibLinkBox.Location = new System.Drawing.Point(17, 38);
            this.lpuMainLibLinkBox.Name = "lpuMainLibLinkBox";
            this.lpuMainLibLinkBox.Size = new System.Drawing.Size(448, 20);
            this.lpuMainLibLinkBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "МО:";
            // 
            // CdaSectionScoporgRefMedicalServiceSemdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lpuMainLibLinkBox);
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.DivisionVCLibLinkBox);
            this.Controls.Add(this.CdaScoporgRefMedicalServiceSemdsLabel);
            this.Controls.Add(this.CdaScoporgRefMedicalServiceSemdsDbcListView2);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Name = "CdaSectionScoporgRefMedicalServiceSemdForm";
            this.Size = new System.Drawing.Size(479, 346);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label CdaScoporgRefMedicalServiceSemdsLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaScoporgRefMedicalServiceSemdsDbcListView2;
		private PriteTra.UI.VCLibLinkBox lpuMainLibLinkBox;
		private System.Windows.Forms.Label label1;
    }
}
