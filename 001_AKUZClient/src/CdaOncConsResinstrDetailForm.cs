/*
 * Shows six labelled fields of a CDA_ONC_CONS_RESINSTR_DETAIL object, taken by casting
 * DataObjectAtPath, on a fixed-size panel. The constructor builds the controls through
 * InitializeComponent; CustomInitControls then gives each input its data path on that type and
 * passes it to Connect, so a new field needs a control, a layout entry and both calls.
 */
namespace AKUZ.Client {
	using PriteTra.Expression;
	using PriteTra.UI;
	using PriteTra.UI.Lists;
	using PriteTra.Entities;
	using PriteTra.UI.Common;
	using AKUZ.Entities;
	
	public class CdaOncConsResinstrDetailForm : AKUZDataForm {
		
		private System.ComponentModel.IContainer components = null;
		
		private VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
		private VCLibDateBox ResInstrDateVCLibDateBox;
		private System.Windows.Forms.Label ResInstrDateLabel;
		private VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label PostLabel;
		private DbcTextBox ConclusionDbcTextBox;
		private System.Windows.Forms.Label ConclusionLabel;
		private DbcTextBox UniqueMisIdDbcTextBox;
		private System.Windows.Forms.Label UniqueMisIdLabel;
		private DbcTextBox UniqueRemdIdDbcTextBox;
		private System.Windows.Forms.Label UniqueRemdIdLabel;
		
		/// <summary>
		/// The cast throws if the object at the path is of another type.
		/// </summary>
		private CDA_ONC_CONS_RESINSTR_DETAIL CdaOncConsResinstrDetail {
			get { return ((CDA_ONC_CONS_RESINSTR_DETAIL)(this.DataObjectAtPath)); }
		}
		
		public CdaOncConsResinstrDetailForm() {
			this.InitializeComponent();
		}
		
		protected override void CustomInitControls() {
			this.EhrRusQbreemvdruVCLibLinkBox.SetDataPath(CDA_ONC_CONS_RESINSTR_DETAIL.sipEhrRusQbreemvdru);
			this.Connect(this.EhrRusQbreemvdruVCLibLinkBox);
			this.ResInstrDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_RESINSTR_DETAIL.siaResInstrDate);
			this.Connect(this.ResInstrDateVCLibDateBox);
			this.PostVCLibLinkBox.SetDataPath(CDA_ONC_CONS_RESINSTR_DETAIL.sipPost);
			this.Connect(this.PostVCLibLinkBox);
			this.ConclusionDbcTextBox.SetDataPath(CDA_ONC_CONS_RESINSTR_DETAIL.siaConclusion);
			this.Connect(this.ConclusionDbcTextBox);
			this.UniqueMisIdDbcTextBox.SetDataPath(CDA_ONC_CONS_RESINSTR_DETAIL.siaUniqueMisId);
			this.Connect(this.UniqueMisIdDbcTextBox);
			this.UniqueRemdIdDbcTextBox.SetDataPath(CDA_ONC_CONS_RESINSTR_DETAIL.siaUniqueRemdId);
			this.Connect(this.UniqueRemdIdDbcTextBox);
		}
		
