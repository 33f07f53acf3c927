using EHR.Client;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    partial class CdaFetusDataRenmezoForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DbcCheckBox FetalHeartbeatDbcCheckBox;
        private DbcCheckBox ChromosomalAberrationsSuspectedDbcCheckBox;
        private DbcCheckBox InBornDefectDbcCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private EHRComboBox FetusSizeMatchingEhrComboBox;
        private EHRComboBox PlacentaLocationEhrComboBox;
        private EHRComboBox AmnioticFluidAmountEhrComboBox;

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
	        this.FetalHeartbeatDbcCheckBox = new DbcCheckBox();
	        this.ChromosomalAberrationsSuspectedDbcCheckBox = new DbcCheckBox();
	        this.InBornDefectDbcCheckBox = new DbcCheckBox();
	        this.label1 = new System.Windows.Forms.Label();
	        this.label2 = new System.Windows.Forms.Label();
	        this.label3 = new System.Windows.Forms.Label();
	        this.FetusSizeMatchingEhrComboBox = new EHRComboBox();
	        this.PlacentaLocationEhrComboBox = new EHRComboBox();
	        this.AmnioticFluidAmountEhrComboBox = new EHRComboBox();
	        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // FetalHeartbeatDbcCheckBox
	        // 
	        this.FetalHeartbeatDbcCheckBox.AutoSize = true;
	        this.FetalHeartbeatDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
	        this.FetalHeartbeatDbcCheckBox.Location = new System.Drawing.Point(3, 81);
	        this.FetalHeartbeatDbcCheckBox.Name = "FetalHeartbeatDbcCheckBox";
	        this.FetalHeartbeatDbcCheckBox.Size = new System.Drawing.Size(132, 17);
	        this.FetalHeartbeatDbcCheckBox.TabIndex = 3;
	        this.FetalHeartbeatDbcCheckBox.Text = "Сердцебиение плода";
	        this.FetalHeartbeatDbcCheckBox.UseVisualStyleBackColor = false;
	        // 
	        // ChromosomalAberrationsSuspectedDbcCheckBox
	        // 
	        this.ChromosomalAberrationsSuspectedDbcCheckBox.AutoSize = true;
	        this.ChromosomalAberrationsSuspectedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
	        this.ChromosomalAberrationsSuspectedDbcCheckBox.Location = new System.Drawing.Point(377, 81);
	        this.ChromosomalAberrationsSuspectedDbcCheckBox.Name = "ChromosomalAberrationsSuspectedDbcCheckBox";
	        this.ChromosomalAberrationsSuspectedDbcCheckBox.Size = new System.Drawing.Size(278, 17);
	        this.ChromosomalAberrationsSuspectedDbcCheckBox.TabIndex = 5;
	        this.ChromosomalAberrationsSuspectedDbcCheckBox.Text = "Наличие подозрения на хромосомные аберрации";
	        this.ChromosomalAberrationsSuspectedDbcCheckBox.UseVisualStyleBackColor = false;
	        // 
	        // InBornDefectDbcCheckBox
	        // 
	        this.InBornDefectDbcCheckBox.AutoSize = true;
	        this.InBornDefectDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
	        this.InBornDefectDbcCheckBox.Location = new System.Drawing.Point(141, 81);
	        this.InBornDefectDbcCheckBox.Name = "InBornDefectDbcCheckBox";
	        this.InBornDefectDbcCheckBox.Size = new System.Drawing.Size(230, 17);
	        this.InBornDefectDbcCheckBox.TabIndex = 4;
	        this.InBornDefectDbcCheckBox.Text = "Наличие врожденных пороков развития";
	        this.InBornDefectDbcCheckBox.UseVisualStyleBackColor = false;
	        // 
	        // label1
	        // 
	        this.label1.AutoSize = true;
	        this.label1.BackColor = System.Drawing.Color.Transparent;
	        this.label1.Location = new System.Drawing.Point(3, 6);
	        this.label1.Name = "label1";
	        this.label1.Size = new System.Drawing.Size(271, 13);
	        this.label1.TabIndex = 6;
	        this.label1.Text = "Соответствие размеров плода сроку беременности";
	        // 
	        // label2
	        // 
	        this.label2.AutoSize = true;
	        this.label2.BackColor = System.Drawing.Color.Transparent;
	        this.label2.Location = new System.Drawing.Point(3, 60);
	        this.label2.Name = "label2";
	        this.label2.Size = new System.Drawing.Size(163, 13);
	        this.label2.TabIndex = 7;
	        this.label2.Text = "Количество околоплодных вод";
	        // 
	        // label3
	        // 
	        this.label3.AutoSize = true;
	        this.label3.BackColor = System.Drawing.Color.Transparent;
	        this.label3.Location = new System.Drawing.Point(3, 33);
	        this.label3.Name = "label3";
	        this.label3.Size = new System.Drawing.Size(134, 13);
	        this.label3.TabIndex = 8;
	        this.label3.Text = "Расположение плаценты";
	        // 
	        // FetusSizeMatchingEhrComboBox
	        // 
	        this.FetusSizeMatchingEhrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.FetusSizeMatchingEhrComboBox.FormattingEnabled = true;
	        this.FetusSizeMatchingEhrComboBox.Location = new System.Drawing.Point(280, 3);
	        this.FetusSizeMatchingEhrComboBox.Name = "FetusSizeMatchingEhrComboBox";
	        this.FetusSizeMatchingEhrComboBox.Size = new System.Drawing.Size(369, 21);
	        this.FetusSizeMatchingEhrComboBox.TabIndex = 12;
	        // 
	        // PlacentaLocationEhrComboBox
	        // 
	        this.PlacentaLocationEhrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.PlacentaLocationEhrComboBox.FormattingEnabled = true;
	        this.PlacentaLocationEhrComboBox.Location = new System.Drawing.Point(280, 30);
	        this.PlacentaLocationEhrComboBox.Name = "PlacentaLocationEhrComboBox";
	        this.PlacentaLocationEhrComboBox.Size = new System.Drawing.Size(369, 21);
	        this.PlacentaLocationEhrComboBox.TabIndex = 13;
	        // 
	        // AmnioticFluidAmountEhrComboBox
	        // 
	        this.AmnioticFluidAmountEhrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	        this.AmnioticFluidAmountEhrComboBox.FormattingEnabled = true;
	        this.AmnioticFluidAmountEhrComboBox.Location = new System.Drawing.Point(280, 57);
	        this.AmnioticFluidAmountEhrComboBox.Name = "AmnioticFluidAmountEhrComboBox";
	        this.AmnioticFluidAmountEhrComboBox.Size = new System.Drawing.Size(369, 21);
	        this.AmnioticFluidAmountEhrComboBox.TabIndex = 14;
	        // 
	        // CdaFetusDataRenmezoForm
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	        this.Controls.Add(this.AmnioticFluidAmountEhrComboBox);
	        this.Controls.Add(this.PlacentaLocationEhrComboBox);
	        this.Controls.Add(this.FetusSizeMatchingEhrComboBox);
	        this.Controls.Add(this.label3);
	        this.Controls.Add(this.label2);
	        this.Controls.Add(this.label1);
	        this.Controls.Add(this.InBornDefectDbcCheckBox);
	        this.Controls.Add(this.ChromosomalAberrationsSuspectedDbcCheckBox);
	        this.Controls.Add(this.FetalHeartbeatDbcCheckBox);
	        this.FetchMode = PriteTra.UI.FetchMode.Default;
	        this.MaximumSize = new System.Drawing.Size(2000, 108);
	        this.MinimumSize = new System.Drawing.Size(652, 108);
	        this.Name = "CdaFetusDataRenmezoForm";
	        this.Size = new System.Drawing.Size(652, 108);
	        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	        this.ResumeLayout(false);
	        this.PerformLayout();

        }

        #endregion
    }
}
