namespace AKUZ.Client
{
    partial class EqueueTabloForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.CodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AddEqueueTabloVisitPlaceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelEqueueTabloVisitPlaceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EqueueTabloVisitPlaceLinksLabel = new System.Windows.Forms.Label();
            this.EqueueTabloVisitPlaceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(7, 34);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код:";
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(7, 8);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(51, 13);
            this.BranchLabel.TabIndex = 2;
            this.BranchLabel.Text = "Филиал:";
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.Editing = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(158, 31);
            this.CodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CodeAKUZNumBox.Name = "CodeAKUZNumBox";
            this.CodeAKUZNumBox.Size = new System.Drawing.Size(145, 20);
            this.CodeAKUZNumBox.TabIndex = 1;
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BranchVCLibLinkBox.ForceReadOnly = true;
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(158, 5);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(302, 20);
            this.BranchVCLibLinkBox.TabIndex = 3;
            // 
            // AddEqueueTabloVisitPlaceLinkLabel
            // 
            this.AddEqueueTabloVisitPlaceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddEqueueTabloVisitPlaceLinkLabel.AutoSize = true;
            this.AddEqueueTabloVisitPlaceLinkLabel.Location = new System.Drawing.Point(347, 54);
            this.AddEqueueTabloVisitPlaceLinkLabel.Name = "AddEqueueTabloVisitPlaceLinkLabel";
            this.AddEqueueTabloVisitPlaceLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddEqueueTabloVisitPlaceLinkLabel.TabIndex = 10;
            this.AddEqueueTabloVisitPlaceLinkLabel.TabStop = true;
            this.AddEqueueTabloVisitPlaceLinkLabel.Text = "Добавить";
            // 
            // DelEqueueTabloVisitPlaceLinkLabel
            // 
            this.DelEqueueTabloVisitPlaceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelEqueueTabloVisitPlaceLinkLabel.AutoSize = true;
            this.DelEqueueTabloVisitPlaceLinkLabel.Location = new System.Drawing.Point(410, 54);
            this.DelEqueueTabloVisitPlaceLinkLabel.Name = "DelEqueueTabloVisitPlaceLinkLabel";
            this.DelEqueueTabloVisitPlaceLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelEqueueTabloVisitPlaceLinkLabel.TabIndex = 11;
            this.DelEqueueTabloVisitPlaceLinkLabel.TabStop = true;
            this.DelEqueueTabloVisitPlaceLinkLabel.Text = "Удалить";
            // 
            // EqueueTabloVisitPlaceLinksLabel
            // 
            this.EqueueTabloVisitPlaceLinksLabel.AutoSize = true;
            this.EqueueTabloVisitPlaceLinksLabel.Location = new System.Drawing.Point(7, 78);
            this.EqueueTabloVisitPlaceLinksLabel.Name = "EqueueTabloVisitPlaceLinksLabel";
            this.EqueueTabloVisitPlaceLinksLabel.Size = new System.Drawing.Size(145, 13);
            this.EqueueTabloVisitPlaceLinksLabel.TabIndex = 8;
            this.EqueueTabloVisitPlaceLinksLabel.Text = "Связки с местами приёма:";
            // 
            // EqueueTabloVisitPlaceLinksDbcListView2
            // 
            this.EqueueTabloVisitPlaceLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EqueueTabloVisitPlaceLinksDbcListView2.CanOpenObjects = true;
            this.EqueueTabloVisitPlaceLinksDbcListView2.ForceReadOnly = false;
            this.EqueueTabloVisitPlaceLinksDbcListView2.FullRowSelect = true;
            this.EqueueTabloVisitPlaceLinksDbcListView2.GridLines = true;
            this.EqueueTabloVisitPlaceLinksDbcListView2.HideSelection = false;
            this.EqueueTabloVisitPlaceLinksDbcListView2.Location = new System.Drawing.Point(158, 75);
            this.EqueueTabloVisitPlaceLinksDbcListView2.Name = "EqueueTabloVisitPlaceLinksDbcListView2";
            this.EqueueTabloVisitPlaceLinksDbcListView2.SelectedObject = null;
            this.EqueueTabloVisitPlaceLinksDbcListView2.ShowItemToolTips = true;
            this.EqueueTabloVisitPlaceLinksDbcListView2.Size = new System.Drawing.Size(302, 111);
            this.EqueueTabloVisitPlaceLinksDbcListView2.StyleType = null;
            this.EqueueTabloVisitPlaceLinksDbcListView2.TabIndex = 9;
            this.EqueueTabloVisitPlaceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.EqueueTabloVisitPlaceLinksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // EqueueTabloForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AddEqueueTabloVisitPlaceLinkLabel);
            this.Controls.Add(this.DelEqueueTabloVisitPlaceLinkLabel);
            this.Controls.Add(this.EqueueTabloVisitPlaceLinksLabel);
            this.Controls.Add(this.EqueueTabloVisitPlaceLinksDbcListView2);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.BranchVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(470, 195);
            this.Name = "EqueueTabloForm";
            this.Size = new System.Drawing.Size(470, 195);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.AKUZNumBox CodeAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox BranchVCLibLinkBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label BranchLabel;
        private System.Windows.Forms.LinkLabel AddEqueueTabloVisitPlaceLinkLabel;
        private System.Windows.Forms.LinkLabel DelEqueueTabloVisitPlaceLinkLabel;
        private System.Windows.Forms.Label EqueueTabloVisitPlaceLinksLabel;
        private PriteTra.UI.DbcListView2 EqueueTabloVisitPlaceLinksDbcListView2;
    }
}
