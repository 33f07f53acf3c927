/*
 * Handles part of a registry form. It builds entity queries from the form's shared selection state
 * (selectedLpu, selectedBranchCode, currentDate, selectedSpecialityId) and runs them. The results
 * either fill local state or go to another form that it opens. GetQuotaInformation keeps _rawQuota
 * as a cache of resource schedules and rebuilds it only when the requested resource IDs change.
 * Switching organisation rewrites RegistryData and selectedLpu, clears the branch selection,
 * rebuilds the branch combo box and then refreshes the whole form. Grid resize events are
 * coalesced by a stopwatch and a timer whose tick recomputes the heights of resource rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELVETEC.Common;
using AKUZ.Entities;
using AKUZ.MessageObjects.DoRegistry;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Controls.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Controls.Toolbar;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using PELVETEC.IntegrationSystem.Proxies;

namespace AKUZ.Client {
	public partial class MainOMSRegistryForm2 : BaseForm {

		/// <summary>
		/// Collects distinct speciality names with their IDs for resources of the selected branch
		/// that are active on currentDate and have at least one resource schedule; the sorted list
		/// is local to this method.
		/// </summary>
		private void GetAllSpecialitysWithShedule() {
			SortedList<string, Guid> sortedSpecitialityList = new SortedList<string, Guid>();
			Query querySpecs = new Query(RESOURCE._Entity);
			Criteria critSpecs = new Criteria();
			critSpecs.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(selectedBranchCode)));				
			// Active means begun strictly before currentDate and having either no end date or an
			// end strictly after it, so a resource starting exactly on currentDate is not
			// included.
			critSpecs.Add(new Criterion(new Path(RESOURCE.siaDateBegin), new ConstOperand(currentDate), CriterionOperator.Less));
			Criteria critDateEnd = new Criteria(ConditionType.Or);
			critDateEnd.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(null)));
			critDateEnd.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(currentDate), CriterionOperator.Greater));
			critSpecs.Add(critDateEnd);						
			/*
							критерий, что есть расписание
			*/
			CriterionChildExists criteriaShedule = new CriterionChildExists();
			criteriaShedule.Path = new Path(RESOURCE.sicResourceSchedules);
			criteriaShedule.EntityName = RESOURCE_SCHEDULE._Entity;
			critSpecs.Add(criteriaShedule);

			querySpecs.Condition = critSpecs;
			querySpecs.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
			querySpecs.ReturnAttributes.Add(new Path(new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
			querySpecs.ReturnAttributes.Add(new Path(new StepAs("AKUZ.POST"), POST.siaCode));
			querySpecs.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ROOM"), ROOM.siaCode));
			QueryResult resSpec = querySpecs.Run();
			// Sorting by name before the loop, together with the ContainsKey check, keeps the
			// first ID met for each name; a later resource with the same speciality name is
			// skipped, so two specialities sharing one name yield a single entry.
			resSpec.Sort(new LexemList(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName)));
			foreach (RESOURCE Speciality in resSpec) {
				if (!sortedSpecitialityList.ContainsKey(Speciality.Speciality.Name.Value)) {
					sortedSpecitialityList.Add(Speciality.Speciality.Name.Value, Speciality.Speciality.SpecialityID.Value);
				}
			}
		}

		/// <summary>
		/// Looks up the current branch, matching both branch code and LPU, and the selected
		/// speciality, each limited to one row; a lookup that finds nothing leaves null, which is
		/// passed to the waiting list form as is.
		/// </summary>
		private void WLbutton_Click(object sender, EventArgs e) {
			BRANCH CurrentBranch = null;
			Query QueryBranch = new Query(BRANCH._Entity);
			Criteria critBranch = new Criteria();
			critBranch.Add(new Criterion(BRANCH.siaBranchCode, new ConstOperand(selectedBranchCode)));
			critBranch.Add(new Criterion(new Path(BRANCH.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(selectedLpu.LpuID.Value)));
			QueryBranch.ReturnAttributes.Add(BRANCH.siaAddressString);
			QueryBranch.ReturnAttributes.Add(BRANCH.sichBranchSettings);
			QueryBranch.Condition = critBranch;
			QueryBranch.Top = 1;
			QueryResult branchRes = QueryBranch.Run();
			if (branchRes.Count == 1) {
				CurrentBranch = branchRes[0] as BRANCH;
			}
			SPECIALITY speciality = null;
			QueryBranch = new Query(SPECIALITY._Entity);
			critBranch = new Criteria();
			// The speciality is matched by its code attribute against selectedSpecialityId.
			critBranch.Add(new Criterion(SPECIALITY.siaCode, new ConstOperand(selectedSpecialityId)));
			QueryBranch.Top = 1;
			QueryBranch.Condition = critBranch;
			branchRes = QueryBranch.Run();
			if (branchRes.Count == 1) {
				speciality = branchRes[0] as SPECIALITY;
			}

			WaitingListFindCardForm waitingListForm = new WaitingListFindCardForm(selectedLpu, CurrentBranch, speciality,null);
			// With an open entry, its ambulance event and card are fetched through the
			// ENTRY_AMBULANCE path so the card can become the form's data object; without an entry
			// the form opens with no data object.
			if (Entry != null) {
				Entry.FetchAttributes.Add(new Path(new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
				Entry.Fetch(false);
				waitingListForm.DataObject = (Entry as ENTRY_AMBULANCE).AmbulanceEvent.AmbulanceCard;
				waitingListForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
			}
			// Opens the waiting list form modally under the waiting list module context.
			waitingListForm = OpenFormProcess.Run(waitingListForm, true, "WaitingListClientModule.Context") as WaitingListFindCardForm;
		}


		/// <summary>
		/// Подгружает информацию о квотах дополнительно к той, что хранится в БД клиента
		/// </summary>
		/// <param name="resourcesID">идентификаторы ресурсов, квоты которых необходимо подгрузить из центрального хранилища</param>
		void GetQuotaInformation(List<int> resourcesID) {								
			// An empty request resets the cache to an empty RawQuota without running any query.
			if (resourcesID.Count == 0) {
				_rawQuota = new RawQuota();
				return;
			}
			// Cache hit means the same count and every requested ID already present. For example,
			// with {3,5} cached, a request of [5,3] returns early, while [3,7] finds 7 missing and
			// reloads.
			if (resourcesID.Count == _rawQuota.QuotaCount) {
				bool hasNew = false;
				foreach (int id in resourcesID) {
					if (!_rawQuota.ContainsResource(id)) {
						hasNew = true;
						break;
					}
				}
				if (!hasNew) {					
					return;
				}
			}
			// The cache is replaced as a whole, not merged with the new rows.
			_rawQuota = new RawQuota();

			// Requests each schedule with its resource, day and week types and, through its
			// schedule items, the medical service times, entry place times, working hours and days
			// of week, all in one query.
			Query QueryResource = new Query(RESOURCE_SCHEDULE._Entity);			
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sipResource));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sichDayType));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sichWeekType));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems,
			  AKUZ.Entities.SCHEDULE_ITEM.sicMedicalServiceTimes,
			  AKUZ.Entities.SCHEDULE_TIME.siaBeginTime));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems,
			  AKUZ.Entities.SCHEDULE_ITEM.sicMedicalServiceTimes,
			  AKUZ.Entities.SCHEDULE_TIME.siaEndTime));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems,
			  AKUZ.Entities.SCHEDULE_ITEM.sicMedicalServiceTimes, AKUZ.Entities.MEDICAL_SERVICE_TIME.sipMedicalService));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems,
			  AKUZ.Entities.SCHEDULE_ITEM.sicEntryPlaceTimes,
			  AKUZ.Entities.SCHEDULE_TIME.siaBeginTime));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems,
			  AKUZ.Entities.SCHEDULE_ITEM.sicEntryPlaceTimes,
			  AKUZ.Entities.SCHEDULE_TIME.siaEndTime));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems,
			  AKUZ.Entities.SCHEDULE_ITEM.sicEntryPlaceTimes, AKUZ.Entities.ENTRY_PLACE_TIME.sichEntryPlace));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems,
			  AKUZ.Entities.SCHEDULE_ITEM.siaWorkBegin));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems,
			  AKUZ.Entities.SCHEDULE_ITEM.siaWorkEnd));
			QueryResource.ReturnAttributes.Add(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems,
			  AKUZ.Entities.SCHEDULE_ITEM.sichDaysOfWeek));


		  /*
		   определяем критерий для расчета квоты - рабочее время,
		   время дня, время неризерв, праздники, отпуска в течение дня (выходной - время дня = 0)
		  */
		  Criteria critResourceSchedule = new Criteria();
		  QueryResource.Condition = critResourceSchedule;		   
		  // The resource filter uses NotIn against resourcesID, and a schedule qualifies only if
		  // it has at least one schedule item flagged actual.
		  critResourceSchedule.Add(new Criterion(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.siaResourceID), new ConstOperand(resourcesID), CriterionOperator.NotIn));
		  CriterionChildExists critSI = new CriterionChildExists();
		  critSI.Path = new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sicScheduleItems);
		  critSI.EntityName = AKUZ.Entities.SCHEDULE_ITEM._Entity;
		  critSI.Condition = new Criterion(AKUZ.Entities.SCHEDULE_ITEM.siaActual, new ConstOperand(true));
		  critResourceSchedule.Add(critSI);
			
			QueryResult qResourceSchedule = QueryResource.Run();
			foreach (RESOURCE_SCHEDULE rs in qResourceSchedule) {
				_rawQuota.AddShedule(rs);
			}
			
		}

		private void ChoiceLPUbutton_Click(object sender, EventArgs e) {
			// Switching organisation is refused while EvveVik holds any items, since local-doctor
			// booking is limited to the current organisation.
			if (EvveVik != null && EvveVik.Length != 0) {
				MessageBox.Show("Запись к участковому врачу доступна только для текущей МО", "Выбор МО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The chooser opens modally, preset to the current LPU and branch; cancelling,
			// returning no selection, or choosing the same LPU code leaves everything unchanged.
			using (ChooseLpuForm chooseForm = new ChooseLpuForm(selectedLpu.Code.Value, selectedBranchCode, true, false)) {
				chooseForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
				if (OpenFormProcess.Run(chooseForm, true) == null) {
					return;
				}
				if (chooseForm.RegistryData == null || selectedLpu.Code.Value == chooseForm.RegistryData.LpuCode) {
					return;
				}
				// RegistryData, when present, takes the new LPU and branch codes and names, and
				// its selection date is reset to currentDate.
				if (RegistryData != null) {
					RegistryData.LpuCode = chooseForm.RegistryData.LpuCode;
					RegistryData.LpuName = chooseForm.RegistryData.LpuName;
					RegistryData.BranchCode = chooseForm.RegistryData.BranchCode;
					RegistryData.BranchName = chooseForm.RegistryData.BranchName;
					RegistryData.SelectDate = currentDate;
				}			
				Query Query = new Query(LPU_MAIN._Entity);
				Query.Condition = new Criterion(LPU_MAIN.siaCode, new ConstOperand(chooseForm.RegistryData.LpuCode));
				Query.Top = 1;
				Query.ReturnAttributes.Add(LPU_MAIN.siaCode);
				Query.ReturnAttributes.Add(LPU_MAIN.siaName);
				QueryResult qr = Query.Run();
				// The LPU is reloaded by code with only its code and name, and the branch
				// selection is cleared because the old branch belonged to the previous LPU.
				selectedLpu = (LPU_MAIN)qr[0];
				selectedBranchCode = null;
				BranchStripComboBox.Items.Clear();
				// With no lpuList the form is disabled and no refresh is done.
				if (lpuList is null) {
					Enabled = false;
					return;
				}
				// The finally block clears internalRefresh even if building the branch list
				// throws; FullRefresh runs only after the combo box is rebuilt.
				try {
					CreateBranchStripComboBox(chooseForm.RegistryData.LpuCode);
				} finally {
					internalRefresh = false;
				}
				FullRefresh();
			}
		}

		private void DayRegistryGridView_Resize(object sender, EventArgs e) {
			// В начале работы грида ресайзинг вызывается много раз - лучше делать, как создадутся все строки
			if (!stopwatch.IsRunning) {
				// The first resize only starts the clock.
				stopwatch.Start();
				return;
			}
			// A resize more than a second after the previous one is treated as isolated: the clock
			// restarts and nothing is scheduled.
			if (stopwatch.ElapsedMilliseconds > 1000) {
				stopwatch.Reset();
				stopwatch.Start();
				return;
			}
			// Within a second of the previous resize, a 500 ms timer starts unless one is already
			// pending; an interval of 1000 marks a timer whose tick has already run. For example,
			// with resizes at 0, 200 and 400 ms, the 200 ms one starts the timer, the 400 ms one
			// finds it pending, and row heights are recomputed at about 700 ms.
			if (timer is null || timer.Interval == 1000) {
				timer = new Timer(this.components);
				timer.Interval = 500;
				timer.Tick += Timer_Tick;
				timer.Start();
			}
			stopwatch.Reset();
			stopwatch.Start();
		}

		/// <summary>
		/// Row text is measured at the grid width minus 700 pixels; a height over 56 gets 20 pixels
		/// of padding, otherwise the row takes the minimum of 56. For example, a measured 80 gives
		/// 100 and a measured 40 gives 56. Only visible rows tagged with ResourceData are resized.
		/// </summary>
		private void Timer_Tick(object sender, EventArgs e) {
			foreach (DataGridViewRow row in this.DayRegistryGridView.Rows) {
				if (row.Visible && row.Tag is ResourceData) {
					using (Graphics g = this.DayRegistryGridView.CreateGraphics()) {
						SizeF stringSize = g.MeasureString((string)row.Cells[0].Value, this.DayRegistryGridView.Font, this.DayRegistryGridView.Size.Width - 700);
						row.Height = stringSize.Height > 56 ? Convert.ToInt32(stringSize.Height) + 20 : 56;
					}
				}
			}
			// Setting the interval to 1000 before stopping marks this timer as spent, so the next
			// burst of resizes creates a new one.
			timer.Interval = 1000;
			timer.Stop();
		}
		
		/// <summary>
		/// Disposing components also releases each timer the resize handler created with it as
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) { components.Dispose(); }
			base.Dispose(disposing);
		}
	}
}
