namespace AKUZ.Client
{
	using PriteTra.Reporting;
	
	partial class CdaDocumentedEventInfoForm
	{
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">Истинно, если управляемый ресурс должен быть освобожден; иначе ложно.</param>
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
			this.CdaDocumentedEventsLabel = new System.Windows.Forms.Label();
			this.CdaDocumentedEventsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDocumentedEventsLabel
			// 
			this.CdaDocumentedEventsLabel.AutoSize = true;
			this.CdaDocumentedEventsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDocumentedEventsLabel.Location = new System.Drawing.Point(169, 6);
			this.CdaDocumentedEventsLabel.Name = "CdaDocumentedEventsLabel";
			this.CdaDocumentedEventsLabel.Size = new System.Drawing.Size(152, 13);
			this.CdaDocumentedEventsLabel.TabIndex = 0;
			this.CdaDocumentedEventsLabel.Text = "Документируемые события:";
			// 
			// CdaDocumentedEventsDbcListView2
			// 
			this.CdaDocumentedEventsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.CdaDocumentedEventsDbcListView2.CanOpenObjects = true;
			this.CdaDocumentedEventsDbcListView2.ForceReadOnly = false;
			this.CdaDocumentedEventsDbcListView2.FullRowSelect = true;
			this.CdaDocumentedEventsDbcListView2.GridLines = true;
			this.CdaDocumentedEventsDbcListView2.HideSelection = false;
			this.CdaDocumentedEventsDbcListView2.Location = new System.Drawing.Point(3, 25);
			this.CdaDocumentedEventsDbcListView2.Name = "CdaDocumentedEventsDbcListView2";
			this.CdaDocumentedEventsDbcListView2.SelectedObject = null;
			this.CdaDocumentedEventsDbcListView2.ShowItemToolTips = true;
			this.CdaDocumentedEventsDbcListView2.Size = new System.Drawing.Size(484, 132);
			this.CdaDocumentedEventsDbcListView2.StyleType = null;
			this.CdaDocumentedEventsDbcListView2.TabIndex = 1;
			this.CdaDocumentedEventsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDocumentedEventsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaDocumentedEventInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDocumentedEventsLabel);
			this.Controls.Add(this.CdaDocumentedEventsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(490, 160);
			this.Name = "CdaDocumentedEventInfoForm";
			this.Size = new System.Drawing.Size(490, 160);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private PriteTra.UI.DbcListView2 CdaDocumentedEventsDbcListView2;
		private System.Windows.Forms.Label CdaDocumentedEventsLabel;
		#endregion
	}
}
