/*
 * Edits one COVID-19 registry record held as the form's data object, and sends requests that push
 * it to, or pull it from, a federal registry. CustomInitControls binds each control to an
 * attribute path, GetRequiredAttributes names the extra attributes that must be loaded, and
 * RefreshData then sets which controls are read-only from pregnancy, flu vaccination, the
 * emergency notice and the record's State value. The request buttons share one pattern: stop when
 * the record has no registry id, save first if the form is dirty, then run a process class and
 * show its result message. The emergency notice and movements are edited on a clone of the record
 * and merged back only when the child form returns a result. The refresh links narrow
 * FetchAttributes to a few paths, refetch them and redraw one control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;

using EHR.Entities;
using EHR.Processes;

using AKUZ.Entities;
using AKUZ.Processes;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для отображения и редактирования объекта <see cref="AKUZ.Entities.COVID_REGISTRY_REG">CovidRegistryReg</see>. 
	/// </summary>    
	public partial class CovidRegistryRegForm : AKUZDataForm
	{
		/// <summary>
		/// Регистровая запись, отредактированная пользователем.
		/// </summary>
		private COVID_REGISTRY_REG CovidRegistryReg { get { return (COVID_REGISTRY_REG)this.DataObjectAtPath; } }

		public CovidRegistryRegForm()
			: base()
		{ 
			InitializeComponent();
		}

		/// <summary>
		/// Each control is first given its attribute path with SetDataPath and then passed to
		/// Connect. The four child lists also get their link labels as add, open and delete
		/// buttons, except Pathologies, which has no open button.
		/// </summary>
		protected override void CustomInitControls()
		{ 
			symptom_dateRaldaViaDateBox.SetDataPath(COVID_REGISTRY_REG.siasymptom_date);

			this.Connect(symptom_dateRaldaViaDateBox);

			pregnancyDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_REG.sichpregnancy);

			this.Connect(pregnancyDbcComboBoxTbl);

			pregnancy_trimesterDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_REG.sichpregnancy_trimester);

			this.Connect(pregnancy_trimesterDbcComboBoxTbl);

			vaccination_information_fluDbcCheckBox.SetDataPath(COVID_REGISTRY_REG.siavaccination_information_flu);

			this.Connect(vaccination_information_fluDbcCheckBox);

			information_flu_idRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_REG.sipinformation_flu_id);

			this.Connect(information_flu_idRaldaViaLinkBox);

			information_flu_textDbcTextBox.SetDataPath(COVID_REGISTRY_REG.siainformation_flu_text);

			this.Connect(information_flu_textDbcTextBox);

			vaccination_information_airDbcCheckBox.SetDataPath(COVID_REGISTRY_REG.siavaccination_information_air);

			this.Connect(vaccination_information_airDbcCheckBox);

			PathologiesDbcListView2.SetDataPath(COVID_REGISTRY_REG.sicPathologies);
			PathologiesDbcListView2.SetAddButton(AddPathologyLinkLabel);
			PathologiesDbcListView2.SetDelButton(DelPathologyLinkLabel);

			this.Connect(PathologiesDbcListView2);

			StagesDbcListView2.SetDataPath(COVID_REGISTRY_REG.sicStages);
			StagesDbcListView2.SetAddButton(AddStageLinkLabel);
			StagesDbcListView2.SetOpenButton(OpenStageLinkLabel);
			StagesDbcListView2.SetDelButton(DelStageLinkLabel);

			this.Connect(StagesDbcListView2);

			EpidcontactsDbcListView2.SetDataPath(COVID_REGISTRY_REG.sicEpidcontacts);
			EpidcontactsDbcListView2.SetAddButton(AddEpidcontactLinkLabel);
			EpidcontactsDbcListView2.SetOpenButton(OpenEpidcontactLinkLabel);
			EpidcontactsDbcListView2.SetDelButton(DelEpidcontactLinkLabel);

			this.Connect(EpidcontactsDbcListView2);

			MovementsDbcListView2.SetDataPath(COVID_REGISTRY_REG.sicMovements);
			MovementsDbcListView2.SetAddButton(AddMovementLinkLabel);
			MovementsDbcListView2.SetOpenButton(OpenMovementLinkLabel);
			MovementsDbcListView2.SetDelButton(DelMovementLinkLabel);

			this.Connect(MovementsDbcListView2);

			// The two request lists have adding and deleting turned off in the designer. Their
			// columns come from the LexemList, whose four attributes must stay in the same order
			// as the designer's four column headers: request time, session id, status, error.
			RegRequestsDbcListView.SetDataPath(COVID_REGISTRY_REG.sicRegRequests);

			LexemList ll = new LexemList();
			ll.Add(COVID_REGISTRY_BASE_REQUEST.siaRequestDateTime);
			ll.Add(COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID);
			ll.Add(COVID_REGISTRY_BASE_REQUEST.sichStatus);
			ll.Add(COVID_REGISTRY_BASE_REQUEST.siaError);
			RegRequestsDbcListView.Attributes = ll;
			// Rows are sorted by column 0, the request date and time.
			RegRequestsDbcListView.ListViewItemSorter = new PriteTra.UI.ListViewSorter(RegRequestsDbcListView, 0, true);

			this.Connect(RegRequestsDbcListView);

			RegAndPersDbcListView.SetDataPath(COVID_REGISTRY_REG.sicRegAndPersRequests);

			// A new LexemList is built here instead of reusing ll, so the two views are not handed
			// the same list object.
			ll = new LexemList();
			ll.Add(COVID_REGISTRY_BASE_REQUEST.siaRequestDateTime);
			ll.Add(COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID);
			ll.Add(COVID_REGISTRY_BASE_REQUEST.sichStatus);
			ll.Add(COVID_REGISTRY_BASE_REQUEST.siaError);
			RegAndPersDbcListView.Attributes = ll;
			RegAndPersDbcListView.ListViewItemSorter = new PriteTra.UI.ListViewSorter(RegAndPersDbcListView, 0, true);

			this.Connect(RegAndPersDbcListView);
			
			// The state combo is read-only in the designer. Its value is changed by the refresh,
			// create and update handlers below rather than by the user.
			StateDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_REG.sichState);

			this.Connect(StateDbcComboBoxTbl);
		}

		/// <summary>
		/// Возвращает заголовок формы.
		/// </summary>
		public override string Caption
		{
			get { return "Регистрационная запись"; }
		}
		
		/// <summary>
		/// Adds attributes that this form reads so they are loaded with the record: EmergencyNotice
		/// for the notice buttons, Movements, State for RefreshControlsByState, each pathology's
		/// MKBCode for the exclusion filters, the person's gender for RefreshData, and the chosen
		/// flu vaccine's IdEHR for the check against 13.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

			paths.Add(COVID_REGISTRY_REG.silEmergencyNotice);
			paths.Add(COVID_REGISTRY_REG.sicMovements);
			paths.Add(COVID_REGISTRY_REG.sichState);
			paths.Add(new Path(COVID_REGISTRY_REG.sicPathologies, COVID_REGISTRY_PATHOLOGY.siaMKBCode));
			paths.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sichgender));
			paths.Add(new Path(COVID_REGISTRY_REG.sipinformation_flu_id, EHR_RUS_JU7B0P2S8B.siaIdEHR));

			return paths;
		}

		public override void RefreshData()
		{
			// When the person's gender value is 1 and no pregnancy value is stored, the pregnancy
			// combo is locked. If a value is stored, its read-only flag is left as it was.
			if (CovidRegistryReg.Person.gender.Value == 1 && CovidRegistryReg.pregnancy.IsNull)
			{
				pregnancyDbcComboBoxTbl.ForceReadOnly = true;
			}

			// PregnancyDbcComboBoxTblRefreshControls, called next, sets the trimester's
			// ForceReadOnly again from the pregnancy value alone. With gender 1 and pregnancy
			// null, both steps agree on read-only.
			if (CovidRegistryReg.Person.gender.Value == 1 && CovidRegistryReg.pregnancy_trimester.IsNull)
			{
				pregnancy_trimesterDbcComboBoxTbl.ForceReadOnly = true;
			}

			PregnancyDbcComboBoxTblRefreshControls();
			Vaccination_information_fluDbcCheckBoxRefreshControls();
			Information_flu_idRaldaViaLinkBoxRefreshControls();
			// Order matters here. Emergency_noticeButtonRefreshControls enables the delete button
			// when a notice exists, and RefreshControlsByState runs after it so that states 1, 4
			// and 9 can disable it again. Passing true stops RefreshControlsByState from calling
			// RefreshData back.
			Emergency_noticeButtonRefreshControls();
			RefreshControlsByState(true);

			base.RefreshData();
		}

		#region Сопутствующие заболевания
		private void PathologiesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Collects the MKB code of every pathology already on the record. For example, two
			// rows with J45 and E11 give two operands, and the list below then hides those two
			// codes.
			LexemList userMkb10CodeOperands = new LexemList();

			foreach (BaseObject bo in CovidRegistryReg.Pathologies)
			{
				COVID_REGISTRY_PATHOLOGY covidRegistryPathology = (COVID_REGISTRY_PATHOLOGY) bo;

				userMkb10CodeOperands.Add(new ConstOperand(covidRegistryPathology.MKBCode.Value));
			}

			StandardListFormParameters sflp = new StandardListFormParameters();

			sflp.Entity = "EHR.EHR_RUS_MKB308";
			sflp.SaveListState = false;
			sflp.ShowFilterBar = true;
			
			// The hidden filter limits the list to rows of the reference book that
			// GetLatestEhrRefBookProcess returns for this entity name.
			string ehrRefBookRef = GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_MKB308");

			Criteria sflpFilter = new Criteria();
			sflpFilter.Add(new Criterion(EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand(String.Empty), true));
			sflpFilter.Add(new Criterion(new Path(EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(ehrRefBookRef)));

			// The NotIn criterion is added only when there is at least one existing code, so a
			// record with no pathologies gets no exclusion.
			if (userMkb10CodeOperands.Count > 0)
				sflpFilter.Add(new Criterion(new Path(EHR_RUS_MKB308.siaMKB_CODE), userMkb10CodeOperands, CriterionOperator.NotIn, true));

			sflp.HiddenFilterLexem = sflpFilter;
			sflp.FetchAttributes = new PathsCollection(EHR_RUS_MKB308.siaMKB_CODE);

			// Multi-select: each chosen row becomes one new pathology child with its MKB_CODE
			// copied. If the user picks nothing, the record is not touched and not marked dirty.
			QueryResult r = OpenListProcess.OpenListModalMultiSelect(sflp);

			if (r.Count > 0)
			{
				foreach (EHR_RUS_MKB308 ehrRusMkb10 in r)
				{
					COVID_REGISTRY_PATHOLOGY covidRegistryPathology = (COVID_REGISTRY_PATHOLOGY) CovidRegistryReg.Pathologies.AddNewChild();
					covidRegistryPathology.MKBCode.Value = ehrRusMkb10.MKB_CODE.Value;
				}

				PathologiesDbcListView2.RefreshData();

				this.SetDirty();
			}
		}
		#endregion

		#region Экстренные извещения
		private void emergency_noticeButton_Click(object sender, EventArgs e)
		{
			// Edits happen on a clone, so the live record changes only at the merge below. If the
			// child form gives no BaseObject or reopened is false, the clone is dropped together
			// with any notice created on it.
			COVID_REGISTRY_REG covidRegistryRegCopy = (COVID_REGISTRY_REG)CovidRegistryReg.Clone();

			if (covidRegistryRegCopy.EmergencyNotice == null)
			{
				// A missing notice is created on the clone, in the clone's Apartment, and pointed
				// back at the clone. It is then opened the same way as an existing notice.
				covidRegistryRegCopy.EmergencyNotice = COVID_REGISTRY_EMERGENCY_NOTICE.GetInstance(true, covidRegistryRegCopy.Apartment);
				covidRegistryRegCopy.EmergencyNotice.CovidRegistryReg = covidRegistryRegCopy;
			}

			bool reopened;

			object edittedObject = OpenFormProcess.Run(covidRegistryRegCopy.EmergencyNotice, true, null, this,
				new Path(COVID_REGISTRY_REG.silEmergencyNotice), out reopened, ForceReadOnly);

			if (edittedObject is BaseObject && reopened)
			{
				// MergeFrom with Overwrite copies the clone's state, including the notice, onto
				// the live record. The button icon and the dirty flag follow from that.
				CovidRegistryReg.MergeFrom(covidRegistryRegCopy, MergeOverwriteMode.Overwrite, null);

				Emergency_noticeButtonRefreshControls();
				this.SetDirty();
			}
		}

		private void DelEmergency_noticeButton_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Вы действительно хотите удалить экстренное извещение?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Clearing the reference and calling SetDirty are local changes; no registry
				// request is sent from here.
				CovidRegistryReg.EmergencyNotice = null;

				Emergency_noticeButtonRefreshControls();
				this.SetDirty();
			}
		}
		#endregion

		#region Обновление данных по записи в регистре
		/// <summary>
		/// Checks run in the same order as on the other request buttons. A missing registry id
		/// stops with a message. A clean form must pass IsValid. A dirty form asks to save and
		/// sends only if DoSave returns true, so UpdatingPersonData is never reached with unsaved
		/// edits.
		/// </summary>
		private void PersonUpdateButton_Click(object sender, EventArgs e)
		{
			if (CovidRegistryReg.id.IsEmpty)
			{
				MessageBox.Show("Запрос не может быть отправлен, так как у регистровой записи отсутствует уникальный идентификатор в регистре", "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			if (!IsDirty)
			{
				if (IsValid())
				{
					UpdatingPersonData();
				}
			}
			else
			{
				if (MessageBox.Show("Перед отправкой запроса на обновление данные физического лица, регистрационную запись требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					if (DoSave())
					{
						UpdatingPersonData();
					}
				}
			}
		}

		/// <summary>
		/// Runs CovidRegistryUpdatingPersonData on the live record and shows its result message,
		/// with an information or stop icon depending on the returned flag. Form state is not
		/// changed here.
		/// </summary>
		private void UpdatingPersonData()
		{
			string resultMessage;

			if (CovidRegistryUpdatingPersonData.Run(CovidRegistryReg, out resultMessage))
			{
			    MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
			    MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
		    }
		}
		#endregion

		#region Обновление данных регистровой записи
		private void RegUpdateButton_Click(object sender, EventArgs e)
		{
			if (CovidRegistryReg.id.IsEmpty)
			{
				MessageBox.Show("Запрос не может быть отправлен, так как у регистровой записи отсутствует уникальный идентификатор в регистре", "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			if (!IsDirty)
			{
				if (IsValid())
				{
					UpdatingRegData();
				}
			}
			else
			{
				if (MessageBox.Show("Перед отправкой запроса на обновление регистровой записи, запись требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					if (DoSave())
					{
						UpdatingRegData();
					}
				}
			}
		}

		private void UpdatingRegData()
		{
			string resultMessage;
			int newState;
			
			if (CovidRegistryUpdatingRegData.Run(CovidRegistryReg, out resultMessage, out newState))
			{
			    MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
			    MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
		    }

			// newState is written whether the request succeeded or failed. The state combo is then
			// redrawn, and RefreshControlsByState runs without the fromRefreshData flag, so states
			// 1, 2, 3, 4 and 9 trigger a full RefreshData.
			CovidRegistryReg.State.Value = newState;
			StateDbcComboBoxTbl.RefreshData();
			RefreshControlsByState();
		}
		#endregion

		#region Создание регистровой записи
		/// <summary>
		/// Unlike the update buttons, creation does not check the registry id; otherwise it follows
		/// the same save-before-send steps.
		/// </summary>
		private void RegCreateButton_Click(object sender, EventArgs e)
		{
			if (!IsDirty)
			{
				if (IsValid())
				{
					CreatingRegData();
				}
			}
			else
			{
				if (MessageBox.Show("Перед отправкой запроса на создание регистровой записи, запись требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					if (DoSave())
					{
						CreatingRegData();
					}
				}
			}
		}

		private void CreatingRegData()
		{
			string resultMessage;
			
			if (CovidRegistryCreatingRegData.Run(CovidRegistryReg, out resultMessage))
			{
			    MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
			    MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
		    }

			// After the create request, only State is refetched: FetchAttributes is narrowed to it
			// and Fetch(true) is called. The buttons are then reset from the new value.
			PathsCollection paths = new PathsCollection();
			paths.Add(COVID_REGISTRY_REG.sichState);

			CovidRegistryReg.FetchAttributes = paths;
			CovidRegistryReg.Fetch(true);

			StateDbcComboBoxTbl.RefreshData();
			RefreshControlsByState();
		}
		#endregion

		#region Удаление записей в регистре по контактным лицам пациента
		private void EpidcontactsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			COVID_REGISTRY_REG_EPIDCONTACT covidRegistryRegEpidcontact = (COVID_REGISTRY_REG_EPIDCONTACT)EpidcontactsDbcListView2.SelectedObject;

			// A contact with an id goes through a deletion request, and this handler does not
			// remove it from Epidcontacts. A contact without an id is removed from the collection
			// locally after a Yes, which marks the form dirty.
			if (!covidRegistryRegEpidcontact.id.IsEmpty)
			{
				if (CovidRegistryReg.id.IsEmpty)
				{
					MessageBox.Show("Запрос не может быть отправлен, так как у регистровой записи отсутствует уникальный идентификатор в регистре", "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}

				if (!IsDirty)
				{
					if (IsValid())
					{
						DeletingEpidcontact();
					}
				}
				else
				{
					if (MessageBox.Show("Перед отправкой запроса на удаление контактного лица, регистрационную запись требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						if (DoSave())
						{
							DeletingEpidcontact();
						}
					}
				}
			}
			else
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					CovidRegistryReg.Epidcontacts.Remove(covidRegistryRegEpidcontact);

					this.SetDirty();
					EpidcontactsDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Reads the current selection again instead of taking it as a parameter, and asks a second
		/// confirmation before calling CovidRegistryDeletingEpidcontactData. The contact stays in
		/// the record here.
		/// </summary>
		private void DeletingEpidcontact()
		{
			COVID_REGISTRY_REG_EPIDCONTACT covidRegistryRegEpidcontact = (COVID_REGISTRY_REG_EPIDCONTACT)EpidcontactsDbcListView2.SelectedObject;

			if (MessageBox.Show("Вы уверены, что хотите создать запрос на удаление записи?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				string resultMessage;

				if (CovidRegistryDeletingEpidcontactData.Run(covidRegistryRegEpidcontact, out resultMessage))
				{
					MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}
		}
		#endregion

		#region Информация о прибытии пациентов из другой страны
		private void MovementsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			COVID_REGISTRY_REG covidRegistryRegCopy = (COVID_REGISTRY_REG)CovidRegistryReg.Clone();

			COVID_REGISTRY_REG_MOVEMENT covidRegistryRegMovement = null;
			// Add reuses the first movement not flagged Deleted and creates a new child only when
			// none exists. For example, with movements [deleted, active], the active one is opened
			// rather than a second one added.
			foreach (COVID_REGISTRY_REG_MOVEMENT cv in covidRegistryRegCopy.Movements)
			{
				if (!cv.Deleted.Value)
				{
					covidRegistryRegMovement = cv;
					break;
				}
			}

			if (covidRegistryRegMovement == null)
			{
				covidRegistryRegMovement = (COVID_REGISTRY_REG_MOVEMENT)covidRegistryRegCopy.Movements.AddNewChild();
			}

			bool reopened;

			// The child form edits a movement of the clone. If it returns a movement and reopened
			// is true, the whole clone is merged back with Overwrite. Otherwise the clone,
			// including any newly added child, is discarded.
			covidRegistryRegMovement = OpenFormProcess.Run(covidRegistryRegMovement, true, null, this,
				new Path(COVID_REGISTRY_REG.sicMovements), out reopened, ForceReadOnly) as COVID_REGISTRY_REG_MOVEMENT;

			if (covidRegistryRegMovement != null && reopened)
			{
				CovidRegistryReg.MergeFrom(covidRegistryRegCopy, MergeOverwriteMode.Overwrite, null);

				MovementsDbcListView2.RefreshData();
				this.SetDirty();
			}
		}

		private void MovementsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			COVID_REGISTRY_REG_MOVEMENT covidRegistryRegMovement = (COVID_REGISTRY_REG_MOVEMENT)MovementsDbcListView2.SelectedObject;

			// Follows the same split as the contact delete: a movement with an id needs a registry
			// request, and one without is removed from Movements locally.
			if (!covidRegistryRegMovement.id.IsEmpty)
			{
				if (CovidRegistryReg.id.IsEmpty)
				{
					MessageBox.Show("Запрос не может быть отправлен, так как у регистровой записи отсутствует уникальный идентификатор в регистре", "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}

				if (!IsDirty)
				{
					if (IsValid())
					{
						DeletingMovement();
					}
				}
				else
				{
					if (MessageBox.Show("Перед отправкой запроса на удаление информации о прибытии пациентов из другой страны, регистрационную запись требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						if (DoSave())
						{
							DeletingMovement();
						}
					}
				}
			}
			else
			{
				if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					CovidRegistryReg.Movements.Remove(covidRegistryRegMovement);

					this.SetDirty();
					MovementsDbcListView2.RefreshData();
				}
			}
		}

		private void DeletingMovement()
		{
			// Like DeletingEpidcontact, re-reads the selection and confirms before running
			// CovidRegistryDeletingMovementData; the movement is not removed from the record here.
			COVID_REGISTRY_REG_MOVEMENT covidRegistryRegMovement = (COVID_REGISTRY_REG_MOVEMENT)MovementsDbcListView2.SelectedObject;

			if (MessageBox.Show("Вы уверены, что хотите создать запрос на удаление записи?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				string resultMessage;

				if (CovidRegistryDeletingMovementData.Run(covidRegistryRegMovement, out resultMessage))
				{
					MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}
		}
		#endregion

		#region 'pregnancyDbcComboBoxTbl'-Control
		private void pregnancyDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			// Null and 0 are treated alike, and either one clears the trimester. For example,
			// pregnancy 0 with a trimester set leaves the trimester null and its combo read-only.
			// The trimester control is redrawn afterwards so it shows the cleared value.
			if (CovidRegistryReg.pregnancy.IsNull || CovidRegistryReg.pregnancy.Value == 0)
			{
				CovidRegistryReg.pregnancy_trimester.IsNull = true;
			}

			PregnancyDbcComboBoxTblRefreshControls();
			pregnancy_trimesterDbcComboBoxTbl.RefreshData();
		}

		private void PregnancyDbcComboBoxTblRefreshControls()
		{
			if (CovidRegistryReg.pregnancy.IsNull || CovidRegistryReg.pregnancy.Value == 0)
			{
				pregnancy_trimesterDbcComboBoxTbl.ForceReadOnly = true;
			}
			else
			{
				pregnancy_trimesterDbcComboBoxTbl.ForceReadOnly = false;
			}
		}
		#endregion

		#region Запрос регистровой записи и данных по физ. лице в ВК из федерального регистра
		private void RegAndPersonDataRequestButton_Click(object sender, EventArgs e)
		{
			// Unlike the other request buttons, this one needs only a registry id; it neither
			// validates nor asks to save first. The result is shown, but no state or list is
			// refreshed here.
			if (CovidRegistryReg.id.IsEmpty)
			{
				MessageBox.Show("Запрос не может быть отправлен, так как у регистровой записи отсутствует уникальный идентификатор в регистре", "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			RegAndPersonDataRequest();
		}

		private void RegAndPersonDataRequest()
		{
			string resultMessage;

			if (CovidRegistryGettingRegAndPersonDataProcess.Run(CovidRegistryReg, out resultMessage))
			{
				MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show(resultMessage, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		#endregion

		#region Контроль вкладки 'Запросы на обновление информации'
		private void RefreshRegRequestsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Replaces FetchAttributes with the four RegRequests columns and refetches them with
			// Fetch(true); only that list is redrawn.
			PathsCollection paths = new PathsCollection();
			paths.Add(new Path(COVID_REGISTRY_REG.sicRegRequests, COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID));
			paths.Add(new Path(COVID_REGISTRY_REG.sicRegRequests, COVID_REGISTRY_BASE_REQUEST.sichStatus));
			paths.Add(new Path(COVID_REGISTRY_REG.sicRegRequests, COVID_REGISTRY_BASE_REQUEST.siaError));
			paths.Add(new Path(COVID_REGISTRY_REG.sicRegRequests, COVID_REGISTRY_BASE_REQUEST.siaRequestDateTime));

			CovidRegistryReg.FetchAttributes = paths;
			CovidRegistryReg.Fetch(true);

			RegRequestsDbcListView.RefreshData();
		}
		#endregion

		#region Контроль вкладки 'Запросы на получение информации'
		private void RegAndPersLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Same steps as the link above, but for the RegAndPersRequests collection and its
			// list.
			PathsCollection paths = new PathsCollection();
			paths.Add(new Path(COVID_REGISTRY_REG.sicRegAndPersRequests, COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID));
			paths.Add(new Path(COVID_REGISTRY_REG.sicRegAndPersRequests, COVID_REGISTRY_BASE_REQUEST.sichStatus));
			paths.Add(new Path(COVID_REGISTRY_REG.sicRegAndPersRequests, COVID_REGISTRY_BASE_REQUEST.siaError));
			paths.Add(new Path(COVID_REGISTRY_REG.sicRegAndPersRequests, COVID_REGISTRY_BASE_REQUEST.siaRequestDateTime));

			CovidRegistryReg.FetchAttributes = paths;
			CovidRegistryReg.Fetch(true);

			RegAndPersDbcListView.RefreshData();
		}
		#endregion

		#region Контроль поля состояния регистровой записи
		private void RefreshStateButton_Click(object sender, EventArgs e)
		{
			// Refetches only State, then redraws the state combo and reapplies the button rules
			// without the fromRefreshData flag.
			PathsCollection paths = new PathsCollection();
			paths.Add(COVID_REGISTRY_REG.sichState);

			CovidRegistryReg.FetchAttributes = paths;
			CovidRegistryReg.Fetch(true);

			StateDbcComboBoxTbl.RefreshData();
			RefreshControlsByState();
		}

		/// <summary>
		/// Контролирует доступность кнопок по атрибуту 'Состояние'
		/// </summary>
		/// <param name="fromRefreshData">true, если текущий метод вызывается из RefreshData()</param>
		private void RefreshControlsByState(bool fromRefreshData = false)
		{
			// State 0 allows only creation. State 2 also allows creation and unlocks the form.
			// States 3, 5, 6 and 8 allow record and person updates, and state 7 allows the person
			// update only. States 1, 4 and 9 disable all three create and update buttons and the
			// notice delete button and set ForceReadOnly. A value with no case leaves every
			// control as it was.
			switch (CovidRegistryReg.State.Value)
			{
				case 0: // cвободна
					RegCreateButton.Enabled = true;
					RegUpdateButton.Enabled = false;
					PersonUpdateButton.Enabled = false;

					break;
				case 1: // создана на федеральном уровне
					RegCreateButton.Enabled = false;
					RegUpdateButton.Enabled = false;
					PersonUpdateButton.Enabled = false;

					DelEmergency_noticeButton.Enabled = false;
					ForceReadOnly = true;

					// Outside RefreshData, a state that changes ForceReadOnly reruns RefreshData.
					// That call passes true back, so the recursion stops after one round.
					if (!fromRefreshData)
					{
						RefreshData();
					}

					break;
				case 2: // ошибка создания
					RegCreateButton.Enabled = true;
					RegUpdateButton.Enabled = false;
					PersonUpdateButton.Enabled = false;

					ForceReadOnly = false;

					if (!fromRefreshData)
					{
						RefreshData();
					}


					break;
				case 3: // изменена на федеральном уровне
					RegCreateButton.Enabled = false;
					RegUpdateButton.Enabled = true;
					PersonUpdateButton.Enabled = true;

					ForceReadOnly = false;

					if (!fromRefreshData)
					{
						RefreshData();
					}

					break;
				// Cases 5 and 6 are the only ones that enable the data request button. Like states
				// 7 and 8, they leave ForceReadOnly and the notice delete button as they were.
				case 5:
					RegCreateButton.Enabled = false;
					RegUpdateButton.Enabled = true;
					PersonUpdateButton.Enabled = true;

					RegAndPersonDataRequestButton.Enabled = true;

					break;
				case 6:
					RegCreateButton.Enabled = false;
					RegUpdateButton.Enabled = true;
					PersonUpdateButton.Enabled = true;

					RegAndPersonDataRequestButton.Enabled = true;

					break;
				case 7: // дубликат
					RegCreateButton.Enabled = false;
					RegUpdateButton.Enabled = false;
					PersonUpdateButton.Enabled = true;

					break;
				case 8: // отклонен ФОИВ
					RegCreateButton.Enabled = false;
					RegUpdateButton.Enabled = true;
					PersonUpdateButton.Enabled = true;

					break;
				// State 4 shares state 9's branch; apart from that, these two differ from state 1
				// only in also disabling the data request button.
				case 4:
				case 9: // создание не подтверждено ФОИВ
					RegCreateButton.Enabled = false;
					RegUpdateButton.Enabled = false;
					PersonUpdateButton.Enabled = false;
					RegAndPersonDataRequestButton.Enabled = false;

					DelEmergency_noticeButton.Enabled = false;
					ForceReadOnly = true;

					if (!fromRefreshData)
					{
						RefreshData();
					}

					break;
			}
		}
		#endregion

		#region 'vaccination_information_fluDbcCheckBox'-Control
		private void vaccination_information_fluDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			// Unchecking flu vaccination drops the chosen vaccine. Its own edit handler does not
			// run here, so the text field is cleared here as well.
			if (!CovidRegistryReg.vaccination_information_flu.Value)
			{
				CovidRegistryReg.information_flu_id = null;
				CovidRegistryReg.information_flu_text.IsNull = true;
			}

			// The link box's lock is set before it is redrawn, and the text field's lock is
			// recomputed afterwards from the now-cleared vaccine. So unchecking ends with both
			// fields empty and read-only.
			Vaccination_information_fluDbcCheckBoxRefreshControls();
			information_flu_idRaldaViaLinkBox.RefreshData();
			Information_flu_idRaldaViaLinkBoxRefreshControls();
			information_flu_textDbcTextBox.RefreshData();
		}

		private void Vaccination_information_fluDbcCheckBoxRefreshControls()
		{
			if (CovidRegistryReg.vaccination_information_flu.Value)
			{
				information_flu_idRaldaViaLinkBox.ForceReadOnly = false;
			}
			else
			{
				information_flu_idRaldaViaLinkBox.ForceReadOnly = true;
			}
		}
		#endregion

		#region 'information_flu_idRaldaViaLinkBox'-Control
		private void information_flu_idRaldaViaLinkBox_OnEdited(object sender, EventArgs e)
		{
			// No vaccine, or any vaccine whose IdEHR is not 13, clears the free-text field; only
			// IdEHR 13 unlocks it. For example, switching from 13 to another vaccine erases the
			// text already typed.
			if (CovidRegistryReg.information_flu_id == null || CovidRegistryReg.information_flu_id.IdEHR.Value != 13)
			{
				CovidRegistryReg.information_flu_text.IsNull = true;
			}

			Information_flu_idRaldaViaLinkBoxRefreshControls();
			information_flu_textDbcTextBox.RefreshData();
		}

		private void Information_flu_idRaldaViaLinkBoxRefreshControls()
		{
			if (CovidRegistryReg.information_flu_id != null && CovidRegistryReg.information_flu_id.IdEHR.Value == 13)
			{
				information_flu_textDbcTextBox.ForceReadOnly = false;
			}
			else
			{
				information_flu_textDbcTextBox.ForceReadOnly = true;
			}
		}
		#endregion

		#region Общие методы управления UI
		/// <summary>
		/// Контролирует индикацию кнопки 'Экстренное извещение'
		/// </summary>
		private void Emergency_noticeButtonRefreshControls()
		{
			// RefreshData calls this before RefreshControlsByState, so a locked state can still
			// disable the delete button even when a notice exists.
			if (CovidRegistryReg.EmergencyNotice != null)
			{
				emergency_noticeButton.Image = Properties.Resources.ok;
				DelEmergency_noticeButton.Enabled = true;
			}
			else
			{
				emergency_noticeButton.Image = null;
				DelEmergency_noticeButton.Enabled = false;
			}
		}
		#endregion

		private void SelectFromDispInitLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Offers rows of AKUZ.DISPANSERISATION_INIT for picking. The hidden filter keeps rows
			// whose ambulance card, reached directly or through the event, belongs to this
			// person's Patient, whose DispanserisationEnd is null, and whose CurrentMkb is not
			// already among the record's pathology codes.
			LexemList userMkb10CodeOperands = new LexemList();

			foreach (BaseObject bo in CovidRegistryReg.Pathologies)
			{
				COVID_REGISTRY_PATHOLOGY covidRegistryPathology = (COVID_REGISTRY_PATHOLOGY)bo;

				userMkb10CodeOperands.Add(new ConstOperand(covidRegistryPathology.MKBCode.Value));
			}

			Criteria filter = new Criteria();
			// The two patient paths go into an Or group, so a match on either path is enough. The
			// group is then added as one condition of the outer filter.
			Criteria containingPreviouslyWrittenPerson = new Criteria(ConditionType.Or);

			containingPreviouslyWrittenPerson.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(CovidRegistryReg.Person.Patient)));
			containingPreviouslyWrittenPerson.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(CovidRegistryReg.Person.Patient)));

			filter.Add(containingPreviouslyWrittenPerson);
			filter.Add(new Criterion(DISPANSERISATION_INIT.silDispanserisationEnd, new Null()));

			// As with the MKB list, the exclusion is skipped when the record has no pathologies
			// yet.
			if (userMkb10CodeOperands.Count > 0)
				filter.Add(new Criterion(new Path(DISPANSERISATION_INIT.siaCurrentMkb), userMkb10CodeOperands, CriterionOperator.NotIn, true));

			StandardListFormParameters sflp = new StandardListFormParameters();
			sflp.Entity = "AKUZ.DISPANSERISATION_INIT";
			sflp.SaveListState = false;
			sflp.ShowFilterBar = true;
			sflp.HiddenFilterLexem = filter;
			sflp.FetchAttributes = new PathsCollection(DISPANSERISATION_INIT.siaCurrentMkb);

			QueryResult r = OpenListProcess.OpenListModalMultiSelect(sflp);

			if (r.Count > 0)
			{
				foreach (DISPANSERISATION_INIT dispanserisationInit in r)
				{
					COVID_REGISTRY_PATHOLOGY covidRegistryPathology = (COVID_REGISTRY_PATHOLOGY)CovidRegistryReg.Pathologies.AddNewChild();
					// CurrentMkb is read with GetAttributeAsString, and FetchAttributes above
					// requests it. Each selected row adds one pathology, and the record is marked
					// dirty only when something was picked.
					covidRegistryPathology.MKBCode.Value = dispanserisationInit.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb);
				}

				PathologiesDbcListView2.RefreshData();

				this.SetDirty();
			}
		}
	}
}
