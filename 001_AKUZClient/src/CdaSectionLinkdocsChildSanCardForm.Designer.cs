namespace AKUZ.Client
	{
	partial class CdaSectionLinkdocsChildSanCardForm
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
            this.label2 = new System.Windows.Forms.Label();
            this.RefDocLinkLabel = new System.Windows.Forms.Label();
            this.CdaLinkdocsSanatoryCardVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(2, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(441, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Данные клинического, лабораторного, рентгенологического и других исследований:";
            // 
            // RefDocLinkLabel
            // 
            this.RefDocLinkLabel.AutoSize = true;
            this.RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefDocLinkLabel.Location = new System.Drawing.Point(-280, 204);
            this.RefDocLinkLabel.Name = "RefDocLinkLabel";
            this.RefDocLinkLabel.Size = new System.Drawing.Size(151, 13);
            this.RefDocLinkLabel.TabIndex = 20;
            this.RefDocLinkLabel.Text = "Ссылка на документ в МИС:";
            // 
            // CdaLinkdocsSanatoryCardVcLibListView
            // 
            this.CdaLinkdocsSanatoryCardVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaLinkdocsSanatoryCardVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaLinkdocsSanatoryCardVcLibListView.FullRowSelect = true;
            this.CdaLinkdocsSanatoryCardVcLibListView.GridLines = true;
            this.CdaLinkdocsSanatoryCardVcLibListView.HeaderImages = null;
            this.CdaLinkdocsSanatoryCardVcLibListView.HideSelection = false;
            this.CdaLinkdocsSanatoryCardVcLibListView.Location = new System.Drawing.Point(13, 23);
            this.CdaLinkdocsSanatoryCardVcLibListView.MultiSelect = false;
            this.CdaLinkdocsSanatoryCardVcLibListView.Name = "CdaLinkdocsSanatoryCardVcLibListView";
            this.CdaLinkdocsSanatoryCardVcLibListView.OwnerDraw = true;
            this.CdaLinkdocsSanatoryCardVcLibListView.SelectedObject = null;
            this.CdaLinkdocsSanatoryCardVcLibListView.ShowItemToolTips = true;
            this.CdaLinkdocsSanatoryCardVcLibListView.Size = new System.Drawing.Size(417, 163);
            this.CdaLinkdocsSanatoryCardVcLibListView.StyleType = null;
            this.CdaLinkdocsSanatoryCardVcLibListView.TabIndex = 21;
            this.CdaLinkdocsSanatoryCardVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaLinkdocsSanatoryCardVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaLinkdocsSanatoryCardVcLibListView.ViewFilter = null;
            this.CdaLinkdocsSanatoryCardVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaLinkdocsSanatoryCardVcLibListView_MouseDoubleClick_1);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // CdaSectionLinkdocsChildSanCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaLinkdocsSanatoryCardVcLibListView);
            this.Controls.Add(this.RefDocLinkLabel);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(444, 197);
            this.MinimumSize = new System.Drawing.Size(444, 197);
            this.Name = "CdaSectionLinkdocsSanatoryCardForm";
            this.Size = new System.Drawing.Size(444, 197);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label RefDocLinkLabel;
        //Linkdoc
        protected PriteTra.UI.VCLibListView CdaLinkdocsSanatoryCardVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		}
	}
