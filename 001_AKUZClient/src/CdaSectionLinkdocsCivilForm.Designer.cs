namespace AKUZ.Client
{
	partial class CdaSectionLinkdocsCivilForm
	{
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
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
			this.CdaLinkdocsCivilsLabel = new System.Windows.Forms.Label();
			this.CdaLinkdocsCivilsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaLinkdocsCivilsLabel
			// 
			this.CdaLinkdocsCivilsLabel.AutoSize = true;
			this.CdaLinkdocsCivilsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaLinkdocsCivilsLabel.Location = new System.Drawing.Point(13, 12);
			this.CdaLinkdocsCivilsLabel.Name = "CdaLinkdocsCivilsLabel";
			this.CdaLinkdocsCivilsLabel.Size = new System.Drawing.Size(126, 13);
			this.CdaLinkdocsCivilsLabel.TabIndex = 36;
			this.CdaLinkdocsCivilsLabel.Text = "Связанные документы:";
			// 
			// CdaLinkdocsCivilsDbcListView2
			// 
			this.CdaLinkdocsCivilsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaLinkdocsCivilsDbcListView2.CanOpenObjects = true;
			this.CdaLinkdocsCivilsDbcListView2.ForceReadOnly = false;
			this.CdaLinkdocsCivilsDbcListView2.FullRowSelect = true;
			this.CdaLinkdocsCivilsDbcListView2.GridLines = true;
			this.CdaLinkdocsCivilsDbcListView2.HideSelection = false;
			this.CdaLinkdocsCivilsDbcListView2.Location = new System.Drawing.Point(16, 39);
			this.CdaLinkdocsCivilsDbcListView2.Name = "CdaLinkdocsCivilsDbcListView2";
			this.CdaLinkdocsCivilsDbcListView2.SelectedObject = null;
			this.CdaLinkdocsCivilsDbcListView2.ShowItemToolTips = true;
			this.CdaLinkdocsCivilsDbcListView2.Size = new System.Drawing.Size(322, 97);
			this.CdaLinkdocsCivilsDbcListView2.StyleType = null;
			this.CdaLinkdocsCivilsDbcListView2.TabIndex = 37;
			this.CdaLinkdocsCivilsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaLinkdocsCivilsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionLinkdocsCivilForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaLinkdocsCivilsLabel);
			this.Controls.Add(this.CdaLinkdocsCivilsDbcListView2);
			this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Name = "CdaSectionLinkdocsCivilForm";
			this.Size = new System.Drawing.Size(356, 149);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

      }

      #endregion

		private PriteTra.UI.DbcListView2 CdaLinkdocsCivilsDbcListView2;
		private System.Windows.Forms.Label CdaLinkdocsCivilsLabel;
   }

}
