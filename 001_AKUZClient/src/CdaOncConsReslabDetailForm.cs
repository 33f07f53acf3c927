/*
 * Shows six labelled fields of a CDA_ONC_CONS_RESLAB_DETAIL object on a 639 by 217 panel whose
 * minimum and maximum sizes equal its size, so it cannot be resized. InitializeComponent, run by
 * the constructor, creates and places the controls; CustomInitControls then sets each input's data
 * path on that entity and hands it to Connect, pairing the two calls per control.
 */
namespace AKUZ.Client {
	using PriteTra.Expression;
	using PriteTra.UI;
	using PriteTra.UI.Lists;
	using PriteTra.Entities;
	using PriteTra.UI.Common;
	using AKUZ.Entities;
	
	public class CdaOncConsReslabDetailForm : AKUZDataForm {
		
		private System.ComponentModel.IContainer components = null;
		
		private VCLibLinkBox EhrRusC231JC5PS6VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusC231JC5PS6Label;
		private VCLibDateBox ResLabDateVCLibDateBox;
		private System.Windows.Forms.Label ResLabDateLabel;
		private VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label PostLabel;
		private DbcTextBox ConclusionDbcTextBox;
		private System.Windows.Forms.Label ConclusionLabel;
		private DbcTextBox UniqueMisIdDbcTextBox;
		private System.Windows.Forms.Label UniqueMisIdLabel;
		private DbcTextBox UniqueRemdIdDbcTextBox;
		private System.Windows.Forms.Label UniqueRemdIdLabel;
		
		/// <summary>
		/// The cast throws when the object at the path has another type.
		/// </summary>
		private CDA_ONC_CONS_RESLAB_DETAIL CdaOncConsReslabDetail {
			get { return ((CDA_ONC_CONS_RESLAB_DETAIL)(this.DataObjectAtPath)); }
		}
		
		public CdaOncConsReslabDetailForm() {
			this.InitializeComponent();
		}
		
		protected override void CustomInitControls() {
			this.EhrRusC231JC5PS6VCLibLinkBox.SetDataPath(CDA_ONC_CONS_RESLAB_DETAIL.sipEhrRusC231JC5PS6);
			this.Connect(this.EhrRusC231JC5PS6VCLibLinkBox);
			this.ResLabDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_RESLAB_DETAIL.siaResLabDate);
			this.Connect(this.ResLabDateVCLibDateBox);
			this.PostVCLibLinkBox.SetDataPath(CDA_ONC_CONS_RESLAB_DETAIL.sipPost);
			this.Connect(this.PostVCLibLinkBox);
			this.ConclusionDbcTextBox.SetDataPath(CDA_ONC_CONS_RESLAB_DETAIL.siaConclusion);
			this.Connect(this.ConclusionDbcTextBox);
			this.UniqueMisIdDbcTextBox.SetDataPath(CDA_ONC_CONS_RESLAB_DETAIL.siaUniqueMisId);
			this.Connect(this.UniqueMisIdDbcTextBox);
			this.UniqueRemdIdDbcTextBox.SetDataPath(CDA_ONC_CONS_RESLAB_DETAIL.siaUniqueRemdId);
			this.Connect(this.UniqueRemdIdDbcTextBox);
		}
		
