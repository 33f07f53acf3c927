namespace AKUZ.Client
{
    partial class AuthenticationAuditForm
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
            this.RegisterTimeLabel = new System.Windows.Forms.Label();
            this.UnregisterTimeLabel = new System.Windows.Forms.Label();
            this.ComputerNameLabel = new System.Windows.Forms.Label();
            this.IpLabel = new System.Windows.Forms.Label();
            this.LoginLabel = new System.Windows.Forms.Label();
            this.RegisterTypeLabel = new System.Windows.Forms.Label();
            this.UnregisterTypeLabel = new System.Windows.Forms.Label();
            this.AuthenticationTypeLabel = new System.Windows.Forms.Label();
            this.ServerSessionIdLabel = new System.Windows.Forms.Label();
            this.DomainLabel = new System.Windows.Forms.Label();
            this.RegisterTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.UnregisterTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ComputerNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IpDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LoginDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RegisterTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.UnregisterTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AuthenticationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ServerSessionIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DomainDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UserNamedbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RemoteCompNamedbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RemoteIPdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RegisterTimeLabel
            // 
            this.RegisterTimeLabel.AutoSize = true;
            this.RegisterTimeLabel.Location = new System.Drawing.Point(12, 10);
            this.RegisterTimeLabel.Name = "RegisterTimeLabel";
            this.RegisterTimeLabel.Size = new System.Drawing.Size(86, 13);
            this.RegisterTimeLabel.TabIndex = 0;
            this.RegisterTimeLabel.Text = "Время события";
            // 
            // UnregisterTimeLabel
            // 
            this.UnregisterTimeLabel.AutoSize = true;
            this.UnregisterTimeLabel.Location = new System.Drawing.Point(12, 35);
            this.UnregisterTimeLabel.Name = "UnregisterTimeLabel";
            this.UnregisterTimeLabel.Size = new System.Drawing.Size(103, 13);
            this.UnregisterTimeLabel.TabIndex = 2;
            this.UnregisterTimeLabel.Text = "Время отключения";
            // 
            // ComputerNameLabel
            // 
            this.ComputerNameLabel.AutoSize = true;
            this.ComputerNameLabel.Location = new System.Drawing.Point(12, 60);
            this.ComputerNameLabel.Name = "ComputerNameLabel";
            this.ComputerNameLabel.Size = new System.Drawing.Size(95, 13);
            this.ComputerNameLabel.TabIndex = 4;
            this.ComputerNameLabel.Text = "Имя компьютера";
            // 
            // IpLabel
            // 
            this.IpLabel.AutoSize = true;
            this.IpLabel.Location = new System.Drawing.Point(12, 85);
            this.IpLabel.Name = "IpLabel";
            this.IpLabel.Size = new System.Drawing.Size(116, 13);
            this.IpLabel.TabIndex = 6;
            this.IpLabel.Text = "IP адрес компьютера";
            // 
            // LoginLabel
            // 
            this.LoginLabel.AutoSize = true;
            this.LoginLabel.Location = new System.Drawing.Point(12, 110);
            this.LoginLabel.Name = "LoginLabel";
            this.LoginLabel.Size = new System.Drawing.Size(38, 13);
            this.LoginLabel.TabIndex = 8;
            this.LoginLabel.Text = "Логин";
            // 
            // RegisterTypeLabel
            // 
            this.RegisterTypeLabel.AutoSize = true;
            this.RegisterTypeLabel.Location = new System.Drawing.Point(12, 135);
            this.RegisterTypeLabel.Name = "RegisterTypeLabel";
            this.RegisterTypeLabel.Size = new System.Drawing.Size(150, 13);
            this.RegisterTypeLabel.TabIndex = 10;
            this.RegisterTypeLabel.Text = "Тип события / подключения";
            // 
            // UnregisterTypeLabel
            // 
            this.UnregisterTypeLabel.AutoSize = true;
            this.UnregisterTypeLabel.Location = new System.Drawing.Point(12, 160);
            this.UnregisterTypeLabel.Name = "UnregisterTypeLabel";
            this.UnregisterTypeLabel.Size = new System.Drawing.Size(89, 13);
            this.UnregisterTypeLabel.TabIndex = 12;
            this.UnregisterTypeLabel.Text = "Тип отключения";
            // 
            // AuthenticationTypeLabel
            // 
            this.AuthenticationTypeLabel.AutoSize = true;
            this.AuthenticationTypeLabel.Location = new System.Drawing.Point(12, 186);
            this.AuthenticationTypeLabel.Name = "AuthenticationTypeLabel";
            this.AuthenticationTypeLabel.Size = new System.Drawing.Size(112, 13);
            this.AuthenticationTypeLabel.TabIndex = 14;
            this.AuthenticationTypeLabel.Text = "Тип аутентификации";
            // 
            // ServerSessionIdLabel
            // 
            this.ServerSessionIdLabel.AutoSize = true;
            this.ServerSessionIdLabel.Location = new System.Drawing.Point(12, 211);
            this.ServerSessionIdLabel.Name = "ServerSessionIdLabel";
            this.ServerSessionIdLabel.Size = new System.Drawing.Size(101, 13);
            this.ServerSessionIdLabel.TabIndex = 16;
            this.ServerSessionIdLabel.Text = "Серверная сессия";
            // 
            // DomainLabel
            // 
            this.DomainLabel.AutoSize = true;
            this.DomainLabel.Location = new System.Drawing.Point(12, 236);
            this.DomainLabel.Name = "DomainLabel";
            this.DomainLabel.Size = new System.Drawing.Size(42, 13);
            this.DomainLabel.TabIndex = 18;
            this.DomainLabel.Text = "Домен";
            // 
            // RegisterTimeVCLibDateBox
            // 
            this.RegisterTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
            this.RegisterTimeVCLibDateBox.ForceReadOnly = true;
            this.RegisterTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.RegisterTimeVCLibDateBox.Location = new System.Drawing.Point(201, 10);
            this.RegisterTimeVCLibDateBox.Name = "RegisterTimeVCLibDateBox";
            this.RegisterTimeVCLibDateBox.Size = new System.Drawing.Size(185, 20);
            this.RegisterTimeVCLibDateBox.TabIndex = 1;
            // 
            // UnregisterTimeVCLibDateBox
            // 
            this.UnregisterTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
            this.UnregisterTimeVCLibDateBox.ForceReadOnly = true;
            this.UnregisterTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.UnregisterTimeVCLibDateBox.Location = new System.Drawing.Point(201, 35);
            this.UnregisterTimeVCLibDateBox.Name = "UnregisterTimeVCLibDateBox";
            this.UnregisterTimeVCLibDateBox.Size = new System.Drawing.Size(182, 20);
            this.UnregisterTimeVCLibDateBox.TabIndex = 3;
            // 
            // ComputerNameDbcTextBox
            // 
            this.ComputerNameDbcTextBox.ForceReadOnly = true;
            this.ComputerNameDbcTextBox.Location = new System.Drawing.Point(201, 60);
            this.ComputerNameDbcTextBox.Name = "ComputerNameDbcTextBox";
            this.ComputerNameDbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.ComputerNameDbcTextBox.TabIndex = 5;
            // 
            // IpDbcTextBox
            // 
            this.IpDbcTextBox.ForceReadOnly = true;
            this.IpDbcTextBox.Location = new System.Drawing.Point(201, 85);
            this.IpDbcTextBox.Name = "IpDbcTextBox";
            this.IpDbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.IpDbcTextBox.TabIndex = 7;
            // 
            // LoginDbcTextBox
            // 
            this.LoginDbcTextBox.ForceReadOnly = true;
            this.LoginDbcTextBox.Location = new System.Drawing.Point(201, 110);
            this.LoginDbcTextBox.Name = "LoginDbcTextBox";
            this.LoginDbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.LoginDbcTextBox.TabIndex = 9;
            // 
            // RegisterTypeDbcComboBoxTbl
            // 
            this.RegisterTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RegisterTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegisterTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.RegisterTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.RegisterTypeDbcComboBoxTbl.Location = new System.Drawing.Point(201, 135);
            this.RegisterTypeDbcComboBoxTbl.Name = "RegisterTypeDbcComboBoxTbl";
            this.RegisterTypeDbcComboBoxTbl.Size = new System.Drawing.Size(234, 21);
            this.RegisterTypeDbcComboBoxTbl.TabIndex = 11;
            // 
            // UnregisterTypeDbcComboBoxTbl
            // 
            this.UnregisterTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.UnregisterTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UnregisterTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.UnregisterTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.UnregisterTypeDbcComboBoxTbl.Location = new System.Drawing.Point(201, 160);
            this.UnregisterTypeDbcComboBoxTbl.Name = "UnregisterTypeDbcComboBoxTbl";
            this.UnregisterTypeDbcComboBoxTbl.Size = new System.Drawing.Size(234, 21);
            this.UnregisterTypeDbcComboBoxTbl.TabIndex = 13;
            // 
            // AuthenticationTypeDbcComboBoxTbl
            // 
            this.AuthenticationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AuthenticationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AuthenticationTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.AuthenticationTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.AuthenticationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(201, 185);
            this.AuthenticationTypeDbcComboBoxTbl.Name = "AuthenticationTypeDbcComboBoxTbl";
            this.AuthenticationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(234, 21);
            this.AuthenticationTypeDbcComboBoxTbl.TabIndex = 15;
            // 
            // ServerSessionIdDbcTextBox
            // 
            this.ServerSessionIdDbcTextBox.ForceReadOnly = true;
            this.ServerSessionIdDbcTextBox.Location = new System.Drawing.Point(201, 210);
            this.ServerSessionIdDbcTextBox.Name = "ServerSessionIdDbcTextBox";
            this.ServerSessionIdDbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.ServerSessionIdDbcTextBox.TabIndex = 17;
            // 
            // DomainDbcTextBox
            // 
            this.DomainDbcTextBox.ForceReadOnly = true;
            this.DomainDbcTextBox.Location = new System.Drawing.Point(201, 235);
            this.DomainDbcTextBox.Name = "DomainDbcTextBox";
            this.DomainDbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.DomainDbcTextBox.TabIndex = 19;
            // 
            // UserNamedbcTextBox
            // 
            this.UserNamedbcTextBox.ForceReadOnly = true;
            this.UserNamedbcTextBox.Location = new System.Drawing.Point(201, 261);
            this.UserNamedbcTextBox.Name = "UserNamedbcTextBox";
            this.UserNamedbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.UserNamedbcTextBox.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 262);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Имя пользователя";
            // 
            // RemoteCompNamedbcTextBox
            // 
            this.RemoteCompNamedbcTextBox.ForceReadOnly = true;
            this.RemoteCompNamedbcTextBox.Location = new System.Drawing.Point(201, 287);
            this.RemoteCompNamedbcTextBox.Name = "RemoteCompNamedbcTextBox";
            this.RemoteCompNamedbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.RemoteCompNamedbcTextBox.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 288);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Название удалённого компьютера";
            // 
            // RemoteIPdbcTextBox
            // 
            this.RemoteIPdbcTextBox.ForceReadOnly = true;
            this.RemoteIPdbcTextBox.Location = new System.Drawing.Point(201, 313);
            this.RemoteIPdbcTextBox.Name = "RemoteIPdbcTextBox";
            this.RemoteIPdbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.RemoteIPdbcTextBox.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 314);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Удалённый IP";
            // 
            // AuthenticationAuditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RegisterTimeLabel);
            this.Controls.Add(this.RegisterTimeVCLibDateBox);
            this.Controls.Add(this.UnregisterTimeLabel);
            this.Controls.Add(this.UnregisterTimeVCLibDateBox);
            this.Controls.Add(this.ComputerNameLabel);
            this.Controls.Add(this.ComputerNameDbcTextBox);
            this.Controls.Add(this.IpLabel);
            this.Controls.Add(this.IpDbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LoginLabel);
            this.Controls.Add(this.RemoteIPdbcTextBox);
            this.Controls.Add(this.RemoteCompNamedbcTextBox);
            this.Controls.Add(this.UserNamedbcTextBox);
            this.Controls.Add(this.LoginDbcTextBox);
            this.Controls.Add(this.RegisterTypeLabel);
            this.Controls.Add(this.RegisterTypeDbcComboBoxTbl);
            this.Controls.Add(this.UnregisterTypeLabel);
            this.Controls.Add(this.UnregisterTypeDbcComboBoxTbl);
            this.Controls.Add(this.AuthenticationTypeLabel);
            this.Controls.Add(this.AuthenticationTypeDbcComboBoxTbl);
            this.Controls.Add(this.ServerSessionIdLabel);
            this.Controls.Add(this.ServerSessionIdDbcTextBox);
            this.Controls.Add(this.DomainLabel);
            this.Controls.Add(this.DomainDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(441, 340);
            this.MinimumSize = new System.Drawing.Size(441, 340);
            this.Name = "AuthenticationAuditForm";
            this.Size = new System.Drawing.Size(441, 340);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label RegisterTimeLabel;
        private PriteTra.UI.VCLibDateBox RegisterTimeVCLibDateBox;
        private System.Windows.Forms.Label UnregisterTimeLabel;
        private PriteTra.UI.VCLibDateBox UnregisterTimeVCLibDateBox;
        private System.Windows.Forms.Label ComputerNameLabel;
        private PriteTra.UI.DbcTextBox ComputerNameDbcTextBox;
        private System.Windows.Forms.Label IpLabel;
        private PriteTra.UI.DbcTextBox IpDbcTextBox;
        private System.Windows.Forms.Label LoginLabel;
        private PriteTra.UI.DbcTextBox LoginDbcTextBox;
        private System.Windows.Forms.Label RegisterTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl RegisterTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label UnregisterTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl UnregisterTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label AuthenticationTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl AuthenticationTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label ServerSessionIdLabel;
        private PriteTra.UI.DbcTextBox ServerSessionIdDbcTextBox;
        private System.Windows.Forms.Label DomainLabel;
        private PriteTra.UI.DbcTextBox DomainDbcTextBox;
        private PriteTra.UI.DbcTextBox UserNamedbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox RemoteCompNamedbcTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox RemoteIPdbcTextBox;
        private System.Windows.Forms.Label label3;
    }
}
