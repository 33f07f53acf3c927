namespace AKUZ.Client
{
    public partial class ClinicalExaminationReproductiveWomanForm : AKUZDataForm
    {
        private void InitializeComponentPart4()
        {


            this.Question55Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question55Panel.Controls.Add(this.Question55Yes);
            this.Question55Panel.Controls.Add(this.Question55No);
            this.Question55Panel.Controls.Add(this.Question55Label);
            this.Question55Panel.Location = new System.Drawing.Point(9, 125);
            this.Question55Panel.Name = "Question55Panel";
            this.Question55Panel.Size = new System.Drawing.Size(685, 32);
            this.Question55Panel.TabIndex = 129;
            // 
            // Question55Yes
            // 
            this.Question55Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question55Yes.ChoiceIndex = null;
            this.Question55Yes.Location = new System.Drawing.Point(577, 3);
            this.Question55Yes.Name = "Question55Yes";
            this.Question55Yes.Size = new System.Drawing.Size(46, 24);
            this.Question55Yes.TabIndex = 0;
            this.Question55Yes.Text = "Да";
            // 
            // Question55No
            // 
            this.Question55No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question55No.ChoiceIndex = null;
            this.Question55No.Location = new System.Drawing.Point(629, 3);
            this.Question55No.Name = "Question55No";
            this.Question55No.Size = new System.Drawing.Size(46, 24);
            this.Question55No.TabIndex = 1;
            this.Question55No.Text = "Нет";
            // 
            // Question56Panel
            // 
            this.Question56Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Question56Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question56Panel.Controls.Add(this.akuzNumBox1);
            this.Question56Panel.Controls.Add(this.Question56Yes);
            this.Question56Panel.Controls.Add(this.Question56No);
            this.Question56Panel.Controls.Add(this.Question56Label);
            this.Question56Panel.Location = new System.Drawing.Point(9, 156);
            this.Question56Panel.Name = "Question56Panel";
            this.Question56Panel.Size = new System.Drawing.Size(685, 45);
            this.Question56Panel.TabIndex = 131;
            // 
            // akuzNumBox1
            // 
            this.akuzNumBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.akuzNumBox1.Editing = false;
            this.akuzNumBox1.Location = new System.Drawing.Point(669, -1572);
            this.akuzNumBox1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.akuzNumBox1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.akuzNumBox1.Name = "akuzNumBox1";
            this.akuzNumBox1.Size = new System.Drawing.Size(43, 20);
            this.akuzNumBox1.TabIndex = 33;
            // 
            // Question56Yes
            // 
            this.Question56Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question56Yes.ChoiceIndex = null;
            this.Question56Yes.Location = new System.Drawing.Point(577, 3);
            this.Question56Yes.Name = "Question56Yes";
            this.Question56Yes.Size = new System.Drawing.Size(46, 24);
            this.Question56Yes.TabIndex = 0;
            this.Question56Yes.Text = "Да";
            // 
            // Question56No
            // 
            this.Question56No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question56No.ChoiceIndex = null;
            this.Question56No.Location = new System.Drawing.Point(629, 3);
            this.Question56No.Name = "Question56No";
            this.Question56No.Size = new System.Drawing.Size(46, 24);
            this.Question56No.TabIndex = 1;
            this.Question56No.Text = "Нет";
            // 
            // Question57Panel
            // 
            this.Question57Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Question57Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question57Panel.Controls.Add(this.Question57Yes);
            this.Question57Panel.Controls.Add(this.Question57No);
            this.Question57Panel.Controls.Add(this.Question57Label);
            this.Question57Panel.Location = new System.Drawing.Point(9, 200);
            this.Question57Panel.Name = "Question57Panel";
            this.Question57Panel.Size = new System.Drawing.Size(685, 32);
            this.Question57Panel.TabIndex = 133;
            // 
            // Question57Yes
            // 
            this.Question57Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question57Yes.ChoiceIndex = null;
            this.Question57Yes.Location = new System.Drawing.Point(577, 3);
            this.Question57Yes.Name = "Question57Yes";
            this.Question57Yes.Size = new System.Drawing.Size(46, 24);
            this.Question57Yes.TabIndex = 0;
            this.Question57Yes.Text = "Да";
            // 
            // Question57No
            // 
            this.Question57No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question57No.ChoiceIndex = null;
            this.Question57No.Location = new System.Drawing.Point(629, 3);
            this.Question57No.Name = "Question57No";
            this.Question57No.Size = new System.Drawing.Size(46, 24);
            this.Question57No.TabIndex = 1;
            this.Question57No.Text = "Нет";
            // 
            // Question58Panel
            // 
            this.Question58Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Question58Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question58Panel.Controls.Add(this.Question58Yes);
            this.Question58Panel.Controls.Add(this.Question58Label);
            this.Question58Panel.Controls.Add(this.Question58No);
            this.Question58Panel.Location = new System.Drawing.Point(9, 231);
            this.Question58Panel.Name = "Question58Panel";
            this.Question58Panel.Size = new System.Drawing.Size(685, 32);
            this.Question58Panel.TabIndex = 135;
            // 
            // Question58Yes
            // 
            this.Question58Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question58Yes.ChoiceIndex = null;
            this.Question58Yes.Location = new System.Drawing.Point(577, 3);
            this.Question58Yes.Name = "Question58Yes";
            this.Question58Yes.Size = new System.Drawing.Size(46, 24);
            this.Question58Yes.TabIndex = 0;
            this.Question58Yes.Text = "Да";
            // 
            // Question58No
            // 
            this.Question58No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question58No.ChoiceIndex = null;
            this.Question58No.Location = new System.Drawing.Point(629, 3);
            this.Question58No.Name = "Question58No";
            this.Question58No.Size = new System.Drawing.Size(46, 24);
            this.Question58No.TabIndex = 1;
            this.Question58No.Text = "Нет";
            // 
            // Question59AKUZNumBox
            // 
            this.Question59AKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question59AKUZNumBox.Editing = false;
            this.Question59AKUZNumBox.Location = new System.Drawing.Point(639, 6);
            this.Question59AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question59AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question59AKUZNumBox.Name = "Question59AKUZNumBox";
            this.Question59AKUZNumBox.Size = new System.Drawing.Size(36, 20);
            this.Question59AKUZNumBox.TabIndex = 137;
            // 
            // Question60AKUZNumBox
            // 
            this.Question60AKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question60AKUZNumBox.Editing = false;
            this.Question60AKUZNumBox.Location = new System.Drawing.Point(639, 7);
            this.Question60AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question60AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question60AKUZNumBox.Name = "Question60AKUZNumBox";
            this.Question60AKUZNumBox.Size = new System.Drawing.Size(36, 20);
            this.Question60AKUZNumBox.TabIndex = 139;
            // 
            // Question61AKUZNumBox
            // 
            this.Question61AKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question61AKUZNumBox.Editing = false;
            this.Question61AKUZNumBox.Location = new System.Drawing.Point(639, 11);
            this.Question61AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question61AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question61AKUZNumBox.Name = "Question61AKUZNumBox";
            this.Question61AKUZNumBox.Size = new System.Drawing.Size(36, 20);
            this.Question61AKUZNumBox.TabIndex = 141;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dbcRadioPanel13);
            this.groupBox2.Controls.Add(this.dbcRadioPanel12);
            this.groupBox2.Controls.Add(this.dbcRadioPanel11);
            this.groupBox2.Controls.Add(this.dbcRadioPanel10);
            this.groupBox2.Controls.Add(this.dbcRadioPanel9);
            this.groupBox2.Controls.Add(this.dbcRadioPanel8);
            this.groupBox2.Controls.Add(this.dbcRadioPanel7);
            this.groupBox2.Controls.Add(this.Question20Panel);
            this.groupBox2.Controls.Add(this.Question27Panel);
            this.groupBox2.Controls.Add(this.Question16Panel);
            this.groupBox2.Controls.Add(this.Question26Panel);
            this.groupBox2.Controls.Add(this.Question25Panel);
            this.groupBox2.Controls.Add(this.Question24Panel);
            this.groupBox2.Controls.Add(this.Question23Panel);
            this.groupBox2.Controls.Add(this.Question22Panel);
            this.groupBox2.Controls.Add(this.Question21Panel);
            this.groupBox2.Controls.Add(this.Question19Panel);
            this.groupBox2.Controls.Add(this.Question18Panel);
            this.groupBox2.Controls.Add(this.Question17Panel);
            this.groupBox2.Controls.Add(this.Question15Panel);
            this.groupBox2.Controls.Add(this.Question14Panel);
            this.groupBox2.Location = new System.Drawing.Point(16, 506);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(695, 682);
            this.groupBox2.TabIndex = 143;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Вопросы связанные с половой жизнью:";
            // 
            // dbcRadioPanel13
            // 
            this.dbcRadioPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel13.Controls.Add(this.Question27bAKUZNumBox);
            this.dbcRadioPanel13.Controls.Add(this.Question27bLabel);
            this.dbcRadioPanel13.Location = new System.Drawing.Point(5, 644);
            this.dbcRadioPanel13.Name = "dbcRadioPanel13";
            this.dbcRadioPanel13.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel13.TabIndex = 155;
            // 
            // dbcRadioPanel12
            // 
            this.dbcRadioPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel12.Controls.Add(this.Question26bAKUZNumBox);
            this.dbcRadioPanel12.Controls.Add(this.Question26bLabel);
            this.dbcRadioPanel12.Location = new System.Drawing.Point(5, 584);
            this.dbcRadioPanel12.Name = "dbcRadioPanel12";
            this.dbcRadioPanel12.Size = new System.Drawing.Size(685, 31);
            this.dbcRadioPanel12.TabIndex = 154;
            // 
            // dbcRadioPanel11
            // 
            this.dbcRadioPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel11.Controls.Add(this.Question25bAKUZNumBox);
            this.dbcRadioPanel11.Controls.Add(this.Question25bLabel);
            this.dbcRadioPanel11.Location = new System.Drawing.Point(5, 522);
            this.dbcRadioPanel11.Name = "dbcRadioPanel11";
            this.dbcRadioPanel11.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel11.TabIndex = 153;
            // 
            // dbcRadioPanel10
            // 
            this.dbcRadioPanel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel10.Controls.Add(this.Question24bAKUZNumBox);
            this.dbcRadioPanel10.Controls.Add(this.Question24bLabel);
            this.dbcRadioPanel10.Location = new System.Drawing.Point(5, 463);
            this.dbcRadioPanel10.Name = "dbcRadioPanel10";
            this.dbcRadioPanel10.Size = new System.Drawing.Size(685, 31);
            this.dbcRadioPanel10.TabIndex = 152;
            // 
            // dbcRadioPanel9
            // 
            this.dbcRadioPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel9.Controls.Add(this.Question21bLabel);
            this.dbcRadioPanel9.Controls.Add(this.Question21bAKUZNumBox);
            this.dbcRadioPanel9.Location = new System.Drawing.Point(5, 339);
            this.dbcRadioPanel9.Name = "dbcRadioPanel9";
            this.dbcRadioPanel9.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel9.TabIndex = 151;
            // 
            // dbcRadioPanel8
            // 
            this.dbcRadioPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel8.Controls.Add(this.Question20bAKUZNumBox);
            this.dbcRadioPanel8.Controls.Add(this.Question20bLabel);
            this.dbcRadioPanel8.Location = new System.Drawing.Point(5, 279);
            this.dbcRadioPanel8.Name = "dbcRadioPanel8";
            this.dbcRadioPanel8.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel8.TabIndex = 150;
            // 
            // dbcRadioPanel7
            // 
            this.dbcRadioPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel7.Controls.Add(this.Question13AKUZNumBox);
            this.dbcRadioPanel7.Controls.Add(this.Question13Label);
            this.dbcRadioPanel7.Location = new System.Drawing.Point(5, 18);
            this.dbcRadioPanel7.Name = "dbcRadioPanel7";
            this.dbcRadioPanel7.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel7.TabIndex = 149;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.Question35Panel);
            this.groupBox3.Controls.Add(this.Question34Panel);
            this.groupBox3.Controls.Add(this.Question33Panel);
            this.groupBox3.Controls.Add(this.Question32Panel);
            this.groupBox3.Controls.Add(this.Question31Panel);
            this.groupBox3.Controls.Add(this.Question30Panel);
            this.groupBox3.Controls.Add(this.Question29Panel);
            this.groupBox3.Controls.Add(this.Question28Panel);
            this.groupBox3.Location = new System.Drawing.Point(15, 1187);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(693, 275);
            this.groupBox3.TabIndex = 144;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Имеются ли у вас гинекологические заболевания";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.Question47Panel);
            this.groupBox4.Controls.Add(this.Question46Panel);
            this.groupBox4.Controls.Add(this.Question45Panel);
            this.groupBox4.Controls.Add(this.Question44Panel);
            this.groupBox4.Controls.Add(this.Question43Panel);
            this.groupBox4.Controls.Add(this.Question42Panel);
            this.groupBox4.Controls.Add(this.Question41Panel);
            this.groupBox4.Controls.Add(this.Question40Panel);
            this.groupBox4.Controls.Add(this.Question39Panel);
            this.groupBox4.Controls.Add(this.Question38Panel);
            this.groupBox4.Controls.Add(this.Question37Panel);
            this.groupBox4.Controls.Add(this.Question36Panel);
            this.groupBox4.Location = new System.Drawing.Point(15, 1465);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(696, 402);
            this.groupBox4.TabIndex = 145;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Имеются ли у Вас перенесенные заболевания других органов";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.Question48Panel);
            this.groupBox5.Controls.Add(this.Question51Panel);
            this.groupBox5.Controls.Add(this.Question50Panel);
            this.groupBox5.Controls.Add(this.Question49Panel);
            this.groupBox5.Location = new System.Drawing.Point(12, 1869);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(699, 149);
            this.groupBox5.TabIndex = 146;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Вакцинация";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.Question58Panel);
            this.groupBox6.Controls.Add(this.Question57Panel);
            this.groupBox6.Controls.Add(this.Question56Panel);
            this.groupBox6.Controls.Add(this.Question55Panel);
            this.groupBox6.Controls.Add(this.Question54Panel);
            this.groupBox6.Controls.Add(this.Question53Panel);
            this.groupBox6.Controls.Add(this.Question52Panel);
            this.groupBox6.Location = new System.Drawing.Point(11, 2022);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(699, 272);
            this.groupBox6.TabIndex = 147;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Жалобы. Жалуетесь ли Вы на:";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.dbcRadioPanel16);
            this.groupBox7.Controls.Add(this.dbcRadioPanel15);
            this.groupBox7.Controls.Add(this.dbcRadioPanel14);
            this.groupBox7.Location = new System.Drawing.Point(11, 2298);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(699, 134);
            this.groupBox7.TabIndex = 148;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Репродуктивные установки";
            // 
            // dbcRadioPanel16
            // 
            this.dbcRadioPanel16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel16.Controls.Add(this.Question59Label);
            this.dbcRadioPanel16.Controls.Add(this.Question59AKUZNumBox);
            this.dbcRadioPanel16.Location = new System.Drawing.Point(9, 18);
            this.dbcRadioPanel16.Name = "dbcRadioPanel16";
            this.dbcRadioPanel16.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel16.TabIndex = 151;
            // 
            // dbcRadioPanel15
            // 
            this.dbcRadioPanel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel15.Controls.Add(this.Question60Label);
            this.dbcRadioPanel15.Controls.Add(this.Question60AKUZNumBox);
            this.dbcRadioPanel15.Location = new System.Drawing.Point(9, 49);
            this.dbcRadioPanel15.Name = "dbcRadioPanel15";
            this.dbcRadioPanel15.Size = new System.Drawing.Size(685, 32);
            this.dbcRadioPanel15.TabIndex = 150;
            // 
            // dbcRadioPanel14
            // 
            this.dbcRadioPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel14.Controls.Add(this.Question61AKUZNumBox);
            this.dbcRadioPanel14.Controls.Add(this.Question61Label);
            this.dbcRadioPanel14.Location = new System.Drawing.Point(9, 80);
            this.dbcRadioPanel14.Name = "dbcRadioPanel14";
            this.dbcRadioPanel14.Size = new System.Drawing.Size(685, 45);
            this.dbcRadioPanel14.TabIndex = 149;
            // 
            // ClinicalExaminationReproductiveWomanForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DateCreationLabel);
            this.Controls.Add(this.DateCreationVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(730, 700);
            this.Name = "ClinicalExaminationReproductiveWomanForm";
            this.Size = new System.Drawing.Size(713, 700);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.dbcRadioPanel6.ResumeLayout(false);
            this.dbcRadioPanel6.PerformLayout();
            this.dbcRadioPanel5.ResumeLayout(false);
            this.dbcRadioPanel5.PerformLayout();
            this.Question5Panel.ResumeLayout(false);
            this.dbcRadioPanel3.ResumeLayout(false);
            this.dbcRadioPanel3.PerformLayout();
            this.dbcRadioPanel4.ResumeLayout(false);
            this.dbcRadioPanel4.PerformLayout();
            this.dbcRadioPanel2.ResumeLayout(false);
            this.dbcRadioPanel2.PerformLayout();
            this.dbcRadioPanel1.ResumeLayout(false);
            this.dbcRadioPanel1.PerformLayout();
            this.Question10Panel.ResumeLayout(false);
            this.Question9Panel.ResumeLayout(false);
            this.Question8Panel.ResumeLayout(false);
            this.Question7Panel.ResumeLayout(false);
            this.Question6Panel.ResumeLayout(false);
            this.Question2Panel.ResumeLayout(false);
            this.Question14Panel.ResumeLayout(false);
            this.Question15Panel.ResumeLayout(false);
            this.Question16Panel.ResumeLayout(false);
            this.Question17Panel.ResumeLayout(false);
            this.Question18Panel.ResumeLayout(false);
            this.Question19Panel.ResumeLayout(false);
            this.Question20Panel.ResumeLayout(false);
            this.Question21Panel.ResumeLayout(false);
            this.dbcRadioPanel17.ResumeLayout(false);
            this.Question22Panel.ResumeLayout(false);
            this.Question23Panel.ResumeLayout(false);
            this.Question24Panel.ResumeLayout(false);
            this.Question25Panel.ResumeLayout(false);
            this.Question26Panel.ResumeLayout(false);
            this.Question27Panel.ResumeLayout(false);
            this.Question28Panel.ResumeLayout(false);
            this.Question29Panel.ResumeLayout(false);
            this.Question30Panel.ResumeLayout(false);
            this.Question31Panel.ResumeLayout(false);
            this.Question32Panel.ResumeLayout(false);
            this.Question33Panel.ResumeLayout(false);
            this.Question34Panel.ResumeLayout(false);
            this.Question35Panel.ResumeLayout(false);
            this.Question36Panel.ResumeLayout(false);
            this.Question37Panel.ResumeLayout(false);
            this.Question38Panel.ResumeLayout(false);
            this.Question39Panel.ResumeLayout(false);
            this.Question40Panel.ResumeLayout(false);
            this.Question41Panel.ResumeLayout(false);
            this.Question42Panel.ResumeLayout(false);
            this.Question43Panel.ResumeLayout(false);
            this.Question44Panel.ResumeLayout(false);
            this.Question45Panel.ResumeLayout(false);
            this.Question46Panel.ResumeLayout(false);
            this.Question47Panel.ResumeLayout(false);
            this.Question48Panel.ResumeLayout(false);
            this.Question48Panel.PerformLayout();
            this.Question49Panel.ResumeLayout(false);
            this.Question49Panel.PerformLayout();
            this.Question50Panel.ResumeLayout(false);
            this.Question51Panel.ResumeLayout(false);
            this.Question52Panel.ResumeLayout(false);
            this.Question53Panel.ResumeLayout(false);
            this.Question54Panel.ResumeLayout(false);
            this.Question54Panel.PerformLayout();
            this.Question55Panel.ResumeLayout(false);
            this.Question56Panel.ResumeLayout(false);
            this.Question56Panel.PerformLayout();
            this.Question57Panel.ResumeLayout(false);
            this.Question58Panel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.dbcRadioPanel13.ResumeLayout(false);
            this.dbcRadioPanel13.PerformLayout();
            this.dbcRadioPanel12.ResumeLayout(false);
            this.dbcRadioPanel12.PerformLayout();
            this.dbcRadioPanel11.ResumeLayout(false);
            this.dbcRadioPanel11.PerformLayout();
            this.dbcRadioPanel10.ResumeLayout(false);
            this.dbcRadioPanel10.PerformLayout();
            this.dbcRadioPanel9.ResumeLayout(false);
            this.dbcRadioPanel9.PerformLayout();
            this.dbcRadioPanel8.ResumeLayout(false);
            this.dbcRadioPanel8.PerformLayout();
            this.dbcRadioPanel7.ResumeLayout(false);
            this.dbcRadioPanel7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.dbcRadioPanel16.ResumeLayout(false);
            this.dbcRadioPanel16.PerformLayout();
            this.dbcRadioPanel15.ResumeLayout(false);
            this.dbcRadioPanel15.PerformLayout();
            this.dbcRadioPanel14.ResumeLayout(false);
            this.dbcRadioPanel14.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
