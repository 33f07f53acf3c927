namespace AKUZ.Client
{
    partial class AddHospitalServiceForm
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

        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PatientLabel = new System.Windows.Forms.Label();
            this.IBLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.HospitalRecordsView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.Plodlabel = new System.Windows.Forms.Label();
            this.PlodcomboBox = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(10, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "ИБ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(10, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Пациент";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.ForeColor = System.Drawing.Color.Blue;
            this.PatientLabel.Location = new System.Drawing.Point(78, 9);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(12, 17);
            this.PatientLabel.TabIndex = 3;
            this.PatientLabel.Text = "!";
            // 
            // IBLabel
            // 
            this.IBLabel.AutoSize = true;
            this.IBLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IBLabel.ForeColor = System.Drawing.Color.Blue;
            this.IBLabel.Location = new System.Drawing.Point(75, 37);
            this.IBLabel.Name = "IBLabel";
            this.IBLabel.Size = new System.Drawing.Size(228, 17);
            this.IBLabel.TabIndex = 3;
            this.IBLabel.Text = "Номер истории болезни не присвоен";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Aquamarine;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 26);
            this.panel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(684, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Медицинские услуги ( F1-операция,F2-аборт ,F3-роды, F4-паспорт новорожденного)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HospitalRecordsView
            // 
            this.HospitalRecordsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HospitalRecordsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.HospitalRecordsView.EditorMode = false;
            this.HospitalRecordsView.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HospitalRecordsView.FullRowSelect = true;
            this.HospitalRecordsView.GridLines = true;
            this.HospitalRecordsView.GroupItemByColor = false;
            this.HospitalRecordsView.HideSelection = false;
            this.HospitalRecordsView.Location = new System.Drawing.Point(3, 95);
            this.HospitalRecordsView.MultiSelect = false;
            this.HospitalRecordsView.Name = "HospitalRecordsView";
            this.HospitalRecordsView.OwnerDraw = true;
            this.HospitalRecordsView.ShowItemToolTips = true;
            this.HospitalRecordsView.Size = new System.Drawing.Size(686, 240);
            this.HospitalRecordsView.TabIndex = 8;
            this.HospitalRecordsView.UseCompatibleStateImageBehavior = false;
            this.HospitalRecordsView.View = System.Windows.Forms.View.Details;
            this.HospitalRecordsView.ItemActivate += new System.EventHandler(this.HospitalRecordsView_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            this.columnHeader1.Width = 122;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Тип данных";
            this.columnHeader2.Width = 212;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Отделение";
            this.columnHeader3.Width = 209;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(614, 341);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Врач";
            this.columnHeader4.Width = 132;
            // 
            // Plodlabel
            // 
            this.Plodlabel.AutoSize = true;
            this.Plodlabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Plodlabel.ForeColor = System.Drawing.Color.Blue;
            this.Plodlabel.Location = new System.Drawing.Point(456, 37);
            this.Plodlabel.Name = "Plodlabel";
            this.Plodlabel.Size = new System.Drawing.Size(159, 17);
            this.Plodlabel.TabIndex = 0;
            this.Plodlabel.Text = "Порядковый номер плода";
            // 
            // PlodcomboBox
            // 
            this.PlodcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlodcomboBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PlodcomboBox.FormattingEnabled = true;
            this.PlodcomboBox.Location = new System.Drawing.Point(622, 34);
            this.PlodcomboBox.Name = "PlodcomboBox";
            this.PlodcomboBox.Size = new System.Drawing.Size(67, 25);
            this.PlodcomboBox.TabIndex = 10;
            this.PlodcomboBox.SelectedIndexChanged += new System.EventHandler(this.PlodcomboBox_SelectedIndexChanged);
            // 
            // AddHospitalServiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PlodcomboBox);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.HospitalRecordsView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.IBLabel);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Plodlabel);
            this.Controls.Add(this.label4);
            this.MaximumSize = new System.Drawing.Size(692, 367);
            this.MinimumSize = new System.Drawing.Size(692, 367);
            this.Name = "AddHospitalServiceForm";
            this.Size = new System.Drawing.Size(692, 367);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label PatientLabel;
        private System.Windows.Forms.Label IBLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private VCLib.WinForms.Controls.ScallableListView HospitalRecordsView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label Plodlabel;
        private System.Windows.Forms.ComboBox PlodcomboBox;
    }
}
