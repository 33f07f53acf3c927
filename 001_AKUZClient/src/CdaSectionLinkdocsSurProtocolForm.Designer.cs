namespace AKUZ.Client
{
    partial class CdaSectionLinkdocsSurProtocolForm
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
            this.CdaSurLinkedDocsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CdaLinkdocsSurProtocoldbcListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CdaSurLinkedDocsDbcListView2
            // 
            this.CdaSurLinkedDocsDbcListView2.CanOpenObjects = true;
            this.CdaSurLinkedDocsDbcListView2.ForceReadOnly = false;
            this.CdaSurLinkedDocsDbcListView2.FullRowSelect = true;
            this.CdaSurLinkedDocsDbcListView2.GridLines = true;
            this.CdaSurLinkedDocsDbcListView2.HideSelection = false;
            this.CdaSurLinkedDocsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.CdaSurLinkedDocsDbcListView2.Name = "CdaSurLinkedDocsDbcListView2";
            this.CdaSurLinkedDocsDbcListView2.OwnerDraw = true;
            this.CdaSurLinkedDocsDbcListView2.SelectedObject = null;
            this.CdaSurLinkedDocsDbcListView2.ShowItemToolTips = true;
            this.CdaSurLinkedDocsDbcListView2.Size = new System.Drawing.Size(503, 97);
            this.CdaSurLinkedDocsDbcListView2.StyleType = null;
            this.CdaSurLinkedDocsDbcListView2.TabIndex = 5;
            this.CdaSurLinkedDocsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurLinkedDocsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox1.Controls.Add(this.CdaSurLinkedDocsDbcListView2);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 122);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Связанные документы оперативного вмешательства";
            // 
            // groupBox2
            // 
            this.groupBox2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox2.Controls.Add(this.CdaLinkdocsSurProtocoldbcListView);
            this.groupBox2.Location = new System.Drawing.Point(3, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(509, 122);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Документ, на основании которого был выдан текущий документ";
            // 
            // CdaLinkdocsSurProtocoldbcListView
            // 
            this.CdaLinkdocsSurProtocoldbcListView.CanOpenObjects = true;
            this.CdaLinkdocsSurProtocoldbcListView.ForceReadOnly = false;
            this.CdaLinkdocsSurProtocoldbcListView.FullRowSelect = true;
            this.CdaLinkdocsSurProtocoldbcListView.GridLines = true;
            this.CdaLinkdocsSurProtocoldbcListView.HideSelection = false;
            this.CdaLinkdocsSurProtocoldbcListView.Location = new System.Drawing.Point(3, 16);
            this.CdaLinkdocsSurProtocoldbcListView.Name = "CdaLinkdocsSurProtocoldbcListView";
            this.CdaLinkdocsSurProtocoldbcListView.OwnerDraw = true;
            this.CdaLinkdocsSurProtocoldbcListView.SelectedObject = null;
            this.CdaLinkdocsSurProtocoldbcListView.ShowItemToolTips = true;
            this.CdaLinkdocsSurProtocoldbcListView.Size = new System.Drawing.Size(500, 97);
            this.CdaLinkdocsSurProtocoldbcListView.StyleType = null;
            this.CdaLinkdocsSurProtocoldbcListView.TabIndex = 5;
            this.CdaLinkdocsSurProtocoldbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaLinkdocsSurProtocoldbcListView.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionLinkdocsSurProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(461, 217);
            this.Name = "CdaSectionLinkdocsSurProtocolForm";
            this.Size = new System.Drawing.Size(515, 250);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaSurLinkedDocsDbcListView2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcListView2 CdaLinkdocsSurProtocoldbcListView;
    }
}
