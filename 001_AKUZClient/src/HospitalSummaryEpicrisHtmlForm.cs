/*
 * Shows and edits one hospital summary epicrisis, which is the form's data object, in a header
 * grid, an HTML editor, a read-only diagnosis summary and a button panel. CustomInitControls binds
 * each control to a path under the epicrisis, and GetRequiredAttributes lists the paths the
 * controls and handlers read. RefreshData does its type-dependent labelling and builds the
 * diagnosis summary once, guarded by firstRefresh, and resets the draft or signed status on every
 * call. FormCommands and ExecCommand offer and run OK, sign and print. Signing creates a
 * RECORD_SIGN in the epicrisis's apartment and links it both ways. Reading Caption also hides or
 * resizes header rows according to the epicrisis type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using AKUZ.Client.Features;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Expressions;
using VCLib.Reporting;
using VCLib.Client.Templates;
using AKUZ.Entities.Ambulance;
using EHR.Entities;
using PriteTra.UI.Common.Configuration;
using Image = System.Drawing.Image;
using PriteTra.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Its base AKUZDataForm supplies the data object, Connect, SetDirty, Context and the
	/// validation pipeline that the overrides below extend.
	/// </summary>
	public class HospitalSummaryEpicrisHtmlForm : AKUZDataForm
	{
		/// <summary>
		/// Medical episode ID that GetMovementCard matches against each movement division card;
		/// when it is Guid.Empty, RefreshData skips the card prefetch.
		/// </summary>
		public Guid currentCard;

		#region Годная форма
		public HospitalSummaryEpicrisHtmlForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Эпикриз
		/// </summary>
		private HOSPITAL_SUMMARY_EPICRIS Epicris
		{
			get
			{
				// A direct cast, so a data object of any other type throws InvalidCastException
				// instead of yielding null.
				return (HOSPITAL_SUMMARY_EPICRIS)this.DataObjectAtPath;
			}
		}

		#endregion

		/// <summary>
		/// Guards the one-time part of RefreshData; without it every refresh would append the
		/// diagnoses to SummonDiagnosisRichTextBox again and redo the label setup.
		/// </summary>
		private bool firstRefresh = true;
		private string tempFolderName = string.Concat(System.IO.Path.GetTempPath(), "DiagnosticResultFile");
		/// <summary>
		/// Builds a new list on every read in the order OK, sign, print; the sign command is left
		/// out only when the stored epicrisis already has a RecordSign.
		/// </summary>
		public override CommandCollection FormCommands
		{
			get
			{
                var col = new CommandCollection();
                col.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                if (DataObject != null)
                {
                    // The sign link is fetched first so that the RecordSign check below sees the
                    // stored state rather than a value not yet loaded.
                    DataObject.FetchAttributes.Add(MEDICAL_RECORD.silRecordSign);
                    DataObject.Fetch(false);
                    if (Epicris.RecordSign == null)
                    {
                        col.Add(FormCommand.CreateDefault("Подписать", "SignEpicris"));
                    }
                }
                else
                {
                    // With no data object there is nothing to check, so the sign command is
                    // offered unconditionally.
                    col.Add(FormCommand.CreateDefault("Подписать", "SignEpicris"));

                }
                col.Add(FormCommand.CreateDefault("Распечатать", "PrintEpicris"));
                return col;
			}
		}


        /// <summary>
        /// Form commands are handled here and then still passed to the base, so OK and the other
        /// default behaviour keep working after printing or signing.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            var processCommand = command as ProcessCommand;
            // Before the templates list process opens, the editor's BeforeValidate runs, as it
            // also does in this form's BeforeValidate override.
            if (processCommand != null && processCommand.ProcessName.Equals("OpenTemplatesList"))
            {
                EpicrisTextWordProcessor.BeforeValidate();
            }
            var formCommand = command as FormCommand;
            if (formCommand != null)
            {
                switch (formCommand.Code)
                {
                    case "PrintEpicris":
                        PrintEpicris();
                        break;
                    case "SignEpicris":
                        // A second sign request finds RecordSign set and does nothing, so an
                        // epicrisis is signed at most once through this path.
                        if (Epicris.RecordSign == null)
                        {
                            // Without an attending doctor post the signature would have no
                            // UserInfo text, so the user is told and nothing is created; the
                            // command still reaches the base.
                            if (Epicris.Post == null)
                            {
                                MessageBox.Show("Не указан лечащий врач");
                                break;
                            }
                            // The sign object is taken from the epicrisis's own apartment and
                            // linked from both sides: Epicris.RecordSign and
                            // recordSign.MedicalRecord.
                            var recordSign =
                              (RECORD_SIGN)Epicris.Apartment.GetInstance("AKUZ.RECORD_SIGN", true);
                            Epicris.RecordSign = recordSign;
                            recordSign.MedicalRecord = Epicris;
                            recordSign.SignDateTime.Value = LocalConfiguration.GetDateTime();
                            recordSign.Users = LocalConfiguration.CurrentUser;
                            // Post is known to be set at this point. The signer recorded here is
                            // the current user, while SignLabel_LinkClicked records Epicris.Users.
                            recordSign.UserInfo.Value = Epicris.Post.DisplayName;
                            // SetDirty marks the form as changed, and RefreshData then switches
                            // DocumentSatus from draft ("Черновик") to signed ("Подписан").
                            SetDirty();
                            RefreshData();
                        }
                        break;
                }
                return base.ExecCommand(command);
            }
            return base.ExecCommand(command);
        }

        /// <summary>
        /// When only the main diagnosis is missing, IsValid has already shown its own error box
        /// before this message appears.
        /// </summary>
        private void PrintEpicris()
        {
            if (IsValid())
            {
                // Prints by calling the editor's print click handler directly with null sender and
                // arguments.
                EpicrisTextWordProcessor.PrintButton_Click(null, null);
            }
            else
            {
                MessageBox.Show("Чтобы распечатать эпикриз необходимо заполнить все обязательные поля");
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region Design

        /// <summary>
        /// Replaces Epicris.FetchAttributes with a collection holding only the epicrisis type
        /// before fetching. As a side effect it hides the sick-leave row (label22 and
        /// MedicalSertifcateBox) for transfer, stage and preoperative types. For surgical it
        /// collapses row 7 to 0, so the panel becomes 32 + 6 × 26 = 188. An unknown type returns
        /// the base caption without the " (новый)" suffix.
        /// </summary>
        public override string Caption
        {
            get
            {
                if (Epicris != null)
                {
                    var fetchAttributes = new PathsCollection();
                    fetchAttributes.Add(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType);
                    Epicris.FetchAttributes = fetchAttributes;
                    Epicris.Fetch(false);
                    string caption;
                    switch (Epicris.EpicrisisType.Value)
                    {
                        case (int)HospitalSummaryEpicrisType.ClinicalEpicrisis:
                            caption = "Выписной эпикриз";
                            break;
                        case (int)HospitalSummaryEpicrisType.TransferEpicrisis:
                            caption = "Переводной эпикриз";
                            label22.Visible = false;
                            MedicalSertifcateBox.Visible = false;
                            break;
                        case (int)HospitalSummaryEpicrisType.StageEpicrisis:
                            caption = "Этапный эпикриз";
                            label22.Visible = false;
                            MedicalSertifcateBox.Visible = false;
                            break;
                        case (int)HospitalSummaryEpicrisType.PreoperativeEpicrisis:
                            caption = "Предоперационный эпикриз";
                            label22.Visible = false;
                            MedicalSertifcateBox.Visible = false;
                            break;
                        case (int)HospitalSummaryEpicrisType.MortemEpicrisis:
                            caption = "Посмертный эпикриз";
                            break;
                        case (int)HospitalSummaryEpicrisType.SurgicalEpicrisis:
                            caption = "Протокол операции";
                            // RefreshData's first pass calls MaximizeWord(false), which puts row 7
                            // back to 26 and the height to 214, so the surgical layout holds only
                            // if Caption is read after that pass.
                            tableLayoutPanel3.RowStyles[7].Height = 0;
                            tableLayoutPanel3.Height = 188;
                            break;
                        default:
                            return base.Caption;
                    }
                    // A new record gets " (новый)" appended, for example "Выписной эпикриз
                    // (новый)".
                    if (Epicris.IsNew)
                    {
                        caption += " (новый)";
                    }
                    return caption;
                }
                return base.Caption;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds every control to a path rooted at the epicrisis and registers it with Connect.
        /// Patient data goes through movement, emergency event, ambulance card and patient; dates,
        /// division, bed profile, post and type come straight from the epicrisis.
        /// </summary>
        protected override void CustomInitControls()
        {
            StatCardNumber.SetDataPath(new Path(
              AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));
            Connect(StatCardNumber);

            FIOPatient.SetDataPath(new Path(
              AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            Connect(FIOPatient);

            DateRod.SetDataPath(new Path(
              AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            Connect(DateRod);

            AdressLegal.SetDataPath(new Path(
              AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PriteTra.Common.BaseObject.SSDisplayName));
            Connect(AdressLegal);

            WorkPlace.SetDataPath(new Path(
              AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
            Connect(WorkPlace);

            DateStatBegin.SetDataPath(new Path(
              HOSPITAL_SUMMARY_EPICRIS.siaDateBegin));
            Connect(DateStatBegin);

            DateEndDateBox.SetDataPath(new Path(
              HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            Connect(DateEndDateBox);

            PostingDateBox.SetDataPath(new Path(
              AMBULANCE_CARD_RECORD.siaPostingDate));
            Connect(PostingDateBox);

            DivisionLinkBox.SetDataPath(new Path(
              HOSPITAL_SUMMARY_EPICRIS.sipDivision, DIVISION.siaName));
            Connect(DivisionLinkBox);

            // The editor edits the epicrisis text as a Document; deep edit mode is on only when
            // LocalAdminClientModule is loaded.
            EpicrisTextWordProcessor.SetDataPath(HOSPITAL_SUMMARY_EPICRIS.siaEpicrisText);
            EpicrisTextWordProcessor.ObjectType = DbcWordProcessor.DataObjectType.Document;
            EpicrisTextWordProcessor.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;
            Connect(EpicrisTextWordProcessor);

            MedicalSertifcateBox.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sichMedicalSertifcate));
            Connect(MedicalSertifcateBox);

            CreateVCLibDateBox.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.siaCreateDate));
            // Overrides the designer's true, so the creation time is not edited in short date
            // format; the designer sets the display format to "HH:mm".
            CreateVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(CreateVCLibDateBox);

            SBLinkBox.SetDataPath(new Path(
              HOSPITAL_SUMMARY_EPICRIS.sipStructureBed, STRUCTURE_BED.siaName));
            Connect(SBLinkBox);

            postLinkBox.SetDataPath(new Path(MEDICAL_RECORD.sipPost));
            postLinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);
            Connect(postLinkBox);

            TypeComboBox.SetDataPath(new Path(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType));
            Connect(TypeComboBox);

            // BlockMainControls is read only here, so changing it later has no effect until
            // CustomInitControls runs again; the default true keeps division, bed profile and post
            // read-only.
            if (BlockMainControls)
            {
                DivisionLinkBox.ForceReadOnly = true;
                SBLinkBox.ForceReadOnly = true;
                postLinkBox.ForceReadOnly = true;
            }
            else
            {
                DivisionLinkBox.ForceReadOnly = false;
                SBLinkBox.ForceReadOnly = false;
                postLinkBox.ForceReadOnly = false;
            }
        }



        /// <summary>
        /// The editor's BeforeValidate runs first, then the base validation, so the base checks
        /// come after the editor's step.
        /// </summary>
        protected override bool BeforeValidate()
        {
            EpicrisTextWordProcessor.BeforeValidate();
            return base.BeforeValidate();
        }

        /// <summary>
        /// After the post changes, loads that post's division so later reads of Post.Division find
        /// it fetched.
        /// </summary>
        private void PostLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (Epicris.Post != null)
            {
                Epicris.Post.FetchAttributes.Add(RESOURCE.sipDivision);
                Epicris.Post.Fetch(false);
            }
        }


        #endregion

        /// <summary>
        /// Defaults to true, so division, bed profile and post stay read-only unless the caller
        /// sets false before CustomInitControls.
        /// </summary>
        public bool BlockMainControls = true;
        /// <summary>
        /// Calls the base first so that bound controls and the epicrisis data are current before
        /// the type-dependent setup. Only the last if/else runs on every call.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (firstRefresh)
            {

                // Restores the full header height of 32 + 7 × 26 = 214 and makes the end date
                // read-only whatever the type.
                tableLayoutPanel3.Height = 214;
                DateEndDateBox.ForceReadOnly = true;
                // Relabels the end-date and posting-date captions by type; only surgical also
                // renames the begin-date label. Any other type keeps the designer texts.
                switch (Epicris.EpicrisisType.Value)
                {
                    case (int)HospitalSummaryEpicrisType.ClinicalEpicrisis:
                        label13.Text = "Дата выписки";
                        PostingDateInfolabel.Text = "Дата создания документа";
                        break;
                    case (int)HospitalSummaryEpicrisType.TransferEpicrisis:
                        label13.Text = "Дата перевода";
                        PostingDateInfolabel.Text = "Дата создания документа";
                        break;
                    case (int)HospitalSummaryEpicrisType.StageEpicrisis:
                        label13.Text = "Дата этапа";
                        PostingDateInfolabel.Text = "Дата создания документа";
                        break;
                    case (int)HospitalSummaryEpicrisType.PreoperativeEpicrisis:
                        label13.Text = "Запланированная дата операции";
                        PostingDateInfolabel.Text = "Дата создания документа";
                        break;
                    case (int)HospitalSummaryEpicrisType.MortemEpicrisis:
                        label13.Text = "Дата смерти";
                        PostingDateInfolabel.Text = "Дата создания документа";
                        break;
                    case (int)HospitalSummaryEpicrisType.SurgicalEpicrisis:
                        label1.Text = "Дата начала операции";
                        label13.Text = "Дата окончания операции";
                        PostingDateInfolabel.Text = "Дата создания документа";
                        break;
                }
                firstRefresh = false;

                // In the "RehabEpicris" context the archive link and its caption are hidden.
                if (Context == "RehabEpicris") 
                {
                    label8.Visible=false;
                    ArxivLabel.Visible = false;
                }

                // Only a clinical (discharge) epicrisis keeps the SEMD/VIMIS button panel; for any
                // other type it is removed from Controls and, because this block runs once, never
                // comes back.
                if(Epicris.EpicrisisType.Value != (int)HospitalSummaryEpicrisType.ClinicalEpicrisis)
                {
                    Controls.Remove(tableLayoutPanel2);
                }
                // Prefetches, in one Fetch, the paths of the matching movement division card that
                // the SEMD and VIMIS handlers and later refreshes read.
                if (!currentCard.Equals(Guid.Empty))
                {
                    MOVEMENTS_DIVISION_CARD item = GetMovementCard(Epicris);
                    item.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss));
                    item.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent));
                    item.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision));
                    item.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipPost));
                    item.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));
                    item.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss));
                    item.Fetch(false);
                }
                //Заключительный клинический диагноз
                foreach (EPICRIS_DIAGNOSIS diagnosis in Epicris.EpicrisDiagnosiss)
                {
                    if (diagnosis.DiagnosisType.Value == (int)EpicrisDiagnosisType.ManinDiagnosis)
                    {
                        // A type not matched below falls back to EpicrisisType.ToString() as the
                        // prefix.
                        string tipEpicrisis = Epicris.EpicrisisType.ToString();
                        switch (Epicris.EpicrisisType.Value)
                        {
                            case (int)HospitalSummaryEpicrisType.ClinicalEpicrisis:
                                tipEpicrisis = "Заключительный клинический";
                                break;
                            case (int)HospitalSummaryEpicrisType.TransferEpicrisis:
                                tipEpicrisis = "Клинический";
                                break;
                            case (int)HospitalSummaryEpicrisType.StageEpicrisis:
                            case (int)HospitalSummaryEpicrisType.SurgicalEpicrisis:
                                tipEpicrisis = "Клинический";
                                break;
                            case (int)HospitalSummaryEpicrisType.PreoperativeEpicrisis:
                                tipEpicrisis = "Клинический";
                                break;
                            case (int)HospitalSummaryEpicrisType.MortemEpicrisis:
                                tipEpicrisis = "Посмертный";
                                break;
                        }
                        SummonDiagnosisRichTextBox.AppendText(tipEpicrisis + " диагноз: ", Color.Black, FontStyle.Bold);
                        SummonDiagnosisRichTextBox.AppendLine(diagnosis.Mkb.Value + ". " + diagnosis.Diagnosis.Value, Color.Black, FontStyle.Regular);
                        break;
                    }
                }

                //Осложнение и сопутствующие заболевания
                foreach (EPICRIS_DIAGNOSIS diagnosis in Epicris.EpicrisDiagnosiss)
                {
                    switch (diagnosis.DiagnosisType.Value)
                    {
                        case (int)EpicrisDiagnosisType.ComplicationDiagnosis:
                            SummonDiagnosisRichTextBox.AppendText("Осложнение: ", Color.Black, FontStyle.Bold);
                            SummonDiagnosisRichTextBox.AppendLine(diagnosis.Mkb.Value + ". " + diagnosis.Diagnosis.Value, Color.Black, FontStyle.Regular);
                            break;
                        case (int)EpicrisDiagnosisType.AccompanyingDiagnosis:
                            SummonDiagnosisRichTextBox.AppendText("Сопутствующее заболевание: ", Color.Black, FontStyle.Bold);
                            SummonDiagnosisRichTextBox.AppendLine(diagnosis.Mkb.Value + ". " + diagnosis.Diagnosis.Value, Color.Black, FontStyle.Regular);
                            break;
                    }
                }
                // Leaves the header in its full, non-maximized state after the first refresh.
                MaximizeWord(false);
            }
            // Runs on every refresh, so signing through ExecCommand or SignLabel_LinkClicked
            // updates the status text at once.
            if (Epicris.RecordSign == null)
            {
                DocumentSatus.Text = "Черновик";
            }
            else
            {
                DocumentSatus.Text = "Подписан";
            }
        }
        /// <summary>
        /// Adds to the base list the paths read by this form: the sign link and posting date, the
        /// diagnosis type, code, text, post and date used by RefreshData and IsValid, the
        /// division's post, and the CDA/VIMIS links used by the two buttons.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(HOSPITAL_SUMMARY_EPICRIS.silIemkEpicrisis);
            result.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            result.Add(new Path(MEDICAL_RECORD.silRecordSign));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silCdaHospitalEpicris));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipCdaEpicris));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipVimisEpicrisis));
            result.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sipDivision, DIVISION.sipPost));
            result.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss, DIAGNOSIS.siaDiagnosis));
            result.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss, DIAGNOSIS.siaMkb));
            result.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss, MEDICAL_RECORD.sipPost));
            result.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss, AMBULANCE_CARD_RECORD.siaPostingDate));
            result.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss, EPICRIS_DIAGNOSIS.sichDiagnosisType));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination, LIST_OF_DESTINATION.sicDestinations));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipHospitalisationActiveCall));
            result.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicHospitalEpicrisFiles, FILE.siaUseOle));
            return result;
        }

        /// <summary>
        /// Prints through the editor like PrintEpicris, but without running IsValid first.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            EpicrisTextWordProcessor.PrintButton_Click(null, null);
        }

        /// <summary>
        /// Valid only when base validation passes and at least one diagnosis has the main type. A
        /// base failure returns false without a message from here; a missing main diagnosis shows
        /// an error box.
        /// </summary>
        public override bool IsValid()
        {
            if (base.IsValid())
            {
                bool containsMainDiagnosis = false;
                foreach (EPICRIS_DIAGNOSIS diagnosids in Epicris.EpicrisDiagnosiss)
                {
                    if (diagnosids.DiagnosisType.Value==(int)EpicrisDiagnosisType.ManinDiagnosis)
                    {
                        containsMainDiagnosis = true;
                        break;
                    }
                }
                if(containsMainDiagnosis)
                {
                    return true;
                }
                MessageBox.Show("Не указано основное заболевание", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return false;
        }

		/// <summary>
		/// Linear search that returns the first movement division card whose MedicalEpisodeID
		/// equals currentCard, or null when no card matches.
		/// </summary>
		private MOVEMENTS_DIVISION_CARD GetMovementCard(HOSPITAL_SUMMARY_EPICRIS epicris)
		{
			foreach (MOVEMENTS_DIVISION_CARD card in Epicris.Movement.MovementsDivisionCards)
			{
				if (currentCard.Equals(card.MedicalEpisodeID.Value))
				{
					return card;
				}
			}
			return null;
		}
        /// <summary>
        /// Needs a valid epicrisis. If the matching card has no CDA epicrisis yet, it creates one
        /// through the EMDR card-note process for the movement's emergency event. The resulting CDA
        /// document is stored on both the emergency event and the card, and the form is marked
        /// dirty. Otherwise it opens the existing document and refreshes.
        /// </summary>
        private void CemDbutton_Click(object sender, EventArgs e)
        {
            if (IsValid())
            {
                var Epicris = this.Epicris;
                var emdrDoc = GetMovementCard(Epicris).CdaEpicris;
                if (emdrDoc == null)
                {
                    var emdrInfo =
                    ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_HOSPITAL_EPICRIS");
                    var newDoc = EMDRClientModule.CallCreateCardNoteAsyncProcess(Epicris.Movement.EmergencyEvent,
                        emdrInfo.Index, this, new List<Int32> { Epicris.Movement.EmergencyEvent.DataIndex }, null, null, false, true) as CARD_NOTE;

                    // A null result, from the process or from the as-cast, leaves the epicrisis
                    // unchanged.
                    if (newDoc != null)
                    {
                        // The as-cast gives null when CdaDocument is not a CDA_HOSPITAL_EPICRIS,
                        // and that null is then what gets stored on both objects.
                        Epicris.Movement.EmergencyEvent.CdaHospitalEpicris = newDoc.CdaDocument as CDA_HOSPITAL_EPICRIS;
                        GetMovementCard(Epicris).CdaEpicris = newDoc.CdaDocument as CDA_HOSPITAL_EPICRIS;
                        Epicris.Movement = Epicris.Movement;
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                {
                    EMDRClientModule.CallOpenCardNoteProcess(this, emdrDoc);
                    RefreshData();
                }
            }
            else
            {
                MessageBox.Show("Ошибка валидации объекта");
            }
        }

        /// <summary>
        /// Same flow as CemDbutton_Click but for the VIMIS hospital epicrisis: it creates it
        /// through the card-note process when the card has none and stores it on both the emergency
        /// event and the card; otherwise it opens the existing one.
        /// </summary>
        private void Vimisbutton_Click(object sender, EventArgs e)
        {
            if (IsValid())
            {
                var Epicris = this.Epicris;
                var vimisEpicris = GetMovementCard(Epicris).VimisEpicrisis;
                if (vimisEpicris == null)
                {
                    var info =
                    ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.VIMIS_HOSPITAL_EPICRISIS");
                    var newDoc = EMDRClientModule.CallCreateCardNoteAsyncProcess(Epicris.Movement.EmergencyEvent,
                        info.Index, this, new List<Int32> { Epicris.Movement.EmergencyEvent.DataIndex }, null, null, false, true) as CARD_NOTE;

                    if (newDoc != null)
                    {
                        Epicris.Movement.EmergencyEvent.VimisHospitalEpicrisis = newDoc.CdaDocument as VIMIS_HOSPITAL_EPICRISIS;
                        GetMovementCard(Epicris).VimisEpicrisis = newDoc.CdaDocument as VIMIS_HOSPITAL_EPICRISIS;
                        Epicris.Movement = Epicris.Movement;
                        this.Epicris.MergeFrom(Epicris, MergeOverwriteMode.Overwrite, null);
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                {
                    EMDRClientModule.CallOpenCardNoteProcess(this, vimisEpicris);
                    RefreshData();
                }
            }
            else
            {
                MessageBox.Show("Ошибка валидации объекта");
            }
        }

        /// <summary>
        /// Разворачивает или сворачивает поле вывода
        /// </summary>
        /// <param name="maximize">true - развернуть</param>
        private void MaximizeWord(bool maximize)
        {
            if (maximize)
            {
                tableLayoutPanel3.RowStyles[0].Height = 32;
                tableLayoutPanel3.RowStyles[1].Height = 0;
                tableLayoutPanel3.RowStyles[2].Height = 0;
                tableLayoutPanel3.RowStyles[3].Height = 0;
                tableLayoutPanel3.RowStyles[4].Height = 0;
                tableLayoutPanel3.RowStyles[5].Height = 0;
                tableLayoutPanel3.RowStyles[6].Height = 0;
                tableLayoutPanel3.RowStyles[7].Height = 0;
                tableLayoutPanel3.Height = 32;
            }
            else
            {
                tableLayoutPanel3.RowStyles[0].Height = 32;
                tableLayoutPanel3.RowStyles[1].Height = 26;
                tableLayoutPanel3.RowStyles[2].Height = 26;
                tableLayoutPanel3.RowStyles[3].Height = 26;
                tableLayoutPanel3.RowStyles[4].Height = 26;
                tableLayoutPanel3.RowStyles[5].Height = 26;
                tableLayoutPanel3.RowStyles[6].Height = 26;
                tableLayoutPanel3.RowStyles[7].Height = 26;
                tableLayoutPanel3.Height = 214;
            }
        }

        private void MaxpictureBox_Click(object sender, EventArgs e)
        {
            MaximizeWord(true);
        }

        private void MinpictureBox_Click(object sender, EventArgs e)
        {
            MaximizeWord(false);
        }

        /// <summary>
        /// Runs whenever the editor raises its context menu event, adding a separator and the
        /// "Вставить из архива" item to the menu passed in the event arguments.
        /// </summary>
        private void EpicrisTextWordProcessor_ContextMenuEnterEventMain(object sender, VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs e)
        {
            ContextMenuStrip cms = e.contextMenu;
            cms.Items.Add("-");
            ToolStripMenuItem insertMedExamItem = new ToolStripMenuItem("Вставить из архива") { Name = "Вставить из архива" };
            insertMedExamItem.Click += new EventHandler(insertInArchiveItem_Click);
            cms.Items.Add(insertMedExamItem);
        }

        /// <summary>
        /// Opens the patient archive limited to examinations, diagnostic results and surgical
        /// operations, for the patient of the epicrisis's ambulance event, excluding that event.
        /// Any exception is routed to ExceptionHandler.Catch instead of propagating.
        /// </summary>
        private void insertInArchiveItem_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                List<string> documentNames = new List<string>();
                documentNames.Add("AKUZ.MEDICAL_EXAMINATION");
                documentNames.Add("AKUZ.DIAGNOSTICS_RESULTS");
                documentNames.Add("AKUZ.SURGICAL_OPERATION");
                PatientArxiveForm archiveForm = new PatientArxiveForm(documentNames, PatientArxiveForm.ArchiveSort.Dafault, true)
                {
                    SchemaComponent = UIHelper.GetSchemaComponent(this),
                    NeedReturnObject = true,
                    Patient = Epicris.AmbulanceEvent.AmbulanceCard.Patient,
                    ExcludeEventId = Epicris.AmbulanceEvent.EventID.Value
                };
                // The archive form is initialised with the epicrisis's post before it runs.
                archiveForm.Init(Epicris.Post);

                // The returned object only signals that the user picked something; the text pasted
                // comes from archiveForm.DataHtml.
                BaseObject obj = OpenFormProcess.Run(archiveForm, true) as BaseObject;
                if (obj != null)
                {
                    EpicrisTextWordProcessor.SuperPaste(archiveForm.DataHtml);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Метод подписывает эпикриз
        /// </summary>
        private void SignLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Epicris.RecordSign == null)
            {
                var recordSign =
                  (RECORD_SIGN)Epicris.Apartment.GetInstance("AKUZ.RECORD_SIGN", true);
                Epicris.RecordSign = recordSign;
                recordSign.MedicalRecord = Epicris;
                recordSign.SignDateTime.Value = LocalConfiguration.GetDateTime();
                recordSign.Users = Epicris.Users;
                recordSign.UserInfo.Value = Epicris.Post.DisplayName;
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Opens the full archive for the patient of the movement's emergency event, passing the
        /// post, schema component and that event's ID.
        /// </summary>
        private void ArxivLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ArmExtension.OpenPatientArchive(Epicris.Movement.EmergencyEvent.AmbulanceCard.Patient, Epicris.Post,
                UIHelper.GetSchemaComponent(this), Epicris.Movement.EmergencyEvent.EventID.Value, null, null);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer container; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.PostLinkBox postLinkBox;
        private System.Windows.Forms.Label label25;
        private PriteTra.UI.DbcWordProcessor EpicrisTextWordProcessor;
        /// <summary>
        /// Holds the SEMD and VIMIS buttons; RefreshData removes it for every non-clinical type.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button CemDbutton;
        private System.Windows.Forms.Button Vimisbutton;
        private PriteTra.UI.DbcComboBoxTbl MedicalSertifcateBox;
        private System.Windows.Forms.Label PostingDateInfolabel;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Read-only; filled only on the first refresh from the epicrisis diagnoses.
        /// </summary>
        private System.Windows.Forms.RichTextBox SummonDiagnosisRichTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcLabel StatCardNumber;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcLabel DateStatBegin;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcLabel WorkPlace;
        private PriteTra.UI.DbcLabel AdressLegal;
        private PriteTra.UI.DbcComboBoxTbl TypeComboBox;
        private PriteTra.UI.DbcLabel DateRod;
        private PriteTra.UI.VCLibDateBox DateEndDateBox;
        private PriteTra.UI.DbcLabel FIOPatient;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Eight-row header grid whose RowStyles indices 0–7 are set directly by MaximizeWord and
        /// Caption.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcLabel DivisionLinkBox;
        private PriteTra.UI.DbcLabel SBLinkBox;
        private System.Windows.Forms.PictureBox MaxpictureBox;
        private System.Windows.Forms.PictureBox MinpictureBox;
        private PriteTra.UI.VCLibDateBox CreateVCLibDateBox;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Shows "Черновик" (draft) until RefreshData sees a RecordSign.
        /// </summary>
        private System.Windows.Forms.Label DocumentSatus;
        private System.Windows.Forms.LinkLabel ArxivLabel;
        private PriteTra.UI.VCLibDateBox PostingDateBox;

        /// <summary>
        /// The header grid is docked Top at 214 pixels. The diagnosis box (54) and the button panel
        /// (30) are docked Bottom, and the editor, added first, is docked Fill. Because WinForms
        /// lays out later-added docked controls first, the editor gets the remaining space. Both
        /// EMDR buttons start hidden, and the type and sick-leave combo boxes start forced
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.label25 = new System.Windows.Forms.Label();
            this.postLinkBox = new PriteTra.UI.PostLinkBox();
            this.EpicrisTextWordProcessor = new PriteTra.UI.DbcWordProcessor();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.MedicalSertifcateBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.PostingDateInfolabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostingDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateRod = new PriteTra.UI.DbcLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.FIOPatient = new PriteTra.UI.DbcLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.AdressLegal = new PriteTra.UI.DbcLabel();
            this.WorkPlace = new PriteTra.UI.DbcLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DateStatBegin = new PriteTra.UI.DbcLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.TypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.DivisionLinkBox = new PriteTra.UI.DbcLabel();
            this.SBLinkBox = new PriteTra.UI.DbcLabel();
            this.MaxpictureBox = new System.Windows.Forms.PictureBox();
            this.MinpictureBox = new System.Windows.Forms.PictureBox();
            this.CreateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.StatCardNumber = new PriteTra.UI.DbcLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.DocumentSatus = new System.Windows.Forms.Label();
            this.ArxivLabel = new System.Windows.Forms.LinkLabel();
            this.SummonDiagnosisRichTextBox = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.CemDbutton = new System.Windows.Forms.Button();
            this.Vimisbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinpictureBox)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(3, 162);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(167, 26);
            this.label25.TabIndex = 2;
            this.label25.Text = "Лечащий врач";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // postLinkBox
            // 
            this.postLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.postLinkBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.postLinkBox.EnteredText = "";
            this.postLinkBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.postLinkBox.Location = new System.Drawing.Point(176, 165);
            this.postLinkBox.Name = "postLinkBox";
            this.postLinkBox.Size = new System.Drawing.Size(303, 20);
            this.postLinkBox.TabIndex = 3;
            // 
            // EpicrisTextWordProcessor
            // 
            this.EpicrisTextWordProcessor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EpicrisTextWordProcessor.Location = new System.Drawing.Point(0, 214);
            this.EpicrisTextWordProcessor.Mode = VCLib.WinForms.Controls.WordProcessor.ModeType.Html;
            this.EpicrisTextWordProcessor.Name = "EpicrisTextWordProcessor";
            this.EpicrisTextWordProcessor.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.None;
            this.EpicrisTextWordProcessor.Printable = false;
            this.EpicrisTextWordProcessor.Size = new System.Drawing.Size(874, 330);
            this.EpicrisTextWordProcessor.TabIndex = 0;
            this.EpicrisTextWordProcessor.ContextMenuEnterEventMain += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs>(this.EpicrisTextWordProcessor_ContextMenuEnterEventMain);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 173F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.Controls.Add(this.MedicalSertifcateBox, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label22, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.PostingDateInfolabel, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.postLinkBox, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.label25, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label9, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.DateEndDateBox, 3, 5);
            this.tableLayoutPanel3.Controls.Add(this.PostingDateBox, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.DateRod, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.label13, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.FIOPatient, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.AdressLegal, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.WorkPlace, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label8, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.DateStatBegin, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.label6, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.TypeComboBox, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.label5, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label10, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.DivisionLinkBox, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.SBLinkBox, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.MaxpictureBox, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.MinpictureBox, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.CreateVCLibDateBox, 4, 6);
            this.tableLayoutPanel3.Controls.Add(this.StatCardNumber, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label11, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.DocumentSatus, 3, 7);
            this.tableLayoutPanel3.Controls.Add(this.ArxivLabel, 3, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 8;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(874, 214);
            this.tableLayoutPanel3.TabIndex = 27;
            // 
            // MedicalSertifcateBox
            // 
            this.MedicalSertifcateBox.ChoiceAttributeMode = true;
            this.MedicalSertifcateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedicalSertifcateBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MedicalSertifcateBox.ForceReadOnly = true;
            this.MedicalSertifcateBox.FormattingEnabled = true;
            this.MedicalSertifcateBox.ItemHeight = 13;
            this.MedicalSertifcateBox.Location = new System.Drawing.Point(176, 191);
            this.MedicalSertifcateBox.Name = "MedicalSertifcateBox";
            this.MedicalSertifcateBox.Size = new System.Drawing.Size(303, 21);
            this.MedicalSertifcateBox.TabIndex = 16;
            // 
            // label2
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.label2, 2);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(476, 32);
            this.label2.TabIndex = 0;
            this.label2.Text = "Документ из медицинской карты стационарного больного №";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(3, 188);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(167, 26);
            this.label22.TabIndex = 15;
            this.label22.Text = "Листок нетрудоспособности";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PostingDateInfolabel
            // 
            this.PostingDateInfolabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PostingDateInfolabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PostingDateInfolabel.ForeColor = System.Drawing.Color.Black;
            this.PostingDateInfolabel.Location = new System.Drawing.Point(485, 162);
            this.PostingDateInfolabel.Name = "PostingDateInfolabel";
            this.PostingDateInfolabel.Size = new System.Drawing.Size(156, 26);
            this.PostingDateInfolabel.TabIndex = 0;
            this.PostingDateInfolabel.Text = "Дата выдачи на руки";
            this.PostingDateInfolabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(3, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 26);
            this.label3.TabIndex = 2;
            this.label3.Text = "Больной";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(3, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(167, 26);
            this.label7.TabIndex = 6;
            this.label7.Text = "Место регистрации";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label9.Location = new System.Drawing.Point(3, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(167, 26);
            this.label9.TabIndex = 8;
            this.label9.Text = "Место работы";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndDateBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateEndDateBox.EditTextInShortDateFromat = true;
            this.DateEndDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DateEndDateBox.Location = new System.Drawing.Point(647, 139);
            this.DateEndDateBox.Margin = new System.Windows.Forms.Padding(3, 3, 5, 2);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.DateEndDateBox.Size = new System.Drawing.Size(131, 21);
            this.DateEndDateBox.TabIndex = 13;
            // 
            // PostingDateBox
            // 
            this.PostingDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PostingDateBox.EditTextInShortDateFromat = true;
            this.PostingDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PostingDateBox.ForceReadOnly = true;
            this.PostingDateBox.Location = new System.Drawing.Point(647, 165);
            this.PostingDateBox.Margin = new System.Windows.Forms.Padding(3, 3, 5, 2);
            this.PostingDateBox.Name = "PostingDateBox";
            this.PostingDateBox.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.PostingDateBox.Size = new System.Drawing.Size(131, 21);
            this.PostingDateBox.TabIndex = 19;
            // 
            // DateRod
            // 
            this.DateRod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateRod.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.DateRod.Location = new System.Drawing.Point(176, 110);
            this.DateRod.Name = "DateRod";
            this.DateRod.Size = new System.Drawing.Size(303, 26);
            this.DateRod.TabIndex = 5;
            this.DateRod.Text = "DateRod";
            this.DateRod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label13.Location = new System.Drawing.Point(485, 139);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(156, 20);
            this.label13.TabIndex = 12;
            this.label13.Text = "Дата выписки(перевода)";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FIOPatient
            // 
            this.FIOPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FIOPatient.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.FIOPatient.Location = new System.Drawing.Point(176, 32);
            this.FIOPatient.Name = "FIOPatient";
            this.FIOPatient.Size = new System.Drawing.Size(303, 26);
            this.FIOPatient.TabIndex = 3;
            this.FIOPatient.Text = "FIOPatient";
            this.FIOPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label4.Location = new System.Drawing.Point(3, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 26);
            this.label4.TabIndex = 4;
            this.label4.Text = "Год рождения";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AdressLegal
            // 
            this.AdressLegal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdressLegal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.AdressLegal.Location = new System.Drawing.Point(176, 58);
            this.AdressLegal.Name = "AdressLegal";
            this.AdressLegal.Size = new System.Drawing.Size(303, 26);
            this.AdressLegal.TabIndex = 7;
            this.AdressLegal.Text = "AdressLegal";
            this.AdressLegal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WorkPlace
            // 
            this.WorkPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkPlace.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.WorkPlace.Location = new System.Drawing.Point(176, 84);
            this.WorkPlace.Name = "WorkPlace";
            this.WorkPlace.Size = new System.Drawing.Size(303, 26);
            this.WorkPlace.TabIndex = 9;
            this.WorkPlace.Text = "WorkPlace";
            this.WorkPlace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label8.Location = new System.Drawing.Point(485, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 26);
            this.label8.TabIndex = 21;
            this.label8.Text = "История обращений";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(3, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 26);
            this.label1.TabIndex = 10;
            this.label1.Text = "Дата госпитализации";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateStatBegin
            // 
            this.DateStatBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateStatBegin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.DateStatBegin.Location = new System.Drawing.Point(176, 136);
            this.DateStatBegin.Name = "DateStatBegin";
            this.DateStatBegin.Size = new System.Drawing.Size(303, 26);
            this.DateStatBegin.TabIndex = 11;
            this.DateStatBegin.Text = "DateStatBegin";
            this.DateStatBegin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label6.Location = new System.Drawing.Point(485, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(156, 26);
            this.label6.TabIndex = 14;
            this.label6.Text = "Тип документа";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.ChoiceAttributeMode = true;
            this.tableLayoutPanel3.SetColumnSpan(this.TypeComboBox, 3);
            this.TypeComboBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TypeComboBox.ForceEditable = true;
            this.TypeComboBox.ForceReadOnly = true;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new System.Drawing.Point(644, 89);
            this.TypeComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(230, 21);
            this.TypeComboBox.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.Location = new System.Drawing.Point(485, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 26);
            this.label5.TabIndex = 14;
            this.label5.Text = "Отделение";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label10.Location = new System.Drawing.Point(485, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(156, 26);
            this.label10.TabIndex = 14;
            this.label10.Text = "Профиль койки";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DivisionLinkBox
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.DivisionLinkBox, 3);
            this.DivisionLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DivisionLinkBox.Location = new System.Drawing.Point(647, 32);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(224, 26);
            this.DivisionLinkBox.TabIndex = 1;
            this.DivisionLinkBox.Text = "DivisionLinkBox";
            this.DivisionLinkBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SBLinkBox
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.SBLinkBox, 3);
            this.SBLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SBLinkBox.Location = new System.Drawing.Point(647, 58);
            this.SBLinkBox.Name = "SBLinkBox";
            this.SBLinkBox.Size = new System.Drawing.Size(224, 26);
            this.SBLinkBox.TabIndex = 1;
            this.SBLinkBox.Text = "SBLinkBox";
            this.SBLinkBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaxpictureBox
            // 
            this.MaxpictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MaxpictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaxpictureBox.Image = Properties.Resources.viewmag_plus;
            this.MaxpictureBox.Location = new System.Drawing.Point(786, 3);
            this.MaxpictureBox.Name = "MaxpictureBox";
            this.MaxpictureBox.Size = new System.Drawing.Size(40, 26);
            this.MaxpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MaxpictureBox.TabIndex = 22;
            this.MaxpictureBox.TabStop = false;
            this.MaxpictureBox.Click += new System.EventHandler(this.MaxpictureBox_Click);
            // 
            // MinpictureBox
            // 
            this.MinpictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MinpictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MinpictureBox.Image = Properties.Resources.viewmag_minus;
            this.MinpictureBox.Location = new System.Drawing.Point(832, 3);
            this.MinpictureBox.Name = "MinpictureBox";
            this.MinpictureBox.Size = new System.Drawing.Size(39, 26);
            this.MinpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MinpictureBox.TabIndex = 22;
            this.MinpictureBox.TabStop = false;
            this.MinpictureBox.Click += new System.EventHandler(this.MinpictureBox_Click);
            // 
            // CreateVCLibDateBox
            // 
            this.CreateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateVCLibDateBox.ButtonVisible = false;
            this.tableLayoutPanel3.SetColumnSpan(this.CreateVCLibDateBox, 2);
            this.CreateVCLibDateBox.DateTimeFormat = "HH:mm";
            this.CreateVCLibDateBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CreateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreateVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.CreateVCLibDateBox.Location = new System.Drawing.Point(786, 165);
            this.CreateVCLibDateBox.Margin = new System.Windows.Forms.Padding(3, 3, 5, 2);
            this.CreateVCLibDateBox.Name = "CreateVCLibDateBox";
            this.CreateVCLibDateBox.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CreateVCLibDateBox.Size = new System.Drawing.Size(83, 21);
            this.CreateVCLibDateBox.TabIndex = 20;
            // 
            // StatCardNumber
            // 
            this.StatCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatCardNumber.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.StatCardNumber.Location = new System.Drawing.Point(482, 0);
            this.StatCardNumber.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.StatCardNumber.Name = "StatCardNumber";
            this.StatCardNumber.Size = new System.Drawing.Size(159, 32);
            this.StatCardNumber.TabIndex = 1;
            this.StatCardNumber.Text = "StatCardNumber";
            this.StatCardNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label11.Location = new System.Drawing.Point(485, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(156, 26);
            this.label11.TabIndex = 23;
            this.label11.Text = "Статус документа";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DocumentSatus
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.DocumentSatus, 3);
            this.DocumentSatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentSatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.DocumentSatus.Location = new System.Drawing.Point(647, 188);
            this.DocumentSatus.Name = "DocumentSatus";
            this.DocumentSatus.Size = new System.Drawing.Size(224, 26);
            this.DocumentSatus.TabIndex = 24;
            this.DocumentSatus.Text = "Черновик";
            this.DocumentSatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ArxivLabel
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.ArxivLabel, 3);
            this.ArxivLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArxivLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ArxivLabel.Location = new System.Drawing.Point(647, 110);
            this.ArxivLabel.Name = "ArxivLabel";
            this.ArxivLabel.Size = new System.Drawing.Size(224, 26);
            this.ArxivLabel.TabIndex = 26;
            this.ArxivLabel.TabStop = true;
            this.ArxivLabel.Text = "Открыть";
            this.ArxivLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ArxivLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ArxivLabel_LinkClicked);
            // 
            // SummonDiagnosisRichTextBox
            // 
            this.SummonDiagnosisRichTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SummonDiagnosisRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SummonDiagnosisRichTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SummonDiagnosisRichTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SummonDiagnosisRichTextBox.Location = new System.Drawing.Point(0, 544);
            this.SummonDiagnosisRichTextBox.Name = "SummonDiagnosisRichTextBox";
            this.SummonDiagnosisRichTextBox.ReadOnly = true;
            this.SummonDiagnosisRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.SummonDiagnosisRichTextBox.Size = new System.Drawing.Size(874, 54);
            this.SummonDiagnosisRichTextBox.TabIndex = 24;
            this.SummonDiagnosisRichTextBox.Text = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.CemDbutton, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Vimisbutton, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 598);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(874, 30);
            this.tableLayoutPanel2.TabIndex = 17;
            // 
            // CemDbutton
            // 
            this.CemDbutton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CemDbutton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CemDbutton.Location = new System.Drawing.Point(0, 0);
            this.CemDbutton.Margin = new System.Windows.Forms.Padding(0);
            this.CemDbutton.Name = "CemDbutton";
            this.CemDbutton.Size = new System.Drawing.Size(437, 30);
            this.CemDbutton.TabIndex = 9;
            this.CemDbutton.Text = "Эпикриз СЭМД";
            this.CemDbutton.UseVisualStyleBackColor = true;
            this.CemDbutton.Visible = false;
            this.CemDbutton.Click += new System.EventHandler(this.CemDbutton_Click);
            // 
            // Vimisbutton
            // 
            this.Vimisbutton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Vimisbutton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Vimisbutton.Location = new System.Drawing.Point(437, 0);
            this.Vimisbutton.Margin = new System.Windows.Forms.Padding(0);
            this.Vimisbutton.Name = "Vimisbutton";
            this.Vimisbutton.Size = new System.Drawing.Size(437, 30);
            this.Vimisbutton.TabIndex = 10;
            this.Vimisbutton.Text = "Эпикриз ВИМИС";
            this.Vimisbutton.UseVisualStyleBackColor = true;
            this.Vimisbutton.Visible = false;
            this.Vimisbutton.Click += new System.EventHandler(this.Vimisbutton_Click);
            // 
            // HospitalSummaryEpicrisHtmlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.EpicrisTextWordProcessor);
            this.Controls.Add(this.SummonDiagnosisRichTextBox);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(874, 628);
            this.Name = "HospitalSummaryEpicrisHtmlForm";
            this.Size = new System.Drawing.Size(874, 628);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinpictureBox)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
