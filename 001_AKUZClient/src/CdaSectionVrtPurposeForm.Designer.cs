using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;


namespace AKUZ.Client
{
    public partial class CdaSectionVrtPurposeForm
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
			this.EhrRusC42007Label = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.EhrRusC42007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusC42007Label
			// 
			this.EhrRusC42007Label.AutoSize = true;
			this.EhrRusC42007Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42007Label.Location = new System.Drawing.Point(9, 11);
			this.EhrRusC42007Label.Name = "EhrRusC42007Label";
			this.EhrRusC42007Label.Size = new System.Drawing.Size(89, 13);
			this.EhrRusC42007Label.TabIndex = 4;
			this.EhrRusC42007Label.Text = "Вид обращения:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
			this.LpuMainLabel.Location = new System.Drawing.Point(9, 59);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(277, 13);
			this.LpuMainLabel.TabIndex = 6;
			this.LpuMainLabel.Text = "Медицинская организация, куда направлен пациент:";
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentLabel.Location = new System.Drawing.Point(12, 103);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(80, 13);
			this.CommentLabel.TabIndex = 8;
			this.CommentLabel.Text = "Комментарий:";
			// 
			// EhrRusC42007VCLibLinkBox
			// 
			this.EhrRusC42007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42007VCLibLinkBox.EnteredText = "";
			this.EhrRusC42007VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusC42007VCLibLinkBox.Location = new System.Drawing.Point(12, 27);
			this.EhrRusC42007VCLibLinkBox.Name = "EhrRusC42007VCLibLinkBox";
			this.EhrRusC42007VCLibLinkBox.Size = new System.Drawing.Size(416, 20);
			this.EhrRusC42007VCLibLinkBox.TabIndex = 0;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(12, 78);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(416, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 1;
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Location = new System.Drawing.Point(12, 123);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.Size = new System.Drawing.Size(416, 65);
			this.CommentDbcTextBox.TabIndex = 2;
			// 
			// CdaSectionVrtPurposeForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CommentDbcTextBox);
			this.Controls.Add(this.EhrRusC42007Label);
			this.Controls.Add(this.EhrRusC42007VCLibLinkBox);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.CommentLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(448, 210);
			this.Name = "CdaSectionVrtPurposeForm";
			this.Size = new System.Drawing.Size(448, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

		private VCLibLinkBox EhrRusC42007VCLibLinkBox;
		private VCLibLinkBox LpuMainVCLibLinkBox;
		private Label EhrRusC42007Label;
		private Label LpuMainLabel;
		private Label CommentLabel;
		private DbcTextBox CommentDbcTextBox;
    }
}
