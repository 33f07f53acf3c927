/*
 * Handles the samples tab, adding samples, sending a diagnostics route to the LIS, printing, and
 * filtering which researches can be picked. All members work on the form's RouteToDiagnostics and
 * share the flags isIntoxicationRoute, twoButtons, alreadySent, DisableSave and isFlag. A click on
 * PrintAndSendToLISButton runs in this order: pick an exchange point, validate, request an
 * external number, send the clinical document, print, then split the buttons. After that split,
 * twoButtons stops this button from printing, so printing moves to PrintButton through PrintRoute.
 * The two resize handlers chain, since resizing the group box raises SamplesGroupBox_Resize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Entities;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using EHR.Entities;
using EHR.Client;
using AKUZ.Entities;
using PHARM.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{	
	public partial class RouteToDiagnosticsForm : AKUZDataForm
	{

        private void ResearchChildAndSamplestabPage_Resize (object sender, EventArgs e)
        {
            // Keeps the group box bottom aitemGB pixels above the tab page bottom: a tab 400 high
            // with the box at Top 50 and aitemGB 10 gives a box 340 high. Changing this height
            // raises SamplesGroupBox_Resize, which then fits the list view.
            SamplesGroupBox.Height = ResearchChildAndSamplestabPage.Height - SamplesGroupBox.Top - aitemGB;
        }

        /// <summary>
        /// Picks the concrete sample entity from the research type's full name, and the first
        /// matching check wins. A null Research or ResearchType falls through to the general
        /// DIAGNOSTICS_SAMPLES_RESEARCH branch. An intoxication research on a route where
        /// isIntoxicationRoute is false also ends there.
        /// </summary>
        private void GetRouteToDiagnosticsSamplesType(out AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES evvevik)
        {
            //AKUZ.CARDIO_DIAGNOSTICS
            if (RouteToDiagnostics.Research != null && RouteToDiagnostics.Research.ResearchType != null && RouteToDiagnostics.Research.ResearchType.FullName == "AKUZ.CARDIO_DIAGNOSTICS")
            {
                // The out value is whatever DevicesHolder returns, and it may be null, which
                // SamplesListView_OnAdd checks before any use.
                evvevik = DevicesHolder.NightMonitoringLastSamples(RouteToDiagnostics);
                return;
            }

            //AKUZ.HOLTER_DIAGNOSTICS
            if (RouteToDiagnostics.Research != null && RouteToDiagnostics.Research.ResearchType != null && RouteToDiagnostics.Research.ResearchType.FullName == "AKUZ.HOLTER_DIAGNOSTICS")
            {
                evvevik = DevicesHolder.RadiometrLastSamples(RouteToDiagnostics);
                return;
            }

            // Интоксикации AKUZ.INTOXICATION_RESEARCH_RESULT
            if (isIntoxicationRoute && RouteToDiagnostics.Research != null && RouteToDiagnostics.Research.ResearchType != null && RouteToDiagnostics.Research.ResearchType.FullName == "AKUZ.INTOXICATION_RESEARCH_RESULT")
            {
                // Created through the data object's apartment and linked back to the current
                // route, like the general branch below, so the edit form opened later has its
                // parent set.
                evvevik = (AKUZ.Entities.INTOXICATION_SAMPLES)this.DataObjectAtPath.Apartment.GetInstance("AKUZ.INTOXICATION_SAMPLES", true);
                evvevik.RouteToDiagnostics = RouteToDiagnostics;
                return;
            }

            //прочие образцы            
            evvevik = (AKUZ.Entities.DIAGNOSTICS_SAMPLES_RESEARCH)this.DataObjectAtPath.Apartment.GetInstance("AKUZ.DIAGNOSTICS_SAMPLES_RESEARCH", true);
            evvevik.RouteToDiagnostics = RouteToDiagnostics;
        }

        /// <summary>
        /// Builds a new sample for the route, preselects the sample diagnostics the researches
        /// share when there is exactly one, lets the user edit it in a form, and only then adds it
        /// to the route and the list.
        /// </summary>
        private void SamplesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES evvevik;
            GetRouteToDiagnosticsSamplesType(out evvevik);

            if (evvevik != null)
            {
                // This reads evvevik.RouteToDiagnostics, which the cardio and Holter branches leave to
                // the DevicesHolder calls to set.
                if (evvevik.RouteToDiagnostics.Research != null && evvevik.RouteToDiagnostics.Research.ResearchSampless.Count > 0)
                {
                    // lsd1 starts as the sample diagnostics of the route's main research and is
                    // narrowed step by step below.
                    List<AKUZ.Entities.SAMPLE_DIAGNOSTICS> lsd1 = new List<SAMPLE_DIAGNOSTICS>(evvevik.RouteToDiagnostics.Research.ResearchSampless.Count);
                    foreach (BaseObject bo in evvevik.RouteToDiagnostics.Research.ResearchSampless)
                    {
                        AKUZ.Entities.RESEARCH_SAMPLES rs = (AKUZ.Entities.RESEARCH_SAMPLES)bo;
                        lsd1.Add(rs.SampleDiagnostics);
                    }
                    List<AKUZ.Entities.SAMPLE_DIAGNOSTICS> lsd2 = new List<SAMPLE_DIAGNOSTICS>(lsd1.Count);
                    // Intersects lsd1 with each additional research in turn and stops once one
                    // candidate is left. Example: the main research has {A,B,C} and the first
                    // additional one has {B,C}, so lsd2={A} and lsd1 becomes {B,C}. A second one
                    // with {C,D} leaves lsd1={C}, and the loop breaks.
                    foreach (AKUZ.Entities.DIAGNOSTIC_RESEARCHS diagnstDirectionResearch in evvevik.RouteToDiagnostics.DiagnosticResearchs)
                    {
                        // lsd2 is refilled from the current lsd1 on each pass and cleared at the
                        // end of the pass, so the items it still holds are exactly those the
                        // research lacks.
                        lsd2.InsertRange(0, lsd1);
                        foreach (BaseObject bo in diagnstDirectionResearch.Research.ResearchSampless)
                        {
                            AKUZ.Entities.RESEARCH_SAMPLES rs = (AKUZ.Entities.RESEARCH_SAMPLES)bo;
                            if (lsd2.Contains(rs.SampleDiagnostics))
                                lsd2.Remove(rs.SampleDiagnostics);
                        }
                        //удаляем
                        foreach (AKUZ.Entities.SAMPLE_DIAGNOSTICS lsd in lsd2)
                        {
                            lsd1.Remove(lsd);
                        }
                        if (lsd1.Count == 1)
                            break;
                        else
                            lsd2.Clear();
                    }

                    // Only a unique shared sample is preselected. An empty or larger lsd1 leaves
                    // SampleDiagnostics unset for the user to choose in the form.
                    if (lsd1.Count == 1)
                        evvevik.SampleDiagnostics = lsd1[0];
                }

                // The edit form's result replaces evvevik. A null result, or one that is not a
                // ROUTE_TO_DIAGNOSTICS_SAMPLES, adds nothing.
                evvevik = OpenFormProcess.Run(evvevik, true, this.Context, this, SamplesListView.DataPath) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES;
                if (evvevik != null)
                {
                    // Adds the sample to the route's own collection and to the event's
                    // DataObjects, so the list view shows it as well.
                    evvevik.RouteToDiagnostics.RouteToDiagnosticsSampless.Add(evvevik);
                    e.DataObjects.Add(evvevik);
                }
            }
        }

        private void SamplesGroupBox_Resize(object sender, EventArgs e)
        {
            // Same margin rule as the tab page handler: the list view ends aitemGB pixels above
            // the group box bottom.
            SamplesListView.Height = SamplesGroupBox.Height - SamplesListView.Top - aitemGB;
        }

        /// <summary>
        /// Runs the full send flow; each save prompt or error exit returns before printing and
        /// before the buttons are split.
        /// </summary>
        private void PrintAndSendToLISButton_Click(object sender, EventArgs e)
        {
            // Asks for an exchange point only when none is set yet and the route reports several.
            // The modal result, or null if it is not a POINT_EXCHANGE_CLINICALDOCUMENT, is stored
            // on the route.
            if (RouteToDiagnostics.PointExchangeClinicaldocument == null && RouteToDiagnostics.HasManyExchangePoints())
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Caption = "Выберите точку обмена с ЛИС";
                parameters.Entity = POINT_EXCHANGE_CLINICALDOCUMENT._Entity;
                parameters.MultiSelect = false;
                // Offers only active points whose main LPU is the route's performer LPU and that
                // have a medical service link to the route's research, plus whatever
                // GetHiddenFilter adds.
                Criteria critiria = new Criteria();
                critiria.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive), new ConstOperand(true)));
                critiria.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain), new BaseObjectOperand(RouteToDiagnostics.PerformerLpu, null)));
                CriterionChildExists criterionChildExists = new CriterionChildExists();
                criterionChildExists.Path = new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks);
                criterionChildExists.EntityName = MEDICAL_SERVICE_POINT_EXCHANGE_LINK._Entity;
                criterionChildExists.Condition =
                   new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService),
                                 new BaseObjectOperand(RouteToDiagnostics.Research, null));
                critiria.Add(criterionChildExists);
                critiria.Add(GetHiddenFilter());
                parameters.HiddenFilterLexem = critiria;

                // These three attributes are fetched because the name is shown and ReqiuresSending
                // and AutomaticForwardingFromLis are read later in this method.
                parameters.FetchAttributes= new PathsCollection(POINT_EXCHANGE_CLINICALDOCUMENT.siaName);
                parameters.FetchAttributes.Add(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
                parameters.FetchAttributes.Add(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaAutomaticForwardingFromLis));
                RouteToDiagnostics.PointExchangeClinicaldocument= OpenListProcess.OpenListModal(parameters) as POINT_EXCHANGE_CLINICALDOCUMENT;
            }
            // Everything after this, including printing, needs the form to pass IsValid.
            if (IsValid())
            {
                int analysisCode;

                // The external request runs only when the configured region equals 11 and the
                // research's analysis template has a code in the "rlis" code system that parses as
                // an int. analysisCode only receives the TryParse result.
                if (LocalConfiguration.LpuSettings.Region == 11 && this.RouteToDiagnostics.Research != null)
                {
                    if (this.RouteToDiagnostics.Research.AnalysisMedicalServiceLink != null && this.RouteToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate != null)
                    {
                        string code = null;
                        // The first code whose CodeSystem is "rlis" wins, and later ones are
                        // ignored.
                        foreach (BaseObject bo in this.RouteToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.AnalysisCodess)
                        {
                            var analysisCodes = bo as ANALYSIS_CODES;
                            if (analysisCodes != null && analysisCodes.CodeSystem.Value == "rlis")
                            {
                                code = analysisCodes.Code.Value;
                                break;
                            }
                        }
                        if (code != null && int.TryParse(code, out analysisCode))
                        {
                            // With DisableSave set to true no save is offered. Otherwise an
                            // unsaved or changed route must be saved, and Cancel or a failed
                            // DoSave ends the whole click.
                            if (!DisableSave.HasValue || !DisableSave.Value)
                            {
                                if (DataObjectAtPath.IsNew || IsDirty)
                                {
                                    if (MessageBox.Show(this, "Данные были изменены, для продолжения необходимо их сохранить. Сохранить и продолжить?",
                                                        "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel
                                       || !DoSave())
                                        return;
                                }
                            }

                        
                            // If an external number exists the user is only warned, and the method
                            // goes on to the sending and printing steps below.
                            if (RouteToDiagnostics.ExternalNumber.IsNull == false)
                            {
                                MessageBox.Show("Внешнее направление уже было создано номер направления " + RouteToDiagnostics.ExternalNumber.Value, "Сообщение сервера", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                // The process works on a clone, and its returned "object" is
                                // merged back into the form's route with overwrite. SetDirty then
                                // marks the form changed, so the new data still has to be saved.
                                // isFlag is passed through as a process parameter.
                                var roote = RouteToDiagnostics.Clone() as ROUTE_TO_DIAGNOSTICS;

                                var P = new Process("RequestRLISProcessName", roote);
                                P.SetParameterValue("isFlag", isFlag);
                                var P1 = P.Run();

                                // A non-null "error" entry shows the message and returns, skipping
                                // sending, printing and the button split.
                                if (P1["error"] != null)
                                {
                                    MessageBox.Show("Отправка выполнилась с ошибкой: " + (string)P1["error"], "Сообщение сервиса", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                var np = P1["object"] as ROUTE_TO_DIAGNOSTICS;
                                this.RouteToDiagnostics.MergeFrom(np, MergeOverwriteMode.Overwrite, null);
                                this.SetDirty();
                                MessageBox.Show("Направление успешно создано. Номер направления " + RouteToDiagnostics.ExternalNumber.Value, "Сообщение сервиса", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            
                        }
                    }


                }
                // Sending happens only when the chosen point's ReqiuresSending flag is true,
                // whether or not the external request above ran.
                if (this.RouteToDiagnostics.PointExchangeClinicaldocument != null && this.RouteToDiagnostics.PointExchangeClinicaldocument.ReqiuresSending.Value)
                {
                    // The same save rule as above, but without the DisableSave check, because the
                    // handler sends the saved route.
                    if (DataObjectAtPath.IsNew || IsDirty)
                    {
                        if (MessageBox.Show(this, "Данные были изменены, для продолжения необходимо их сохранить. Сохранить и продолжить?",
                                            "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel
                           || !DoSave())
                            return;
                    }

                    Process process = new Process("SendClinicalDocumentHandler", this.RouteToDiagnostics);
                    process.SetParameterValue("sendRecipient", true);
                    // For points with automatic forwarding, the route's incoming routes are
                    // fetched with date and original id and sorted on the incoming date. The first
                    // entry's OriginalRouteId, when present, is passed as
                    // FindFirstClinicalDocument.
                    if (RouteToDiagnostics.PointExchangeClinicaldocument.AutomaticForwardingFromLis.Value)
                    {

                        // FetchAttributes is replaced, not extended, so this Fetch loads only the
                        // two incoming-route paths.
                        RouteToDiagnostics.FetchAttributes = new PathsCollection();
                        RouteToDiagnostics.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss, INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime));
                        RouteToDiagnostics.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss, INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId));
                        RouteToDiagnostics.Fetch(false);
                        RouteToDiagnostics.IncomingRouteToDiagnosticss.Sort(new PathsList(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime), new List<bool> { true });
                        if (RouteToDiagnostics.IncomingRouteToDiagnosticss.Count > 0)
                        {
                            var inc = RouteToDiagnostics.IncomingRouteToDiagnosticss[0] as INCOMING_ROUTE_TO_DIAGNOSTICS;
                            if (inc != null && !inc.OriginalRouteId.IsNull)
                            {
                                process.SetParameterValue("FindFirstClinicalDocument", inc.OriginalRouteId.Value);
                            }
                        }
                    }
                    // On success the button is relabelled for a repeat send, alreadySent is set
                    // and PrintButton is resized to 339x23. A failure is rethrown with the
                    // original exception as inner, so printing and the split are skipped.
                    try
                    {
                        process.Run();
                        MessageBox.Show(this, "Электронная копия успешно отправлена!", "Отправка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        alreadySent = true;
                        PrintAndSendToLISButton.Text = "Повторно отправить в ЛИС";
                        PrintButton.Size = new Size(339, 23);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Не удалось отправить электронную копию по следующей причине: " + ex.Message, ex);
                    }
                }
                // Prints only while the buttons are still combined. The print argument is true
                // when RequiredEntry is null or false. With RequiredEntry true, PrintRoute(false)
                // still saves and still prints an intoxication direction.
                if (!twoButtons)
                {
                    PrintRoute(RouteToDiagnostics.RequiredEntry.IsNull || !RouteToDiagnostics.RequiredEntry.Value);
                }
                // Runs after every valid click that reaches here, so later clicks on this button
                // only send, and printing goes through PrintButton.
                DividePrintAndSendToLISButton();
            }
        }

        /// <summary>
        /// RequiredEntry cannot stay true while the ambulance event is unsaved. The value is reset
        /// to false and the checkbox reread so the screen matches.
        /// </summary>
        private void RequiredEntryDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            if ((RouteToDiagnostics.RequiredEntry.Value==true)&&this.RouteToDiagnostics.AmbulanceEvent.IsNew)
            {
                MessageBox.Show("Для создания записи на исследование требуется сначала сохранить случай обращения.", "Запись на исследование", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RouteToDiagnostics.RequiredEntry.Value = false;
                RequiredEntryDbcCheckBox.RefreshData();
            }
        }

        // filter
        private void ResearchLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Rebuilt on each selecting event, so the filter always reflects the route's current
            // LPU, date and researches.
            Criteria crit = new Criteria();

            // The performer LPU must be empty or equal the card's LPU. When the card has no LPU,
            // the post's branch main LPU is used instead.
            Criteria critLpuSuppport = new Criteria(ConditionType.Or);
            critLpuSuppport.Add(new Criterion (MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            if (RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.CardLpu != null)
            {
                critLpuSuppport.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.CardLpu, null)));                
            }
            else
	        {
                critLpuSuppport.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(RouteToDiagnostics.Post.Division.Branch.LpuMain, null)));
	        }
            crit.Add(critLpuSuppport);

            //Лексемы ПРГ и ММГ
            if (this.Context == "PRGClientModule.RegistryContext")
            {
                // The registry context decides the research type. PRG and MMG contexts each allow
                // one type, intoxication routes allow the intoxication type, and other routes get
                // the Or group of a null type and the three types given with the extra true
                // argument.
                crit.Add(new Criterion(MEDICAL_SERVICE.sipResearchType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.PRG_DIAGNOSTICS").Index, null)));
            }
            else
                if (this.Context == "MMGClientModule.RegistryContext")
                {
                    crit.Add(new Criterion(MEDICAL_SERVICE.sipResearchType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.MMG_DIAGNOSTICS").Index, null)));
                }
                else

                    if (isIntoxicationRoute)
                    {
                        crit.Add(new Criterion(MEDICAL_SERVICE.sipResearchType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.INTOXICATION_RESEARCH_RESULT").Index, null)));
                    }
                    else
                    {
                        Criteria critResearchType = new Criteria(ConditionType.Or);
                        critResearchType.Add(new Criterion(MEDICAL_SERVICE.sipResearchType, new ConstOperand(null)));
                        critResearchType.Add(new Criterion(MEDICAL_SERVICE.sipResearchType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.INTOXICATION_RESEARCH_RESULT").Index, null), true));
                        critResearchType.Add(new Criterion(MEDICAL_SERVICE.sipResearchType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.PRG_DIAGNOSTICS").Index, null), true));
                        critResearchType.Add(new Criterion(MEDICAL_SERVICE.sipResearchType, new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.MMG_DIAGNOSTICS").Index, null), true));
                        crit.Add(critResearchType);
                    }           
           
            //Лексема ДатаНачала
            if (false == RouteToDiagnostics.RouteDate.IsNull)
            {
                // The service must be in force on the route date: DateBegin on or before it, and
                // DateEnd empty or on or after it. For a route dated the 10th, a service running
                // from the 1st to the 31st passes, but one ending on the 5th does not.
                crit.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(RouteToDiagnostics.RouteDate.Value), CriterionOperator.LessOrEqual));
                Criteria critDate = new Criteria(ConditionType.Or);
                critDate.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
                critDate.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(RouteToDiagnostics.RouteDate.Value), CriterionOperator.GreaterOrEqual));
                crit.Add(critDate);
            }

            //Лексема ProcedureID
            LexemList prop = new LexemList();
            // Collects the sample diagnostics of the main research, but only when the route has
            // additional researches, and then adds those of each additional research, skipping any
            // already collected.
            if (RouteToDiagnostics != null)
            {
                List<AKUZ.Entities.SAMPLE_DIAGNOSTICS> routesampl = new List<SAMPLE_DIAGNOSTICS>();
                if (RouteToDiagnostics.Research != null && ((AKUZ.Entities.ROUTE_RECORD)RouteToDiagnostics).DiagnosticResearchs.Count > 0)
                {
                    foreach (BaseObject bo in RouteToDiagnostics.Research.ResearchSampless)
                    {
                        AKUZ.Entities.RESEARCH_SAMPLES rs = (AKUZ.Entities.RESEARCH_SAMPLES)bo;
                        routesampl.Add(rs.SampleDiagnostics);
                    }
                }

                if (((AKUZ.Entities.ROUTE_RECORD)RouteToDiagnostics).DiagnosticResearchs != null)
                {
                    // The path down to SampleDiagnostics is set before Fetch so the loop below can
                    // read each additional research's samples.
                    RouteToDiagnostics.FetchAttributes = new PathsCollection(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, RESEARCH.sicResearchSampless, RESEARCH_SAMPLES.sipSampleDiagnostics));
                    RouteToDiagnostics.Fetch(false);
                    foreach (BaseObject bo in ((AKUZ.Entities.ROUTE_RECORD)RouteToDiagnostics).DiagnosticResearchs)
                    {
                        AKUZ.Entities.DIAGNOSTIC_RESEARCHS dr = (AKUZ.Entities.DIAGNOSTIC_RESEARCHS)bo;
                        foreach (BaseObject bor in dr.Research.ResearchSampless)
                        {
                            AKUZ.Entities.RESEARCH_SAMPLES rs = (AKUZ.Entities.RESEARCH_SAMPLES)bor;
                            if (!routesampl.Contains(rs.SampleDiagnostics))
                            {
                                routesampl.Add(rs.SampleDiagnostics);
                            }
                        }
                    }
                }
                foreach (AKUZ.Entities.SAMPLE_DIAGNOSTICS sd in routesampl)
                {
                    prop.Add(new ConstOperand(sd.PrimaryKey));
                }               
            }
            // With collected samples, MedicalServiceID criteria carrying the extra true argument
            // are added for the main research and each additional one. A child RESEARCH_SAMPLES
            // whose SampleDiagnosticsID is among the collected keys is also required.
            if (prop.Count > 0)
            {                
                if (RouteToDiagnostics != null)
                {
                    if (RouteToDiagnostics.Research != null)
                    {
                        crit.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(RouteToDiagnostics.Research.PrimaryKey), true));
                    }

                    if (((AKUZ.Entities.ROUTE_RECORD)RouteToDiagnostics).DiagnosticResearchs != null)
                    {
                        foreach (AKUZ.Entities.DIAGNOSTIC_RESEARCHS dr in ((AKUZ.Entities.ROUTE_RECORD)RouteToDiagnostics).DiagnosticResearchs)
                        {
                            crit.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(dr.Research.PrimaryKey), true));
                        }
                    }
                }

                crit.Add(new CriterionChildExists(RESEARCH_SAMPLES._Entity, RESEARCH.sicResearchSampless, new Criterion(new Path(RESEARCH_SAMPLES.sipSampleDiagnostics,SAMPLE_DIAGNOSTICS.siaSampleDiagnosticsID), prop, CriterionOperator.In)));
                               
            }
            ResearchLinkBox.HiddenFilter = crit;
        }

        /// <summary>
        /// A new performer LPU recomputes the exchange point and radio buttons. If the LPU was
        /// cleared, the exchange point is also cleared and its link box reread.
        /// </summary>
        private void LpuMainLinkBox_OnEdited(object sender, EventArgs e)
        {
            SetExchangePoint();
            SetRadioButtons();
            if (RouteToDiagnostics.PerformerLpu == null)
            {
                RouteToDiagnostics.PointExchangeClinicaldocument = null;
                PointExchangeLinkBox.RefreshData();
            }
        }
        /// <summary>
        /// Saves first when the route is new or changed and refreshes after the save; Cancel or a
        /// failed save prints nothing. Intoxication routes always print the
        /// DirectionToIntoxicationResearch report, whatever print says. Other routes print only
        /// when print is true.
        /// </summary>
        private void PrintRoute(bool print = true)
        {
            if (DataObjectAtPath.IsNew || IsDirty)
            {
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?",
                                   "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel
                   || !DoSave())
                    return;
                DoRefresh();
            }

            if (isIntoxicationRoute)
            {
                Utils.Print(this.RouteToDiagnostics, "DirectionToIntoxicationResearch");
                return;
            }

            if (print)
            {
                AKUZ.Client.DiagnosticsClientModule.PrintRouteToDiagnostics(this.DataObjectAtPath as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS);
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Printing requires the same validation as sending.
            if (IsValid())
            {
                PrintRoute();
            }
        }

        private void DividePrintAndSendToLISButton()
        {
            // twoButtons stops PrintAndSendToLISButton_Click from printing on later clicks.
            twoButtons = true;
            PrintButton.Visible = true;
            PrintAndSendToLISButton.Size = ResultPrintGlassButton.Size;
            // Gives the send button the same size as ResultPrintGlassButton and places it 7 pixels
            // to its right on the same row. With the result button at X 10 and 160 wide, the send
            // button goes to X 177.
            PrintAndSendToLISButton.Location = new Point(ResultPrintGlassButton.Location.X + ResultPrintGlassButton.Size.Width + 7, ResultPrintGlassButton.Location.Y);
        }

        private void DResearchsListView_OnEdited(object sender, EventArgs e)
        {
        }
    }
}
