using AKUZ.Entities;
namespace AKUZ.Client
{
	public class ContraceptionForm : AKUZDataForm
	{
		private AKUZ.Entities.CONTRACEPTION Contraception
		{
			get
			{
				return (AKUZ.Entities.CONTRACEPTION)this.DataObjectAtPath;
			}
		}
		/// <summary> 
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ContraceptionForm()
			: base()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.PeriodDbcTextBox.SetDataPath(CONTRACEPTION.siaPeriod);
			this.Connect(this.PeriodDbcTextBox);

			this.ContrTypeDbcComboBoxTbl.SetDataPath(CONTRACEPTION.sichContrType);
			this.Connect(this.ContrTypeDbcComboBoxTbl);
		}

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный Конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.PeriodLabel = new System.Windows.Forms.Label();
            this.ContrTypeLabel = new System.Windows.Forms.Label();
            this.PeriodDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContrTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PeriodLabel
            // 
            this.PeriodLabel.AutoSize = true;
            this.PeriodLabel.Location = new System.Drawing.Point(12, 38);
            this.PeriodLabel.Name = "PeriodLabel";
            this.PeriodLabel.Size = new System.Drawing.Size(48, 13);
            this.PeriodLabel.TabIndex = 2;
            this.PeriodLabel.Text = "Период:";
            // 
            // ContrTypeLabel
            // 
            this.ContrTypeLabel.AutoSize = true;
            this.ContrTypeLabel.Location = new System.Drawing.Point(12, 11);
            this.ContrTypeLabel.Name = "ContrTypeLabel";
            this.ContrTypeLabel.Size = new System.Drawing.Size(29, 13);
            this.ContrTypeLabel.TabIndex = 4;
            this.ContrTypeLabel.Text = "Тип:";
            // 
            // PeriodDbcTextBox
            // 
            this.PeriodDbcTextBox.Location = new System.Drawing.Point(66, 35);
            this.PeriodDbcTextBox.Name = "PeriodDbcTextBox";
            this.PeriodDbcTextBox.Size = new System.Drawing.Size(421, 20);
            this.PeriodDbcTextBox.TabIndex = 1;
            // 
            // ContrTypeDbcComboBoxTbl
            // 
            this.ContrTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ContrTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContrTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ContrTypeDbcComboBoxTbl.Location = new System.Drawing.Point(66, 8);
            this.ContrTypeDbcComboBoxTbl.Name = "ContrTypeDbcComboBoxTbl";
            this.ContrTypeDbcComboBoxTbl.Size = new System.Drawing.Size(192, 21);
            this.ContrTypeDbcComboBoxTbl.TabIndex = 0;
            // 
            // ContraceptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PeriodLabel);
            this.Controls.Add(this.PeriodDbcTextBox);
            this.Controls.Add(this.ContrTypeLabel);
            this.Controls.Add(this.ContrTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 60);
            this.MinimumSize = new System.Drawing.Size(490, 60);
            this.Name = "ContraceptionForm";
            this.Size = new System.Drawing.Size(490, 60);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcTextBox PeriodDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl ContrTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label PeriodLabel;
		private System.Windows.Forms.Label ContrTypeLabel;
	}
}