		/// <summary>
		/// Disposes the components container only on an explicit dispose, then always calls the
		/// base.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if ((disposing && (this.components != null))) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Labels take even tab indexes and each input the odd index after its label, so Tab
		/// alternates down the rows; inputs start at x 354 and are 270 wide, ending at 624 inside
		/// the 639 width.
		/// </summary>
		private void InitializeComponent() {
			this.EhrRusC231JC5PS6Label = new System.Windows.Forms.Label();
			this.ResLabDateLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.UniqueMisIdLabel = new System.Windows.Forms.Label();
			this.UniqueRemdIdLabel = new System.Windows.Forms.Label();
			this.EhrRusC231JC5PS6VCLibLinkBox = new VCLibLinkBox();
			this.ResLabDateVCLibDateBox = new VCLibDateBox();
			this.PostVCLibLinkBox = new VCLibLinkBox();
			this.ConclusionDbcTextBox = new DbcTextBox();
			this.UniqueMisIdDbcTextBox = new DbcTextBox();
			this.UniqueRemdIdDbcTextBox = new DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusC231JC5PS6Label
			// 
			this.EhrRusC231JC5PS6Label.AutoSize = true;
			this.EhrRusC231JC5PS6Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC231JC5PS6Label.Location = new System.Drawing.Point(12, 10);
			this.EhrRusC231JC5PS6Label.Name = "EhrRusC231JC5PS6Label";
			this.EhrRusC231JC5PS6Label.Size = new System.Drawing.Size(203, 13);
			this.EhrRusC231JC5PS6Label.TabIndex = 0;
			this.EhrRusC231JC5PS6Label.Text = "Профили лабораторных исследований";
			// 
			// ResLabDateLabel
			// 
			this.ResLabDateLabel.AutoSize = true;
			this.ResLabDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResLabDateLabel.Location = new System.Drawing.Point(12, 36);
			this.ResLabDateLabel.Name = "ResLabDateLabel";
			this.ResLabDateLabel.Size = new System.Drawing.Size(215, 13);
			this.ResLabDateLabel.TabIndex = 2;
			this.ResLabDateLabel.Text = "Дата и время проведения исследования";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(12, 62);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(299, 13);
			this.PostLabel.TabIndex = 4;
			this.PostLabel.Text = "Медицинский работник, проводивший лаб. исследование";
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConclusionLabel.Location = new System.Drawing.Point(12, 86);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new System.Drawing.Size(223, 13);
			this.ConclusionLabel.TabIndex = 6;
			this.ConclusionLabel.Text = "Заключение лабораторного исследования";
			// 
			// UniqueMisIdLabel
			// 
			this.UniqueMisIdLabel.AutoSize = true;
			this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.UniqueMisIdLabel.Location = new System.Drawing.Point(12, 162);
			this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
			this.UniqueMisIdLabel.Size = new System.Drawing.Size(245, 13);
			this.UniqueMisIdLabel.TabIndex = 8;
			this.UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
			// 
			// UniqueRemdIdLabel
			// 
			this.UniqueRemdIdLabel.AutoSize = true;
			this.UniqueRemdIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.UniqueRemdIdLabel.Location = new System.Drawing.Point(12, 188);
			this.UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
			this.UniqueRemdIdLabel.Size = new System.Drawing.Size(253, 13);
			this.UniqueRemdIdLabel.TabIndex = 10;
			this.UniqueRemdIdLabel.Text = "Уникальный идентификатор документа в РЭМД";
			// 
			// EhrRusC231JC5PS6VCLibLinkBox
			// 
			this.EhrRusC231JC5PS6VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusC231JC5PS6VCLibLinkBox.EnteredText = "";
			this.EhrRusC231JC5PS6VCLibLinkBox.Location = new System.Drawing.Point(354, 7);
			this.EhrRusC231JC5PS6VCLibLinkBox.Name = "EhrRusC231JC5PS6VCLibLinkBox";
			this.EhrRusC231JC5PS6VCLibLinkBox.Size = new System.Drawing.Size(270, 20);
			this.EhrRusC231JC5PS6VCLibLinkBox.TabIndex = 1;
			// 
			// ResLabDateVCLibDateBox
			// 
			this.ResLabDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResLabDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ResLabDateVCLibDateBox.Location = new System.Drawing.Point(354, 33);
			this.ResLabDateVCLibDateBox.Name = "ResLabDateVCLibDateBox";
			this.ResLabDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ResLabDateVCLibDateBox.TabIndex = 3;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(354, 59);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(270, 20);
			this.PostVCLibLinkBox.TabIndex = 5;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(354, 85);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(270, 68);
			this.ConclusionDbcTextBox.TabIndex = 7;
			// 
			// UniqueMisIdDbcTextBox
			// 
			this.UniqueMisIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(354, 159);
			this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
			this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(270, 20);
			this.UniqueMisIdDbcTextBox.TabIndex = 9;
			// 
			// UniqueRemdIdDbcTextBox
			// 
			this.UniqueRemdIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.UniqueRemdIdDbcTextBox.Location = new System.Drawing.Point(354, 185);
			this.UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
			this.UniqueRemdIdDbcTextBox.Size = new System.Drawing.Size(270, 20);
			this.UniqueRemdIdDbcTextBox.TabIndex = 11;
			// 
			// CdaOncConsReslabDetailForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusC231JC5PS6Label);
			this.Controls.Add(this.EhrRusC231JC5PS6VCLibLinkBox);
			this.Controls.Add(this.ResLabDateLabel);
			this.Controls.Add(this.ResLabDateVCLibDateBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.ConclusionLabel);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.UniqueMisIdLabel);
			this.Controls.Add(this.UniqueMisIdDbcTextBox);
			this.Controls.Add(this.UniqueRemdIdLabel);
			this.Controls.Add(this.UniqueRemdIdDbcTextBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(639, 217);
			this.MinimumSize = new System.Drawing.Size(639, 217);
			this.Name = "CdaOncConsReslabDetailForm";
			this.Size = new System.Drawing.Size(639, 217);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
