using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Конструктор класса "Связанный документ" ("Медицинское заключение о выявлении у гражданина ВИЧ-инфекции" / "Справка об отсутствии контактов с лицами, инфекционными больными")
	/// </summary>
	public partial class CdaConnectedDocForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusSlm365Label = new System.Windows.Forms.Label();
			this.IssueDateLabel = new System.Windows.Forms.Label();
			this.DocDescriptionLabel = new System.Windows.Forms.Label();
			this.DocSeriesLabel = new System.Windows.Forms.Label();
			this.DocNumberLabel = new System.Windows.Forms.Label();
			this.RefDocLinkLabel = new System.Windows.Forms.Label();
			this.EhrRusSlm365RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IssueDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CardNoteRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusSlm365Label
			// 
			this.EhrRusSlm365Label.AutoSize = true;
			this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 10);
			this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
			this.EhrRusSlm365Label.Size = new System.Drawing.Size(86, 13);
			this.EhrRusSlm365Label.TabIndex = 0;
			this.EhrRusSlm365Label.Text = "Вид документа:";
			// 
			// IssueDateLabel
			// 
			this.IssueDateLabel.AutoSize = true;
			this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.IssueDateLabel.Location = new System.Drawing.Point(12, 35);
			this.IssueDateLabel.Name = "IssueDateLabel";
			this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
			this.IssueDateLabel.TabIndex = 2;
			this.IssueDateLabel.Text = "Дата выдачи:";
			// 
			// DocDescriptionLabel
			// 
			this.DocDescriptionLabel.AutoSize = true;
			this.DocDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocDescriptionLabel.Location = new System.Drawing.Point(12, 141);
			this.DocDescriptionLabel.Name = "DocDescriptionLabel";
			this.DocDescriptionLabel.Size = new System.Drawing.Size(117, 13);
			this.DocDescriptionLabel.TabIndex = 4;
			this.DocDescriptionLabel.Text = "Описание документа:";
			// 
			// DocSeriesLabel
			// 
			this.DocSeriesLabel.AutoSize = true;
			this.DocSeriesLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocSeriesLabel.Location = new System.Drawing.Point(12, 61);
			this.DocSeriesLabel.Name = "DocSeriesLabel";
			this.DocSeriesLabel.Size = new System.Drawing.Size(98, 13);
			this.DocSeriesLabel.TabIndex = 6;
			this.DocSeriesLabel.Text = "Серия документа:";
			// 
			// DocNumberLabel
			// 
			this.DocNumberLabel.AutoSize = true;
			this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocNumberLabel.Location = new System.Drawing.Point(12, 86);
			this.DocNumberLabel.Name = "DocNumberLabel";
			this.DocNumberLabel.Size = new System.Drawing.Size(101, 13);
			this.DocNumberLabel.TabIndex = 8;
			this.DocNumberLabel.Text = "Номер документа:";
			// 
			// RefDocLinkLabel
			// 
			this.RefDocLinkLabel.AutoSize = true;
			this.RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.RefDocLinkLabel.Location = new System.Drawing.Point(12, 112);
			this.RefDocLinkLabel.Name = "RefDocLinkLabel";
			this.RefDocLinkLabel.Size = new System.Drawing.Size(151, 13);
			this.RefDocLinkLabel.TabIndex = 10;
			this.RefDocLinkLabel.Text = "Ссылка на документ в МИС:";
			// 
			// EhrRusSlm365RaldaViaLinkBox
			// 
			this.EhrRusSlm365RaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusSlm365RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSlm365RaldaViaLinkBox.EnteredText = "";
			this.EhrRusSlm365RaldaViaLinkBox.Location = new System.Drawing.Point(240, 10);
			this.EhrRusSlm365RaldaViaLinkBox.Name = "EhrRusSlm365RaldaViaLinkBox";
			this.EhrRusSlm365RaldaViaLinkBox.Size = new System.Drawing.Size(503, 20);
			this.EhrRusSlm365RaldaViaLinkBox.TabIndex = 0;
			this.EhrRusSlm365RaldaViaLinkBox.OnEdited += new System.EventHandler(this.EhrRusSlm365RaldaViaLinkBox_OnEdited);
			// 
			// IssueDateRaldaViaDateBox
			// 
			this.IssueDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IssueDateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.IssueDateRaldaViaDateBox.Location = new System.Drawing.Point(240, 35);
			this.IssueDateRaldaViaDateBox.Name = "IssueDateRaldaViaDateBox";
			this.IssueDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.IssueDateRaldaViaDateBox.TabIndex = 1;
			// 
			// DocSeriesDbcTextBox
			// 
			this.DocSeriesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(240, 61);
			this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
			this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(503, 20);
			this.DocSeriesDbcTextBox.TabIndex = 2;
			// 
			// DocNumberDbcTextBox
			// 
			this.DocNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DocNumberDbcTextBox.Location = new System.Drawing.Point(240, 86);
			this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			this.DocNumberDbcTextBox.Size = new System.Drawing.Size(503, 20);
			this.DocNumberDbcTextBox.TabIndex = 3;
			// 
			// DocDescriptionDbcTextBox
			// 
			this.DocDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DocDescriptionDbcTextBox.Location = new System.Drawing.Point(240, 138);
			this.DocDescriptionDbcTextBox.Multiline = true;
			this.DocDescriptionDbcTextBox.Name = "DocDescriptionDbcTextBox";
			this.DocDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DocDescriptionDbcTextBox.Size = new System.Drawing.Size(503, 51);
			this.DocDescriptionDbcTextBox.TabIndex = 11;
			// 
			// CardNoteRaldaViaLinkBox
			// 
			this.CardNoteRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CardNoteRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CardNoteRaldaViaLinkBox.EnteredText = "";
			this.CardNoteRaldaViaLinkBox.Location = new System.Drawing.Point(240, 112);
			this.CardNoteRaldaViaLinkBox.Name = "CardNoteRaldaViaLinkBox";
			this.CardNoteRaldaViaLinkBox.Size = new System.Drawing.Size(503, 20);
			this.CardNoteRaldaViaLinkBox.TabIndex = 12;
			this.CardNoteRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.CardNoteRaldaViaLinkBox_OnSelecting);
			// 
			// CdaConnectedDocForm
			// 
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CardNoteRaldaViaLinkBox);
			this.Controls.Add(this.DocDescriptionDbcTextBox);
			this.Controls.Add(this.EhrRusSlm365Label);
			this.Controls.Add(this.EhrRusSlm365RaldaViaLinkBox);
			this.Controls.Add(this.IssueDateLabel);
			this.Controls.Add(this.IssueDateRaldaViaDateBox);
			this.Controls.Add(this.DocDescriptionLabel);
			this.Controls.Add(this.DocSeriesLabel);
			this.Controls.Add(this.DocSeriesDbcTextBox);
			this.Controls.Add(this.DocNumberLabel);
			this.Controls.Add(this.DocNumberDbcTextBox);
			this.Controls.Add(this.RefDocLinkLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(749, 197);
			this.MinimumSize = new System.Drawing.Size(749, 197);
			this.Name = "CdaConnectedDocForm";
			this.Size = new System.Drawing.Size(749, 197);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label EhrRusSlm365Label;
		private PriteTra.UI.VCLibLinkBox EhrRusSlm365RaldaViaLinkBox;
		private System.Windows.Forms.Label IssueDateLabel;
		private PriteTra.UI.VCLibDateBox IssueDateRaldaViaDateBox;
		private System.Windows.Forms.Label DocDescriptionLabel;
		private System.Windows.Forms.Label DocSeriesLabel;
		private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;
		private System.Windows.Forms.Label DocNumberLabel;
		private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
		private System.Windows.Forms.Label RefDocLinkLabel;
		private PriteTra.UI.DbcTextBox DocDescriptionDbcTextBox;
		private PriteTra.UI.VCLibLinkBox CardNoteRaldaViaLinkBox;
	}
}
