namespace AKUZ.Client
{
    partial class KvdSocialGroupForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KvdSocialGroupForm));
            this.SocialTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SocialTypeLabel = new System.Windows.Forms.Label();
            this.DictionaryBaseFormForm = new DictionaryBaseForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();

            // 
            // SocialTypeLinkBox
            // 

            this.SocialTypeLinkBox.EnteredText = "";
            this.SocialTypeLinkBox.Location = new System.Drawing.Point(92, 56);
            this.SocialTypeLinkBox.Name = "SocialTypeLinkBox";
            this.SocialTypeLinkBox.Size = new System.Drawing.Size(224, 20);
            this.SocialTypeLinkBox.TabIndex = 2;

            // 
            // SocialTypeLabel
            // 

            this.SocialTypeLabel.AutoSize = true;
            this.SocialTypeLabel.Location = new System.Drawing.Point(4, 59);
            this.SocialTypeLabel.Name = "SocialTypeLabel";
            this.SocialTypeLabel.Size = new System.Drawing.Size(65, 13);
            this.SocialTypeLabel.TabIndex = 1;
            this.SocialTypeLabel.Text = "Тип группы";

            // 
            // DictionaryBaseFormForm
            // 

            this.DictionaryBaseFormForm.FetchMode = PriteTra.UI.FetchMode.Full;
            this.DictionaryBaseFormForm.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.DictionaryBaseFormForm.Location = new System.Drawing.Point(0, 0);
            this.DictionaryBaseFormForm.MinimumSize = new System.Drawing.Size(321, 55);
            this.DictionaryBaseFormForm.Name = "DictionaryBaseFormForm";
            this.DictionaryBaseFormForm.ParentControl = null;
            this.DictionaryBaseFormForm.ShowErrorsForm = true;
            this.DictionaryBaseFormForm.Size = new System.Drawing.Size(321, 55);
            this.DictionaryBaseFormForm.TabIndex = 0;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DictionaryBaseFormForm);
            this.Controls.Add(this.SocialTypeLinkBox);
            this.Controls.Add(this.SocialTypeLabel);
            this.MinimumSize = new System.Drawing.Size(320, 80);

            this.Name = "KvdSocialGroupForm";
            this.Size = new System.Drawing.Size(320, 80);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private PriteTra.UI.VCLibLinkBox SocialTypeLinkBox;
        private System.Windows.Forms.Label SocialTypeLabel;
        private DictionaryBaseForm DictionaryBaseFormForm;

    }
}
