/*
 * Shows a hospitalization referral's target division and bed-structure names and lets the user
 * pick its hospitalization date on a calendar. The first RefreshData preselects a date from the
 * referral's links and, unless the form is read-only, bolds the days returned by a named process.
 * After that, each calendar change is checked against the bolded days, unless the administration
 * module is loaded. An accepted date is then written to the referral and to all its links. The
 * firstRefresh flag keeps this setup separate from user edits, and IsValid rejects a referral with
 * no hospitalization date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;

using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Entities;
using VMP.Entities;

namespace AKUZ.Client
{
     public partial class EVVEVIKRefferalPlanViewMiniForm : AKUZDataForm
    {
        private EVVEVIK_HOSPITALIZATION_REFERRAL HospitalisationRefferal 
        {
            // The explicit cast throws InvalidCastException if the bound object is of another
            // type.
            get { return (EVVEVIK_HOSPITALIZATION_REFERRAL)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public EVVEVIKRefferalPlanViewMiniForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Событие вызывается после создания формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each label is bound by a path that starts at the referral and ends at the linked
            // record's name attribute.
            divisionBox.SetDataPath(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaName));
            Connect(divisionBox);
            profileLabel.SetDataPath(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaName));
            Connect(profileLabel);
        }

        /// <summary>
        /// Обязательные атрибуты объектов дерева доступа для данной формы.
        /// </summary>
        /// <param name="context">Контекст формы.</param>
        /// <returns>Коллекция маршрутов до требемых атрибутов объектов дерева доступа.</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // These paths cover every attribute read by RefreshData, GenerateAvilableDays, IsValid
            // and the date handler, including the IDs reached through DivisionTo and StructureBed.
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
            paths.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService));            
            paths.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
            paths.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo));
            paths.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed));
            paths.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
            return paths;
        }

        /// <summary>
        /// Stays true until the first RefreshData finishes, so the handler ignores the SelectedDate
        /// assignments made during setup.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Обновление данных формы.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            
            if (firstRefresh)
            {
                bool bdateSet = false;
                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH link in HospitalisationRefferal.EvvevikHospRefLinkResearchs)
                {
                    // Only the first link flagged as base operation counts. For links [plain, base
                    // with null date, base with a date], the loop stops at the second link and the
                    // fallback date is used.
                    if (link.BaseOperation.Value)
                    {
                        if (link.PlannedDate.IsNull) break;
                        calendarControl1.SelectedDate = link.PlannedDate.Value;
                        // The date label is set only here; the fallback branch leaves its text
                        // unchanged.
                        SelectDatelabel.Text = calendarControl1.SelectedDate.ToShortDateString();
                        bdateSet = true;
                        break;
                    }
                }

                if (!bdateSet)
                {
                    // Without a planned date, the calendar shows LocalConfiguration.GetDateTime(),
                    // but nothing is written to the referral.
                    calendarControl1.SelectedDate = LocalConfiguration.GetDateTime();
                }

                if (this.ForceReadOnly)
                {
                    this.calendarControl1.Enabled = false;
                }
                else
                {
                    // Available days are fetched only for an editable form; a read-only form gets
                    // a disabled calendar and no bolded dates.
                    calendarControl1.BoldedDates = GenerateAvilableDays();
                }
                // Cleared last, so later calls, including the one from the date handler, run only
                // the base refresh.
                firstRefresh = false;
            }
        }

        /// <summary>
        /// Валидация.
        /// </summary>
        /// <returns>Корректно ли заполнены данные на форме.</returns>
        public override bool IsValid()
        {
            // The base check runs first, but a missing date returns false whatever its result.
            bool bResult = base.IsValid();
            if (HospitalisationRefferal.HospitalisationDate.IsNull)
            {
                MessageBox.Show("Не выбрана дата госпитализации", "Ошибка");
                return false;
            }
            return bResult;
        }

        private DateTime[] GenerateAvilableDays()
        {
            // Division, structure bed and every link's medical service go to the process, with
            // duplicates kept. The period starts now and ends at midnight 180 days after today, so
            // from 10 March 14:00 it ends on 6 September 00:00.
            Process p = new VCLib.Common.Process("GetAvailableDaysProcess");
            p.SetParameterValue("DivisionID", HospitalisationRefferal.DivisionTo.DivisionID.Value);

            List<Guid> list = new List<Guid>();
            foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH link in HospitalisationRefferal.EvvevikHospRefLinkResearchs)
            {
                list.Add(link.MedicalService.MedicalServiceID.Value);
            }

            p.SetParameterValue("MedicalServiceIDs", list);            
            p.SetParameterValue("StructureBedID", HospitalisationRefferal.StructureBed.StructureBedID.Value);
            p.SetParameterValue("PeriodBegin", LocalConfiguration.GetDateTime());
            p.SetParameterValue("PeriodEnd", LocalConfiguration.GetDateTime().Date.AddDays(180));
            // The result is looked up by the process itself and cast to a DateTime array.
            return (System.DateTime[])p.Run()[p];
        }

        private void calendarControl1_SelectedDateChanged(object sender, VCLib.WinForms.Controls.SelectedDateChangedEventArgs e)
        {
            if (!firstRefresh)
            {
                // With the administration module loaded, any date is accepted.
                if (!AdministrationClientModule.IsLoaded())
                {
                    bool bDateIsBolded = false;
                    foreach (DateTime dt in calendarControl1.BoldedDates)
                    {
                        // DateTime.Equals compares ticks, so a bolded date matches only if the
                        // selected value has the same time of day.
                        if (!DateTime.Equals(dt, calendarControl1.SelectedDate)) continue;
                        bDateIsBolded = true;
                        break;
                    }
                    if (!bDateIsBolded)
                    {
                        MessageBox.Show("Выбор даты вне выделенного диапазона запрещен", "Информация");
                        // A rejected date leaves the referral and its links unchanged.
                        return;
                    }
                }

                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH link in HospitalisationRefferal.EvvevikHospRefLinkResearchs)
                {
                    // Every link gets the same date, not only the base-operation link.
                    link.PlannedDate.Value = calendarControl1.SelectedDate;
                }
                HospitalisationRefferal.HospitalisationDate.Value = calendarControl1.SelectedDate;
                SelectDatelabel.Text = calendarControl1.SelectedDate.ToShortDateString();

                SetDirty();
                RefreshData();
            }
        }
    }
}
