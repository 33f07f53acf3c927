namespace AKUZ.Client
{
	partial class CdaSectionLinkDiagnosisForm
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
			this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
			this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
			this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.MBKLabel = new PriteTra.UI.DbcLabel();
			this.DiagnosisdbcLabel = new PriteTra.UI.DbcLabel();
			this.DiagnosisLinkLabel = new System.Windows.Forms.LinkLabel();
			this.CdaSectionLinkDiagnosissDbcListView2 = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusApke6ar2v5Label
			// 
			this.EhrRusApke6ar2v5Label.AutoSize = true;
			this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(6, 9);
			this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
			this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
			this.EhrRusApke6ar2v5Label.TabIndex = 4;
			this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
			// 
			// EhrRusMk291qg5lnLabel
			// 
			this.EhrRusMk291qg5lnLabel.AutoSize = true;
			this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(6, 35);
			this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
			this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(211, 13);
			this.EhrRusMk291qg5lnLabel.TabIndex = 6;
			this.EhrRusMk291qg5lnLabel.Text = "Вид нозологической единицы диагноза:";
			// 
			// EhrRusApke6ar2v5VCLibLinkBox
			// 
			this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
			this.EhrRusApke6ar2v5VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(234, 6);
			this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
			this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(348, 20);
			this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusMk291qg5lnVCLibLinkBox
			// 
			this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
			this.EhrRusMk291qg5lnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(234, 32);
			this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
			this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(348, 20);
			this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(6, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Диагноз";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(6, 81);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Описание";
			// 
			// MBKLabel
			// 
			this.MBKLabel.AutoSize = true;
			this.MBKLabel.BackColor = System.Drawing.Color.Transparent;
			this.MBKLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 204);
			this.MBKLabel.Location = new System.Drawing.Point(231, 58);
			this.MBKLabel.Name = "MBKLabel";
			this.MBKLabel.Size = new System.Drawing.Size(11, 13);
			this.MBKLabel.TabIndex = 19;
			this.MBKLabel.Text = ".";
			// 
			// DiagnosisdbcLabel
			// 
			this.DiagnosisdbcLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisdbcLabel.BackColor = System.Drawing.SystemColors.Info;
			this.DiagnosisdbcLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DiagnosisdbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 204);
			this.DiagnosisdbcLabel.Location = new System.Drawing.Point(234, 79);
			this.DiagnosisdbcLabel.Name = "DiagnosisdbcLabel";
			this.DiagnosisdbcLabel.Size = new System.Drawing.Size(348, 181);
			this.DiagnosisdbcLabel.TabIndex = 19;
			this.DiagnosisdbcLabel.Text = ".";
			// 
			// DiagnosisLinkLabel
			// 
			this.DiagnosisLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisLinkLabel.AutoSize = true;
			this.DiagnosisLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisLinkLabel.Location = new System.Drawing.Point(524, 58);
			this.DiagnosisLinkLabel.Name = "DiagnosisLinkLabel";
			this.DiagnosisLinkLabel.Size = new System.Drawing.Size(58, 13);
			this.DiagnosisLinkLabel.TabIndex = 20;
			this.DiagnosisLinkLabel.TabStop = true;
			this.DiagnosisLinkLabel.Text = "Изменить";
			this.DiagnosisLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DiagnosisLinkLabel_LinkClicked);
			// 
			// CdaSectionLinkDiagnosissDbcListView2
			// 
			this.CdaSectionLinkDiagnosissDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaSectionLinkDiagnosissDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaSectionLinkDiagnosissDbcListView2.FullRowSelect = true;
			this.CdaSectionLinkDiagnosissDbcListView2.GridLines = true;
			this.CdaSectionLinkDiagnosissDbcListView2.HideSelection = false;
			this.CdaSectionLinkDiagnosissDbcListView2.Location = new System.Drawing.Point(234, 263);
			this.CdaSectionLinkDiagnosissDbcListView2.MultiSelect = false;
			this.CdaSectionLinkDiagnosissDbcListView2.Name = "CdaSectionLinkDiagnosissDbcListView2";
			this.CdaSectionLinkDiagnosissDbcListView2.OwnerDraw = true;
			this.CdaSectionLinkDiagnosissDbcListView2.SelectedObject = null;
			this.CdaSectionLinkDiagnosissDbcListView2.ShowItemToolTips = true;
			this.CdaSectionLinkDiagnosissDbcListView2.Size = new System.Drawing.Size(348, 157);
			this.CdaSectionLinkDiagnosissDbcListView2.StyleType = null;
			this.CdaSectionLinkDiagnosissDbcListView2.TabIndex = 21;
			this.CdaSectionLinkDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSectionLinkDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaSectionLinkDiagnosissDbcListView2.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Код МКБ";
			this.columnHeader2.Width = 344;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(6, 263);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "Осложнения/патологии";
			// 
			// CdaSectionLinkDiagnosisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CdaSectionLinkDiagnosissDbcListView2);
			this.Controls.Add(this.DiagnosisLinkLabel);
			this.Controls.Add(this.DiagnosisdbcLabel);
			this.Controls.Add(this.MBKLabel);
			this.Controls.Add(this.EhrRusApke6ar2v5Label);
			this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
			this.Controls.Add(this.EhrRusMk291qg5lnLabel);
			this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(586, 424);
			this.Name = "CdaSectionLinkDiagnosisForm";
			this.Size = new System.Drawing.Size(586, 424);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
}
