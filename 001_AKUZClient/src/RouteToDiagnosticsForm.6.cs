/*
 * Event handlers and helpers for a route-to-diagnostics edit form. Adding researches builds a
 * hidden filter from the route's current research and its listed diagnostic researches, their
 * sample diagnostics, the performer LPU, paid-service rules and service end dates. It then opens a
 * multi-select list and merges the chosen items back through a cloned staging copy. Other handlers
 * narrow the exchange-point list, block closing in the "routesSet" context until a lab is chosen,
 * and add or remove the ROUTE_TO_ONK child while keeping its method, referral type and controls in
 * step. The delete and connect buttons detach the AddParamsBase or attach it to an
 * ONK_MOVEMENT_CARD through setParent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.DCI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Common.Constants;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using AKUZ.Client.Prescriptions;
using System.Linq.Expressions;
using AKUZ.Common.BusinessRules;
using System.Data;
using AKUZ.Common.Serialization;

namespace AKUZ.Client
{
	public partial class RouteToDiagnosticsForm : AKUZDataForm
	{
        private void DResearchsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Marking the event handled stops the list view's default add, because this handler
            // adds the rows itself.
            e.Handled = true;

            StandardListFormParameters parameters = new StandardListFormParameters();

            parameters.Entity = RESEARCH._Entity;
            parameters.MultiSelect = true;
            
            
            Criteria mainCriteria = new Criteria();

            LexemList sampleDiagnosticsLexemList = new LexemList();

            LexemList researchLexemList = new LexemList();

            List<SAMPLE_DIAGNOSTICS> sampleDiagnosticsList = new List<SAMPLE_DIAGNOSTICS>();

            // The route's own Research and every research already in DiagnosticResearchs each add
            // their MedicalServiceID to the IN list and their sample diagnostics to the set; the
            // second loop skips sample diagnostics already collected.
            if (RouteToDiagnostics.Research != null)
            {
                researchLexemList.Add(new ConstOperand(RouteToDiagnostics.Research.MedicalServiceID.Value));

                foreach (RESEARCH_SAMPLES rs in RouteToDiagnostics.Research.ResearchSampless)
                {
                    sampleDiagnosticsList.Add(rs.SampleDiagnostics);
                }
            }

            foreach (DIAGNOSTIC_RESEARCHS dr in RouteToDiagnostics.DiagnosticResearchs)
            {
                researchLexemList.Add(new ConstOperand(dr.Research.MedicalServiceID.Value));

                foreach (RESEARCH_SAMPLES rs in dr.Research.ResearchSampless)
                {
                    if (!sampleDiagnosticsList.Contains(rs.SampleDiagnostics))
                    {
                        sampleDiagnosticsList.Add(rs.SampleDiagnostics);
                    }
                }
            }

            foreach(SAMPLE_DIAGNOSTICS sd in sampleDiagnosticsList)
            {
                sampleDiagnosticsLexemList.Add(new ConstOperand(sd.PrimaryKey));
            }

            // Связь услуги с подразделением
            Criteria performerLpuCriteria = new Criteria(ConditionType.Or);
            // The performer LPU group lets through services with no performer, or with the
            // ambulance card's CardLpu, or with the post's branch LpuMain when the card has no
            // CardLpu. The casts throw if the record is not of the cast type.
            performerLpuCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            if (((AMBULANCE_CARD_RECORD)RouteToDiagnostics).AmbulanceEvent.AmbulanceCard.CardLpu != null)
            {
                performerLpuCriteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(((AMBULANCE_CARD_RECORD)RouteToDiagnostics).AmbulanceEvent.AmbulanceCard.CardLpu)));
            }
            else
            {
                performerLpuCriteria.Add(
                    new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain))
                );
            }
            mainCriteria.Add(performerLpuCriteria);

            // Проверка на типы форм оплаты: ПФ и Основная
            if (Context == "AddPayRoute" && ((MEDICAL_RECORD)RouteToDiagnostics).ServiceRelationShips.Count > 0)
            {
                Criteria op = new Criteria();
                op.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(((CONTRACT)((PHYSICAL_CONTRACT)((SERVICE_RELATION_SHIPS)((MEDICAL_RECORD)RouteToDiagnostics).ServiceRelationShips[0]).EventService.Contract)).StartDate.Value, (PHYSICAL_CONTRACT)((SERVICE_RELATION_SHIPS)((MEDICAL_RECORD)RouteToDiagnostics).ServiceRelationShips[0]).EventService.Contract));

                Criteria ops = new Criteria();
                ops.Add(new Criterion(new Path(MEDICAL_SERVICE.siaCode), new ConstOperand("%ПФ%"), CriterionOperator.Like, true));
                op.Add(ops);
                mainCriteria.Add(op);
            }

            // Связь услуги с услугой
            if (researchLexemList.Count > 0)
            {
                mainCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID), researchLexemList, CriterionOperator.In, true));
            }

            // Связь образца-направления с исследованием
            if (sampleDiagnosticsLexemList.Count > 0)
            {
                // Keeps only services that have a RESEARCH_SAMPLES child whose sample diagnostics
                // ID is one of the collected keys.
                CriterionChildExists cce = new CriterionChildExists();
                cce.Path = RESEARCH.sicResearchSampless;
                cce.EntityName = RESEARCH_SAMPLES._Entity;
                cce.Condition = new Criterion(new Path(RESEARCH_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaSampleDiagnosticsID), sampleDiagnosticsLexemList, CriterionOperator.In);
                mainCriteria.Add(cce);
            }

            // Начало: Выеделение услуг подобластей
            Criteria condidion = new Criteria(ConditionType.Or);

            // A service passes either as a common service with no performer LPU or when its
            // performer LPU code equals the code of the post's branch LpuMain. This step reads
            // Post.Division.Branch.LpuMain.Code.Value, so the route needs a post for it.
            Criteria bSDLpu = new Criteria(ConditionType.And);
            bSDLpu.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            bSDLpu.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));

            condidion.Add(bSDLpu);

            condidion.Add(
            new Criterion(
                    new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode),
                    new ConstOperand(RouteToDiagnostics.Post.Division.Branch.LpuMain.Code.Value))
            );
            mainCriteria.Add(condidion);
            // Конец: Выеделение услуг подобластей

            // Перечень Медицинских услуг, которые выводятся в справочник действующего на текущую дату  
            Criteria vCriteria = new Criteria(ConditionType.Or);

            vCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
            // DateEnd is compared with today's date at midnight using GreaterOrEqual, so a service
            // whose DateEnd is today is still listed and one that ended yesterday is not.
            vCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));

            mainCriteria.Add(vCriteria);

            // Every group added to mainCriteria becomes a hidden filter, so the user cannot remove
            // it in the list form.
            parameters.HiddenFilterLexem = mainCriteria;

            // These fetch paths load, with each listed service, the analysis template link and the
            // template's context paths that the loop below reads when it builds a clean template
            // context.
            parameters.FetchAttributes = new PathsCollection(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            parameters.FetchAttributes.Add(new Path(RESEARCH.sicResearchSampless, RESEARCH_SAMPLES.sipSampleDiagnostics));
            parameters.FetchAttributes.Add(MEDICAL_SERVICE.sipResearchType);
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
            parameters.FetchAttributes.GetCollection(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false));

            QueryResult qr = OpenListProcess.OpenListModalMultiSelect(parameters);

            
            bool added = false;

            // The clone is a staging copy, so RouteToDiagnostics is left unchanged until the
            // single merge at the end.
            ROUTE_TO_DIAGNOSTICS pseudoCopyRouteToDiagnostics = (ROUTE_TO_DIAGNOSTICS)RouteToDiagnostics.Clone();

            foreach (RESEARCH research in qr)
            {
                if ((research).AnalysisMedicalServiceLink != null)
                {
                    // Each research with an analysis link gets its own clone and new child, then
                    // opens in a form. If OpenFormProcess.Run returns null, that clone is dropped
                    // and only accepted researches are merged into the staging copy with
                    // Overwrite.
                    ROUTE_TO_DIAGNOSTICS dummyPseudoCopyRouteToDiagnostics = 
                        (ROUTE_TO_DIAGNOSTICS)pseudoCopyRouteToDiagnostics.Clone();
                    DIAGNOSTIC_RESEARCHS newDiagnosticResearch = 
                        (DIAGNOSTIC_RESEARCHS)dummyPseudoCopyRouteToDiagnostics.DiagnosticResearchs.AddNewChild();
                    newDiagnosticResearch.Research = research;
                    newDiagnosticResearch.TemplateContext.Value = 
                        ANALYSIS_TEMPLATE.CreateCleanContext(newDiagnosticResearch.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
                    newDiagnosticResearch = OpenFormProcess.Run(newDiagnosticResearch, true, Context, this, DResearchsListView.DataPath) as DIAGNOSTIC_RESEARCHS;
                    if (newDiagnosticResearch != null)
                    {
                        pseudoCopyRouteToDiagnostics.MergeFrom(dummyPseudoCopyRouteToDiagnostics, MergeOverwriteMode.Overwrite);
                        added = true;
                    }
                }
                else
                {
                    ((DIAGNOSTIC_RESEARCHS)pseudoCopyRouteToDiagnostics.DiagnosticResearchs.AddNewChild()).Research = research;
                    added = true;
                }
            }
            // The route is merged, marked dirty and the list refreshed only when at least one
            // research was added; an empty selection leaves everything as it was.
            if (added)
            {
                RouteToDiagnostics.MergeFrom(pseudoCopyRouteToDiagnostics, MergeOverwriteMode.Overwrite);
                SetDirty();
                DResearchsListView.RefreshData();
            }
        }

        private void PointExchangeLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The lookup filter starts from GetHiddenFilter() and is rebuilt each time the box
            // opens its list, so it follows the current PerformerLpu and Research.
            Criteria hiddenLexem = new Criteria();

            hiddenLexem.Add(GetHiddenFilter());

            if (RouteToDiagnostics.PerformerLpu != null && RouteToDiagnostics.Research != null)
            {
                // Видно только ЛИС-ы выбранного подразделения
                hiddenLexem.Add(new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, 
                    new BaseObjectOperand(RouteToDiagnostics.PerformerLpu)));

                // Только активные
                hiddenLexem.Add(new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive, new ConstOperand(true)));

                // Проверка на локальная/внешняя лаборатория 
                if (BaseObject.Equals(((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain, RouteToDiagnostics.PerformerLpu))
                {
                    hiddenLexem.Add(new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal, new ConstOperand(true)));
                }
                else
                {
                    hiddenLexem.Add(new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal, new ConstOperand(false)));
                }

                // Соответствие услуги используемому документу
                CriterionChildExists cce = new CriterionChildExists();
                cce.Path = POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks;
                cce.EntityName = MEDICAL_SERVICE_POINT_EXCHANGE_LINK._Entity;
                cce.Condition = new Criterion(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService, new BaseObjectOperand(RouteToDiagnostics.Research));

                hiddenLexem.Add(cce);
            }
            else
            {
                // Without both a performer LPU and a research, the filter instead matches LpuMain
                // against a null LPU_MAIN operand.
                hiddenLexem.Add(new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain,
                    new BaseObjectOperand(LPU_MAIN._Entity, null)));
            }
            PointExchangeLinkBox.HiddenFilter = hiddenLexem;
        }

        public override bool CanClose(bool discardData)
        {
            // The base check runs first, and the lab check only runs when the base allows closing.
            // In "routesSet" with no point chosen, closing is refused only when
            // HasManyExchangePoints is true; with one or none, the form closes without a choice.
            bool result = base.CanClose(discardData);
            if (result)
            {
                // Validations
                if (Context == "routesSet" 
                    && RouteToDiagnostics.PointExchangeClinicaldocument == null 
                    && RouteToDiagnostics.HasManyExchangePoints()) // more than one LIS in local LPU
                {
                    MessageBox.Show("Укажите лабораторию!");

                    result = false;
                }
            }
            return result;
        }

        private void ProgramDeviceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The device is programmed only when the research type's FullName equals
            // HOLTER_DIAGNOSTICS._Entity; any other research makes the click do nothing.
            if (RouteToDiagnostics.Research != null
                && RouteToDiagnostics.Research.ResearchType != null
                && RouteToDiagnostics.Research.ResearchType.FullName == HOLTER_DIAGNOSTICS._Entity)
            {
                DevicesHolder.ProgramDevice(RouteToDiagnostics);
            }
        }

        private bool IsOnkDiagnosis(string mkb)
        {
            // In regions 1, 2 and 11, an Mkb of "Z03.1" on the route, not the mkb argument,
            // decides by patient match alone. For example, in region 2 with Mkb "Z03.1" and the
            // same patient the result is true. Every other case also needs
            // LocalConfiguration.IsOnkDiagnosis(mkb).
            if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 2  || LocalConfiguration.LpuSettings.Region == 11) // Вологда|Череповец
            {
                if (RouteToDiagnostics.Mkb.Value.Equals("Z03.1"))
                {
                    if (Equals(((AMBULANCE_CARD_RECORD)RouteToDiagnostics).PatientBase, (((AMBULANCE_CARD_RECORD)RouteToDiagnostics).AmbulanceEvent).AmbulanceCard.Patient))
                    {
                        return true;
                    }
                    return false;
                }
            }
            return Equals(((AMBULANCE_CARD_RECORD)RouteToDiagnostics).PatientBase, 
                (((AMBULANCE_CARD_RECORD)RouteToDiagnostics).AmbulanceEvent).AmbulanceCard.Patient)
                    && LocalConfiguration.IsOnkDiagnosis(mkb);
        }

        private void OnkCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only two cases act: a checked box with no ROUTE_TO_ONK creates one, and an unchecked
            // box with one removes it. Because setRouteToOnk and unsetRouteToOnk set the box after
            // RouteToOnk is already set or cleared, a re-entry falls into neither branch.
            if (RouteToDiagnostics.RouteToOnk == null)
            {
                if (OnkCheckBox.Checked)
                {
                    setRouteToOnk();
                    // After creation DS_ONK is forced true in every region here, while
                    // setRouteToOnk by itself sets it only for "Z03.1" in the listed regions.
                    RouteToDiagnostics.RouteToOnk.DS_ONK.Value = true;
                    DS_ONKCheckBox.RefreshData();
                }
            }
            else
            {
                if (!OnkCheckBox.Checked)
                {
                    unsetRouteToOnk();
                }
            }
        }

        private void setRouteToOnk()
        {
            // A new ROUTE_TO_ONK is created and assigned before setMethodAndType runs, since that
            // method writes to RouteToDiagnostics.RouteToOnk.
            RouteToDiagnostics.RouteToOnk = (ROUTE_TO_ONK)BaseObject.GetInstance(ROUTE_TO_ONK._Entity, true);

            // Вологда|Череповец
            if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 2 
                || LocalConfiguration.LpuSettings.Region == 11 || LocalConfiguration.LpuSettings.Region == 8)
            {
                if (!RouteToDiagnostics.Mkb.IsEmpty && RouteToDiagnostics.Mkb.Value.Equals("Z03.1"))
                {
                    RouteToDiagnostics.RouteToOnk.DS_ONK.Value = true;
                }
            }

            setMethodAndType();

            DS_ONKCheckBox.RefreshData();
            PlannedExecuteVCLibDateBox.Enabled = true;

            OnkCheckBox.Checked = true;
            DS_ONKCheckBox.Enabled = true;
            SetDirty();
        }

        private void setMethodAndType()
        {
            // Needs RouteToOnk to exist already. With a research that has an OnkType, the method
            // is the first V029 row whose IDMET equals OnkType, fetching only N_MET, and the
            // referral type is the first V028 row with IDVN 3. Otherwise both are cleared.
            if (RouteToDiagnostics.Research != null && !RouteToDiagnostics.Research.OnkType.IsNull)
            {
                Query qm = new Query(V029_RESEARCH_METHOD._Entity, 
                    new Criterion(V029_RESEARCH_METHOD.siaIDMET, new ConstOperand(RouteToDiagnostics.Research.OnkType.Value)));

                qm.Top = 1;
                qm.ReturnAttributes = new PathsCollection(V029_RESEARCH_METHOD.siaN_MET);

                QueryResult qr;
                qr = qm.Run();

                RouteToDiagnostics.RouteToOnk.V029ResearchMethod = (V029_RESEARCH_METHOD)qr[0];


                Query rtq = new Query(V028_REFERRAL_TYPE._Entity,
                    new Criterion(V028_REFERRAL_TYPE.siaIDVN, new ConstOperand(3)));

                rtq.Top = 1;
                rtq.ReturnAttributes = new PathsCollection(V028_REFERRAL_TYPE.siaN_VN);

                qr = rtq.Run();

                RouteToDiagnostics.RouteToOnk.V028ReferralType = (V028_REFERRAL_TYPE)qr[0];
            }
            else
            {
                RouteToDiagnostics.RouteToOnk.V028ReferralType = null;
                RouteToDiagnostics.RouteToOnk.V029ResearchMethod = null;
            }

            // In either branch both link boxes are refreshed and enabled.
            ResearchMethodLinkBox.RefreshData();
            ReferralTypeLinkBox.RefreshData();

            ResearchMethodLinkBox.Enabled = true;
            ReferralTypeLinkBox.Enabled = true;

        }

        private void unsetRouteToOnk()
        {
            // Needs an existing RouteToOnk. The method, referral type and planned date are cleared
            // on the child before it is detached, while it is still reachable from the route.
            RouteToDiagnostics.RouteToOnk.V029ResearchMethod = null;
            RouteToDiagnostics.RouteToOnk.V028ReferralType = null;

            RouteToDiagnostics.RouteToOnk.PlannedExecutionDate.IsNull = true;
            RouteToDiagnostics.RouteToOnk = null;

            // The controls are refreshed after the child is detached so they show empty values,
            // then disabled until a new ROUTE_TO_ONK is created.
            ResearchMethodLinkBox.RefreshData();
            PlannedExecuteVCLibDateBox.RefreshData();
            ReferralTypeLinkBox.RefreshData();
            DS_ONKCheckBox.RefreshData();

            OnkCheckBox.Checked = false;
            ResearchMethodLinkBox.Enabled = false;
            PlannedExecuteVCLibDateBox.Enabled = false;
            ReferralTypeLinkBox.Enabled = false;
            DS_ONKCheckBox.Enabled = false;

            SetDirty();
        }

        private void PostLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A newly chosen post copies its Division into RoutingDivision; clearing the post
            // leaves RoutingDivision unchanged.
            if (((MEDICAL_RECORD)RouteToDiagnostics).Post != null)
            {
                ((PRESCRIPTION_RECORD)RouteToDiagnostics).RoutingDivision = ((RESOURCE)((MEDICAL_RECORD)RouteToDiagnostics).Post).Division;
                RoutingDivisionLinkBox.RefreshData();
            }
        }

        private void DelButton_Click(object sender, EventArgs e)
        {
            // An anatomical examination protocol with ExaminationState 0 and a movement card is
            // also removed from that card's protocol list; in any other state it stays in the
            // card's list and is only detached from the route.
            ONK_ANATOMICAL_EXAMINATION_PROTOCOL onk = RouteToDiagnostics.AddParamsBase as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;

            if (onk != null && onk.ExaminationState.Value == 0 && onk.OnkMovementCard != null)
            {
                onk.OnkMovementCard.OnkAnatomicalExaminationProtocols.Remove(onk);
            }

            RouteToDiagnostics.AddParamsBase = null;
            DelButton.Visible = false;
            ConnectButton.Visible = false;

            AddInfoGlassButton.Image = null;

            SetDirty();
        }

        private void СonnectButton_Click(object sender, EventArgs e)
        {
            // The connect button is hidden and the form marked dirty only when setParent reports
            // success.
            if (setParent(RouteToDiagnostics.AddParamsBase))
            { 
                ConnectButton.Visible = false;
                SetDirty();
            }
        }

        public bool setParent(ADD_PARAMS_BASE apb)
        {
            ONK_ANATOMICAL_EXAMINATION_PROTOCOL onk;
            onk = apb as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
            // A protocol always gets the result of getOnkMovementCard assigned, even null, and
            // success means a card was found. A cytology route base is linked and added to the
            // card's OnkCytologyRoutes only when a card exists. Any other type, or null, returns
            // false.
            if (onk != null)
            {
                onk.OnkMovementCard = getOnkMovementCard();
                return onk.OnkMovementCard != null;
            }
            else
            {
                ONK_CYTOLOGY_ROUTE_BASE ocrb;
                ocrb = apb as ONK_CYTOLOGY_ROUTE_BASE;
                if (ocrb != null)
                {
                    ONK_MOVEMENT_CARD omc = getOnkMovementCard();
                    if (omc != null)
                    {
                        ocrb.OnkMovementCard = omc;
                        omc.OnkCytologyRoutes.Add(ocrb);
                        return true;
                    }
                    else return false;
                }
            }

            return false;
        }
	}
}
