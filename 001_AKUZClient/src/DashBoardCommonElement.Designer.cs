namespace AKUZ.Client {
    partial class DashBoardCommonElement {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.vcPage3 = new PriteTra.UI.VCPage();
            this.PlannedEndTimeLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.PatientFIOlabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.OperationSummaryNamelabel = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.PatientBirthDaylabel = new System.Windows.Forms.Label();
            this.RoutingDivisionNameLabel = new System.Windows.Forms.Label();
            this.listBox1 = new VCLib.WinForms.Controls.ReadOnlyListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.OperationRoomNameLabel = new System.Windows.Forms.LinkLabel();
            this.FactBeginTimelabel = new System.Windows.Forms.Label();
            this.PlannedBeginTimeLabel = new System.Windows.Forms.Label();
            this.vcPage1 = new PriteTra.UI.VCPage();
            this.OperationRoomNameLabel1 = new System.Windows.Forms.LinkLabel();
            this.Infolabel = new System.Windows.Forms.LinkLabel();
            this.vcPageControl1.SuspendLayout();
            this.vcPage3.SuspendLayout();
            this.vcPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vcPageControl1.Controls.Add(this.vcPage3);
            this.vcPageControl1.Controls.Add(this.vcPage1);
            this.vcPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vcPageControl1.Location = new System.Drawing.Point(3, 3);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.vcPage3,
            this.vcPage1});
            this.vcPageControl1.Size = new System.Drawing.Size(323, 264);
            this.vcPageControl1.TabIndex = 1;
            this.vcPageControl1.VCPage = this.vcPage3;
            // 
            // vcPage3
            // 
            this.vcPage3.Controls.Add(this.PlannedEndTimeLabel);
            this.vcPage3.Controls.Add(this.label12);
            this.vcPage3.Controls.Add(this.PatientFIOlabel);
            this.vcPage3.Controls.Add(this.label1);
            this.vcPage3.Controls.Add(this.OperationSummaryNamelabel);
            this.vcPage3.Controls.Add(this.label6);
            this.vcPage3.Controls.Add(this.PatientBirthDaylabel);
            this.vcPage3.Controls.Add(this.RoutingDivisionNameLabel);
            this.vcPage3.Controls.Add(this.listBox1);
            this.vcPage3.Controls.Add(this.label2);
            this.vcPage3.Controls.Add(this.label3);
            this.vcPage3.Controls.Add(this.OperationRoomNameLabel);
            this.vcPage3.Controls.Add(this.FactBeginTimelabel);
            this.vcPage3.Controls.Add(this.PlannedBeginTimeLabel);
            this.vcPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage3.Location = new System.Drawing.Point(0, 0);
            this.vcPage3.Name = "vcPage3";
            this.vcPage3.Size = new System.Drawing.Size(321, 262);
            this.vcPage3.TabIndex = 0;
            // 
            // PlannedEndTimeLabel
            // 
            this.PlannedEndTimeLabel.BackColor = System.Drawing.SystemColors.Control;
            this.PlannedEndTimeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PlannedEndTimeLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.PlannedEndTimeLabel.Location = new System.Drawing.Point(96, 62);
            this.PlannedEndTimeLabel.Name = "PlannedEndTimeLabel";
            this.PlannedEndTimeLabel.Size = new System.Drawing.Size(47, 28);
            this.PlannedEndTimeLabel.TabIndex = 9;
            this.PlannedEndTimeLabel.Text = "12:00";
            this.PlannedEndTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 28);
            this.label12.TabIndex = 11;
            this.label12.Text = "Фактическое \r\nвремя начала\r\n";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PatientFIOlabel
            // 
            this.PatientFIOlabel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientFIOlabel.Location = new System.Drawing.Point(3, 148);
            this.PatientFIOlabel.Name = "PatientFIOlabel";
            this.PatientFIOlabel.Size = new System.Drawing.Size(314, 27);
            this.PatientFIOlabel.TabIndex = 5;
            this.PatientFIOlabel.TabStop = true;
            this.PatientFIOlabel.Text = "Сидоров А.А.";
            this.PatientFIOlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "Время начала операции";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperationSummaryNamelabel
            // 
            this.OperationSummaryNamelabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OperationSummaryNamelabel.Location = new System.Drawing.Point(5, 210);
            this.OperationSummaryNamelabel.Name = "OperationSummaryNamelabel";
            this.OperationSummaryNamelabel.Size = new System.Drawing.Size(312, 46);
            this.OperationSummaryNamelabel.TabIndex = 8;
            this.OperationSummaryNamelabel.TabStop = true;
            this.OperationSummaryNamelabel.Text = "Аппендоктомия";
            this.OperationSummaryNamelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(156, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 28);
            this.label6.TabIndex = 6;
            this.label6.Text = "Возраст";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PatientBirthDaylabel
            // 
            this.PatientBirthDaylabel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientBirthDaylabel.Location = new System.Drawing.Point(214, 177);
            this.PatientBirthDaylabel.Name = "PatientBirthDaylabel";
            this.PatientBirthDaylabel.Size = new System.Drawing.Size(103, 28);
            this.PatientBirthDaylabel.TabIndex = 5;
            this.PatientBirthDaylabel.Text = "13 лет";
            this.PatientBirthDaylabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RoutingDivisionNameLabel
            // 
            this.RoutingDivisionNameLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RoutingDivisionNameLabel.Location = new System.Drawing.Point(98, 101);
            this.RoutingDivisionNameLabel.Name = "RoutingDivisionNameLabel";
            this.RoutingDivisionNameLabel.Size = new System.Drawing.Size(222, 24);
            this.RoutingDivisionNameLabel.TabIndex = 10;
            this.RoutingDivisionNameLabel.Text = "Урологическое";
            this.RoutingDivisionNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Items.AddRange(new object[] {
            "Список оперирующих"});
            this.listBox1.Location = new System.Drawing.Point(146, 2);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(171, 95);
            this.listBox1.TabIndex = 3;
            this.listBox1.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 50);
            this.label2.TabIndex = 1;
            this.label2.Text = "Предполагаемое время окончания операции";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 24);
            this.label3.TabIndex = 2;
            this.label3.Text = "Отделение";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperationRoomNameLabel
            // 
            this.OperationRoomNameLabel.BackColor = System.Drawing.Color.LightSeaGreen;
            this.OperationRoomNameLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OperationRoomNameLabel.Location = new System.Drawing.Point(3, 125);
            this.OperationRoomNameLabel.Name = "OperationRoomNameLabel";
            this.OperationRoomNameLabel.Size = new System.Drawing.Size(314, 20);
            this.OperationRoomNameLabel.TabIndex = 16;
            this.OperationRoomNameLabel.TabStop = true;
            this.OperationRoomNameLabel.Text = "Урологическая операционная";
            this.OperationRoomNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FactBeginTimelabel
            // 
            this.FactBeginTimelabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FactBeginTimelabel.ForeColor = System.Drawing.Color.Red;
            this.FactBeginTimelabel.Location = new System.Drawing.Point(96, 178);
            this.FactBeginTimelabel.Name = "FactBeginTimelabel";
            this.FactBeginTimelabel.Size = new System.Drawing.Size(47, 28);
            this.FactBeginTimelabel.TabIndex = 12;
            this.FactBeginTimelabel.Text = "8:30";
            this.FactBeginTimelabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PlannedBeginTimeLabel
            // 
            this.PlannedBeginTimeLabel.BackColor = System.Drawing.SystemColors.Control;
            this.PlannedBeginTimeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PlannedBeginTimeLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.PlannedBeginTimeLabel.Location = new System.Drawing.Point(96, 12);
            this.PlannedBeginTimeLabel.Name = "PlannedBeginTimeLabel";
            this.PlannedBeginTimeLabel.Size = new System.Drawing.Size(47, 28);
            this.PlannedBeginTimeLabel.TabIndex = 9;
            this.PlannedBeginTimeLabel.Text = "8:00";
            this.PlannedBeginTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vcPage1
            // 
            this.vcPage1.Controls.Add(this.OperationRoomNameLabel1);
            this.vcPage1.Controls.Add(this.Infolabel);
            this.vcPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage1.Location = new System.Drawing.Point(0, 0);
            this.vcPage1.Name = "vcPage1";
            this.vcPage1.Size = new System.Drawing.Size(333, 273);
            this.vcPage1.TabIndex = 1;
            // 
            // OperationRoomNameLabel1
            // 
            this.OperationRoomNameLabel1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.OperationRoomNameLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OperationRoomNameLabel1.Location = new System.Drawing.Point(3, 126);
            this.OperationRoomNameLabel1.Name = "OperationRoomNameLabel1";
            this.OperationRoomNameLabel1.Size = new System.Drawing.Size(327, 20);
            this.OperationRoomNameLabel1.TabIndex = 17;
            this.OperationRoomNameLabel1.TabStop = true;
            this.OperationRoomNameLabel1.Text = "Урологическая операционная";
            this.OperationRoomNameLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Infolabel
            // 
            this.Infolabel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Infolabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Infolabel.Location = new System.Drawing.Point(23, 152);
            this.Infolabel.Name = "Infolabel";
            this.Infolabel.Size = new System.Drawing.Size(282, 63);
            this.Infolabel.TabIndex = 0;
            this.Infolabel.TabStop = true;
            this.Infolabel.Text = "Следующая операция\r\nв 12:40\r\n";
            this.Infolabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DashBoardCommonElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vcPageControl1);
            this.MaximumSize = new System.Drawing.Size(329, 269);
            this.MinimumSize = new System.Drawing.Size(329, 269);
            this.Name = "DashBoardCommonElement";
            this.Size = new System.Drawing.Size(329, 269);
            this.vcPageControl1.ResumeLayout(false);
            this.vcPage3.ResumeLayout(false);
            this.vcPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public global::System.Windows.Forms.LinkLabel OperationRoomNameLabel;
        public global::System.Windows.Forms.LinkLabel PatientFIOlabel;
        public global::System.Windows.Forms.Label PatientBirthDaylabel;
        public global::System.Windows.Forms.Label PlannedBeginTimeLabel;
        public global::System.Windows.Forms.Label PlannedEndTimeLabel;
        public global::System.Windows.Forms.Label RoutingDivisionNameLabel;
        public global::System.Windows.Forms.Label FactBeginTimelabel;
        public global::System.Windows.Forms.LinkLabel OperationSummaryNamelabel;
        public global::System.Windows.Forms.LinkLabel Infolabel;
        private global::PriteTra.UI.VCPage vcPage3;
        private global::PriteTra.UI.VCPage vcPage1;
        public global::System.Windows.Forms.LinkLabel OperationRoomNameLabel1;
        public global::PriteTra.UI.VCPageControl vcPageControl1;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.Label label12;
        public global::VCLib.WinForms.Controls.ReadOnlyListBox listBox1;
    }
}
