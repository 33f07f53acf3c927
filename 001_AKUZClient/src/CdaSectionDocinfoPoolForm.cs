/*
 * Edits a CDA_SECTION_DOCINFO_POOL object with a link box, a multiline comment box and a date box,
 * bound in CustomInitControls. Before the link box lists its choices, OnSelecting narrows them
 * using the document type of the card note reached through the object's CdaPool. The choices
 * therefore depend on the parent card note at the moment of each selection.
 */
namespace AKUZ.Client
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using PriteTra.Common;
	using PriteTra.Common.UI;
	using PriteTra.Expression;
	using PriteTra.Processes.UI;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using PriteTra.Utils;

	using AKUZ.Entities;
	using EHR.Entities;

	/// <summary>
	/// Справка по обследованиям
	/// </summary>
	public class CdaSectionDocinfoPoolForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
		private DbcTextBox DoctorCommentDbcTextBox;
		private VCLibDateBox ValidityPeriodVCLibDateBox;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private System.Windows.Forms.Label DoctorCommentLabel;
		private System.Windows.Forms.Label ValidityPeriodLabel;

		/// <summary>
		/// Direct cast of DataObjectAtPath; another entity type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_DOCINFO_POOL CdaSectionDocinfoPool
		{
			get { return (CDA_SECTION_DOCINFO_POOL)DataObjectAtPath; }
		}

		public CdaSectionDocinfoPoolForm()
		{
			InitializeComponent();
		}

		#region PriteTra Data Forms Automatic Code

		/// <summary>
		/// Вызывается из базового класса формы до загрузки дополняющих контролов.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control is given its path before Connect registers it with the base form.
			EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_POOL.sipEhrRus876TV2P893);
			Connect(EhrRus876TV2P893VCLibLinkBox);
			DoctorCommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_POOL.siaDoctorComment);
			Connect(DoctorCommentDbcTextBox);
			ValidityPeriodVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_POOL.siaValidityPeriod);
			Connect(ValidityPeriodVCLibDateBox);
		}

		#endregion

		/// <summary>
		/// Runs before each selection, so a changed document type takes effect the next time the
		/// box is opened.
		/// </summary>
		private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			// When the document type has no EhrRusSlm365 value, HiddenFilter is cleared,
			// so no earlier selection's filter remains.
			if (((CARD_NOTE)CdaSectionDocinfoPool.CdaPool.CardNote).EmdrDocType.EhrRusSlm365 != null)
			{
				// Single And criterion: only EHR_RUS_876TV2P893 rows whose NameForm equals the
				// IdEHR of the document type's EhrRusSlm365.
				Criteria criteria =
					new Criteria(ConditionType.And);
				criteria.Add(new Criterion(
					new Path(EHR_RUS_876TV2P893.siaNameForm),
					new ConstOperand(((CARD_NOTE)CdaSectionDocinfoPool.CdaPool.CardNote).EmdrDocType.EhrRusSlm365.IdEHR.Value)));
				EhrRus876TV2P893VCLibLinkBox.HiddenFilter = criteria;
			}
			else
			{
				EhrRus876TV2P893VCLibLinkBox.HiddenFilter = null;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent here never assigns components, so it stays null and only the
			// base dispose runs.
			if (disposing && components != null)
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
			this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
			this.DoctorCommentLabel = new System.Windows.Forms.Label();
			this.ValidityPeriodLabel = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DoctorCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ValidityPeriodVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus876TV2P893Label
			// 
			this.EhrRus876TV2P893Label.AutoSize = true;
			this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 3);
			this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
			this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(72, 13);
			this.EhrRus876TV2P893Label.TabIndex = 4;
			this.EhrRus876TV2P893Label.Text = "Заключение:";
			// 
			// DoctorCommentLabel
			// 
			this.DoctorCommentLabel.AutoSize = true;
			this.DoctorCommentLabel.Location = new System.Drawing.Point(12, 55);
			this.DoctorCommentLabel.Name = "DoctorCommentLabel";
			this.DoctorCommentLabel.Size = new System.Drawing.Size(104, 13);
			this.DoctorCommentLabel.TabIndex = 6;
			this.DoctorCommentLabel.Text = "Комментарий врача:";
			// 
			// ValidityPeriodLabel
			// 
			this.ValidityPeriodLabel.AutoSize = true;
			this.ValidityPeriodLabel.Location = new System.Drawing.Point(12, 29);
			this.ValidityPeriodLabel.Name = "ValidityPeriodLabel";
			this.ValidityPeriodLabel.Size = new System.Drawing.Size(187, 13);
			this.ValidityPeriodLabel.TabIndex = 8;
			this.ValidityPeriodLabel.Text = "Дата окончания действия справки:";
			// 
			// EhrRus876TV2P893VCLibLinkBox
			// 
			this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
			this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(240, 3);
			this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
			this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(247, 20);
			this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 0;
			this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
			// 
			// DoctorCommentDbcTextBox
			// 
			this.DoctorCommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DoctorCommentDbcTextBox.Location = new System.Drawing.Point(240, 55);
			this.DoctorCommentDbcTextBox.Multiline = true;
			this.DoctorCommentDbcTextBox.Name = "DoctorCommentDbcTextBox";
			this.DoctorCommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DoctorCommentDbcTextBox.Size = new System.Drawing.Size(247, 49);
			this.DoctorCommentDbcTextBox.TabIndex = 2;
			// 
			// ValidityPeriodVCLibDateBox
			// 
			this.ValidityPeriodVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ValidityPeriodVCLibDateBox.EditTextInShortDateFromat = true;
			this.ValidityPeriodVCLibDateBox.Location = new System.Drawing.Point(240, 29);
			this.ValidityPeriodVCLibDateBox.Name = "ValidityPeriodVCLibDateBox";
			this.ValidityPeriodVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ValidityPeriodVCLibDateBox.TabIndex = 1;
			// 
			// CdaSectionDocinfoPoolForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus876TV2P893Label);
			this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
			this.Controls.Add(this.DoctorCommentLabel);
			this.Controls.Add(this.DoctorCommentDbcTextBox);
			this.Controls.Add(this.ValidityPeriodLabel);
			this.Controls.Add(this.ValidityPeriodVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MinimumSize = new System.Drawing.Size(490, 108);
			this.Name = "CdaSectionDocinfoPoolForm";
			this.Size = new System.Drawing.Size(490, 108);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
