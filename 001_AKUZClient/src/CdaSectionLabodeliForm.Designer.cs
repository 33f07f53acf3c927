namespace AKUZ.Client
{
    public partial class CdaSectionLabodeliForm: AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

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
			this.FirstContactDateLabel = new System.Windows.Forms.Label();
			this.EhrRusAnhco4hvboLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.EhrRusNoterddv83Label = new System.Windows.Forms.Label();
			this.ChildCountLabel = new System.Windows.Forms.Label();
			this.FirstContactDateAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRusAnhco4hvboVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusNoterddv83VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ChildCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRus2PGIN0J8K4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.laborsDoneLabel = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TermNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// FirstContactDateLabel
			// 
			this.FirstContactDateLabel.AutoSize = true;
			this.FirstContactDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.FirstContactDateLabel.Location = new System.Drawing.Point(176, 45);
			this.FirstContactDateLabel.Name = "FirstContactDateLabel";
			this.FirstContactDateLabel.Size = new System.Drawing.Size(161, 13);
			this.FirstContactDateLabel.TabIndex = 4;
			this.FirstContactDateLabel.Text = "Срок первой явки в ЖК (нед.):";
			// 
			// EhrRusAnhco4hvboLabel
			// 
			this.EhrRusAnhco4hvboLabel.AutoSize = true;
			this.EhrRusAnhco4hvboLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusAnhco4hvboLabel.Location = new System.Drawing.Point(6, 44);
			this.EhrRusAnhco4hvboLabel.Name = "EhrRusAnhco4hvboLabel";
			this.EhrRusAnhco4hvboLabel.Size = new System.Drawing.Size(68, 13);
			this.EhrRusAnhco4hvboLabel.TabIndex = 2;
			this.EhrRusAnhco4hvboLabel.Text = "Должность:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(6, 19);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(138, 13);
			this.PostLabel.TabIndex = 0;
			this.PostLabel.Text = "Лицо принимавшее роды:";
			// 
			// EhrRusNoterddv83Label
			// 
			this.EhrRusNoterddv83Label.AutoSize = true;
			this.EhrRusNoterddv83Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNoterddv83Label.Location = new System.Drawing.Point(6, 19);
			this.EhrRusNoterddv83Label.Name = "EhrRusNoterddv83Label";
			this.EhrRusNoterddv83Label.Size = new System.Drawing.Size(124, 13);
			this.EhrRusNoterddv83Label.TabIndex = 0;
			this.EhrRusNoterddv83Label.Text = "Тип родов (плодность):";
			// 
			// ChildCountLabel
			// 
			this.ChildCountLabel.AutoSize = true;
			this.ChildCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.ChildCountLabel.Location = new System.Drawing.Point(6, 45);
			this.ChildCountLabel.Name = "ChildCountLabel";
			this.ChildCountLabel.Size = new System.Drawing.Size(138, 13);
			this.ChildCountLabel.TabIndex = 2;
			this.ChildCountLabel.Text = "Число родившихся детей:";
			// 
			// FirstContactDateAKUZNumBox
			// 
			this.FirstContactDateAKUZNumBox.Editing = false;
			this.FirstContactDateAKUZNumBox.Location = new System.Drawing.Point(343, 42);
			this.FirstContactDateAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.FirstContactDateAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.FirstContactDateAKUZNumBox.Name = "FirstContactDateAKUZNumBox";
			this.FirstContactDateAKUZNumBox.Size = new System.Drawing.Size(29, 20);
			this.FirstContactDateAKUZNumBox.TabIndex = 5;
			// 
			// EhrRusAnhco4hvboVCLibLinkBox
			// 
			this.EhrRusAnhco4hvboVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusAnhco4hvboVCLibLinkBox.EnteredText = "";
			this.EhrRusAnhco4hvboVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusAnhco4hvboVCLibLinkBox.Location = new System.Drawing.Point(150, 42);
			this.EhrRusAnhco4hvboVCLibLinkBox.Name = "EhrRusAnhco4hvboVCLibLinkBox";
			this.EhrRusAnhco4hvboVCLibLinkBox.Size = new System.Drawing.Size(222, 20);
			this.EhrRusAnhco4hvboVCLibLinkBox.TabIndex = 3;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(150, 16);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(222, 20);
			this.PostVCLibLinkBox.TabIndex = 1;
			this.PostVCLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
			// 
			// EhrRusNoterddv83VCLibLinkBox
			// 
			this.EhrRusNoterddv83VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusNoterddv83VCLibLinkBox.EnteredText = "";
			this.EhrRusNoterddv83VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusNoterddv83VCLibLinkBox.Location = new System.Drawing.Point(150, 16);
			this.EhrRusNoterddv83VCLibLinkBox.Name = "EhrRusNoterddv83VCLibLinkBox";
			this.EhrRusNoterddv83VCLibLinkBox.Size = new System.Drawing.Size(222, 20);
			this.EhrRusNoterddv83VCLibLinkBox.TabIndex = 1;
			this.EhrRusNoterddv83VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusNoterddv83VCLibLinkBox_OnEdited);
			// 
			// ChildCountAKUZNumBox
			// 
			this.ChildCountAKUZNumBox.Editing = false;
			this.ChildCountAKUZNumBox.Location = new System.Drawing.Point(150, 42);
			this.ChildCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ChildCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChildCountAKUZNumBox.Name = "ChildCountAKUZNumBox";
			this.ChildCountAKUZNumBox.Size = new System.Drawing.Size(20, 20);
			this.ChildCountAKUZNumBox.TabIndex = 3;
			// 
			// EhrRus2PGIN0J8K4VCLibLinkBox
			// 
			this.EhrRus2PGIN0J8K4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus2PGIN0J8K4VCLibLinkBox.EnteredText = "";
			this.EhrRus2PGIN0J8K4VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus2PGIN0J8K4VCLibLinkBox.Location = new System.Drawing.Point(150, 68);
			this.EhrRus2PGIN0J8K4VCLibLinkBox.Name = "EhrRus2PGIN0J8K4VCLibLinkBox";
			this.EhrRus2PGIN0J8K4VCLibLinkBox.Size = new System.Drawing.Size(222, 20);
			this.EhrRus2PGIN0J8K4VCLibLinkBox.TabIndex = 7;
			// 
			// laborsDoneLabel
			// 
			this.laborsDoneLabel.AutoSize = true;
			this.laborsDoneLabel.BackColor = System.Drawing.Color.Transparent;
			this.laborsDoneLabel.Location = new System.Drawing.Point(6, 71);
			this.laborsDoneLabel.Name = "laborsDoneLabel";
			this.laborsDoneLabel.Size = new System.Drawing.Size(96, 13);
			this.laborsDoneLabel.TabIndex = 6;
			this.laborsDoneLabel.Text = "Роды произошли:";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.PostLabel);
			this.groupBox1.Controls.Add(this.PostVCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRusAnhco4hvboVCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRusAnhco4hvboLabel);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(379, 70);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Лицо, принимавшее роды";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.TermNumBox);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.EhrRusNoterddv83Label);
			this.groupBox2.Controls.Add(this.EhrRusNoterddv83VCLibLinkBox);
			this.groupBox2.Controls.Add(this.EhrRus2PGIN0J8K4VCLibLinkBox);
			this.groupBox2.Controls.Add(this.laborsDoneLabel);
			this.groupBox2.Controls.Add(this.ChildCountLabel);
			this.groupBox2.Controls.Add(this.ChildCountAKUZNumBox);
			this.groupBox2.Controls.Add(this.FirstContactDateAKUZNumBox);
			this.groupBox2.Controls.Add(this.FirstContactDateLabel);
			this.groupBox2.Location = new System.Drawing.Point(3, 79);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(379, 122);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Информация о родах";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(6, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Срок родов(нед)";
			// 
			// TermNumBox
			// 
			this.TermNumBox.Editing = false;
			this.TermNumBox.Location = new System.Drawing.Point(150, 96);
			this.TermNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.TermNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TermNumBox.Name = "TermNumBox";
			this.TermNumBox.Size = new System.Drawing.Size(35, 20);
			this.TermNumBox.TabIndex = 9;
			// 
			// CdaSectionLabodeliForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(390, 205);
			this.MinimumSize = new System.Drawing.Size(390, 205);
			this.Name = "CdaSectionLabodeliForm";
			this.Size = new System.Drawing.Size(390, 205);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

        }
        #endregion

		private PriteTra.UI.AKUZNumBox FirstContactDateAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusAnhco4hvboVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNoterddv83VCLibLinkBox;
		private PriteTra.UI.AKUZNumBox ChildCountAKUZNumBox;
		private System.Windows.Forms.Label FirstContactDateLabel;
		private System.Windows.Forms.Label EhrRusAnhco4hvboLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label EhrRusNoterddv83Label;
		private System.Windows.Forms.Label ChildCountLabel;
		private PriteTra.UI.VCLibLinkBox EhrRus2PGIN0J8K4VCLibLinkBox;
		private System.Windows.Forms.Label laborsDoneLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private PriteTra.UI.AKUZNumBox TermNumBox;
		private System.Windows.Forms.Label label1;
    }
}
