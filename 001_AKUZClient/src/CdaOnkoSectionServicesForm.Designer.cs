namespace AKUZ.Client
{
	partial class CdaOnkoSectionServicesForm
	{
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaOnkoServicessLabel = new System.Windows.Forms.Label();
			this.CdaOnkoServicessDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOnkoServicessLabel
			// 
			this.CdaOnkoServicessLabel.AutoSize = true;
			this.CdaOnkoServicessLabel.Location = new System.Drawing.Point(3, 3);
			this.CdaOnkoServicessLabel.Name = "CdaOnkoServicessLabel";
			this.CdaOnkoServicessLabel.Size = new System.Drawing.Size(115, 13);
			this.CdaOnkoServicessLabel.TabIndex = 0;
			this.CdaOnkoServicessLabel.Text = "Медицинские услуги:";
			// 
			// CdaOnkoServicessDbcListView2
			// 
			this.CdaOnkoServicessDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.CdaOnkoServicessDbcListView2.ForceReadOnly = false;
			this.CdaOnkoServicessDbcListView2.FullRowSelect = true;
			this.CdaOnkoServicessDbcListView2.GridLines = true;
			this.CdaOnkoServicessDbcListView2.HideSelection = false;
			this.CdaOnkoServicessDbcListView2.Location = new System.Drawing.Point(3, 19);
			this.CdaOnkoServicessDbcListView2.Name = "CdaOnkoServicessDbcListView2";
			this.CdaOnkoServicessDbcListView2.SelectedObject = null;
			this.CdaOnkoServicessDbcListView2.ShowItemToolTips = true;
			this.CdaOnkoServicessDbcListView2.Size = new System.Drawing.Size(484, 119);
			this.CdaOnkoServicessDbcListView2.StyleType = null;
			this.CdaOnkoServicessDbcListView2.TabIndex = 1;
			this.CdaOnkoServicessDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoServicessDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaOnkoSectionServicesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOnkoServicessDbcListView2);
			this.Controls.Add(this.CdaOnkoServicessLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(490, 141);
			this.Name = "CdaOnkoSectionServicesForm";
			this.Size = new System.Drawing.Size(490, 141);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcListView2 CdaOnkoServicessDbcListView2;
		private System.Windows.Forms.Label CdaOnkoServicessLabel;
	}
}
