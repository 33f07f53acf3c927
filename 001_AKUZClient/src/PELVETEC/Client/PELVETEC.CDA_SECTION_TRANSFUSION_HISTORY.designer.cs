namespace AKUZ.Client
{
	partial class CdaSectionTransfusionHistoryForm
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
		/// Gets optional data for control EhrRusGrp472VCLibLinkBox.
		/// </summary> 
		private AKUZ.Entities.CDA_SECTION_TRANSFUSION_HISTORY CdaSectionTransfusionHistory
		{ 
			get
			{
				return (AKUZ.Entities.CDA_SECTION_TRANSFUSION_HISTORY)DataObjectAtPath;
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
            this.EhrRusGrp472Label = new System.Windows.Forms.Label();
            this.CdaPreviousBloodTransfusionssLabel = new System.Windows.Forms.Label();
            this.DateReactionLabel = new System.Windows.Forms.Label();
            this.EhrRusT223619B9QLabel = new System.Windows.Forms.Label();
            this.CdaPreviouslyOccuringComlicationssLabel = new System.Windows.Forms.Label();
            this.EhrRusGrp472VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaPreviousBloodTransfusionssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DateReactionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusT223619B9QVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaPreviouslyOccuringComlicationssDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusGrp472Label
            // 
            this.EhrRusGrp472Label.AutoSize = true;
            this.EhrRusGrp472Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGrp472Label.Location = new System.Drawing.Point(12, 27);
            this.EhrRusGrp472Label.Name = "EhrRusGrp472Label";
            this.EhrRusGrp472Label.Size = new System.Drawing.Size(319, 13);
            this.EhrRusGrp472Label.TabIndex = 2;
            this.EhrRusGrp472Label.Text = "Группы крови для учета сигнальной информации о пациенте:";
            // 
            // CdaPreviousBloodTransfusionssLabel
            // 
            this.CdaPreviousBloodTransfusionssLabel.AutoSize = true;
            this.CdaPreviousBloodTransfusionssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreviousBloodTransfusionssLabel.Location = new System.Drawing.Point(12, 78);
            this.CdaPreviousBloodTransfusionssLabel.Name = "CdaPreviousBloodTransfusionssLabel";
            this.CdaPreviousBloodTransfusionssLabel.Size = new System.Drawing.Size(308, 13);
            this.CdaPreviousBloodTransfusionssLabel.TabIndex = 8;
            this.CdaPreviousBloodTransfusionssLabel.Text = "Ранее проведенные переливания крови и ее компонентов:";
            // 
            // DateReactionLabel
            // 
            this.DateReactionLabel.AutoSize = true;
            this.DateReactionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateReactionLabel.Location = new System.Drawing.Point(12, 189);
            this.DateReactionLabel.Name = "DateReactionLabel";
            this.DateReactionLabel.Size = new System.Drawing.Size(162, 13);
            this.DateReactionLabel.TabIndex = 10;
            this.DateReactionLabel.Text = "Дата возникновения реакции:";
            // 
            // EhrRusT223619B9QLabel
            // 
            this.EhrRusT223619B9QLabel.AutoSize = true;
            this.EhrRusT223619B9QLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusT223619B9QLabel.Location = new System.Drawing.Point(12, 232);
            this.EhrRusT223619B9QLabel.Name = "EhrRusT223619B9QLabel";
            this.EhrRusT223619B9QLabel.Size = new System.Drawing.Size(183, 13);
            this.EhrRusT223619B9QLabel.TabIndex = 12;
            this.EhrRusT223619B9QLabel.Text = "Осложнения при гемотрансфузии:";
            // 
            // CdaPreviouslyOccuringComlicationssLabel
            // 
            this.CdaPreviouslyOccuringComlicationssLabel.AutoSize = true;
            this.CdaPreviouslyOccuringComlicationssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreviouslyOccuringComlicationssLabel.Location = new System.Drawing.Point(12, 269);
            this.CdaPreviouslyOccuringComlicationssLabel.Name = "CdaPreviouslyOccuringComlicationssLabel";
            this.CdaPreviouslyOccuringComlicationssLabel.Size = new System.Drawing.Size(394, 13);
            this.CdaPreviouslyOccuringComlicationssLabel.TabIndex = 14;
            this.CdaPreviouslyOccuringComlicationssLabel.Text = "Ранее возникавшие осложнения при переливании крови и ее компонентов:";
            // 
            // EhrRusGrp472VCLibLinkBox
            // 
            this.EhrRusGrp472VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusGrp472VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGrp472VCLibLinkBox.EnteredText = "";
            this.EhrRusGrp472VCLibLinkBox.Location = new System.Drawing.Point(349, 27);
            this.EhrRusGrp472VCLibLinkBox.Name = "EhrRusGrp472VCLibLinkBox";
            this.EhrRusGrp472VCLibLinkBox.Size = new System.Drawing.Size(138, 20);
            this.EhrRusGrp472VCLibLinkBox.TabIndex = 0;
            // 
            // CdaPreviousBloodTransfusionssDbcListView2
            // 
            this.CdaPreviousBloodTransfusionssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPreviousBloodTransfusionssDbcListView2.CanOpenObjects = true;
            this.CdaPreviousBloodTransfusionssDbcListView2.ForceReadOnly = false;
            this.CdaPreviousBloodTransfusionssDbcListView2.FullRowSelect = true;
            this.CdaPreviousBloodTransfusionssDbcListView2.GridLines = true;
            this.CdaPreviousBloodTransfusionssDbcListView2.HideSelection = false;
            this.CdaPreviousBloodTransfusionssDbcListView2.Location = new System.Drawing.Point(263, 111);
            this.CdaPreviousBloodTransfusionssDbcListView2.Name = "CdaPreviousBloodTransfusionssDbcListView2";
            this.CdaPreviousBloodTransfusionssDbcListView2.OwnerDraw = true;
            this.CdaPreviousBloodTransfusionssDbcListView2.SelectedObject = null;
            this.CdaPreviousBloodTransfusionssDbcListView2.ShowItemToolTips = true;
            this.CdaPreviousBloodTransfusionssDbcListView2.Size = new System.Drawing.Size(224, 65);
            this.CdaPreviousBloodTransfusionssDbcListView2.StyleType = null;
            this.CdaPreviousBloodTransfusionssDbcListView2.TabIndex = 1;
            this.CdaPreviousBloodTransfusionssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPreviousBloodTransfusionssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // DateReactionVCLibDateBox
            // 
            this.DateReactionVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateReactionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateReactionVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateReactionVCLibDateBox.Location = new System.Drawing.Point(263, 189);
            this.DateReactionVCLibDateBox.Name = "DateReactionVCLibDateBox";
            this.DateReactionVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateReactionVCLibDateBox.TabIndex = 2;
            // 
            // EhrRusT223619B9QVCLibLinkBox
            // 
            this.EhrRusT223619B9QVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusT223619B9QVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusT223619B9QVCLibLinkBox.EnteredText = "";
            this.EhrRusT223619B9QVCLibLinkBox.Location = new System.Drawing.Point(263, 232);
            this.EhrRusT223619B9QVCLibLinkBox.Name = "EhrRusT223619B9QVCLibLinkBox";
            this.EhrRusT223619B9QVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusT223619B9QVCLibLinkBox.TabIndex = 3;
            // 
            // CdaPreviouslyOccuringComlicationssDbcListView2
            // 
            this.CdaPreviouslyOccuringComlicationssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPreviouslyOccuringComlicationssDbcListView2.CanOpenObjects = true;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.ForceReadOnly = false;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.FullRowSelect = true;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.GridLines = true;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.HideSelection = false;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.Location = new System.Drawing.Point(263, 294);
            this.CdaPreviouslyOccuringComlicationssDbcListView2.Name = "CdaPreviouslyOccuringComlicationssDbcListView2";
            this.CdaPreviouslyOccuringComlicationssDbcListView2.OwnerDraw = true;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.SelectedObject = null;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.ShowItemToolTips = true;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.Size = new System.Drawing.Size(224, 66);
            this.CdaPreviouslyOccuringComlicationssDbcListView2.StyleType = null;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.TabIndex = 4;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaPreviouslyOccuringComlicationssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPreviouslyOccuringComlicationssDbcListView2_OnAdd);
            // 
            // CdaSectionTransfusionHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusGrp472Label);
            this.Controls.Add(this.EhrRusGrp472VCLibLinkBox);
            this.Controls.Add(this.CdaPreviousBloodTransfusionssLabel);
            this.Controls.Add(this.CdaPreviousBloodTransfusionssDbcListView2);
            this.Controls.Add(this.DateReactionLabel);
            this.Controls.Add(this.DateReactionVCLibDateBox);
            this.Controls.Add(this.EhrRusT223619B9QLabel);
            this.Controls.Add(this.EhrRusT223619B9QVCLibLinkBox);
            this.Controls.Add(this.CdaPreviouslyOccuringComlicationssLabel);
            this.Controls.Add(this.CdaPreviouslyOccuringComlicationssDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaSectionTransfusionHistoryForm";
            this.Size = new System.Drawing.Size(490, 371);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		protected override void CustomInitControls()
		{
			this.EhrRusGrp472VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_TRANSFUSION_HISTORY.sipEhrRusGrp472);

			this.Connect(EhrRusGrp472VCLibLinkBox);
            
		
			this.CdaPreviousBloodTransfusionssDbcListView2.SetDataPath((new PriteTra.Expression.Path((AKUZ.Entities.CDA_SECTION_TRANSFUSION_HISTORY.sicCdaPreviousBloodTransfusionss))));

			this.Connect(CdaPreviousBloodTransfusionssDbcListView2);
            
		
			this.DateReactionVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_TRANSFUSION_HISTORY.siaDateReaction);

			this.Connect(DateReactionVCLibDateBox);
            
		
			this.EhrRusT223619B9QVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_TRANSFUSION_HISTORY.sipEhrRusT223619B9Q);

			this.Connect(EhrRusT223619B9QVCLibLinkBox);
            
		
			this.CdaPreviouslyOccuringComlicationssDbcListView2.SetDataPath((new PriteTra.Expression.Path((AKUZ.Entities.CDA_SECTION_TRANSFUSION_HISTORY.sicCdaPreviouslyOccuringComlicationss))));

			this.Connect(CdaPreviouslyOccuringComlicationssDbcListView2);
            
		}

		private PriteTra.UI.VCLibLinkBox EhrRusGrp472VCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaPreviousBloodTransfusionssDbcListView2;
		private PriteTra.UI.VCLibDateBox DateReactionVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusT223619B9QVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaPreviouslyOccuringComlicationssDbcListView2;
		private System.Windows.Forms.Label EhrRusGrp472Label;
		private System.Windows.Forms.Label CdaPreviousBloodTransfusionssLabel;
		private System.Windows.Forms.Label DateReactionLabel;
		private System.Windows.Forms.Label EhrRusT223619B9QLabel;
		private System.Windows.Forms.Label CdaPreviouslyOccuringComlicationssLabel;
	}
}
