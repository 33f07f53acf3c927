/*
 * Lists the day's research appointments for the current post or room that still have no
 * diagnostics result. GetData calls SetDiagnosticsSheduleListView, which runs the query built in
 * GetRouteToDiagnostics and turns each returned entry into a row of the code-created NetGrid grid.
 * The grid and the designer list view both send selection and double-click to the same two
 * handlers. Selecting a row puts its ambulance event in the main form's info panel and refreshes
 * the pattern without reloading. A double-click reloads. Context such as date, post and room is
 * read from ARM attributes on every access.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using PriteTra.Common;
using PriteTra.Service;
using PriteTra.Service.Client;
using System.Data;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class DiagnosticsShedulePattern : MainPattern
    {
        #region Свойства

        /// <summary>
        /// Each context property is read again from the ARM attributes on every access, with no
        /// caching. The value-type properties unbox a stored object, so the attribute must hold a
        /// value of that exact type.
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST)this.GetArmAttribute("CurrentPost"); }
        }
        private DateTime CurrentDate
        {
            get { return (DateTime)this.GetArmAttribute("CurrentDate"); }
        }
        private Boolean IsTreatingDoctor
        {
            get { return (Boolean)this.GetArmAttribute("IsTreatingDoctor"); }
        }
        private DateTime CurrentDateTime
        {
            get { return (DateTime)this.GetArmAttribute("CurrentDateTime"); }
        }
        private DIVISION CurrentDivision
        {
            get { return (DIVISION)this.GetArmAttribute("CurrentDivision"); }
        }
        private OPERATION_ROOM CurrentOperationRoom
        {
            get { return (OPERATION_ROOM)this.GetArmAttribute("CurrentOperationRoom"); }
        }
        private ROOM CurrentRoom
        {
            get { return (ROOM)this.GetArmAttribute("CurrentRoom"); }
        }
        #endregion

        #region Конструктор класса

        /// <summary>
        /// Конструктор класса DiagnosticsShedulePattern 
        /// </summary>
        public DiagnosticsShedulePattern()
        {
            // Runs first so that RoutesToDiagnostickView and searchControl1 exist before the grid
            // is created and wired.
            this.InitializeComponent();

            this.NetGrid = new iGrid();
            this.NetGrid.Name = "PatientsInDivisionPatternView";
            // The grid's selection and double-click go to the same handlers as the designer list
            // view, so both views behave the same.
            this.NetGrid.SelectionChanged += new EventHandler(this.DiagnosticsShedule_SelectedIndexChanged);
            this.NetGrid.DoubleClick += new EventHandler(this.DiagnosticsShedule_DoubleClick);

            ArmExtension.SetNetGridEvents(this);
        }

        #endregion

        #region Методы

        /// <summary>
        /// Получения данных
        /// </summary>
        public override void GetData()
        {
            // Rows are loaded before the base class finishes its own data step.
            SetDiagnosticsSheduleListView();
            base.GetData();
        }

        /// <summary>
        /// Обновить шаблон
        /// </summary>
        /// <param name="needGetData">Необходима перезагрузка данных</param>
        /// <param name="needLoadingCircle">Нужна ли анимация "Загрузка"</param>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // Search targets whichever view is on screen. When the list view has no parent, the
            // grid is searched; otherwise the list view is.
            if (RoutesToDiagnostickView.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(RoutesToDiagnostickView);
        }

        /// <summary>
        /// Включает кнопки на панели быстрого доступа
        /// </summary>
        public override void SetActionEnable()
        {
            // The base class sets the default button states first. Afterwards, only items of the
            // four listed action types, in any group, are forced on.
            base.SetActionEnable();

            foreach (var actionGroup in this.UpperMenu.Groups)
            {
                foreach (var actionItem in actionGroup.Value.Items)
                {
                    if (actionItem.Type == typeof(SettingsDivisionAction) 
                        || actionItem.Type == typeof(PrintSevenFormAction)
                        || actionItem.Type == typeof(ExecutionAppointmentAction)
                        || actionItem.Type == typeof(PrintOperationPlanAction))
                    {
                        actionItem.Enabled = true;
                    }
                }
            }
        }
        private PriteTra.Common.QueryResult GetRouteToDiagnostics()
        {
            // The query returns ENTRY_TO_MEDSERVICE entries. All conditions added to cri are
            // combined into one filter.
            var qry = new PriteTra.Expression.Query("AKUZ.ENTRY_TO_MEDSERVICE");

            var cri = new Criteria();
            // Keeps only entries whose medical service type inherits from AKUZ.RESEARCH.
            cri.Add(new Criterion(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.RESEARCH"), CriterionOperator.InheritedFrom));

            // Filters on the research kind of the service, reached through the entry's route
            // record read as ROUTE_TO_DIAGNOSTICS.
            cri.Add(new Criterion(new Path(ENTRY_TO_MEDSERVICE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sichResearchKind), new ConstOperand(0)));

            // Диапазон дат
            var cri_dats = new Criteria(ConditionType.And);
            // This and the next criterion form a half-open day range. For CurrentDate 14:30 on
            // some day, entries from 00:00 that day up to, but not including, 00:00 the next day
            // match.
            cri_dats.Add(new Criterion(new Path((Step)ENTRY_BASE.siaEntryDate), new ConstOperand(this.CurrentDate.Date), CriterionOperator.GreaterOrEqual));
            cri_dats.Add(new Criterion(new Path((Step)ENTRY_BASE.siaEntryDate), new ConstOperand(this.CurrentDate.Date.AddDays(1)), CriterionOperator.Less));

            cri.Add(cri_dats);


            // условия на кабинет
            var cri_resource = new Criteria(ConditionType.Or);
            // An entry matches if its resource is the current post or the current room. When
            // CurrentRoom is null, only the post is checked.
            cri_resource.Add(new Criterion(new Path((Step)ENTRY_BASE.sipResource), new BaseObjectOperand(this.CurrentPost)));
            if (this.CurrentRoom != null)
                cri_resource.Add(new Criterion(new Path((Step)ENTRY_BASE.sipResource), new BaseObjectOperand(this.CurrentRoom)));
            cri.Add(cri_resource);

            // первый прием по исследованию
            var cri_notExists = new CriterionExists();
            // Not is set, so an entry is dropped when a matching DIAGNOSTICS_RESULTS exists. Only
            // appointments with no recorded result remain.
            cri_notExists.Not = true;
            cri_notExists.EntityName = "AKUZ.DIAGNOSTICS_RESULTS";

            var cri_notExistsCondition = new Criteria();
            // OwnerQueryLevel = 1 makes each right-hand path refer to the outer entry. A result
            // matches only if all four values agree: post, posting date (equal to the entry date),
            // research and ambulance event.
            cri_notExistsCondition.Add(new Criterion(new Path((Step)MEDICAL_RECORD.sipPost), new Path((Step)ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
            cri_notExistsCondition.Add(new Criterion(new Path((Step)AMBULANCE_CARD_RECORD.siaPostingDate), new Path((Step)ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
            cri_notExistsCondition.Add(new Criterion(new Path((Step)DIAGNOSTICS_RESULTS.sipResearch), new Path((Step)ENTRY_TO_MEDSERVICE.sipMedicalService) { OwnerQueryLevel = 1 }));
            cri_notExistsCondition.Add(new Criterion(new Path((Step)AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new Path((Step)ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));

            cri_notExists.Condition = cri_notExistsCondition;

            cri.Add(cri_notExists);

            qry.Condition = cri;

            LexemList localPoints = new LexemList();
            // Collects the exchange point IDs linked to the current post, which is read as a
            // RESOURCE. Each link's ID is read through Value.
            foreach (RESOURCE_EXCHANGE_POINT_LINK item in ((RESOURCE)CurrentPost).ResourceExchangePointLinks)
            {
                localPoints.Add(new ConstOperand(item.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID.Value));
            }

            // With no linked points, this filter is skipped and routes are not limited by exchange
            // point. Otherwise a route passes if any of the three OR conditions holds. The middle
            // condition checks its point ID against the collected list.
            if (localPoints.Count > 0)
            {
                var cri_time = new Criteria(ConditionType.Or);
                cri_time.Add(new Criterion(new Path((Step)ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sipPointExchangeClinicaldocument), new BaseObjectOperand("AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT")));
                cri_time.Add(new Criterion(new Path((Step)ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), localPoints, CriterionOperator.In));
                cri_time.Add(new Criterion(new Path((Step)ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain), true));
                cri.Add(cri_time);
            }

            // атрибуты
            qry.ReturnAttributes = new PathsCollection();
            // These return attributes load the fields the row builder reads later. Examples are
            // time or turn, room name, MKB code, diagnosis, referring division, research code and
            // patient age and name.
            qry.ReturnAttributes.Add(new Path((Step)ENTRY_AMBULANCE.siaTimeOrTurn));
            qry.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaMkb));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRouteDate));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaDiagnosis));

            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipRoutingDivision));

            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));

            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipIcmService));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, BaseObject.SSDisplayName));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntName));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
            qry.ReturnAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaCalcNumberIB));

            // загрузка
            PriteTra.Common.QueryResult result = qry.Run();

            // сортировка
            result.Sort(new LexemList(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRouteDate)));

            return result;

        }
        /// <summary>
        /// Заполнение ListView
        /// </summary>
        private void SetDiagnosticsSheduleListView()
        {
            // Grid preferences are applied before any rows are added.
            ArmExtension.SetPreferenceNetGrid(this, RoutesToDiagnostickView);
            
            // Each element of the query result is cast to ENTRY_TO_MEDSERVICE, the entity the
            // query selects.
            foreach (ENTRY_TO_MEDSERVICE entry in this.GetRouteToDiagnostics())
            {
                // The first cell is the time or turn, under the admission date and ticket column.
                // The cells added next follow the remaining six headers in order.
                ListViewItem item = new ListViewItem(entry.TimeOrTurn.Value);
                
                ROUTE_TO_DIAGNOSTICS prescription = entry.AmbulanceRecord as ROUTE_TO_DIAGNOSTICS;
                // If the record is not a ROUTE_TO_DIAGNOSTICS, the row keeps only its first cell
                // and no Tag, yet it is still added.
                if (prescription != null)
                {
                    item.SubItems.Add(prescription.RoutingDivision.Name.Value);
                    item.SubItems.Add(prescription.AmbulanceCard.Patient.cFIO);
                    item.SubItems.Add(prescription.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                    // Joins code and text with a dot. An MKB code J18 and diagnosis text Pneumonia
                    // give "J18.Pneumonia". The research cell is built the same way from code and
                    // name.
                    item.SubItems.Add(prescription.Mkb.Value + "." + prescription.Diagnosis.Value);
                    item.SubItems.Add(prescription.Research.Code.Value + "." + prescription.Research.Name.Value);
                    // Only a ROOM resource has a name to show. A post resource shows "---".
                    item.SubItems.Add(entry.Resource is ROOM ? ((ROOM)entry.Resource).Name.Value : "---");
                    // Stores the prescription with the row, so a selected row can be mapped back
                    // to its route.
                    item.Tag = prescription;
                }

                NetGrid.AddRowNetGrid(item);
            }

            // Built once, after every row has been added.
            NetGrid.FillWithDataTable();

            // Saved view settings are restored after the grid is filled.
            ArmExtension.RestoreSettings(this);

            // Assigning a space first makes the second assignment differ from the previous value,
            // even when the search box text is unchanged. The current filter is then set anew on
            // the fresh rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }


        /// <summary>
        /// Вызывает при выборе строки в ListView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiagnosticsShedule_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the grid's selected object, whichever view raised the event.
            this.SelectedObject = this.NetGrid.GetSelectedObject();


        	if (this.SelectedObject != null)
        	{
        		// A route shows its own ambulance event in the info panel. Any other object is
        		// read as DIAGNOSTICS_RESULTS, and that result's event is shown instead.
        		ROUTE_TO_DIAGNOSTICS hospitalized = this.SelectedObject as ROUTE_TO_DIAGNOSTICS;
        		if (hospitalized != null)
        		{
					this.SelectedObject = hospitalized;
					
        			this.ARMMainForm.SetInfoPanel(hospitalized.AmbulanceEvent);
        		}
        		else
        		{
        			DIAGNOSTICS_RESULTS res = this.SelectedObject as DIAGNOSTICS_RESULTS;
					this.SelectedObject = res;
					
					this.ARMMainForm.SetInfoPanel(res.AmbulanceEvent);
        		}
        		
                // Refreshes without reloading data but with the loading animation. Through the
                // override, this also points the search control at the visible view again.
                RefreshPattern(false, true);
        	}
        }



        /// <summary>
        /// Двойное нажатие мыши по строке в списке пациентов на данном отделении
        /// </summary>
        private void DiagnosticsShedule_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reloads the data. needLoadingCircle keeps its default of true.
            RefreshPattern(true);
        }

        /// <summary>
        /// Вывод информации о палатах
        /// </summary>
        private void RoomIncludecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the list fully, including a new query run and preference restore.
            this.SetDiagnosticsSheduleListView();            
        }



        #endregion


    }
}
