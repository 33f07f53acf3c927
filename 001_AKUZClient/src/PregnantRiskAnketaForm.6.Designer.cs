using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class PregnantRiskAnketaForm
    {
        private void InitializeComponentPart7()
        {
            TraumaticBrainDbcCheckBox.Name = "TraumaticBrainDbcCheckBox";
            TraumaticBrainDbcCheckBox.Size = new System.Drawing.Size(275, 19);
            TraumaticBrainDbcCheckBox.TabIndex = 45;
            TraumaticBrainDbcCheckBox.Text = "Черепно-мозговые травмы без осложнений ";
            TraumaticBrainDbcCheckBox.UseVisualStyleBackColor = true;
            TraumaticBrainDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // HearingLossDbcCheckBox
            // 
            HearingLossDbcCheckBox.AutoSize = true;
            HearingLossDbcCheckBox.Location = new System.Drawing.Point(642, 72);
            HearingLossDbcCheckBox.Name = "HearingLossDbcCheckBox";
            HearingLossDbcCheckBox.Size = new System.Drawing.Size(196, 19);
            HearingLossDbcCheckBox.TabIndex = 46;
            HearingLossDbcCheckBox.Text = "Потеря слуха, в т.ч. Тугоухость";
            HearingLossDbcCheckBox.UseVisualStyleBackColor = true;
            HearingLossDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // PostTraumaticDiseasesDbcCheckBox
            // 
            PostTraumaticDiseasesDbcCheckBox.AutoSize = true;
            PostTraumaticDiseasesDbcCheckBox.Location = new System.Drawing.Point(23, 97);
            PostTraumaticDiseasesDbcCheckBox.Name = "PostTraumaticDiseasesDbcCheckBox";
            PostTraumaticDiseasesDbcCheckBox.Size = new System.Drawing.Size(247, 19);
            PostTraumaticDiseasesDbcCheckBox.TabIndex = 47;
            PostTraumaticDiseasesDbcCheckBox.Text = "Посттравматические заболевания ЦНС ";
            PostTraumaticDiseasesDbcCheckBox.UseVisualStyleBackColor = true;
            PostTraumaticDiseasesDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // CerebralAneurysmsDbcCheckBox
            // 
            CerebralAneurysmsDbcCheckBox.AutoSize = true;
            CerebralAneurysmsDbcCheckBox.Location = new System.Drawing.Point(319, 97);
            CerebralAneurysmsDbcCheckBox.Name = "CerebralAneurysmsDbcCheckBox";
            CerebralAneurysmsDbcCheckBox.Size = new System.Drawing.Size(236, 19);
            CerebralAneurysmsDbcCheckBox.TabIndex = 48;
            CerebralAneurysmsDbcCheckBox.Text = "Аневризмы сосудов головного мозга ";
            CerebralAneurysmsDbcCheckBox.UseVisualStyleBackColor = true;
            CerebralAneurysmsDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // VolumetricFormationsDbcCheckBox
            // 
            VolumetricFormationsDbcCheckBox.AutoSize = true;
            VolumetricFormationsDbcCheckBox.Location = new System.Drawing.Point(24, 122);
            VolumetricFormationsDbcCheckBox.Name = "VolumetricFormationsDbcCheckBox";
            VolumetricFormationsDbcCheckBox.Size = new System.Drawing.Size(330, 19);
            VolumetricFormationsDbcCheckBox.TabIndex = 49;
            VolumetricFormationsDbcCheckBox.Text = "Объемные образования и сосудистые мальформации ";
            VolumetricFormationsDbcCheckBox.UseVisualStyleBackColor = true;
            VolumetricFormationsDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // SkullDefectDbcCheckBox
            // 
            SkullDefectDbcCheckBox.AutoSize = true;
            SkullDefectDbcCheckBox.Location = new System.Drawing.Point(642, 97);
            SkullDefectDbcCheckBox.Name = "SkullDefectDbcCheckBox";
            SkullDefectDbcCheckBox.Size = new System.Drawing.Size(111, 19);
            SkullDefectDbcCheckBox.TabIndex = 50;
            SkullDefectDbcCheckBox.Text = "Дефект черепа ";
            SkullDefectDbcCheckBox.UseVisualStyleBackColor = true;
            SkullDefectDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // MentalDiseaseDbcCheckBox
            // 
            MentalDiseaseDbcCheckBox.AutoSize = true;
            MentalDiseaseDbcCheckBox.Location = new System.Drawing.Point(642, 122);
            MentalDiseaseDbcCheckBox.Name = "MentalDiseaseDbcCheckBox";
            MentalDiseaseDbcCheckBox.Size = new System.Drawing.Size(176, 19);
            MentalDiseaseDbcCheckBox.TabIndex = 51;
            MentalDiseaseDbcCheckBox.Text = "Психические расстройства";
            MentalDiseaseDbcCheckBox.UseVisualStyleBackColor = true;
            MentalDiseaseDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // groupBox15
            // 
            groupBox15.Controls.Add(WillebrandDbcCheckBox);
            groupBox15.Controls.Add(HemophiliaDbcCheckBox);
            groupBox15.Controls.Add(ThrombophiliaLowRiskDbcCheckBox);
            groupBox15.Controls.Add(FamilyHistoryVtecDbcCheckBox);
            groupBox15.Controls.Add(VLeidenDbcCheckBox);
            groupBox15.Controls.Add(ProthorombinG20210ADbcCheckBox);
            groupBox15.Controls.Add(VMutationsAndProthrombinDbcCheckBox);
            groupBox15.Controls.Add(AntiphospholipidSyndromeDbcCheckBox);
            groupBox15.Controls.Add(AtiiiDeficiencyDbcCheckBox);
            groupBox15.Controls.Add(ProteinSDeficiencyDbcCheckBox);
            groupBox15.Controls.Add(ProteinCDeficiencyDbcCheckBox);
            groupBox15.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox15.Location = new System.Drawing.Point(0, 273);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new System.Drawing.Size(838, 136);
            groupBox15.TabIndex = 61;
            groupBox15.TabStop = false;
            groupBox15.Text = "Наследственные дефекты гемостаза";
            // 
            // WillebrandDbcCheckBox
            // 
            WillebrandDbcCheckBox.AutoSize = true;
            WillebrandDbcCheckBox.Location = new System.Drawing.Point(24, 97);
            WillebrandDbcCheckBox.Name = "WillebrandDbcCheckBox";
            WillebrandDbcCheckBox.Size = new System.Drawing.Size(150, 19);
            WillebrandDbcCheckBox.TabIndex = 49;
            WillebrandDbcCheckBox.Text = "Болезнь Виллебранда ";
            WillebrandDbcCheckBox.UseVisualStyleBackColor = true;
            WillebrandDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // HemophiliaDbcCheckBox
            // 
            HemophiliaDbcCheckBox.AutoSize = true;
            HemophiliaDbcCheckBox.Location = new System.Drawing.Point(638, 97);
            HemophiliaDbcCheckBox.Name = "HemophiliaDbcCheckBox";
            HemophiliaDbcCheckBox.Size = new System.Drawing.Size(91, 19);
            HemophiliaDbcCheckBox.TabIndex = 50;
            HemophiliaDbcCheckBox.Text = "Гемофилии";
            HemophiliaDbcCheckBox.UseVisualStyleBackColor = true;
            HemophiliaDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // ThrombophiliaLowRiskDbcCheckBox
            // 
            ThrombophiliaLowRiskDbcCheckBox.AutoSize = true;
            ThrombophiliaLowRiskDbcCheckBox.Location = new System.Drawing.Point(319, 47);
            ThrombophiliaLowRiskDbcCheckBox.Name = "ThrombophiliaLowRiskDbcCheckBox";
            ThrombophiliaLowRiskDbcCheckBox.Size = new System.Drawing.Size(379, 19);
            ThrombophiliaLowRiskDbcCheckBox.TabIndex = 51;
            ThrombophiliaLowRiskDbcCheckBox.Text = "Известная тромбофилия с низким риском (без эпизодов ВТЭО) ";
            ThrombophiliaLowRiskDbcCheckBox.UseVisualStyleBackColor = true;
            ThrombophiliaLowRiskDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // FamilyHistoryVtecDbcCheckBox
            // 
            FamilyHistoryVtecDbcCheckBox.AutoSize = true;
            FamilyHistoryVtecDbcCheckBox.Location = new System.Drawing.Point(319, 97);
            FamilyHistoryVtecDbcCheckBox.Name = "FamilyHistoryVtecDbcCheckBox";
            FamilyHistoryVtecDbcCheckBox.Size = new System.Drawing.Size(306, 19);
            FamilyHistoryVtecDbcCheckBox.TabIndex = 52;
            FamilyHistoryVtecDbcCheckBox.Text = "Семейная история ВТЭО у родственников 1 линии ";
            FamilyHistoryVtecDbcCheckBox.UseVisualStyleBackColor = true;
            FamilyHistoryVtecDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // VLeidenDbcCheckBox
            // 
            VLeidenDbcCheckBox.AutoSize = true;
            VLeidenDbcCheckBox.Location = new System.Drawing.Point(24, 22);
            VLeidenDbcCheckBox.Name = "VLeidenDbcCheckBox";
            VLeidenDbcCheckBox.Size = new System.Drawing.Size(252, 19);
            VLeidenDbcCheckBox.TabIndex = 42;
            VLeidenDbcCheckBox.Text = "Гомозиготная мутация фактора V Leiden ";
            VLeidenDbcCheckBox.UseVisualStyleBackColor = true;
            VLeidenDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // ProthorombinG20210ADbcCheckBox
            // 
            ProthorombinG20210ADbcCheckBox.AutoSize = true;
            ProthorombinG20210ADbcCheckBox.Location = new System.Drawing.Point(24, 47);
            ProthorombinG20210ADbcCheckBox.Name = "ProthorombinG20210ADbcCheckBox";
            ProthorombinG20210ADbcCheckBox.Size = new System.Drawing.Size(290, 19);
            ProthorombinG20210ADbcCheckBox.TabIndex = 43;
            ProthorombinG20210ADbcCheckBox.Text = "Гомозиготная мутация проторомбина G20210A ";
            ProthorombinG20210ADbcCheckBox.UseVisualStyleBackColor = true;
            ProthorombinG20210ADbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // VMutationsAndProthrombinDbcCheckBox
            // 
            VMutationsAndProthrombinDbcCheckBox.AutoSize = true;
            VMutationsAndProthrombinDbcCheckBox.Location = new System.Drawing.Point(319, 22);
            VMutationsAndProthrombinDbcCheckBox.Name = "VMutationsAndProthrombinDbcCheckBox";
            VMutationsAndProthrombinDbcCheckBox.Size = new System.Drawing.Size(383, 19);
            VMutationsAndProthrombinDbcCheckBox.TabIndex = 44;
            VMutationsAndProthrombinDbcCheckBox.Text = "Сочетание гетерозиготных мутаций факторов V и протромбина ";
            VMutationsAndProthrombinDbcCheckBox.UseVisualStyleBackColor = true;
            VMutationsAndProthrombinDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // AntiphospholipidSyndromeDbcCheckBox
            // 
            AntiphospholipidSyndromeDbcCheckBox.AutoSize = true;
            AntiphospholipidSyndromeDbcCheckBox.Location = new System.Drawing.Point(24, 72);
            AntiphospholipidSyndromeDbcCheckBox.Name = "AntiphospholipidSyndromeDbcCheckBox";
            AntiphospholipidSyndromeDbcCheckBox.Size = new System.Drawing.Size(203, 19);
            AntiphospholipidSyndromeDbcCheckBox.TabIndex = 45;
            AntiphospholipidSyndromeDbcCheckBox.Text = "Антифосфолипидный синдром ";
            AntiphospholipidSyndromeDbcCheckBox.UseVisualStyleBackColor = true;
            AntiphospholipidSyndromeDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // AtiiiDeficiencyDbcCheckBox
            // 
            AtiiiDeficiencyDbcCheckBox.AutoSize = true;
            AtiiiDeficiencyDbcCheckBox.Location = new System.Drawing.Point(638, 72);
            AtiiiDeficiencyDbcCheckBox.Name = "AtiiiDeficiencyDbcCheckBox";
            AtiiiDeficiencyDbcCheckBox.Size = new System.Drawing.Size(103, 19);
            AtiiiDeficiencyDbcCheckBox.TabIndex = 46;
            AtiiiDeficiencyDbcCheckBox.Text = "Дефицит ATIII ";
            AtiiiDeficiencyDbcCheckBox.UseVisualStyleBackColor = true;
            AtiiiDeficiencyDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // ProteinSDeficiencyDbcCheckBox
            // 
            ProteinSDeficiencyDbcCheckBox.AutoSize = true;
            ProteinSDeficiencyDbcCheckBox.Location = new System.Drawing.Point(319, 72);
            ProteinSDeficiencyDbcCheckBox.Name = "ProteinSDeficiencyDbcCheckBox";
            ProteinSDeficiencyDbcCheckBox.Size = new System.Drawing.Size(142, 19);
            ProteinSDeficiencyDbcCheckBox.TabIndex = 47;
            ProteinSDeficiencyDbcCheckBox.Text = "Дефицит протеина S ";
            ProteinSDeficiencyDbcCheckBox.UseVisualStyleBackColor = true;
            ProteinSDeficiencyDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // ProteinCDeficiencyDbcCheckBox
            // 
            ProteinCDeficiencyDbcCheckBox.AutoSize = true;
            ProteinCDeficiencyDbcCheckBox.Location = new System.Drawing.Point(471, 72);
            ProteinCDeficiencyDbcCheckBox.Name = "ProteinCDeficiencyDbcCheckBox";
            ProteinCDeficiencyDbcCheckBox.Size = new System.Drawing.Size(144, 19);
            ProteinCDeficiencyDbcCheckBox.TabIndex = 48;
            ProteinCDeficiencyDbcCheckBox.Text = "Дефицит протеина C ";
            ProteinCDeficiencyDbcCheckBox.UseVisualStyleBackColor = true;
            ProteinCDeficiencyDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(ChronicAnemiaDbcCheckBox);
            groupBox14.Controls.Add(HemoblastosesDbcCheckBox);
            groupBox14.Controls.Add(ChronicHematologicalDbcCheckBox);
            groupBox14.Controls.Add(HemolyticAnemiaDbcCheckBox);
            groupBox14.Controls.Add(AplasticAnemiaDbcCheckBox);
            groupBox14.Controls.Add(SickleCellAnemiaDbcCheckBox);
            groupBox14.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox14.Location = new System.Drawing.Point(0, 162);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(838, 111);
            groupBox14.TabIndex = 60;
            groupBox14.TabStop = false;
            groupBox14.Text = "Болезни крови и кроветворных органов";
            // 
            // ChronicAnemiaDbcCheckBox
            // 
            ChronicAnemiaDbcCheckBox.AutoSize = true;
            ChronicAnemiaDbcCheckBox.Location = new System.Drawing.Point(24, 22);
            ChronicAnemiaDbcCheckBox.Name = "ChronicAnemiaDbcCheckBox";
            ChronicAnemiaDbcCheckBox.Size = new System.Drawing.Size(145, 19);
            ChronicAnemiaDbcCheckBox.TabIndex = 28;
            ChronicAnemiaDbcCheckBox.Text = "Хроническая анемия ";
            ChronicAnemiaDbcCheckBox.UseVisualStyleBackColor = true;
            ChronicAnemiaDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // HemoblastosesDbcCheckBox
            // 
            HemoblastosesDbcCheckBox.AutoSize = true;
            HemoblastosesDbcCheckBox.Location = new System.Drawing.Point(549, 22);
            HemoblastosesDbcCheckBox.Name = "HemoblastosesDbcCheckBox";
            HemoblastosesDbcCheckBox.Size = new System.Drawing.Size(106, 19);
            HemoblastosesDbcCheckBox.TabIndex = 29;
            HemoblastosesDbcCheckBox.Text = "Гемобластозы";
            HemoblastosesDbcCheckBox.UseVisualStyleBackColor = true;
            HemoblastosesDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // ChronicHematologicalDbcCheckBox
            // 
            ChronicHematologicalDbcCheckBox.AutoSize = true;
            ChronicHematologicalDbcCheckBox.Location = new System.Drawing.Point(24, 47);
            ChronicHematologicalDbcCheckBox.Name = "ChronicHematologicalDbcCheckBox";
            ChronicHematologicalDbcCheckBox.Size = new System.Drawing.Size(400, 19);
            ChronicHematologicalDbcCheckBox.TabIndex = 30;
            ChronicHematologicalDbcCheckBox.Text = "Хронические гематологические заболевания с тромбоцитопенией ";
            ChronicHematologicalDbcCheckBox.UseVisualStyleBackColor = true;
            ChronicHematologicalDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // HemolyticAnemiaDbcCheckBox
            // 
            HemolyticAnemiaDbcCheckBox.AutoSize = true;
            HemolyticAnemiaDbcCheckBox.Location = new System.Drawing.Point(24, 72);
            HemolyticAnemiaDbcCheckBox.Name = "HemolyticAnemiaDbcCheckBox";
            HemolyticAnemiaDbcCheckBox.Size = new System.Drawing.Size(439, 19);
            HemolyticAnemiaDbcCheckBox.TabIndex = 31;
            HemolyticAnemiaDbcCheckBox.Text = "Гемолитическая анемия, в т.ч. Пароксизмальная ночная гемоглобинурия ";
            HemolyticAnemiaDbcCheckBox.UseVisualStyleBackColor = true;
            HemolyticAnemiaDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // AplasticAnemiaDbcCheckBox
            // 
            AplasticAnemiaDbcCheckBox.AutoSize = true;
            AplasticAnemiaDbcCheckBox.Location = new System.Drawing.Point(390, 22);
            AplasticAnemiaDbcCheckBox.Name = "AplasticAnemiaDbcCheckBox";
            AplasticAnemiaDbcCheckBox.Size = new System.Drawing.Size(153, 19);
            AplasticAnemiaDbcCheckBox.TabIndex = 32;
            AplasticAnemiaDbcCheckBox.Text = "Апластическая анемия";
            AplasticAnemiaDbcCheckBox.UseVisualStyleBackColor = true;
            AplasticAnemiaDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // SickleCellAnemiaDbcCheckBox
            // 
            SickleCellAnemiaDbcCheckBox.AutoSize = true;
            SickleCellAnemiaDbcCheckBox.Location = new System.Drawing.Point(178, 22);
            SickleCellAnemiaDbcCheckBox.Name = "SickleCellAnemiaDbcCheckBox";
            SickleCellAnemiaDbcCheckBox.Size = new System.Drawing.Size(200, 19);
            SickleCellAnemiaDbcCheckBox.TabIndex = 33;
            SickleCellAnemiaDbcCheckBox.Text = "Серповидно-клеточная анемия";
            SickleCellAnemiaDbcCheckBox.UseVisualStyleBackColor = true;
            SickleCellAnemiaDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // groupBox13
            // 
            groupBox13.Controls.Add(PreviousVtecDbcCheckBox);
            groupBox13.Controls.Add(PreviousVtecSurgeryDbcCheckBox);
            groupBox13.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox13.Location = new System.Drawing.Point(0, 82);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(838, 80);
            groupBox13.TabIndex = 59;
            groupBox13.TabStop = false;
            groupBox13.Text = "ВТЭО";
            // 
            // PreviousVtecDbcCheckBox
            // 
            PreviousVtecDbcCheckBox.AutoSize = true;
            PreviousVtecDbcCheckBox.Location = new System.Drawing.Point(24, 22);
            PreviousVtecDbcCheckBox.Name = "PreviousVtecDbcCheckBox";
            PreviousVtecDbcCheckBox.Size = new System.Drawing.Size(713, 19);
            PreviousVtecDbcCheckBox.TabIndex = 16;
            PreviousVtecDbcCheckBox.Text = "Предшествующее ВТЭО (за исключением однократного эпизода, связанного с большим хирургическим вмешательством) ";
            PreviousVtecDbcCheckBox.UseVisualStyleBackColor = true;
            PreviousVtecDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // PreviousVtecSurgeryDbcCheckBox
            // 
            PreviousVtecSurgeryDbcCheckBox.AutoSize = true;
            PreviousVtecSurgeryDbcCheckBox.Location = new System.Drawing.Point(24, 47);
            PreviousVtecSurgeryDbcCheckBox.Name = "PreviousVtecSurgeryDbcCheckBox";
            PreviousVtecSurgeryDbcCheckBox.Size = new System.Drawing.Size(519, 19);
            PreviousVtecSurgeryDbcCheckBox.TabIndex = 17;
            PreviousVtecSurgeryDbcCheckBox.Text = "Предшествующее ВТЭО, спровоцированное большим хирургическим вмешательством ";
            PreviousVtecSurgeryDbcCheckBox.UseVisualStyleBackColor = true;
            PreviousVtecSurgeryDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(CompensationForGastrointestinalDbcCheckBox);
            groupBox12.Controls.Add(ExacerbationOfGastrointestinalDbcCheckBox);
            groupBox12.Controls.Add(NonspecificUlcerativeDbcCheckBox);
            groupBox12.Controls.Add(CrohnSDiseaseDbcCheckBox);
            groupBox12.Controls.Add(AcuteSurgicalPathologyDbcCheckBox);
            groupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox12.Location = new System.Drawing.Point(0, 0);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(838, 82);
            groupBox12.TabIndex = 58;
            groupBox12.TabStop = false;
            groupBox12.Text = "Болезни ЖКТ";
            // 
            // CompensationForGastrointestinalDbcCheckBox
            // 
            CompensationForGastrointestinalDbcCheckBox.AutoSize = true;
            CompensationForGastrointestinalDbcCheckBox.Location = new System.Drawing.Point(24, 22);
            CompensationForGastrointestinalDbcCheckBox.Name = "CompensationForGastrointestinalDbcCheckBox";
            CompensationForGastrointestinalDbcCheckBox.Size = new System.Drawing.Size(280, 19);
            CompensationForGastrointestinalDbcCheckBox.TabIndex = 12;
            CompensationForGastrointestinalDbcCheckBox.Text = "Компенсация хронических заболеваний ЖКТ ";
            CompensationForGastrointestinalDbcCheckBox.UseVisualStyleBackColor = true;
            CompensationForGastrointestinalDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // ExacerbationOfGastrointestinalDbcCheckBox
            // 
            ExacerbationOfGastrointestinalDbcCheckBox.AutoSize = true;
            ExacerbationOfGastrointestinalDbcCheckBox.Location = new System.Drawing.Point(333, 22);
            ExacerbationOfGastrointestinalDbcCheckBox.Name = "ExacerbationOfGastrointestinalDbcCheckBox";
            ExacerbationOfGastrointestinalDbcCheckBox.Size = new System.Drawing.Size(269, 19);
            ExacerbationOfGastrointestinalDbcCheckBox.TabIndex = 13;
            ExacerbationOfGastrointestinalDbcCheckBox.Text = "Обострение хронических заболеваний ЖКТ";
            ExacerbationOfGastrointestinalDbcCheckBox.UseVisualStyleBackColor = true;
            ExacerbationOfGastrointestinalDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // NonspecificUlcerativeDbcCheckBox
            // 
            NonspecificUlcerativeDbcCheckBox.AutoSize = true;
            NonspecificUlcerativeDbcCheckBox.Location = new System.Drawing.Point(333, 47);
            NonspecificUlcerativeDbcCheckBox.Name = "NonspecificUlcerativeDbcCheckBox";
            NonspecificUlcerativeDbcCheckBox.Size = new System.Drawing.Size(223, 19);
            NonspecificUlcerativeDbcCheckBox.TabIndex = 14;
            NonspecificUlcerativeDbcCheckBox.Text = "Неспецифический язвенный колит ";
            NonspecificUlcerativeDbcCheckBox.UseVisualStyleBackColor = true;
            NonspecificUlcerativeDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // CrohnSDiseaseDbcCheckBox
            // 
            CrohnSDiseaseDbcCheckBox.AutoSize = true;
            CrohnSDiseaseDbcCheckBox.Location = new System.Drawing.Point(607, 22);
            CrohnSDiseaseDbcCheckBox.Name = "CrohnSDiseaseDbcCheckBox";
            CrohnSDiseaseDbcCheckBox.Size = new System.Drawing.Size(108, 19);
            CrohnSDiseaseDbcCheckBox.TabIndex = 15;
            CrohnSDiseaseDbcCheckBox.Text = "Болезнь Крона";
            CrohnSDiseaseDbcCheckBox.UseVisualStyleBackColor = true;
            CrohnSDiseaseDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // AcuteSurgicalPathologyDbcCheckBox
            // 
            AcuteSurgicalPathologyDbcCheckBox.AutoSize = true;
            AcuteSurgicalPathologyDbcCheckBox.Location = new System.Drawing.Point(24, 47);
            AcuteSurgicalPathologyDbcCheckBox.Name = "AcuteSurgicalPathologyDbcCheckBox";
            AcuteSurgicalPathologyDbcCheckBox.Size = new System.Drawing.Size(301, 19);
            AcuteSurgicalPathologyDbcCheckBox.TabIndex = 16;
            AcuteSurgicalPathologyDbcCheckBox.Text = "Острая хирургическая патология (Острый живот)";
            AcuteSurgicalPathologyDbcCheckBox.UseVisualStyleBackColor = true;
            AcuteSurgicalPathologyDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // SocioBiologicalCollapsePanel
            // 
            SocioBiologicalCollapsePanel.BottomBorderVisible = true;
            SocioBiologicalCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.RadioButton;
            SocioBiologicalCollapsePanel.CollapsedWhenChecked = false;
            SocioBiologicalCollapsePanel.CollapsePanelCaption = "Социально-биологические факторы риска";
            SocioBiologicalCollapsePanel.Dock = DockStyle.Top;
            SocioBiologicalCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9F);
            // 
            // SocioBiologicalCollapsePanel.InternalPanel
            // 
            SocioBiologicalCollapsePanel.InternalPanel.AllowDrop = true;
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(EthnicGroupDbcComboBoxTbl);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(label22);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(groupBox48);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(groupBox11);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(groupBox10);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(label11);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(label10);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(label7);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(label6);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(label5);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(YoungPregnancyDbcCheckBox);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(OverThirtyFiveDbcCheckBox);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(OverFourtyDbcCheckBox);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(ConstitutionalShortDbcCheckBox);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(CongenitalMalformationsDbcCheckBox);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(RhFactorDbcCheckBox);
            SocioBiologicalCollapsePanel.InternalPanel.Controls.Add(UnregisteredDbcCheckBox);
            SocioBiologicalCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            SocioBiologicalCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            SocioBiologicalCollapsePanel.InternalPanel.Name = "InternalPanel";
            SocioBiologicalCollapsePanel.InternalPanel.Size = new System.Drawing.Size(838, 435);
            SocioBiologicalCollapsePanel.InternalPanel.TabIndex = 1;
            SocioBiologicalCollapsePanel.Location = new System.Drawing.Point(0, 1103);
            SocioBiologicalCollapsePanel.Name = "SocioBiologicalCollapsePanel";
            SocioBiologicalCollapsePanel.OpenedHeight = 0;
            SocioBiologicalCollapsePanel.Size = new System.Drawing.Size(838, 460);
            SocioBiologicalCollapsePanel.TabIndex = 10;
            // 
            // EthnicGroupDbcComboBoxTbl
            // 
            EthnicGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
            EthnicGroupDbcComboBoxTbl.ForceReadOnly = true;
            EthnicGroupDbcComboBoxTbl.FormattingEnabled = true;
            EthnicGroupDbcComboBoxTbl.Location = new System.Drawing.Point(176, 85);
            EthnicGroupDbcComboBoxTbl.Name = "EthnicGroupDbcComboBoxTbl";
            EthnicGroupDbcComboBoxTbl.Size = new System.Drawing.Size(270, 23);
            EthnicGroupDbcComboBoxTbl.TabIndex = 61;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Segoe UI", 9F);
            label22.Location = new System.Drawing.Point(21, 88);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(114, 15);
            label22.TabIndex = 59;
            label22.Text = "Этническая группа:";
            // 
            // groupBox48
            // 
            groupBox48.Controls.Add(PoorDbcCheckBox);
            groupBox48.Controls.Add(DisabledDbcCheckBox);
            groupBox48.Controls.Add(MarginalLifestyleDbcCheckBox);
            groupBox48.Controls.Add(MigrantsDbcCheckBox);
            groupBox48.Controls.Add(SuicidalAttemptsDbcCheckBox);
            groupBox48.Controls.Add(CruelTreatmentDbcCheckBox);
            groupBox48.Controls.Add(ParentalRightsDeprivationDbcCheckBox);
            groupBox48.Location = new System.Drawing.Point(25, 169);
            groupBox48.Name = "groupBox48";
            groupBox48.Size = new System.Drawing.Size(691, 81);
            groupBox48.TabIndex = 58;
            groupBox48.TabStop = false;
            groupBox48.Text = "Другие соц. риски";
            // 
            // PoorDbcCheckBox
            // 
            PoorDbcCheckBox.AutoSize = true;
            PoorDbcCheckBox.Location = new System.Drawing.Point(450, 47);
            PoorDbcCheckBox.Name = "PoorDbcCheckBox";
            PoorDbcCheckBox.Size = new System.Drawing.Size(103, 19);
            PoorDbcCheckBox.TabIndex = 44;
            PoorDbcCheckBox.Text = "Малоимущие";
            PoorDbcCheckBox.UseVisualStyleBackColor = true;
            PoorDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // DisabledDbcCheckBox
            // 
            DisabledDbcCheckBox.AutoSize = true;
            DisabledDbcCheckBox.Location = new System.Drawing.Point(561, 47);
            DisabledDbcCheckBox.Name = "DisabledDbcCheckBox";
            DisabledDbcCheckBox.Size = new System.Drawing.Size(83, 19);
            DisabledDbcCheckBox.TabIndex = 41;
            DisabledDbcCheckBox.Text = "Инвалиды";
            DisabledDbcCheckBox.UseVisualStyleBackColor = true;
            DisabledDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // MarginalLifestyleDbcCheckBox
            // 
            MarginalLifestyleDbcCheckBox.AutoSize = true;
            MarginalLifestyleDbcCheckBox.Location = new System.Drawing.Point(177, 47);
            MarginalLifestyleDbcCheckBox.Name = "MarginalLifestyleDbcCheckBox";
            MarginalLifestyleDbcCheckBox.Size = new System.Drawing.Size(233, 19);
            MarginalLifestyleDbcCheckBox.TabIndex = 42;
            MarginalLifestyleDbcCheckBox.Text = "Ведущая маргинальный образ жизни";
            MarginalLifestyleDbcCheckBox.UseVisualStyleBackColor = true;
            MarginalLifestyleDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // MigrantsDbcCheckBox
            // 
            MigrantsDbcCheckBox.AutoSize = true;
            MigrantsDbcCheckBox.Location = new System.Drawing.Point(177, 22);
            MigrantsDbcCheckBox.Name = "MigrantsDbcCheckBox";
            MigrantsDbcCheckBox.Size = new System.Drawing.Size(251, 19);
            MigrantsDbcCheckBox.TabIndex = 43;
            MigrantsDbcCheckBox.Text = "Мигранты и вынужденные переселенцы";
            MigrantsDbcCheckBox.UseVisualStyleBackColor = true;
            MigrantsDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // SuicidalAttemptsDbcCheckBox
            // 
            SuicidalAttemptsDbcCheckBox.AutoSize = true;
            SuicidalAttemptsDbcCheckBox.Location = new System.Drawing.Point(20, 47);
            SuicidalAttemptsDbcCheckBox.Name = "SuicidalAttemptsDbcCheckBox";
            SuicidalAttemptsDbcCheckBox.Size = new System.Drawing.Size(159, 19);
            SuicidalAttemptsDbcCheckBox.TabIndex = 38;
            SuicidalAttemptsDbcCheckBox.Text = "Суицидальные попытки";
            SuicidalAttemptsDbcCheckBox.UseVisualStyleBackColor = true;
            SuicidalAttemptsDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // CruelTreatmentDbcCheckBox
            // 
            CruelTreatmentDbcCheckBox.AutoSize = true;
            CruelTreatmentDbcCheckBox.Location = new System.Drawing.Point(20, 22);
            CruelTreatmentDbcCheckBox.Name = "CruelTreatmentDbcCheckBox";
            CruelTreatmentDbcCheckBox.Size = new System.Drawing.Size(147, 19);
            CruelTreatmentDbcCheckBox.TabIndex = 40;
            CruelTreatmentDbcCheckBox.Text = "Жестокое обращение";
            CruelTreatmentDbcCheckBox.UseVisualStyleBackColor = true;
            CruelTreatmentDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // ParentalRightsDeprivationDbcCheckBox
            // 
            ParentalRightsDeprivationDbcCheckBox.AutoSize = true;
            ParentalRightsDeprivationDbcCheckBox.Location = new System.Drawing.Point(450, 22);
            ParentalRightsDeprivationDbcCheckBox.Name = "ParentalRightsDeprivationDbcCheckBox";
            ParentalRightsDeprivationDbcCheckBox.Size = new System.Drawing.Size(186, 19);
            ParentalRightsDeprivationDbcCheckBox.TabIndex = 39;
            ParentalRightsDeprivationDbcCheckBox.Text = "Лишение родительских прав";
            ParentalRightsDeprivationDbcCheckBox.UseVisualStyleBackColor = true;
            ParentalRightsDeprivationDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(RadioactiveFactorsDbcCheckBox);
            groupBox11.Controls.Add(DailyIntenseDbcCheckBox);
            groupBox11.Controls.Add(CaffeineDbcCheckBox);
            groupBox11.Controls.Add(ChemicalFactorsDbcCheckBox);
            groupBox11.Location = new System.Drawing.Point(25, 343);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(691, 83);
            groupBox11.TabIndex = 57;
            groupBox11.TabStop = false;
            groupBox11.Text = "Вредные факторы труда и быта у пациентки";
            // 
            // RadioactiveFactorsDbcCheckBox
            // 
            RadioactiveFactorsDbcCheckBox.AutoSize = true;
            RadioactiveFactorsDbcCheckBox.Location = new System.Drawing.Point(171, 22);
            RadioactiveFactorsDbcCheckBox.Name = "RadioactiveFactorsDbcCheckBox";
            RadioactiveFactorsDbcCheckBox.Size = new System.Drawing.Size(163, 19);
            RadioactiveFactorsDbcCheckBox.TabIndex = 44;
            RadioactiveFactorsDbcCheckBox.Text = "Радиоактивные факторы";
            RadioactiveFactorsDbcCheckBox.UseVisualStyleBackColor = true;
            RadioactiveFactorsDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // DailyIntenseDbcCheckBox
            // 
            DailyIntenseDbcCheckBox.AutoSize = true;
            DailyIntenseDbcCheckBox.Location = new System.Drawing.Point(14, 47);
            DailyIntenseDbcCheckBox.Name = "DailyIntenseDbcCheckBox";
            DailyIntenseDbcCheckBox.Size = new System.Drawing.Size(286, 19);
            DailyIntenseDbcCheckBox.TabIndex = 46;
            DailyIntenseDbcCheckBox.Text = "Ежедневная интенсивная физическая нагрузка ";
            DailyIntenseDbcCheckBox.UseVisualStyleBackColor = true;
            DailyIntenseDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // CaffeineDbcCheckBox
            // 
            CaffeineDbcCheckBox.AutoSize = true;
            CaffeineDbcCheckBox.Location = new System.Drawing.Point(340, 22);
            CaffeineDbcCheckBox.Name = "CaffeineDbcCheckBox";
            CaffeineDbcCheckBox.Size = new System.Drawing.Size(295, 19);
            CaffeineDbcCheckBox.TabIndex = 45;
            CaffeineDbcCheckBox.Text = "Кофеин 300 мг/сут и более в третьем триместре ";
            CaffeineDbcCheckBox.UseVisualStyleBackColor = true;
            CaffeineDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // ChemicalFactorsDbcCheckBox
            // 
            ChemicalFactorsDbcCheckBox.AutoSize = true;
            ChemicalFactorsDbcCheckBox.Location = new System.Drawing.Point(14, 22);
            ChemicalFactorsDbcCheckBox.Name = "ChemicalFactorsDbcCheckBox";
            ChemicalFactorsDbcCheckBox.Size = new System.Drawing.Size(149, 19);
            ChemicalFactorsDbcCheckBox.TabIndex = 43;
            ChemicalFactorsDbcCheckBox.Text = "Химические факторы ";
            ChemicalFactorsDbcCheckBox.UseVisualStyleBackColor = true;
            ChemicalFactorsDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(NicotineAddictionDbcCheckBox);
            groupBox10.Controls.Add(IntravenousDrugDbcCheckBox);
            groupBox10.Controls.Add(HistoryOfNarcologyDbcCheckBox);
            groupBox10.Controls.Add(AlcoholismDbcCheckBox);
            groupBox10.Controls.Add(SubstanceAbuseDbcCheckBox);
            groupBox10.Location = new System.Drawing.Point(25, 256);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(691, 81);
            groupBox10.TabIndex = 56;
            groupBox10.TabStop = false;
            groupBox10.Text = "Патологические зависимости";
            // 
            // NicotineAddictionDbcCheckBox
            // 
            NicotineAddictionDbcCheckBox.AutoSize = true;
            NicotineAddictionDbcCheckBox.Location = new System.Drawing.Point(20, 22);
            NicotineAddictionDbcCheckBox.Name = "NicotineAddictionDbcCheckBox";
            NicotineAddictionDbcCheckBox.Size = new System.Drawing.Size(151, 19);
            NicotineAddictionDbcCheckBox.TabIndex = 38;
            NicotineAddictionDbcCheckBox.Text = "Никотинозависимость";
            NicotineAddictionDbcCheckBox.UseVisualStyleBackColor = true;
            NicotineAddictionDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // IntravenousDrugDbcCheckBox
            // 
            IntravenousDrugDbcCheckBox.AutoSize = true;
            IntravenousDrugDbcCheckBox.Location = new System.Drawing.Point(20, 47);
            IntravenousDrugDbcCheckBox.Name = "IntravenousDrugDbcCheckBox";
            IntravenousDrugDbcCheckBox.Size = new System.Drawing.Size(431, 19);
            IntravenousDrugDbcCheckBox.TabIndex = 41;
            IntravenousDrugDbcCheckBox.Text = "Наркомания с внутривенным введением наркотиков в настоящее время ";
            IntravenousDrugDbcCheckBox.UseVisualStyleBackColor = true;
            IntravenousDrugDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // HistoryOfNarcologyDbcCheckBox
            // 
            HistoryOfNarcologyDbcCheckBox.AutoSize = true;
            HistoryOfNarcologyDbcCheckBox.Location = new System.Drawing.Point(280, 22);
            HistoryOfNarcologyDbcCheckBox.Name = "HistoryOfNarcologyDbcCheckBox";
            HistoryOfNarcologyDbcCheckBox.Size = new System.Drawing.Size(163, 19);
            HistoryOfNarcologyDbcCheckBox.TabIndex = 40;
            HistoryOfNarcologyDbcCheckBox.Text = "Наркомания в анамнезе ";
            HistoryOfNarcologyDbcCheckBox.UseVisualStyleBackColor = true;
            HistoryOfNarcologyDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // AlcoholismDbcCheckBox
            // 
            AlcoholismDbcCheckBox.AutoSize = true;
            AlcoholismDbcCheckBox.Location = new System.Drawing.Point(177, 22);
            AlcoholismDbcCheckBox.Name = "AlcoholismDbcCheckBox";
            AlcoholismDbcCheckBox.Size = new System.Drawing.Size(94, 19);
            AlcoholismDbcCheckBox.TabIndex = 39;
            AlcoholismDbcCheckBox.Text = "Алкоголизм";
            AlcoholismDbcCheckBox.UseVisualStyleBackColor = true;
            AlcoholismDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // SubstanceAbuseDbcCheckBox
            // 
            SubstanceAbuseDbcCheckBox.AutoSize = true;
            SubstanceAbuseDbcCheckBox.Location = new System.Drawing.Point(451, 22);
            SubstanceAbuseDbcCheckBox.Name = "SubstanceAbuseDbcCheckBox";
            SubstanceAbuseDbcCheckBox.Size = new System.Drawing.Size(106, 19);
            SubstanceAbuseDbcCheckBox.TabIndex = 42;
            SubstanceAbuseDbcCheckBox.Text = "Токсикомания";
            SubstanceAbuseDbcCheckBox.UseVisualStyleBackColor = true;
            SubstanceAbuseDbcCheckBox.CheckedChanged += FirstPregnancyDbcCheckBox_CheckedChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI", 9F);
            label11.Location = new System.Drawing.Point(21, 138);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(132, 15);
            label11.TabIndex = 55;
            label11.Text = "Риск резус конфликта:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI", 9F);
            label10.Location = new System.Drawing.Point(21, 114);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(137, 15);
            label10.TabIndex = 54;
            label10.Text = "Генетические факторы:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 9F);
            label7.Location = new System.Drawing.Point(21, 60);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(35, 15);
            label7.TabIndex = 51;
            label7.Text = "Рост:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9F);
            label6.Location = new System.Drawing.Point(21, 36);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 15);
            label6.TabIndex = 50;
            label6.Text = "Возраст:";
            // 
            // label5
            // 
            label5.AutoSize = true;
        }
    }
}
