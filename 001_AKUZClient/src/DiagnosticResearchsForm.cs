/*
 * Edits one DIAGNOSTIC_RESEARCHS row under a route to diagnostics: the user picks a medical
 * service in ResearchLinkBox and fills analysis template parameters in TemplateSelectionControl.
 * On the first opening of the picker, OnSelecting builds a hidden filter from the parent route
 * that excludes services and samples already used and limits the performing LPU. After each edit,
 * OnEdited rejects duplicates and then seeds or clears the template context, and RefreshData
 * enables the parameter group only when a template is reachable. GetRequiredAttributes requests
 * the route, sample and template attributes these handlers walk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public class DiagnosticResearchsForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private MedicalServiceLinkBox ResearchLinkBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox grBoxParametrs;
		private AnalysisTemplateControl TemplateSelectionControl;

		/// <summary>
		/// Casts the bound object, and every handler below assumes the form is bound to a
		/// DIAGNOSTIC_RESEARCHS.
		/// </summary>
		private DIAGNOSTIC_RESEARCHS DiagnosticResearchs { get { return (DIAGNOSTIC_RESEARCHS)DataObjectAtPath; } }

		/// <summary>
		/// Reports whether res is already used by the parent route, either as the route's own
		/// research or by name among its diagnostic research rows. It returns false when the route
		/// record is not a ROUTE_TO_DIAGNOSTICS.
		/// </summary>
		private bool ContainsResearch(RESEARCH res)
		{
			ROUTE_TO_DIAGNOSTICS parent = DiagnosticResearchs.RouteRecord as ROUTE_TO_DIAGNOSTICS;
			if (parent != null)
			{
				// Plain reference comparison with the route's own research.
				if (parent.Research == res)		// есть в маршрутной карте
					return true;			
				// Rows match on a case-sensitive, culture-aware string.Compare of the service
				// names, and a null row or null name never matches, so two unnamed services do not
				// count as duplicates.
				foreach (DIAGNOSTIC_RESEARCHS research in parent.DiagnosticResearchs)  // есть в списке исследований
                    if ((research != null)&&(((MEDICAL_SERVICE)research.Research).Name.IsNull == false)&&(((MEDICAL_SERVICE)res).Name.IsNull == false))
					    if (string.Compare(((MEDICAL_SERVICE)research.Research).Name.Value, ((MEDICAL_SERVICE)res).Name.Value) == 0)
						    return true;
			}
			return false;
		}

		private void SetEnableParametrs()
		{
            // The group is enabled only when the template path resolves to a value on the current
            // record, so a research with no analysis link leaves it disabled.
            grBoxParametrs.Enabled=(DiagnosticResearchs.GetAttribute(TemplateSelectionControl.TemplatePath)!=null);
		}

		public DiagnosticResearchsForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds the research picker and the template control. The fetch list asks the picker to
		/// load each chosen service's analysis template, sample diagnostics, research type, service
		/// type name and code along with it.
		/// </summary>
		protected override void CustomInitControls()
		{
			ResearchLinkBox.SetDataPath(AKUZ.Entities.DIAGNOSTIC_RESEARCHS.sipResearch);
            ResearchLinkBox.FetchAttributes = new PathsCollection(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate }));

            ResearchLinkBox.FetchAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.RESEARCH.sicResearchSampless, AKUZ.Entities.RESEARCH_SAMPLES.sipSampleDiagnostics }));
            ResearchLinkBox.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.sipResearchType);
            ResearchLinkBox.FetchAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.MEDICAL_SERVICE.sipMedicalServiceType, AKUZ.Entities.MEDICAL_SERVICE_TYPE.siaName }));
            ResearchLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaCode));

			Connect(ResearchLinkBox);
            // The template control works on the whole current record, keeps its values in
            // TemplateContext and finds the template through the research's analysis link.
            // SetEnableParametrs uses the same TemplatePath.
            TemplateSelectionControl.SetDataPath(Step.CurrentObject);
            TemplateSelectionControl.ConnectionPath = new Path(AKUZ.Entities.DIAGNOSTIC_RESEARCHS.siaTemplateContext);
            TemplateSelectionControl.TemplatePath = new Path(new ILexem[] { AKUZ.Entities.DIAGNOSTIC_RESEARCHS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate });

            Connect(TemplateSelectionControl);
		}

		

		/// <summary>
		/// Recomputes the parameter group's enabled state, then lets the base form refresh the
		/// bound controls.
		/// </summary>
		public override void RefreshData()
		{
            SetEnableParametrs();
			base.RefreshData();
		}
        
		private void ResearchLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (DiagnosticResearchs.Research != null)
			{
				// A duplicate pick is cleared and reported, which leaves the record without a
				// research.
				if (ContainsResearch(DiagnosticResearchs.Research))
				{
					DiagnosticResearchs.Research = null;
					MessageBox.Show("Выбранное исследование уже задано, выберите другое!", new DbcModuleAdapter().ModuleCaption(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
                else if (DiagnosticResearchs.Research.AnalysisMedicalServiceLink != null)
                {
                    grBoxParametrs.Enabled = true;
                    // A new research gets a fresh context built from its analysis template, so
                    // values entered for a previous research are not carried over. A research with
                    // no analysis link gets a null context.
                    DiagnosticResearchs.TemplateContext.Value = ANALYSIS_TEMPLATE.CreateCleanContext(DiagnosticResearchs.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
                }
                else
                    DiagnosticResearchs.TemplateContext.Value = null;
			}

			// This runs on every edit, including a rejected one, so the Enabled value set above is
			// recomputed from the record.
			RefreshData();
		}

		private void ResearchLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// The filter is built only on the first opening, and later openings reuse the stored
			// filter.
			if(ResearchLinkBox.HiddenFilter == null)
			{
                LexemList skippedSamples = new LexemList();
				LexemList skippedMedicalServices = new LexemList();

                // Collects service IDs to hide from the route's own research and from every
                // sibling row. It also collects all their sample diagnostics, without repeats, as
                // sample keys.
                ROUTE_TO_DIAGNOSTICS parentRouteRec = DiagnosticResearchs.RouteRecord as ROUTE_TO_DIAGNOSTICS;
                if (parentRouteRec != null)
                {
                    List<SAMPLE_DIAGNOSTICS> listSampleSkipped = new List<SAMPLE_DIAGNOSTICS>();
                    if (parentRouteRec.Research != null)
                    {
                        skippedMedicalServices.Add(new ConstOperand(parentRouteRec.Research.MedicalServiceID.Value));
                        foreach (BaseObject resSam in parentRouteRec.Research.ResearchSampless)
                        {
                            RESEARCH_SAMPLES research = (RESEARCH_SAMPLES)resSam;
                            listSampleSkipped.Add(research.SampleDiagnostics);
                        }
                    }
                    foreach (DIAGNOSTIC_RESEARCHS Research in parentRouteRec.DiagnosticResearchs)  
                    {
                        skippedMedicalServices.Add(new ConstOperand(Research.Research.MedicalServiceID.Value));
                        foreach (BaseObject sample in Research.Research.ResearchSampless)
                        {
                            RESEARCH_SAMPLES research = (RESEARCH_SAMPLES)sample;
                            // Contains keeps a sample from being added twice when two researches
                            // share it.
                            if (!listSampleSkipped.Contains(research.SampleDiagnostics))
                                listSampleSkipped.Add(research.SampleDiagnostics);
                        }
                    }
                    foreach (SAMPLE_DIAGNOSTICS sampl in listSampleSkipped)
                        skippedSamples.Add(new ConstOperand(sampl.PrimaryKey));
                }
				
				Criteria hiddenConditions = new Criteria();
				Criteria lpuConditions = new Criteria(ConditionType.Or);
				// The Or group accepts a service with no performer LPU or one whose performer LPU
				// equals the ambulance card's LPU. It falls back to LocalConfiguration.LpuMain
				// when the card has no LPU.
				lpuConditions.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand((ConstOperand)null)));
                if (((ROUTE_TO_DIAGNOSTICS)DiagnosticResearchs.RouteRecord).AmbulanceEvent.AmbulanceCard.CardLpu != null)
                    lpuConditions.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(((ROUTE_TO_DIAGNOSTICS)DiagnosticResearchs.RouteRecord).AmbulanceEvent.AmbulanceCard.CardLpu)));
                else
                    lpuConditions.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
				hiddenConditions.Add(lpuConditions);

                // In the AddPayRoute context, and only when the route record has service
                // relationships, services are further limited to the paid-service filter of the
                // first relationship's contract as of its start date. A Like criterion on the
                // service code is also added.
                if (Context == "AddPayRoute" && ((MEDICAL_RECORD)DiagnosticResearchs.RouteRecord).ServiceRelationShips.Count > 0)
                {
                    Criteria ctr_medical_service = new Criteria();
                    ctr_medical_service.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(((PHYSICAL_CONTRACT)((SERVICE_RELATION_SHIPS)((MEDICAL_RECORD)DiagnosticResearchs.RouteRecord).ServiceRelationShips[0]).EventService.Contract).StartDate.Value, (PHYSICAL_CONTRACT)((SERVICE_RELATION_SHIPS)((MEDICAL_RECORD)DiagnosticResearchs.RouteRecord).ServiceRelationShips[0]).EventService.Contract));

                    Criteria exceptPaitentServC = new Criteria();
                    exceptPaitentServC.Add(new Criterion(new Path(MEDICAL_SERVICE.siaCode), new ConstOperand("%ПФ%"), CriterionOperator.Like, true));

                    ctr_medical_service.Add(exceptPaitentServC);
                    hiddenConditions.Add(ctr_medical_service);
                }

                // NotIn hides services already on the route. For example, a route research with ID
                // 5 and rows with IDs 7 and 9 give NotIn (5, 7, 9).
                if (skippedMedicalServices.Count > 0)
                {
                    hiddenConditions.Add(new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID), skippedMedicalServices, CriterionOperator.NotIn, true));
                }
                if (skippedSamples.Count > 0)
                {
                    // Requires a RESEARCH_SAMPLES child whose sample diagnostics ID is not among
                    // the sample keys already used.
                    CriterionChildExists criterion = new CriterionChildExists();
                    criterion.Path = new Path(RESEARCH.sicResearchSampless);
                    criterion.EntityName = "AKUZ.RESEARCH_SAMPLES";
                    criterion.Condition = new Criterion(new Path(new ILexem[] { AKUZ.Entities.RESEARCH_SAMPLES.sipSampleDiagnostics, AKUZ.Entities.SAMPLE_DIAGNOSTICS.siaSampleDiagnosticsID }),
                        skippedSamples, CriterionOperator.NotIn);
                    hiddenConditions.Add(criterion);
                    ResearchLinkBox.HiddenFilter = hiddenConditions;
                }
                else
                    hiddenConditions.Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand((ConstOperand)null), true));
				// Both branches end with the assembled criteria stored as the picker's hidden
				// filter, which also marks the filter as built for the check above.
				ResearchLinkBox.HiddenFilter = hiddenConditions;


			}
		}

		/// <summary>
		/// Adds the attributes the handlers walk: sample diagnostics code and name for the route's
		/// own research and for every sibling row, plus the ambulance card's LPU.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
            
            // StepAs narrows RouteRecord to ROUTE_TO_DIAGNOSTICS, so the paths below can use that
            // type's members.
            Path route_part = new Path(new ILexem[] { AKUZ.Entities.DIAGNOSTIC_RESEARCHS.sipRouteRecord, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS") });

			paths.Add(new Path(new ILexem[] {route_part, AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, AKUZ.Entities.RESEARCH.sicResearchSampless, AKUZ.Entities.RESEARCH_SAMPLES.sipSampleDiagnostics, AKUZ.Entities.SAMPLE_DIAGNOSTICS.siaCode }));
			paths.Add(new Path(new ILexem[] {route_part, AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, AKUZ.Entities.RESEARCH.sicResearchSampless, AKUZ.Entities.RESEARCH_SAMPLES.sipSampleDiagnostics, AKUZ.Entities.SAMPLE_DIAGNOSTICS.siaName }));
			paths.Add(new Path(new ILexem[] {route_part, AKUZ.Entities.ROUTE_RECORD.sicDiagnosticResearchs, AKUZ.Entities.DIAGNOSTIC_RESEARCHS.sipResearch, AKUZ.Entities.RESEARCH.sicResearchSampless, AKUZ.Entities.RESEARCH_SAMPLES.sipSampleDiagnostics, AKUZ.Entities.SAMPLE_DIAGNOSTICS.siaCode }));
			paths.Add(new Path(new ILexem[] {route_part, AKUZ.Entities.ROUTE_RECORD.sicDiagnosticResearchs,AKUZ.Entities.DIAGNOSTIC_RESEARCHS.sipResearch, AKUZ.Entities.RESEARCH.sicResearchSampless, AKUZ.Entities.RESEARCH_SAMPLES.sipSampleDiagnostics, AKUZ.Entities.SAMPLE_DIAGNOSTICS.siaName }));
            paths.Add(new Path(new ILexem[] { route_part, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu }));

            // Under the research's template path, this also requests the attributes that
            // PrepareRequiredAttrs derives from the analysis template's context paths.
            paths.GetCollection(new Path(new ILexem[] { AKUZ.Entities.DIAGNOSTIC_RESEARCHS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate })).Add(AKUZ.Entities.ANALYSIS_TEMPLATE.PrepareRequiredAttrs(AKUZ.Entities.ANALYSIS_TEMPLATE.ContextPaths, false));
            return paths;
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so the null check keeps Dispose
			// from dereferencing it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ResearchLinkBox = new MedicalServiceLinkBox();
			this.label9 = new System.Windows.Forms.Label();
			this.grBoxParametrs = new System.Windows.Forms.GroupBox();
			this.TemplateSelectionControl = new AnalysisTemplateControl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.grBoxParametrs.SuspendLayout();
			this.SuspendLayout();
			// 
			// ResearchLinkBox
			// 
			this.ResearchLinkBox.ForceReadOnly = true;
			this.ResearchLinkBox.EnteredText = "";
			this.ResearchLinkBox.Location = new System.Drawing.Point(104, 13);
			this.ResearchLinkBox.Name = "ResearchLinkBox";
			this.ResearchLinkBox.Size = new System.Drawing.Size(404, 20);
			this.ResearchLinkBox.TabIndex = 3;
			this.ResearchLinkBox.OnEdited += new System.EventHandler(this.ResearchLinkBox_OnEdited);
			this.ResearchLinkBox.OnSelecting += new System.EventHandler(this.ResearchLinkBox_OnSelecting);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(17, 13);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(81, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "Исследование";
            this.grBoxParametrs.Controls.Add(this.TemplateSelectionControl);
			this.grBoxParametrs.Location = new System.Drawing.Point(3,39);
			this.grBoxParametrs.Name = "grBoxParametrs";
            this.grBoxParametrs.Size = new System.Drawing.Size(505, 309);
			this.grBoxParametrs.TabIndex = 4;
			this.grBoxParametrs.TabStop = false;
			this.grBoxParametrs.Text = "Параметры";
            // 
            // TemplateSelectionControl
            // 
            this.TemplateSelectionControl.Dock = DockStyle.Fill;
            this.TemplateSelectionControl.Location = new System.Drawing.Point(3, 16);
            this.TemplateSelectionControl.Name = "TemplateSelectionControl";
            this.TemplateSelectionControl.ParentControl = null;
            this.TemplateSelectionControl.Size = new System.Drawing.Size(499, 290);
            this.TemplateSelectionControl.TabIndex = 1;
            // 
            // DiagnosticResearchsForm
            //
            // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grBoxParametrs);
			this.Controls.Add(this.ResearchLinkBox);
			this.Controls.Add(this.label9);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(514, 39);
			this.Name = "DiagnosticResearchsForm";
			this.Size = new System.Drawing.Size(514, 358);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.grBoxParametrs.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
