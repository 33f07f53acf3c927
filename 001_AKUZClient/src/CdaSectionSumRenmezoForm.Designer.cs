namespace AKUZ.Client
{
    partial class CdaSectionSumRenmezoForm
    {
        /// <summary>Требуется переменная конструктора.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>Требуемый метод для поддержки конструктора — не изменяйте
        /// содержимое этого метода с помощью редактора кода.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionSumRenmezoForm));
            this.ReferenceToEhrRusPguhm6c97ssLabel = new System.Windows.Forms.Label();
            this.EhrRusUr5aat62m6Label = new System.Windows.Forms.Label();
            this.RespiratoryBeginDateTimeLabel = new System.Windows.Forms.Label();
            this.RespiratoryEndDateTimeLabel = new System.Windows.Forms.Label();
            this.RespiratoryScoreDateTimeLabel = new System.Windows.Forms.Label();
            this.RespiratoryScoreLabel = new System.Windows.Forms.Label();
            this.EKMOBeginDateTimeLabel = new System.Windows.Forms.Label();
            this.EKMOEhdDateTimeLabel = new System.Windows.Forms.Label();
            this.VasopressorDrugsBeginDateTimeLabel = new System.Windows.Forms.Label();
            this.VasopressorDrugsEndDateTimeLabel = new System.Windows.Forms.Label();
            this.CdaVasopressorDrugsLabel = new System.Windows.Forms.Label();
            this.BloodComponentsIntroductionDateTimeLabel = new System.Windows.Forms.Label();
            this.CdaBloodComponentAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaMedicamentAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaNonMedicamentAkeneosLabel = new System.Windows.Forms.Label();
            this.IsUseEfferentMethodsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.IsRespiratorySupportDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusUr5aat62m6VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RespiratoryBeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RespiratoryEndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RespiratoryScoreDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RespiratoryScoreAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EKMOBeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EKMOEhdDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsEKMODbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VasopressorDrugsBeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VasopressorDrugsEndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsVasopressorDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaVasopressorDrugsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.IsBloodComponentsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BloodComponentsIntroductionDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaBloodComponentAkeneosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaMedicamentAkeneosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaNonMedicamentAkeneosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RespiratoryScoreTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RespiratoryEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RespiratoryBeginTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.EKMOEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EKMOBeginTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.VasopressorEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VasopressorBeginTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.BloodBeginTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReferenceToEhrRusPguhm6c97ssLabel
            // 
            this.ReferenceToEhrRusPguhm6c97ssLabel.AutoSize = true;
            this.ReferenceToEhrRusPguhm6c97ssLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceToEhrRusPguhm6c97ssLabel.Location = new System.Drawing.Point(3, 42);
            this.ReferenceToEhrRusPguhm6c97ssLabel.Name = "ReferenceToEhrRusPguhm6c97ssLabel";
            this.ReferenceToEhrRusPguhm6c97ssLabel.Size = new System.Drawing.Size(124, 13);
            this.ReferenceToEhrRusPguhm6c97ssLabel.TabIndex = 6;
            this.ReferenceToEhrRusPguhm6c97ssLabel.Text = "Эфферентные методы:";
            // 
            // EhrRusUr5aat62m6Label
            // 
            this.EhrRusUr5aat62m6Label.AutoSize = true;
            this.EhrRusUr5aat62m6Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUr5aat62m6Label.Location = new System.Drawing.Point(9, 44);
            this.EhrRusUr5aat62m6Label.Name = "EhrRusUr5aat62m6Label";
            this.EhrRusUr5aat62m6Label.Size = new System.Drawing.Size(192, 13);
            this.EhrRusUr5aat62m6Label.TabIndex = 10;
            this.EhrRusUr5aat62m6Label.Text = "ВИМИС. Респираторная поддержка:";
            // 
            // RespiratoryBeginDateTimeLabel
            // 
            this.RespiratoryBeginDateTimeLabel.AutoSize = true;
            this.RespiratoryBeginDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.RespiratoryBeginDateTimeLabel.Location = new System.Drawing.Point(9, 69);
            this.RespiratoryBeginDateTimeLabel.Name = "RespiratoryBeginDateTimeLabel";
            this.RespiratoryBeginDateTimeLabel.Size = new System.Drawing.Size(257, 13);
            this.RespiratoryBeginDateTimeLabel.TabIndex = 12;
            this.RespiratoryBeginDateTimeLabel.Text = "Дата и время начала респираторной поддержки:";
            // 
            // RespiratoryEndDateTimeLabel
            // 
            this.RespiratoryEndDateTimeLabel.AutoSize = true;
            this.RespiratoryEndDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.RespiratoryEndDateTimeLabel.Location = new System.Drawing.Point(9, 94);
            this.RespiratoryEndDateTimeLabel.Name = "RespiratoryEndDateTimeLabel";
            this.RespiratoryEndDateTimeLabel.Size = new System.Drawing.Size(275, 13);
            this.RespiratoryEndDateTimeLabel.TabIndex = 14;
            this.RespiratoryEndDateTimeLabel.Text = "Дата и время окончания респираторной поддержки:";
            // 
            // RespiratoryScoreDateTimeLabel
            // 
            this.RespiratoryScoreDateTimeLabel.AutoSize = true;
            this.RespiratoryScoreDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.RespiratoryScoreDateTimeLabel.Location = new System.Drawing.Point(9, 119);
            this.RespiratoryScoreDateTimeLabel.Name = "RespiratoryScoreDateTimeLabel";
            this.RespiratoryScoreDateTimeLabel.Size = new System.Drawing.Size(249, 13);
            this.RespiratoryScoreDateTimeLabel.TabIndex = 16;
            this.RespiratoryScoreDateTimeLabel.Text = "Дата и время оценки респираторного индекса:";
            // 
            // RespiratoryScoreLabel
            // 
            this.RespiratoryScoreLabel.AutoSize = true;
            this.RespiratoryScoreLabel.BackColor = System.Drawing.Color.Transparent;
            this.RespiratoryScoreLabel.Location = new System.Drawing.Point(9, 145);
            this.RespiratoryScoreLabel.Name = "RespiratoryScoreLabel";
            this.RespiratoryScoreLabel.Size = new System.Drawing.Size(188, 13);
            this.RespiratoryScoreLabel.TabIndex = 18;
            this.RespiratoryScoreLabel.Text = "Значение респираторного индекса:";
            // 
            // EKMOBeginDateTimeLabel
            // 
            this.EKMOBeginDateTimeLabel.AutoSize = true;
            this.EKMOBeginDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.EKMOBeginDateTimeLabel.Location = new System.Drawing.Point(6, 45);
            this.EKMOBeginDateTimeLabel.Name = "EKMOBeginDateTimeLabel";
            this.EKMOBeginDateTimeLabel.Size = new System.Drawing.Size(152, 13);
            this.EKMOBeginDateTimeLabel.TabIndex = 20;
            this.EKMOBeginDateTimeLabel.Text = "Дата и время начала ЭКМО:";
            // 
            // EKMOEhdDateTimeLabel
            // 
            this.EKMOEhdDateTimeLabel.AutoSize = true;
            this.EKMOEhdDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.EKMOEhdDateTimeLabel.Location = new System.Drawing.Point(6, 70);
            this.EKMOEhdDateTimeLabel.Name = "EKMOEhdDateTimeLabel";
            this.EKMOEhdDateTimeLabel.Size = new System.Drawing.Size(170, 13);
            this.EKMOEhdDateTimeLabel.TabIndex = 22;
            this.EKMOEhdDateTimeLabel.Text = "Дата и время окончания ЭКМО:";
            // 
            // VasopressorDrugsBeginDateTimeLabel
            // 
            this.VasopressorDrugsBeginDateTimeLabel.AutoSize = true;
            this.VasopressorDrugsBeginDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.VasopressorDrugsBeginDateTimeLabel.Location = new System.Drawing.Point(8, 50);
            this.VasopressorDrugsBeginDateTimeLabel.Name = "VasopressorDrugsBeginDateTimeLabel";
            this.VasopressorDrugsBeginDateTimeLabel.Size = new System.Drawing.Size(398, 13);
            this.VasopressorDrugsBeginDateTimeLabel.TabIndex = 26;
            this.VasopressorDrugsBeginDateTimeLabel.Text = "Дата и время начала применения вазопрессорных/инотропных препаратов:";
            // 
            // VasopressorDrugsEndDateTimeLabel
            // 
            this.VasopressorDrugsEndDateTimeLabel.AutoSize = true;
            this.VasopressorDrugsEndDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.VasopressorDrugsEndDateTimeLabel.Location = new System.Drawing.Point(8, 96);
            this.VasopressorDrugsEndDateTimeLabel.Name = "VasopressorDrugsEndDateTimeLabel";
            this.VasopressorDrugsEndDateTimeLabel.Size = new System.Drawing.Size(416, 13);
            this.VasopressorDrugsEndDateTimeLabel.TabIndex = 28;
            this.VasopressorDrugsEndDateTimeLabel.Text = "Дата и время окончания применения вазопрессорных/инотропных препаратов:";
            // 
            // CdaVasopressorDrugsLabel
            // 
            this.CdaVasopressorDrugsLabel.AutoSize = true;
            this.CdaVasopressorDrugsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVasopressorDrugsLabel.Location = new System.Drawing.Point(8, 187);
            this.CdaVasopressorDrugsLabel.Name = "CdaVasopressorDrugsLabel";
            this.CdaVasopressorDrugsLabel.Size = new System.Drawing.Size(219, 13);
            this.CdaVasopressorDrugsLabel.TabIndex = 32;
            this.CdaVasopressorDrugsLabel.Text = "Ваззопрессорный/инотропный препарат:";
            // 
            // BloodComponentsIntroductionDateTimeLabel
            // 
            this.BloodComponentsIntroductionDateTimeLabel.AutoSize = true;
            this.BloodComponentsIntroductionDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.BloodComponentsIntroductionDateTimeLabel.Location = new System.Drawing.Point(6, 42);
            this.BloodComponentsIntroductionDateTimeLabel.Name = "BloodComponentsIntroductionDateTimeLabel";
            this.BloodComponentsIntroductionDateTimeLabel.Size = new System.Drawing.Size(272, 13);
            this.BloodComponentsIntroductionDateTimeLabel.TabIndex = 36;
            this.BloodComponentsIntroductionDateTimeLabel.Text = "Дата и время начала введения компонентов крови:";
            // 
            // CdaBloodComponentAkeneosLabel
            // 
            this.CdaBloodComponentAkeneosLabel.AutoSize = true;
            this.CdaBloodComponentAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaBloodComponentAkeneosLabel.Location = new System.Drawing.Point(6, 120);
            this.CdaBloodComponentAkeneosLabel.Name = "CdaBloodComponentAkeneosLabel";
            this.CdaBloodComponentAkeneosLabel.Size = new System.Drawing.Size(99, 13);
            this.CdaBloodComponentAkeneosLabel.TabIndex = 38;
            this.CdaBloodComponentAkeneosLabel.Text = "Компонент крови:";
            // 
            // CdaMedicamentAkeneosLabel
            // 
            this.CdaMedicamentAkeneosLabel.AutoSize = true;
            this.CdaMedicamentAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaMedicamentAkeneosLabel.Location = new System.Drawing.Point(6, 69);
            this.CdaMedicamentAkeneosLabel.Name = "CdaMedicamentAkeneosLabel";
            this.CdaMedicamentAkeneosLabel.Size = new System.Drawing.Size(74, 13);
            this.CdaMedicamentAkeneosLabel.TabIndex = 40;
            this.CdaMedicamentAkeneosLabel.Text = "Медикамент:";
            // 
            // CdaNonMedicamentAkeneosLabel
            // 
            this.CdaNonMedicamentAkeneosLabel.AutoSize = true;
            this.CdaNonMedicamentAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaNonMedicamentAkeneosLabel.Location = new System.Drawing.Point(6, 70);
            this.CdaNonMedicamentAkeneosLabel.Name = "CdaNonMedicamentAkeneosLabel";
            this.CdaNonMedicamentAkeneosLabel.Size = new System.Drawing.Size(87, 13);
            this.CdaNonMedicamentAkeneosLabel.TabIndex = 42;
            this.CdaNonMedicamentAkeneosLabel.Text = "Немедикамент:";
            // 
            // IsUseEfferentMethodsDbcCheckBox
            // 
            this.IsUseEfferentMethodsDbcCheckBox.AutoSize = true;
            this.IsUseEfferentMethodsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsUseEfferentMethodsDbcCheckBox.Location = new System.Drawing.Point(1, 19);
            this.IsUseEfferentMethodsDbcCheckBox.Name = "IsUseEfferentMethodsDbcCheckBox";
            this.IsUseEfferentMethodsDbcCheckBox.Size = new System.Drawing.Size(253, 17);
            this.IsUseEfferentMethodsDbcCheckBox.TabIndex = 0;
            this.IsUseEfferentMethodsDbcCheckBox.Text = "Применения эфферентных методов лечения";
            this.IsUseEfferentMethodsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // ReferenceToEhrRusPguhm6c97ssDbcListView2
            // 
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.ForceReadOnly = false;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.FullRowSelect = true;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.GridLines = true;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.HideSelection = false;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.Location = new System.Drawing.Point(141, 42);
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.Name = "ReferenceToEhrRusPguhm6c97ssDbcListView2";
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.SelectedObject = null;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.ShowItemToolTips = true;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.Size = new System.Drawing.Size(395, 91);
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.StyleType = null;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.TabIndex = 1;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.View = System.Windows.Forms.View.Details;
            this.ReferenceToEhrRusPguhm6c97ssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToEhrRusPguhm6c97ssDbcListView2_OnAdd);
            // 
            // IsRespiratorySupportDbcCheckBox
            // 
            this.IsRespiratorySupportDbcCheckBox.AutoSize = true;
            this.IsRespiratorySupportDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsRespiratorySupportDbcCheckBox.Location = new System.Drawing.Point(1, 19);
            this.IsRespiratorySupportDbcCheckBox.Name = "IsRespiratorySupportDbcCheckBox";
            this.IsRespiratorySupportDbcCheckBox.Size = new System.Drawing.Size(258, 17);
            this.IsRespiratorySupportDbcCheckBox.TabIndex = 0;
            this.IsRespiratorySupportDbcCheckBox.Text = "Факт применения респираторной поддержки";
            this.IsRespiratorySupportDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusUr5aat62m6VCLibLinkBox
            // 
            this.EhrRusUr5aat62m6VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUr5aat62m6VCLibLinkBox.EnteredText = "";
            this.EhrRusUr5aat62m6VCLibLinkBox.Location = new System.Drawing.Point(287, 43);
            this.EhrRusUr5aat62m6VCLibLinkBox.Name = "EhrRusUr5aat62m6VCLibLinkBox";
            this.EhrRusUr5aat62m6VCLibLinkBox.Size = new System.Drawing.Size(249, 20);
            this.EhrRusUr5aat62m6VCLibLinkBox.TabIndex = 1;
            // 
            // RespiratoryBeginDateTimeVCLibDateBox
            // 
            this.RespiratoryBeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RespiratoryBeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.RespiratoryBeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(287, 69);
            this.RespiratoryBeginDateTimeVCLibDateBox.Name = "RespiratoryBeginDateTimeVCLibDateBox";
            this.RespiratoryBeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RespiratoryBeginDateTimeVCLibDateBox.TabIndex = 2;
            // 
            // RespiratoryEndDateTimeVCLibDateBox
            // 
            this.RespiratoryEndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RespiratoryEndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.RespiratoryEndDateTimeVCLibDateBox.Location = new System.Drawing.Point(287, 94);
            this.RespiratoryEndDateTimeVCLibDateBox.Name = "RespiratoryEndDateTimeVCLibDateBox";
            this.RespiratoryEndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RespiratoryEndDateTimeVCLibDateBox.TabIndex = 4;
            // 
            // RespiratoryScoreDateTimeVCLibDateBox
            // 
            this.RespiratoryScoreDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RespiratoryScoreDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.RespiratoryScoreDateTimeVCLibDateBox.Location = new System.Drawing.Point(287, 120);
            this.RespiratoryScoreDateTimeVCLibDateBox.Name = "RespiratoryScoreDateTimeVCLibDateBox";
            this.RespiratoryScoreDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RespiratoryScoreDateTimeVCLibDateBox.TabIndex = 6;
            // 
            // RespiratoryScoreAKUZNumBox
            // 
            this.RespiratoryScoreAKUZNumBox.Editing = false;
            this.RespiratoryScoreAKUZNumBox.Location = new System.Drawing.Point(287, 145);
            this.RespiratoryScoreAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RespiratoryScoreAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RespiratoryScoreAKUZNumBox.Name = "RespiratoryScoreAKUZNumBox";
            this.RespiratoryScoreAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.RespiratoryScoreAKUZNumBox.TabIndex = 8;
            // 
            // EKMOBeginDateTimeVCLibDateBox
            // 
            this.EKMOBeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EKMOBeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EKMOBeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(287, 45);
            this.EKMOBeginDateTimeVCLibDateBox.Name = "EKMOBeginDateTimeVCLibDateBox";
            this.EKMOBeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EKMOBeginDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // EKMOEhdDateTimeVCLibDateBox
            // 
            this.EKMOEhdDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EKMOEhdDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EKMOEhdDateTimeVCLibDateBox.Location = new System.Drawing.Point(287, 70);
            this.EKMOEhdDateTimeVCLibDateBox.Name = "EKMOEhdDateTimeVCLibDateBox";
            this.EKMOEhdDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EKMOEhdDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // IsEKMODbcCheckBox
            // 
            this.IsEKMODbcCheckBox.AutoSize = true;
            this.IsEKMODbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsEKMODbcCheckBox.Location = new System.Drawing.Point(6, 25);
            this.IsEKMODbcCheckBox.Name = "IsEKMODbcCheckBox";
            this.IsEKMODbcCheckBox.Size = new System.Drawing.Size(124, 17);
            this.IsEKMODbcCheckBox.TabIndex = 0;
            this.IsEKMODbcCheckBox.Text = "Применение ЭКМО";
            this.IsEKMODbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // VasopressorDrugsBeginDateTimeVCLibDateBox
            // 
            this.VasopressorDrugsBeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VasopressorDrugsBeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.VasopressorDrugsBeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(288, 70);
            this.VasopressorDrugsBeginDateTimeVCLibDateBox.Name = "VasopressorDrugsBeginDateTimeVCLibDateBox";
            this.VasopressorDrugsBeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VasopressorDrugsBeginDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // VasopressorDrugsEndDateTimeVCLibDateBox
            // 
            this.VasopressorDrugsEndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VasopressorDrugsEndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.VasopressorDrugsEndDateTimeVCLibDateBox.Location = new System.Drawing.Point(286, 115);
            this.VasopressorDrugsEndDateTimeVCLibDateBox.Name = "VasopressorDrugsEndDateTimeVCLibDateBox";
            this.VasopressorDrugsEndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VasopressorDrugsEndDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // IsVasopressorDbcCheckBox
            // 
            this.IsVasopressorDbcCheckBox.AutoSize = true;
            this.IsVasopressorDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsVasopressorDbcCheckBox.Location = new System.Drawing.Point(2, 19);
            this.IsVasopressorDbcCheckBox.Name = "IsVasopressorDbcCheckBox";
            this.IsVasopressorDbcCheckBox.Size = new System.Drawing.Size(305, 17);
            this.IsVasopressorDbcCheckBox.TabIndex = 0;
            this.IsVasopressorDbcCheckBox.Text = "Применение вазопрессорных/инотропных препаратов";
            this.IsVasopressorDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaVasopressorDrugsDbcListView2
            // 
            this.CdaVasopressorDrugsDbcListView2.CanOpenObjects = true;
            this.CdaVasopressorDrugsDbcListView2.ForceReadOnly = false;
            this.CdaVasopressorDrugsDbcListView2.FullRowSelect = true;
            this.CdaVasopressorDrugsDbcListView2.GridLines = true;
            this.CdaVasopressorDrugsDbcListView2.HideSelection = false;
            this.CdaVasopressorDrugsDbcListView2.Location = new System.Drawing.Point(286, 141);
            this.CdaVasopressorDrugsDbcListView2.Name = "CdaVasopressorDrugsDbcListView2";
            this.CdaVasopressorDrugsDbcListView2.SelectedObject = null;
            this.CdaVasopressorDrugsDbcListView2.ShowItemToolTips = true;
            this.CdaVasopressorDrugsDbcListView2.Size = new System.Drawing.Size(249, 120);
            this.CdaVasopressorDrugsDbcListView2.StyleType = null;
            this.CdaVasopressorDrugsDbcListView2.TabIndex = 5;
            this.CdaVasopressorDrugsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVasopressorDrugsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // IsBloodComponentsDbcCheckBox
            // 
            this.IsBloodComponentsDbcCheckBox.AutoSize = true;
            this.IsBloodComponentsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsBloodComponentsDbcCheckBox.Location = new System.Drawing.Point(6, 19);
            this.IsBloodComponentsDbcCheckBox.Name = "IsBloodComponentsDbcCheckBox";
            this.IsBloodComponentsDbcCheckBox.Size = new System.Drawing.Size(193, 17);
            this.IsBloodComponentsDbcCheckBox.TabIndex = 0;
            this.IsBloodComponentsDbcCheckBox.Text = "Применение компонентов крови";
            this.IsBloodComponentsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // BloodComponentsIntroductionDateTimeVCLibDateBox
            // 
            this.BloodComponentsIntroductionDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BloodComponentsIntroductionDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BloodComponentsIntroductionDateTimeVCLibDateBox.Location = new System.Drawing.Point(287, 42);
            this.BloodComponentsIntroductionDateTimeVCLibDateBox.Name = "BloodComponentsIntroductionDateTimeVCLibDateBox";
            this.BloodComponentsIntroductionDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BloodComponentsIntroductionDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // CdaBloodComponentAkeneosDbcListView2
            // 
            this.CdaBloodComponentAkeneosDbcListView2.CanOpenObjects = true;
            this.CdaBloodComponentAkeneosDbcListView2.ForceReadOnly = false;
            this.CdaBloodComponentAkeneosDbcListView2.FullRowSelect = true;
            this.CdaBloodComponentAkeneosDbcListView2.GridLines = true;
            this.CdaBloodComponentAkeneosDbcListView2.HideSelection = false;
            this.CdaBloodComponentAkeneosDbcListView2.Location = new System.Drawing.Point(287, 68);
            this.CdaBloodComponentAkeneosDbcListView2.Name = "CdaBloodComponentAkeneosDbcListView2";
            this.CdaBloodComponentAkeneosDbcListView2.SelectedObject = null;
            this.CdaBloodComponentAkeneosDbcListView2.ShowItemToolTips = true;
            this.CdaBloodComponentAkeneosDbcListView2.Size = new System.Drawing.Size(292, 120);
            this.CdaBloodComponentAkeneosDbcListView2.StyleType = null;
            this.CdaBloodComponentAkeneosDbcListView2.TabIndex = 3;
            this.CdaBloodComponentAkeneosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaBloodComponentAkeneosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaMedicamentAkeneosDbcListView2
            // 
            this.CdaMedicamentAkeneosDbcListView2.CanOpenObjects = true;
            this.CdaMedicamentAkeneosDbcListView2.ForceReadOnly = false;
            this.CdaMedicamentAkeneosDbcListView2.FullRowSelect = true;
            this.CdaMedicamentAkeneosDbcListView2.GridLines = true;
            this.CdaMedicamentAkeneosDbcListView2.HideSelection = false;
            this.CdaMedicamentAkeneosDbcListView2.Location = new System.Drawing.Point(287, 17);
            this.CdaMedicamentAkeneosDbcListView2.Name = "CdaMedicamentAkeneosDbcListView2";
            this.CdaMedicamentAkeneosDbcListView2.SelectedObject = null;
            this.CdaMedicamentAkeneosDbcListView2.ShowItemToolTips = true;
            this.CdaMedicamentAkeneosDbcListView2.Size = new System.Drawing.Size(292, 120);
            this.CdaMedicamentAkeneosDbcListView2.StyleType = null;
            this.CdaMedicamentAkeneosDbcListView2.TabIndex = 0;
            this.CdaMedicamentAkeneosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMedicamentAkeneosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaNonMedicamentAkeneosDbcListView2
            // 
            this.CdaNonMedicamentAkeneosDbcListView2.CanOpenObjects = true;
            this.CdaNonMedicamentAkeneosDbcListView2.ForceReadOnly = false;
            this.CdaNonMedicamentAkeneosDbcListView2.FullRowSelect = true;
            this.CdaNonMedicamentAkeneosDbcListView2.GridLines = true;
            this.CdaNonMedicamentAkeneosDbcListView2.HideSelection = false;
            this.CdaNonMedicamentAkeneosDbcListView2.Location = new System.Drawing.Point(287, 19);
            this.CdaNonMedicamentAkeneosDbcListView2.Name = "CdaNonMedicamentAkeneosDbcListView2";
            this.CdaNonMedicamentAkeneosDbcListView2.SelectedObject = null;
            this.CdaNonMedicamentAkeneosDbcListView2.ShowItemToolTips = true;
            this.CdaNonMedicamentAkeneosDbcListView2.Size = new System.Drawing.Size(292, 120);
            this.CdaNonMedicamentAkeneosDbcListView2.StyleType = null;
            this.CdaNonMedicamentAkeneosDbcListView2.TabIndex = 0;
            this.CdaNonMedicamentAkeneosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaNonMedicamentAkeneosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.IsUseEfferentMethodsDbcCheckBox);
            this.groupBox1.Controls.Add(this.ReferenceToEhrRusPguhm6c97ssDbcListView2);
            this.groupBox1.Controls.Add(this.ReferenceToEhrRusPguhm6c97ssLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 141);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Эфферентные методы лечения";
            // 
            // groupBox2
            // 
            this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
            this.groupBox2.Controls.Add(this.RespiratoryScoreTimeVcLibDateBox);
            this.groupBox2.Controls.Add(this.RespiratoryEndTimeVcLibDateBox);
            this.groupBox2.Controls.Add(this.RespiratoryBeginTimeVcLibDateBox);
            this.groupBox2.Controls.Add(this.IsRespiratorySupportDbcCheckBox);
            this.groupBox2.Controls.Add(this.RespiratoryScoreAKUZNumBox);
            this.groupBox2.Controls.Add(this.RespiratoryScoreLabel);
            this.groupBox2.Controls.Add(this.EhrRusUr5aat62m6Label);
            this.groupBox2.Controls.Add(this.RespiratoryScoreDateTimeVCLibDateBox);
            this.groupBox2.Controls.Add(this.EhrRusUr5aat62m6VCLibLinkBox);
            this.groupBox2.Controls.Add(this.RespiratoryScoreDateTimeLabel);
            this.groupBox2.Controls.Add(this.RespiratoryBeginDateTimeLabel);
            this.groupBox2.Controls.Add(this.RespiratoryEndDateTimeVCLibDateBox);
            this.groupBox2.Controls.Add(this.RespiratoryBeginDateTimeVCLibDateBox);
            this.groupBox2.Controls.Add(this.RespiratoryEndDateTimeLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(542, 193);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Респираторная поддержка";
            // 
            // RespiratoryScoreTimeVcLibDateBox
            // 
            this.RespiratoryScoreTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RespiratoryScoreTimeVcLibDateBox.ButtonVisible = false;
            this.RespiratoryScoreTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.RespiratoryScoreTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.RespiratoryScoreTimeVcLibDateBox.Location = new System.Drawing.Point(413, 119);
            this.RespiratoryScoreTimeVcLibDateBox.Name = "RespiratoryScoreTimeVcLibDateBox";
            this.RespiratoryScoreTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.RespiratoryScoreTimeVcLibDateBox.TabIndex = 7;
            // 
            // RespiratoryEndTimeVcLibDateBox
            // 
            this.RespiratoryEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RespiratoryEndTimeVcLibDateBox.ButtonVisible = false;
            this.RespiratoryEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.RespiratoryEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.RespiratoryEndTimeVcLibDateBox.Location = new System.Drawing.Point(413, 96);
            this.RespiratoryEndTimeVcLibDateBox.Name = "RespiratoryEndTimeVcLibDateBox";
            this.RespiratoryEndTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.RespiratoryEndTimeVcLibDateBox.TabIndex = 5;
            // 
            // RespiratoryBeginTimeVcLibDateBox
            // 
            this.RespiratoryBeginTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RespiratoryBeginTimeVcLibDateBox.ButtonVisible = false;
            this.RespiratoryBeginTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.RespiratoryBeginTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.RespiratoryBeginTimeVcLibDateBox.Location = new System.Drawing.Point(413, 70);
            this.RespiratoryBeginTimeVcLibDateBox.Name = "RespiratoryBeginTimeVcLibDateBox";
            this.RespiratoryBeginTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.RespiratoryBeginTimeVcLibDateBox.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
            this.groupBox3.Controls.Add(this.EKMOEndTimeVcLibDateBox);
            this.groupBox3.Controls.Add(this.EKMOBeginDateTimeVCLibDateBox);
            this.groupBox3.Controls.Add(this.EKMOEhdDateTimeVCLibDateBox);
            this.groupBox3.Controls.Add(this.IsEKMODbcCheckBox);
            this.groupBox3.Controls.Add(this.EKMOBeginTimeVcLibDateBox);
            this.groupBox3.Controls.Add(this.EKMOEhdDateTimeLabel);
            this.groupBox3.Controls.Add(this.EKMOBeginDateTimeLabel);
            this.groupBox3.Location = new System.Drawing.Point(551, 507);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(585, 118);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ЭКМО";
            // 
            // EKMOEndTimeVcLibDateBox
            // 
            this.EKMOEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EKMOEndTimeVcLibDateBox.ButtonVisible = false;
            this.EKMOEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.EKMOEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.EKMOEndTimeVcLibDateBox.Location = new System.Drawing.Point(413, 71);
            this.EKMOEndTimeVcLibDateBox.Name = "EKMOEndTimeVcLibDateBox";
            this.EKMOEndTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.EKMOEndTimeVcLibDateBox.TabIndex = 4;
            // 
            // EKMOBeginTimeVcLibDateBox
            // 
            this.EKMOBeginTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EKMOBeginTimeVcLibDateBox.ButtonVisible = false;
            this.EKMOBeginTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.EKMOBeginTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.EKMOBeginTimeVcLibDateBox.Location = new System.Drawing.Point(413, 45);
            this.EKMOBeginTimeVcLibDateBox.Name = "EKMOBeginTimeVcLibDateBox";
            this.EKMOBeginTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.EKMOBeginTimeVcLibDateBox.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
            this.groupBox4.Controls.Add(this.VasopressorEndTimeVcLibDateBox);
            this.groupBox4.Controls.Add(this.VasopressorDrugsBeginDateTimeLabel);
            this.groupBox4.Controls.Add(this.VasopressorBeginTimeVcLibDateBox);
            this.groupBox4.Controls.Add(this.VasopressorDrugsBeginDateTimeVCLibDateBox);
            this.groupBox4.Controls.Add(this.CdaVasopressorDrugsLabel);
            this.groupBox4.Controls.Add(this.IsVasopressorDbcCheckBox);
            this.groupBox4.Controls.Add(this.CdaVasopressorDrugsDbcListView2);
            this.groupBox4.Controls.Add(this.VasopressorDrugsEndDateTimeLabel);
            this.groupBox4.Controls.Add(this.VasopressorDrugsEndDateTimeVCLibDateBox);
            this.groupBox4.Location = new System.Drawing.Point(3, 349);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(541, 276);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Вазопрессорные/инотропные препараты";
            // 
            // VasopressorEndTimeVcLibDateBox
            // 
            this.VasopressorEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VasopressorEndTimeVcLibDateBox.ButtonVisible = false;
            this.VasopressorEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.VasopressorEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.VasopressorEndTimeVcLibDateBox.Location = new System.Drawing.Point(412, 115);
            this.VasopressorEndTimeVcLibDateBox.Name = "VasopressorEndTimeVcLibDateBox";
            this.VasopressorEndTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.VasopressorEndTimeVcLibDateBox.TabIndex = 4;
            // 
            // VasopressorBeginTimeVcLibDateBox
            // 
            this.VasopressorBeginTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VasopressorBeginTimeVcLibDateBox.ButtonVisible = false;
            this.VasopressorBeginTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.VasopressorBeginTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.VasopressorBeginTimeVcLibDateBox.Location = new System.Drawing.Point(414, 70);
            this.VasopressorBeginTimeVcLibDateBox.Name = "VasopressorBeginTimeVcLibDateBox";
            this.VasopressorBeginTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.VasopressorBeginTimeVcLibDateBox.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
            this.groupBox5.Controls.Add(this.BloodBeginTimeVcLibDateBox);
            this.groupBox5.Controls.Add(this.IsBloodComponentsDbcCheckBox);
            this.groupBox5.Controls.Add(this.BloodComponentsIntroductionDateTimeLabel);
            this.groupBox5.Controls.Add(this.BloodComponentsIntroductionDateTimeVCLibDateBox);
            this.groupBox5.Controls.Add(this.CdaBloodComponentAkeneosDbcListView2);
            this.groupBox5.Controls.Add(this.CdaBloodComponentAkeneosLabel);
            this.groupBox5.Location = new System.Drawing.Point(551, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(585, 191);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Компоненты крови";
            // 
            // BloodBeginTimeVcLibDateBox
            // 
            this.BloodBeginTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BloodBeginTimeVcLibDateBox.ButtonVisible = false;
            this.BloodBeginTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.BloodBeginTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.BloodBeginTimeVcLibDateBox.Location = new System.Drawing.Point(413, 42);
            this.BloodBeginTimeVcLibDateBox.Name = "BloodBeginTimeVcLibDateBox";
            this.BloodBeginTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.BloodBeginTimeVcLibDateBox.TabIndex = 2;
            // 
            // groupBox6
            // 
            this.groupBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox6.BackgroundImage")));
            this.groupBox6.Controls.Add(this.CdaMedicamentAkeneosDbcListView2);
            this.groupBox6.Controls.Add(this.CdaMedicamentAkeneosLabel);
            this.groupBox6.Location = new System.Drawing.Point(551, 200);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(585, 143);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Медикаментозное лечение";
            // 
            // groupBox7
            // 
            this.groupBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox7.BackgroundImage")));
            this.groupBox7.Controls.Add(this.CdaNonMedicamentAkeneosLabel);
            this.groupBox7.Controls.Add(this.CdaNonMedicamentAkeneosDbcListView2);
            this.groupBox7.Location = new System.Drawing.Point(551, 349);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(585, 152);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Немедикаментозное лечение";
            // 
            // CdaSectionSumRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1139, 631);
            this.MinimumSize = new System.Drawing.Size(1139, 631);
            this.Name = "CdaSectionSumRenmezoForm";
            this.Size = new System.Drawing.Size(1139, 631);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcCheckBox IsUseEfferentMethodsDbcCheckBox;
        private PriteTra.UI.DbcListView2 ReferenceToEhrRusPguhm6c97ssDbcListView2;
        private PriteTra.UI.DbcCheckBox IsRespiratorySupportDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusUr5aat62m6VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox RespiratoryBeginDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox RespiratoryEndDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox RespiratoryScoreDateTimeVCLibDateBox;
        private PriteTra.UI.AKUZNumBox RespiratoryScoreAKUZNumBox;
        private PriteTra.UI.VCLibDateBox EKMOBeginDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EKMOEhdDateTimeVCLibDateBox;
        private PriteTra.UI.DbcCheckBox IsEKMODbcCheckBox;
        private PriteTra.UI.VCLibDateBox VasopressorDrugsBeginDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox VasopressorDrugsEndDateTimeVCLibDateBox;
        private PriteTra.UI.DbcCheckBox IsVasopressorDbcCheckBox;
        private PriteTra.UI.DbcListView2 CdaVasopressorDrugsDbcListView2;
        private PriteTra.UI.DbcCheckBox IsBloodComponentsDbcCheckBox;
        private PriteTra.UI.VCLibDateBox BloodComponentsIntroductionDateTimeVCLibDateBox;
        private PriteTra.UI.DbcListView2 CdaBloodComponentAkeneosDbcListView2;
        private PriteTra.UI.DbcListView2 CdaMedicamentAkeneosDbcListView2;
        private PriteTra.UI.DbcListView2 CdaNonMedicamentAkeneosDbcListView2;
        private System.Windows.Forms.Label ReferenceToEhrRusPguhm6c97ssLabel;
        private System.Windows.Forms.Label EhrRusUr5aat62m6Label;
        private System.Windows.Forms.Label RespiratoryBeginDateTimeLabel;
        private System.Windows.Forms.Label RespiratoryEndDateTimeLabel;
        private System.Windows.Forms.Label RespiratoryScoreDateTimeLabel;
        private System.Windows.Forms.Label RespiratoryScoreLabel;
        private System.Windows.Forms.Label EKMOBeginDateTimeLabel;
        private System.Windows.Forms.Label EKMOEhdDateTimeLabel;
        private System.Windows.Forms.Label VasopressorDrugsBeginDateTimeLabel;
        private System.Windows.Forms.Label VasopressorDrugsEndDateTimeLabel;
        private System.Windows.Forms.Label CdaVasopressorDrugsLabel;
        private System.Windows.Forms.Label BloodComponentsIntroductionDateTimeLabel;
        private System.Windows.Forms.Label CdaBloodComponentAkeneosLabel;
        private System.Windows.Forms.Label CdaMedicamentAkeneosLabel;
        private System.Windows.Forms.Label CdaNonMedicamentAkeneosLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibDateBox RespiratoryScoreTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox RespiratoryEndTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox RespiratoryBeginTimeVcLibDateBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.VCLibDateBox EKMOEndTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox EKMOBeginTimeVcLibDateBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.VCLibDateBox VasopressorEndTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox VasopressorBeginTimeVcLibDateBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private PriteTra.UI.VCLibDateBox BloodBeginTimeVcLibDateBox;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
    }
}
