/*
 * Edits the consilium section of the bound object through two free-text fields, three reference
 * lookups, a telemedicine check box and a list of participants' special opinions, each paired with
 * a caption. The constructor builds and places the controls. CustomInitControls then gives each
 * editor its field path and passes it to Connect, one pair of calls per control.
 */
namespace AKUZ.Client
{
	/// <summary>
	/// Заключение врачебной комиссии. Онкологический профиль. Section Consilium.
	/// </summary>
	public class CdaSectionOncConsConsiliumForm : AKUZDataForm
	{
		#region Hiding designer generated code
		
		///<summary>
		///Required designer variable.
		///</summary>
		private System.ComponentModel.IContainer components = null;

		///<summary>
		///Clean up any resources being used.
		///</summary>
		protected override void Dispose( bool disposing )
		{
			// Take care not to dispose the components twice
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		private PriteTra.UI.DbcCheckBox IsTelemedTechDbcCheckBox;
		private PriteTra.UI.VCLibLinkBox EhrRusMvuebujfjgVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus6hi4t2e908VCLibLinkBox;
		private PriteTra.UI.DbcTextBox ConsReasonDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusU311I1V534VCLibLinkBox;
		private PriteTra.UI.DbcTextBox DecisionDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaOncConsOpinionsDbcListView2;
		private System.Windows.Forms.Label EhrRusMvuebujfjgLabel;
		private System.Windows.Forms.Label EhrRus6hi4t2e908Label;
		private System.Windows.Forms.Label ConsReasonLabel;
		private System.Windows.Forms.Label EhrRusU311I1V534Label;
		private System.Windows.Forms.Label DecisionLabel;
		private System.Windows.Forms.Label CdaOncConsOpinionsLabel;
		
		#pragma warning disable 1591
		/// <summary>
		/// The check box has TabIndex 5, lower than any other control here, so it comes first in
		/// tab order even though it sits last, at y 346. Editors start at x 213 with width 304 and
		/// so end at 517. That is the same right edge as the list view (15 plus 502), inside the
		/// fixed 532-wide panel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusMvuebujfjgLabel = new System.Windows.Forms.Label();
			this.EhrRus6hi4t2e908Label = new System.Windows.Forms.Label();
			this.ConsReasonLabel = new System.Windows.Forms.Label();
			this.EhrRusU311I1V534Label = new System.Windows.Forms.Label();
			this.DecisionLabel = new System.Windows.Forms.Label();
			this.CdaOncConsOpinionsLabel = new System.Windows.Forms.Label();
			this.IsTelemedTechDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.EhrRusMvuebujfjgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus6hi4t2e908VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConsReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusU311I1V534VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DecisionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaOncConsOpinionsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusMvuebujfjgLabel
			// 
			this.EhrRusMvuebujfjgLabel.AutoSize = true;
			this.EhrRusMvuebujfjgLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMvuebujfjgLabel.Location = new System.Drawing.Point(12, 17);
			this.EhrRusMvuebujfjgLabel.Name = "EhrRusMvuebujfjgLabel";
			this.EhrRusMvuebujfjgLabel.Size = new System.Drawing.Size(90, 13);
			this.EhrRusMvuebujfjgLabel.TabIndex = 6;
			this.EhrRusMvuebujfjgLabel.Text = "Тип консилиума";
			// 
			// EhrRus6hi4t2e908Label
			// 
			this.EhrRus6hi4t2e908Label.AutoSize = true;
			this.EhrRus6hi4t2e908Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus6hi4t2e908Label.Location = new System.Drawing.Point(12, 42);
			this.EhrRus6hi4t2e908Label.Name = "EhrRus6hi4t2e908Label";
			this.EhrRus6hi4t2e908Label.Size = new System.Drawing.Size(108, 13);
			this.EhrRus6hi4t2e908Label.TabIndex = 8;
			this.EhrRus6hi4t2e908Label.Text = "Форма консилиума";
			// 
			// ConsReasonLabel
			// 
			this.ConsReasonLabel.AutoSize = true;
			this.ConsReasonLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConsReasonLabel.Location = new System.Drawing.Point(12, 67);
			this.ConsReasonLabel.Name = "ConsReasonLabel";
			this.ConsReasonLabel.Size = new System.Drawing.Size(177, 13);
			this.ConsReasonLabel.TabIndex = 10;
			this.ConsReasonLabel.Text = "Причина проведения консилиума";
			// 
			// EhrRusU311I1V534Label
			// 
			this.EhrRusU311I1V534Label.AutoSize = true;
			this.EhrRusU311I1V534Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusU311I1V534Label.Location = new System.Drawing.Point(12, 92);
			this.EhrRusU311I1V534Label.Name = "EhrRusU311I1V534Label";
			this.EhrRusU311I1V534Label.Size = new System.Drawing.Size(97, 13);
			this.EhrRusU311I1V534Label.TabIndex = 12;
			this.EhrRusU311I1V534Label.Text = "Цель консилиума";
			// 
			// DecisionLabel
			// 
			this.DecisionLabel.AutoSize = true;
			this.DecisionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DecisionLabel.Location = new System.Drawing.Point(12, 117);
			this.DecisionLabel.Name = "DecisionLabel";
			this.DecisionLabel.Size = new System.Drawing.Size(116, 13);
			this.DecisionLabel.TabIndex = 14;
			this.DecisionLabel.Text = "Решение консилиума";
			// 
			// CdaOncConsOpinionsLabel
			// 
			this.CdaOncConsOpinionsLabel.AutoSize = true;
			this.CdaOncConsOpinionsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsOpinionsLabel.Location = new System.Drawing.Point(12, 202);
			this.CdaOncConsOpinionsLabel.Name = "CdaOncConsOpinionsLabel";
			this.CdaOncConsOpinionsLabel.Size = new System.Drawing.Size(271, 13);
			this.CdaOncConsOpinionsLabel.TabIndex = 16;
			this.CdaOncConsOpinionsLabel.Text = "Сведения об особом мнении участника консилиума";
			// 
			// IsTelemedTechDbcCheckBox
			// 
			this.IsTelemedTechDbcCheckBox.AutoSize = true;
			this.IsTelemedTechDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.IsTelemedTechDbcCheckBox.Location = new System.Drawing.Point(15, 346);
			this.IsTelemedTechDbcCheckBox.Name = "IsTelemedTechDbcCheckBox";
			this.IsTelemedTechDbcCheckBox.Size = new System.Drawing.Size(368, 17);
			this.IsTelemedTechDbcCheckBox.TabIndex = 5;
			this.IsTelemedTechDbcCheckBox.Text = "Консилиум проведен с применением телемедицинских технологий";
			this.IsTelemedTechDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// EhrRusMvuebujfjgVCLibLinkBox
			// 
			this.EhrRusMvuebujfjgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusMvuebujfjgVCLibLinkBox.EnteredText = "";
			this.EhrRusMvuebujfjgVCLibLinkBox.Location = new System.Drawing.Point(213, 14);
			this.EhrRusMvuebujfjgVCLibLinkBox.Name = "EhrRusMvuebujfjgVCLibLinkBox";
			this.EhrRusMvuebujfjgVCLibLinkBox.Size = new System.Drawing.Size(304, 20);
			this.EhrRusMvuebujfjgVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRus6hi4t2e908VCLibLinkBox
			// 
			this.EhrRus6hi4t2e908VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus6hi4t2e908VCLibLinkBox.EnteredText = "";
			this.EhrRus6hi4t2e908VCLibLinkBox.Location = new System.Drawing.Point(213, 39);
			this.EhrRus6hi4t2e908VCLibLinkBox.Name = "EhrRus6hi4t2e908VCLibLinkBox";
			this.EhrRus6hi4t2e908VCLibLinkBox.Size = new System.Drawing.Size(304, 20);
			this.EhrRus6hi4t2e908VCLibLinkBox.TabIndex = 9;
			// 
			// ConsReasonDbcTextBox
			// 
			this.ConsReasonDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ConsReasonDbcTextBox.Location = new System.Drawing.Point(213, 64);
			this.ConsReasonDbcTextBox.Name = "ConsReasonDbcTextBox";
			this.ConsReasonDbcTextBox.Size = new System.Drawing.Size(304, 20);
			this.ConsReasonDbcTextBox.TabIndex = 11;
			// 
			// EhrRusU311I1V534VCLibLinkBox
			// 
			this.EhrRusU311I1V534VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusU311I1V534VCLibLinkBox.EnteredText = "";
			this.EhrRusU311I1V534VCLibLinkBox.Location = new System.Drawing.Point(213, 90);
			this.EhrRusU311I1V534VCLibLinkBox.Name = "EhrRusU311I1V534VCLibLinkBox";
			this.EhrRusU311I1V534VCLibLinkBox.Size = new System.Drawing.Size(304, 20);
			this.EhrRusU311I1V534VCLibLinkBox.TabIndex = 13;
			// 
			// DecisionDbcTextBox
			// 
			this.DecisionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DecisionDbcTextBox.Location = new System.Drawing.Point(213, 116);
			this.DecisionDbcTextBox.Multiline = true;
			this.DecisionDbcTextBox.Name = "DecisionDbcTextBox";
			this.DecisionDbcTextBox.Size = new System.Drawing.Size(304, 78);
			this.DecisionDbcTextBox.TabIndex = 15;
			// 
			// CdaOncConsOpinionsDbcListView2
			// 
			this.CdaOncConsOpinionsDbcListView2.CanOpenObjects = true;
			this.CdaOncConsOpinionsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsOpinionsDbcListView2.FullRowSelect = true;
			this.CdaOncConsOpinionsDbcListView2.GridLines = true;
			this.CdaOncConsOpinionsDbcListView2.HideSelection = false;
			this.CdaOncConsOpinionsDbcListView2.Location = new System.Drawing.Point(15, 220);
			this.CdaOncConsOpinionsDbcListView2.Name = "CdaOncConsOpinionsDbcListView2";
			this.CdaOncConsOpinionsDbcListView2.SelectedObject = null;
			this.CdaOncConsOpinionsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsOpinionsDbcListView2.Size = new System.Drawing.Size(502, 120);
			this.CdaOncConsOpinionsDbcListView2.StyleType = null;
			this.CdaOncConsOpinionsDbcListView2.TabIndex = 17;
			this.CdaOncConsOpinionsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsOpinionsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsConsiliumForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.IsTelemedTechDbcCheckBox);
			this.Controls.Add(this.EhrRusMvuebujfjgLabel);
			this.Controls.Add(this.EhrRusMvuebujfjgVCLibLinkBox);
			this.Controls.Add(this.EhrRus6hi4t2e908Label);
			this.Controls.Add(this.EhrRus6hi4t2e908VCLibLinkBox);
			this.Controls.Add(this.ConsReasonLabel);
			this.Controls.Add(this.ConsReasonDbcTextBox);
			this.Controls.Add(this.EhrRusU311I1V534Label);
			this.Controls.Add(this.EhrRusU311I1V534VCLibLinkBox);
			this.Controls.Add(this.DecisionLabel);
			this.Controls.Add(this.DecisionDbcTextBox);
			this.Controls.Add(this.CdaOncConsOpinionsLabel);
			this.Controls.Add(this.CdaOncConsOpinionsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(532, 370);
			this.MinimumSize = new System.Drawing.Size(532, 370);
			this.Name = "CdaSectionOncConsConsiliumForm";
			this.Size = new System.Drawing.Size(532, 370);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#pragma warning restore 1591
		#endregion

		private AKUZ.Entities.CDA_SECTION_ONC_CONS_CONSILIUM CdaSectionOncConsConsilium
		{
			get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_CONSILIUM)this.DataObjectAtPath; }
		}

		public CdaSectionOncConsConsiliumForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Relies on the control fields that InitializeComponent created; if it ran before them,
		/// each SetDataPath call would hit a null field.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.IsTelemedTechDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_CONSILIUM.siaIsTelemedTech);
			this.Connect(IsTelemedTechDbcCheckBox);
			this.EhrRusMvuebujfjgVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_CONSILIUM.sipEhrRusMvuebujfjg);
			this.Connect(EhrRusMvuebujfjgVCLibLinkBox);
			this.EhrRus6hi4t2e908VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_CONSILIUM.sipEhrRus6hi4t2e908);
			this.Connect(EhrRus6hi4t2e908VCLibLinkBox);
			this.ConsReasonDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_CONSILIUM.siaConsReason);
			this.Connect(ConsReasonDbcTextBox);
			this.EhrRusU311I1V534VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_CONSILIUM.sipEhrRusU311I1V534);
			this.Connect(EhrRusU311I1V534VCLibLinkBox);
			this.DecisionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_CONSILIUM.siaDecision);
			this.Connect(DecisionDbcTextBox);
			this.CdaOncConsOpinionsDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_CONSILIUM.sicCdaOncConsOpinions);
			this.Connect(CdaOncConsOpinionsDbcListView2);
		}
	}
}
