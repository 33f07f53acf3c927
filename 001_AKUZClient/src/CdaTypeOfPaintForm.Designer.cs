namespace AKUZ.Client
{
    partial class CdaTypeOfPaintForm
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
            this.CdaHistologicalBlocksLabel = new System.Windows.Forms.Label();
            this.EhrRusA5TOC815RSLabel = new System.Windows.Forms.Label();
            this.CdaHistologicalBlocksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRusA5TOC815RSVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaHistologicalBlocksLabel
            // 
            this.CdaHistologicalBlocksLabel.AutoSize = true;
            this.CdaHistologicalBlocksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaHistologicalBlocksLabel.Location = new System.Drawing.Point(9, 53);
            this.CdaHistologicalBlocksLabel.Name = "CdaHistologicalBlocksLabel";
            this.CdaHistologicalBlocksLabel.Size = new System.Drawing.Size(130, 13);
            this.CdaHistologicalBlocksLabel.TabIndex = 2;
            this.CdaHistologicalBlocksLabel.Text = "Гистологические блоки:";
            // 
            // EhrRusA5TOC815RSLabel
            // 
            this.EhrRusA5TOC815RSLabel.AutoSize = true;
            this.EhrRusA5TOC815RSLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusA5TOC815RSLabel.Location = new System.Drawing.Point(9, 9);
            this.EhrRusA5TOC815RSLabel.Name = "EhrRusA5TOC815RSLabel";
            this.EhrRusA5TOC815RSLabel.Size = new System.Drawing.Size(419, 13);
            this.EhrRusA5TOC815RSLabel.TabIndex = 4;
            this.EhrRusA5TOC815RSLabel.Text = "Вид окраски, реакции, определения для патолого-анатомических исследования:";
            // 
            // CdaHistologicalBlocksDbcListView2
            // 
            this.CdaHistologicalBlocksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaHistologicalBlocksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaHistologicalBlocksDbcListView2.ForceReadOnly = false;
            this.CdaHistologicalBlocksDbcListView2.FullRowSelect = true;
            this.CdaHistologicalBlocksDbcListView2.GridLines = true;
            this.CdaHistologicalBlocksDbcListView2.HideSelection = false;
            this.CdaHistologicalBlocksDbcListView2.Location = new System.Drawing.Point(12, 71);
            this.CdaHistologicalBlocksDbcListView2.Name = "CdaHistologicalBlocksDbcListView2";
            this.CdaHistologicalBlocksDbcListView2.SelectedObject = null;
            this.CdaHistologicalBlocksDbcListView2.ShowItemToolTips = true;
            this.CdaHistologicalBlocksDbcListView2.Size = new System.Drawing.Size(422, 184);
            this.CdaHistologicalBlocksDbcListView2.StyleType = null;
            this.CdaHistologicalBlocksDbcListView2.TabIndex = 2;
            this.CdaHistologicalBlocksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaHistologicalBlocksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaHistologicalBlocksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaHistologicalBlocksDbcListView2_OnAdd);
            // 
            // EhrRusA5TOC815RSVCLibLinkBox
            // 
            this.EhrRusA5TOC815RSVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusA5TOC815RSVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusA5TOC815RSVCLibLinkBox.EnteredText = "";
            this.EhrRusA5TOC815RSVCLibLinkBox.Location = new System.Drawing.Point(12, 27);
            this.EhrRusA5TOC815RSVCLibLinkBox.Name = "EhrRusA5TOC815RSVCLibLinkBox";
            this.EhrRusA5TOC815RSVCLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.EhrRusA5TOC815RSVCLibLinkBox.TabIndex = 0;
            // 
            // CdaTypeOfPaintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaHistologicalBlocksLabel);
            this.Controls.Add(this.CdaHistologicalBlocksDbcListView2);
            this.Controls.Add(this.EhrRusA5TOC815RSLabel);
            this.Controls.Add(this.EhrRusA5TOC815RSVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(453, 271);
            this.Name = "CdaTypeOfPaintForm";
            this.Size = new System.Drawing.Size(453, 271);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaHistologicalBlocksDbcListView2;
        private PriteTra.UI.VCLibLinkBox EhrRusA5TOC815RSVCLibLinkBox;
        private System.Windows.Forms.Label CdaHistologicalBlocksLabel;
        private System.Windows.Forms.Label EhrRusA5TOC815RSLabel;
    }
}
