/*
 * Shows a patient's recent cases as a stack of buttons and reports which one the user picks.
 * RefreshData drives it: on the first refresh it can hide the type selector and preselect
 * DefaultEventType, and whenever an ambulance card is bound it rebuilds the buttons through
 * SetButtonsPanel. SetButtonsPanel loads the events, sorts them into nurse, pregnancy, examination
 * and episode groups filtered by SelectedEventEntity, and asks SCHET_SLUCH which outcomes are
 * already billed; SetButton then creates one button per item. A click stores the button's Tag in
 * SelectedData and either closes the form or calls deleg, and changing the combo re-filters the
 * cached events without a new query.
 */
namespace AKUZ.Client
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;

	using AKUZ.Entities;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Diagnostics;
	using PriteTra.Expression;
	using PriteTra.Processes.UI;
	using PriteTra.UI;

	using VCLib.WinForms.Controls;

	/// <summary>
	/// Форма отображения и выбора случаев
	/// </summary>
	public partial class RecentOutcomesForm : AKUZDataForm
	{
		/// <summary>
		/// Показать выбор типа случая
		/// </summary>
		public bool NeedEventTypeChoice = true;
		/// <summary>
		/// Тип выбранного случая
		/// </summary>
		public string SelectedEventEntity = "AKUZ.AMBULANCE_EVENT";

		/// <summary>
		/// Описание выбранного типа случая
		/// </summary>
		private string SelectedEventDescription = "Амбулаторный случай обращения";

		/// <summary>
		/// Тип случая по умолчанию
		/// </summary>
		public string DefaultEventType = "AKUZ.AMBULANCE_EVENT";

		/// <summary>
		/// Первое обновление
		/// </summary>
		private bool firsRefresh = true;

		/// <summary>
		/// Выбранный случай
		/// </summary>
		public BaseObject SelectedData;
		
		/// <summary>
		/// Делегат вызова метода родителя
		/// </summary>
		public delegate void OnSelectedData(Control control);
		/// <summary>
		/// Called by ButtonClick with this form when the form is embedded rather than independent;
		/// if it is null, a click only sets SelectedData.
		/// </summary>
		public OnSelectedData deleg;
		
		/// <summary>
		/// Embedded mode: events starts empty and is filled by SetButtonsPanel's query on
		/// AmbulanceCard, CurrentDate and CurrentPost, so those fields should be set before
		/// RefreshData runs.
		/// </summary>
		public RecentOutcomesForm()
			: base()
		{
			InitializeComponent();
			this.events = new List<BaseObject>();
			this.isIndependent = false;
			this.firsRefresh = true;
			ContinuePregnancyData = false;
		}

		/// <summary>
		/// Выбранная дата
		/// </summary>
		public DateTime CurrentDate;
		/// <summary>
		/// Пост
		/// </summary>
		public POST CurrentPost;

		/// <summary>
		/// Independent mode: the given list is displayed as is and never re-queried, and a click
		/// closes the form through CloseFormProcess.
		/// </summary>
		public RecentOutcomesForm(List<BaseObject> events)
			: base()
		{
			InitializeComponent();
			this.events = events;
			this.isIndependent = true;
			ContinuePregnancyData = false;
		}

		/// <summary>
		/// Амбулаторная карта пациента
		/// </summary>
		private AMBULANCE_CARD AmbulanceCard
		{
			// A null bound object gives null, which RefreshData treats as no patient card; an
			// object of another type makes the cast throw.
			get { return (AMBULANCE_CARD)this.DataObjectAtPath; }
		}

		/// <summary>
		/// События для выгрузки.
		/// </summary>
		private List<BaseObject> events;
		/// <summary>
		/// Находится ли форма в окне или на рабочей области форм.
		/// </summary>
		private bool isIndependent;

		public override string Caption
		{
			get
			{
				return "Выбрать случай обращения";
			}
		}

		public override CommandCollection ContextCommands
		{
			get
			{
				return null;
			}
		}

		public override CommandCollection FormCommands
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Empties whatever collection it receives, so the form exposes no commands, in line with
		/// ContextCommands and FormCommands returning null.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.Clear();
		}

		public override void Closing(bool discardData)
		{
			base.Closing(discardData);

			// Kept so the caller can read DiscardData after the form has closed.
			this.DiscardData = discardData;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		public override void RefreshData()
		{
			base.RefreshData();

			// Runs once. When the selector is hidden, a single item for DefaultEventType is added
			// and the handler is called directly, so the label, filter and description follow that
			// type. DefaultEventType must be a key of shortEventTypes or the lookup throws. In
			// embedded mode events may still be empty here, so the buttons are rebuilt again below
			// with a fresh query.
			if (firsRefresh)
			{
				if (!NeedEventTypeChoice)
				{
					EventTypeChoicePanel.Height = 0;
					if (DefaultEventType != null)
					{
						var item = new ComboBoxItem(shortEventTypes[DefaultEventType], DefaultEventType);
						ChooseEventTypeComboBox.Items.Add(item);
						ChooseEventTypeComboBox.SelectedItem = item;
						ChooseEventTypeComboBox_SelectedIndexChanged(this, null);
					}
				}
				firsRefresh = false;
			}
			// No card bound: the selector is hidden, old buttons are disposed and only the
			// explanatory label is shown.
			if (AmbulanceCard == null)
			{
				EventTypeChoicePanel.Visible = false;
				ClearButtons();
				ButtonsPanel.Visible = false;
				NoOutcomesLabel.Visible = true;
			}
			else
			{
				EventTypeChoicePanel.Visible = NeedEventTypeChoice;
				SetButtonsPanel();
				if (NeedEventTypeChoice && AmbulanceCard != null)
				{
					EventTypeChoicePanel.Height = 29;
					// The item list is rebuilt on every refresh, with each entry's text taken from
					// shortEventTypes.
					ChooseEventTypeComboBox.Items.Clear();

					var eventTypeList = new List<string>();
					eventTypeList.Add("AKUZ.AMBULANCE_EVENT");
					eventTypeList.Add("AKUZ.CONSCRIPT_CONSULTATION_EVENT");
					eventTypeList.Add("AKUZ.VACCINATION_EVENT");
					eventTypeList.Add("AKUZ.TRAUMATOLOGY_CONSULTATION_EVENT");
					eventTypeList.Add("AKUZ.EMERGENCY_CALL_EVENT");

					// The pregnancy type is offered only in these two obstetrics workspace
					// contexts.
					if (this.Context == "ObstetricsPolyclinicWorkspace" || this.Context == "ObstetricsPolyclinicNurseWorkspace")
					{
						eventTypeList.Add("AKUZ.PREGNANCY_EVENT");
					}
					
					foreach(var etl in eventTypeList)
					{
						var item = new ComboBoxItem(shortEventTypes[etl], etl);
						ChooseEventTypeComboBox.Items.Add(item);
					}
				}
			}
		}

		public bool ContinuePregnancyData = false;
		public bool DiscardData;
		/// <summary>
		/// Copies the controls before clearing so each can then be disposed. Each button's font is
		/// disposed after its button because SetButton creates a new Font per button, and the
		/// tooltip is removed so toolTip1 keeps no reference to it.
		/// </summary>
		private void ClearButtons()
		{
			var old = new Control[ButtonsPanel.Controls.Count];
			ButtonsPanel.Controls.CopyTo(old, 0);
			ButtonsPanel.Controls.Clear();
			foreach (var c in old)
			{
				var font = c is WinUIButton ? c.Font : null;
				toolTip1.SetToolTip(c, null);
				c.Dispose();
				font?.Dispose();
			}
		}
		/// <summary>
		/// With refreshQueryResult false, the cached events are reused; the combo handler relies on
		/// this to re-filter without querying.
		/// </summary>
		private void SetButtonsPanel(bool refreshQueryResult = true)
		{
			var medicalExaminationDataList = new List<MEDICAL_EXAMINATION_DATA>();
			var nurseExaminationDataList = new List<NURSE_MEDICAL_EXAMINATION>();

			//медосмотры
			var examinations = new List<EXAMINATION_BASE>();

			//подготавливаем данные для шаблонов кнопок
			var IsEpisodeInSchetSiaDict = new Dictionary<Guid, bool>();
			MEDICAL_EXAMINATION_DATA pregnantCase = null;
			//ищем беременность

			events = refreshQueryResult ? isIndependent ? events : ArmExtension.RecentOutcomesQueryResult(this.AmbulanceCard, CurrentDate, CurrentPost) : events;
			ClearButtons();
			ButtonsPanel.Visible = true;
			NoOutcomesLabel.Visible = false;

			foreach (BaseObject b in events)
			{
				if (b is MEDICAL_EXAMINATION_DATA)
				{
					var mi = (MEDICAL_EXAMINATION_DATA)b;
					// Episodes are filtered by their event's description name unless the "all
					// cases" type is selected.
					if (SelectedEventEntity == "AKUZ.AMBULANCE_EVENT" || ((MEDICAL_EPISODE)mi).AmbulanceEvent.Description.Name == SelectedEventEntity)
					{
						if (mi.CurrentDispanserisationInit is PREGNANT_DISPANSERISATION)
						{
							// Keeps a single pregnancy case. An episode without an outcome always
							// replaces the current one; otherwise it replaces it when none is
							// chosen yet, or when the chosen one's outcome was posted earlier.
							// Example: chosen outcome posted 1 March, this one 5 March, so this
							// one is taken. A chosen case with no outcome is not replaced by one
							// that has an outcome.
							if (((MEDICAL_EPISODE)mi).OutcomeRecord == null || pregnantCase == null || (pregnantCase.OutcomeRecord != null && pregnantCase.OutcomeRecord.PostingDate.Value < ((MEDICAL_EPISODE)mi).OutcomeRecord.PostingDate.Value))
							{
								pregnantCase = mi; //если еще не нашли данные об осмотре - берем, если нашли - смотрим, не позднее ли данный осмотр
							}
						}
						else
						{
							medicalExaminationDataList.Add(mi);
						}
						if (((MEDICAL_EPISODE)mi).OutcomeRecord != null)
						{
							// Every outcome ID starts as not billed. Dictionary.Add throws if two
							// episodes share an outcome record ID.
							IsEpisodeInSchetSiaDict.Add(((MEDICAL_EPISODE)mi).OutcomeRecord.MedicalRecordID.Value, false);
						}
					}
				}
				else if (b is NURSE_MEDICAL_EXAMINATION)
				{
					// Nurse examinations are not filtered by the selected type.
					nurseExaminationDataList.Add((NURSE_MEDICAL_EXAMINATION)b);
				}
				else if (b is EXAMINATION_BASE)
				{
					if (SelectedEventEntity == "AKUZ.AMBULANCE_EVENT" || SelectedEventEntity == "AKUZ.EXAMINATION_BASE")
						examinations.Add((EXAMINATION_BASE)b);
				}
			}

			// One query fetches all billing entries whose event is among the collected outcome
			// IDs; each match marks that outcome as already billed.
			Query schetSiaQuery = new Query("AKUZ.SCHET_SLUCH");
			schetSiaQuery.Condition = new Criteria(new Criterion(SCHET_SLUCH.siaEvent,
				new ConstOperand(IsEpisodeInSchetSiaDict.Keys), CriterionOperator.In));
			schetSiaQuery.ReturnAttributes = new PathsCollection(SCHET_SLUCH.siaEvent);
			
			var epochlist = schetSiaQuery.Run();
			foreach(SCHET_SLUCH ss in epochlist)
			{
				if (IsEpisodeInSchetSiaDict.ContainsKey(ss.Event.Value))
				{
					IsEpisodeInSchetSiaDict[ss.Event.Value] = true;
				}
			}
			//счетчик кнопок
			int counter = 0;
			// Button 0 is always the "create new" button, with no helper object.
			SetButton(counter, false);
			counter++;
			foreach (NURSE_MEDICAL_EXAMINATION mi in nurseExaminationDataList)
			{
				SetButton(counter, false, mi, true);
				counter++;
			}

			if (pregnantCase != null)
			{
				SetButton(counter, pregnantCase.OutcomeRecord != null && IsEpisodeInSchetSiaDict[((MEDICAL_RECORD)pregnantCase.OutcomeRecord).MedicalRecordID.Value], pregnantCase, BaseObject.Equals((POST)pregnantCase.GetAttribute(MEDICAL_EPISODE.sipPost), this.CurrentPost));
				counter++;
			}

			foreach (EXAMINATION_BASE ex in examinations)
			{
				SetButton(counter, false, ex);
				counter++;
			}

			foreach (MEDICAL_EXAMINATION_DATA medExData in medicalExaminationDataList)
			{
				SetButton(counter, medExData.OutcomeRecord != null && IsEpisodeInSchetSiaDict[((MEDICAL_RECORD)medExData.OutcomeRecord).MedicalRecordID.Value], medExData);
				counter++;
			}

			// Each button takes 30 pixels plus a 10-pixel margin: with 4 buttons the height is
			// 130, covering the last button's bottom at 5 + 90 + 27 = 122.
			this.panel2.AutoScrollMinSize = new Size(0, 30 * counter + 10);
		}


		/// <summary>
		/// For episodes, isMine is recomputed from whether the episode's post equals CurrentPost,
		/// and it makes the font bold. The vertical position is 5 + 30 × number, so number 2 lands
		/// at y = 65.
		/// </summary>
		private void SetButton(int number, bool inSchet, BaseObject helperObject = null, bool isMine = false)
		{
			//проверки
			var episodeObj = helperObject as MEDICAL_EXAMINATION_DATA;
			var nurseExamObj = helperObject as NURSE_MEDICAL_EXAMINATION;
			var examinationObj = helperObject as EXAMINATION_BASE;
			if (episodeObj != null)
			{
				isMine = BaseObject.Equals((POST)episodeObj.GetAttribute(MEDICAL_EPISODE.sipPost), this.CurrentPost);
			}

			WinUIButton button = new WinUIButton();
			button.AutoEllipsis = true;
			button.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			button.Cursor = Cursors.Cross;
			button.Font = new Font("Segoe UI", 10F, FontStyle.Regular | (isMine ? FontStyle.Bold : FontStyle.Regular));
			button.Location = new Point(5, 5 + 30 * number);
			button.Name = string.Format("button{0}", number);
			button.Radius = 4;
			button.Size = new Size(ButtonsPanel.Width - 20, 27);
			button.Click += new EventHandler(ButtonClick);
			StringBuilder sb = new StringBuilder();

			//продолжаем беременность
			if (episodeObj != null)
			{
				// Pregnancy follow-ups return early, so inSchet is ignored and Tag always holds
				// the episode.
				if (episodeObj.CurrentDispanserisationInit is PREGNANT_DISPANSERISATION)
				{
					sb.Append(string.Format("Случай беременности от {0:dd.MM.yyyy}", ((AMBULANCE_CARD_RECORD)episodeObj.CurrentDispanserisationInit).PostingDate.Value));
					sb.Append(" | ");
					sb.Append("(" + ((POST)episodeObj.GetAttribute(MEDICAL_EPISODE.sipPost)).DisplayName + ")");
					button.Text = sb.ToString();
					button.Tag = episodeObj;
					toolTip1.SetToolTip(button, "Нажмите, чтобы продолжить осмотр в рамках учета по беременности");
					ButtonsPanel.Controls.Add(button);
					return;
				}

				// Pregnancy events take the treatment-case label. Any other event's description
				// name must be a key of shortEventTypes, or the lookup throws.
				if (episodeObj.AmbulanceEvent is PREGNANCY_EVENT)
				{
					sb.Append(shortEventTypes["AKUZ.TREATMENT_EVENT"] + " ");
				}
				else
				{
					sb.Append(shortEventTypes[episodeObj.AmbulanceEvent.Description.Name] + " ");
				}
					
				// An open episode shows "start - ..." with its own diagnosis and post; a closed
				// one shows the last examination date, plus the diagnosis and post from its
				// outcome record.
				if (episodeObj.OutcomeRecord == null)
				{
					sb.Append(string.Format("{0: dd.MM.yyyy} - ...", episodeObj.DateIn.Value));
					sb.Append(" | ");
					sb.Append(episodeObj.Mkb.Value);
					sb.Append(" | ");
					sb.Append("(" + ((POST)episodeObj.GetAttribute(MEDICAL_EPISODE.sipPost)).DisplayName + ")");
				}
				else
				{
					
					sb.Append(string.Format("{0: dd.MM.yyyy} - {1: dd.MM.yyyy}", episodeObj.DateIn.Value, episodeObj.LastMedicalExamination.ExaminationDate.Value));
					sb.Append(" | ");
					sb.Append(episodeObj.OutcomeRecord.MKBCode.Value);
					sb.Append(" | ");
					sb.Append("(" + episodeObj.OutcomeRecord.Post.DisplayName + ")");
				}
			}
			else if (nurseExamObj != null)
			{
				sb.Append(string.Format("{0: dd.MM.yyyy} - ...", nurseExamObj.PostingDate.Value));
				sb.Append(" | ");
				sb.Append(nurseExamObj.Mkb.Value);
				sb.Append(" | ");
				sb.Append("(проведен м/с | " + nurseExamObj.Doctor.DisplayName + ")");
			}
			else if (examinationObj != null)
			{
				sb.Append(string.Format("{0} от {1:dd.MM.yyyy}", examinationObj.ExaminationType.Name.Value, examinationObj.EventDate.Value));
			}
			else if (SelectedEventEntity == "AKUZ.AMBULANCE_EVENT")
			{
				sb.Append("Создать новый первичный осмотр");
			}
			else
			{
				sb.Append("Создать новый первичный осмотр (" + SelectedEventDescription + ")");
			}
					
			button.Text = sb.ToString();
			button.Tag = helperObject;
			// A billed outcome gets greyed out and its Tag cleared, so a click on it sets
			// SelectedData to null.
			if(inSchet)
			{
				button.Tag = null;
				button.ForeColor = Color.DarkGray;
				toolTip1.SetToolTip(button, 
					"Нельзя добавить осмотр в этот случай, так как данные об исходе уже были отправлены в счета реестра");
			}
			else if(episodeObj != null)
			{
				toolTip1.SetToolTip(button, "Нажмите, чтобы добавить повторный осмотр в данный случай");
			}
			else if (nurseExamObj != null)
			{
				toolTip1.SetToolTip(button, "Нажмите, чтобы продолжить данный случай");
			}
			else if (examinationObj != null)
			{
				toolTip1.SetToolTip(button, "Нажмите, чтобы открыть медосмотр");
			}
			ButtonsPanel.Controls.Add(button);
		}
		
		private void ButtonClick(object sender, EventArgs e)
		{
			// For the "create new" button the Tag is null, so SelectedData becomes null.
			SelectedData = (sender as Control).Tag as BaseObject;
			if(isIndependent)
			{
				CloseFormProcess.Run(this);
			}
			else
			{
				deleg?.Invoke(this);
			}
		}

		/// <summary>
		/// Assumes the selected item is a ComboBoxItem. It updates the label, the entity filter and
		/// the description, then rebuilds the buttons from the cached events.
		/// </summary>
		private void ChooseEventTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxItem selectedItem = ChooseEventTypeComboBox.SelectedItem as ComboBoxItem;
			EventTypeLabel.Text = selectedItem.Text;
			SelectedEventEntity = selectedItem.EntityName;
			SelectedEventDescription = BaseObject.GetObjectDescription(selectedItem.EntityName).Description;
			SetButtonsPanel(false);
		}
	}

	/// <summary>
	/// The combo shows Text through ToString, while EntityName carries the entity key used for
	/// filtering.
	/// </summary>
	public class ComboBoxItem
	{
		public string Text { get; set; }
		public string EntityName { get; set; }
		public ComboBoxItem(string text, string entity)
		{
			Text = text;
			EntityName = entity;
		}
		public override string ToString()
		{
			return Text;
		}
	}
}
