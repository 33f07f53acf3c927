using PriteTra.UI.UIFactory;

namespace AKUZ.Client
{
    partial class CdaSectionLabodeliRenmezoForm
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
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.NewBornCountLabel = new System.Windows.Forms.Label();
            this.ChildBirthTermLabel = new System.Windows.Forms.Label();
            this.BloodLossVolumeLabel = new System.Windows.Forms.Label();
            this.CdaNewbornAkeneosLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NewBornCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChildBirthTermAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BloodLossVolumeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaNewbornAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 3);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(151, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
            this.EhrRus5p7qt9v2nbLabel.Text = "Медицинская услуга (Роды):";
            // 
            // NewBornCountLabel
            // 
            this.NewBornCountLabel.AutoSize = true;
            this.NewBornCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.NewBornCountLabel.Location = new System.Drawing.Point(3, 28);
            this.NewBornCountLabel.Name = "NewBornCountLabel";
            this.NewBornCountLabel.Size = new System.Drawing.Size(138, 13);
            this.NewBornCountLabel.TabIndex = 6;
            this.NewBornCountLabel.Text = "Число родившихся детей:";
            // 
            // ChildBirthTermLabel
            // 
            this.ChildBirthTermLabel.AutoSize = true;
            this.ChildBirthTermLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildBirthTermLabel.Location = new System.Drawing.Point(3, 53);
            this.ChildBirthTermLabel.Name = "ChildBirthTermLabel";
            this.ChildBirthTermLabel.Size = new System.Drawing.Size(113, 13);
            this.ChildBirthTermLabel.TabIndex = 8;
            this.ChildBirthTermLabel.Text = "Срок родов (недели):";
            // 
            // BloodLossVolumeLabel
            // 
            this.BloodLossVolumeLabel.AutoSize = true;
            this.BloodLossVolumeLabel.BackColor = System.Drawing.Color.Transparent;
            this.BloodLossVolumeLabel.Location = new System.Drawing.Point(3, 78);
            this.BloodLossVolumeLabel.Name = "BloodLossVolumeLabel";
            this.BloodLossVolumeLabel.Size = new System.Drawing.Size(136, 13);
            this.BloodLossVolumeLabel.TabIndex = 10;
            this.BloodLossVolumeLabel.Text = "Объем кровопотери (мл):";
            // 
            // CdaNewbornAkeneosLabel
            // 
            this.CdaNewbornAkeneosLabel.AutoSize = true;
            this.CdaNewbornAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaNewbornAkeneosLabel.Location = new System.Drawing.Point(3, 103);
            this.CdaNewbornAkeneosLabel.Name = "CdaNewbornAkeneosLabel";
            this.CdaNewbornAkeneosLabel.Size = new System.Drawing.Size(94, 13);
            this.CdaNewbornAkeneosLabel.TabIndex = 12;
            this.CdaNewbornAkeneosLabel.Text = "Новорожденные:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(160, 3);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
            // 
            // NewBornCountAKUZNumBox
            // 
            this.NewBornCountAKUZNumBox.Editing = false;
            this.NewBornCountAKUZNumBox.Location = new System.Drawing.Point(160, 28);
            this.NewBornCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NewBornCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NewBornCountAKUZNumBox.Name = "NewBornCountAKUZNumBox";
            this.NewBornCountAKUZNumBox.Size = new System.Drawing.Size(327, 20);
            this.NewBornCountAKUZNumBox.TabIndex = 1;
            // 
            // ChildBirthTermAKUZNumBox
            // 
            this.ChildBirthTermAKUZNumBox.Editing = false;
            this.ChildBirthTermAKUZNumBox.Location = new System.Drawing.Point(160, 53);
            this.ChildBirthTermAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildBirthTermAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildBirthTermAKUZNumBox.Name = "ChildBirthTermAKUZNumBox";
            this.ChildBirthTermAKUZNumBox.Size = new System.Drawing.Size(327, 20);
            this.ChildBirthTermAKUZNumBox.TabIndex = 2;
            // 
            // BloodLossVolumeAKUZNumBox
            // 
            this.BloodLossVolumeAKUZNumBox.Editing = false;
            this.BloodLossVolumeAKUZNumBox.Location = new System.Drawing.Point(160, 78);
            this.BloodLossVolumeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BloodLossVolumeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BloodLossVolumeAKUZNumBox.Name = "BloodLossVolumeAKUZNumBox";
            this.BloodLossVolumeAKUZNumBox.Size = new System.Drawing.Size(327, 20);
            this.BloodLossVolumeAKUZNumBox.TabIndex = 3;
            // 
            // CdaNewbornAkeneosVcLibListView
            // 
            this.CdaNewbornAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaNewbornAkeneosVcLibListView.FullRowSelect = true;
            this.CdaNewbornAkeneosVcLibListView.GridLines = true;
            this.CdaNewbornAkeneosVcLibListView.HideSelection = false;
            this.CdaNewbornAkeneosVcLibListView.Location = new System.Drawing.Point(160, 103);
            this.CdaNewbornAkeneosVcLibListView.MultiSelect = false;
            this.CdaNewbornAkeneosVcLibListView.Name = "CdaNewbornAkeneosVcLibListView";
            this.CdaNewbornAkeneosVcLibListView.SelectedObject = null;
            this.CdaNewbornAkeneosVcLibListView.Size = new System.Drawing.Size(327, 120);
            this.CdaNewbornAkeneosVcLibListView.StyleType = null;
            this.CdaNewbornAkeneosVcLibListView.TabIndex = 4;
            this.CdaNewbornAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaNewbornAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaNewbornAkeneosVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Пол";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата рождения";
            // 
            // CdaSectionLabodeliRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaNewbornAkeneosVcLibListView);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.NewBornCountLabel);
            this.Controls.Add(this.NewBornCountAKUZNumBox);
            this.Controls.Add(this.ChildBirthTermLabel);
            this.Controls.Add(this.ChildBirthTermAKUZNumBox);
            this.Controls.Add(this.BloodLossVolumeLabel);
            this.Controls.Add(this.BloodLossVolumeAKUZNumBox);
            this.Controls.Add(this.CdaNewbornAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 228);
            this.MinimumSize = new System.Drawing.Size(490, 228);
            this.Name = "CdaSectionLabodeliRenmezoForm";
            this.Size = new System.Drawing.Size(490, 228);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox NewBornCountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox ChildBirthTermAKUZNumBox;
        private PriteTra.UI.AKUZNumBox BloodLossVolumeAKUZNumBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label NewBornCountLabel;
        private System.Windows.Forms.Label ChildBirthTermLabel;
        private System.Windows.Forms.Label BloodLossVolumeLabel;
        private System.Windows.Forms.Label CdaNewbornAkeneosLabel;
        private PriteTra.UI.VCLibListView CdaNewbornAkeneosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
