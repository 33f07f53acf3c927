using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class SchetFileSluchForm
    {
        private IContainer components;
        private VCLibLinkBox SchetVCLibLinkBox;
        private VCLibLinkBox SchetSluchVCLibLinkBox;
        private DbcTextBox NameDbcTextBox;
        private Label SchetLabel;
        private Label SchetSluchLabel;
        private Label NameLabel;

        private void InitializeComponent()
        {
            this.SchetLabel = new Label();
            this.SchetSluchLabel = new Label();
            this.NameLabel = new Label();
            this.SchetVCLibLinkBox = new VCLibLinkBox();
            this.SchetSluchVCLibLinkBox = new VCLibLinkBox();
            this.NameDbcTextBox = new DbcTextBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // SchetLabel
            //
            this.SchetLabel.AutoSize = true;
            this.SchetLabel.Location = new Point(12, 10);
            this.SchetLabel.Name = "SchetLabel";
            this.SchetLabel.Size = new Size(71, 13);
            this.SchetLabel.TabIndex = 0;
            this.SchetLabel.Text = "Счет-реестр:";
            //
            // SchetSluchLabel
            //
            this.SchetSluchLabel.AutoSize = true;
            this.SchetSluchLabel.Location = new Point(12, 35);
            this.SchetSluchLabel.Name = "SchetSluchLabel";
            this.SchetSluchLabel.Size = new Size(143, 13);
            this.SchetSluchLabel.TabIndex = 2;
            this.SchetSluchLabel.Text = "Реестр сведения о случае:";
            //
            // NameLabel
            //
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new Point(12, 60);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new Size(67, 13);
            this.NameLabel.TabIndex = 4;
            this.NameLabel.Text = "Имя файла:";
            //
            // SchetVCLibLinkBox
            //
            this.SchetVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.SchetVCLibLinkBox.EnteredText = "";
            this.SchetVCLibLinkBox.ForceReadOnly = true;
            this.SchetVCLibLinkBox.Location = new Point(171, 10);
            this.SchetVCLibLinkBox.Name = "SchetVCLibLinkBox";
            this.SchetVCLibLinkBox.Size = new Size(293, 20);
            this.SchetVCLibLinkBox.TabIndex = 1;
            //
            // SchetSluchVCLibLinkBox
            //
            this.SchetSluchVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.SchetSluchVCLibLinkBox.EnteredText = "";
            this.SchetSluchVCLibLinkBox.ForceReadOnly = true;
            this.SchetSluchVCLibLinkBox.Location = new Point(171, 35);
            this.SchetSluchVCLibLinkBox.Name = "SchetSluchVCLibLinkBox";
            this.SchetSluchVCLibLinkBox.Size = new Size(293, 20);
            this.SchetSluchVCLibLinkBox.TabIndex = 3;
            //
            // NameDbcTextBox
            //
            this.NameDbcTextBox.Location = new Point(171, 60);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new Size(293, 20);
            this.NameDbcTextBox.TabIndex = 5;
            //
            // SchetFileSluchForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.SchetLabel);
            this.Controls.Add(this.SchetVCLibLinkBox);
            this.Controls.Add(this.SchetSluchLabel);
            this.Controls.Add(this.SchetSluchVCLibLinkBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = default(FetchMode);
            this.FormSaveBehaviour = default(SaveBehaviour);
            this.MaximumSize = new Size(490, 96);
            this.MinimumSize = new Size(490, 96);
            this.Name = "SchetFileSluchForm";
            this.Size = new Size(490, 96);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
