namespace AKUZ.Client
{
    partial class LicenseForm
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.CrReRegDateBox = new PriteTra.UI.VCLibDateBox();
            this.CrLicDateBox = new PriteTra.UI.VCLibDateBox();
            this.CrBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.CrLicensorTextBox = new PriteTra.UI.DbcTextBox();
            this.CrLicSeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.CrReRegResaonTextBox = new PriteTra.UI.DbcTextBox();
            this.CrLicNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LcCloseDateBox = new PriteTra.UI.VCLibDateBox();
            this.AddLicenselinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Файлы данных по медработникам|KM*.7z|Все файлы|*.*";
            this.openFileDialog1.Title = "Выберите файл с медработниками";
            // 
            // CrReRegDateBox
            // 
            this.CrReRegDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CrReRegDateBox.ForceReadOnly = true;
            this.CrReRegDateBox.Location = new System.Drawing.Point(514, 48);
            this.CrReRegDateBox.Name = "CrReRegDateBox";
            this.CrReRegDateBox.Size = new System.Drawing.Size(139, 20);
            this.CrReRegDateBox.TabIndex = 6;
            // 
            // CrLicDateBox
            // 
            this.CrLicDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CrLicDateBox.ForceReadOnly = true;
            this.CrLicDateBox.Location = new System.Drawing.Point(170, 21);
            this.CrLicDateBox.Name = "CrLicDateBox";
            this.CrLicDateBox.Size = new System.Drawing.Size(139, 20);
            this.CrLicDateBox.TabIndex = 0;
            // 
            // CrBeginDateBox
            // 
            this.CrBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CrBeginDateBox.ForceReadOnly = true;
            this.CrBeginDateBox.Location = new System.Drawing.Point(170, 47);
            this.CrBeginDateBox.Name = "CrBeginDateBox";
            this.CrBeginDateBox.Size = new System.Drawing.Size(139, 20);
            this.CrBeginDateBox.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(386, 51);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(124, 13);
            this.label39.TabIndex = 14;
            this.label39.Text = "Дата переоформления";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 25);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(73, 13);
            this.label34.TabIndex = 15;
            this.label34.Text = "Дата выдачи";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(313, 25);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(154, 13);
            this.label38.TabIndex = 16;
            this.label38.Text = "Основание переоформления";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 50);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(121, 13);
            this.label35.TabIndex = 17;
            this.label35.Text = "Дата начала действия";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(3, 103);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(123, 13);
            this.label37.TabIndex = 18;
            this.label37.Text = "Лицензирующий орган";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 76);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 13);
            this.label33.TabIndex = 20;
            this.label33.Text = "Серия номер";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 5);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(116, 13);
            this.label32.TabIndex = 13;
            this.label32.Text = "Сведения о лицензии";
            // 
            // CrLicensorTextBox
            // 
            this.CrLicensorTextBox.ForceReadOnly = true;
            this.CrLicensorTextBox.Location = new System.Drawing.Point(170, 99);
            this.CrLicensorTextBox.Name = "CrLicensorTextBox";
            this.CrLicensorTextBox.Size = new System.Drawing.Size(484, 20);
            this.CrLicensorTextBox.TabIndex = 4;
            // 
            // CrLicSeriaTextBox
            // 
            this.CrLicSeriaTextBox.ForceReadOnly = true;
            this.CrLicSeriaTextBox.Location = new System.Drawing.Point(170, 73);
            this.CrLicSeriaTextBox.Name = "CrLicSeriaTextBox";
            this.CrLicSeriaTextBox.Size = new System.Drawing.Size(70, 20);
            this.CrLicSeriaTextBox.TabIndex = 2;
            // 
            // CrReRegResaonTextBox
            // 
            this.CrReRegResaonTextBox.ForceReadOnly = true;
            this.CrReRegResaonTextBox.Location = new System.Drawing.Point(473, 22);
            this.CrReRegResaonTextBox.Name = "CrReRegResaonTextBox";
            this.CrReRegResaonTextBox.Size = new System.Drawing.Size(181, 20);
            this.CrReRegResaonTextBox.TabIndex = 5;
            // 
            // CrLicNumberTextBox
            // 
            this.CrLicNumberTextBox.ForceReadOnly = true;
            this.CrLicNumberTextBox.Location = new System.Drawing.Point(246, 73);
            this.CrLicNumberTextBox.Name = "CrLicNumberTextBox";
            this.CrLicNumberTextBox.Size = new System.Drawing.Size(125, 20);
            this.CrLicNumberTextBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(385, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Дата окончания";
            // 
            // LcCloseDateBox
            // 
            this.LcCloseDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LcCloseDateBox.ForceReadOnly = true;
            this.LcCloseDateBox.Location = new System.Drawing.Point(515, 73);
            this.LcCloseDateBox.Name = "LcCloseDateBox";
            this.LcCloseDateBox.Size = new System.Drawing.Size(139, 20);
            this.LcCloseDateBox.TabIndex = 7;
            // 
            // AddLicenselinkLabel
            // 
            this.AddLicenselinkLabel.AutoSize = true;
            this.AddLicenselinkLabel.Location = new System.Drawing.Point(596, 4);
            this.AddLicenselinkLabel.Name = "AddLicenselinkLabel";
            this.AddLicenselinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLicenselinkLabel.TabIndex = 28;
            this.AddLicenselinkLabel.TabStop = true;
            this.AddLicenselinkLabel.Text = "Лицензии";
            this.AddLicenselinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLicenselinkLabel_LinkClicked);
            // 
            // LicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AddLicenselinkLabel);
            this.Controls.Add(this.LcCloseDateBox);
            this.Controls.Add(this.CrReRegDateBox);
            this.Controls.Add(this.CrLicDateBox);
            this.Controls.Add(this.CrBeginDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.CrLicensorTextBox);
            this.Controls.Add(this.CrLicSeriaTextBox);
            this.Controls.Add(this.CrReRegResaonTextBox);
            this.Controls.Add(this.CrLicNumberTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.Name = "LicenseForm";
            this.Size = new System.Drawing.Size(657, 123);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private PriteTra.UI.VCLibDateBox CrReRegDateBox;
        private PriteTra.UI.VCLibDateBox CrLicDateBox;
        private PriteTra.UI.VCLibDateBox CrBeginDateBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private PriteTra.UI.DbcTextBox CrLicensorTextBox;
        private PriteTra.UI.DbcTextBox CrLicSeriaTextBox;
        private PriteTra.UI.DbcTextBox CrReRegResaonTextBox;
        private PriteTra.UI.DbcTextBox CrLicNumberTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox LcCloseDateBox;
        private System.Windows.Forms.LinkLabel AddLicenselinkLabel;
    }
}
