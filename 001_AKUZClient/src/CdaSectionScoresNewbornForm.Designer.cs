namespace AKUZ.Client
{
    partial class CdaSectionScoresNewbornForm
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
            this.ApgarsScale1minuteLabel = new System.Windows.Forms.Label();
            this.ApgarsScale1minuteAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Apgar1TimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.Apgar1DateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Apgar5TimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ApgarsScale5minuteAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Apgar5DateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ApgarsScale1minuteLabel
            // 
            this.ApgarsScale1minuteLabel.AutoSize = true;
            this.ApgarsScale1minuteLabel.BackColor = System.Drawing.Color.Transparent;
            this.ApgarsScale1minuteLabel.Location = new System.Drawing.Point(3, 22);
            this.ApgarsScale1minuteLabel.Name = "ApgarsScale1minuteLabel";
            this.ApgarsScale1minuteLabel.Size = new System.Drawing.Size(108, 13);
            this.ApgarsScale1minuteLabel.TabIndex = 4;
            this.ApgarsScale1minuteLabel.Text = "Количество баллов:";
            // 
            // ApgarsScale1minuteAKUZNumBox
            // 
            this.ApgarsScale1minuteAKUZNumBox.Editing = false;
            this.ApgarsScale1minuteAKUZNumBox.Location = new System.Drawing.Point(117, 19);
            this.ApgarsScale1minuteAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ApgarsScale1minuteAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ApgarsScale1minuteAKUZNumBox.Name = "ApgarsScale1minuteAKUZNumBox";
            this.ApgarsScale1minuteAKUZNumBox.Size = new System.Drawing.Size(310, 20);
            this.ApgarsScale1minuteAKUZNumBox.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.Apgar1TimeVcLibDateBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Apgar1DateVcLibDateBox);
            this.groupBox1.Controls.Add(this.ApgarsScale1minuteLabel);
            this.groupBox1.Controls.Add(this.ApgarsScale1minuteAKUZNumBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(561, 71);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Шкала Апгар (1-ая минута)";
            // 
            // Apgar1TimeVcLibDateBox
            // 
            this.Apgar1TimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Apgar1TimeVcLibDateBox.ButtonVisible = false;
            this.Apgar1TimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.Apgar1TimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.Apgar1TimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.Apgar1TimeVcLibDateBox.Location = new System.Drawing.Point(245, 45);
            this.Apgar1TimeVcLibDateBox.Name = "Apgar1TimeVcLibDateBox";
            this.Apgar1TimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.Apgar1TimeVcLibDateBox.TabIndex = 8;
            // 
            // Apgar1DateVcLibDateBox
            // 
            this.Apgar1DateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Apgar1DateVcLibDateBox.Location = new System.Drawing.Point(117, 45);
            this.Apgar1DateVcLibDateBox.Name = "Apgar1DateVcLibDateBox";
            this.Apgar1DateVcLibDateBox.Size = new System.Drawing.Size(122, 20);
            this.Apgar1DateVcLibDateBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Время измерения:";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.Apgar5TimeVcLibDateBox);
            this.groupBox2.Controls.Add(this.ApgarsScale5minuteAKUZNumBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Apgar5DateVcLibDateBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(3, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(561, 72);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Шкала Апгар (5-ая минута)";
            // 
            // Apgar5TimeVcLibDateBox
            // 
            this.Apgar5TimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Apgar5TimeVcLibDateBox.ButtonVisible = false;
            this.Apgar5TimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.Apgar5TimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.Apgar5TimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.Apgar5TimeVcLibDateBox.Location = new System.Drawing.Point(245, 45);
            this.Apgar5TimeVcLibDateBox.Name = "Apgar5TimeVcLibDateBox";
            this.Apgar5TimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.Apgar5TimeVcLibDateBox.TabIndex = 9;
            // 
            // ApgarsScale5minuteAKUZNumBox
            // 
            this.ApgarsScale5minuteAKUZNumBox.Editing = false;
            this.ApgarsScale5minuteAKUZNumBox.Location = new System.Drawing.Point(117, 19);
            this.ApgarsScale5minuteAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ApgarsScale5minuteAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ApgarsScale5minuteAKUZNumBox.Name = "ApgarsScale5minuteAKUZNumBox";
            this.ApgarsScale5minuteAKUZNumBox.Size = new System.Drawing.Size(310, 20);
            this.ApgarsScale5minuteAKUZNumBox.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Время измерения:";
            // 
            // Apgar5DateVcLibDateBox
            // 
            this.Apgar5DateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Apgar5DateVcLibDateBox.Location = new System.Drawing.Point(117, 45);
            this.Apgar5DateVcLibDateBox.Name = "Apgar5DateVcLibDateBox";
            this.Apgar5DateVcLibDateBox.Size = new System.Drawing.Size(122, 20);
            this.Apgar5DateVcLibDateBox.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Количество баллов:";
            // 
            // CdaSectionScoresNewbornForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaSectionScoresNewbornForm";
            this.Size = new System.Drawing.Size(573, 157);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.AKUZNumBox ApgarsScale1minuteAKUZNumBox;
        private System.Windows.Forms.Label ApgarsScale1minuteLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibDateBox Apgar1TimeVcLibDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox Apgar1DateVcLibDateBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibDateBox Apgar5TimeVcLibDateBox;
        private PriteTra.UI.AKUZNumBox ApgarsScale5minuteAKUZNumBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox Apgar5DateVcLibDateBox;
        private System.Windows.Forms.Label label3;

    }
}
