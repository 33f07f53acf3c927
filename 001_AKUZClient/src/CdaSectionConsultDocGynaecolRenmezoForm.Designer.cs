namespace AKUZ.Client
{
	public class CdaSectionConsultDocGynaecolRenmezoForm : AKUZDataForm
	{
		private global::System.ComponentModel.IContainer components;

		private global::PriteTra.UI.DbcCheckBox FetalMovementDbcCheckBox;

		private global::PriteTra.UI.DbcCheckBox FetalHeartbeatDbcCheckBox;

		private global::PriteTra.UI.DbcCheckBox PrenatalScreeningHighRiskDbcCheckBox;

		private global::PriteTra.UI.DbcCheckBox ContraindicationsPregnancyPresenceDbcCheckBox;

		private global::PriteTra.UI.VCLibLinkBox EhrRusHn9mm7oqh5VCLibLinkBox;

		private global::PriteTra.UI.DbcCheckBox LifeThreateningConditionsDbcCheckBox;

		private global::PriteTra.UI.VCLibLinkBox EhrRusVcnvg4b5fgVCLibLinkBox;

		private global::PriteTra.UI.DbcCheckBox HospitalizationRefusalDbcCheckBox;

		private global::PriteTra.UI.DbcCheckBox TransportationContraindicationsPresenceDbcCheckBox;

		private global::System.Windows.Forms.Label PreviousObservationInstitutionLabel;

		private global::System.Windows.Forms.Label PregnantRiskDegreeLabel;

		private global::System.Windows.Forms.Label EhrRusHn9mm7oqh5Label;

		private global::System.Windows.Forms.Label EhrRusVcnvg4b5fgLabel;

		private global::System.Windows.Forms.GroupBox groupBox1;

		private global::System.Windows.Forms.GroupBox groupBox2;

		private global::EHR.Client.EHRComboBox PreviousObservationInstitutionEhrComboBox;

		private global::EHR.Client.EHRComboBox PregnantRiskDegreeEhrComboBox;

		private global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO CdaSectionConsultDocGynaecolRenmezo
		{
			get
			{
				return (global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO)(object)DataObjectAtPath;
			}
		}

		public CdaSectionConsultDocGynaecolRenmezoForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			FetalMovementDbcCheckBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.siaFetalMovement);
			Connect(FetalMovementDbcCheckBox);
			FetalHeartbeatDbcCheckBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.siaFetalHeartbeat);
			Connect(FetalHeartbeatDbcCheckBox);
			PrenatalScreeningHighRiskDbcCheckBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.siaPrenatalScreeningHighRisk);
			Connect(PrenatalScreeningHighRiskDbcCheckBox);
			ContraindicationsPregnancyPresenceDbcCheckBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.siaContraindicationsPregnancyPresence);
			Connect(ContraindicationsPregnancyPresenceDbcCheckBox);
			PreviousObservationInstitutionEhrComboBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.sipEhrRusKc9p8v2hfn);
			Connect(PreviousObservationInstitutionEhrComboBox);
			PregnantRiskDegreeEhrComboBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.sipEhrRusIdvajkhmck);
			Connect(PregnantRiskDegreeEhrComboBox);
			EhrRusHn9mm7oqh5VCLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.sipEhrRusBcvqu912p4);
			Connect(EhrRusHn9mm7oqh5VCLibLinkBox);
			LifeThreateningConditionsDbcCheckBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.siaLifeThreateningConditions);
			Connect(LifeThreateningConditionsDbcCheckBox);
			EhrRusVcnvg4b5fgVCLibLinkBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.sipEhrRusVcnvg4b5fg);
			Connect(EhrRusVcnvg4b5fgVCLibLinkBox);
			HospitalizationRefusalDbcCheckBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.siaHospitalizationRefusal);
			Connect(HospitalizationRefusalDbcCheckBox);
			TransportationContraindicationsPresenceDbcCheckBox.SetDataPath(global::AKUZ.Entities.CDA_SECTION_CONSULT_DOC_GYNAECOL_RENMEZO.siaTransportationContraindicationsPresence);
			Connect(TransportationContraindicationsPresenceDbcCheckBox);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.PreviousObservationInstitutionLabel = new System.Windows.Forms.Label();
			this.PregnantRiskDegreeLabel = new System.Windows.Forms.Label();
			this.EhrRusHn9mm7oqh5Label = new System.Windows.Forms.Label();
			this.EhrRusVcnvg4b5fgLabel = new System.Windows.Forms.Label();
			this.FetalMovementDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.FetalHeartbeatDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PrenatalScreeningHighRiskDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.ContraindicationsPregnancyPresenceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.EhrRusHn9mm7oqh5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LifeThreateningConditionsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.EhrRusVcnvg4b5fgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.HospitalizationRefusalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.TransportationContraindicationsPresenceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.PreviousObservationInstitutionEhrComboBox = new EHR.Client.EHRComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.PregnantRiskDegreeEhrComboBox = new EHR.Client.EHRComboBox();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.PreviousObservationInstitutionLabel.AutoSize = true;
			this.PreviousObservationInstitutionLabel.BackColor = System.Drawing.Color.Transparent;
			this.PreviousObservationInstitutionLabel.Location = new System.Drawing.Point(0, 16);
			this.PreviousObservationInstitutionLabel.Name = "PreviousObservationInstitutionLabel";
			this.PreviousObservationInstitutionLabel.Size = new System.Drawing.Size(357, 13);
			this.PreviousObservationInstitutionLabel.TabIndex = 16;
			this.PreviousObservationInstitutionLabel.Text = "Учреждение, в котором проводилось предшествующее наблюдение:";
			this.PregnantRiskDegreeLabel.AutoSize = true;
			this.PregnantRiskDegreeLabel.BackColor = System.Drawing.Color.Transparent;
			this.PregnantRiskDegreeLabel.Location = new System.Drawing.Point(0, 16);
			this.PregnantRiskDegreeLabel.Name = "PregnantRiskDegreeLabel";
			this.PregnantRiskDegreeLabel.Size = new System.Drawing.Size(150, 13);
			this.PregnantRiskDegreeLabel.TabIndex = 18;
			this.PregnantRiskDegreeLabel.Text = "Степень риска беременной:";
			this.EhrRusHn9mm7oqh5Label.AutoSize = true;
			this.EhrRusHn9mm7oqh5Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusHn9mm7oqh5Label.Location = new System.Drawing.Point(0, 41);
			this.EhrRusHn9mm7oqh5Label.Name = "EhrRusHn9mm7oqh5Label";
			this.EhrRusHn9mm7oqh5Label.Size = new System.Drawing.Size(185, 13);
			this.EhrRusHn9mm7oqh5Label.TabIndex = 20;
			this.EhrRusHn9mm7oqh5Label.Text = "Уровень акушерского стационара:";
			this.EhrRusVcnvg4b5fgLabel.AutoSize = true;
			this.EhrRusVcnvg4b5fgLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusVcnvg4b5fgLabel.Location = new System.Drawing.Point(0, 91);
			this.EhrRusVcnvg4b5fgLabel.Name = "EhrRusVcnvg4b5fgLabel";
			this.EhrRusVcnvg4b5fgLabel.Size = new System.Drawing.Size(148, 13);
			this.EhrRusVcnvg4b5fgLabel.TabIndex = 24;
			this.EhrRusVcnvg4b5fgLabel.Text = "Срочность госпитализации:";
			this.FetalMovementDbcCheckBox.AutoSize = true;
			this.FetalMovementDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.FetalMovementDbcCheckBox.Location = new System.Drawing.Point(6, 32);
			this.FetalMovementDbcCheckBox.Name = "FetalMovementDbcCheckBox";
			this.FetalMovementDbcCheckBox.Size = new System.Drawing.Size(116, 17);
			this.FetalMovementDbcCheckBox.TabIndex = 1;
			this.FetalMovementDbcCheckBox.Text = "Шевеление плода";
			this.FetalMovementDbcCheckBox.UseVisualStyleBackColor = false;
			this.FetalHeartbeatDbcCheckBox.AutoSize = true;
			this.FetalHeartbeatDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.FetalHeartbeatDbcCheckBox.Location = new System.Drawing.Point(6, 57);
			this.FetalHeartbeatDbcCheckBox.Name = "FetalHeartbeatDbcCheckBox";
			this.FetalHeartbeatDbcCheckBox.Size = new System.Drawing.Size(132, 17);
			this.FetalHeartbeatDbcCheckBox.TabIndex = 2;
			this.FetalHeartbeatDbcCheckBox.Text = "Сердцебиение плода";
			this.FetalHeartbeatDbcCheckBox.UseVisualStyleBackColor = false;
			this.PrenatalScreeningHighRiskDbcCheckBox.AutoSize = true;
			this.PrenatalScreeningHighRiskDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.PrenatalScreeningHighRiskDbcCheckBox.Location = new System.Drawing.Point(6, 80);
			this.PrenatalScreeningHighRiskDbcCheckBox.Name = "PrenatalScreeningHighRiskDbcCheckBox";
			this.PrenatalScreeningHighRiskDbcCheckBox.Size = new System.Drawing.Size(228, 17);
			this.PrenatalScreeningHighRiskDbcCheckBox.TabIndex = 3;
			this.PrenatalScreeningHighRiskDbcCheckBox.Text = "Пренатальный скрининг- высокий риск";
			this.PrenatalScreeningHighRiskDbcCheckBox.UseVisualStyleBackColor = false;
			this.ContraindicationsPregnancyPresenceDbcCheckBox.AutoSize = true;
			this.ContraindicationsPregnancyPresenceDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.ContraindicationsPregnancyPresenceDbcCheckBox.Location = new System.Drawing.Point(6, 103);
			this.ContraindicationsPregnancyPresenceDbcCheckBox.Name = "ContraindicationsPregnancyPresenceDbcCheckBox";
			this.ContraindicationsPregnancyPresenceDbcCheckBox.Size = new System.Drawing.Size(327, 17);
			this.ContraindicationsPregnancyPresenceDbcCheckBox.TabIndex = 4;
			this.ContraindicationsPregnancyPresenceDbcCheckBox.Text = "Наличие противопоказаний к вынашиванию беременности";
			this.ContraindicationsPregnancyPresenceDbcCheckBox.UseVisualStyleBackColor = false;
			this.EhrRusHn9mm7oqh5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHn9mm7oqh5VCLibLinkBox.EnteredText = "";
			this.EhrRusHn9mm7oqh5VCLibLinkBox.Location = new System.Drawing.Point(362, 38);
			this.EhrRusHn9mm7oqh5VCLibLinkBox.Name = "EhrRusHn9mm7oqh5VCLibLinkBox";
			this.EhrRusHn9mm7oqh5VCLibLinkBox.Size = new System.Drawing.Size(190, 20);
			this.EhrRusHn9mm7oqh5VCLibLinkBox.TabIndex = 1;
			this.LifeThreateningConditionsDbcCheckBox.AutoSize = true;
			this.LifeThreateningConditionsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.LifeThreateningConditionsDbcCheckBox.Location = new System.Drawing.Point(6, 64);
			this.LifeThreateningConditionsDbcCheckBox.Name = "LifeThreateningConditionsDbcCheckBox";
			this.LifeThreateningConditionsDbcCheckBox.Size = new System.Drawing.Size(186, 17);
			this.LifeThreateningConditionsDbcCheckBox.TabIndex = 2;
			this.LifeThreateningConditionsDbcCheckBox.Text = "Состояния, угрожающие жизни";
			this.LifeThreateningConditionsDbcCheckBox.UseVisualStyleBackColor = false;
			this.EhrRusVcnvg4b5fgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusVcnvg4b5fgVCLibLinkBox.EnteredText = "";
			this.EhrRusVcnvg4b5fgVCLibLinkBox.Location = new System.Drawing.Point(362, 88);
			this.EhrRusVcnvg4b5fgVCLibLinkBox.Name = "EhrRusVcnvg4b5fgVCLibLinkBox";
			this.EhrRusVcnvg4b5fgVCLibLinkBox.Size = new System.Drawing.Size(190, 20);
			this.EhrRusVcnvg4b5fgVCLibLinkBox.TabIndex = 3;
			this.HospitalizationRefusalDbcCheckBox.AutoSize = true;
			this.HospitalizationRefusalDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.HospitalizationRefusalDbcCheckBox.Location = new System.Drawing.Point(6, 114);
			this.HospitalizationRefusalDbcCheckBox.Name = "HospitalizationRefusalDbcCheckBox";
			this.HospitalizationRefusalDbcCheckBox.Size = new System.Drawing.Size(156, 17);
			this.HospitalizationRefusalDbcCheckBox.TabIndex = 4;
			this.HospitalizationRefusalDbcCheckBox.Text = "Отказ от госпитализации";
			this.HospitalizationRefusalDbcCheckBox.UseVisualStyleBackColor = false;
			this.TransportationContraindicationsPresenceDbcCheckBox.AutoSize = true;
			this.TransportationContraindicationsPresenceDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.TransportationContraindicationsPresenceDbcCheckBox.Location = new System.Drawing.Point(6, 139);
			this.TransportationContraindicationsPresenceDbcCheckBox.Name = "TransportationContraindicationsPresenceDbcCheckBox";
			this.TransportationContraindicationsPresenceDbcCheckBox.Size = new System.Drawing.Size(267, 17);
			this.TransportationContraindicationsPresenceDbcCheckBox.TabIndex = 5;
			this.TransportationContraindicationsPresenceDbcCheckBox.Text = "Наличие противопоказаний к транспортировке";
			this.TransportationContraindicationsPresenceDbcCheckBox.UseVisualStyleBackColor = false;
			this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.groupBox1.Controls.Add(this.PreviousObservationInstitutionEhrComboBox);
			this.groupBox1.Controls.Add(this.PrenatalScreeningHighRiskDbcCheckBox);
			this.groupBox1.Controls.Add(this.ContraindicationsPregnancyPresenceDbcCheckBox);
			this.groupBox1.Controls.Add(this.FetalMovementDbcCheckBox);
			this.groupBox1.Controls.Add(this.PreviousObservationInstitutionLabel);
			this.groupBox1.Controls.Add(this.FetalHeartbeatDbcCheckBox);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(559, 123);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Данные акушерского осмотра";
			this.PreviousObservationInstitutionEhrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PreviousObservationInstitutionEhrComboBox.FormattingEnabled = true;
			this.PreviousObservationInstitutionEhrComboBox.Location = new System.Drawing.Point(363, 13);
			this.PreviousObservationInstitutionEhrComboBox.Name = "PreviousObservationInstitutionEhrComboBox";
			this.PreviousObservationInstitutionEhrComboBox.Size = new System.Drawing.Size(190, 21);
			this.PreviousObservationInstitutionEhrComboBox.TabIndex = 0;
			this.groupBox2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.groupBox2.Controls.Add(this.PregnantRiskDegreeEhrComboBox);
			this.groupBox2.Controls.Add(this.TransportationContraindicationsPresenceDbcCheckBox);
			this.groupBox2.Controls.Add(this.PregnantRiskDegreeLabel);
			this.groupBox2.Controls.Add(this.HospitalizationRefusalDbcCheckBox);
			this.groupBox2.Controls.Add(this.EhrRusVcnvg4b5fgVCLibLinkBox);
			this.groupBox2.Controls.Add(this.EhrRusHn9mm7oqh5Label);
			this.groupBox2.Controls.Add(this.EhrRusVcnvg4b5fgLabel);
			this.groupBox2.Controls.Add(this.EhrRusHn9mm7oqh5VCLibLinkBox);
			this.groupBox2.Controls.Add(this.LifeThreateningConditionsDbcCheckBox);
			this.groupBox2.Location = new System.Drawing.Point(3, 132);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(559, 171);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Данные акушерского осмотра";
			this.PregnantRiskDegreeEhrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PregnantRiskDegreeEhrComboBox.FormattingEnabled = true;
			this.PregnantRiskDegreeEhrComboBox.Location = new System.Drawing.Point(362, 11);
			this.PregnantRiskDegreeEhrComboBox.Name = "PregnantRiskDegreeEhrComboBox";
			this.PregnantRiskDegreeEhrComboBox.Size = new System.Drawing.Size(190, 21);
			this.PregnantRiskDegreeEhrComboBox.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(566, 307);
			this.MinimumSize = new System.Drawing.Size(566, 307);
			base.Name = "CdaSectionConsultDocGynaecolRenmezoForm";
			base.Size = new System.Drawing.Size(566, 307);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
