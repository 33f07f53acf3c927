/*
 * A WinForms data form for editing a REK_REFFERAL object. CustomInitControls binds each editor to
 * an attribute path and registers it with Connect; several of these paths go through the linked
 * REK_EVENT. GetRequiredAttributes adds paths that RefreshData later reads. RefreshData hides the
 * results tab and trims the purpose choices depending on which client modules are loaded. The
 * handlers either edit child objects in separate forms and merge the results back, or fill the
 * description from a medical examination; each handler that changes the referral calls SetDirty
 * before RefreshData.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PHARM.Entities;
using System.Linq;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	public class RekRefferalForm: AKUZDataForm
	{
		/// <summary>
		/// The caller sets this before the fill link is clicked. InsertExaminationLabel_LinkClicked
		/// uses it to look up the examination in the referral's Apartment, and if no object is
		/// found the click does nothing.
		/// </summary>
		public System.Guid MedicalExamiantionID;

		private System.ComponentModel.IContainer components;

		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox ReferralDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl EventPurposeDbcComboBoxTbl;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label MkbCodeLabel;
		private System.Windows.Forms.Label ReferralDateLabel;
		private System.Windows.Forms.Label DiagnosisLabel;
		private System.Windows.Forms.Label EventPurposeLabel;
		private PriteTra.UI.MKBCodeLinkBox MkbCodeDbcTextBox;
		private PriteTra.UI.DbcTextBox ExspertiseDesrcTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.MKBCodeLinkBox AccompanyMBKLinkBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private PriteTra.UI.VCLibListView ResultsListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private PriteTra.UI.VCLibDateBox ExpertiseDateBox;
		private PriteTra.UI.DbcComboBoxTbl ExaminationTypeItemsComboBox;
		private PriteTra.UI.DbcComboBoxTbl EventTypeComboBox;
		private PriteTra.UI.DbcLabel NumberLabel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label EventTypeLabel;
		private System.Windows.Forms.Label ExaminationTypeItemsLabel;
		private System.Windows.Forms.Label ExaminationComissionLabel;
		private PriteTra.UI.VCLibLinkBox ExaminationComissionVCLibLinkBox;
		private PriteTra.UI.VCLibListView SocialStatusListView;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.LinkLabel InsertExaminationLabel;

		private REK_REFFERAL RekRefferal
		{
			// Casts the bound object, so binding any other type throws InvalidCastException on
			// first access.
			get { return (REK_REFFERAL)this.DataObjectAtPath; }
		}

		private System.Windows.Forms.Label PerposeLabel;
		private PriteTra.UI.DbcComboBoxTbl DNPerposeComboBox;

		public RekRefferalForm()
		{
			this.InitializeComponent();
		}


		/// <summary>
		/// Each control receives its data path before Connect. Paths that start with sipRekEvent
		/// read their values through the referral's linked event.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.ExspertiseDesrcTextBox.SetDataPath(REK_REFFERAL.siaExspertiseDesrc);
			this.Connect(this.ExspertiseDesrcTextBox);

			this.PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			this.Connect(this.PostVCLibLinkBox);

			this.MkbCodeDbcTextBox.SetDataPath(REFERRAL.siaMkbCode);
			this.Connect(this.MkbCodeDbcTextBox);

			this.ReferralDateVCLibDateBox.SetDataPath(REFERRAL.siaReferralDate);
			this.Connect(this.ReferralDateVCLibDateBox);

			this.DiagnosisDbcTextBox.SetDataPath(REFERRAL.siaDiagnosis);
			this.Connect(this.DiagnosisDbcTextBox);

			this.EventPurposeDbcComboBoxTbl.SetDataPath(REK_REFFERAL.sichEventPurpose);
			this.Connect(this.EventPurposeDbcComboBoxTbl);

			this.AccompanyMBKLinkBox.SetDataPath(REK_REFFERAL.siaAccompanyMkb);
			this.Connect(this.AccompanyMBKLinkBox);

			// The order of the attribute paths sets the column order: name, event begin date and
			// begin time, matching columnHeader1 to columnHeader3.
			this.ResultsListView.SetDataPath(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.sicRekExpertises));
			PathsList attribs = new PathsList();
			attribs.Add(new Path(BaseObject.SSDisplayName));
			attribs.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaEventBeginDate));
			attribs.Add(new Path(REK_EXPERTISE.siaBeginTime));
			this.ResultsListView.Attributes = attribs;
			this.Connect(this.ResultsListView);

			this.NumberLabel.SetDataPath(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.siaNumber));
			this.Connect(this.NumberLabel);

			this.ExpertiseDateBox.SetDataPath(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.siaEventBeginDate));
			this.Connect(this.ExpertiseDateBox);

			this.ExaminationTypeItemsComboBox.SetDataPath(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.sichExaminationTypeItems));
			this.Connect(this.ExaminationTypeItemsComboBox);

			this.EventTypeComboBox.SetDataPath(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.sichEventType));
			this.Connect(this.EventTypeComboBox);

			this.ExaminationComissionVCLibLinkBox.SetDataPath(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.sipExaminationComission));
			this.Connect(this.ExaminationComissionVCLibLinkBox);

			this.SocialStatusListView.SetDataPath(new Path(REK_REFFERAL.sicRekRefferalLinkStatuss));
			// A new PathsList is created so the list already handed to ResultsListView stays
			// unchanged.
			attribs = new PathsList();
			attribs.Add(new Path(BaseObject.SSDisplayName));
			this.SocialStatusListView.Attributes = attribs;
			this.Connect(this.SocialStatusListView);
			this.DNPerposeComboBox.SetDataPath(REK_REFFERAL.sichDNPerpose);
			this.Connect(this.DNPerposeComboBox);
		}

		/// <summary>
		/// The expertises path is added so that RefreshData can count RekExpertises without a
		/// separate fetch.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attributes = base.GetRequiredAttributes(context);
			attributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, BaseObject.SSDisplayName));
			attributes.Add(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.sicRekExpertises));
			attributes.Add(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.sichEventType));
			return attributes;
		}
		public override void RefreshData()
		{
			base.RefreshData();

			// Nothing in this form re-adds the page. Once it has been removed, the results tab
			// stays hidden even if later refreshes find expertises.
			if (this.RekRefferal.RekEvent == null || this.RekRefferal.RekEvent.RekExpertises.Count == 0)
				this.tabControl1.TabPages.Remove(this.tabPage2);

			// The purpose controls are hidden only when neither module is loaded. If either module
			// is loaded, they stay visible.
			if(!RnbRegistryClientModule.IsLoaded() && !MentalDiseasesClientModule.IsLoaded )
			{
				this.PerposeLabel.Visible = false;
				this.DNPerposeComboBox.Visible = false;
			}

			// Walking backwards keeps RemoveAt from shifting indices that have not been checked
			// yet. Index 0 is always kept, other even indices need the Rnb module, and odd indices
			// need the mental diseases module. For example, with five items and only the mental
			// module loaded, indices 4 and 2 are removed and 0, 1 and 3 remain.
			for (int i = this.DNPerposeComboBox.Items.Count -1; i >= 0; i--)
			{
				if ((i % 2 == 0 && !RnbRegistryClientModule.IsLoaded() && i!=0) || (i % 2 != 0 && !MentalDiseasesClientModule.IsLoaded))
				{
					this.DNPerposeComboBox.Items.RemoveAt(i);
				}
			}
			// With one item or none there is nothing to choose, so the box is locked.
			if (this.DNPerposeComboBox.Items.Count < 2)
			{
				this.DNPerposeComboBox.Enabled = false;
			}
		}

		private void ResultsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			// The form edits a clone, so the listed object is untouched while it is open. The
			// object returned by Run is handed back through e.DataObjects.
			REK_EXPERTISE rekExpertise = (REK_EXPERTISE)this.ResultsListView.SelectedObject.Clone();
			rekExpertise = (REK_EXPERTISE)OpenFormProcess.Run(rekExpertise, true, "doctor", this, null, true);
			e.DataObjects.Add(rekExpertise);
		}

		private void SocialStatusListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The new child is added to a clone. Only when the form returns a
			// REK_REFFERAL_LINK_STATUS is the clone merged back with overwrite. Any other result
			// discards the clone and leaves the referral unchanged.
			REK_REFFERAL rekRefferal = (REK_REFFERAL)this.RekRefferal.Clone();
			if (OpenFormProcess.Run(rekRefferal.RekRefferalLinkStatuss.AddNewChild(), true, this.Context, this, null) is REK_REFFERAL_LINK_STATUS)
			{
				this.RekRefferal.MergeFrom(rekRefferal, MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}

		private void InsertExaminationLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MEDICAL_EXAMINATION medExam = (MEDICAL_EXAMINATION)this.RekRefferal.Apartment["AKUZ.MEDICAL_EXAMINATION", this.MedicalExamiantionID];
			if (medExam!=null)
			{
				// These attributes are registered before Fetch(false) so the reads below have
				// values.
				medExam.FetchAttributes.Add(MEDICAL_EXAMINATION.siaAnamnesisMorbi);
				medExam.FetchAttributes.Add(MEDICAL_EXAMINATION.siaComplaint);
				medExam.FetchAttributes.Add(MEDICAL_EXAMINATION.siaObjectiveStatus);
				medExam.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExamination);

				medExam.Fetch(false);
				// Each non-empty field contributes a heading line followed by its value, in the
				// order anamnesis, complaints, objective status. For example, if only the
				// complaint "cough" is set, the text is "Жалобы", a newline, then "cough" and a
				// newline.
				StringBuilder sb = new StringBuilder();
				if(!medExam.AnamnesisMorbi.IsEmpty)
				{
					sb.AppendLine("Анамнез");
					sb.AppendLine(medExam.AnamnesisMorbi.Value);
				}
				if(!medExam.Complaint.IsEmpty)
				{
					sb.AppendLine("Жалобы");
					sb.AppendLine(medExam.Complaint.Value);
				}
				if(!medExam.ObjectiveStatus.IsEmpty)
				{
					sb.AppendLine("Объективный статус");
					sb.AppendLine(medExam.ObjectiveStatus.Value);
				}
				// The previous description is overwritten rather than appended to. If all three
				// fields are empty, it becomes an empty string.
				this.RekRefferal.ExspertiseDesrc.Value = sb.ToString();
				this.SetDirty();
				this.RefreshData();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose, not from a finalizer.
			if(disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds two tabs: the editable referral fields, and a results page whose editors are
		/// forced read-only. It also wires the LinkClicked, OnAdd and OnOpen handlers defined
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PostLabel = new System.Windows.Forms.Label();
			this.MkbCodeLabel = new System.Windows.Forms.Label();
			this.ReferralDateLabel = new System.Windows.Forms.Label();
			this.DiagnosisLabel = new System.Windows.Forms.Label();
			this.EventPurposeLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ReferralDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EventPurposeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.MkbCodeDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
			this.ExspertiseDesrcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.AccompanyMBKLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.InsertExaminationLabel = new System.Windows.Forms.LinkLabel();
			this.SocialStatusListView = new PriteTra.UI.VCLibListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.ExaminationComissionLabel = new System.Windows.Forms.Label();
			this.ExaminationComissionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ExpertiseDateBox = new PriteTra.UI.VCLibDateBox();
			this.ExaminationTypeItemsComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.EventTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.NumberLabel = new PriteTra.UI.DbcLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.EventTypeLabel = new System.Windows.Forms.Label();
			this.ExaminationTypeItemsLabel = new System.Windows.Forms.Label();
			this.ResultsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.DNPerposeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.PerposeLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// PostLabel
			// 
			this.PostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(8, 354);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(31, 13);
			this.PostLabel.TabIndex = 4;
			this.PostLabel.Text = "Врач";
			// 
			// MkbCodeLabel
			// 
			this.MkbCodeLabel.AutoSize = true;
			this.MkbCodeLabel.Location = new System.Drawing.Point(8, 36);
			this.MkbCodeLabel.Name = "MkbCodeLabel";
			this.MkbCodeLabel.Size = new System.Drawing.Size(52, 13);
			this.MkbCodeLabel.TabIndex = 18;
			this.MkbCodeLabel.Text = "Код МКБ";
			// 
			// ReferralDateLabel
			// 
			this.ReferralDateLabel.AutoSize = true;
			this.ReferralDateLabel.Location = new System.Drawing.Point(7, 7);
			this.ReferralDateLabel.Name = "ReferralDateLabel";
			this.ReferralDateLabel.Size = new System.Drawing.Size(102, 13);
			this.ReferralDateLabel.TabIndex = 22;
			this.ReferralDateLabel.Text = "Дата направления";
			// 
			// DiagnosisLabel
			// 
			this.DiagnosisLabel.AutoSize = true;
			this.DiagnosisLabel.Location = new System.Drawing.Point(8, 177);
			this.DiagnosisLabel.Name = "DiagnosisLabel";
			this.DiagnosisLabel.Size = new System.Drawing.Size(118, 13);
			this.DiagnosisLabel.TabIndex = 24;
			this.DiagnosisLabel.Text = "Развернутый диагноз";
			// 
			// EventPurposeLabel
			// 
			this.EventPurposeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.EventPurposeLabel.AutoSize = true;
			this.EventPurposeLabel.Location = new System.Drawing.Point(320, 11);
			this.EventPurposeLabel.Name = "EventPurposeLabel";
			this.EventPurposeLabel.Size = new System.Drawing.Size(90, 13);
			this.EventPurposeLabel.TabIndex = 34;
			this.EventPurposeLabel.Text = "Вид экспертизы";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(169, 349);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(468, 20);
			this.PostVCLibLinkBox.TabIndex = 7;
			// 
			// ReferralDateVCLibDateBox
			// 
			this.ReferralDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ReferralDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ReferralDateVCLibDateBox.Location = new System.Drawing.Point(169, 7);
			this.ReferralDateVCLibDateBox.Name = "ReferralDateVCLibDateBox";
			this.ReferralDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.ReferralDateVCLibDateBox.TabIndex = 0;
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(169, 177);
			this.DiagnosisDbcTextBox.Multiline = true;
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(468, 59);
			this.DiagnosisDbcTextBox.TabIndex = 5;
			// 
			// EventPurposeDbcComboBoxTbl
			// 
			this.EventPurposeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.EventPurposeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.EventPurposeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EventPurposeDbcComboBoxTbl.FormattingEnabled = true;
			this.EventPurposeDbcComboBoxTbl.Location = new System.Drawing.Point(432, 7);
			this.EventPurposeDbcComboBoxTbl.Name = "EventPurposeDbcComboBoxTbl";
			this.EventPurposeDbcComboBoxTbl.Size = new System.Drawing.Size(205, 21);
			this.EventPurposeDbcComboBoxTbl.TabIndex = 1;
			// 
			// MkbCodeDbcTextBox
			// 
			this.MkbCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MkbCodeDbcTextBox.EnteredText = "";
			this.MkbCodeDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(169, 33);
			this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
			this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(143, 21);
			this.MkbCodeDbcTextBox.TabIndex = 2;
			// 
			// ExspertiseDesrcTextBox
			// 
			this.ExspertiseDesrcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ExspertiseDesrcTextBox.Location = new System.Drawing.Point(169, 242);
			this.ExspertiseDesrcTextBox.Multiline = true;
			this.ExspertiseDesrcTextBox.Name = "ExspertiseDesrcTextBox";
			this.ExspertiseDesrcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ExspertiseDesrcTextBox.Size = new System.Drawing.Size(468, 101);
			this.ExspertiseDesrcTextBox.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 242);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Подробное описание";
			// 
			// AccompanyMBKLinkBox
			// 
			this.AccompanyMBKLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AccompanyMBKLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AccompanyMBKLinkBox.EnteredText = "";
			this.AccompanyMBKLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.AccompanyMBKLinkBox.Location = new System.Drawing.Point(432, 33);
			this.AccompanyMBKLinkBox.Name = "AccompanyMBKLinkBox";
			this.AccompanyMBKLinkBox.Size = new System.Drawing.Size(131, 21);
			this.AccompanyMBKLinkBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(320, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(103, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "Код МКБ сопутств.";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(651, 399);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.PerposeLabel);
			this.tabPage1.Controls.Add(this.DNPerposeComboBox);
			this.tabPage1.Controls.Add(this.InsertExaminationLabel);
			this.tabPage1.Controls.Add(this.SocialStatusListView);
			this.tabPage1.Controls.Add(this.MkbCodeDbcTextBox);
			this.tabPage1.Controls.Add(this.AccompanyMBKLinkBox);
			this.tabPage1.Controls.Add(this.EventPurposeDbcComboBoxTbl);
			this.tabPage1.Controls.Add(this.EventPurposeLabel);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.DiagnosisDbcTextBox);
			this.tabPage1.Controls.Add(this.PostLabel);
			this.tabPage1.Controls.Add(this.ExspertiseDesrcTextBox);
			this.tabPage1.Controls.Add(this.PostVCLibLinkBox);
			this.tabPage1.Controls.Add(this.DiagnosisLabel);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.ReferralDateVCLibDateBox);
			this.tabPage1.Controls.Add(this.MkbCodeLabel);
			this.tabPage1.Controls.Add(this.ReferralDateLabel);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(643, 373);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Направление";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// InsertExaminationLabel
			// 
			this.InsertExaminationLabel.AutoSize = true;
			this.InsertExaminationLabel.Location = new System.Drawing.Point(8, 262);
			this.InsertExaminationLabel.Name = "InsertExaminationLabel";
			this.InsertExaminationLabel.Size = new System.Drawing.Size(156, 13);
			this.InsertExaminationLabel.TabIndex = 35;
			this.InsertExaminationLabel.TabStop = true;
			this.InsertExaminationLabel.Text = "Заполнить данными осмотра";
			this.InsertExaminationLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InsertExaminationLabel_LinkClicked);
			// 
			// SocialStatusListView
			// 
			this.SocialStatusListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.SocialStatusListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
			this.SocialStatusListView.FullRowSelect = true;
			this.SocialStatusListView.GridLines = true;
			this.SocialStatusListView.HideSelection = false;
			this.SocialStatusListView.Location = new System.Drawing.Point(169, 88);
			this.SocialStatusListView.MultiSelect = false;
			this.SocialStatusListView.Name = "SocialStatusListView";
			this.SocialStatusListView.SelectedObject = null;
			this.SocialStatusListView.ShowItemToolTips = true;
			this.SocialStatusListView.Size = new System.Drawing.Size(468, 83);
			this.SocialStatusListView.StyleType = null;
			this.SocialStatusListView.TabIndex = 4;
			this.SocialStatusListView.UseCompatibleStateImageBehavior = false;
			this.SocialStatusListView.View = System.Windows.Forms.View.Details;
			this.SocialStatusListView.ViewFilter = null;
			this.SocialStatusListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SocialStatusListView_OnAdd);
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Социальный статус пациента";
			this.columnHeader4.Width = 446;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.ExaminationComissionLabel);
			this.tabPage2.Controls.Add(this.ExaminationComissionVCLibLinkBox);
			this.tabPage2.Controls.Add(this.ExpertiseDateBox);
			this.tabPage2.Controls.Add(this.ExaminationTypeItemsComboBox);
			this.tabPage2.Controls.Add(this.EventTypeComboBox);
			this.tabPage2.Controls.Add(this.NumberLabel);
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.EventTypeLabel);
			this.tabPage2.Controls.Add(this.ExaminationTypeItemsLabel);
			this.tabPage2.Controls.Add(this.ResultsListView);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(643, 373);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Результаты";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// ExaminationComissionLabel
			// 
			this.ExaminationComissionLabel.AutoSize = true;
			this.ExaminationComissionLabel.Location = new System.Drawing.Point(7, 94);
			this.ExaminationComissionLabel.Name = "ExaminationComissionLabel";
			this.ExaminationComissionLabel.Size = new System.Drawing.Size(132, 13);
			this.ExaminationComissionLabel.TabIndex = 45;
			this.ExaminationComissionLabel.Text = "Медицинская комиссия:";
			// 
			// ExaminationComissionVCLibLinkBox
			// 
			this.ExaminationComissionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExaminationComissionVCLibLinkBox.EnteredText = "";
			this.ExaminationComissionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.ExaminationComissionVCLibLinkBox.ForceReadOnly = true;
			this.ExaminationComissionVCLibLinkBox.Location = new System.Drawing.Point(225, 91);
			this.ExaminationComissionVCLibLinkBox.Name = "ExaminationComissionVCLibLinkBox";
			this.ExaminationComissionVCLibLinkBox.Size = new System.Drawing.Size(415, 20);
			this.ExaminationComissionVCLibLinkBox.TabIndex = 3;
			// 
			// ExpertiseDateBox
			// 
			this.ExpertiseDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExpertiseDateBox.EditTextInShortDateFromat = true;
			this.ExpertiseDateBox.ForceReadOnly = true;
			this.ExpertiseDateBox.Location = new System.Drawing.Point(481, 11);
			this.ExpertiseDateBox.Name = "ExpertiseDateBox";
			this.ExpertiseDateBox.Size = new System.Drawing.Size(159, 20);
			this.ExpertiseDateBox.TabIndex = 0;
			// 
			// ExaminationTypeItemsComboBox
			// 
			this.ExaminationTypeItemsComboBox.ChoiceAttributeMode = true;
			this.ExaminationTypeItemsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ExaminationTypeItemsComboBox.ForceReadOnly = true;
			this.ExaminationTypeItemsComboBox.FormattingEnabled = true;
			this.ExaminationTypeItemsComboBox.Location = new System.Drawing.Point(225, 64);
			this.ExaminationTypeItemsComboBox.Name = "ExaminationTypeItemsComboBox";
			this.ExaminationTypeItemsComboBox.Size = new System.Drawing.Size(415, 21);
			this.ExaminationTypeItemsComboBox.TabIndex = 2;
			// 
			// EventTypeComboBox
			// 
			this.EventTypeComboBox.ChoiceAttributeMode = true;
			this.EventTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EventTypeComboBox.ForceReadOnly = true;
			this.EventTypeComboBox.FormattingEnabled = true;
			this.EventTypeComboBox.Location = new System.Drawing.Point(225, 37);
			this.EventTypeComboBox.Name = "EventTypeComboBox";
			this.EventTypeComboBox.Size = new System.Drawing.Size(415, 21);
			this.EventTypeComboBox.TabIndex = 1;
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(222, 14);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(57, 13);
			this.NumberLabel.TabIndex = 43;
			this.NumberLabel.Text = "dbcLabel1";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(355, 14);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(111, 13);
			this.label4.TabIndex = 31;
			this.label4.Text = "Дата начала работы";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 12);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(134, 13);
			this.label5.TabIndex = 32;
			this.label5.Text = "Номер строки в журнале";
			// 
			// EventTypeLabel
			// 
			this.EventTypeLabel.AutoSize = true;
			this.EventTypeLabel.Location = new System.Drawing.Point(7, 41);
			this.EventTypeLabel.Name = "EventTypeLabel";
			this.EventTypeLabel.Size = new System.Drawing.Size(93, 13);
			this.EventTypeLabel.TabIndex = 38;
			this.EventTypeLabel.Text = "Вид экспертизы:";
			// 
			// ExaminationTypeItemsLabel
			// 
			this.ExaminationTypeItemsLabel.AutoSize = true;
			this.ExaminationTypeItemsLabel.Location = new System.Drawing.Point(7, 67);
			this.ExaminationTypeItemsLabel.Name = "ExaminationTypeItemsLabel";
			this.ExaminationTypeItemsLabel.Size = new System.Drawing.Size(119, 13);
			this.ExaminationTypeItemsLabel.TabIndex = 41;
			this.ExaminationTypeItemsLabel.Text = "Предмет экспертизы:";
			// 
			// ResultsListView
			// 
			this.ResultsListView.CanAddObjects = false;
			this.ResultsListView.CanDeleteObjects = false;
			this.ResultsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.ResultsListView.FullRowSelect = true;
			this.ResultsListView.GridLines = true;
			this.ResultsListView.HideSelection = false;
			this.ResultsListView.Location = new System.Drawing.Point(3, 117);
			this.ResultsListView.MultiSelect = false;
			this.ResultsListView.Name = "ResultsListView";
			this.ResultsListView.SelectedObject = null;
			this.ResultsListView.ShowItemToolTips = true;
			this.ResultsListView.Size = new System.Drawing.Size(637, 176);
			this.ResultsListView.StyleType = null;
			this.ResultsListView.TabIndex = 4;
			this.ResultsListView.UseCompatibleStateImageBehavior = false;
			this.ResultsListView.View = System.Windows.Forms.View.Details;
			this.ResultsListView.ViewFilter = null;
			this.ResultsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ResultsListView_OnOpen);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование экпертизы";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата экспертизы";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Время экспертизы";
			// 
			// DNPerposeComboBox
			// 
			this.DNPerposeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DNPerposeComboBox.ChoiceAttributeMode = true;
			this.DNPerposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DNPerposeComboBox.FormattingEnabled = true;
			this.DNPerposeComboBox.Location = new System.Drawing.Point(169, 61);
			this.DNPerposeComboBox.Name = "DNPerposeComboBox";
			this.DNPerposeComboBox.Size = new System.Drawing.Size(394, 21);
			this.DNPerposeComboBox.TabIndex = 36;
			// 
			// PerposeLabel
			// 
			this.PerposeLabel.AutoSize = true;
			this.PerposeLabel.Location = new System.Drawing.Point(8, 65);
			this.PerposeLabel.Name = "PerposeLabel";
			this.PerposeLabel.Size = new System.Drawing.Size(97, 13);
			this.PerposeLabel.TabIndex = 37;
			this.PerposeLabel.Text = "Цель экспертизы";
			// 
			// RekRefferalForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(651, 399);
			this.Name = "RekRefferalForm";
			this.Size = new System.Drawing.Size(651, 399);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
