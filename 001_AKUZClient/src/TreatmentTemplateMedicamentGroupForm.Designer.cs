namespace AKUZ.Client
{
    partial class TreatmentTemplateMedicamentGroupForm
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MedicamentsTabPage = new System.Windows.Forms.TabPage();
            this.CombinationsTabPage = new System.Windows.Forms.TabPage();
            this.CommentTabPage = new System.Windows.Forms.TabPage();
            this.FactorsTabPage = new System.Windows.Forms.TabPage();
            this.ObjectLinkMedicalFactorssDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.MedicamentsTabPage.SuspendLayout();
            this.CombinationsTabPage.SuspendLayout();
            this.CommentTabPage.SuspendLayout();
            this.FactorsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point( 6, 6 );
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size( 86, 13 );
            this.NameLabel.TabIndex = 6;
            this.NameLabel.Text = "Наименование:";
            // 
            // TreatmentTemplateGroupLinkCombinationsDbcListView2
            // 
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.ForceReadOnly = false;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.FullRowSelect = true;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.GridLines = true;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.HideSelection = false;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.Location = new System.Drawing.Point( 6, 6 );
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.Name = "TreatmentTemplateGroupLinkCombinationsDbcListView2";
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.SelectedObject = null;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.ShowItemToolTips = true;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.Size = new System.Drawing.Size( 464, 192 );
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.StyleType = null;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.TabIndex = 1;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler( this.TreatmentTemplateGroupLinkCombinationsDbcListView2_OnAdd );
            // 
            // TreatmentTemplateMedicamentLinkGroupsDbcListView2
            // 
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.ForceReadOnly = false;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.FullRowSelect = true;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.GridLines = true;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.HideSelection = false;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.Location = new System.Drawing.Point( 6, 6 );
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.Name = "TreatmentTemplateMedicamentLinkGroupsDbcListView2";
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.SelectedObject = null;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.ShowItemToolTips = true;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.Size = new System.Drawing.Size( 464, 192 );
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.StyleType = null;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.TabIndex = 5;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.View = System.Windows.Forms.View.Details;
            this.TreatmentTemplateMedicamentLinkGroupsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler( this.TreatmentTemplateMedicamentLinkGroupsDbcListView2_OnAdd );
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.NameDbcTextBox.Location = new System.Drawing.Point( 98, 3 );
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size( 389, 20 );
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.CommentDbcTextBox.Location = new System.Drawing.Point( 6, 6 );
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size( 464, 192 );
            this.CommentDbcTextBox.TabIndex = 9;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.MainTabControl.Controls.Add( this.MedicamentsTabPage );
            this.MainTabControl.Controls.Add( this.CombinationsTabPage );
            this.MainTabControl.Controls.Add( this.CommentTabPage );
            this.MainTabControl.Controls.Add( this.FactorsTabPage );
            this.MainTabControl.Location = new System.Drawing.Point( 3, 29 );
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size( 484, 230 );
            this.MainTabControl.TabIndex = 1;
            // 
            // MedicamentsTabPage
            // 
            this.MedicamentsTabPage.Controls.Add( this.TreatmentTemplateMedicamentLinkGroupsDbcListView2 );
            this.MedicamentsTabPage.Location = new System.Drawing.Point( 4, 22 );
            this.MedicamentsTabPage.Name = "MedicamentsTabPage";
            this.MedicamentsTabPage.Padding = new System.Windows.Forms.Padding( 3 );
            this.MedicamentsTabPage.Size = new System.Drawing.Size( 476, 204 );
            this.MedicamentsTabPage.TabIndex = 0;
            this.MedicamentsTabPage.Text = "Медикаменты";
            this.MedicamentsTabPage.UseVisualStyleBackColor = true;
            // 
            // CombinationsTabPage
            // 
            this.CombinationsTabPage.Controls.Add( this.TreatmentTemplateGroupLinkCombinationsDbcListView2 );
            this.CombinationsTabPage.Location = new System.Drawing.Point( 4, 22 );
            this.CombinationsTabPage.Name = "CombinationsTabPage";
            this.CombinationsTabPage.Padding = new System.Windows.Forms.Padding( 3 );
            this.CombinationsTabPage.Size = new System.Drawing.Size( 476, 204 );
            this.CombinationsTabPage.TabIndex = 1;
            this.CombinationsTabPage.Text = "Комбинации";
            this.CombinationsTabPage.UseVisualStyleBackColor = true;
            // 
            // CommentTabPage
            // 
            this.CommentTabPage.Controls.Add( this.CommentDbcTextBox );
            this.CommentTabPage.Location = new System.Drawing.Point( 4, 22 );
            this.CommentTabPage.Name = "CommentTabPage";
            this.CommentTabPage.Padding = new System.Windows.Forms.Padding( 3 );
            this.CommentTabPage.Size = new System.Drawing.Size( 476, 204 );
            this.CommentTabPage.TabIndex = 2;
            this.CommentTabPage.Text = "Комментарий";
            this.CommentTabPage.UseVisualStyleBackColor = true;
            // 
            // FactorsTabPage
            // 
            this.FactorsTabPage.Controls.Add( this.ObjectLinkMedicalFactorssDbcListView2 );
            this.FactorsTabPage.Location = new System.Drawing.Point( 4, 22 );
            this.FactorsTabPage.Name = "FactorsTabPage";
            this.FactorsTabPage.Padding = new System.Windows.Forms.Padding( 3 );
            this.FactorsTabPage.Size = new System.Drawing.Size( 476, 204 );
            this.FactorsTabPage.TabIndex = 3;
            this.FactorsTabPage.Text = "Факторы";
            this.FactorsTabPage.UseVisualStyleBackColor = true;
            // 
            // ObjectLinkMedicalFactorssDbcListView2
            // 
            this.ObjectLinkMedicalFactorssDbcListView2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ObjectLinkMedicalFactorssDbcListView2.ForceReadOnly = false;
            this.ObjectLinkMedicalFactorssDbcListView2.FullRowSelect = true;
            this.ObjectLinkMedicalFactorssDbcListView2.GridLines = true;
            this.ObjectLinkMedicalFactorssDbcListView2.HideSelection = false;
            this.ObjectLinkMedicalFactorssDbcListView2.Location = new System.Drawing.Point( 6, 6 );
            this.ObjectLinkMedicalFactorssDbcListView2.Name = "ObjectLinkMedicalFactorssDbcListView2";
            this.ObjectLinkMedicalFactorssDbcListView2.CanOpenObjects = true;
            this.ObjectLinkMedicalFactorssDbcListView2.SelectedObject = null;
            this.ObjectLinkMedicalFactorssDbcListView2.ShowItemToolTips = true;
            this.ObjectLinkMedicalFactorssDbcListView2.Size = new System.Drawing.Size( 464, 192 );
            this.ObjectLinkMedicalFactorssDbcListView2.StyleType = null;
            this.ObjectLinkMedicalFactorssDbcListView2.TabIndex = 2;
            this.ObjectLinkMedicalFactorssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ObjectLinkMedicalFactorssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // TreatmentTemplateMedicamentGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.MainTabControl );
            this.Controls.Add( this.NameLabel );
            this.Controls.Add( this.NameDbcTextBox );
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MinimumSize = new System.Drawing.Size( 490, 260 );
            this.Name = "TreatmentTemplateMedicamentGroupForm";
            this.Size = new System.Drawing.Size( 490, 260 );
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout( false );
            this.MedicamentsTabPage.ResumeLayout( false );
            this.CombinationsTabPage.ResumeLayout( false );
            this.CommentTabPage.ResumeLayout( false );
            this.CommentTabPage.PerformLayout();
            this.FactorsTabPage.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 TreatmentTemplateGroupLinkCombinationsDbcListView2;
        private PriteTra.UI.DbcListView2 TreatmentTemplateMedicamentLinkGroupsDbcListView2;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MedicamentsTabPage;
        private System.Windows.Forms.TabPage CombinationsTabPage;
        private System.Windows.Forms.TabPage CommentTabPage;
        private System.Windows.Forms.TabPage FactorsTabPage;
        private PriteTra.UI.DbcListView2 ObjectLinkMedicalFactorssDbcListView2;
    }
}
