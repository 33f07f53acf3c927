namespace AKUZ.Client
{
	partial class CdaClinicalScaleInfoForm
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
			this.ClinicalScaleDateLabel = new System.Windows.Forms.Label();
			this.ClinicalScaleResultLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
			this.CdaClinicalScaleParametersLabel = new System.Windows.Forms.Label();
			this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ClinicalScaleDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ClinicalScaleResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaClinicalScaleParametersDbcListView2 = new PriteTra.UI.DbcListView2();
			this.ClinicalScaleTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CommentaryIinterpretationOfResult = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusEhndeh99siLabel
			// 
			this.EhrRusEhndeh99siLabel.AutoSize = true;
			this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(12, 15);
			this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
			this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(212, 13);
			this.EhrRusEhndeh99siLabel.TabIndex = 2;
			this.EhrRusEhndeh99siLabel.Text = "Тип клинической шкалы или опросника:";
			// 
			// ClinicalScaleDateLabel
			// 
			this.ClinicalScaleDateLabel.AutoSize = true;
			this.ClinicalScaleDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.ClinicalScaleDateLabel.Location = new System.Drawing.Point(12, 68);
			this.ClinicalScaleDateLabel.MaximumSize = new System.Drawing.Size(250, 50);
			this.ClinicalScaleDateLabel.Name = "ClinicalScaleDateLabel";
			this.ClinicalScaleDateLabel.Size = new System.Drawing.Size(249, 26);
			this.ClinicalScaleDateLabel.TabIndex = 4;
			this.ClinicalScaleDateLabel.Text = "Дата и время расчета клинической шкалы или опросника:";
			// 
			// ClinicalScaleResultLabel
			// 
			this.ClinicalScaleResultLabel.AutoSize = true;
			this.ClinicalScaleResultLabel.BackColor = System.Drawing.Color.Transparent;
			this.ClinicalScaleResultLabel.Location = new System.Drawing.Point(12, 112);
			this.ClinicalScaleResultLabel.Name = "ClinicalScaleResultLabel";
			this.ClinicalScaleResultLabel.Size = new System.Drawing.Size(288, 13);
			this.ClinicalScaleResultLabel.TabIndex = 8;
			this.ClinicalScaleResultLabel.Text = "Результат расчета клинической шкалы или опросника:";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(148, 137);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 10;
			this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(12, 171);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(311, 13);
			this.PostLabel.TabIndex = 12;
			this.PostLabel.Text = "Сведения о медицинском работнике, проводившем оценку:";
			// 
			// EhrRusBl1q5ar6fuLabel
			// 
			this.EhrRusBl1q5ar6fuLabel.AutoSize = true;
			this.EhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(12, 232);
			this.EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
			this.EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(374, 13);
			this.EhrRusBl1q5ar6fuLabel.TabIndex = 14;
			this.EhrRusBl1q5ar6fuLabel.Text = "Интерпретация результата расчета клинической шкалы или опросника:";
			// 
			// CdaClinicalScaleParametersLabel
			// 
			this.CdaClinicalScaleParametersLabel.AutoSize = true;
			this.CdaClinicalScaleParametersLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaClinicalScaleParametersLabel.Location = new System.Drawing.Point(12, 366);
			this.CdaClinicalScaleParametersLabel.Name = "CdaClinicalScaleParametersLabel";
			this.CdaClinicalScaleParametersLabel.Size = new System.Drawing.Size(244, 13);
			this.CdaClinicalScaleParametersLabel.TabIndex = 16;
			this.CdaClinicalScaleParametersLabel.Text = "Параметр клинической шкалы или опросника:";
			// 
			// EhrRusEhndeh99siVCLibLinkBox
			// 
			this.EhrRusEhndeh99siVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
			this.EhrRusEhndeh99siVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(15, 34);
			this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
			this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(449, 20);
			this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 0;
			// 
			// ClinicalScaleDateVCLibDateBox
			// 
			this.ClinicalScaleDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ClinicalScaleDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ClinicalScaleDateVCLibDateBox.Location = new System.Drawing.Point(267, 68);
			this.ClinicalScaleDateVCLibDateBox.Name = "ClinicalScaleDateVCLibDateBox";
			this.ClinicalScaleDateVCLibDateBox.Size = new System.Drawing.Size(115, 20);
			this.ClinicalScaleDateVCLibDateBox.TabIndex = 1;
			// 
			// ClinicalScaleResultDbcTextBox
			// 
			this.ClinicalScaleResultDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ClinicalScaleResultDbcTextBox.Location = new System.Drawing.Point(15, 134);
			this.ClinicalScaleResultDbcTextBox.Multiline = true;
			this.ClinicalScaleResultDbcTextBox.Name = "ClinicalScaleResultDbcTextBox";
			this.ClinicalScaleResultDbcTextBox.Size = new System.Drawing.Size(127, 20);
			this.ClinicalScaleResultDbcTextBox.TabIndex = 3;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(280, 134);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(184, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 4;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(15, 197);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(449, 20);
			this.PostVCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusBl1q5ar6fuVCLibLinkBox
			// 
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.EhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(15, 258);
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Name = "EhrRusBl1q5ar6fuVCLibLinkBox";
			this.EhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(449, 20);
			this.EhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 6;
			// 
			// CdaClinicalScaleParametersDbcListView2
			// 
			this.CdaClinicalScaleParametersDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.CdaClinicalScaleParametersDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaClinicalScaleParametersDbcListView2.CanOpenObjects = true;
			this.CdaClinicalScaleParametersDbcListView2.ForceReadOnly = false;
			this.CdaClinicalScaleParametersDbcListView2.FullRowSelect = true;
			this.CdaClinicalScaleParametersDbcListView2.GridLines = true;
			this.CdaClinicalScaleParametersDbcListView2.HideSelection = false;
			this.CdaClinicalScaleParametersDbcListView2.Location = new System.Drawing.Point(15, 385);
			this.CdaClinicalScaleParametersDbcListView2.Name = "CdaClinicalScaleParametersDbcListView2";
			this.CdaClinicalScaleParametersDbcListView2.SelectedObject = null;
			this.CdaClinicalScaleParametersDbcListView2.ShowItemToolTips = true;
			this.CdaClinicalScaleParametersDbcListView2.Size = new System.Drawing.Size(449, 94);
			this.CdaClinicalScaleParametersDbcListView2.StyleType = null;
			this.CdaClinicalScaleParametersDbcListView2.TabIndex = 8;
			this.CdaClinicalScaleParametersDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaClinicalScaleParametersDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// ClinicalScaleTimeVCLibDateBox
			// 
			this.ClinicalScaleTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ClinicalScaleTimeVCLibDateBox.ButtonVisible = false;
			this.ClinicalScaleTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.ClinicalScaleTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ClinicalScaleTimeVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ClinicalScaleTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.ClinicalScaleTimeVCLibDateBox.Location = new System.Drawing.Point(388, 68);
			this.ClinicalScaleTimeVCLibDateBox.Name = "ClinicalScaleTimeVCLibDateBox";
			this.ClinicalScaleTimeVCLibDateBox.Size = new System.Drawing.Size(76, 20);
			this.ClinicalScaleTimeVCLibDateBox.TabIndex = 2;
			// 
			// CommentaryIinterpretationOfResult
			// 
			this.CommentaryIinterpretationOfResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CommentaryIinterpretationOfResult.Location = new System.Drawing.Point(15, 313);
			this.CommentaryIinterpretationOfResult.Multiline = true;
			this.CommentaryIinterpretationOfResult.Name = "CommentaryIinterpretationOfResult";
			this.CommentaryIinterpretationOfResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.CommentaryIinterpretationOfResult.Size = new System.Drawing.Size(449, 41);
			this.CommentaryIinterpretationOfResult.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(12, 294);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(225, 13);
			this.label1.TabIndex = 98;
			this.label1.Text = "Комментарий к интерпретации результата";
			// 
			// CdaClinicalScaleInfoForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CommentaryIinterpretationOfResult);
			this.Controls.Add(this.ClinicalScaleTimeVCLibDateBox);
			this.Controls.Add(this.EhrRusEhndeh99siLabel);
			this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
			this.Controls.Add(this.ClinicalScaleDateLabel);
			this.Controls.Add(this.ClinicalScaleDateVCLibDateBox);
			this.Controls.Add(this.ClinicalScaleResultLabel);
			this.Controls.Add(this.ClinicalScaleResultDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.EhrRusBl1q5ar6fuLabel);
			this.Controls.Add(this.EhrRusBl1q5ar6fuVCLibLinkBox);
			this.Controls.Add(this.CdaClinicalScaleParametersLabel);
			this.Controls.Add(this.CdaClinicalScaleParametersDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaClinicalScaleInfoForm";
			this.Size = new System.Drawing.Size(482, 491);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox ClinicalScaleDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox ClinicalScaleResultDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusBl1q5ar6fuVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaClinicalScaleParametersDbcListView2;
		private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
		private System.Windows.Forms.Label ClinicalScaleDateLabel;
		private System.Windows.Forms.Label ClinicalScaleResultLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
		private System.Windows.Forms.Label CdaClinicalScaleParametersLabel;
		private PriteTra.UI.VCLibDateBox ClinicalScaleTimeVCLibDateBox;
		private PriteTra.UI.DbcTextBox CommentaryIinterpretationOfResult;
		private System.Windows.Forms.Label label1;
	}
}
