namespace AKUZ.Client
{
    partial class WarrantyProgramItemRateForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EffectiveDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RateNumBox = new PriteTra.UI.DbcNumBox();
            this.RatioNumBox = new PriteTra.UI.DbcNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Ratio2NumBox = new PriteTra.UI.DbcNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.RateExtraLabel = new System.Windows.Forms.Label();
            this.RateExtraNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Тариф";
            // 
            // EffectiveDateDTP
            // 
            this.EffectiveDateDTP.EditTextInShortDateFromat = true;
            this.EffectiveDateDTP.Location = new System.Drawing.Point(138, 36);
            this.EffectiveDateDTP.Name = "EffectiveDateDTP";
            this.EffectiveDateDTP.Size = new System.Drawing.Size(127, 20);
            this.EffectiveDateDTP.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Дата вступления в силу";
            // 
            // RateNumBox
            // 
            this.RateNumBox.CheckRange = true;
            this.RateNumBox.Location = new System.Drawing.Point(138, 10);
            this.RateNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.RateNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RateNumBox.Name = "RateNumBox";
            this.RateNumBox.Size = new System.Drawing.Size(127, 20);
            this.RateNumBox.TabIndex = 0;
            this.RateNumBox.OnEdited += new System.EventHandler(this.RateNumBox_OnEdited);
            // 
            // RatioNumBox
            // 
            this.RatioNumBox.CheckRange = true;
            this.RatioNumBox.Location = new System.Drawing.Point(138, 62);
            this.RatioNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.RatioNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RatioNumBox.Name = "RatioNumBox";
            this.RatioNumBox.Size = new System.Drawing.Size(80, 20);
            this.RatioNumBox.TabIndex = 2;
            this.RatioNumBox.OnEdited += new System.EventHandler(this.RateNumBox_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Коэффициент";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Коэффициент (инд.)";
            // 
            // Ratio2NumBox
            // 
            this.Ratio2NumBox.CheckRange = true;
            this.Ratio2NumBox.ForceReadOnly = true;
            this.Ratio2NumBox.Location = new System.Drawing.Point(138, 88);
            this.Ratio2NumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.Ratio2NumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ratio2NumBox.Name = "Ratio2NumBox";
            this.Ratio2NumBox.Size = new System.Drawing.Size(80, 20);
            this.Ratio2NumBox.TabIndex = 3;
            this.Ratio2NumBox.OnEdited += new System.EventHandler(this.RateNumBox_OnEdited);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Стоимость";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(138, 115);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(80, 20);
            this.textBox1.TabIndex = 4;
            // 
            // RateExtraLabel
            // 
            this.RateExtraLabel.AutoSize = true;
            this.RateExtraLabel.Location = new System.Drawing.Point(7, 143);
            this.RateExtraLabel.Name = "RateExtraLabel";
            this.RateExtraLabel.Size = new System.Drawing.Size(64, 13);
            this.RateExtraLabel.TabIndex = 0;
            this.RateExtraLabel.Text = "Тариф доп.";
            // 
            // RateExtraNumBox
            // 
            this.RateExtraNumBox.CheckRange = true;
            this.RateExtraNumBox.Location = new System.Drawing.Point(138, 141);
            this.RateExtraNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.RateExtraNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RateExtraNumBox.Name = "RateExtraNumBox";
            this.RateExtraNumBox.Size = new System.Drawing.Size(127, 20);
            this.RateExtraNumBox.TabIndex = 5;
            this.RateExtraNumBox.OnEdited += new System.EventHandler(this.RateNumBox_OnEdited);
            // 
            // WarrantyProgramItemRateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Ratio2NumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RatioNumBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.RateExtraNumBox);
            this.Controls.Add(this.RateNumBox);
            this.Controls.Add(this.EffectiveDateDTP);
            this.Controls.Add(this.RateExtraLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.Name = "WarrantyProgramItemRateForm";
            this.Size = new System.Drawing.Size(276, 171);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox EffectiveDateDTP;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcNumBox RateNumBox;
        private PriteTra.UI.DbcNumBox RatioNumBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcNumBox Ratio2NumBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label RateExtraLabel;
        private PriteTra.UI.DbcNumBox RateExtraNumBox;
    }
}
