namespace AKUZ.Client
{
	partial class CdaRelativesPatientBadHabitsForm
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
      this.components = new System.ComponentModel.Container();
      this.CdaRelativeBadHabitssLabel = new System.Windows.Forms.Label();
      this.CdaCodingDiseaseRelativePatientsLabel = new System.Windows.Forms.Label();
      this.CdaRelativeBadHabitssDbcListView2 = new PriteTra.UI.DbcListView2();
      this.CdaCodingDiseaseRelativePatientsDbcListView2 = new PriteTra.UI.DbcListView2();
      this.label2 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaRelativeBadHabitssLabel
      // 
      this.CdaRelativeBadHabitssLabel.AutoSize = true;
      this.CdaRelativeBadHabitssLabel.Location = new System.Drawing.Point(12, 19);
      this.CdaRelativeBadHabitssLabel.Name = "CdaRelativeBadHabitssLabel";
      this.CdaRelativeBadHabitssLabel.Size = new System.Drawing.Size(260, 13);
      this.CdaRelativeBadHabitssLabel.TabIndex = 2;
      this.CdaRelativeBadHabitssLabel.Text = "Вредные привычки и зависимости родственника:";
      // 
      // CdaCodingDiseaseRelativePatientsLabel
      // 
      this.CdaCodingDiseaseRelativePatientsLabel.AutoSize = true;
      this.CdaCodingDiseaseRelativePatientsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaCodingDiseaseRelativePatientsLabel.Location = new System.Drawing.Point(12, 142);
      this.CdaCodingDiseaseRelativePatientsLabel.Name = "CdaCodingDiseaseRelativePatientsLabel";
      this.CdaCodingDiseaseRelativePatientsLabel.Size = new System.Drawing.Size(278, 13);
      this.CdaCodingDiseaseRelativePatientsLabel.TabIndex = 4;
      this.CdaCodingDiseaseRelativePatientsLabel.Text = "Кодирование заболевания у родственника пациента:";
      // 
      // CdaRelativeBadHabitssDbcListView2
      // 
      this.CdaRelativeBadHabitssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaRelativeBadHabitssDbcListView2.CanOpenObjects = true;
      this.CdaRelativeBadHabitssDbcListView2.ForceReadOnly = false;
      this.CdaRelativeBadHabitssDbcListView2.FullRowSelect = true;
      this.CdaRelativeBadHabitssDbcListView2.GridLines = true;
      this.CdaRelativeBadHabitssDbcListView2.HideSelection = false;
      this.CdaRelativeBadHabitssDbcListView2.Location = new System.Drawing.Point(15, 47);
      this.CdaRelativeBadHabitssDbcListView2.Name = "CdaRelativeBadHabitssDbcListView2";
      this.CdaRelativeBadHabitssDbcListView2.OwnerDraw = true;
      this.CdaRelativeBadHabitssDbcListView2.SelectedObject = null;
      this.CdaRelativeBadHabitssDbcListView2.ShowItemToolTips = true;
      this.CdaRelativeBadHabitssDbcListView2.Size = new System.Drawing.Size(257, 72);
      this.CdaRelativeBadHabitssDbcListView2.StyleType = null;
      this.CdaRelativeBadHabitssDbcListView2.TabIndex = 0;
      this.CdaRelativeBadHabitssDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaRelativeBadHabitssDbcListView2.View = System.Windows.Forms.View.Details;
      this.CdaRelativeBadHabitssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaRelativeBadHabitssDbcListView2_OnAdd);
      // 
      // CdaCodingDiseaseRelativePatientsDbcListView2
      // 
      this.CdaCodingDiseaseRelativePatientsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaCodingDiseaseRelativePatientsDbcListView2.CanOpenObjects = true;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.ForceReadOnly = false;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.FullRowSelect = true;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.GridLines = true;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.HideSelection = false;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.Location = new System.Drawing.Point(15, 176);
      this.CdaCodingDiseaseRelativePatientsDbcListView2.Name = "CdaCodingDiseaseRelativePatientsDbcListView2";
      this.CdaCodingDiseaseRelativePatientsDbcListView2.OwnerDraw = true;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.SelectedObject = null;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.ShowItemToolTips = true;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.Size = new System.Drawing.Size(257, 74);
      this.CdaCodingDiseaseRelativePatientsDbcListView2.StyleType = null;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.TabIndex = 1;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaCodingDiseaseRelativePatientsDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(12, 19);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(260, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Вредные привычки и зависимости родственника:";
      // 
      // CdaRelativesPatientBadHabitsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaRelativesPatientBadHabitsForm";
      this.Size = new System.Drawing.Size(300, 284);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.CdaRelativeBadHabitssLabel);
      this.Controls.Add(this.CdaRelativeBadHabitssDbcListView2);
      this.Controls.Add(this.CdaCodingDiseaseRelativePatientsLabel);
      this.Controls.Add(this.CdaCodingDiseaseRelativePatientsDbcListView2);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}

		#endregion
    
    private PriteTra.UI.DbcListView2 CdaRelativeBadHabitssDbcListView2;
    private PriteTra.UI.DbcListView2 CdaCodingDiseaseRelativePatientsDbcListView2;
    private System.Windows.Forms.Label CdaRelativeBadHabitssLabel;
    private System.Windows.Forms.Label CdaCodingDiseaseRelativePatientsLabel;
    private System.Windows.Forms.Label label2;
	}
}
