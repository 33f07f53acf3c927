namespace AKUZ.Client
{
    partial class CdaOnkoSectionProcForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaOnkoProcResinstrsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoProcReslabsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoProcResmorsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoProcResinstrsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaOnkoProcReslabsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaOnkoProcResmorsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.ResconsDbcListView = new PriteTra.UI.DbcListView2();
            ( (System.ComponentModel.ISupportInitialize)(this.errorProvider) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.presetProvider) ).BeginInit();
            this.SuspendLayout();
            // 
            // CdaOnkoProcResinstrsLabel
            // 
            this.CdaOnkoProcResinstrsLabel.AutoSize = true;
            this.CdaOnkoProcResinstrsLabel.Location = new System.Drawing.Point( 3, 6 );
            this.CdaOnkoProcResinstrsLabel.Name = "CdaOnkoProcResinstrsLabel";
            this.CdaOnkoProcResinstrsLabel.Size = new System.Drawing.Size( 410, 13 );
            this.CdaOnkoProcResinstrsLabel.TabIndex = 0;
            this.CdaOnkoProcResinstrsLabel.Text = "Результаты инструментальных исследований (с кодированными элементами):";
            // 
            // CdaOnkoProcReslabsLabel
            // 
            this.CdaOnkoProcReslabsLabel.AutoSize = true;
            this.CdaOnkoProcReslabsLabel.Location = new System.Drawing.Point( 3, 131 );
            this.CdaOnkoProcReslabsLabel.Name = "CdaOnkoProcReslabsLabel";
            this.CdaOnkoProcReslabsLabel.Size = new System.Drawing.Size( 220, 13 );
            this.CdaOnkoProcReslabsLabel.TabIndex = 2;
            this.CdaOnkoProcReslabsLabel.Text = "Результаты лабораторных исследований:";
            // 
            // CdaOnkoProcResmorsLabel
            // 
            this.CdaOnkoProcResmorsLabel.AutoSize = true;
            this.CdaOnkoProcResmorsLabel.Location = new System.Drawing.Point( 3, 256 );
            this.CdaOnkoProcResmorsLabel.Name = "CdaOnkoProcResmorsLabel";
            this.CdaOnkoProcResmorsLabel.Size = new System.Drawing.Size( 239, 13 );
            this.CdaOnkoProcResmorsLabel.TabIndex = 4;
            this.CdaOnkoProcResmorsLabel.Text = "Результаты морфологических исследований:";
            // 
            // CdaOnkoProcResinstrsDbcListView2
            // 
            this.CdaOnkoProcResinstrsDbcListView2.ForceReadOnly = false;
            this.CdaOnkoProcResinstrsDbcListView2.FullRowSelect = true;
            this.CdaOnkoProcResinstrsDbcListView2.GridLines = true;
            this.CdaOnkoProcResinstrsDbcListView2.HideSelection = false;
            this.CdaOnkoProcResinstrsDbcListView2.Location = new System.Drawing.Point( 6, 22 );
            this.CdaOnkoProcResinstrsDbcListView2.Name = "CdaOnkoProcResinstrsDbcListView2";
            this.CdaOnkoProcResinstrsDbcListView2.OwnerDraw = true;
            this.CdaOnkoProcResinstrsDbcListView2.SelectedObject = null;
            this.CdaOnkoProcResinstrsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoProcResinstrsDbcListView2.Size = new System.Drawing.Size( 481, 102 );
            this.CdaOnkoProcResinstrsDbcListView2.StyleType = null;
            this.CdaOnkoProcResinstrsDbcListView2.TabIndex = 1;
            this.CdaOnkoProcResinstrsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoProcResinstrsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOnkoProcResinstrsDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.CdaOnkoProcResinstrsDbcListView2_MouseDoubleClick );
            // 
            // CdaOnkoProcReslabsDbcListView2
            // 
            this.CdaOnkoProcReslabsDbcListView2.ForceReadOnly = false;
            this.CdaOnkoProcReslabsDbcListView2.FullRowSelect = true;
            this.CdaOnkoProcReslabsDbcListView2.GridLines = true;
            this.CdaOnkoProcReslabsDbcListView2.HideSelection = false;
            this.CdaOnkoProcReslabsDbcListView2.Location = new System.Drawing.Point( 6, 147 );
            this.CdaOnkoProcReslabsDbcListView2.Name = "CdaOnkoProcReslabsDbcListView2";
            this.CdaOnkoProcReslabsDbcListView2.OwnerDraw = true;
            this.CdaOnkoProcReslabsDbcListView2.SelectedObject = null;
            this.CdaOnkoProcReslabsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoProcReslabsDbcListView2.Size = new System.Drawing.Size( 481, 102 );
            this.CdaOnkoProcReslabsDbcListView2.StyleType = null;
            this.CdaOnkoProcReslabsDbcListView2.TabIndex = 3;
            this.CdaOnkoProcReslabsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoProcReslabsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOnkoProcReslabsDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.CdaOnkoProcReslabsDbcListView2_MouseDoubleClick );
            // 
            // CdaOnkoProcResmorsDbcListView2
            // 
            this.CdaOnkoProcResmorsDbcListView2.ForceReadOnly = false;
            this.CdaOnkoProcResmorsDbcListView2.FullRowSelect = true;
            this.CdaOnkoProcResmorsDbcListView2.GridLines = true;
            this.CdaOnkoProcResmorsDbcListView2.HideSelection = false;
            this.CdaOnkoProcResmorsDbcListView2.Location = new System.Drawing.Point( 6, 272 );
            this.CdaOnkoProcResmorsDbcListView2.Name = "CdaOnkoProcResmorsDbcListView2";
            this.CdaOnkoProcResmorsDbcListView2.OwnerDraw = true;
            this.CdaOnkoProcResmorsDbcListView2.SelectedObject = null;
            this.CdaOnkoProcResmorsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoProcResmorsDbcListView2.Size = new System.Drawing.Size( 481, 102 );
            this.CdaOnkoProcResmorsDbcListView2.StyleType = null;
            this.CdaOnkoProcResmorsDbcListView2.TabIndex = 5;
            this.CdaOnkoProcResmorsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoProcResmorsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOnkoProcResmorsDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.CdaOnkoProcResmorsDbcListView2_MouseDoubleClick );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 3, 383 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 193, 13 );
            this.label1.TabIndex = 6;
            this.label1.Text = "Консультации врачей специалистов:";
            // 
            // ResconsDbcListView
            // 
            this.ResconsDbcListView.ForceReadOnly = false;
            this.ResconsDbcListView.FullRowSelect = true;
            this.ResconsDbcListView.GridLines = true;
            this.ResconsDbcListView.HideSelection = false;
            this.ResconsDbcListView.Location = new System.Drawing.Point( 6, 399 );
            this.ResconsDbcListView.Name = "ResconsDbcListView";
            this.ResconsDbcListView.OwnerDraw = true;
            this.ResconsDbcListView.SelectedObject = null;
            this.ResconsDbcListView.ShowItemToolTips = true;
            this.ResconsDbcListView.Size = new System.Drawing.Size( 481, 102 );
            this.ResconsDbcListView.StyleType = null;
            this.ResconsDbcListView.TabIndex = 7;
            this.ResconsDbcListView.UseCompatibleStateImageBehavior = false;
            this.ResconsDbcListView.View = System.Windows.Forms.View.Details;
            this.ResconsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.ResconsDbcListView_MouseDoubleClick );
            // 
            // CdaOnkoSectionProcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.ResconsDbcListView );
            this.Controls.Add( this.CdaOnkoProcResinstrsLabel );
            this.Controls.Add( this.CdaOnkoProcResinstrsDbcListView2 );
            this.Controls.Add( this.CdaOnkoProcReslabsLabel );
            this.Controls.Add( this.CdaOnkoProcReslabsDbcListView2 );
            this.Controls.Add( this.CdaOnkoProcResmorsLabel );
            this.Controls.Add( this.CdaOnkoProcResmorsDbcListView2 );
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size( 490, 504 );
            this.MinimumSize = new System.Drawing.Size( 490, 504 );
            this.Name = "CdaOnkoSectionProcForm";
            this.Size = new System.Drawing.Size( 490, 504 );
            ( (System.ComponentModel.ISupportInitialize)(this.errorProvider) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.presetProvider) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.DbcListView2 CdaOnkoProcResinstrsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaOnkoProcReslabsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaOnkoProcResmorsDbcListView2;
        private System.Windows.Forms.Label CdaOnkoProcResinstrsLabel;
        private System.Windows.Forms.Label CdaOnkoProcReslabsLabel;
        private System.Windows.Forms.Label CdaOnkoProcResmorsLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcListView2 ResconsDbcListView;

    }
}
