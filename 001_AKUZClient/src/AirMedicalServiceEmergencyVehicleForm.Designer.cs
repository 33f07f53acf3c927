namespace AKUZ.Client
{
    partial class AirMedicalServiceEmergencyVehicleForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;            

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AirMedicalServiceEmergencyVehicleForm));
            this.NameLabel = new System.Windows.Forms.Label();
            this.VehicleTypeLabel = new System.Windows.Forms.Label();
            this.OwnerLpuLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VehicleTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.OwnerLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TailNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(214, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование транспортного средства:";
            // 
            // VehicleTypeLabel
            // 
            this.VehicleTypeLabel.AutoSize = true;
            this.VehicleTypeLabel.Location = new System.Drawing.Point(12, 35);
            this.VehicleTypeLabel.Name = "VehicleTypeLabel";
            this.VehicleTypeLabel.Size = new System.Drawing.Size(157, 13);
            this.VehicleTypeLabel.TabIndex = 2;
            this.VehicleTypeLabel.Text = "Тип транспортного средства:";
            // 
            // OwnerLpuLabel
            // 
            this.OwnerLpuLabel.AutoSize = true;
            this.OwnerLpuLabel.Location = new System.Drawing.Point(12, 60);
            this.OwnerLpuLabel.Name = "OwnerLpuLabel";
            this.OwnerLpuLabel.Size = new System.Drawing.Size(267, 13);
            this.OwnerLpuLabel.TabIndex = 4;
            this.OwnerLpuLabel.Text = "МО, которой принадлежит транспортное средство:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(306, 7);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // VehicleTypeDbcComboBoxTbl
            // 
            this.VehicleTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.VehicleTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VehicleTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.VehicleTypeDbcComboBoxTbl.Location = new System.Drawing.Point(306, 32);
            this.VehicleTypeDbcComboBoxTbl.Name = "VehicleTypeDbcComboBoxTbl";
            this.VehicleTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.VehicleTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // OwnerLpuVCLibLinkBox
            // 
            this.OwnerLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OwnerLpuVCLibLinkBox.EnteredText = "";
            this.OwnerLpuVCLibLinkBox.Location = new System.Drawing.Point(306, 57);
            this.OwnerLpuVCLibLinkBox.Name = "OwnerLpuVCLibLinkBox";
            this.OwnerLpuVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.OwnerLpuVCLibLinkBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Номер борта:";
            // 
            // TailNumberDbcTextBox
            // 
            this.TailNumberDbcTextBox.Location = new System.Drawing.Point(306, 83);
            this.TailNumberDbcTextBox.Name = "TailNumberDbcTextBox";
            this.TailNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.TailNumberDbcTextBox.TabIndex = 3;
            // 
            // AirMedicalServiceEmergencyVehicleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TailNumberDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.VehicleTypeLabel);
            this.Controls.Add(this.VehicleTypeDbcComboBoxTbl);
            this.Controls.Add(this.OwnerLpuLabel);
            this.Controls.Add(this.OwnerLpuVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(549, 124);
            this.MinimumSize = new System.Drawing.Size(549, 124);
            this.Name = "AirMedicalServiceEmergencyVehicleForm";
            this.Size = new System.Drawing.Size(549, 124);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl VehicleTypeDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox OwnerLpuVCLibLinkBox;
        private System.Windows.Forms.Label VehicleTypeLabel;
        private System.Windows.Forms.Label OwnerLpuLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox TailNumberDbcTextBox;
    }
}
