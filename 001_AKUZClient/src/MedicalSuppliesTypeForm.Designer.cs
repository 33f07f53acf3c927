namespace AKUZ.Client
{
	partial class MedicalSuppliesTypeForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.MeasureLabel = new System.Windows.Forms.Label();
            this.QuantityLabel = new System.Windows.Forms.Label();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MeasureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.QuantityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.InfoDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(141, 4);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 2;
            this.CodeLabel.Text = "Код:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(110, 26);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(60, 13);
            this.NameLabel.TabIndex = 4;
            this.NameLabel.Text = "Название:";
            // 
            // MeasureLabel
            // 
            this.MeasureLabel.AutoSize = true;
            this.MeasureLabel.Location = new System.Drawing.Point(58, 48);
            this.MeasureLabel.Name = "MeasureLabel";
            this.MeasureLabel.Size = new System.Drawing.Size(112, 13);
            this.MeasureLabel.TabIndex = 6;
            this.MeasureLabel.Text = "Единица измерения:";
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.AutoSize = true;
            this.QuantityLabel.Location = new System.Drawing.Point(101, 70);
            this.QuantityLabel.Name = "QuantityLabel";
            this.QuantityLabel.Size = new System.Drawing.Size(69, 13);
            this.QuantityLabel.TabIndex = 8;
            this.QuantityLabel.Text = "Количество:";
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Location = new System.Drawing.Point(7, 92);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(163, 13);
            this.InfoLabel.TabIndex = 10;
            this.InfoLabel.Text = "Дополнительная информация:";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(174, 1);
            this.CodeDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CodeDbcTextBox.TabIndex = 3;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(174, 23);
            this.NameDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 5;
            // 
            // MeasureDbcTextBox
            // 
            this.MeasureDbcTextBox.Location = new System.Drawing.Point(174, 45);
            this.MeasureDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.MeasureDbcTextBox.Name = "MeasureDbcTextBox";
            this.MeasureDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MeasureDbcTextBox.TabIndex = 7;
            // 
            // QuantityAKUZNumBox
            // 
            this.QuantityAKUZNumBox.Editing = false;
            this.QuantityAKUZNumBox.Location = new System.Drawing.Point(174, 67);
            this.QuantityAKUZNumBox.Margin = new System.Windows.Forms.Padding(1);
            this.QuantityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.QuantityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.QuantityAKUZNumBox.Name = "QuantityAKUZNumBox";
            this.QuantityAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.QuantityAKUZNumBox.TabIndex = 9;
            // 
            // InfoDbcTextBox
            // 
            this.InfoDbcTextBox.Location = new System.Drawing.Point(174, 89);
            this.InfoDbcTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.InfoDbcTextBox.Name = "InfoDbcTextBox";
            this.InfoDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.InfoDbcTextBox.TabIndex = 11;
            // 
            // MedicalSuppliesTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.MeasureLabel);
            this.Controls.Add(this.MeasureDbcTextBox);
            this.Controls.Add(this.QuantityLabel);
            this.Controls.Add(this.QuantityAKUZNumBox);
            this.Controls.Add(this.InfoLabel);
            this.Controls.Add(this.InfoDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(404, 115);
            this.MinimumSize = new System.Drawing.Size(404, 115);
            this.Name = "MedicalSuppliesTypeForm";
            this.Size = new System.Drawing.Size(404, 115);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#region Auto accessors

		#region Accessors of Controls

		#region DbcTextBox

		#region Code

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox CodeDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Name

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox NameDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Measure

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox MeasureDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Info

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.DbcTextBox InfoDbcTextBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#region AKUZNumBox

		#region Quantity

		#region Auto-generated method stub. Do not edit!

		private PriteTra.UI.AKUZNumBox QuantityAKUZNumBox;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#region Labels

		#region Code

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label CodeLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Name

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label NameLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Measure

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label MeasureLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Quantity

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label QuantityLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#region Info

		#region Auto-generated method stub. Do not edit!

		private System.Windows.Forms.Label InfoLabel;

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#region DataCombos

		#endregion

		#endregion

		#region DataObjects

		#region MedicalSuppliesType

		#region Auto-generated method stub. Do not edit!

		private AKUZ.Entities.MEDICAL_SUPPLIES_TYPE MedicalSuppliesType
		{
			get
			{
				return (AKUZ.Entities.MEDICAL_SUPPLIES_TYPE)base.DataObjectAtPath;
			}
		}

		#endregion

		#region Manually added code

		#endregion

		#endregion

		#endregion

		#endregion
	}
}
