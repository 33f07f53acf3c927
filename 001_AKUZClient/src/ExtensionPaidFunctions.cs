/*
 * Builds query criteria that select medical services offered as paid services on a given date.
 * Both overloads AND together the same parts: the service type must match the fixed paid-services
 * type name, either directly or through a type-tree query; the service must be active on the date;
 * and it must have a child cost row for the cost category that is active on the date. The
 * contract-based overload first fetches the contract. It then also adds a pay-type bit test and,
 * for organisation contracts, a list of allowed service IDs.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Each call returns a fresh Criteria tree, and nothing is kept between calls.
    /// </summary>
    public static class ExtensionPaidFunctions
    {
        /// <summary>
        /// Extension on the query date. The contract supplies both the cost category and the payer,
        /// so it is fetched here and its fetch list is changed.
        /// </summary>
        public static Criteria GetFilterPaidMedicalService(this DateTime currentDate, PHYSICAL_CONTRACT pc)
        {
            // Attributes must be registered before Fetch so that the payer contract, the cost
            // category and each contract service's medical service are loaded before they are read
            // below.
            pc.FetchAttributes.Add(PHYSICAL_CONTRACT.sipContract);
            pc.FetchAttributes.Add(PAID_SERVICE_CONTRACT.sipCostCategory);
            pc.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractMedicalServices, CONTRACT_SERVICE.sipMedicalService));
            pc.Fetch(false);
            // The cast requires pc to also be a PAID_SERVICE_CONTRACT, or it throws
            // InvalidCastException.
            COST_CATEGORY costCategory = ((PAID_SERVICE_CONTRACT) pc).CostCategory;
            int payType = 0;
            var mainCriteria = new Criteria();
            Criteria catCriteria = new Criteria(ConditionType.Or);
            // Either branch qualifies a service: a tree query of kind AllParents from its type to
            // the named type, or its own type carrying that name directly.
            catCriteria.Add(new TreeQuery("AKUZ.MEDICAL_SERVICE_TYPE", TreeQueryType.AllParents, MEDICAL_SERVICE.sipMedicalServiceType,
                new Criterion(MEDICAL_SERVICE_TYPE.siaName, "ПЛАТНЫЕ УСЛУГИ"), 0 ,0));
            catCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName), "ПЛАТНЫЕ УСЛУГИ"));
            mainCriteria.Add(catCriteria);

            // Active on the date means the begin date is strictly before currentDate and the end
            // date is either unset or strictly after it. Both inner groups repeat the begin test.
            Criteria datesCriteria = new Criteria(ConditionType.Or);
            Criteria innerDates1 = new Criteria();
            innerDates1.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, null));
            innerDates1.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, currentDate, CriterionOperator.Less));

            Criteria innerDates2 = new Criteria();
            innerDates2.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, currentDate, CriterionOperator.Greater));
            innerDates2.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, currentDate, CriterionOperator.Less));

            datesCriteria.Add(innerDates1);
            datesCriteria.Add(innerDates2);
            mainCriteria.Add(datesCriteria);

            //Услуги для таких плательщиков не фильтруются.
            if (pc.Contract           == null                ) payType = 2;
            else if (pc.Contract is PHYSICAL_CONTRACT        ) payType = 2;
            else if (pc.Contract is DMS_CONTRACT             ) payType = 8;
            else
            {
                // Any payer that is not null, physical or DMS is cast to an organisation contract,
                // and any other type throws InvalidCastException here.
                ORG_CONTRACT org = (ORG_CONTRACT)pc.Contract;
                // With no listed services no ID filter is added, so every paid service passes this
                // step.
                if (org.ContractMedicalServices.Count > 0)
                {
                    Guid[] medSrvIDs = new Guid[org.ContractMedicalServices.Count];
                    for (int i = 0; i < org.ContractMedicalServices.Count; i++)
                    {
                        medSrvIDs[i] = ((CONTRACT_SERVICE)org.ContractMedicalServices[i]).MedicalService.MedicalServiceID.Value;
                    }
                    // Restricts results to the services listed in the organisation contract.
                    mainCriteria.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, medSrvIDs, CriterionOperator.In));
                }
                payType = 4;
            }

            // Builds (PayType & payType) == payType, so every bit of payType must be set. With
            // payType 4, a PayType of 6 passes (6 & 4 = 4) and a PayType of 2 fails (2 & 4 = 0).
            MathOperator and = new MathOperator();
            and.Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd);
            and.Childs.Add(MEDICAL_SERVICE.sichPayType);
            and.Childs.Add(new ConstOperand(payType));
            mainCriteria.Add(new Criterion(and, new ConstOperand(payType)));
            
            //Услуги с ценой на запрашиваемую категорию
            CriterionChildExists paidCostExists = new CriterionChildExists();
            // Requires at least one PAID_SERVICE_COST child row that matches the nested condition
            // below.
            paidCostExists.Path = MEDICAL_SERVICE.sicPaidServiceCosts;
            paidCostExists.EntityName = "AKUZ.PAID_SERVICE_COST";

            Criteria costCriteria = new Criteria();
            // The cost row must belong to the category read from the fetched contract.
            costCriteria.Add(new Criterion(PAID_SERVICE_COST.sipCostCategory, costCategory));
            costCriteria.Add(new Criterion(PAID_SERVICE_COST.siaCost, null, true));
            // Same date window as for the service: the cost date is strictly before currentDate
            // and the end is unset or strictly later.
            Criteria innerCriteria = new Criteria(ConditionType.Or);
            Criteria innerCriteria1 = new Criteria();
            innerCriteria1.Add(new Criterion(PAID_SERVICE_COST.siaDateEnd, null));
            innerCriteria1.Add(new Criterion(PAID_SERVICE_COST.siaDate, currentDate, CriterionOperator.Less));
            Criteria innerCriteria2 = new Criteria();
            innerCriteria2.Add(new Criterion(PAID_SERVICE_COST.siaDateEnd, currentDate, CriterionOperator.Greater));
            innerCriteria2.Add(new Criterion(PAID_SERVICE_COST.siaDate, currentDate, CriterionOperator.Less));
            innerCriteria.Add(innerCriteria1);
            innerCriteria.Add(innerCriteria2);
            costCriteria.Add(innerCriteria);
            paidCostExists.Condition = costCriteria;
            mainCriteria.Add(paidCostExists);

            return mainCriteria;
        }
        
        /// <summary>
        /// Takes the cost category directly, so nothing is fetched and no pay-type or contract ID
        /// filter is added. The begin dates are tested once outside the OR groups, which gives the
        /// same date windows as the contract overload.
        /// </summary>
        public static Criteria GetFilterPaidMedicalService(DateTime currentDate, COST_CATEGORY costCategory)
        {
            var mainCriteria = new Criteria();
            Criteria catCriteria = new Criteria(ConditionType.Or);
            catCriteria.Add(new TreeQuery("AKUZ.MEDICAL_SERVICE_TYPE", TreeQueryType.AllParents, MEDICAL_SERVICE.sipMedicalServiceType, 
                    new Criterion(MEDICAL_SERVICE_TYPE.siaName, "ПЛАТНЫЕ УСЛУГИ"), 0 ,0));
            catCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName), "ПЛАТНЫЕ УСЛУГИ"));
            mainCriteria.Add(catCriteria);
            
            //Услуги с ценой на запрашиваемую категорию
            CriterionChildExists paidCostExists = new CriterionChildExists();
            paidCostExists.Path       = MEDICAL_SERVICE.sicPaidServiceCosts;
            paidCostExists.EntityName = "AKUZ.PAID_SERVICE_COST";
            
            Criteria costCriteria     = new Criteria();
            costCriteria.Add(new Criterion(PAID_SERVICE_COST.sipCostCategory, costCategory));
            costCriteria.Add(new Criterion(PAID_SERVICE_COST.siaCost, null, true));
            costCriteria.Add(new Criterion(PAID_SERVICE_COST.siaDate, currentDate, CriterionOperator.Less));
            Criteria innerCriteria = new Criteria(ConditionType.Or);
            Criteria innerCriteria1 = new Criteria();
            innerCriteria1.Add(new Criterion(PAID_SERVICE_COST.siaDateEnd, null));
            Criteria innerCriteria2 = new Criteria();
            innerCriteria2.Add(new Criterion(PAID_SERVICE_COST.siaDateEnd, currentDate, CriterionOperator.Greater));
            innerCriteria.Add(innerCriteria1);
            innerCriteria.Add(innerCriteria2);
            costCriteria.Add(innerCriteria);
            paidCostExists.Condition  = costCriteria;
            mainCriteria.Add(paidCostExists);
            
            // The service begin date is tested once here, outside the OR group below.
            mainCriteria.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, currentDate, CriterionOperator.Less));
            Criteria datesCriteria = new Criteria(ConditionType.Or);
            Criteria innerDates1 = new Criteria();
            innerDates1.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, null));
            Criteria innerDates2 = new Criteria();
            innerDates2.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, currentDate, CriterionOperator.Greater));
            datesCriteria.Add(innerDates1);
            datesCriteria.Add(innerDates2);
            mainCriteria.Add(datesCriteria);

            return mainCriteria;
        }
    }
}
