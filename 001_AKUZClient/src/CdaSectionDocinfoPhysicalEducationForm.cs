/*
 * Edits the document-information section of the physical-education conclusion. A link box holds
 * the medical group, another holds the conclusion, and a multiline box holds the doctor's comment,
 * each bound to its attribute path. When the conclusion list is about to open, its choices are
 * narrowed by the document type of the owning conclusion record.
 */
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Сведения о документе
	/// </summary>
	public class CdaSectionDocinfoPhysicalEducationForm : AKUZDataForm
	{
		private AKUZ.Entities.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION CdaSectionDocinfoPhysicalEducation
		{
			get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION) DataObjectAtPath; }
		}

		public CdaSectionDocinfoPhysicalEducationForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRus876TV2P893VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION.sipEhrRus876TV2P893);
			Connect(EhrRus876TV2P893VCLibLinkBox);
			DoctorCommentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION.siaDoctorComment);
			Connect(DoctorCommentDbcTextBox);
			EhrRusSdj7f10vv4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_PHYSICAL_EDUCATION.sipEhrRusSdj7f10vv4);
			Connect(EhrRusSdj7f10vv4VCLibLinkBox);
		}

		/// <summary>
		/// Handles the conclusion link box's OnSelecting event. When the owning document's type has
		/// an EhrRusSlm365 entry, the choices are limited to rows whose NameForm equals that
		/// entry's IdEHR value. Otherwise the filter already set on the box, if any, stays as it
		/// is.
		/// </summary>
		private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			if (CdaSectionDocinfoPhysicalEducation.CdaMinorPhysicalEducation.CardNote.EmdrDocType.EhrRusSlm365 != null)
			{
				PriteTra.Expression.Criteria expr = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And);
				expr.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_876TV2P893.siaNameForm),
					new PriteTra.Expression.ConstOperand(CdaSectionDocinfoPhysicalEducation.CdaMinorPhysicalEducation.CardNote.EmdrDocType.EhrRusSlm365.IdEHR.Value)));
				// The filter is rebuilt on each selection, replacing the earlier one, so it
				// follows the current document type.
				EhrRus876TV2P893VCLibLinkBox.HiddenFilter = expr;
			}
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
			this.DoctorCommentLabel = new System.Windows.Forms.Label();
			this.EhrRusSdj7f10vv4Label = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DoctorCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusSdj7f10vv4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();

			// EhrRus876TV2P893Label
			// 
			this.EhrRus876TV2P893Label.AutoSize = true;
			this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 29);
			this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
			this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(72, 13);
			this.EhrRus876TV2P893Label.TabIndex = 4;
			this.EhrRus876TV2P893Label.Text = "Заключение:";
			// 
			// DoctorCommentLabel
			// 
			this.DoctorCommentLabel.AutoSize = true;
			this.DoctorCommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.DoctorCommentLabel.Location = new System.Drawing.Point(12, 54);
			this.DoctorCommentLabel.Name = "DoctorCommentLabel";
			this.DoctorCommentLabel.Size = new System.Drawing.Size(112, 13);
			this.DoctorCommentLabel.TabIndex = 6;
			this.DoctorCommentLabel.Text = "Комментарий врача:";
			// 
			// EhrRusSdj7f10vv4Label
			// 
			this.EhrRusSdj7f10vv4Label.AutoSize = true;
			this.EhrRusSdj7f10vv4Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSdj7f10vv4Label.Location = new System.Drawing.Point(12, 3);
			this.EhrRusSdj7f10vv4Label.Name = "EhrRusSdj7f10vv4Label";
			this.EhrRusSdj7f10vv4Label.Size = new System.Drawing.Size(299, 13);
			this.EhrRusSdj7f10vv4Label.TabIndex = 8;
			this.EhrRusSdj7f10vv4Label.Text = "Медицинская группа для занятий физической культурой:";
			// 
			// EhrRus876TV2P893VCLibLinkBox
			//
			this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
			this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(330, 29);
			this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
			this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(323, 20);
			this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 5;
			this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
			// 
			// DoctorCommentDbcTextBox
			// 
			this.DoctorCommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DoctorCommentDbcTextBox.Location = new System.Drawing.Point(330, 54);
			this.DoctorCommentDbcTextBox.Multiline = true;
			this.DoctorCommentDbcTextBox.Name = "DoctorCommentDbcTextBox";
			this.DoctorCommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DoctorCommentDbcTextBox.Size = new System.Drawing.Size(323, 52);
			this.DoctorCommentDbcTextBox.TabIndex = 7;
			// 
			// EhrRusSdj7f10vv4VCLibLinkBox
			// 
			this.EhrRusSdj7f10vv4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusSdj7f10vv4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSdj7f10vv4VCLibLinkBox.EnteredText = "";
			this.EhrRusSdj7f10vv4VCLibLinkBox.Location = new System.Drawing.Point(330, 3);
			this.EhrRusSdj7f10vv4VCLibLinkBox.Name = "EhrRusSdj7f10vv4VCLibLinkBox";
			this.EhrRusSdj7f10vv4VCLibLinkBox.Size = new System.Drawing.Size(323, 20);
			this.EhrRusSdj7f10vv4VCLibLinkBox.TabIndex = 9;
			// 
			// CdaSectionDocinfoPhysicalEducationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus876TV2P893Label);
			this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
			this.Controls.Add(this.DoctorCommentLabel);
			this.Controls.Add(this.DoctorCommentDbcTextBox);
			this.Controls.Add(this.EhrRusSdj7f10vv4Label);
			this.Controls.Add(this.EhrRusSdj7f10vv4VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(658, 113);
			this.Name = "CdaSectionDocinfoPhysicalEducationForm";
			this.Size = new System.Drawing.Size(658, 113);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
		private PriteTra.UI.DbcTextBox DoctorCommentDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSdj7f10vv4VCLibLinkBox;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private System.Windows.Forms.Label DoctorCommentLabel;
		private System.Windows.Forms.Label EhrRusSdj7f10vv4Label;
		#endregion
	}
}
