/*
 * Shows a journal of incoming hospitalization referrals that still have neither a hospitalization
 * date nor an approved date, as a searchable grid. GetData calls IncomingPatientView, which builds
 * the query from the workspace context and the current division, runs it, and turns each referral
 * into a row with a computed status and the referral kept in its Tag. Selecting a row makes that
 * referral the SelectedObject and shows it on the info panel. Double-clicking edits a clone in a
 * form and merges any returned result back. The cancelled-referrals checkbox and the double-click
 * refresh with needGetData set, while selection refreshes without it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Expressions;
using PriteTra.Common;
using VCLib.Crypto;
using VMP.Entities;
using STOR.Client;
using System.Security.Cryptography;
using VMP.Client;
using AKUZ.Common;
using System.Drawing;
using VCLib.WinForms.Controls;
using PriteTra.Processes.UI;
using EHR.Entities;
using PriteTra.Expression.Fields;


namespace AKUZ.Client
{
    public class IncomingRoutesUnCheckedPattern : MainPattern
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Search box that RefreshPattern binds either to NetGrid or to the designer list view,
        /// depending on which one is in use.
        /// </summary>
        private SearchControl searchControl1;
        /// <summary>
        /// Designer list view whose ten columns set the layout for the rows built in
        /// IncomingPatientView.
        /// </summary>
        private ScallableListView scallableListView1;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        /// <summary>
        /// When unchecked, cancelled referrals are filtered out of the query; toggling it triggers
        /// a full reload.
        /// </summary>
        private WinUICheckBox OtmenacheckBox;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist before the grid is created
        /// and wired.
        /// </summary>
        public IncomingRoutesUnCheckedPattern()
        {
            this.InitializeComponent();

            // Грид
            this.NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.NetGrid.Name = "IncomingRoutesUnCheckedView";
            // Selection and double-click on the grid drive SelectedObject, the info panel and
            // editing.
            this.NetGrid.SelectionChanged += new EventHandler(ListView_SelectedIndexChanged);
            this.NetGrid.DoubleClick += new EventHandler(ListView_DoubleClick);

            this.SetNetGridEvents();
        }

        #region Получение данных

        public override void GetData()
        {
            // Rebuilds the rows before the base step runs.
            this.IncomingPatientView();
            base.GetData();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // Search targets the view that is actually shown: the grid once the list view has no
            // parent, otherwise the list view.
            if (this.scallableListView1.Parent == null)
                this.searchControl1.SetSearchTypesCollection(this.NetGrid);
            else
                this.searchControl1.SetSearchTypesCollection(this.scallableListView1);
        }

        public override void SetActionEnable()
        {
            // Runs after the base logic, so the two action types below end up enabled whatever the
            // base decided.
            base.SetActionEnable();

            // Flattens the menu into one list: each group's items plus one level of their
            // IncludeItems; deeper nested items are not visited.
            var actions = new List<UpperMenuActions.ActionItem>();
            foreach (var item in UpperMenu.Groups)
            {
                foreach (var action in item.Value.Items)
                {
                    actions.Add(action);
                    if (action.IncludeItems != null)
                        actions.AddRange(action.IncludeItems);
                }
            }
            foreach (var action in actions)
            {
                if (action.Type == typeof(SettingsDivisionAction) || action.Type == typeof(PrintOperationPlanAction))
                {
                    action.Enabled = true;
                }
            }

        }

        #endregion получение данных

        #region Мета представление

        /// <summary>
        /// Журнал маршрутов пациентов
        /// </summary>
        /// <param name="needRefresh"></param>
        private void IncomingPatientView(bool needRefresh = true)
        {
            // With needRefresh false nothing happens; the only call here uses the default true.
            if (needRefresh)
            {
                // The designer list view is passed to SetPreferenceNetGrid before any row is
                // added.
                this.SetPreferenceNetGrid(this.scallableListView1);

                Query query = new Query("AKUZ.HOSPITALIZATION_REFERRAL");
                Criteria c = new Criteria();
                // In the reception workspace a referral matches when its division's branch belongs
                // to the same main organization as the current division, so every division of that
                // organization counts; elsewhere only the current division itself matches.
                if (Context == "ReceptionWorkSpace")
                {
                    var dep = ((DIVISION)GetArmAttribute("CurrentDivision"));
                    c.Add(new Criterion(new Path(REFERRAL.sipDivision,
                        DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(dep.Branch.LpuMain, null)));
                }
                else
                    c.Add(new Criterion(new Path(REFERRAL.sipDivision),
                        new BaseObjectOperand((DIVISION)GetArmAttribute("CurrentDivision"), null)));

                // Or-group: a referral passes if its bed structure code is 4 or 5, whatever its
                // planned date, or else if it meets the date window built below.
                Criteria hospOperCriteria = new Criteria(ConditionType.Or);

                Criteria typeOper = new Criteria(ConditionType.Or);
                typeOper.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaCodeMz),
                    new ConstOperand("4")));
                typeOper.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaCodeMz),
                    new ConstOperand("5")));

                hospOperCriteria.Add(typeOper);

                // Planned-date window starting at the current ARM date. In reception it ends
                // ViewDays days later; elsewhere it ends 30 days later, so with a current date of
                // 10 March a planned date of 9 April passes and 10 April does not.
                Criteria criteria = new Criteria(ConditionType.And);
                if (Context == "ReceptionWorkSpace")
                {
                    criteria.Add(
                        new Criterion( new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate),
                        new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).Date),
                        CriterionOperator.GreaterOrEqual));
                    criteria.Add(
                        new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate),
                            new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).Date.AddDays(HospitalARMSClientModule.ViewDays)),
                            CriterionOperator.LessOrEqual));
                }
                else
                {
                    criteria.Add(
                        new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate),
                        new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).Date),
                        CriterionOperator.GreaterOrEqual));
                    criteria.Add(
                       new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate),
                           new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).Date.AddDays(30)),
                           CriterionOperator.LessOrEqual));
                }
                // Part of the same And-group as the window, so this check on a null planned date
                // only applies to referrals outside bed codes 4 and 5.
                criteria.Add(
                    new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate), new ConstOperand(null), true)); 

                hospOperCriteria.Add(criteria);
                c.Add(hospOperCriteria);

                // Referrals that already have a hospitalization date or an approved date leave the
                // journal, so only those still waiting stay in it.
                c.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate), new ConstOperand(null)));
                c.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate), new ConstOperand(null)));

                // Referrals that need no consilium always pass this group; those that need one
                // must also meet the ConsiliumDecisionLink check in crNeedConsilium1.
                Criteria crNeedConsilium = new Criteria(ConditionType.Or);
                Criteria crNeedConsilium1 = new Criteria(ConditionType.And);
                crNeedConsilium1.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign, new ConstOperand(true)));
                crNeedConsilium1.Add(new Criterion(AMBULANCE_CARD_RECORD.silConsiliumDecisionLink, new ConstOperand(null), true));
                crNeedConsilium.Add(crNeedConsilium1);
                crNeedConsilium.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign), new ConstOperand(false)));
                c.Add(crNeedConsilium);

                // A referral passes if it has no emergency event, or if the movement under that
                // event's registration card has no MOVEMENTS_DIVISION_CARD child meeting
                // emDivisionCrit, because Not is set on the child-exists check.
                var moveDivisionCriteria = new Criteria(ConditionType.Or);
                moveDivisionCriteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.sipEmergencyEvent), new ConstOperand(null)));

                var childCrit = new CriterionChildExists();
                childCrit.EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD"; 
                childCrit.Not = true;
                childCrit.Path = new Path(HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration,
                    new StepAs("AKUZ.MOVEMENT"), MOVEMENT.sicMovementsDivisionCards);
                var emDivisionCrit = new Criteria();
                // The movement card scope follows the same split as the referral scope: the main
                // organization in reception, the exact division elsewhere.
                if (Context == "ReceptionWorkSpace")
                {
                    var dep = ((DIVISION)GetArmAttribute("CurrentDivision"));
                    emDivisionCrit.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision,
                        AKUZ.Entities.DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(dep.Branch.LpuMain, null)));
                }
                else
                    emDivisionCrit.Add(new Criterion(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision,
                        new BaseObjectOperand((AKUZ.Entities.DIVISION)GetArmAttribute("CurrentDivision"), null)));
                childCrit.Condition = emDivisionCrit;

                moveDivisionCriteria.Add(childCrit);
                c.Add(moveDivisionCriteria);

                // Checked box: cancelled referrals are shown too, with their status and
                // cancellation reason in the row.
                if (!this.OtmenacheckBox.Checked)
                {
                    c.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new ConstOperand(null)));
                }


                query.Condition = c;

                // Requests the attributes that the row loop reads below: patient name and birth
                // date, diagnosis, referral and planned dates, the referrer's main organization,
                // bed profile, linked operations, consilium decision and cancellation reason.
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siacFIO));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaLastName));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaBirthday));
                query.ReturnAttributes.Add(new Path(REFERRAL.siaDiagnosis));
                query.ReturnAttributes.Add(new Path(REFERRAL.siaReferralDate));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EVENT_BASE.siaEventID));
                query.ReturnAttributes.Add(new Path(REFERRAL.siaMkbCode));
                query.ReturnAttributes.Add(new Path(REFERRAL.sipLpu));
                query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
                query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign));
                query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, CANCEL_HOSPITALIZATION_REFERRAL.sichReasonCancel));
                query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs,
                    HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaBaseOperation));
                query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs,
                    HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService, BaseObject.SSDisplayName));
                query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaName));
                query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.silConsiliumDecisionLink,
                    new StepAs("AKUZ.REHABILITATION_CONSILIUM_DECISION"),
                    REHABILITATION_CONSILIUM_DECISION.sichConsiliumDecision));
                query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaName));
                query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaPatientID));

                
                QueryResult qrAllHospital = query.Run();
                // Rows are added in this order, by patient last name.
                qrAllHospital.Sort(new LexemList(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaLastName)));
                
                foreach (HOSPITALIZATION_REFERRAL hr in qrAllHospital)
                {
                    ListViewItem li = null;
                    
                    // The status text depends on the consilium flag, the decision and the
                    // cancellation link. Without a consilium need, a cancellation link gives a red
                    // cancelled status; otherwise the row is waiting for a hospitalization date.
                    if (hr.NeedConsiliumSign.Value)
                    {
                        if (hr.ConsiliumDecisionLink != null)
                        {
                            REHABILITATION_CONSILIUM_DECISION rcd = hr.ConsiliumDecisionLink as REHABILITATION_CONSILIUM_DECISION;
                            // If the link is not a REHABILITATION_CONSILIUM_DECISION, or its
                            // decision is empty, the status depends only on the cancellation link,
                            // as in the no-consilium case.
                            if (rcd != null && !rcd.ConsiliumDecision.IsNull)
                            {
                                //Не отменен 
                                if (rcd.ConsiliumDecision.Value == REHABILITATION_CONSILIUM_DECISION.ConsiliumDecision_.Исполнено)
                                {
                                    li = new ListViewItem("Ожидает дату госпитализации");
                                }
                                else //Отменен
                                {
                                    // Any decision other than Исполнено shows in red. Example: a
                                    // decision exists but no cancellation link yet, so the row
                                    // reads as waiting for the consilium to cancel the referral.
                                    if (hr.CancelHospitalizationReferral != null)
                                    {
                                        li = new ListViewItem("Отменено консилиумом");
                                    }
                                    else
                                    {
                                        li = new ListViewItem("Ожидает отмены направления консилиумом");
                                    }
                                    li.ForeColor = Color.Red;
                                }
                            }
                            else
                            {
                                if (hr.CancelHospitalizationReferral != null)
                                {
                                    li = new ListViewItem("Отменено");
                                    li.ForeColor = Color.Red;
                                }
                                else
                                {
                                    li = new ListViewItem("Ожидает дату госпитализации");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (hr.CancelHospitalizationReferral != null)
                        {
                            li = new ListViewItem("Отменено");
                            li.ForeColor = Color.Red;
                        }
                        else
                        {
                            li = new ListViewItem("Ожидает дату госпитализации");
                        }
                    }
                    // Sub-items follow the column order after Status: name, birth date, referral
                    // date, planned date, referrer organization, bed profile, diagnosis,
                    // operation, cancellation reason. Dates use the dd.MM.yyyy format.
                    li.SubItems.Add(hr.PatientBase.cFIO);
                    li.SubItems.Add(hr.PatientBase.Birthday.Value.ToString("dd.MM.yyyy"));
                    li.SubItems.Add(hr.ReferralDate.Value.ToString("dd.MM.yyyy"));

                    // A planned date can be missing for referrals that passed through the bed code
                    // 4 or 5 branch; "---" keeps the columns aligned.
                    if (hr.PreHospitalDate.IsNull)
                        li.SubItems.Add("---");
                    else
                        li.SubItems.Add(hr.PreHospitalDate.Value.ToString("dd.MM.yyyy"));

                    li.SubItems.Add(hr.Post.Division.Branch.LpuMain.Name.Value); 

                    // Referrals without a bed structure get the text "Не указан" instead of a
                    // profile name.
                    if (hr.StructureBed != null)
                    {
                        li.SubItems.Add(hr.StructureBed.Name.Value);
                    }
                    else
                    {
                        li.SubItems.Add("Не указан");
                    }
                    li.SubItems.Add(hr.Diagnosis.Value);

                    // Takes the first linked research that is marked as the base operation and has
                    // a medical service. isSet records whether one was found, so "---" fills the
                    // column otherwise.
                    bool isSet = false;
                    foreach (AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH cresearch in hr.HospitalisationRefferalLinkResearchs)
                    {
                        if(cresearch.BaseOperation.Value == true && 
                            cresearch.MedicalService != null)
                        {
                            li.SubItems.Add(cresearch.MedicalService.DisplayName);
                            isSet = true;
                            break;
                        }
                    }
                    if (!isSet)
                    {
                        li.SubItems.Add("---");
                    }

                    // Cancellation reason is shown only when a cancellation link exists;
                    // ToString(null, null) formats it.
                    if (hr.CancelHospitalizationReferral != null)
                    {
                        li.SubItems.Add(hr.CancelHospitalizationReferral.ReasonCancel.ToString(null, null));
                    }
                    else
                    {
                        li.SubItems.Add("---");
                    }
                    // The referral entity is kept on the row so that selection and double-click
                    // work with the object itself rather than the text.
                    li.Tag = hr;
                   
                    NetGrid.AddRowNetGrid(li);
                }
                
                // The grid is filled once, after all rows are queued, and saved settings are then
                // applied to it.
                NetGrid.FillWithDataTable();
                this.RestoreSettings();
                
                // A blank value is assigned first, so that setting the current search box text is
                // a real change and the filter is applied to the new rows.
                NetGrid.SearchAsType.SearchText = " ";
                NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text; 
                //первая колонка не перемещаемая 
                NetGrid.Cols[0].AllowMoving = false;
            }
        }
        #endregion мета представление
        #region Прочие события списка пациентов
        /// <summary>
        /// Выбор направления
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Anything other than a HOSPITALIZATION_REFERRAL leaves SelectedObject null, so the
            // double-click handler then does nothing.
            this.SelectedObject = this.NetGrid.GetSelectedObject();

            if (this.SelectedObject != null)
            {
                var hr = this.SelectedObject as HOSPITALIZATION_REFERRAL;
                if(hr != null)
                {
                    this.SelectedObject = hr;
                    this.ARMMainForm.SetInfoPanel(hr);
                }
                else
                {
                    this.SelectedObject = null;
                }
            }
            else
                this.SelectedObject = null;

            //это для того чтобы не делать запрос.
            this.RefreshPattern(false);
        }
        /// <summary>
        /// Открытие направления по двойному клику
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // Works only when the current selection is a referral.
            var hr = this.SelectedObject as HOSPITALIZATION_REFERRAL;
            if (hr != null)
            {
                // Editing happens on a clone; the original takes the changes through MergeFrom
                // only when the form returns a referral.
                var newHr = (HOSPITALIZATION_REFERRAL)hr.Clone();
                newHr = OpenFormProcess.Run(newHr, true,
                    "HospitalRefferalNewIncoming", this, null) as HOSPITALIZATION_REFERRAL;
                if(newHr != null)
                    hr.MergeFrom(newHr);

                // Reloads the data whether or not anything was merged.
                this.RefreshPattern(true);
            }
        }

        private void OtmenacheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox feeds the cancellation filter in IncomingPatientView, so the query is
            // run again.
            RefreshPattern(true, true);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class then
            // releases the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Columns are added to the list view in the same order as the sub-items built for each
        /// row, starting with Status and ending with the cancellation reason. columnHeader7 gets
        /// its text later and no explicit width.
        /// </summary>
        private void InitializeComponent()
        {
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.OtmenacheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // scallableListView1
            // 
            this.scallableListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader13,
            this.columnHeader3,
            this.columnHeader11,
            this.columnHeader5,
            this.columnHeader12,
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader7});
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(1176, 569);
            this.scallableListView1.TabIndex = 2;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Статус";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "ФИО";
            this.columnHeader13.Width = 88;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата рождения";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Дата направления";
            this.columnHeader11.Width = 130;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Ожидаемая дата госпитализации";
            this.columnHeader5.Width = 185;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "МО направителя";
            this.columnHeader12.Width = 115;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Профиль койки";
            this.columnHeader4.Width = 113;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Диагноз";
            this.columnHeader1.Width = 77;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Операция";
            this.columnHeader2.Width = 151;
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1182, 27);
            this.searchControl1.TabIndex = 1;
            // 
            // OtmenacheckBox
            // 
            this.OtmenacheckBox.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.OtmenacheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.OtmenacheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OtmenacheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OtmenacheckBox.Location = new System.Drawing.Point(934, 599);
            this.OtmenacheckBox.Name = "OtmenacheckBox";
            this.OtmenacheckBox.Size = new System.Drawing.Size(245, 24);
            this.OtmenacheckBox.TabIndex = 6;
            this.OtmenacheckBox.Text = "Показывать отмененные направления";
            this.OtmenacheckBox.UseVisualStyleBackColor = true;
            this.OtmenacheckBox.CheckedChanged += new System.EventHandler(this.OtmenacheckBox_CheckedChanged);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Причина отмены";
            // 
            // IncomingRoutesUnCheckedPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.OtmenacheckBox);
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "IncomingRoutesUnCheckedPattern";
            this.Size = new System.Drawing.Size(1182, 626);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
