/*
 * Edits one study record: two reference fields, a completion date and a check box for a created
 * research referral. The constructor only lays out the controls. CustomInitControls then binds
 * each editor to its record member and passes it to Connect, so any editor added to the layout
 * needs its own SetDataPath and Connect pair there.
 */
namespace AKUZ.Client
{
	using AKUZ.Entities;

	public class CdaStudyArtRecForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		#region Accessors

		private CDA_STUDY_ART_REC CdaStudyArtRec
		{
			get { return (CDA_STUDY_ART_REC)DataObjectAtPath; }
		}
		#endregion

		public CdaStudyArtRecForm()
		{
			InitializeComponent();
		}
		
		#region CustomInitControls
		protected override void CustomInitControls()
		{
			// These members are passed to SetDataPath as they are, while the list views in the
			// other forms get their collection member wrapped in a new Path.
			EhrRus4pp5sukil2VCLibLinkBox.SetDataPath(CDA_STUDY_ART_REC.sipEhrRus4pp5sukil2);
			
			Connect(EhrRus4pp5sukil2VCLibLinkBox);
			
			DateCompletionStudyVCLibDateBox.SetDataPath(CDA_STUDY_ART_REC.siaDateCompletionStudy);
			
			Connect(DateCompletionStudyVCLibDateBox);
			
			EhrRusC44006VCLibLinkBox.SetDataPath(CDA_STUDY_ART_REC.sipEhrRusC44006);
			
			Connect(EhrRusC44006VCLibLinkBox);
			
			ResearchDirectionCreatedDbcCheckBox.SetDataPath(CDA_STUDY_ART_REC.siaResearchDirectionCreated);
			
			Connect(ResearchDirectionCreatedDbcCheckBox);
			
						}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// InitializeComponent in this form never creates components, so it stays null and
				// this check skips the dispose call.
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		
		
		private System.Windows.Forms.Label EhrRus4pp5sukil2Label;
		private PriteTra.UI.VCLibLinkBox EhrRus4pp5sukil2VCLibLinkBox;
		private System.Windows.Forms.Label DateCompletionStudyLabel;
		private PriteTra.UI.VCLibDateBox DateCompletionStudyVCLibDateBox;
		private System.Windows.Forms.Label EhrRusC44006Label;
		private PriteTra.UI.VCLibLinkBox EhrRusC44006VCLibLinkBox;
		private PriteTra.UI.DbcCheckBox ResearchDirectionCreatedDbcCheckBox;
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.EhrRus4pp5sukil2Label = new System.Windows.Forms.Label();
            this.EhrRus4pp5sukil2VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateCompletionStudyLabel = new System.Windows.Forms.Label();
            this.DateCompletionStudyVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusC44006Label = new System.Windows.Forms.Label();
            this.EhrRusC44006VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchDirectionCreatedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus4pp5sukil2Label
            // 
            this.EhrRus4pp5sukil2Label.AutoSize = true;
            this.EhrRus4pp5sukil2Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus4pp5sukil2Label.Location = new System.Drawing.Point(12, 9);
            this.EhrRus4pp5sukil2Label.Name = "EhrRus4pp5sukil2Label";
            this.EhrRus4pp5sukil2Label.Size = new System.Drawing.Size(596, 13);
            this.EhrRus4pp5sukil2Label.TabIndex = 2;
            this.EhrRus4pp5sukil2Label.Text = "Перечень обследований, необходимых для выполнения программы вспомогательных репро" +
                "дуктивных технологий:";
            // 
            // EhrRus4pp5sukil2VCLibLinkBox
            // 
            this.EhrRus4pp5sukil2VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus4pp5sukil2VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus4pp5sukil2VCLibLinkBox.EnteredText = "";
            this.EhrRus4pp5sukil2VCLibLinkBox.Location = new System.Drawing.Point(15, 34);
            this.EhrRus4pp5sukil2VCLibLinkBox.Name = "EhrRus4pp5sukil2VCLibLinkBox";
            this.EhrRus4pp5sukil2VCLibLinkBox.Size = new System.Drawing.Size(593, 20);
            this.EhrRus4pp5sukil2VCLibLinkBox.TabIndex = 0;
            // 
            // DateCompletionStudyLabel
            // 
            this.DateCompletionStudyLabel.AutoSize = true;
            this.DateCompletionStudyLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateCompletionStudyLabel.Location = new System.Drawing.Point(12, 67);
            this.DateCompletionStudyLabel.Name = "DateCompletionStudyLabel";
            this.DateCompletionStudyLabel.Size = new System.Drawing.Size(176, 13);
            this.DateCompletionStudyLabel.TabIndex = 4;
            this.DateCompletionStudyLabel.Text = "Дата выполнения исследования:";
            // 
            // DateCompletionStudyVCLibDateBox
            // 
            this.DateCompletionStudyVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateCompletionStudyVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateCompletionStudyVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateCompletionStudyVCLibDateBox.Location = new System.Drawing.Point(251, 60);
            this.DateCompletionStudyVCLibDateBox.Name = "DateCompletionStudyVCLibDateBox";
            this.DateCompletionStudyVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateCompletionStudyVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusC44006Label
            // 
            this.EhrRusC44006Label.AutoSize = true;
            this.EhrRusC44006Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC44006Label.Location = new System.Drawing.Point(12, 104);
            this.EhrRusC44006Label.Name = "EhrRusC44006Label";
            this.EhrRusC44006Label.Size = new System.Drawing.Size(216, 13);
            this.EhrRusC44006Label.TabIndex = 6;
            this.EhrRusC44006Label.Text = "Статус выполнения медицинской услуги:";
            // 
            // EhrRusC44006VCLibLinkBox
            // 
            this.EhrRusC44006VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC44006VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC44006VCLibLinkBox.EnteredText = "";
            this.EhrRusC44006VCLibLinkBox.Location = new System.Drawing.Point(251, 104);
            this.EhrRusC44006VCLibLinkBox.Name = "EhrRusC44006VCLibLinkBox";
            this.EhrRusC44006VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusC44006VCLibLinkBox.TabIndex = 2;
            // 
            // ResearchDirectionCreatedDbcCheckBox
            // 
            this.ResearchDirectionCreatedDbcCheckBox.AutoSize = true;
            this.ResearchDirectionCreatedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ResearchDirectionCreatedDbcCheckBox.Location = new System.Drawing.Point(15, 143);
            this.ResearchDirectionCreatedDbcCheckBox.Name = "ResearchDirectionCreatedDbcCheckBox";
            this.ResearchDirectionCreatedDbcCheckBox.Size = new System.Drawing.Size(228, 17);
            this.ResearchDirectionCreatedDbcCheckBox.TabIndex = 3;
            this.ResearchDirectionCreatedDbcCheckBox.Text = "Создано направление на исследование";
            this.ResearchDirectionCreatedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaStudyArtRecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus4pp5sukil2Label);
            this.Controls.Add(this.EhrRus4pp5sukil2VCLibLinkBox);
            this.Controls.Add(this.DateCompletionStudyLabel);
            this.Controls.Add(this.DateCompletionStudyVCLibDateBox);
            this.Controls.Add(this.EhrRusC44006Label);
            this.Controls.Add(this.EhrRusC44006VCLibLinkBox);
            this.Controls.Add(this.ResearchDirectionCreatedDbcCheckBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaStudyArtRecForm";
            this.Size = new System.Drawing.Size(617, 185);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
