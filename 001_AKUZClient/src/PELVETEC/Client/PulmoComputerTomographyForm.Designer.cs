namespace AKUZ.Client
{
    public class PulmoComputerTomographyForm : PELVETECDataForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.AKUZNumBox CTLungLesionPELVETECNumBox;
        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
        private System.Windows.Forms.Label CTLungLesionLabel;
        private System.Windows.Forms.Label RecordDateLabel;
        private PriteTra.UI.VCLibLinkBox CreatedPostVCLibLinkBox;
        private System.Windows.Forms.Label CreatedPostLabel;
        
        private Entities.PULMO_COMPUTER_TOMOGRAPHY PulmoComputerTomography
		{
			get
			{
				return
					(Entities.PULMO_COMPUTER_TOMOGRAPHY)(base.DataObjectAtPath);
			}
		}
        public PulmoComputerTomographyForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            CTLungLesionPELVETECNumBox.SetDataPath(Entities.PULMO_COMPUTER_TOMOGRAPHY.siaCTLungLesion);
            this.Connect(CTLungLesionPELVETECNumBox);
            RecordDateVCLibDateBox.SetDataPath(Entities.PULMO_RECORD.siaRecordDate);
            this.Connect(RecordDateVCLibDateBox);

            CreatedPostVCLibLinkBox.SetDataPath(Entities.PULMO_AMBULANCE_MOVEMENT_CARD.sipCreatedPost);
            this.Connect(CreatedPostVCLibLinkBox);
        }

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulmoComputerTomographyForm));
            this.CTLungLesionLabel = new System.Windows.Forms.Label();
            this.RecordDateLabel = new System.Windows.Forms.Label();

            this.CTLungLesionPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();

            this.CreatedPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();

            // 
            // CreatedPostLabel
            // 
            this.CreatedPostLabel = new System.Windows.Forms.Label();
            this.CreatedPostLabel.AutoSize = true;
            this.CreatedPostLabel.Location = new System.Drawing.Point(3, 58);
            this.CreatedPostLabel.Name = "CreatedPostLabel";
            this.CreatedPostLabel.Size = new System.Drawing.Size(31, 13);
            this.CreatedPostLabel.TabIndex = 4;
            this.CreatedPostLabel.Text = "Врач";
            // 
            // CreatedPostVCLibLinkBox
            // 
            this.CreatedPostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CreatedPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreatedPostVCLibLinkBox.EnteredText = "";
            this.CreatedPostVCLibLinkBox.Location = new System.Drawing.Point(40, 55);
            this.CreatedPostVCLibLinkBox.Name = "CreatedPostVCLibLinkBox";
            this.CreatedPostVCLibLinkBox.Size = new System.Drawing.Size(221, 20);
            this.CreatedPostVCLibLinkBox.TabIndex = 5;

            // 
            // CTLungLesionLabel
            // 
            this.CTLungLesionLabel.AutoSize = true;
            this.CTLungLesionLabel.Location = new System.Drawing.Point(3, 32);
            this.CTLungLesionLabel.Name = "CTLungLesionLabel";
            this.CTLungLesionLabel.Size = new System.Drawing.Size(177, 13);
            this.CTLungLesionLabel.TabIndex = 2;
            this.CTLungLesionLabel.Text = "Степень поражения легких по КТ";
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(3, 6);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(108, 13);
            this.RecordDateLabel.TabIndex = 0;
            this.RecordDateLabel.Text = "Дата исследования";
            // 
            // CTLungLesionPELVETECNumBox
            // 
            this.CTLungLesionPELVETECNumBox.CheckRange = true;
            this.CTLungLesionPELVETECNumBox.Editing = false;
            this.CTLungLesionPELVETECNumBox.Location = new System.Drawing.Point(200, 29);
            this.CTLungLesionPELVETECNumBox.MaxDecimal = 0;
            this.CTLungLesionPELVETECNumBox.MaxLength = 1;
            this.CTLungLesionPELVETECNumBox.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.CTLungLesionPELVETECNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CTLungLesionPELVETECNumBox.Name = "CTLungLesionPELVETECNumBox";
            this.CTLungLesionPELVETECNumBox.Size = new System.Drawing.Size(60, 20);
            this.CTLungLesionPELVETECNumBox.TabIndex = 3;
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(141, 3);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RecordDateVCLibDateBox.TabIndex = 1;

            // 
            // PulmoComputerTomographyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.CreatedPostVCLibLinkBox);
            this.Controls.Add(this.CreatedPostLabel);
            this.Controls.Add(this.CTLungLesionLabel);
            this.Controls.Add(this.CTLungLesionPELVETECNumBox);
            this.Controls.Add(this.RecordDateLabel);
            this.Controls.Add(this.RecordDateVCLibDateBox);

            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(264, 78);
            this.MinimumSize = new System.Drawing.Size(264, 78);
            this.Name = "PulmoComputerTomographyForm";
            this.Size = new System.Drawing.Size(264, 78);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
