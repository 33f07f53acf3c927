/*
 * Shows, for one division and one date, the hospitalisation referral links and routes to operation
 * in a grid, and lets the user edit a referral or place an operation into the operating plan. The
 * constructor picks the caption and the data source from the view type string: "Hospitalisations"
 * reads referral links only, "Operations" reads routes only, and any other value reads both,
 * filtered by a medical service name equal to that string. GetRefferals() clears the grid,
 * collects objects from the two query helpers into one list, then writes one coloured row per
 * object and keeps the object in the row Tag. The double-click and context-menu handlers read that
 * Tag, run an external form or process, and then reload the grid; the admin menu item toggles a
 * flag that is passed to the placement process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using PELVETEC.Common;
using VCLib.Common;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
    public partial class HospitalisationPlanEditorDetailsForm : BaseForm
    {
        /// <summary>
        /// The division and date passed to the constructor; both queries filter on them, and in
        /// this class they are assigned only in the constructor.
        /// </summary>
        private DIVISION _division;
        private DateTime _date;
        /// <summary>
        /// Holds "Hospitalisations", "Operations" or a medical service name; filterEnable is set to
        /// true only in the third case.
        /// </summary>
        private string viewtype;
        private bool filterEnable;
        /// <summary>
        /// Set by AdminMenuItem_CheckedChanged and passed as the "Always" parameter each time the
        /// operation placement process runs.
        /// </summary>
        private bool ImSuperAdmin;
        
        /// <summary>
        /// The fields read by the query helpers (viewtype, filterEnable, _division, _date) are all
        /// assigned before CreateColumns and GetRefferals run at the end, so the first load already
        /// uses the right filter.
        /// </summary>
        public HospitalisationPlanEditorDetailsForm(string _type, DIVISION division,DateTime date)
        {
            InitializeComponent();
            viewtype = _type;
            if (viewtype == "Hospitalisations")
            {
                caption = "Список направленных на госпитализацию";
            }
            else if (viewtype == "Operations")
            {
                caption = "Список направленных на оперативное лечение";
            } else
            {
                caption = "Список направленных на оперативное лечение c фильтром - " + viewtype;
                filterEnable = true;
            }
            #region Проверка на наличие модуля "Администрирование"
            // The admin menu item is disabled in the designer and is enabled only here, so
            // ImSuperAdmin can become true only when the administration module is loaded.
            if (AdministrationClientModule.IsLoaded())
            {
                AdminMenuItem.Enabled = true;
            }
            #endregion
            DivisionLinkBox.Entity = "AKUZ.DIVISION";
            CurrentDatebutton.Text = "Текущая дата:" + date.ToShortDateString();
            // Restricts the division picker to divisions of the local branch; the picker is
            // read-only, so it only displays the division passed in.
            DivisionLinkBox.HiddenFilter = new Criterion(new Path(DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch));
            DivisionLinkBox.SelectedObject = division;
            DivisionLinkBox.Refresh();
            _division = division;
            _date = date;
            // The columns must exist before GetRefferals() writes cells by the fixed indexes 0 to
            // 6.
            CreateColumns();
            GetRefferals();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the caption assigned in the
        /// constructor replaces this empty default.
        /// </summary>
        private string caption = string.Empty;
        public override string Caption
        {
            get
            {
                return caption;
             }
        }

        /// <summary>
        /// Rebuilds the grid from scratch by clearing columns, rows and header, then appending
        /// seven columns one at a time. GetRefferals() writes cells by position, so the order set
        /// here (referrer, hospitalisation date, planned operation date, name, operation, approved
        /// date, hospitalisation status) must stay in step with it.
        /// </summary>
        private void CreateColumns()
        {

            // A single bold style instance is shared by all seven columns.
            iGCellStyle CellStyle1 = new iGCellStyle();

            CellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            CellStyle1.ReadOnly = iGBool.False;

            GridListView.Cols.Count = 0;
            GridListView.Rows.Count = 0;
            GridListView.Header.Reset();

            // Incrementing Count appends one column, so its index equals the previous count: the
            // first column is 0 and the seventh is 6.
            GridListView.Cols.Count++;
            GridListView.Header.Cells[0, 0].Value = "Направитель";
            GridListView.Cols[0].Width = 150;
            GridListView.Cols[0].CellStyle = CellStyle1;


            GridListView.Cols.Count++;
            GridListView.Header.Cells[0, 1].Value = "Дата госпитализации";
            GridListView.Cols[1].CellStyle = CellStyle1;

            GridListView.Cols.Count++;
            GridListView.Header.Cells[0, 2].Value = "Запланированная дата операции";
            GridListView.Cols[2].CellStyle = CellStyle1;


            GridListView.Cols.Count++;
            GridListView.Header.Cells[0, 3].Value = "ФИО";
            GridListView.Cols[3].CellStyle = CellStyle1;

            GridListView.Cols.Count++;
            GridListView.Header.Cells[0, 4].Value = "Операция";
            GridListView.Cols[4].CellStyle = CellStyle1;

            GridListView.Cols.Count++;
            GridListView.Header.Cells[0, 5].Value = "Утв.дата";
            GridListView.Cols[5].CellStyle = CellStyle1;

            GridListView.Cols.Count++;
            GridListView.Header.Cells[0, 6].Value = "Госпитализация";
            GridListView.Cols[6].CellStyle = CellStyle1;

            GridListView.Cols[0].Width = 150;

        }

        /// <summary>
        /// Clears all rows, then fills one row per collected object, choosing the cell contents and
        /// the row colour by the object's runtime type.
        /// </summary>
        private void GetRefferals()
        {
            GridListView.Rows.Count = 0;
            List<BaseObject> baseObjects = new List<BaseObject>();
            if (viewtype == "Hospitalisations")
            {
                GetRefferals(baseObjects);
            }
            else if (viewtype == "Operations")
            {
                GetRoutes(baseObjects);
            }
            else
            {
                // In the filtered view, referral links come first and routes follow; each helper
                // sorts only its own group, so the combined list is not sorted as a whole.
                GetRefferals(baseObjects);
                GetRoutes(baseObjects);
            }
            // i is the grid row index and advances in step with ind, so row i always shows
            // baseObjects[ind].
            int i = 0;
            for (int ind = 0; ind < baseObjects.Count; ind++)
            {
                //Цвет строки
                Color color = Color.LightPink;
                // The row is added before its cells are written so that Rows[i] exists; the Tag
                // stores the object for the double-click and menu handlers.
                GridListView.Rows.Count++;
                GridListView.Rows[i].Tag = baseObjects[ind];
                // For referral links, the state comes from the referral's emergency event. With no
                // event, the row is pink if a cancellation exists and yellow otherwise, and column
                // 1 shows the referral's planned date. With an event, the row is green and column
                // 1 shows the registration's movement date.
                if (baseObjects[ind] is EVVEVIK_HOSP_REF_LINK_RESEARCH)
                {
                    EVVEVIK_HOSP_REF_LINK_RESEARCH linkResearch = baseObjects[ind] as EVVEVIK_HOSP_REF_LINK_RESEARCH;
                    GridListView.Cells[i, 0].Value = linkResearch.EvvevikHospitalizationReferral.LpuMainFrom.Name.Value;
                    EMERGENCY_EVENT movement = (EMERGENCY_EVENT)linkResearch.EvvevikHospitalizationReferral.GetAttribute(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent);

                    if (movement == null)
                    {
                        if (linkResearch.EvvevikHospitalizationReferral.CancelHospitalizationReferral != null)
                        {
                            color = Color.LightPink;
                            GridListView.Cells[i, 6].Value = "Отказано";
                        }
                        else
                        {
                            color = Color.LightYellow;
                            GridListView.Cells[i, 6].Value = "Не госпитализирован";
                        }
                        GridListView.Cells[i, 1].Value = linkResearch.EvvevikHospitalizationReferral.PlannedDate.Value.ToShortDateString();
                    }
                    else
                    {
                        color = Color.LightGreen;
                        // The movement date is not among the query's return paths, so it is added
                        // to the event's fetch attributes and fetched before being read.
                        movement.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration,MOVEMENT.siaMovementDate));
                        movement.Fetch(false);
                        GridListView.Cells[i,1].Value = ((MOVEMENT)movement.MedicalcardRegistration).MovementDate.Value.ToShortDateString();
                        GridListView.Cells[i, 6].Value = "Госпитализирован";
                    }
                    // Column 2 shows the link's own planned date, not the referral's.
                    GridListView.Cells[i, 2].Value = linkResearch.PlannedDate.Value.ToShortDateString();
                    // Builds the last name followed by initials. For example, last name L, first
                    // name "Ab" and an empty father name trace to "L A.?."; a one-letter first
                    // name is appended whole, followed by a dot.
                    StringBuilder name = new StringBuilder();
                    name.Append(linkResearch.EvvevikHospitalizationReferral.LastName.Value);
                    name.Append(" ");
                    if (linkResearch.EvvevikHospitalizationReferral.FirstName.IsEmpty)
                    {
                        name.Append("?.");
                    }
                    else
                    {
                        if (linkResearch.EvvevikHospitalizationReferral.FirstName.Value.Length > 1)
                            name.Append(linkResearch.EvvevikHospitalizationReferral.FirstName.Value.Substring(0, 1));
                        else
                            name.Append(linkResearch.EvvevikHospitalizationReferral.FirstName.Value);
                        name.Append(".");
                    }
                    if (linkResearch.EvvevikHospitalizationReferral.FatherName.IsEmpty)
                    {
                        name.Append("?.");
                    }
                    else
                    {
                        if (linkResearch.EvvevikHospitalizationReferral.FatherName.Value.Length > 1)
                            name.Append(linkResearch.EvvevikHospitalizationReferral.FatherName.Value.Substring(0, 1));
                        else
                            name.Append(linkResearch.EvvevikHospitalizationReferral.FatherName.Value);
                        name.Append(".");
                    }
                    GridListView.Cells[i, 3].Value = name.ToString();
                    GridListView.Cells[i, 4].Value = linkResearch.MedicalService.Name.Value;
                    // For referrals, column 5 shows the linked planned operation's time when there
                    // is one, and otherwise the not-approved text.
                    if (linkResearch.EvvevikHospitalizationReferral.PlannedOperation != null)
                    {
                        GridListView.Cells[i, 5].Value = linkResearch.EvvevikHospitalizationReferral.PlannedOperation.OperationTime.Value.ToString();
                    }
                    else
                    {
                        GridListView.Cells[i, 5].Value = "Не утверждена";
                    }
                } else
                    if (baseObjects[ind] is ROUTE_TO_OPERATION)
                {
                    // Route rows are always green and marked as hospitalised. Since there is no
                    // referrer, column 0 gets dashes. Column 1 is read through explicit casts of
                    // the ambulance event to EMERGENCY_EVENT and of its registration to MOVEMENT.
                    ROUTE_TO_OPERATION routeToOperation=baseObjects[ind] as ROUTE_TO_OPERATION;
                    color = Color.LightGreen;
                    GridListView.Cells[i, 0].Value = "---------"; //направитель не указан
                    GridListView.Cells[i, 1].Value = ((MOVEMENT)((EMERGENCY_EVENT)routeToOperation.AmbulanceEvent).MedicalcardRegistration).MovementDate.Value.ToShortDateString();
                    GridListView.Cells[i, 6].Value = "Госпитализирован";
                    GridListView.Cells[i, 2].Value = routeToOperation.OperationPlannedDate.Value.ToShortDateString();
                    StringBuilder name = new StringBuilder();
                    name.Append(routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.LastName.Value);
                    name.Append(" ");
                    if (routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.FirstName.IsEmpty)
                    {
                        name.Append("?.");
                    }
                    else
                    {
                        if (routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value.Length > 1)
                            name.Append(routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value.Substring(0, 1));
                        else
                            name.Append(routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value);
                        name.Append(".");
                    }
                    if (routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.FatherName.IsEmpty)
                    {
                        name.Append("?.");
                    }
                    else
                    {
                        if (routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value.Length > 1)
                            name.Append(routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value.Substring(0, 1));
                        else
                            name.Append(routeToOperation.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value);
                        name.Append(".");
                    }
                    GridListView.Cells[i, 3].Value = name.ToString();
                    GridListView.Cells[i, 4].Value = routeToOperation.MedicalService.Name.Value;
                    // For routes, column 5 shows the plan date of the division day plan, whereas
                    // referral rows show the operation time.
                    if (routeToOperation.PlannedOperation!=null)
                    {
                        GridListView.Cells[i, 5].Value = routeToOperation.PlannedOperation.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value.ToString();
                    }
                    else
                    {
                        GridListView.Cells[i, 5].Value = "Не утверждена";
                    }
                }
                // All seven cells get the row colour. An object of neither type would still get a
                // row, with the Tag and the default pink colour but no values.
                GridListView.Cells[i, 0].BackColor = color;
                GridListView.Cells[i, 1].BackColor = color;
                GridListView.Cells[i, 2].BackColor = color;
                GridListView.Cells[i, 3].BackColor = color;
                GridListView.Cells[i, 4].BackColor = color;
                GridListView.Cells[i, 5].BackColor = color;
                GridListView.Cells[i, 6].BackColor = color;
                i++;
            }
        }

        /// <summary>
        /// Appends the research links of referrals that match all of the following: no emergency
        /// event, target division equal to _division, and either a hospitalisation date equal to
        /// _date or at least one link with a planned date of _date (and, in the filtered view, a
        /// service named viewtype). The child-exists test only selects referrals; every link of a
        /// selected referral is appended, including links with other dates or services.
        /// </summary>
        private void GetRefferals(List<BaseObject> baseObjects)
        {
            Query query = new Query(EVVEVIK_HOSPITALIZATION_REFERRAL._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, new ConstOperand(null)));
            criteria.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.siaDivisionID), new ConstOperand(_division.DivisionID.Value)));
            // An OR group, so a referral matches through either its hospitalisation date or a
            // qualifying child link.
            Criteria criteria2 = new Criteria(ConditionType.Or);
            criteria2.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate), new ConstOperand(_date)));
            CriterionChildExists criterionChildExists = new CriterionChildExists();
            criterionChildExists.EntityName = EVVEVIK_HOSP_REF_LINK_RESEARCH._Entity;
            criterionChildExists.Path = new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs);
            Criteria critera3 = new Criteria();
            critera3.Add(new Criterion(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate, new ConstOperand(_date)));
            if (filterEnable)
            {
                critera3.Add(new Criterion(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName), new ConstOperand(viewtype)));
            }
            criterionChildExists.Condition = critera3;
            criteria2.Add(criterionChildExists);

            criteria.Add(criteria2);

            query.Condition = criteria;
            // The return paths request the referral and link attributes that the grid rows read.
            PathsCollection pathsCollection = new PathsCollection();
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom, LPU_MAIN.siaName));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation, PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent));
            pathsCollection.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
            query.ReturnAttributes.Add(pathsCollection);
            QueryResult queryResult = query.Run();
            

            // Referrals are sorted by their planned date before flattening; within each referral,
            // links keep their collection order.
            queryResult.Sort(new LexemList(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate));
            foreach (EVVEVIK_HOSPITALIZATION_REFERRAL evvevik in queryResult)
            {
                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH evvevikHospLink in evvevik.EvvevikHospRefLinkResearchs)
                {
                    baseObjects.Add(evvevikHospLink);
                }
            }
        }

        /// <summary>
        /// Appends routes whose routing division ID equals _division's ID and whose operation
        /// planned date equals _date, also matching the service name in the filtered view, sorted
        /// by the planned date.
        /// </summary>
        private void GetRoutes(List<BaseObject> baseObjects)
        {
            Query query = new Query(ROUTE_TO_OPERATION._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaDivisionID), new ConstOperand(_division.DivisionID.Value)));
            criteria.Add(new Criterion(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate), new ConstOperand(_date)));
            if (filterEnable)
            {
                criteria.Add(new Criterion(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName), new ConstOperand(viewtype)));
            }
            query.Condition = criteria;
            PathsCollection pathsCollection = new PathsCollection();
            pathsCollection.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate));
            pathsCollection.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            pathsCollection.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));
            pathsCollection.Add(new Path(ROUTE_TO_OPERATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            pathsCollection.Add(new Path(ROUTE_TO_OPERATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            pathsCollection.Add(new Path(ROUTE_TO_OPERATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            pathsCollection.Add(new Path(ROUTE_TO_OPERATION.sipAmbulanceEvent));
            query.ReturnAttributes.Add(pathsCollection);
            QueryResult queryResult = query.Run();
            queryResult.Sort(new LexemList(ROUTE_TO_OPERATION.siaOperationPlannedDate));
            foreach (ROUTE_TO_OPERATION routeToOperation in queryResult)
            {
                baseObjects.Add(routeToOperation);
            }
        }

        /// <summary>
        /// Acts only when the current row holds a referral link. The referral is cloned and the
        /// clone is opened in the "FastHospitalisation" form process. A null result leaves the
        /// original untouched; otherwise the edits are merged back with overwrite, saved, and the
        /// grid is reloaded.
        /// </summary>
        private void GridListView_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            if (GridListView.SelectedRows.Count > 0 && GridListView.SelectedRows[0].Tag != null && GridListView.CurRow.Tag is EVVEVIK_HOSP_REF_LINK_RESEARCH)
            {
                EVVEVIK_HOSPITALIZATION_REFERRAL evvevik = ((EVVEVIK_HOSP_REF_LINK_RESEARCH)GridListView.CurRow.Tag).EvvevikHospitalizationReferral;
                EVVEVIK_HOSPITALIZATION_REFERRAL outEvvevik = evvevik.Clone() as EVVEVIK_HOSPITALIZATION_REFERRAL;
                outEvvevik = OpenFormProcess.Run(outEvvevik, true, "FastHospitalisation", this) as EVVEVIK_HOSPITALIZATION_REFERRAL;
                if (outEvvevik != null)
                {
                    evvevik.MergeFrom(outEvvevik, MergeOverwriteMode.Overwrite);
                    evvevik.ArmSave(ArmExtension.ArmSaveMode.Merge);
                    GetRefferals();
                }
            }
        }

        /// <summary>
        /// Runs "InsertOperationProcess" for the current row, passing ObjectID and EntityName from
        /// either the route or the referral, plus OpDate and Always, then reloads the grid.
        /// </summary>
        private void InPlaceOperationMenuItem_Click(object sender, EventArgs e)
        {
            if (GridListView.SelectedRows.Count > 0 && GridListView.SelectedRows[0].Tag != null)
            {
                EVVEVIK_HOSP_REF_LINK_RESEARCH linkResearch = GridListView.CurRow.Tag as EVVEVIK_HOSP_REF_LINK_RESEARCH;
                EVVEVIK_HOSPITALIZATION_REFERRAL evvevik = linkResearch != null ? linkResearch.EvvevikHospitalizationReferral : null;
                Process process = new Process("InsertOperationProcess");
                // date is used only as OpDate and in the failure message; it keeps its initial
                // value when a referral has no links.
                DateTime date = new DateTime(2020, 1, 1);
                if (evvevik == null)
                {
                    ROUTE_TO_OPERATION r = GridListView.CurRow.Tag as ROUTE_TO_OPERATION;
                    process.SetParameterValue("ObjectID", r.MedicalRecordID.Value);
                    process.SetParameterValue("EntityName", r.Description.Name);
                    // If the planned day equals today's date on the LocalConfiguration clock, the
                    // current date and time is passed; otherwise the planned date is passed at
                    // midnight. For example, a route planned for tomorrow passes tomorrow at
                    // 00:00.
                    date = r.OperationPlannedDate.Value.Date;
                    if (LocalConfiguration.GetDateTime().Date == date)
                    {
                        process.SetParameterValue("OpDate", LocalConfiguration.GetDateTime());
                    }
                    else
                    {
                        process.SetParameterValue("OpDate", date);
                    }
                }
                else
                {
                    if (evvevik.EvvevikHospRefLinkResearchs.Count > 0)
                    {
                        process.SetParameterValue("ObjectID", evvevik.EvvevikHospitalizationReferralID.Value);
                        process.SetParameterValue("EntityName", evvevik.Description.Name);
                        // For a referral, only the first link's planned date is used, even if the
                        // selected row shows a different link.
                        date = (evvevik.EvvevikHospRefLinkResearchs[0] as EVVEVIK_HOSP_REF_LINK_RESEARCH).PlannedDate.Value.Date;
                        if (LocalConfiguration.GetDateTime().Date == date)
                        {
                            process.SetParameterValue("OpDate", LocalConfiguration.GetDateTime());
                        }
                        else
                        {
                            process.SetParameterValue("OpDate", date);
                        }
                    }
                }
                // Always is passed on every run, whichever branch above was taken.
                process.SetParameterValue("Always", ImSuperAdmin);
                // The run result is indexed by the process and cast to bool; false shows a message
                // with the date that was tried. The grid is reloaded whether or not the placement
                // succeeded.
                if (!(bool)process.Run()[process])
                {
                    MessageBox.Show("Невозможно разместить операцию " + date.ToShortDateString(), "Информация");
                }
                GetRefferals();
            }
        }

        /// <summary>
        /// Checking the item turns the background red as a visible sign of admin mode and sets the
        /// flag that the next placement run reads; unchecking restores the system colour and clears
        /// the flag.
        /// </summary>
        private void AdminMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (AdminMenuItem.Checked)
            {
                BackColor = Color.Red;
                ImSuperAdmin = true;
            }
            else
            {
                BackColor = SystemColors.Control;
                ImSuperAdmin = false;
            }
        }
    }
}
