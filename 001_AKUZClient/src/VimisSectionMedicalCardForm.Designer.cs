using System.ComponentModel;

namespace AKUZ.Client
{
	partial class VimisSectionMedicalCardForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimisSectionMedicalCardForm));
            this.VimisMedicalCardsLabel = new System.Windows.Forms.Label();
            this.VimisMedicalCardsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisMedicalCardsLabel
            // 
            this.VimisMedicalCardsLabel.AutoSize = true;
            this.VimisMedicalCardsLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisMedicalCardsLabel.Location = new System.Drawing.Point(115, 16);
            this.VimisMedicalCardsLabel.Name = "VimisMedicalCardsLabel";
            this.VimisMedicalCardsLabel.Size = new System.Drawing.Size(160, 13);
            this.VimisMedicalCardsLabel.TabIndex = 4;
            this.VimisMedicalCardsLabel.Text = "Медицинские карты пациента";
            // 
            // VimisMedicalCardsDbcListView2
            // 
            this.VimisMedicalCardsDbcListView2.ForceReadOnly = false;
            this.VimisMedicalCardsDbcListView2.FullRowSelect = true;
            this.VimisMedicalCardsDbcListView2.GridLines = true;
            this.VimisMedicalCardsDbcListView2.HideSelection = false;
            this.VimisMedicalCardsDbcListView2.Location = new System.Drawing.Point(3, 37);
            this.VimisMedicalCardsDbcListView2.Name = "VimisMedicalCardsDbcListView2";
            this.VimisMedicalCardsDbcListView2.SelectedObject = null;
            this.VimisMedicalCardsDbcListView2.ShowItemToolTips = true;
            this.VimisMedicalCardsDbcListView2.Size = new System.Drawing.Size(390, 225);
            this.VimisMedicalCardsDbcListView2.StyleType = null;
            this.VimisMedicalCardsDbcListView2.TabIndex = 5;
            this.VimisMedicalCardsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.VimisMedicalCardsDbcListView2.View = System.Windows.Forms.View.Details;
            this.VimisMedicalCardsDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.VimisMedicalCardsDbcListView2_MouseDoubleClick);
            // 
            // VimisSectionMedicalCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.VimisMedicalCardsLabel);
            this.Controls.Add(this.VimisMedicalCardsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(396, 265);
            this.MinimumSize = new System.Drawing.Size(396, 265);
            this.Name = "VimisSectionMedicalCardForm";
            this.Size = new System.Drawing.Size(396, 265);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
        private PriteTra.UI.DbcListView2 VimisMedicalCardsDbcListView2;
        private System.Windows.Forms.Label VimisMedicalCardsLabel;
	}
}
