using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaOnkoSectionHospForm
    {
        private IContainer components;

		private DbcTextBox EventUIDDbcTextBox;
		private DbcTextBox EventIDDbcTextBox;
		private VCLibDateBox HospitalisationBeginVCLibDateBox;
		private VCLibDateBox HospitalisationEndVCLibDateBox;
		private VCLibLinkBox EhrRusVcnvg4b5fgVCLibLinkBox;
		private VCLibLinkBox EhrRusVrs365VCLibLinkBox;
		private VCLibLinkBox EhrRusNk0443VCLibLinkBox;
		private VCLibLinkBox EhrRusPrk373VCLibLinkBox;
		private System.Windows.Forms.Label EventUIDLabel;
		private System.Windows.Forms.Label EventIDLabel;
		private System.Windows.Forms.Label HospitalisationBeginLabel;
		private System.Windows.Forms.Label HospitalisationEndLabel;
		private System.Windows.Forms.Label EhrRusVcnvg4b5fgLabel;
		private System.Windows.Forms.Label EhrRusVrs365Label;
		private System.Windows.Forms.Label EhrRusNk0443Label;
		private System.Windows.Forms.Label EhrRusPrk373Label;
		private System.Windows.Forms.Label DeathDateTimeLabel;
		private VCLibDateBox DeathDateTimeVCLibDateBox;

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
			this.EventUIDLabel = new System.Windows.Forms.Label();
			this.EventIDLabel = new System.Windows.Forms.Label();
			this.HospitalisationBeginLabel = new System.Windows.Forms.Label();
			this.HospitalisationEndLabel = new System.Windows.Forms.Label();
			this.EhrRusVcnvg4b5fgLabel = new System.Windows.Forms.Label();
			this.EhrRusVrs365Label = new System.Windows.Forms.Label();
			this.EhrRusNk0443Label = new System.Windows.Forms.Label();
			this.EhrRusPrk373Label = new System.Windows.Forms.Label();
			this.DeathDateTimeLabel = new System.Windows.Forms.Label();
			this.EventUIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EventIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.HospitalisationBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.HospitalisationEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusVcnvg4b5fgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusVrs365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusNk0443VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusPrk373VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DeathDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EventUIDLabel
			// 
			this.EventUIDLabel.AutoSize = true;
			this.EventUIDLabel.Location = new System.Drawing.Point(3, 6);
			this.EventUIDLabel.Name = "EventUIDLabel";
			this.EventUIDLabel.Size = new System.Drawing.Size(355, 13);
			this.EventUIDLabel.TabIndex = 0;
			this.EventUIDLabel.Text = "Уникальный идентификатор случая оказания медицинской помощи";
			// 
			// EventIDLabel
			// 
			this.EventIDLabel.AutoSize = true;
			this.EventIDLabel.Location = new System.Drawing.Point(3, 31);
			this.EventIDLabel.Name = "EventIDLabel";
			this.EventIDLabel.Size = new System.Drawing.Size(290, 13);
			this.EventIDLabel.TabIndex = 2;
			this.EventIDLabel.Text = "Идентификатор случая оказания медицинской помощи";
			// 
			// HospitalisationBeginLabel
			// 
			this.HospitalisationBeginLabel.AutoSize = true;
			this.HospitalisationBeginLabel.Location = new System.Drawing.Point(3, 56);
			this.HospitalisationBeginLabel.Name = "HospitalisationBeginLabel";
			this.HospitalisationBeginLabel.Size = new System.Drawing.Size(156, 13);
			this.HospitalisationBeginLabel.TabIndex = 4;
			this.HospitalisationBeginLabel.Text = "Дата начала госпитализации";
			// 
			// HospitalisationEndLabel
			// 
			this.HospitalisationEndLabel.AutoSize = true;
			this.HospitalisationEndLabel.Location = new System.Drawing.Point(3, 81);
			this.HospitalisationEndLabel.Name = "HospitalisationEndLabel";
			this.HospitalisationEndLabel.Size = new System.Drawing.Size(80, 13);
			this.HospitalisationEndLabel.TabIndex = 6;
			this.HospitalisationEndLabel.Text = "Дата выписки";
			// 
			// EhrRusVcnvg4b5fgLabel
			// 
			this.EhrRusVcnvg4b5fgLabel.AutoSize = true;
			this.EhrRusVcnvg4b5fgLabel.Location = new System.Drawing.Point(3, 106);
			this.EhrRusVcnvg4b5fgLabel.Name = "EhrRusVcnvg4b5fgLabel";
			this.EhrRusVcnvg4b5fgLabel.Size = new System.Drawing.Size(145, 13);
			this.EhrRusVcnvg4b5fgLabel.TabIndex = 8;
			this.EhrRusVcnvg4b5fgLabel.Text = "Срочность госпитализации";
			// 
			// EhrRusVrs365Label
			// 
			this.EhrRusVrs365Label.AutoSize = true;
			this.EhrRusVrs365Label.Location = new System.Drawing.Point(3, 131);
			this.EhrRusVrs365Label.Name = "EhrRusVrs365Label";
			this.EhrRusVrs365Label.Size = new System.Drawing.Size(218, 13);
			this.EhrRusVrs365Label.TabIndex = 10;
			this.EhrRusVrs365Label.Text = "Результаты обращения (госпитализации)";
			// 
			// EhrRusNk0443Label
			// 
			this.EhrRusNk0443Label.AutoSize = true;
			this.EhrRusNk0443Label.Location = new System.Drawing.Point(3, 156);
			this.EhrRusNk0443Label.Name = "EhrRusNk0443Label";
			this.EhrRusNk0443Label.Size = new System.Drawing.Size(118, 13);
			this.EhrRusNk0443Label.TabIndex = 12;
			this.EhrRusNk0443Label.Text = "Цели госпитализации";
			// 
			// EhrRusPrk373Label
			// 
			this.EhrRusPrk373Label.AutoSize = true;
			this.EhrRusPrk373Label.Location = new System.Drawing.Point(3, 181);
			this.EhrRusPrk373Label.Name = "EhrRusPrk373Label";
			this.EhrRusPrk373Label.Size = new System.Drawing.Size(216, 13);
			this.EhrRusPrk373Label.TabIndex = 14;
			this.EhrRusPrk373Label.Text = "Классификатор исходов госпитализации";
			// 
			// DeathDateTimeLabel
			// 
			this.DeathDateTimeLabel.AutoSize = true;
			this.DeathDateTimeLabel.Location = new System.Drawing.Point(3, 206);
			this.DeathDateTimeLabel.Name = "DeathDateTimeLabel";
			this.DeathDateTimeLabel.Size = new System.Drawing.Size(73, 13);
			this.DeathDateTimeLabel.TabIndex = 16;
			this.DeathDateTimeLabel.Text = "Дата смерти";
			// 
			// EventUIDDbcTextBox
			// 
			this.EventUIDDbcTextBox.Location = new System.Drawing.Point(367, 3);
			this.EventUIDDbcTextBox.Name = "EventUIDDbcTextBox";
			this.EventUIDDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.EventUIDDbcTextBox.TabIndex = 1;
			// 
			// EventIDDbcTextBox
			// 
			this.EventIDDbcTextBox.Location = new System.Drawing.Point(367, 28);
			this.EventIDDbcTextBox.Name = "EventIDDbcTextBox";
			this.EventIDDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.EventIDDbcTextBox.TabIndex = 3;
			// 
			// HospitalisationBeginVCLibDateBox
			// 
			this.HospitalisationBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.HospitalisationBeginVCLibDateBox.EditTextInShortDateFromat = true;
			this.HospitalisationBeginVCLibDateBox.Location = new System.Drawing.Point(367, 53);
			this.HospitalisationBeginVCLibDateBox.Name = "HospitalisationBeginVCLibDateBox";
			this.HospitalisationBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.HospitalisationBeginVCLibDateBox.TabIndex = 5;
			// 
			// HospitalisationEndVCLibDateBox
			// 
			this.HospitalisationEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.HospitalisationEndVCLibDateBox.EditTextInShortDateFromat = true;
			this.HospitalisationEndVCLibDateBox.Location = new System.Drawing.Point(367, 78);
			this.HospitalisationEndVCLibDateBox.Name = "HospitalisationEndVCLibDateBox";
			this.HospitalisationEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.HospitalisationEndVCLibDateBox.TabIndex = 7;
			// 
			// EhrRusVcnvg4b5fgVCLibLinkBox
			// 
			this.EhrRusVcnvg4b5fgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusVcnvg4b5fgVCLibLinkBox.EnteredText = "";
			this.EhrRusVcnvg4b5fgVCLibLinkBox.Location = new System.Drawing.Point(367, 103);
			this.EhrRusVcnvg4b5fgVCLibLinkBox.Name = "EhrRusVcnvg4b5fgVCLibLinkBox";
			this.EhrRusVcnvg4b5fgVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusVcnvg4b5fgVCLibLinkBox.TabIndex = 9;
			// 
			// EhrRusVrs365VCLibLinkBox
			// 
			this.EhrRusVrs365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusVrs365VCLibLinkBox.EnteredText = "";
			this.EhrRusVrs365VCLibLinkBox.Location = new System.Drawing.Point(367, 128);
			this.EhrRusVrs365VCLibLinkBox.Name = "EhrRusVrs365VCLibLinkBox";
			this.EhrRusVrs365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusVrs365VCLibLinkBox.TabIndex = 11;
			// 
			// EhrRusNk0443VCLibLinkBox
			// 
			this.EhrRusNk0443VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNk0443VCLibLinkBox.EnteredText = "";
			this.EhrRusNk0443VCLibLinkBox.Location = new System.Drawing.Point(367, 153);
			this.EhrRusNk0443VCLibLinkBox.Name = "EhrRusNk0443VCLibLinkBox";
			this.EhrRusNk0443VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusNk0443VCLibLinkBox.TabIndex = 13;
			// 
			// EhrRusPrk373VCLibLinkBox
			// 
			this.EhrRusPrk373VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusPrk373VCLibLinkBox.EnteredText = "";
			this.EhrRusPrk373VCLibLinkBox.Location = new System.Drawing.Point(367, 178);
			this.EhrRusPrk373VCLibLinkBox.Name = "EhrRusPrk373VCLibLinkBox";
			this.EhrRusPrk373VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusPrk373VCLibLinkBox.TabIndex = 15;
			// 
			// DeathDateTimeVCLibDateBox
			// 
			this.DeathDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeathDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeathDateTimeVCLibDateBox.Location = new System.Drawing.Point(367, 203);
			this.DeathDateTimeVCLibDateBox.Name = "DeathDateTimeVCLibDateBox";
			this.DeathDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DeathDateTimeVCLibDateBox.TabIndex = 17;
			// 
			// CdaOnkoSectionHospForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DeathDateTimeVCLibDateBox);
			this.Controls.Add(this.EventUIDLabel);
			this.Controls.Add(this.EventUIDDbcTextBox);
			this.Controls.Add(this.EventIDLabel);
			this.Controls.Add(this.EventIDDbcTextBox);
			this.Controls.Add(this.HospitalisationBeginLabel);
			this.Controls.Add(this.HospitalisationBeginVCLibDateBox);
			this.Controls.Add(this.HospitalisationEndLabel);
			this.Controls.Add(this.HospitalisationEndVCLibDateBox);
			this.Controls.Add(this.EhrRusVcnvg4b5fgLabel);
			this.Controls.Add(this.EhrRusVcnvg4b5fgVCLibLinkBox);
			this.Controls.Add(this.EhrRusVrs365Label);
			this.Controls.Add(this.EhrRusVrs365VCLibLinkBox);
			this.Controls.Add(this.EhrRusNk0443Label);
			this.Controls.Add(this.EhrRusNk0443VCLibLinkBox);
			this.Controls.Add(this.EhrRusPrk373Label);
			this.Controls.Add(this.EhrRusPrk373VCLibLinkBox);
			this.Controls.Add(this.DeathDateTimeLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(593, 226);
			this.MinimumSize = new System.Drawing.Size(593, 226);
			this.Name = "CdaOnkoSectionHospForm";
			this.Size = new System.Drawing.Size(593, 226);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
	}
}
