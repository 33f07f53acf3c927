namespace AKUZ.Client
{
    partial class FormPrintDocument
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OkButton = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelEnd = new System.Windows.Forms.Label();
            this.labelBegin = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Printbutton = new System.Windows.Forms.Button();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.CardTabPage = new System.Windows.Forms.TabPage();
            this.YearBox = new System.Windows.Forms.ComboBox();
            this.NumberEndLabel = new System.Windows.Forms.Label();
            this.NumberBeginLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.NumberEndBox = new System.Windows.Forms.NumericUpDown();
            this.NumberBeginBox = new System.Windows.Forms.NumericUpDown();
            this.DateTabPage = new System.Windows.Forms.TabPage();
            this.EndMonthCalendar = new System.Windows.Forms.MonthCalendar();
            this.StartMonthCalendar = new System.Windows.Forms.MonthCalendar();
            this.groupBox1.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.CardTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumberEndBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberBeginBox)).BeginInit();
            this.DateTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(285, 289);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "Закрыть";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DisplayMember = "1";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Карты регистрации больных (Winword)"});
            this.comboBox1.Location = new System.Drawing.Point(11, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(338, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 58);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Выберите тип документа";
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Location = new System.Drawing.Point(189, 174);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(61, 13);
            this.labelEnd.TabIndex = 2;
            this.labelEnd.Text = "01.01.2010";
            // 
            // labelBegin
            // 
            this.labelBegin.AutoSize = true;
            this.labelBegin.Location = new System.Drawing.Point(106, 174);
            this.labelBegin.Name = "labelBegin";
            this.labelBegin.Size = new System.Drawing.Size(61, 13);
            this.labelBegin.TabIndex = 2;
            this.labelBegin.Text = "01.01.2010";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Выбран период с";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(168, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "по";
            // 
            // Printbutton
            // 
            this.Printbutton.Enabled = false;
            this.Printbutton.Location = new System.Drawing.Point(116, 289);
            this.Printbutton.Name = "Printbutton";
            this.Printbutton.Size = new System.Drawing.Size(163, 23);
            this.Printbutton.TabIndex = 2;
            this.Printbutton.Text = "Печать";
            this.Printbutton.UseVisualStyleBackColor = true;
            this.Printbutton.Click += new System.EventHandler(this.button2_Click);
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.CardTabPage);
            this.TabControl.Controls.Add(this.DateTabPage);
            this.TabControl.Location = new System.Drawing.Point(5, 70);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(355, 217);
            this.TabControl.TabIndex = 1;
            // 
            // CardTabPage
            // 
            this.CardTabPage.Controls.Add(this.YearBox);
            this.CardTabPage.Controls.Add(this.NumberEndLabel);
            this.CardTabPage.Controls.Add(this.NumberBeginLabel);
            this.CardTabPage.Controls.Add(this.button1);
            this.CardTabPage.Controls.Add(this.label8);
            this.CardTabPage.Controls.Add(this.label7);
            this.CardTabPage.Controls.Add(this.label6);
            this.CardTabPage.Controls.Add(this.label9);
            this.CardTabPage.Controls.Add(this.label5);
            this.CardTabPage.Controls.Add(this.label3);
            this.CardTabPage.Controls.Add(this.NumberEndBox);
            this.CardTabPage.Controls.Add(this.NumberBeginBox);
            this.CardTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardTabPage.Name = "CardTabPage";
            this.CardTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CardTabPage.Size = new System.Drawing.Size(347, 191);
            this.CardTabPage.TabIndex = 1;
            this.CardTabPage.Text = "Диапазон";
            this.CardTabPage.UseVisualStyleBackColor = true;
            // 
            // YearBox
            // 
            this.YearBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YearBox.FormattingEnabled = true;
            this.YearBox.Location = new System.Drawing.Point(111, 91);
            this.YearBox.Name = "YearBox";
            this.YearBox.Size = new System.Drawing.Size(120, 21);
            this.YearBox.TabIndex = 3;
            // 
            // NumberEndLabel
            // 
            this.NumberEndLabel.AutoSize = true;
            this.NumberEndLabel.Location = new System.Drawing.Point(207, 160);
            this.NumberEndLabel.Name = "NumberEndLabel";
            this.NumberEndLabel.Size = new System.Drawing.Size(11, 13);
            this.NumberEndLabel.TabIndex = 3;
            this.NumberEndLabel.Text = "*";
            // 
            // NumberBeginLabel
            // 
            this.NumberBeginLabel.AutoSize = true;
            this.NumberBeginLabel.Location = new System.Drawing.Point(128, 160);
            this.NumberBeginLabel.Name = "NumberBeginLabel";
            this.NumberBeginLabel.Size = new System.Drawing.Size(11, 13);
            this.NumberBeginLabel.TabIndex = 2;
            this.NumberBeginLabel.Text = "*";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(237, 52);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Определить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(272, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "номер";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(188, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "по";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Выбран диапазон ИБ с";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Год";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Конечный номер";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Начальный номер";
            // 
            // NumberEndBox
            // 
            this.NumberEndBox.InterceptArrowKeys = false;
            this.NumberEndBox.Location = new System.Drawing.Point(111, 54);
            this.NumberEndBox.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumberEndBox.Name = "NumberEndBox";
            this.NumberEndBox.Size = new System.Drawing.Size(120, 20);
            this.NumberEndBox.TabIndex = 1;
            this.NumberEndBox.ValueChanged += new System.EventHandler(this.NumberBeginBox_ValueChanged);
            // 
            // NumberBeginBox
            // 
            this.NumberBeginBox.InterceptArrowKeys = false;
            this.NumberBeginBox.Location = new System.Drawing.Point(111, 19);
            this.NumberBeginBox.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumberBeginBox.Name = "NumberBeginBox";
            this.NumberBeginBox.Size = new System.Drawing.Size(120, 20);
            this.NumberBeginBox.TabIndex = 0;
            this.NumberBeginBox.ValueChanged += new System.EventHandler(this.NumberBeginBox_ValueChanged);
            // 
            // DateTabPage
            // 
            this.DateTabPage.Controls.Add(this.EndMonthCalendar);
            this.DateTabPage.Controls.Add(this.StartMonthCalendar);
            this.DateTabPage.Controls.Add(this.labelEnd);
            this.DateTabPage.Controls.Add(this.labelBegin);
            this.DateTabPage.Controls.Add(this.label2);
            this.DateTabPage.Controls.Add(this.label4);
            this.DateTabPage.Location = new System.Drawing.Point(4, 22);
            this.DateTabPage.Name = "DateTabPage";
            this.DateTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DateTabPage.Size = new System.Drawing.Size(347, 191);
            this.DateTabPage.TabIndex = 0;
            this.DateTabPage.Text = "Период";
            this.DateTabPage.UseVisualStyleBackColor = true;
            // 
            // EndMonthCalendar
            // 
            this.EndMonthCalendar.Location = new System.Drawing.Point(176, 4);
            this.EndMonthCalendar.Name = "EndMonthCalendar";
            this.EndMonthCalendar.TabIndex = 4;
            this.EndMonthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.CalendarDate_DateChanged);
            // 
            // StartMonthCalendar
            // 
            this.StartMonthCalendar.Location = new System.Drawing.Point(7, 4);
            this.StartMonthCalendar.Name = "StartMonthCalendar";
            this.StartMonthCalendar.TabIndex = 3;
            this.StartMonthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.CalendarDate_DateChanged);
            // 
            // FormPrintDocument
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 315);
            this.Controls.Add(this.Printbutton);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OkButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(379, 354);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(379, 354);
            this.Name = "FormPrintDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Групповая печать";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.CardTabPage.ResumeLayout(false);
            this.CardTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumberEndBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberBeginBox)).EndInit();
            this.DateTabPage.ResumeLayout(false);
            this.DateTabPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBegin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Printbutton;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage DateTabPage;
        private System.Windows.Forms.TabPage CardTabPage;
        private System.Windows.Forms.NumericUpDown NumberEndBox;
        private System.Windows.Forms.NumericUpDown NumberBeginBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label NumberEndLabel;
        private System.Windows.Forms.Label NumberBeginLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox YearBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MonthCalendar EndMonthCalendar;
        private System.Windows.Forms.MonthCalendar StartMonthCalendar;
    }
}
