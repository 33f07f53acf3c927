#pragma warning disable 1591

namespace AKUZ.Client
{
	/// <summary>
	/// Представление для "AKUZ.AGED_QUESTIONNAIRE_RECORD"
	/// </summary>
	partial class AgedQuestionnaireRecordForm
	{
		#region Components

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Forms Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.vesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.zrenie_sluhDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.padeniyaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.nastroenieDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.pamyat_orientaciyaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.nederzhanieDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.peremeshchenieDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AgedQuestionnaireGroupBox = new System.Windows.Forms.GroupBox();
            this.FillDestinationListLabel = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.resultValueLabel = new PriteTra.UI.DbcLabel();
            this.AgedDestinationsGroupBox = new System.Windows.Forms.GroupBox();
            this.Profilaktika_kontrakturDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_phisiologicheskich_otpravlenijDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_priema_lek_preparatovDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_urovnya_saharaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Profilaktika_prolezhnejDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_pitevogo_rezhimaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_priema_pishchiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Profilaktika_inkontinenciiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_perevyazokDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Profilaktika_padenijDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Profilaktika_aspiraciiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Profilaktika_trombozaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Profilaktika_pnevmoniiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Profilaktika_obstipaciiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Profilaktika_molochnicyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Ogranichenie_v_prieme_pishchiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_kozhnych_pokrovovDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LFKDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Dvigatelnaya_aktivnostDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Ogranichenie_pri_pozicionirovaniiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Ogranichenie_pri_umyvaniiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Ogranichenie_pri_myteDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Ezhenedelnaya_uborkaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Ogranichenie_strizhki_nogteiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_atrerialnogo_davleniyaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Kontrol_temperatury_telaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.RouteDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.FIOLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.AgedQuestionnaireGroupBox.SuspendLayout();
            this.AgedDestinationsGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // vesDbcCheckBox
            // 
            this.vesDbcCheckBox.AutoSize = true;
            this.vesDbcCheckBox.Location = new System.Drawing.Point(11, 19);
            this.vesDbcCheckBox.Name = "vesDbcCheckBox";
            this.vesDbcCheckBox.Size = new System.Drawing.Size(326, 17);
            this.vesDbcCheckBox.TabIndex = 0;
            this.vesDbcCheckBox.Text = "Уменьшение веса на 5 или более кг за последние месяцы";
            this.vesDbcCheckBox.UseVisualStyleBackColor = true;
            this.vesDbcCheckBox.OnEdited += new System.EventHandler(this.questionBoxes_OnEdited);
            // 
            // zrenie_sluhDbcCheckBox
            // 
            this.zrenie_sluhDbcCheckBox.AutoSize = true;
            this.zrenie_sluhDbcCheckBox.Location = new System.Drawing.Point(11, 44);
            this.zrenie_sluhDbcCheckBox.Name = "zrenie_sluhDbcCheckBox";
            this.zrenie_sluhDbcCheckBox.Size = new System.Drawing.Size(302, 17);
            this.zrenie_sluhDbcCheckBox.TabIndex = 1;
            this.zrenie_sluhDbcCheckBox.Text = "Наличие ограничений из-за сниженного зрения/слуха";
            this.zrenie_sluhDbcCheckBox.UseVisualStyleBackColor = true;
            this.zrenie_sluhDbcCheckBox.OnEdited += new System.EventHandler(this.questionBoxes_OnEdited);
            // 
            // padeniyaDbcCheckBox
            // 
            this.padeniyaDbcCheckBox.AutoSize = true;
            this.padeniyaDbcCheckBox.Location = new System.Drawing.Point(11, 69);
            this.padeniyaDbcCheckBox.Name = "padeniyaDbcCheckBox";
            this.padeniyaDbcCheckBox.Size = new System.Drawing.Size(315, 17);
            this.padeniyaDbcCheckBox.TabIndex = 2;
            this.padeniyaDbcCheckBox.Text = "Наличие травм связанных с падением за последний год";
            this.padeniyaDbcCheckBox.UseVisualStyleBackColor = true;
            this.padeniyaDbcCheckBox.OnEdited += new System.EventHandler(this.questionBoxes_OnEdited);
            // 
            // nastroenieDbcCheckBox
            // 
            this.nastroenieDbcCheckBox.AutoSize = true;
            this.nastroenieDbcCheckBox.Location = new System.Drawing.Point(11, 94);
            this.nastroenieDbcCheckBox.Name = "nastroenieDbcCheckBox";
            this.nastroenieDbcCheckBox.Size = new System.Drawing.Size(559, 17);
            this.nastroenieDbcCheckBox.TabIndex = 3;
            this.nastroenieDbcCheckBox.Text = "Наличие чувства встревоженности,подавленности, грусти на протяжении последних н" +
    "ескольких недель";
            this.nastroenieDbcCheckBox.UseVisualStyleBackColor = true;
            this.nastroenieDbcCheckBox.OnEdited += new System.EventHandler(this.questionBoxes_OnEdited);
            // 
            // pamyat_orientaciyaDbcCheckBox
            // 
            this.pamyat_orientaciyaDbcCheckBox.AutoSize = true;
            this.pamyat_orientaciyaDbcCheckBox.Location = new System.Drawing.Point(11, 119);
            this.pamyat_orientaciyaDbcCheckBox.Name = "pamyat_orientaciyaDbcCheckBox";
            this.pamyat_orientaciyaDbcCheckBox.Size = new System.Drawing.Size(397, 17);
            this.pamyat_orientaciyaDbcCheckBox.TabIndex = 4;
            this.pamyat_orientaciyaDbcCheckBox.Text = "Проблемы с памятью, ориентацией, пониманием, умением планировать";
            this.pamyat_orientaciyaDbcCheckBox.UseVisualStyleBackColor = true;
            this.pamyat_orientaciyaDbcCheckBox.OnEdited += new System.EventHandler(this.questionBoxes_OnEdited);
            // 
            // nederzhanieDbcCheckBox
            // 
            this.nederzhanieDbcCheckBox.AutoSize = true;
            this.nederzhanieDbcCheckBox.Location = new System.Drawing.Point(11, 144);
            this.nederzhanieDbcCheckBox.Name = "nederzhanieDbcCheckBox";
            this.nederzhanieDbcCheckBox.Size = new System.Drawing.Size(118, 17);
            this.nederzhanieDbcCheckBox.TabIndex = 5;
            this.nederzhanieDbcCheckBox.Text = "Недержание мочи";
            this.nederzhanieDbcCheckBox.UseVisualStyleBackColor = true;
            this.nederzhanieDbcCheckBox.OnEdited += new System.EventHandler(this.questionBoxes_OnEdited);
            // 
            // peremeshchenieDbcCheckBox
            // 
            this.peremeshchenieDbcCheckBox.AutoSize = true;
            this.peremeshchenieDbcCheckBox.Location = new System.Drawing.Point(11, 169);
            this.peremeshchenieDbcCheckBox.Name = "peremeshchenieDbcCheckBox";
            this.peremeshchenieDbcCheckBox.Size = new System.Drawing.Size(449, 17);
            this.peremeshchenieDbcCheckBox.TabIndex = 6;
            this.peremeshchenieDbcCheckBox.Text = "Трудности с преодолением расстояний до 100 м/подъема на 1 лестничный пролет";
            this.peremeshchenieDbcCheckBox.UseVisualStyleBackColor = true;
            this.peremeshchenieDbcCheckBox.OnEdited += new System.EventHandler(this.questionBoxes_OnEdited);
            // 
            // AgedQuestionnaireGroupBox
            // 
            this.AgedQuestionnaireGroupBox.Controls.Add(this.FillDestinationListLabel);
            this.AgedQuestionnaireGroupBox.Controls.Add(this.label4);
            this.AgedQuestionnaireGroupBox.Controls.Add(this.resultValueLabel);
            this.AgedQuestionnaireGroupBox.Controls.Add(this.zrenie_sluhDbcCheckBox);
            this.AgedQuestionnaireGroupBox.Controls.Add(this.vesDbcCheckBox);
            this.AgedQuestionnaireGroupBox.Controls.Add(this.peremeshchenieDbcCheckBox);
            this.AgedQuestionnaireGroupBox.Controls.Add(this.nederzhanieDbcCheckBox);
            this.AgedQuestionnaireGroupBox.Controls.Add(this.padeniyaDbcCheckBox);
            this.AgedQuestionnaireGroupBox.Controls.Add(this.pamyat_orientaciyaDbcCheckBox);
            this.AgedQuestionnaireGroupBox.Controls.Add(this.nastroenieDbcCheckBox);
            this.AgedQuestionnaireGroupBox.Location = new System.Drawing.Point(3, 112);
            this.AgedQuestionnaireGroupBox.Name = "AgedQuestionnaireGroupBox";
            this.AgedQuestionnaireGroupBox.Size = new System.Drawing.Size(636, 216);
            this.AgedQuestionnaireGroupBox.TabIndex = 1;
            this.AgedQuestionnaireGroupBox.TabStop = false;
            this.AgedQuestionnaireGroupBox.Text = "Опрос \"Возраст не помеха\"";
            // 
            // FillDestinationListLabel
            // 
            this.FillDestinationListLabel.AutoSize = true;
            this.FillDestinationListLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FillDestinationListLabel.Location = new System.Drawing.Point(481, 192);
            this.FillDestinationListLabel.Name = "FillDestinationListLabel";
            this.FillDestinationListLabel.Size = new System.Drawing.Size(142, 15);
            this.FillDestinationListLabel.TabIndex = 9;
            this.FillDestinationListLabel.TabStop = true;
            this.FillDestinationListLabel.Text = "Заполнить назначения";
            this.FillDestinationListLabel.Click += new System.EventHandler(this.FillDestinationListLabel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 194);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Результат:";
            // 
            // resultValueLabel
            // 
            this.resultValueLabel.AutoSize = true;
            this.resultValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.resultValueLabel.Location = new System.Drawing.Point(79, 194);
            this.resultValueLabel.Name = "resultValueLabel";
            this.resultValueLabel.Size = new System.Drawing.Size(27, 13);
            this.resultValueLabel.TabIndex = 8;
            this.resultValueLabel.Text = "0/7";
            // 
            // AgedDestinationsGroupBox
            // 
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_kontrakturDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_phisiologicheskich_otpravlenijDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_priema_lek_preparatovDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_urovnya_saharaDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_prolezhnejDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_pitevogo_rezhimaDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_priema_pishchiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_inkontinenciiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_perevyazokDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_padenijDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_aspiraciiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_trombozaDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_pnevmoniiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_obstipaciiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Profilaktika_molochnicyDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Ogranichenie_v_prieme_pishchiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_kozhnych_pokrovovDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.LFKDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Dvigatelnaya_aktivnostDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Ogranichenie_pri_pozicionirovaniiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Ogranichenie_pri_umyvaniiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Ogranichenie_pri_myteDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Ezhenedelnaya_uborkaDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Ogranichenie_strizhki_nogteiDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_atrerialnogo_davleniyaDbcCheckBox);
            this.AgedDestinationsGroupBox.Controls.Add(this.Kontrol_temperatury_telaDbcCheckBox);
            this.AgedDestinationsGroupBox.Location = new System.Drawing.Point(3, 334);
            this.AgedDestinationsGroupBox.Name = "AgedDestinationsGroupBox";
            this.AgedDestinationsGroupBox.Size = new System.Drawing.Size(636, 430);
            this.AgedDestinationsGroupBox.TabIndex = 2;
            this.AgedDestinationsGroupBox.TabStop = false;
            this.AgedDestinationsGroupBox.Text = "Назначения/рекомендации";
            // 
            // Profilaktika_kontrakturDbcCheckBox
            // 
            this.Profilaktika_kontrakturDbcCheckBox.AutoSize = true;
            this.Profilaktika_kontrakturDbcCheckBox.Location = new System.Drawing.Point(11, 119);
            this.Profilaktika_kontrakturDbcCheckBox.Name = "Profilaktika_kontrakturDbcCheckBox";
            this.Profilaktika_kontrakturDbcCheckBox.Size = new System.Drawing.Size(161, 17);
            this.Profilaktika_kontrakturDbcCheckBox.TabIndex = 8;
            this.Profilaktika_kontrakturDbcCheckBox.Text = "Профилактика контрактур";
            this.Profilaktika_kontrakturDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_phisiologicheskich_otpravlenijDbcCheckBox
            // 
            this.Kontrol_phisiologicheskich_otpravlenijDbcCheckBox.AutoSize = true;
            this.Kontrol_phisiologicheskich_otpravlenijDbcCheckBox.Location = new System.Drawing.Point(11, 394);
            this.Kontrol_phisiologicheskich_otpravlenijDbcCheckBox.Name = "Kontrol_phisiologicheskich_otpravlenijDbcCheckBox";
            this.Kontrol_phisiologicheskich_otpravlenijDbcCheckBox.Size = new System.Drawing.Size(234, 17);
            this.Kontrol_phisiologicheskich_otpravlenijDbcCheckBox.TabIndex = 30;
            this.Kontrol_phisiologicheskich_otpravlenijDbcCheckBox.Text = "Контроль физиологических отправлений";
            this.Kontrol_phisiologicheskich_otpravlenijDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_priema_lek_preparatovDbcCheckBox
            // 
            this.Kontrol_priema_lek_preparatovDbcCheckBox.AutoSize = true;
            this.Kontrol_priema_lek_preparatovDbcCheckBox.Location = new System.Drawing.Point(11, 369);
            this.Kontrol_priema_lek_preparatovDbcCheckBox.Name = "Kontrol_priema_lek_preparatovDbcCheckBox";
            this.Kontrol_priema_lek_preparatovDbcCheckBox.Size = new System.Drawing.Size(258, 17);
            this.Kontrol_priema_lek_preparatovDbcCheckBox.TabIndex = 28;
            this.Kontrol_priema_lek_preparatovDbcCheckBox.Text = "Контроль приема лекарственных препаратов";
            this.Kontrol_priema_lek_preparatovDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_urovnya_saharaDbcCheckBox
            // 
            this.Kontrol_urovnya_saharaDbcCheckBox.AutoSize = true;
            this.Kontrol_urovnya_saharaDbcCheckBox.Location = new System.Drawing.Point(11, 344);
            this.Kontrol_urovnya_saharaDbcCheckBox.Name = "Kontrol_urovnya_saharaDbcCheckBox";
            this.Kontrol_urovnya_saharaDbcCheckBox.Size = new System.Drawing.Size(150, 17);
            this.Kontrol_urovnya_saharaDbcCheckBox.TabIndex = 26;
            this.Kontrol_urovnya_saharaDbcCheckBox.Text = "Контроль уровня сахара";
            this.Kontrol_urovnya_saharaDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Profilaktika_prolezhnejDbcCheckBox
            // 
            this.Profilaktika_prolezhnejDbcCheckBox.AutoSize = true;
            this.Profilaktika_prolezhnejDbcCheckBox.Location = new System.Drawing.Point(11, 19);
            this.Profilaktika_prolezhnejDbcCheckBox.Name = "Profilaktika_prolezhnejDbcCheckBox";
            this.Profilaktika_prolezhnejDbcCheckBox.Size = new System.Drawing.Size(160, 17);
            this.Profilaktika_prolezhnejDbcCheckBox.TabIndex = 0;
            this.Profilaktika_prolezhnejDbcCheckBox.Text = "Профилактика пролежней";
            this.Profilaktika_prolezhnejDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_pitevogo_rezhimaDbcCheckBox
            // 
            this.Kontrol_pitevogo_rezhimaDbcCheckBox.AutoSize = true;
            this.Kontrol_pitevogo_rezhimaDbcCheckBox.Location = new System.Drawing.Point(11, 319);
            this.Kontrol_pitevogo_rezhimaDbcCheckBox.Name = "Kontrol_pitevogo_rezhimaDbcCheckBox";
            this.Kontrol_pitevogo_rezhimaDbcCheckBox.Size = new System.Drawing.Size(172, 17);
            this.Kontrol_pitevogo_rezhimaDbcCheckBox.TabIndex = 24;
            this.Kontrol_pitevogo_rezhimaDbcCheckBox.Text = "Контроль питьевого режима";
            this.Kontrol_pitevogo_rezhimaDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_priema_pishchiDbcCheckBox
            // 
            this.Kontrol_priema_pishchiDbcCheckBox.AutoSize = true;
            this.Kontrol_priema_pishchiDbcCheckBox.Location = new System.Drawing.Point(11, 294);
            this.Kontrol_priema_pishchiDbcCheckBox.Name = "Kontrol_priema_pishchiDbcCheckBox";
            this.Kontrol_priema_pishchiDbcCheckBox.Size = new System.Drawing.Size(145, 17);
            this.Kontrol_priema_pishchiDbcCheckBox.TabIndex = 22;
            this.Kontrol_priema_pishchiDbcCheckBox.Text = "Контроль приема пищи";
            this.Kontrol_priema_pishchiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Profilaktika_inkontinenciiDbcCheckBox
            // 
            this.Profilaktika_inkontinenciiDbcCheckBox.AutoSize = true;
            this.Profilaktika_inkontinenciiDbcCheckBox.Location = new System.Drawing.Point(11, 44);
            this.Profilaktika_inkontinenciiDbcCheckBox.Name = "Profilaktika_inkontinenciiDbcCheckBox";
            this.Profilaktika_inkontinenciiDbcCheckBox.Size = new System.Drawing.Size(181, 17);
            this.Profilaktika_inkontinenciiDbcCheckBox.TabIndex = 2;
            this.Profilaktika_inkontinenciiDbcCheckBox.Text = "Профилактика инконтиненции";
            this.Profilaktika_inkontinenciiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_perevyazokDbcCheckBox
            // 
            this.Kontrol_perevyazokDbcCheckBox.AutoSize = true;
            this.Kontrol_perevyazokDbcCheckBox.Location = new System.Drawing.Point(11, 269);
            this.Kontrol_perevyazokDbcCheckBox.Name = "Kontrol_perevyazokDbcCheckBox";
            this.Kontrol_perevyazokDbcCheckBox.Size = new System.Drawing.Size(131, 17);
            this.Kontrol_perevyazokDbcCheckBox.TabIndex = 20;
            this.Kontrol_perevyazokDbcCheckBox.Text = "Контроль перевязок";
            this.Kontrol_perevyazokDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Profilaktika_padenijDbcCheckBox
            // 
            this.Profilaktika_padenijDbcCheckBox.AutoSize = true;
            this.Profilaktika_padenijDbcCheckBox.Location = new System.Drawing.Point(11, 244);
            this.Profilaktika_padenijDbcCheckBox.Name = "Profilaktika_padenijDbcCheckBox";
            this.Profilaktika_padenijDbcCheckBox.Size = new System.Drawing.Size(146, 17);
            this.Profilaktika_padenijDbcCheckBox.TabIndex = 18;
            this.Profilaktika_padenijDbcCheckBox.Text = "Профилактика падений";
            this.Profilaktika_padenijDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Profilaktika_aspiraciiDbcCheckBox
            // 
            this.Profilaktika_aspiraciiDbcCheckBox.AutoSize = true;
            this.Profilaktika_aspiraciiDbcCheckBox.Location = new System.Drawing.Point(11, 69);
            this.Profilaktika_aspiraciiDbcCheckBox.Name = "Profilaktika_aspiraciiDbcCheckBox";
            this.Profilaktika_aspiraciiDbcCheckBox.Size = new System.Drawing.Size(158, 17);
            this.Profilaktika_aspiraciiDbcCheckBox.TabIndex = 4;
            this.Profilaktika_aspiraciiDbcCheckBox.Text = "Профилактика аспирации";
            this.Profilaktika_aspiraciiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Profilaktika_trombozaDbcCheckBox
            // 
            this.Profilaktika_trombozaDbcCheckBox.AutoSize = true;
            this.Profilaktika_trombozaDbcCheckBox.Location = new System.Drawing.Point(11, 219);
            this.Profilaktika_trombozaDbcCheckBox.Name = "Profilaktika_trombozaDbcCheckBox";
            this.Profilaktika_trombozaDbcCheckBox.Size = new System.Drawing.Size(153, 17);
            this.Profilaktika_trombozaDbcCheckBox.TabIndex = 16;
            this.Profilaktika_trombozaDbcCheckBox.Text = "Профилактика тромбоза";
            this.Profilaktika_trombozaDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox
            // 
            this.Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox.AutoSize = true;
            this.Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox.Location = new System.Drawing.Point(11, 94);
            this.Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox.Name = "Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox";
            this.Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox.Size = new System.Drawing.Size(271, 17);
            this.Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox.TabIndex = 6;
            this.Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox.Text = "Профилактика инфекции мочевыводящих путей";
            this.Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Profilaktika_pnevmoniiDbcCheckBox
            // 
            this.Profilaktika_pnevmoniiDbcCheckBox.AutoSize = true;
            this.Profilaktika_pnevmoniiDbcCheckBox.Location = new System.Drawing.Point(11, 194);
            this.Profilaktika_pnevmoniiDbcCheckBox.Name = "Profilaktika_pnevmoniiDbcCheckBox";
            this.Profilaktika_pnevmoniiDbcCheckBox.Size = new System.Drawing.Size(160, 17);
            this.Profilaktika_pnevmoniiDbcCheckBox.TabIndex = 14;
            this.Profilaktika_pnevmoniiDbcCheckBox.Text = "Профилактика пневмонии";
            this.Profilaktika_pnevmoniiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Profilaktika_obstipaciiDbcCheckBox
            // 
            this.Profilaktika_obstipaciiDbcCheckBox.AutoSize = true;
            this.Profilaktika_obstipaciiDbcCheckBox.Location = new System.Drawing.Point(11, 169);
            this.Profilaktika_obstipaciiDbcCheckBox.Name = "Profilaktika_obstipaciiDbcCheckBox";
            this.Profilaktika_obstipaciiDbcCheckBox.Size = new System.Drawing.Size(163, 17);
            this.Profilaktika_obstipaciiDbcCheckBox.TabIndex = 12;
            this.Profilaktika_obstipaciiDbcCheckBox.Text = "Профилактика обстипации";
            this.Profilaktika_obstipaciiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Profilaktika_molochnicyDbcCheckBox
            // 
            this.Profilaktika_molochnicyDbcCheckBox.AutoSize = true;
            this.Profilaktika_molochnicyDbcCheckBox.Location = new System.Drawing.Point(11, 144);
            this.Profilaktika_molochnicyDbcCheckBox.Name = "Profilaktika_molochnicyDbcCheckBox";
            this.Profilaktika_molochnicyDbcCheckBox.Size = new System.Drawing.Size(161, 17);
            this.Profilaktika_molochnicyDbcCheckBox.TabIndex = 10;
            this.Profilaktika_molochnicyDbcCheckBox.Text = "Профилактика молочницы";
            this.Profilaktika_molochnicyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox
            // 
            this.Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox.AutoSize = true;
            this.Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox.Location = new System.Drawing.Point(302, 144);
            this.Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox.Name = "Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox";
            this.Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox.Size = new System.Drawing.Size(268, 17);
            this.Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox.TabIndex = 11;
            this.Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox.Text = "Контроль плановых наблюдений в диспансерах";
            this.Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Ogranichenie_v_prieme_pishchiDbcCheckBox
            // 
            this.Ogranichenie_v_prieme_pishchiDbcCheckBox.AutoSize = true;
            this.Ogranichenie_v_prieme_pishchiDbcCheckBox.Location = new System.Drawing.Point(302, 369);
            this.Ogranichenie_v_prieme_pishchiDbcCheckBox.Name = "Ogranichenie_v_prieme_pishchiDbcCheckBox";
            this.Ogranichenie_v_prieme_pishchiDbcCheckBox.Size = new System.Drawing.Size(251, 17);
            this.Ogranichenie_v_prieme_pishchiDbcCheckBox.TabIndex = 29;
            this.Ogranichenie_v_prieme_pishchiDbcCheckBox.Text = "Ограничение в приеме пищи(зубной протез)";
            this.Ogranichenie_v_prieme_pishchiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_kozhnych_pokrovovDbcCheckBox
            // 
            this.Kontrol_kozhnych_pokrovovDbcCheckBox.AutoSize = true;
            this.Kontrol_kozhnych_pokrovovDbcCheckBox.Location = new System.Drawing.Point(302, 21);
            this.Kontrol_kozhnych_pokrovovDbcCheckBox.Name = "Kontrol_kozhnych_pokrovovDbcCheckBox";
            this.Kontrol_kozhnych_pokrovovDbcCheckBox.Size = new System.Drawing.Size(167, 17);
            this.Kontrol_kozhnych_pokrovovDbcCheckBox.TabIndex = 1;
            this.Kontrol_kozhnych_pokrovovDbcCheckBox.Text = "Контроль кожных покровов";
            this.Kontrol_kozhnych_pokrovovDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox
            // 
            this.Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox.AutoSize = true;
            this.Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox.Location = new System.Drawing.Point(302, 344);
            this.Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox.Name = "Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox";
            this.Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox.Size = new System.Drawing.Size(237, 17);
            this.Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox.TabIndex = 27;
            this.Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox.Text = "Ограничение при перемещении вне дома";
            this.Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // LFKDbcCheckBox
            // 
            this.LFKDbcCheckBox.AutoSize = true;
            this.LFKDbcCheckBox.Location = new System.Drawing.Point(302, 392);
            this.LFKDbcCheckBox.Name = "LFKDbcCheckBox";
            this.LFKDbcCheckBox.Size = new System.Drawing.Size(52, 17);
            this.LFKDbcCheckBox.TabIndex = 31;
            this.LFKDbcCheckBox.Text = "ЛФК";
            this.LFKDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox
            // 
            this.Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox.AutoSize = true;
            this.Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox.Location = new System.Drawing.Point(302, 319);
            this.Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox.Name = "Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox";
            this.Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox.Size = new System.Drawing.Size(230, 17);
            this.Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox.TabIndex = 25;
            this.Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox.Text = "Ограничение при перемещении по дому";
            this.Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Dvigatelnaya_aktivnostDbcCheckBox
            // 
            this.Dvigatelnaya_aktivnostDbcCheckBox.AutoSize = true;
            this.Dvigatelnaya_aktivnostDbcCheckBox.Location = new System.Drawing.Point(302, 46);
            this.Dvigatelnaya_aktivnostDbcCheckBox.Name = "Dvigatelnaya_aktivnostDbcCheckBox";
            this.Dvigatelnaya_aktivnostDbcCheckBox.Size = new System.Drawing.Size(160, 17);
            this.Dvigatelnaya_aktivnostDbcCheckBox.TabIndex = 3;
            this.Dvigatelnaya_aktivnostDbcCheckBox.Text = "Двигательная активность";
            this.Dvigatelnaya_aktivnostDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox
            // 
            this.Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox.AutoSize = true;
            this.Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox.Location = new System.Drawing.Point(302, 294);
            this.Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox.Name = "Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox";
            this.Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox.Size = new System.Drawing.Size(229, 17);
            this.Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox.TabIndex = 23;
            this.Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox.Text = "Ограничение при одевании/раздевании";
            this.Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Ogranichenie_pri_pozicionirovaniiDbcCheckBox
            // 
            this.Ogranichenie_pri_pozicionirovaniiDbcCheckBox.AutoSize = true;
            this.Ogranichenie_pri_pozicionirovaniiDbcCheckBox.Location = new System.Drawing.Point(302, 269);
            this.Ogranichenie_pri_pozicionirovaniiDbcCheckBox.Name = "Ogranichenie_pri_pozicionirovaniiDbcCheckBox";
            this.Ogranichenie_pri_pozicionirovaniiDbcCheckBox.Size = new System.Drawing.Size(212, 17);
            this.Ogranichenie_pri_pozicionirovaniiDbcCheckBox.TabIndex = 21;
            this.Ogranichenie_pri_pozicionirovaniiDbcCheckBox.Text = "Ограничение при позиционировании";
            this.Ogranichenie_pri_pozicionirovaniiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Ogranichenie_pri_umyvaniiDbcCheckBox
            // 
            this.Ogranichenie_pri_umyvaniiDbcCheckBox.AutoSize = true;
            this.Ogranichenie_pri_umyvaniiDbcCheckBox.Location = new System.Drawing.Point(302, 244);
            this.Ogranichenie_pri_umyvaniiDbcCheckBox.Name = "Ogranichenie_pri_umyvaniiDbcCheckBox";
            this.Ogranichenie_pri_umyvaniiDbcCheckBox.Size = new System.Drawing.Size(167, 17);
            this.Ogranichenie_pri_umyvaniiDbcCheckBox.TabIndex = 19;
            this.Ogranichenie_pri_umyvaniiDbcCheckBox.Text = "Ограничение при умывании";
            this.Ogranichenie_pri_umyvaniiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Ogranichenie_pri_myteDbcCheckBox
            // 
            this.Ogranichenie_pri_myteDbcCheckBox.AutoSize = true;
            this.Ogranichenie_pri_myteDbcCheckBox.Location = new System.Drawing.Point(302, 219);
            this.Ogranichenie_pri_myteDbcCheckBox.Name = "Ogranichenie_pri_myteDbcCheckBox";
            this.Ogranichenie_pri_myteDbcCheckBox.Size = new System.Drawing.Size(149, 17);
            this.Ogranichenie_pri_myteDbcCheckBox.TabIndex = 17;
            this.Ogranichenie_pri_myteDbcCheckBox.Text = "Ограничение при мытье";
            this.Ogranichenie_pri_myteDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Ezhenedelnaya_uborkaDbcCheckBox
            // 
            this.Ezhenedelnaya_uborkaDbcCheckBox.AutoSize = true;
            this.Ezhenedelnaya_uborkaDbcCheckBox.Location = new System.Drawing.Point(302, 69);
            this.Ezhenedelnaya_uborkaDbcCheckBox.Name = "Ezhenedelnaya_uborkaDbcCheckBox";
            this.Ezhenedelnaya_uborkaDbcCheckBox.Size = new System.Drawing.Size(139, 17);
            this.Ezhenedelnaya_uborkaDbcCheckBox.TabIndex = 5;
            this.Ezhenedelnaya_uborkaDbcCheckBox.Text = "Еженедельная уборка";
            this.Ezhenedelnaya_uborkaDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Ogranichenie_strizhki_nogteiDbcCheckBox
            // 
            this.Ogranichenie_strizhki_nogteiDbcCheckBox.AutoSize = true;
            this.Ogranichenie_strizhki_nogteiDbcCheckBox.Location = new System.Drawing.Point(302, 194);
            this.Ogranichenie_strizhki_nogteiDbcCheckBox.Name = "Ogranichenie_strizhki_nogteiDbcCheckBox";
            this.Ogranichenie_strizhki_nogteiDbcCheckBox.Size = new System.Drawing.Size(175, 17);
            this.Ogranichenie_strizhki_nogteiDbcCheckBox.TabIndex = 15;
            this.Ogranichenie_strizhki_nogteiDbcCheckBox.Text = "Ограничение стрижки ногтей";
            this.Ogranichenie_strizhki_nogteiDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox
            // 
            this.Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox.AutoSize = true;
            this.Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox.Location = new System.Drawing.Point(302, 169);
            this.Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox.Name = "Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox";
            this.Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox.Size = new System.Drawing.Size(315, 17);
            this.Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox.TabIndex = 13;
            this.Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox.Text = "Контроль эмоционального/психологического состояния";
            this.Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_atrerialnogo_davleniyaDbcCheckBox
            // 
            this.Kontrol_atrerialnogo_davleniyaDbcCheckBox.AutoSize = true;
            this.Kontrol_atrerialnogo_davleniyaDbcCheckBox.Location = new System.Drawing.Point(302, 94);
            this.Kontrol_atrerialnogo_davleniyaDbcCheckBox.Name = "Kontrol_atrerialnogo_davleniyaDbcCheckBox";
            this.Kontrol_atrerialnogo_davleniyaDbcCheckBox.Size = new System.Drawing.Size(204, 17);
            this.Kontrol_atrerialnogo_davleniyaDbcCheckBox.TabIndex = 7;
            this.Kontrol_atrerialnogo_davleniyaDbcCheckBox.Text = "Контроль артериального давления";
            this.Kontrol_atrerialnogo_davleniyaDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Kontrol_temperatury_telaDbcCheckBox
            // 
            this.Kontrol_temperatury_telaDbcCheckBox.AutoSize = true;
            this.Kontrol_temperatury_telaDbcCheckBox.Location = new System.Drawing.Point(302, 119);
            this.Kontrol_temperatury_telaDbcCheckBox.Name = "Kontrol_temperatury_telaDbcCheckBox";
            this.Kontrol_temperatury_telaDbcCheckBox.Size = new System.Drawing.Size(170, 17);
            this.Kontrol_temperatury_telaDbcCheckBox.TabIndex = 9;
            this.Kontrol_temperatury_telaDbcCheckBox.Text = "Контроль температуры тела";
            this.Kontrol_temperatury_telaDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.AgeLabel);
            this.groupBox3.Controls.Add(this.PostLinkBox);
            this.groupBox3.Controls.Add(this.RouteDateDateBox);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.PatientLabel);
            this.groupBox3.Controls.Add(this.SexLabel);
            this.groupBox3.Controls.Add(this.FIOLabel);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(636, 103);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Общие сведения";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(11, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Дата / Врач:";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AgeLabel.Location = new System.Drawing.Point(161, 49);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(74, 15);
            this.AgeLabel.TabIndex = 3;
            this.AgeLabel.Text = "dbcLabel1";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.ForceReadOnly = true;
            this.PostLinkBox.Location = new System.Drawing.Point(290, 73);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(333, 20);
            this.PostLinkBox.TabIndex = 8;
            // 
            // RouteDateDateBox
            // 
            this.RouteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RouteDateDateBox.EditTextInShortDateFromat = true;
            this.RouteDateDateBox.ForceReadOnly = true;
            this.RouteDateDateBox.Location = new System.Drawing.Point(161, 73);
            this.RouteDateDateBox.Name = "RouteDateDateBox";
            this.RouteDateDateBox.Size = new System.Drawing.Size(123, 20);
            this.RouteDateDateBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(484, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Пол:";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(161, 22);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(74, 15);
            this.PatientLabel.TabIndex = 1;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // SexLabel
            // 
            this.SexLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SexLabel.Location = new System.Drawing.Point(524, 50);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(88, 16);
            this.SexLabel.TabIndex = 5;
            this.SexLabel.Text = "мужской";
            this.SexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOLabel.Location = new System.Drawing.Point(11, 22);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(39, 15);
            this.FIOLabel.TabIndex = 0;
            this.FIOLabel.Text = "ФИО:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(11, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Возраст:";
            // 
            // AgedQuestionnaireRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.AgedDestinationsGroupBox);
            this.Controls.Add(this.AgedQuestionnaireGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(642, 779);
            this.MinimumSize = new System.Drawing.Size(642, 779);
            this.Name = "AgedQuestionnaireRecordForm";
            this.Size = new System.Drawing.Size(642, 779);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.AgedQuestionnaireGroupBox.ResumeLayout(false);
            this.AgedQuestionnaireGroupBox.PerformLayout();
            this.AgedDestinationsGroupBox.ResumeLayout(false);
            this.AgedDestinationsGroupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private PriteTra.UI.DbcCheckBox vesDbcCheckBox;
		private PriteTra.UI.DbcCheckBox zrenie_sluhDbcCheckBox;
		private PriteTra.UI.DbcCheckBox padeniyaDbcCheckBox;
		private PriteTra.UI.DbcCheckBox nastroenieDbcCheckBox;
		private PriteTra.UI.DbcCheckBox pamyat_orientaciyaDbcCheckBox;
		private PriteTra.UI.DbcCheckBox nederzhanieDbcCheckBox;
		private PriteTra.UI.DbcCheckBox peremeshchenieDbcCheckBox;
		private System.Windows.Forms.GroupBox AgedQuestionnaireGroupBox;
		private System.Windows.Forms.GroupBox AgedDestinationsGroupBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_kontrakturDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_phisiologicheskich_otpravlenijDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_priema_lek_preparatovDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_urovnya_saharaDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_prolezhnejDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_pitevogo_rezhimaDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_priema_pishchiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_inkontinenciiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_perevyazokDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_padenijDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_aspiraciiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_trombozaDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_pnevmoniiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_obstipaciiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Profilaktika_molochnicyDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Ogranichenie_v_prieme_pishchiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_kozhnych_pokrovovDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox;
		private PriteTra.UI.DbcCheckBox LFKDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Dvigatelnaya_aktivnostDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Ogranichenie_pri_pozicionirovaniiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Ogranichenie_pri_umyvaniiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Ogranichenie_pri_myteDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Ezhenedelnaya_uborkaDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Ogranichenie_strizhki_nogteiDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_atrerialnogo_davleniyaDbcCheckBox;
		private PriteTra.UI.DbcCheckBox Kontrol_temperatury_telaDbcCheckBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcLabel AgeLabel;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private PriteTra.UI.VCLibDateBox RouteDateDateBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcLabel PatientLabel;
		private PriteTra.UI.DbcLabel SexLabel;
		private System.Windows.Forms.Label FIOLabel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcLabel resultValueLabel;
		private System.Windows.Forms.LinkLabel FillDestinationListLabel;
	}
}
