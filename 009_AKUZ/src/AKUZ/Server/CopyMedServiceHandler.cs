/*
 * Copies medical services, with their child records, into new records whose performer LPU is the
 * local main LPU. Prepare handles the CopyMedServiceHandler key and reads a list of service IDs
 * from process.Object. MainServicesCopyProcess loads those services with the child collections
 * named in its path list. It builds a fresh object in one Apartment for each service and each
 * child, and copies plain stored columns through CopyAttributes. One save per copied service is
 * appended to the incoming process. Research services also get their parameters, samples and
 * default exchange points copied.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using AKUZ.Entities;
using PELVETEC.Processes;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Tools;
using PriteTra.Updates;
using PriteTra.WCFServices;
using RabbitMQ.Client.Events;
using RestSharp;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Processes.HighLevel;
using VCLib.SDProcessing;
using VCLib.Server;
using VCLib.Smev;
using VCLib.Tools;
using VCLib.WebApi.Entities;



namespace AKUZ.Server
{
    class CopyMedServiceHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> ProcessKeys = base.GetProcessKeys();
            ProcessKeys.Add(new ProcessKey("CopyMedServiceHandler"));
            return ProcessKeys;
        }
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "CopyMedServiceHandler")
            {
                // process.Object is expected to be a List<Guid>; the as-cast gives null for any
                // other value.
                List<Guid> medicalServicesIdns = process.Object as List<Guid>;
                MainServicesCopyProcess(process, medicalServicesIdns);
                return;
            }
        }
        private void MainServicesCopyProcess(Process process, List<Guid> servicesIdns)
        {

            // Step.All on the root loads every attribute of the service. The StepAs(RESEARCH)
            // paths add the research-only collections for rows that are RESEARCH.
            PathsCollection pc = new PathsCollection();
            pc.Add(Step.All);
            pc.Add(new Path(new StepAs(RESEARCH._Entity), Step.All));
            pc.Add(new Path(new StepAs(RESEARCH._Entity), RESEARCH.sicParameters, Step.All));
            pc.Add(new Path(new StepAs(RESEARCH._Entity), RESEARCH.sicResearchSampless, Step.All));
            pc.Add(new Path(new StepAs(RESEARCH._Entity), RESEARCH.sicDefaultExchangePoints, Step.All));

            // The child collections and links that the loop reads later are listed here, so the
            // query loads them together with the services.
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicMidicalServiceSpecialitys, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicMedicalServiceLinks, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicMedicalServiceMkbLinks, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicMedicalServiceWords, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.silAnalysisInfoServiceLink, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.silAnalysisMedicalServiceLink, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicServiceCosts, Step.All }));
            // Nested paths also load the objects that each cost row refers to, such as its age
            // group or cost category.
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicPaidServiceCosts, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.sipCostCategory, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, Step.All }));

            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicMedicalServiceLinkMedicaments, Step.All }));
            pc.Add(new Path(new ILexem[] { MEDICAL_SERVICE.sicMedicalServiceLinkMedicaments, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless, Step.All }));


            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(servicesIdns.ToArray()), CriterionOperator.In));
            // Both conditions sit in one Criteria, so a service is copied only if it is in the ID
            // list and also meets the performer-LPU condition.
            criteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand()));
            Query query = new Query(MEDICAL_SERVICE._Entity, criteria);
            query.ReturnAttributes = pc;
            query.TempTableMode = true;
            QueryResult services = query.Run();
            // One Apartment holds every new object made in this call, so all copies and their
            // children share it.
            Apartment apartment = new Apartment();
            foreach (MEDICAL_SERVICE service in services)
            {
                // The new instance is created from the source's own entity name, so a RESEARCH row
                // is copied as a RESEARCH. The cast to RESEARCH further down relies on this.
                MEDICAL_SERVICE serviceNew = (MEDICAL_SERVICE)apartment.GetInstance(service.Description.Name);
                CopyAttributes(service, serviceNew);
                // Each child is recreated and added to the new parent's collection. CopyAttributes
                // skips primary keys, so the copies do not take the source IDs.
                foreach (MIDICAL_SERVICE_SPECIALITY speciality in (ChildList)service.GetAttribute(MEDICAL_SERVICE.sicMidicalServiceSpecialitys))
                {
                    MIDICAL_SERVICE_SPECIALITY specialityNew = (MIDICAL_SERVICE_SPECIALITY)apartment.GetInstance(speciality.Description.Name);
                    CopyAttributes(speciality, specialityNew);
                    serviceNew.MidicalServiceSpecialitys.Add(specialityNew);
                }
                foreach (MEDICAL_SERVICE_LINK link in (ChildList)service.GetAttribute(MEDICAL_SERVICE.sicMedicalServiceLinks))
                {
                    MEDICAL_SERVICE_LINK linkNew = (MEDICAL_SERVICE_LINK)apartment.GetInstance(link.Description.Name);
                    CopyAttributes(link, linkNew);
                    serviceNew.MedicalServiceLinks.Add(linkNew);
                }
                foreach (MEDICAL_SERVICE_MKB_LINK link in (ChildList)service.GetAttribute(MEDICAL_SERVICE.sicMedicalServiceMkbLinks))
                {
                    MEDICAL_SERVICE_MKB_LINK linkNew = (MEDICAL_SERVICE_MKB_LINK)apartment.GetInstance(link.Description.Name);
                    CopyAttributes(link, linkNew);
                    serviceNew.MedicalServiceMkbLinks.Add(linkNew);
                }
                foreach (MEDICAL_SERVICE_WORD word in (ChildList)service.GetAttribute(MEDICAL_SERVICE.sicMedicalServiceWords))
                {
                    MEDICAL_SERVICE_WORD linkNew = (MEDICAL_SERVICE_WORD)apartment.GetInstance(word.Description.Name);
                    CopyAttributes(word, linkNew);
                    serviceNew.MedicalServiceWords.Add(linkNew);
                }
                foreach (SERVICE_COST cost in (ChildList)service.GetAttribute(MEDICAL_SERVICE.sicServiceCosts))
                {
                    SERVICE_COST costNew = (SERVICE_COST)apartment.GetInstance(cost.Description.Name);
                    CopyAttributes(cost, costNew);
                    serviceNew.ServiceCosts.Add(costNew);
                }
                foreach (PAID_SERVICE_COST paidCost in (ChildList)service.GetAttribute(MEDICAL_SERVICE.sicPaidServiceCosts))
                {
                    PAID_SERVICE_COST paidCostNew = (PAID_SERVICE_COST)apartment.GetInstance(paidCost.Description.Name);
                    CopyAttributes(paidCost, paidCostNew);
                    serviceNew.PaidServiceCosts.Add(paidCostNew);
                }
                foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK exLink in (ChildList)service.GetAttribute(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks))
                {
                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK exLinkNew = (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)apartment.GetInstance(exLink.Description.Name);
                    CopyAttributes(exLink, exLinkNew);
                    serviceNew.MedicalServicePointExchangeLinks.Add(exLinkNew);
                }
                foreach (MEDICAL_SERVICE_LINK_MEDICAMENT medicament in (ChildList)service.GetAttribute(MEDICAL_SERVICE.sicMedicalServiceLinkMedicaments))
                {
                    // A medicament link is copied only when it has no LpuMain or its LpuMain is
                    // the local main LPU, and every copy gets the local LpuMain. Links of other
                    // LPUs are left out together with their consumables.
                    if ((medicament.LpuMain == null) || medicament.LpuMain.Equals(LocalConfiguration.LpuMain))
                    {
                        MEDICAL_SERVICE_LINK_MEDICAMENT medicamentNew = (MEDICAL_SERVICE_LINK_MEDICAMENT)apartment.GetInstance(medicament.Description.Name);
                        CopyAttributes(medicament, medicamentNew);
                        medicamentNew.LpuMain = LocalConfiguration.LpuMain;
                        serviceNew.MedicalServiceLinkMedicaments.Add(medicamentNew);
                        // Consumables are copied only under a medicament link that passed the
                        // check above.
                        foreach (CONSUMABLES consumables in (ChildList)medicament.GetAttribute(MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless))
                        {
                            CONSUMABLES consumablesNew = (CONSUMABLES)apartment.GetInstance(consumables.Description.Name);
                            CopyAttributes(consumables, consumablesNew);
                            medicamentNew.Consumabless.Add(consumablesNew);
                        }
                    }

                }
                // Single links are copied only when present. Their new objects are created from
                // the entity name constants, not from the source's Description name.
                if (service.AnalysisMedicalServiceLink != null)
                {
                    ANALYSIS_MEDICAL_SERVICE_LINK anMedicalServiceLink = (ANALYSIS_MEDICAL_SERVICE_LINK)apartment.GetInstance(ANALYSIS_MEDICAL_SERVICE_LINK._Entity);
                    CopyAttributes(service.AnalysisMedicalServiceLink, anMedicalServiceLink);
                    serviceNew.AnalysisMedicalServiceLink = anMedicalServiceLink;
                }
                if (service.AnalysisInfoServiceLink != null)
                {
                    ANALYSIS_INFO_SERVICE_LINK anMedicalServiceLink = (ANALYSIS_INFO_SERVICE_LINK)apartment.GetInstance(ANALYSIS_INFO_SERVICE_LINK._Entity);
                    CopyAttributes(service.AnalysisInfoServiceLink, anMedicalServiceLink);
                    serviceNew.AnalysisInfoServiceLink = anMedicalServiceLink;
                }

                // Only research services carry parameters, samples and default exchange points.
                RESEARCH research = service as RESEARCH;
                if (research != null)
                {
                    foreach (RESEARCH_PARAMS resParams in (ChildList)research.GetAttribute(RESEARCH.sicParameters))
                    {
                        // oldReparams and oldresSamples hold the newly created copies, not the
                        // source objects.
                        RESEARCH_PARAMS oldReparams = (RESEARCH_PARAMS)apartment.GetInstance(resParams.Description.Name);
                        CopyAttributes(resParams, oldReparams);
                        ((RESEARCH)serviceNew).Parameters.Add(oldReparams);
                    }
                    foreach (RESEARCH_SAMPLES resSamples in (ChildList)research.GetAttribute(RESEARCH.sicResearchSampless))
                    {
                        RESEARCH_SAMPLES oldresSamples = (RESEARCH_SAMPLES)apartment.GetInstance(resSamples.Description.Name);
                        CopyAttributes(resSamples, oldresSamples);
                        ((RESEARCH)serviceNew).ResearchSampless.Add(oldresSamples);
                    }
                    foreach (DEFAULT_EXCHANGE_POINT exPoint in (ChildList)research.GetAttribute(RESEARCH.sicDefaultExchangePoints))
                    {
                        DEFAULT_EXCHANGE_POINT exPointNew = (DEFAULT_EXCHANGE_POINT)apartment.GetInstance(exPoint.Description.Name);
                        CopyAttributes(exPoint, exPointNew);
                        ((RESEARCH)serviceNew).DefaultExchangePoints.Add(exPointNew);
                    }
                }


                // Performer LPU is set after all the copying, so it replaces any value
                // CopyAttributes carried over from the source.
                serviceNew.SetAttribute(MEDICAL_SERVICE.sipPerformerLpu, LocalConfiguration.LpuMain);
                // The save is appended to the incoming process instead of being run here.
                process.Add(SaveProcess.Create(serviceNew));
            }
        }
        /// <summary>
        /// Copies only stored simple values. It skips primary keys, child collections, calculated
        /// and lexem attributes, attributes without mapping info or mapped to a function,
        /// attributes not mapped to the database, and custom ones. Each remaining attribute is read
        /// and written by name through StepString, so from and to must share those attribute names.
        /// </summary>
        private void CopyAttributes(BaseObject from, BaseObject to)
        {
            foreach (var reAttr in from.Description.Attributes.Values)
            {
                if (reAttr.IsPrimaryKey || reAttr.IsChild || reAttr.IsCalculating || reAttr.IsLexem ||
                    reAttr.MappingInfo == null ||
                    reAttr.MappingInfo.IsFunction ||
                    !reAttr.IsMappedToDB ||
                    reAttr.IsCustom)
                    continue;
                StepString step = new StepString(reAttr.Name);
                to.SetAttribute(step, from.GetAttribute(step));
            }
        }

    }
    class LockAddInfo
    {
        public AutoResetEvent evnt;
        public string ProcName;
        public string UserName;
    }


}
