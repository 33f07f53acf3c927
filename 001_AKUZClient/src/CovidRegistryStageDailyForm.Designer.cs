namespace AKUZ.Client
{
    public class CovidRegistryStageDailyForm : AKUZDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AKUZ.Entities.COVID_REGISTRY_STAGE_DAILY CovidRegistryStageDaily { get { return (AKUZ.Entities.COVID_REGISTRY_STAGE_DAILY)this.DataObjectAtPath; } }

        public CovidRegistryStageDailyForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {

	        this.exam_dateVCLibDateBox.SetDataPath(Entities.COVID_REGISTRY_STAGE_DAILY.siaexam_date); this.Connect(this.exam_dateVCLibDateBox);
	        this.disease_severityVCLibLinkBox.SetDataPath(Entities.COVID_REGISTRY_STAGE_DAILY.sipdisease_severity); this.Connect(this.disease_severityVCLibLinkBox);
	        this.saturation_levelAKUZNumBox.SetDataPath(Entities.COVID_REGISTRY_STAGE_DAILY.siasaturation_level); this.Connect(this.saturation_levelAKUZNumBox);
	        this.ivlDbcComboBoxTbl.SetDataPath(Entities.COVID_REGISTRY_STAGE_DAILY.sichivl); this.Connect(this.ivlDbcComboBoxTbl);
	        this.ekmoDbcComboBoxTbl.SetDataPath(Entities.COVID_REGISTRY_STAGE_DAILY.sichekmo); this.Connect(this.ekmoDbcComboBoxTbl);
	        this.oritDbcComboBoxTbl.SetDataPath(Entities.COVID_REGISTRY_STAGE_DAILY.sichorit); this.Connect(this.oritDbcComboBoxTbl);
	    }

		/// <summary>
		/// Добавление атрибутов во фильтр выборки
		/// </summary>
		/// <returns>Коллекция путей</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

			paths.Add(new PriteTra.Expression.Path(AKUZ.Entities.COVID_REGISTRY_STAGE_DAILY.sipCovidRegistryStage, AKUZ.Entities.COVID_REGISTRY_STAGE.sipstage_type, EHR.Entities.EHR_RUS_A4SV6A2T5D.siaIdEHR));

			return paths;
		}

		public override void RefreshData()
		{
			if (this.CovidRegistryStageDaily.CovidRegistryStage.stage_type != null && !this.CovidRegistryStageDaily.CovidRegistryStage.stage_type.IdEHR.IsNull)
			{
				if (this.CovidRegistryStageDaily.CovidRegistryStage.stage_type.IdEHR.Value == 1 || this.CovidRegistryStageDaily.CovidRegistryStage.stage_type.IdEHR.Value == 3)
				{
					this.ivlDbcComboBoxTbl.ForceReadOnly = true;
					this.ekmoDbcComboBoxTbl.ForceReadOnly = true;
					this.oritDbcComboBoxTbl.ForceReadOnly = true;
				}
			}
			base.RefreshData();
		}

		#region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.exam_dateLabel = new System.Windows.Forms.Label();
            this.disease_severityLabel = new System.Windows.Forms.Label();
            this.saturation_levelLabel = new System.Windows.Forms.Label();
            this.ivlLabel = new System.Windows.Forms.Label();
            this.ekmoLabel = new System.Windows.Forms.Label();
            this.oritLabel = new System.Windows.Forms.Label();
            this.exam_dateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.disease_severityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.saturation_levelAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ivlDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ekmoDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.oritDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // exam_dateLabel
            // 
            this.exam_dateLabel.AutoSize = true;
            this.exam_dateLabel.Location = new System.Drawing.Point(8, 8);
            this.exam_dateLabel.Name = "exam_dateLabel";
            this.exam_dateLabel.Size = new System.Drawing.Size(95, 13);
            this.exam_dateLabel.TabIndex = 4;
            this.exam_dateLabel.Text = "Дата измерения:";
            // 
            // disease_severityLabel
            // 
            this.disease_severityLabel.AutoSize = true;
            this.disease_severityLabel.Location = new System.Drawing.Point(8, 137);
            this.disease_severityLabel.Name = "disease_severityLabel";
            this.disease_severityLabel.Size = new System.Drawing.Size(166, 13);
            this.disease_severityLabel.TabIndex = 6;
            this.disease_severityLabel.Text = "Тяжесть течения заболевания:";
            // 
            // saturation_levelLabel
            // 
            this.saturation_levelLabel.AutoSize = true;
            this.saturation_levelLabel.Location = new System.Drawing.Point(8, 111);
            this.saturation_levelLabel.Name = "saturation_levelLabel";
            this.saturation_levelLabel.Size = new System.Drawing.Size(126, 13);
            this.saturation_levelLabel.TabIndex = 8;
            this.saturation_levelLabel.Text = "Уровень сатурации (%):";
            // 
            // ivlLabel
            // 
            this.ivlLabel.AutoSize = true;
            this.ivlLabel.Location = new System.Drawing.Point(8, 34);
            this.ivlLabel.Name = "ivlLabel";
            this.ivlLabel.Size = new System.Drawing.Size(33, 13);
            this.ivlLabel.TabIndex = 10;
            this.ivlLabel.Text = "ИВЛ:";
            // 
            // ekmoLabel
            // 
            this.ekmoLabel.AutoSize = true;
            this.ekmoLabel.Location = new System.Drawing.Point(8, 59);
            this.ekmoLabel.Name = "ekmoLabel";
            this.ekmoLabel.Size = new System.Drawing.Size(41, 13);
            this.ekmoLabel.TabIndex = 12;
            this.ekmoLabel.Text = "ЭКМО:";
            // 
            // oritLabel
            // 
            this.oritLabel.AutoSize = true;
            this.oritLabel.Location = new System.Drawing.Point(8, 84);
            this.oritLabel.Name = "oritLabel";
            this.oritLabel.Size = new System.Drawing.Size(40, 13);
            this.oritLabel.TabIndex = 14;
            this.oritLabel.Text = "ОРИТ:";
            // 
            // exam_dateVCLibDateBox
            // 
            this.exam_dateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.exam_dateVCLibDateBox.EditTextInShortDateFromat = true;
            this.exam_dateVCLibDateBox.Location = new System.Drawing.Point(180, 6);
            this.exam_dateVCLibDateBox.Name = "exam_dateVCLibDateBox";
            this.exam_dateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.exam_dateVCLibDateBox.TabIndex = 0;
            // 
            // disease_severityVCLibLinkBox
            // 
            this.disease_severityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.disease_severityVCLibLinkBox.EnteredText = "";
            this.disease_severityVCLibLinkBox.Location = new System.Drawing.Point(180, 134);
            this.disease_severityVCLibLinkBox.Name = "disease_severityVCLibLinkBox";
            this.disease_severityVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
            this.disease_severityVCLibLinkBox.TabIndex = 5;
            // 
            // saturation_levelAKUZNumBox
            // 
            this.saturation_levelAKUZNumBox.Editing = false;
            this.saturation_levelAKUZNumBox.Location = new System.Drawing.Point(180, 108);
            this.saturation_levelAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.saturation_levelAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.saturation_levelAKUZNumBox.Name = "saturation_levelAKUZNumBox";
            this.saturation_levelAKUZNumBox.Size = new System.Drawing.Size(281, 20);
            this.saturation_levelAKUZNumBox.TabIndex = 4;
            // 
            // ivlDbcComboBoxTbl
            // 
            this.ivlDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ivlDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ivlDbcComboBoxTbl.FormattingEnabled = true;
            this.ivlDbcComboBoxTbl.Location = new System.Drawing.Point(180, 32);
            this.ivlDbcComboBoxTbl.Name = "ivlDbcComboBoxTbl";
            this.ivlDbcComboBoxTbl.Size = new System.Drawing.Size(281, 21);
            this.ivlDbcComboBoxTbl.TabIndex = 1;
            // 
            // ekmoDbcComboBoxTbl
            // 
            this.ekmoDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ekmoDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ekmoDbcComboBoxTbl.FormattingEnabled = true;
            this.ekmoDbcComboBoxTbl.Location = new System.Drawing.Point(180, 57);
            this.ekmoDbcComboBoxTbl.Name = "ekmoDbcComboBoxTbl";
            this.ekmoDbcComboBoxTbl.Size = new System.Drawing.Size(281, 21);
            this.ekmoDbcComboBoxTbl.TabIndex = 2;
            // 
            // oritDbcComboBoxTbl
            // 
            this.oritDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.oritDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oritDbcComboBoxTbl.FormattingEnabled = true;
            this.oritDbcComboBoxTbl.Location = new System.Drawing.Point(180, 82);
            this.oritDbcComboBoxTbl.Name = "oritDbcComboBoxTbl";
            this.oritDbcComboBoxTbl.Size = new System.Drawing.Size(281, 21);
            this.oritDbcComboBoxTbl.TabIndex = 3;
            // 
            // CovidRegistryStageDailyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.exam_dateLabel);
            this.Controls.Add(this.exam_dateVCLibDateBox);
            this.Controls.Add(this.disease_severityLabel);
            this.Controls.Add(this.disease_severityVCLibLinkBox);
            this.Controls.Add(this.saturation_levelLabel);
            this.Controls.Add(this.saturation_levelAKUZNumBox);
            this.Controls.Add(this.ivlLabel);
            this.Controls.Add(this.ivlDbcComboBoxTbl);
            this.Controls.Add(this.ekmoLabel);
            this.Controls.Add(this.ekmoDbcComboBoxTbl);
            this.Controls.Add(this.oritLabel);
            this.Controls.Add(this.oritDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(470, 163);
            this.MinimumSize = new System.Drawing.Size(470, 163);
            this.Name = "CovidRegistryStageDailyForm";
            this.Size = new System.Drawing.Size(470, 163);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        private PriteTra.UI.VCLibDateBox exam_dateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox disease_severityVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox saturation_levelAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl ivlDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl ekmoDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl oritDbcComboBoxTbl;
        private System.Windows.Forms.Label exam_dateLabel;
        private System.Windows.Forms.Label disease_severityLabel;
        private System.Windows.Forms.Label saturation_levelLabel;
        private System.Windows.Forms.Label ivlLabel;
        private System.Windows.Forms.Label ekmoLabel;
        private System.Windows.Forms.Label oritLabel;
    }
}
