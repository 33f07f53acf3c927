/*
 * A Windows Forms data form that shows one REQUEST_RUN_TYPE (ticket number, institution name,
 * error text, result files and card notes) and lets the user sign result files and close the
 * request. CustomInitControls binds each control to a path relative to the bound object, and
 * RefreshData updates the patient label and the close button from the loaded status and list
 * sizes. Opening a result file finds or builds a card note of the same name, opens it modally,
 * checks its signatures and, only when all pass, merges the file copy back and marks it signed.
 * Opening a card note edits a clone and merges it back.
 */
using AKUZ.Client.Signing;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.Fields;

namespace AKUZ.Client
{
	public class RequestRunTypeForm : AKUZDataForm
	{
		/// <summary>
		/// Supplies the patient label and the ambulance card for new notes; it stays null when the
		/// parameterless constructor is used.
		/// </summary>
		private AMBULANCE_CARD cardFile;

		private IContainer components;

		private Label FIOLabel;

		private DbcTextBox LpuNameTextBox;

		private GroupBox SignRolesGroupBox;

		private VCLibListView RequestResultFilesListView;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader5;

		private DbcTextBox ErrorTextTextBox;

		private Label label1;

		private DbcTextBox TicketNumberTextBox;

		private Label label2;

		private Label labelFio;

		private GroupBox groupBox1;

		private VCLibListView CardNotesvcLibListView;

		private ColumnHeader columnHeader4;

		private ColumnHeader columnHeader6;

		private ColumnHeader columnHeader7;

		private Button CreateButton;

		/// <summary>
		/// Casts the bound object; any other bound type makes this throw InvalidCastException.
		/// </summary>
		private REQUEST_RUN_TYPE RequestRunType
		{
			get
			{
				return (REQUEST_RUN_TYPE)base.DataObjectAtPath;
			}
		}

		public RequestRunTypeForm(AMBULANCE_CARD _cardFile)
		{
			InitializeComponent();
			cardFile = _cardFile;
		}

		/// <summary>
		/// Leaves cardFile null, so RefreshData skips the patient label.
		/// </summary>
		public RequestRunTypeForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each path is relative to the bound REQUEST_RUN_TYPE, and each control is bound with
		/// SetDataPath before it is passed to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			((DbcListView)RequestResultFilesListView).SetDataPath((Step)REQUEST_RUN_TYPE.sicRequestResultFiles);
			((DbcListView)RequestResultFilesListView).CanOpenObjects = true;
			VCLibListView resultFilesView = RequestResultFilesListView;
			// Attribute order matches the column order added in InitializeComponent
			// (columnHeader1, columnHeader5, columnHeader2): name, creation date, status.
			PathsList pathsList = new PathsList();
			pathsList.Add(new Path((Step)FILE.siaName));
			pathsList.Add(new Path((Step)REQUEST_RESULT_FILE.siaCreationDT));
			// The status shown for a file is read through the file's back-pointer to its run type.
			pathsList.Add(new Path((ILexem)REQUEST_RESULT_FILE.sipRequestRunType, (ILexem)REQUEST_RUN_TYPE.sichStatus));
			((DbcListView)resultFilesView).Attributes = pathsList;
			Connect(RequestResultFilesListView);
			LpuNameTextBox.SetDataPath((Step)REQUEST_RUN_TYPE.sipRequestRecieved, (Step)REQUEST_RECIEVED.sipLpuMain, (Step)LPU_MAIN.siaName);
			Connect(LpuNameTextBox);
			ErrorTextTextBox.SetDataPath((Step)REQUEST_RUN_TYPE.siaErrorText);
			Connect(ErrorTextTextBox);
			TicketNumberTextBox.SetDataPath((Step)REQUEST_RUN_TYPE.sipRequestRecieved, (Step)REQUEST_RECIEVED.siaTicketNumber);
			Connect(TicketNumberTextBox);
			((DbcListView)CardNotesvcLibListView).SetDataPath((Step)REQUEST_RUN_TYPE.sicCardNotes);
			((DbcListView)CardNotesvcLibListView).CanOpenObjects = true;
			VCLibListView cardNotesView = CardNotesvcLibListView;
			PathsList pathsList2 = new PathsList();
			pathsList2.Add(new Path((Step)CARD_NOTE.siaName));
			pathsList2.Add(new Path((Step)CARD_NOTE.siaDocumentNumber));
			pathsList2.Add(new Path((Step)CARD_NOTE.sichDocumentType));
			((DbcListView)cardNotesView).Attributes = pathsList2;
			Connect(CardNotesvcLibListView);
		}

