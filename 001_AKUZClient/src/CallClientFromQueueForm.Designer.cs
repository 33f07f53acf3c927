using AKUZ.Client.Properties;
namespace AKUZ.Client
{
    partial class CallClientFromQueueForm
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
            if(disposing && (components != null))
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
            this.VisitPlaceTextBox = new System.Windows.Forms.TextBox();
            this.CallStatusGroupBox = new System.Windows.Forms.GroupBox();
            this.CancelButton2 = new System.Windows.Forms.Button();
            this.RedirectButton = new System.Windows.Forms.Button();
            this.ServiceButton = new System.Windows.Forms.Button();
            this.ServicedButton = new System.Windows.Forms.Button();
            this.NotAppearButton = new System.Windows.Forms.Button();
            this.DelayButton = new System.Windows.Forms.Button();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.ConnectGroupBox = new System.Windows.Forms.GroupBox();
            this.UseAdditionalServicesCheckBox = new System.Windows.Forms.CheckBox();
            this.CallGroupBox = new System.Windows.Forms.GroupBox();
            this.TicketNumberTextBox = new System.Windows.Forms.TextBox();
            this.TicketStatusLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CallButton = new System.Windows.Forms.Button();
            this.TicketStatusTextBox = new System.Windows.Forms.TextBox();
            this.CallStatusGroupBox.SuspendLayout();
            this.ConnectGroupBox.SuspendLayout();
            this.CallGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // VisitPlaceTextBox
            // 
            this.VisitPlaceTextBox.Enabled = false;
            this.VisitPlaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VisitPlaceTextBox.Location = new System.Drawing.Point(6, 19);
            this.VisitPlaceTextBox.Name = "VisitPlaceTextBox";
            this.VisitPlaceTextBox.Size = new System.Drawing.Size(203, 22);
            this.VisitPlaceTextBox.TabIndex = 0;
            // 
            // CallStatusGroupBox
            // 
            this.CallStatusGroupBox.Controls.Add(this.CancelButton2);
            this.CallStatusGroupBox.Controls.Add(this.RedirectButton);
            this.CallStatusGroupBox.Controls.Add(this.ServiceButton);
            this.CallStatusGroupBox.Controls.Add(this.ServicedButton);
            this.CallStatusGroupBox.Controls.Add(this.NotAppearButton);
            this.CallStatusGroupBox.Controls.Add(this.DelayButton);
            this.CallStatusGroupBox.Location = new System.Drawing.Point(12, 245);
            this.CallStatusGroupBox.Name = "CallStatusGroupBox";
            this.CallStatusGroupBox.Size = new System.Drawing.Size(215, 204);
            this.CallStatusGroupBox.TabIndex = 3;
            this.CallStatusGroupBox.TabStop = false;
            this.CallStatusGroupBox.Text = "Статус вызова";
            // 
            // CancelButton2
            // 
            this.CancelButton2.Enabled = false;
            this.CancelButton2.Location = new System.Drawing.Point(8, 68);
            this.CancelButton2.Name = "CancelButton2";
            this.CancelButton2.Size = new System.Drawing.Size(201, 29);
            this.CancelButton2.TabIndex = 1;
            this.CancelButton2.Text = "Отменить (F2)";
            this.CancelButton2.UseVisualStyleBackColor = true;
            this.CancelButton2.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // RedirectButton
            // 
            this.RedirectButton.Enabled = false;
            this.RedirectButton.Location = new System.Drawing.Point(8, 167);
            this.RedirectButton.Name = "RedirectButton";
            this.RedirectButton.Size = new System.Drawing.Size(201, 29);
            this.RedirectButton.TabIndex = 3;
            this.RedirectButton.Text = "Перенаправить (F4)";
            this.RedirectButton.UseVisualStyleBackColor = true;
            this.RedirectButton.Visible = false;
            this.RedirectButton.Click += new System.EventHandler(this.RedirectButton_Click);
            // 
            // ServiceButton
            // 
            this.ServiceButton.Enabled = false;
            this.ServiceButton.Location = new System.Drawing.Point(9, 19);
            this.ServiceButton.Name = "ServiceButton";
            this.ServiceButton.Size = new System.Drawing.Size(201, 29);
            this.ServiceButton.TabIndex = 0;
            this.ServiceButton.Text = "Обслуживается (F1)";
            this.ServiceButton.UseVisualStyleBackColor = true;
            this.ServiceButton.Click += new System.EventHandler(this.ServiceButton_Click);
            // 
            // ServicedButton
            // 
            this.ServicedButton.Enabled = false;
            this.ServicedButton.Location = new System.Drawing.Point(8, 19);
            this.ServicedButton.Name = "ServicedButton";
            this.ServicedButton.Size = new System.Drawing.Size(201, 29);
            this.ServicedButton.TabIndex = 4;
            this.ServicedButton.Text = "Обслужен (F1)";
            this.ServicedButton.UseVisualStyleBackColor = true;
            this.ServicedButton.Click += new System.EventHandler(this.ServicedButton_Click);
            // 
            // NotAppearButton
            // 
            this.NotAppearButton.Enabled = false;
            this.NotAppearButton.Location = new System.Drawing.Point(9, 119);
            this.NotAppearButton.Name = "NotAppearButton";
            this.NotAppearButton.Size = new System.Drawing.Size(201, 29);
            this.NotAppearButton.TabIndex = 5;
            this.NotAppearButton.Text = "Не явился (F3)";
            this.NotAppearButton.UseVisualStyleBackColor = true;
            this.NotAppearButton.Click += new System.EventHandler(this.NotAppearButton_Click);
            // 
            // DelayButton
            // 
            this.DelayButton.Enabled = false;
            this.DelayButton.Location = new System.Drawing.Point(8, 119);
            this.DelayButton.Name = "DelayButton";
            this.DelayButton.Size = new System.Drawing.Size(201, 29);
            this.DelayButton.TabIndex = 2;
            this.DelayButton.Text = "Отложить (F3)";
            this.DelayButton.UseVisualStyleBackColor = true;
            this.DelayButton.Click += new System.EventHandler(this.DelayButton_Click);
            // 
            // ConnectButton
            // 
            this.ConnectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ConnectButton.Location = new System.Drawing.Point(6, 49);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(201, 29);
            this.ConnectButton.TabIndex = 2;
            this.ConnectButton.Text = "Подключиться";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // ConnectGroupBox
            // 
            this.ConnectGroupBox.Controls.Add(this.UseAdditionalServicesCheckBox);
            this.ConnectGroupBox.Controls.Add(this.ConnectButton);
            this.ConnectGroupBox.Controls.Add(this.VisitPlaceTextBox);
            this.ConnectGroupBox.Location = new System.Drawing.Point(12, 12);
            this.ConnectGroupBox.Name = "ConnectGroupBox";
            this.ConnectGroupBox.Size = new System.Drawing.Size(215, 108);
            this.ConnectGroupBox.TabIndex = 1;
            this.ConnectGroupBox.TabStop = false;
            this.ConnectGroupBox.Text = "Место приема";
            // 
            // UseAdditionalServicesCheckBox
            // 
            this.UseAdditionalServicesCheckBox.AutoSize = true;
            this.UseAdditionalServicesCheckBox.Location = new System.Drawing.Point(9, 84);
            this.UseAdditionalServicesCheckBox.Name = "UseAdditionalServicesCheckBox";
            this.UseAdditionalServicesCheckBox.Size = new System.Drawing.Size(148, 17);
            this.UseAdditionalServicesCheckBox.TabIndex = 3;
            this.UseAdditionalServicesCheckBox.Text = "Подключить доп. услуги";
            this.UseAdditionalServicesCheckBox.UseVisualStyleBackColor = true;
            // 
            // CallGroupBox
            // 
            this.CallGroupBox.Controls.Add(this.TicketNumberTextBox);
            this.CallGroupBox.Controls.Add(this.TicketStatusLabel);
            this.CallGroupBox.Controls.Add(this.label2);
            this.CallGroupBox.Controls.Add(this.CallButton);
            this.CallGroupBox.Controls.Add(this.TicketStatusTextBox);
            this.CallGroupBox.Location = new System.Drawing.Point(12, 126);
            this.CallGroupBox.Name = "CallGroupBox";
            this.CallGroupBox.Size = new System.Drawing.Size(215, 113);
            this.CallGroupBox.TabIndex = 2;
            this.CallGroupBox.TabStop = false;
            this.CallGroupBox.Text = "Вызов";
            // 
            // TicketNumberTextBox
            // 
            this.TicketNumberTextBox.Enabled = false;
            this.TicketNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TicketNumberTextBox.Location = new System.Drawing.Point(110, 19);
            this.TicketNumberTextBox.Name = "TicketNumberTextBox";
            this.TicketNumberTextBox.Size = new System.Drawing.Size(99, 22);
            this.TicketNumberTextBox.TabIndex = 4;
            // 
            // TicketStatusLabel
            // 
            this.TicketStatusLabel.AutoSize = true;
            this.TicketStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TicketStatusLabel.Location = new System.Drawing.Point(6, 50);
            this.TicketStatusLabel.Name = "TicketStatusLabel";
            this.TicketStatusLabel.Size = new System.Drawing.Size(104, 16);
            this.TicketStatusLabel.TabIndex = 3;
            this.TicketStatusLabel.Text = "Статус талона";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(5, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Номер талона";
            // 
            // CallButton
            // 
            this.CallButton.Enabled = false;
            this.CallButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CallButton.Location = new System.Drawing.Point(8, 75);
            this.CallButton.Name = "CallButton";
            this.CallButton.Size = new System.Drawing.Size(201, 29);
            this.CallButton.TabIndex = 2;
            this.CallButton.Text = "Вызвать пациента";
            this.CallButton.UseVisualStyleBackColor = true;
            this.CallButton.Click += new System.EventHandler(this.CallButton_Click);
            // 
            // TicketStatusTextBox
            // 
            this.TicketStatusTextBox.Enabled = false;
            this.TicketStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TicketStatusTextBox.Location = new System.Drawing.Point(110, 47);
            this.TicketStatusTextBox.Name = "TicketStatusTextBox";
            this.TicketStatusTextBox.Size = new System.Drawing.Size(99, 22);
            this.TicketStatusTextBox.TabIndex = 1;
            // 
            // CallClientFromQueueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(239, 461);
            this.Controls.Add(this.ConnectGroupBox);
            this.Controls.Add(this.CallStatusGroupBox);
            this.Controls.Add(this.CallGroupBox);
            this.MaximumSize = new System.Drawing.Size(255, 500);
            this.MinimumSize = new System.Drawing.Size(255, 500);
            this.Name = "CallClientFromQueueForm";
            this.Text = "Вызов пациента";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CallClientFromQueue_FormClosing);
            this.CallStatusGroupBox.ResumeLayout(false);
            this.ConnectGroupBox.ResumeLayout(false);
            this.ConnectGroupBox.PerformLayout();
            this.CallGroupBox.ResumeLayout(false);
            this.CallGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox VisitPlaceTextBox;
        private System.Windows.Forms.GroupBox CallStatusGroupBox;
        private System.Windows.Forms.Button RedirectButton;
        private System.Windows.Forms.Button DelayButton;
        private System.Windows.Forms.Button CancelButton2;
        private System.Windows.Forms.Button ServiceButton;
        private System.Windows.Forms.Button ConnectButton;
        private System.Windows.Forms.GroupBox ConnectGroupBox;
        private System.Windows.Forms.GroupBox CallGroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button CallButton;
        private System.Windows.Forms.TextBox TicketStatusTextBox;
        private System.Windows.Forms.Button ServicedButton;
        private System.Windows.Forms.Button NotAppearButton;
        private System.Windows.Forms.Label TicketStatusLabel;
        private System.Windows.Forms.CheckBox UseAdditionalServicesCheckBox;
        private System.Windows.Forms.TextBox TicketNumberTextBox;

        public string Session { get; set; }
        public string Token { get; set; }
        public string DeviceID { get; set; }
        public string VisitPlaceCode { get; set; }
    }
}
