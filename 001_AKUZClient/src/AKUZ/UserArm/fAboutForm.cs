using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Processes;

namespace AKUZ.UserArm
{
    public class fAboutForm : Form
    {
        private System.ComponentModel.IContainer components;

        private Button btnOk;
        private TextBox textBox1;
        private Label lblComponents;
        private Label lblClientVersion;
        private Label lblServerVersion;
        private Label lblSystem;
        private Label lblCopyright;
        private Label label1;
        private Label label2;
        private Label label3;
        private Button btnSystem;
        private PictureBox pictureBox1;

        public fAboutForm()
        {
            this.InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fAboutForm_Load(object sender, EventArgs e)
        {
            // Each version is read in its own try block, so a failure for one still lets the other
            // show; any exception puts a fixed fallback text in the label.
            try
            {
                this.lblClientVersion.Text = GetClientVersionProcess.Run();
            }
            catch
            {
                this.lblClientVersion.Text = "недоступна";
            }

            try
            {
                this.lblServerVersion.Text = GetServerVersionProcess.Run();
            }
            catch
            {
                this.lblServerVersion.Text = "недоступна";
            }

            this.lblSystem.Text = "Дополнительная информация.";
            // Replaces the resource text that InitializeComponent put in this label.
            this.lblCopyright.Text = @"Программа защищена законами и международными соглашениями об авторских правах. Полное или частичное копирование и распространение продукта любыми средствами запрещено без особого разрешения компании ЗАО «Примерсофт» и будет преследоваться по всей строгости международных законов.";
            this.lblSystem.Text = Environment.OSVersion.ToString();
        }

        private void fAboutForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees this before the focused control because KeyPreview is true.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // Disposing the Process only releases its handle; the launched tool keeps running.
                using (Process md = new Process())
                {
                    md.StartInfo.FileName = "MSINFO32.EXE";
                    md.Start();
                }
            }
            catch
            {
                // Reached when the tool cannot start, for example when the executable is not
                // found.
                MessageBox.Show("System Information Is Unavailable At This Time");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while controls are set up and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fAboutForm));

            this.btnOk = new Button();
            this.textBox1 = new TextBox();
            this.lblComponents = new Label();
            this.lblClientVersion = new Label();
            this.lblServerVersion = new Label();
            this.lblSystem = new Label();
            this.lblCopyright = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.btnSystem = new Button();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(385, 409);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = SystemColors.Window;
            this.textBox1.Location = new Point(12, 216);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(447, 109);
            this.textBox1.TabIndex = 0;
            // 
            // lblComponents
            // 
            this.lblComponents.AutoSize = true;
            this.lblComponents.Location = new Point(9, 200);
            this.lblComponents.Name = "lblComponents";
            this.lblComponents.Size = new Size(157, 13);
            this.lblComponents.TabIndex = 2;
            this.lblComponents.Text = "Установленные компоненты:";
            // 
            // lblClientVersion
            // 
            this.lblClientVersion.AutoSize = true;
            this.lblClientVersion.Location = new Point(106, 109);
            this.lblClientVersion.Name = "lblClientVersion";
            this.lblClientVersion.Size = new Size(49, 13);
            this.lblClientVersion.TabIndex = 3;
            this.lblClientVersion.Text = "1.32.128";
            // 
            // lblServerVersion
            // 
            this.lblServerVersion.AutoSize = true;
            this.lblServerVersion.Location = new Point(106, 132);
            this.lblServerVersion.Name = "lblServerVersion";
            this.lblServerVersion.Size = new Size(22, 13);
            this.lblServerVersion.TabIndex = 5;
            this.lblServerVersion.Text = "2.5";
            // 
            // lblSystem
            // 
            this.lblSystem.AutoSize = true;
            this.lblSystem.Location = new Point(106, 156);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new Size(89, 13);
            this.lblSystem.TabIndex = 6;
            this.lblSystem.Text = "Версия 1.32.128";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new Point(12, 341);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size(447, 75);
            this.lblCopyright.TabIndex = 7;
            this.lblCopyright.Text = resources.GetString("lblCopyright.Text");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 156);
            this.label1.Name = "label1";
            this.label1.Size = new Size(54, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Система:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 132);
            this.label2.Name = "label2";
            this.label2.Size = new Size(92, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Версия сервера:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 109);
            this.label3.Name = "label3";
            this.label3.Size = new Size(91, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Версия клиента:";
            // 
            // btnSystem
            // 
            this.btnSystem.BackColor = SystemColors.Control;
            this.btnSystem.Location = new Point(304, 409);
            this.btnSystem.Name = "btnSystem";
            this.btnSystem.Size = new Size(75, 23);
            this.btnSystem.TabIndex = 1;
            this.btnSystem.Text = "Система...";
            this.btnSystem.UseVisualStyleBackColor = false;
            this.btnSystem.Click += new EventHandler(this.btnSystem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AKUZ.Client.Properties.Resources.лого_01;
            this.pictureBox1.Location = new Point(232, 89);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(240, 92);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // fAboutForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(221, 240, 191);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.about2;
            this.ClientSize = new Size(472, 444);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnSystem);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblSystem);
            this.Controls.Add(this.lblServerVersion);
            this.Controls.Add(this.lblClientVersion);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblComponents);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAboutForm";
            this.Opacity = 0.95;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "О программе Витакарта";
            this.Load += new EventHandler(this.fAboutForm_Load);
            this.KeyDown += new KeyEventHandler(this.fAboutForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
