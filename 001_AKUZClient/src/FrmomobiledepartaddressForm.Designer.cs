namespace AKUZ.Client
{
    public partial class FrmomobiledepartaddressForm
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
            this.GARguidLabel = new System.Windows.Forms.Label();
            this.regionIdLabel = new System.Windows.Forms.Label();
            this.latitudeLabel = new System.Windows.Forms.Label();
            this.longitudeLabel = new System.Windows.Forms.Label();
            this.GARguidDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.regionIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.latitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.longitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // GARguidLabel
            // 
            this.GARguidLabel.AutoSize = true;
            this.GARguidLabel.Location = new System.Drawing.Point(12, 11);
            this.GARguidLabel.Name = "GARguidLabel";
            this.GARguidLabel.Size = new System.Drawing.Size(271, 16);
            this.GARguidLabel.TabIndex = 2;
            this.GARguidLabel.Text = "Идентификатор объекта адреса по ГАР:";
            // 
            // regionIdLabel
            // 
            this.regionIdLabel.AutoSize = true;
            this.regionIdLabel.Location = new System.Drawing.Point(12, 88);
            this.regionIdLabel.Name = "regionIdLabel";
            this.regionIdLabel.Size = new System.Drawing.Size(233, 16);
            this.regionIdLabel.TabIndex = 8;
            this.regionIdLabel.Text = "Субъекты Российской Федерации:";
            // 
            // latitudeLabel
            // 
            this.latitudeLabel.AutoSize = true;
            this.latitudeLabel.Location = new System.Drawing.Point(12, 37);
            this.latitudeLabel.Name = "latitudeLabel";
            this.latitudeLabel.Size = new System.Drawing.Size(283, 16);
            this.latitudeLabel.TabIndex = 4;
            this.latitudeLabel.Text = "Координаты населенного пункта(широта):";
            // 
            // longitudeLabel
            // 
            this.longitudeLabel.AutoSize = true;
            this.longitudeLabel.Location = new System.Drawing.Point(12, 62);
            this.longitudeLabel.Name = "longitudeLabel";
            this.longitudeLabel.Size = new System.Drawing.Size(288, 16);
            this.longitudeLabel.TabIndex = 6;
            this.longitudeLabel.Text = "Координаты населенного пункта(долгота):";
            // 
            // GARguidDbcTextBox
            // 
            this.GARguidDbcTextBox.Location = new System.Drawing.Point(300, 11);
            this.GARguidDbcTextBox.Name = "GARguidDbcTextBox";
            this.GARguidDbcTextBox.Size = new System.Drawing.Size(224, 22);
            this.GARguidDbcTextBox.TabIndex = 3;
            // 
            // regionIdVCLibLinkBox
            // 
            this.regionIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regionIdVCLibLinkBox.EnteredText = "";
            this.regionIdVCLibLinkBox.Location = new System.Drawing.Point(300, 88);
            this.regionIdVCLibLinkBox.Name = "regionIdVCLibLinkBox";
            this.regionIdVCLibLinkBox.Size = new System.Drawing.Size(424, 20);
            this.regionIdVCLibLinkBox.TabIndex = 9;
            // 
            // latitudeAKUZNumBox
            // 
            this.latitudeAKUZNumBox.Editing = false;
            this.latitudeAKUZNumBox.Location = new System.Drawing.Point(300, 37);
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
            this.latitudeAKUZNumBox.Size = new System.Drawing.Size(224, 22);
            this.latitudeAKUZNumBox.TabIndex = 5;
            // 
            // longitudeAKUZNumBox
            // 
            this.longitudeAKUZNumBox.Editing = false;
            this.longitudeAKUZNumBox.Location = new System.Drawing.Point(300, 62);
            this.longitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.longitudeAKUZNumBox.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.longitudeAKUZNumBox.Name = "longitudeAKUZNumBox";
            this.longitudeAKUZNumBox.Size = new System.Drawing.Size(224, 22);
            this.longitudeAKUZNumBox.TabIndex = 7;
            // 
            // FrmomobiledepartaddressForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.GARguidLabel);
            this.Controls.Add(this.GARguidDbcTextBox);
            this.Controls.Add(this.regionIdLabel);
            this.Controls.Add(this.regionIdVCLibLinkBox);
            this.Controls.Add(this.latitudeLabel);
            this.Controls.Add(this.latitudeAKUZNumBox);
            this.Controls.Add(this.longitudeLabel);
            this.Controls.Add(this.longitudeAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(741, 124);
            this.MinimumSize = new System.Drawing.Size(741, 124);
            this.Name = "FrmomobiledepartaddressForm";
            this.Size = new System.Drawing.Size(741, 124);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
        
        private System.Windows.Forms.Label GARguidLabel;
        private PriteTra.UI.DbcTextBox GARguidDbcTextBox;
        private System.Windows.Forms.Label regionIdLabel;
        private PriteTra.UI.VCLibLinkBox regionIdVCLibLinkBox;
        private System.Windows.Forms.Label latitudeLabel;
        private PriteTra.UI.AKUZNumBox latitudeAKUZNumBox;
        private System.Windows.Forms.Label longitudeLabel;
        private PriteTra.UI.AKUZNumBox longitudeAKUZNumBox;
    }
}
