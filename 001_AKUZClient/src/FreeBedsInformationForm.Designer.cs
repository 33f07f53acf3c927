namespace AKUZ.Client
{
    partial class FreeBedsInformationForm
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ActualDateLabel = new System.Windows.Forms.Label();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.DivisionLinkStructureBedLabel = new System.Windows.Forms.Label();
            this.AmountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DivisionLinkStructureBedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ActualDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.FemaleBedNumBox = new PriteTra.UI.DbcNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MaleBedNumBox = new PriteTra.UI.DbcNumBox();
            this.ChildBedNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ActualDateLabel
            // 
            this.ActualDateLabel.AutoSize = true;
            this.ActualDateLabel.Location = new System.Drawing.Point(3, 32);
            this.ActualDateLabel.Name = "ActualDateLabel";
            this.ActualDateLabel.Size = new System.Drawing.Size(36, 13);
            this.ActualDateLabel.TabIndex = 0;
            this.ActualDateLabel.Text = "Дата:";
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Location = new System.Drawing.Point(3, 58);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(69, 13);
            this.AmountLabel.TabIndex = 2;
            this.AmountLabel.Text = "Количество:";
            // 
            // DivisionLinkStructureBedLabel
            // 
            this.DivisionLinkStructureBedLabel.AutoSize = true;
            this.DivisionLinkStructureBedLabel.Location = new System.Drawing.Point(3, 6);
            this.DivisionLinkStructureBedLabel.Name = "DivisionLinkStructureBedLabel";
            this.DivisionLinkStructureBedLabel.Size = new System.Drawing.Size(186, 13);
            this.DivisionLinkStructureBedLabel.TabIndex = 4;
            this.DivisionLinkStructureBedLabel.Text = "Связь отделений и профилей коек:";
            // 
            // AmountAKUZNumBox
            // 
            this.AmountAKUZNumBox.Editing = false;
            this.AmountAKUZNumBox.Location = new System.Drawing.Point(195, 55);
            this.AmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountAKUZNumBox.Name = "AmountAKUZNumBox";
            this.AmountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.AmountAKUZNumBox.TabIndex = 2;
            // 
            // DivisionLinkStructureBedVCLibLinkBox
            // 
            this.DivisionLinkStructureBedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DivisionLinkStructureBedVCLibLinkBox.EnteredText = "";
            this.DivisionLinkStructureBedVCLibLinkBox.Location = new System.Drawing.Point(195, 3);
            this.DivisionLinkStructureBedVCLibLinkBox.Name = "DivisionLinkStructureBedVCLibLinkBox";
            this.DivisionLinkStructureBedVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.DivisionLinkStructureBedVCLibLinkBox.TabIndex = 0;
            this.DivisionLinkStructureBedVCLibLinkBox.OnSelecting += new System.EventHandler(this.DivisionLinkStructureBedVCLibLinkBox_OnSelecting);
            // 
            // ActualDateVCLibDateBox
            // 
            this.ActualDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ActualDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ActualDateVCLibDateBox.Location = new System.Drawing.Point(195, 29);
            this.ActualDateVCLibDateBox.Name = "ActualDateVCLibDateBox";
            this.ActualDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ActualDateVCLibDateBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Количество своб. женских коек";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = "Количество своб. мужских коек";
            // 
            // FemaleBedNumBox
            // 
            this.FemaleBedNumBox.Location = new System.Drawing.Point(195, 81);
            this.FemaleBedNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FemaleBedNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FemaleBedNumBox.Name = "FemaleBedNumBox";
            this.FemaleBedNumBox.Size = new System.Drawing.Size(120, 20);
            this.FemaleBedNumBox.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(166, 13);
            this.label6.TabIndex = 52;
            this.label6.Text = "Количество своб. детских коек";
            // 
            // MaleBedNumBox
            // 
            this.MaleBedNumBox.Location = new System.Drawing.Point(195, 107);
            this.MaleBedNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MaleBedNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaleBedNumBox.Name = "MaleBedNumBox";
            this.MaleBedNumBox.Size = new System.Drawing.Size(120, 20);
            this.MaleBedNumBox.TabIndex = 4;
            // 
            // ChildBedNumBox
            // 
            this.ChildBedNumBox.Location = new System.Drawing.Point(195, 133);
            this.ChildBedNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildBedNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildBedNumBox.Name = "ChildBedNumBox";
            this.ChildBedNumBox.Size = new System.Drawing.Size(121, 20);
            this.ChildBedNumBox.TabIndex = 5;
            // 
            // FreeBedsInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.FemaleBedNumBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MaleBedNumBox);
            this.Controls.Add(this.ChildBedNumBox);
            this.Controls.Add(this.ActualDateVCLibDateBox);
            this.Controls.Add(this.ActualDateLabel);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.AmountAKUZNumBox);
            this.Controls.Add(this.DivisionLinkStructureBedLabel);
            this.Controls.Add(this.DivisionLinkStructureBedVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(422, 164);
            this.MinimumSize = new System.Drawing.Size(422, 164);
            this.Name = "FreeBedsInformationForm";
            this.Size = new System.Drawing.Size(422, 164);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.AKUZNumBox AmountAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox DivisionLinkStructureBedVCLibLinkBox;
        private System.Windows.Forms.Label ActualDateLabel;
        private System.Windows.Forms.Label AmountLabel;
        private System.Windows.Forms.Label DivisionLinkStructureBedLabel;
        private PriteTra.UI.VCLibDateBox ActualDateVCLibDateBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcNumBox FemaleBedNumBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcNumBox MaleBedNumBox;
        private PriteTra.UI.DbcNumBox ChildBedNumBox;
    }
}
