/*
 * Sets layout, captions and edit handlers for the controls on two more tab pages.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace AKUZ.Client
{
    public partial class EmergencyCallForm : AKUZDataForm
    {
        /// <summary>
        /// Creates no controls, so every field used here must already be constructed.
        /// </summary>
        private void InitializeComponentPart3()
        {
            label37.AutoSize = true;
            label37.Location = new Point(11, 51);
            label37.Name = "label37";
            label37.Size = new Size(50, 13);
            label37.TabIndex = 5;
            label37.Text = "Жалобы";

            PerformTabPage2.Controls.Add(SecondDiagnosisDbcTextBox);
            PerformTabPage2.Controls.Add(groupBox6);
            PerformTabPage2.Controls.Add(SecondMkbLinkBox);
            PerformTabPage2.Controls.Add(groupBox5);
            PerformTabPage2.Controls.Add(label20);
            PerformTabPage2.Controls.Add(groupBox10);
            PerformTabPage2.Controls.Add(MkbLinkBox);
            PerformTabPage2.Controls.Add(DiagnosisDbcTextBox);
            PerformTabPage2.Controls.Add(ComplicationsDbcComboBoxTbl);
            PerformTabPage2.Controls.Add(EfficiencyDbcComboBoxTbl);
            PerformTabPage2.Controls.Add(EfficiencyLabel);
            PerformTabPage2.Controls.Add(MkbLabel);
            PerformTabPage2.Controls.Add(DiagnosisLabel);
            PerformTabPage2.Controls.Add(ComplicationsLabel);
            PerformTabPage2.Location = new Point(4, 22);
            PerformTabPage2.Name = "PerformTabPage2";
            PerformTabPage2.Padding = new Padding(3);
            PerformTabPage2.Size = new Size(584, 706);
            PerformTabPage2.TabIndex = 2;
            PerformTabPage2.Text = "Выполнение (продолжение)";
            PerformTabPage2.UseVisualStyleBackColor = true;

            SecondDiagnosisDbcTextBox.Location = new Point(339, 513);
            SecondDiagnosisDbcTextBox.Multiline = true;
            SecondDiagnosisDbcTextBox.Name = "SecondDiagnosisDbcTextBox";
            SecondDiagnosisDbcTextBox.ScrollBars = ScrollBars.Both;
            SecondDiagnosisDbcTextBox.Size = new Size(233, 34);
            SecondDiagnosisDbcTextBox.TabIndex = 7;

            groupBox6.Controls.Add(RenderedHelpInCarDbcTextBox);
            groupBox6.Location = new Point(11, 639);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(563, 67);
            groupBox6.TabIndex = 13;
            groupBox6.TabStop = false;
            groupBox6.Text = "Оказанная помощь в автомобиле НМП (проведенные манипуляции и мероприятия)";

            RenderedHelpInCarDbcTextBox.Location = new Point(8, 15);
            RenderedHelpInCarDbcTextBox.Multiline = true;
            RenderedHelpInCarDbcTextBox.Name = "RenderedHelpInCarDbcTextBox";
            RenderedHelpInCarDbcTextBox.ScrollBars = ScrollBars.Both;
            RenderedHelpInCarDbcTextBox.Size = new Size(548, 48);
            RenderedHelpInCarDbcTextBox.TabIndex = 0;

            SecondMkbLinkBox.BorderStyle = BorderStyle.Fixed3D;
            SecondMkbLinkBox.EnteredText = "";
            SecondMkbLinkBox.Location = new Point(394, 492);
            SecondMkbLinkBox.Name = "SecondMkbLinkBox";
            SecondMkbLinkBox.Size = new Size(178, 20);
            SecondMkbLinkBox.TabIndex = 6;
            SecondMkbLinkBox.OnEdited += new EventHandler(SecondMkbLinkBox_OnEdited);

            groupBox5.Controls.Add(RenderedHelpDbcTextBox);
            groupBox5.Location = new Point(11, 573);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(563, 67);
            groupBox5.TabIndex = 12;
            groupBox5.TabStop = false;
            groupBox5.Text = "Оказанная помощь на месте вызова (проведенные манипуляции и мероприятия)";

            RenderedHelpDbcTextBox.Location = new Point(8, 15);
            RenderedHelpDbcTextBox.Multiline = true;
            RenderedHelpDbcTextBox.Name = "RenderedHelpDbcTextBox";
            RenderedHelpDbcTextBox.ScrollBars = ScrollBars.Both;
            RenderedHelpDbcTextBox.Size = new Size(548, 48);
            RenderedHelpDbcTextBox.TabIndex = 0;

            label20.AutoSize = true;
            label20.Location = new Point(256, 496);
            label20.Name = "label20";
            label20.Size = new Size(131, 13);
            label20.TabIndex = 5;
            label20.Text = "Cопутствующий диагноз";

            groupBox10.Controls.Add(groupBox8);
            groupBox10.Controls.Add(groupBox4);
            groupBox10.Controls.Add(ObjTempIzDbcTextBox);
            groupBox10.Controls.Add(label68);
            groupBox10.Controls.Add(groupBox7);
            groupBox10.Controls.Add(label66);
            groupBox10.Controls.Add(label72);
            groupBox10.Controls.Add(label73);
            groupBox10.Controls.Add(ObjChSSIzDbcTextBox);
            groupBox10.Controls.Add(label67);
            groupBox10.Controls.Add(label69);
            groupBox10.Controls.Add(ObjOtherSympDbcTextBox);
            groupBox10.Controls.Add(ObjADIzDbcTextBox);
            groupBox10.Controls.Add(label70);
            groupBox10.Controls.Add(label63);
            groupBox10.Controls.Add(ObjChDIzDbcTextBox);
            groupBox10.Controls.Add(label71);
            groupBox10.Controls.Add(ObjPulseOximetryDbcTextBox);
            groupBox10.Controls.Add(ObjPulseIzDbcTextBox);
            groupBox10.Controls.Add(ObjWorkADDbcTextBox);
            groupBox10.Controls.Add(ObjGlucometersDbcTextBox);
            groupBox10.Location = new Point(6, 5);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(572, 485);
            groupBox10.TabIndex = 0;
            groupBox10.TabStop = false;
            groupBox10.Text = "Объективные данные (продолжение)";

            groupBox8.Controls.Add(label75);
            groupBox8.Controls.Add(ObjEKGAfterDbcTextBox);
            groupBox8.Controls.Add(label74);
            groupBox8.Controls.Add(ObjEKGBeforeDbcTextBox);
            groupBox8.Location = new Point(10, 372);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(552, 109);
            groupBox8.TabIndex = 20;
            groupBox8.TabStop = false;
            groupBox8.Text = "Объективные данные. Электрокардиограмма (ЭКГ)";

            label75.AutoSize = true;
            label75.Location = new Point(9, 64);
            label75.Name = "label75";
            label75.Size = new Size(151, 39);
            label75.TabIndex = 3;
            label75.Text = "ЭКГ после оказания \r\nмед. помощи \r\n(указать время проведения)";

            ObjEKGAfterDbcTextBox.Location = new Point(166, 62);
            ObjEKGAfterDbcTextBox.Multiline = true;
            ObjEKGAfterDbcTextBox.Name = "ObjEKGAfterDbcTextBox";
            ObjEKGAfterDbcTextBox.ScrollBars = ScrollBars.Both;
            ObjEKGAfterDbcTextBox.Size = new Size(381, 42);
            ObjEKGAfterDbcTextBox.TabIndex = 0;

            label74.AutoSize = true;
            label74.Location = new Point(9, 18);
            label74.Name = "label74";
            label74.Size = new Size(151, 39);
            label74.TabIndex = 1;
            label74.Text = "ЭКГ до оказания \r\nмед. помощи \r\n(указать время проведения)";

            ObjEKGBeforeDbcTextBox.Location = new Point(166, 17);
            ObjEKGBeforeDbcTextBox.Multiline = true;
            ObjEKGBeforeDbcTextBox.Name = "ObjEKGBeforeDbcTextBox";
            ObjEKGBeforeDbcTextBox.ScrollBars = ScrollBars.Both;
            ObjEKGBeforeDbcTextBox.Size = new Size(381, 42);
            ObjEKGBeforeDbcTextBox.TabIndex = 2;

            groupBox4.Controls.Add(ObjIncrustationTextBox);
            groupBox4.Controls.Add(label100);
            groupBox4.Controls.Add(ObjStomachDbcBitCheckedListBox);
            groupBox4.Controls.Add(ObjTappingSymptomDbcComboBoxTbl);
            groupBox4.Controls.Add(LiverSizeLabel);
            groupBox4.Controls.Add(LiverSizeNumBox);
            groupBox4.Controls.Add(ObjChairDbcTextBox);
            groupBox4.Controls.Add(ObjLanguageDbcBitCheckedListBox);
            groupBox4.Controls.Add(label96);
            groupBox4.Controls.Add(ObjPeeDbcTextBox);
            groupBox4.Controls.Add(label57);
            groupBox4.Controls.Add(ObjSympIrritationDbcComboBoxTbl);
            groupBox4.Controls.Add(label58);
            groupBox4.Controls.Add(ObjSpleenLabel);
            groupBox4.Controls.Add(ObjSpleenDbcComboBoxTbl);
            groupBox4.Controls.Add(ObjSpleenSizeAKUZNumBox);
            groupBox4.Controls.Add(label62);
            groupBox4.Controls.Add(label61);
            groupBox4.Controls.Add(ObjTappingSymptomLabel);
            groupBox4.Controls.Add(ObjTappingSymptomWhereDbcComboBoxTbl);
            groupBox4.Controls.Add(label60);
            groupBox4.Controls.Add(label59);
            groupBox4.Controls.Add(ObjLiverDbcComboBoxTbl);
            groupBox4.Location = new Point(6, 15);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(560, 162);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "Органы пищеварения";

            ObjIncrustationTextBox.Location = new Point(409, 31);
            ObjIncrustationTextBox.Name = "ObjIncrustationTextBox";
            ObjIncrustationTextBox.Size = new Size(72, 20);
            ObjIncrustationTextBox.TabIndex = 2;

            label100.AutoSize = true;
            label100.Location = new Point(482, 34);
            label100.Name = "label100";
            label100.Size = new Size(50, 13);
            label100.TabIndex = 3;
            label100.Text = "налетом";

            ObjStomachDbcBitCheckedListBox.ForceEditable = true;
            ObjStomachDbcBitCheckedListBox.FormattingEnabled = true;
            ObjStomachDbcBitCheckedListBox.ItemsList = null;
            ObjStomachDbcBitCheckedListBox.Location = new Point(70, 53);
            ObjStomachDbcBitCheckedListBox.MultiColumn = true;
            ObjStomachDbcBitCheckedListBox.Name = "ObjStomachDbcBitCheckedListBox";
            ObjStomachDbcBitCheckedListBox.Size = new Size(484, 34);
            ObjStomachDbcBitCheckedListBox.TabIndex = 5;

            ObjTappingSymptomDbcComboBoxTbl.ChoiceAttributeMode = true;
            ObjTappingSymptomDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            ObjTappingSymptomDbcComboBoxTbl.FormattingEnabled = true;
            ObjTappingSymptomDbcComboBoxTbl.Location = new Point(374, 90);
            ObjTappingSymptomDbcComboBoxTbl.Name = "ObjTappingSymptomDbcComboBoxTbl";
            ObjTappingSymptomDbcComboBoxTbl.Size = new Size(107, 21);
            ObjTappingSymptomDbcComboBoxTbl.TabIndex = 9;

            LiverSizeLabel.AutoSize = true;
            LiverSizeLabel.Location = new Point(239, 140);
            LiverSizeLabel.Name = "LiverSizeLabel";
            LiverSizeLabel.Size = new Size(21, 13);
            LiverSizeLabel.TabIndex = 18;
            LiverSizeLabel.Text = "см";

            LiverSizeNumBox.Editing = false;
            LiverSizeNumBox.Location = new Point(198, 137);
            LiverSizeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            LiverSizeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            LiverSizeNumBox.Name = "LiverSizeNumBox";
            LiverSizeNumBox.Size = new Size(36, 20);
            LiverSizeNumBox.TabIndex = 17;

            ObjChairDbcTextBox.Location = new Point(374, 137);
            ObjChairDbcTextBox.Name = "ObjChairDbcTextBox";
            ObjChairDbcTextBox.Size = new Size(180, 20);
            ObjChairDbcTextBox.TabIndex = 22;

            ObjLanguageDbcBitCheckedListBox.ForceEditable = true;
            ObjLanguageDbcBitCheckedListBox.FormattingEnabled = true;
            ObjLanguageDbcBitCheckedListBox.ItemsList = null;
            ObjLanguageDbcBitCheckedListBox.Location = new Point(70, 17);
            ObjLanguageDbcBitCheckedListBox.MultiColumn = true;
            ObjLanguageDbcBitCheckedListBox.Name = "ObjLanguageDbcBitCheckedListBox";
            ObjLanguageDbcBitCheckedListBox.Size = new Size(336, 34);
            ObjLanguageDbcBitCheckedListBox.TabIndex = 1;
            ObjLanguageDbcBitCheckedListBox.OnEdited += new EventHandler(ObjLanguageDbcBitCheckedListBox_OnEdited);

            label96.AutoSize = true;
            label96.Location = new Point(239, 117);
            label96.Name = "label96";
            label96.Size = new Size(21, 13);
            label96.TabIndex = 14;
            label96.Text = "см";

            ObjPeeDbcTextBox.Location = new Point(374, 114);
            ObjPeeDbcTextBox.Name = "ObjPeeDbcTextBox";
            ObjPeeDbcTextBox.Size = new Size(180, 20);
            ObjPeeDbcTextBox.TabIndex = 20;

            label57.AutoSize = true;
            label57.Location = new Point(276, 140);
            label57.Name = "label57";
            label57.Size = new Size(30, 13);
            label57.TabIndex = 21;
            label57.Text = "Стул";

            ObjSympIrritationDbcComboBoxTbl.ChoiceAttributeMode = true;
            ObjSympIrritationDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            ObjSympIrritationDbcComboBoxTbl.FormattingEnabled = true;
            ObjSympIrritationDbcComboBoxTbl.Location = new Point(140, 90);
            ObjSympIrritationDbcComboBoxTbl.Name = "ObjSympIrritationDbcComboBoxTbl";
            ObjSympIrritationDbcComboBoxTbl.Size = new Size(94, 21);
            ObjSympIrritationDbcComboBoxTbl.TabIndex = 7;

            label58.AutoSize = true;
            label58.Location = new Point(276, 117);
            label58.Name = "label58";
            label58.Size = new Size(92, 13);
            label58.TabIndex = 19;
            label58.Text = "Мочеиспускание";

            ObjSpleenLabel.AutoSize = true;
            ObjSpleenLabel.Location = new Point(6, 117);
            ObjSpleenLabel.Name = "ObjSpleenLabel";
            ObjSpleenLabel.Size = new Size(62, 13);
            ObjSpleenLabel.TabIndex = 11;
            ObjSpleenLabel.Text = "Селезенка";

            ObjSpleenDbcComboBoxTbl.ChoiceAttributeMode = true;
            ObjSpleenDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            ObjSpleenDbcComboBoxTbl.FormattingEnabled = true;
            ObjSpleenDbcComboBoxTbl.Location = new Point(70, 114);
            ObjSpleenDbcComboBoxTbl.Name = "ObjSpleenDbcComboBoxTbl";
            ObjSpleenDbcComboBoxTbl.Size = new Size(124, 21);
            ObjSpleenDbcComboBoxTbl.TabIndex = 12;

            ObjSpleenSizeAKUZNumBox.Editing = false;
            ObjSpleenSizeAKUZNumBox.Location = new Point(198, 114);
            ObjSpleenSizeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            ObjSpleenSizeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ObjSpleenSizeAKUZNumBox.Name = "ObjSpleenSizeAKUZNumBox";
            ObjSpleenSizeAKUZNumBox.Size = new Size(36, 20);
            ObjSpleenSizeAKUZNumBox.TabIndex = 13;


            label62.AutoSize = true;
            label62.Location = new Point(6, 21);
            label62.Name = "label62";
            label62.Size = new Size(35, 13);
            label62.TabIndex = 0;
            label62.Text = "Язык";

            label61.AutoSize = true;
            label61.Location = new Point(6, 57);
            label61.Name = "label61";
            label61.Size = new Size(41, 13);
            label61.TabIndex = 4;
            label61.Text = "Живот";

            ObjTappingSymptomLabel.AutoSize = true;
            ObjTappingSymptomLabel.Location = new Point(239, 93);
            ObjTappingSymptomLabel.Name = "ObjTappingSymptomLabel";
            ObjTappingSymptomLabel.Size = new Size(133, 13);
            ObjTappingSymptomLabel.TabIndex = 8;
            ObjTappingSymptomLabel.Text = "Симптом поколачивания";

            ObjTappingSymptomWhereDbcComboBoxTbl.ChoiceAttributeMode = true;
            ObjTappingSymptomWhereDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            ObjTappingSymptomWhereDbcComboBoxTbl.FormattingEnabled = true;
            ObjTappingSymptomWhereDbcComboBoxTbl.Location = new Point(485, 90);
            ObjTappingSymptomWhereDbcComboBoxTbl.Name = "ObjTappingSymptomWhereDbcComboBoxTbl";
            ObjTappingSymptomWhereDbcComboBoxTbl.Size = new Size(69, 21);
            ObjTappingSymptomWhereDbcComboBoxTbl.TabIndex = 10;

            label60.AutoSize = true;
            label60.Location = new Point(6, 87);
            label60.Name = "label60";
            label60.Size = new Size(132, 26);
            label60.TabIndex = 6;
            label60.Text = "Симптомы раздражения\r\nбрюшины";

            label59.AutoSize = true;
            label59.Location = new Point(6, 140);
            label59.Name = "label59";
            label59.Size = new Size(44, 13);
            label59.TabIndex = 15;
            label59.Text = "Печень";

            ObjLiverDbcComboBoxTbl.ChoiceAttributeMode = true;
            ObjLiverDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            ObjLiverDbcComboBoxTbl.FormattingEnabled = true;
            ObjLiverDbcComboBoxTbl.Location = new Point(70, 137);
            ObjLiverDbcComboBoxTbl.Name = "ObjLiverDbcComboBoxTbl";
            ObjLiverDbcComboBoxTbl.Size = new Size(124, 21);
            ObjLiverDbcComboBoxTbl.TabIndex = 16;

            ObjTempIzDbcTextBox.Location = new Point(356, 261);
            ObjTempIzDbcTextBox.Name = "ObjTempIzDbcTextBox";
            ObjTempIzDbcTextBox.Size = new Size(115, 20);
            ObjTempIzDbcTextBox.TabIndex = 14;

            label68.AutoSize = true;
            label68.Location = new Point(12, 264);
            label68.Name = "label68";
            label68.Size = new Size(74, 13);
            label68.TabIndex = 7;
            label68.Text = "ЧД, в минуту";

            groupBox7.Controls.Add(ObjExtraObjDataDbcTextBox);
            groupBox7.Location = new Point(10, 305);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(552, 67);
            groupBox7.TabIndex = 19;
            groupBox7.TabStop = false;
            groupBox7.Text = "Дополнительные объективные данные. Локальный статус.";

            ObjExtraObjDataDbcTextBox.Location = new Point(8, 15);
            ObjExtraObjDataDbcTextBox.Multiline = true;
            ObjExtraObjDataDbcTextBox.Name = "ObjExtraObjDataDbcTextBox";
            ObjExtraObjDataDbcTextBox.ScrollBars = ScrollBars.Both;
            ObjExtraObjDataDbcTextBox.Size = new Size(539, 48);
            ObjExtraObjDataDbcTextBox.TabIndex = 0;

            label66.AutoSize = true;
            label66.Location = new Point(12, 220);
            label66.Name = "label66";
            label66.Size = new Size(124, 13);
            label66.TabIndex = 3;
            label66.Text = "Рабочее АД, мм. рт.ст.";

            label72.AutoSize = true;
            label72.Location = new Point(271, 286);
            label72.Name = "label72";
            label72.Size = new Size(75, 13);
            label72.TabIndex = 17;
            label72.Text = "глюкометрия";

            label73.AutoSize = true;
            label73.Location = new Point(12, 286);
            label73.Name = "label73";
            label73.Size = new Size(99, 13);
            label73.TabIndex = 15;
            label73.Text = "Пульсоксиметрия";

            ObjChSSIzDbcTextBox.Location = new Point(356, 239);
            ObjChSSIzDbcTextBox.Name = "ObjChSSIzDbcTextBox";
            ObjChSSIzDbcTextBox.Size = new Size(115, 20);
            ObjChSSIzDbcTextBox.TabIndex = 12;

            label67.AutoSize = true;
            label67.Location = new Point(12, 242);
            label67.Name = "label67";
            label67.Size = new Size(105, 13);
            label67.TabIndex = 5;
            label67.Text = "Пульс, уд. в минуту";

            label69.AutoSize = true;
            label69.Location = new Point(271, 220);
            label69.Name = "label69";
            label69.Size = new Size(79, 13);
            label69.TabIndex = 9;
            label69.Text = "АД, мм. рт.ст.";

            ObjOtherSympDbcTextBox.Location = new Point(72, 179);
            ObjOtherSympDbcTextBox.Multiline = true;
            ObjOtherSympDbcTextBox.Name = "ObjOtherSympDbcTextBox";
            ObjOtherSympDbcTextBox.ScrollBars = ScrollBars.Both;
            ObjOtherSympDbcTextBox.Size = new Size(489, 36);
            ObjOtherSympDbcTextBox.TabIndex = 2;

            ObjADIzDbcTextBox.Location = new Point(356, 217);
            ObjADIzDbcTextBox.Name = "ObjADIzDbcTextBox";
            ObjADIzDbcTextBox.Size = new Size(115, 20);
            ObjADIzDbcTextBox.TabIndex = 10;

            label70.AutoSize = true;
            label70.Location = new Point(271, 242);
            label70.Name = "label70";
            label70.Size = new Size(79, 13);
            label70.TabIndex = 11;
            label70.Text = "ЧСС, в минуту";

            label63.AutoSize = true;
            label63.Location = new Point(6, 180);
            label63.Name = "label63";
            label63.Size = new Size(60, 26);
            label63.TabIndex = 1;
            label63.Text = "Другие \r\nсимптомы";

            ObjChDIzDbcTextBox.Location = new Point(142, 261);
            ObjChDIzDbcTextBox.Name = "ObjChDIzDbcTextBox";
            ObjChDIzDbcTextBox.Size = new Size(115, 20);
            ObjChDIzDbcTextBox.TabIndex = 8;

            label71.AutoSize = true;
            label71.Location = new Point(271, 264);
            label71.Name = "label71";
            label71.Size = new Size(31, 13);
            label71.TabIndex = 13;
            label71.Text = "Т, °С";

            ObjPulseOximetryDbcTextBox.Location = new Point(142, 283);
            ObjPulseOximetryDbcTextBox.Name = "ObjPulseOximetryDbcTextBox";
            ObjPulseOximetryDbcTextBox.Size = new Size(115, 20);
            ObjPulseOximetryDbcTextBox.TabIndex = 16;

            ObjPulseIzDbcTextBox.Location = new Point(142, 239);
            ObjPulseIzDbcTextBox.Name = "ObjPulseIzDbcTextBox";
            ObjPulseIzDbcTextBox.Size = new Size(115, 20);
            ObjPulseIzDbcTextBox.TabIndex = 6;

            ObjWorkADDbcTextBox.Location = new Point(142, 217);
            ObjWorkADDbcTextBox.Name = "ObjWorkADDbcTextBox";
            ObjWorkADDbcTextBox.Size = new Size(115, 20);
            ObjWorkADDbcTextBox.TabIndex = 4;

            ObjGlucometersDbcTextBox.Location = new Point(356, 283);
            ObjGlucometersDbcTextBox.Name = "ObjGlucometersDbcTextBox";
            ObjGlucometersDbcTextBox.Size = new Size(115, 20);
            ObjGlucometersDbcTextBox.TabIndex = 18;

            MkbLinkBox.BorderStyle = BorderStyle.Fixed3D;
            MkbLinkBox.EnteredText = "";
            MkbLinkBox.Location = new Point(67, 492);
            MkbLinkBox.Name = "MkbLinkBox";
            MkbLinkBox.Size = new Size(180, 20);
            MkbLinkBox.TabIndex = 2;
            MkbLinkBox.OnEdited += new EventHandler(MkbLinkBox_OnEdited);

            DiagnosisDbcTextBox.Location = new Point(67, 513);
            DiagnosisDbcTextBox.Multiline = true;
            DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            DiagnosisDbcTextBox.ScrollBars = ScrollBars.Both;
            DiagnosisDbcTextBox.Size = new Size(247, 34);
            DiagnosisDbcTextBox.TabIndex = 4;

            ComplicationsDbcComboBoxTbl.ChoiceAttributeMode = true;
            ComplicationsDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            ComplicationsDbcComboBoxTbl.FormattingEnabled = true;
            ComplicationsDbcComboBoxTbl.Location = new Point(102, 549);
            ComplicationsDbcComboBoxTbl.Name = "ComplicationsDbcComboBoxTbl";
            ComplicationsDbcComboBoxTbl.Size = new Size(145, 21);
            ComplicationsDbcComboBoxTbl.TabIndex = 9;

            EfficiencyDbcComboBoxTbl.ChoiceAttributeMode = true;
            EfficiencyDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            EfficiencyDbcComboBoxTbl.FormattingEnabled = true;
            EfficiencyDbcComboBoxTbl.Location = new Point(423, 549);
            EfficiencyDbcComboBoxTbl.Name = "EfficiencyDbcComboBoxTbl";
            EfficiencyDbcComboBoxTbl.Size = new Size(152, 21);
            EfficiencyDbcComboBoxTbl.TabIndex = 11;

            EfficiencyLabel.AutoSize = true;
            EfficiencyLabel.Location = new Point(256, 552);
            EfficiencyLabel.Name = "EfficiencyLabel";
            EfficiencyLabel.Size = new Size(162, 13);
            EfficiencyLabel.TabIndex = 10;
            EfficiencyLabel.Text = "Эффект. мер. при осложнении";

            MkbLabel.AutoSize = true;
            MkbLabel.Location = new Point(9, 498);
            MkbLabel.Name = "MkbLabel";
            MkbLabel.Size = new Size(52, 13);
            MkbLabel.TabIndex = 1;
            MkbLabel.Text = "Код МКБ";

            DiagnosisLabel.AutoSize = true;
            DiagnosisLabel.Location = new Point(9, 516);
            DiagnosisLabel.Name = "DiagnosisLabel";
            DiagnosisLabel.Size = new Size(51, 13);
            DiagnosisLabel.TabIndex = 3;
            DiagnosisLabel.Text = "Диагноз";

            ComplicationsLabel.AutoSize = true;
            ComplicationsLabel.Location = new Point(9, 552);
            ComplicationsLabel.Name = "ComplicationsLabel";
            ComplicationsLabel.Size = new Size(71, 13);
            ComplicationsLabel.TabIndex = 8;
            ComplicationsLabel.Text = "Осложнения";

            PerformTabPage3.Controls.Add(ConsentMedicalIntDbcTextBox);
            PerformTabPage3.Controls.Add(linkLabel1);
            PerformTabPage3.Controls.Add(label104);
            PerformTabPage3.Controls.Add(TreatmentRejectionDateBox);
            PerformTabPage3.Controls.Add(PersDataFIOTextBox);
            PerformTabPage3.Controls.Add(label103);
            PerformTabPage3.Controls.Add(label101);
            PerformTabPage3.Controls.Add(ConsentPersDataComboBox);
            PerformTabPage3.Controls.Add(groupBox14);
            PerformTabPage3.Controls.Add(FeldscherDbcTextBox);
            PerformTabPage3.Controls.Add(ManipulationsDbcBitCheckedListBox);
            PerformTabPage3.Controls.Add(ManipulationsAddDbcTextBox);
            PerformTabPage3.Controls.Add(SatisfactionDbcCheckBox);
            PerformTabPage3.Controls.Add(groupBox13);
            PerformTabPage3.Controls.Add(groupBox9);
            PerformTabPage3.Controls.Add(ManipulationsLabel);
            PerformTabPage3.Controls.Add(ManipulationsAddLabel);
            PerformTabPage3.Controls.Add(RefusalTransportDbcTextBox);
            PerformTabPage3.Controls.Add(label19);
            PerformTabPage3.Controls.Add(RefusalMedicalTreatmentDbcTextBox);
            PerformTabPage3.Controls.Add(label18);
            PerformTabPage3.Controls.Add(label17);
            PerformTabPage3.Controls.Add(label83);
            PerformTabPage3.Controls.Add(ResultTextDbcTextBox);
            PerformTabPage3.Controls.Add(label84);
            PerformTabPage3.Controls.Add(PatientNeedsDbcTextBox);
            PerformTabPage3.Controls.Add(label85);
            PerformTabPage3.Controls.Add(ConsentMedicalIntDbcComboBoxTbl);
            PerformTabPage3.Controls.Add(FeldscherLabel);
            PerformTabPage3.Controls.Add(RefusalMedicalTreatmentDbcComboBoxTbl);
            PerformTabPage3.Controls.Add(VisitResultLabel);
            PerformTabPage3.Controls.Add(RefusalTransportDbcComboBoxTbl);
            PerformTabPage3.Controls.Add(label86);
            PerformTabPage3.Controls.Add(ZavStationDbcTextBox);
            PerformTabPage3.Controls.Add(DoctorLabel);
            PerformTabPage3.Controls.Add(CommentsDbcTextBox);
            PerformTabPage3.Controls.Add(label87);
            PerformTabPage3.Controls.Add(PatientPostDbcComboBoxTbl);
            PerformTabPage3.Controls.Add(KilometrageLabel);
            PerformTabPage3.Controls.Add(PatientNeedsDbcComboBoxTbl);
            PerformTabPage3.Controls.Add(label88);
            PerformTabPage3.Controls.Add(DoctorDbcTextBox);
            PerformTabPage3.Controls.Add(label89);
            PerformTabPage3.Controls.Add(ResultELVOVEXDbcComboBoxTbl);
            PerformTabPage3.Controls.Add(label90);
            PerformTabPage3.Controls.Add(KilometrageDbcTextBox);
            PerformTabPage3.Controls.Add(VisitResultDbcComboBoxTbl);
            PerformTabPage3.Location = new Point(4, 22);
            PerformTabPage3.Name = "PerformTabPage3";
            PerformTabPage3.Padding = new Padding(3);
            PerformTabPage3.Size = new Size(584, 706);
            PerformTabPage3.TabIndex = 3;
            PerformTabPage3.Text = "Выполнение (продолжение)";
            PerformTabPage3.UseVisualStyleBackColor = true;

            ConsentMedicalIntDbcTextBox.Location = new Point(386, 119);
            ConsentMedicalIntDbcTextBox.Name = "ConsentMedicalIntDbcTextBox";
            ConsentMedicalIntDbcTextBox.Size = new Size(191, 20);
            ConsentMedicalIntDbcTextBox.TabIndex = 5;

            linkLabel1.AutoSize = true;
            linkLabel1.Location = new Point(473, 103);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(108, 13);
            linkLabel1.TabIndex = 1;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "Заполнить из врача";
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);

            label104.AutoSize = true;
            label104.Location = new Point(241, 305);
            label104.Name = "label104";
            label104.Size = new Size(176, 13);
            label104.TabIndex = 30;
            label104.Text = "Дата отказа от транспортировки";

            TreatmentRejectionDateBox.BorderStyle = BorderStyle.Fixed3D;
            TreatmentRejectionDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            TreatmentRejectionDateBox.EditTextInShortDateFromat = true;
            TreatmentRejectionDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            TreatmentRejectionDateBox.Location = new Point(423, 302);
            TreatmentRejectionDateBox.Name = "TreatmentRejectionDateBox";
            TreatmentRejectionDateBox.Size = new Size(154, 20);
            TreatmentRejectionDateBox.TabIndex = 31;

            PersDataFIOTextBox.Location = new Point(386, 142);
            PersDataFIOTextBox.Name = "PersDataFIOTextBox";
            PersDataFIOTextBox.Size = new Size(191, 20);
            PersDataFIOTextBox.TabIndex = 9;

            label103.AutoSize = true;
            label103.Location = new Point(346, 144);
            label103.Name = "label103";
            label103.Size = new Size(34, 13);
            label103.TabIndex = 8;
            label103.Text = "ФИО";

            label101.AutoSize = true;
            label101.Location = new Point(10, 144);
            label101.Name = "label101";
            label101.Size = new Size(241, 13);
            label101.TabIndex = 6;
            label101.Text = "Согласие на обработку персональных данных";

            ConsentPersDataComboBox.ChoiceAttributeMode = true;
            ConsentPersDataComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ConsentPersDataComboBox.FormattingEnabled = true;
            ConsentPersDataComboBox.Location = new Point(262, 141);
            ConsentPersDataComboBox.Name = "ConsentPersDataComboBox";
            ConsentPersDataComboBox.Size = new Size(71, 21);
            ConsentPersDataComboBox.TabIndex = 7;

            groupBox14.Controls.Add(PoliceReportLabel);
            groupBox14.Controls.Add(PoliceReportGetterTextBox);
            groupBox14.Controls.Add(PoliceReportComboBox);
            groupBox14.Controls.Add(label98);
            groupBox14.Controls.Add(label97);
            groupBox14.Controls.Add(PoliceReportSetterTextBox);
            groupBox14.Controls.Add(PoliceReportTimeDateBox);
            groupBox14.Controls.Add(label99);
            groupBox14.Location = new Point(6, 360);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new Size(572, 69);
            groupBox14.TabIndex = 34;
            groupBox14.TabStop = false;
            groupBox14.Text = " Органы исполнительной власти";

            PoliceReportLabel.AutoSize = true;
            PoliceReportLabel.Location = new Point(4, 22);
            PoliceReportLabel.Name = "PoliceReportLabel";
            PoliceReportLabel.Size = new Size(58, 13);
            PoliceReportLabel.TabIndex = 0;
            PoliceReportLabel.Text = "Сообщить";

            PoliceReportGetterTextBox.Location = new Point(68, 42);
            PoliceReportGetterTextBox.Name = "PoliceReportGetterTextBox";
            PoliceReportGetterTextBox.Size = new Size(191, 20);
            PoliceReportGetterTextBox.TabIndex = 5;

            PoliceReportComboBox.ChoiceAttributeMode = true;
            PoliceReportComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            PoliceReportComboBox.FormattingEnabled = true;
            PoliceReportComboBox.Location = new Point(68, 19);
            PoliceReportComboBox.Name = "PoliceReportComboBox";
            PoliceReportComboBox.Size = new Size(191, 21);
            PoliceReportComboBox.TabIndex = 1;

            label98.AutoSize = true;
            label98.Location = new Point(265, 45);
            label98.Name = "label98";
            label98.Size = new Size(51, 13);
            label98.TabIndex = 6;
            label98.Text = "Передал";

            label97.AutoSize = true;
            label97.Location = new Point(265, 22);
            label97.Name = "label97";
            label97.Size = new Size(39, 13);
            label97.TabIndex = 2;
            label97.Text = "время";

            PoliceReportSetterTextBox.Location = new Point(322, 42);
            PoliceReportSetterTextBox.Name = "PoliceReportSetterTextBox";
            PoliceReportSetterTextBox.Size = new Size(191, 20);
            PoliceReportSetterTextBox.TabIndex = 7;

            PoliceReportTimeDateBox.BorderStyle = BorderStyle.Fixed3D;
            PoliceReportTimeDateBox.ButtonVisible = false;
            PoliceReportTimeDateBox.DateTimeFormat = "HH:mm";
            PoliceReportTimeDateBox.EditTextInShortDateFromat = true;
            PoliceReportTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            PoliceReportTimeDateBox.Location = new Point(322, 19);
            PoliceReportTimeDateBox.Name = "PoliceReportTimeDateBox";
            PoliceReportTimeDateBox.Size = new Size(53, 20);
            PoliceReportTimeDateBox.TabIndex = 3;

            label99.AutoSize = true;
            label99.Location = new Point(4, 45);
            label99.Name = "label99";
            label99.Size = new Size(45, 13);
            label99.TabIndex = 4;
            label99.Text = "Принял";

            ManipulationsDbcBitCheckedListBox.CheckOnClick = true;
            ManipulationsDbcBitCheckedListBox.Cursor = Cursors.Default;
            ManipulationsDbcBitCheckedListBox.ItemsList = null;
            ManipulationsDbcBitCheckedListBox.Location = new Point(7, 443);
            ManipulationsDbcBitCheckedListBox.MultiColumn = true;
            ManipulationsDbcBitCheckedListBox.Name = "ManipulationsDbcBitCheckedListBox";
            ManipulationsDbcBitCheckedListBox.Size = new Size(284, 109);
            ManipulationsDbcBitCheckedListBox.TabIndex = 36;

            ManipulationsAddDbcTextBox.Location = new Point(6, 569);
            ManipulationsAddDbcTextBox.Multiline = true;
            ManipulationsAddDbcTextBox.Name = "ManipulationsAddDbcTextBox";
            ManipulationsAddDbcTextBox.Size = new Size(284, 32);
            ManipulationsAddDbcTextBox.TabIndex = 38;

            SatisfactionDbcCheckBox.Location = new Point(11, 599);
            SatisfactionDbcCheckBox.Name = "SatisfactionDbcCheckBox";
            SatisfactionDbcCheckBox.Size = new Size(278, 38);
            SatisfactionDbcCheckBox.TabIndex = 40;
            SatisfactionDbcCheckBox.Text = "Пациент качеством оказанной медицинской помощи удовлетворён";
            SatisfactionDbcCheckBox.UseVisualStyleBackColor = true;

            groupBox13.Controls.Add(UsedAddDbcTextBox);
            groupBox13.Controls.Add(UsedSystemsAKUZNumBox);
            groupBox13.Controls.Add(UsedCathetersURAKUZNumBox);
            groupBox13.Controls.Add(UsedCathetersURLabel);
            groupBox13.Controls.Add(UsedCathetersBFAKUZNumBox);
            groupBox13.Controls.Add(UsedCathetersBFLabel);
            groupBox13.Controls.Add(UsedCathetersVVAKUZNumBox);
            groupBox13.Controls.Add(UsedCathetersVVLabel);
            groupBox13.Controls.Add(UsedBandages7x14AKUZNumBox);
            groupBox13.Controls.Add(UsedBandages7x14Label);
            groupBox13.Controls.Add(UsedBandages5x10AKUZNumBox);
            groupBox13.Controls.Add(UsedBandages5x10Label);
            groupBox13.Controls.Add(UsedMasksAKUZNumBox);
            groupBox13.Controls.Add(UsedMasksLabel);
            groupBox13.Controls.Add(UsedGlovesAKUZNumBox);
            groupBox13.Controls.Add(UsedGlovesLabel);
            groupBox13.Controls.Add(UsedSyringes2AKUZNumBox);
            groupBox13.Controls.Add(UsedSyringes2Label);
            groupBox13.Controls.Add(UsedSyringes5AKUZNumBox);
            groupBox13.Controls.Add(UsedSyringes5Label);
            groupBox13.Controls.Add(UsedSyringes10AKUZNumBox);
            groupBox13.Controls.Add(UsedSyringes10Label);
            groupBox13.Controls.Add(UsedSyringes20AKUZNumBox);
            groupBox13.Controls.Add(UsedSyringes20Label);
            groupBox13.Controls.Add(UsedSystemsLabel);
            groupBox13.Controls.Add(UsedAddLabel);
            groupBox13.Location = new Point(294, 431);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new Size(284, 205);
            groupBox13.TabIndex = 39;
            groupBox13.TabStop = false;
            groupBox13.Text = "Использовано:";

            UsedAddDbcTextBox.Location = new Point(9, 168);
            UsedAddDbcTextBox.Multiline = true;
            UsedAddDbcTextBox.Name = "UsedAddDbcTextBox";
            UsedAddDbcTextBox.Size = new Size(269, 32);
            UsedAddDbcTextBox.TabIndex = 25;

            UsedSystemsAKUZNumBox.Editing = false;
            UsedSystemsAKUZNumBox.Location = new Point(84, 17);
            UsedSystemsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            UsedSystemsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            UsedSystemsAKUZNumBox.Name = "UsedSystemsAKUZNumBox";
            UsedSystemsAKUZNumBox.Size = new Size(36, 20);
            UsedSystemsAKUZNumBox.TabIndex = 1;

            UsedCathetersURAKUZNumBox.Editing = false;
            UsedCathetersURAKUZNumBox.Location = new Point(242, 132);
            UsedCathetersURAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            UsedCathetersURAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            UsedCathetersURAKUZNumBox.Name = "UsedCathetersURAKUZNumBox";
            UsedCathetersURAKUZNumBox.Size = new Size(36, 20);
            UsedCathetersURAKUZNumBox.TabIndex = 23;

            UsedCathetersURLabel.AutoSize = true;
            UsedCathetersURLabel.Location = new Point(126, 135);
            UsedCathetersURLabel.Name = "UsedCathetersURLabel";
            UsedCathetersURLabel.Size = new Size(104, 13);
            UsedCathetersURLabel.TabIndex = 22;
            UsedCathetersURLabel.Text = "Мочевые катетеры";

            UsedCathetersBFAKUZNumBox.Editing = false;
            UsedCathetersBFAKUZNumBox.Location = new Point(242, 109);
            UsedCathetersBFAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            UsedCathetersBFAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            UsedCathetersBFAKUZNumBox.Name = "UsedCathetersBFAKUZNumBox";
            UsedCathetersBFAKUZNumBox.Size = new Size(36, 20);
            UsedCathetersBFAKUZNumBox.TabIndex = 21;

            UsedCathetersBFLabel.AutoSize = true;
            UsedCathetersBFLabel.Location = new Point(126, 112);
            UsedCathetersBFLabel.Name = "UsedCathetersBFLabel";
            UsedCathetersBFLabel.Size = new Size(110, 13);
            UsedCathetersBFLabel.TabIndex = 20;
            UsedCathetersBFLabel.Text = "Катетеры \"бабочки\"";

            UsedCathetersVVAKUZNumBox.Editing = false;
            UsedCathetersVVAKUZNumBox.Location = new Point(242, 86);
            UsedCathetersVVAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            UsedCathetersVVAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            UsedCathetersVVAKUZNumBox.Name = "UsedCathetersVVAKUZNumBox";
            UsedCathetersVVAKUZNumBox.Size = new Size(36, 20);
            UsedCathetersVVAKUZNumBox.TabIndex = 19;

            UsedCathetersVVLabel.AutoSize = true;
            UsedCathetersVVLabel.Location = new Point(126, 89);
            UsedCathetersVVLabel.Name = "UsedCathetersVVLabel";
            UsedCathetersVVLabel.Size = new Size(76, 13);
            UsedCathetersVVLabel.TabIndex = 18;
            UsedCathetersVVLabel.Text = "Катетеры в/в";

            UsedBandages7x14AKUZNumBox.Editing = false;
            UsedBandages7x14AKUZNumBox.Location = new Point(242, 63);
            UsedBandages7x14AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            UsedBandages7x14AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            UsedBandages7x14AKUZNumBox.Name = "UsedBandages7x14AKUZNumBox";
            UsedBandages7x14AKUZNumBox.Size = new Size(36, 20);
            UsedBandages7x14AKUZNumBox.TabIndex = 17;

            UsedBandages7x14Label.AutoSize = true;
            UsedBandages7x14Label.Location = new Point(126, 66);
            UsedBandages7x14Label.Name = "UsedBandages7x14Label";
            UsedBandages7x14Label.Size = new Size(64, 13);
            UsedBandages7x14Label.TabIndex = 16;
            UsedBandages7x14Label.Text = "Бинты 7*14";

            UsedBandages5x10AKUZNumBox.Editing = false;
            UsedBandages5x10AKUZNumBox.Location = new Point(242, 40);
            UsedBandages5x10AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            UsedBandages5x10AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            UsedBandages5x10AKUZNumBox.Name = "UsedBandages5x10AKUZNumBox";
            UsedBandages5x10AKUZNumBox.Size = new Size(36, 20);
            UsedBandages5x10AKUZNumBox.TabIndex = 15;

            UsedBandages5x10Label.AutoSize = true;
            UsedBandages5x10Label.Location = new Point(126, 43);
            UsedBandages5x10Label.Name = "UsedBandages5x10Label";
            UsedBandages5x10Label.Size = new Size(64, 13);
            UsedBandages5x10Label.TabIndex = 14;
            UsedBandages5x10Label.Text = "Бинты 5*10";

            UsedMasksAKUZNumBox.Editing = false;
            UsedMasksAKUZNumBox.Location = new Point(242, 17);
            UsedMasksAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            UsedMasksAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            UsedMasksAKUZNumBox.Name = "UsedMasksAKUZNumBox";
            UsedMasksAKUZNumBox.Size = new Size(36, 20);
            UsedMasksAKUZNumBox.TabIndex = 13;

            UsedMasksLabel.AutoSize = true;
            UsedMasksLabel.Location = new Point(126, 20);
            UsedMasksLabel.Name = "UsedMasksLabel";
            UsedMasksLabel.Size = new Size(40, 13);
            UsedMasksLabel.TabIndex = 12;
            UsedMasksLabel.Text = "Маски";

            UsedGlovesAKUZNumBox.Editing = false;
            UsedGlovesAKUZNumBox.Location = new Point(84, 132);
            UsedGlovesAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            UsedGlovesAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            UsedGlovesAKUZNumBox.Name = "UsedGlovesAKUZNumBox";
            UsedGlovesAKUZNumBox.Size = new Size(36, 20);
            UsedGlovesAKUZNumBox.TabIndex = 11;

            UsedGlovesLabel.AutoSize = true;
            UsedGlovesLabel.Location = new Point(6, 135);
            UsedGlovesLabel.Name = "UsedGlovesLabel";
            UsedGlovesLabel.Size = new Size(55, 13);
        }
    }
}
