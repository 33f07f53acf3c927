/*
 * Keeps the diagnostics-route editing form in step with the route's chosen research, its analysis
 * result and the performing LPU's exchange point. refreshAddInfo works out which panels, tabs and
 * link labels to show from RouteToDiagnostics.Research and its research type, then calls
 * setEnabled to rebind the analysis-info selection control. The two LinkLabel handlers create,
 * edit or clear AnalysisInfoRouteLink.Analysis and call setEnabled again afterwards.
 * SetExchangePoint loads the research's default exchange points and service exchange links, picks
 * one exchange document, and may change PerformerLpu; it then calls SetRadioButtons, which raises
 * the setRadioButtonChecked flag while it sets the LPU radio buttons. GetPrefferedFilter and
 * GetHiddenFilter build query criteria from the same author-LPU rule.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using System.Windows.Forms;
using VCLib.Extensions;
using VCLib.Extensions.Expression;
using VCLib.Extensions.Common;
using PriteTra.Processes.UI;
using VCLib.Extensions.UI;
using VCLib.UI.Controls;
using VCLib.SDProcessing;
using System.Linq;
using VCLib.Extensions.PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class RouteToDiagnosticsForm : AKUZDataForm
    {
        #region Методы

        /// <summary>
        /// Обновляет информацию "Показателей" (Анализ, Шаблоны для отвутствующего Анализа) для редактируемого маршрута
        /// </summary>
        private void refreshAddInfo()
        {
            // First pass: the research group and its add and delete labels are enabled only when a
            // research is chosen. The group's Enabled state is worked out again further down with
            // the intoxication flag, but the two labels keep the value set here.
            this.ResearchGroupBox.Enabled = RouteToDiagnostics.Research != null;
            this.AddDianosticResearchLinkLabel.Enabled = ResearchGroupBox.Enabled;
            this.DeleteDianosticResearchLinkLabel.Enabled = ResearchGroupBox.Enabled;
            // Both analysis panels start hidden, so the branches below only need to switch on the
            // ones that apply.
            this.AnalysisInfoGroupBox.Visible = false;
            this.AnalysisTemplateGroupBox.Visible = false;
            // If there is no research, or the research has neither a template link nor an info
            // link, there is nothing to show on the analysis parameters tab, so the tab is
            // removed.
            if (RouteToDiagnostics.Research == null || (RouteToDiagnostics.Research.AnalysisMedicalServiceLink == null && RouteToDiagnostics.Research.AnalysisInfoServiceLink == null))
            {
                this.AnalysisTemplateGroupBox.Visible = false;
                this.AnalysisInfoGroupBox.Visible = false;
                // Each Remove and Add in this method is guarded by Contains, so the page is
                // removed only when present and never added twice.
                if (this.tabControl1.TabPages.Contains(this.AnalysisParamsTabPage))
                    this.tabControl1.TabPages.Remove(this.AnalysisParamsTabPage);
            }
            else
            {
                if (!this.tabControl1.TabPages.Contains(this.AnalysisParamsTabPage))
                    this.tabControl1.TabPages.Add(this.AnalysisParamsTabPage);

                // A template link alone shows only the template panel, and the info panel stays
                // hidden.
                if (RouteToDiagnostics.Research.AnalysisMedicalServiceLink != null)
                {
                    this.AnalysisTemplateGroupBox.Visible = true;
                }

                if (RouteToDiagnostics.Research.AnalysisInfoServiceLink != null)
                {
                    AnalysisInfoGroupBox.Visible = true;
                    // With both links set, the info panel is docked left and the template panel is
                    // brought to the front, so the two panels are laid out side by side. With only
                    // the info link, the info panel fills the group by itself.
                    if (RouteToDiagnostics.Research.AnalysisMedicalServiceLink != null)
                    {
                        this.AnalysisInfoGroupBox.Dock = DockStyle.Left;
                        this.AnalysisTemplateGroupBox.BringToFront();
                    }
                    else
                    {
                        this.AnalysisInfoGroupBox.Dock = DockStyle.Fill;
                        this.AnalysisInfoGroupBox.BringToFront();
                    }
                }
            }

            // The preferred LPU filter is built only when the research has exchange links, because
            // GetPrefferedFilter matches against those links. Otherwise the filter is cleared.
            if ((RouteToDiagnostics.Research != null) && (RouteToDiagnostics.Research.MedicalServicePointExchangeLinks.Count > 0))
            {
                LpuMainLinkBox.PreferredFilter = GetPrefferedFilter();
            }
            else
            {
                LpuMainLinkBox.PreferredFilter = null;
            }

            // Final enabled state of the research group: a research must be chosen and the route
            // must not be an intoxication route.
            this.ResearchGroupBox.Enabled = (RouteToDiagnostics.Research != null) && (!this.isIntoxicationRoute);
            if (isIntoxicationRoute)
            {
                // Samples stay editable only in "IntoxicationContext" with a research chosen. Any
                // other context, or no research, makes them read-only.
                SamplesListView.ForceReadOnly = ((Context != "IntoxicationContext") || (RouteToDiagnostics.Research == null));
                SamplesListView.RefreshData();
            }

            this.ResearchLinkBox.RefreshData();
            // The parameter controls are refreshed only while their tab is shown, and the info
            // control only while its panel is visible. setEnabled then rebinds the info control to
            // the current analysis state.
            if (this.tabControl1.TabPages.Contains(this.AnalysisParamsTabPage))
            {
                this.TemplateSelectionControl.RefreshData();

                if (this.AnalysisInfoGroupBox.Visible)
                {
                    AnalysisInfoSelectionControl.RefreshData();
                }
                setEnabled();
            }

            // When the research type is anything other than X-ray, or is not set, the X-ray sample
            // tab is swapped out for the child research and samples tab.
            if (RouteToDiagnostics.Research == null || RouteToDiagnostics.Research.ResearchType == null || RouteToDiagnostics.Research.ResearchType.FullName != "AKUZ.X_RAY_DIAGNOSTICS")
            {
                if (this.tabControl1.TabPages.Contains(this.XRayResearchSampleTabPage))
                    this.tabControl1.TabPages.Remove(this.XRayResearchSampleTabPage);
                if (!this.tabControl1.TabPages.Contains(this.ResearchChildAndSamplestabPage))
                    this.tabControl1.TabPages.Add(this.ResearchChildAndSamplestabPage);
            }
            else
            {
                // For an X-ray research, the X-ray tab is added only once the route has been saved
                // (IsNew is false), but the child research tab is removed in either case. A new
                // X-ray route therefore shows neither tab.
                if (!this.tabControl1.TabPages.Contains(this.XRayResearchSampleTabPage) && (!RouteToDiagnostics.IsNew))
                    this.tabControl1.TabPages.Add(this.XRayResearchSampleTabPage);
                if (this.tabControl1.TabPages.Contains(this.ResearchChildAndSamplestabPage))
                    this.tabControl1.TabPages.Remove(this.ResearchChildAndSamplestabPage);
            }

            // The program-device link is shown only for the Holter research type.
            if ((RouteToDiagnostics.Research != null)
                && (RouteToDiagnostics.Research.ResearchType != null)
                && (RouteToDiagnostics.Research.ResearchType.FullName == "AKUZ.HOLTER_DIAGNOSTICS"))
            {
                ProgramDeviceLinkLabel.Visible = true;
            }
            else
            {
                ProgramDeviceLinkLabel.Visible = false;
            }
            // Runs last, after every panel, tab and label state above has been settled.
            GetStateOfButtonAddInfo();
        }

        /// <summary>
        /// Получаем фильтр
        /// </summary>
        /// <returns></returns>
        private CriterionChildExists GetPrefferedFilter()
        {
            // The outer criterion keeps an LPU only if it has at least one exchange document that
            // meets the inner condition. That condition is attached after construction, at the end
            // of the method.
            CriterionChildExists sicPointExchangeClinicaldocuments = new CriterionChildExists
            {
                    Path = new Path((LPU_MAIN.sicPointExchangeClinicaldocuments)),
                    EntityName = "AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT"
            };

            // The inner condition keeps exchange documents that have a service link to the current
            // research and are external (IsInternal false) and active. They must also either be
            // linked to the author's LPU or have no LPU links at all.
            CriterionChildExists sicMedicalServicePointExchangeLinks = new CriterionChildExists
            {
                Path = new Path(
                    POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks),
                EntityName = "AKUZ.MEDICAL_SERVICE_POINT_EXCHANGE_LINK",
                Condition = new Criteria
                {
                    new Criterion(
                        new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService),
                        new BaseObjectOperand(this.RouteToDiagnostics.Research)),
                        new Criterion(
                                          new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal),
                                          new ConstOperand(false)),
                        new Criterion(
                                          new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive),
                                          new ConstOperand(true)),
                        new Criteria(ConditionType.Or)
                        {
                        new CriterionChildExists
                        {
                            // The Or group: the document is tied to the author's LPU, reached
                            // through Post.Division.Branch.LpuMain, or it has no LPU restriction.
                            // This assumes the record's post has a division and a branch.
                            Path = new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks),
                        EntityName = "AKUZ.LPU_POINT_EXCHANGE_LINK",
                        Condition =
                            new Criterion(
                                          new Path(LPU_POINT_EXCHANGE_LINK.sipLpuMain),
                                          new BaseObjectOperand(((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain))
                        },
                        new CriterionChildExists
                        {
                            Not = true,
                            Path = new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks),
                        EntityName = "AKUZ.LPU_POINT_EXCHANGE_LINK"
                        }
                        }
                    }
            };
            // Nests the document condition inside the LPU criterion. Result: LPUs that offer an
            // active external exchange point for this research and are open to the author's LPU.
            sicPointExchangeClinicaldocuments.Condition = sicMedicalServicePointExchangeLinks;
            return sicPointExchangeClinicaldocuments;
        }        

        /// <summary>
        /// Фильтр Лпу с исполнителями из другого ЛПУ
        /// </summary>
        /// <returns></returns>
        private Criteria GetHiddenFilter()
        {
            // The same Or rule as in GetPrefferedFilter, but rooted at the exchange document
            // itself. A document passes if it is linked to the author's LPU or has no LPU links.
            Criteria condtition =  new Criteria(ConditionType.Or)
            {
                new CriterionChildExists
            {
                    Path = new Path(
                    POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks),
                    EntityName = "AKUZ.LPU_POINT_EXCHANGE_LINK",
                    Condition = new Criterion(
                               new Path(LPU_POINT_EXCHANGE_LINK.sipLpuMain),
                               new BaseObjectOperand(((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain)),
                },
            new CriterionChildExists
            {
                Not = true,
                Path = new Path(
                POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks),
                EntityName = "AKUZ.LPU_POINT_EXCHANGE_LINK",
            }
            
            };

            return condtition;
        }

        /// <summary>
        /// обработчик действия при нажатии на LinkLabel "Редактировать результат анализа для исследования" - создаем или редактируем результат анализа
        /// </summary>
        private void EditAnalysisInfoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ANALYSIS createdAnalysis = null;
            // The handler reads AnalysisInfoRouteLink without a null check. setEnabled enables
            // this label only when that link exists.
            if (RouteToDiagnostics.AnalysisInfoRouteLink.Analysis == null)
            {
                // With no analysis yet, one is created only if the research has an info service
                // link. Otherwise nothing is created and the handler just rebinds the controls.
                if (RouteToDiagnostics.Research.AnalysisInfoServiceLink != null)
                {
                    // The stored template selection is deserialized and applied to the service
                    // link's analysis template to build a new ANALYSIS. The new analysis is then
                    // opened in a form.
                    var analysisTemplate = RouteToDiagnostics.AnalysisInfoRouteLink.TemplateSelection.Value.Deserialize();
                    createdAnalysis = ANALYSIS.CreateAnalysisFromTemplate(((ANALYSIS_TEMPLATE)RouteToDiagnostics.Research.AnalysisInfoServiceLink.AnalysisTemplate).GetTheSame(), analysisTemplate);
                    if (createdAnalysis != null)
                    {
                        // OpenFormProcess.Run returns a value cast with "as", so any result that
                        // is not an ANALYSIS (including a null result) leaves createdAnalysis
                        // null. Nothing is saved to the route in that case.
                        createdAnalysis = OpenFormProcess.Run(createdAnalysis, true, Context, this) as ANALYSIS;
                    }
                }
            }
            else
            {
                // An existing analysis is edited as a clone, so the route's own object is changed
                // only by the merge below and only when the form returns an ANALYSIS.
                createdAnalysis = OpenFormProcess.Run(RouteToDiagnostics.AnalysisInfoRouteLink.Analysis.Clone(), true, Context, this, new Path(ROUTE_TO_DIAGNOSTICS.silAnalysisInfoRouteLink, ANALYSIS_INFO_ROUTE_LINK.sipAnalysis)) as ANALYSIS;
            }
            if (createdAnalysis != null)
            {
                // A first analysis is attached as is. An existing one takes the edited values
                // through MergeFrom with MergeOverwriteMode.KeepExisting.
                if (RouteToDiagnostics.AnalysisInfoRouteLink.Analysis == null)
                {
                    RouteToDiagnostics.AnalysisInfoRouteLink.Analysis = createdAnalysis;
                }
                else
                {
                    RouteToDiagnostics.AnalysisInfoRouteLink.Analysis.MergeFrom(createdAnalysis, MergeOverwriteMode.KeepExisting);
                }

                // Assigns the property to itself, so its setter runs again with the merged object
                // before the form is marked dirty.
                RouteToDiagnostics.AnalysisInfoRouteLink.Analysis = RouteToDiagnostics.AnalysisInfoRouteLink.Analysis;
                this.SetDirty();
            }
            // Runs even when nothing was created or edited, so the labels and selection control
            // always match the current link.
            setEnabled();
        }

        /// <summary>
        /// обработчик действия при нажатии на LinkLabel "Удалить результат анализа для исследования" - удаляем результат анализа
        /// </summary>
        private void DeleteAnalysisInfoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the analysis makes setEnabled switch the selection control back to the
            // template selection and disable this delete label.
            RouteToDiagnostics.AnalysisInfoRouteLink.Analysis = null;
            setEnabled();
            this.SetDirty();
        }

        /// <summary>
        /// setEnabled rebinds the analysis-info selection control. With a link and no analysis, it
        /// edits the template selection; in every other case, including a null link, it shows the
        /// analysis.
        /// </summary>
        private void setEnabled()
        {
            if (RouteToDiagnostics.AnalysisInfoRouteLink != null && 
                RouteToDiagnostics.AnalysisInfoRouteLink.Analysis == null)
            {
                // The connection path must be set before Connect and InitControls, which bind the
                // control using the object description of ANALYSIS_INFO_ROUTE_LINK.
                AnalysisInfoSelectionControl.ConnectionPath = new Path(ANALYSIS_INFO_ROUTE_LINK.siaTemplateSelection);
            }
            else
            {
                AnalysisInfoSelectionControl.ConnectionPath = new Path(ANALYSIS_INFO_ROUTE_LINK.sipAnalysis);
            }
            Connect(AnalysisInfoSelectionControl);
            AnalysisInfoSelectionControl.InitControls(BaseObject.GetObjectDescription("AKUZ.ANALYSIS_INFO_ROUTE_LINK"));
            AnalysisInfoSelectionControl.NeedMoreData();
            // Delete needs an existing analysis, while edit needs only the link. Once an analysis
            // exists, the selection control becomes read-only, so template changes go through the
            // edit form instead.
            DeleteAnalysisInfoLinkLabel.Enabled = RouteToDiagnostics.AnalysisInfoRouteLink != null && RouteToDiagnostics.AnalysisInfoRouteLink.Analysis != null;
            EditAnalysisInfoLinkLabel.Enabled = RouteToDiagnostics.AnalysisInfoRouteLink != null;
            AnalysisInfoSelectionControl.ForceReadOnly = RouteToDiagnostics.AnalysisInfoRouteLink != null && RouteToDiagnostics.AnalysisInfoRouteLink.Analysis != null;
            AnalysisInfoSelectionControl.RefreshData();
        }

        /// <summary>
        /// Проверка не отменен ли маршрут
        /// </summary>
        private bool IsCancelled()
        {
            // A route counts as cancelled if any of its relationships points to a
            // CANCEL_DIAGNOSTICS record. With no relationships, the result is false.
            foreach (MEDICAL_RECORD_RELATIONSHIP relationship in RouteToDiagnostics.Relationships)
            {
                if ((relationship.MedicalRecordLink is CANCEL_DIAGNOSTICS))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Расставим переключатели, какое ЛПУ на кого заполняет
        /// </summary>
        private void SetRadioButtons()
        {
            try
            {
                // The flag stays raised while the radio buttons are set programmatically and is
                // lowered in finally, even if setting a button throws.
                this.setRadioButtonChecked = true;
                // Performer in the author's own LPU: "current LPU" is selected and the LPU box is
                // locked. Any other performer selects "another LPU" and leaves the box editable.
                if (BaseObject.Equals(((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain, ((ROUTE_RECORD)RouteToDiagnostics).PerformerLpu))
                {
                    currentLpuRadioButton.Checked = true;
                    LpuMainLinkBox.ForceReadOnly = true;
                }
                else
                {
                    anotherLpuRadioButton.Checked = true;
                    LpuMainLinkBox.ForceReadOnly = false;
                }
            }
            finally
            {
                this.setRadioButtonChecked = false;
            }
            // The LPU box is refreshed after the flag is lowered, so it shows the new read-only
            // state.
            LpuMainLinkBox.RefreshData();
        }

        /// <summary>
        /// Установка точек обмена
        /// </summary>
        private void SetExchangePoint()
        {
            // Without a research or a performer, no exchange point can be chosen. The method
            // clears it and returns before ManagePrintAndLisButtons is reached.
            if (RouteToDiagnostics.Research == null || RouteToDiagnostics.PerformerLpu == null)
            {
                RouteToDiagnostics.PointExchangeClinicaldocument = null;
                PointExchangeLinkBox.RefreshData();
                return;
            }

            // A fresh fetch list names every exchange-point attribute that the selection below
            // reads: LPU, activity, internal flag, sending and forwarding flags, and display
            // names. Fetch is then called with that list.
            RouteToDiagnostics.Research.FetchAttributes = new PathsCollection();
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    RESEARCH.sicDefaultExchangePoints,
                    DEFAULT_EXCHANGE_POINT.sipLpuMain,
                    BaseObject.SSDisplayName)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    RESEARCH.sicDefaultExchangePoints,
                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain,
                    BaseObject.SSDisplayName)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    RESEARCH.sicDefaultExchangePoints,
                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                    BaseObject.SSDisplayName)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    RESEARCH.sicDefaultExchangePoints,
                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    RESEARCH.sicDefaultExchangePoints,
                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.siaAutomaticForwardingFromLis)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    RESEARCH.sicDefaultExchangePoints,
                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    RESEARCH.sicDefaultExchangePoints,
                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive)
            );
            //Определим варианты выбора точек обмена через, выбранное медуслугу
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain,
                    BaseObject.SSDisplayName)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.siaAutomaticForwardingFromLis)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal)
            );
            RouteToDiagnostics.Research.FetchAttributes.Add(
                new Path(
                    MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                    POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive)
            );

            RouteToDiagnostics.Research.Fetch();
            // The previous point is cleared, so the checks below see null unless a new point is
            // found.
            RouteToDiagnostics.PointExchangeClinicaldocument = null;




            // First pass over the research's default exchange points. It considers only active
            // points whose default LPU is the author's LPU, and the first acceptable match wins.
            foreach (DEFAULT_EXCHANGE_POINT defaultExchangePoint in RouteToDiagnostics.Research.DefaultExchangePoints)
            {
                //Точка обмена активна и задана для ЛПУ пользователя
                if (defaultExchangePoint.PointExchangeClinicaldocument.IsActive.Value
                    && BaseObject.Equals(defaultExchangePoint.LpuMain, ((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain))
                {
                    // isCurrentUserLpu also allows a null performer, but the early return means
                    // the performer is never null at this point.
                    bool lpuEquals = BaseObject.Equals(defaultExchangePoint.PointExchangeClinicaldocument.LpuMain, RouteToDiagnostics.PerformerLpu);
                    bool isCurrentUserLpu = BaseObject.Equals(((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain, RouteToDiagnostics.PerformerLpu) || RouteToDiagnostics.PerformerLpu == null;
                    //Если лпу лаборанта и точки обмена - внутренние или не внутренние
                    bool defInternalEntry = BaseObject.Equals(((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain, defaultExchangePoint.PointExchangeClinicaldocument.LpuMain);
                    //если точка обмена внутренняя
                    bool internalEntry = defaultExchangePoint.PointExchangeClinicaldocument.IsInternal.Value;
                    //Если точка обмена правильно
                    //1) Внешняя : лпу направителя
                    //2) Внутренняя : лпу исполнителя и внутренняя
                    if (((defInternalEntry) && (internalEntry) && (isCurrentUserLpu)) || ((!defInternalEntry) && (!internalEntry) && (lpuEquals || isCurrentUserLpu)))
                    {
                        RouteToDiagnostics.PointExchangeClinicaldocument = defaultExchangePoint.PointExchangeClinicaldocument;
                        if (isCurrentUserLpu)
                        {
                            // When the author's LPU was the performer, the performer moves to the
                            // document's LPU. For an external point this switches SetRadioButtons
                            // to "another LPU".
                            RouteToDiagnostics.PerformerLpu = defaultExchangePoint.PointExchangeClinicaldocument.LpuMain;
                        }
                        SetRadioButtons();
                        // The point box stays editable only when the route reports more than one
                        // possible exchange point.
                        PointExchangeLinkBox.ForceReadOnly = !RouteToDiagnostics.HasManyExchangePoints();
                        PointExchangeLinkBox.RefreshData();
                        LpuMainLinkBox.RefreshData();
                        // A performer outside the author's LPU turns off the required-entry flag.
                        if (!(BaseObject.Equals(RouteToDiagnostics.PerformerLpu, ((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain)))
                        {
                            RouteToDiagnostics.RequiredEntry.Value = false;
                            RequiredEntryDbcCheckBox.RefreshData();
                        }
                        break;
                    }
                }
            }
            // Fallback when no default point matched: candidates come from the research's
            // medical-service exchange links.
            if (RouteToDiagnostics.PointExchangeClinicaldocument == null)
            {
                //Не нашли - ищем в Точках через linkbox.
                //Определим варианты выбора точки обмена
                List<MEDICAL_SERVICE_POINT_EXCHANGE_LINK> pointExchangeList = new List<MEDICAL_SERVICE_POINT_EXCHANGE_LINK>();

                if (((MEDICAL_SERVICE)RouteToDiagnostics.Research).MedicalServicePointExchangeLinks.Count == 0)
                {
                    //Исследование не содержит точек обмена
                    RouteToDiagnostics.PointExchangeClinicaldocument = null;
                }
                else
                {
                    //внутренняя ИЛИ внешняя ЛПУ
                    bool defInternalEntry = BaseObject.Equals(((MEDICAL_RECORD)RouteToDiagnostics).Post.Division.Branch.LpuMain, RouteToDiagnostics.PerformerLpu);
                    // A candidate must be active and belong to the performer's LPU. It must also
                    // be internal exactly when the performer is the author's own LPU.
                    foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK point in ((MEDICAL_SERVICE)RouteToDiagnostics.Research).MedicalServicePointExchangeLinks)
                    {
                        if (point.PointExchangeClinicaldocument.IsActive.Value
                            && BaseObject.Equals(point.PointExchangeClinicaldocument.LpuMain, RouteToDiagnostics.PerformerLpu))
                        {
                            //если точка обмена внутренняя
                            bool internalEntry = point.PointExchangeClinicaldocument.IsInternal.Value;
                            if ((defInternalEntry && internalEntry) || (!defInternalEntry && !internalEntry))
                            {
                                pointExchangeList.Add(point);
                            }
                        }
                    }
                    // The point is chosen automatically only when exactly one candidate remains.
                    // With zero or with two or more, it stays null.
                    if (pointExchangeList.Count == 1)
                    {
                        RouteToDiagnostics.PointExchangeClinicaldocument = pointExchangeList[0].PointExchangeClinicaldocument;
                    }
                    else
                    {
                        RouteToDiagnostics.PointExchangeClinicaldocument = null;
                    }
                }
                // The box is editable only when there is a choice to make. With, say, three
                // candidates and none chosen it is editable; with no candidates, or one chosen
                // automatically, it is read-only.
                if (RouteToDiagnostics.PointExchangeClinicaldocument == null && pointExchangeList.Count > 0)
                {
                    PointExchangeLinkBox.ForceReadOnly = false;
                }
                else
                {
                    PointExchangeLinkBox.ForceReadOnly = true;
                }
                PointExchangeLinkBox.RefreshData();

            }

            // Reached after both the default-point pass and the fallback, but not after the early
            // return at the top.
            ManagePrintAndLisButtons();
        }
        #endregion
    }
}
