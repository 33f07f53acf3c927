namespace AKUZ.Client
{
    partial class SickCallStatusForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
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

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FatherName = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FirstName = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LastName = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AgeText = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.State = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Reason = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.AddressGroupBox = new System.Windows.Forms.GroupBox();
            this.CallDataPicker = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.SickAddressControl = new AKUZ.Client.SickAddressControl();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.BirthdayDdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Additional = new PriteTra.UI.DbcTextBox();
            this.StreetErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.BlockErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.FlatErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.HouseErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.CancelGlassButton = new PriteTra.UI.GlassButton();
            this.specialButton2 = new PriteTra.UI.GlassButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CancelDateBox = new PriteTra.UI.VCLibDateBox();
            this.CancelReasonTextBox = new PriteTra.UI.DbcTextBox();
            this.CancelDoctorTextBox = new PriteTra.UI.DbcTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.AcceptDateBox = new PriteTra.UI.VCLibDateBox();
            this.AcceptpostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ConfirmDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConfirmDoctorLinkBox = new PriteTra.UI.PostLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.CallTimeBox = new PriteTra.UI.VCLibDateBox();
            this.CallDateTimeBox = new PriteTra.UI.VCLibDateBox();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ConfirmGlassButton = new PriteTra.UI.GlassButton();
            this.DistanceSickLeaveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.AddressGroupBox.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StreetErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlockErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HouseErrorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // FatherName
            // 
            this.FatherName.ForceReadOnly = true;
            this.FatherName.Location = new System.Drawing.Point(101, 66);
            this.FatherName.Name = "FatherName";
            this.FatherName.Size = new System.Drawing.Size(503, 20);
            this.FatherName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Отчество";
            // 
            // FirstName
            // 
            this.FirstName.ForceReadOnly = true;
            this.FirstName.Location = new System.Drawing.Point(101, 40);
            this.FirstName.Name = "FirstName";
            this.FirstName.Size = new System.Drawing.Size(503, 20);
            this.FirstName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Имя";
            // 
            // LastName
            // 
            this.LastName.ForceReadOnly = true;
            this.LastName.Location = new System.Drawing.Point(101, 14);
            this.LastName.Name = "LastName";
            this.LastName.Size = new System.Drawing.Size(503, 20);
            this.LastName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Фамилия";
            // 
            // AgeText
            // 
            this.AgeText.ForceReadOnly = true;
            this.AgeText.Location = new System.Drawing.Point(101, 91);
            this.AgeText.Name = "AgeText";
            this.AgeText.Size = new System.Drawing.Size(78, 20);
            this.AgeText.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Возраст";
            // 
            // State
            // 
            this.State.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.State.EnteredText = "";
            this.State.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.State.ForceReadOnly = true;
            this.State.Location = new System.Drawing.Point(445, 254);
            this.State.Name = "State";
            this.State.Size = new System.Drawing.Size(165, 20);
            this.State.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(390, 257);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Участок";
            // 
            // Reason
            // 
            this.Reason.ForceReadOnly = true;
            this.Reason.Location = new System.Drawing.Point(107, 228);
            this.Reason.Name = "Reason";
            this.Reason.Size = new System.Drawing.Size(503, 20);
            this.Reason.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Повод";
            // 
            // AddressGroupBox
            // 
            this.AddressGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.AddressGroupBox.Controls.Add(this.CallDataPicker);
            this.AddressGroupBox.Controls.Add(this.label10);
            this.AddressGroupBox.Controls.Add(this.SickAddressControl);
            this.AddressGroupBox.Location = new System.Drawing.Point(6, 3);
            this.AddressGroupBox.Name = "AddressGroupBox";
            this.AddressGroupBox.Size = new System.Drawing.Size(527, 65);
            this.AddressGroupBox.TabIndex = 0;
            this.AddressGroupBox.TabStop = false;
            this.AddressGroupBox.Text = " Адрес ";
            // 
            // CallDataPicker
            // 
            this.CallDataPicker.Location = new System.Drawing.Point(394, 40);
            this.CallDataPicker.Name = "CallDataPicker";
            this.CallDataPicker.Size = new System.Drawing.Size(125, 20);
            this.CallDataPicker.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(354, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Дата";
            // 
            // SickAddressControl
            // 
            this.SickAddressControl.Location = new System.Drawing.Point(5, 12);
            this.SickAddressControl.MinimumSize = new System.Drawing.Size(324, 52);
            this.SickAddressControl.Name = "SickAddressControl";
            this.SickAddressControl.Size = new System.Drawing.Size(516, 54);
            this.SickAddressControl.TabIndex = 1;
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.BirthdayDdbcTextBox);
            this.PatientGroupBox.Controls.Add(this.label22);
            this.PatientGroupBox.Controls.Add(this.LastName);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.FirstName);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.FatherName);
            this.PatientGroupBox.Controls.Add(this.label5);
            this.PatientGroupBox.Controls.Add(this.AgeText);
            this.PatientGroupBox.Location = new System.Drawing.Point(6, 71);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(610, 115);
            this.PatientGroupBox.TabIndex = 2;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = " Пациент ";
            // 
            // BirthdayDdbcTextBox
            // 
            this.BirthdayDdbcTextBox.ForceReadOnly = true;
            this.BirthdayDdbcTextBox.Location = new System.Drawing.Point(281, 91);
            this.BirthdayDdbcTextBox.Name = "BirthdayDdbcTextBox";
            this.BirthdayDdbcTextBox.Size = new System.Drawing.Size(78, 20);
            this.BirthdayDdbcTextBox.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(189, 95);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(86, 13);
            this.label22.TabIndex = 12;
            this.label22.Text = "Дата рождения";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 256);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Дополнительно";
            // 
            // Additional
            // 
            this.Additional.ForceReadOnly = true;
            this.Additional.Location = new System.Drawing.Point(107, 254);
            this.Additional.Name = "Additional";
            this.Additional.Size = new System.Drawing.Size(279, 20);
            this.Additional.TabIndex = 8;
            // 
            // StreetErrorProvider
            // 
            this.StreetErrorProvider.ContainerControl = this;
            // 
            // BlockErrorProvider
            // 
            this.BlockErrorProvider.ContainerControl = this;
            // 
            // FlatErrorProvider
            // 
            this.FlatErrorProvider.ContainerControl = this;
            // 
            // HouseErrorProvider
            // 
            this.HouseErrorProvider.ContainerControl = this;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(216, 201);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Время";
            // 
            // CancelGlassButton
            // 
            this.CancelGlassButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelGlassButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CancelGlassButton.ForeColor = System.Drawing.Color.Black;
            this.CancelGlassButton.GlowColor = System.Drawing.Color.Teal;
            this.CancelGlassButton.Location = new System.Drawing.Point(496, 196);
            this.CancelGlassButton.Name = "CancelGlassButton";
            this.CancelGlassButton.Size = new System.Drawing.Size(114, 25);
            this.CancelGlassButton.TabIndex = 6;
            this.CancelGlassButton.Text = "Отмена";
            this.CancelGlassButton.Click += new System.EventHandler(this.CancelGlassButton_Click);
            // 
            // specialButton2
            // 
            this.specialButton2.BackColor = System.Drawing.Color.Transparent;
            this.specialButton2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.specialButton2.ForeColor = System.Drawing.Color.Black;
            this.specialButton2.GlowColor = System.Drawing.Color.Teal;
            this.specialButton2.Location = new System.Drawing.Point(537, 9);
            this.specialButton2.Name = "specialButton2";
            this.specialButton2.Size = new System.Drawing.Size(75, 59);
            this.specialButton2.TabIndex = 1;
            this.specialButton2.Text = "Поиск";
            this.specialButton2.Click += new System.EventHandler(this.specialButton2_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Дата вызова";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 325);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Статус вызова";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 341);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Врач";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 377);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Причина отмены";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CancelDateBox);
            this.groupBox1.Controls.Add(this.CancelReasonTextBox);
            this.groupBox1.Controls.Add(this.CancelDoctorTextBox);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(318, 309);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(292, 100);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения об отмене вызова";
            // 
            // CancelDateBox
            // 
            this.CancelDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CancelDateBox.EditTextInShortDateFromat = true;
            this.CancelDateBox.ForceReadOnly = true;
            this.CancelDateBox.Location = new System.Drawing.Point(59, 19);
            this.CancelDateBox.Name = "CancelDateBox";
            this.CancelDateBox.Size = new System.Drawing.Size(121, 20);
            this.CancelDateBox.TabIndex = 0;
            // 
            // CancelReasonTextBox
            // 
            this.CancelReasonTextBox.ForceReadOnly = true;
            this.CancelReasonTextBox.Location = new System.Drawing.Point(59, 72);
            this.CancelReasonTextBox.Name = "CancelReasonTextBox";
            this.CancelReasonTextBox.Size = new System.Drawing.Size(227, 20);
            this.CancelReasonTextBox.TabIndex = 0;
            // 
            // CancelDoctorTextBox
            // 
            this.CancelDoctorTextBox.ForceReadOnly = true;
            this.CancelDoctorTextBox.Location = new System.Drawing.Point(59, 46);
            this.CancelDoctorTextBox.Name = "CancelDoctorTextBox";
            this.CancelDoctorTextBox.Size = new System.Drawing.Size(227, 20);
            this.CancelDoctorTextBox.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "Причина";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Дата";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "Отменил";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AcceptDateBox);
            this.groupBox2.Controls.Add(this.AcceptpostLinkBox);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(11, 309);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(301, 100);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сведения о передаче вызова на участок";
            // 
            // AcceptDateBox
            // 
            this.AcceptDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AcceptDateBox.EditTextInShortDateFromat = true;
            this.AcceptDateBox.ForceReadOnly = true;
            this.AcceptDateBox.Location = new System.Drawing.Point(45, 19);
            this.AcceptDateBox.Name = "AcceptDateBox";
            this.AcceptDateBox.Size = new System.Drawing.Size(112, 20);
            this.AcceptDateBox.TabIndex = 0;
            // 
            // AcceptpostLinkBox
            // 
            this.AcceptpostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AcceptpostLinkBox.EnteredText = "";
            this.AcceptpostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AcceptpostLinkBox.ForceReadOnly = true;
            this.AcceptpostLinkBox.Location = new System.Drawing.Point(45, 46);
            this.AcceptpostLinkBox.Name = "AcceptpostLinkBox";
            this.AcceptpostLinkBox.Size = new System.Drawing.Size(250, 20);
            this.AcceptpostLinkBox.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Врач";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(33, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Дата";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ConfirmDateBox);
            this.groupBox3.Controls.Add(this.ConfirmDoctorLinkBox);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(11, 415);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(599, 53);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Сведения о выполнении вызова";
            // 
            // ConfirmDateBox
            // 
            this.ConfirmDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConfirmDateBox.EditTextInShortDateFromat = true;
            this.ConfirmDateBox.ForceReadOnly = true;
            this.ConfirmDateBox.Location = new System.Drawing.Point(44, 19);
            this.ConfirmDateBox.Name = "ConfirmDateBox";
            this.ConfirmDateBox.Size = new System.Drawing.Size(113, 20);
            this.ConfirmDateBox.TabIndex = 0;
            // 
            // ConfirmDoctorLinkBox
            // 
            this.ConfirmDoctorLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConfirmDoctorLinkBox.EnteredText = "";
            this.ConfirmDoctorLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ConfirmDoctorLinkBox.ForceReadOnly = true;
            this.ConfirmDoctorLinkBox.Location = new System.Drawing.Point(227, 19);
            this.ConfirmDoctorLinkBox.Name = "ConfirmDoctorLinkBox";
            this.ConfirmDoctorLinkBox.Size = new System.Drawing.Size(366, 20);
            this.ConfirmDoctorLinkBox.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(190, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "Врач";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 12;
            this.label14.Text = "Дата";
            // 
            // CallTimeBox
            // 
            this.CallTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CallTimeBox.DateTimeFormat = "HH:mm";
            this.CallTimeBox.EditTextInShortDateFromat = true;
            this.CallTimeBox.ForceReadOnly = true;
            this.CallTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.CallTimeBox.Location = new System.Drawing.Point(262, 199);
            this.CallTimeBox.Name = "CallTimeBox";
            this.CallTimeBox.Size = new System.Drawing.Size(92, 20);
            this.CallTimeBox.TabIndex = 4;
            // 
            // CallDateTimeBox
            // 
            this.CallDateTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CallDateTimeBox.EditTextInShortDateFromat = true;
            this.CallDateTimeBox.ForceReadOnly = true;
            this.CallDateTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.CallDateTimeBox.Location = new System.Drawing.Point(107, 199);
            this.CallDateTimeBox.Name = "CallDateTimeBox";
            this.CallDateTimeBox.Size = new System.Drawing.Size(103, 20);
            this.CallDateTimeBox.TabIndex = 3;
            // 
            // PhoneDbcTextBox
            // 
            this.PhoneDbcTextBox.ForceReadOnly = true;
            this.PhoneDbcTextBox.Location = new System.Drawing.Point(107, 280);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(199, 20);
            this.PhoneDbcTextBox.TabIndex = 10;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 282);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 13);
            this.label21.TabIndex = 23;
            this.label21.Text = "Телефон";
            // 
            // ConfirmGlassButton
            // 
            this.ConfirmGlassButton.BackColor = System.Drawing.Color.Transparent;
            this.ConfirmGlassButton.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ConfirmGlassButton.ForeColor = System.Drawing.Color.Black;
            this.ConfirmGlassButton.GlowColor = System.Drawing.Color.Teal;
            this.ConfirmGlassButton.Location = new System.Drawing.Point(376, 196);
            this.ConfirmGlassButton.Name = "ConfirmGlassButton";
            this.ConfirmGlassButton.Size = new System.Drawing.Size(114, 25);
            this.ConfirmGlassButton.TabIndex = 5;
            this.ConfirmGlassButton.Text = "Выполнение";
            this.ConfirmGlassButton.Click += new System.EventHandler(this.ConfirmGlassButton_Click);
            // 
            // DistanceSickLeaveDbcCheckBox
            // 
            this.DistanceSickLeaveDbcCheckBox.AutoSize = true;
            this.DistanceSickLeaveDbcCheckBox.ForceEditable = true;
            this.DistanceSickLeaveDbcCheckBox.Location = new System.Drawing.Point(356, 281);
            this.DistanceSickLeaveDbcCheckBox.Name = "DistanceSickLeaveDbcCheckBox";
            this.DistanceSickLeaveDbcCheckBox.Size = new System.Drawing.Size(254, 17);
            this.DistanceSickLeaveDbcCheckBox.TabIndex = 11;
            this.DistanceSickLeaveDbcCheckBox.Text = "Дистанционный листок нетрудоспособности";
            this.DistanceSickLeaveDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // SickCallStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PhoneDbcTextBox);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.CallDateTimeBox);
            this.Controls.Add(this.CallTimeBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.specialButton2);
            this.Controls.Add(this.ConfirmGlassButton);
            this.Controls.Add(this.CancelGlassButton);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.AddressGroupBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Additional);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Reason);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.State);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DistanceSickLeaveDbcCheckBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(619, 475);
            this.MinimumSize = new System.Drawing.Size(619, 475);
            this.Name = "SickCallStatusForm";
            this.Size = new System.Drawing.Size(619, 475);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.AddressGroupBox.ResumeLayout(false);
            this.AddressGroupBox.PerformLayout();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StreetErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlockErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlatErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HouseErrorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
