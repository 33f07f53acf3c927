/*
 * Creates, cancels, edits and prints the diagnostic results and cancellation records that hang off
 * a diagnostics referral, and resets the referral's dependent data when its research service
 * changes. Both action handlers follow the same path. They check that the linked paid service has
 * been paid. They build the new record against a clone of RouteToDiagnostics and cross-link the
 * two with MEDICAL_RECORD_RELATIONSHIP children. They open the new record in a form process. Only
 * when that process returns an object do they link the service and merge the clone back into the
 * form's object. The print handler saves pending edits first, then prints results through a report
 * template or falls back to a fixed print layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.WinForms.Controls;
using VCLib.Client;
using VCLib.Client.Controls;
using VCLib.Client.Interfaces;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.Fields;
using VCLib.Expressions;

using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Interfaces;
using PriteTra.Processes;
using PriteTra.Processes.Configuration;
using PriteTra.UI;
using PriteTra.Processes.UI;

using PELVETEC.Expression;
using AKUZ.Entities;
using VCLib.Reporting;

using System.Data.SqlClient;

using PELVETEC.Common;
using PriteTra.Interfaces.UI;
using System.Data;
using PELVETEC.Client.ContractAdmin;
using VCLib.Entities;
using PELVETEC.Common.Interfaces;
using PELVETEC.Client.TComplexServices;

using VCLib.Crypto;
using System.Security.Principal;
using VCLib.Crypto.Converters;

using VCLib.Client.Diagnostics.Models;
using VCLib.Common.Diagnostics;
using VCLib.Client.Diagnostics;
using PriteTra.Expression.Interfaces;


namespace AKUZ.Client
{
    public partial class RouteToDiagnosticsForm : PELVETECDataForm
    {
        #region СОЗДАНИЕ ПРОЦЕДУРНЫХ ДАННЫХ
        /// <summary>
        /// When no results record is linked yet, creates one from the referral; otherwise opens
        /// each linked results record for editing. Both branches mark the form dirty and refresh
        /// only if something was actually produced or changed.
        /// </summary>
        private void MakeResourcebutton_Click(object sender, EventArgs e)
        {
            // An empty list means no results record exists yet for this referral. That selects the
            // create branch below and also enables the payment check.
            List<MEDICAL_RECORD_RELATIONSHIP> relations = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(this.RouteToDiagnostics.Relationships);


            #region КОНТРОЛЬ ОПЛАТЫ УСЛУГИ
            // serv keeps the first type _1 service relation. It is reused after the form closes to
            // attach the new record to the same service.
            EVENT_SERVICE serv = null;
            List<EVENT_SERVICE> services = this.RouteToDiagnostics.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._1);
            if (services.Count > 0)
            {
                serv = services[0];
                // Payment is checked only before a first results record is created; opening
                // existing results skips the check. The paid flag and contract are fetched first
                // so the attribute read below reflects stored data.
                if (relations.Count == 0)
                {
                    serv.FetchAttributes.Add(new Path(EVENT_SERVICE.siaIsPaidService));
                    serv.FetchAttributes.Add(new Path(EVENT_SERVICE.sipContract));
                    serv.Fetch(false);
                    // The attribute is unboxed directly to bool, so it must hold a value after the
                    // fetch.
                    if (!(bool)serv.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                    {
                        MessageBox.Show("Услуга не оплачена.Дождитесь подтверждения оплаты");
                        return;
                    }
                }
            }
            #endregion


            // A research service is required to choose which results type to create. With no
            // results and no research, neither branch runs and the click does nothing.
            if ((relations.Count == 0) && (this.RouteToDiagnostics.Research != null))
            {
                if (!this.IsValid())
                    return;

                // All new links and attribute copies go onto this clone. The form's own
                // RouteToDiagnostics changes only through the MergeFrom after the process returns
                // a result, so a cancelled form leaves it untouched.
                ROUTE_TO_DIAGNOSTICS copy = this.RouteToDiagnostics.Clone() as ROUTE_TO_DIAGNOSTICS;

                DIAGNOSTICS_RESULTS results = null;
                if (this.RouteToDiagnostics.Research.ResearchType != null)
                {
                    // The results type follows the research type. An X-ray research type gets
                    // X_RAY_DIAGNOSTICS, any other research type gets an instance of that type's
                    // entity, and no research type gets a plain DIAGNOSTICS_RESULTS. Every
                    // instance is created in the clone's apartment.
                    if (this.RouteToDiagnostics.Research.ResearchType.FullName == "AKUZ.X_RAY_DIAGNOSTICS")
                    {
                        // For X-ray research the add-info is cast directly to X_RAY_ADD_INFO, so
                        // it must be of that type whenever it is set. Only when it has at least
                        // one X-ray parameter are the research rows copied into the new record.
                        if ((this.RouteToDiagnostics.RouteToDiagnosticsAddInfo != null) && (((X_RAY_ADD_INFO)this.RouteToDiagnostics.RouteToDiagnosticsAddInfo).XRayAddParamss.Count > 0))
                        {
                            X_RAY_DIAGNOSTICS diag = copy.Apartment.GetInstance("AKUZ.X_RAY_DIAGNOSTICS", true) as X_RAY_DIAGNOSTICS;

                            DiagnosticsClientModule.UpdateXRayResearchess(this.RouteToDiagnostics, diag);
                            results = diag;
                        }
                        else
                        {
                            results = copy.Apartment.GetInstance("AKUZ.X_RAY_DIAGNOSTICS", true) as X_RAY_DIAGNOSTICS;
                        }
                    }
                    else
                        results = copy.Apartment.GetInstance(this.RouteToDiagnostics.Research.ResearchType.EntityID.Value, true) as DIAGNOSTICS_RESULTS;
                }
                else
                    results = copy.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS", true) as DIAGNOSTICS_RESULTS;
                DIAGNOSTICS_RESULTS copy_results = results;

                // Diagnosis and Mkb are copied only when set on the referral, so the new record's
                // own defaults stay when the referral has none.
                if (!this.RouteToDiagnostics.Diagnosis.IsNull)
                    copy_results.Diagnosis.Value = this.RouteToDiagnostics.Diagnosis.Value;
                if (!this.RouteToDiagnostics.Mkb.IsNull)
                    copy_results.Mkb.Value = this.RouteToDiagnostics.Mkb.Value;

                if (this.RouteToDiagnostics.PointExchangeClinicaldocument != null && this.RouteToDiagnostics.PointExchangeClinicaldocument.Division != null)
                {
                    copy_results.ResearchDivision = copy.PointExchangeClinicaldocument.Division;
                }

                if (this.RouteToDiagnostics.PaymentType != null)
                {
                    copy_results.PaymentType = this.RouteToDiagnostics.PaymentType;
                }



                // The record is wired to the clone's ambulance card, event, research, patient and
                // movement, and is added to the event's results list.
                copy_results.AmbulanceCard = copy.AmbulanceEvent.AmbulanceCard;
                copy_results.AmbulanceEvent = copy.AmbulanceEvent;
                copy_results.AmbulanceEvent.DiagnosticsResultss.Add(copy_results);

                copy_results.Research = copy.Research;
                copy_results.PatientBase = copy.PatientBase;

                copy_results.Movement = copy.Movement;


                // The posting date is the date part of the configured local time.
                copy_results.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                // X-ray results take the routing division; every other results type takes the
                // division of the referral's post.
                if (copy_results is X_RAY_DIAGNOSTICS)
                    copy_results.Division = copy.RoutingDivision;
                else
                    copy_results.Division = copy.Post.Division;

                

                if (this.RouteToDiagnostics.Research.ResearchType != null)
                {
                    copy_results.Research.ResearchType = copy.Research.ResearchType;
                }
                // A research linked to an analysis service gets a link object, seeded with the
                // referral's template selection when one exists.
                if (this.RouteToDiagnostics.Research.AnalysisMedicalServiceLink != null)
                {
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK analResLink = copy.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true) as ANALYSIS_DIAGNOSTIC_RESULT_LINK;
                    if (!this.RouteToDiagnostics.TemplateContext.IsNull)
                        analResLink.TemplateSelection.Value = this.RouteToDiagnostics.TemplateContext.Value;
                    copy_results.AnalysisDiagnosticResultLink = analResLink;
                }
                // The performing LPU is copied only when the referral has one and it differs from
                // what the new record already holds.
                if ((this.RouteToDiagnostics.PerformerLpu != null) && !BaseObject.Equals(copy_results.ResearchLpu, this.RouteToDiagnostics.PerformerLpu))
                    copy_results.ResearchLpu = copy.PerformerLpu;

                if (copy_results is ARMIS_DIAGNOSTICS)
                    DevicesHolder.aei(copy_results as ARMIS_DIAGNOSTICS);

                copy_results.AmbulanceEvent = copy.AmbulanceEvent;
                // Two type _2 relationship children make the link two-way: one on the results
                // record pointing to the clone, one on the clone pointing to the results record.
                // After the merge this is what makes the referral's relations list non-empty.
                MEDICAL_RECORD_RELATIONSHIP rc = copy_results.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
                rc.MedicalRecordLink = copy as MEDICAL_RECORD;
                rc.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;

                MEDICAL_RECORD_RELATIONSHIP rc2 = copy.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
                rc2.MedicalRecordLink = copy_results as MEDICAL_RECORD;
                rc2.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;


                copy.AmbulanceEvent.AmbulanceRecords.Add(copy_results);

                // Any appointment entry on the referral is passed to the form process as the
                // "entry" parameter.
                var entryToMedservice = copy.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) as ENTRY_TO_MEDSERVICE;
                Process process = OpenFormProcess.Create(copy_results, true, this.Context, this,
                    new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords })
                    );
                if (entryToMedservice != null) process.SetParameterValue("entry", entryToMedservice);

                #region запись с направления из отдельного кабинета
                // When the referral has samples, the first sample's payment type replaces the one
                // copied earlier. This is applied before Run, so the form opens with it.
                if (this.RouteToDiagnostics.RouteToDiagnosticsSampless.Count > 0)
                {
                    ROUTE_TO_DIAGNOSTICS_SAMPLES routeToDiagnosticsSamples = copy.RouteToDiagnosticsSampless[0] as ROUTE_TO_DIAGNOSTICS_SAMPLES;

                    if (routeToDiagnosticsSamples != null && routeToDiagnosticsSamples.PaymentType != null)
                    {
                        copy_results.PaymentType = routeToDiagnosticsSamples.PaymentType;
                    }
                }
                #endregion


                // The form's outcome is read from the process result under
                // "UIProcessParameters.DefaultResult". A null there, such as from a cancelled
                // form, skips all follow-up.
                copy_results = process.Run()["UIProcessParameters.DefaultResult"] as DIAGNOSTICS_RESULTS;

                if (copy_results != null)
                {
                    #region создает EVENT_SERVICE на DIAGNOSTICS_RESULTS(если нет) и линкует(если еще не был слинкован) его к базовому
                    if (serv != null)
                    {
                        // A type _2 service relation is added only when the service has none yet,
                        // so repeated runs do not link the service twice.
                        if (serv.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2).Count == 0)
                        {
                            SERVICE_RELATION_SHIPS dd3 = copy_results.ServiceRelationShips.AddNewChild() as SERVICE_RELATION_SHIPS;
                            dd3.RelationshipType.Value = SERVICE_RELATION_SHIPS._RelationshipType._2;
                            serv.ServiceRelationShips.Add(dd3);
                        }
                    }
                    #endregion

                    // Overwrite mode copies the clone, with its new relationship child, back into
                    // the form's object. SetDirty and RefreshData then show the link and require a
                    // save.
                    RouteToDiagnostics.MergeFrom(copy, global::PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
                if ((relations != null) && (relations.Count > 0))
                {
                    bool isChanged = false;
                    // Each linked results record is edited through a cloned relationship. Only
                    // when the form returns a BaseObject and reports a change is the clone merged
                    // back, and a single refresh follows the loop.
                    foreach (MEDICAL_RECORD_RELATIONSHIP relation in relations)
                    {
                        MEDICAL_RECORD_RELATIONSHIP copy_relation = (MEDICAL_RECORD_RELATIONSHIP)relation.Clone();

                        bool changed;
                        var formOld = OpenFormProcess.Run(copy_relation.MedicalRecordLink, true, this.Context, this, new Path(
    new PriteTra.Expression.ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink }), out changed);
                        if ((formOld is BaseObject) && (changed))
                        {
                            relation.MergeFrom(copy_relation, global::PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                            isChanged = true;
                        }
                    }
                    if (isChanged)
                    {
                        SetDirty();
                        this.RefreshData();
                    }
                }
        }
        #endregion

        #region ИЗМЕНЕНИЕ
        /// <summary>
        /// Mirrors the results handler but creates a CANCEL_DIAGNOSTICS record linked with
        /// relationship type _3, or opens existing cancellations for editing. When validation fails
        /// and no cancellation exists, neither branch runs.
        /// </summary>
        private void CancelResourceButton_Click(object sender, EventArgs e)
        {
            List<MEDICAL_RECORD_RELATIONSHIP> relations = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(this.RouteToDiagnostics.Relationships);

            #region ПРОВЕРКА ОПЛАТЫ УСЛУГИ
            EVENT_SERVICE serv = null;
            List<EVENT_SERVICE> services = this.RouteToDiagnostics.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._1);
            if (services.Count > 0)
            {
                serv = services[0];
                if (relations.Count == 0)
                {
                    serv.FetchAttributes.Add(new Path(EVENT_SERVICE.siaIsPaidService));
                    serv.FetchAttributes.Add(new Path(EVENT_SERVICE.sipContract));
                    serv.Fetch(false);
                    if (!(bool)serv.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                    {
                        MessageBox.Show("Услуга не оплачена.Дождитесь подтверждения оплаты");
                        return;
                    }
                }
            }
            #endregion

            if ((relations.Count == 0) && this.IsValid())
            {
                // A referral that still has an appointment entry cannot be cancelled. The user is
                // warned and nothing is created.
                if (this.RouteToDiagnostics.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) is ENTRY_TO_MEDSERVICE)
                {
                    MessageBox.Show(this, "Перед отменой направления необходимо удалить запись к врачу или в кабинет.", 
                        "Отмена направления", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ROUTE_TO_DIAGNOSTICS copy = this.RouteToDiagnostics.Clone() as ROUTE_TO_DIAGNOSTICS;

                // Unlike results, the cancellation is created without the clone's apartment. The
                // ambulance event is therefore resolved into the cancellation's own apartment with
                // GetTheSame.
                CANCEL_DIAGNOSTICS copy_results = BaseObject.GetInstance("AKUZ.CANCEL_DIAGNOSTICS", true) as CANCEL_DIAGNOSTICS;
                copy_results.AmbulanceEvent = copy.AmbulanceEvent.GetTheSame(copy_results.Apartment);
                copy_results.PatientBase = copy.PatientBase;

                copy_results.PostingDate.Value = LocalConfiguration.GetDateTime().Date;


                MEDICAL_RECORD_RELATIONSHIP rc = copy_results.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
                rc.MedicalRecordLink = copy as MEDICAL_RECORD;
                rc.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3;

                MEDICAL_RECORD_RELATIONSHIP rc2 = copy.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
                rc2.MedicalRecordLink = copy_results as MEDICAL_RECORD;
                rc2.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3;


                // Here OpenFormProcess.Run returns the edited object itself, and a null result
                // skips the service link and the merge.
                copy_results = OpenFormProcess.Run(copy_results, true, this.Context, this,
                    new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords })
                    )as CANCEL_DIAGNOSTICS;

                if (copy_results != null)
                {
                    #region создает EVENT_SERVICE на DIAGNOSTICS_RESULTS(если нет) и линкует(если еще не был слинкован) его к базовому
                    if (serv != null)
                    {
                        if (serv.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2).Count == 0)
                        {
                            SERVICE_RELATION_SHIPS dd3 = copy_results.ServiceRelationShips.AddNewChild() as SERVICE_RELATION_SHIPS;
                            dd3.RelationshipType.Value = SERVICE_RELATION_SHIPS._RelationshipType._2;
                            serv.ServiceRelationShips.Add(dd3);
                        }
                    }
                    #endregion

                    RouteToDiagnostics.MergeFrom(copy, global::PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    // The cancellation is added to the records of the form's own ambulance event
                    // after the merge. This differs from the results handler, which adds to the
                    // clone's event before the form opens.
                    RouteToDiagnostics.AmbulanceEvent.AmbulanceRecords.Add(copy_results);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
                if ((relations != null) && (relations.Count > 0))
                {
                    // Changed relationship copies are collected first and merged after all forms
                    // have closed. A change is detected through IsModified on the object each form
                    // returns.
                    ArrayList changedRelationsOnka = new ArrayList();
                    foreach (MEDICAL_RECORD_RELATIONSHIP relation in relations)
                    {
                        MEDICAL_RECORD_RELATIONSHIP copy_relation = (MEDICAL_RECORD_RELATIONSHIP)relation.Clone();

                        BaseObject abc = OpenFormProcess.Run(copy_relation.MedicalRecordLink, true, this.Context, this, new Path(
      new PriteTra.Expression.ILexem[] { AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink })) as BaseObject;
                        if ((abc != null) && (abc.IsModified()))
                        {
                            changedRelationsOnka.Add(copy_relation);
                        }
                    }
                    if (changedRelationsOnka.Count > 0)
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP research in changedRelationsOnka)
                        {
                            this.RouteToDiagnostics.MergeFrom(research.MedicalRecord, global::PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        }
                        SetDirty();
                        this.RefreshData();
                    }

                }
        }
        #endregion

        #region ПЕЧАТЬ

        /// <summary>
        /// Prints the results of the referral. Unsaved changes must be saved first: choosing Cancel
        /// or a failed DoSave stops printing, and a successful save is followed by DoRefresh so the
        /// relationship lookup sees stored data.
        /// </summary>
        private void glassButton1_Click(object sender, EventArgs e)
        {
            string fileType = String.Empty;
            if ((DataObjectAtPath.IsNew) || (IsDirty))
            {
                DialogResult result = MessageBox.Show(this,
                    "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                    return;
                if (!DoSave())
                    return;
                DoRefresh();
            }
            // With linked results, each one is marked as printed and saved at once, whether or not
            // a template exists. The print button's image then shows ok, since the flag was just
            // set to true.
            List<MEDICAL_RECORD_RELATIONSHIP> relations = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(this.RouteToDiagnostics.Relationships);
            if ((relations != null) && (relations.Count > 0))
            {
                bool isPrinted = false;
                foreach (MEDICAL_RECORD_RELATIONSHIP relation in relations)
                {
                    DIAGNOSTICS_RESULTS print_result = relation.MedicalRecordLink as DIAGNOSTICS_RESULTS;
                    print_result.ResultHasAlreadyBeenPrinted.Value = true;

                    print_result.Save();

                    this.ResultPrintGlassButton.Image = print_result.ResultHasAlreadyBeenPrinted.Value ? Properties.Resources.ok : null;
                    // The template comes from the referral's research and is the same on every
                    // pass. Either every result is rendered through it, or none is and the fixed
                    // layout is used after the loop.
                    if (this.RouteToDiagnostics.Research != null && this.RouteToDiagnostics.Research.ResultPrintTemplate != null)
                    {
                        isPrinted = true;
                        // The report process gets the template name and content, with NEED_FETCH
                        // true and SMART_FETCH false. Each resulting document is opened in the
                        // configured print mode on its own printer.
                        Process process = new Process("CREATE_DOCUMENT_FROM_MEMORY", print_result);
                        process.SetParameterValue("TemplateName", this.RouteToDiagnostics.Research.ResultPrintTemplate.Name.Value);
                        process.SetParameterValue("TemplateContent", this.RouteToDiagnostics.Research.ResultPrintTemplate.Content.Value);
                        process.SetParameterValue("NEED_FETCH", true);
                        process.SetParameterValue("SMART_FETCH", false);
                        ReportResults template_result = process.Run()[process] as ReportResults;
                        foreach (ReportResult single_result in template_result)
                        {
                            Utils.OpenFile(single_result, RegistryClientModule.ReportsPrintMode, false, single_result.Printer);
                        }
                    }
                }

                // When template printing ran, the fixed layout is not printed as well.
                if (isPrinted)
                {
                    return;
                }
                
                fileType = "AvtomaticResultLaboratory"; 

            }
            else
            {
                // With no results stored, the user may print a blank for manual registration; No
                // ends without printing.
                DialogResult result = MessageBox.Show(this,
                    "В базе данных МО отсутствуют результаты исследования\n\rРаспечатать бланк для `ручной` регистрации?", "Печать результатов исследования",
                    MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    return;
                fileType = "ManualResultLaboratory";
            }
            if (fileType.Length > 0)
            {
                Utils.Print(this.RouteToDiagnostics, fileType);
            }
        }

        #endregion


        /// <summary>
        /// Runs after the research field is edited. For a new referral it recomputes RequiredEntry.
        /// In every case it clears the template selection, the analysis-info link and the add-info,
        /// then rebuilds them from the chosen research.
        /// </summary>
        private void ResearchLinkBox_OnEdited(object sender, EventArgs e)
        {
            if ((this.RouteToDiagnostics.Research != null) && (this.RouteToDiagnostics.IsNew))
            {
                // RequiredEntry becomes true when at least one schedule exists whose resource
                // offers the chosen service. The resource's division must belong to the same main
                // LPU as the referral's post. The schedule's begin and end dates must enclose the
                // referral date, for example a begin of the 1st and an end of the 31st enclose a
                // referral on the 15th. Top 1 is enough because only existence matters.
                QueryValue query = new QueryValue();
                query.EntityName = "AKUZ.RESOURCE_SCHEDULE";
                query.Value = new Path(AKUZ.Entities.RESOURCE_SCHEDULE.siaResourceScheduleID);
                Criteria single_criteria = new PriteTra.Expression.Criteria(
                    new CriterionChildExists(new Path(AKUZ.Entities.RESOURCE_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sicResourceServices), "AKUZ.RESOURCE_SERVICE",
                                                new Criterion(new Path(AKUZ.Entities.RESOURCE_SERVICE.sipMedicalService),
                                                            new PriteTra.Expression.BaseObjectOperand(this.RouteToDiagnostics.Research)
                                                            )));

                // The referral's Post is cast directly to RESOURCE, and its division, branch and
                // main LPU must be set to build this criterion.
                single_criteria = new PriteTra.Expression.Criteria(single_criteria,
                    new Criterion(new Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.RESOURCE_SCHEDULE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain }),
                   new BaseObjectOperand(((AKUZ.Entities.RESOURCE)this.RouteToDiagnostics.Post).Division.Branch.LpuMain)));
                        
                        single_criteria = new PriteTra.Expression.Criteria(single_criteria,
                                                                               new Criterion(new ConstOperand(this.RouteToDiagnostics.RouteDate.Value), AKUZ.Entities.RESOURCE_SCHEDULE.siaBeginDate, CriterionOperator.LessOrEqual),
                                                                               new Criterion(new ConstOperand(this.RouteToDiagnostics.RouteDate.Value), AKUZ.Entities.RESOURCE_SCHEDULE.siaEndDate, CriterionOperator.GreaterOrEqual));
                query.Condition = single_criteria;
                query.Top = 1;
                QueryValueResult list = query.Run();

                this.RouteToDiagnostics.RequiredEntry.Value = list.Count > 0;
                this.RequiredEntryDbcCheckBox.RefreshData();
                this.SetExchangePoint();

            }
            // Values tied to the previous research are reset before the new research's links are
            // inspected, so nothing stale survives a change of service.
            RouteToDiagnostics.TemplateContext.IsNull = true;

            RouteToDiagnostics.AnalysisInfoRouteLink = null;
            this.AddInfoGlassButton.Tag = null;

            this.RouteToDiagnostics.RouteToDiagnosticsAddInfo = null;

            if (this.RouteToDiagnostics.Research != null)
            {
                // An analysis service switches to the parameters tab. Its template is fetched with
                // the attributes its context needs before a clean template context is built from
                // it.
                if(this.RouteToDiagnostics.Research.AnalysisMedicalServiceLink != null)
                {
                    this.tabControl1.SelectedTab = this.AnalysisParamsTabPage;

                    this.RouteToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths);
                    this.RouteToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch(false);
                    RouteToDiagnostics.TemplateContext.Value = ANALYSIS_TEMPLATE.CreateCleanContext(this.RouteToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
                }
                // An analysis-info service gets a new route link in the referral's apartment,
                // seeded with a clean context from its template fetched the same way.
                if (this.RouteToDiagnostics.Research.AnalysisInfoServiceLink != null)
                {
                    RouteToDiagnostics.AnalysisInfoRouteLink = this.RouteToDiagnostics.Apartment.GetInstance("AKUZ.ANALYSIS_INFO_ROUTE_LINK", true) as ANALYSIS_INFO_ROUTE_LINK;
                    this.RouteToDiagnostics.Research.AnalysisInfoServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths);
                    this.RouteToDiagnostics.Research.AnalysisInfoServiceLink.AnalysisTemplate.Fetch(false);
                    RouteToDiagnostics.AnalysisInfoRouteLink.TemplateSelection.Value = ANALYSIS_TEMPLATE.CreateCleanContext(this.RouteToDiagnostics.Research.AnalysisInfoServiceLink.AnalysisTemplate);
                }
                // Method and type are set only for referrals that carry a RouteToOnk link.
                if ((this.RouteToDiagnostics.RouteToOnk != null) && (this.RouteToDiagnostics.Research != null))
                {
                    setMethodAndType();
                }
            }

            // The additional parameters are dropped, and the delete and connect buttons are hidden
            // until the new research's data is loaded again.
            RouteToDiagnostics.AddParamsBase = null;

            this.DelButton.Visible = false;
            this.ConnectButton.Visible = false;

            //Обнуление

            this.AddInfoGlassButton.Image = null;
            // The add-info display is refreshed, and dependent commands are told that the context
            // state has changed.
            this.refreshAddInfo();
            SendContextCmdStateChanged();
            

        }
    }
}
