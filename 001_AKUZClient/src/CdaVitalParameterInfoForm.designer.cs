using PriteTra.UI;
namespace AKUZ.Client
{
	partial class CdaVitalParameterInfoForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
			this.MeasureDateLabel = new System.Windows.Forms.Label();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.ParameterValueLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.LateralityLabel = new System.Windows.Forms.Label();
			this.IndexNumberLabel = new System.Windows.Forms.Label();
			this.ReferenceIntervalDescriptionLabel = new System.Windows.Forms.Label();
			this.LowBorderRefLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLowRefLabel = new System.Windows.Forms.Label();
			this.HightBorderRefLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJHighRefLabel = new System.Windows.Forms.Label();
			this.EhrRus672CB5S1Q8VCLibLinkBox = new VCLibLinkBox();
			this.MeasureDateVCLibDateBox = new VCLibDateBox();
			this.CommentDbcTextBox = new DbcTextBox();
			this.ParameterValueDbcTextBox = new DbcTextBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new VCLibLinkBox();
			this.IndexNumberDbcTextBox = new DbcTextBox();
			this.ReferenceIntervalDescriptionDbcTextBox = new DbcTextBox();
			this.LowBorderRefDbcTextBox = new DbcTextBox();
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox = new VCLibLinkBox();
			this.HightBorderRefDbcTextBox = new DbcTextBox();
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox = new VCLibLinkBox();
			this.EhrRusHernvl27b8LibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LateralityDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus672CB5S1Q8Label
			// 
			this.EhrRus672CB5S1Q8Label.AutoSize = true;
			this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(12, 12);
			this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
			this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(118, 13);
			this.EhrRus672CB5S1Q8Label.TabIndex = 2;
			this.EhrRus672CB5S1Q8Label.Text = "Витальный параметр:";
			// 
			// MeasureDateLabel
			// 
			this.MeasureDateLabel.AutoSize = true;
			this.MeasureDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.MeasureDateLabel.Location = new System.Drawing.Point(14, 70);
			this.MeasureDateLabel.Name = "MeasureDateLabel";
			this.MeasureDateLabel.Size = new System.Drawing.Size(95, 13);
			this.MeasureDateLabel.TabIndex = 4;
			this.MeasureDateLabel.Text = "Дата измерения:";
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentLabel.Location = new System.Drawing.Point(16, 120);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(225, 13);
			this.CommentLabel.TabIndex = 6;
			this.CommentLabel.Text = "Комментарии врача к собранным данным:";
			// 
			// ParameterValueLabel
			// 
			this.ParameterValueLabel.AutoSize = true;
			this.ParameterValueLabel.BackColor = System.Drawing.Color.Transparent;
			this.ParameterValueLabel.Location = new System.Drawing.Point(14, 188);
			this.ParameterValueLabel.Name = "ParameterValueLabel";
			this.ParameterValueLabel.Size = new System.Drawing.Size(116, 13);
			this.ParameterValueLabel.TabIndex = 8;
			this.ParameterValueLabel.Text = "Значение параметра:";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(14, 214);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 10;
			this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
			// 
			// LateralityLabel
			// 
			this.LateralityLabel.AutoSize = true;
			this.LateralityLabel.BackColor = System.Drawing.Color.Transparent;
			this.LateralityLabel.Location = new System.Drawing.Point(14, 245);
			this.LateralityLabel.Name = "LateralityLabel";
			this.LateralityLabel.Size = new System.Drawing.Size(88, 13);
			this.LateralityLabel.TabIndex = 12;
			this.LateralityLabel.Text = "Латеральность:";
			// 
			// IndexNumberLabel
			// 
			this.IndexNumberLabel.AutoSize = true;
			this.IndexNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.IndexNumberLabel.Location = new System.Drawing.Point(16, 319);
			this.IndexNumberLabel.Name = "IndexNumberLabel";
			this.IndexNumberLabel.Size = new System.Drawing.Size(109, 13);
			this.IndexNumberLabel.TabIndex = 14;
			this.IndexNumberLabel.Text = "Порядковый номер:";
			// 
			// ReferenceIntervalDescriptionLabel
			// 
			this.ReferenceIntervalDescriptionLabel.AutoSize = true;
			this.ReferenceIntervalDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReferenceIntervalDescriptionLabel.Location = new System.Drawing.Point(14, 351);
			this.ReferenceIntervalDescriptionLabel.Name = "ReferenceIntervalDescriptionLabel";
			this.ReferenceIntervalDescriptionLabel.Size = new System.Drawing.Size(191, 13);
			this.ReferenceIntervalDescriptionLabel.TabIndex = 16;
			this.ReferenceIntervalDescriptionLabel.Text = "Описание референтного интервала:";
			// 
			// LowBorderRefLabel
			// 
			this.LowBorderRefLabel.AutoSize = true;
			this.LowBorderRefLabel.BackColor = System.Drawing.Color.Transparent;
			this.LowBorderRefLabel.Location = new System.Drawing.Point(16, 434);
			this.LowBorderRefLabel.Name = "LowBorderRefLabel";
			this.LowBorderRefLabel.Size = new System.Drawing.Size(225, 13);
			this.LowBorderRefLabel.TabIndex = 18;
			this.LowBorderRefLabel.Text = "Нижняя граница референтного интервала:";
			// 
			// EhrRusS0JLHGTLBJLowRefLabel
			// 
			this.EhrRusS0JLHGTLBJLowRefLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLowRefLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLowRefLabel.Location = new System.Drawing.Point(138, 463);
			this.EhrRusS0JLHGTLBJLowRefLabel.Name = "EhrRusS0JLHGTLBJLowRefLabel";
			this.EhrRusS0JLHGTLBJLowRefLabel.Size = new System.Drawing.Size(114, 13);
			this.EhrRusS0JLHGTLBJLowRefLabel.TabIndex = 20;
			this.EhrRusS0JLHGTLBJLowRefLabel.Text = "Единицы измерения:";
			// 
			// HightBorderRefLabel
			// 
			this.HightBorderRefLabel.AutoSize = true;
			this.HightBorderRefLabel.BackColor = System.Drawing.Color.Transparent;
			this.HightBorderRefLabel.Location = new System.Drawing.Point(14, 495);
			this.HightBorderRefLabel.Name = "HightBorderRefLabel";
			this.HightBorderRefLabel.Size = new System.Drawing.Size(227, 13);
			this.HightBorderRefLabel.TabIndex = 22;
			this.HightBorderRefLabel.Text = "Верхняя граница референтного интервала:";
			// 
			// EhrRusS0JLHGTLBJHighRefLabel
			// 
			this.EhrRusS0JLHGTLBJHighRefLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJHighRefLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJHighRefLabel.Location = new System.Drawing.Point(138, 518);
			this.EhrRusS0JLHGTLBJHighRefLabel.Name = "EhrRusS0JLHGTLBJHighRefLabel";
			this.EhrRusS0JLHGTLBJHighRefLabel.Size = new System.Drawing.Size(114, 13);
			this.EhrRusS0JLHGTLBJHighRefLabel.TabIndex = 24;
			this.EhrRusS0JLHGTLBJHighRefLabel.Text = "Единицы измерения:";
			// 
			// EhrRus672CB5S1Q8VCLibLinkBox
			// 
			this.EhrRus672CB5S1Q8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(17, 37);
			this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(348, 20);
			this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 0;
			// 
			// MeasureDateVCLibDateBox
			// 
			this.MeasureDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MeasureDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.MeasureDateVCLibDateBox.Location = new System.Drawing.Point(17, 90);
			this.MeasureDateVCLibDateBox.Name = "MeasureDateVCLibDateBox";
			this.MeasureDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.MeasureDateVCLibDateBox.TabIndex = 1;
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.CommentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CommentDbcTextBox.Location = new System.Drawing.Point(17, 140);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.CommentDbcTextBox.Size = new System.Drawing.Size(348, 36);
			this.CommentDbcTextBox.TabIndex = 2;
			// 
			// ParameterValueDbcTextBox
			// 
			this.ParameterValueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ParameterValueDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ParameterValueDbcTextBox.Location = new System.Drawing.Point(153, 188);
			this.ParameterValueDbcTextBox.Name = "ParameterValueDbcTextBox";
			this.ParameterValueDbcTextBox.Size = new System.Drawing.Size(212, 20);
			this.ParameterValueDbcTextBox.TabIndex = 3;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(153, 215);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(212, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 4;
			// 
			// IndexNumberDbcTextBox
			// 
			this.IndexNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IndexNumberDbcTextBox.Location = new System.Drawing.Point(143, 316);
			this.IndexNumberDbcTextBox.Name = "IndexNumberDbcTextBox";
			this.IndexNumberDbcTextBox.Size = new System.Drawing.Size(81, 20);
			this.IndexNumberDbcTextBox.TabIndex = 7;
			// 
			// ReferenceIntervalDescriptionDbcTextBox
			// 
			this.ReferenceIntervalDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ReferenceIntervalDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ReferenceIntervalDescriptionDbcTextBox.Location = new System.Drawing.Point(17, 370);
			this.ReferenceIntervalDescriptionDbcTextBox.Multiline = true;
			this.ReferenceIntervalDescriptionDbcTextBox.Name = "ReferenceIntervalDescriptionDbcTextBox";
			this.ReferenceIntervalDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ReferenceIntervalDescriptionDbcTextBox.Size = new System.Drawing.Size(350, 51);
			this.ReferenceIntervalDescriptionDbcTextBox.TabIndex = 8;
			// 
			// LowBorderRefDbcTextBox
			// 
			this.LowBorderRefDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LowBorderRefDbcTextBox.Location = new System.Drawing.Point(17, 461);
			this.LowBorderRefDbcTextBox.Name = "LowBorderRefDbcTextBox";
			this.LowBorderRefDbcTextBox.Size = new System.Drawing.Size(111, 20);
			this.LowBorderRefDbcTextBox.TabIndex = 9;
			// 
			// EhrRusS0JLHGTLBJLowRefVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox.Location = new System.Drawing.Point(258, 461);
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox.Name = "EhrRusS0JLHGTLBJLowRefVCLibLinkBox";
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox.Size = new System.Drawing.Size(109, 20);
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox.TabIndex = 10;
			// 
			// HightBorderRefDbcTextBox
			// 
			this.HightBorderRefDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HightBorderRefDbcTextBox.Location = new System.Drawing.Point(17, 515);
			this.HightBorderRefDbcTextBox.Name = "HightBorderRefDbcTextBox";
			this.HightBorderRefDbcTextBox.Size = new System.Drawing.Size(111, 20);
			this.HightBorderRefDbcTextBox.TabIndex = 11;
			// 
			// EhrRusS0JLHGTLBJHighRefVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox.Location = new System.Drawing.Point(258, 518);
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox.Name = "EhrRusS0JLHGTLBJHighRefVCLibLinkBox";
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox.Size = new System.Drawing.Size(109, 20);
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox.TabIndex = 12;
			// 
			// EhrRusHernvl27b8LibLinkBox
			// 
			this.EhrRusHernvl27b8LibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusHernvl27b8LibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusHernvl27b8LibLinkBox.EnteredText = "";
			this.EhrRusHernvl27b8LibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusHernvl27b8LibLinkBox.Location = new System.Drawing.Point(17, 272);
			this.EhrRusHernvl27b8LibLinkBox.Name = "EhrRusHernvl27b8LibLinkBox";
			this.EhrRusHernvl27b8LibLinkBox.Size = new System.Drawing.Size(348, 20);
			this.EhrRusHernvl27b8LibLinkBox.TabIndex = 5;
			this.EhrRusHernvl27b8LibLinkBox.Visible = false;
			// 
			// LateralityDbcTextBox
			// 
			this.LateralityDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.LateralityDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LateralityDbcTextBox.Location = new System.Drawing.Point(17, 261);
			this.LateralityDbcTextBox.Multiline = true;
			this.LateralityDbcTextBox.Name = "LateralityDbcTextBox";
			this.LateralityDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.LateralityDbcTextBox.Size = new System.Drawing.Size(348, 47);
			this.LateralityDbcTextBox.TabIndex = 6;
			this.LateralityDbcTextBox.Visible = false;
			// 
			// CdaVitalParameterInfoForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusHernvl27b8LibLinkBox);
			this.Controls.Add(this.EhrRus672CB5S1Q8Label);
			this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
			this.Controls.Add(this.MeasureDateLabel);
			this.Controls.Add(this.MeasureDateVCLibDateBox);
			this.Controls.Add(this.CommentLabel);
			this.Controls.Add(this.CommentDbcTextBox);
			this.Controls.Add(this.ParameterValueLabel);
			this.Controls.Add(this.ParameterValueDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.LateralityLabel);
			this.Controls.Add(this.LateralityDbcTextBox);
			this.Controls.Add(this.IndexNumberLabel);
			this.Controls.Add(this.IndexNumberDbcTextBox);
			this.Controls.Add(this.ReferenceIntervalDescriptionLabel);
			this.Controls.Add(this.ReferenceIntervalDescriptionDbcTextBox);
			this.Controls.Add(this.LowBorderRefLabel);
			this.Controls.Add(this.LowBorderRefDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLowRefLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox);
			this.Controls.Add(this.HightBorderRefLabel);
			this.Controls.Add(this.HightBorderRefDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJHighRefLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaVitalParameterInfoForm";
			this.Size = new System.Drawing.Size(379, 547);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		private VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
		private VCLibDateBox MeasureDateVCLibDateBox;
		private DbcTextBox CommentDbcTextBox;
		private DbcTextBox ParameterValueDbcTextBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private DbcTextBox IndexNumberDbcTextBox;
		private DbcTextBox ReferenceIntervalDescriptionDbcTextBox;
		private DbcTextBox LowBorderRefDbcTextBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJLowRefVCLibLinkBox;
		private DbcTextBox HightBorderRefDbcTextBox;
		private VCLibLinkBox EhrRusS0JLHGTLBJHighRefVCLibLinkBox;
		private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
		private System.Windows.Forms.Label MeasureDateLabel;
		private System.Windows.Forms.Label CommentLabel;
		private System.Windows.Forms.Label ParameterValueLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label LateralityLabel;
		private System.Windows.Forms.Label IndexNumberLabel;
		private System.Windows.Forms.Label ReferenceIntervalDescriptionLabel;
		private System.Windows.Forms.Label LowBorderRefLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLowRefLabel;
		private System.Windows.Forms.Label HightBorderRefLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJHighRefLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusHernvl27b8LibLinkBox;
		private PriteTra.UI.DbcTextBox LateralityDbcTextBox;
	}
}
