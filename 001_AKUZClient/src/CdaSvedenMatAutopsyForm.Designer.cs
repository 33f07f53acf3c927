namespace AKUZ.Client
{
    partial class CdaSvedenMatAutopsyForm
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
            this.TipMaterLabel = new System.Windows.Forms.Label();
            this.LokalPatolProcessLabel = new System.Windows.Forms.Label();
            this.KolichObjektLabel = new System.Windows.Forms.Label();
            this.TipMaterVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LokalPatolProcessVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.KolichObjektAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TipMaterLabel
            // 
            this.TipMaterLabel.AutoSize = true;
            this.TipMaterLabel.BackColor = System.Drawing.Color.Transparent;
            this.TipMaterLabel.Location = new System.Drawing.Point(12, 10);
            this.TipMaterLabel.Name = "TipMaterLabel";
            this.TipMaterLabel.Size = new System.Drawing.Size(87, 13);
            this.TipMaterLabel.TabIndex = 0;
            this.TipMaterLabel.Text = "Тип материала:";
            // 
            // LokalPatolProcessLabel
            // 
            this.LokalPatolProcessLabel.AutoSize = true;
            this.LokalPatolProcessLabel.BackColor = System.Drawing.Color.Transparent;
            this.LokalPatolProcessLabel.Location = new System.Drawing.Point(12, 35);
            this.LokalPatolProcessLabel.Name = "LokalPatolProcessLabel";
            this.LokalPatolProcessLabel.Size = new System.Drawing.Size(322, 13);
            this.LokalPatolProcessLabel.TabIndex = 2;
            this.LokalPatolProcessLabel.Text = "Локализация патологического процесса (орган, топография):";
            // 
            // KolichObjektLabel
            // 
            this.KolichObjektLabel.AutoSize = true;
            this.KolichObjektLabel.BackColor = System.Drawing.Color.Transparent;
            this.KolichObjektLabel.Location = new System.Drawing.Point(12, 79);
            this.KolichObjektLabel.Name = "KolichObjektLabel";
            this.KolichObjektLabel.Size = new System.Drawing.Size(120, 13);
            this.KolichObjektLabel.TabIndex = 4;
            this.KolichObjektLabel.Text = "Количество объектов:";
            // 
            // TipMaterVCLibLinkBox
            // 
            this.TipMaterVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TipMaterVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TipMaterVCLibLinkBox.EnteredText = "";
            this.TipMaterVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.TipMaterVCLibLinkBox.Location = new System.Drawing.Point(151, 10);
            this.TipMaterVCLibLinkBox.Name = "TipMaterVCLibLinkBox";
            this.TipMaterVCLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.TipMaterVCLibLinkBox.TabIndex = 1;
            // 
            // LokalPatolProcessVCLibLinkBox
            // 
            this.LokalPatolProcessVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LokalPatolProcessVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LokalPatolProcessVCLibLinkBox.EnteredText = "";
            this.LokalPatolProcessVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LokalPatolProcessVCLibLinkBox.Location = new System.Drawing.Point(15, 54);
            this.LokalPatolProcessVCLibLinkBox.Name = "LokalPatolProcessVCLibLinkBox";
            this.LokalPatolProcessVCLibLinkBox.Size = new System.Drawing.Size(456, 20);
            this.LokalPatolProcessVCLibLinkBox.TabIndex = 3;
            // 
            // KolichObjektAKUZNumBox
            // 
            this.KolichObjektAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.KolichObjektAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KolichObjektAKUZNumBox.Editing = false;
            this.KolichObjektAKUZNumBox.Location = new System.Drawing.Point(151, 79);
            this.KolichObjektAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KolichObjektAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KolichObjektAKUZNumBox.Name = "KolichObjektAKUZNumBox";
            this.KolichObjektAKUZNumBox.Size = new System.Drawing.Size(320, 20);
            this.KolichObjektAKUZNumBox.TabIndex = 5;
            // 
            // CdaSvedenMatAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TipMaterLabel);
            this.Controls.Add(this.TipMaterVCLibLinkBox);
            this.Controls.Add(this.LokalPatolProcessLabel);
            this.Controls.Add(this.LokalPatolProcessVCLibLinkBox);
            this.Controls.Add(this.KolichObjektLabel);
            this.Controls.Add(this.KolichObjektAKUZNumBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(640, 460);
            this.Name = "CdaSvedenMatAutopsyForm";
            this.Size = new System.Drawing.Size(490, 118);
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox TipMaterVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LokalPatolProcessVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox KolichObjektAKUZNumBox;
        private System.Windows.Forms.Label TipMaterLabel;
        private System.Windows.Forms.Label LokalPatolProcessLabel;
        private System.Windows.Forms.Label KolichObjektLabel;
    }
}
