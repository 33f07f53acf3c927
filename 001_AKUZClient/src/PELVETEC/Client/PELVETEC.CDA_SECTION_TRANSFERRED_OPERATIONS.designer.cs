namespace AKUZ.Client
{
	partial class CdaSectionTransferredOperationsForm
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
		
		
		/// <summary>
		/// Gets optional data for control CdaPostponedOperationCodingsDbcListView2.
		/// </summary> 
		private AKUZ.Entities.CDA_SECTION_TRANSFERRED_OPERATIONS CdaSectionTransferredOperations
		{ 
			get
			{
				return (AKUZ.Entities.CDA_SECTION_TRANSFERRED_OPERATIONS)DataObjectAtPath;
			}
		}



		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.CdaPostponedOperationCodingsLabel = new System.Windows.Forms.Label();
            this.CdaPostponedOperationCodingsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaPostponedOperationCodingsLabel
            // 
            this.CdaPostponedOperationCodingsLabel.AutoSize = true;
            this.CdaPostponedOperationCodingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPostponedOperationCodingsLabel.Location = new System.Drawing.Point(18, 44);
            this.CdaPostponedOperationCodingsLabel.Name = "CdaPostponedOperationCodingsLabel";
            this.CdaPostponedOperationCodingsLabel.Size = new System.Drawing.Size(203, 13);
            this.CdaPostponedOperationCodingsLabel.TabIndex = 2;
            this.CdaPostponedOperationCodingsLabel.Text = "Кодирование перенесенной операции:";
            // 
            // CdaPostponedOperationCodingsDbcListView2
            // 
            this.CdaPostponedOperationCodingsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPostponedOperationCodingsDbcListView2.CanOpenObjects = true;
            this.CdaPostponedOperationCodingsDbcListView2.ForceReadOnly = false;
            this.CdaPostponedOperationCodingsDbcListView2.FullRowSelect = true;
            this.CdaPostponedOperationCodingsDbcListView2.GridLines = true;
            this.CdaPostponedOperationCodingsDbcListView2.HideSelection = false;
            this.CdaPostponedOperationCodingsDbcListView2.Location = new System.Drawing.Point(240, 18);
            this.CdaPostponedOperationCodingsDbcListView2.Name = "CdaPostponedOperationCodingsDbcListView2";
            this.CdaPostponedOperationCodingsDbcListView2.OwnerDraw = true;
            this.CdaPostponedOperationCodingsDbcListView2.SelectedObject = null;
            this.CdaPostponedOperationCodingsDbcListView2.ShowItemToolTips = true;
            this.CdaPostponedOperationCodingsDbcListView2.Size = new System.Drawing.Size(224, 73);
            this.CdaPostponedOperationCodingsDbcListView2.StyleType = null;
            this.CdaPostponedOperationCodingsDbcListView2.TabIndex = 0;
            this.CdaPostponedOperationCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPostponedOperationCodingsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionTransferredOperationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaPostponedOperationCodingsLabel);
            this.Controls.Add(this.CdaPostponedOperationCodingsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaSectionTransferredOperationsForm";
            this.Size = new System.Drawing.Size(480, 101);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		protected override void CustomInitControls()
		{
			this.CdaPostponedOperationCodingsDbcListView2.SetDataPath((new PriteTra.Expression.Path((AKUZ.Entities.CDA_SECTION_TRANSFERRED_OPERATIONS.sicCdaPostponedOperationCodings))));

			this.Connect(CdaPostponedOperationCodingsDbcListView2);
            
		}

		private PriteTra.UI.DbcListView2 CdaPostponedOperationCodingsDbcListView2;
		private System.Windows.Forms.Label CdaPostponedOperationCodingsLabel;
	}
}
