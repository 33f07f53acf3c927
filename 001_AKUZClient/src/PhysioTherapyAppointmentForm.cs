/*
 * Builds a schedule of one physiotherapy referral's procedure steps and shows it in a grid, with
 * each step's status and, for open steps, the nearest free device time. On the first RefreshData
 * the form reads CurrentDate from the selected workstation, lays out the grid and calls
 * ShowFreeTimes, which calls GenerateShedule and turns its result into rows. GenerateShedule sizes
 * the days from ProcedureCount and the steps from the frequency Amount, takes the dates from the
 * GetNeedDatesNew process, attaches existing occupied places to steps, and asks
 * FindPhysicalTherapyPlaces for free times on days that still have an open or cancelled step. The
 * Ascending flag and the shedule field are the state that carries between these calls.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Exceptions;
using AKUZCommon = AKUZ.Common;
using VCLib.WinForms.Controls.NetGrid;
using System.Drawing;
using AKUZ.Entities;
using VCLib.Common;
using MessageObjects = AKUZ.MessageObjects;
using AKUZ.MessageFormats;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class PhysioTherapyAppointmentForm : AKUZDataForm
	{
		#region Элементы формы
		#region Конструкторы
		public PhysioTherapyAppointmentForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Вспомогательные свойства
		/// <summary>
		/// Casts DataObjectAtPath on every read, so the form's bound object must be a
		/// PHYSICAL_THERAPY_REFERRAL; any other type throws InvalidCastException where the referral
		/// is first used.
		/// </summary>
		private AKUZ.Entities.PHYSICAL_THERAPY_REFERRAL referral
		{
			get { return (AKUZ.Entities.PHYSICAL_THERAPY_REFERRAL)DataObjectAtPath; }
		}
		#endregion
		#endregion

		#region Методы
		#region Переопределяемые методы и свойства

		public override string Caption
		{
			get
			{
				// Only the exact context string "ConsultantWorkSpace" selects the
				// patient-procedures title; any other context, null included, gets the booking
				// title.
				if (Context == "ConsultantWorkSpace")
					return "Процедуры пациента";
				return "Записать на процедуру";
			}
		}

		public override CommandCollection FormCommands
		{
			get { return null; }
		}

		/// <summary>
		/// The embedded referral subform is bound to the step's current object, and the patient
		/// name label is bound through the record's event and ambulance card to the patient's FIO.
		/// Connect is called only after each SetDataPath.
		/// </summary>
		protected override void CustomInitControls()
		{
			physicalTherapyReferralForm.SetDataPath(Step.CurrentObject);
			Connect(physicalTherapyReferralForm);
			patientFIOlabel.SetDataPath(
			new Path(
				Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				Entities.EVENT_BASE.sipAmbulanceCard,
				Entities.AMBULANCE_CARD.sipPatient,
				Entities.PATIENT.siaFIO));
			Connect(patientFIOlabel);
		}
		#region Атрибуты
		/// <summary>
		/// Adds the paths that GenerateShedule and ShowFreeTimes read: each prescribed procedure's
		/// dayplan, and each occupied place's date, time, status, cancel data and device name, plus
		/// the card path used by the patient label.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rq = base.GetRequiredAttributes(context);
			rq.Add(new Path(Entities.PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, Entities.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysiotherapyDayplan));
			rq.Add(new Path(Entities.PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, Entities.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, Entities.PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate));
			rq.Add(new Path(Entities.PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, Entities.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, Entities.PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordTime));
			rq.Add(new Path(Entities.PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, Entities.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, Entities.PHYSIOTHERAPY_OCCUPIED_PLACE.sichCancelReason));
			rq.Add(new Path(Entities.PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, Entities.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, Entities.PHYSIOTHERAPY_OCCUPIED_PLACE.sipCancelPost, BaseObject.SSDisplayName));
			rq.Add(new Path(Entities.PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, Entities.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, Entities.PHYSIOTHERAPY_OCCUPIED_PLACE.siaCancelDate));
			rq.Add(new Path(Entities.PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, Entities.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, Entities.PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, Entities.PRG_DEVICE.siaName));
			rq.Add(new Path(Entities.PHYSICAL_THERAPY_REFERRAL.sicPrescribedProcedures, Entities.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sicPhysiotherapyOccupiedPlaces, Entities.PHYSIOTHERAPY_OCCUPIED_PLACE.sichStatus));
			rq.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard));
			return rq;
		}
		#endregion
		public override void RefreshData()
		{
			// The setup runs once per form instance. Later refreshes only call base.RefreshData
			// and do not rebuild the grid. The unboxing cast of CurrentDate throws if the
			// workstation attribute is null.
			if (firstRefresh)
			{
				var arm = ArmExtension.GetSelectedArm();
				CurrentDate = (DateTime)arm.GetArmAttribute("CurrentDate");
				internalRefresh = true;
				firstRefresh = false;
				SetMainGridPanel();
				ShowFreeTimes();
			}

			base.RefreshData();
		}

		/// <summary>
		/// Rebuilds the grid from scratch. The four columns are added in the order date, step
		/// number, status, action, and ShowFreeTimes and MainGridPanel_CustomSort_1 address them by
		/// those indices 0 to 3.
		/// </summary>
		private void SetMainGridPanel()
		{
			this.MainGridPanel.BeginUpdate();
			this.MainGridPanel.Rows.Clear();
			this.MainGridPanel.Cols.Clear();
			this.MainGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.MainGridPanel.RowMode = true;
			this.MainGridPanel.BackColor = System.Drawing.SystemColors.Window;
			this.MainGridPanel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.MainGridPanel.AutoFilterEnable = true;
			this.MainGridPanel.SearchAsType.Mode = VCLib.WinForms.Controls.NetGrid.iGSearchAsTypeMode.ExprEval;
			this.MainGridPanel.SearchAsType.MatchRule = VCLib.WinForms.Controls.NetGrid.iGMatchRule.Contains;
			this.MainGridPanel.SearchAsType.AutoCancel = false;
			this.MainGridPanel.SearchAsType.FilterKeepCurRow = true;
			this.MainGridPanel.SearchAsType.DisplayKeyboardHint = false;
			this.MainGridPanel.SearchAsType.DisplaySearchText = false;
			this.MainGridPanel.HScrollBar.Visibility = VCLib.WinForms.Controls.NetGrid.iGScrollBarVisibility.OnMouseOver;
			this.MainGridPanel.HScrollBar.Enabled = true;
			this.MainGridPanel.Cols.AutoWidth();
			this.MainGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainGridPanel.Cols.Add("Дата");
			this.MainGridPanel.Cols.Add("Порядковый номер");
			this.MainGridPanel.Cols.Add("Статус");
			this.MainGridPanel.Cols.Add("Действие");
			this.MainGridPanel.EllipsisButtonGlyph = global::AKUZ.Client.Properties.Resources.delete1;
			this.MainGridPanel.Appearance = VCLib.WinForms.Controls.NetGrid.iGControlPaintAppearance.Flat;
			Font MainFont = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			iGCellStyle cellStyle = new iGCellStyle();
			cellStyle.Font = MainFont;
			// The first four columns share one style and font. Columns 0, 1 and 2 are then switched
			// to custom sorting handled by MainGridPanel_CustomSort_1.
			for (int col = 0; col < 4; col++)
			{
				this.MainGridPanel.Cols[col].CellStyle = cellStyle;
				this.MainGridPanel.Cols[col].ColHdrStyle.Font = MainFont;
				this.MainGridPanel.Cols[col].Width = 100;
				this.MainGridPanel.Cols[col].SortType = iGSortType.ByValue;
			}
			this.MainGridPanel.Cols[0].SortType = iGSortType.Custom;
			this.MainGridPanel.Cols[1].SortType = iGSortType.Custom;
			this.MainGridPanel.Cols[2].SortType = iGSortType.Custom;
			// The row height is taken after the column fonts are set, so it fits the 11-point
			// font.
			this.MainGridPanel.DefaultRow.Height = this.MainGridPanel.GetPreferredRowHeight(true, true);
			this.MainGridPanel.AutoResizeCols = true;
			this.MainGridPanel.EndUpdate();
		}

		/// <summary>
		/// Collects every occupied place whose Status is not 2 from all prescribed procedures. For
		/// each such place it also removes that place's date from the neededDateTimes field, which
		/// must already be assigned or the Contains call throws.
		/// </summary>
		private List<AKUZ.Entities.PHYSIOTHERAPY_OCCUPIED_PLACE> MyOccupaedPlaces(DateTime[] dateTimes)
		{
			List<AKUZ.Entities.PHYSIOTHERAPY_OCCUPIED_PLACE> res = new List<AKUZ.Entities.PHYSIOTHERAPY_OCCUPIED_PLACE>();
			foreach (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE item in referral.PrescribedProcedures)
			{
				foreach (PHYSIOTHERAPY_OCCUPIED_PLACE p in item.PhysiotherapyOccupiedPlaces)
				{
					if (p.Status.Value != 2)
					{
						if (neededDateTimes.Contains(p.RecordDate.Date))
						{
							neededDateTimes.Remove(p.RecordDate.Date);
						}
						res.Add(p);
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Holds one OneDay per procedure, as sized by GenerateShedule from ProcedureCount.
		/// </summary>
		private class Shedule
		{
			public OneDay[] Days;
		}
		/// <summary>
		/// Date comes from GetNeedDatesNew. Steps are numbered from 1 up to the frequency Amount.
		/// </summary>
		private class OneDay
		{
			public DateTime Date;
			public PriteTra.Common.Collections.ChildList Places;
			public List<OneStep> Steps = new List<OneStep>();
			/// <summary>
			/// Place stays null while no occupied place is matched, and ShowFreeTimes treats that
			/// as an open step. All steps of one day get the same PossibleTimes list instance.
			/// </summary>
			public class OneStep
			{
				public int Step;
				public AKUZ.Entities.PHYSIOTHERAPY_OCCUPIED_PLACE Place;
				public List<PossibleTime> PossibleTimes = new List<PossibleTime>();
			}
		}
		/// <summary>
		/// The start of one device's first preliminary slot on a day, taken after that device's
		/// slots are ordered by Ascending.
		/// </summary>
		private class PossibleTime
		{
			public TimeSpan Time = TimeSpan.Zero;
			public AKUZ.Entities.PRG_DEVICE Device;
		}

		public List<DateTime> neededDateTimes;
		/// <summary>
		/// Passed as Order to FindPhysicalTherapyPlaces, and it decides whether each device's
		/// earliest or latest slot is kept.
		/// </summary>
		private bool Ascending = true;
		private DateTime CurrentDate;
		bool firstRefresh = true;
		private bool internalRefresh;
		readonly List<DropDownElements> dropdownelements = new List<DropDownElements>();
		public class DropDownElements
		{
			public int col;
			public int row;
			public List<string> strings;
		}
		/// <summary>
		/// Each click flips the order, swaps the chevron image and tooltip, and then rebuilds the
		/// whole schedule, which runs both server processes again.
		/// </summary>
		private void AscendingButton_Click(object sender, EventArgs e)
		{
			if (Ascending)
			{
				Ascending = false;
				AscendingButton.Image = global::AKUZ.Client.Properties.Resources.chevron_down;
				toolTip1.SetToolTip(AscendingButton, "Показать более раннее время");
			}
			else
			{
				Ascending = true;
				AscendingButton.Image = global::AKUZ.Client.Properties.Resources.chevron_up;
				toolTip1.SetToolTip(AscendingButton, "Показать более позднее время");
			}
			ShowFreeTimes();
		}
		/// <summary>
		/// The schedule last shown. The grid rows' Tag values point at its OneStep objects.
		/// </summary>
		private Shedule shedule;
		/// <summary>
		/// Writes one row per step, day by day, and puts the OneStep in the row's Tag. A null Place
		/// becomes not recorded or overdue. Status 1 becomes done with its time. Status 0 becomes
		/// waiting with a cancel cell, or an overdue record once its time has passed. Any other
		/// status becomes cancelled. Example: a record for 10.03 at 09:30, checked when the
		/// workstation's CurrentDateTime is 10.03 10:00, falls before that moment and is shown as
		/// an overdue record.
		/// </summary>
		private void ShowFreeTimes()
		{
			MainGridPanel.BeginUpdate();
			MainGridPanel.Rows.Clear();
			MainGridPanel.Rows.Count = 0;
			const int colDate = 0;
			const int colStep = 1;
			const int colStatus = 2;
			const int colAction = 3;
			int row = 0;
			shedule = GenerateShedule();
			foreach (OneDay day in shedule.Days)
			{
				foreach (var oneStep in day.Steps)
				{
					// Rows grow one at a time so that the row counter always indexes the row that
					// was just added.
					MainGridPanel.Rows.Count = MainGridPanel.Rows.Count + 1;
					MainGridPanel.Rows[row].Tag = oneStep;
					MainGridPanel.Cells[row, colDate].Value = day.Date.ToString("dd.MM.yyyy");
					MainGridPanel.Cells[row, colStep + 0].Value = oneStep.Step.ToString();
					if (oneStep.Place == null)
					{
						// An open step counts as due when the day's date plus the local clock's
						// hour and minute is not earlier than the workstation's CurrentDateTime.
						// For an open, not-overdue step the nearest time is shown from
						// PossibleTimes[0] when the day got a free time.
						if (day.Date.AddHours(LocalConfiguration.GetDateTime().Hour).AddMinutes(LocalConfiguration.GetDateTime().Minute)
						>= (DateTime)ArmExtension.GetSelectedArm().GetArmAttribute("CurrentDateTime"))
						{
							MainGridPanel.Cells[row, colStatus].Value = "Не записан";
							// PossibleTimes[0] is the first device added for that date in
							// GenerateShedule, in the order of the returned schedule. It is not
							// the earliest time across all devices.
							MainGridPanel.Cells[row, colAction].Value = oneStep.PossibleTimes.Count == 0 ? "" : "Ближайшее время " + oneStep.PossibleTimes[0].Time.Hours.ToString("00") +
								":" + oneStep.PossibleTimes[0].Time.Minutes.ToString("00") + " прибор " + oneStep.PossibleTimes[0].Device.Name.Value;
						}
						else
						{
							MainGridPanel.Cells[row, colStatus].Value = "Просрочено";
							MainGridPanel.Cells[row, colAction].Value = "";
						}
					}
					else if (oneStep.Place.Status.Value == 1)
					{
						MainGridPanel.Cells[row, colStatus].Value = "Выполнено " + oneStep.Place.RecordTime.Value.ToString("HH:mm");
						MainGridPanel.Cells[row, colAction].Value = "";
					}
					else if (oneStep.Place.Status.Value == 0)
					{
						if (day.Date.AddHours(oneStep.Place.RecordTime.Value.Hour).AddMinutes(oneStep.Place.RecordTime.Value.Minute)
						>= (DateTime)ArmExtension.GetSelectedArm().GetArmAttribute("CurrentDateTime"))
						{
							MainGridPanel.Cells[row, colStatus].Value = "Ожидает в " + oneStep.Place.RecordTime.Value.ToString("HH:mm");
							MainGridPanel.Cells[row, colAction].TypeFlags = VCLib.WinForms.Controls.NetGrid.iGCellTypeFlags.b4;
							MainGridPanel.Cells[row, colAction].Value = "Отменить";
						}
						else
						{
							MainGridPanel.Cells[row, colStatus].Value = "Запись просрочена";
							MainGridPanel.Cells[row, colAction].Value = "";
						}
					}
					else
					{
						MainGridPanel.Cells[row, colStatus].Value = "Запись отменена";
						if (day.Date.AddHours(oneStep.Place.RecordTime.Value.Hour).AddMinutes(oneStep.Place.RecordTime.Value.Minute)
						>= (DateTime)ArmExtension.GetSelectedArm().GetArmAttribute("CurrentDateTime"))
						{
							MainGridPanel.Cells[row, colAction].TypeFlags = VCLib.WinForms.Controls.NetGrid.iGCellTypeFlags.b4;
							MainGridPanel.Cells[row, colAction].Value = "Отменить";
						}
						else
						{
							MainGridPanel.Cells[row, colAction].Value = "";
						}
						MainGridPanel.Cells[row, colAction].Value = "";
					}
					row++;
				}
			}
			// Sorting column 0 goes through MainGridPanel_CustomSort_1, which compares parsed
			// dates, so 02.03.2024 sorts after 28.02.2024 instead of in text order.
			MainGridPanel.Cols[0].DoDefaultSort(ModifierKeys, iGSortOrder.Ascending);
			MainGridPanel.EndUpdate();
		}

		private void MainGridPanel_CellEllipsisButtonClick(object sender, VCLib.WinForms.Controls.NetGrid.iGEllipsisButtonClickEventArgs e)
		{

		}

		/// <summary>
		/// Returns the first prescribed procedure whose dayplan date equals actualDate as passed,
		/// so actualDate needs a zero time of day to match. Otherwise it creates a new dayplan and
		/// procedure and links them both ways to the referral.
		/// </summary>
		private PHYSIOTHERAPY_PRESCRIBED_PROCEDURE GetProcedureDay(DateTime actualDate)
		{
			PHYSIOTHERAPY_PRESCRIBED_PROCEDURE procedure = null;
			foreach (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE proc in referral.PrescribedProcedures)
			{
				if (proc.PhysiotherapyDayplan != null)
				{
					if (proc.PhysiotherapyDayplan.RecordDate.Date == actualDate)
					{
						procedure = proc;
						break;
					}
				}
			}
			if (procedure != null)
				return procedure;
			// Reads referral.Post.Division.Branch, so each link in that chain must be set, or a
			// NullReferenceException is thrown here.
			PHYSIOTHERAPY_DAYPLAN plan = (PHYSIOTHERAPY_DAYPLAN)referral.Apartment.GetInstance("AKUZ.PHYSIOTHERAPY_DAYPLAN", true);
			plan.RecordDate.Value = actualDate.Date;
			plan.LpuMain = referral.Post.Division.Branch.LpuMain;
			procedure = (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE)plan.PhysiotherapyPrescribedProceduress.AddNewChild();
			procedure.PhysiotherapyDayplan = plan;
			procedure.MedicalService = referral.MedicalService;
			referral.PrescribedProcedures.Add(procedure);
			procedure.PhysicalTherapyReferral = referral;
			return procedure;
		}

		private void RecordButton_Click(object sender, EventArgs e)
		{

		}
		#endregion
		#endregion

		private void MainGridPanel_CustomSort_1(object sender, iGCustomSortEventArgs e)
		{
			// Column 0 holds the date as dd.MM.yyyy text; column 1 holds the step number as text.
			if (e.ColIndex == 0)
			{
				DateTime d1 = DateTime.ParseExact(e.Value1.ToString(), "dd.MM.yyyy", CultureInfo.InvariantCulture);
				DateTime d2 = DateTime.ParseExact(e.Value2.ToString(), "dd.MM.yyyy", CultureInfo.InvariantCulture);
				e.Result = d1.CompareTo(d2);
			}
			if (e.ColIndex == 1)
			{
				int n1 = Convert.ToInt32(e.Value1);
				int n2 = Convert.ToInt32(e.Value2);
				e.Result = n1.CompareTo(n2);
			}
			if (e.ColIndex == 2)
			{
				// Compares only when both status texts start with something other than a letter.
				// Otherwise it returns without setting e.Result.
				if (char.IsLetter(e.Value1.ToString()[0]) || char.IsLetter(e.Value2.ToString()[0]))
					return;
				// Reads the text as HH:mm by fixed positions, so "14:30" becomes 14 hours 30
				// minutes. Any other layout makes Convert throw.
				TimeSpan t1 = new TimeSpan(Convert.ToInt32(e.Value1.ToString().Substring(0, 2)), Convert.ToInt32(e.Value1.ToString().Substring(3, 2)), 0);
				TimeSpan t2 = new TimeSpan(Convert.ToInt32(e.Value2.ToString().Substring(0, 2)), Convert.ToInt32(e.Value2.ToString().Substring(3, 2)), 0);
				e.Result = t1.CompareTo(t2);
			}
		}

		/// <summary>
		/// One day per procedure and one step per frequency unit. Example: ProcedureCount 10 with
		/// Amount 2 gives 10 days, each with steps 1 and 2, which is 20 grid rows.
		/// </summary>
		private Shedule GenerateShedule()
		{
			Shedule shedule = new Shedule();
			shedule.Days = new OneDay[referral.ProcedureCount.Value];
			APPOINTMENTS_FREQUENCY_DICTIONARY frequency = referral.AppointmentsFrequencyDictionary;
			for (int i = 0; i < referral.ProcedureCount.Value; i++)
			{
				OneDay oneDay = new OneDay();
				oneDay.Steps = new List<OneDay.OneStep>();
				for (int j = 1; j < frequency.Amount.Value + 1; j++)
				{
					oneDay.Steps.Add(new OneDay.OneStep() { Step = j });
				}
				shedule.Days[i] = oneDay;
			}

			#region ищем даты
			// The returned dates fill the days in order. GetNeedDatesNew must return at most
			// ProcedureCount dates, and days past its count keep the default DateTime.
			VCLib.Common.Process proc = new VCLib.Common.Process("GetNeedDatesNew");
			proc.SetParameterValue("Referral", referral);
			proc.SetParameterValue("NeedCheckExistPlaces", false);
			List<DateTime> needdate = (List<DateTime>)proc.Run()[proc];
			for (int i = 0; i < needdate.Count; i++)
			{
				shedule.Days[i].Date = needdate[i];
			}
			#endregion

			#region заполняем записанные места
			// Procedures are ordered by their dayplan date, and then each procedure's places by
			// RecordTime, so earlier places are matched to steps first.
			referral.PrescribedProcedures.Sort(
				new LexemList() { new Path(Entities.PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysiotherapyDayplan, Entities.PHYSIOTHERAPY_DAYPLAN.siaRecordDate) });
			foreach (PHYSIOTHERAPY_PRESCRIBED_PROCEDURE procedure1 in referral.PrescribedProcedures)
			{
				if (procedure1.PhysiotherapyDayplan == null)
					continue;
				// Matches on exact equality with a day's Date. A procedure whose dayplan date is
				// not one of the schedule dates is skipped with all of its places.
				OneDay day = shedule.Days.FirstOrDefault(x => DateTime.Equals(x.Date, procedure1.PhysiotherapyDayplan.RecordDate.Date));
				if (day == null)
					continue;
				procedure1.PhysiotherapyOccupiedPlaces.Sort(new LexemList() { new Path(Entities.PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordTime) });
				foreach (PHYSIOTHERAPY_OCCUPIED_PLACE place in procedure1.PhysiotherapyOccupiedPlaces)
				{
					// A place whose Step matches takes that step only when its Status is 0 or 1,
					// and the loop stops there. A place whose Step matches no step of the day
					// fills the first empty step it meets, and the loop stops there.
					bool stepOfDay = day.Steps.Any(s => s.Step == place.Step.Value);
					// Example with steps 1 and 2. A place with Step 2 and Status 0 skips step 1,
					// because stepOfDay is true, and takes step 2. A place with Step 1 and Status
					// 2 takes nothing. A place with Step 5 takes the first empty step whatever its
					// status. A later matching place with Status 0 or 1 replaces an earlier one on
					// the same step.
					foreach (OneDay.OneStep oneStep in day.Steps)
					{
						if (place.Step.Value == oneStep.Step)
						{
							if (place.Status.Value == 1 || place.Status.Value == 0)
							{
								oneStep.Place = place;
								break;
							}
						}
						else
						{
							if (oneStep.Place == null && !stepOfDay)
							{
								oneStep.Place = place;
								break;
							}
						}
					}
				}
			}
			#endregion

			#region заполняем свободные места
			// Gathers the distinct dates of days that have an open step, or a step holding a
			// Status 2 place that came in through the non-matching branch.
			List<DateTime> tmpDays = new List<DateTime>();
			foreach (OneDay day in shedule.Days)
			{
				foreach (OneDay.OneStep step in day.Steps)
				{
					if (step.Place == null || (step.Place != null && step.Place.Status.Value == 2))
					{
						if (!tmpDays.Contains(day.Date))
							tmpDays.Add(day.Date);
					}
				}
			}
			// When every step holds a Status 0 or 1 place, no search runs and every PossibleTimes
			// list stays empty.
			if (tmpDays.Count > 0)
			{
				#region ищем свободные места
				proc = new VCLib.Common.Process("FindPhysicalTherapyPlaces");
				proc.SetParameterValue("CurrentDate", CurrentDate);
				proc.SetParameterValue("MedicalService", referral.MedicalService);
				proc.SetParameterValue("Order", Ascending);
				proc.SetParameterValue("neededDateTimes", tmpDays);
				proc.SetParameterValue("Route", referral);
				ProcessOutput rez = proc.Run();
				PHYSICAL_THERAPY_REFERRAL prefString = (PHYSICAL_THERAPY_REFERRAL)rez["Referral"];
				// The returned referral is merged into the form's referral in Overwrite mode
				// before its schedule is read.
				referral.MergeFrom(prefString, MergeOverwriteMode.Overwrite, null);
				AKUZ.MessageObjects.ServiceShedule shedules = (AKUZ.MessageObjects.ServiceShedule)rez["serviceShedule"];
				Dictionary<DateTime, List<PossibleTime>> dicTmp = new Dictionary<DateTime, List<PossibleTime>>();
				if (shedules != null)
				{
					foreach (AKUZ.MessageObjects.ServiceShedule.DateShedule schDay in shedules.DateShedules)
					{
						foreach (AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule schDev in schDay.DevicesSchedule)
						{
							// When the referral names a device, only that device's schedule
							// counts. Otherwise every device on the day adds one PossibleTime.
							if (referral.PrgDevice == null || schDev.PrgDevice.Equals(referral.PrgDevice))
							{
								if (schDay.DevicesSchedule.Count > 0)
								{
									// A day whose AvailibleTime is zero adds no times for any of
									// its devices.
									if (schDay.AvailibleTime != TimeSpan.Zero)
									{
										if (schDev.PreliminaryTimes.Count > 0)
										{
											if (Ascending)
												schDev.PreliminaryTimes.Sort((c1, c2) =>
												{
													return c1.From.CompareTo(c2.From);
												});//сортируем по времени
											else
											{
												schDev.PreliminaryTimes.Sort((c1, c2) =>
												{
													return c1.From.CompareTo(c2.From);
												});
												// Sorting ascending and then reversing puts the
												// latest start first, so PreliminaryTimes[0] is that
												// device's latest slot.
												schDev.PreliminaryTimes.Reverse();
											}
											List<PossibleTime> possibles;
											if (dicTmp.TryGetValue(schDay.ActualDate.Date, out possibles))
											{
												possibles.Add(new PossibleTime() { Time = schDev.PreliminaryTimes[0].From, Device = schDev.PrgDevice });
											}
											else
											{
												possibles = new List<PossibleTime>();
												possibles.Add(new PossibleTime() { Time = schDev.PreliminaryTimes[0].From, Device = schDev.PrgDevice });
												dicTmp.Add(schDay.ActualDate.Date, possibles);
											}
										}
									}
								}
							}

						}
					}
				}
				// Each date's list goes to every step of the matching day. A day that has no entry
				// in dicTmp keeps an empty list.
				foreach (var item in dicTmp)
				{
					foreach (var item1 in shedule.Days)
					{
						if (DateTime.Equals(item1.Date, item.Key))
						{
							foreach (var item2 in item1.Steps)
							{
								item2.PossibleTimes = item.Value;
							}
						}
					}
				}
				#endregion
			}
			#endregion
			return shedule;
		}
	}
}
