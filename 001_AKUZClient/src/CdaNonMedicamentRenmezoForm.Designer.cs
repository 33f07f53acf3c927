namespace AKUZ.Client
{
    partial class CdaNonMedicamentRenmezoForm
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.ShemaLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
           
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ShemaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BeginTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Location = new System.Drawing.Point(8, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(60, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Название:";
            // 
            // ShemaLabel
            // 
            this.ShemaLabel.AutoSize = true;
            this.ShemaLabel.BackColor = System.Drawing.Color.Transparent;
            this.ShemaLabel.Location = new System.Drawing.Point(8, 35);
            this.ShemaLabel.Name = "ShemaLabel";
            this.ShemaLabel.Size = new System.Drawing.Size(86, 13);
            this.ShemaLabel.TabIndex = 2;
            this.ShemaLabel.Text = "Схема лечения:";            
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateBeginLabel.Location = new System.Drawing.Point(8, 60);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(118, 13);
            this.DateBeginLabel.TabIndex = 4;
            this.DateBeginLabel.Text = "Дата начала лечения:";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndLabel.Location = new System.Drawing.Point(8, 85);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(136, 13);
            this.DateEndLabel.TabIndex = 6;
            this.DateEndLabel.Text = "Дата окончания лечения:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(183, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(304, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // ShemaDbcTextBox
            // 
            this.ShemaDbcTextBox.Location = new System.Drawing.Point(183, 35);
            this.ShemaDbcTextBox.Name = "ShemaDbcTextBox";
            this.ShemaDbcTextBox.Size = new System.Drawing.Size(304, 20);
            this.ShemaDbcTextBox.TabIndex = 1;
            // 
            // DateBeginVCLibDateBox
            //             
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(183, 60);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.TabIndex = 2;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(183, 85);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.TabIndex = 4;
            // 
            // BeginTimeVcLibDateBox
            //             
            this.BeginTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginTimeVcLibDateBox.ButtonVisible = false;
            this.BeginTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BeginTimeVcLibDateBox.Location = new System.Drawing.Point(309, 60);
            this.BeginTimeVcLibDateBox.Name = "BeginTimeVcLibDateBox";
            this.BeginTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.BeginTimeVcLibDateBox.TabIndex = 3;
            // 
            // EndTimeVcLibDateBox
            // 
            this.EndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndTimeVcLibDateBox.ButtonVisible = false;
            this.EndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.EndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.EndTimeVcLibDateBox.Location = new System.Drawing.Point(309, 85);
            this.EndTimeVcLibDateBox.Name = "EndTimeVcLibDateBox";
            this.EndTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.EndTimeVcLibDateBox.TabIndex = 5;


            // 
            // CdaNonMedicamentRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EndTimeVcLibDateBox);
            this.Controls.Add(this.BeginTimeVcLibDateBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.ShemaLabel);
            this.Controls.Add(this.ShemaDbcTextBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(490, 110);
            this.MinimumSize = new System.Drawing.Size(490, 110);
            this.Name = "CdaNonMedicamentRenmezoForm";
            this.Size = new System.Drawing.Size(490, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox ShemaDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label ShemaLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private PriteTra.UI.VCLibDateBox BeginTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox EndTimeVcLibDateBox;
    }
}
