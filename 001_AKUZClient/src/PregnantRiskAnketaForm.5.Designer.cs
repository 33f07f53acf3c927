namespace AKUZ.Client
{
    partial class PregnantRiskAnketaForm
    {
        private void InitializeComponentPart6()
        {
            ObesityIDbcCheckBox.Name = "ObesityIDbcCheckBox";
            ObesityIDbcCheckBox.Size = new System.Drawing.Size(215, 19);
            ObesityIDbcCheckBox.TabIndex = 155;
            ObesityIDbcCheckBox.Text = "Ожирение I степени (ИМТ 30-34,9)";
            ObesityIDbcCheckBox.UseVisualStyleBackColor = true;
            ObesityIDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ObesityIiDbcCheckBox
            // 
            ObesityIiDbcCheckBox.AutoSize = true;
            ObesityIiDbcCheckBox.Location = new System.Drawing.Point(333, 147);
            ObesityIiDbcCheckBox.Name = "ObesityIiDbcCheckBox";
            ObesityIiDbcCheckBox.Size = new System.Drawing.Size(221, 19);
            ObesityIiDbcCheckBox.TabIndex = 156;
            ObesityIiDbcCheckBox.Text = "Ожирение II степени (ИМТ 35-39,9) ";
            ObesityIiDbcCheckBox.UseVisualStyleBackColor = true;
            ObesityIiDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ObesityIiiDbcCheckBox
            // 
            ObesityIiiDbcCheckBox.AutoSize = true;
            ObesityIiiDbcCheckBox.Location = new System.Drawing.Point(574, 147);
            ObesityIiiDbcCheckBox.Name = "ObesityIiiDbcCheckBox";
            ObesityIiiDbcCheckBox.Size = new System.Drawing.Size(244, 19);
            ObesityIiiDbcCheckBox.TabIndex = 157;
            ObesityIiiDbcCheckBox.Text = "Ожирение III степени (ИМТ 40 и более) ";
            ObesityIiiDbcCheckBox.UseVisualStyleBackColor = true;
            ObesityIiiDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // UnderweightDbcCheckBox
            // 
            UnderweightDbcCheckBox.AutoSize = true;
            UnderweightDbcCheckBox.Location = new System.Drawing.Point(24, 172);
            UnderweightDbcCheckBox.Name = "UnderweightDbcCheckBox";
            UnderweightDbcCheckBox.Size = new System.Drawing.Size(242, 19);
            UnderweightDbcCheckBox.TabIndex = 158;
            UnderweightDbcCheckBox.Text = "Дефицит массы тела (ИМТ менее 18,5) ";
            UnderweightDbcCheckBox.UseVisualStyleBackColor = true;
            UnderweightDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox21
            // 
            groupBox21.Controls.Add(ArtificialHeartDbcCheckBox);
            groupBox21.Controls.Add(ArtificialPacemakerDbcCheckBox);
            groupBox21.Controls.Add(PathologyOfValvesWithoutDbcCheckBox);
            groupBox21.Controls.Add(PathologyOfValvesDbcCheckBox);
            groupBox21.Controls.Add(RheumaticHeartDbcCheckBox);
            groupBox21.Controls.Add(CongenitalHeartDefectsDbcCheckBox);
            groupBox21.Controls.Add(OperatedHeartDefectsDbcCheckBox);
            groupBox21.Controls.Add(ArrhythmiasDbcCheckBox);
            groupBox21.Controls.Add(MyocarditisDbcCheckBox);
            groupBox21.Controls.Add(CardiomyopathyDbcCheckBox);
            groupBox21.Controls.Add(ArterialHypertensionIDbcCheckBox);
            groupBox21.Controls.Add(ArterialHypertensioniiDbcCheckBox);
            groupBox21.Controls.Add(ArterialHypertensionIiiDbcCheckBox);
            groupBox21.Controls.Add(VaricoseVeinsLegsDbcCheckBox);
            groupBox21.Controls.Add(VaricoseVeinsGenitalDbcCheckBox);
            groupBox21.Controls.Add(ChronicVenousDbcCheckBox);
            groupBox21.Controls.Add(HeartFailureDbcCheckBox);
            groupBox21.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox21.Location = new System.Drawing.Point(0, 952);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new System.Drawing.Size(838, 208);
            groupBox21.TabIndex = 67;
            groupBox21.TabStop = false;
            groupBox21.Text = "Болезни системы кровообращения";
            // 
            // ArtificialHeartDbcCheckBox
            // 
            ArtificialHeartDbcCheckBox.AutoSize = true;
            ArtificialHeartDbcCheckBox.Location = new System.Drawing.Point(24, 23);
            ArtificialHeartDbcCheckBox.Name = "ArtificialHeartDbcCheckBox";
            ArtificialHeartDbcCheckBox.Size = new System.Drawing.Size(195, 19);
            ArtificialHeartDbcCheckBox.TabIndex = 126;
            ArtificialHeartDbcCheckBox.Text = "Искусственный клапан сердца";
            ArtificialHeartDbcCheckBox.UseVisualStyleBackColor = true;
            ArtificialHeartDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ArtificialPacemakerDbcCheckBox
            // 
            ArtificialPacemakerDbcCheckBox.AutoSize = true;
            ArtificialPacemakerDbcCheckBox.Location = new System.Drawing.Point(426, 23);
            ArtificialPacemakerDbcCheckBox.Name = "ArtificialPacemakerDbcCheckBox";
            ArtificialPacemakerDbcCheckBox.Size = new System.Drawing.Size(361, 19);
            ArtificialPacemakerDbcCheckBox.TabIndex = 127;
            ArtificialPacemakerDbcCheckBox.Text = "Искусственный водитель ритма (электрокардиостимулятор)";
            ArtificialPacemakerDbcCheckBox.UseVisualStyleBackColor = true;
            ArtificialPacemakerDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PathologyOfValvesWithoutDbcCheckBox
            // 
            PathologyOfValvesWithoutDbcCheckBox.AutoSize = true;
            PathologyOfValvesWithoutDbcCheckBox.Location = new System.Drawing.Point(24, 48);
            PathologyOfValvesWithoutDbcCheckBox.Name = "PathologyOfValvesWithoutDbcCheckBox";
            PathologyOfValvesWithoutDbcCheckBox.Size = new System.Drawing.Size(382, 19);
            PathologyOfValvesWithoutDbcCheckBox.TabIndex = 128;
            PathologyOfValvesWithoutDbcCheckBox.Text = "Патология клапанов сердца без гемодинамических нарушений ";
            PathologyOfValvesWithoutDbcCheckBox.UseVisualStyleBackColor = true;
            PathologyOfValvesWithoutDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PathologyOfValvesDbcCheckBox
            // 
            PathologyOfValvesDbcCheckBox.AutoSize = true;
            PathologyOfValvesDbcCheckBox.Location = new System.Drawing.Point(426, 48);
            PathologyOfValvesDbcCheckBox.Name = "PathologyOfValvesDbcCheckBox";
            PathologyOfValvesDbcCheckBox.Size = new System.Drawing.Size(395, 19);
            PathologyOfValvesDbcCheckBox.TabIndex = 129;
            PathologyOfValvesDbcCheckBox.Text = "Патология клапанов сердца с гемодинамическими нарушениями ";
            PathologyOfValvesDbcCheckBox.UseVisualStyleBackColor = true;
            PathologyOfValvesDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // RheumaticHeartDbcCheckBox
            // 
            RheumaticHeartDbcCheckBox.AutoSize = true;
            RheumaticHeartDbcCheckBox.Location = new System.Drawing.Point(24, 73);
            RheumaticHeartDbcCheckBox.Name = "RheumaticHeartDbcCheckBox";
            RheumaticHeartDbcCheckBox.Size = new System.Drawing.Size(198, 19);
            RheumaticHeartDbcCheckBox.TabIndex = 130;
            RheumaticHeartDbcCheckBox.Text = "Ревматические пороки сердца ";
            RheumaticHeartDbcCheckBox.UseVisualStyleBackColor = true;
            RheumaticHeartDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // CongenitalHeartDefectsDbcCheckBox
            // 
            CongenitalHeartDefectsDbcCheckBox.AutoSize = true;
            CongenitalHeartDefectsDbcCheckBox.Location = new System.Drawing.Point(225, 73);
            CongenitalHeartDefectsDbcCheckBox.Name = "CongenitalHeartDefectsDbcCheckBox";
            CongenitalHeartDefectsDbcCheckBox.Size = new System.Drawing.Size(185, 19);
            CongenitalHeartDefectsDbcCheckBox.TabIndex = 131;
            CongenitalHeartDefectsDbcCheckBox.Text = "Врожденные пороки сердца ";
            CongenitalHeartDefectsDbcCheckBox.UseVisualStyleBackColor = true;
            CongenitalHeartDefectsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // OperatedHeartDefectsDbcCheckBox
            // 
            OperatedHeartDefectsDbcCheckBox.AutoSize = true;
            OperatedHeartDefectsDbcCheckBox.Location = new System.Drawing.Point(426, 73);
            OperatedHeartDefectsDbcCheckBox.Name = "OperatedHeartDefectsDbcCheckBox";
            OperatedHeartDefectsDbcCheckBox.Size = new System.Drawing.Size(205, 19);
            OperatedHeartDefectsDbcCheckBox.TabIndex = 132;
            OperatedHeartDefectsDbcCheckBox.Text = "Оперированные пороки сердца ";
            OperatedHeartDefectsDbcCheckBox.UseVisualStyleBackColor = true;
            OperatedHeartDefectsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ArrhythmiasDbcCheckBox
            // 
            ArrhythmiasDbcCheckBox.AutoSize = true;
            ArrhythmiasDbcCheckBox.Location = new System.Drawing.Point(24, 98);
            ArrhythmiasDbcCheckBox.Name = "ArrhythmiasDbcCheckBox";
            ArrhythmiasDbcCheckBox.Size = new System.Drawing.Size(76, 19);
            ArrhythmiasDbcCheckBox.TabIndex = 133;
            ArrhythmiasDbcCheckBox.Text = "Аритмии";
            ArrhythmiasDbcCheckBox.UseVisualStyleBackColor = true;
            ArrhythmiasDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // MyocarditisDbcCheckBox
            // 
            MyocarditisDbcCheckBox.AutoSize = true;
            MyocarditisDbcCheckBox.Location = new System.Drawing.Point(105, 98);
            MyocarditisDbcCheckBox.Name = "MyocarditisDbcCheckBox";
            MyocarditisDbcCheckBox.Size = new System.Drawing.Size(97, 19);
            MyocarditisDbcCheckBox.TabIndex = 134;
            MyocarditisDbcCheckBox.Text = "Миокардиты";
            MyocarditisDbcCheckBox.UseVisualStyleBackColor = true;
            MyocarditisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // CardiomyopathyDbcCheckBox
            // 
            CardiomyopathyDbcCheckBox.AutoSize = true;
            CardiomyopathyDbcCheckBox.Location = new System.Drawing.Point(225, 98);
            CardiomyopathyDbcCheckBox.Name = "CardiomyopathyDbcCheckBox";
            CardiomyopathyDbcCheckBox.Size = new System.Drawing.Size(121, 19);
            CardiomyopathyDbcCheckBox.TabIndex = 135;
            CardiomyopathyDbcCheckBox.Text = "Кардиомиопатии";
            CardiomyopathyDbcCheckBox.UseVisualStyleBackColor = true;
            CardiomyopathyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ArterialHypertensionIDbcCheckBox
            // 
            ArterialHypertensionIDbcCheckBox.AutoSize = true;
            ArterialHypertensionIDbcCheckBox.Location = new System.Drawing.Point(24, 123);
            ArterialHypertensionIDbcCheckBox.Name = "ArterialHypertensionIDbcCheckBox";
            ArterialHypertensionIDbcCheckBox.Size = new System.Drawing.Size(234, 19);
            ArterialHypertensionIDbcCheckBox.TabIndex = 136;
            ArterialHypertensionIDbcCheckBox.Text = "Артериальная гипертензия 1 степени ";
            ArterialHypertensionIDbcCheckBox.UseVisualStyleBackColor = true;
            ArterialHypertensionIDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ArterialHypertensioniiDbcCheckBox
            // 
            ArterialHypertensioniiDbcCheckBox.AutoSize = true;
            ArterialHypertensioniiDbcCheckBox.Location = new System.Drawing.Point(338, 123);
            ArterialHypertensioniiDbcCheckBox.Name = "ArterialHypertensioniiDbcCheckBox";
            ArterialHypertensioniiDbcCheckBox.Size = new System.Drawing.Size(234, 19);
            ArterialHypertensioniiDbcCheckBox.TabIndex = 137;
            ArterialHypertensioniiDbcCheckBox.Text = "Артериальная гипертензия 2 степени ";
            ArterialHypertensioniiDbcCheckBox.UseVisualStyleBackColor = true;
            ArterialHypertensioniiDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ArterialHypertensionIiiDbcCheckBox
            // 
            ArterialHypertensionIiiDbcCheckBox.AutoSize = true;
            ArterialHypertensionIiiDbcCheckBox.Location = new System.Drawing.Point(583, 123);
            ArterialHypertensionIiiDbcCheckBox.Name = "ArterialHypertensionIiiDbcCheckBox";
            ArterialHypertensionIiiDbcCheckBox.Size = new System.Drawing.Size(234, 19);
            ArterialHypertensionIiiDbcCheckBox.TabIndex = 138;
            ArterialHypertensionIiiDbcCheckBox.Text = "Артериальная гипертензия 3 степени ";
            ArterialHypertensionIiiDbcCheckBox.UseVisualStyleBackColor = true;
            ArterialHypertensionIiiDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // VaricoseVeinsLegsDbcCheckBox
            // 
            VaricoseVeinsLegsDbcCheckBox.AutoSize = true;
            VaricoseVeinsLegsDbcCheckBox.Location = new System.Drawing.Point(24, 148);
            VaricoseVeinsLegsDbcCheckBox.Name = "VaricoseVeinsLegsDbcCheckBox";
            VaricoseVeinsLegsDbcCheckBox.Size = new System.Drawing.Size(309, 19);
            VaricoseVeinsLegsDbcCheckBox.TabIndex = 139;
            VaricoseVeinsLegsDbcCheckBox.Text = "Варикозное расширение вен нижних конечностей ";
            VaricoseVeinsLegsDbcCheckBox.UseVisualStyleBackColor = true;
            VaricoseVeinsLegsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // VaricoseVeinsGenitalDbcCheckBox
            // 
            VaricoseVeinsGenitalDbcCheckBox.AutoSize = true;
            VaricoseVeinsGenitalDbcCheckBox.Location = new System.Drawing.Point(338, 148);
            VaricoseVeinsGenitalDbcCheckBox.Name = "VaricoseVeinsGenitalDbcCheckBox";
            VaricoseVeinsGenitalDbcCheckBox.Size = new System.Drawing.Size(289, 19);
            VaricoseVeinsGenitalDbcCheckBox.TabIndex = 140;
            VaricoseVeinsGenitalDbcCheckBox.Text = "Варикозное расширение вен половых органов ";
            VaricoseVeinsGenitalDbcCheckBox.UseVisualStyleBackColor = true;
            VaricoseVeinsGenitalDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ChronicVenousDbcCheckBox
            // 
            ChronicVenousDbcCheckBox.AutoSize = true;
            ChronicVenousDbcCheckBox.Location = new System.Drawing.Point(24, 173);
            ChronicVenousDbcCheckBox.Name = "ChronicVenousDbcCheckBox";
            ChronicVenousDbcCheckBox.Size = new System.Drawing.Size(247, 19);
            ChronicVenousDbcCheckBox.TabIndex = 141;
            ChronicVenousDbcCheckBox.Text = "Хроническая венозная недостаточность";
            ChronicVenousDbcCheckBox.UseVisualStyleBackColor = true;
            ChronicVenousDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HeartFailureDbcCheckBox
            // 
            HeartFailureDbcCheckBox.AutoSize = true;
            HeartFailureDbcCheckBox.Location = new System.Drawing.Point(338, 173);
            HeartFailureDbcCheckBox.Name = "HeartFailureDbcCheckBox";
            HeartFailureDbcCheckBox.Size = new System.Drawing.Size(181, 19);
            HeartFailureDbcCheckBox.TabIndex = 142;
            HeartFailureDbcCheckBox.Text = "Сердечная недостаточность";
            HeartFailureDbcCheckBox.UseVisualStyleBackColor = true;
            HeartFailureDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox20
            // 
            groupBox20.Controls.Add(ToxicHepatitisDbcCheckBox);
            groupBox20.Controls.Add(AcuteInfectiousDbcCheckBox);
            groupBox20.Controls.Add(CirrhosisOfLiverDbcCheckBox);
            groupBox20.Controls.Add(ChronicHepatitisDbcCheckBox);
            groupBox20.Controls.Add(ChronicHepatitisWithoutDbcCheckBox);
            groupBox20.Controls.Add(CryptogenicHepatitisDbcCheckBox);
            groupBox20.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox20.Location = new System.Drawing.Point(0, 861);
            groupBox20.Name = "groupBox20";
            groupBox20.Size = new System.Drawing.Size(838, 91);
            groupBox20.TabIndex = 66;
            groupBox20.TabStop = false;
            groupBox20.Text = "Болезни печени";
            // 
            // ToxicHepatitisDbcCheckBox
            // 
            ToxicHepatitisDbcCheckBox.AutoSize = true;
            ToxicHepatitisDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            ToxicHepatitisDbcCheckBox.Name = "ToxicHepatitisDbcCheckBox";
            ToxicHepatitisDbcCheckBox.Size = new System.Drawing.Size(141, 19);
            ToxicHepatitisDbcCheckBox.TabIndex = 92;
            ToxicHepatitisDbcCheckBox.Text = "Токсический гепатит";
            ToxicHepatitisDbcCheckBox.UseVisualStyleBackColor = true;
            ToxicHepatitisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // AcuteInfectiousDbcCheckBox
            // 
            AcuteInfectiousDbcCheckBox.AutoSize = true;
            AcuteInfectiousDbcCheckBox.Location = new System.Drawing.Point(360, 27);
            AcuteInfectiousDbcCheckBox.Name = "AcuteInfectiousDbcCheckBox";
            AcuteInfectiousDbcCheckBox.Size = new System.Drawing.Size(205, 19);
            AcuteInfectiousDbcCheckBox.TabIndex = 93;
            AcuteInfectiousDbcCheckBox.Text = "Острый инфекционный гепатит ";
            AcuteInfectiousDbcCheckBox.UseVisualStyleBackColor = true;
            AcuteInfectiousDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // CirrhosisOfLiverDbcCheckBox
            // 
            CirrhosisOfLiverDbcCheckBox.AutoSize = true;
            CirrhosisOfLiverDbcCheckBox.Location = new System.Drawing.Point(188, 27);
            CirrhosisOfLiverDbcCheckBox.Name = "CirrhosisOfLiverDbcCheckBox";
            CirrhosisOfLiverDbcCheckBox.Size = new System.Drawing.Size(114, 19);
            CirrhosisOfLiverDbcCheckBox.TabIndex = 94;
            CirrhosisOfLiverDbcCheckBox.Text = "Цирроз печени ";
            CirrhosisOfLiverDbcCheckBox.UseVisualStyleBackColor = true;
            CirrhosisOfLiverDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ChronicHepatitisDbcCheckBox
            // 
            ChronicHepatitisDbcCheckBox.AutoSize = true;
            ChronicHepatitisDbcCheckBox.Location = new System.Drawing.Point(24, 52);
            ChronicHepatitisDbcCheckBox.Name = "ChronicHepatitisDbcCheckBox";
            ChronicHepatitisDbcCheckBox.Size = new System.Drawing.Size(329, 19);
            ChronicHepatitisDbcCheckBox.TabIndex = 95;
            ChronicHepatitisDbcCheckBox.Text = "Хронический гепатит без нарушения функции печени ";
            ChronicHepatitisDbcCheckBox.UseVisualStyleBackColor = true;
            ChronicHepatitisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ChronicHepatitisWithoutDbcCheckBox
            // 
            ChronicHepatitisWithoutDbcCheckBox.AutoSize = true;
            ChronicHepatitisWithoutDbcCheckBox.Location = new System.Drawing.Point(359, 52);
            ChronicHepatitisWithoutDbcCheckBox.Name = "ChronicHepatitisWithoutDbcCheckBox";
            ChronicHepatitisWithoutDbcCheckBox.Size = new System.Drawing.Size(348, 19);
            ChronicHepatitisWithoutDbcCheckBox.TabIndex = 96;
            ChronicHepatitisWithoutDbcCheckBox.Text = "Хронический гепатит с нарушениями функциями печени ";
            ChronicHepatitisWithoutDbcCheckBox.UseVisualStyleBackColor = true;
            ChronicHepatitisWithoutDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // CryptogenicHepatitisDbcCheckBox
            // 
            CryptogenicHepatitisDbcCheckBox.AutoSize = true;
            CryptogenicHepatitisDbcCheckBox.Location = new System.Drawing.Point(637, 27);
            CryptogenicHepatitisDbcCheckBox.Name = "CryptogenicHepatitisDbcCheckBox";
            CryptogenicHepatitisDbcCheckBox.Size = new System.Drawing.Size(154, 19);
            CryptogenicHepatitisDbcCheckBox.TabIndex = 97;
            CryptogenicHepatitisDbcCheckBox.Text = "Криптогенный гепатит ";
            CryptogenicHepatitisDbcCheckBox.UseVisualStyleBackColor = true;
            CryptogenicHepatitisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox19
            // 
            groupBox19.Controls.Add(UrolithiasisDiseaseDbcCheckBox);
            groupBox19.Controls.Add(KidneyTransplantDbcCheckBox);
            groupBox19.Controls.Add(UrinaryTractDbcCheckBox);
            groupBox19.Controls.Add(KidneyDiseaseDbcCheckBox);
            groupBox19.Controls.Add(AnomaliesInUrinaryTractDbcCheckBox);
            groupBox19.Controls.Add(HistoryOfNephrectomyDbcCheckBox);
            groupBox19.Controls.Add(SingleKidneyDbcCheckBox);
            groupBox19.Controls.Add(GlomerulonephritisDbcCheckBox);
            groupBox19.Controls.Add(StenosisNephrostomyDbcCheckBox);
            groupBox19.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox19.Location = new System.Drawing.Point(0, 728);
            groupBox19.Name = "groupBox19";
            groupBox19.Size = new System.Drawing.Size(838, 133);
            groupBox19.TabIndex = 65;
            groupBox19.TabStop = false;
            groupBox19.Text = "Болезни органов мочевыделения";
            // 
            // UrolithiasisDiseaseDbcCheckBox
            // 
            UrolithiasisDiseaseDbcCheckBox.AutoSize = true;
            UrolithiasisDiseaseDbcCheckBox.Location = new System.Drawing.Point(24, 26);
            UrolithiasisDiseaseDbcCheckBox.Name = "UrolithiasisDiseaseDbcCheckBox";
            UrolithiasisDiseaseDbcCheckBox.Size = new System.Drawing.Size(158, 19);
            UrolithiasisDiseaseDbcCheckBox.TabIndex = 80;
            UrolithiasisDiseaseDbcCheckBox.Text = "Мочекаменная болезнь";
            UrolithiasisDiseaseDbcCheckBox.UseVisualStyleBackColor = true;
            UrolithiasisDiseaseDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // KidneyTransplantDbcCheckBox
            // 
            KidneyTransplantDbcCheckBox.AutoSize = true;
            KidneyTransplantDbcCheckBox.Location = new System.Drawing.Point(188, 26);
            KidneyTransplantDbcCheckBox.Name = "KidneyTransplantDbcCheckBox";
            KidneyTransplantDbcCheckBox.Size = new System.Drawing.Size(156, 19);
            KidneyTransplantDbcCheckBox.TabIndex = 81;
            KidneyTransplantDbcCheckBox.Text = "Трансплантация почки ";
            KidneyTransplantDbcCheckBox.UseVisualStyleBackColor = true;
            KidneyTransplantDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // UrinaryTractDbcCheckBox
            // 
            UrinaryTractDbcCheckBox.AutoSize = true;
            UrinaryTractDbcCheckBox.Location = new System.Drawing.Point(24, 76);
            UrinaryTractDbcCheckBox.Name = "UrinaryTractDbcCheckBox";
            UrinaryTractDbcCheckBox.Size = new System.Drawing.Size(491, 19);
            UrinaryTractDbcCheckBox.TabIndex = 82;
            UrinaryTractDbcCheckBox.Text = "Инфекция мочевыводящих путей вне обострения и без нарушения функции почек ";
            UrinaryTractDbcCheckBox.UseVisualStyleBackColor = true;
            UrinaryTractDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // KidneyDiseaseDbcCheckBox
            // 
            KidneyDiseaseDbcCheckBox.AutoSize = true;
            KidneyDiseaseDbcCheckBox.Location = new System.Drawing.Point(24, 101);
            KidneyDiseaseDbcCheckBox.Name = "KidneyDiseaseDbcCheckBox";
            KidneyDiseaseDbcCheckBox.Size = new System.Drawing.Size(616, 19);
            KidneyDiseaseDbcCheckBox.TabIndex = 83;
            KidneyDiseaseDbcCheckBox.Text = "Заболевания почек, сопровождающиеся почечной недостаточностью и/или артериальной гипертензией ";
            KidneyDiseaseDbcCheckBox.UseVisualStyleBackColor = true;
            KidneyDiseaseDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // AnomaliesInUrinaryTractDbcCheckBox
            // 
            AnomaliesInUrinaryTractDbcCheckBox.AutoSize = true;
            AnomaliesInUrinaryTractDbcCheckBox.Location = new System.Drawing.Point(356, 26);
            AnomaliesInUrinaryTractDbcCheckBox.Name = "AnomaliesInUrinaryTractDbcCheckBox";
            AnomaliesInUrinaryTractDbcCheckBox.Size = new System.Drawing.Size(269, 19);
            AnomaliesInUrinaryTractDbcCheckBox.TabIndex = 84;
            AnomaliesInUrinaryTractDbcCheckBox.Text = "Аномалии развития мочевыводящих путей ";
            AnomaliesInUrinaryTractDbcCheckBox.UseVisualStyleBackColor = true;
            AnomaliesInUrinaryTractDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HistoryOfNephrectomyDbcCheckBox
            // 
            HistoryOfNephrectomyDbcCheckBox.AutoSize = true;
            HistoryOfNephrectomyDbcCheckBox.Location = new System.Drawing.Point(637, 26);
            HistoryOfNephrectomyDbcCheckBox.Name = "HistoryOfNephrectomyDbcCheckBox";
            HistoryOfNephrectomyDbcCheckBox.Size = new System.Drawing.Size(170, 19);
            HistoryOfNephrectomyDbcCheckBox.TabIndex = 85;
            HistoryOfNephrectomyDbcCheckBox.Text = "Нефрэктомия в анамнезе ";
            HistoryOfNephrectomyDbcCheckBox.UseVisualStyleBackColor = true;
            HistoryOfNephrectomyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // SingleKidneyDbcCheckBox
            // 
            SingleKidneyDbcCheckBox.AutoSize = true;
            SingleKidneyDbcCheckBox.Location = new System.Drawing.Point(24, 51);
            SingleKidneyDbcCheckBox.Name = "SingleKidneyDbcCheckBox";
            SingleKidneyDbcCheckBox.Size = new System.Drawing.Size(140, 19);
            SingleKidneyDbcCheckBox.TabIndex = 86;
            SingleKidneyDbcCheckBox.Text = "Единственная почка ";
            SingleKidneyDbcCheckBox.UseVisualStyleBackColor = true;
            SingleKidneyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // GlomerulonephritisDbcCheckBox
            // 
            GlomerulonephritisDbcCheckBox.AutoSize = true;
            GlomerulonephritisDbcCheckBox.Location = new System.Drawing.Point(188, 51);
            GlomerulonephritisDbcCheckBox.Name = "GlomerulonephritisDbcCheckBox";
            GlomerulonephritisDbcCheckBox.Size = new System.Drawing.Size(129, 19);
            GlomerulonephritisDbcCheckBox.TabIndex = 87;
            GlomerulonephritisDbcCheckBox.Text = "Гломерулонефрит";
            GlomerulonephritisDbcCheckBox.UseVisualStyleBackColor = true;
            GlomerulonephritisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // StenosisNephrostomyDbcCheckBox
            // 
            StenosisNephrostomyDbcCheckBox.AutoSize = true;
            StenosisNephrostomyDbcCheckBox.Location = new System.Drawing.Point(356, 51);
            StenosisNephrostomyDbcCheckBox.Name = "StenosisNephrostomyDbcCheckBox";
            StenosisNephrostomyDbcCheckBox.Size = new System.Drawing.Size(182, 19);
            StenosisNephrostomyDbcCheckBox.TabIndex = 88;
            StenosisNephrostomyDbcCheckBox.Text = "Стенирование/нефростома ";
            StenosisNephrostomyDbcCheckBox.UseVisualStyleBackColor = true;
            StenosisNephrostomyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(EyeInjuryDbcCheckBox);
            groupBox18.Controls.Add(MyopiaIDbcCheckBox);
            groupBox18.Controls.Add(MyopiaIiDbcCheckBox);
            groupBox18.Controls.Add(MyopiaIiiDbcCheckBox);
            groupBox18.Controls.Add(ChangesInEyesDbcCheckBox);
            groupBox18.Controls.Add(HistoryOfDetachmentDbcCheckBox);
            groupBox18.Controls.Add(GlauckDbcCheckBox);
            groupBox18.Controls.Add(BlindnessDbcCheckBox);
            groupBox18.Controls.Add(CataractDbcCheckBox);
            groupBox18.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox18.Location = new System.Drawing.Point(0, 645);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new System.Drawing.Size(838, 83);
            groupBox18.TabIndex = 64;
            groupBox18.TabStop = false;
            groupBox18.Text = "Болезни органов зрения";
            // 
            // EyeInjuryDbcCheckBox
            // 
            EyeInjuryDbcCheckBox.AutoSize = true;
            EyeInjuryDbcCheckBox.Location = new System.Drawing.Point(24, 23);
            EyeInjuryDbcCheckBox.Name = "EyeInjuryDbcCheckBox";
            EyeInjuryDbcCheckBox.Size = new System.Drawing.Size(95, 19);
            EyeInjuryDbcCheckBox.TabIndex = 62;
            EyeInjuryDbcCheckBox.Text = "Травмы глаз";
            EyeInjuryDbcCheckBox.UseVisualStyleBackColor = true;
            EyeInjuryDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // MyopiaIDbcCheckBox
            // 
            MyopiaIDbcCheckBox.AutoSize = true;
            MyopiaIDbcCheckBox.Location = new System.Drawing.Point(127, 23);
            MyopiaIDbcCheckBox.Name = "MyopiaIDbcCheckBox";
            MyopiaIDbcCheckBox.Size = new System.Drawing.Size(124, 19);
            MyopiaIDbcCheckBox.TabIndex = 63;
            MyopiaIDbcCheckBox.Text = "Миопия I степени";
            MyopiaIDbcCheckBox.UseVisualStyleBackColor = true;
            MyopiaIDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // MyopiaIiDbcCheckBox
            // 
            MyopiaIiDbcCheckBox.AutoSize = true;
            MyopiaIiDbcCheckBox.Location = new System.Drawing.Point(268, 23);
            MyopiaIiDbcCheckBox.Name = "MyopiaIiDbcCheckBox";
            MyopiaIiDbcCheckBox.Size = new System.Drawing.Size(130, 19);
            MyopiaIiDbcCheckBox.TabIndex = 64;
            MyopiaIiDbcCheckBox.Text = "Миопия II степени ";
            MyopiaIiDbcCheckBox.UseVisualStyleBackColor = true;
            MyopiaIiDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // MyopiaIiiDbcCheckBox
            // 
            MyopiaIiiDbcCheckBox.AutoSize = true;
            MyopiaIiiDbcCheckBox.Location = new System.Drawing.Point(443, 23);
            MyopiaIiiDbcCheckBox.Name = "MyopiaIiiDbcCheckBox";
            MyopiaIiiDbcCheckBox.Size = new System.Drawing.Size(133, 19);
            MyopiaIiiDbcCheckBox.TabIndex = 65;
            MyopiaIiiDbcCheckBox.Text = "Миопия III степени ";
            MyopiaIiiDbcCheckBox.UseVisualStyleBackColor = true;
            MyopiaIiiDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ChangesInEyesDbcCheckBox
            // 
            ChangesInEyesDbcCheckBox.AutoSize = true;
            ChangesInEyesDbcCheckBox.Location = new System.Drawing.Point(637, 23);
            ChangesInEyesDbcCheckBox.Name = "ChangesInEyesDbcCheckBox";
            ChangesInEyesDbcCheckBox.Size = new System.Drawing.Size(178, 19);
            ChangesInEyesDbcCheckBox.TabIndex = 66;
            ChangesInEyesDbcCheckBox.Text = "Изменения на глазном дне ";
            ChangesInEyesDbcCheckBox.UseVisualStyleBackColor = true;
            ChangesInEyesDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HistoryOfDetachmentDbcCheckBox
            // 
            HistoryOfDetachmentDbcCheckBox.AutoSize = true;
            HistoryOfDetachmentDbcCheckBox.Location = new System.Drawing.Point(24, 48);
            HistoryOfDetachmentDbcCheckBox.Name = "HistoryOfDetachmentDbcCheckBox";
            HistoryOfDetachmentDbcCheckBox.Size = new System.Drawing.Size(404, 19);
            HistoryOfDetachmentDbcCheckBox.TabIndex = 67;
            HistoryOfDetachmentDbcCheckBox.Text = "Отслойка сетчатки в анамнезе и/или при настоящей беременности ";
            HistoryOfDetachmentDbcCheckBox.UseVisualStyleBackColor = true;
            HistoryOfDetachmentDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // GlauckDbcCheckBox
            // 
            GlauckDbcCheckBox.AutoSize = true;
            GlauckDbcCheckBox.Location = new System.Drawing.Point(443, 48);
            GlauckDbcCheckBox.Name = "GlauckDbcCheckBox";
            GlauckDbcCheckBox.Size = new System.Drawing.Size(79, 19);
            GlauckDbcCheckBox.TabIndex = 68;
            GlauckDbcCheckBox.Text = "Глаукома";
            GlauckDbcCheckBox.UseVisualStyleBackColor = true;
            GlauckDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // BlindnessDbcCheckBox
            // 
            BlindnessDbcCheckBox.AutoSize = true;
            BlindnessDbcCheckBox.Location = new System.Drawing.Point(541, 48);
            BlindnessDbcCheckBox.Name = "BlindnessDbcCheckBox";
            BlindnessDbcCheckBox.Size = new System.Drawing.Size(72, 19);
            BlindnessDbcCheckBox.TabIndex = 69;
            BlindnessDbcCheckBox.Text = "Слепота";
            BlindnessDbcCheckBox.UseVisualStyleBackColor = true;
            BlindnessDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // CataractDbcCheckBox
            // 
            CataractDbcCheckBox.AutoSize = true;
            CataractDbcCheckBox.Location = new System.Drawing.Point(638, 48);
            CataractDbcCheckBox.Name = "CataractDbcCheckBox";
            CataractDbcCheckBox.Size = new System.Drawing.Size(80, 19);
            CataractDbcCheckBox.TabIndex = 70;
            CataractDbcCheckBox.Text = "Катаракта";
            CataractDbcCheckBox.UseVisualStyleBackColor = true;
            CataractDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(CompensatedRespiratoryPathologyDbcCheckBox);
            groupBox17.Controls.Add(RespiratoryPathologyDbcCheckBox);
            groupBox17.Controls.Add(BronchialAsthmaDbcCheckBox);
            groupBox17.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox17.Location = new System.Drawing.Point(0, 566);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(838, 79);
            groupBox17.TabIndex = 63;
            groupBox17.TabStop = false;
            groupBox17.Text = "Болезни органов дыхания";
            // 
            // CompensatedRespiratoryPathologyDbcCheckBox
            // 
            CompensatedRespiratoryPathologyDbcCheckBox.AutoSize = true;
            CompensatedRespiratoryPathologyDbcCheckBox.Location = new System.Drawing.Point(24, 22);
            CompensatedRespiratoryPathologyDbcCheckBox.Name = "CompensatedRespiratoryPathologyDbcCheckBox";
            CompensatedRespiratoryPathologyDbcCheckBox.Size = new System.Drawing.Size(558, 19);
            CompensatedRespiratoryPathologyDbcCheckBox.TabIndex = 44;
            CompensatedRespiratoryPathologyDbcCheckBox.Text = "Компенсированная патология дыхательной системы (без дыхательной недостаточности - ДН 0)";
            CompensatedRespiratoryPathologyDbcCheckBox.UseVisualStyleBackColor = true;
            CompensatedRespiratoryPathologyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // RespiratoryPathologyDbcCheckBox
            // 
            RespiratoryPathologyDbcCheckBox.AutoSize = true;
            RespiratoryPathologyDbcCheckBox.Location = new System.Drawing.Point(24, 47);
            RespiratoryPathologyDbcCheckBox.Name = "RespiratoryPathologyDbcCheckBox";
            RespiratoryPathologyDbcCheckBox.Size = new System.Drawing.Size(684, 19);
            RespiratoryPathologyDbcCheckBox.TabIndex = 45;
            RespiratoryPathologyDbcCheckBox.Text = "Патология дыхательной системы, сопровождающаяся развитием легочной или сердечно-легочной недостаточности ";
            RespiratoryPathologyDbcCheckBox.UseVisualStyleBackColor = true;
            RespiratoryPathologyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // BronchialAsthmaDbcCheckBox
            // 
            BronchialAsthmaDbcCheckBox.AutoSize = true;
            BronchialAsthmaDbcCheckBox.Location = new System.Drawing.Point(638, 22);
            BronchialAsthmaDbcCheckBox.Name = "BronchialAsthmaDbcCheckBox";
            BronchialAsthmaDbcCheckBox.Size = new System.Drawing.Size(143, 19);
            BronchialAsthmaDbcCheckBox.TabIndex = 46;
            BronchialAsthmaDbcCheckBox.Text = "Бронхиальная астма ";
            BronchialAsthmaDbcCheckBox.UseVisualStyleBackColor = true;
            BronchialAsthmaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(AmiotrophyDbcCheckBox);
            groupBox16.Controls.Add(EpilepsyDbcCheckBox);
            groupBox16.Controls.Add(MultipleSclerosisDbcCheckBox);
            groupBox16.Controls.Add(TiaDbcCheckBox);
            groupBox16.Controls.Add(HistoryOfIschemicInsultDbcCheckBox);
            groupBox16.Controls.Add(HistoryOfHemorrhagicInsultDbcCheckBox);
            groupBox16.Controls.Add(MyastheniaGravisDbcCheckBox);
            groupBox16.Controls.Add(CerebralPalsyDbcCheckBox);
            groupBox16.Controls.Add(TraumaticBrainDbcCheckBox);
            groupBox16.Controls.Add(HearingLossDbcCheckBox);
            groupBox16.Controls.Add(PostTraumaticDiseasesDbcCheckBox);
            groupBox16.Controls.Add(CerebralAneurysmsDbcCheckBox);
            groupBox16.Controls.Add(VolumetricFormationsDbcCheckBox);
            groupBox16.Controls.Add(SkullDefectDbcCheckBox);
            groupBox16.Controls.Add(MentalDiseaseDbcCheckBox);
            groupBox16.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox16.Location = new System.Drawing.Point(0, 409);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(838, 157);
            groupBox16.TabIndex = 62;
            groupBox16.TabStop = false;
            groupBox16.Text = "Болезни нервной системы и органов чувств";
            // 
            // AmiotrophyDbcCheckBox
            // 
            AmiotrophyDbcCheckBox.AutoSize = true;
            AmiotrophyDbcCheckBox.Location = new System.Drawing.Point(642, 47);
            AmiotrophyDbcCheckBox.Name = "AmiotrophyDbcCheckBox";
            AmiotrophyDbcCheckBox.Size = new System.Drawing.Size(98, 19);
            AmiotrophyDbcCheckBox.TabIndex = 52;
            AmiotrophyDbcCheckBox.Text = "Амиотрофия";
            AmiotrophyDbcCheckBox.UseVisualStyleBackColor = true;
            AmiotrophyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // EpilepsyDbcCheckBox
            // 
            EpilepsyDbcCheckBox.AutoSize = true;
            EpilepsyDbcCheckBox.Location = new System.Drawing.Point(24, 22);
            EpilepsyDbcCheckBox.Name = "EpilepsyDbcCheckBox";
            EpilepsyDbcCheckBox.Size = new System.Drawing.Size(86, 19);
            EpilepsyDbcCheckBox.TabIndex = 38;
            EpilepsyDbcCheckBox.Text = "Эпилепсия";
            EpilepsyDbcCheckBox.UseVisualStyleBackColor = true;
            EpilepsyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // MultipleSclerosisDbcCheckBox
            // 
            MultipleSclerosisDbcCheckBox.AutoSize = true;
            MultipleSclerosisDbcCheckBox.Location = new System.Drawing.Point(127, 22);
            MultipleSclerosisDbcCheckBox.Name = "MultipleSclerosisDbcCheckBox";
            MultipleSclerosisDbcCheckBox.Size = new System.Drawing.Size(143, 19);
            MultipleSclerosisDbcCheckBox.TabIndex = 39;
            MultipleSclerosisDbcCheckBox.Text = "Рассеянный склероз ";
            MultipleSclerosisDbcCheckBox.UseVisualStyleBackColor = true;
            MultipleSclerosisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // TiaDbcCheckBox
            // 
            TiaDbcCheckBox.AutoSize = true;
            TiaDbcCheckBox.Location = new System.Drawing.Point(319, 22);
            TiaDbcCheckBox.Name = "TiaDbcCheckBox";
            TiaDbcCheckBox.Size = new System.Drawing.Size(316, 19);
            TiaDbcCheckBox.TabIndex = 40;
            TiaDbcCheckBox.Text = "ТИА (транзиторные ишемические атаки) в анамнезе";
            TiaDbcCheckBox.UseVisualStyleBackColor = true;
            TiaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HistoryOfIschemicInsultDbcCheckBox
            // 
            HistoryOfIschemicInsultDbcCheckBox.AutoSize = true;
            HistoryOfIschemicInsultDbcCheckBox.Location = new System.Drawing.Point(24, 47);
            HistoryOfIschemicInsultDbcCheckBox.Name = "HistoryOfIschemicInsultDbcCheckBox";
            HistoryOfIschemicInsultDbcCheckBox.Size = new System.Drawing.Size(221, 19);
            HistoryOfIschemicInsultDbcCheckBox.TabIndex = 41;
            HistoryOfIschemicInsultDbcCheckBox.Text = "Ишемический инсульт в анамнезе ";
            HistoryOfIschemicInsultDbcCheckBox.UseVisualStyleBackColor = true;
            HistoryOfIschemicInsultDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HistoryOfHemorrhagicInsultDbcCheckBox
            // 
            HistoryOfHemorrhagicInsultDbcCheckBox.AutoSize = true;
            HistoryOfHemorrhagicInsultDbcCheckBox.Location = new System.Drawing.Point(319, 47);
            HistoryOfHemorrhagicInsultDbcCheckBox.Name = "HistoryOfHemorrhagicInsultDbcCheckBox";
            HistoryOfHemorrhagicInsultDbcCheckBox.Size = new System.Drawing.Size(239, 19);
            HistoryOfHemorrhagicInsultDbcCheckBox.TabIndex = 42;
            HistoryOfHemorrhagicInsultDbcCheckBox.Text = "Геморрагический инсульт в анамнезе ";
            HistoryOfHemorrhagicInsultDbcCheckBox.UseVisualStyleBackColor = true;
            HistoryOfHemorrhagicInsultDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // MyastheniaGravisDbcCheckBox
            // 
            MyastheniaGravisDbcCheckBox.AutoSize = true;
            MyastheniaGravisDbcCheckBox.Location = new System.Drawing.Point(642, 22);
            MyastheniaGravisDbcCheckBox.Name = "MyastheniaGravisDbcCheckBox";
            MyastheniaGravisDbcCheckBox.Size = new System.Drawing.Size(87, 19);
            MyastheniaGravisDbcCheckBox.TabIndex = 43;
            MyastheniaGravisDbcCheckBox.Text = "Миастения";
            MyastheniaGravisDbcCheckBox.UseVisualStyleBackColor = true;
            MyastheniaGravisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // CerebralPalsyDbcCheckBox
            // 
            CerebralPalsyDbcCheckBox.AutoSize = true;
            CerebralPalsyDbcCheckBox.Location = new System.Drawing.Point(24, 72);
            CerebralPalsyDbcCheckBox.Name = "CerebralPalsyDbcCheckBox";
            CerebralPalsyDbcCheckBox.Size = new System.Drawing.Size(209, 19);
            CerebralPalsyDbcCheckBox.TabIndex = 44;
            CerebralPalsyDbcCheckBox.Text = "Детский церебральный паралич ";
            CerebralPalsyDbcCheckBox.UseVisualStyleBackColor = true;
            CerebralPalsyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // TraumaticBrainDbcCheckBox
            // 
            TraumaticBrainDbcCheckBox.AutoSize = true;
            TraumaticBrainDbcCheckBox.Location = new System.Drawing.Point(319, 72);
        }
    }
}
