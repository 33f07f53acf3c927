namespace AKUZ.Client
{
    partial class CdaOnkoCodeDgnForm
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
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.CdaOnkoDgnsLabel = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOnkoDgnsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 6);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(185, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 2;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза";
            // 
            // CdaOnkoDgnsLabel
            // 
            this.CdaOnkoDgnsLabel.AutoSize = true;
            this.CdaOnkoDgnsLabel.Location = new System.Drawing.Point(3, 31);
            this.CdaOnkoDgnsLabel.Name = "CdaOnkoDgnsLabel";
            this.CdaOnkoDgnsLabel.Size = new System.Drawing.Size(89, 13);
            this.CdaOnkoDgnsLabel.TabIndex = 4;
            this.CdaOnkoDgnsLabel.Text = "Диагнозы онко:";
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(194, 3);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(271, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 3;
            // 
            // CdaOnkoDgnsDbcListView2
            // 
            this.CdaOnkoDgnsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoDgnsDbcListView2.CanOpenObjects = true;
            this.CdaOnkoDgnsDbcListView2.ForceReadOnly = false;
            this.CdaOnkoDgnsDbcListView2.FullRowSelect = true;
            this.CdaOnkoDgnsDbcListView2.GridLines = true;
            this.CdaOnkoDgnsDbcListView2.HideSelection = false;
            this.CdaOnkoDgnsDbcListView2.Location = new System.Drawing.Point(3, 47);
            this.CdaOnkoDgnsDbcListView2.Name = "CdaOnkoDgnsDbcListView2";
            this.CdaOnkoDgnsDbcListView2.SelectedObject = null;
            this.CdaOnkoDgnsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoDgnsDbcListView2.Size = new System.Drawing.Size(462, 120);
            this.CdaOnkoDgnsDbcListView2.StyleType = null;
            this.CdaOnkoDgnsDbcListView2.TabIndex = 5;
            this.CdaOnkoDgnsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoDgnsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOnkoCodeDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoDgnsDbcListView2);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.Controls.Add(this.CdaOnkoDgnsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(468, 170);
            this.Name = "CdaOnkoCodeDgnForm";
            this.Size = new System.Drawing.Size(468, 170);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        PriteTra.UI.DbcListView2 CdaOnkoDgnsDbcListView2;
        System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        System.Windows.Forms.Label CdaOnkoDgnsLabel;
        #endregion
    }
}
