/*
 * Shows a hospitalisation referral's division and bed profile and lets the user pick a
 * hospitalisation date on a calendar. On the first data refresh it asks the server process for
 * available days, unless the referral is from another region, and bolds them on the calendar. If
 * there are none, it forces manual mode. When a date is picked, it is checked against the bolded
 * days unless manual mode is on, then handed to ArmExtension.SetHospitalizationDate, and the form
 * is marked dirty and refreshed. The firstRefresh flag makes the calendar handler ignore date
 * changes until that first refresh has finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Entities;
using VCLib.Common;
using VCLib.Entities;

using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class RefferalPlanViewMiniForm :	AKUZDataForm
	{
		/// <summary>
		/// Set only in the special case of GenerateAvilableDays where the division service is found
		/// by query. It stays null otherwise, and is then neither used to shift the bolded days nor
		/// passed as anything but null to SetHospitalizationDate.
		/// </summary>
		private DIVISION_SERVICE divisionService = null;
		
		public RefferalPlanViewMiniForm()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Casts the bound object, so the form expects to sit on a HOSPITALIZATION_REFERRAL path.
		/// </summary>
		private HOSPITALIZATION_REFERRAL HospitalisationRefferal
		{
			get
			{
				return (HOSPITALIZATION_REFERRAL)this.DataObjectAtPath;
			}
		}


        protected override void CustomInitControls()
        {
            divisionBox.SetDataPath(new Path(REFERRAL.sipDivision, DIVISION.siaName));
            Connect(divisionBox);

			profileLabel.SetDataPath(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaName));
            Connect(profileLabel);
        }

        /// <summary>
        /// Stays true until the end of the first RefreshData. Until then, calendar changes,
        /// including the date set during that refresh, do not reach the referral.
        /// </summary>
        private bool firstRefresh = true;

		/// <summary>
		/// Adds the attributes read by GenerateAvilableDays, RefreshData and IsValid, so they are
		/// fetched together with the referral.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttribures = base.GetRequiredAttributes(context);
			
			requiredAttribures.Add(new Path(
                                           HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, 
                                           HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaBaseOperation));
			requiredAttribures.Add(new Path(
                                           HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, 
                                           HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaPlannedDate));
			requiredAttribures.Add(new Path(
                                           HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, 
                                           HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService));
			requiredAttribures.Add(new Path(
                                           HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, 
                                           HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipDivisionService, 
                                           DIVISION_SERVICE.sichPrepareDaysCount));
			
			requiredAttribures.Add(new Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
			requiredAttribures.Add(new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate));
                        requiredAttribures.Add(new Path(HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate));
			requiredAttribures.Add(new Path(HOSPITALIZATION_REFERRAL.siaAnotherRegion));

			return requiredAttribures;
			
		}
		
		public override void RefreshData()
		{
			base.RefreshData();
			
			// The calendar handler calls RefreshData after each pick. This guard keeps the
			// available days from being fetched again and the selection from being reset to today.
			if (firstRefresh)
			{
				calendarControl1.SelectedDate = LocalConfiguration.GetDateTime();
				//Выбираем дату заранее при открытии
				DateTime[] availableDays = new DateTime[0];
				if (!HospitalisationRefferal.AnotherRegion.Value)
				{
					availableDays = GenerateAvilableDays();
					// Bolds the day on which preparation must start. For example, a free day on
					// the 20th with a PrepareDaysCount of 3 is shown as the 17th.
					if(divisionService != null && divisionService.PrepareDaysCount.Value > 0)
						for (int i = 0; i < availableDays.Length; i++)
							availableDays[i] = availableDays[i].AddDays(-divisionService.PrepareDaysCount.Value);
				}
				
				calendarControl1.BoldedDates = availableDays;
				
				// Also reached for referrals from another region, which therefore always get
				// manual mode with the toggle locked on.
				if (availableDays.Length == 0)
				{
					MessageBox.Show(
					        "Отсутствует информация о свободных койках" + "\r\n" + 
					        "будет использован ручной режим выбора даты"
					        );
					ManualModebutton.Checked = true;
					ManualModebutton.Enabled = false;
				}
				
				firstRefresh = false;
			}
		}


		public override bool IsValid()
		{
			bool isValid = base.IsValid();

			// Either of the two dates is enough. The check runs only once the base validation has
			// passed.
			if (isValid && this.HospitalisationRefferal.HospitalisationDate.IsNull && this.HospitalisationRefferal.PreHospitalDate.IsNull)
			{
				MessageBox.Show("Не выбрана дата", "Ошибка");
				return false;
			}

			return isValid;
		}
		
		
		/// <summary>
		/// Builds the parameters for the server process: every linked research's medical service,
		/// plus a PeriodBegin that depends on the research flagged as base operation. If several
		/// are flagged, the last one wins.
		/// </summary>
		private DateTime[] GenerateAvilableDays()
		{
			Process process = new Process("GetAvailableDaysProcess");
			process.SetParameterValue("DivisionID", this.HospitalisationRefferal.Division.DivisionID.Value);

			List<Guid> medicalServiceIDs = new List<Guid>();
			HOSPITALISATION_REFFERAL_LINK_RESEARCH baseOperation = null;

			foreach(HOSPITALISATION_REFFERAL_LINK_RESEARCH researchFetched in this.HospitalisationRefferal.HospitalisationRefferalLinkResearchs)
			{
				medicalServiceIDs.Add(researchFetched.MedicalService.MedicalServiceID.Value);

				if (researchFetched.BaseOperation.Value)
					baseOperation = researchFetched;
			}
			
			if (baseOperation != null)
			{
				//С особоыми случаями : несколько профилей в одном отделении - обычный код не работает 
				//все профили попадают в это условие хотя единственный medical service записан в null
				if ((baseOperation.DivisionService == null) && (baseOperation.MedicalService != null))
				{
					// The economic code must be fetched before the query criterion below reads it.
					baseOperation.FetchAttributes.Add(new Path(HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService,MEDICAL_SERVICE.siaEconomicCode));
					baseOperation.Fetch(false);
					// Looks for a division service in the same division and bed structure whose
					// medical service matches by economic code or by identity. Only the first
					// result is used.
					Query query = new Query("AKUZ.DIVISION_SERVICE");
					Criteria criteriaMain = new Criteria(ConditionType.And);
					criteriaMain.Add(new Criterion(new Path(DIVISION_SERVICE.sipDivision), new BaseObjectOperand(this.HospitalisationRefferal.Division, null)));
					criteriaMain.Add(new Criterion(new Path(DIVISION_SERVICE.sipStructureBed), new BaseObjectOperand(this.HospitalisationRefferal.StructureBed, null)));
					
					Criteria criteriaMed = new Criteria(ConditionType.Or);
					criteriaMed.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode), new ConstOperand(baseOperation.MedicalService.EconomicCode.Value)));
					criteriaMed.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService), new BaseObjectOperand(baseOperation.MedicalService, null)));
					criteriaMain.Add(criteriaMed);
					
					query.Condition = criteriaMain;
					query.ReturnAttributes.Add(DIVISION_SERVICE.sichPrepareDaysCount);
					
					QueryResult divisionSicesModified = query.Run();
					if (divisionSicesModified.Count > 0)
					{
						DIVISION_SERVICE tempDs = divisionSicesModified[0] as DIVISION_SERVICE;
						if (tempDs != null)
						{
							this.divisionService = tempDs;
							// Example: today is the 10th and PrepareDaysCount is 3, so the period
							// begins on the 13th at midnight. If the query finds nothing,
							// PeriodBegin is left unset.
							process.SetParameterValue("PeriodBegin", LocalConfiguration.GetDateTime().Date.AddDays(tempDs.PrepareDaysCount.Value));
						}
					}
				}
				else
				{
					process.SetParameterValue("PeriodBegin", LocalConfiguration.GetDateTime().Date.AddDays(baseOperation.DivisionService.PrepareDaysCount.Value));
				}
			}
			else
			{
				// Without a base operation, the current time of day is kept instead of being
				// truncated to the date.
				process.SetParameterValue("PeriodBegin", LocalConfiguration.GetDateTime());
			}

			process.SetParameterValue("MedicalServiceIDs", medicalServiceIDs);
			process.SetParameterValue("StructureBedID", this.HospitalisationRefferal.StructureBed.StructureBedID.Value);
			// The search window always ends 180 days after today's date.
			process.SetParameterValue("PeriodEnd", LocalConfiguration.GetDateTime().Date.AddDays(180));

			var result = process.Run();
			return (DateTime[])result[process];
		}
		
		void calendarControl1_SelectedDateChanged(object sender, VCLib.WinForms.Controls.SelectedDateChangedEventArgs e)
		{
			if (!firstRefresh)
			{
				DateTime resultDate =  calendarControl1.SelectedDate;
				bool isInArray = false; 
				
				// In manual mode the check is skipped and isInArray stays false, which tells
				// SetHospitalizationDate that the date is not from the bolded list.
				if(!ManualModebutton.Checked)
				{
					if (calendarControl1.BoldedDates.Length > 0)
					{
						foreach (DateTime date in calendarControl1.BoldedDates)
						{
							// DateTime.Equals compares ticks, so the time parts must match too. On
							// a match, 10 h 10 min are added to the date, e.g. 17th 00:00 becomes
							// 17th 10:10.
							if (DateTime.Equals(date, resultDate))
							{
								isInArray =  true;
								resultDate = resultDate.AddHours(10).AddMinutes(10);
								break;
							}
						}
					}
					else
					{
						// With no bolded days at all, any date counts as allowed.
						isInArray =  true;
					}
					
					if (!isInArray)
					{
						MessageBox.Show("Выбор даты вне выделенного диапазона запрещен","Информация");
						// A rejected pick leaves the referral and the date label unchanged.
						return;
					}
				}
					
				ArmExtension.SetHospitalizationDate(HospitalisationRefferal, isInArray, resultDate, this.divisionService);
				SelectDatelabel.Text = calendarControl1.SelectedDate.ToShortDateString();
				
				this.SetDirty();
				// Since firstRefresh is now false, this only re-reads the bound data and does not
				// regenerate the bolded days.
				this.RefreshData();
			}
		}


		/// <summary>
		/// A red button and calendar frame signal that date checking is off.
		/// </summary>
		private void ManualModebutton_CheckedChanged(object sender, EventArgs e)
		{
			if(ManualModebutton.Checked)
			{
				ManualModebutton.ForeColor = Color.Red;
				this.panel1.BackColor = Color.Red;
			}
			else
			{
				ManualModebutton.ForeColor = Color.Black;
				this.panel1.BackColor = this.BackColor;
			}
		}
	}
}
