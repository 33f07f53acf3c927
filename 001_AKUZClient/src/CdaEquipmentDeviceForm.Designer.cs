namespace AKUZ.Client
{
	partial class CdaEquipmentDeviceForm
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
            this.NameDeviceLabel = new System.Windows.Forms.Label();
            this.IDDeviceLabel = new System.Windows.Forms.Label();

            this.NameDeviceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IDDeviceDbcTextBox = new PriteTra.UI.DbcTextBox();
           
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameDeviceLabel
            // 
            this.NameDeviceLabel.AutoSize = true;
            this.NameDeviceLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameDeviceLabel.Location = new System.Drawing.Point(12, 19);
            this.NameDeviceLabel.Name = "NameDeviceLabel";
            this.NameDeviceLabel.Size = new System.Drawing.Size(382, 13);
            this.NameDeviceLabel.TabIndex = 2;
            this.NameDeviceLabel.Text = "Наименование из справочника оборудования информационной системы:";

            // 
            // NameDeviceDbcTextBox
            // 
            this.NameDeviceDbcTextBox.Location = new System.Drawing.Point(15, 37);
            this.NameDeviceDbcTextBox.Name = "NameDeviceDbcTextBox";
            this.NameDeviceDbcTextBox.Size = new System.Drawing.Size(379, 20);
            this.NameDeviceDbcTextBox.TabIndex = 3;

            // 
            // IDDeviceLabel
            // 
            this.IDDeviceLabel.AutoSize = true;
            this.IDDeviceLabel.BackColor = System.Drawing.Color.Transparent;
            this.IDDeviceLabel.Location = new System.Drawing.Point(12, 70);
            this.IDDeviceLabel.Name = "IDDeviceLabel";
            this.IDDeviceLabel.Size = new System.Drawing.Size(317, 13);
            this.IDDeviceLabel.TabIndex = 4;
            this.IDDeviceLabel.Text = "ID из cправочника оборудования информационной системы:";

            // 
            // IDDeviceDbcTextBox
            // 
            this.IDDeviceDbcTextBox.Location = new System.Drawing.Point(15, 97);
            this.IDDeviceDbcTextBox.Name = "IDDeviceDbcTextBox";
            this.IDDeviceDbcTextBox.Size = new System.Drawing.Size(379, 20);
            this.IDDeviceDbcTextBox.TabIndex = 5;

            //
            // CdaEquipmentDeviceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NameDeviceLabel);
            this.Controls.Add(this.NameDeviceDbcTextBox);
            this.Controls.Add(this.IDDeviceLabel);
            this.Controls.Add(this.IDDeviceDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaEquipmentDeviceForm";
            this.Size = new System.Drawing.Size(421, 137);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion Component Designer

        #region Визуальные компоненты формы

        private PriteTra.UI.DbcTextBox NameDeviceDbcTextBox;
        private PriteTra.UI.DbcTextBox IDDeviceDbcTextBox;   
       
		private System.Windows.Forms.Label NameDeviceLabel;
		private System.Windows.Forms.Label IDDeviceLabel;

		#endregion
	}
}
