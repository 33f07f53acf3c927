/*
 * Computes fact figures for the resource visit plans of one division. Prepare takes the division
 * ID from process.Object and loads that division's resources together with their visit plans, plan
 * types and months. For each plan it evaluates the plan's fact-calculation lexem over the plan's
 * month rows to get a fact value per month, then sets a plan-level percentage. All month and plan
 * updates are collected in one blank process that runs once at the end. Failures are gathered per
 * plan into text that becomes this process's output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AKUZ.Entities;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Tools;
using VCLib.Server;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Processes;
using PriteTra.Intervals;
using VCLib.SmsNotify;
using PriteTra.Processes.LowLevel;

namespace AKUZ.Server
{
    class CommonProcessHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            // Registers only this key and does not start from base.GetProcessKeys().
            return new List<ProcessKey>() {
                new ProcessKey("CalcFactVisitDivisionProcess")
            };
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // process.Object must be a boxed Guid, or this cast throws before any query runs.
            Guid divisionIdn = (Guid)process.Object;
            Query query = new Query(RESOURCE._Entity);
            Criteria criteria = new Criteria();
            // Child-exists condition: a resource is returned only if at least one of its visit
            // plans meets the LexemCalcFact condition given below.
            CriterionChildExists criterion = new CriterionChildExists();
            criterion.Path = new Path(RESOURCE.sicResourceVisitPlans);
            criterion.EntityName = RESOURCE_VISIT_PLAN._Entity;
            criterion.Condition = new Criterion(new Path(RESOURCE_VISIT_PLAN.siaLexemCalcFact), new ConstOperand(), true);

            criteria.Add(criterion);
            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.siaDivisionID), new ConstOperand(divisionIdn)));

            query.Condition = criteria;
            // Plan type and month values are loaded with the resources, so the loops below read
            // them from this result without further queries.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(RESOURCE.sicResourceVisitPlans, RESOURCE_VISIT_PLAN.siaLexemCalcFact));
            query.ReturnAttributes.Add(new Path(RESOURCE.sicResourceVisitPlans, RESOURCE_VISIT_PLAN.sipPlanType, RESOURCE_VISIT_PLAN_TYPE.siaTypeName));
            query.ReturnAttributes.Add(new Path(RESOURCE.sicResourceVisitPlans, RESOURCE_VISIT_PLAN.sipPlanType, RESOURCE_VISIT_PLAN_TYPE.siaNumber));
            query.ReturnAttributes.Add(new Path(RESOURCE.sicResourceVisitPlans, RESOURCE_VISIT_PLAN.sicResourcePlanMonths, RESOURCE_PLAN_MONTH.siaPlanV));
            query.ReturnAttributes.Add(new Path(RESOURCE.sicResourceVisitPlans, RESOURCE_VISIT_PLAN.sicResourcePlanMonths, RESOURCE_PLAN_MONTH.siaMonth));

            QueryResult resources = query.Run();
            Process calcVisits = new Process("BLANK_PROCESS");
            StringBuilder sbErrors = new StringBuilder();
            foreach (RESOURCE resource in resources)
            {
                foreach (RESOURCE_VISIT_PLAN plan in resource.ResourceVisitPlans)
                {
                    int planSum = 0;
                    int factSum = 0;
                    ILexem lexCalcFact = null;
                    // The calculation date is set on the plan before the try block, but the plan
                    // is queued for update only if its calculation gets through.
                    plan.DateCalcutaleFact.Value = LocalConfiguration.GetDateTime();
                    if (!plan.LexemCalcFact.IsEmpty)
                    {
                        lexCalcFact = LexemProcessor.ParseXml(plan.LexemCalcFact.Value);
                    }
                    List<Guid> planMonthsIdns = new List<Guid>();
                    foreach (RESOURCE_PLAN_MONTH planMonth in plan.ResourcePlanMonths)
                    {
                        // The plan total is the sum of every month's PlanV. The month IDs feed the
                        // IN filter of the value query below.
                        planSum += planMonth.PlanV.Value;
                        planMonthsIdns.Add(planMonth.ResourcePlanMonthID.Value);
                    }
                    try
                    {
                        QueryValue qv = new QueryValue(RESOURCE_PLAN_MONTH._Entity, new Criterion(RESOURCE_PLAN_MONTH.siaResourcePlanMonthID, new ConstOperand(planMonthsIdns.ToArray()), CriterionOperator.In));
                        // Each result row holds the month ID in column 0 and the evaluated lexem
                        // value in column 1.
                        qv.Value = new LexemList(
                            new Path(RESOURCE_PLAN_MONTH.siaResourcePlanMonthID),
                            lexCalcFact
                            );
                        QueryValueResult qrv = qv.Run();

                        if (qrv.Count > 0)
                        {
                            for (int i = 0; i < qrv.Count; i++)
                            {
                                // The month object is looked up by ID in the plan's apartment, the
                                // one already loaded, instead of being queried again.
                                RESOURCE_PLAN_MONTH pm = (RESOURCE_PLAN_MONTH)plan.Apartment[RESOURCE_PLAN_MONTH._Entity, qrv[i, 0]];
                                pm.FactV.Value = (int)qrv[i, 1];
                                calcVisits.Add(KernelUpdateProcess.Create(pm));
                                factSum += pm.FactV.Value;
                            }
                        }
                        // Fact becomes an integer percentage of plan, truncated toward zero. For
                        // example, month facts 30 and 45 against a plan sum of 200 give 75*100/200
                        // = 37. A plan sum of zero throws DivideByZeroException, which the catch
                        // turns into an error line.
                        plan.FactV.Value = ((factSum * 100) / planSum);
                        calcVisits.Add(KernelUpdateProcess.Create(plan));
                    }
                    catch
                    {
                        // Any failure for a plan, including one in the value query, adds a line
                        // here and the loop goes on to the next plan. Month updates queued before
                        // the failure stay in calcVisits.
                        sbErrors.AppendLine("Ошибка в плане:" + plan.PlanType.TypeName.Value + " Для ресурса:" + resource.DisplayName);
                    }
                }
            }
            // All queued updates run in one call after every plan is handled. The output is the
            // collected error text, which is empty when no plan failed.
            calcVisits.Run();
            processOutput[process] = sbErrors.ToString();
        }
    }
}
