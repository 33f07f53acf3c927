namespace AKUZ.Client 
{
    partial class CdaOnkoSectionDgnForm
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
            this.CdaOnkoDgnsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoDgnsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AddContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaOnkoDgnsLabel
            // 
            this.CdaOnkoDgnsLabel.AutoSize = true;
            this.CdaOnkoDgnsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoDgnsLabel.Location = new System.Drawing.Point(3, 0);
            this.CdaOnkoDgnsLabel.Name = "CdaOnkoDgnsLabel";
            this.CdaOnkoDgnsLabel.Size = new System.Drawing.Size(89, 13);
            this.CdaOnkoDgnsLabel.TabIndex = 2;
            this.CdaOnkoDgnsLabel.Text = "Диагнозы онко:";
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
            this.CdaOnkoDgnsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.CdaOnkoDgnsDbcListView2.Name = "CdaOnkoDgnsDbcListView2";
            this.CdaOnkoDgnsDbcListView2.OwnerDraw = true;
            this.CdaOnkoDgnsDbcListView2.SelectedObject = null;
            this.CdaOnkoDgnsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoDgnsDbcListView2.Size = new System.Drawing.Size(484, 181);
            this.CdaOnkoDgnsDbcListView2.StyleType = null;
            this.CdaOnkoDgnsDbcListView2.TabIndex = 3;
            this.CdaOnkoDgnsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoDgnsDbcListView2.View = global::System.Windows.Forms.View.Details;
            this.CdaOnkoDgnsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoDgnsDbcListView2_OnAdd);
            // 
            // AddContextMenuStrip
            // 
            this.AddContextMenuStrip.Name = "AddContextMenuStrip";
            this.AddContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.AddLinkLabel.ContextMenuStrip = this.AddContextMenuStrip;
            this.AddLinkLabel.Location = new System.Drawing.Point(430, 0);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 5;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            this.AddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLinkLabel_LinkClicked);
            // 
            // CdaOnkoSectionDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoDgnsDbcListView2);
            this.Controls.Add(this.AddLinkLabel);
            this.Controls.Add(this.CdaOnkoDgnsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(490, 200);
            this.Name = "CdaOnkoSectionDgnForm";
            this.Size = new System.Drawing.Size(490, 200);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaOnkoDgnsDbcListView2;
        private System.Windows.Forms.Label CdaOnkoDgnsLabel;
        private System.Windows.Forms.ContextMenuStrip AddContextMenuStrip;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
    }
}
