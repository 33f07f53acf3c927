/*
 * Builds the list-view rows for appointments picked in the selector form and creates the routing
 * objects behind them. GetItem(int) looks the entry up by index and passes it to
 * GetItem(Appointment). That method either makes one row for a single service or speciality, or,
 * for a template set, one row per template. Each row that needs a routing object gets it from
 * CreateBaseObjectProcess, which loads the entity and hands it to the consultation or diagnostics
 * builders. The shared fields needExtraInformation and mergedRoute are reset and then refilled
 * through out parameters, so they always hold the flags of the row built last. SetPointExchange
 * separately chooses an exchange point for a diagnostics route and reports whether the choice is
 * ambiguous.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Common;
using PELVETEC.Common.MessageObjects;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using STOR.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.FormParameterManager;
using VCLib.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма осуществляет выбор назначений
    /// </summary>
    public partial class AppointmentSelectorForm : BaseForm
    {
        /// <summary>
        /// Получить представление назначения для вьюхи
        /// </summary>
        private List<ListViewItem> GetItem(Appointment sitem, bool needGenerateBaseObject, bool needCheck)
        {
            // Callers must handle three results: an empty list when the entry is already present,
            // null when no routing object can be built for a single entry, and otherwise one or
            // more rows.
            List<ListViewItem> queueItems = new List<ListViewItem>();
            // Both flags are shared form fields that CreateBaseObjectProcess overwrites through
            // out parameters, so they are cleared first; otherwise rows that build no object would
            // show stale values.
            needExtraInformation = false;
            mergedRoute = false;

            // An EntityID equal to templatesIndex marks a template set, which expands into several
            // rows; any other value is a single service or speciality.
            if (sitem.EntityID != this.templatesIndex)
            {
                // An entry already present yields an empty list, not null, so the caller can tell
                // a duplicate from a failure.
                if (needCheck && CheckExistItem(sitem))
                    return queueItems;

                // Column order is code, name, Общая/Локальная, then the three flag columns; the
                // later subitem additions depend on this order.
                ListViewItem item = new ListViewItem(sitem.Code);

                if (ViewCategoryCheckBox.Checked)
                    item.SubItems.Add(sitem.Category + "/" + sitem.Name);
                else
                    item.SubItems.Add(sitem.Name);

                // Common appointments are labelled Общая and all others Локальная.
                if (sitem.CommonAppointment)
                    item.SubItems.Add("Общая");
                else
                    item.SubItems.Add("Локальная");

                if (needGenerateBaseObject)
                {
                    // The null child list means no template includes take part for a single entry.
                    var createdBaseObject = CreateBaseObjectProcess(sitem.EntityID, sitem.PrimaryKey, null, out needExtraInformation, out mergedRoute);

                    if (createdBaseObject != null)
                    {
                        // Element keeps the source appointment together with the object built for
                        // it, so later code can read both back from the row's Tag.
                        item.Tag = new Element { _Appointment = sitem, CreatedBaseObject = createdBaseObject };
                        // Each flag is shown as the text True or False, and a tooltip object goes
                        // into the subitem Tag only when the flag is set. deleteItem is not reset
                        // in this method, so it keeps whatever value the form last gave it.
                        item.SubItems.Add(needExtraInformation.ToString()).Tag = needExtraInformation ? paramToolTip : null;
                        item.SubItems.Add(mergedRoute.ToString()).Tag = mergedRoute ? mergeToolTip : null;
                        item.SubItems.Add(deleteItem.ToString()).Tag = deleteItem ? deleteToolTip : null;
                    }
                    else
                    {
                        // Reached when the loaded entity is neither a speciality nor a research.
                        // Returning null here, unlike the empty list for duplicates, tells the
                        // caller the entry can't be added at all.
                        MessageBox.Show("Для данного вида услуг создание назначения через данную форму не предусмотрено");
                        return null;
                    }
                }
                else
                {
                    // Without object generation the row carries only the appointment. The flags
                    // are still false from the reset above, so the flag columns read False.
                    item.Tag = new Element { _Appointment = sitem, CreatedBaseObject = null };
                    item.SubItems.Add(needExtraInformation.ToString()).Tag = needExtraInformation ? paramToolTip : null;
                    item.SubItems.Add(mergedRoute.ToString()).Tag = mergedRoute ? mergeToolTip : null;
                    item.SubItems.Add(deleteItem.ToString()).Tag = deleteItem ? deleteToolTip : null;
                }

                queueItems.Add(item);
            }
            else
            {
                if (needGenerateBaseObject)
                {
                    // The template set is loaded from the same Apartment that all other objects
                    // here come from, so the objects built later belong to one context.
                    ROUTE_TEMPLATES_SET newText = (ROUTE_TEMPLATES_SET)cloneEvent.Apartment.GetInstance("AKUZ.ROUTE_TEMPLATES_SET", sitem.PrimaryKey);
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.siaTemplateContext));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipPointExchangeClinicaldocument,
                        POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.siaCode));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.siaShortName));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipSpeciality, SPECIALITY.siaCode));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipSpeciality, SPECIALITY.siaShortName));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipSpeciality, SPECIALITY.siaName));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.siaName));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.siaCode));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sicRouteTemplateIncludes, ROUTE_TEMPLATE_INCLUDE.sipMedicalService, MEDICAL_SERVICE.siaCode));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sicRouteTemplateIncludes, ROUTE_TEMPLATE_INCLUDE.sipMedicalService, MEDICAL_SERVICE.siaShortName));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sicRouteTemplateIncludes, ROUTE_TEMPLATE_INCLUDE.sipMedicalService, MEDICAL_SERVICE.siaName));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sicRouteTemplateIncludes, ROUTE_TEMPLATE_INCLUDE.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));
                    newText.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sicRouteTemplateIncludes, ROUTE_TEMPLATE_INCLUDE.siaTemplateContext));

                    // A single Fetch loads every path listed above, so the loop below can read
                    // template services, specialities, includes and contexts without further
                    // loading per template.
                    newText.Fetch(false);

                    foreach (ROUTE_TEMPLATE template in newText.RouteTemplates)
                    {
                        // Each template gets its own new Appointment built from the template's
                        // service or speciality. These rows therefore never hold the template-set
                        // entry sitem itself.
                        Appointment tmpAppoint = new Appointment();
                        ListViewItem item = new ListViewItem();
                        BaseObject tmpBaseObject = null;
                        // A template names either a medical service or, in the else branch, a
                        // speciality; the else branch reads Speciality without a null check.
                        if (template.MedicalService != null)
                        {
                            tmpAppoint.PrimaryKey = template.MedicalService.PrimaryKey;
                            tmpAppoint.Code = template.MedicalService.Code.Value;
                            tmpAppoint.Name = template.MedicalService.Name.Value;
                            // Convert.ToInt16 throws OverflowException if the description index
                            // falls outside the short range.
                            tmpAppoint.EntityID = Convert.ToInt16(template.MedicalService.Description.Index);
                            tmpAppoint.CommonAppointment = false;
                            // A duplicate service skips only this template; the other templates in
                            // the set are still added.
                            if (needCheck && CheckExistItem(tmpAppoint))
                                continue;
                        
                            item.Text = template.MedicalService.Code.Value;
                            item.SubItems.Add(template.MedicalService.Name.Value);

                            // A service with no performer LPU is labelled Общая (common), and one
                            // with a performer LPU Локальная (local).
                            if (template.MedicalService.PerformerLpu == null)
                                item.SubItems.Add("Общая");
                            else
                                item.SubItems.Add("Локальная");

                            // The template's includes go in as the child list.
                            // CreateBaseObjectProcess also rewrites the shared flags, so the flag
                            // columns below show this template's values.
                            tmpBaseObject = CreateBaseObjectProcess(Convert.ToInt16(template.MedicalService.Description.Index), 
                                template.MedicalService.PrimaryKey, template.RouteTemplateIncludes, out needExtraInformation, out mergedRoute);
                            if (tmpBaseObject != null)
                            {
                                var routeToDiagnostics = tmpBaseObject as ROUTE_TO_DIAGNOSTICS;
                                // For a diagnostics route, the template's saved context replaces
                                // the context it was built with, but only when the template has a
                                // non-empty one.
                                if (routeToDiagnostics != null && !template.TemplateContext.IsEmpty)
                                {
                                    routeToDiagnostics.TemplateContext.Value = template.TemplateContext.Value;
                                    if (template.PointExchangeClinicaldocument != null)
                                    {
                                        // GetTheSame re-obtains the exchange point in the route's
                                        // own Apartment, loading only its name, so the route
                                        // doesn't reference an object from the template set's
                                        // context.
                                        routeToDiagnostics.PointExchangeClinicaldocument = template.PointExchangeClinicaldocument.GetTheSame(
                                            new PathsCollection(POINT_EXCHANGE_CLINICALDOCUMENT.siaName), routeToDiagnostics.Apartment);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The speciality branch runs no CheckExistItem, so needCheck doesn't
                            // filter these templates, and the row is always labelled Общая.
                            tmpAppoint.PrimaryKey = template.Speciality.PrimaryKey;
                            tmpAppoint.Code = template.Speciality.Code.Value;
                            tmpAppoint.Name = template.Speciality.Name.Value;
                            tmpAppoint.EntityID = Convert.ToInt16(template.Speciality.Description.Index);
                            tmpAppoint.CommonAppointment = false;
                            item.Text = template.Speciality.Code.Value;
                            item.SubItems.Add(template.Speciality.Name.Value);
                            item.SubItems.Add("Общая");
                            tmpBaseObject = CreateBaseObjectProcess(Convert.ToInt16(template.Speciality.Description.Index), 
                                template.Speciality.PrimaryKey, template.RouteTemplateIncludes, out needExtraInformation, out mergedRoute);
                        }

                        // Unlike the single-entry path, a null tmpBaseObject produces no message
                        // here. The row is still added with a null CreatedBaseObject.
                        item.Tag = new Element { _Appointment = tmpAppoint, CreatedBaseObject = tmpBaseObject };

                        item.SubItems.Add(needExtraInformation.ToString()).Tag = needExtraInformation ? paramToolTip : null;
                        item.SubItems.Add(mergedRoute.ToString()).Tag = mergedRoute ? mergeToolTip : null;
                        item.SubItems.Add(deleteItem.ToString()).Tag = deleteItem ? deleteToolTip : null;
                        queueItems.Add(item);
                    }
                }
                else
                {
                    // Without generation, a template set shows as one row with four columns: code,
                    // name, Локальная, and the merged flag, which is False after the reset. This
                    // is fewer than the six columns a single entry gets.
                    ListViewItem item = new ListViewItem(sitem.Code);

                    item.SubItems.Add(sitem.Name);
                    item.SubItems.Add("Локальная");
                    item.SubItems.Add(mergedRoute.ToString()).Tag = mergedRoute ? mergeToolTip : null;
                    item.Tag = new Element { _Appointment = sitem, CreatedBaseObject = null };
                    queueItems.Add(item);
                }
            }
            // This step runs only when the LPU region setting equals 11. It looks for the row
            // whose appointment is sitem itself, so rows expanded from a template set (which carry
            // new Appointment objects) are not found and the list is returned as built.
            if (myLPU.LpuSettings.Region == 11)
            {
                //Отображение анализов, привязанных к исследованию, при выборе назначения из Исследований
                ListViewItem item = queueItems.Find(x => (x.Tag as Element)._Appointment == sitem);
                if (item == null)
                    return queueItems;

                // Only a diagnostics route with a research gets analysis contexts. A row made
                // without object generation has a null CreatedBaseObject and skips this step.
                ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (item.Tag as Element).CreatedBaseObject as ROUTE_TO_DIAGNOSTICS;
                if (routeToDiagnostics != null && routeToDiagnostics.Research != null)
                {
                    // fetchRouteToDiagnostics is the same object as routeToDiagnostics, so
                    // assigning its FetchAttributes sets what the following Fetch loads. The
                    // assignment replaces any paths queued earlier rather than adding to them.
                    ROUTE_TO_DIAGNOSTICS fetchRouteToDiagnostics = routeToDiagnostics;
                    PathsCollection collection = new PathsCollection();
                    collection.Add(new Path(
                        ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                    collection.Add(new Path(
                        ROUTE_TO_DIAGNOSTICS.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                        ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                    fetchRouteToDiagnostics.FetchAttributes = collection;
                    routeToDiagnostics.Fetch(false);
                    // The main research gets a clean context built from its linked analysis
                    // template. This overwrites any TemplateContext the route already held.
                    if (routeToDiagnostics.Research.AnalysisMedicalServiceLink != null && routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate != null)
                    {
                        // The analysis template must load its context paths before
                        // CreateCleanContext can build from it, which is why Fetch comes before
                        // that call.
                        routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false);
                        routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch(false);
                        routeToDiagnostics.TemplateContext.Value = ANALYSIS_TEMPLATE.CreateCleanContext(routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
                    }
                    if (routeToDiagnostics.DiagnosticResearchs.Count > 0)
                    {
                        // An attached research without an analysis link is skipped, as for the
                        // main research.
                        foreach (DIAGNOSTIC_RESEARCHS research in routeToDiagnostics.DiagnosticResearchs)
                        {
                            // This relies on research.Research being loaded by the second fetch
                            // path above.
                            if (research.Research.AnalysisMedicalServiceLink == null || research.Research.AnalysisMedicalServiceLink.AnalysisTemplate == null)
                                continue;
                            research.Research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false);
                            research.Research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch(false);
                            // Each attached research gets its own context, built the same way as
                            // the main one.
                            research.TemplateContext.Value = ANALYSIS_TEMPLATE.CreateCleanContext(research.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
                        }
                    }
                }
            }
            return queueItems;
        }

        /// <summary>
        /// Chooses the clinical-document exchange point for a diagnostics route. It returns true
        /// only when several exchange links qualify and none can be chosen automatically; in every
        /// other case it returns false. A point already set is left untouched.
        /// </summary>
        private bool SetPointExchange(ROUTE_TO_DIAGNOSTICS RouteToDiagnostics)
        {
            if (RouteToDiagnostics.PointExchangeClinicaldocument != null)
                return false;

            // A new PathsCollection replaces any pending fetch paths on the research, so only
            // default exchange points and service exchange links are loaded below.
            RouteToDiagnostics.Research.FetchAttributes = new PathsCollection();
            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints,
                                                                    DEFAULT_EXCHANGE_POINT.sipLpuMain,
                                                                    BaseObject.SSDisplayName));

            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints,
                                                                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain,
                                                                    BaseObject.SSDisplayName));

            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints,
                                                                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                                                    BaseObject.SSDisplayName));

            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints,
                                                                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));

            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints,
                                                                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
            
            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints,
                                                                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));

            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints,
                                                                    DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
            
            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                                                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain,
                                                                    BaseObject.SSDisplayName));

            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                                                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));

            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                                                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
            
            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                                                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));

            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                                                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                                                    POINT_EXCHANGE_CLINICALDOCUMENT.siaName));

            RouteToDiagnostics.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                                                    MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                                                    BaseObject.SSDisplayName));

            // One Fetch loads both collections, which the two passes below read without further
            // loading.
            RouteToDiagnostics.Research.Fetch(false);

            // First pass: default exchange points. The first one in collection order that passes
            // all checks is taken, and no later one is looked at.
            foreach (var item in RouteToDiagnostics.Research.DefaultExchangePoints)
            {
                // A default point counts only if its exchange point is active and the default
                // belongs to the locally configured LPU.
                if (item.PointExchangeClinicaldocument.IsActive.Value && BaseObject.Equals(item.LpuMain, LocalConfiguration.LpuMain))
                {
                    // The double negation reduces to plain equality: the exchange point's LPU must
                    // match the route's performer LPU.
                    bool performerLpuIsLocal = !(!BaseObject.Equals(item.PointExchangeClinicaldocument.LpuMain, RouteToDiagnostics.PerformerLpu));
                    var exchangePointLpuIsLocal = BaseObject.Equals(LocalConfiguration.LpuMain, item.PointExchangeClinicaldocument.LpuMain);
                    var pointExchangeIsInternal = item.PointExchangeClinicaldocument.IsInternal.Value;
                    // The point's internal flag must match whether its LPU is the local one:
                    // internal for the local LPU, external for any other. For example, a local
                    // point with IsInternal false is rejected.
                    if (((exchangePointLpuIsLocal && pointExchangeIsInternal) || (!exchangePointLpuIsLocal && !pointExchangeIsInternal)) && performerLpuIsLocal)
                    {
                        RouteToDiagnostics.PointExchangeClinicaldocument = item.PointExchangeClinicaldocument;
                        return false;
                    }
                }
            }

            var pointExchangeLinks = new List<MEDICAL_SERVICE_POINT_EXCHANGE_LINK>();
            // Second pass: with no service exchange links the route's point is set to null, which
            // it already was on entry.
            if (RouteToDiagnostics.Research.MedicalServicePointExchangeLinks.Count == 0)
                RouteToDiagnostics.PointExchangeClinicaldocument = null;
            else
            {
                // mainLpuIsLoc tells whether the performer LPU is the locally configured one, and
                // decides which internal flag a link must carry.
                var mainLpuIsLoc = BaseObject.Equals(LocalConfiguration.LpuMain, RouteToDiagnostics.PerformerLpu);

                foreach (var item in RouteToDiagnostics.Research.MedicalServicePointExchangeLinks)
                {
                    // A link qualifies only if its point is active, belongs to the performer LPU,
                    // and is internal exactly when that LPU is local.
                    if (item.PointExchangeClinicaldocument.IsActive.Value && BaseObject.Equals(item.PointExchangeClinicaldocument.LpuMain, RouteToDiagnostics.PerformerLpu))
                    {
                        var pointOrReqIsInternal = item.PointExchangeClinicaldocument.IsInternal.Value;
                        if ((mainLpuIsLoc && pointOrReqIsInternal) || ((!mainLpuIsLoc && !pointOrReqIsInternal)))
                            pointExchangeLinks.Add(item);
                    }
                }

                // Exactly one qualifying link is assigned directly. Two or more return true and
                // leave the point unset for the caller to resolve. With none, the point stays null
                // and the method returns false.
                if (pointExchangeLinks.Count == 1)
                    RouteToDiagnostics.PointExchangeClinicaldocument = pointExchangeLinks[0].PointExchangeClinicaldocument;
                else if (pointExchangeLinks.Count > 1)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Index-based entry point. It resolves the appointment from viewElements and delegates to
        /// the appointment overload; an index at or beyond the count returns null.
        /// </summary>
        private List<ListViewItem> GetItem(int index, bool needGenerateBaseObject, bool needCheck)
        {
            List<ListViewItem> queueItems = new List<ListViewItem>();
            // The appointment overload clears these flags again, so the reset here has no effect
            // on the result.
            needExtraInformation = false;
            mergedRoute = false;

            if (viewElements.Count <= index)
                return null;
            Appointment sitem = viewElements[index];
            return GetItem(sitem, needGenerateBaseObject, needCheck);
        }

        /// <summary>
        /// Создание объекта по элементу проставления назначения.
        /// </summary>
        /// <param name="EntityID">Идентификатор объекта.</param>
        /// <param name="PrimaryKey">Первичный ключ объекта.</param>
        private BaseObject CreateBaseObjectProcess(short EntityID, object PrimaryKey, PriteTra.Common.Collections.ChildList childList, out bool needExtraInformation, out bool mergedRoute)
        {
            // Both outputs default to false, so they stay false for entities that are neither a
            // speciality nor a research.
            needExtraInformation = false;
            mergedRoute = false;
            // The entity is loaded by type id and key from the shared Apartment, and its runtime
            // type decides which route is built.
            var selectedObject = cloneEvent.Apartment.GetInstance(EntityID, PrimaryKey);
            if (selectedObject is SPECIALITY)
            {
                var selectedSpec = (SPECIALITY)selectedObject;
                // Name and consultation type are fetched before CreateRouteToConsultation uses the
                // speciality.
                selectedSpec.FetchAttributes.Add(SPECIALITY.siaName);
                selectedSpec.FetchAttributes.Add(SPECIALITY.sipConsultationType);
                selectedSpec.Fetch(false);
                // childList is null for single entries and holds the template's includes for
                // template rows. It is passed through unchanged, along with the out flags.
                return CreateRouteToConsultation(selectedSpec, childList, out needExtraInformation, out mergedRoute);
            }
            else if (selectedObject is RESEARCH)
            {
                var selectedResearch = (RESEARCH)selectedObject;
                // Name, code and oncology type are fetched before CreateRouteToDiagnosticks builds
                // the route.
                selectedResearch.FetchAttributes.Add(MEDICAL_SERVICE.siaName);
                selectedResearch.FetchAttributes.Add(MEDICAL_SERVICE.siaCode);
                selectedResearch.FetchAttributes.Add(MEDICAL_SERVICE.sichOnkType);
                selectedResearch.Fetch(false);
                return CreateRouteToDiagnosticks(selectedResearch, childList, out needExtraInformation, out mergedRoute);
            }
            // Any other entity type gives null. GetItem(Appointment) shows a message and returns
            // null in that case for single entries, while template rows keep a null object.
            return null;
        }
    }
}