		protected override void Dispose(bool disposing) {
			if ((disposing && (this.components != null))) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Input rows sit 26 pixels apart except below the 68-pixel conclusion box, so the next row
		/// starts at 159 (85 plus 68 plus 6). The size is pinned at 639 by 217 with automatic
		/// scaling turned off.
		/// </summary>
		private void InitializeComponent() {
			this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
			this.ResInstrDateLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.UniqueMisIdLabel = new System.Windows.Forms.Label();
			this.UniqueRemdIdLabel = new System.Windows.Forms.Label();
			this.EhrRusQbreemvdruVCLibLinkBox = new VCLibLinkBox();
			this.ResInstrDateVCLibDateBox = new VCLibDateBox();
			this.PostVCLibLinkBox = new VCLibLinkBox();
			this.ConclusionDbcTextBox = new DbcTextBox();
			this.UniqueMisIdDbcTextBox = new DbcTextBox();
			this.UniqueRemdIdDbcTextBox = new DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusQbreemvdruLabel
			// 
			this.EhrRusQbreemvdruLabel.AutoSize = true;
			this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(10, 10);
			this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
			this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(287, 13);
			this.EhrRusQbreemvdruLabel.TabIndex = 0;
			this.EhrRusQbreemvdruLabel.Text = "Федеральный справочник инстр. диагн. исследований";
			// 
			// ResInstrDateLabel
			// 
			this.ResInstrDateLabel.AutoSize = true;
			this.ResInstrDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResInstrDateLabel.Location = new System.Drawing.Point(10, 36);
			this.ResInstrDateLabel.Name = "ResInstrDateLabel";
			this.ResInstrDateLabel.Size = new System.Drawing.Size(318, 13);
			this.ResInstrDateLabel.TabIndex = 2;
			this.ResInstrDateLabel.Text = "Дата и время проведения инструментального исследования";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(10, 62);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(310, 13);
			this.PostLabel.TabIndex = 4;
			this.PostLabel.Text = "Медицинский работник, проводивший инстр. исследование";
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConclusionLabel.Location = new System.Drawing.Point(10, 86);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new System.Drawing.Size(247, 13);
			this.ConclusionLabel.TabIndex = 6;
			this.ConclusionLabel.Text = "Заключение инструментального исследования";
			// 
			// UniqueMisIdLabel
			// 
			this.UniqueMisIdLabel.AutoSize = true;
			this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.UniqueMisIdLabel.Location = new System.Drawing.Point(10, 162);
			this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
			this.UniqueMisIdLabel.Size = new System.Drawing.Size(245, 13);
			this.UniqueMisIdLabel.TabIndex = 8;
			this.UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
			// 
			// UniqueRemdIdLabel
			// 
			this.UniqueRemdIdLabel.AutoSize = true;
			this.UniqueRemdIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.UniqueRemdIdLabel.Location = new System.Drawing.Point(10, 188);
			this.UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
			this.UniqueRemdIdLabel.Size = new System.Drawing.Size(253, 13);
			this.UniqueRemdIdLabel.TabIndex = 10;
			this.UniqueRemdIdLabel.Text = "Уникальный идентификатор документа в РЭМД";
			// 
			// EhrRusQbreemvdruVCLibLinkBox
			// 
			this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
			this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(364, 7);
			this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
			this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
			this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 1;
			// 
			// ResInstrDateVCLibDateBox
			// 
			this.ResInstrDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResInstrDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ResInstrDateVCLibDateBox.Location = new System.Drawing.Point(364, 33);
			this.ResInstrDateVCLibDateBox.Name = "ResInstrDateVCLibDateBox";
			this.ResInstrDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ResInstrDateVCLibDateBox.TabIndex = 3;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(364, 59);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
			this.PostVCLibLinkBox.TabIndex = 5;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(364, 85);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(265, 68);
			this.ConclusionDbcTextBox.TabIndex = 7;
			// 
			// UniqueMisIdDbcTextBox
			// 
			this.UniqueMisIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(364, 159);
			this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
			this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(265, 20);
			this.UniqueMisIdDbcTextBox.TabIndex = 9;
			// 
			// UniqueRemdIdDbcTextBox
			// 
			this.UniqueRemdIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.UniqueRemdIdDbcTextBox.Location = new System.Drawing.Point(364, 185);
			this.UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
			this.UniqueRemdIdDbcTextBox.Size = new System.Drawing.Size(265, 20);
			this.UniqueRemdIdDbcTextBox.TabIndex = 11;
			// 
			// CdaOncConsResinstrDetailForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusQbreemvdruLabel);
			this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
			this.Controls.Add(this.ResInstrDateLabel);
			this.Controls.Add(this.ResInstrDateVCLibDateBox);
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
			this.Name = "CdaOncConsResinstrDetailForm";
			this.Size = new System.Drawing.Size(639, 217);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
