namespace AKUZ.Client
{
    partial class CdaDgnCardiologyTwoLinkForm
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
		private void InitializeComponent() {
			this.SecondVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.FirstVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// SecondVCLibLinkBox
			// 
			this.SecondVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SecondVCLibLinkBox.EnteredText = "";
			this.SecondVCLibLinkBox.Location = new System.Drawing.Point(14, 78);
			this.SecondVCLibLinkBox.Name = "SecondVCLibLinkBox";
			this.SecondVCLibLinkBox.Size = new System.Drawing.Size(351, 20);
			this.SecondVCLibLinkBox.TabIndex = 3;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.Location = new System.Drawing.Point(11, 11);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(246, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Клиническая классификация стабильной ИБС:";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.BackColor = System.Drawing.Color.Transparent;
			this.Label2.Location = new System.Drawing.Point(11, 58);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(336, 13);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Функциональные классы стабильной стенокардии напряжения:";
			// 
			// FirstVcLibLinkBox
			// 
			this.FirstVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FirstVcLibLinkBox.EnteredText = "";
			this.FirstVcLibLinkBox.Location = new System.Drawing.Point(14, 31);
			this.FirstVcLibLinkBox.Name = "FirstVcLibLinkBox";
			this.FirstVcLibLinkBox.Size = new System.Drawing.Size(351, 20);
			this.FirstVcLibLinkBox.TabIndex = 1;
			// 
			// CdaDgnCardiologyTwoLinkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.FirstVcLibLinkBox);
			this.Controls.Add(this.SecondVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(379, 114);
			this.MinimumSize = new System.Drawing.Size(379, 114);
			this.Name = "CdaDgnCardiologyTwoLinkForm";
			this.Size = new System.Drawing.Size(379, 114);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private PriteTra.UI.VCLibLinkBox SecondVCLibLinkBox;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private PriteTra.UI.VCLibLinkBox FirstVcLibLinkBox;
	}
}
