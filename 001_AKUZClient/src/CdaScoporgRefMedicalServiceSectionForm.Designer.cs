namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class CdaScoporgRefMedicalServiceSectionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaScoporgRefMedicalServicesDbcListView2;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label CdaScoporgRefMedicalServicesLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox vcLibLinkBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaScoporgRefMedicalServiceSectionForm));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Цель направления");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Название");
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.CdaScoporgRefMedicalServicesLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaScoporgRefMedicalServicesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.vcLibLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(12, 15);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(147, 13);
            this.LpuMainLabel.TabIndex = 6;
            this.LpuMainLabel.Text = "Медецинская организация:";
            // 
            // CdaScoporgRefMedicalServicesLabel
            // 
            this.CdaScoporgRefMedicalServicesLabel.AutoSize = true;
            this.CdaScoporgRefMedicalServicesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaScoporgRefMedicalServicesLabel.Location = new System.Drawing.Point(12, 128);
            this.CdaScoporgRefMedicalServicesLabel.Name = "CdaScoporgRefMedicalServicesLabel";
            this.CdaScoporgRefMedicalServicesLabel.Size = new System.Drawing.Size(105, 13);
            this.CdaScoporgRefMedicalServicesLabel.TabIndex = 8;
            this.CdaScoporgRefMedicalServicesLabel.Text = "Цели направления:";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(13, 36);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(451, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 7;
            // 
            // CdaScoporgRefMedicalServicesDbcListView2
            // 
            this.CdaScoporgRefMedicalServicesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaScoporgRefMedicalServicesDbcListView2.ForceReadOnly = false;
            this.CdaScoporgRefMedicalServicesDbcListView2.FullRowSelect = true;
            this.CdaScoporgRefMedicalServicesDbcListView2.GridLines = true;
            this.CdaScoporgRefMedicalServicesDbcListView2.HideSelection = false;
            this.CdaScoporgRefMedicalServicesDbcListView2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.CdaScoporgRefMedicalServicesDbcListView2.Location = new System.Drawing.Point(13, 158);
            this.CdaScoporgRefMedicalServicesDbcListView2.Name = "CdaScoporgRefMedicalServicesDbcListView2";
            this.CdaScoporgRefMedicalServicesDbcListView2.SelectedObject = null;
            this.CdaScoporgRefMedicalServicesDbcListView2.ShowItemToolTips = true;
            this.CdaScoporgRefMedicalServicesDbcListView2.Size = new System.Drawing.Size(451, 192);
            this.CdaScoporgRefMedicalServicesDbcListView2.StyleType = null;
            this.CdaScoporgRefMedicalServicesDbcListView2.TabIndex = 9;
            this.CdaScoporgRefMedicalServicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaScoporgRefMedicalServicesDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaScoporgRefMedicalServicesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaScoporgRefMedicalServicesDbcListView2_OnAdd);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Вид направления";
            // 
            // vcLibLinkBox1
            // 
            this.vcLibLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcLibLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vcLibLinkBox1.EnteredText = "";
            this.vcLibLinkBox1.Location = new System.Drawing.Point(13, 85);
            this.vcLibLinkBox1.Name = "vcLibLinkBox1";
            this.vcLibLinkBox1.Size = new System.Drawing.Size(451, 20);
            this.vcLibLinkBox1.TabIndex = 11;
            // 
            // CdaScoporgRefMedicalServiceSectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.vcLibLinkBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.CdaScoporgRefMedicalServicesLabel);
            this.Controls.Add(this.CdaScoporgRefMedicalServicesDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(478, 314);
            this.Name = "CdaScoporgRefMedicalServiceSectionForm";
            this.Size = new System.Drawing.Size(478, 366);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
