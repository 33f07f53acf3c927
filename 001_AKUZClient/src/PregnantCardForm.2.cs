/*
 * Handles the menu, link-label and list-view events of the pregnant card form, which add records
 * to the card's PregnantRecords and AmbulanceRecords either by hand or by copying
 * DIAGNOSTICS_RESULTS picked from a list. Most adders follow one pattern: clone PregnantCard,
 * create an instance in the clone's Apartment, add it to the clone's collection and open it with
 * OpenFormProcess.Run. Only on a non-null return do they merge the clone into PregnantCard, call
 * SetDirty and refresh a view. Result pickers build Criteria filters that restrict the list to
 * results of this card's event before calling OpenListProcess. SetResearch instead writes straight
 * into PregnantCard, so its caller marks the form dirty and refreshes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AKUZ.Common;
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class PregnantCardForm : AKUZDataForm
    {
        /// <summary>
        /// Shows the disease tab page that matches the clicked menu item's Name. Each case selects
        /// the page if the tab control already holds it, and otherwise appends it and then selects
        /// it, so repeated clicks on one item do not add its page a second time. Names not listed
        /// match no case and do nothing.
        /// </summary>
        void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cast requires the sender to be a ToolStripMenuItem. Dispatch is by the item's
            // designer Name, so renaming a menu item makes it match no case.
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "HepatitisToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(HepatitisTabPage))
                    {
                        DiseasesTabControl.SelectTab(HepatitisTabPage);
                        break;
                    }
                    // TabPages.Add appends at the end of the strip, so pages appear in the order
                    // they were first opened rather than in menu order.
                    this.DiseasesTabControl.TabPages.Add(HepatitisTabPage);
                    this.DiseasesTabControl.SelectTab(HepatitisTabPage);
                    break;
                case "TuberculosisToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(TuberculosisTabPage))
                    {
                        DiseasesTabControl.SelectTab(TuberculosisTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(TuberculosisTabPage);
                    this.DiseasesTabControl.SelectTab(TuberculosisTabPage);
                    break;
                case "OnkoToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(OnkoTabPage))
                    {
                        DiseasesTabControl.SelectTab(OnkoTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(OnkoTabPage);
                    this.DiseasesTabControl.SelectTab(OnkoTabPage);
                    break;
                case "VenerologicToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(VenerologicTabPage))
                    {
                        DiseasesTabControl.SelectTab(VenerologicTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(VenerologicTabPage);
                    this.DiseasesTabControl.SelectTab(VenerologicTabPage);
                    break;
                case "TransfusionToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(TransfusionTabPage))
                    {
                        DiseasesTabControl.SelectTab(TransfusionTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(TransfusionTabPage);
                    this.DiseasesTabControl.SelectTab(TransfusionTabPage);
                    break;
                case "AllergicToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(AllergicTabPage))
                    {
                        DiseasesTabControl.SelectTab(AllergicTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(AllergicTabPage);
                    this.DiseasesTabControl.SelectTab(AllergicTabPage);
                    break;
                case "DiabetesToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(DiabetesTabPage))
                    {
                        DiseasesTabControl.SelectTab(DiabetesTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(DiabetesTabPage);
                    this.DiseasesTabControl.SelectTab(DiabetesTabPage);
                    break;
                case "GastrointestinalStatusToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(GastrointestinalStatusTabPage))
                    {
                        DiseasesTabControl.SelectTab(GastrointestinalStatusTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(GastrointestinalStatusTabPage);
                    this.DiseasesTabControl.SelectTab(GastrointestinalStatusTabPage);
                    break;
                case "PediculosisToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(PediculosisTabPage))
                    {
                        DiseasesTabControl.SelectTab(PediculosisTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(PediculosisTabPage);
                    this.DiseasesTabControl.SelectTab(PediculosisTabPage);
                    break;
                case "BotkinToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(BotkinTabPage))
                    {
                        DiseasesTabControl.SelectTab(BotkinTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(BotkinTabPage);
                    this.DiseasesTabControl.SelectTab(BotkinTabPage);
                    break;
                case "ThrombophilicToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(ThrombophilicTabPage))
                    {
                        DiseasesTabControl.SelectTab(ThrombophilicTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(ThrombophilicTabPage);
                    this.DiseasesTabControl.SelectTab(ThrombophilicTabPage);
                    break;
                case "GynecologicalToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(GynecologicalTabPage))
                    {
                        DiseasesTabControl.SelectTab(GynecologicalTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(GynecologicalTabPage);
                    this.DiseasesTabControl.SelectTab(GynecologicalTabPage);
                    break;
                case "SomaticToolStripMenuItem":
                    if (this.DiseasesTabControl.TabPages.Contains(SomaticTabPage))
                    {
                        DiseasesTabControl.SelectTab(SomaticTabPage);
                        break;
                    }
                    this.DiseasesTabControl.TabPages.Add(SomaticTabPage);
                    this.DiseasesTabControl.SelectTab(SomaticTabPage);
                    break;
            }
        }

        /// <summary>
        /// After an entry is deleted from the epicrisis list, both most-probable-date boxes reload
        /// their data so they match the list after the deletion.
        /// </summary>
        void EpicrisisLibListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            MostProbableChildbirthDateBox.RefreshData();
            MostProbableDDODateBox.RefreshData();
        }

        /// <summary>
        /// Lets the user pick one diagnostics result of this card's event and turns it into a new
        /// PREGNANT_DIAGNOSTIC_EXAMINATION record, which is edited in its own form before being
        /// merged into the card.
        /// </summary>
        void PDELinkLabel_Click(object sender, EventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.DIAGNOSTICS_RESULTS";
            parameters.Context = "Filter UI";

            Criteria filter = new Criteria();
            // Hidden filter: only results whose ambulance event is the MOTHERHOOD_EVENT with
            // PregnantCard's primary key.
            filter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand("AKUZ.MOTHERHOOD_EVENT", PregnantCard.PrimaryKey, null)));
            // The optional list of allowed research codes is read from the "Researches" custom
            // setting of the PREGNANT_DIAGNOSTIC_EXAMINATION object description. When it is null
            // or empty, no code restriction is added.
            string researches = BaseObject.GetObjectDescription("AKUZ.PREGNANT_DIAGNOSTIC_EXAMINATION").Custom["Researches"];
            if (!string.IsNullOrEmpty(researches))
            {
                // Codes are separated by semicolons, so "A1;B2" yields an In criterion on the
                // research's code with the values A1 and B2. Items are not trimmed, so a space
                // after a semicolon becomes part of the next code.
                string[] researchArray = researches.Split(';');
                if (researchArray.Length > 0)
                    filter.Add(new Criterion(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode), new ConstOperand(researchArray), CriterionOperator.In));
            }
            parameters.HiddenFilterLexem = filter;

            // The preferred filter keeps results for which no PREGNANT_DIAGNOSTIC_EXAMINATION
            // exists among the event's pregnant records with the same medical service and a record
            // date equal to the result's posting date. Not = true turns "exists" into "does not
            // exist".
            Criteria preferedFilter = new Criteria();
            CriterionChildExists criterionChildExists = new CriterionChildExists();
            criterionChildExists.Not = true;
            criterionChildExists.Path = new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                new StepAs("AKUZ.MOTHERHOOD_EVENT"),
                MOTHERHOOD_EVENT.sicPregnantRecords);
            criterionChildExists.EntityName = "AKUZ.PREGNANT_DIAGNOSTIC_EXAMINATION";
            Criteria subCondition = new Criteria();
            subCondition.Add(new Criterion(
                new Path(
                    new StepAs("AKUZ.PREGNANT_DIAGNOSTIC_EXAMINATION"),
                    PREGNANT_DIAGNOSTIC_EXAMINATION.sipMedicalService),
                new Path(
                    DIAGNOSTICS_RESULTS.sipResearch) { OwnerQueryLevel = 1 }));
            subCondition.Add(new Criterion(
                new Path(PREGNANT_RECORD.siaRecordDate),
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate) { OwnerQueryLevel = 1 }));
            criterionChildExists.Condition = subCondition;

            preferedFilter.Add(criterionChildExists);
            parameters.PreferedFilterLexem = preferedFilter;

            // Step.All fetches every attribute, because the fields copied below are all read from
            // the selected object.
            parameters.FetchAttributes = new PathsCollection(Step.All);
            parameters.MultiSelect = false;

            DIAGNOSTICS_RESULTS result = OpenListProcess.OpenListModal(parameters) as DIAGNOSTICS_RESULTS;
            if (result != null)
            {
                // The new examination is built on a clone of the card; PregnantCard receives it
                // only through MergeFrom once the edit form returns an object.
                MOTHERHOOD_EVENT card = (MOTHERHOOD_EVENT)PregnantCard.Clone();
                PREGNANT_DIAGNOSTIC_EXAMINATION diagnostic = (PREGNANT_DIAGNOSTIC_EXAMINATION)card.Apartment.GetInstance("AKUZ.PREGNANT_DIAGNOSTIC_EXAMINATION", true);
                diagnostic.RecordDate.Value = result.PostingDate.Value;
                diagnostic.MKB.Value = result.Mkb.Value;
                diagnostic.Diagnosis.Value = result.Diagnosis.Value;
                diagnostic.MedicalService = result.Research;
                diagnostic.Result.Value = result.ResultDescription.Value;
                diagnostic.Conclusion.Value = result.Decision.Value;
                card.PregnantRecords.Add(diagnostic);
                // Opens the examination with ResearchListView's form context and the
                // sicPregnantRecords path. A null return means the form was not confirmed, so the
                // clone is dropped and nothing is merged or marked dirty.
                diagnostic = OpenFormProcess.Run(diagnostic, true, ResearchListView.FormContext, this, new Path(MOTHERHOOD_EVENT.sicPregnantRecords)) as PREGNANT_DIAGNOSTIC_EXAMINATION;
                if (diagnostic != null)
                {
                    PregnantCard.MergeFrom(card);
                    SetDirty();
                    ResearchListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Adds a first survey record to the card's AmbulanceRecords, following the clone, edit and
        /// merge pattern, and opens its form with a null context.
        /// </summary>
        void SurveyOfPregnantListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            MOTHERHOOD_EVENT card = (MOTHERHOOD_EVENT)PregnantCard.Clone();
            FIRST_SURVEY_OF_PREGNANT record = (FIRST_SURVEY_OF_PREGNANT)card.Apartment.GetInstance("AKUZ.FIRST_SURVEY_OF_PREGNANT", true);
            // Date drops the time part, so a local clock time of 14:35 on a day becomes that day
            // at 00:00.
            record.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            card.AmbulanceRecords.Add(record);
            record = OpenFormProcess.Run(record, true, null, this, new Path(AMBULANCE_EVENT.sicAmbulanceRecords)) as FIRST_SURVEY_OF_PREGNANT;
            if (record != null)
            {
                PregnantCard.MergeFrom(card);
                SurveyOfPregnantListView.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Dispatches link-label clicks by Name. The two Add labels create an empty result record
        /// for manual input. The other two open a multi-select picker and copy each chosen
        /// diagnostics result through SetResearch.
        /// </summary>
        void linkLabel_Click(object sender, EventArgs e)
        {
            switch (((LinkLabel)sender).Name)
            {
                case "AddAnalysisLinkLabel":
                    this.AddAnalysis();
                    break;
                case "AddResearchLinkLabel":
                    this.AddResearch();
                    break;
                case "AnalysisLinkLablel":
                    {
                        // getResult hands back either a single DIAGNOSTICS_RESULTS or a
                        // QueryResult of several, so both shapes are handled. Null, meaning
                        // nothing was chosen, leaves the card unchanged and not dirty.
                        object result = getResult(1);
                        if (result != null)
                        {
                            if (result is DIAGNOSTICS_RESULTS)
                            {
                                SetResearch((DIAGNOSTICS_RESULTS)result, 0);
                            }
                            else
                            {
                                // foreach casts each QueryResult item to DIAGNOSTICS_RESULTS, so
                                // an item of any other type throws InvalidCastException.
                                foreach (DIAGNOSTICS_RESULTS resultItem in (QueryResult)result)
                                {
                                    SetResearch(resultItem, 0);
                                }
                            }
                            // SetResearch adds straight to PregnantCard, so the form is marked
                            // dirty and the list refreshed here once after all items rather than
                            // per item.
                            SetDirty();
                            AnalysissListView.RefreshData();
                        }
                    }
                    break;
                case "ResearchLinkLabel":
                    {
                        object result = getResult(0);
                        if (result != null)
                        {
                            if (result is DIAGNOSTICS_RESULTS)
                            {
                                SetResearch((DIAGNOSTICS_RESULTS)result, 1);
                            }
                            else
                            {
                                foreach (DIAGNOSTICS_RESULTS resultItem in (QueryResult)result)
                                {
                                    SetResearch(resultItem, 1);
                                }
                            }
                            SetDirty();
                            ResearchListView.RefreshData();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a PREGNANT_RESEARCH_RESULT from one diagnostics result and appends it directly to
        /// PregnantCard.PregnantRecords, with no clone and no edit form. The type argument becomes
        /// ServiceType, with 0 for analyses and 1 for research, matching AddAnalysis and
        /// AddResearch.
        /// </summary>
        void SetResearch(DIAGNOSTICS_RESULTS dr, int type)
        {
            PREGNANT_RESEARCH_RESULT pregnantResearchResult = (PREGNANT_RESEARCH_RESULT)PregnantCard.Apartment.GetInstance("AKUZ.PREGNANT_RESEARCH_RESULT", true);
            pregnantResearchResult.ServiceType.Value = type;
            // A null posting date leaves the record's PostingDate unset instead of copying the
            // null.
            if (!dr.PostingDate.IsNull)
            {
                pregnantResearchResult.PostingDate.Value = dr.PostingDate.Value;
            }
            pregnantResearchResult.ServiceName.Value = dr.Research.Name.Value;
            if (!dr.ResultDescription.IsNull)
            {
                pregnantResearchResult.ServiceResult.Value = string.Format("{0}.", dr.ResultDescription.Value);
            }
            // ServiceResult joins the description and the decision. A description "Norm" gives
            // "Norm.", and a decision "Repeat" then gives "Norm. Repeat.". With only a decision,
            // the {1} slot is empty and the text becomes " Repeat." with a leading space.
            if (!dr.Decision.IsNull)
            {
                pregnantResearchResult.ServiceResult.Value = string.Format("{1} {0}.", dr.Decision.Value, pregnantResearchResult.ServiceResult.IsNull ? string.Empty : pregnantResearchResult.ServiceResult.Value);
            }
            pregnantResearchResult.PostString.Value = dr.Post.DisplayName;
            // Only type 0 results that have a linked ANALYSIS get parameter rows; research results
            // carry only the summary text above.
            if (type == 0 && dr.AnalysisDiagnosticResultLink != null && dr.AnalysisDiagnosticResultLink.Analysis != null)
            {
                // Root children are sorted in place by siaRootSort, so parameter rows are added in
                // that order. The sort also reorders the collection on the fetched analysis
                // itself.
                dr.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(new LexemList(ANALYSIS.siaRootSort));
                foreach (ANALYSIS child in dr.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                {
                    PREGNANT_RESEARCH_PARAMETER param = (PREGNANT_RESEARCH_PARAMETER)pregnantResearchResult.PregnantReseachParameters.AddNewChild();
                    param.Name.Value = child.Name.Value;

                    // Checkbox values become "Да" when set and true, and "Нет" when false or null.
                    // Choice values take the dictionary entry's name. Every other value type
                    // copies the raw Value.
                    if (child.ValueType.Value == (int)AnalysistValueType.Checkbox)
                    {
                        param.Value.Value = (!child.CheckBoxValue.IsNull && child.CheckBoxValue.Value) ? "Да" : "Нет";
                    }
                    else
                        if (child.ValueType.Value == (int)AnalysistValueType.Choice)
                        {
                            param.Value.Value = child.AnalysisDictionary.Name.Value;
                        }
                        else
                        {
                            param.Value.Value = child.Value.Value;
                        }

                    // Measurement and normative text are copied for every value type.
                    param.Measurement.Value = child.Measurement.Value;
                    param.NormativText.Value = child.NormativText.Value;
                }
            }
            PregnantCard.PregnantRecords.Add(pregnantResearchResult);
        }

        /// <summary>
        /// Opens a multi-select list of this card's diagnostics results whose research has a
        /// research kind equal to serviceType. It returns OpenListProcess.Run's result unchanged,
        /// and the caller treats that result as null, one DIAGNOSTICS_RESULTS or a QueryResult.
        /// </summary>
        Object getResult(int serviceType)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.DIAGNOSTICS_RESULTS";
            parameters.Context = "Filter UI";
            // Only the attributes that SetResearch reads are fetched, including the analysis root
            // children's name, value, measurement, normative text and sort key. A new field read
            // in SetResearch needs a matching path here.
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaResultDescription));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaDecision));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaPostingDate));
            parameters.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaTreeLevel));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaValue));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaNormativText));
            parameters.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaRootSort));

            Criteria filter = new Criteria();
            // Here the card object itself is the operand, whereas PDELinkLabel_Click passes the
            // entity name and primary key.
            filter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(PregnantCard, null)));
            filter.Add(new Criterion(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sichResearchKind), new ConstOperand(serviceType)));
            parameters.HiddenFilterLexem = filter;
            parameters.MultiSelect = true;
            return OpenListProcess.Run(parameters);
        }

        /// <summary>
        /// Creates an empty research entry with ServiceType 1 for manual input and refreshes
        /// ResearchListView once the form is confirmed. It opens the entry with this form's
        /// Context.
        /// </summary>
        void AddResearch()
        {
            MOTHERHOOD_EVENT card = (MOTHERHOOD_EVENT)PregnantCard.Clone();
            PREGNANT_RESEARCH_RESULT result = (PREGNANT_RESEARCH_RESULT)card.Apartment.GetInstance("AKUZ.PREGNANT_RESEARCH_RESULT", true);
            result.ServiceType.Value = 1;
            card.PregnantRecords.Add(result);
            result = OpenFormProcess.Run(result, true, this.Context, this, new Path(MOTHERHOOD_EVENT.sicPregnantRecords)) as PREGNANT_RESEARCH_RESULT;
            if (result != null)
            {
                PregnantCard.MergeFrom(card);
                SetDirty();
                ResearchListView.RefreshData();
            }
        }

        /// <summary>
        /// Same as AddResearch, but ServiceType 0 marks the entry as an analysis and
        /// AnalysissListView is refreshed. SetResearch uses the same value to decide whether to
        /// copy analysis parameters.
        /// </summary>
        void AddAnalysis()
        {
            MOTHERHOOD_EVENT card = (MOTHERHOOD_EVENT)PregnantCard.Clone();
            PREGNANT_RESEARCH_RESULT result = (PREGNANT_RESEARCH_RESULT)card.Apartment.GetInstance("AKUZ.PREGNANT_RESEARCH_RESULT", true);
            result.ServiceType.Value = 0;
            card.PregnantRecords.Add(result);
            result = OpenFormProcess.Run(result, true, this.Context, this, new Path(MOTHERHOOD_EVENT.sicPregnantRecords)) as PREGNANT_RESEARCH_RESULT;
            if (result != null)
            {
                PregnantCard.MergeFrom(card);
                SetDirty();
                AnalysissListView.RefreshData();
            }
        }

        /// <summary>
        /// The clicked item's Tag carries a code, and a Tag of null throws at ToString. The picker
        /// offers one result of this card's event whose research's analysis template has an
        /// ANALYSIS_CODES child matching that code.
        /// </summary>
        void MenuItem_Click(object sender, EventArgs e)
        {
            string code = ((ToolStripMenuItem)sender).Tag.ToString();

            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.DIAGNOSTICS_RESULTS";
            parameters.Context = "Filter UI";

            Criteria filter = new Criteria();
            filter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(PregnantCard, null)));

            CriterionChildExists criterionChildExists = new CriterionChildExists();
            // The path runs from the result's research through its analysis link and template to
            // the template's code children, which the sub-condition below tests.
            criterionChildExists.Path = new Path(
                DIAGNOSTICS_RESULTS.sipResearch,
                MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate,
                ANALYSIS_TEMPLATE.sicAnalysisCodess);
            criterionChildExists.EntityName = "AKUZ.ANALYSIS_CODES";
            Criteria subCondition = new Criteria();
            subCondition.Add(new Criterion(
                new Path(ANALYSIS_CODES.siaCode),
                new ConstOperand(code)));
            subCondition.Add(new Criterion(
                new Path(ANALYSIS_CODES.siaCodeSystemName),
                new ConstOperand(code)));
            criterionChildExists.Condition = subCondition;
            filter.Add(criterionChildExists);

            parameters.HiddenFilterLexem = filter;

            parameters.MultiSelect = false;

            DIAGNOSTICS_RESULTS result = OpenListProcess.OpenListModal(parameters) as DIAGNOSTICS_RESULTS;
            if (result != null)
            {
                // The selection goes through the indexer of PregnantCard.Apartment before
                // CreateObject receives it together with the code.
                result = (DIAGNOSTICS_RESULTS)PregnantCard.Apartment[result];
                CreateObject(result, code);
            }
        }

        /// <summary>
        /// The Tag string is an entity name passed to AddObject. An empty Tag is ignored, and a
        /// null Tag throws at ToString.
        /// </summary>
        void AddMenuItem_Click(object sender, EventArgs e)
        {
            string code = ((ToolStripMenuItem)sender).Tag.ToString();
            if (!string.IsNullOrEmpty(code))
                AddObject(code);
        }

        /// <summary>
        /// Maps the sending list view's Name to the entity to create. Unknown names leave entity
        /// null, so nothing is added. The event's cancel flag is not touched here.
        /// </summary>
        void ChildbirthListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            string entity = null;
            switch (((ListView)sender).Name)
            {
                case "ExtragenitalDiseasessListView":
                    entity = "AKUZ.EXTRAGENITAL_DISEASES";
                    break;
                case "ChildbirthPreventivePreparationsListView":
                    entity = "AKUZ.CHILDBIRTH_PREVENTIVE_PREPARATION";
                    break;
                case "ProblemListView":
                    entity = "AKUZ.PROBLEMS_OF_PREGNANCY";
                    break;
            }
            if (!string.IsNullOrEmpty(entity))
                AddObject(entity);
        }

        /// <summary>
        /// Generic adder: creates an instance of entity ent in the clone's apartment and casts it
        /// to PREGNANT_RECORD, so ent must name such a type or the cast throws. When the form is
        /// confirmed, the clone is merged and the whole form is refreshed through base.RefreshData
        /// rather than a single list view, because the record can belong to any of several lists.
        /// </summary>
        void AddObject(string ent)
        {
            MOTHERHOOD_EVENT card = (MOTHERHOOD_EVENT)PregnantCard.Clone();
            PREGNANT_RECORD record = (PREGNANT_RECORD)card.Apartment.GetInstance(ent, true);
            card.PregnantRecords.Add(record);
            record = OpenFormProcess.Run(record, true, this.Context, this, new Path(MOTHERHOOD_EVENT.sicPregnantRecords)) as PREGNANT_RECORD;
            if (record != null)
            {
                PregnantCard.MergeFrom(card);
                SetDirty();
                base.RefreshData();
            }
        }
    }
}
