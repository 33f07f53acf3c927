namespace AKUZ.Client
{
	partial class CdaSectionFamilyHistoryForm
	{
		#region Переменные и константы

		/// <summary>
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Методы

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.FamilyAnamnesisLabel = new System.Windows.Forms.Label();
			this.CdaRelativesPatientBadHabitssLabel = new System.Windows.Forms.Label();
			this.FamilyAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaRelativesPatientBadHabitssDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// FamilyAnamnesisLabel
			// 
			this.FamilyAnamnesisLabel.AutoSize = true;
			this.FamilyAnamnesisLabel.BackColor = System.Drawing.Color.Transparent;
			this.FamilyAnamnesisLabel.Location = new System.Drawing.Point(12, 35);
			this.FamilyAnamnesisLabel.Name = "FamilyAnamnesisLabel";
			this.FamilyAnamnesisLabel.Size = new System.Drawing.Size(110, 13);
			this.FamilyAnamnesisLabel.TabIndex = 2;
			this.FamilyAnamnesisLabel.Text = "Семейный анамнез:";
			// 
			// CdaRelativesPatientBadHabitssLabel
			// 
			this.CdaRelativesPatientBadHabitssLabel.AutoSize = true;
			this.CdaRelativesPatientBadHabitssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaRelativesPatientBadHabitssLabel.Location = new System.Drawing.Point(12, 115);
			this.CdaRelativesPatientBadHabitssLabel.Name = "CdaRelativesPatientBadHabitssLabel";
			this.CdaRelativesPatientBadHabitssLabel.Size = new System.Drawing.Size(455, 13);
			this.CdaRelativesPatientBadHabitssLabel.TabIndex = 4;
			this.CdaRelativesPatientBadHabitssLabel.Text = "Родственники пациента, имеющие заболевания или вредные привычки и зависимости:";
			// 
			// FamilyAnamnesisDbcTextBox
			// 
			this.FamilyAnamnesisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FamilyAnamnesisDbcTextBox.Location = new System.Drawing.Point(157, 28);
			this.FamilyAnamnesisDbcTextBox.Multiline = true;
			this.FamilyAnamnesisDbcTextBox.Name = "FamilyAnamnesisDbcTextBox";
			this.FamilyAnamnesisDbcTextBox.Size = new System.Drawing.Size(330, 69);
			this.FamilyAnamnesisDbcTextBox.TabIndex = 0;
			// 
			// CdaRelativesPatientBadHabitssDbcListView2
			// 
			this.CdaRelativesPatientBadHabitssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaRelativesPatientBadHabitssDbcListView2.CanOpenObjects = true;
			this.CdaRelativesPatientBadHabitssDbcListView2.ForceReadOnly = false;
			this.CdaRelativesPatientBadHabitssDbcListView2.FullRowSelect = true;
			this.CdaRelativesPatientBadHabitssDbcListView2.GridLines = true;
			this.CdaRelativesPatientBadHabitssDbcListView2.HideSelection = false;
			this.CdaRelativesPatientBadHabitssDbcListView2.Location = new System.Drawing.Point(157, 142);
			this.CdaRelativesPatientBadHabitssDbcListView2.Name = "CdaRelativesPatientBadHabitssDbcListView2";
			this.CdaRelativesPatientBadHabitssDbcListView2.OwnerDraw = true;
			this.CdaRelativesPatientBadHabitssDbcListView2.SelectedObject = null;
			this.CdaRelativesPatientBadHabitssDbcListView2.ShowItemToolTips = true;
			this.CdaRelativesPatientBadHabitssDbcListView2.Size = new System.Drawing.Size(330, 65);
			this.CdaRelativesPatientBadHabitssDbcListView2.StyleType = null;
			this.CdaRelativesPatientBadHabitssDbcListView2.TabIndex = 1;
			this.CdaRelativesPatientBadHabitssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaRelativesPatientBadHabitssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionFamilyHistoryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.FamilyAnamnesisLabel);
			this.Controls.Add(this.FamilyAnamnesisDbcTextBox);
			this.Controls.Add(this.CdaRelativesPatientBadHabitssLabel);
			this.Controls.Add(this.CdaRelativesPatientBadHabitssDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaSectionFamilyHistoryForm";
			this.Size = new System.Drawing.Size(490, 218);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#endregion

		#region Компоненты

		private PriteTra.UI.DbcTextBox FamilyAnamnesisDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaRelativesPatientBadHabitssDbcListView2;
		private System.Windows.Forms.Label FamilyAnamnesisLabel;
		private System.Windows.Forms.Label CdaRelativesPatientBadHabitssLabel;

		#endregion
	}
}
