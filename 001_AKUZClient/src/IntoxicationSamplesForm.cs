/*
 * Binds the fields of a toxicology sample card to its data object: number, sampling employee,
 * sampling date and time, sample type, biological object code, and the characteristics group
 * (quantity, temperature, pH, relative density, creatinine flag). CustomInitControls maps each
 * control to an attribute path and connects it. The sample-type picker builds its hidden filter on
 * first selection from the route's research and its diagnostic researches. RefreshData locks
 * fields on saved records and adapts the characteristics controls to the research before the base
 * refresh. GetRequiredAttributes requests the related paths that the filter and the research-name
 * check read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Common.Data;
using PriteTra.UI.Common;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Карточка образца для химико-токсикологических исследований
    /// </summary>
    public partial class IntoxicationSamplesForm : AKUZDataForm
    {

        #region Свойства

        /// <summary>
        /// Образец
        /// </summary>
        private INTOXICATION_SAMPLES RouteToDiagnosticsSamples
        {
            // The `as` cast yields null when the bound object is not INTOXICATION_SAMPLES, and the
            // members below dereference it directly.
            get { return this.DataObjectAtPath as INTOXICATION_SAMPLES; }
        }

        #endregion


        #region Конструктор


        public IntoxicationSamplesForm()
            : base()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Методы

        /// <summary>
        /// Настройка связей с полями на форме
        /// </summary>
        protected override void CustomInitControls()
        {

            // General sample fields bind through ROUTE_TO_DIAGNOSTICS_SAMPLES paths, while the
            // characteristics group further down uses INTOXICATION_SAMPLES paths.
            NumberAKUZNumBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaNumberDirection);
            this.Connect(NumberAKUZNumBox);

            SampleDiagnosticsVCLibLinkBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipSampleDiagnostics);
            this.Connect(SampleDiagnosticsVCLibLinkBox);


            PostLinkBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost);
            this.Connect(PostLinkBox);

            SamplingDateVCLibDateBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling);
            this.Connect(SamplingDateVCLibDateBox);

            // Both date boxes share one attribute. The designer gives this box the "HH:mm" format
            // and no button, so it edits the time part of the same value the date box shows.
            SamplingTimeDateBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling);
            this.Connect(SamplingTimeDateBox);

            BiologicalObjCodeDbcTextBox.SetDataPath(ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber);
            this.Connect(BiologicalObjCodeDbcTextBox);

            QuantityTextBox.SetDataPath(INTOXICATION_SAMPLES.siaSampleQuantity);
            this.Connect(QuantityTextBox);

            TemperatureDbcTextBox.SetDataPath(INTOXICATION_SAMPLES.siaTemperature);
            this.Connect(TemperatureDbcTextBox);

            PhIndexDbcTextBox.SetDataPath(INTOXICATION_SAMPLES.siaPhIndex);
            this.Connect(PhIndexDbcTextBox);

            RelativeDensityDbcTextBox.SetDataPath(INTOXICATION_SAMPLES.siaRelativeDensity);
            this.Connect(RelativeDensityDbcTextBox);

            CreatinineDbcCheckBox.SetDataPath(INTOXICATION_SAMPLES.siaIsCreatinineInRange);
            this.Connect(CreatinineDbcCheckBox);
        }

        /// <summary>
        /// Событие перед выбором связанного объекта
        /// </summary>
        private void SampleDiagnosticsVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The filter is built only while HiddenFilter is null. After the first assignment,
            // later selections reuse it even if the route's researches change.
            if (SampleDiagnosticsVCLibLinkBox.HiddenFilter == null)
            {                
                // Отрабатывает при создании образцов из др. исследований.
                LexemList lexemFromOtherResearches = new LexemList();
                // Without a route, the key list stays empty and the else branch below applies.
                if (RouteToDiagnosticsSamples.RouteToDiagnostics != null)
                {
                    // The candidate list is seeded with the sample types of the route's main
                    // research. If that research is null, the list starts empty and stays empty
                    // through the intersection.
                    List<SAMPLE_DIAGNOSTICS> matchingSamples = new List<SAMPLE_DIAGNOSTICS>();
                    if (RouteToDiagnosticsSamples.RouteToDiagnostics.Research != null)
                    {
                        foreach (RESEARCH_SAMPLES sample in RouteToDiagnosticsSamples.RouteToDiagnostics.Research.ResearchSampless)
                            matchingSamples.Add(sample.SampleDiagnostics);
                    }
                    
                    if (RouteToDiagnosticsSamples.RouteToDiagnostics.DiagnosticResearchs != null)
                    {
                        // Each diagnostic research narrows the candidates to the types its own
                        // research also lists. Example: main {A,B,C}, first diagnostic {B,C,D}
                        // gives {B,C}, second {C} gives {C}.
                        foreach (DIAGNOSTIC_RESEARCHS diagnosticResearch in RouteToDiagnosticsSamples.RouteToDiagnostics.DiagnosticResearchs)
                        {
                            List<SAMPLE_DIAGNOSTICS> secMatchingSamples = new List<SAMPLE_DIAGNOSTICS>(); 
                            foreach (RESEARCH_SAMPLES sample in diagnosticResearch.Research.ResearchSampless)
                            {
                                if (matchingSamples.Contains(sample.SampleDiagnostics))
                                    secMatchingSamples.Add(sample.SampleDiagnostics);
                            }
                            matchingSamples.Clear();
                            matchingSamples.AddRange(secMatchingSamples);
                        }
                    }
                    
                    foreach (SAMPLE_DIAGNOSTICS sample in matchingSamples)
                    {
                        // Each surviving sample type's primary key becomes a constant in the
                        // In-list used by the child-exists criterion.
                        lexemFromOtherResearches.Add(new ConstOperand(sample.PrimaryKey));
                    }                    
                }
                if (lexemFromOtherResearches.Count > 0)
                {
                    Criteria criteria = new Criteria();
                    CriterionChildExists childCrit = new CriterionChildExists();
                    childCrit.Path = new Path(SAMPLE_DIAGNOSTICS.sicResearchSampless);
                    childCrit.EntityName = "AKUZ.RESEARCH_SAMPLES";
                    // The filter keeps only sample types whose research samples fall among the
                    // intersected keys, so only types inside that common set can be picked.
                    childCrit.Condition = new Criterion(new Path(RESEARCH_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaSampleDiagnosticsID), lexemFromOtherResearches, CriterionOperator.In);
                    criteria.Add(childCrit);
                    SampleDiagnosticsVCLibLinkBox.HiddenFilter = criteria;
                }
                else
                    SampleDiagnosticsVCLibLinkBox.HiddenFilter = new Criterion(SAMPLE_DIAGNOSTICS.siaSampleDiagnosticsID, new ConstOperand(null));
            }
        }

        /// <summary>
        /// Обновляет данные на форме без перенастраивания связей для DataObject
        /// </summary>
        public override void RefreshData()
        {
            // Once the object is saved, these six fields are locked. Nothing in this method clears
            // ForceReadOnly again.
            if (!DataObject.IsNew)
            {
                PostLinkBox.ForceReadOnly = true;
                SamplingDateVCLibDateBox.ForceReadOnly = true;
                SamplingTimeDateBox.ForceReadOnly = true;         
                SampleDiagnosticsVCLibLinkBox.ForceReadOnly = true;
                BiologicalObjCodeDbcTextBox.ForceReadOnly = true; 
                QuantityTextBox.ForceReadOnly = true;  
            }

            // Runs before base.RefreshData, so control states are set before the base refresh
            // executes.
            CustomuzeSampleControls();

            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // These paths ask for the research name read by CustomuzeSampleControls. They also ask
            // for the sample-type code and name under both the main research and the diagnostic
            // researches, the collections the selection filter walks.
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            result.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, RESEARCH.sicResearchSampless, RESEARCH_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaCode));
            result.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, RESEARCH.sicResearchSampless, RESEARCH_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaName));
            result.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, RESEARCH.sicResearchSampless, RESEARCH_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaCode));
            result.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics, ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, RESEARCH.sicResearchSampless, RESEARCH_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaName));
            return result;
        }        

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Кастомизация контролов под тип выбранного образца

        /// <summary>
        /// Both branches set all four controls, so a form reused for another record does not keep
        /// the previous research's state. Quantity is untouched here and depends only on
        /// ForceReadOnly.
        /// </summary>
        private void CustomuzeSampleControls()
        {
            // Only a research name containing "кров" counts as blood; the match is case-sensitive
            // and a null name, route or research falls to the urine branch.
            if (RouteToDiagnosticsSamples.RouteToDiagnostics?.Research?.Name.Value?.Contains("кров") == true)
            {
                TemperatureDbcTextBox.Enabled = false;
                PhIndexDbcTextBox.Enabled = false;
                RelativeDensityDbcTextBox.Enabled = false;
                CreatinineDbcCheckBox.Visible = false;
            }
            else
            {
                TemperatureDbcTextBox.Enabled = true;
                PhIndexDbcTextBox.Enabled = true;
                RelativeDensityDbcTextBox.Enabled = true;
                CreatinineDbcCheckBox.Visible = true;
            }
        }
        #endregion
    }
}
