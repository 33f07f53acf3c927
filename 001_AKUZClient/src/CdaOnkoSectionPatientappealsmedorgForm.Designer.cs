namespace AKUZ.Client
{
    partial class CdaOnkoSectionPatientappealsmedorgForm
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
            this.AddContextMenuStrip = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.CdaOnkoPatientappealsmedorgDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.DeletePROC = new PriteTra.UI.GlassButton();
            this.AddPROC = new PriteTra.UI.GlassButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ( (System.ComponentModel.ISupportInitialize)(this.errorProvider) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.presetProvider) ).BeginInit();
            this.SuspendLayout();
            // 
            // AddContextMenuStrip
            // 
            this.AddContextMenuStrip.Name = "AddContextMenuStrip";
            this.AddContextMenuStrip.Size = new System.Drawing.Size( 61, 4 );
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point( 3, 8 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 163, 13 );
            this.label2.TabIndex = 5;
            this.label2.Text = "Краткое описание обращения:";
            // 
            // CdaOnkoPatientappealsmedorgDbcListView
            // 
            this.CdaOnkoPatientappealsmedorgDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaOnkoPatientappealsmedorgDbcListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3} );
            this.CdaOnkoPatientappealsmedorgDbcListView.FullRowSelect = true;
            this.CdaOnkoPatientappealsmedorgDbcListView.GridLines = true;
            this.CdaOnkoPatientappealsmedorgDbcListView.HeaderImages = null;
            this.CdaOnkoPatientappealsmedorgDbcListView.HideSelection = false;
            this.CdaOnkoPatientappealsmedorgDbcListView.Location = new System.Drawing.Point( 6, 26 );
            this.CdaOnkoPatientappealsmedorgDbcListView.MultiSelect = false;
            this.CdaOnkoPatientappealsmedorgDbcListView.Name = "CdaOnkoPatientappealsmedorgDbcListView";
            this.CdaOnkoPatientappealsmedorgDbcListView.OwnerDraw = true;
            this.CdaOnkoPatientappealsmedorgDbcListView.SelectedObject = null;
            this.CdaOnkoPatientappealsmedorgDbcListView.ShowItemToolTips = true;
            this.CdaOnkoPatientappealsmedorgDbcListView.Size = new System.Drawing.Size( 451, 85 );
            this.CdaOnkoPatientappealsmedorgDbcListView.StyleType = null;
            this.CdaOnkoPatientappealsmedorgDbcListView.TabIndex = 6;
            this.CdaOnkoPatientappealsmedorgDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoPatientappealsmedorgDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoPatientappealsmedorgDbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата начала обращения";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Проведенное лечение";
            this.columnHeader3.Width = 250;
            // 
            // DeletePROC
            // 
            this.DeletePROC.BackColor = System.Drawing.Color.White;
            this.DeletePROC.CornerRadius = 1;
            this.DeletePROC.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePROC.Location = new System.Drawing.Point( 427, 116 );
            this.DeletePROC.Name = "DeletePROC";
            this.DeletePROC.Size = new System.Drawing.Size( 30, 23 );
            this.DeletePROC.TabIndex = 9;
            this.DeletePROC.Click += new System.EventHandler( this.AddDelete_Click );
            // 
            // AddPROC
            // 
            this.AddPROC.BackColor = System.Drawing.Color.White;
            this.AddPROC.CornerRadius = 1;
            this.AddPROC.Font = new System.Drawing.Font( "Segoe UI", 8.25F );
            this.AddPROC.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ), ( (int)( ( (byte)( 85 ) ) ) ) );
            this.AddPROC.GlowColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ), ( (int)( ( (byte)( 201 ) ) ) ) );
            this.AddPROC.Location = new System.Drawing.Point( 346, 116 );
            this.AddPROC.Name = "AddPROC";
            this.AddPROC.Size = new System.Drawing.Size( 75, 23 );
            this.AddPROC.TabIndex = 8;
            this.AddPROC.Tag = "";
            this.AddPROC.Text = "Добавить";
            this.AddPROC.Click += new System.EventHandler( this.AddDelete_Click );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point( 7, 121 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 212, 13 );
            this.label1.TabIndex = 7;
            this.label1.Text = "ДЕТАЛЬНОЕ ОПИСАНИЕ ОБРАЩЕНИЯ";
            // 
            // CdaOnkoSectionPatientappealsmedorgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add( this.DeletePROC );
            this.Controls.Add( this.AddPROC );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.CdaOnkoPatientappealsmedorgDbcListView );
            this.Controls.Add( this.label2 );
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size( 466, 144 );
            this.MinimumSize = new System.Drawing.Size( 466, 144 );
            this.Name = "CdaOnkoSectionPatientappealsmedorgForm";
            this.Size = new System.Drawing.Size( 466, 144 );
            ( (System.ComponentModel.ISupportInitialize)(this.errorProvider) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.presetProvider) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip AddContextMenuStrip;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView CdaOnkoPatientappealsmedorgDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private PriteTra.UI.GlassButton DeletePROC;
        private PriteTra.UI.GlassButton AddPROC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader columnHeader3;

    }
}
