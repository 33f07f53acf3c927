/*
 * Continues the designer layout of the route map form: it places the questionnaire labels and
 * their answer checkboxes, and wires the handlers for creating, fetching from the portal, printing
 * and checkbox changes.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using EHR.Common.Data;
    using VCLib.Common;
    using VCLib.Client;
    using VCLib.Expressions;
    using VCLib.WinForms.Controls;
    using VCLib.Common.Data.AttributeValues;
    using VCLib.Entities;
    using VCLib.Common.Data;
    using VCLib.Client.Data;
    using EHR.Entities;
    using STOR.Entities;
    using VCLib.Client.Report;
    using System.Net.Mail;
    using VCLib.Common.Reporting;
    using raldaVia = VCLib.Common;
    using EHR.Common.MetaData.AttributeValues;

    /// <summary>
    /// Форма по созданию, получению и печати карты маршрутизации
    /// </summary>
    public partial class RouteMapF131uForm : AKUZDataForm
    {
        /// <summary>
        /// Longer question texts are read from the form's resources. The over-75 panel fills its
        /// group box and scrolls, because its questions reach y 950 while the panel is only 534
        /// high.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteMapF131uForm));
            this.Question21DbcCheckBox.Location = new System.Drawing.Point(704, 1044);
            this.Question21DbcCheckBox.Name = "Question21DbcCheckBox";
            this.Question21DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question21DbcCheckBox.TabIndex = 25;
            this.Question21DbcCheckBox.UseVisualStyleBackColor = true;
            this.label14.Location = new System.Drawing.Point(14, 1041);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(560, 26);
            this.label14.TabIndex = 113;
            this.label14.Text = "12. Беспокоят ли Вас следующие жалобы  в любых сочетаниях: боли  в области верхней" +
    " части живота                 (в области желудка), отрыжка, тошнота, рвота, ухудше" +
    "ние или отсутствие аппетита?";
            this.Question27Label.AutoSize = true;
            this.Question27Label.Location = new System.Drawing.Point(14, 1312);
            this.Question27Label.Name = "Question27Label";
            this.Question27Label.Size = new System.Drawing.Size(409, 13);
            this.Question27Label.TabIndex = 105;
            this.Question27Label.Text = "18. Вам никогда не казалось, что следует уменьшить употребление алкоголя?";
            this.Question27DbcCheckBox.AutoSize = true;
            this.Question27DbcCheckBox.Location = new System.Drawing.Point(704, 1310);
            this.Question27DbcCheckBox.Name = "Question27DbcCheckBox";
            this.Question27DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question27DbcCheckBox.TabIndex = 34;
            this.Question27DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question28Label.AutoSize = true;
            this.Question28Label.Location = new System.Drawing.Point(14, 1340);
            this.Question28Label.Name = "Question28Label";
            this.Question28Label.Size = new System.Drawing.Size(424, 13);
            this.Question28Label.TabIndex = 107;
            this.Question28Label.Text = "19. Испытываете ли Вы раздражение из-за вопросов об употреблении алкоголя?";
            this.Question28DbcCheckBox.AutoSize = true;
            this.Question28DbcCheckBox.Location = new System.Drawing.Point(704, 1339);
            this.Question28DbcCheckBox.Name = "Question28DbcCheckBox";
            this.Question28DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question28DbcCheckBox.TabIndex = 35;
            this.Question28DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question29Label.AutoSize = true;
            this.Question29Label.Location = new System.Drawing.Point(14, 1368);
            this.Question29Label.Name = "Question29Label";
            this.Question29Label.Size = new System.Drawing.Size(439, 13);
            this.Question29Label.TabIndex = 109;
            this.Question29Label.Text = "20. Испытываете ли Вы чувство вины за то, как Вы пьете (употребляете алкоголь)? " +
    "";
            this.Question29DbcCheckBox.AutoSize = true;
            this.Question29DbcCheckBox.Location = new System.Drawing.Point(704, 1367);
            this.Question29DbcCheckBox.Name = "Question29DbcCheckBox";
            this.Question29DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question29DbcCheckBox.TabIndex = 36;
            this.Question29DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question30Label.AutoSize = true;
            this.Question30Label.Location = new System.Drawing.Point(14, 1396);
            this.Question30Label.Name = "Question30Label";
            this.Question30Label.Size = new System.Drawing.Size(186, 13);
            this.Question30Label.TabIndex = 111;
            this.Question30Label.Text = "21. Похмеляетесь ли Вы по утрам?";
            this.Question30DbcCheckBox.AutoSize = true;
            this.Question30DbcCheckBox.Location = new System.Drawing.Point(704, 1395);
            this.Question30DbcCheckBox.Name = "Question30DbcCheckBox";
            this.Question30DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question30DbcCheckBox.TabIndex = 37;
            this.Question30DbcCheckBox.UseVisualStyleBackColor = true;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label13.Location = new System.Drawing.Point(50, 1282);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(348, 17);
            this.label13.TabIndex = 104;
            this.label13.Tag = "";
            this.label13.Text = "Выявление риска пагубного потребления алкоголя";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Question26Label.AutoSize = true;
            this.Question26Label.Location = new System.Drawing.Point(14, 1200);
            this.Question26Label.Name = "Question26Label";
            this.Question26Label.Size = new System.Drawing.Size(285, 13);
            this.Question26Label.TabIndex = 102;
            this.Question26Label.Text = "17. Курите ли Вы? (курение - 1 и более сигарет в день)";
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label12.Location = new System.Drawing.Point(50, 1177);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(520, 17);
            this.label12.TabIndex = 101;
            this.label12.Tag = "";
            this.label12.Text = "Выявление табакокурения, показания к спирометрии и УЗИ брюшной аорты";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Question20DbcCheckBox.AutoSize = true;
            this.Question20DbcCheckBox.Location = new System.Drawing.Point(704, 995);
            this.Question20DbcCheckBox.Name = "Question20DbcCheckBox";
            this.Question20DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question20DbcCheckBox.TabIndex = 24;
            this.Question20DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question19DbcCheckBox.AutoSize = true;
            this.Question19DbcCheckBox.Location = new System.Drawing.Point(704, 965);
            this.Question19DbcCheckBox.Name = "Question19DbcCheckBox";
            this.Question19DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question19DbcCheckBox.TabIndex = 23;
            this.Question19DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question18DbcCheckBox.AutoSize = true;
            this.Question18DbcCheckBox.Location = new System.Drawing.Point(704, 899);
            this.Question18DbcCheckBox.Name = "Question18DbcCheckBox";
            this.Question18DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question18DbcCheckBox.TabIndex = 22;
            this.Question18DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question17DbcCheckBox.AutoSize = true;
            this.Question17DbcCheckBox.Location = new System.Drawing.Point(704, 862);
            this.Question17DbcCheckBox.Name = "Question17DbcCheckBox";
            this.Question17DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question17DbcCheckBox.TabIndex = 21;
            this.Question17DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question16DbcCheckBox.AutoSize = true;
            this.Question16DbcCheckBox.Location = new System.Drawing.Point(704, 836);
            this.Question16DbcCheckBox.Name = "Question16DbcCheckBox";
            this.Question16DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question16DbcCheckBox.TabIndex = 20;
            this.Question16DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question15DbcCheckBox.AutoSize = true;
            this.Question15DbcCheckBox.Location = new System.Drawing.Point(704, 800);
            this.Question15DbcCheckBox.Name = "Question15DbcCheckBox";
            this.Question15DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question15DbcCheckBox.TabIndex = 19;
            this.Question15DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question13DbcCheckBox.AutoSize = true;
            this.Question13DbcCheckBox.Location = new System.Drawing.Point(704, 699);
            this.Question13DbcCheckBox.Name = "Question13DbcCheckBox";
            this.Question13DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question13DbcCheckBox.TabIndex = 17;
            this.Question13DbcCheckBox.UseVisualStyleBackColor = true;
            this.Question13DbcCheckBox.CheckedChanged += new System.EventHandler(this.Question13DbcCheckBox_CheckedChanged);
            // 
            // Question22Label
            // 
            this.Question22Label.Location = new System.Drawing.Point(14, 1071);
            this.Question22Label.Name = "Question22Label";
            this.Question22Label.Size = new System.Drawing.Size(485, 36);
            this.Question22Label.TabIndex = 84;
            this.Question22Label.Text = "13. Похудели ли Вы за последнее время без видимых причин (т.е. без соблюдения дие" +
    "ты,             или увеличения физической активности и пр.)?";
            // 
            // Question22DbcCheckBox
            // 
            this.Question22DbcCheckBox.AutoSize = true;
            this.Question22DbcCheckBox.Location = new System.Drawing.Point(704, 1081);
            this.Question22DbcCheckBox.Name = "Question22DbcCheckBox";
            this.Question22DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question22DbcCheckBox.TabIndex = 26;
            this.Question22DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Question23Label
            // 
            this.Question23Label.AutoSize = true;
            this.Question23Label.Location = new System.Drawing.Point(14, 1107);
            this.Question23Label.Name = "Question23Label";
            this.Question23Label.Size = new System.Drawing.Size(340, 13);
            this.Question23Label.TabIndex = 86;
            this.Question23Label.Text = "14. Бывает ли у Вас боль в области заднепроходного отверстия?";
            // 
            // Question23DbcCheckBox
            // 
            this.Question23DbcCheckBox.AutoSize = true;
            this.Question23DbcCheckBox.Location = new System.Drawing.Point(704, 1106);
            this.Question23DbcCheckBox.Name = "Question23DbcCheckBox";
            this.Question23DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question23DbcCheckBox.TabIndex = 27;
            this.Question23DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Question24Label
            // 
            this.Question24Label.AutoSize = true;
            this.Question24Label.Location = new System.Drawing.Point(14, 1130);
            this.Question24Label.Name = "Question24Label";
            this.Question24Label.Size = new System.Drawing.Size(275, 13);
            this.Question24Label.TabIndex = 88;
            this.Question24Label.Text = "15. Бывают  ли у Вас кровяные выделения с калом?";
            // 
            // Question24DbcCheckBox
            // 
            this.Question24DbcCheckBox.AutoSize = true;
            this.Question24DbcCheckBox.Location = new System.Drawing.Point(704, 1130);
            this.Question24DbcCheckBox.Name = "Question24DbcCheckBox";
            this.Question24DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question24DbcCheckBox.TabIndex = 28;
            this.Question24DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Question25Label
            // 
            this.Question25Label.AutoSize = true;
            this.Question25Label.Location = new System.Drawing.Point(14, 1153);
            this.Question25Label.Name = "Question25Label";
            this.Question25Label.Size = new System.Drawing.Size(441, 13);
            this.Question25Label.TabIndex = 90;
            this.Question25Label.Text = "16. Бывает  ли у Вас неоформленный (полужидкий) черный или дегтеобразный стул?";
            // 
            // Question25DbcCheckBox
            // 
            this.Question25DbcCheckBox.AutoSize = true;
            this.Question25DbcCheckBox.Location = new System.Drawing.Point(704, 1153);
            this.Question25DbcCheckBox.Name = "Question25DbcCheckBox";
            this.Question25DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question25DbcCheckBox.TabIndex = 29;
            this.Question25DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label11.Location = new System.Drawing.Point(50, 1018);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(526, 17);
            this.label11.TabIndex = 83;
            this.label11.Tag = "";
            this.label11.Text = "   Выявление заболеваний верхних и нижних отделов органов пищеварения    ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label7.Location = new System.Drawing.Point(54, 666);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(171, 17);
            this.label7.TabIndex = 73;
            this.label7.Text = "Выявление стенокардии";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label9.Location = new System.Drawing.Point(54, 937);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(349, 17);
            this.label9.TabIndex = 82;
            this.label9.Tag = "";
            this.label9.Text = "   Выявление подозрения на заболевание легких    ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Question12Label
            // 
            this.Question12Label.Location = new System.Drawing.Point(14, 599);
            this.Question12Label.Name = "Question12Label";
            this.Question12Label.Size = new System.Drawing.Size(446, 45);
            this.Question12Label.TabIndex = 71;
            this.Question12Label.Text = resources.GetString("Question12Label.Text");
            // 
            // Question17Label
            // 
            this.Question17Label.AutoSize = true;
            this.Question17Label.Location = new System.Drawing.Point(14, 862);
            this.Question17Label.Name = "Question17Label";
            this.Question17Label.Size = new System.Drawing.Size(474, 13);
            this.Question17Label.TabIndex = 78;
            this.Question17Label.Text = "8. Возникала ли у Вас когда-либо внезапно кратковременная потеря зрения на один " +
    "глаз?";
            // 
            // Question18Label
            // 
            this.Question18Label.Location = new System.Drawing.Point(14, 889);
            this.Question18Label.Name = "Question18Label";
            this.Question18Label.Size = new System.Drawing.Size(587, 43);
            this.Question18Label.TabIndex = 79;
            this.Question18Label.Text = resources.GetString("Question18Label.Text");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label20.Location = new System.Drawing.Point(54, 488);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(244, 17);
            this.label20.TabIndex = 70;
            this.label20.Text = "Заболевания в семейном анамнезе";
            // 
            // Question19Label
            // 
            this.Question19Label.Location = new System.Drawing.Point(14, 965);
            this.Question19Label.Name = "Question19Label";
            this.Question19Label.Size = new System.Drawing.Size(579, 30);
            this.Question19Label.TabIndex = 80;
            this.Question19Label.Text = "10. Бывают ли у Вас ежегодно периоды ежедневного кашля с  отделением мокроты на " +
    "протяжении примерно          3-х месяцев в году?:";
            // 
            // Question10Label
            // 
            this.Question10Label.Location = new System.Drawing.Point(14, 527);
            this.Question10Label.Name = "Question10Label";
            this.Question10Label.Size = new System.Drawing.Size(446, 34);
            this.Question10Label.TabIndex = 66;
            this.Question10Label.Text = "2. Был ли инфаркт миокарда у Ваших близких родственников (матери или родных    " +
    "        сестер в возрасте до 65 лет или у отца, родных братьев в возрасте до 5" +
    "5 лет)? ";
            // 
            // Question20Label
            // 
            this.Question20Label.AutoSize = true;
            this.Question20Label.Location = new System.Drawing.Point(14, 995);
            this.Question20Label.Name = "Question20Label";
            this.Question20Label.Size = new System.Drawing.Size(198, 13);
            this.Question20Label.TabIndex = 81;
            this.Question20Label.Text = "11. Бывало ли у Вас кровохарканье? ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label8.Location = new System.Drawing.Point(54, 772);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(451, 17);
            this.label8.TabIndex = 77;
            this.label8.Text = "Выявление острых нарушений мозгового кровообращения (ОНМК)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Question11Label
            // 
            this.Question11Label.Location = new System.Drawing.Point(27, 560);
            this.Question11Label.Name = "Question11Label";
            this.Question11Label.Size = new System.Drawing.Size(435, 36);
            this.Question11Label.TabIndex = 68;
            this.Question11Label.Text = "2.1 Был ли инсульт у Ваших близких родственников (матери или родных сестер в     " +
    "      возрасте до 65 лет или у отца, родных братьев в возрасте до 55 лет)?";
            // 
            // Question13Label
            // 
            this.Question13Label.Location = new System.Drawing.Point(14, 691);
            this.Question13Label.Name = "Question13Label";
            this.Question13Label.Size = new System.Drawing.Size(557, 47);
            this.Question13Label.TabIndex = 73;
            this.Question13Label.Text = resources.GetString("Question13Label.Text");
            // 
            // Question14Label
            // 
            this.Question14Label.Location = new System.Drawing.Point(14, 738);
            this.Question14Label.Name = "Question14Label";
            this.Question14Label.Size = new System.Drawing.Size(446, 34);
            this.Question14Label.TabIndex = 74;
            this.Question14Label.Text = "5. Если Вы останавливаетесь, исчезает ли эта боль или эти ощущения  в течение    " +
    "        примерно 10 минут?";
            // 
            // Question15Label
            // 
            this.Question15Label.Location = new System.Drawing.Point(14, 793);
            this.Question15Label.Name = "Question15Label";
            this.Question15Label.Size = new System.Drawing.Size(579, 28);
            this.Question15Label.TabIndex = 75;
            this.Question15Label.Text = "6. Возникала ли у Вас когда-либо внезапно кратковременная слабость или неловкост" +
    "ь  при движении в                 одной руке или ноге, или руке и ноге одноврем" +
    "енно?";
            // 
            // Question9DbcCheckBox
            // 
            this.Question9DbcCheckBox.AutoSize = true;
            this.Question9DbcCheckBox.Location = new System.Drawing.Point(704, 211);
            this.Question9DbcCheckBox.Name = "Question9DbcCheckBox";
            this.Question9DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question9DbcCheckBox.TabIndex = 8;
            this.Question9DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Question16Label
            // 
            this.Question16Label.AutoSize = true;
            this.Question16Label.Location = new System.Drawing.Point(14, 833);
            this.Question16Label.Name = "Question16Label";
            this.Question16Label.Size = new System.Drawing.Size(578, 13);
            this.Question16Label.TabIndex = 76;
            this.Question16Label.Text = "7. Возникало ли у Вас когда-либо внезапно кратковременное онемение в одной руке" +
    ", ноге или половине лица?";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 212);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 13);
            this.label10.TabIndex = 64;
            this.label10.Text = "1.6 Туберкулез легких?";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(27, 261);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(550, 13);
            this.label4.TabIndex = 63;
            this.label4.Text = "1.8 Заболевания желудка и кишечника (хронический гастрит, язвенная болезнь, поли" +
    "пы)?";
            // 
            // Question8Label
            // 
            this.Question8Label.AutoSize = true;
            this.Question8Label.Location = new System.Drawing.Point(27, 317);
            this.Question8Label.Name = "Question8Label";
            this.Question8Label.Size = new System.Drawing.Size(190, 13);
            this.Question8Label.TabIndex = 61;
            this.Question8Label.Text = "1.10 Онкологическое заболевание?";
            // 
            // Question6DbcCheckBox
            // 
            this.Question6DbcCheckBox.AutoSize = true;
            this.Question6DbcCheckBox.Location = new System.Drawing.Point(704, 261);
            this.Question6DbcCheckBox.Name = "Question6DbcCheckBox";
            this.Question6DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question6DbcCheckBox.TabIndex = 9;
            this.Question6DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(222, 13);
            this.label3.TabIndex = 126;
            this.label3.Text = "1.1 Повышенное артериальное давление?";
            // 
            // DateCreationRaldaViaDateBox
            // 
            this.DateCreationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateCreationVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateCreationVCLibDateBox.Location = new System.Drawing.Point(120, 7);
            this.DateCreationVCLibDateBox.Name = "DateCreationRaldaViaDateBox";
            this.DateCreationVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateCreationVCLibDateBox.TabIndex = 3;
            // 
            // DateCreationLabel
            // 
            this.DateCreationLabel.AutoSize = true;
            this.DateCreationLabel.Location = new System.Drawing.Point(14, 7);
            this.DateCreationLabel.Name = "DateCreationLabel";
            this.DateCreationLabel.Size = new System.Drawing.Size(87, 13);
            this.DateCreationLabel.TabIndex = 2;
            this.DateCreationLabel.Text = "Дата создания:";
            // 
            // Question7DbcCheckBox
            // 
            this.Question7DbcCheckBox.AutoSize = true;
            this.Question7DbcCheckBox.Location = new System.Drawing.Point(704, 287);
            this.Question7DbcCheckBox.Name = "Question7DbcCheckBox";
            this.Question7DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question7DbcCheckBox.TabIndex = 10;
            this.Question7DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Question5DbcCheckBox
            // 
            this.Question5DbcCheckBox.AutoSize = true;
            this.Question5DbcCheckBox.Location = new System.Drawing.Point(704, 238);
            this.Question5DbcCheckBox.Name = "Question5DbcCheckBox";
            this.Question5DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question5DbcCheckBox.TabIndex = 8;
            this.Question5DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Question4DbcCheckBox
            // 
            this.Question4DbcCheckBox.AutoSize = true;
            this.Question4DbcCheckBox.Location = new System.Drawing.Point(704, 152);
            this.Question4DbcCheckBox.Name = "Question4DbcCheckBox";
            this.Question4DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question4DbcCheckBox.TabIndex = 7;
            this.Question4DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Question3DbcCheckBox
            // 
            this.Question3DbcCheckBox.AutoSize = true;
            this.Question3DbcCheckBox.Location = new System.Drawing.Point(704, 125);
            this.Question3DbcCheckBox.Name = "Question3DbcCheckBox";
            this.Question3DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question3DbcCheckBox.TabIndex = 6;
            this.Question3DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Question2DbcCheckBox
            // 
            this.Question2DbcCheckBox.AutoSize = true;
            this.Question2DbcCheckBox.Location = new System.Drawing.Point(704, 96);
            this.Question2DbcCheckBox.Name = "Question2DbcCheckBox";
            this.Question2DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question2DbcCheckBox.TabIndex = 5;
            this.Question2DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Question1DbcCheckBox
            // 
            this.Question1DbcCheckBox.AutoSize = true;
            this.Question1DbcCheckBox.Location = new System.Drawing.Point(704, 59);
            this.Question1DbcCheckBox.Name = "Question1DbcCheckBox";
            this.Question1DbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.Question1DbcCheckBox.TabIndex = 4;
            this.Question1DbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 288);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(201, 13);
            this.label5.TabIndex = 128;
            this.label5.Text = "1.9 Хроническое  заболевание почек?";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(260, 13);
            this.label6.TabIndex = 129;
            this.label6.Text = "1.2 Ишемическая болезнь сердца (стенокардия)?";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label16.Location = new System.Drawing.Point(50, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(228, 17);
            this.label16.TabIndex = 139;
            this.label16.Text = "Заболевания в личном анамнезе";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(27, 238);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(550, 23);
            this.label17.TabIndex = 140;
            this.label17.Text = "1.7 Сахарный диабет или повышенный уровень  глюкозы (сахара) в крови?";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(27, 152);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(550, 20);
            this.label18.TabIndex = 141;
            this.label18.Text = "1.4 Цереброваскулярное заболевание (в т.ч. перенесенный инсульт)?";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 126);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(291, 13);
            this.label19.TabIndex = 142;
            this.label19.Text = "1.3 Ишемическая болезнь сердца (инфаркт миокарда)?";
            // 
            // Create
            // 
            this.Create.AutoSize = true;
            this.Create.Location = new System.Drawing.Point(25, 23);
            this.Create.Name = "Create";
            this.Create.Size = new System.Drawing.Size(49, 13);
            this.Create.TabIndex = 0;
            this.Create.TabStop = true;
            this.Create.Text = "Создать";
            this.Create.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Create_LinkClicked);
            // 
            // requestPortal
            // 
            this.requestPortal.AutoSize = true;
            this.requestPortal.Location = new System.Drawing.Point(80, 23);
            this.requestPortal.Name = "requestPortal";
            this.requestPortal.Size = new System.Drawing.Size(107, 13);
            this.requestPortal.TabIndex = 2;
            this.requestPortal.TabStop = true;
            this.requestPortal.Text = "Получить с портала";
            this.requestPortal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.requestPortal_LinkClicked);
            //
            // Anketa2Over75TabPage
            //
            this.Anketa2Over75TabPage.Controls.Add(this.linkLabel3);
            this.Anketa2Over75TabPage.Controls.Add(this.label32);
            this.Anketa2Over75TabPage.Controls.Add(this.groupBox16);
            this.Anketa2Over75TabPage.Controls.Add(this.CreateAnketaOver75V2linkLabel);
            this.Anketa2Over75TabPage.Controls.Add(this.PrintAnketaOver75V2linkLabel);
            this.Anketa2Over75TabPage.Location = new System.Drawing.Point(4, 22);
            this.Anketa2Over75TabPage.Name = "Anketa2Over75TabPage";
            this.Anketa2Over75TabPage.Size = new System.Drawing.Size(747, 614);
            this.Anketa2Over75TabPage.TabIndex = 7;
            this.Anketa2Over75TabPage.Text = "Анкетирование";
            this.Anketa2Over75TabPage.UseVisualStyleBackColor = true;
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(200, 23);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(113, 13);
            this.linkLabel3.TabIndex = 2;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Отправить на печать";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintAnketaV2linkLabel_LinkClicked);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(331, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(0, 17);
            this.label32.TabIndex = 44;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.AnketaOver75V2Panel);
            this.groupBox16.Location = new System.Drawing.Point(4, 39);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(748, 553);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            // 
            // AnketaOver75V2Panel
            // 
            this.AnketaOver75V2Panel.AutoScroll = true;
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q24dbcComboBoxTbl);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_3_1dbcTextBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q8dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q20dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q19dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q21dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q22dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q23dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q15dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.label53);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q14dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q13dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q12dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q11dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q10dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.label34);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q16dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.label36);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q17dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.label37);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q18dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.label33);
            this.AnketaOver75V2Panel.Controls.Add(this.label38);
            this.AnketaOver75V2Panel.Controls.Add(this.label39);
            this.AnketaOver75V2Panel.Controls.Add(this.label40);
            this.AnketaOver75V2Panel.Controls.Add(this.label41);
            this.AnketaOver75V2Panel.Controls.Add(this.label42);
            this.AnketaOver75V2Panel.Controls.Add(this.label47);
            this.AnketaOver75V2Panel.Controls.Add(this.label48);
            this.AnketaOver75V2Panel.Controls.Add(this.label49);
            this.AnketaOver75V2Panel.Controls.Add(this.label70);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q9dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.label72);
            this.AnketaOver75V2Panel.Controls.Add(this.label74);
            this.AnketaOver75V2Panel.Controls.Add(this.label75);
            this.AnketaOver75V2Panel.Controls.Add(this.label76);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q6dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.label77);
            this.AnketaOver75V2Panel.Controls.Add(this.DateCreation4vcLibDateBox);
            this.AnketaOver75V2Panel.Controls.Add(this.label78);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q7dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q5dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q4dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_7dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_6dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_5dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_4_1dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_4dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_3dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_2_1dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_1dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_2dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q1_1_1dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q3dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.QDISP_FROM75_Q2dbcCheckBox);
            this.AnketaOver75V2Panel.Controls.Add(this.label79);
            this.AnketaOver75V2Panel.Controls.Add(this.label80);
            this.AnketaOver75V2Panel.Controls.Add(this.label81);
            this.AnketaOver75V2Panel.Controls.Add(this.label82);
            this.AnketaOver75V2Panel.Controls.Add(this.label98);
            this.AnketaOver75V2Panel.Controls.Add(this.label97);
            this.AnketaOver75V2Panel.Controls.Add(this.label96);
            this.AnketaOver75V2Panel.Controls.Add(this.label95);
            this.AnketaOver75V2Panel.Controls.Add(this.label92);
            this.AnketaOver75V2Panel.Controls.Add(this.label91);
            this.AnketaOver75V2Panel.Controls.Add(this.label90);
            this.AnketaOver75V2Panel.Controls.Add(this.label89);
            this.AnketaOver75V2Panel.Controls.Add(this.label88);
            this.AnketaOver75V2Panel.Controls.Add(this.label87);
            this.AnketaOver75V2Panel.Controls.Add(this.label86);
            this.AnketaOver75V2Panel.Controls.Add(this.label83);
            this.AnketaOver75V2Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnketaOver75V2Panel.Location = new System.Drawing.Point(3, 16);
            this.AnketaOver75V2Panel.Name = "AnketaOver75V2Panel";
            this.AnketaOver75V2Panel.Size = new System.Drawing.Size(742, 534);
            this.AnketaOver75V2Panel.TabIndex = 0;
            // 
            // QDISP_FROM75_Q24dbcComboBoxTbl
            // 
            this.QDISP_FROM75_Q24dbcComboBoxTbl.ChoiceAttributeMode = true;
            this.QDISP_FROM75_Q24dbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QDISP_FROM75_Q24dbcComboBoxTbl.FormattingEnabled = true;
            this.QDISP_FROM75_Q24dbcComboBoxTbl.Location = new System.Drawing.Point(563, 950);
            this.QDISP_FROM75_Q24dbcComboBoxTbl.Name = "QDISP_FROM75_Q24dbcComboBoxTbl";
            this.QDISP_FROM75_Q24dbcComboBoxTbl.Size = new System.Drawing.Size(157, 21);
            this.QDISP_FROM75_Q24dbcComboBoxTbl.TabIndex = 34;
            // 
            // QDISP_FROM75_Q1_3_1dbcTextBox
            // 
            this.QDISP_FROM75_Q1_3_1dbcTextBox.Location = new System.Drawing.Point(281, 175);
            this.QDISP_FROM75_Q1_3_1dbcTextBox.Name = "QDISP_FROM75_Q1_3_1dbcTextBox";
            this.QDISP_FROM75_Q1_3_1dbcTextBox.Size = new System.Drawing.Size(243, 20);
            this.QDISP_FROM75_Q1_3_1dbcTextBox.TabIndex = 6;
            // 
            // QDISP_FROM75_Q8dbcCheckBox
            // 
            this.QDISP_FROM75_Q8dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q8dbcCheckBox.Location = new System.Drawing.Point(705, 497);
            this.QDISP_FROM75_Q8dbcCheckBox.Name = "QDISP_FROM75_Q8dbcCheckBox";
            this.QDISP_FROM75_Q8dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q8dbcCheckBox.TabIndex = 18;
            this.QDISP_FROM75_Q8dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q20dbcCheckBox
            // 
            this.QDISP_FROM75_Q20dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q20dbcCheckBox.Location = new System.Drawing.Point(705, 833);
            this.QDISP_FROM75_Q20dbcCheckBox.Name = "QDISP_FROM75_Q20dbcCheckBox";
            this.QDISP_FROM75_Q20dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q20dbcCheckBox.TabIndex = 30;
            this.QDISP_FROM75_Q20dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q19dbcCheckBox
            // 
            this.QDISP_FROM75_Q19dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q19dbcCheckBox.Location = new System.Drawing.Point(705, 799);
            this.QDISP_FROM75_Q19dbcCheckBox.Name = "QDISP_FROM75_Q19dbcCheckBox";
            this.QDISP_FROM75_Q19dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q19dbcCheckBox.TabIndex = 29;
            this.QDISP_FROM75_Q19dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q21dbcCheckBox
            // 
            this.QDISP_FROM75_Q21dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q21dbcCheckBox.Location = new System.Drawing.Point(705, 863);
            this.QDISP_FROM75_Q21dbcCheckBox.Name = "QDISP_FROM75_Q21dbcCheckBox";
            this.QDISP_FROM75_Q21dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q21dbcCheckBox.TabIndex = 31;
            this.QDISP_FROM75_Q21dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q22dbcCheckBox
            // 
            this.QDISP_FROM75_Q22dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q22dbcCheckBox.Location = new System.Drawing.Point(705, 891);
            this.QDISP_FROM75_Q22dbcCheckBox.Name = "QDISP_FROM75_Q22dbcCheckBox";
            this.QDISP_FROM75_Q22dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q22dbcCheckBox.TabIndex = 32;
            this.QDISP_FROM75_Q22dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q23dbcCheckBox
            // 
            this.QDISP_FROM75_Q23dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q23dbcCheckBox.Location = new System.Drawing.Point(705, 923);
            this.QDISP_FROM75_Q23dbcCheckBox.Name = "QDISP_FROM75_Q23dbcCheckBox";
            this.QDISP_FROM75_Q23dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q23dbcCheckBox.TabIndex = 33;
            this.QDISP_FROM75_Q23dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q15dbcCheckBox
            // 
            this.QDISP_FROM75_Q15dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q15dbcCheckBox.Location = new System.Drawing.Point(705, 687);
            this.QDISP_FROM75_Q15dbcCheckBox.Name = "QDISP_FROM75_Q15dbcCheckBox";
            this.QDISP_FROM75_Q15dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q15dbcCheckBox.TabIndex = 25;
            this.QDISP_FROM75_Q15dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(15, 794);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(560, 26);
            this.label53.TabIndex = 113;
            this.label53.Text = "19. Испытываете ли Вы затруднения при перемещении по дому, улице (ходьба на 100 м" +
    "), подъем на 1 лестничный пролет?";
            // 
            // QDISP_FROM75_Q14dbcCheckBox
            // 
            this.QDISP_FROM75_Q14dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q14dbcCheckBox.Location = new System.Drawing.Point(705, 661);
            this.QDISP_FROM75_Q14dbcCheckBox.Name = "QDISP_FROM75_Q14dbcCheckBox";
            this.QDISP_FROM75_Q14dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q14dbcCheckBox.TabIndex = 24;
            this.QDISP_FROM75_Q14dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q13dbcCheckBox
            // 
            this.QDISP_FROM75_Q13dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q13dbcCheckBox.Location = new System.Drawing.Point(705, 638);
            this.QDISP_FROM75_Q13dbcCheckBox.Name = "QDISP_FROM75_Q13dbcCheckBox";
            this.QDISP_FROM75_Q13dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q13dbcCheckBox.TabIndex = 23;
            this.QDISP_FROM75_Q13dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q12dbcCheckBox
            // 
            this.QDISP_FROM75_Q12dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q12dbcCheckBox.Location = new System.Drawing.Point(705, 611);
            this.QDISP_FROM75_Q12dbcCheckBox.Name = "QDISP_FROM75_Q12dbcCheckBox";
            this.QDISP_FROM75_Q12dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q12dbcCheckBox.TabIndex = 22;
            this.QDISP_FROM75_Q12dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q11dbcCheckBox
            // 
            this.QDISP_FROM75_Q11dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q11dbcCheckBox.Location = new System.Drawing.Point(705, 581);
            this.QDISP_FROM75_Q11dbcCheckBox.Name = "QDISP_FROM75_Q11dbcCheckBox";
            this.QDISP_FROM75_Q11dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q11dbcCheckBox.TabIndex = 21;
            this.QDISP_FROM75_Q11dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q10dbcCheckBox
            // 
            this.QDISP_FROM75_Q10dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q10dbcCheckBox.Location = new System.Drawing.Point(705, 553);
            this.QDISP_FROM75_Q10dbcCheckBox.Name = "QDISP_FROM75_Q10dbcCheckBox";
            this.QDISP_FROM75_Q10dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q10dbcCheckBox.TabIndex = 20;
            this.QDISP_FROM75_Q10dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(15, 834);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(518, 13);
            this.label34.TabIndex = 84;
            this.label34.Text = "20. Есть ли у Вас проблемы с памятью, пониманием, ориентацией или способностью пл" +
    "анировать?";
            // 
            // QDISP_FROM75_Q16dbcCheckBox
            // 
            this.QDISP_FROM75_Q16dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q16dbcCheckBox.Location = new System.Drawing.Point(705, 714);
            this.QDISP_FROM75_Q16dbcCheckBox.Name = "QDISP_FROM75_Q16dbcCheckBox";
            this.QDISP_FROM75_Q16dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q16dbcCheckBox.TabIndex = 26;
            this.QDISP_FROM75_Q16dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(15, 864);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(472, 13);
            this.label36.TabIndex = 86;
            this.label36.Text = "21. Считаете ли Вы, что заметно похудели за последнее время (не менее 5 кг за пол" +
    "года)?";
            // 
            // QDISP_FROM75_Q17dbcCheckBox
            // 
            this.QDISP_FROM75_Q17dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q17dbcCheckBox.Location = new System.Drawing.Point(705, 741);
            this.QDISP_FROM75_Q17dbcCheckBox.Name = "QDISP_FROM75_Q17dbcCheckBox";
            this.QDISP_FROM75_Q17dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q17dbcCheckBox.TabIndex = 27;
            this.QDISP_FROM75_Q17dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(15, 889);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(575, 26);
            this.label37.TabIndex = 88;
            this.label37.Text = "22. Если Вы похудели, считаете ли Вы, что это связано со специальным соблюдением" +
    " диеты или увеличением физической активности?";
            // 
            // QDISP_FROM75_Q18dbcCheckBox
            // 
            this.QDISP_FROM75_Q18dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q18dbcCheckBox.Location = new System.Drawing.Point(705, 771);
            this.QDISP_FROM75_Q18dbcCheckBox.Name = "QDISP_FROM75_Q18dbcCheckBox";
            this.QDISP_FROM75_Q18dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q18dbcCheckBox.TabIndex = 28;
            this.QDISP_FROM75_Q18dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(15, 928);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(419, 13);
            this.label33.TabIndex = 90;
            this.label33.Text = "23. Если Вы похудели, считаете ли Вы, что это связано со снижением аппетита?";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(15, 956);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(520, 40);
            this.label38.TabIndex = 90;
            this.label38.Text = "24. Сколько лекарственных препаратов Вы принимаете ежедневно или несколько раз в " +
    "неделю?";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(15, 615);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(575, 13);
            this.label39.TabIndex = 71;
            this.label39.Text = "12. Употребляете ли Вы белковую пищу (мясо, рыбу, бобовые, молочные продукты) 3" +
    " или более раз в неделю?";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 684);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(520, 13);
            this.label40.TabIndex = 78;
            this.label40.Text = "15. Испытываете ли Вы существенные ограничения в повседневной жизни из-за снижен" +
    "ия зрения?";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(15, 709);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(587, 26);
            this.label41.TabIndex = 79;
            this.label41.Text = "16. Испытываете ли Вы существенные ограничения в повседневной жизни из-за снижен" +
    "ия слуха?";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(15, 737);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(485, 13);
            this.label42.TabIndex = 80;
            this.label42.Text = "17. Чувствуете ли Вы себя подавленным, грустным или встревоженным в последнее вре" +
    "мя?";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(15, 555);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(379, 13);
            this.label47.TabIndex = 66;
            this.label47.Text = "10. Считаете ли Вы, что Ваш рост заметно снизился за последние годы?";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 767);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(218, 13);
            this.label48.TabIndex = 81;
            this.label48.Text = "18. Страдаете ли Вы недержанием мочи?";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(15, 578);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(587, 26);
            this.label49.TabIndex = 68;
            this.label49.Text = "11. Присутствует ли в Вашем ежедневном рационе 2 или более порции фруктов или ов" +
    "ощей? (1 порция =200 гр. овощей или = 1 фрукт среднего размера)";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(15, 640);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(598, 13);
            this.label70.TabIndex = 75;
            this.label70.Text = "13. Тратите ли Вы ежедневно на ходьбу, утреннюю гимнастику и другие физические у" +
    "пражнения 30 минут и более?";
            // 
            // QDISP_FROM75_Q9dbcCheckBox
            // 
            this.QDISP_FROM75_Q9dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q9dbcCheckBox.Location = new System.Drawing.Point(705, 525);
            this.QDISP_FROM75_Q9dbcCheckBox.Name = "QDISP_FROM75_Q9dbcCheckBox";
            this.QDISP_FROM75_Q9dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q9dbcCheckBox.TabIndex = 19;
            this.QDISP_FROM75_Q9dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(15, 662);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(277, 13);
            this.label72.TabIndex = 76;
            this.label72.Text = "14. Были ли у Вас случаи падений за последний год?";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(15, 520);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(594, 26);
            this.label74.TabIndex = 64;
            this.label74.Text = "9. Были ли у Вас переломы при падении с высоты своего роста, при ходьбе по ровно" +
    "й поверхности или перелом без видимой причины, в т.ч. перелом позвонка?";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(15, 451);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(465, 13);
            this.label75.TabIndex = 63;
            this.label75.Text = "6. Возникала у Вас когда-либо внезапная кратковременная потеря зрения на один гл" +
    "аз?";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(15, 497);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(297, 13);
            this.label76.TabIndex = 61;
            this.label76.Text = "8. Курите ли Вы? (курение одной и более сигарет в день)";
            // 
            // QDISP_FROM75_Q6dbcCheckBox
            // 
            this.QDISP_FROM75_Q6dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q6dbcCheckBox.Location = new System.Drawing.Point(705, 441);
            this.QDISP_FROM75_Q6dbcCheckBox.Name = "QDISP_FROM75_Q6dbcCheckBox";
            this.QDISP_FROM75_Q6dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q6dbcCheckBox.TabIndex = 16;
            this.QDISP_FROM75_Q6dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(15, 42);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(350, 13);
            this.label77.TabIndex = 126;
            this.label77.Text = "1. Есть ли у Вас следующие хронические заболевания (состояния):";
            // 
            // DateCreation4vcLibDateBox
            // 
            this.DateCreation4vcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateCreation4vcLibDateBox.EditTextInShortDateFromat = true;
            this.DateCreation4vcLibDateBox.Location = new System.Drawing.Point(120, 7);
            this.DateCreation4vcLibDateBox.Name = "DateCreation4vcLibDateBox";
            this.DateCreation4vcLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateCreation4vcLibDateBox.TabIndex = 0;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(14, 7);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(87, 13);
            this.label78.TabIndex = 2;
            this.label78.Text = "Дата создания:";
            // 
            // QDISP_FROM75_Q7dbcCheckBox
            // 
            this.QDISP_FROM75_Q7dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q7dbcCheckBox.Location = new System.Drawing.Point(705, 469);
            this.QDISP_FROM75_Q7dbcCheckBox.Name = "QDISP_FROM75_Q7dbcCheckBox";
            this.QDISP_FROM75_Q7dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q7dbcCheckBox.TabIndex = 17;
            this.QDISP_FROM75_Q7dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q5dbcCheckBox
            // 
            this.QDISP_FROM75_Q5dbcCheckBox.AutoSize = true;
        }
    }
}