		/// <summary>
		/// Adds Status to the base set so that RefreshData and both open handlers can read it.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			requiredAttributes.Add(new PriteTra.Expression.Path((PriteTra.Expression.Step)AKUZ.Entities.REQUEST_RUN_TYPE.sichStatus));
			return requiredAttributes;
		}

		public override void RefreshData()
		{
			base.RefreshData();
			if ((object)cardFile != null)
			{
				labelFio.Text = cardFile.Patient.FIO.Value + " (" + cardFile.Patient.Birthday.Value.ToShortDateString() + ")";
			}
			// Example: status 2 with 3 notes and 3 files enables the button; status 2 with 2 notes
			// and 3 files, or status 3, disables it.
			if ((RequestRunType.Status.Value == 1 || RequestRunType.Status.Value == 2) && RequestRunType.CardNotes.Count == RequestRunType.RequestResultFiles.Count)
			{
				CreateButton.Enabled = true;
			}
			else
			{
				CreateButton.Enabled = false;
			}
		}

		private void RequestResultFilesListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			REQUEST_RESULT_FILE oFile = (REQUEST_RESULT_FILE)((DbcListView)RequestResultFilesListView).SelectedObject;
			// Replaces any earlier fetch list; Fetch below loads exactly these paths, which the
			// checks and the note building read.
			oFile.FetchAttributes = new PathsCollection(new Path((Step)REQUEST_RESULT_FILE.sipRequestRunType));
			oFile.FetchAttributes.Add(new Path((Step)FILE.siaName));
			oFile.FetchAttributes.Add(new Path((Step)FILE.siaContent));
			oFile.FetchAttributes.Add(new Path((Step)REQUEST_RESULT_FILE.siaFileSigned));
			oFile.FetchAttributes.Add(new Path((ILexem)REQUEST_RESULT_FILE.sipRequestRunType, (ILexem)REQUEST_RUN_TYPE.sipRequestRecieved, (ILexem)REQUEST_RECIEVED.siaPatientID));
			oFile.FetchAttributes.Add(new Path((ILexem)REQUEST_RESULT_FILE.sipRequestRunType, (ILexem)REQUEST_RUN_TYPE.sipRequestRecieved, (ILexem)REQUEST_RECIEVED.sipLpuMain));
			oFile.FetchAttributes.Add(new Path((ILexem)REQUEST_RESULT_FILE.sipRequestRunType, (ILexem)REQUEST_RUN_TYPE.sipRequestGroupRequest, (ILexem)REQUEST_GROUP_REQUEST.sipRequestTypeGroup, (ILexem)REQUEST_TYPE_GROUP.siaDescr));
			oFile.FetchAttributes.Add(new Path((ILexem)REQUEST_RESULT_FILE.sipRequestRunType, (ILexem)REQUEST_RUN_TYPE.sipRequestGroupRequest, (ILexem)REQUEST_GROUP_REQUEST.sipRequestType, (ILexem)REQUEST_TYPE.sipEmdrTemplate, (ILexem)EMDR_TEMPLATE.sipEmdrDocType, (ILexem)EMDR_DOC_TYPE.siaPdfSign));
			oFile.Fetch(false);
			// A file already marked signed stops here, before any query or note is made.
			if (oFile.FileSigned.Value)
			{
				MessageBox.Show("Файл редактировался! Воспользуйтесь таблицей Документы для отправки в РЭМД");
				return;
			}
			if ((object)oFile.RequestRunType.RequestGroupRequest.RequestType.EmdrTemplate == null)
			{
				MessageBox.Show("Не указан шаблон документа АЭМД. Заполните данное поле на форме Этап выполнения заявки.");
				return;
			}
			// The copy supplies the run type, name and content, and is merged back into oFile only
			// after all signatures pass.
			REQUEST_RESULT_FILE fileCopy = (REQUEST_RESULT_FILE)oFile.Clone();
			// Matches notes whose run type is the same object as the file's.
			Criterion baseCriterion = new Criterion(new Path((Step)CARD_NOTE.sipRequestRunType), new BaseObjectOperand(fileCopy.RequestRunType, null));
			Query query = new Query("AKUZ.CARD_NOTE", baseCriterion);
			query.ReturnAttributes = new PathsCollection(new Path((ILexem)CARD_NOTE.silCardNoteFile, Step.All));
			query.ReturnAttributes.Add(new Path((Step)CARD_NOTE.siaName));
			PriteTra.Common.QueryResult queryResult = query.Run();
			CARD_NOTE cardNote;
			// The card note named after this file is looked up among the request run type's notes;
			// when none exists a new one is built from the file copy, otherwise it is reused.
			int matchIndex = -1;
			for (int i = 0; i < queryResult.Count && matchIndex < 0; i++)
			{
				if (object.Equals(((CARD_NOTE)queryResult[i]).Name.Value, fileCopy.Name.Value))
				{
					matchIndex = i;
				}
			}
			if (matchIndex < 0)
			{
				cardNote = (CARD_NOTE)fileCopy.RequestRunType.CardNotes.AddNewChild();
				cardNote.Name.Value = fileCopy.Name.Value;
				cardNote.EmdrBaseObjectName.Value = "AKUZ.CARD_NOTE";
				// Reuses the note's MedicalRecordID, as text, as its EMDR object id.
				cardNote.EmdrBaseObjectID.Value = cardNote.MedicalRecordID.Value.ToString();
				// Post, division and card are taken as their counterparts in the note's apartment.
				cardNote.Post = LocalConfiguration.CurrentPost.GetTheSame(cardNote.Apartment);
				cardNote.Division = ((RESOURCE)LocalConfiguration.CurrentPost).Division.GetTheSame(cardNote.Apartment);
				cardNote.AmbulanceCard = cardFile.GetTheSame(cardNote.Apartment);
				cardNote.RequestRunType = fileCopy.RequestRunType;
				// One timestamp feeds record date, time and posting date; the posting date is
				// later passed to VerifySign.
				DateTime dateTime = LocalConfiguration.GetDateTime();
				cardNote.RecordDate.Value = dateTime.Date;
				cardNote.RecordTime.Value = dateTime;
				cardNote.PostingDate.Value = dateTime;
				cardNote.DocumentType.Value = 0;
				cardNote.EmdrTemplate = oFile.RequestRunType.RequestGroupRequest.RequestType.EmdrTemplate;
				cardNote.EmdrDocType = oFile.RequestRunType.RequestGroupRequest.RequestType.EmdrTemplate.EmdrDocType;
				if (!fileCopy.RequestRunType.RequestGroupRequest.RequestTypeGroup.Descr.IsNull)
				{
					cardNote.Descr.Value = fileCopy.RequestRunType.RequestGroupRequest.RequestTypeGroup.Descr.Value;
				}
				// The note gets a new file object in its own apartment, named after and filled
				// from the result file.
				CARD_NOTE_FILE noteFile = (CARD_NOTE_FILE)cardNote.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", loadInstance: true);
				noteFile.Name.Value = fileCopy.Name.Value;
				cardNote.CardNoteFile = noteFile;
				noteFile.SetContent(fileCopy.Content.Value, null);
			}
			else
			{
				cardNote = (CARD_NOTE)queryResult[matchIndex];
			}
			// True for every status except 1.
			bool readOnlyParent = RequestRunType.Status.Value != 1;
			// A form that returns no CARD_NOTE yields null here, and nothing is verified or
			// merged.
			cardNote = (OpenFormProcess.Run(cardNote, modal: true, "request_run_type", this, new Path((Step)REQUEST_RUN_TYPE.sicCardNotes), readOnlyParent) as CARD_NOTE);
			if (cardNote != null)
			{
				// Starts true only when at least one signature exists.
				bool allSigned = cardNote.CardNoteFile.CardNoteSignatures.Count > 0;
				if (!allSigned)
				{
					MessageBox.Show("Документ не подписан.");
				}
				foreach (CARD_NOTE_SIGNATURE cardNoteSignature in cardNote.CardNoteFile.CardNoteSignatures)
				{
					SignCheckResult signCheckResult;
					// A missing template or doc type makes this null, not true, so the
					// detached-signature branch runs.
					if (cardNote.EmdrTemplate?.EmdrDocType?.PdfSign.Value == true)
					{
						// Checks the signature embedded in the note file's content; the current
						// signature record is not passed.
						signCheckResult = SignMethods.VerifyPdfSign(cardNote.CardNoteFile.GetContent());
					}
					else
					{
						byte[] signature = cardNoteSignature.Content.Value;
						DateTime value = cardNote.PostingDate.Value;
						// Checks this record's signature against the note file content and its
						// posting date.
						signCheckResult = SignMethods.VerifySign(value, cardNote.CardNoteFile.GetContent(), signature);
					}
					if (signCheckResult == SignCheckResult.Correct)
					{
						MessageBox.Show("Подпись верна");
						continue;
					}
					// The first invalid or missing signature stops the loop and blocks merging; an
					// empty signature list also blocks merging.
					if (signCheckResult == SignCheckResult.Incorrect)
					{
						MessageBox.Show("Подпись недействительна");
						allSigned = false;
						break;
					}
					// Covers every result other than Correct and Incorrect.
					allSigned = false;
					MessageBox.Show("Документ не подписан.");
					break;
				}
				if (allSigned)
				{
					// Overwrites oFile with the copy, then sets FileSigned so a later open of this
					// file stops at the signed check.
					oFile.MergeFrom(fileCopy, MergeOverwriteMode.Overwrite, null);
					oFile.FileSigned.Value = true;
					// Recomputes the close button, since the note count may now match the file
					// count.
					RefreshData();
					SetDirty();
				}
			}
		}

		private void CreateButton_Click(object sender, EventArgs e)
		{
			// Cancel leaves the status and the button unchanged.
			if (MessageBox.Show(this, "При смене статуса на Ожидание подтверждения ответ будет отправлен пользователю! Отправить ответ пользователю? ", "Подтверждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				return;
			}
			// Status 3 is outside 1 and 2, so RefreshData keeps the button disabled afterwards.
			RequestRunType.Status.Value = 3;
			CreateButton.Enabled = false;
			SetDirty();
		}

		/// <summary>
		/// Edits a clone so that a form returning null leaves the selected note untouched.
		/// </summary>
		private void CardNotesvcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			CARD_NOTE cardNote = (CARD_NOTE)((DbcListView)CardNotesvcLibListView).SelectedObject;
			CARD_NOTE noteCopy = (CARD_NOTE)cardNote.Clone();
			// As in the result-file handler, true for every status except 1.
			bool readOnlyParent = RequestRunType.Status.Value != 1;
			noteCopy = (OpenFormProcess.Run(noteCopy, modal: true, "request_run_type", this, new Path((Step)REQUEST_RUN_TYPE.sicCardNotes), readOnlyParent) as CARD_NOTE);
			if (noteCopy != null)
			{
				cardNote.MergeFrom(noteCopy, MergeOverwriteMode.Overwrite, null);
				RefreshData();
				SetDirty();
			}
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires both list views' OnOpen events and the close button's Click
		/// to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.FIOLabel = new System.Windows.Forms.Label();
			this.LpuNameTextBox = new PriteTra.UI.DbcTextBox();
			this.SignRolesGroupBox = new System.Windows.Forms.GroupBox();
			this.RequestResultFilesListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ErrorTextTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TicketNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.labelFio = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.CardNotesvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.CreateButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SignRolesGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// FIOLabel
			// 
			this.FIOLabel.AutoSize = true;
			this.FIOLabel.Location = new System.Drawing.Point(8, 43);
			this.FIOLabel.Name = "FIOLabel";
			this.FIOLabel.Size = new System.Drawing.Size(122, 13);
			this.FIOLabel.TabIndex = 14;
			this.FIOLabel.Text = "Лечебное учреждение:";
			// 
			// LpuNameTextBox
			// 
			this.LpuNameTextBox.ForceReadOnly = true;
			this.LpuNameTextBox.Location = new System.Drawing.Point(140, 40);
			this.LpuNameTextBox.Name = "LpuNameTextBox";
			this.LpuNameTextBox.ReadOnly = true;
			this.LpuNameTextBox.Size = new System.Drawing.Size(377, 20);
			this.LpuNameTextBox.TabIndex = 15;
			// 
			// SignRolesGroupBox
			// 
			this.SignRolesGroupBox.Controls.Add(this.RequestResultFilesListView);
			this.SignRolesGroupBox.Location = new System.Drawing.Point(3, 92);
			this.SignRolesGroupBox.Name = "SignRolesGroupBox";
			this.SignRolesGroupBox.Size = new System.Drawing.Size(514, 152);
			this.SignRolesGroupBox.TabIndex = 16;
			this.SignRolesGroupBox.TabStop = false;
			this.SignRolesGroupBox.Text = "Результат обработки заявки";
			// 
			// RequestResultFilesListView
			// 
			this.RequestResultFilesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader2});
			this.RequestResultFilesListView.ForceReadOnly = true;
			this.RequestResultFilesListView.FullRowSelect = true;
			this.RequestResultFilesListView.GridLines = true;
			this.RequestResultFilesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.RequestResultFilesListView.HideSelection = false;
			this.RequestResultFilesListView.Location = new System.Drawing.Point(6, 32);
			this.RequestResultFilesListView.MultiSelect = false;
			this.RequestResultFilesListView.Name = "RequestResultFilesListView";
			this.RequestResultFilesListView.SelectedObject = null;
			this.RequestResultFilesListView.ShowItemToolTips = true;
			this.RequestResultFilesListView.Size = new System.Drawing.Size(502, 114);
			this.RequestResultFilesListView.StyleType = null;
			this.RequestResultFilesListView.TabIndex = 17;
			this.RequestResultFilesListView.TabStop = false;
			this.RequestResultFilesListView.UseCompatibleStateImageBehavior = false;
			this.RequestResultFilesListView.View = System.Windows.Forms.View.Details;
			this.RequestResultFilesListView.ViewFilter = null;
			this.RequestResultFilesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.RequestResultFilesListView_OnOpen);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Дата создания";
			this.columnHeader5.Width = 98;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Статус";
			this.columnHeader2.Width = 97;
			// 
			// ErrorTextTextBox
			// 
			this.ErrorTextTextBox.ForceReadOnly = true;
			this.ErrorTextTextBox.Location = new System.Drawing.Point(140, 66);
			this.ErrorTextTextBox.Name = "ErrorTextTextBox";
			this.ErrorTextTextBox.ReadOnly = true;
			this.ErrorTextTextBox.Size = new System.Drawing.Size(377, 20);
			this.ErrorTextTextBox.TabIndex = 18;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 13);
			this.label1.TabIndex = 17;
			this.label1.Text = "Ошибка:";
			// 
			// TicketNumberTextBox
			// 
			this.TicketNumberTextBox.ForceReadOnly = true;
			this.TicketNumberTextBox.Location = new System.Drawing.Point(140, 14);
			this.TicketNumberTextBox.Name = "TicketNumberTextBox";
			this.TicketNumberTextBox.ReadOnly = true;
			this.TicketNumberTextBox.Size = new System.Drawing.Size(85, 20);
			this.TicketNumberTextBox.TabIndex = 20;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "Номер заявки:";
			// 
			// labelFio
			// 
			this.labelFio.AutoSize = true;
			this.labelFio.Location = new System.Drawing.Point(281, 17);
			this.labelFio.Name = "labelFio";
			this.labelFio.Size = new System.Drawing.Size(0, 13);
			this.labelFio.TabIndex = 21;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.CardNotesvcLibListView);
			this.groupBox1.Location = new System.Drawing.Point(5, 294);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(514, 152);
			this.groupBox1.TabIndex = 95;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Документы для отравки в РЭМД";
			// 
			// CardNotesvcLibListView
			// 
			this.CardNotesvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader7});
			this.CardNotesvcLibListView.ForceReadOnly = true;
			this.CardNotesvcLibListView.FullRowSelect = true;
			this.CardNotesvcLibListView.GridLines = true;
			this.CardNotesvcLibListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.CardNotesvcLibListView.HideSelection = false;
			this.CardNotesvcLibListView.Location = new System.Drawing.Point(6, 32);
			this.CardNotesvcLibListView.MultiSelect = false;
			this.CardNotesvcLibListView.Name = "CardNotesvcLibListView";
			this.CardNotesvcLibListView.SelectedObject = null;
			this.CardNotesvcLibListView.ShowItemToolTips = true;
			this.CardNotesvcLibListView.Size = new System.Drawing.Size(502, 114);
			this.CardNotesvcLibListView.StyleType = null;
			this.CardNotesvcLibListView.TabIndex = 17;
			this.CardNotesvcLibListView.TabStop = false;
			this.CardNotesvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CardNotesvcLibListView.View = System.Windows.Forms.View.Details;
			this.CardNotesvcLibListView.ViewFilter = null;
			this.CardNotesvcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.CardNotesvcLibListView_OnOpen);
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Наименование";
			this.columnHeader4.Width = 100;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Номер документа";
			this.columnHeader6.Width = 98;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Тип документа";
			this.columnHeader7.Width = 97;
			// 
			// CreateButton
			// 
			this.CreateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CreateButton.Location = new System.Drawing.Point(317, 461);
			this.CreateButton.Name = "CreateButton";
			this.CreateButton.Size = new System.Drawing.Size(200, 23);
			this.CreateButton.TabIndex = 96;
			this.CreateButton.Text = "Закрыть заявку";
			this.CreateButton.UseVisualStyleBackColor = true;
			this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
			// 
			// RequestRunTypeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CreateButton);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelFio);
			this.Controls.Add(this.TicketNumberTextBox);
			this.Controls.Add(this.ErrorTextTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.SignRolesGroupBox);
			this.Controls.Add(this.LpuNameTextBox);
			this.Controls.Add(this.FIOLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Name = "RequestRunTypeForm";
			this.Size = new System.Drawing.Size(529, 497);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.SignRolesGroupBox.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
