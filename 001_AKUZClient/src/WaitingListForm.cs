/*
 * Edits one waiting-list record by binding each editor control on the form to one attribute path
 * of that record. InitializeComponent builds and lays out the controls, and CustomInitControls
 * then gives each control its path and passes it to Connect. Event handlers keep the
 * notification-type bit list in step with the auto-record check box and strip the notification bit
 * 4. They also fill the phone field from the patient's phone numbers, which are loaded through the
 * ambulance card. RefreshData hides the phone button when the record has a remote entry.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for WaitingListForm.
	/// </summary>
	public class WaitingListForm : AKUZDataForm
	{
		private PriteTra.UI.VCLibDateBox DateFromRaldaViaDateBox;
		private PriteTra.UI.VCLibDateBox DateToRaldaViaDateBox;
		private PriteTra.UI.DbcTextBox EmailDbcTextBox;
		private PriteTra.UI.DbcTextBox ComplaintDbcTextBox;
		private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
		private PriteTra.UI.VCLibLinkBox AmbulanceCardRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox SpecialityRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox ResourceRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox BranchRaldaViaLinkBox;
		private PriteTra.UI.DbcComboBoxTbl EntryPlaceDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label DateFromLabel;
		private System.Windows.Forms.Label DateToLabel;
		private System.Windows.Forms.Label HourFromLabel;
		private System.Windows.Forms.Label HourToLabel;
		private System.Windows.Forms.Label EmailLabel;
		private System.Windows.Forms.Label ComplaintLabel;
		private System.Windows.Forms.Label PhoneLabel;
		private System.Windows.Forms.Label AmbulanceCardLabel;
		private System.Windows.Forms.Label SpecialityLabel;
		private System.Windows.Forms.Label ResourceLabel;
		private System.Windows.Forms.Label BranchLabel;
		private System.Windows.Forms.Label EntryPlaceLabel;
		private System.Windows.Forms.Label StatusLabel;
		private System.Windows.Forms.Label CreatorUserLabel;
		private PriteTra.UI.VCLibLinkBox CreatorUserRaldaViaLinkBox;
		/// <summary>
		/// Casts DataObjectAtPath on every read, so it yields null when no object is bound and
		/// throws InvalidCastException if the bound object is not a WAITING_LIST.
		/// </summary>
		private WAITING_LIST WaitingList { get { return (WAITING_LIST)DataObjectAtPath; } } 
		private PriteTra.UI.VCLibDateBox TimeToDateBox;
		private PriteTra.UI.VCLibDateBox TimeFromDateBox;
		private DbcBitCheckedListBox dbcBitCheckedListBoxPreferredWeek;
		private GroupBox groupBox1;
		private DbcCheckBox EnableAutoRecDbcCheckBox;
		private GroupBox AutoRecGroupBox;
		private DbcBitCheckedListBox NotifyTypeDbcBitCheckedListBox;
		private Button CheckPhoneButton;
		private PriteTra.UI.VCLibLinkBox RemoteEntryvcLibLinkBox;
		private Label label1;

		public WaitingListForm() 
		{
			// Only creates and places the controls; their data bindings are set later in
			// CustomInitControls.
			InitializeComponent(); 
		}

		protected override void CustomInitControls()
		{
			// Each control is given its attribute path and then passed to Connect, and every
			// binding below follows the same two-step pattern.
			AmbulanceCardRaldaViaLinkBox.SetDataPath(WAITING_LIST.sipAmbulanceCard);
			Connect(AmbulanceCardRaldaViaLinkBox);
			RemoteEntryvcLibLinkBox.SetDataPath(WAITING_LIST.sipRemoteEntry);
			Connect(RemoteEntryvcLibLinkBox);
			dbcBitCheckedListBoxPreferredWeek.SetDataPath(WAITING_LIST.sichPreferredWeek);
			Connect(dbcBitCheckedListBoxPreferredWeek);
			BranchRaldaViaLinkBox.SetDataPath(WAITING_LIST.sipBranch);
			Connect(BranchRaldaViaLinkBox);
			SpecialityRaldaViaLinkBox.SetDataPath(WAITING_LIST.sipSpeciality);
			Connect(SpecialityRaldaViaLinkBox);
			ResourceRaldaViaLinkBox.SetDataPath(WAITING_LIST.sipResource);
			Connect(ResourceRaldaViaLinkBox);
			DateFromRaldaViaDateBox.SetDataPath(WAITING_LIST.siaDateFrom);
			Connect(DateFromRaldaViaDateBox);
			DateToRaldaViaDateBox.SetDataPath(WAITING_LIST.siaDateTo);
			Connect(DateToRaldaViaDateBox);
			TimeFromDateBox.SetDataPath(WAITING_LIST.siaTimeFrom);
			Connect(TimeFromDateBox);
			TimeToDateBox.SetDataPath(WAITING_LIST.siaTimeTo);
			Connect(TimeToDateBox);
			EmailDbcTextBox.SetDataPath(WAITING_LIST.siaEmail);
			Connect(EmailDbcTextBox);
			PhoneDbcTextBox.SetDataPath(WAITING_LIST.siaPhone);
			Connect(PhoneDbcTextBox);
			ComplaintDbcTextBox.SetDataPath(WAITING_LIST.siaComplaint);
			Connect(ComplaintDbcTextBox);
			EntryPlaceDbcComboBoxTbl.SetDataPath(WAITING_LIST.sichEntryPlace);
			Connect(EntryPlaceDbcComboBoxTbl);
			StatusDbcComboBoxTbl.SetDataPath(WAITING_LIST.sichStatus);
			Connect(StatusDbcComboBoxTbl);
			CreatorUserRaldaViaLinkBox.SetDataPath(WAITING_LIST.sipCreatorUser);
			Connect(CreatorUserRaldaViaLinkBox);
			EnableAutoRecDbcCheckBox.SetDataPath(WAITING_LIST.siaEnableAutoRec);
			Connect(EnableAutoRecDbcCheckBox);
			NotifyTypeDbcBitCheckedListBox.SetDataPath(WAITING_LIST.sichNotificationType);
			Connect(NotifyTypeDbcBitCheckedListBox);
			
		}

		public override void RefreshData()
		{
			// The null-conditional leaves the button as it is when no record is bound or the
			// record has no remote entry; nothing in this class makes the button visible again
			// once it is hidden.
			if (WaitingList?.RemoteEntry != null)
			{
				CheckPhoneButton.Visible = false;
			}

			base.RefreshData();
		}

		/// <summary>
		/// Unchecking locks the list and resets the value to 0, which clears every notification
		/// bit; checking only unlocks the list and keeps whatever bits are stored.
		/// </summary>
		private void EnableAutoRecDbcCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (EnableAutoRecDbcCheckBox.Checked)
			{
				NotifyTypeDbcBitCheckedListBox.ForceReadOnly = false;
			}
			else
			{
				NotifyTypeDbcBitCheckedListBox.ForceReadOnly = true;
				WaitingList.NotificationType.Value = 0;
			}

			// The list is redrawn in both branches so it shows the new read-only state and any
			// cleared value.
			NotifyTypeDbcBitCheckedListBox.RefreshData();
		}

		private void NotifyTypeDbcBitCheckedListBox_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Tests bit 4 of the stored flags and rejects it with a message that the function is
			// not yet available.
			if ((WaitingList.NotificationType.Value & 4) == 4)
			{
				MessageBox.Show("Данная функция пока не доступна", "Включить оповещение о записи из листа ожидания",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Masking with 3 keeps only the two lowest bits, so a value of 5 becomes 1 and a
				// value of 13 also becomes 1.
				WaitingList.NotificationType.Value = WaitingList.NotificationType.Value & 3;
				NotifyTypeDbcBitCheckedListBox.RefreshData();

			}
		}

		private void CheckPhoneButton_Click(object sender, System.EventArgs e)
		{
			// The path runs from the record through the ambulance card and patient to each phone
			// number's Number, so the single Fetch loads everything the branches below read.
			WaitingList.FetchAttributes = new PathsCollection(new Path(new ILexem[]
			{
				WAITING_LIST.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.sicPhoneNumbers,
				PHONE_NUMBER.siaNumber
			}));
			WaitingList.Fetch(false);
			// With exactly one number it is copied straight into the record; with none, neither
			// branch runs and the phone value stays as it was.
			if (WaitingList.AmbulanceCard.Patient.PhoneNumbers.Count == 1)
			{
				PHONE_NUMBER phone = (PHONE_NUMBER)WaitingList.AmbulanceCard.Patient.PhoneNumbers[0];
				WaitingList.Phone.Value = phone.Number.Value;
			}
			else if (WaitingList.AmbulanceCard.Patient.PhoneNumbers.Count > 1)
			{
				// Opens a modal single-select list of phone numbers, restricted by a hidden
				// criterion to this patient and fetching only the number attribute.
				var slfp = new StandardListFormParameters();
				slfp.Entity = "AKUZ.PHONE_NUMBER";
				slfp.Context = "Filter UI";
				slfp.FetchAttributes = new PathsCollection(new Path(PHONE_NUMBER.siaNumber));
				var criteria = new Criteria();
				criteria.Add(new Criterion(new Path(PHONE_NUMBER.sipPatient), new BaseObjectOperand(WaitingList.AmbulanceCard.Patient, null)));
				slfp.HiddenFilterLexem = criteria;
				slfp.MultiSelect = false;
				var result =
					OpenListProcess.OpenListModal(slfp) as PHONE_NUMBER;
				// The as cast gives null when nothing usable is returned, and the method then
				// exits without refreshing the text box.
				if (result != null)
				{
					WaitingList.Phone.Value = result.Number.Value;
				}
				else return;
			}

			// Redraws the text box so it shows a phone value copied from either branch.
			PhoneDbcTextBox.RefreshData();

		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only when disposing is true, before the base class releases
			// its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DateFromLabel = new System.Windows.Forms.Label();
			this.DateToLabel = new System.Windows.Forms.Label();
			this.HourFromLabel = new System.Windows.Forms.Label();
			this.HourToLabel = new System.Windows.Forms.Label();
			this.EmailLabel = new System.Windows.Forms.Label();
			this.ComplaintLabel = new System.Windows.Forms.Label();
			this.PhoneLabel = new System.Windows.Forms.Label();
			this.AmbulanceCardLabel = new System.Windows.Forms.Label();
			this.SpecialityLabel = new System.Windows.Forms.Label();
			this.ResourceLabel = new System.Windows.Forms.Label();
			this.BranchLabel = new System.Windows.Forms.Label();
			this.EntryPlaceLabel = new System.Windows.Forms.Label();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.DateFromRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateToRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.EmailDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ComplaintDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AmbulanceCardRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SpecialityRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResourceRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BranchRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EntryPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CreatorUserLabel = new System.Windows.Forms.Label();
			this.CreatorUserRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TimeToDateBox = new PriteTra.UI.VCLibDateBox();
			this.TimeFromDateBox = new PriteTra.UI.VCLibDateBox();
			this.dbcBitCheckedListBoxPreferredWeek = new PriteTra.UI.DbcBitCheckedListBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.EnableAutoRecDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.AutoRecGroupBox = new System.Windows.Forms.GroupBox();
			this.NotifyTypeDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			this.CheckPhoneButton = new System.Windows.Forms.Button();
			this.RemoteEntryvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.AutoRecGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// DateFromLabel
			// 
			this.DateFromLabel.AutoSize = true;
			this.DateFromLabel.Location = new System.Drawing.Point(12, 138);
			this.DateFromLabel.Name = "DateFromLabel";
			this.DateFromLabel.Size = new System.Drawing.Size(71, 13);
			this.DateFromLabel.TabIndex = 8;
			this.DateFromLabel.Text = "Дата начала";
			// 
			// DateToLabel
			// 
			this.DateToLabel.AutoSize = true;
			this.DateToLabel.Location = new System.Drawing.Point(12, 163);
			this.DateToLabel.Name = "DateToLabel";
			this.DateToLabel.Size = new System.Drawing.Size(89, 13);
			this.DateToLabel.TabIndex = 10;
			this.DateToLabel.Text = "Дата окончания";
			// 
			// HourFromLabel
			// 
			this.HourFromLabel.AutoSize = true;
			this.HourFromLabel.Location = new System.Drawing.Point(12, 193);
			this.HourFromLabel.Name = "HourFromLabel";
			this.HourFromLabel.Size = new System.Drawing.Size(78, 13);
			this.HourFromLabel.TabIndex = 15;
			this.HourFromLabel.Text = "Время начала";
			// 
			// HourToLabel
			// 
			this.HourToLabel.AutoSize = true;
			this.HourToLabel.Location = new System.Drawing.Point(12, 219);
			this.HourToLabel.Name = "HourToLabel";
			this.HourToLabel.Size = new System.Drawing.Size(96, 13);
			this.HourToLabel.TabIndex = 14;
			this.HourToLabel.Text = "Время окончания";
			// 
			// EmailLabel
			// 
			this.EmailLabel.AutoSize = true;
			this.EmailLabel.Location = new System.Drawing.Point(12, 270);
			this.EmailLabel.Name = "EmailLabel";
			this.EmailLabel.Size = new System.Drawing.Size(35, 13);
			this.EmailLabel.TabIndex = 18;
			this.EmailLabel.Text = "E-mail";
			// 
			// ComplaintLabel
			// 
			this.ComplaintLabel.AutoSize = true;
			this.ComplaintLabel.Location = new System.Drawing.Point(12, 296);
			this.ComplaintLabel.Name = "ComplaintLabel";
			this.ComplaintLabel.Size = new System.Drawing.Size(110, 13);
			this.ComplaintLabel.TabIndex = 20;
			this.ComplaintLabel.Text = "Причина обращения";
			// 
			// PhoneLabel
			// 
			this.PhoneLabel.AutoSize = true;
			this.PhoneLabel.Location = new System.Drawing.Point(12, 244);
			this.PhoneLabel.Name = "PhoneLabel";
			this.PhoneLabel.Size = new System.Drawing.Size(52, 13);
			this.PhoneLabel.TabIndex = 16;
			this.PhoneLabel.Text = "Телефон";
			// 
			// AmbulanceCardLabel
			// 
			this.AmbulanceCardLabel.AutoSize = true;
			this.AmbulanceCardLabel.Location = new System.Drawing.Point(12, 9);
			this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
			this.AmbulanceCardLabel.Size = new System.Drawing.Size(112, 13);
			this.AmbulanceCardLabel.TabIndex = 0;
			this.AmbulanceCardLabel.Text = "Амбулаторная карта";
			// 
			// SpecialityLabel
			// 
			this.SpecialityLabel.AutoSize = true;
			this.SpecialityLabel.Location = new System.Drawing.Point(12, 87);
			this.SpecialityLabel.Name = "SpecialityLabel";
			this.SpecialityLabel.Size = new System.Drawing.Size(85, 13);
			this.SpecialityLabel.TabIndex = 4;
			this.SpecialityLabel.Text = "Специальность";
			// 
			// ResourceLabel
			// 
			this.ResourceLabel.AutoSize = true;
			this.ResourceLabel.Location = new System.Drawing.Point(12, 112);
			this.ResourceLabel.Name = "ResourceLabel";
			this.ResourceLabel.Size = new System.Drawing.Size(43, 13);
			this.ResourceLabel.TabIndex = 6;
			this.ResourceLabel.Text = "Ресурс";
			// 
			// BranchLabel
			// 
			this.BranchLabel.AutoSize = true;
			this.BranchLabel.Location = new System.Drawing.Point(12, 61);
			this.BranchLabel.Name = "BranchLabel";
			this.BranchLabel.Size = new System.Drawing.Size(48, 13);
			this.BranchLabel.TabIndex = 2;
			this.BranchLabel.Text = "Филиал";
			// 
			// EntryPlaceLabel
			// 
			this.EntryPlaceLabel.AutoSize = true;
			this.EntryPlaceLabel.Location = new System.Drawing.Point(12, 414);
			this.EntryPlaceLabel.Name = "EntryPlaceLabel";
			this.EntryPlaceLabel.Size = new System.Drawing.Size(78, 13);
			this.EntryPlaceLabel.TabIndex = 22;
			this.EntryPlaceLabel.Text = "Место записи";
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Location = new System.Drawing.Point(12, 441);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(41, 13);
			this.StatusLabel.TabIndex = 24;
			this.StatusLabel.Text = "Статус";
			// 
			// DateFromRaldaViaDateBox
			// 
			this.DateFromRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateFromRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.DateFromRaldaViaDateBox.Location = new System.Drawing.Point(183, 138);
			this.DateFromRaldaViaDateBox.Name = "DateFromRaldaViaDateBox";
			this.DateFromRaldaViaDateBox.Size = new System.Drawing.Size(143, 20);
			this.DateFromRaldaViaDateBox.TabIndex = 5;
			// 
			// DateToRaldaViaDateBox
			// 
			this.DateToRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateToRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.DateToRaldaViaDateBox.Location = new System.Drawing.Point(183, 163);
			this.DateToRaldaViaDateBox.Name = "DateToRaldaViaDateBox";
			this.DateToRaldaViaDateBox.Size = new System.Drawing.Size(143, 20);
			this.DateToRaldaViaDateBox.TabIndex = 6;
			// 
			// EmailDbcTextBox
			// 
			this.EmailDbcTextBox.Location = new System.Drawing.Point(183, 267);
			this.EmailDbcTextBox.Name = "EmailDbcTextBox";
			this.EmailDbcTextBox.Size = new System.Drawing.Size(341, 20);
			this.EmailDbcTextBox.TabIndex = 12;
			// 
			// ComplaintDbcTextBox
			// 
			this.ComplaintDbcTextBox.Location = new System.Drawing.Point(183, 293);
			this.ComplaintDbcTextBox.MaxLength = 5000;
			this.ComplaintDbcTextBox.Multiline = true;
			this.ComplaintDbcTextBox.Name = "ComplaintDbcTextBox";
			this.ComplaintDbcTextBox.Size = new System.Drawing.Size(341, 112);
			this.ComplaintDbcTextBox.TabIndex = 13;
			// 
			// PhoneDbcTextBox
			// 
			this.PhoneDbcTextBox.Location = new System.Drawing.Point(183, 241);
			this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
			this.PhoneDbcTextBox.Size = new System.Drawing.Size(312, 20);
			this.PhoneDbcTextBox.TabIndex = 10;
			// 
			// AmbulanceCardRaldaViaLinkBox
			// 
			this.AmbulanceCardRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AmbulanceCardRaldaViaLinkBox.EnteredText = "";
			this.AmbulanceCardRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.AmbulanceCardRaldaViaLinkBox.ForceReadOnly = true;
			this.AmbulanceCardRaldaViaLinkBox.Location = new System.Drawing.Point(183, 6);
			this.AmbulanceCardRaldaViaLinkBox.Name = "AmbulanceCardRaldaViaLinkBox";
			this.AmbulanceCardRaldaViaLinkBox.Size = new System.Drawing.Size(341, 20);
			this.AmbulanceCardRaldaViaLinkBox.TabIndex = 0;
			// 
			// SpecialityRaldaViaLinkBox
			// 
			this.SpecialityRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SpecialityRaldaViaLinkBox.EnteredText = "";
			this.SpecialityRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.SpecialityRaldaViaLinkBox.ForceReadOnly = true;
			this.SpecialityRaldaViaLinkBox.Location = new System.Drawing.Point(183, 84);
			this.SpecialityRaldaViaLinkBox.Name = "SpecialityRaldaViaLinkBox";
			this.SpecialityRaldaViaLinkBox.Size = new System.Drawing.Size(341, 20);
			this.SpecialityRaldaViaLinkBox.TabIndex = 3;
			// 
			// ResourceRaldaViaLinkBox
			// 
			this.ResourceRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResourceRaldaViaLinkBox.EnteredText = "";
			this.ResourceRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.ResourceRaldaViaLinkBox.ForceReadOnly = true;
			this.ResourceRaldaViaLinkBox.Location = new System.Drawing.Point(183, 109);
			this.ResourceRaldaViaLinkBox.Name = "ResourceRaldaViaLinkBox";
			this.ResourceRaldaViaLinkBox.Size = new System.Drawing.Size(341, 20);
			this.ResourceRaldaViaLinkBox.TabIndex = 4;
			// 
			// BranchRaldaViaLinkBox
			// 
			this.BranchRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BranchRaldaViaLinkBox.EnteredText = "";
			this.BranchRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.BranchRaldaViaLinkBox.ForceReadOnly = true;
			this.BranchRaldaViaLinkBox.Location = new System.Drawing.Point(183, 58);
			this.BranchRaldaViaLinkBox.Name = "BranchRaldaViaLinkBox";
			this.BranchRaldaViaLinkBox.Size = new System.Drawing.Size(341, 20);
			this.BranchRaldaViaLinkBox.TabIndex = 2;
			// 
			// EntryPlaceDbcComboBoxTbl
			// 
			this.EntryPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.EntryPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EntryPlaceDbcComboBoxTbl.ForceReadOnly = true;
			this.EntryPlaceDbcComboBoxTbl.FormattingEnabled = true;
			this.EntryPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(183, 411);
			this.EntryPlaceDbcComboBoxTbl.Name = "EntryPlaceDbcComboBoxTbl";
			this.EntryPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
			this.EntryPlaceDbcComboBoxTbl.TabIndex = 14;
			// 
			// StatusDbcComboBoxTbl
			// 
			this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StatusDbcComboBoxTbl.ForceReadOnly = true;
			this.StatusDbcComboBoxTbl.FormattingEnabled = true;
			this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(183, 438);
			this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
			this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(341, 21);
			this.StatusDbcComboBoxTbl.TabIndex = 15;
			// 
			// CreatorUserLabel
			// 
			this.CreatorUserLabel.AutoSize = true;
			this.CreatorUserLabel.Location = new System.Drawing.Point(12, 469);
			this.CreatorUserLabel.Name = "CreatorUserLabel";
			this.CreatorUserLabel.Size = new System.Drawing.Size(80, 13);
			this.CreatorUserLabel.TabIndex = 26;
			this.CreatorUserLabel.Text = "Пользователь";
			// 
			// CreatorUserRaldaViaLinkBox
			// 
			this.CreatorUserRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CreatorUserRaldaViaLinkBox.EnteredText = "";
			this.CreatorUserRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.CreatorUserRaldaViaLinkBox.ForceReadOnly = true;
			this.CreatorUserRaldaViaLinkBox.Location = new System.Drawing.Point(183, 465);
			this.CreatorUserRaldaViaLinkBox.Name = "CreatorUserRaldaViaLinkBox";
			this.CreatorUserRaldaViaLinkBox.Size = new System.Drawing.Size(341, 20);
			this.CreatorUserRaldaViaLinkBox.TabIndex = 16;
			// 
			// TimeToDateBox
			// 
			this.TimeToDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TimeToDateBox.ButtonVisible = false;
			this.TimeToDateBox.DateTimeFormat = "HH:mm";
			this.TimeToDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.TimeToDateBox.Location = new System.Drawing.Point(183, 215);
			this.TimeToDateBox.Name = "TimeToDateBox";
			this.TimeToDateBox.Size = new System.Drawing.Size(143, 20);
			this.TimeToDateBox.TabIndex = 8;
			// 
			// TimeFromDateBox
			// 
			this.TimeFromDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TimeFromDateBox.ButtonVisible = false;
			this.TimeFromDateBox.DateTimeFormat = "HH:mm";
			this.TimeFromDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.TimeFromDateBox.Location = new System.Drawing.Point(183, 189);
			this.TimeFromDateBox.Name = "TimeFromDateBox";
			this.TimeFromDateBox.Size = new System.Drawing.Size(143, 20);
			this.TimeFromDateBox.TabIndex = 7;
			// 
			// dbcBitCheckedListBoxPreferredWeek
			// 
			this.dbcBitCheckedListBoxPreferredWeek.CheckOnClick = true;
			this.dbcBitCheckedListBoxPreferredWeek.FormattingEnabled = true;
			this.dbcBitCheckedListBoxPreferredWeek.ItemsList = null;
			this.dbcBitCheckedListBoxPreferredWeek.Location = new System.Drawing.Point(6, 14);
			this.dbcBitCheckedListBoxPreferredWeek.Name = "dbcBitCheckedListBoxPreferredWeek";
			this.dbcBitCheckedListBoxPreferredWeek.Size = new System.Drawing.Size(180, 79);
			this.dbcBitCheckedListBoxPreferredWeek.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dbcBitCheckedListBoxPreferredWeek);
			this.groupBox1.Location = new System.Drawing.Point(332, 135);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(192, 103);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Предпочтительный день недели";
			// 
			// EnableAutoRecDbcCheckBox
			// 
			this.EnableAutoRecDbcCheckBox.AutoSize = true;
			this.EnableAutoRecDbcCheckBox.Location = new System.Drawing.Point(15, 490);
			this.EnableAutoRecDbcCheckBox.Name = "EnableAutoRecDbcCheckBox";
			this.EnableAutoRecDbcCheckBox.Size = new System.Drawing.Size(201, 17);
			this.EnableAutoRecDbcCheckBox.TabIndex = 17;
			this.EnableAutoRecDbcCheckBox.Text = "Включить автоматическую запись";
			this.EnableAutoRecDbcCheckBox.UseVisualStyleBackColor = true;
			this.EnableAutoRecDbcCheckBox.CheckedChanged +=
				new System.EventHandler(this.EnableAutoRecDbcCheckBox_CheckedChanged);
			// 
			// AutoRecGroupBox
			// 
			this.AutoRecGroupBox.Controls.Add(this.NotifyTypeDbcBitCheckedListBox);
			this.AutoRecGroupBox.Location = new System.Drawing.Point(3, 513);
			this.AutoRecGroupBox.Name = "AutoRecGroupBox";
			this.AutoRecGroupBox.Size = new System.Drawing.Size(521, 91);
			this.AutoRecGroupBox.TabIndex = 18;
			this.AutoRecGroupBox.TabStop = false;
			this.AutoRecGroupBox.Text = "Оповещение через";
			// 
			// NotifyTypeDbcBitCheckedListBox
			// 
			this.NotifyTypeDbcBitCheckedListBox.ForceReadOnly = true;
			this.NotifyTypeDbcBitCheckedListBox.FormattingEnabled = true;
			this.NotifyTypeDbcBitCheckedListBox.ItemsList = null;
			this.NotifyTypeDbcBitCheckedListBox.Location = new System.Drawing.Point(12, 21);
			this.NotifyTypeDbcBitCheckedListBox.Name = "NotifyTypeDbcBitCheckedListBox";
			this.NotifyTypeDbcBitCheckedListBox.Size = new System.Drawing.Size(509, 64);
			this.NotifyTypeDbcBitCheckedListBox.TabIndex = 0;
			this.NotifyTypeDbcBitCheckedListBox.SelectedValueChanged +=
				new System.EventHandler(this.NotifyTypeDbcBitCheckedListBox_SelectedValueChanged);
			// 
			// CheckPhoneButton
			// 
			this.CheckPhoneButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
			this.CheckPhoneButton.Location = new System.Drawing.Point(501, 240);
			this.CheckPhoneButton.Name = "CheckPhoneButton";
			this.CheckPhoneButton.Size = new System.Drawing.Size(23, 21);
			this.CheckPhoneButton.TabIndex = 11;
			this.CheckPhoneButton.TabStop = false;
			this.CheckPhoneButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.CheckPhoneButton.UseVisualStyleBackColor = true;
			this.CheckPhoneButton.Click += new System.EventHandler(this.CheckPhoneButton_Click);
			// 
			// RemoteEntryvcLibLinkBox
			// 
			this.RemoteEntryvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RemoteEntryvcLibLinkBox.EnteredText = "";
			this.RemoteEntryvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
				System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.RemoteEntryvcLibLinkBox.ForceReadOnly = true;
			this.RemoteEntryvcLibLinkBox.Location = new System.Drawing.Point(183, 32);
			this.RemoteEntryvcLibLinkBox.Name = "RemoteEntryvcLibLinkBox";
			this.RemoteEntryvcLibLinkBox.Size = new System.Drawing.Size(341, 20);
			this.RemoteEntryvcLibLinkBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(102, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Удаленная запись";
			// 
			// WaitingListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CheckPhoneButton);
			this.Controls.Add(this.AutoRecGroupBox);
			this.Controls.Add(this.EnableAutoRecDbcCheckBox);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.TimeToDateBox);
			this.Controls.Add(this.TimeFromDateBox);
			this.Controls.Add(this.CreatorUserLabel);
			this.Controls.Add(this.CreatorUserRaldaViaLinkBox);
			this.Controls.Add(this.DateFromLabel);
			this.Controls.Add(this.DateFromRaldaViaDateBox);
			this.Controls.Add(this.DateToLabel);
			this.Controls.Add(this.DateToRaldaViaDateBox);
			this.Controls.Add(this.HourFromLabel);
			this.Controls.Add(this.HourToLabel);
			this.Controls.Add(this.EmailLabel);
			this.Controls.Add(this.EmailDbcTextBox);
			this.Controls.Add(this.ComplaintLabel);
			this.Controls.Add(this.ComplaintDbcTextBox);
			this.Controls.Add(this.PhoneLabel);
			this.Controls.Add(this.PhoneDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AmbulanceCardLabel);
			this.Controls.Add(this.RemoteEntryvcLibLinkBox);
			this.Controls.Add(this.AmbulanceCardRaldaViaLinkBox);
			this.Controls.Add(this.SpecialityLabel);
			this.Controls.Add(this.SpecialityRaldaViaLinkBox);
			this.Controls.Add(this.ResourceLabel);
			this.Controls.Add(this.ResourceRaldaViaLinkBox);
			this.Controls.Add(this.BranchLabel);
			this.Controls.Add(this.BranchRaldaViaLinkBox);
			this.Controls.Add(this.EntryPlaceLabel);
			this.Controls.Add(this.EntryPlaceDbcComboBoxTbl);
			this.Controls.Add(this.StatusLabel);
			this.Controls.Add(this.StatusDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "WaitingListForm";
			this.Size = new System.Drawing.Size(533, 613);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.AutoRecGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
