/*
 * Edits a ROUTE_TEMPLATE. It binds the form's controls to the template's attributes, limits which
 * medical services and exchange points can be picked, and keeps TemplateContext, PerformerLpu and
 * PointExchangeClinicaldocument consistent as the user edits. CustomInitControls wires controls
 * and filters once, and GetRequiredAttributes requests the object graph that the event handlers
 * later walk. Picking a service rebuilds the context and looks for an exchange point in two
 * stages: first the service's default exchange points, matched against the LpuMain of the set's
 * divisions, then SetExchangePoint, which matches on PerformerLpu. Editing the performer runs
 * SetExchangePoint again.
 */
using System;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Extensions.ObjectField;
using PriteTra.Extensions.Criterion;
using PriteTra.UI;

using VCLib.Extensions.BaseObject;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	// ReSharper disable LocalizableElement
	/// <summary>
	/// Шаблон маршрута
	/// </summary>
	public partial class RouteTemplateForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the form's bound object on every access, so every handler reads and writes the
		/// same ROUTE_TEMPLATE instance the form is showing.
		/// </summary>
		ROUTE_TEMPLATE RouteTemplate => (ROUTE_TEMPLATE)DataObjectAtPath;

		public RouteTemplateForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets a data path relative to the route template and is then passed to
		/// Connect; a control that is set up but not connected is not wired to the form like the
		/// others.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The template selector is bound to the route template itself. It stores its result in
			// TemplateContext and reads the analysis template through the service's analysis link.
			TemplateSelectionControl.SetDataPath(Step.CurrentObject);
			TemplateSelectionControl.ConnectionPath = new Path(ROUTE_TEMPLATE.siaTemplateContext);
			TemplateSelectionControl.TemplatePath = new Path(ROUTE_TEMPLATE.sipMedicalService,
				MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate);
			Connect(TemplateSelectionControl);

			ResearchLinkBox.SetDataPath(ROUTE_TEMPLATE.sipMedicalService);
			// Hidden filter: the object type is RESEARCH or DENTIST_SERVICE, AND either the
			// performer LPU equals the local LpuMain or the performer is empty and the service is
			// marked common.
			Criteria criteria = new Criteria(ConditionType.Or, 
			                                 new Criterion(BaseObject.SSObjectTypeID, "AKUZ.RESEARCH", CriterionOperator.Equal),
			                                 new Criterion(BaseObject.SSObjectTypeID, "AKUZ.DENTIST_SERVICE", CriterionOperator.Equal));
			Criteria serviceFilter = new Criteria(ConditionType.Or,
			                                      new Criterion(RESEARCH.sipPerformerLpu, LocalConfiguration.LpuMain),
			                                      new Criteria(ConditionType.And,
			                                                   new Criterion(RESEARCH.sipPerformerLpu, null),
			                                                   new Criterion(RESEARCH.siaIsCommonService)));
			criteria = new Criteria(ConditionType.And, criteria, serviceFilter);
			// Preloads the attributes that ResearchLinkBox_OnEdited and SetExchangePoint read from
			// the chosen service: the analysis template link, the exchange links' document name,
			// LPU, internal and active flags, and RESEARCH default exchange points.
			ResearchLinkBox.FetchAttributes = new PathsCollection
			{
				new Path(new StepAs("AKUZ.RESEARCH"), MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate),
				new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, BaseObject.SSDisplayName),
				new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain),
				new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal),
				new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive),
				new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName),
				new Path(new StepAs("AKUZ.RESEARCH"), RESEARCH.sicDefaultExchangePoints, DEFAULT_EXCHANGE_POINT.sipLpuMain),
                new Path(new StepAs("AKUZ.RESEARCH"), RESEARCH.sicDefaultExchangePoints, DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument, BaseObject.SSDisplayName),
                new Path(new StepAs("AKUZ.RESEARCH"), RESEARCH.sicDefaultExchangePoints, DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive),
                new Path(new StepAs("AKUZ.RESEARCH"), RESEARCH.sicDefaultExchangePoints, DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, BaseObject.SSDisplayName),
                new Path(new StepAs("AKUZ.RESEARCH"), RESEARCH.sicDefaultExchangePoints, DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, BaseObject.SSDisplayName)
			};
			// Preferred filter on the service dates: DateBegin on or before today, and DateEnd on
			// or after today or empty. The date is taken once, when the form initialises.
			Criteria preferredfilter = new Criteria { 
				new Criterion(MEDICAL_SERVICE.siaDateBegin, LocalConfiguration.GetDateTime().Date, CriterionOperator.LessOrEqual),
				new Criteria(ConditionType.Or,
				             new Criterion(MEDICAL_SERVICE.siaDateEnd, LocalConfiguration.GetDateTime().Date, CriterionOperator.GreaterOrEqual),
				             new Criterion(MEDICAL_SERVICE.siaDateEnd, null))
			};
			ResearchLinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);
			ResearchLinkBox.HiddenFilter = criteria;
			ResearchLinkBox.PreferredFilter = preferredfilter;
			Connect(ResearchLinkBox);

			PerformerLpuVCLibLinkBox.SetDataPath(ROUTE_TEMPLATE.sipPerformerLpu);
			Connect(PerformerLpuVCLibLinkBox);

			PointExchangeClinicaldocumentVCLibLinkBox.SetDataPath(ROUTE_TEMPLATE.sipPointExchangeClinicaldocument);
			Connect(PointExchangeClinicaldocumentVCLibLinkBox);
			
			NameDbcTextBox.SetDataPath(ROUTE_TEMPLATE.siaName);
			Connect(NameDbcTextBox);
			
			StudyPurposeTextBox.SetDataPath(ROUTE_TEMPLATE.siaStudyPurpose);
			Connect(StudyPurposeTextBox);
			
			RequiresPrintingCheckBox.SetDataPath(ROUTE_TEMPLATE.siaRequiresPrinting);
			Connect(RequiresPrintingCheckBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Adds the chain from the route template's set through its divisions, branches and
			// LpuMain, which the default exchange point search in ResearchLinkBox_OnEdited
			// compares against.
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Path(
				ROUTE_TEMPLATE.sipRouteTemplatesSet,
				ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions,
				ROUTE_TEMPLATES_SET_DIVISION.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sipLpuMain));
			// Under the analysis template path, adds the template's own required attributes built
			// from ANALYSIS_TEMPLATE.ContextPaths, which CreateCleanContext later uses.
			result.GetCollection(
				new Path(
					ROUTE_TEMPLATE.sipMedicalService, 
					MEDICAL_SERVICE.silAnalysisMedicalServiceLink, 
					ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).
				Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false));
			return result;
		}

		public override void RefreshData()
		{
			// The template selector is read-only whenever the current service has no analysis
			// template to choose from. It is set before base.RefreshData so the refreshed controls
			// see the new state.
			TemplateSelectionControl.ForceReadOnly = RouteTemplate.GetAttribute(TemplateSelectionControl.TemplatePath) == null;
			base.RefreshData();
		}

		private void ResearchLinkBox_OnEdited(object sender, EventArgs e)
		{	
			// If there is no service or it has no analysis link, TemplateContext is cleared here.
			// If a link exists, a fresh context is built further down, so a context from the
			// previous service is never kept.
			if(RouteTemplate.MedicalService == null || RouteTemplate.MedicalService.AnalysisMedicalServiceLink == null)
			{
				RouteTemplate.TemplateContext.IsNull = true;
			}
			
			// Обновить точку обмена
			if(RouteTemplate.MedicalService != null)
			{
				// Попытка выбрать точку обмена по умолчанию для услуги по МО подразделений набора
				RouteTemplate.PointExchangeClinicaldocument = null;
				// Only RESEARCH services carry DefaultExchangePoints. Other service types skip
				// straight to the performer-based search.
				RESEARCH researchMedicalService = RouteTemplate.MedicalService as RESEARCH;
				if(researchMedicalService != null)
				{
					// For each active default point, its LpuMain is compared with each division's
					// branch LpuMain. The break leaves only the inner loop, so the outer loop
					// keeps going and a later matching default point replaces an earlier one.
					foreach(var exchangePoint in researchMedicalService.DefaultExchangePoints)
					{
						// Ищем точку обмена с нужной МО
						if(exchangePoint.PointExchangeClinicaldocument.IsActive.Value)
						{
							foreach(ROUTE_TEMPLATES_SET_DIVISION workPlace in RouteTemplate.RouteTemplatesSet.RouteTemplatesSetDivisions)
							{
								if(BaseObject.Equals(exchangePoint.LpuMain, workPlace.Division.Branch.LpuMain))
								{
									// The point and the performer LPU are taken with GetTheSame in
									// the route template's Apartment, so the template refers to
									// objects from its own apartment. The performer is fetched
									// with its display name.
									RouteTemplate.PointExchangeClinicaldocument = exchangePoint.PointExchangeClinicaldocument.GetTheSame(RouteTemplate.Apartment);
									RouteTemplate.PerformerLpu = exchangePoint.PointExchangeClinicaldocument.LpuMain
										.GetTheSame(new PathsCollection(BaseObject.SSDisplayName), RouteTemplate.Apartment);

									PointExchangeClinicaldocumentVCLibLinkBox.RefreshData();
									PerformerLpuVCLibLinkBox.RefreshData();
									PointExchangeClinicaldocumentVCLibLinkBox.RefreshData();
									break;
								}
							}
						}
					}
				}
				
				// Если не нашли - ищем точку по исполнителю
				if(RouteTemplate.PointExchangeClinicaldocument == null)
				{
					// Runs only when no default point matched. It depends on the PerformerLpu that
					// is already set, because in this branch PerformerLpu was not changed.
					SetExchangePoint();
				}
			}
			
			if(RouteTemplate.MedicalService != null && RouteTemplate.MedicalService.AnalysisMedicalServiceLink != null)
			{
				RouteTemplate.TemplateContext.Value = ANALYSIS_TEMPLATE.CreateCleanContext(RouteTemplate.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate);
			}
			
			// When the service has exchange links, the performer box prefers LPUs that own a
			// clinical document exchange point that is linked to this service and active.
			// Otherwise the preference is removed.
			if(RouteTemplate.MedicalService != null && RouteTemplate.MedicalService.MedicalServicePointExchangeLinks.Count > 0)
			{
				CriterionChildExists childPointExchange = new CriterionChildExists
				{
					Path = new Path(LPU_MAIN.sicPointExchangeClinicaldocuments),
					EntityName = "AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT",
					Condition = new CriterionChildExists
					{
						Path = new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks),
						EntityName = "AKUZ.MEDICAL_SERVICE_POINT_EXCHANGE_LINK",
						Condition = new Criteria(new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService),
						                                       new BaseObjectOperand(RouteTemplate.MedicalService)),
						                         new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive), 
						                                       new ConstOperand(true)))
					}
				};
				PerformerLpuVCLibLinkBox.PreferredFilter = childPointExchange;
			}
			else
			{
				PerformerLpuVCLibLinkBox.PreferredFilter = null;
			}

			// Refreshes the service box, then the whole form, so the template selector's read-only
			// state is recalculated for the new service.
			ResearchLinkBox.RefreshData();
			RefreshData();
		}

		/// <summary>
		/// Chooses the exchange point from the service's links that are active, belong to
		/// PerformerLpu, and whose IsInternal flag equals whether PerformerLpu is the set's own
		/// LpuMain. A point is assigned only when exactly one link qualifies.
		/// </summary>
		private void SetExchangePoint()
		{
			List<MEDICAL_SERVICE_POINT_EXCHANGE_LINK> pointExchangeList = new List<MEDICAL_SERVICE_POINT_EXCHANGE_LINK>();
			
			if(RouteTemplate.PerformerLpu != null && RouteTemplate.MedicalService != null)
			{
				if(RouteTemplate.MedicalService.MedicalServicePointExchangeLinks.Count == 0)
				{
					RouteTemplate.PointExchangeClinicaldocument = null;
				}
				else
				{
					// Example: if the set's LpuMain is the performer, only internal points
					// qualify; if the performer is another LPU, only points with IsInternal false
					// qualify.
					bool isInternalExchangePoint = BaseObject.Equals(RouteTemplate.RouteTemplatesSet.LpuMain, RouteTemplate.PerformerLpu);
					foreach(var pointExchange in RouteTemplate.MedicalService.MedicalServicePointExchangeLinks)
					{
						if(pointExchange.PointExchangeClinicaldocument.IsActive.Value &&
						   BaseObject.Equals(RouteTemplate.PerformerLpu, pointExchange.PointExchangeClinicaldocument.LpuMain))
						{
							var isInternal = pointExchange.PointExchangeClinicaldocument.IsInternal.Value;
							// Keeps the link only when both flags are true or both are false.
							if((isInternalExchangePoint && isInternal) || (!isInternalExchangePoint && !isInternal))
							{
								pointExchangeList.Add(pointExchange);
							}
						}
					}

					if(pointExchangeList.Count == 1)
					{
						RouteTemplate.PointExchangeClinicaldocument = pointExchangeList[0].PointExchangeClinicaldocument;
					}
					else
					{
						RouteTemplate.PointExchangeClinicaldocument = null;
					}
				}
			}
			else
			{
				RouteTemplate.PointExchangeClinicaldocument = null;
			}
			
			// The box can be edited only when two or more points qualified and none was assigned,
			// so the user must choose. With zero or one candidate it is read-only.
			if(RouteTemplate.PointExchangeClinicaldocument == null && pointExchangeList.Count > 0)
			{
				PointExchangeClinicaldocumentVCLibLinkBox.ForceReadOnly = false;
			}
			else
			{
				PointExchangeClinicaldocumentVCLibLinkBox.ForceReadOnly = true;
			}

			PointExchangeClinicaldocumentVCLibLinkBox.RefreshData();
		}

		private void PerformerLpuVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			// A new performer changes which links qualify, so the point is chosen again from
			// scratch.
			SetExchangePoint();
		}

		/// <summary>
		/// Runs before the point list opens and rebuilds its hidden filter from the current service
		/// and performer.
		/// </summary>
		void PointExchangeClinicaldocumentVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			if(RouteTemplate.MedicalService != null)
			{
				Criteria filter = new Criteria
				{
					new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive, true),
					new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, RouteTemplate.PerformerLpu)
				};
				// Here the internal flag is based on comparing the performer with the local
				// configuration's LpuMain, not with the route template set's LpuMain.
				if(BaseObject.Equals(LocalConfiguration.LpuMain, RouteTemplate.PerformerLpu))
				{
					filter.Add(new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal, true));
				}
				else
				{
					filter.Add(new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal, false));
				}

				// Also requires the exchange point to have a MEDICAL_SERVICE_POINT_EXCHANGE_LINK
				// to the current service.
				CriterionChildExists childExchangePoint = new CriterionChildExists
				{
					Path = new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks),
					EntityName = "AKUZ.MEDICAL_SERVICE_POINT_EXCHANGE_LINK",
					Condition = new Criterion(new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService),
					                          new BaseObjectOperand(RouteTemplate.MedicalService))
				};
				
				filter.Add(childExchangePoint);
				PointExchangeClinicaldocumentVCLibLinkBox.HiddenFilter = filter;
			}
			else
			{
				// With no service selected, the hidden filter is removed and the list is not
				// restricted.
				PointExchangeClinicaldocumentVCLibLinkBox.HiddenFilter = null;
			}
		}
	}
	// ReSharper restore LocalizableElement
}
