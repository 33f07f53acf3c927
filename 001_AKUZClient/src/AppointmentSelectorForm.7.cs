/*
 * Form logic for choosing services and building diagnostic routes. It picks the exchange point for
 * a route to diagnostics: first from the research's default exchange points, then from a single
 * medical service link. Control handlers store display settings and refresh the price list. A
 * clear action removes every record created from the calculator list from the cloned event and the
 * cloned examination's relationships. An optional merge folds several plain routes into the first
 * one as nested diagnostic researches when they share exchange points and samples.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Common.Metadata;
using PriteTra.Common.Services;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Exceptions;
using PriteTra.UI.Forms;
using VCLib.Entities;
using VMP.Entities;
using VCLib.WinForms.Controls.XPTree;
using VMP.Client;

namespace AKUZ.Client
{
    public partial class AppointmentSelectorForm : BaseForm
    {
        /// <summary>
        /// Builds a child-exists criterion over an LPU's clinical document exchange points. A point
        /// passes when one of its medical service links matches two conditions: the link's medical
        /// service is this route's Research, and the link's own exchange point is not internal. The
        /// nested blocks only scope the local variables.
        /// </summary>
        private CriterionChildExists GetPrefferedFilter(ROUTE_TO_DIAGNOSTICS RouteToDiagnostics)
        {

            CriterionChildExists criterion;

            criterion = new CriterionChildExists();

            criterion.Path = 
                new Path(LPU_MAIN.sicPointExchangeClinicaldocuments);

            criterion.EntityName = "AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT";

            {
                CriterionChildExists criterion_PointExchangeClinicaldocument = new CriterionChildExists();

                criterion_PointExchangeClinicaldocument.Path =
                    new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks);

                criterion_PointExchangeClinicaldocument.EntityName = "AKUZ.MEDICAL_SERVICE_POINT_EXCHANGE_LINK";

                {
                    Criteria criteria = new Criteria();

                    {
                        Criterion criterionLinkedObject;

                        // The Research is wrapped as an object operand, so the link is compared
                        // with that research object as a whole.
                        criterionLinkedObject = new Criterion(
                                                        new Path(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService),
                                                        new BaseObjectOperand(RouteToDiagnostics.Research, null));

                        criteria.Add(criterionLinkedObject);

                        criterionLinkedObject = new Criterion(
                                                        new Path(
                                                            MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, 
                                                            POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal),
                                                        new ConstOperand(false));

                        criteria.Add(criterionLinkedObject);
                    }

                    criterion_PointExchangeClinicaldocument.Condition = criteria;
                }

                criterion.Condition = criterion_PointExchangeClinicaldocument;
            }

            return criterion;
        }

        /// <summary>
        /// Sets the route's exchange point from its research and performer LPU, and may change
        /// RequiredEntry or PerformerLpu as a side effect. The route ends with no point when
        /// Research or PerformerLpu is null, or when neither lookup below finds one.
        /// </summary>
        private void SetExchangePoint(ROUTE_TO_DIAGNOSTICS RouteToDiagnostics)
        {

            if (RouteToDiagnostics.Research == null || RouteToDiagnostics.PerformerLpu == null)
            {
                RouteToDiagnostics.PointExchangeClinicaldocument = null;

                return;
            }

            RESEARCH research = RouteToDiagnostics.Research;

            {
                // These paths name the attributes the two lookups below read, so the Fetch loads
                // them before the loops touch them.
                PathsCollection attributes = new PathsCollection();

                attributes.Add(new Path(
                                   RESEARCH.sicDefaultExchangePoints,
                                   DEFAULT_EXCHANGE_POINT.sipLpuMain,
                                   BaseObject.SSDisplayName));

                attributes.Add(new Path(
                                   RESEARCH.sicDefaultExchangePoints,
                                   DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                   BaseObject.SSDisplayName));

                attributes.Add(new Path(
                                   RESEARCH.sicDefaultExchangePoints,
                                   DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                   POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));

                attributes.Add(new Path(
                                   RESEARCH.sicDefaultExchangePoints,
                                   DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                   POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));

                attributes.Add(new Path(
                                   RESEARCH.sicDefaultExchangePoints,
                                   DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                   POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));

                attributes.Add(new Path(
                                   RESEARCH.sicDefaultExchangePoints,
                                   DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                   POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain,
                                   BaseObject.SSDisplayName));

                // These paths are rooted at the medical service links collection and cover what
                // the single-link fallback reads.
                attributes.Add(new Path(
                                   MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                   MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                   POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));

                attributes.Add(new Path(
                                   MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                   MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                   POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));

                attributes.Add(new Path(
                                   MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                   MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                   POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));

                attributes.Add(new Path(
                                   MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                   MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                   POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain,
                                   BaseObject.SSDisplayName));

                research.FetchAttributes = attributes;

                research.Fetch(false);
            }

            // Cleared first, so a point left from an earlier call never survives when nothing
            // matches now.
            RouteToDiagnostics.PointExchangeClinicaldocument = null;

            foreach (DEFAULT_EXCHANGE_POINT exchangePoint in RouteToDiagnostics.Research.DefaultExchangePoints)
            {
                // A default point counts only if its document point is active and it is set up for
                // the LPU of the local configuration. IsActive.Value is read directly, so it must
                // have a value.
                if (exchangePoint.PointExchangeClinicaldocument.IsActive.Value && BaseObject.Equals(exchangePoint.LpuMain, LocalConfiguration.LpuMain))
                {
                    bool bPerformerLpuMatch = BaseObject.Equals(exchangePoint.PointExchangeClinicaldocument.LpuMain, RouteToDiagnostics.PerformerLpu);

                    bool LocalConfigLpuFlag = BaseObject.Equals(LocalConfiguration.LpuMain, exchangePoint.PointExchangeClinicaldocument.LpuMain);

                    bool InternalFlag = exchangePoint.PointExchangeClinicaldocument.IsInternal.Value;

                    // Same as LocalConfigLpuFlag == InternalFlag. A point owned by the local LPU
                    // must be internal, a point of another LPU must be external, and in both cases
                    // its LPU must be the performer. Example: local LPU A, performer B, point of B
                    // that is not internal gives false == false, so it matches.
                    if (((LocalConfigLpuFlag && InternalFlag) || (!LocalConfigLpuFlag && (!InternalFlag))) && bPerformerLpuMatch)
                    {
                        RouteToDiagnostics.PointExchangeClinicaldocument = exchangePoint.PointExchangeClinicaldocument;
                        // A performer other than the local LPU turns RequiredEntry off. Only the
                        // first matching default point is used.
                        if (!BaseObject.Equals(RouteToDiagnostics.PerformerLpu, LocalConfiguration.LpuMain))
                            RouteToDiagnostics.RequiredEntry.Value = false;
                        break;
                    }
                }
            }

            if (RouteToDiagnostics.PointExchangeClinicaldocument == null)
            {
                // Fallback when no default point matched. It is used only when the research has
                // exactly one medical service link and that link's point is active; IsInternal is
                // not checked here. Two links, or one inactive link, leave the route without a
                // point.
                if (RouteToDiagnostics.Research.MedicalServicePointExchangeLinks.Count == 1 &&
                    RouteToDiagnostics.Research.MedicalServicePointExchangeLinks[0].PointExchangeClinicaldocument.IsActive.Value)
                {
                    RouteToDiagnostics.PointExchangeClinicaldocument =
                        RouteToDiagnostics.Research.MedicalServicePointExchangeLinks[0].PointExchangeClinicaldocument;

                    // The performer is overwritten with the LPU of the point that was found, so
                    // the route's performer and point always agree after the fallback.
                    RouteToDiagnostics.PerformerLpu = RouteToDiagnostics.Research.MedicalServicePointExchangeLinks[0].PointExchangeClinicaldocument.LpuMain;
                }
                else
                {
                    RouteToDiagnostics.PointExchangeClinicaldocument = null;
                }
            }
        }

        /// <summary>
        /// The category-in-name setting is stored and the selected ARM's settings are saved only
        /// when the hospital module is loaded. The price list is refreshed in every case.
        /// </summary>
        private void ViewCategoryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (HospitalARMSClientModule.IsLoaded())
            {
                HospitalARMSClientModule.NeedAddCategoryToResearchName = this.ViewCategoryCheckBox.Checked;
                ARMMainForm currentUserARM = ArmExtension.GetSelectedArm();
                if (currentUserARM != null)
                {
                    currentUserARM.SaveArmSettings();
                }
            }

            NewRefreshPriceListView(null);
        }

        /// <summary>
        /// With search text present, this only clears the text and does not call the refresh
        /// itself. With an empty search box it refreshes the price list directly.
        /// </summary>
        private void switchControl1_StateChanged(object sender, EventArgs e)
        {
            if (this.SearchtextBox.Text.Length > 0)
            {
                this.SearchtextBox.Text = string.Empty;
            }
            else
            {
                NewRefreshPriceListView(null);
            }
        }

        /// <summary>
        /// Same branching as the switch handler: it clears a non-empty search box, otherwise it
        /// refreshes the price list.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.SearchtextBox.Text.Length > 0)
            {
                this.SearchtextBox.Text = string.Empty;
            }
            else
            {
                NewRefreshPriceListView(null);
            }
        }

        /// <summary>
        /// Undoes every record created from the calculator list. Each record is detached from the
        /// cloned event, its card and, for an emergency event, its card registration, and any
        /// relationship of the cloned examination that links to it is removed.
        /// </summary>
        private void CleartoolStripButton_Click(object sender, EventArgs e)
        {
            List<MEDICAL_RECORD_RELATIONSHIP> delRels = new List<MEDICAL_RECORD_RELATIONSHIP>();

            foreach (ListViewItem listViewItem in CalculatorView.Items)
            {
                // Each item's Tag must be an Element. The cast throws if the created object is not
                // an ambulance record. Items with no created object are skipped here but still
                // leave the list below.
                AMBULANCE_RECORD amRecord = (AMBULANCE_RECORD)((Element)listViewItem.Tag).CreatedBaseObject;
                if (amRecord != null)
                {
                    cloneEvent.AmbulanceRecords.Remove(amRecord);
                    cloneEvent.AmbulanceCard.AmbulanceRecords.Remove(amRecord);
                    EMERGENCY_EVENT emergencyEvent = cloneEvent as EMERGENCY_EVENT;

                    if (emergencyEvent != null && emergencyEvent.MedicalcardRegistration != null)
                    {
                        emergencyEvent.MedicalcardRegistration.AmbulanceRecords.Remove(amRecord);
                    }

                    // Routes to diagnostics are also held in the event's own route list, so they
                    // are removed from it too.
                    ROUTE_TO_DIAGNOSTICS route = amRecord as ROUTE_TO_DIAGNOSTICS;

                    if (route != null)
                    {
                        cloneEvent.RouteToDiagnosticss.Remove(route);
                    }

                    if (examinationClone != null)
                    {
                        // Matches are collected first and removed in a second loop, because
                        // removing from Relationships while it is being enumerated is not allowed.
                        foreach (MEDICAL_RECORD_RELATIONSHIP rel in examinationClone.Relationships)
                        {
                            if (BaseObject.Equals(rel.MedicalRecordLink, amRecord))
                            {
                                delRels.Add(rel);
                            }
                        }

                        foreach (MEDICAL_RECORD_RELATIONSHIP rel in delRels)
                        {
                            examinationClone.Relationships.Remove(rel);
                        }
                    }
                }
            }

            // The list and the detail panel are emptied only after all records have been detached.
            CalculatorView.Items.Clear();
            this.splitContainer2.Panel2.Controls.Clear();
        }

        /// <summary>
        /// Merges plain routes from the calculator list into the first one, and returns true only
        /// when a merge happened. It does nothing unless the auto-merge menu item is checked.
        /// </summary>
        private bool AutoMergeRoutes()
        {
            if (!AutoMergeMenuItem.Checked)
                return false;

            List<ROUTE_TO_DIAGNOSTICS> rts = new List<ROUTE_TO_DIAGNOSTICS>();
            List<ListViewItem> rtsListItems = new List<ListViewItem>();
            ListViewItem firstItem = null;
            foreach (ListViewItem item in CalculatorView.Items)
            {
                ROUTE_TO_DIAGNOSTICS rt = (item.Tag as Element).CreatedBaseObject as ROUTE_TO_DIAGNOSTICS;
                // Only routes without nested diagnostic researches are candidates, so routes that
                // are already merged are never merged again.
                if (rt != null && rt.DiagnosticResearchs.Count <= 0)
                {
                    rts.Add(rt);
                    rtsListItems.Add(item);
                    if (firstItem == null)
                        firstItem = item;
                }
            }

            // A merge needs at least two candidate routes.
            if (rts.Count < 2)
                return false;

            //проверить, что исследования можно вложить в первое исследование
            bool bCanMergeAmRecords = true;
            // bHasPoint records whether the first route has any external exchange point. PEPoints
            // and RSamples hold the running intersections of point IDs and sample IDs, and only
            // the keys are used. A duplicate ID from one source would make Add throw.
            bool bHasPoint = false;
            Dictionary<Guid, string> PEPoints = new Dictionary<Guid, string>();
            Dictionary<Guid, string> RSamples = new Dictionary<Guid, string>();
            ROUTE_TO_DIAGNOSTICS TopRoute = rts[0];
            foreach (POINT_EXCHANGE_CLINICALDOCUMENT point in GetExtPoints(TopRoute))
            {
                bHasPoint = true;
                PEPoints.Add(point.PointExchangeClinicaldocumentID.Value, null);
            }
            foreach (BaseObject rs in TopRoute.Research.ResearchSampless)
            {
                RESEARCH_SAMPLES sample = (RESEARCH_SAMPLES)rs;
                RSamples.Add(sample.SampleDiagnostics.SampleDiagnosticsID.Value, null);
            }
            // Each later route narrows the intersections. Example: first route points {A,B},
            // second {B,C} leaves {B}; a third with {C} empties it, so nothing is merged.
            for (int i = 1; i < rts.Count; i++)
            {
                ROUTE_TO_DIAGNOSTICS rt = rts[i];
                Dictionary<Guid, string> RiPEPoints = new Dictionary<Guid, string>();
                bool bHasPe = false;
                foreach (POINT_EXCHANGE_CLINICALDOCUMENT point in GetExtPoints(rt))
                {
                    bHasPe = true;
                    RiPEPoints.Add(point.PointExchangeClinicaldocumentID.Value, null);
                }

                // A route with external points and a route without them can never be merged
                // together.
                if (bHasPoint != bHasPe)
                {
                    bCanMergeAmRecords = false;
                    break;
                }

                // When neither route has points, both this branch and the sample check are
                // skipped, so routes without points merge no matter what samples they have.
                if (PEPoints.Count != 0 || RiPEPoints.Count != 0)
                {
                    List<Guid> disAgreedPoints = new List<Guid>();
                    foreach (KeyValuePair<Guid, string> phiPoint in PEPoints)
                    {
                        if (!RiPEPoints.ContainsKey(phiPoint.Key))
                        {
                            disAgreedPoints.Add(phiPoint.Key);
                        }
                    }
                    foreach (Guid gg in disAgreedPoints)
                    {
                        PEPoints.Remove(gg);
                    }

                    if (PEPoints.Count == 0)
                    {
                        bCanMergeAmRecords = false;
                        break;
                    }

                    if (bCanMergeAmRecords)
                    {
                        Dictionary<Guid, string> RiRSamples = new Dictionary<Guid, string>();

                        // Builds the sample IDs of the current route so the running sample set can
                        // be narrowed, in the same way as the points above.
                        foreach (BaseObject rs in rt.Research.ResearchSampless)
                        {
                            RESEARCH_SAMPLES sample = (RESEARCH_SAMPLES)rs;

                            bHasPe = true;
                            RiRSamples.Add(sample.SampleDiagnostics.SampleDiagnosticsID.Value, null);
                        }
                        if (RSamples.Count != 0 || RiRSamples.Count != 0)
                        {
                            List<Guid> RSamples1 = new List<Guid>();
                            foreach (KeyValuePair<Guid, string> phiSample in RSamples)
                            {
                                if (!RiRSamples.ContainsKey(phiSample.Key))
                                {
                                    RSamples1.Add(phiSample.Key);
                                }
                            }

                            foreach (Guid gg in RSamples1)
                            {
                                RSamples.Remove(gg);
                            }
                            // The routes must share at least one sample diagnostic. An empty
                            // intersection stops the merge.
                            if (RSamples.Count == 0)
                            {
                                bCanMergeAmRecords = false;
                                break;
                            }
                            if (!bCanMergeAmRecords)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            if (bCanMergeAmRecords)
            {
                // rts2 holds every candidate except the first route, which stays as the base
                // route.
                List<ROUTE_TO_DIAGNOSTICS> rts2 = new List<ROUTE_TO_DIAGNOSTICS>();
                for (int i = 1; i < rts.Count; i++) rts2.Add(rts[i]);

                StringBuilder mess = new StringBuilder();
                mess.AppendLine("Следующие услуги будут объединены:");
                mess.AppendLine("Базовая услуга " + TopRoute.Research.Name.Value);
                mess.AppendLine("Вложенные услуги:");
                foreach (ROUTE_TO_DIAGNOSTICS rt in rts2)
                    mess.AppendLine(" -" + rt.Research.Name.Value);

                // The dialog only informs the user: it has a single OK button and the merge goes
                // ahead after it closes.
                MessageBox.Show(mess.ToString(), "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                foreach (ROUTE_TO_DIAGNOSTICS rt in rts2)
                {
                    // Each absorbed route becomes a new child diagnostic research of the base
                    // route, carrying its research and, when not empty, its template context.
                    DIAGNOSTIC_RESEARCHS newDiagRes = (DIAGNOSTIC_RESEARCHS)TopRoute.DiagnosticResearchs.AddNewChild();
                    newDiagRes.Research = rt.Research;
                    //если контекст не пуст
                    if (!rt.TemplateContext.IsEmpty)
                        newDiagRes.TemplateContext.Value = rt.TemplateContext.Value;
                }

                List<MEDICAL_RECORD_RELATIONSHIP> delRels = new List<MEDICAL_RECORD_RELATIONSHIP>();
                foreach (ROUTE_RECORD rt in rts2)
                {
                    // The absorbed routes are detached in the same way as in the clear action, and
                    // their own relationships are dropped first.
                    rt.Relationships.RemoveAll();
                    cloneEvent.AmbulanceRecords.Remove(rt);
                    cloneEvent.AmbulanceCard.AmbulanceRecords.Remove(rt);
                    EMERGENCY_EVENT emergencyEvent = cloneEvent as EMERGENCY_EVENT;

                    if (emergencyEvent != null && emergencyEvent.MedicalcardRegistration != null)
                    {
                        emergencyEvent.MedicalcardRegistration.AmbulanceRecords.Remove(rt);
                    }

                    if (rt is ROUTE_TO_DIAGNOSTICS)
                    {
                        cloneEvent.RouteToDiagnosticss.Remove(rt as ROUTE_TO_DIAGNOSTICS);
                    }

                    if (examinationClone != null)
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP rel in examinationClone.Relationships)
                        {
                            if (BaseObject.Equals(rel.MedicalRecordLink, rt))
                            {
                                delRels.Add(rel);
                            }
                        }

                        foreach (MEDICAL_RECORD_RELATIONSHIP rel in delRels)
                        {
                            examinationClone.Relationships.Remove(rel);
                        }
                    }
                }

                // List items are matched by reference. Only the first item stays in the list.
                foreach (ListViewItem item in rtsListItems)
                {
                    if (item != firstItem)
                        CalculatorView.Items.Remove(item);
                }
                ((Element)firstItem.Tag).CreatedBaseObject = TopRoute;
                return true;
            }
            return false;
        }
    }
}
