/*
 * Builds a day-by-day summary of one division's upcoming work, starting at SelectDay, and shows
 * the details of the chosen day. GenerateCommonListViewItems runs four queries: referrals, routes
 * to operation, planned operations and division day operation plans. It merges their counts into
 * commonElements, keyed by day, fills in the missing days and writes one CommonlistView row per
 * day, tagged with its Element. Selecting a row runs CommonlistView_SelectedIndexChanged, which
 * reloads both detail lists for that date and raises SelectedDay. The double-click handlers open
 * the day plan, the plan generator or the clicked entity, then call GenerateCommonListViewItems
 * again. CurrentDivision and SelectDay filter every query, so set them before the first call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class HospitalisationPlanEditorBaseForm : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// Lower bound (inclusive) of every summary query, and the first day of the gap-filling
        /// loop, so the summary never starts before it.
        /// </summary>
        private DateTime selectDay;
        public DateTime SelectDay
        {
            set
            {
                this.selectDay = value;
            }
            get
            {
                return this.selectDay;
            }
        }
        /// <summary>
        /// Handed to LocalDivisionDayPlanGeneratorForm when the user creates a new day operation
        /// plan.
        /// </summary>
        public AKUZ.Entities.POST CurrentPost;
        /// <summary>
        /// Division that every query in this form is filtered by, through the referral's target
        /// division, the route's routing division or the day plan's division.
        /// </summary>
        public DIVISION CurrentDivision;
        /// <summary>
        /// Raised by CommonlistView_SelectedIndexChanged with the selected row's date when exactly
        /// one row is selected, and with null otherwise.
        /// </summary>
        public event SelectedDayEvent SelectedDay;
        public delegate void SelectedDayEvent(DateTime? selectedDay);

        /// <summary>
        /// Per-day totals behind one CommonlistView row; every Element created in this form gets
        /// its date set from the key it is stored under.
        /// </summary>
        private class Element
        {
            /// <summary>
            /// Planned operations for the day, counted from two sources: base-operation links of
            /// referrals and non-cancelled routes to operation.
            /// </summary>
            public int poperation = 0;
            /// <summary>
            /// Non-cancelled, non-emergency referrals whose hospitalisation falls on this day.
            /// </summary>
            public int hospitalisation = 0;
            /// <summary>
            /// PLANNED_OPERATION records whose division day plan is dated this day.
            /// </summary>
            public int uoperation = 0;
            public DateTime date = LocalConfiguration.GetDateTime().Date;
            /// <summary>
            /// True once a DIVISION_DAY_OPERATION_PLAN for the division exists on this day; it
            /// picks the row colour and the double-click action.
            /// </summary>
            public bool planExist = false;
        }
        /// <summary>
        /// SortedDictionary keeps the days in date order, so rows come out chronological whatever
        /// order the queries returned.
        /// </summary>
        private SortedDictionary<DateTime, Element> commonElements = new SortedDictionary<DateTime, Element>();
            /// <summary>
            /// Only builds the controls; the lists stay empty until GenerateCommonListViewItems is
            /// called.
            /// </summary>
            public HospitalisationPlanEditorBaseForm()
            {
                InitializeComponent();
            }

            /// <summary>
            /// Rebuilds the summary from scratch; every double-click handler calls it again after
            /// its form is closed so that the counts reflect any edits.
            /// </summary>
            public void GenerateCommonListViewItems()
            {
                // A fresh dictionary each time; reusing the old one would add the new counts on
                // top of the last run's.
                commonElements = new SortedDictionary<DateTime, Element>();

                // The detail lists and their dated labels belong to the previous selection, which
                // no longer exists once the summary rows are rebuilt.
                CommonlistView.Items.Clear();
                HospitalisationlistView.Items.Clear();
                OperationlistView.Items.Clear();
                label1.Text = "Предстоящие госпитализации";
                label2.Text = "Операции";
                // The range starts at today and grows to the latest date found, so the filled
                // range always reaches at least today. Example: today is the 10th, SelectDay is
                // the 10th, and entries fall on the 12th and 15th; the range becomes 10th–15th,
                // six rows.
                DateTime maxDate = LocalConfiguration.GetDateTime().Date;

                Query referalQuery = new Query(EVVEVIK_HOSPITALIZATION_REFERRAL._Entity);
                Criteria baseCriteria = new Criteria();
                // Only planned referrals to this division: a null emergency event marks a
                // non-emergency referral, and only hospitalisations on or after SelectDay count.
                baseCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, new BaseObjectOperand(this.CurrentDivision)));
                baseCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, new ConstOperand(null)));
                baseCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(this.SelectDay), CriterionOperator.GreaterOrEqual));
                referalQuery.Condition = baseCriteria;

                // Only these attributes are loaded; the loop below reads the hospitalisation date,
                // the cancel link and, for each linked research, its planned date and
                // base-operation flag.
                PathsCollection referalReturnAtrr = new PathsCollection();
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
                referalQuery.ReturnAttributes.Add(referalReturnAtrr);
                PriteTra.Common.QueryResult queryResult = referalQuery.Run();
                // Sorting does not change the totals, because the dictionary is keyed and ordered
                // by date anyway.
                queryResult.Sort(new LexemList(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate), new List<bool>() { true });
                foreach (EVVEVIK_HOSPITALIZATION_REFERRAL rhr in queryResult)
				{
                    // A referral with a cancel record is neither counted nor allowed to add its
                    // operation.
                    if (rhr.CancelHospitalizationReferral != null)
                        continue;
					Element doubleObj;
					// Keys use the date part only, so referrals at different times on one day
					// share a row.
					if (commonElements.TryGetValue(rhr.HospitalisationDate.Value.Date, out doubleObj))
					{
						doubleObj.hospitalisation++;
					}
					else
					{
						doubleObj = new Element();
						doubleObj.hospitalisation = 1;
						doubleObj.date = rhr.HospitalisationDate.Value.Date;
						if (maxDate < doubleObj.date)
							maxDate = doubleObj.date;
						commonElements.Add(rhr.HospitalisationDate.Value.Date, doubleObj);
					}
					
                    // A referral's base-operation link counts as a planned operation on its own
                    // planned date, which can differ from the hospitalisation date and so can
                    // create or raise a different day's row.
                    foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH link in rhr.EvvevikHospRefLinkResearchs)
                    {
                        if (link.BaseOperation.Value)
                        {
							if (commonElements.TryGetValue(link.PlannedDate.Value.Date, out doubleObj))
							{
								doubleObj.poperation++;
							}
							else
							{
								doubleObj = new Element();
								doubleObj.poperation = 1;
								doubleObj.date = link.PlannedDate.Value.Date;
								if (maxDate < doubleObj.date)
									maxDate = doubleObj.date;
								commonElements.Add(link.PlannedDate.Value.Date, doubleObj);
							}
							
                        }
                    }
                }

                Query operationQuery = new Query(ROUTE_TO_OPERATION._Entity);
                Criteria operationCriteria = new Criteria();
                // The routing-division attribute is taken from PRESCRIPTION_RECORD, and the
                // route's planned operation date must be on or after SelectDay.
                operationCriteria.Add(new Criterion(PRESCRIPTION_RECORD.sipRoutingDivision, new BaseObjectOperand(this.CurrentDivision)));
                operationCriteria.Add(new Criterion(ROUTE_TO_OPERATION.siaOperationPlannedDate, new ConstOperand(this.SelectDay), CriterionOperator.GreaterOrEqual));
                operationQuery.Condition = operationCriteria;

                PathsCollection operationReturnAtrr = new PathsCollection();
                operationReturnAtrr.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate));
                // Both sides of the relationships are loaded because HasCancelOperation checks
                // MedicalRecordLink and MedicalRecord.
                operationReturnAtrr.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                operationReturnAtrr.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));

                operationQuery.ReturnAttributes.Add(operationReturnAtrr);
                queryResult = operationQuery.Run();
                queryResult.Sort(new LexemList(ROUTE_TO_OPERATION.siaOperationPlannedDate), new List<bool>() { true });
                foreach (ROUTE_TO_OPERATION rto in queryResult)
                {
                    // A route linked to a CANCEL_OPERATION in either direction is left out of the
                    // count.
                    if (HasCancelOperation(rto))
                    {
                        continue;
                    }

					Element doubleObj;
					// Routes feed the same poperation counter as referral base operations, so the
					// column shows both kinds together.
					if (commonElements.TryGetValue(rto.OperationPlannedDate.Value.Date, out doubleObj))
					{
						doubleObj.poperation++;
					}
					else
					{
						doubleObj = new Element();
						doubleObj.poperation = 1;
						doubleObj.date = rto.OperationPlannedDate.Value.Date;
						if (maxDate < doubleObj.date)
							maxDate = doubleObj.date;
						commonElements.Add(rto.OperationPlannedDate.Value.Date, doubleObj);
					}
					
                    
                }

                Query approvedOperationQuery = new Query(PLANNED_OPERATION._Entity);
                Criteria approvedOperationCriteria = new Criteria();
                // Approved operations reach division and date through three hops:
                // PLANNED_OPERATION to its day plan, then to the division day plan, whose division
                // and date are filtered.
                approvedOperationCriteria.Add(new Criterion(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.sipDivision), new BaseObjectOperand(this.CurrentDivision)));
                approvedOperationCriteria.Add(new Criterion(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new ConstOperand(this.SelectDay), CriterionOperator.GreaterOrEqual));
                approvedOperationQuery.Condition = approvedOperationCriteria;

                PathsCollection approvedOperationReturnAtrr = new PathsCollection();
                approvedOperationReturnAtrr.Add(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
                approvedOperationQuery.ReturnAttributes.Add(approvedOperationReturnAtrr);
                queryResult = approvedOperationQuery.Run();
                queryResult.Sort(new LexemList(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate)), new List<bool>() { true });
                foreach (PLANNED_OPERATION po in queryResult)
                {
					Element doubleObj;
					// Each approved operation adds one to uoperation on its division plan's date.
					if (commonElements.TryGetValue(po.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value.Date, out doubleObj))
					{
						doubleObj.uoperation++;
					}
					else
					{
						doubleObj = new Element();
						doubleObj.uoperation = 1;
						doubleObj.date = po.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value.Date;
						if (maxDate < doubleObj.date)
							maxDate = doubleObj.date;
						commonElements.Add(po.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value.Date, doubleObj);
					}
					
                }
                #region опер блок
                // Division day operation plans are only checked for existence; several plans on
                // one day still just set planExist.
                Query operatBlock = new Query("AKUZ.DIVISION_DAY_OPERATION_PLAN");
                Criteria operatBlockCriteria = new Criteria();
                operatBlockCriteria.Add(new Criterion(new Path(DIVISION_DAY_OPERATION_PLAN.sipDivision), new BaseObjectOperand(this.CurrentDivision)));
                operatBlockCriteria.Add(new Criterion(new Path(DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new ConstOperand(this.SelectDay), CriterionOperator.GreaterOrEqual));
                operatBlock.Condition = operatBlockCriteria;

                PathsCollection operatBlockCriteriaReturnAttr = new PathsCollection();
                operatBlockCriteriaReturnAttr.Add(new Path(DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
                operatBlock.ReturnAttributes.Add(operatBlockCriteriaReturnAttr);
                queryResult = operatBlock.Run();
                queryResult.Sort(new LexemList(DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new List<bool>() { true });
                foreach (DIVISION_DAY_OPERATION_PLAN ddop in queryResult)
				{
					Element doubleObj;
					if(commonElements.TryGetValue(ddop.OperationPlanDate.Value.Date, out doubleObj))
					{
						doubleObj.planExist = true;
					}
					else
					{
						doubleObj = new Element();
						doubleObj.planExist = true;
						doubleObj.date = ddop.OperationPlanDate.Value.Date;
						if (maxDate < doubleObj.date)
							maxDate = doubleObj.date;
						commonElements.Add(ddop.OperationPlanDate.Value.Date, doubleObj);
					}
				}

                #endregion

                // Adds an empty Element for every missing day from SelectDay through maxDate, so
                // days with nothing planned still show as rows. The do-while always adds SelectDay
                // itself, even when maxDate is earlier.
                DateTime tmpDate = SelectDay;
                do
                {
                    Element doubleObj;
                    if (!commonElements.TryGetValue(tmpDate, out doubleObj))
                    {
                        doubleObj = new Element();
                        // A day added only to fill a gap has no plan, so it is coloured and
                        // handled as planless.
                        doubleObj.planExist = false;
                        doubleObj.date = tmpDate;
                        commonElements.Add(tmpDate, doubleObj);
                    }
                    tmpDate = tmpDate.AddDays(1);
                }
                while (tmpDate <= maxDate);
                foreach (KeyValuePair<DateTime, Element> rez in commonElements)
                {
                    // The Element goes into Tag so the double-click and selection handlers can
                    // read its date and planExist.
                    ListViewItem item = new ListViewItem(rez.Key.ToShortDateString());
                    Element singleE = rez.Value;
                    item.Tag = singleE;
                    if (!singleE.planExist)
                    {
                        // Days without a day operation plan are shown in pink; double-clicking one
                        // offers to create the plan.
                        item.ForeColor = Color.DeepPink;
                    }
                    // Subitem order must match the column order: hospitalisations, planned
                    // operations, approved operations.
                    item.SubItems.Add(singleE.hospitalisation.ToString());
                    item.SubItems.Add(singleE.poperation.ToString());
                    item.SubItems.Add(singleE.uoperation.ToString());
                    CommonlistView.Items.Add(item);
                }           
            }

        /// <summary>
        /// Whether any relationship of the route points to a CANCEL_OPERATION, on either side of the link.
        /// </summary>
        private static bool HasCancelOperation(ROUTE_TO_OPERATION rto)
        {
            // Relationships come from the loaded return attributes; both queries that call this
            // method request both relationship paths.
            foreach (MEDICAL_RECORD_RELATIONSHIP mrr in rto.Relationships)
            {
                if (mrr.MedicalRecordLink is CANCEL_OPERATION || mrr.MedicalRecord is CANCEL_OPERATION)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the details form for the given type, division and date, then rebuilds the summary
        /// once OpenFormProcess.Run returns.
        /// </summary>
        private void FoundRefferalByDate(string _type, DateTime date)
        {
            HospitalisationPlanEditorDetailsForm form = new HospitalisationPlanEditorDetailsForm(_type, this.CurrentDivision, date)
            {
                SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this)
            };
            OpenFormProcess.Run(form, true);
            this.GenerateCommonListViewItems();
        }

        /// <summary>
        /// Double-click on a day row: opens the existing day plan, or offers to create one when
        /// none exists.
        /// </summary>
        private void CommonlistView_DoubleClick(object sender, EventArgs e)
        {
            if (CommonlistView.SelectedItems.Count == 1)
            {
                Element selectDate = (Element)CommonlistView.SelectedItems[0].Tag;
                if (selectDate.planExist)
                {
                    // Looks up the division day plan with the same division and date as the row;
                    // Top = 1 limits the query to one record, which is opened.
                    Query diviPlanQuery = new Query(DIVISION_DAY_OPERATION_PLAN._Entity);
                    Criteria diviPlanCriteria = new Criteria();
                    diviPlanCriteria.Add(new Criterion(new Path(DIVISION_DAY_OPERATION_PLAN.sipDivision), new BaseObjectOperand(this.CurrentDivision)));
                    diviPlanCriteria.Add(new Criterion(new Path(DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new ConstOperand(selectDate.date)));
                    diviPlanQuery.Condition = diviPlanCriteria;
                    diviPlanQuery.Top = 1;
                    OpenFormProcess.Run((DIVISION_DAY_OPERATION_PLAN)diviPlanQuery.Run()[0], true, false);
                    this.GenerateCommonListViewItems();
                }
                else
                {
                    // The module setting can forbid creating a new day plan; in that case the user
                    // only gets a message.
                    if (!OperationBlockClientModule.AllowCreateOperationPlan)
                    {
                        MessageBox.Show("Открытие нового операционного дня запрещено пользовательскими настройками", "Информация");
                        return;
                    }
                    else
                    {
                        // After OK, the generator form opens with the division and date already
                        // filled in from the row.
                        if (MessageBox.Show("Создать операционный план?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            OpenFormProcess.Run(new LocalDivisionDayPlanGeneratorForm(this.CurrentPost)
                            {
                                SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this),
                                DivisionlinkBox = { SelectedObject = this.CurrentDivision },
                                dateTimePicker = { Value = selectDate.date }
                            }, true);
                            this.GenerateCommonListViewItems();
                        }
                    }
                }
            }
        }

        private void CommonlistView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by both detail lists; the sender's Name, set in the designer, tells which list
        /// was clicked.
        /// </summary>
        private void InnerlistView_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as ListView).Name == "HospitalisationlistView")
            {
                if (HospitalisationlistView.SelectedItems.Count == 1)
                {
                    // Hospitalisation list rows are always tagged with the referral itself.
                    EVVEVIK_HOSPITALIZATION_REFERRAL rhr = (EVVEVIK_HOSPITALIZATION_REFERRAL)HospitalisationlistView.SelectedItems[0].Tag;
                    // A referral already in a day plan (PlannedOperation set) cannot be opened
                    // here; the user is told to take the operation out of the day plan first.
                    if (rhr.PlannedOperation != null)
                    {
                        MessageBox.Show("В начале исключите операцию из плана операций на день", "Информация");
                    }
                    else
                    {
                        // Opened with the "FastHospitalisation" name, then the summary is rebuilt,
                        // which also empties both detail lists.
                        OpenFormProcess.Run(rhr, true, "FastHospitalisation");
                        this.GenerateCommonListViewItems();
                    }
                }  
            }
            else
            {
                if (OperationlistView.SelectedItems.Count == 1)
                {
                    // OperationlistView holds two kinds of Tag: ROUTE_TO_OPERATION items and
                    // EVVEVIK_HOSPITALIZATION_REFERRAL items. The "as" cast sorts them.
                    EVVEVIK_HOSPITALIZATION_REFERRAL rhr = OperationlistView.SelectedItems[0].Tag as EVVEVIK_HOSPITALIZATION_REFERRAL;
                    if (rhr != null)
                    {
                        if (rhr.PlannedOperation != null)
                        {
                            MessageBox.Show("В начале исключите операцию из плана операций на день", "Информация");
                        }
                        else
                        {
                            OpenFormProcess.Run(rhr, true, "FastHospitalisation");
                            this.GenerateCommonListViewItems();
                        }
                    }
                    else
                    {
                        // Any row not tagged with a referral was added from the
                        // routes-to-operation query.
                        ROUTE_TO_OPERATION rto = OperationlistView.SelectedItems[0].Tag as ROUTE_TO_OPERATION;
                        // Same rule as for referrals: a route already in a day plan is refused
                        // here.
                        if (rto.PlannedOperation != null)
                        {
                            MessageBox.Show("В начале исключите операцию из плана операций на день", "Информация");
                        }
                        else
                        {
                            // Casting null to string selects the Run overload with a string
                            // parameter, the same one used with the named form above.
                            OpenFormProcess.Run(rto, true, (string)null);
                            this.GenerateCommonListViewItems();
                        }
                    }
                }
            }
        }

       

        /// <summary>
        /// With exactly one day selected, fills both detail lists for that date and raises
        /// SelectedDay; otherwise it raises SelectedDay with null and leaves the lists unchanged.
        /// </summary>
        private void CommonlistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommonlistView.SelectedItems.Count == 1)
            {
				
                HospitalisationlistView.Items.Clear();
                OperationlistView.Items.Clear();
                Element selectDate = (Element)CommonlistView.SelectedItems[0].Tag;
                label1.Text = "Предстоящие госпитализации на " + selectDate.date.ToShortDateString();
                label2.Text = "Операции на " + selectDate.date.ToShortDateString();

                #region  Госпитализация
                Query referalQuery = new Query(EVVEVIK_HOSPITALIZATION_REFERRAL._Entity);
                Criteria baseCriteria = new Criteria();
                baseCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, new BaseObjectOperand(this.CurrentDivision)));
                baseCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, new ConstOperand(null)));
                // Unlike the summary, which uses on-or-after, this is an exact match on the row's
                // date.
                baseCriteria.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(selectDate.date)));
                referalQuery.Condition = baseCriteria;

                PathsCollection referalReturnAtrr = new PathsCollection();
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaName));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipBranchFrom, BRANCH.sipLpuMain, LPU_MAIN.siaName));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation, PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
                referalReturnAtrr.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName));
                referalQuery.ReturnAttributes.Add(referalReturnAtrr);
                PriteTra.Common.QueryResult queryResult = referalQuery.Run();
                // Rows are ordered by last name.
                queryResult.Sort(new LexemList(EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName));

                foreach (EVVEVIK_HOSPITALIZATION_REFERRAL rhr in queryResult)
                {
                    if (rhr.CancelHospitalizationReferral != null)
                        continue;
                    // Builds "Last First Father", adding a space only after text is already
                    // present. Example: last "A", no first name, father "B" gives "A", then "A ",
                    // then "A  " and finally "A  B".
                    StringBuilder sb = new StringBuilder();
                    if (!rhr.LastName.IsEmpty)
                    {
                        sb.Append(rhr.LastName.Value);
                    }
                    if (sb.Length > 0)
                    {
                        sb.Append(" ");
                    }
                    if (!rhr.FirstName.IsEmpty)
                    {
                        sb.Append(rhr.FirstName.Value);
                    }
                    if (sb.Length > 0)
                    {
                        sb.Append(" ");
                    }
                    if (!rhr.FatherName.IsEmpty)
                    {
                        sb.Append(rhr.FatherName.Value);
                    }
                    ListViewItem item = new ListViewItem(sb.ToString());
                    item.Tag = rhr;
                    // Bed profile column.
                    item.SubItems.Add(rhr.StructureBed.Name.Value);
                    // The operation column shows the base operation's service, with any other
                    // linked services in brackets. Example: base X with Y and Z gives "X(Y Z )".
                    // If more than one link is marked base, the last one read wins.
                    if (rhr.EvvevikHospRefLinkResearchs.Count > 0)
                    {
                        EVVEVIK_HOSP_REF_LINK_RESEARCH baseOperation = null;
                        StringBuilder subServices = new StringBuilder();
                        foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH rhrlr in rhr.EvvevikHospRefLinkResearchs)
                        {
                            if (rhrlr.BaseOperation.Value)
                            {
                                baseOperation = rhrlr;
                            }
                            else
                            {
                                if (subServices.Length == 0)
                                {
                                    subServices.Append("(");
                                }
                                subServices.Append(rhrlr.MedicalService.Name.Value + " ");
                            }
                        }
                        if (subServices.Length > 0)
                        {
                            subServices.Append(")");
                        }
                        if (baseOperation != null)
                        {
                            item.SubItems.Add(baseOperation.MedicalService.Name.Value + subServices.ToString());
                            // The planned date comes from the base-operation link, not the
                            // referral's hospitalisation date.
                            item.SubItems.Add(baseOperation.PlannedDate.Value.ToShortDateString());
                        }
                        else
                        {
                            item.SubItems.Add("-----");
                            item.SubItems.Add("-----");
                        }
                        if (rhr.PlannedOperation != null)
                        {
                            // The approved column shows the planned operation's OperationTime, or
                            // "Не утверждена" if there is none.
                            item.SubItems.Add(rhr.PlannedOperation.OperationTime.Value.ToString());
                        }
                        else
                        {
                            item.SubItems.Add("Не утверждена");
                        }

                    }
                    else
                    {
                        // Three placeholders keep the later subitems under their columns when the
                        // referral has no linked research.
                        item.SubItems.Add("-----");
                        item.SubItems.Add("-----");
                        item.SubItems.Add("-----");
                    }
                    // "Направлен" column: name of the main LPU of the branch the referral came
                    // from.
                    item.SubItems.Add(rhr.BranchFrom.LpuMain.Name.Value);
                    if (rhr.CancelHospitalizationReferral != null)
                    {
                        item.SubItems.Add("Отменена");
                    }
                    else
                    {
                        item.SubItems.Add("Ожидает");
                    }
                    HospitalisationlistView.Items.Add(item);
                }
                #endregion
                #region  Операции

                // Collects rows from the routes and from the referral links, so both can be sorted
                // together before display.
                List<ListViewItem> listResult = new List<ListViewItem>();
                Query operationQuery = new Query(ROUTE_TO_OPERATION._Entity);
                Criteria operationCriteria = new Criteria();
                operationCriteria.Add(new Criterion(PRESCRIPTION_RECORD.sipRoutingDivision, new BaseObjectOperand(this.CurrentDivision)));
                // Exact date match on the route's planned operation date.
                operationCriteria.Add(new Criterion(ROUTE_TO_OPERATION.siaOperationPlannedDate, new ConstOperand(selectDate.date)));
                operationQuery.Condition = operationCriteria;

                PathsCollection operationReturnAtrr = new PathsCollection();
                // Patient name and last name are reached through the route as an
                // AMBULANCE_CARD_RECORD, via its event, card and patient.
                operationReturnAtrr.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                operationReturnAtrr.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                operationReturnAtrr.Add(new Path(ROUTE_TO_OPERATION.sipStructureBed, STRUCTURE_BED.siaName));
                operationReturnAtrr.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));
                operationReturnAtrr.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
                // Protocol close time and stage data are loaded for the status column built below.
                operationReturnAtrr.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.siaCloseDateTime));
                operationReturnAtrr.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
                operationReturnAtrr.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaEndTime));
                operationReturnAtrr.Add(new Path(ROUTE_TO_OPERATION.sicRouteToOperationAddServices, ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
                operationReturnAtrr.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                operationReturnAtrr.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));

                operationQuery.ReturnAttributes.Add(operationReturnAtrr);
                queryResult = operationQuery.Run();
                queryResult.Sort(new LexemList(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName)));
                foreach (ROUTE_TO_OPERATION rto in queryResult)
                {
                    // Cancelled routes are dropped here too, so the list matches the summary
                    // count.
                    if (HasCancelOperation(rto))
                    {
                        continue;
                    }
                    // The route is treated as an AMBULANCE_CARD_RECORD to reach the patient's cFIO
                    // for the name column.
                    ListViewItem item = new ListViewItem(((AMBULANCE_CARD_RECORD)rto).AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                    item.Tag = rto;
                    item.SubItems.Add(rto.StructureBed.Name.Value);
                    StringBuilder sb = new StringBuilder();
                    sb.Append(rto.MedicalService.Name.Value);
                    // Additional services are appended in brackets after the main service, e.g.
                    // "X(Y Z )".
                    if (rto.RouteToOperationAddServices.Count > 0)
                    {
                        sb.Append("(");
                        foreach (ROUTE_TO_OPERATION_ADD_SERVICE rtoas in rto.RouteToOperationAddServices)
                        {
                            sb.Append(rtoas.MedicalService.Name.Value + " ");
                        }
                        sb.Append(")");
                    }
                    item.SubItems.Add(sb.ToString());
                    // Placeholder for the "Палата" column.
                    item.SubItems.Add("------");

                    if (rto.PlannedOperation != null)
                    {
                        item.SubItems.Add(rto.PlannedOperation.OperationTime.Value.ToString());
                    }
                    else
                    {
                        item.SubItems.Add("Не утверждена");
                    }
                    if (rto.OperationProtocol != null)
                    {
                        // The status shows the stage that GetActualStage returns. With no stage, a
                        // protocol without a close time shows "Ошибка" and a closed one shows
                        // "Протокол закрыт".
                        OPERATION_PROTOCOL_STAGE actualStage = rto.OperationProtocol.GetActualStage(false, true);
                        if (actualStage != null)
                        {
                            item.SubItems.Add(actualStage.StageType.ToString(null, null));
                        }
                        else
                        {
                            item.SubItems.Add(rto.OperationProtocol.CloseDateTime.IsNull ? "Ошибка" : "Протокол закрыт");
                        }
                    }
                    else
                    {
                        item.SubItems.Add("Нет протокола");
                    }
                    listResult.Add(item);
                }
                    
               
                // Adds referrals whose base operation is planned for this date, found through
                // their research links; their hospitalisation date may be a different day.
                Query rhrlrQuery = new Query(EVVEVIK_HOSP_REF_LINK_RESEARCH._Entity);
                Criteria rhrlrCriteria = new Criteria();
                // The division is checked on the link's referral, since the link has no division
                // of its own.
                rhrlrCriteria.Add(new Criterion(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo), new BaseObjectOperand(this.CurrentDivision)));
                rhrlrCriteria.Add(new Criterion(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate, new ConstOperand(selectDate.date)));

                rhrlrQuery.Condition = rhrlrCriteria;

                PathsCollection rhrlrReturnAtrr = new PathsCollection();
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaName));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
                rhrlrReturnAtrr.Add(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));

                rhrlrQuery.ReturnAttributes.Add(rhrlrReturnAtrr);
                queryResult = rhrlrQuery.Run();
                queryResult.Sort(new LexemList(new Path(EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral, EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName)));
                // Referral IDs already added; a referral with several matching base links gets
                // only one row.
                List<Guid> uniqueOper = new List<Guid>();
                foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH rhrlr in queryResult)
                {
                    if (rhrlr.EvvevikHospitalizationReferral.CancelHospitalizationReferral != null)
                        continue;
                    // Cancelled referrals and non-base links are skipped.
                    if (!rhrlr.BaseOperation.Value)
                        continue;
                    // The emergency-event check is made in code here, not in the query, but it
                    // keeps the same rule: only referrals without an emergency event.
                    if (rhrlr.EvvevikHospitalizationReferral.GetAttribute(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent) == null)
                    {
                        if (!uniqueOper.Contains(rhrlr.EvvevikHospitalizationReferral.EvvevikHospitalizationReferralID.Value))
                        {
                            StringBuilder sb = new StringBuilder();
                            if (!rhrlr.EvvevikHospitalizationReferral.LastName.IsEmpty)
                            {
                                sb.Append(rhrlr.EvvevikHospitalizationReferral.LastName.Value);
                            }
                            if (sb.Length > 0)
                            {
                                sb.Append(" ");
                            }
                            if (!rhrlr.EvvevikHospitalizationReferral.FirstName.IsEmpty)
                            {
                                sb.Append(rhrlr.EvvevikHospitalizationReferral.FirstName.Value);
                            }
                            if (sb.Length > 0)
                            {
                                sb.Append(" ");
                            }
                            if (!rhrlr.EvvevikHospitalizationReferral.FatherName.IsEmpty)
                            {
                                sb.Append(rhrlr.EvvevikHospitalizationReferral.FatherName.Value);
                            }
                            ListViewItem item = new ListViewItem(sb.ToString());
                            // Tagged with the referral, not the link, so InnerlistView_DoubleClick
                            // can cast the Tag to the referral.
                            item.Tag = rhrlr.EvvevikHospitalizationReferral;
                            item.SubItems.Add(rhrlr.EvvevikHospitalizationReferral.StructureBed.Name.Value);
                            uniqueOper.Add(rhrlr.EvvevikHospitalizationReferral.EvvevikHospitalizationReferralID.Value);
                            // As in the hospitalisation list, the base service name comes first,
                            // followed by the other linked services in brackets.
                            string baseOpertionStr = string.Empty;
                            StringBuilder subOpertionStr = new StringBuilder();
                            foreach (EVVEVIK_HOSP_REF_LINK_RESEARCH rhrlrTmp in rhrlr.EvvevikHospitalizationReferral.EvvevikHospRefLinkResearchs)
                            {
                                if (rhrlrTmp.BaseOperation.Value)
                                {
                                    baseOpertionStr = rhrlrTmp.MedicalService.Name.Value;
                                }
                                else
                                {
                                    if (subOpertionStr.Length == 0)
                                    {
                                        subOpertionStr.Append("(");
                                    }
                                    subOpertionStr.Append(rhrlrTmp.MedicalService.Name.Value + " ");
                                }
                            }
                            if (subOpertionStr.Length > 0)
                            {
                                subOpertionStr.Append(")");
                            }
                            item.SubItems.Add(baseOpertionStr + subOpertionStr.ToString());
                            // Placeholder for the "Палата" column; these rows add no status
                            // subitem.
                            item.SubItems.Add("------");
                            if (rhrlr.EvvevikHospitalizationReferral.PlannedOperation != null)
                            {
                                item.SubItems.Add(rhrlr.EvvevikHospitalizationReferral.PlannedOperation.OperationTime.Value.ToString());
                            }
                            else
                            {
                                item.SubItems.Add("Не утверждена");
                            }

                            listResult.Add(item);
                        }
                    }
                }
                // ListViewItem.ToString includes the item's text, so the two sources are merged by
                // the displayed patient name, using culture-sensitive string comparison.
                listResult.Sort(delegate(ListViewItem x, ListViewItem y)
                {
                    return x.ToString().CompareTo(y.ToString());
                });
                foreach (ListViewItem item in listResult)
                {
                    OperationlistView.Items.Add(item);
                }


                #endregion

                
                // Passes the selected row's date (its date part) to subscribers.
                this.SelectedDay.Invoke(selectDate.date);
            }
            else
            {
                // Reached when the selection is cleared or has more than one item; subscribers get
                // null.
                this.SelectedDay.Invoke(null);
            }
            
        }
    }
}
