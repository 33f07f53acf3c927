namespace AKUZ.Client
{
    partial class RouteMapF131uForm
    {
        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteMapF131uForm));
            // 
            // QDISP_FROM75_Q5dbcCheckBox
            // 
            this.QDISP_FROM75_Q5dbcCheckBox.Location = new System.Drawing.Point(705, 413);
            this.QDISP_FROM75_Q5dbcCheckBox.Name = "QDISP_FROM75_Q5dbcCheckBox";
            this.QDISP_FROM75_Q5dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q5dbcCheckBox.TabIndex = 15;
            this.QDISP_FROM75_Q5dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q4dbcCheckBox
            // 
            this.QDISP_FROM75_Q4dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q4dbcCheckBox.Location = new System.Drawing.Point(705, 385);
            this.QDISP_FROM75_Q4dbcCheckBox.Name = "QDISP_FROM75_Q4dbcCheckBox";
            this.QDISP_FROM75_Q4dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q4dbcCheckBox.TabIndex = 14;
            this.QDISP_FROM75_Q4dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q1_7dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_7dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_7dbcCheckBox.Location = new System.Drawing.Point(703, 291);
            this.QDISP_FROM75_Q1_7dbcCheckBox.Name = "QDISP_FROM75_Q1_7dbcCheckBox";
            this.QDISP_FROM75_Q1_7dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_7dbcCheckBox.TabIndex = 11;
            this.QDISP_FROM75_Q1_7dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q1_6dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_6dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_6dbcCheckBox.Location = new System.Drawing.Point(703, 269);
            this.QDISP_FROM75_Q1_6dbcCheckBox.Name = "QDISP_FROM75_Q1_6dbcCheckBox";
            this.QDISP_FROM75_Q1_6dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_6dbcCheckBox.TabIndex = 10;
            this.QDISP_FROM75_Q1_6dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q1_5dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_5dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_5dbcCheckBox.Location = new System.Drawing.Point(703, 247);
            this.QDISP_FROM75_Q1_5dbcCheckBox.Name = "QDISP_FROM75_Q1_5dbcCheckBox";
            this.QDISP_FROM75_Q1_5dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_5dbcCheckBox.TabIndex = 9;
            this.QDISP_FROM75_Q1_5dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q1_4_1dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_4_1dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_4_1dbcCheckBox.Location = new System.Drawing.Point(703, 225);
            this.QDISP_FROM75_Q1_4_1dbcCheckBox.Name = "QDISP_FROM75_Q1_4_1dbcCheckBox";
            this.QDISP_FROM75_Q1_4_1dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_4_1dbcCheckBox.TabIndex = 8;
            this.QDISP_FROM75_Q1_4_1dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q1_4dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_4dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_4dbcCheckBox.Location = new System.Drawing.Point(703, 203);
            this.QDISP_FROM75_Q1_4dbcCheckBox.Name = "QDISP_FROM75_Q1_4dbcCheckBox";
            this.QDISP_FROM75_Q1_4dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_4dbcCheckBox.TabIndex = 7;
            this.QDISP_FROM75_Q1_4dbcCheckBox.UseVisualStyleBackColor = true;
            this.QDISP_FROM75_Q1_4dbcCheckBox.OnEdited += new System.EventHandler(this.QDISP_FROM75_Q1_1dbcCheckBox_OnEdited);
            // 
            // QDISP_FROM75_Q1_3dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_3dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_3dbcCheckBox.Location = new System.Drawing.Point(703, 153);
            this.QDISP_FROM75_Q1_3dbcCheckBox.Name = "QDISP_FROM75_Q1_3dbcCheckBox";
            this.QDISP_FROM75_Q1_3dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_3dbcCheckBox.TabIndex = 5;
            this.QDISP_FROM75_Q1_3dbcCheckBox.UseVisualStyleBackColor = true;
            this.QDISP_FROM75_Q1_3dbcCheckBox.OnEdited += new System.EventHandler(this.QDISP_FROM75_Q1_1dbcCheckBox_OnEdited);
            // 
            // QDISP_FROM75_Q1_2_1dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_2_1dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_2_1dbcCheckBox.Location = new System.Drawing.Point(703, 131);
            this.QDISP_FROM75_Q1_2_1dbcCheckBox.Name = "QDISP_FROM75_Q1_2_1dbcCheckBox";
            this.QDISP_FROM75_Q1_2_1dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_2_1dbcCheckBox.TabIndex = 4;
            this.QDISP_FROM75_Q1_2_1dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q1_1dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_1dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_1dbcCheckBox.Location = new System.Drawing.Point(703, 65);
            this.QDISP_FROM75_Q1_1dbcCheckBox.Name = "QDISP_FROM75_Q1_1dbcCheckBox";
            this.QDISP_FROM75_Q1_1dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_1dbcCheckBox.TabIndex = 1;
            this.QDISP_FROM75_Q1_1dbcCheckBox.UseVisualStyleBackColor = true;
            this.QDISP_FROM75_Q1_1dbcCheckBox.OnEdited += new System.EventHandler(this.QDISP_FROM75_Q1_1dbcCheckBox_OnEdited);
            // 
            // QDISP_FROM75_Q1_2dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_2dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_2dbcCheckBox.Location = new System.Drawing.Point(703, 109);
            this.QDISP_FROM75_Q1_2dbcCheckBox.Name = "QDISP_FROM75_Q1_2dbcCheckBox";
            this.QDISP_FROM75_Q1_2dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_2dbcCheckBox.TabIndex = 3;
            this.QDISP_FROM75_Q1_2dbcCheckBox.UseVisualStyleBackColor = true;
            this.QDISP_FROM75_Q1_2dbcCheckBox.OnEdited += new System.EventHandler(this.QDISP_FROM75_Q1_1dbcCheckBox_OnEdited);
            // 
            // QDISP_FROM75_Q1_1_1dbcCheckBox
            // 
            this.QDISP_FROM75_Q1_1_1dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q1_1_1dbcCheckBox.Location = new System.Drawing.Point(703, 87);
            this.QDISP_FROM75_Q1_1_1dbcCheckBox.Name = "QDISP_FROM75_Q1_1_1dbcCheckBox";
            this.QDISP_FROM75_Q1_1_1dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q1_1_1dbcCheckBox.TabIndex = 2;
            this.QDISP_FROM75_Q1_1_1dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q3dbcCheckBox
            // 
            this.QDISP_FROM75_Q3dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q3dbcCheckBox.Location = new System.Drawing.Point(705, 357);
            this.QDISP_FROM75_Q3dbcCheckBox.Name = "QDISP_FROM75_Q3dbcCheckBox";
            this.QDISP_FROM75_Q3dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q3dbcCheckBox.TabIndex = 13;
            this.QDISP_FROM75_Q3dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_FROM75_Q2dbcCheckBox
            // 
            this.QDISP_FROM75_Q2dbcCheckBox.AutoSize = true;
            this.QDISP_FROM75_Q2dbcCheckBox.Location = new System.Drawing.Point(705, 318);
            this.QDISP_FROM75_Q2dbcCheckBox.Name = "QDISP_FROM75_Q2dbcCheckBox";
            this.QDISP_FROM75_Q2dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_FROM75_Q2dbcCheckBox.TabIndex = 12;
            this.QDISP_FROM75_Q2dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(15, 473);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(250, 13);
            this.label79.TabIndex = 28;
            this.label79.Text = "7. Бывают ли у Вас отеки на ногах к концу дня?";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(15, 319);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(635, 26);
            this.label80.TabIndex = 115;
            this.label80.Text = resources.GetString("label80.Text");
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(15, 415);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(550, 26);
            this.label81.TabIndex = 40;
            this.label81.Text = "5. Возникало ли у Вас внезапное, без понятных причин, кратковременное онемение в " +
                "одной руке, ноге или половине лица, губы или языка?";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(15, 380);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(550, 26);
            this.label82.TabIndex = 117;
            this.label82.Text = "4. Возникала ли у Вас резкая слабость в одной руке и/или ноге так, что Вы не могл" +
                "и взять или удержать предмет, встать со стула, пройтись по комнате?";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(40, 295);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(270, 13);
            this.label98.TabIndex = 1116;
            this.label98.Text = "1.7. хронический бронхит или бронхиальная астма?";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(40, 272);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(151, 13);
            this.label97.TabIndex = 1116;
            this.label97.Text = "1.6. перенесенный инсульт?";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(40, 249);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(207, 13);
            this.label96.TabIndex = 1116;
            this.label96.Text = "1.5. перенесенный инфаркт миокарда?";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(91, 226);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(419, 13);
            this.label95.TabIndex = 1116;
            this.label95.Text = "Если «Да», то принимаете ли Вы препараты для снижения уровня холестерина?";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(40, 203);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(211, 13);
            this.label92.TabIndex = 1116;
            this.label92.Text = "1.4. повышенный уровень холестерина?";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(91, 180);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(118, 13);
            this.label91.TabIndex = 1116;
            this.label91.Text = "Если «Да», то какое?";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(40, 157);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(215, 13);
            this.label90.TabIndex = 1116;
            this.label90.Text = "1.3. злокачественное новообразование?";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(91, 134);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(390, 13);
            this.label89.TabIndex = 1116;
            this.label89.Text = "Если «Да», то принимаете ли Вы препараты для снижения уровня сахара?";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(40, 65);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(364, 13);
            this.label88.TabIndex = 1116;
            this.label88.Text = "1.1. гипертоническая болезнь (повышенное артериальное давление)?";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(40, 111);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(389, 13);
            this.label87.TabIndex = 1116;
            this.label87.Text = "1.2. сахарный диабет или повышенный уровень глюкозы (сахара) в крови?";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(91, 88);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(365, 13);
            this.label86.TabIndex = 1116;
            this.label86.Text = "Если «Да», то принимаете ли Вы препараты для снижения давления?";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(15, 356);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(588, 13);
            this.label83.TabIndex = 1116;
            this.label83.Text = "3. Если «Да», то проходит ли эта боль в покое через 10-20 мин или через 2-5 мин п" +
                "осле приема нитроглицерина?";
            // 
            // CreateAnketaOver75V2linkLabel
            // 
            this.CreateAnketaOver75V2linkLabel.AutoSize = true;
            this.CreateAnketaOver75V2linkLabel.Location = new System.Drawing.Point(26, 23);
            this.CreateAnketaOver75V2linkLabel.Name = "CreateAnketaOver75V2linkLabel";
            this.CreateAnketaOver75V2linkLabel.Size = new System.Drawing.Size(49, 13);
            this.CreateAnketaOver75V2linkLabel.TabIndex = 0;
            this.CreateAnketaOver75V2linkLabel.TabStop = true;
            this.CreateAnketaOver75V2linkLabel.Text = "Создать";
            this.CreateAnketaOver75V2linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CreateAnketaOver75V2linkLabel_LinkClicked);
            // 
            // PrintAnketaOver75V2linkLabel
            // 
            this.PrintAnketaOver75V2linkLabel.AutoSize = true;
            this.PrintAnketaOver75V2linkLabel.Location = new System.Drawing.Point(81, 23);
            this.PrintAnketaOver75V2linkLabel.Name = "PrintAnketaOver75V2linkLabel";
            this.PrintAnketaOver75V2linkLabel.Size = new System.Drawing.Size(107, 13);
            this.PrintAnketaOver75V2linkLabel.TabIndex = 1;
            this.PrintAnketaOver75V2linkLabel.TabStop = true;
            this.PrintAnketaOver75V2linkLabel.Text = "Получить с портала";
            this.PrintAnketaOver75V2linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.requestPortal_LinkClicked);
            // 
            // Anketa2TabPage
            // 
            Anketa2TabPage.Controls.Add(this.PrintAnketaV2linkLabel);
            Anketa2TabPage.Controls.Add(this.label84);
            Anketa2TabPage.Controls.Add(this.groupBox18);
            Anketa2TabPage.Controls.Add(this.CreateAnketaV2LinkLabel);
            Anketa2TabPage.Controls.Add(this.RequestPortalV2linkLabel);
            Anketa2TabPage.Location = new System.Drawing.Point(4, 22);
            Anketa2TabPage.Name = "Anketa2TabPage";
            Anketa2TabPage.Size = new System.Drawing.Size(747, 614);
            Anketa2TabPage.TabIndex = 8;
            Anketa2TabPage.Text = "Анкетирование";
            Anketa2TabPage.UseVisualStyleBackColor = true;
            // 
            // PrintAnketaV2linkLabel
            // 
            this.PrintAnketaV2linkLabel.AutoSize = true;
            this.PrintAnketaV2linkLabel.Location = new System.Drawing.Point(199, 23);
            this.PrintAnketaV2linkLabel.Name = "PrintAnketaV2linkLabel";
            this.PrintAnketaV2linkLabel.Size = new System.Drawing.Size(113, 13);
            this.PrintAnketaV2linkLabel.TabIndex = 2;
            this.PrintAnketaV2linkLabel.TabStop = true;
            this.PrintAnketaV2linkLabel.Text = "Отправить на печать";
            this.PrintAnketaV2linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintAnketaV2linkLabel_LinkClicked);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label84.ForeColor = System.Drawing.Color.Red;
            this.label84.Location = new System.Drawing.Point(326, 19);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(0, 17);
            this.label84.TabIndex = 40;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.AnketaV2Panel);
            this.groupBox18.Location = new System.Drawing.Point(3, 39);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(748, 585);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            // 
            // AnketaV2Panel
            // 
            this.AnketaV2Panel.AutoScroll = true;
            this.AnketaV2Panel.Controls.Add(this.label107);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q20dbcNumBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q7dbcComboBoxTbl);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_10_1dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q9dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q8dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q6dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q5dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q4dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q3dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q2dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_10dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_9_1dbcTextBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_5dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.label93);
            this.AnketaV2Panel.Controls.Add(this.label94);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q27dbcComboBoxTbl);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q26dbcComboBoxTbl);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q25dbcComboBoxTbl);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q21dbcComboBoxTbl);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q19dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q18dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q17dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q16dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q15dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q14dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q13dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q12dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q11dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q10dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.label115);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q22dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.label116);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q23dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.label117);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q24dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.label118);
            this.AnketaV2Panel.Controls.Add(this.label123);
            this.AnketaV2Panel.Controls.Add(this.label124);
            this.AnketaV2Panel.Controls.Add(this.label121);
            this.AnketaV2Panel.Controls.Add(this.label126);
            this.AnketaV2Panel.Controls.Add(this.label119);
            this.AnketaV2Panel.Controls.Add(this.label132);
            this.AnketaV2Panel.Controls.Add(this.label128);
            this.AnketaV2Panel.Controls.Add(this.label131);
            this.AnketaV2Panel.Controls.Add(this.label130);
            this.AnketaV2Panel.Controls.Add(this.label129);
            this.AnketaV2Panel.Controls.Add(this.label133);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_6_1dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_6dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.label134);
            this.AnketaV2Panel.Controls.Add(this.label148);
            this.AnketaV2Panel.Controls.Add(this.label135);
            this.AnketaV2Panel.Controls.Add(this.label127);
            this.AnketaV2Panel.Controls.Add(this.label122);
            this.AnketaV2Panel.Controls.Add(this.label85);
            this.AnketaV2Panel.Controls.Add(this.label151);
            this.AnketaV2Panel.Controls.Add(this.label150);
            this.AnketaV2Panel.Controls.Add(this.label142);
            this.AnketaV2Panel.Controls.Add(this.label125);
            this.AnketaV2Panel.Controls.Add(this.label149);
            this.AnketaV2Panel.Controls.Add(this.label136);
            this.AnketaV2Panel.Controls.Add(this.label137);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_8dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.label146);
            this.AnketaV2Panel.Controls.Add(this.label138);
            this.AnketaV2Panel.Controls.Add(this.DateCreation3vcLibDateBox);
            this.AnketaV2Panel.Controls.Add(this.label139);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_9dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_7dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_4dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_3dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_1_1dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_2dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.label120);
            this.AnketaV2Panel.Controls.Add(this.QDISP_TO75_Q1_1dbcCheckBox);
            this.AnketaV2Panel.Controls.Add(this.label147);
            this.AnketaV2Panel.Controls.Add(this.label140);
            this.AnketaV2Panel.Controls.Add(this.label141);
            this.AnketaV2Panel.Controls.Add(this.label143);
            this.AnketaV2Panel.Controls.Add(this.label144);
            this.AnketaV2Panel.Controls.Add(this.label145);
            this.AnketaV2Panel.Controls.Add(this.label114);
            this.AnketaV2Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnketaV2Panel.Location = new System.Drawing.Point(3, 16);
            this.AnketaV2Panel.Name = "AnketaV2Panel";
            this.AnketaV2Panel.Size = new System.Drawing.Size(742, 566);
            this.AnketaV2Panel.TabIndex = 0;
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(14, 1150);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(541, 31);
            this.label107.TabIndex = 90;
            this.label107.Text = "26. Какое количество алкогольных напитков (сколько порций) вы выпиваете обычно за" +
                " один раз? 1 порция равна ИЛИ 30 мл крепкого алкоголя (водки) ИЛИ 100 мл сухого " +
                "вина ИЛИ 300 мл пива";
            // 
            // QDISP_TO75_Q20dbcNumBox
            // 
            this.QDISP_TO75_Q20dbcNumBox.Location = new System.Drawing.Point(400, 987);
            this.QDISP_TO75_Q20dbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.QDISP_TO75_Q20dbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.QDISP_TO75_Q20dbcNumBox.Name = "QDISP_TO75_Q20dbcNumBox";
            this.QDISP_TO75_Q20dbcNumBox.Size = new System.Drawing.Size(100, 20);
            this.QDISP_TO75_Q20dbcNumBox.TabIndex = 33;
            // 
            // QDISP_TO75_Q7dbcComboBoxTbl
            // 
            this.QDISP_TO75_Q7dbcComboBoxTbl.ChoiceAttributeMode = true;
            this.QDISP_TO75_Q7dbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QDISP_TO75_Q7dbcComboBoxTbl.FormattingEnabled = true;
            this.QDISP_TO75_Q7dbcComboBoxTbl.Location = new System.Drawing.Point(501, 617);
            this.QDISP_TO75_Q7dbcComboBoxTbl.Name = "QDISP_TO75_Q7dbcComboBoxTbl";
            this.QDISP_TO75_Q7dbcComboBoxTbl.Size = new System.Drawing.Size(218, 21);
            this.QDISP_TO75_Q7dbcComboBoxTbl.TabIndex = 20;
            // 
            // QDISP_TO75_Q1_10_1dbcCheckBox
            // 
            this.QDISP_TO75_Q1_10_1dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_10_1dbcCheckBox.Location = new System.Drawing.Point(704, 398);
            this.QDISP_TO75_Q1_10_1dbcCheckBox.Name = "QDISP_TO75_Q1_10_1dbcCheckBox";
            this.QDISP_TO75_Q1_10_1dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_10_1dbcCheckBox.TabIndex = 14;
            this.QDISP_TO75_Q1_10_1dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q9dbcCheckBox
            // 
            this.QDISP_TO75_Q9dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q9dbcCheckBox.Location = new System.Drawing.Point(704, 684);
            this.QDISP_TO75_Q9dbcCheckBox.Name = "QDISP_TO75_Q9dbcCheckBox";
            this.QDISP_TO75_Q9dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q9dbcCheckBox.TabIndex = 22;
            this.QDISP_TO75_Q9dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q8dbcCheckBox
            // 
            this.QDISP_TO75_Q8dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q8dbcCheckBox.Location = new System.Drawing.Point(704, 651);
            this.QDISP_TO75_Q8dbcCheckBox.Name = "QDISP_TO75_Q8dbcCheckBox";
            this.QDISP_TO75_Q8dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q8dbcCheckBox.TabIndex = 21;
            this.QDISP_TO75_Q8dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q6dbcCheckBox
            // 
            this.QDISP_TO75_Q6dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q6dbcCheckBox.Location = new System.Drawing.Point(704, 569);
            this.QDISP_TO75_Q6dbcCheckBox.Name = "QDISP_TO75_Q6dbcCheckBox";
            this.QDISP_TO75_Q6dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q6dbcCheckBox.TabIndex = 19;
            this.QDISP_TO75_Q6dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q5dbcCheckBox
            // 
            this.QDISP_TO75_Q5dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q5dbcCheckBox.Location = new System.Drawing.Point(704, 512);
            this.QDISP_TO75_Q5dbcCheckBox.Name = "QDISP_TO75_Q5dbcCheckBox";
            this.QDISP_TO75_Q5dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q5dbcCheckBox.TabIndex = 18;
            this.QDISP_TO75_Q5dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q4dbcCheckBox
            // 
            this.QDISP_TO75_Q4dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q4dbcCheckBox.Location = new System.Drawing.Point(704, 470);
            this.QDISP_TO75_Q4dbcCheckBox.Name = "QDISP_TO75_Q4dbcCheckBox";
            this.QDISP_TO75_Q4dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q4dbcCheckBox.TabIndex = 17;
            this.QDISP_TO75_Q4dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q3dbcCheckBox
            // 
            this.QDISP_TO75_Q3dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q3dbcCheckBox.Location = new System.Drawing.Point(704, 446);
            this.QDISP_TO75_Q3dbcCheckBox.Name = "QDISP_TO75_Q3dbcCheckBox";
            this.QDISP_TO75_Q3dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q3dbcCheckBox.TabIndex = 16;
            this.QDISP_TO75_Q3dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q2dbcCheckBox
            // 
            this.QDISP_TO75_Q2dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q2dbcCheckBox.Location = new System.Drawing.Point(704, 422);
            this.QDISP_TO75_Q2dbcCheckBox.Name = "QDISP_TO75_Q2dbcCheckBox";
            this.QDISP_TO75_Q2dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q2dbcCheckBox.TabIndex = 15;
            this.QDISP_TO75_Q2dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q1_10dbcCheckBox
            // 
            this.QDISP_TO75_Q1_10dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_10dbcCheckBox.Location = new System.Drawing.Point(704, 374);
            this.QDISP_TO75_Q1_10dbcCheckBox.Name = "QDISP_TO75_Q1_10dbcCheckBox";
            this.QDISP_TO75_Q1_10dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_10dbcCheckBox.TabIndex = 13;
            this.QDISP_TO75_Q1_10dbcCheckBox.UseVisualStyleBackColor = true;
            this.QDISP_TO75_Q1_10dbcCheckBox.OnEdited += new System.EventHandler(this.QDISP_TO75_Q1_1dbcCheckBox_OnEdited);
            // 
            // QDISP_TO75_Q1_9_1dbcTextBox
            // 
            this.QDISP_TO75_Q1_9_1dbcTextBox.Location = new System.Drawing.Point(278, 346);
            this.QDISP_TO75_Q1_9_1dbcTextBox.Name = "QDISP_TO75_Q1_9_1dbcTextBox";
            this.QDISP_TO75_Q1_9_1dbcTextBox.Size = new System.Drawing.Size(441, 20);
            this.QDISP_TO75_Q1_9_1dbcTextBox.TabIndex = 12;
            // 
            // QDISP_TO75_Q1_5dbcCheckBox
            // 
            this.QDISP_TO75_Q1_5dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_5dbcCheckBox.Location = new System.Drawing.Point(704, 199);
            this.QDISP_TO75_Q1_5dbcCheckBox.Name = "QDISP_TO75_Q1_5dbcCheckBox";
            this.QDISP_TO75_Q1_5dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_5dbcCheckBox.TabIndex = 6;
            this.QDISP_TO75_Q1_5dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(27, 199);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(252, 13);
            this.label93.TabIndex = 138;
            this.label93.Text = "1.5. туберкулез (легких или иных локализаций)?";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(14, 52);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(283, 13);
            this.label94.TabIndex = 137;
            this.label94.Text = "1. Говорил ли Вам врач когда-либо, что у Вас имеется";
            // 
            // QDISP_TO75_Q27dbcComboBoxTbl
            // 
            this.QDISP_TO75_Q27dbcComboBoxTbl.ChoiceAttributeMode = true;
            this.QDISP_TO75_Q27dbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QDISP_TO75_Q27dbcComboBoxTbl.FormattingEnabled = true;
            this.QDISP_TO75_Q27dbcComboBoxTbl.Location = new System.Drawing.Point(585, 1191);
            this.QDISP_TO75_Q27dbcComboBoxTbl.Name = "QDISP_TO75_Q27dbcComboBoxTbl";
            this.QDISP_TO75_Q27dbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
            this.QDISP_TO75_Q27dbcComboBoxTbl.TabIndex = 40;
            // 
            // QDISP_TO75_Q26dbcComboBoxTbl
            // 
            this.QDISP_TO75_Q26dbcComboBoxTbl.ChoiceAttributeMode = true;
            this.QDISP_TO75_Q26dbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QDISP_TO75_Q26dbcComboBoxTbl.FormattingEnabled = true;
            this.QDISP_TO75_Q26dbcComboBoxTbl.Location = new System.Drawing.Point(585, 1157);
            this.QDISP_TO75_Q26dbcComboBoxTbl.Name = "QDISP_TO75_Q26dbcComboBoxTbl";
            this.QDISP_TO75_Q26dbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
            this.QDISP_TO75_Q26dbcComboBoxTbl.TabIndex = 39;
            // 
            // QDISP_TO75_Q25dbcComboBoxTbl
            // 
            this.QDISP_TO75_Q25dbcComboBoxTbl.ChoiceAttributeMode = true;
            this.QDISP_TO75_Q25dbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QDISP_TO75_Q25dbcComboBoxTbl.FormattingEnabled = true;
            this.QDISP_TO75_Q25dbcComboBoxTbl.Location = new System.Drawing.Point(585, 1123);
            this.QDISP_TO75_Q25dbcComboBoxTbl.Name = "QDISP_TO75_Q25dbcComboBoxTbl";
            this.QDISP_TO75_Q25dbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
            this.QDISP_TO75_Q25dbcComboBoxTbl.TabIndex = 38;
            // 
            // QDISP_TO75_Q21dbcComboBoxTbl
            // 
            this.QDISP_TO75_Q21dbcComboBoxTbl.ChoiceAttributeMode = true;
            this.QDISP_TO75_Q21dbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QDISP_TO75_Q21dbcComboBoxTbl.FormattingEnabled = true;
            this.QDISP_TO75_Q21dbcComboBoxTbl.Location = new System.Drawing.Point(585, 1015);
            this.QDISP_TO75_Q21dbcComboBoxTbl.Name = "QDISP_TO75_Q21dbcComboBoxTbl";
            this.QDISP_TO75_Q21dbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
            this.QDISP_TO75_Q21dbcComboBoxTbl.TabIndex = 34;
            // 
            // QDISP_TO75_Q19dbcCheckBox
            // 
            this.QDISP_TO75_Q19dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q19dbcCheckBox.Location = new System.Drawing.Point(704, 973);
            this.QDISP_TO75_Q19dbcCheckBox.Name = "QDISP_TO75_Q19dbcCheckBox";
            this.QDISP_TO75_Q19dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q19dbcCheckBox.TabIndex = 32;
            this.QDISP_TO75_Q19dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q18dbcCheckBox
            // 
            this.QDISP_TO75_Q18dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q18dbcCheckBox.Location = new System.Drawing.Point(704, 948);
            this.QDISP_TO75_Q18dbcCheckBox.Name = "QDISP_TO75_Q18dbcCheckBox";
            this.QDISP_TO75_Q18dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q18dbcCheckBox.TabIndex = 31;
            this.QDISP_TO75_Q18dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q17dbcCheckBox
            // 
            this.QDISP_TO75_Q17dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q17dbcCheckBox.Location = new System.Drawing.Point(704, 923);
            this.QDISP_TO75_Q17dbcCheckBox.Name = "QDISP_TO75_Q17dbcCheckBox";
            this.QDISP_TO75_Q17dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q17dbcCheckBox.TabIndex = 30;
            this.QDISP_TO75_Q17dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q16dbcCheckBox
            // 
            this.QDISP_TO75_Q16dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q16dbcCheckBox.Location = new System.Drawing.Point(704, 884);
            this.QDISP_TO75_Q16dbcCheckBox.Name = "QDISP_TO75_Q16dbcCheckBox";
            this.QDISP_TO75_Q16dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q16dbcCheckBox.TabIndex = 29;
            this.QDISP_TO75_Q16dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q15dbcCheckBox
            // 
            this.QDISP_TO75_Q15dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q15dbcCheckBox.Location = new System.Drawing.Point(704, 860);
            this.QDISP_TO75_Q15dbcCheckBox.Name = "QDISP_TO75_Q15dbcCheckBox";
            this.QDISP_TO75_Q15dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q15dbcCheckBox.TabIndex = 28;
            this.QDISP_TO75_Q15dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q14dbcCheckBox
            // 
            this.QDISP_TO75_Q14dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q14dbcCheckBox.Location = new System.Drawing.Point(704, 822);
            this.QDISP_TO75_Q14dbcCheckBox.Name = "QDISP_TO75_Q14dbcCheckBox";
            this.QDISP_TO75_Q14dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q14dbcCheckBox.TabIndex = 27;
            this.QDISP_TO75_Q14dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q13dbcCheckBox
            // 
            this.QDISP_TO75_Q13dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q13dbcCheckBox.Location = new System.Drawing.Point(704, 798);
            this.QDISP_TO75_Q13dbcCheckBox.Name = "QDISP_TO75_Q13dbcCheckBox";
            this.QDISP_TO75_Q13dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q13dbcCheckBox.TabIndex = 26;
            this.QDISP_TO75_Q13dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q12dbcCheckBox
            // 
            this.QDISP_TO75_Q12dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q12dbcCheckBox.Location = new System.Drawing.Point(704, 774);
            this.QDISP_TO75_Q12dbcCheckBox.Name = "QDISP_TO75_Q12dbcCheckBox";
            this.QDISP_TO75_Q12dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q12dbcCheckBox.TabIndex = 25;
            this.QDISP_TO75_Q12dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q11dbcCheckBox
            // 
            this.QDISP_TO75_Q11dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q11dbcCheckBox.Location = new System.Drawing.Point(704, 750);
            this.QDISP_TO75_Q11dbcCheckBox.Name = "QDISP_TO75_Q11dbcCheckBox";
            this.QDISP_TO75_Q11dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q11dbcCheckBox.TabIndex = 24;
            this.QDISP_TO75_Q11dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q10dbcCheckBox
            // 
            this.QDISP_TO75_Q10dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q10dbcCheckBox.Location = new System.Drawing.Point(704, 726);
            this.QDISP_TO75_Q10dbcCheckBox.Name = "QDISP_TO75_Q10dbcCheckBox";
            this.QDISP_TO75_Q10dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q10dbcCheckBox.TabIndex = 23;
            this.QDISP_TO75_Q10dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(14, 1056);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(593, 13);
            this.label115.TabIndex = 84;
            this.label115.Text = "22. Употребляете ли Вы ежедневно около 400 граммов (или 4-5 порций) фруктов и ово" +
                "щей (не считая картофеля)?";
            // 
            // QDISP_TO75_Q22dbcCheckBox
            // 
            this.QDISP_TO75_Q22dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q22dbcCheckBox.Location = new System.Drawing.Point(704, 1053);
            this.QDISP_TO75_Q22dbcCheckBox.Name = "QDISP_TO75_Q22dbcCheckBox";
            this.QDISP_TO75_Q22dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q22dbcCheckBox.TabIndex = 35;
            this.QDISP_TO75_Q22dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(14, 1079);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(408, 13);
            this.label116.TabIndex = 86;
            this.label116.Text = "23. Имеете ли Вы привычку подсаливать приготовленную пищу, не пробуя ее?";
            // 
            // QDISP_TO75_Q23dbcCheckBox
            // 
            this.QDISP_TO75_Q23dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q23dbcCheckBox.Location = new System.Drawing.Point(704, 1076);
            this.QDISP_TO75_Q23dbcCheckBox.Name = "QDISP_TO75_Q23dbcCheckBox";
            this.QDISP_TO75_Q23dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q23dbcCheckBox.TabIndex = 36;
            this.QDISP_TO75_Q23dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(14, 1102);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(557, 13);
            this.label117.TabIndex = 88;
            this.label117.Text = "24. Принимали ли Вы за последний год психотропные или наркотические вещества без " +
                "назначения врача?";
            // 
            // QDISP_TO75_Q24dbcCheckBox
            // 
            this.QDISP_TO75_Q24dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q24dbcCheckBox.Location = new System.Drawing.Point(704, 1100);
            this.QDISP_TO75_Q24dbcCheckBox.Name = "QDISP_TO75_Q24dbcCheckBox";
            this.QDISP_TO75_Q24dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q24dbcCheckBox.TabIndex = 37;
            this.QDISP_TO75_Q24dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(14, 1125);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(285, 13);
            this.label118.TabIndex = 90;
            this.label118.Text = "25. Как часто Вы употребляете алкогольные напитки?";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(14, 856);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(438, 13);
            this.label123.TabIndex = 78;
            this.label123.Text = "15. Бывает ли у Вас неоформленный (полужидкий) черный или дегтеобразный стул?";
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(14, 879);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(615, 32);
            this.label124.TabIndex = 79;
            this.label124.Text = "16. Похудели ли Вы за последнее время без видимых причин (т.е. без соблюдения дие" +
                "ты или увеличения физической активности и пр.)?";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(14, 944);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(272, 13);
            this.label121.TabIndex = 80;
            this.label121.Text = "18. Бывают ли у Вас кровяные выделения с калом?";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(14, 921);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(340, 13);
            this.label126.TabIndex = 80;
            this.label126.Text = "17. Бывает ли у Вас боль в области заднепроходного отверстия?";
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(14, 1013);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(520, 33);
            this.label119.TabIndex = 81;
            this.label119.Text = "21. Сколько минут в день Вы тратите на ходьбу в умеренном или быстром темпе (вкл" +
                "ючая дорогу до места работы и обратно)?";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(14, 990);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(377, 13);
            this.label132.TabIndex = 81;
            this.label132.Text = "20. Если Вы курите, то сколько в среднем сигарет в день выкуриваете?";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(14, 967);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(303, 13);
            this.label128.TabIndex = 81;
            this.label128.Text = "19. Курите ли Вы? (курение одной и более сигарет в день)";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(14, 794);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(254, 13);
            this.label131.TabIndex = 75;
            this.label131.Text = "13. Бывало ли у Вас когда-либо кровохарканье?";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(14, 771);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(598, 13);
            this.label130.TabIndex = 75;
            this.label130.Text = "12. Бывают ли у Вас свистящие «хрипы» или «свисты» в грудной клетке с чувством з" +
                "атруднения дыхания или без?";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(14, 748);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(671, 13);
            this.label129.TabIndex = 75;
            this.label129.Text = "11. Бывают ли у Вас ежегодно периоды ежедневного кашля с отделением мокроты на п" +
                "ротяжении примерно 3-х месяцев в году?";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(14, 725);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(486, 13);
            this.label133.TabIndex = 75;
            this.label133.Text = "10. Возникала ли у Вас когда-либо внезапная кратковременная потеря зрения на один" +
                " глаз?";
            // 
            // QDISP_TO75_Q1_6_1dbcCheckBox
            // 
            this.QDISP_TO75_Q1_6_1dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_6_1dbcCheckBox.Location = new System.Drawing.Point(704, 249);
            this.QDISP_TO75_Q1_6_1dbcCheckBox.Name = "QDISP_TO75_Q1_6_1dbcCheckBox";
            this.QDISP_TO75_Q1_6_1dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_6_1dbcCheckBox.TabIndex = 8;
            this.QDISP_TO75_Q1_6_1dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q1_6dbcCheckBox
            // 
            this.QDISP_TO75_Q1_6dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_6dbcCheckBox.Location = new System.Drawing.Point(704, 224);
            this.QDISP_TO75_Q1_6dbcCheckBox.Name = "QDISP_TO75_Q1_6dbcCheckBox";
            this.QDISP_TO75_Q1_6dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_6dbcCheckBox.TabIndex = 7;
            this.QDISP_TO75_Q1_6dbcCheckBox.UseVisualStyleBackColor = true;
            this.QDISP_TO75_Q1_6dbcCheckBox.OnEdited += new System.EventHandler(this.QDISP_TO75_Q1_1dbcCheckBox_OnEdited);
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(14, 817);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(578, 29);
            this.label134.TabIndex = 76;
            this.label134.Text = "14. Беспокоят ли Вас боли в области верхней части живота (в области желудка), отр" +
                "ыжка, тошнота, рвота, ухудшение или отсутствие аппетита?";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(54, 249);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(390, 13);
            this.label148.TabIndex = 64;
            this.label148.Text = "Если «Да», то принимаете ли Вы препараты для снижения уровня сахара?";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(27, 224);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(335, 13);
            this.label135.TabIndex = 64;
            this.label135.Text = "1.6. сахарный диабет или повышенный уровень сахара в крови?";
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(14, 685);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(647, 30);
            this.label127.TabIndex = 61;
            this.label127.Text = "9. Возникало ли у Вас когда-либо внезапное без явных причин кратковременное онем" +
                "ение в одной руке, ноге или половине лица, губы или языка?";
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(14, 646);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(659, 29);
            this.label122.TabIndex = 61;
            this.label122.Text = resources.GetString("label122.Text");
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(14, 569);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(659, 44);
            this.label85.TabIndex = 61;
            this.label85.Text = resources.GetString("label85.Text");
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(14, 514);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(684, 45);
            this.label151.TabIndex = 61;
            this.label151.Text = resources.GetString("label151.Text");
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(14, 471);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(541, 33);
            this.label150.TabIndex = 61;
            this.label150.Text = "4. Был ли инфаркт миокарда или инсульт у Ваших близких родственников в молодом ил" +
                "и среднем возрасте (до 65 лет у матери или родных сестер или до 55 лет у отца ил" +
                "и родных братьев)?";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(14, 448);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(134, 13);
            this.label142.TabIndex = 61;
            this.label142.Text = "3. Был ли у Вас инсульт?";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(14, 425);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(190, 13);
            this.label125.TabIndex = 61;
            this.label125.Text = "2. Был ли у Вас инфаркт миокарда?";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(54, 399);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(419, 13);
            this.label149.TabIndex = 61;
            this.label149.Text = "Если «Да», то принимаете ли Вы препараты для снижения уровня холестерина?";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(27, 299);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(199, 13);
            this.label136.TabIndex = 63;
            this.label136.Text = "1.8. хроническое заболевание почек?";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(27, 374);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(217, 13);
            this.label137.TabIndex = 61;
            this.label137.Text = "1.10. повышенный уровень холестерина?";
            // 
            // QDISP_TO75_Q1_8dbcCheckBox
            // 
            this.QDISP_TO75_Q1_8dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_8dbcCheckBox.Location = new System.Drawing.Point(704, 299);
            this.QDISP_TO75_Q1_8dbcCheckBox.Name = "QDISP_TO75_Q1_8dbcCheckBox";
            this.QDISP_TO75_Q1_8dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_8dbcCheckBox.TabIndex = 10;
            this.QDISP_TO75_Q1_8dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(54, 99);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(365, 13);
            this.label146.TabIndex = 126;
            this.label146.Text = "Если «Да», то принимаете ли Вы препараты для снижения давления?";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(27, 74);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(364, 13);
            this.label138.TabIndex = 126;
            this.label138.Text = "1.1. гипертоническая болезнь (повышенное артериальное давление)?";
            // 
            // DateCreation3vcLibDateBox
            // 
            this.DateCreation3vcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateCreation3vcLibDateBox.EditTextInShortDateFromat = true;
            this.DateCreation3vcLibDateBox.Location = new System.Drawing.Point(120, 7);
            this.DateCreation3vcLibDateBox.Name = "DateCreation3vcLibDateBox";
            this.DateCreation3vcLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateCreation3vcLibDateBox.TabIndex = 0;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(14, 7);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(87, 13);
            this.label139.TabIndex = 2;
            this.label139.Text = "Дата создания:";
            // 
            // QDISP_TO75_Q1_9dbcCheckBox
            // 
            this.QDISP_TO75_Q1_9dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_9dbcCheckBox.Location = new System.Drawing.Point(704, 324);
            this.QDISP_TO75_Q1_9dbcCheckBox.Name = "QDISP_TO75_Q1_9dbcCheckBox";
            this.QDISP_TO75_Q1_9dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_9dbcCheckBox.TabIndex = 11;
            this.QDISP_TO75_Q1_9dbcCheckBox.UseVisualStyleBackColor = true;
            this.QDISP_TO75_Q1_9dbcCheckBox.OnEdited += new System.EventHandler(this.QDISP_TO75_Q1_1dbcCheckBox_OnEdited);
            // 
            // QDISP_TO75_Q1_7dbcCheckBox
            // 
            this.QDISP_TO75_Q1_7dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_7dbcCheckBox.Location = new System.Drawing.Point(704, 274);
            this.QDISP_TO75_Q1_7dbcCheckBox.Name = "QDISP_TO75_Q1_7dbcCheckBox";
            this.QDISP_TO75_Q1_7dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_7dbcCheckBox.TabIndex = 9;
            this.QDISP_TO75_Q1_7dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q1_4dbcCheckBox
            // 
            this.QDISP_TO75_Q1_4dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_4dbcCheckBox.Location = new System.Drawing.Point(704, 174);
            this.QDISP_TO75_Q1_4dbcCheckBox.Name = "QDISP_TO75_Q1_4dbcCheckBox";
            this.QDISP_TO75_Q1_4dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_4dbcCheckBox.TabIndex = 5;
            this.QDISP_TO75_Q1_4dbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // QDISP_TO75_Q1_3dbcCheckBox
            // 
            this.QDISP_TO75_Q1_3dbcCheckBox.AutoSize = true;
            this.QDISP_TO75_Q1_3dbcCheckBox.Location = new System.Drawing.Point(704, 149);
            this.QDISP_TO75_Q1_3dbcCheckBox.Name = "QDISP_TO75_Q1_3dbcCheckBox";
            this.QDISP_TO75_Q1_3dbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.QDISP_TO75_Q1_3dbcCheckBox.TabIndex = 4;
            this.QDISP_TO75_Q1_3dbcCheckBox.UseVisualStyleBackColor = true;
        }
        #endregion
    }
}
