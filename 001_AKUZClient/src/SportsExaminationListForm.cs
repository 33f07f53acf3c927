/*
 * Binds a sports examination list and its rows of athletes to an editing form, and turns those
 * rows into saved examination visits. Each row is first matched to a registry patient and
 * ambulance card through the search button, which may copy the card's names and birthday into the
 * row. The generate button saves the form and checks every row for a missing or repeated patient
 * and for data mismatches. It then builds one examination per unprocessed row and saves them all
 * in one chained process. Rows that already have add-info count as done: generation skips them,
 * and they can be neither deleted nor cleared. The Excel button imports rows through two wizard
 * forms and merges the result into the bound list.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Client;
using PriteTra.Entities;
using AKUZ.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using AKUZ.Server;
using PriteTra.Entities.Filtering;
using PriteTra.Entities.Filtering.FilterNodes;
using System.Collections.Generic;
using PriteTra.Controls.ObjectList;
using AKUZ.Common;
using System.Windows.Forms;
using PriteTra.Controls.CustomList;
using VCLib.Common;
using PriteTra.ReportLibrary;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;
using System.Text;
using VCLib.WinForms.Forms;
using VCLib.SDProcessing.XlsExport;
using PriteTra.Entities.UI.Enums;
using PriteTra.Processes.Common;

namespace AKUZ.Client
{
	public class SportsExaminationListForm : AKUZDataForm
	{
		#region Designer variables
		private System.ComponentModel.IContainer components;
		private VCLibDateBox CreationDateVCLibDateBox;
		private VCLibLinkBox ExaminationTypeVCLibLinkBox;
		private System.Windows.Forms.Label CreationDateLabel;
		private System.Windows.Forms.Label ExaminationTypeLabel;
		private System.Windows.Forms.Label label1;
		private VCLibLinkBox OrganisationVCLibLinkBox;
		private System.Windows.Forms.LinkLabel PatientAddLinkLabel;
		private System.Windows.Forms.LinkLabel PatientDelLinkLabel;
		private DbcListView2 SportsExaminationPatientsDbcListView2;
		private System.Windows.Forms.Button SearchPatientButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button GenerateExamsButton;
		private System.Windows.Forms.Button ClearButton;
		private System.Windows.Forms.Label FinanceSourceLabel;
		private DbcComboBoxTbl FinanceSourceDbcComboBoxTbl;
		private System.Windows.Forms.Label InspectionTypeLabel;
		private DbcComboBoxTbl InspectionTypeDbcComboBoxTbl;
		private System.Windows.Forms.GroupBox groupBox2;
		private VCLibLinkBox SportsCompetitionVCLibLinkBox;
		private System.Windows.Forms.Label SportsCompetitionLabel;
		private System.Windows.Forms.Button ExcelAddButton;
		private System.Windows.Forms.Label labelCountText;
		/// <summary>
		/// Shows the number of rows in the list; it is set in RefreshData and again after each edit
		/// in the list view.
		/// </summary>
		private System.Windows.Forms.Label labelCountNum;
		#endregion // Designer variables

		#region Properties
		/// <summary>
		/// Casts the form's bound object, so a bound object of any other type makes every access
		/// throw InvalidCastException.
		/// </summary>
		private AKUZ.Entities.SPORTS_EXAMINATION_LIST SportsExaminationList { get { return (AKUZ.Entities.SPORTS_EXAMINATION_LIST)this.DataObjectAtPath; } }
		#endregion // Properties

		#region Constructors
		public SportsExaminationListForm()
		{
			this.InitializeComponent();
		}
		#endregion // Constructors

		#region BaseDataForm implementation
		/// <summary>
		/// Binds each editor to one attribute of the list through SetDataPath and registers it with
		/// Connect; RefreshData later locks or unlocks the date box, the combo boxes and the link
		/// boxes.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.CreationDateVCLibDateBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_LIST.siaCreationDate);
			this.Connect(this.CreationDateVCLibDateBox);

			this.ExaminationTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_LIST.sipExaminationType);
			// Limits the choices in this picker to examination types whose RouteMapType attribute
			// equals the constant 1241.
			this.ExaminationTypeVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(AKUZ.Entities.EXAMINATION_TYPE.sichRouteMapType, new PriteTra.Expression.ConstOperand(1241));
			this.Connect(this.ExaminationTypeVCLibLinkBox);

			this.OrganisationVCLibLinkBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_LIST.sipSportsOrganisation);
			this.Connect(this.OrganisationVCLibLinkBox);

			this.FinanceSourceDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_LIST.sichFinanceSource);
			this.Connect(this.FinanceSourceDbcComboBoxTbl);

			this.InspectionTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_LIST.sichInspectionType);
			this.Connect(this.InspectionTypeDbcComboBoxTbl);

			this.SportsCompetitionVCLibLinkBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_LIST.sipSportsCompetition);
			this.Connect(this.SportsCompetitionVCLibLinkBox);

			this.SportsExaminationPatientsDbcListView2.SetDataPath(new Path(AKUZ.Entities.SPORTS_EXAMINATION_LIST.sicSportsExaminationPatients));
			// The add link is wired to the list view through SetAddButton, whereas the delete link
			// has its own handler, PatientDelLinkLabel_LinkClicked, which refuses rows that have a
			// created examination.
			this.SportsExaminationPatientsDbcListView2.SetAddButton(PatientAddLinkLabel);
			this.Connect(this.SportsExaminationPatientsDbcListView2);
		}

		/// <summary>
		/// Extends the base attribute set with paths through the row collection, so that each row's
		/// ambulance card, the linked patient's three name parts and birthday, and the examination
		/// base behind its add-info are requested along with the list. The search handler,
		/// CompareFields and the item activation handler read these values.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new PriteTra.Expression.Path(
							AKUZ.Entities.SPORTS_EXAMINATION_LIST.sicSportsExaminationPatients,
							AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.sipAmbulanceCard));
			paths.Add(new PriteTra.Expression.Path(
							AKUZ.Entities.SPORTS_EXAMINATION_LIST.sicSportsExaminationPatients,
							AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.sipPatient,
							AKUZ.Entities.PATIENT.siaFirstName));
			paths.Add(new PriteTra.Expression.Path(
							AKUZ.Entities.SPORTS_EXAMINATION_LIST.sicSportsExaminationPatients,
							AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.sipPatient,
							AKUZ.Entities.PATIENT.siaLastName));
			paths.Add(new PriteTra.Expression.Path(
							AKUZ.Entities.SPORTS_EXAMINATION_LIST.sicSportsExaminationPatients,
							AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.sipPatient,
							AKUZ.Entities.PATIENT.siaFatherName));
			paths.Add(new PriteTra.Expression.Path(
							AKUZ.Entities.SPORTS_EXAMINATION_LIST.sicSportsExaminationPatients,
							AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.sipPatient,
							AKUZ.Entities.PATIENT.siaBirthday));
			paths.Add(new PriteTra.Expression.Path(
							AKUZ.Entities.SPORTS_EXAMINATION_LIST.sicSportsExaminationPatients,
							AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.silSportsExaminationAddInfo,
							AKUZ.Entities.SPORTS_EXAMINATION_ADD_INFO.sipSportExaminationBase));

			return paths;
		}

		public override void RefreshData()
		{
			base.RefreshData();

			bool isNew;
			// The chained assignment sets the date box and both combo boxes to Enabled = IsNew,
			// and the three link boxes to ForceReadOnly = !IsNew. For a saved list (IsNew false)
			// all six are locked; for a new one all six are editable.
			this.ExaminationTypeVCLibLinkBox.ForceReadOnly = 
				this.OrganisationVCLibLinkBox.ForceReadOnly = 
				this.SportsCompetitionVCLibLinkBox.ForceReadOnly = 
				!(this.CreationDateVCLibDateBox.Enabled = this.FinanceSourceDbcComboBoxTbl.Enabled = 
				this.InspectionTypeDbcComboBoxTbl.Enabled = (isNew = ((BaseObject)this.SportsExaminationList).IsNew));

			labelCountNum.Text = SportsExaminationList.SportsExaminationPatients.Count.ToString();
		}
		#endregion // BaseDataForm implementation

		#region Event Handlers

		/// <summary>
		/// Links the selected row to a registry patient and ambulance card, or opens the card
		/// already linked to it; with no row selected it only refreshes.
		/// </summary>
		private void SearchPatientButton_Click(object sender, System.EventArgs e)
		{
			if (this.SportsExaminationPatientsDbcListView2.SelectedObject != null)
			{
				#region поиск амбулаторной карты
				var sports_patient = (AKUZ.Entities.SPORTS_EXAMINATION_PATIENT)this.SportsExaminationPatientsDbcListView2.SelectedObject;
				// A search is needed when the row has no patient, or has a patient but no card; a
				// row with both goes to the else branch below.
				if (sports_patient.Patient == null || (sports_patient.Patient != null && sports_patient.AmbulanceCard == null))
				{
					// Search terms come from the linked patient when there is one, otherwise from
					// the names stored in the row itself.
					var search_info = new FindAmbulanceCardForm.SearchInfo
					{
						LastName = sports_patient.Patient == null ? sports_patient.LastName?.Value : sports_patient.Patient.LastName?.Value,
						FirstName = sports_patient.Patient == null ? sports_patient.FirstName?.Value : sports_patient.Patient.FirstName?.Value,
						FatherName = sports_patient.Patient == null ? sports_patient.FatherName?.Value : sports_patient.Patient.FatherName?.Value,
					};
					// A linked patient's birthday is taken as is, while the row's own birthday is
					// used only when it is not null.
					if (sports_patient.Patient != null)
					{
						search_info.Birthday = sports_patient.Patient.Birthday.Value;
					}
					else
					{
						if (!sports_patient.Birthday.IsNull)
						{
							search_info.Birthday = sports_patient.Birthday.Value;
						}
					}
					// The row's address text is put into a new PATIENT_ADDRESS created in the
					// list's Apartment, so the search form receives it as a free address string.
					if (!sports_patient.Address.IsNull)
					{
						search_info.Address = (AKUZ.Entities.PATIENT_ADDRESS)this.SportsExaminationList.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
						search_info.Address.FreeAddressString.Value = sports_patient.Address.Value;
						search_info.Address.Location.Value = 0;
					}
					// The chosen card is read from the run's results, keyed by the process itself;
					// any result that is not an AMBULANCE_CARD, including no choice, leaves the
					// row unchanged.
					var createProcess = OpenFormProcess.Create(new FindAmbulanceCardForm2("registry", search_info) { SchemaComponent = this.GetSchemaComponent() }, true);
					var amb_card = createProcess.Run()[createProcess] as AKUZ.Entities.AMBULANCE_CARD;
					if (amb_card != null)
					{
						// The chosen card belongs to a different patient than the one already
						// linked. On Yes the row takes the card's names (each only if the card has
						// one), its birthday and its patient, but the card itself is not stored. A
						// row with a patient and no card therefore searches again on the next
						// click. Either answer returns here.
						if (sports_patient.Patient != null && !amb_card.Patient.Equals(sports_patient.Patient))
						{
							if (MessageBox.Show("ВНИМАНИЕ! Выбранный пациент не совпадает с выбранным ранее!\r\n" +
												"Обновить данные в списке?",
												"Данные спортсмена и пациента не совпадают",
												MessageBoxButtons.YesNo,
												MessageBoxIcon.Exclamation) == DialogResult.Yes)
							{
								sports_patient.FirstName.Value = amb_card.Patient.FirstName.HasValue ? amb_card.Patient.FirstName.Value : sports_patient.FirstName.Value;
								sports_patient.LastName.Value = amb_card.Patient.LastName.HasValue ? amb_card.Patient.LastName.Value : sports_patient.LastName.Value;
								sports_patient.FatherName.Value = amb_card.Patient.FatherName.HasValue ? amb_card.Patient.FatherName.Value : sports_patient.FatherName.Value;
								sports_patient.Birthday.Value = amb_card.Patient.Birthday.Value;
								sports_patient.Patient = amb_card.Patient;
								this.SetDirty();
								this.RefreshData();
							}
							return;
						}
						// At this point the row either had no patient or already had this card's
						// patient. Any difference in the four fields asks before copying them, and
						// No leaves the row unlinked.
						if ((!object.Equals(amb_card.Patient.FirstName.Value, sports_patient.FirstName.Value))
							|| (!object.Equals(amb_card.Patient.LastName.Value, sports_patient.LastName.Value))
							|| (!object.Equals(amb_card.Patient.FatherName.Value, sports_patient.FatherName.Value))
							|| (!object.Equals(amb_card.Patient.Birthday.Value, sports_patient.Birthday.Value))
							)
						{
							if (MessageBox.Show("Данные спортсмена и пациента в выбранной амбулаторной карте не совпадают!\r\n" +
												"Обновить данные в списке?",
												"Данные спортсмена и пациента не совпадают",
												MessageBoxButtons.YesNo,
												MessageBoxIcon.Exclamation) == DialogResult.Yes)
							{
								sports_patient.FirstName.Value = amb_card.Patient.FirstName.HasValue ? amb_card.Patient.FirstName.Value : sports_patient.FirstName.Value;
								sports_patient.LastName.Value = amb_card.Patient.LastName.HasValue ? amb_card.Patient.LastName.Value : sports_patient.LastName.Value;
								sports_patient.FatherName.Value = amb_card.Patient.FatherName.HasValue ? amb_card.Patient.FatherName.Value : sports_patient.FatherName.Value;
								sports_patient.Birthday.Value = amb_card.Patient.Birthday.Value;
							}
							else return;
						}

						// The patient and the card are linked only after the fields were confirmed
						// or already matched.
						sports_patient.Patient = amb_card.Patient;
						sports_patient.AmbulanceCard = amb_card;
						this.SetDirty();
						this.RefreshData();
					}
				}
				else
				{
					// A row with both a patient and a card opens that card in the "registry"
					// context instead of searching.
					var p = OpenFormProcess.Run(sports_patient.AmbulanceCard, true, "registry");
				}
				#endregion // поиск амбулаторной карты
			}
			// Runs on every path, including after branches that already refreshed.
			this.RefreshData();
		}

		private void SportsExaminationPatientsDbcListView2_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// Two or more selected rows enable the delete link and disable the search button,
			// which works on SelectedObject only.
			if (this.SportsExaminationPatientsDbcListView2.SelectedItems.Count > 1)
			{
				this.SearchPatientButton.Enabled = false;
				this.PatientDelLinkLabel.Enabled = true;
			}
			else
			{
				if (this.SportsExaminationPatientsDbcListView2.SelectedObject != null)
				{
					var sports_patient = this.SportsExaminationPatientsDbcListView2.SelectedObject as AKUZ.Entities.SPORTS_EXAMINATION_PATIENT;
					this.SearchPatientButton.Enabled = (sports_patient != null);
					// A linked card changes the button caption to the patient's source data and
					// blocks deletion, matching the else branch of SearchPatientButton_Click.
					if (sports_patient.AmbulanceCard != null)
					{
						this.SearchPatientButton.Text = "Исходные данные пациента";
						this.PatientDelLinkLabel.Enabled = false;
					}
					else
					{
						this.PatientDelLinkLabel.Enabled = true;
						this.SearchPatientButton.Text = "Найти пациента";
					}
					this.SearchPatientButton.Refresh();
				}
				else
				{
					// With nothing selected the delete link is disabled, while the search button
					// keeps its last state; clicking it then only refreshes.
					this.PatientDelLinkLabel.Enabled = false;
				}
			}
			this.PatientDelLinkLabel.Refresh();
			this.SearchPatientButton.Refresh();
		}

		/// <summary>
		/// After confirmation, removes every row without add-info and reports how many were
		/// removed; rows that already produced an examination stay.
		/// </summary>
		private void ClearButton_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Информация о пациентах будет удалена." + System.Environment.NewLine +
									"Продолжить?", "Удалить записи о пациентах.", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			// Rows are collected first and removed afterwards, because removing inside the index
			// loop would shift later rows down and skip one after each removal.
			var remove_list = new List<BaseObject>();

			for (int i = 0; i < SportsExaminationList.SportsExaminationPatients.Count; i++)
			{
				AKUZ.Entities.SPORTS_EXAMINATION_PATIENT sports_patient = (AKUZ.Entities.SPORTS_EXAMINATION_PATIENT)SportsExaminationList.SportsExaminationPatients[i];
				if (sports_patient.SportsExaminationAddInfo == null)
				{
					remove_list.Add(sports_patient);
				}
			}
			foreach (var remove_patient in remove_list)
			{
				SportsExaminationList.SportsExaminationPatients.Remove(remove_patient);
			}

			MessageBox.Show("Количество удаленных обращений: " + remove_list.Count.ToString());

			this.SetDirty();
			this.RefreshData();
		}

		/// <summary>
		/// Creates one examination for each row that has a patient and no add-info yet. The order
		/// is validation, a save of the list, row checks with user confirmation, building, then one
		/// chained save.
		/// </summary>
		private void GenerateExamsButton_Click(object sender, System.EventArgs e)
		{
			if (!this.IsValid())
			{
				return;
			}
			if (this.IsDirty)
			{
				if (MessageBox.Show("Имеются несохраненные изменения." + System.Environment.NewLine +
										"Выполнить сохранение и продолжить?", "Имеются несохраненные изменения", MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
			}
			// DoSave runs on both paths: after the user agreed to save, and when there were no
			// unsaved changes.
			this.DoSave();
			// Keys are the patient IDs already seen in this pass, used to catch one patient linked
			// to two rows.
			var patient_ids = new Dictionary<System.Guid, bool>();

			VCLib.Common.Process all_save_processes = null;
			List<string> errors = new List<string>();
			// Rows that receive add-info in the loop below, kept so that a failed save can unlink
			// them.
			var linked_patients = new List<AKUZ.Entities.SPORTS_EXAMINATION_PATIENT>();
			foreach (AKUZ.Entities.SPORTS_EXAMINATION_PATIENT sports_patient in this.SportsExaminationList.SportsExaminationPatients)
			{
				if (sports_patient.Patient == null)
				{
					errors.Add(string.Format("Для  '{0} {1}' не был сопоставлен пациент!", sports_patient.LastName.HasValue ? sports_patient.LastName.Value : string.Empty, sports_patient.FirstName.HasValue ? sports_patient.FirstName.Value : string.Empty));
					continue;
				}
				// One patient linked to two rows stops the whole operation before any examination
				// is built; a missing patient or a mismatch only adds to errors.
				if (patient_ids.ContainsKey(sports_patient.Patient.PatientID.Value))
				{
					MessageBox.Show(string.Format("Пациент '{0} {1}' сопоставлен нескольким спортсменам одновременно", sports_patient.Patient.LastName.HasValue ? sports_patient.Patient.LastName.Value : string.Empty, sports_patient.Patient.FirstName.HasValue ? sports_patient.Patient.FirstName.Value : string.Empty), "Ошибка");
					return;
				}
				patient_ids.Add(sports_patient.Patient.PatientID.Value, true);
				if (!CompareFields(sports_patient, sports_patient.Patient))
				{
					errors.Add(string.Format("В списке медосмотра несовпадение с данными соотнесенного пациента {0} {1}", sports_patient.LastName.Value, sports_patient.FirstName.Value));
				}
			}
			// Example: with 8 errors the message lists the first 6 and then reports 2 more; with
			// exactly 6 all are listed, because errors.Count > 6 is false. A single error is put
			// inline after the singular word.
			if (errors.Count != 0)
			{
				StringBuilder msg = new StringBuilder();
				msg.Append("Данные ");
				if (errors.Count == 1)
				{
					msg.AppendFormat("спортсмена {0}", errors[0]);
				}
				else
				{
					msg.AppendLine("спортсменов");
					var count = 0;
					foreach (var item in errors)
					{
						msg.AppendLine(string.Format("- {0}", item));
						count++;
						if (count > 5 && errors.Count > 6)
						{
							msg.AppendFormat("и еще {0} спортсменов ", errors.Count - 6);
							break;
						}
					}
				}
				msg.Append("Продолжить создание обращений?");
				//Ошибки имеются, нужно с пользователем провести обсуждение
				if (MessageBox.Show(msg.ToString(), "Данные спортсмена и пациента не совпадают", MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
			}

			int c = 0;
			foreach (AKUZ.Entities.SPORTS_EXAMINATION_PATIENT sports_patient in this.SportsExaminationList.SportsExaminationPatients)
			{
				#region создание обращений
				// Rows processed earlier, or left without a patient after the user chose to go on,
				// are skipped, so a second click creates only the missing examinations.
				if (sports_patient.SportsExaminationAddInfo != null || sports_patient.Patient == null)
				{
					continue;
				}

				// The extra fetch paths load the list's LPU and, for each of the patient's cards,
				// its LPU id and number before the card search below.
				sports_patient.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.sipSportsExaminationList, AKUZ.Entities.SPORTS_EXAMINATION_LIST.sipLpuMain));
				sports_patient.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.sipPatient, AKUZ.Entities.PATIENT.sicAmbulanceCards,
					AKUZ.Entities.AMBULANCE_CARD.sipCardLpu, AKUZ.Entities.LPU_MAIN.siaLpuID));
				sports_patient.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.sipPatient, AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.siaNumber));
				sports_patient.Fetch(false);

				AKUZ.Entities.AMBULANCE_CARD amb_card = null;
				// Takes the first of the patient's cards whose CardLpu equals the list's LpuMain
				// and links it to the row.
				foreach (AKUZ.Entities.AMBULANCE_CARD amb in sports_patient.Patient.AmbulanceCards)
				{
					if (sports_patient.SportsExaminationList.LpuMain.EqualsTo(amb.CardLpu))
					{
						amb_card = amb;
						sports_patient.AmbulanceCard = amb_card;
						break;
					}
				}

				var list_lpu = sports_patient.SportsExaminationList.LpuMain;

				// With no matching card, the process creates one for the patient with the LPU code
				// from LocalConfiguration. The new card is added to the patient's cards and then
				// looked up again in the patient's Apartment, and later code uses that instance.
				if (amb_card == null)
				{
					Process create_new_adb_card_process = new Process("CreateAmbulanceCardProcess");
					create_new_adb_card_process.SetParameterValue("patient_id", sports_patient.Patient.PatientID.Value);
					create_new_adb_card_process.SetParameterValue("lpu_code", AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value);
					amb_card = (AKUZ.Entities.AMBULANCE_CARD)create_new_adb_card_process.Run()["AmbulanceCard"];

					sports_patient.Patient.AmbulanceCards.Add(amb_card);
					amb_card = (AKUZ.Entities.AMBULANCE_CARD)sports_patient.Patient.Apartment[amb_card];
				}

				// The examination and its add-info are created in the list's Apartment; the
				// add-info carries the list's organisation and sport and the row's coach.
				AKUZ.Entities.SPORT_EXAMINATION_BASE direction = (AKUZ.Entities.SPORT_EXAMINATION_BASE)this.SportsExaminationList.Apartment.GetInstance("AKUZ.SPORT_EXAMINATION_BASE", true);
				direction.SportsExaminationAddInfo = (AKUZ.Entities.SPORTS_EXAMINATION_ADD_INFO)this.SportsExaminationList.Apartment.GetInstance("AKUZ.SPORTS_EXAMINATION_ADD_INFO", true);
				direction.SportsExaminationAddInfo.SportsOrganisation = this.SportsExaminationList.SportsOrganisation;
				direction.SportsExaminationAddInfo.CoachFIO.Value = sports_patient.CoachFIO?.Value;
				direction.SportsExaminationAddInfo.SportsType = this.SportsExaminationList.SportsCompetition;
				// EventPerpose is read from the enum holder under "DirectionPerpose" with key 5 in
				// the direction's Apartment; EventDate is the date part of the local configuration
				// clock.
				direction.EventPerpose = this.GetComponent<EnumHolder>(BaseEnumHolder.Key)
													["DirectionPerpose", 5, direction.Apartment];
				direction.EventDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
				direction.ExaminationType = this.SportsExaminationList.ExaminationType;
				direction.AmbulanceCard = amb_card.GetTheSame(direction.Apartment);
				// The row gets the add-info before the save; if the chained save fails, the catch
				// below sets it back to null for each row in linked_patients.
				sports_patient.SportsExaminationAddInfo = direction.SportsExaminationAddInfo;
				linked_patients.Add(sports_patient);

				// The examination type links are cleared and then refilled from the bundles of the
				// list's examination type.
				direction.ExaminationTypeLinks.RemoveAll();
				var exam_type = this.SportsExaminationList.ExaminationType;
				exam_type.FetchAttributes = new
					PathsCollection {
					new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, Step.All),
					new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipAgeGroup, AGE_GROUP.siaCriteria) };
				SportsExaminationList.ExaminationType.Fetch(false);
				foreach (BUNDLE_MEDICAL_EXAMINATION bundle in SportsExaminationList.ExaminationType.BundleMedicalExaminations)
				{
					//Отбираем посещения, которые мы предлагаем по умолчанию
					if (bundle.Condition.Value != BUNDLE_MEDICAL_EXAMINATION.EDefaultSuggestionCondition.Default) continue;
					// A default bundle is added only if every required-document link is marked
					// IsNeeded. One link with IsNeeded false drops the bundle, and a bundle with
					// no links is added.
					bool need_append_bundle = true;
					foreach (AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION_LINK required_doc in bundle.RequiredDocsForExaminationLinks)
					{
						if (!required_doc.RequiredDocsForExamination.IsNeeded.Value)
						{
							need_append_bundle = false;
							break;
						}
					}
					if (!need_append_bundle)
					{
						continue;
					}
					ExaminationEventForm.ExaminationTypeLinksAdd(direction, bundle);
				}

				// All visits are chained into one process so they are saved in a single run. If
				// that run throws, the exception is handled, the add-info links are undone and
				// the count below is shown as zero.
				if (all_save_processes == null)
				{
					all_save_processes = SaveProcess.Create(direction);
				}
				else
				{
					all_save_processes.Add(SaveProcess.Create(direction));
				}
				// Counts visits prepared for saving; a failed save resets it to zero.
				c++;
				#endregion // создание обращений
			}
			// When no row was built, nothing is run and the count shown is zero.
			if (all_save_processes != null)
			{
				try
				{
					all_save_processes.Run();
				}
				catch (System.Exception exp)
				{
					// The exception goes to ExceptionHandler instead of propagating, so the
					// summary message and the refresh below still run.
					ExceptionHandler.Catch(exp);
					foreach (var linked_patient in linked_patients)
					{
						linked_patient.SportsExaminationAddInfo = null;
					}
					c = 0;
				}
			}

			MessageBox.Show("Количество созданных обращений: " + c.ToString());

			this.RefreshData();
		}

		/// <summary>
		/// True only when all four fields match; object.Equals treats two nulls as equal, so a row
		/// and a patient that both lack a father name still match.
		/// </summary>
		private static bool CompareFields(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT sport_patient, AKUZ.Entities.PATIENT patient)
		{
			return
						(object.Equals(sport_patient.FirstName.Value, patient.FirstName.Value)
						&& object.Equals(sport_patient.LastName.Value, patient.LastName.Value)
						&& object.Equals(sport_patient.FatherName.Value, patient.FatherName.Value)
						&& object.Equals(sport_patient.Birthday.Value, patient.Birthday.Value)
						);
		}

		/// <summary>
		/// Removes the selected row unless it already has add-info; with no selection it does
		/// nothing.
		/// </summary>
		private void PatientDelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.SportsExaminationPatientsDbcListView2.SelectedObject != null)
			{
				if ((this.SportsExaminationPatientsDbcListView2.SelectedObject as AKUZ.Entities.SPORTS_EXAMINATION_PATIENT).SportsExaminationAddInfo != null)
				{
					MessageBox.Show("Нельзя удалить пациента с созданным медосмотром", "Удалить пациента", MessageBoxButtons.OK);
					return;
				}
				this.SportsExaminationList.SportsExaminationPatients.Remove(this.SportsExaminationPatientsDbcListView2.SelectedObject);
				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Activating a row opens its examination if one exists, otherwise the row itself.
		/// </summary>
		private void SportsExaminationPatientsDbcListView2_ItemActivate(object sender, System.EventArgs e)
		{
			if (this.SportsExaminationPatientsDbcListView2.SelectedObject != null)
			{
				var sport_pat = (AKUZ.Entities.SPORTS_EXAMINATION_PATIENT)this.SportsExaminationPatientsDbcListView2.SelectedObject;
				if (sport_pat.SportsExaminationAddInfo != null)
				{
					// The examination is edited as a clone, so a null result leaves the original
					// untouched; a non-null result is merged back and marks the form dirty.
					var dup = (AKUZ.Entities.SPORT_EXAMINATION_BASE)sport_pat.SportsExaminationAddInfo.SportExaminationBase.Clone();
					dup = OpenFormProcess.Run(dup, true, Context) as AKUZ.Entities.SPORT_EXAMINATION_BASE;
					if (dup != null)
					{
						sport_pat.SportsExaminationAddInfo.SportExaminationBase.MergeFrom(dup);
						this.SetDirty();
					}
				}
				else
				{
					// The row is opened with this form and the row-collection path as extra
					// arguments.
					OpenFormProcess.Run(sport_pat, true, Context, this, new Path(AKUZ.Entities.SPORTS_EXAMINATION_LIST.sicSportsExaminationPatients));
				}
			}
		}

		/// <summary>
		/// Only a single .xls file can be chosen, and a cancelled dialog does nothing.
		/// </summary>
		private void ExcelAddButton_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
			ofd.Filter = "Файл Excel (1997-2003) (*.xls)|*.xls";
			ofd.Title = "Укажите путь к файлу с данными";
			ofd.Multiselect = false;

			if (ofd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				ImportFromExel(ofd);
				return;
			}
		}
		/// <summary>
		/// Reads the file, runs ImportViolationProcess on its bytes and saves the form. It then
		/// runs the column-mapping form and the general import form in turn; a null result from
		/// either stops the import without a merge.
		/// </summary>
		private void ImportFromExel(System.Windows.Forms.OpenFileDialog ofd)
		{
			var data_bytes = System.IO.File.ReadAllBytes(ofd.FileName);
			ImportViolationProcess.Run(data_bytes, ofd.FileName);
			DoSave();

			var sports_exam_list = (AKUZ.Entities.SPORTS_EXAMINATION_LIST)SportsExaminationList.Clone();
			ImportSorce showFormData = new ImportSorce(SportsExaminationList,
					ImportSorce.ShablonType.ImportSportsData);
			showFormData = OpenFormProcess.Run(
										new ExelSourceOrganisationColumnForm(showFormData) { SchemaComponent = this.GetSchemaComponent() }, true) as ImportSorce;
			if (showFormData != null)
			{
				//результат
				showFormData = OpenFormProcess.Run(
											new ImportGeneralForm(showFormData) { SchemaComponent = this.GetSchemaComponent() }, true) as ImportSorce;
				if (showFormData != null)
				{
					// Without import errors the result overwrites the list through MergeFrom. With
					// errors the user is asked whether to cancel, and only a No answer merges.
					if (showFormData.HasErrorImport == false)
					{
						SportsExaminationList.MergeFrom(showFormData._request, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
						this.SetDirty();
						this.RefreshData();
					}
					else
					{
						if (System.Windows.Forms.MessageBox.Show(this,
							"При процедуре импорта обнаружены не критические ошибки. Отменить сохранение результата?",
							"Информация процесса импорта", System.Windows.Forms.MessageBoxButtons.YesNo,
							System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
						{
							return;
						}
						else
						{
							SportsExaminationList.MergeFrom(showFormData._request, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
							this.SetDirty();
							this.RefreshData();
						}
					}


				}
			}
		}

		/// <summary>
		/// Keeps the counter in step after rows are added or edited in the list view, without a
		/// full RefreshData.
		/// </summary>
		private void SportsExaminationPatientsDbcListView2_OnEdited(object sender, System.EventArgs e)
		{
			labelCountNum.Text = SportsExaminationList.SportsExaminationPatients.Count.ToString();
			labelCountNum.Refresh();
		}

		#endregion // Event Handlers

		#region Designer methods		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, and the base cleanup runs in
			// either case.
			if (disposing && (components != null))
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportsExaminationListForm));
			this.CreationDateLabel = new System.Windows.Forms.Label();
			this.ExaminationTypeLabel = new System.Windows.Forms.Label();
			this.CreationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ExaminationTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.OrganisationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PatientAddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.PatientDelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SportsExaminationPatientsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.SearchPatientButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.GenerateExamsButton = new System.Windows.Forms.Button();
			this.ClearButton = new System.Windows.Forms.Button();
			this.FinanceSourceLabel = new System.Windows.Forms.Label();
			this.FinanceSourceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.InspectionTypeLabel = new System.Windows.Forms.Label();
			this.InspectionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.SportsCompetitionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SportsCompetitionLabel = new System.Windows.Forms.Label();
			this.ExcelAddButton = new System.Windows.Forms.Button();
			this.labelCountText = new System.Windows.Forms.Label();
			this.labelCountNum = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// CreationDateLabel
			// 
			this.CreationDateLabel.AutoSize = true;
			this.CreationDateLabel.Location = new System.Drawing.Point(6, 22);
			this.CreationDateLabel.Name = "CreationDateLabel";
			this.CreationDateLabel.Size = new System.Drawing.Size(126, 13);
			this.CreationDateLabel.TabIndex = 6;
			this.CreationDateLabel.Text = "Дата создания списка:";
			// 
			// ExaminationTypeLabel
			// 
			this.ExaminationTypeLabel.AutoSize = true;
			this.ExaminationTypeLabel.Location = new System.Drawing.Point(6, 74);
			this.ExaminationTypeLabel.Name = "ExaminationTypeLabel";
			this.ExaminationTypeLabel.Size = new System.Drawing.Size(95, 13);
			this.ExaminationTypeLabel.TabIndex = 8;
			this.ExaminationTypeLabel.Text = "Вид медосмотра:";
			// 
			// CreationDateVCLibDateBox
			// 
			this.CreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CreationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CreationDateVCLibDateBox.Location = new System.Drawing.Point(204, 18);
			this.CreationDateVCLibDateBox.Name = "CreationDateVCLibDateBox";
			this.CreationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.CreationDateVCLibDateBox.TabIndex = 0;
			// 
			// ExaminationTypeVCLibLinkBox
			// 
			this.ExaminationTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExaminationTypeVCLibLinkBox.EnteredText = "";
			this.ExaminationTypeVCLibLinkBox.Location = new System.Drawing.Point(204, 70);
			this.ExaminationTypeVCLibLinkBox.Name = "ExaminationTypeVCLibLinkBox";
			this.ExaminationTypeVCLibLinkBox.Size = new System.Drawing.Size(447, 20);
			this.ExaminationTypeVCLibLinkBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(138, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Спортивная организация:";
			// 
			// OrganisationVCLibLinkBox
			// 
			this.OrganisationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OrganisationVCLibLinkBox.EnteredText = "";
			this.OrganisationVCLibLinkBox.Location = new System.Drawing.Point(204, 44);
			this.OrganisationVCLibLinkBox.Name = "OrganisationVCLibLinkBox";
			this.OrganisationVCLibLinkBox.Size = new System.Drawing.Size(447, 20);
			this.OrganisationVCLibLinkBox.TabIndex = 1;
			// 
			// PatientAddLinkLabel
			// 
			this.PatientAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PatientAddLinkLabel.AutoSize = true;
			this.PatientAddLinkLabel.Location = new System.Drawing.Point(549, 16);
			this.PatientAddLinkLabel.Name = "PatientAddLinkLabel";
			this.PatientAddLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.PatientAddLinkLabel.TabIndex = 0;
			this.PatientAddLinkLabel.TabStop = true;
			this.PatientAddLinkLabel.Text = "Добавить";
			// 
			// PatientDelLinkLabel
			// 
			this.PatientDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PatientDelLinkLabel.AutoSize = true;
			this.PatientDelLinkLabel.Location = new System.Drawing.Point(612, 16);
			this.PatientDelLinkLabel.Name = "PatientDelLinkLabel";
			this.PatientDelLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.PatientDelLinkLabel.TabIndex = 1;
			this.PatientDelLinkLabel.TabStop = true;
			this.PatientDelLinkLabel.Text = "Удалить";
			this.PatientDelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PatientDelLinkLabel_LinkClicked);
			// 
			// SportsExaminationPatientsDbcListView2
			// 
			this.SportsExaminationPatientsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.SportsExaminationPatientsDbcListView2.ForceReadOnly = false;
			this.SportsExaminationPatientsDbcListView2.FullRowSelect = true;
			this.SportsExaminationPatientsDbcListView2.GridLines = true;
			this.SportsExaminationPatientsDbcListView2.HideSelection = false;
			this.SportsExaminationPatientsDbcListView2.Location = new System.Drawing.Point(6, 32);
			this.SportsExaminationPatientsDbcListView2.Name = "SportsExaminationPatientsDbcListView2";
			this.SportsExaminationPatientsDbcListView2.SelectedObject = null;
			this.SportsExaminationPatientsDbcListView2.ShowItemToolTips = true;
			this.SportsExaminationPatientsDbcListView2.Size = new System.Drawing.Size(656, 272);
			this.SportsExaminationPatientsDbcListView2.StyleType = "COLOR_TYPE";
			this.SportsExaminationPatientsDbcListView2.TabIndex = 2;
			this.SportsExaminationPatientsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.SportsExaminationPatientsDbcListView2.View = System.Windows.Forms.View.Details;
			this.SportsExaminationPatientsDbcListView2.OnEdited += new System.EventHandler(this.SportsExaminationPatientsDbcListView2_OnEdited);
			this.SportsExaminationPatientsDbcListView2.ItemActivate += new System.EventHandler(this.SportsExaminationPatientsDbcListView2_ItemActivate);
			this.SportsExaminationPatientsDbcListView2.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.SportsExaminationPatientsDbcListView2_ItemSelectionChanged);
			// 
			// SearchPatientButton
			// 
			this.SearchPatientButton.Location = new System.Drawing.Point(415, 193);
			this.SearchPatientButton.Name = "SearchPatientButton";
			this.SearchPatientButton.Size = new System.Drawing.Size(123, 39);
			this.SearchPatientButton.TabIndex = 3;
			this.SearchPatientButton.Text = "Найти пациента";
			this.SearchPatientButton.UseVisualStyleBackColor = true;
			this.SearchPatientButton.Click += new System.EventHandler(this.SearchPatientButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.SportsExaminationPatientsDbcListView2);
			this.groupBox1.Controls.Add(this.PatientDelLinkLabel);
			this.groupBox1.Controls.Add(this.PatientAddLinkLabel);
			this.groupBox1.Location = new System.Drawing.Point(7, 234);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(668, 310);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Лица направленные на медосмотр";
			// 
			// GenerateExamsButton
			// 
			this.GenerateExamsButton.Location = new System.Drawing.Point(286, 193);
			this.GenerateExamsButton.Name = "GenerateExamsButton";
			this.GenerateExamsButton.Size = new System.Drawing.Size(123, 39);
			this.GenerateExamsButton.TabIndex = 2;
			this.GenerateExamsButton.Text = "Создать осмотры";
			this.GenerateExamsButton.UseVisualStyleBackColor = true;
			this.GenerateExamsButton.Click += new System.EventHandler(this.GenerateExamsButton_Click);
			// 
			// ClearButton
			// 
			this.ClearButton.Location = new System.Drawing.Point(545, 193);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new System.Drawing.Size(123, 39);
			this.ClearButton.TabIndex = 4;
			this.ClearButton.Text = "Очистить";
			this.ClearButton.UseVisualStyleBackColor = true;
			this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
			// 
			// FinanceSourceLabel
			// 
			this.FinanceSourceLabel.AutoSize = true;
			this.FinanceSourceLabel.Location = new System.Drawing.Point(6, 100);
			this.FinanceSourceLabel.Name = "FinanceSourceLabel";
			this.FinanceSourceLabel.Size = new System.Drawing.Size(69, 13);
			this.FinanceSourceLabel.TabIndex = 9;
			this.FinanceSourceLabel.Text = "Тип оплаты:";
			// 
			// FinanceSourceDbcComboBoxTbl
			// 
			this.FinanceSourceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.FinanceSourceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FinanceSourceDbcComboBoxTbl.FormattingEnabled = true;
			this.FinanceSourceDbcComboBoxTbl.Location = new System.Drawing.Point(204, 96);
			this.FinanceSourceDbcComboBoxTbl.Name = "FinanceSourceDbcComboBoxTbl";
			this.FinanceSourceDbcComboBoxTbl.Size = new System.Drawing.Size(447, 21);
			this.FinanceSourceDbcComboBoxTbl.TabIndex = 3;
			// 
			// InspectionTypeLabel
			// 
			this.InspectionTypeLabel.AutoSize = true;
			this.InspectionTypeLabel.Location = new System.Drawing.Point(6, 127);
			this.InspectionTypeLabel.Name = "InspectionTypeLabel";
			this.InspectionTypeLabel.Size = new System.Drawing.Size(183, 13);
			this.InspectionTypeLabel.TabIndex = 10;
			this.InspectionTypeLabel.Text = "Форма прохождения медосмотра:";
			// 
			// InspectionTypeDbcComboBoxTbl
			// 
			this.InspectionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.InspectionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InspectionTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.InspectionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(204, 123);
			this.InspectionTypeDbcComboBoxTbl.Name = "InspectionTypeDbcComboBoxTbl";
			this.InspectionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(447, 21);
			this.InspectionTypeDbcComboBoxTbl.TabIndex = 4;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.SportsCompetitionVCLibLinkBox);
			this.groupBox2.Controls.Add(this.SportsCompetitionLabel);
			this.groupBox2.Controls.Add(this.CreationDateLabel);
			this.groupBox2.Controls.Add(this.InspectionTypeLabel);
			this.groupBox2.Controls.Add(this.ExaminationTypeVCLibLinkBox);
			this.groupBox2.Controls.Add(this.InspectionTypeDbcComboBoxTbl);
			this.groupBox2.Controls.Add(this.ExaminationTypeLabel);
			this.groupBox2.Controls.Add(this.FinanceSourceLabel);
			this.groupBox2.Controls.Add(this.CreationDateVCLibDateBox);
			this.groupBox2.Controls.Add(this.FinanceSourceDbcComboBoxTbl);
			this.groupBox2.Controls.Add(this.OrganisationVCLibLinkBox);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(13, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(662, 183);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Лица направленные на медосмотр";
			// 
			// SportsCompetitionVCLibLinkBox
			// 
			this.SportsCompetitionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SportsCompetitionVCLibLinkBox.EnteredText = "";
			this.SportsCompetitionVCLibLinkBox.Location = new System.Drawing.Point(204, 150);
			this.SportsCompetitionVCLibLinkBox.Name = "SportsCompetitionVCLibLinkBox";
			this.SportsCompetitionVCLibLinkBox.Size = new System.Drawing.Size(447, 20);
			this.SportsCompetitionVCLibLinkBox.TabIndex = 5;
			// 
			// SportsCompetitionLabel
			// 
			this.SportsCompetitionLabel.AutoSize = true;
			this.SportsCompetitionLabel.Location = new System.Drawing.Point(6, 154);
			this.SportsCompetitionLabel.Name = "SportsCompetitionLabel";
			this.SportsCompetitionLabel.Size = new System.Drawing.Size(67, 13);
			this.SportsCompetitionLabel.TabIndex = 11;
			this.SportsCompetitionLabel.Text = "Вид спорта:";
			// 
			// ExcelAddButton
			// 
			this.ExcelAddButton.Location = new System.Drawing.Point(13, 193);
			this.ExcelAddButton.Name = "ExcelAddButton";
			this.ExcelAddButton.Size = new System.Drawing.Size(123, 39);
			this.ExcelAddButton.TabIndex = 1;
			this.ExcelAddButton.Text = "Загрузить из Excel";
			this.ExcelAddButton.UseVisualStyleBackColor = true;
			this.ExcelAddButton.Click += new System.EventHandler(this.ExcelAddButton_Click);
			// 
			// labelCountText
			// 
			this.labelCountText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelCountText.AutoSize = true;
			this.labelCountText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
			this.labelCountText.Location = new System.Drawing.Point(10, 547);
			this.labelCountText.Name = "labelCountText";
			this.labelCountText.Size = new System.Drawing.Size(110, 16);
			this.labelCountText.TabIndex = 5;
			this.labelCountText.Text = "Кол-во человек";
			// 
			// labelCountNum
			// 
			this.labelCountNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelCountNum.AutoSize = true;
			this.labelCountNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
			this.labelCountNum.Location = new System.Drawing.Point(135, 547);
			this.labelCountNum.Name = "labelCountNum";
			this.labelCountNum.Size = new System.Drawing.Size(22, 16);
			this.labelCountNum.TabIndex = 6;
			this.labelCountNum.Text = "??";
			// 
			// SportsExaminationListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelCountNum);
			this.Controls.Add(this.labelCountText);
			this.Controls.Add(this.ExcelAddButton);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.ClearButton);
			this.Controls.Add(this.GenerateExamsButton);
			this.Controls.Add(this.SearchPatientButton);
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MinimumSize = new System.Drawing.Size(683, 572);
			this.Name = "SportsExaminationListForm";
			this.Size = new System.Drawing.Size(683, 572);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion // Designer methods
	}
}
