namespace AKUZ.Client
{
	partial class CdaPastIllnessesForm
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
			this.components = new System.ComponentModel.Container();
			this.CdaPastIllnessCodingRecsLabel = new System.Windows.Forms.Label();
			this.CdaPastIllnessCodingRecsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaPastIllnessCodingRecsLabel
			// 
			this.CdaPastIllnessCodingRecsLabel.AutoSize = true;
			this.CdaPastIllnessCodingRecsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPastIllnessCodingRecsLabel.Location = new System.Drawing.Point(14, 19);
			this.CdaPastIllnessCodingRecsLabel.Name = "CdaPastIllnessCodingRecsLabel";
			this.CdaPastIllnessCodingRecsLabel.Size = new System.Drawing.Size(226, 13);
			this.CdaPastIllnessCodingRecsLabel.TabIndex = 2;
			this.CdaPastIllnessCodingRecsLabel.Text = "Кодирование перенесенного заболевания:";
			// 
			// CdaPastIllnessCodingRecsDbcListView2
			// 
			this.CdaPastIllnessCodingRecsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaPastIllnessCodingRecsDbcListView2.CanOpenObjects = true;
			this.CdaPastIllnessCodingRecsDbcListView2.ForceReadOnly = false;
			this.CdaPastIllnessCodingRecsDbcListView2.FullRowSelect = true;
			this.CdaPastIllnessCodingRecsDbcListView2.GridLines = true;
			this.CdaPastIllnessCodingRecsDbcListView2.HideSelection = false;
			this.CdaPastIllnessCodingRecsDbcListView2.Location = new System.Drawing.Point(16, 47);
			this.CdaPastIllnessCodingRecsDbcListView2.Name = "CdaPastIllnessCodingRecsDbcListView2";
			this.CdaPastIllnessCodingRecsDbcListView2.OwnerDraw = true;
			this.CdaPastIllnessCodingRecsDbcListView2.SelectedObject = null;
			this.CdaPastIllnessCodingRecsDbcListView2.ShowItemToolTips = true;
			this.CdaPastIllnessCodingRecsDbcListView2.Size = new System.Drawing.Size(224, 62);
			this.CdaPastIllnessCodingRecsDbcListView2.StyleType = null;
			this.CdaPastIllnessCodingRecsDbcListView2.TabIndex = 0;
			this.CdaPastIllnessCodingRecsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPastIllnessCodingRecsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaPastIllnessesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPastIllnessCodingRecsLabel);
			this.Controls.Add(this.CdaPastIllnessCodingRecsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaPastIllnessesForm";
			this.Size = new System.Drawing.Size(260, 143);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcListView2 CdaPastIllnessCodingRecsDbcListView2;
		private System.Windows.Forms.Label CdaPastIllnessCodingRecsLabel;

	}
}
