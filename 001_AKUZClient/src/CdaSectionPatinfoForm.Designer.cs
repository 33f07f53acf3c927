namespace AKUZ.Client
{
   partial class CdaSectionPatinfoForm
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
         if( disposing && ( components != null ) )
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
         this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
         this.EhrRusCtz557VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
         this.CdaWorkplacesDbcListView = new PriteTra.UI.VCLibListView();
         this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
         this.label1 = new System.Windows.Forms.Label();
         this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
         ( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).BeginInit();
         this.SuspendLayout();
         // 
         // EhrRus876TV2P893Label
         // 
         this.EhrRus876TV2P893Label.AutoSize = true;
         this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
         this.EhrRus876TV2P893Label.Location = new System.Drawing.Point( 28, 14 );
         this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
         this.EhrRus876TV2P893Label.Size = new System.Drawing.Size( 132, 13 );
         this.EhrRus876TV2P893Label.TabIndex = 12;
         this.EhrRus876TV2P893Label.Text = "Категории гражданства:";
         // 
         // EhrRusCtz557VCLibLinkBox
         // 
         this.EhrRusCtz557VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.EhrRusCtz557VCLibLinkBox.EnteredText = "";
         this.EhrRusCtz557VCLibLinkBox.Location = new System.Drawing.Point( 30, 30 );
         this.EhrRusCtz557VCLibLinkBox.Name = "EhrRusCtz557VCLibLinkBox";
         this.EhrRusCtz557VCLibLinkBox.Size = new System.Drawing.Size( 374, 20 );
         this.EhrRusCtz557VCLibLinkBox.TabIndex = 13;
         // 
         // CdaWorkplacesDbcListView
         // 
         this.CdaWorkplacesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.CdaWorkplacesDbcListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1} );
         this.CdaWorkplacesDbcListView.FullRowSelect = true;
         this.CdaWorkplacesDbcListView.GridLines = true;
         this.CdaWorkplacesDbcListView.HideSelection = false;
         this.CdaWorkplacesDbcListView.Location = new System.Drawing.Point( 30, 72 );
         this.CdaWorkplacesDbcListView.MultiSelect = false;
         this.CdaWorkplacesDbcListView.Name = "CdaWorkplacesDbcListView";
         this.CdaWorkplacesDbcListView.SelectedObject = null;
         this.CdaWorkplacesDbcListView.Size = new System.Drawing.Size( 374, 114 );
         this.CdaWorkplacesDbcListView.StyleType = null;
         this.CdaWorkplacesDbcListView.TabIndex = 18;
         this.CdaWorkplacesDbcListView.UseCompatibleStateImageBehavior = false;
         this.CdaWorkplacesDbcListView.View = System.Windows.Forms.View.Details;
         this.CdaWorkplacesDbcListView.ViewFilter = null;
         // 
         // columnHeader6
         // 
         this.columnHeader6.Text = "Наименование";
         this.columnHeader6.Width = 200;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.BackColor = System.Drawing.Color.Transparent;
         this.label1.Location = new System.Drawing.Point( 26, 56 );
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size( 82, 13 );
         this.label1.TabIndex = 12;
         this.label1.Text = "Место работы:";
         // 
         // columnHeader1
         // 
         this.columnHeader1.Text = "Адрес";
         this.columnHeader1.Width = 200;
         // 
         // CdaSectionPatinfoForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
         this.Controls.Add( this.CdaWorkplacesDbcListView );
         this.Controls.Add( this.label1 );
         this.Controls.Add( this.EhrRus876TV2P893Label );
         this.Controls.Add( this.EhrRusCtz557VCLibLinkBox );
         this.FetchMode = PriteTra.UI.FetchMode.Default;
         this.MaximumSize = new System.Drawing.Size( 435, 526 );
         this.Name = "CdaSectionPatinfoForm";
         this.Size = new System.Drawing.Size( 435, 211 );
         ( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).EndInit();
         this.ResumeLayout( false );
         this.PerformLayout();

      }

      #endregion

      private PriteTra.UI.VCLibLinkBox EhrRusCtz557VCLibLinkBox;
      private System.Windows.Forms.Label EhrRus876TV2P893Label;
      protected PriteTra.UI.VCLibListView CdaWorkplacesDbcListView;
      private System.Windows.Forms.ColumnHeader columnHeader6;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.ColumnHeader columnHeader1;
   }
}
