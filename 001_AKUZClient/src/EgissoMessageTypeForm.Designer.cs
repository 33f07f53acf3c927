namespace AKUZ.Client
{
    partial class EgissoMessageTypeForm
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
            this.EgissoMszsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MersTabPage = new System.Windows.Forms.TabPage();
            this.NameSpacesTabPage = new System.Windows.Forms.TabPage();
            this.NameSpacesListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.MersTabPage.SuspendLayout();
            this.NameSpacesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 12);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование:";
            // 
            // EgissoMszsDbcListView2
            // 
            this.EgissoMszsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EgissoMszsDbcListView2.CanOpenObjects = true;
            this.EgissoMszsDbcListView2.ForceReadOnly = false;
            this.EgissoMszsDbcListView2.FullRowSelect = true;
            this.EgissoMszsDbcListView2.GridLines = true;
            this.EgissoMszsDbcListView2.HideSelection = false;
            this.EgissoMszsDbcListView2.Location = new System.Drawing.Point(6, 6);
            this.EgissoMszsDbcListView2.Name = "EgissoMszsDbcListView2";
            this.EgissoMszsDbcListView2.SelectedObject = null;
            this.EgissoMszsDbcListView2.ShowItemToolTips = true;
            this.EgissoMszsDbcListView2.Size = new System.Drawing.Size(464, 109);
            this.EgissoMszsDbcListView2.StyleType = null;
            this.EgissoMszsDbcListView2.TabIndex = 1;
            this.EgissoMszsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.EgissoMszsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(111, 9);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(376, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.MersTabPage);
            this.MainTabControl.Controls.Add(this.NameSpacesTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 35);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(484, 147);
            this.MainTabControl.TabIndex = 3;
            // 
            // MersTabPage
            // 
            this.MersTabPage.Controls.Add(this.EgissoMszsDbcListView2);
            this.MersTabPage.Location = new System.Drawing.Point(4, 22);
            this.MersTabPage.Name = "MersTabPage";
            this.MersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MersTabPage.Size = new System.Drawing.Size(476, 121);
            this.MersTabPage.TabIndex = 0;
            this.MersTabPage.Text = "Меры";
            this.MersTabPage.UseVisualStyleBackColor = true;
            // 
            // NameSpacesTabPage
            // 
            this.NameSpacesTabPage.Controls.Add(this.NameSpacesListView);
            this.NameSpacesTabPage.Location = new System.Drawing.Point(4, 22);
            this.NameSpacesTabPage.Name = "NameSpacesTabPage";
            this.NameSpacesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NameSpacesTabPage.Size = new System.Drawing.Size(476, 121);
            this.NameSpacesTabPage.TabIndex = 1;
            this.NameSpacesTabPage.Text = "Пространство имен";
            this.NameSpacesTabPage.UseVisualStyleBackColor = true;
            // 
            // NameSpacesListView
            // 
            this.NameSpacesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameSpacesListView.CanOpenObjects = true;
            this.NameSpacesListView.ForceReadOnly = false;
            this.NameSpacesListView.FullRowSelect = true;
            this.NameSpacesListView.GridLines = true;
            this.NameSpacesListView.HideSelection = false;
            this.NameSpacesListView.Location = new System.Drawing.Point(6, 6);
            this.NameSpacesListView.Name = "NameSpacesListView";
            this.NameSpacesListView.SelectedObject = null;
            this.NameSpacesListView.ShowItemToolTips = true;
            this.NameSpacesListView.Size = new System.Drawing.Size(464, 109);
            this.NameSpacesListView.StyleType = null;
            this.NameSpacesListView.TabIndex = 2;
            this.NameSpacesListView.UseCompatibleStateImageBehavior = false;
            this.NameSpacesListView.View = System.Windows.Forms.View.Details;
            // 
            // EgissoMessageTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "EgissoMessageTypeForm";
            this.Size = new System.Drawing.Size(490, 185);
            this.MinimumSize = new System.Drawing.Size(490, 185);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.MersTabPage.ResumeLayout(false);
            this.NameSpacesTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 EgissoMszsDbcListView2;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MersTabPage;
        private System.Windows.Forms.TabPage NameSpacesTabPage;
        private PriteTra.UI.DbcListView2 NameSpacesListView;
    }
}
