namespace AKUZ.Client
{
    public partial class FrmomoaddressForm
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
            this.postIndexLabel = new System.Windows.Forms.Label();
            this.cadastralNumberLabel = new System.Windows.Forms.Label();
            this.latitudeLabel = new System.Windows.Forms.Label();
            this.longtitudeLabel = new System.Windows.Forms.Label();
            this.postIndexDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.cadastralNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.latitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.longtitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.regionLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.frmoaddressForm = new AKUZ.Client.FrmoaddressForm();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // postIndexLabel
            // 
            this.postIndexLabel.AutoSize = true;
            this.postIndexLabel.Location = new System.Drawing.Point(12, 10);
            this.postIndexLabel.Name = "postIndexLabel";
            this.postIndexLabel.Size = new System.Drawing.Size(96, 13);
            this.postIndexLabel.TabIndex = 0;
            this.postIndexLabel.Text = "Почтовый индекс";
            // 
            // cadastralNumberLabel
            // 
            this.cadastralNumberLabel.AutoSize = true;
            this.cadastralNumberLabel.Location = new System.Drawing.Point(12, 34);
            this.cadastralNumberLabel.Name = "cadastralNumberLabel";
            this.cadastralNumberLabel.Size = new System.Drawing.Size(110, 13);
            this.cadastralNumberLabel.TabIndex = 4;
            this.cadastralNumberLabel.Text = "Кадастровый номер";
            // 
            // latitudeLabel
            // 
            this.latitudeLabel.AutoSize = true;
            this.latitudeLabel.Location = new System.Drawing.Point(12, 59);
            this.latitudeLabel.Name = "latitudeLabel";
            this.latitudeLabel.Size = new System.Drawing.Size(154, 13);
            this.latitudeLabel.TabIndex = 6;
            this.latitudeLabel.Text = "Координаты здания (широта)";
            // 
            // longtitudeLabel
            // 
            this.longtitudeLabel.AutoSize = true;
            this.longtitudeLabel.Location = new System.Drawing.Point(12, 84);
            this.longtitudeLabel.Name = "longtitudeLabel";
            this.longtitudeLabel.Size = new System.Drawing.Size(157, 13);
            this.longtitudeLabel.TabIndex = 8;
            this.longtitudeLabel.Text = "Координаты здания (долгота)";
            // 
            // postIndexDbcTextBox
            // 
            this.postIndexDbcTextBox.Location = new System.Drawing.Point(231, 8);
            this.postIndexDbcTextBox.Name = "postIndexDbcTextBox";
            this.postIndexDbcTextBox.Size = new System.Drawing.Size(97, 20);
            this.postIndexDbcTextBox.TabIndex = 0;
            // 
            // cadastralNumberDbcTextBox
            // 
            this.cadastralNumberDbcTextBox.Location = new System.Drawing.Point(231, 34);
            this.cadastralNumberDbcTextBox.Name = "cadastralNumberDbcTextBox";
            this.cadastralNumberDbcTextBox.Size = new System.Drawing.Size(408, 20);
            this.cadastralNumberDbcTextBox.TabIndex = 2;
            // 
            // latitudeAKUZNumBox
            // 
            this.latitudeAKUZNumBox.Editing = false;
            this.latitudeAKUZNumBox.Location = new System.Drawing.Point(231, 59);
            this.latitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.latitudeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.latitudeAKUZNumBox.Name = "latitudeAKUZNumBox";
            this.latitudeAKUZNumBox.Size = new System.Drawing.Size(97, 20);
            this.latitudeAKUZNumBox.TabIndex = 3;
            // 
            // longtitudeAKUZNumBox
            // 
            this.longtitudeAKUZNumBox.Editing = false;
            this.longtitudeAKUZNumBox.Location = new System.Drawing.Point(231, 84);
            this.longtitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.longtitudeAKUZNumBox.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.longtitudeAKUZNumBox.Name = "longtitudeAKUZNumBox";
            this.longtitudeAKUZNumBox.Size = new System.Drawing.Size(97, 20);
            this.longtitudeAKUZNumBox.TabIndex = 4;
            // 
            // regionLibLinkBox
            // 
            this.regionLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.regionLibLinkBox.EnteredText = "";
            this.regionLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.regionLibLinkBox.Location = new System.Drawing.Point(232, 111);
            this.regionLibLinkBox.Name = "regionLibLinkBox";
            this.regionLibLinkBox.Size = new System.Drawing.Size(408, 20);
            this.regionLibLinkBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Субъект РФ";
            // 
            // frmoaddressForm
            // 
            this.frmoaddressForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frmoaddressForm.DisplayAttributes = null;
            this.frmoaddressForm.DisplayFormat = null;
            this.frmoaddressForm.InModalState = false;
            this.frmoaddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.frmoaddressForm.Location = new System.Drawing.Point(7, 21);
            this.frmoaddressForm.MaximumSize = new System.Drawing.Size(646, 253);
            this.frmoaddressForm.MinimumSize = new System.Drawing.Size(646, 253);
            this.frmoaddressForm.Name = "frmoaddressForm";
            this.frmoaddressForm.ShowErrorsForm = true;
            this.frmoaddressForm.Size = new System.Drawing.Size(646, 253);
            this.frmoaddressForm.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.frmoaddressForm);
            this.groupBox1.Location = new System.Drawing.Point(11, 137);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 287);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Адрес";
            // 
            // FrmomoaddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.postIndexLabel);
            this.Controls.Add(this.postIndexDbcTextBox);
            this.Controls.Add(this.cadastralNumberLabel);
            this.Controls.Add(this.cadastralNumberDbcTextBox);
            this.Controls.Add(this.latitudeLabel);
            this.Controls.Add(this.latitudeAKUZNumBox);
            this.Controls.Add(this.longtitudeLabel);
            this.Controls.Add(this.longtitudeAKUZNumBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.regionLibLinkBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximumSize = new System.Drawing.Size(686, 437);
            this.MinimumSize = new System.Drawing.Size(686, 437);
            this.Name = "FrmomoaddressForm";
            this.Size = new System.Drawing.Size(686, 437);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label postIndexLabel;
        private PriteTra.UI.DbcTextBox postIndexDbcTextBox;
        private System.Windows.Forms.Label cadastralNumberLabel;
        private PriteTra.UI.DbcTextBox cadastralNumberDbcTextBox;
        private System.Windows.Forms.Label latitudeLabel;
        private PriteTra.UI.AKUZNumBox latitudeAKUZNumBox;
        private System.Windows.Forms.Label longtitudeLabel;
        private PriteTra.UI.AKUZNumBox longtitudeAKUZNumBox;
        
        private AKUZ.Entities.FRMO_moAddress Frmomoaddress
        {
            get { return (AKUZ.Entities.FRMO_moAddress)this.DataObjectAtPath; }
        }
        private PriteTra.UI.VCLibLinkBox regionLibLinkBox;
        private System.Windows.Forms.Label label1;
        private FrmoaddressForm frmoaddressForm;
        private System.Windows.Forms.GroupBox groupBox1;

        #endregion
    }
}
