/*
 * A WinForms data form for a telemedicine consultation section (CDA_SECTION_DOCINFO_TELE). It
 * binds a diagnosis code box, two link boxes, begin and end date boxes and a consultation-type
 * combo box to the entity's attributes. GetRequiredAttributes adds the begin date and a path from
 * the section through the consultation's card note to the event's remote direction to the
 * attributes the base form requests, so RefreshData can read them. After each refresh, a set begin
 * date is locked when the card record is a MEDICAL_EXAMINATION whose event has a remote direction.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма телемедицинской консультации
	/// </summary>
	public class CdaSectionDocinfoTeleForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusCncm76clkeVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusCgpg5iqvt0VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
		
		private System.Windows.Forms.Label MkbLabel;
		private System.Windows.Forms.Label EhrRusCncm76clkeLabel;
		private System.Windows.Forms.Label EhrRusCgpg5iqvt0Label;
		private System.Windows.Forms.Label BeginDateLabel;
		private System.Windows.Forms.Label EndDateLabel;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Bound to the choice attribute sichTypeOfConsultation, with ChoiceAttributeMode set at
		/// design time.
		/// </summary>
		private DbcComboBoxTbl consultationTypeComboBox;
		private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
		
		private AKUZ.Entities.CDA_SECTION_DOCINFO_TELE CdaSectionDocinfoTele
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_DOCINFO_TELE)this.DataObjectAtPath;
			}
		}
		
		public CdaSectionDocinfoTeleForm() : base()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{			
			#region MKBCodeLinkBox 'MkbCodeLinkBox'
			this.MkbCodeLinkBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_DOCINFO_TELE.siaMkbCode);
			// The diagnosis box also fetches the linked MKB entry's name along with the code.
			this.MkbCodeLinkBox.FetchAttributes = new PathsCollection((Step)AKUZ.Entities.MKB.siaName);
			this.Connect(this.MkbCodeLinkBox);
			#endregion
			#region VCLibLinkBox 'EhrRusCncm76clkeVCLibLinkBox'
			this.EhrRusCncm76clkeVCLibLinkBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_DOCINFO_TELE.sipEhrRusCncm76clke);
			this.Connect(this.EhrRusCncm76clkeVCLibLinkBox);
			#endregion			
			#region VCLibLinkBox 'EhrRusCgpg5iqvt0VCLibLinkBox'
			this.EhrRusCgpg5iqvt0VCLibLinkBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_DOCINFO_TELE.sipEhrRusCgpg5iqvt0);
			this.Connect(this.EhrRusCgpg5iqvt0VCLibLinkBox);
			#endregion
			#region VCLibDateBox 'BeginDateVCLibDateBox'
			this.BeginDateVCLibDateBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_DOCINFO_TELE.siaBeginDate);
			this.Connect(this.BeginDateVCLibDateBox);
			#endregion
			#region VCLibDateBox 'EndDateVCLibDateBox'
			this.EndDateVCLibDateBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_DOCINFO_TELE.siaEndDate);
			this.Connect(this.EndDateVCLibDateBox);
			#endregion
			#region DBComboBox 'consultationTypeComboBox'
			this.consultationTypeComboBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_DOCINFO_TELE.sichTypeOfConsultation);			
			this.Connect(this.consultationTypeComboBox);
			#endregion
		}

		/// <summary>
		/// The base list is kept, and three extra paths are appended to it.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(
        	RequiredAttributeContext context)
		{
			PathsCollection attributes = base.GetRequiredAttributes( context );
			attributes.Add((Step)AKUZ.Entities.CDA_SECTION_DOCINFO_TELE.siaBeginDate);				
				// StepAs narrows AmbulanceCardRecord to MEDICAL_EXAMINATION so the path can
				// continue to AmbulanceEvent, matching the as-cast in RefreshData.
				attributes.Add(
					new Path(new ILexem[] {
						AKUZ.Entities.CDA_SECTION_DOCINFO_TELE.sipCdaTeleconsultation,
						AKUZ.Entities.CDA_TELECONSULTATION.sipCardNote,
						AKUZ.Entities.CARD_NOTE.sipAmbulanceCardRecord,
						new StepAs("AKUZ.MEDICAL_EXAMINATION"),
						AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
						AKUZ.Entities.EVENT_BASE.sipRemoteDirection }));
				attributes.Add(
					new Path(new ILexem[] {
						AKUZ.Entities.CDA_SECTION_DOCINFO_TELE.sipCdaTeleconsultation,
						AKUZ.Entities.CDA_TELECONSULTATION.sipCardNote,
						AKUZ.Entities.MEDICAL_RECORD.siaRecordDate }));
			return attributes;
		}
		/// <summary>
		/// Example: with BeginDate set, a MEDICAL_EXAMINATION record and a non-null
		/// RemoteDirection, the date box becomes read-only. With an empty date, or a record of
		/// another type (the as-cast yields null), nothing changes. This method never sets
		/// ForceReadOnly back to false.
		/// </summary>
		public override void RefreshData()
		{	
			base.RefreshData();
			if (!(this.CdaSectionDocinfoTele.BeginDate).IsNull)
			{
				 AKUZ.Entities.MEDICAL_EXAMINATION medicalExamination = 
					this.CdaSectionDocinfoTele.CdaTeleconsultation.CardNote.AmbulanceCardRecord as MEDICAL_EXAMINATION;
				if ((medicalExamination != null) && medicalExamination.AmbulanceEvent.RemoteDirection != null)
				{
					this.BeginDateVCLibDateBox.ForceReadOnly = true;
					// The box is refreshed again because base.RefreshData ran before ForceReadOnly
					// was set.
					this.BeginDateVCLibDateBox.RefreshData();
				}
			}
		}
		/// <summary>
		/// The container is disposed only when disposing is true. Base disposal follows in every
		/// case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.MkbLabel = new System.Windows.Forms.Label();
			this.EhrRusCncm76clkeLabel = new System.Windows.Forms.Label();
			this.EhrRusCgpg5iqvt0Label = new System.Windows.Forms.Label();
			this.BeginDateLabel = new System.Windows.Forms.Label();
			this.EndDateLabel = new System.Windows.Forms.Label();
			this.EhrRusCncm76clkeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusCgpg5iqvt0VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.consultationTypeComboBox = new DbcComboBoxTbl();
			this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbLabel.Location = new System.Drawing.Point(14, 36);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(54, 13);
			this.MkbLabel.TabIndex = 4;
			this.MkbLabel.Text = "Диагноз:";
			// 
			// EhrRusCncm76clkeLabel
			// 
			this.EhrRusCncm76clkeLabel.AutoSize = true;
			this.EhrRusCncm76clkeLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusCncm76clkeLabel.Location = new System.Drawing.Point(14, 63);
			this.EhrRusCncm76clkeLabel.Name = "EhrRusCncm76clkeLabel";
			this.EhrRusCncm76clkeLabel.Size = new System.Drawing.Size(175, 13);
			this.EhrRusCncm76clkeLabel.TabIndex = 6;
			this.EhrRusCncm76clkeLabel.Text = "Справочник типов консультаций:";
			// 
			// EhrRusCgpg5iqvt0Label
			// 
			this.EhrRusCgpg5iqvt0Label.AutoSize = true;
			this.EhrRusCgpg5iqvt0Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusCgpg5iqvt0Label.Location = new System.Drawing.Point(14, 89);
			this.EhrRusCgpg5iqvt0Label.Name = "EhrRusCgpg5iqvt0Label";
			this.EhrRusCgpg5iqvt0Label.Size = new System.Drawing.Size(106, 13);
			this.EhrRusCgpg5iqvt0Label.TabIndex = 12;
			this.EhrRusCgpg5iqvt0Label.Text = "Цель консультации";
			// 
			// BeginDateLabel
			// 
			this.BeginDateLabel.AutoSize = true;
			this.BeginDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.BeginDateLabel.Location = new System.Drawing.Point(14, 115);
			this.BeginDateLabel.Name = "BeginDateLabel";
			this.BeginDateLabel.Size = new System.Drawing.Size(147, 13);
			this.BeginDateLabel.TabIndex = 14;
			this.BeginDateLabel.Text = "Дата начала консультации:";
			// 
			// EndDateLabel
			// 
			this.EndDateLabel.AutoSize = true;
			this.EndDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.EndDateLabel.Location = new System.Drawing.Point(14, 141);
			this.EndDateLabel.Name = "EndDateLabel";
			this.EndDateLabel.Size = new System.Drawing.Size(165, 13);
			this.EndDateLabel.TabIndex = 16;
			this.EndDateLabel.Text = "Дата окончания консультации:";
			// 
			// EhrRusCncm76clkeVCLibLinkBox
			// 
			this.EhrRusCncm76clkeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusCncm76clkeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusCncm76clkeVCLibLinkBox.EnteredText = "";
			this.EhrRusCncm76clkeVCLibLinkBox.Location = new System.Drawing.Point(195, 58);
			this.EhrRusCncm76clkeVCLibLinkBox.Name = "EhrRusCncm76clkeVCLibLinkBox";
			this.EhrRusCncm76clkeVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusCncm76clkeVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusCgpg5iqvt0VCLibLinkBox
			// 
			this.EhrRusCgpg5iqvt0VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusCgpg5iqvt0VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusCgpg5iqvt0VCLibLinkBox.EnteredText = "";
			this.EhrRusCgpg5iqvt0VCLibLinkBox.Location = new System.Drawing.Point(195, 84);
			this.EhrRusCgpg5iqvt0VCLibLinkBox.Name = "EhrRusCgpg5iqvt0VCLibLinkBox";
			this.EhrRusCgpg5iqvt0VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusCgpg5iqvt0VCLibLinkBox.TabIndex = 13;
			// 
			// BeginDateVCLibDateBox
			// 
			this.BeginDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(195, 111);
			this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
			this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(119, 20);
			this.BeginDateVCLibDateBox.TabIndex = 15;
			// 
			// EndDateVCLibDateBox
			// 
			this.EndDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.EndDateVCLibDateBox.Location = new System.Drawing.Point(195, 137);
			this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
			this.EndDateVCLibDateBox.Size = new System.Drawing.Size(119, 20);
			this.EndDateVCLibDateBox.TabIndex = 17;
			// 
            // label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(14, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 13);
			this.label1.TabIndex = 18;
			this.label1.Text = "Вид обращения:";
			// 
			// consultationTypeComboBox
			// 
			this.consultationTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.consultationTypeComboBox.ChoiceAttributeMode = true;
			this.consultationTypeComboBox.FormattingEnabled = true;
			this.consultationTypeComboBox.Location = new System.Drawing.Point(195, 5);
			this.consultationTypeComboBox.Name = "consultationTypeComboBox";
			this.consultationTypeComboBox.Size = new System.Drawing.Size(224, 21);
			this.consultationTypeComboBox.TabIndex = 19;
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(195, 32);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(224, 20);
			this.MkbCodeLinkBox.TabIndex = 22;

			//
			// CdaSectionDocinfoTeleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.consultationTypeComboBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.MkbLabel);
			this.Controls.Add(this.EhrRusCncm76clkeLabel);
			this.Controls.Add(this.EhrRusCncm76clkeVCLibLinkBox);
			this.Controls.Add(this.EhrRusCgpg5iqvt0Label);
			this.Controls.Add(this.EhrRusCgpg5iqvt0VCLibLinkBox);
			this.Controls.Add(this.BeginDateLabel);
			this.Controls.Add(this.BeginDateVCLibDateBox);
			this.Controls.Add(this.EndDateLabel);
			this.Controls.Add(this.EndDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(850, 163);
			this.MinimumSize = new System.Drawing.Size(425, 163);
			this.Name = "CdaSectionDocinfoTeleForm";
			this.Size = new System.Drawing.Size(425, 163);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
		#endregion
	}
}
