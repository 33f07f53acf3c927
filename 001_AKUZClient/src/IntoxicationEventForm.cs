/*
 * Binds a form for one intoxication examination event to its INTOXICATION_EVENT data object and
 * manages the records attached to it: the check act, the rejection, the conclusion, the research
 * routes and their cancellations. Each child record is edited through OpenFormProcess.Run on a
 * clone, and the result is merged back only when the dialog returns an object; the handler then
 * calls SetDirty and RefreshData. RefreshData fills patient defaults, updates button icons and the
 * conclusion labels, and locks the form once CloseDate is set. Saving assigns the next act number
 * through BeforeSaveProcess. Closing the act first passes CheckWarning and IsValid, then stamps
 * CloseDate and saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	public partial class IntoxicationEventForm : AKUZDataForm
	{
		/// <summary>
		/// Separate provider with a warning icon for the "required step missing" markers on the
		/// result and close buttons; CheckWarning sets and clears them.
		/// </summary>
		private ErrorProvider Warning;

		public IntoxicationEventForm() : base()
		{
			this.InitializeComponent();
			this.Warning = new ErrorProvider();
			this.Warning.Icon = AKUZ.Client.Properties.Resources.Annotate_Warning;
		}

		/// <summary>
		/// Typed view of the bound data object; every handler below reads and changes the event
		/// through this property.
		/// </summary>
		private INTOXICATION_EVENT IntoxicationEvent
		{
			get { return (INTOXICATION_EVENT)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Each control gets its attribute path and is then connected to the form. Paths that start
		/// from EVENT_BASE or AMBULANCE_EVENT point to attributes the event inherits.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.EventDateVCLibDateBox.SetDataPath(EVENT_BASE.siaEventDate);
			this.Connect(this.EventDateVCLibDateBox);
			this.NumberAKUZNumBox.SetDataPath(EVENT_BASE.siaNumber);
			this.Connect(this.NumberAKUZNumBox);
			this.HomeAddressDbcTextBox.SetDataPath(INTOXICATION_EVENT.siaHomeAddress);
			this.Connect(this.HomeAddressDbcTextBox);
			this.PatientFIOLabel.SetDataPath(new Path(INTOXICATION_EVENT.siaPatientFIO));
			this.Connect(this.PatientFIOLabel);
			this.BirthdayLabel.SetDataPath(new Path(INTOXICATION_EVENT.siaAge));
			this.Connect(this.BirthdayLabel);
			this.SexLabel.SetDataPath(new Path(INTOXICATION_EVENT.sipSex, BaseObject.SSDisplayName));
			this.Connect(this.SexLabel);
			this.PatientInformationDocumentDbcComboBoxTbl.SetDataPath(new Path(INTOXICATION_EVENT.sichPatientInformationDocument));
			this.Connect(this.PatientInformationDocumentDbcComboBoxTbl);
			this.DocumentNumberTextBox.SetDataPath(new Path(INTOXICATION_EVENT.siaDocumentNumber));
			this.Connect(this.DocumentNumberTextBox);
			this.InspectionReasonDocumentDbcComboBoxTbl.SetDataPath(new Path(INTOXICATION_EVENT.sichInspectionReasonDocument));
			this.Connect(this.InspectionReasonDocumentDbcComboBoxTbl);
			this.GuideDbcLinkBox.SetDataPath(new Path(INTOXICATION_EVENT.sipGuide));
			// Restricts the choices to those given by NarcologyClientModule.ChoiceCriteria; search
			// and display both use the choice's value name.
			this.GuideDbcLinkBox.HiddenFilter = NarcologyClientModule.ChoiceCriteria;
			this.GuideDbcLinkBox.SetSearchAndDisplayPath(new Path(INTOXICATION_ACT_CHOICE.siaValueName));
			this.Connect(this.GuideDbcLinkBox);
			this.ProtocolNumberDbcTextBox.SetDataPath(new Path(INTOXICATION_EVENT.siaProtocolNumber));
			this.Connect(this.ProtocolNumberDbcTextBox);
			this.PlaceDbcLinkBox.SetDataPath(new Path(INTOXICATION_EVENT.sipIntoxicationActPlace));
			// Only places whose LpuMain equals the locally configured LpuMain can be picked.
			this.PlaceDbcLinkBox.HiddenFilter = new Criterion(new Path(INTOXICATION_ACT_CHOICE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
			this.PlaceDbcLinkBox.SetSearchAndDisplayPath(new Path(INTOXICATION_ACT_CHOICE.siaValueName));
			this.Connect(this.PlaceDbcLinkBox);
			// The date box and the time box below share siaInspectionDateTime. One edits the date
			// part as dd.MM.yyyy and the other the HH:mm part of the same value.
			this.InspectionDateVCLibDateBox.SetDataPath(INTOXICATION_EVENT.siaInspectionDateTime);
			this.InspectionDateVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.InspectionDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy";
			this.Connect(this.InspectionDateVCLibDateBox);
			this.InspectionTimeVCLibDateBox.SetDataPath(INTOXICATION_EVENT.siaInspectionDateTime);
			this.InspectionTimeVCLibDateBox.EditTextInShortDateFromat = false;
			this.InspectionTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.InspectionTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.InspectionTimeVCLibDateBox.ButtonVisible = false;
			this.Connect(this.InspectionTimeVCLibDateBox);
			this.rejectionLabel.SetDataPath(INTOXICATION_EVENT.siaDeleteReason);
			this.Connect(this.rejectionLabel);
			this.SentByDbcTextBox.SetDataPath(INTOXICATION_EVENT.siaSentBy);
			this.Connect(this.SentByDbcTextBox);
			this.ProvisionalDiagnosisDbcComboBoxTbl.SetDataPath(INTOXICATION_EVENT.sichProvisionalDiagnosis);
			this.Connect(this.ProvisionalDiagnosisDbcComboBoxTbl);
			this.RouteToDiagnosticsListView.SetDataPath(new Path(AMBULANCE_EVENT.sicRouteToDiagnosticss));
			this.RouteToDiagnosticsListView.SetDelButton(this.DeleteRouteToDiagnosticsLinkLabel);
			// Rows are filtered by the route status choice value 2 of
			// ROUTE_TO_INTOXICATION_RESEARCH. Deletion goes through the link label registered just
			// above and the OnDel handler.
			this.RouteToDiagnosticsListView.Filter = new Criterion(new Path(ROUTE_RECORD.sichStatus), new ChoiceOperand(2, "AKUZ.ROUTE_TO_INTOXICATION_RESEARCH", "Status"), true);
			this.RouteToDiagnosticsListView.CanOpenObjects = true;
			this.RouteToDiagnosticsListView.FormContext = "IntoxicationContext";
			this.Connect(this.RouteToDiagnosticsListView);
			this.DiagnosticsResultListView.SetDataPath(new Path(AMBULANCE_EVENT.sicDiagnosticsResultss));
			// Research results can only be opened from this list, never added or deleted here.
			this.DiagnosticsResultListView.CanAddObjects = false;
			this.DiagnosticsResultListView.CanDeleteObjects = false;
			this.DiagnosticsResultListView.CanOpenObjects = true;
			this.DiagnosticsResultListView.FormContext = "IntoxicationContext";
			this.Connect(this.DiagnosticsResultListView);
			// Same pairing as the inspection start: the date box and the time box both edit
			// siaInspectionEndDate.
			this.CloseDateVCLibDateBox.SetDataPath(new Path(INTOXICATION_EVENT.siaInspectionEndDate));
			this.Connect(this.CloseDateVCLibDateBox);
			this.CloseTimeDateBox.SetDataPath(new Path(INTOXICATION_EVENT.siaInspectionEndDate));
			this.Connect(this.CloseTimeDateBox);
		}

		#region Переопределенные методы IEntityForm

		/// <summary>
		/// Adds to the base set the paths this form reads later, so they are loaded with the event.
		/// These are the patient's sex, name, birthday, real address and document type, which
		/// RefreshData uses for defaults. The list also covers record relationships, the research
		/// result of intoxication routes, and the conclusion and its text that SetConclusionInfo
		/// shows. It includes the check act's TestUserResult that seeds a new conclusion, and the
		/// deletion, hash and close fields used when closing.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection collection = base.GetRequiredAttributes(context);
			collection.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, BaseObject.SSDisplayName));
			collection.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
			collection.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			collection.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
			collection.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType));

			collection.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships));
			collection.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_INTOXICATION_RESEARCH"), ROUTE_TO_INTOXICATION_RESEARCH.sipIntoxicationResearchResult));

			collection.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.INTOXICATION_RESULT"), INTOXICATION_RESULT.sichConclusion));
			collection.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.INTOXICATION_RESULT"), INTOXICATION_RESULT.siaConclusionInfo));
			collection.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships));

			collection.Add(new Path(INTOXICATION_EVENT.sipIntoxicationCheckAct, INTOXICATION_CHECK_ACT.siaTestUserResult));

			collection.Add(INTOXICATION_EVENT.siaDeleted);
			collection.Add(INTOXICATION_EVENT.siaDeleteReason);
			collection.Add(INTOXICATION_EVENT.siaHash);
			collection.Add(EVENT_BASE.siaCloseDate);
			return collection;
		}

		/// <summary>
		/// Clears the warning markers without setting new ones, then updates each button icon from
		/// which records exist. A conclusion that fails its own Validate gets the warning icon
		/// instead of the OK icon.
		/// </summary>
		public override void RefreshData()
		{
			this.CheckWarning(false);
			if (this.IntoxicationEvent.IntoxicationCheckAct != null)
			{
				this.checkActButton.Image = AKUZ.Client.Properties.Resources.ok;
				this.Warning.SetError(this.checkActButton, null);
			}else
			{
				this.checkActButton.Image = null;
				this.Warning.SetError(this.checkActButton, null);
			}

			this.rejectionButton.Image = this.IntoxicationEvent.IntoxicationRejection != null ? AKUZ.Client.Properties.Resources.ok : null;
			this.rejectionButton.ImageAlign = ContentAlignment.MiddleLeft;

			this.resultButton.Image = this.IntoxicationEvent.IntoxicationResult != null ? (this.IntoxicationEvent.IntoxicationResult.Validate().Count == 0 ? AKUZ.Client.Properties.Resources.ok : AKUZ.Client.Properties.Resources.Warning16x16) : null;
			// Patient details are copied into the event only while it is new, and only into fields
			// that are still empty. An edited value is never overwritten.
			if (this.IntoxicationEvent.IsNew)
			{
				//Заполняем Ф.И.О., пол, возраст и поле "Адрес фактического проживания" данными пациента
				if(IntoxicationEvent.PatientFIO.IsNull)
                {
					IntoxicationEvent.PatientFIO.Value = this.IntoxicationEvent.AmbulanceCard.Patient.cFIO;
				}

				if (IntoxicationEvent.Age.IsNull)
				{
					// Age is the difference in whole years between the patient's birthday and the
					// configured current time.
					int years = VCLib.SDProcessing.U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year,
						this.IntoxicationEvent.AmbulanceCard.Patient.Birthday.Value, LocalConfiguration.GetDateTime());
					IntoxicationEvent.Age.Value = years >= 1 ? years : LocalConfiguration.GetDateTime().Year;
				}

				if (IntoxicationEvent.Sex == null)
				{
					// The patient's sex is cloned rather than assigned, so the event holds its own
					// ENUMS instance.
					IntoxicationEvent.Sex = (BaseObject)IntoxicationEvent.AmbulanceCard.Patient.Sex.Clone() as VCLib.Entities.ENUMS;
				}

				if (IntoxicationEvent.AmbulanceCard.Patient.AddressReal != null && IntoxicationEvent.HomeAddress.IsEmpty)
				{
					IntoxicationEvent.HomeAddress.Value = IntoxicationEvent.AmbulanceCard.Patient.AddressReal.DisplayName;
				}
			}
			else if (IntoxicationEvent.PatientFIO.Value != IntoxicationEvent.AmbulanceCard.Patient.cFIO)
			{
				//При изменении ФИО в карте обновляем ФИО освидетельствуемого
				IntoxicationEvent.PatientFIO.Value = IntoxicationEvent.AmbulanceCard.Patient.cFIO;
			}

			// Deleting the conclusion on its own is blocked while a rejection exists. That
			// conclusion is created with the rejection and is removed together with it in
			// DelRejectionButton_Click.
			this.DelResultButton.Enabled = this.IntoxicationEvent.IntoxicationRejection == null;

			// A non-null CloseDate means the act is closed. The Deleted flag only chooses which
			// caption the button shows, and both cases make the form read-only.
			if (!IntoxicationEvent.CloseDate.IsNull)
			{
				this.closeActGlassButton.Text = this.IntoxicationEvent.Deleted.Value ? "Акт отбракован" : "Акт закрыт";
				this.MakeReadOnly();
			}else
			{
				closeActGlassButton.Text = "Закрыть акт";
			}

			this.SetConclusionInfo();

			// The research group starts disabled in the designer and is enabled only when
			// enableLIS is set.
			if (NarcologyLabClientModule.enableLIS)
			{
				this.ResearchGroupBox.Enabled = true;
			}

			// The act number, which the designer disables, becomes editable only when the current
			// post equals its division's Post.
			if (LocalConfiguration.CurrentPost.Equals(LocalConfiguration.CurrentPost.Division.Post))
			{
				this.NumberAKUZNumBox.Enabled = true;
			}

			base.RefreshData();
		}		

		/// <summary>
		/// Fills the two conclusion labels, or blanks them and the tooltip when no conclusion
		/// exists. An empty conclusion choice or text gives an empty label.
		/// </summary>
		private void SetConclusionInfo()
		{
			if (IntoxicationEvent.IntoxicationResult == null)
			{
				ConclusionLabel.Text = string.Empty;
				ConclusionInfoLabel.Text = string.Empty;
				toolTip1.SetToolTip(this.ConclusionInfoLabel, string.Empty);
				return;
			}

			ConclusionLabel.Text = this.IntoxicationEvent.IntoxicationResult.Conclusion.IsNull 
				? string.Empty 
				: ((PriteTra.Description.IChoiceAttributeDescription)this.IntoxicationEvent.IntoxicationResult.Conclusion.Description).GetItemString(this.IntoxicationEvent.IntoxicationResult.Conclusion.Value);

			// Text longer than 90 characters is cut for the label, and the full text goes into the
			// tooltip. For example, 130 characters become the first 90 followed by " ...".
			ConclusionInfoLabel.Text = this.IntoxicationEvent.IntoxicationResult.ConclusionInfo.IsEmpty 
				? string.Empty 
				: this.IntoxicationEvent.IntoxicationResult.ConclusionInfo.Value.Length > 90 
					? this.IntoxicationEvent.IntoxicationResult.ConclusionInfo.Value.Substring(0, 90) + " ..." 
					: this.IntoxicationEvent.IntoxicationResult.ConclusionInfo.Value;

			toolTip1.SetToolTip(this.ConclusionInfoLabel, this.IntoxicationEvent.IntoxicationResult.ConclusionInfo.Value);
		}

		/// <summary>
		/// The conclusion is checked before the base validation. Any Validate error shows a message
		/// box and stops with false.
		/// </summary>
		public override bool IsValid()
		{
			if (IntoxicationEvent.IntoxicationResult != null && IntoxicationEvent.IntoxicationResult.Validate().Count > 0)
			{
				MessageBox.Show("Заполните обязательные поля в заключении", "Валидация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			return base.IsValid();
		}

		#endregion

		#region Protected

		/// <summary>
		/// Runs before every save, so a new act gets its number as part of the save.
		/// </summary>
		protected override void BeforeSaveProcess(VCLib.Common.Process saveprocess)
		{
			this.SetActNumber();
		}

		/// <summary>
		/// A number of -1 marks an act that has none yet; any other value is kept. The next number
		/// is computed per place and per calendar year of the inspection date.
		/// </summary>
		private void SetActNumber()
		{
			INTOXICATION_ACT_PLACE place = this.IntoxicationEvent.IntoxicationActPlace;
			if(IntoxicationEvent.Number.Value == -1)
			{				
				#region Сформировать и выполнить запрос *inresp*

				// Asks for one event at the same place whose inspection year is the current year,
				// returning only its Number and ordered by Number. The top row of that ordering is
				// taken as the last number used.
				Query query = new Query(INTOXICATION_EVENT._Entity);
				query.Top = 1;
				query.Condition = new Criteria(
					new Criterion(new Path(INTOXICATION_EVENT.sipIntoxicationActPlace), new BaseObjectOperand(place)),
					new Criterion(new DatePart(VCLib.SDProcessing.DatePartEnum.Year, new Path(INTOXICATION_EVENT.siaInspectionDateTime)),
						new ConstOperand(LocalConfiguration.GetDateTime().Year)));
				query.ReturnAttributes = new PathsCollection(EVENT_BASE.siaNumber);
				query.AddLexemToOrderBy(EVENT_BASE.siaNumber, true);

				QueryResult result = query.Run();

				#endregion

				#region Обработать результат выполнения запроса *inresp* (получить номер следующего Акта)

				// With a found number of 41 the new act gets 42. With no act yet at this place
				// this year, numbering starts at 1.
				if (result.Count == 1)
				{
					IntoxicationEvent.Number.Value = (result[0] as INTOXICATION_EVENT).Number.Value + 1;
				}
				else
				{
					IntoxicationEvent.Number.Value = 1;
				}

				#endregion
			}
		}

		#endregion

		#region Обработчики событий

		/// <summary>
		/// Opens the existing check act for editing, or creates a new one. Both paths end with
		/// SetDirty and RefreshData so the icons and warnings update.
		/// </summary>
		private void checkActButton_Click(object sender, EventArgs e)
		{
			INTOXICATION_CHECK_ACT checkAct;
			if (this.IntoxicationEvent.IntoxicationCheckAct != null)
			{
				// Edits a clone. A cancelled dialog returns null and leaves the live act as it
				// was; otherwise the edited values overwrite it.
				checkAct = (INTOXICATION_CHECK_ACT)this.IntoxicationEvent.IntoxicationCheckAct.Clone();
				checkAct = OpenFormProcess.Run(checkAct, true, this.Context, this, new Path(INTOXICATION_EVENT.sipIntoxicationCheckAct)) as INTOXICATION_CHECK_ACT;
				if (checkAct == null)
				{
					return;
				}

				this.IntoxicationEvent.IntoxicationCheckAct.MergeFrom(checkAct, MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}else
			{
				// A new act is created in the Apartment of a cloned event and added to its
				// AmbulanceRecords with today's date. The whole clone is merged into the bound
				// event only after the dialog returns an act.
				INTOXICATION_EVENT intEvent = (INTOXICATION_EVENT)this.IntoxicationEvent.Clone();
				INTOXICATION_CHECK_ACT newCheckAct = (INTOXICATION_CHECK_ACT)intEvent.Apartment.GetInstance(INTOXICATION_CHECK_ACT._Entity, true);
				newCheckAct.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
				intEvent.AmbulanceRecords.Add(newCheckAct);
				newCheckAct = OpenFormProcess.Run(newCheckAct, true, this.Context, this, new Path(INTOXICATION_EVENT.sipIntoxicationCheckAct)) as INTOXICATION_CHECK_ACT;
				if (newCheckAct == null)
				{
					return;
				}
                this.IntoxicationEvent.MergeFrom(intEvent);

                this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Edits the existing rejection, or creates one together with a conclusion that matches the
		/// rejection reason.
		/// </summary>
		private void rejectionButton_Click(object sender, EventArgs e)
		{
			if (this.IntoxicationEvent.IntoxicationRejection != null)
			{
				#region Редактирование отказа

				INTOXICATION_EVENT intEvent = (INTOXICATION_EVENT)this.IntoxicationEvent.Clone();

				INTOXICATION_REJECTION rejection = intEvent.IntoxicationRejection;
				// The rejection's posting date follows the event date, falling back to today's
				// date when EventDate is null.
				rejection.PostingDate.Value = IntoxicationEvent.EventDate != null ? IntoxicationEvent.EventDate.Value : LocalConfiguration.GetDateTime().Date;
				rejection = OpenFormProcess.Run(rejection, true, this.Context, this, new Path(INTOXICATION_EVENT.sipIntoxicationRejection)) as INTOXICATION_REJECTION;

				if (rejection == null)
				{
					return;
				}

				if (intEvent.IntoxicationResult != null)
				{
					// Reason 0 gives the refusal conclusion, and any other reason gives the
					// interrupted one, so the conclusion follows the edited rejection.
					intEvent.IntoxicationResult.Conclusion.Value = rejection.Reason.Value == 0 ? CONCLUSION.Отказ_от_осв : CONCLUSION.Прерван;
				}

				this.IntoxicationEvent.MergeFrom(intEvent);
				this.SetDirty();
				this.RefreshData();
				#endregion
			}
			else
			{
				// When a conclusion exists, creating a rejection first needs the user's OK; any
				// other answer ends the handler.
				if (this.IntoxicationEvent.IntoxicationResult != null && MessageBox.Show("Ваше текущее заключение будет удалено при создании отказа от мед. освидетельствования. Продолжить?", "Создание отказа", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
				{
					return;
				}
				#region Создание отказа
				INTOXICATION_EVENT intEvent = (INTOXICATION_EVENT)this.IntoxicationEvent.Clone();
				INTOXICATION_REJECTION newRejection = (INTOXICATION_REJECTION)intEvent.Apartment.GetInstance(INTOXICATION_REJECTION._Entity, true);
				intEvent.AmbulanceRecords.Add(newRejection);
				newRejection = OpenFormProcess.Run(newRejection, true, this.Context, this, new Path(INTOXICATION_EVENT.sipIntoxicationRejection)) as INTOXICATION_REJECTION;

				if (newRejection == null)
				{
					return;
				}

                // The conclusion is created here only after the rejection dialog returned a
                // rejection. Its Conclusion value uses the same reason mapping as the edit branch.
                INTOXICATION_RESULT newIntoxResult = (INTOXICATION_RESULT)intEvent.Apartment.GetInstance(INTOXICATION_RESULT._Entity, true);
				newIntoxResult.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
				newIntoxResult.Conclusion.Value = newRejection.Reason.Value == 0 ? CONCLUSION.Отказ_от_осв : CONCLUSION.Прерван;
				intEvent.AmbulanceRecords.Add(newIntoxResult);

				this.IntoxicationEvent.MergeFrom(intEvent);

				this.SetDirty();
				this.RefreshData();
				#endregion
			}
		}

		/// <summary>
		/// The existing conclusion is edited on a clone and merged back. A new one is created on a
		/// cloned event and saved right away with DoSave, which asks for confirmation while the
		/// event is new.
		/// </summary>
		private void resultButton_Click(object sender, EventArgs e)
		{
			if (this.IntoxicationEvent.IntoxicationResult != null)
			{
				#region Редактирование заключения

				INTOXICATION_RESULT result = (INTOXICATION_RESULT)this.IntoxicationEvent.IntoxicationResult.Clone();
				result = OpenFormProcess.Run(result, true, this.Context, this, new Path(INTOXICATION_EVENT.sipIntoxicationResult)) as INTOXICATION_RESULT;

				if (result == null)
				{
					return;
				}

				this.IntoxicationEvent.IntoxicationResult.MergeFrom(result, MergeOverwriteMode.Overwrite, null);
				
				this.SetDirty();
				this.RefreshData();

				#endregion
			}else
			{
				INTOXICATION_EVENT intEvent = (INTOXICATION_EVENT)this.IntoxicationEvent.Clone();
				INTOXICATION_RESULT newResult = (INTOXICATION_RESULT)intEvent.Apartment.GetInstance(INTOXICATION_RESULT._Entity, true);
				newResult.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
				if (IntoxicationEvent.IntoxicationCheckAct != null)
				{
					// A new conclusion starts with the check act's test result text when a check
					// act exists.
					newResult.ConclusionInfo.Value = this.IntoxicationEvent.IntoxicationCheckAct.TestUserResult?.Value;
				}
				intEvent.AmbulanceRecords.Add(newResult);

				newResult = OpenFormProcess.Run(newResult, true, this.Context, this, new Path(INTOXICATION_EVENT.sipIntoxicationResult)) as INTOXICATION_RESULT;
				if (newResult == null)
				{
					return;
				}
				this.IntoxicationEvent.MergeFrom(intEvent);

				this.SetDirty();
				this.DoSave();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Removes the check act from AmbulanceRecords; nothing happens when there is none.
		/// </summary>
		private void DelActButton_Click(object sender, EventArgs e)
		{
			if (this.IntoxicationEvent.IntoxicationCheckAct != null)
			{
				this.IntoxicationEvent.AmbulanceRecords.Remove(this.IntoxicationEvent.IntoxicationCheckAct);
				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// The conclusion is removed with the rejection, because rejection creation added it.
		/// </summary>
		private void DelRejectionButton_Click(object sender, EventArgs e)
		{
			if (this.IntoxicationEvent.IntoxicationRejection != null)
			{
				this.IntoxicationEvent.AmbulanceRecords.Remove(this.IntoxicationEvent.IntoxicationRejection);
				if (this.IntoxicationEvent.IntoxicationResult != null) { this.IntoxicationEvent.AmbulanceRecords.Remove(this.IntoxicationEvent.IntoxicationResult); }
				this.SetDirty();
				this.RefreshData();
			}
		}

		private void DelResultButton_Click(object sender, EventArgs e)
		{
			if (this.IntoxicationEvent.IntoxicationResult != null)
			{
				this.IntoxicationEvent.AmbulanceRecords.Remove(this.IntoxicationEvent.IntoxicationResult);
				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Chooses the record type that RouteToDiagnosticsListView_OnAdd creates. Each link label
		/// sets it just before calling that method.
		/// </summary>
		private bool routeClicked = false;

		/// <summary>
		/// A new event must be saved before a route can be created. Even after a save is confirmed
		/// here, the method returns and the user has to click again.
		/// </summary>
		private void RouteToDiagnosticsListView_OnAdd()
		{
			try
			{
			
				if (this.IntoxicationEvent.IsNew)
				{
					if (MessageBox.Show("Для создания направления на исследование требуется сначала сохранить случай мед. освидетельствования. Сохранить?", "Запись на исследование", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
					{
						this.DoSave();
					}

					return;
				}
				
				PriteTra.Expression.Path backRefToForm;
				ROUTE_TO_DIAGNOSTICS newRecord;

				// true creates a plain ROUTE_TO_DIAGNOSTICS; false creates a
				// ROUTE_TO_INTOXICATION_RESEARCH under the "IntoxicationContext" form context.
				if (routeClicked)
				{
					backRefToForm = new PriteTra.Expression.Path(AMBULANCE_EVENT.sicDiagnosticsResultss, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity));
					newRecord = (ROUTE_TO_DIAGNOSTICS)this.IntoxicationEvent.Apartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, true);
				}else
				{
					backRefToForm = new PriteTra.Expression.Path(AMBULANCE_EVENT.sicDiagnosticsResultss, new StepAs(ROUTE_TO_INTOXICATION_RESEARCH._Entity));
					newRecord = (ROUTE_TO_INTOXICATION_RESEARCH)this.IntoxicationEvent.Apartment.GetInstance(ROUTE_TO_INTOXICATION_RESEARCH._Entity, true);
				}
				newRecord.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
				newRecord.AmbulanceEvent = this.IntoxicationEvent;
				newRecord = OpenFormProcess.Run(newRecord, true, "IntoxicationContext", this, backRefToForm) as ROUTE_TO_DIAGNOSTICS;

				// The route joins the event and the list only when the dialog returns it; only the
				// list is refreshed, not the whole form.
				if (newRecord != null)
				{
					this.IntoxicationEvent.RouteToDiagnosticss.Add(newRecord);
					this.SetDirty();
					this.RouteToDiagnosticsListView.RefreshData();
				}
			}
			catch (Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Handles deletion from the route list by cancelling the route instead of removing it.
		/// Handled is set at the start and again in finally, so the list view is told the event is
		/// handled on every exit path.
		/// </summary>
		private void RouteToDiagnosticsListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			try
			{
				e.Handled = true;
				ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)this.RouteToDiagnosticsListView.SelectedObject.Clone();

                #region Проверка ссылки из результата исследования на направление

                //Если для направления уже был осуществлен запрос на результат исследования - нельзя отменить направление,
                //иначе у результата исследования будет неправильная ссылка на направление.

                ROUTE_TO_INTOXICATION_RESEARCH routeToIT = route as ROUTE_TO_INTOXICATION_RESEARCH;
                // For an intoxication research route its result link is fetched first; a route
                // that already has a result cannot be cancelled.
                if (routeToIT != null)
                {
                    routeToIT.FetchAttributes = new PathsCollection(ROUTE_TO_INTOXICATION_RESEARCH.sipIntoxicationResearchResult);
                    routeToIT.Fetch(true);

                    if (routeToIT.IntoxicationResearchResult != null)
                    {
                        MessageBox.Show("Нельзя отменить направление, по которому производилось исследование!", "Отмена направления", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                #endregion

                if (MessageBox.Show(this, "Вы действительно хотите отменить направление?", "Отмена направления", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					// The cancel record gets the route's event taken in the cancel record's own
					// Apartment and today's date.
					CANCEL_DIAGNOSTICS cancel = (CANCEL_DIAGNOSTICS)BaseObject.GetInstance(CANCEL_DIAGNOSTICS._Entity, true);
					cancel.AmbulanceEvent = (INTOXICATION_EVENT) route.AmbulanceEvent.GetTheSame(cancel.Apartment);
					cancel.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

					// The route and the cancel record are linked both ways with relationship type
					// 0, each adding a child to its own Relationships.
					MEDICAL_RECORD_RELATIONSHIP routeCancelRel = (MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
					routeCancelRel.MedicalRecordLink = cancel;
					routeCancelRel.RelationshipType.Value = 0;

					MEDICAL_RECORD_RELATIONSHIP cancelRouteRel = (MEDICAL_RECORD_RELATIONSHIP)cancel.Relationships.AddNewChild();
					cancelRouteRel.MedicalRecordLink = route;
					cancelRouteRel.RelationshipType.Value = 0;

					cancel = OpenFormProcess.Run(cancel, true, null, this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(INTOXICATION_EVENT._Entity), AMBULANCE_EVENT.sicAmbulanceRecords)) as CANCEL_DIAGNOSTICS;

					if (cancel != null)
					{
						// When the cancel dialog returns a record, the clone's new relationship
						// overwrites the matching route already in the event, and the cancel
						// record is added to AmbulanceRecords.
						IntoxicationEvent.RouteToDiagnosticss.GetSuchObject(route).MergeFrom(route, MergeOverwriteMode.Overwrite, null);
						this.IntoxicationEvent.AmbulanceRecords.Add(cancel);
						this.SetDirty();
						this.RouteToDiagnosticsListView.RefreshData();
					}
				}
			}
			catch (Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
			finally
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// CheckWarning(true) returns true when something is missing, so closing goes ahead only
		/// when nothing is flagged and IsValid passes, and then only after Yes.
		/// </summary>
		private void closeActGlassButton_Click(object sender, EventArgs e)
		{
			if (!this.CheckWarning(true) && this.IsValid())
			{
				if (System.Windows.Forms.MessageBox.Show("Вы уверены, что хотите закрыть акт?", "Отказ от мед. освидетельствования", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
					.Equals(DialogResult.Yes))
				{
					try
					{
						// CloseDate is set before the save so it is stored with the act.
						// RefreshData then sees it and makes the form read-only.
						this.IntoxicationEvent.CloseDate.Value = LocalConfiguration.GetDateTime();
						this.DoSave();
						this.RefreshData();
					}
					catch (Exception exc)
					{
						// When the save throws, CloseDate goes back to null and Hash is cleared,
						// leaving the act open in memory, and the exception is reported.
						this.IntoxicationEvent.CloseDate.IsNull = true;
						this.IntoxicationEvent.Hash.Value = null;
						PriteTra.Client.ExceptionHandler.Catch(exc);
					}
				}
			}
		}

		/// <summary>
		/// Disables all delete buttons and the close button. A record button stays enabled only
		/// when its record exists, so that record can still be opened while the form is
		/// ForceReadOnly.
		/// </summary>
		private void MakeReadOnly()
		{
			this.DelActButton.Enabled = false;
			this.DelRejectionButton.Enabled = false;
			this.DelResultButton.Enabled = false;

			if (IntoxicationEvent.IntoxicationCheckAct == null)
				this.checkActButton.Enabled = false;
			if (IntoxicationEvent.IntoxicationRejection == null)
				this.rejectionButton.Enabled = false;
			if (IntoxicationEvent.IntoxicationResult == null)
				this.resultButton.Enabled = false;
			this.closeActGlassButton.Enabled = false;
			this.ForceReadOnly = true;
		}

		/// <summary>
		/// Clears both markers first. With set false it only updates the markers and shows no new
		/// warning. With set true it marks each missing step and returns true if any step blocks
		/// closing.
		/// </summary>
		private bool CheckWarning(bool set)
		{
			bool result = false;
			string message = string.Empty;
			Warning.SetError(this.resultButton, message);
			Warning.SetError(this.closeActGlassButton, message);

			if (this.IntoxicationEvent.IntoxicationResult == null)
			{
				if (set)
				{
					message = "Необходимо заполнить Заключение";
					Warning.SetError(this.resultButton, message);
					Warning.SetIconAlignment(this.resultButton, ErrorIconAlignment.MiddleRight);
					Warning.SetIconPadding(this.resultButton, -23);
					result = true;
				}
			}else
			{
				Warning.SetError(this.resultButton, null);
			}

			// Unclosed routes block closing with a message box, not a marker.
			if (set && !IntoxicationEvent.IsRoutesClosed())
			{
				MessageBox.Show("Необходимо получить анализы ХТЛ по всем направлениям, либо отменить их", "Анализы ХТЛ",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				result = true;
			}
			
			// Closing needs at least one of these: a check act, a rejection, or a research result.
			if(IntoxicationEvent.IntoxicationCheckAct == null && IntoxicationEvent.IntoxicationRejection == null && IntoxicationEvent.DiagnosticsResultss.Count == 0)
			{
				if (set)
				{
					message = "Необходимо заполнить Акт мед. освидетельствования, либо Отказ от мед. освидетельствования, либо получить анализы ХТЛ";
					Warning.SetError(this.closeActGlassButton, message);
					Warning.SetIconAlignment(this.closeActGlassButton, ErrorIconAlignment.MiddleLeft);
					Warning.SetIconPadding(this.closeActGlassButton, -23);
					result = true;
				}
			}else
			{
				Warning.SetError(this.closeActGlassButton, null);
			}

			return result;
		}

		/// <summary>
		/// A command whose name contains "акт" in any case is run only after a successful save. A
		/// declined or failed save returns null without running it.
		/// </summary>
		public override object ExecCommand(PriteTra.Common.Command command)
		{
			if (command.Name.ToLower().Contains("акт"))
			{
				if (!DoSave())
				{
					return null;
				}
			}
			return base.ExecCommand(command);
		}

		/// <summary>
		/// While the event is new, saving first asks for confirmation because a number will be
		/// assigned; No returns false without saving.
		/// </summary>
		public override bool DoSave()
		{
			if (IntoxicationEvent.IsNew)
			{
				if (MessageBox.Show("Акт будет сохранен с присвоением номера. Продолжить?", "Сохранение случая медицинского освидетельствования", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return false;
				}
			}
			return base.DoSave();
		}

        #endregion

        /// <summary>
        /// Sets the flag for a plain diagnostics route before the shared add routine runs.
        /// </summary>
        private void AddRouteToDiagnosticsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.routeClicked = true;
			this.RouteToDiagnosticsListView_OnAdd();
		}

		/// <summary>
		/// Clears the flag so the shared add routine creates an intoxication research route.
		/// </summary>
		private void AddIntoxDiagnosticLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.routeClicked = false;
			this.RouteToDiagnosticsListView_OnAdd();
		}
	}
}
