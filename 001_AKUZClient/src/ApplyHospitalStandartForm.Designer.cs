namespace AKUZ.Client
{
    partial class ApplyHospitalStandartForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.MainButton = new System.Windows.Forms.Button();
            this.StandartslistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.StandartTypeBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.AppointmentlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.StandartInfoTextBox = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainButton
            // 
            this.MainButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MainButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MainButton.Location = new System.Drawing.Point(828, 5);
            this.MainButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MainButton.Name = "MainButton";
            this.MainButton.Size = new System.Drawing.Size(128, 27);
            this.MainButton.TabIndex = 8;
            this.MainButton.Text = "Назначить";
            this.MainButton.UseVisualStyleBackColor = true;
            this.MainButton.Click += new System.EventHandler(this.MainButton_Click);
            // 
            // StandartslistView
            // 
            this.StandartslistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StandartslistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.StandartslistView.Dock = System.Windows.Forms.DockStyle.Top;
            this.StandartslistView.FullRowSelect = true;
            this.StandartslistView.GridLines = true;
            this.StandartslistView.HeaderImages = null;
            this.StandartslistView.HideSelection = false;
            this.StandartslistView.Location = new System.Drawing.Point(0, 61);
            this.StandartslistView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.StandartslistView.MultiSelect = false;
            this.StandartslistView.Name = "StandartslistView";
            this.StandartslistView.OwnerDraw = true;
            this.StandartslistView.ShowItemToolTips = true;
            this.StandartslistView.Size = new System.Drawing.Size(962, 165);
            this.StandartslistView.TabIndex = 0;
            this.StandartslistView.UseCompatibleStateImageBehavior = false;
            this.StandartslistView.View = System.Windows.Forms.View.Details;
            this.StandartslistView.SelectedIndexChanged += new System.EventHandler(this.StandartslistView_SelectedIndexChanged);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 298;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Тип";
            this.columnHeader5.Width = 99;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Фаза";
            this.columnHeader7.Width = 94;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Стадия";
            this.columnHeader8.Width = 107;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Осложнение";
            this.columnHeader9.Width = 161;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Длительность лечения";
            this.columnHeader10.Width = 174;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LavenderBlush;
            this.panel3.Controls.Add(this.StandartTypeBox);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(962, 37);
            this.panel3.TabIndex = 2;
            // 
            // StandartTypeBox
            // 
            this.StandartTypeBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StandartTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StandartTypeBox.FormattingEnabled = true;
            this.StandartTypeBox.Location = new System.Drawing.Point(163, 6);
            this.StandartTypeBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.StandartTypeBox.Name = "StandartTypeBox";
            this.StandartTypeBox.Size = new System.Drawing.Size(794, 23);
            this.StandartTypeBox.TabIndex = 0;
            this.StandartTypeBox.SelectedIndexChanged += new System.EventHandler(this.StandartTypeBox_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(8, 9);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "Тип шаблона";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Azure;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(0, 37);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(962, 24);
            this.label5.TabIndex = 0;
            this.label5.Text = "Выбор шаблона";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AppointmentlistView
            // 
            this.AppointmentlistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AppointmentlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader11});
            this.AppointmentlistView.Dock = System.Windows.Forms.DockStyle.Top;
            this.AppointmentlistView.FullRowSelect = true;
            this.AppointmentlistView.GridLines = true;
            this.AppointmentlistView.HeaderImages = null;
            this.AppointmentlistView.HideSelection = false;
            this.AppointmentlistView.Location = new System.Drawing.Point(0, 250);
            this.AppointmentlistView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.AppointmentlistView.MultiSelect = false;
            this.AppointmentlistView.Name = "AppointmentlistView";
            this.AppointmentlistView.OwnerDraw = true;
            this.AppointmentlistView.ShowItemToolTips = true;
            this.AppointmentlistView.Size = new System.Drawing.Size(962, 264);
            this.AppointmentlistView.TabIndex = 0;
            this.AppointmentlistView.UseCompatibleStateImageBehavior = false;
            this.AppointmentlistView.View = System.Windows.Forms.View.Details;
            this.AppointmentlistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppointmentlistView_KeyDown);
            this.AppointmentlistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.AppointmentlistView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Тип назначения";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "День назначения";
            this.columnHeader2.Width = 128;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Сигнатура";
            this.columnHeader3.Width = 234;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Обязательность";
            this.columnHeader4.Width = 125;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Состояние";
            this.columnHeader11.Width = 171;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Azure;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(0, 226);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(962, 24);
            this.label4.TabIndex = 0;
            this.label4.Text = "Мероприятия шаблона";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StandartInfoTextBox
            // 
            this.StandartInfoTextBox.BackColor = System.Drawing.Color.PapayaWhip;
            this.StandartInfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.StandartInfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StandartInfoTextBox.Location = new System.Drawing.Point(0, 538);
            this.StandartInfoTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.StandartInfoTextBox.Name = "StandartInfoTextBox";
            this.StandartInfoTextBox.ReadOnly = true;
            this.StandartInfoTextBox.Size = new System.Drawing.Size(962, 129);
            this.StandartInfoTextBox.TabIndex = 0;
            this.StandartInfoTextBox.Text = "";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Azure;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(0, 514);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(962, 24);
            this.label1.TabIndex = 16;
            this.label1.Text = "Описание шаблона";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.Controls.Add(this.MainButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 667);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(962, 36);
            this.panel1.TabIndex = 17;
            // 
            // ApplyHospitalStandartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StandartInfoTextBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AppointmentlistView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.StandartslistView);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(889, 595);
            this.Name = "ApplyHospitalStandartForm";
            this.Size = new System.Drawing.Size(962, 703);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button MainButton;
        private PriteTra.Controls.SimpleControls.SmartListView StandartslistView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox StandartTypeBox;
        private PriteTra.Controls.SimpleControls.SmartListView AppointmentlistView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.RichTextBox StandartInfoTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
    }
}
