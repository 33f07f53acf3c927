/*
 * Recalculates the medical services, worker counts and contract costs of an examination request's
 * group valuations from their linked work factors, and provides helpers that read and parse rows
 * of an import temporary table. The Calculate methods fetch a group with the paths built by
 * GroupPaths, FactorPaths and ServicePaths, then walk every factor speciality and find the service
 * row for its research. In ordered passes they add missing rows, apply a removed or switched
 * factor, reset worker counts and rebuild them through RecalcWorkersCount, and derive contract
 * cost from current cost and discount. The import helpers share the string "(пусто)" as the marker
 * for a missing value: GetValueFromTempTable returns it and every Parse method treats it as no
 * value. GetValueFromTempTable fills the static ruslat table from lat and rus when that table is
 * empty.
 */
using PriteTra.Common;
using PriteTra.Common.GErrors;
using PriteTra.Expression;
using PriteTra.Serialization;
using AKUZ.Entities;
using AKUZ.Entities.Reports;
using STOR.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Linq;
using VCLib.WinForms.Reporting;
using System.Text.RegularExpressions;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public static class ExaminationExtension
    {
        #region Методы
        #region Перерасчет показателей, факторов
        /// <summary>
        /// Builds the paths for fetching a request: its examination type, plus the group tree from
        /// GroupPaths added to the collection returned by GetCollection for the group valuations
        /// path.
        /// </summary>
        internal static PathsCollection RequestPaths()
        {
            PathsCollection paths = new PathsCollection();
            paths.GetCollection(new Path(EXAMINATION_REQUEST.sichExaminationType));
            paths.GetCollection(new Path(EXAMINATION_REQUEST.sicGroupValuations)).Add(GroupPaths());
            return paths;
        }

        /// <summary>
        /// Paths that CalculateMedicalFactors and CalculateMedicalServices set as FetchAttributes
        /// before fetching a group. They include the group's calculated costs and the request's
        /// create date, cost category and examination type, which are used for pricing and for the
        /// type 2 rule. Factor paths and service paths are nested under the two link collections.
        /// </summary>
        internal static PathsCollection GroupPaths()
        {
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(GROUP_VALUATION.siaCalculateContractCost));
            paths.Add(new Path(GROUP_VALUATION.siaCalculateCurrentCost));
            paths.Add(new Path(GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.siaCreateDate));
            paths.Add(new Path(GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipCostCategory));
            paths.Add(new Path(GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sichExaminationType));
            PathsCollection paths2 = paths;
            paths2.GetCollection(new Path(GROUP_VALUATION.sicCalcLinkWorkFactors)).Add(FactorPaths());
            paths2.GetCollection(new Path(GROUP_VALUATION.sicCalcLinkMedicalServices)).Add(ServicePaths());
            return paths;
        }

        /// <summary>
        /// Paths for one factor link: its CustomIsNeed flag and, for each speciality of its base
        /// factor, the IsRequired, IsNeedOnPreliminary, Limitation and Research attributes that the
        /// calculation loops read. RemoveFactor and SwitchingFactor fetch a factor with these paths
        /// before reading its specialities.
        /// </summary>
        internal static PathsCollection FactorPaths()
        {
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(CALC_LINK_WORK_FACTOR.siaCustomIsNeed));
            paths.Add(new Path(CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsRequired));
            paths.Add(new Path(CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsNeedOnPreliminary));
            paths.Add(new Path(CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sichLimitation));
            paths.Add(new Path(CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch));
            // Requests the research with Step.All in addition to the plain reference above, as
            // ServicePaths does for the medical service.
            paths.Add(new Path(CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, Step.All));
            return paths;
        }

        /// <summary>
        /// Paths for one service row: the linked medical service with Step.All, the CustomIsNeed
        /// and IsAdditionalService flags, the discount percent and the calculated contract cost.
        /// </summary>
        internal static PathsCollection ServicePaths()
        {
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService, Step.All));
            paths.Add(new Path(CALC_LINK_MEDICAL_SERVICE.siaCustomIsNeed));
            paths.Add(new Path(CALC_LINK_MEDICAL_SERVICE.siaDiscountInPersent));
            paths.Add(new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateContractCost));
            paths.Add(new Path(CALC_LINK_MEDICAL_SERVICE.siaIsAdditionalService));
            return paths;
        }

        /// <summary>
        /// Runs CalculateMedicalFactors on each group of the request with no factor to remove or
        /// switch. Each group therefore only gets missing services added, counts rebuilt and
        /// contract costs recomputed, and no service flag is restored.
        /// </summary>
        internal static void CalculateRequestFactors(EXAMINATION_REQUEST request)
        {
            foreach (GROUP_VALUATION gvaluation in request.GroupValuations)
            {
                CalculateMedicalFactors(gvaluation);
            }
        }

        /// <summary>
        /// Rebuilds a group's services from its factors in ordered passes over every factor
        /// speciality. Each pass finds the service row whose medical service is the speciality's
        /// research. When removeFactor is given, action selects the change: null removes the
        /// factor, and true or false passes it to SwitchingFactor. Rows are added first, then the
        /// factor change is applied, then flags are cleared and restored and counts are zeroed.
        /// Only after that are counts and costs rebuilt for the services still needed. Throws when
        /// a missing row must be priced and the request has no cost category.
        /// </summary>
        internal static void CalculateMedicalFactors(GROUP_VALUATION gvaluation, CALC_LINK_WORK_FACTOR removeFactor = null, bool? action = null)
        {
            // Fetches the group with the GroupPaths paths before the loops read factor, speciality
            // and request attributes.
            gvaluation.FetchAttributes = GroupPaths();
            gvaluation.Fetch();

            //Заполняем недостающими показателями. Не удаляем, когда снимается фактор
            foreach (CALC_LINK_WORK_FACTOR linkFactor in gvaluation.CalcLinkWorkFactors)
            {
                foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY speciality in linkFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
                {
                    // The lookup matches on the row's medical service, so rows added here never
                    // duplicate a research, however many factors or specialities point at it. A
                    // null result means the research has no row yet.
                    CALC_LINK_MEDICAL_SERVICE service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.GetSuchObject(speciality.Research,
                        new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService));
                    if (service == null)
                    {
                        // Current cost is the research's price at the request's create date, for
                        // the request's cost category and LocalConfiguration.LpuMain. The new
                        // row's contract cost starts equal to it.
                        decimal currentCost = 0.0m;
                        if (gvaluation.ExaminationRequest.CostCategory != null)
                        {
                            currentCost = speciality.Research.GetCurrentCost(gvaluation.ExaminationRequest.CreateDate.Value,
                                gvaluation.ExaminationRequest.CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                        }
                        else
                        {
                            // A new service cannot be priced without a cost category, so the whole
                            // recalculation stops before the row is added.
                            throw new Exception("Не указана категория цен");
                        }
                        service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.AddNewChild();
                        service.MedicalService = speciality.Research;
                        service.CurrentCost.Value = currentCost;
                        service.ContractCost.Value = currentCost;
                        // For examination type 2, a speciality needed on the preliminary
                        // examination makes the new row needed and not additional. Otherwise a
                        // required speciality gives a needed, non-additional row, and an optional
                        // one gives a row that is not needed and is marked additional.
                        if (gvaluation.ExaminationRequest.ExaminationType.Value == 2 && speciality.IsNeedOnPreliminary.Value)
                        {
                            service.CustomIsNeed.Value = true;
                            service.IsAdditionalService.Value = false;
                        }
                        else
                        {
                            service.CustomIsNeed.Value = speciality.IsRequired.Value;
                            if (speciality.IsRequired.Value)
                            {
                                service.IsAdditionalService.Value = false;
                            }
                            else
                            {
                                service.IsAdditionalService.Value = true;
                            }
                        }
                    }
                    else
                    {
                        // An existing row is only switched on here, never off. If it is not needed
                        // but this speciality requires it, it becomes needed and non-additional. A
                        // row left off for an optional speciality stays off.
                        if (!service.CustomIsNeed.Value && speciality.IsRequired.Value)
                        {
                            service.CustomIsNeed.Value = speciality.IsRequired.Value;
                            service.IsAdditionalService.Value = false;
                        }
                    }
                }
            }
            // включаем / отключаем фактор
            if (removeFactor!=null)
            {
                // This runs after missing rows are added, so it also sees rows created for
                // removeFactor's own specialities, which RemoveFactor may delete again.
                if (action == null)
                {
                    RemoveFactor(gvaluation, removeFactor);
                }
                else if (action == true)
                {
                    SwitchingFactor(gvaluation, removeFactor, true);
                }
                else
                {
                    SwitchingFactor(gvaluation, removeFactor, false);
                }

                //Отключаем показатели
                foreach (CALC_LINK_WORK_FACTOR linkFactor in gvaluation.CalcLinkWorkFactors)
                {
                    // Every row linked to a speciality of the factors still in the group is
                    // cleared here, and the next pass switches back on only those whose factor is
                    // marked needed. For a switched factor this replaces the CustomIsNeed values
                    // SwitchingFactor set, while its IsAdditionalService values stay.
                    foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY speciality in linkFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
                    {
                        CALC_LINK_MEDICAL_SERVICE service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.GetSuchObject(speciality.Research,
                            new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService));
                        if (service != null)
                        {
                            service.CustomIsNeed.Value = false;
                        }
                    }
                }
            }

            //Переносим CustomIsNeed если снимается галка с фактора
            foreach (CALC_LINK_WORK_FACTOR linkFactor in gvaluation.CalcLinkWorkFactors)
            {
                foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY speciality in linkFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
                {
                    CALC_LINK_MEDICAL_SERVICE service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.GetSuchObject(speciality.Research,
                        new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService));
                    if (service != null)
                    {
                        // Restoring happens only when a factor was changed and this factor's own
                        // CustomIsNeed is set, and it uses the same type 2 and IsRequired rules as
                        // row creation. Example: after factor A is changed, a row shared with a
                        // needed factor B that requires it comes back on, while a row used only by
                        // an unneeded A stays off.
                        if (removeFactor!=null && linkFactor.CustomIsNeed.Value)
                        {
                            if (gvaluation.ExaminationRequest.ExaminationType.Value == 2 && speciality.IsNeedOnPreliminary.Value)
                            {
                                service.CustomIsNeed.Value = true;
                            }
                            else
                                if (!service.CustomIsNeed.Value && speciality.IsRequired.Value)
                            {
                                service.CustomIsNeed.Value = speciality.IsRequired.Value;
                            }
                        }

                        // Counts on every linked row are zeroed so the last pass can rebuild them.
                        // RecalcWorkersCount only ever raises counts, so without this reset the
                        // counts from an earlier run would remain.
                        service.MaleCount.Value = 0;
                        service.Male40Count.Value = 0;
                        service.FemaleCount.Value = 0;
                        service.Female40Count.Value = 0;
                    }
                }
            }

            //Заполняем учитывая ограничения
            foreach (CALC_LINK_WORK_FACTOR linkFactor in gvaluation.CalcLinkWorkFactors)
            {
                foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY speciality in linkFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
                {
                    CALC_LINK_MEDICAL_SERVICE service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.GetSuchObject(speciality.Research,
                        new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService));
                    // Only rows still needed get counts and a contract cost. A row reached through
                    // several specialities is processed once per speciality. Its counts end up as
                    // the union of what each limitation sets, and its cost is recomputed to the
                    // same value each time.
                    if (service != null && service.CustomIsNeed.Value)
                    {
                        RecalcWorkersCount(gvaluation, service, speciality.Limitation.Value);
                        // Worked example: a current cost of 1000 with a 15 percent discount gives
                        // 1000 - 1000 * 15 / 100 = 850 as the contract cost.
                        decimal discount = (decimal)((BaseObject)service).GetAttribute(new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateDiscount));
                        service.ContractCost.Value = service.CurrentCost.Value
                            - service.CurrentCost.Value * discount / 100;
                    }
                }
            }
        }

        /// <summary>
        /// Runs CalculateMedicalServices on each group of the request with no service to remove.
        /// </summary>
        internal static void CalculateRequestServices(EXAMINATION_REQUEST request)
        {
            foreach (GROUP_VALUATION gvaluation in request.GroupValuations)
            {
                CalculateMedicalServices(gvaluation);
            }
        }

        /// <summary>
        /// Recalculates a group after a change to one service rather than to a factor. The
        /// removeService row is deleted only when action is null, and a non-null action neither
        /// removes nor toggles a row here. Unlike CalculateMedicalFactors, this method adds no
        /// missing rows and never changes CustomIsNeed, so no cost category is required.
        /// </summary>
        internal static void CalculateMedicalServices(GROUP_VALUATION gvaluation, CALC_LINK_MEDICAL_SERVICE removeService = null, bool? action = null)
        {
            gvaluation.FetchAttributes = GroupPaths();
            gvaluation.Fetch();

            if (removeService != null && action == null)
            {
                RemoveService(gvaluation, removeService);
            }
            
            // в случае отдельной услуги включается/выключать нечего
            // пересчитываем контрактную стоимость и стоимость со скидкой
            foreach (CALC_LINK_WORK_FACTOR linkFactor in gvaluation.CalcLinkWorkFactors)
            {
                foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY speciality in linkFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
                {
                    CALC_LINK_MEDICAL_SERVICE service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.GetSuchObject(speciality.Research,
                        new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService));
                    // Only rows linked to some factor speciality are zeroed. A row whose research
                    // no factor uses keeps its counts.
                    if (service != null)
                    {
                        service.MaleCount.Value = 0;
                        service.Male40Count.Value = 0;
                        service.FemaleCount.Value = 0;
                        service.Female40Count.Value = 0;
                    }
                }
            }
            // This loop covers every row in the collection, including rows with no factor behind
            // them, so each needed row gets its contract cost from its current cost and discount.
            foreach (CALC_LINK_MEDICAL_SERVICE service in gvaluation.CalcLinkMedicalServices)
            {
                if (service.CustomIsNeed.Value)
                {
                    decimal discount = (decimal)((BaseObject)service).GetAttribute(new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateDiscount));
                    // As in CalculateMedicalFactors, the contract cost is derived from the current
                    // cost. For example, 1000 with a 10 percent discount gives 900.
                    service.ContractCost.Value = service.CurrentCost.Value - service.CurrentCost.Value * discount / 100;
                }
            }
            //Пересчитываем кол-во сотрудников подлежащих исследованиям
            foreach (CALC_LINK_WORK_FACTOR linkFactor in gvaluation.CalcLinkWorkFactors)
            {
                foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY speciality in linkFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
                {
                    CALC_LINK_MEDICAL_SERVICE service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.GetSuchObject(speciality.Research,
                        new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService));
                    // Counts are rebuilt after the reset above, for needed rows only, using the
                    // limitation of each speciality that points at the row.
                    if (service != null && service.CustomIsNeed.Value)
                    {
                        RecalcWorkersCount(gvaluation, service, speciality.Limitation.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a factor link and every service row that only this factor used. The factor's
        /// rows are collected with a count of zero, the factor is removed, and each remaining
        /// factor speciality that hits a collected row raises its count. Rows still at zero are
        /// removed. Example: factor A uses researches R1 and R2 and remaining factor B uses R2, so
        /// the counts end as R1 0 and R2 1 and only R1's row is deleted.
        /// </summary>
        private static void RemoveFactor(GROUP_VALUATION gvaluation, CALC_LINK_WORK_FACTOR removeFactor)
        {
            // Fetches the factor with FactorPaths so that its specialities and their researches
            // can be read.
            removeFactor.FetchAttributes = FactorPaths();
            removeFactor.Fetch();
            Dictionary<CALC_LINK_MEDICAL_SERVICE, int> services = new Dictionary<CALC_LINK_MEDICAL_SERVICE, int>();
            //Добавляем услуги к удалению
            //Если останутся в структуре, то их удаляем уже после своей проверки
            foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY speciality in removeFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
            {
                CALC_LINK_MEDICAL_SERVICE service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.GetSuchObject(speciality.Research,
                    new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService));//может быть null
                if (service != null)
                {
                    // Two specialities of the same factor may map to the same service row; it is
                    // kept once.
                    services[service] = 0;
                }
            }

            // The factor must leave the collection before the counting loop, or its own
            // specialities would keep every collected row alive.
            gvaluation.CalcLinkWorkFactors.Remove(removeFactor);
            //Проверяем оставшиеся факторы, определяем какие услуги еще лежат
            //Если услуга есть - удаляем ее из словаря к удалению
            foreach (CALC_LINK_WORK_FACTOR linkFactor in gvaluation.CalcLinkWorkFactors)
            {
                foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY speciality in linkFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
                {
                    CALC_LINK_MEDICAL_SERVICE service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.GetSuchObject(speciality.Research,
                        new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService));//может быть null
                    if (service != null)
                    {
                        int counter = 0;
                        // Only rows already collected are counted, so rows of other factors that
                        // this factor never used are ignored.
                        if (services.TryGetValue(service, out counter))
                        {
                            services[service] = counter + 1;
                        }
                    }
                }
            }
            // This loop enumerates the dictionary while removing from the group's collection, so
            // the collection being changed is not the one being enumerated.
            foreach (KeyValuePair<CALC_LINK_MEDICAL_SERVICE, int> keyValue in services)
            {
                if (keyValue.Value == 0)
                {
                    gvaluation.CalcLinkMedicalServices.Remove(keyValue.Key);
                }
            }
        }

        /// <summary>
        /// Removes the first row equal to removeService by BaseObject.Equals and stops. The break
        /// ends enumeration right after the collection changes, and nothing happens when no row
        /// matches.
        /// </summary>
        private static void RemoveService(GROUP_VALUATION gvaluation, CALC_LINK_MEDICAL_SERVICE removeService)
        {
            foreach (CALC_LINK_MEDICAL_SERVICE service in gvaluation.CalcLinkMedicalServices)
            {
                if (service != null && BaseObject.Equals(removeService, service))
                {
                    gvaluation.CalcLinkMedicalServices.Remove(service);
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the flags of every existing row linked to the factor's specialities, without adding
        /// or removing rows. Including follows the creation rules: type 2 with IsNeedOnPreliminary,
        /// or IsRequired, gives a needed, non-additional row, and any other speciality gives an
        /// unneeded, additional one. Excluding turns every linked row off and marks it additional
        /// only when the speciality is optional. A row shared by several specialities ends with the
        /// values of the last one visited.
        /// </summary>
        private static void SwitchingFactor(GROUP_VALUATION gvaluation, CALC_LINK_WORK_FACTOR removeFactor, bool include)
        {
            removeFactor.FetchAttributes = FactorPaths();
            removeFactor.Fetch();
            foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY speciality in removeFactor.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys)
            {
                CALC_LINK_MEDICAL_SERVICE service = (CALC_LINK_MEDICAL_SERVICE)gvaluation.CalcLinkMedicalServices.GetSuchObject(speciality.Research,
                    new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService));//может быть null
                if (service != null)
                {
                    if (include)
                    {
                        if (gvaluation.ExaminationRequest.ExaminationType.Value == 2 && 
                            speciality.IsNeedOnPreliminary.Value)
                        {
                            service.CustomIsNeed.Value = true;
                            service.IsAdditionalService.Value = false;
                        }
                        else
                            if (speciality.IsRequired.Value)
                        {
                            service.CustomIsNeed.Value = true;
                            service.IsAdditionalService.Value = false;
                        }
                        else
                        {
                            service.CustomIsNeed.Value = false;
                            service.IsAdditionalService.Value = true;
                        }
                    }
                    else
                    {
                        service.CustomIsNeed.Value = false;
                        if (!speciality.IsRequired.Value)
                        {
                            service.IsAdditionalService.Value = true;
                        }
                        else
                        {
                            service.IsAdditionalService.Value = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches CustomIsNeed on or off for the first row equal to removeService, leaving
        /// IsAdditionalService and the counts unchanged. Nothing happens when no row matches.
        /// </summary>
        private static void SwitchingService(GROUP_VALUATION gvaluation, CALC_LINK_MEDICAL_SERVICE removeService, bool include)
        {
            foreach (CALC_LINK_MEDICAL_SERVICE service in gvaluation.CalcLinkMedicalServices)
            {
                if (service != null && BaseObject.Equals(removeService, service))
                {
                    if (include)
                    {
                        service.CustomIsNeed.Value = true;
                    }
                    else
                    {
                        service.CustomIsNeed.Value = false;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Raises the row's counts to the group's figures for the fields the limitation code
        /// selects, and never lowers a count. Code 1 sets MaleCount, 2 FemaleCount, 3
        /// Female40Count, 4 MaleCount and FemaleCount, 5 Male40Count, and 6 Male40Count and
        /// Female40Count. Any other code changes nothing. Example: limitation 4 on a zeroed row in
        /// a group of 12 men and 8 women gives MaleCount 12 and FemaleCount 8.
        /// </summary>
        private static void RecalcWorkersCount(GROUP_VALUATION gvaluation, CALC_LINK_MEDICAL_SERVICE service, int limitation)
        {
            switch (limitation)
            {
                case 6:
                    if (service.Male40Count.Value < gvaluation.Male40Count.Value)
                    {
                        service.Male40Count.Value = gvaluation.Male40Count.Value;
                    }
                    if (service.Female40Count.Value < gvaluation.Female40Count.Value)
                    {
                        service.Female40Count.Value = gvaluation.Female40Count.Value;
                    }
                    break;
                case 5:
                    if (service.Male40Count.Value < gvaluation.Male40Count.Value)
                    {
                        service.Male40Count.Value = gvaluation.Male40Count.Value;
                    }
                    break;
                case 4:
                    if (service.MaleCount.Value < gvaluation.MaleCount.Value)
                    {
                        service.MaleCount.Value = gvaluation.MaleCount.Value;
                    }
                    if (service.FemaleCount.Value < gvaluation.FemaleCount.Value)
                    {
                        service.FemaleCount.Value = gvaluation.FemaleCount.Value;
                    }
                    break;
                case 3:
                    if (service.Female40Count.Value < gvaluation.Female40Count.Value)
                    {
                        service.Female40Count.Value = gvaluation.Female40Count.Value;
                    }
                    break;
                case 2:
                    if (service.FemaleCount.Value < gvaluation.FemaleCount.Value)
                    {
                        service.FemaleCount.Value = gvaluation.FemaleCount.Value;
                    }
                    break;
                case 1:
                    if (service.MaleCount.Value < gvaluation.MaleCount.Value)
                    {
                        service.MaleCount.Value = gvaluation.MaleCount.Value;
                    }
                    break;
            }
        }
        #endregion
        #region Импорт

        /// <summary>
        /// Типы импорта
        /// </summary>
        public enum ImportType
        {
            /// <summary>
            /// Импорт индивидуальной заявки
            /// </summary>
            IndividualNew,
            /// <summary>
            /// Импорт групповой заявки
            /// </summary>
            GroupNew
        }

        /// <summary>
        /// Finds patients whose FIO matches the given words as a Like pattern and whose birthday
        /// equals BirthDate. They are loaded with FIO, birthday, sex, free address string and
        /// display name. An empty list is returned when nothing matches.
        /// </summary>
        internal static List<PATIENT> SearchPatient(string FIO, DateTime BirthDate)
        {
            List<PATIENT> patients = new List<PATIENT>();

            // Both ё and Ё become lowercase е before the text is split on spaces. Runs of spaces
            // produce no empty words.
            string[] FIOs = Regex.Replace(FIO, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            Query query = new Query("AKUZ.PATIENT");
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(PATIENT.siaFIO));
            paths.Add(new Path(PATIENT.siaBirthday));
            paths.Add(new Path(PATIENT.sipSex));
            paths.Add(new Path(PATIENT.sipAddressReal, ADDRESS.siaFreeAddressString));
            paths.Add(new Path(PATIENT.SSDisplayName));
            query.ReturnAttributes = paths;

            Criteria criteria = new Criteria();
            string S = FIOs.Length > 0 ? FIOs[0] : string.Empty;
            // The second and third words are optional and become empty.
            string L = FIOs.Length > 1 ? FIOs[1] : string.Empty;
            string O = string.Empty;
            if (FIOs.Length > 2)
                O = FIOs[2];
            // The pattern is the first word, %, a non-breaking space, the second word, %, a
            // non-breaking space, the third word and %. Example: "Иванов Пётр" gives S "Иванов", L
            // "Петр" and an empty O, so the pattern reads Иванов% Петр% % with non-breaking
            // spaces. Words after the third are ignored.
            criteria.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', S, L, O)), CriterionOperator.Like));
            criteria.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(BirthDate)));
            query.Condition = criteria;

            QueryResult res = query.Run();
            if(res.Count>0)
            {
                foreach (PATIENT patient in res)
                {
                    patients.Add(patient);
                }
            }

            return patients;
        }

        /// <summary>
        /// True only when the worker has a patient that equals the given one by BaseObject.Equals.
        /// A worker with no patient never matches.
        /// </summary>
        internal static bool IsTruePatient(INDIVIDUAL_VALUATION worker, PATIENT patient)
        {
            if (worker.Patient != null && BaseObject.Equals(worker.Patient, patient))
                return true;
            return false;
        }

        /// <summary>
        /// True when the worker has an ExaminationBase set.
        /// </summary>
        internal static bool IsEventEnable(INDIVIDUAL_VALUATION worker)
        {
            if (worker.ExaminationBase != null)
                return true;
            return false;
        }

        /// <summary>
        /// Normalizes one name part. Null stays null, spaces and hyphens are trimmed from both
        /// ends, and an empty result becomes null. A single letter is upper-cased. A longer name
        /// gets an upper-case first letter and a lower-case rest up to the first space or hyphen,
        /// and everything from that separator on is left as it was. Example: " иВАНОВ-ПЕТРОВ "
        /// becomes "Иванов-ПЕТРОВ".
        /// </summary>
        internal static string ImproveName(string name)
        {
            if (name != null) 
            {
                name = name.Trim(separators);

                if (name.Length == 0) return null;

                if (name.Length == 1)
                {
                    name = name.ToUpperInvariant();
                }
                else
                {
                    // separatorIndex is never 0 here because leading separators were trimmed, so a
                    // positive value means the name has an inner separator.
                    int separatorIndex = name.IndexOfAny(separators);

                    if (separatorIndex > 0)
                    {
                        name = Char.ToUpperInvariant(name[0])
                            + name.Substring(1, separatorIndex - 1).ToLowerInvariant()
                            + name.Substring(separatorIndex);
                    }
                    else
                    {
                        name = Char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant();
                    }
                }
            }

            return name;   
        }

        /// <summary>
        /// Returns the text mapped to fieldName in an import row: the first parse column whose
        /// FieldDescription equals fieldName names the temp-table column to read. The result is
        /// "(пусто)" when no column matches, when the column is mapped to "(пусто)", or when the
        /// cell is empty. Newlines in the cell become spaces. With needTranslate the characters are
        /// mapped through ruslat; otherwise the cell text is returned as read.
        /// </summary>
        internal static string GetValueFromTempTable(EXAMINATION_TEMP_TABLE temptable, ImportSorce source, string fieldName, bool needTranslate = true)
        {
            #region раскладывание словаря ruslat ("транслитерация")
            // ruslat is static and shared. It is filled on a call that finds it empty by pairing
            // each character of lat with the character at the same index in rus. Both strings have
            // 65 characters, so every index is valid.
            if (ruslat == null || ruslat.Count == 0)
            {
                for (int i = 0; i < rus.Length; i++)
                {
                    ruslat.Add(lat[i], rus[i]);
                }
            }
            #endregion
            foreach (ImportSorce.ColumnSorceParse columnParse in source.ParseCollection)
            {
                if (string.Equals(columnParse.FieldDescription, fieldName))
                {
                    // A column mapped to "(пусто)" returns that marker without reading the row.
                    if (columnParse.ColumnNameInTempTable == "(пусто)")
                        return columnParse.ColumnNameInTempTable;

                    string field = temptable.GetAttributeAsString(new StepString(columnParse.ColumnNameInTempTable)).Replace(Environment.NewLine, " ");
                    if (field == "(пусто)" || field == "")
                        return "(пусто)";

                    #region TranslateToEng

                    if (needTranslate)
                    {
                        string rezult = string.Empty;
                        for (int i = 0; i < field.Length; i++)
                        {
                            char simvol = field[i];
                            // Punctuation, whitespace, digits and characters in the listed code
                            // ranges are copied unchanged. Any other character is replaced through
                            // ruslat, and a character that is not a key there is dropped from the
                            // result.
                            if (Char.IsPunctuation(field[i]) || Char.IsWhiteSpace(field[i]) || simvol == 1105 || simvol == 1025 || simvol == 8470 || (simvol >= 1040 && simvol <= 1071) || (simvol >= 1072 && simvol <= 1103) || (simvol >= '0' && simvol <= '9'))
                            {
                                rezult += simvol.ToString();
                            }
                            else
                            {
                                char transliter;
                                if (ruslat.TryGetValue(simvol, out transliter))
                                {
                                    rezult += transliter.ToString();
                                }
                            }
                        }
                        return rezult;
                    }

                    #endregion TranslateToEng
                    else
                        return field;
                }
            }
            // Reached when no parse column has the requested description.
            return "(пусто)";
        }
        #region ParseValues
        /// <summary>
        /// Uses Int32.TryParse in the current culture. Both "(пусто)" and unparseable text return
        /// false with outValue 0.
        /// </summary>
        internal static bool ParseInt(string fromField, out int outValue)
        {
            outValue = 0;
            if (String.Equals(fromField, "(пусто)"))
                return false;

            if (Int32.TryParse(fromField, out outValue))
                return true;

            return false;
        }

        /// <summary>
        /// Decimal.TryParse uses the current culture, so the accepted decimal separator depends on
        /// it. "(пусто)" and failures return false with outValue 0.
        /// </summary>
        internal static bool ParseDecimal(string fromField, out decimal outValue)
        {
            outValue = 0;
            if (String.Equals(fromField, "(пусто)"))
                return false;

            if (Decimal.TryParse(fromField, out outValue))
                return true;

            return false;
        }

        /// <summary>
        /// Returns null for null, empty or "(пусто)" text, true when the TypeDescriptor converter
        /// for Guid reads the text, and false when the conversion throws. outValue stays Guid.Empty
        /// unless the conversion succeeds.
        /// </summary>
        internal static bool? ParseGuid(string fromField, out Guid outValue)
        {
            outValue = Guid.Empty;
            if (String.IsNullOrEmpty(fromField) ||
                String.Equals(fromField, "(пусто)"))
                return null;

            try { outValue = (Guid)TypeDescriptor.GetConverter(outValue).ConvertFromString(fromField); return true; } catch { return false; }
        }

        /// <summary>
        /// Reads sex from the lower-cased text. Exactly "м", or any text containing "муж", gives 1.
        /// Exactly "ж", or any text containing "жен", gives 2. Anything else returns false with 0.
        /// The male test runs first, so text containing both stems gives 1.
        /// </summary>
        internal static bool ParseSex(string fromField, out int outValue)
        {
            outValue = 0;
            if (String.Equals(fromField, "(пусто)"))
                return false;

            string testString = fromField.ToLower();

            if (testString == "м" || testString == "ж" ||
                testString.Contains("муж") || testString.Contains("жен"))
            {
                if (testString == "м" || testString.Contains("муж"))
                {
                    outValue = 1; //мужской
                    return true;
                }
                else
                {
                    outValue = 2; //женский
                    return true;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Splits a free-text factor list into factor codes. The text is normalized by fixed
        /// replacements, and a п between digits becomes a dot. The result is then split on commas,
        /// semicolons, colons, hyphens and underscores, dropping empty parts and a trailing dot on
        /// each part. Returns false for "(пусто)" or when no part remains.
        /// </summary>
        internal static bool ParseFactors(string fromField, out string[] outValue)
        {
            outValue = null;
            if (String.Equals(fromField, "(пусто)"))
                return false;

            // Example: "1.2 3.4." becomes "1.2,3.4." when the space turns into a comma, loses its
            // final dot below, and splits into "1.2" and "3.4".
            string factors = fromField.Replace(" ", ",").ToLower();

            if (factors.EndsWith("."))
            {
                factors = factors.Substring(0, factors.Length - 1);
            }

            factors = factors.Replace("\n", "");
            factors = factors.Replace(",п", ",,п");
            string pattern = @"(,+)"; string substitution = @",";
            Regex regex = new Regex(pattern);
            regex.Replace(factors, substitution);

            factors = factors.Replace(".;", ";");
            factors = factors.Replace(";,", ",");
            factors = factors.Replace(":,", ",");
            factors = factors.Replace(".,", ",");
            factors = factors.Replace(",.", ",");
            factors = factors.Replace("№", "");
            factors = factors.Replace("п.,", "п");
            factors = factors.Replace("п.", "п");
            factors = factors.Replace("п,", "п");
            // Replacements run longest first, so a form such as "прил.1.," is removed whole before
            // the shorter forms can leave a stray dot or comma. Forms with 1 are removed, while
            // forms with 2 become п. "прил" is removed before "пр" is shortened to п.
            factors = factors.Replace("прил.1.,", "");
            factors = factors.Replace("прил.1,", "");
            factors = factors.Replace("прил.1.", "");
            factors = factors.Replace("прил.1", "");
            factors = factors.Replace("прил.2.,", "п");
            factors = factors.Replace("прил.2,", "п");
            factors = factors.Replace("прил.2.", "п");
            factors = factors.Replace("прил.2", "п");
            factors = factors.Replace("прил.,", "");
            factors = factors.Replace("прил,", "");
            factors = factors.Replace("прил.", "");
            factors = factors.Replace("прил", "");
            factors = factors.Replace("пр.,", "п");
            factors = factors.Replace("пр,", "п");
            factors = factors.Replace("пр.", "п");
            factors = factors.Replace("пр", "п");
            factors = factors.Replace("п2.,", "п");
            factors = factors.Replace("п2.", "п");

            // After the prefixes are reduced to п, a п between digits is turned into a dot by
            // WordScrambler. Example: "5п3" becomes "5.3".
            Regex fixinP = new Regex(@"\d+п\d+");
            string resultFixinP = fixinP.Replace(factors, new MatchEvaluator(WordScrambler));
            outValue = resultFixinP.Split(new char[] { ',', ';', ':', '-', '_' }, StringSplitOptions.RemoveEmptyEntries);
            if (outValue.Length == 0)
                return false;

            for (int i = 0; i < outValue.Length; i++)
            {
                if (outValue[i].EndsWith("."))
                {
                    string tmp = outValue[i].Substring(0, outValue[i].Length - 1);
                    outValue[i] = tmp;
                }
            }

            return true;
        }

        /// <summary>
        /// Match evaluator for the digit-п-digit pattern: it replaces each п in the match with a
        /// dot.
        /// </summary>
        static string WordScrambler(Match match)
        {
            return match.Value.Replace('п', '.');
        }

        /// <summary>
        /// Reads a date from import text. Cleaning keeps digits and colons, turns other punctuation
        /// into a dot unless it is the last character, keeps whitespace only at input index 8 or
        /// 10, and drops everything else. The result is then tried against date formats in the
        /// current culture, then date-and-time formats in the invariant culture. Next, any result
        /// of four characters or fewer, empty included, becomes January 1 of the current year minus
        /// 41. Finally, a number is read as an OLE Automation date.
        /// </summary>
        internal static bool ParseDateTime(string fromField, out DateTime outValue)
        {
            outValue = default(DateTime);
            if (String.Equals(fromField, "(пусто)"))
                return false;
            string result = string.Empty;
            for (int i = 0; i < fromField.Length; i++)
            {
                if(Char.IsDigit(fromField[i]))
                {
                    result += fromField[i].ToString();
                }
                else if (Char.IsPunctuation(fromField[i]))//знаки припенания
                {
                    if (fromField[i] == ':')
                    {
                        result += ":";
                    }
                    else if (i < fromField.Length - 1)
                    {
                        // Slashes, hyphens and other separators between day, month and year are
                        // therefore normalized to dots.
                        result += ".";
                    }
                }
                else if (Char.IsWhiteSpace(fromField[i]))
                {
                    // Index 8 follows an 8-character compact date and index 10 follows a
                    // 10-character day-first date, which is where a space before a time would
                    // stand.
                    if(i == 8||i == 10)
                        result += " ";
                }
            }
            result = result.Trim();
            try
            {
                // The provider is null, so this format set is matched with the current culture.
                if (DateTime.TryParseExact(result, new string[] { "dd.MM.yyyy", "dd/MM/yyyy", "yyyyMMdd" }, null, System.Globalization.DateTimeStyles.None, out outValue))
                    return true;
            }
            catch { }

            try
            {
                if (DateTime.TryParseExact(result, new string[] { "dd.MM.yyyy H:mm:ss", "dd.MM.yyyy HH:mm:ss", "dd/MM/yyyy HH:mm:ss", "yyyyMMdd HH:mm:ss" },
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out outValue))
                    return true;
            }
            catch { }
            try
            {
                // Example: a cleaned value "30" gives January 1 of the year 41 years before
                // LocalConfiguration's current date; the digits themselves are not used.
                if (result.Length <= 4) //возрастное поле "от 20 до 30"
                {
                    outValue = new DateTime(LocalConfiguration.GetDateTime().Year - 41, 1, 1); // вычисляеться только год
                    return true;
                }
            }
            catch { }

            double res = 0;
            // The number is passed to FromOADate as a day count from the OLE Automation base, the
            // way spreadsheet serial dates such as 45000 are stored.
            if (Double.TryParse(result, out res))
            {
                outValue = DateTime.FromOADate(res);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Passes the text through unchanged unless it is "(пусто)", in which case outValue is
        /// empty and the result is false.
        /// </summary>
        internal static bool ParseString(string fromField, out string outValue)
        {
            outValue = String.Empty;
            if (String.Equals(fromField, "(пусто)"))
                return false;

            outValue = fromField;
            return true;
        }
        #region DEPRECATED
        /// <summary>
        /// Uses the same cleaning and fallbacks as ParseDateTime. The differences are that null,
        /// empty or "(пусто)" text gives null instead of false, and the time formats use the
        /// 12-hour h and hh specifiers instead of H and HH.
        /// </summary>
        internal static bool? ParseDateTimeBooling(string fromField, out DateTime outValue)
        {
            outValue = default(DateTime);
            if (String.IsNullOrEmpty(fromField) ||
               String.Equals(fromField, "(пусто)"))
                return null;
            string result = string.Empty;
            for (int i = 0; i < fromField.Length; i++)
            {
                if (Char.IsDigit(fromField[i]))
                {
                    result += fromField[i].ToString();
                }
                else if (Char.IsPunctuation(fromField[i]))//знаки припенания
                {
                    if (fromField[i] == ':')
                    {
                        result += ":";
                    }
                    else if (i < fromField.Length - 1)
                    {
                        result += ".";
                    }
                }
                else if (Char.IsWhiteSpace(fromField[i]))
                {
                    if (i == 8 || i == 10)
                        result += " ";
                }
            }
            result = result.Trim();
            try
            {
                if (DateTime.TryParseExact(result, new string[] { "dd.MM.yyyy", "dd/MM/yyyy", "yyyyMMdd" }, null, System.Globalization.DateTimeStyles.None, out outValue))
                    return true;
            }
            catch { }

            try
            {
                if (DateTime.TryParseExact(result, new string[] { "dd.MM.yyyy h:mm:ss", "dd.MM.yyyy hh:mm:ss", "dd/MM/yyyy hh:mm:ss", "yyyyMMdd hh:mm:ss" },
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out outValue))
                    return true;
            }
            catch { }
            try
            {
                if (result.Length <= 4) //возрастное поле "от 20 до 30"
                {
                    outValue = new DateTime(LocalConfiguration.GetDateTime().Year - 41, 1, 1); // вычисляеться только год
                    return true;
                }
            }
            catch { }

            double res = 0;
            if (Double.TryParse(result, out res))
            {
                outValue = DateTime.FromOADate(res);
                return true;
            }

            return false;
        }
        #endregion
        #endregion
        /// <summary>
        /// Space and hyphen: the characters ImproveName trims from a name and searches for to find
        /// where the first word ends.
        /// </summary>
        private static readonly char[] separators = new char[] { ' ', '-' };
        #endregion
        #endregion
        #region Переменные и Константы

        #region Проверка строк

        /// <summary>
        /// lat and rus are read in pairs by index to fill ruslat: the character at each position of
        /// lat maps to the character at the same position of rus.
        /// </summary>
        static string lat = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";
        static string rus = "ФИСВУАПРШОЛДЬТЩЗЙКЫЕГМЦЧНЯфисвуапршолдьтщзйкыегмцчня0123456789+.=";
        /// <summary>
        /// Filled by GetValueFromTempTable and shared by all its calls. Its keys are characters of
        /// lat.
        /// </summary>
        static SortedList<char, char> ruslat = new SortedList<char, char>();

        #endregion

        #endregion
    }
}
