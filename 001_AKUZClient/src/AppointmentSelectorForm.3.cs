/*
 * Drives the appointment "calculator" of the selector form: a filtered, virtual price list of
 * cached appointments on one side and a list of chosen appointments on the other, each row tagged
 * with an Element whose CreatedBaseObject is the record being built. GenerateServicesList fills
 * cachedAppointments, and NewRefreshPriceListView filters and sorts it into viewElements, which
 * backs the virtual list and is indexed by NewPricelistView_KeyDown. Pressing Enter hands the
 * chosen indices to AddCalculatorItem. Clicking the delete column detaches records from cloneEvent
 * and examinationClone. Double-clicking opens a record's form and can add an oncology movement
 * card or a paid service. Selection changes set Element.SelectionIndi, which
 * CalculatorView_DrawSubItem reads to colour the rows, and can host an extension form in the
 * right-hand panel.
 */
namespace AKUZ.Client
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using AKUZ.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.Common;

using PriteTra.Common;
using PriteTra.Data;
using PriteTra.Schemas;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Expression.IO;
using PriteTra.UI;

using System.Linq.Expressions;
using AKUZ.Common;
using AKUZ.Client.Properties;
using Resources = AKUZ.Client.Properties.Resources;
using VCLib.Reporting.Engine;
using VCLib.Reporting.ReportGenerator;
using VCLib.Reporting.Common;

using PELVETEC.Common.MessageObjects;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

public partial class AppointmentSelectorForm : BaseForm
{
    #region AddToCalculator Methods

    /// <summary>
    /// Handles a click in the delete column (sub-item index 5) by removing every selected row, not
    /// only the clicked one, and detaching each row's record from the cloned event. Nothing happens
    /// while UseStandart is true.
    /// </summary>
    private void CalculatorView_MouseClick(object sender, MouseEventArgs e)
    {
        if (UseStandart == true)
        {
            return;
        }

        ListViewHitTestInfo hit = CalculatorView.HitTest(e.X, e.Y);

        if (hit.Item.SubItems.IndexOf(hit.SubItem) == 5)
        {
            if (CalculatorView.SelectedItems.Count > 0)
            {
                // The selection is copied to an array first, because removing items from
                // CalculatorView.Items changes SelectedItems while it is being walked.
                ListViewItem[] arr = new ListViewItem[CalculatorView.SelectedItems.Count];

                CalculatorView.SelectedItems.CopyTo(arr, 0);

                for (int i = 0; i < arr.Length; i++)
                {
                    Element ele = arr[i].Tag as Element;
                    AMBULANCE_RECORD am = ele.CreatedBaseObject as AMBULANCE_RECORD;

                    // The cast to object forces a plain reference check and skips any overloaded
                    // == operator. A row with no AMBULANCE_RECORD behind it has nothing to detach,
                    // so only the row is dropped.
                    if ((object)am == null)
                    {
                        CalculatorView.Items.Remove(arr[i]);
                        continue;
                    }

                    // The record's own links are cleared before it is taken out of every
                    // collection that can hold it: the event, its ambulance card, an emergency
                    // event's medical card registration and, for diagnostic routes,
                    // RouteToDiagnosticss.
                    am.Relationships.RemoveAll();
                    am.ServiceRelationShips.RemoveAll();
                    List<MEDICAL_RECORD_RELATIONSHIP> RelationshipsToRemove = new List<MEDICAL_RECORD_RELATIONSHIP>();

                    cloneEvent.AmbulanceRecords.Remove(am);
                    cloneEvent.AmbulanceCard.AmbulanceRecords.Remove(am);

                    EMERGENCY_EVENT e_event = cloneEvent as EMERGENCY_EVENT;

                    if ((object)e_event != null)
                    {
                        if (e_event.MedicalcardRegistration != null)
                        {
                            e_event.MedicalcardRegistration.AmbulanceRecords.Remove(am);
                        }
                    }

                    ROUTE_TO_DIAGNOSTICS rd = am as ROUTE_TO_DIAGNOSTICS;

                    if (rd != null)
                    {
                        cloneEvent.RouteToDiagnosticss.Remove(rd);
                    }

                    // Links on the cloned examination that point at the removed record are
                    // gathered first and removed in a second loop, so the Relationships collection
                    // is not changed while it is being enumerated.
                    if ((object)examinationClone != null)
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP rel in examinationClone.Relationships)
                        {
                            if (MEDICAL_RECORD_RELATIONSHIP.Equals(rel.MedicalRecordLink, am))
                            {
                                RelationshipsToRemove.Add(rel);
                            }
                        }

                        foreach (MEDICAL_RECORD_RELATIONSHIP rem in RelationshipsToRemove)
                        {
                            examinationClone.Relationships.Remove(rem);
                        }
                    }

                    // Clearing CreatedBaseObject leaves the Element with no record attached.
                    ele.CreatedBaseObject = null;
                    CalculatorView.Items.Remove(arr[i]);
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the right-hand panel on every selection change. Any hosted control is disposed and
    /// removed first. A single selection marks its Element active (SelectionIndi = true) and may
    /// show an AppointmentSelectorExtensionForm. A multiple selection marks the other selected
    /// Elements false and unselected ones null.
    /// </summary>
    private void CalculatorView_SelectedIndexChanged(object sender, EventArgs e)
    {
        foreach (Control ctrl in this.splitContainer2.Panel2.Controls)
        {
            ctrl.Dispose();
        }
        this.splitContainer2.Panel2.Controls.Clear();

        if (CalculatorView.SelectedItems.Count == 1)
        {
            // Every Element is reset to null first, so that exactly one row, the selected one,
            // carries true afterwards.
            foreach (ListViewItem item in CalculatorView.Items)
            {
                var element = item.Tag as Element;

                if (element != null)
                {
                    element.SelectionIndi = null;
                    item.Tag = element;
                }
            }

            Element activeElement = CalculatorView.SelectedItems[0].Tag as Element;

            activeElement.SelectionIndi = true;

            bool RouteNeedMoreData = false;

            if (activeElement.CreatedBaseObject != null)
            {
                var route = activeElement.CreatedBaseObject as ROUTE_TO_DIAGNOSTICS;

                if (route != null)
                {
                    // A diagnostic route needs the extra panel when it has an oncology route, an
                    // analysis service link, clarifying questions, cytology or anatomical-protocol
                    // parameters, or a research type equal to the X-ray diagnostics object's
                    // index.
                    if (route.RouteToOnk != null || route.Research.AnalysisMedicalServiceLink != null || route.Research.ServiceLinkClarifyQuestions.Count > 0 ||
                        route.AddParamsBase is ONK_CYTOLOGY_ROUTE_BASE || route.AddParamsBase is ONK_ANATOMICAL_EXAMINATION_PROTOCOL || ((route.Research.ResearchType != null) && (route.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.X_RAY_DIAGNOSTICS").Index)))
                    {
                        RouteNeedMoreData = true;
                    }
                }

                // Any route to a doctor inspection always needs the extra panel.
                if (activeElement.CreatedBaseObject != null && activeElement.CreatedBaseObject is ROUTE_TO_DOCTOR_INSPECTION)
                {
                    RouteNeedMoreData = true;
                }
            }

            if (RouteNeedMoreData == true)
            {
                // The control is added to the panel before it is set up. Data path, data and
                // schema component are assigned before InitControls, NeedMoreData and RefreshData
                // are called. The early return skips the final Invalidate.
                var control = new AppointmentSelectorExtensionForm();

                control.Dock = DockStyle.Fill;

                this.splitContainer2.Panel2.Controls.Add(control);

                control.SetDataPath(Step.CurrentObject);
                control.Data = activeElement.CreatedBaseObject;
                control.SchemaComponent = UIHelper.GetSchemaComponent(this);
                control.InitControls(activeElement.CreatedBaseObject.Description);
                control.NeedMoreData();
                control.RefreshData();
                return;
            }
        }
        else
        {
            // In a multiple selection, an Element that already holds true keeps it. Newly selected
            // ones get false, which DrawSubItem paints with the inactive caption colour, and
            // deselected ones go back to null.
            foreach (ListViewItem item in CalculatorView.Items)
            {
                var element = item.Tag as Element;

                if (element != null)
                {
                    if (item.Selected)
                    {
                        if (!element.SelectionIndi.HasValue)
                        {
                            element.SelectionIndi = false;
                        }
                    }
                    else
                    {
                        element.SelectionIndi = null;
                    }
                }
            }
        }

        CalculatorView.Invalidate();
    }

    /// <summary>
    /// Opens the single selected record in the "doctorform" form with saving disabled. When a route
    /// comes back, it refreshes the extension panel and may add an oncology movement card link and
    /// a paid event service to cloneEvent. Nothing happens while UseStandart is true or when the
    /// row has no created record.
    /// </summary>
    private void CalculatorView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        if (UseStandart == true)
        {
            return;
        }

        if (CalculatorView.SelectedItems.Count == 1)
        {
            Element el = CalculatorView.SelectedItems[0].Tag as Element;

            if (el.CreatedBaseObject != null)
            {
                var process = OpenFormProcess.Create(el.CreatedBaseObject, true, "doctorform", this);

                process.SetParameterValue("DisableSave", true);
                process.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");

                // The edited route is read from the run output under the process itself. Null
                // means the form returned no route, and all follow-up steps are skipped.
                var route = (ROUTE_RECORD)process.Run()[process];

                if (route != null)
                {
                    // Only the first hosted extension form is refreshed, so that it shows the data
                    // just edited.
                    foreach (var ctrl in this.splitContainer2.Panel2.Controls)
                    {
                        var ctrl2 = ctrl as AppointmentSelectorExtensionForm;

                        if (ctrl2 != null)
                        {
                            ctrl2.RefreshData();
                            break;
                        }
                    }

                    #region Автоматическая выписка направления на ЛМЗ в рамках стационарного случая

                    // A movement card is created only when CreateOnkMovementCardFromRoute returns
                    // one for this route. Null means no oncology card is needed.
                    var movementCard = OncologyClientModule.CreateOnkMovementCardFromRoute(route);

                    if (movementCard != null)
                    {
                        #region Установка возможности использования назначений, сделанных в прошлом обращении в рамках данного

                        movementCard.CurrentExamination = examinationClone;

                        #endregion

                        // If the user closes the card form without a result, nothing is linked.
                        movementCard = (ONK_MOVEMENT_CARD)OpenFormProcess.Run(movementCard, true, "doctorform", this);

                        if (movementCard != null)
                        {
                            // The link object is created in cloneEvent's apartment, so it belongs
                            // to the same data context as the event it is added to.
                            var assignedCard = (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)cloneEvent.Apartment.GetInstance("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK", true);

                            assignedCard.OnkMovementCard = movementCard;
                            cloneEvent.AmbulanceEventMovementCardLinks.Add(assignedCard);

                            var route2 = route as ROUTE_TO_DIAGNOSTICS;

                            if (route2 != null)
                            {
                                var anatomical = route2.AddParamsBase as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;

                                // An anatomical protocol is attached to the card only if it is not
                                // on a card yet. Failing that, the route's cytology parameters are
                                // attached under the same condition. At most one of the two is
                                // added.
                                if ((anatomical != null) && (anatomical.OnkMovementCard == null))
                                {
                                    movementCard.OnkAnatomicalExaminationProtocols.Add(anatomical);
                                }
                                else
                                {
                                    var cytology = route2.AddParamsBase as ONK_CYTOLOGY_ROUTE_BASE;

                                    if ((cytology != null) && (cytology.OnkMovementCard == null))
                                    {
                                        movementCard.OnkCytologyRoutes.Add(cytology);
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region Если врач назначил платное исследование, то нужно создать мед. услугу, привязанную к предыдущему платному обращению

                    var route1 = route as ROUTE_TO_DIAGNOSTICS;

                    EVENT_SERVICE service;

                    // The paid-service path applies only to diagnostic routes, and only when the
                    // cloned examination already has at least one service relationship. The first
                    // such relationship supplies the contract.
                    if ((route1 != null) && (examinationClone != null) && (examinationClone.ServiceRelationShips.Count > 0))
                    {
                        if (MessageBox.Show("Данное посещение врача проводится в рамках платного обращения\r\nЗаписать на исследование как на платную услугу?", "Информация", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            service = (EVENT_SERVICE)cloneEvent.EventServices.AddNewChild();

                            // The contract of the earlier paid service is copied into the new
                            // service's apartment. Its medical services and cost category are
                            // listed for fetching before Fetch, because GetCurrentCost below needs
                            // the cost category.
                            service.Contract = ((SERVICE_RELATION_SHIPS)examinationClone.ServiceRelationShips[0]).EventService.Contract.GetTheSame<PAID_SERVICE_CONTRACT>(service.Apartment);
                            service.Contract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sipContract, new StepAs("AKUZ.ORG_CONTRACT"), PAID_SERVICE_CONTRACT.sicContractMedicalServices, CONTRACT_SERVICE.sipMedicalService));
                            service.Contract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sipCostCategory));

                            service.Contract.Fetch(false);

                            // The relationship is created on the route and also added to the
                            // service, so both sides hold the same link object. The cancel branch
                            // below has to remove it from both.
                            var relShips = (SERVICE_RELATION_SHIPS)((MEDICAL_RECORD)route).ServiceRelationShips.AddNewChild();
                            relShips.RelationshipType.Value = 1; // Привязка к исследованию.
                            service.ServiceRelationShips.Add(relShips);

                            // The route is reopened in the "AddPayRoute" form. A null result means
                            // the user cancelled.
                            route = OpenFormProcess.Run(route, true, "AddPayRoute", this) as ROUTE_TO_DIAGNOSTICS;

                            if (route != null)
                            {
                                service.MedicalService = (MEDICAL_SERVICE)route1.Research;
                                service.ServiceCount.Value = 1;
                                service.CreatorUser = LocalConfiguration.CurrentUser;
                                service.CreationDateTime.Value = route.RouteDate.Value;

                                decimal addCost = 0;

                                // When the research has a template context, the template is stored
                                // on the service and its "icms" codes are turned into event
                                // service parameters. The costs of those parameters are summed
                                // into addCost.
                                if (!string.IsNullOrEmpty(route1.TemplateContext.Value))
                                {
                                    service.AnalisisTemplate.Value = route1.TemplateContext.Value;

                                    List<string> schemas;

                                    var obj = VCLib.SDProcessing.DataObject.Deserialize(route1.TemplateContext.Value);
                                    schemas = ANALYSIS_TEMPLATE.GetCodes(obj, "icms", true);

                                    MedicalServiceSelectorForm.CreateEventServices(service, service, schemas);

                                    foreach (var param in service.EventServiceParameters)
                                    {
                                        addCost += param.Cost.Value;
                                    }
                                }

                                // The base price is looked up for the event date, the contract's
                                // cost category and the main LPU. Cost is that price plus the
                                // parameter costs, and CostD holds the base price alone. Example:
                                // a base of 1000 with parameters costing 200 and 300 gives Cost
                                // 1500 and CostD 1000.
                                var mainCost = service.MedicalService.GetCurrentCost(service.AmbulanceEvent.EventDate.Value, ((PAID_SERVICE_CONTRACT)service.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                                service.Cost.Value = mainCost + addCost;
                                service.CostD.Value = mainCost;
                            }
                            else
                            {
                                // On cancel, the relationship is removed from both owners and the
                                // new service is removed from the event, so nothing is left
                                // half-built.
                                service.ServiceRelationShips.Remove(relShips);
                                ((MEDICAL_RECORD)route1).ServiceRelationShips.Remove(relShips);
                                cloneEvent.EventServices.Remove(service);
                            }
                        }
                    }

                    #endregion
                }
            }
        }
    }

    /// <summary>
    /// Sorts by the first two columns only. A "&gt; " or "&lt; " prefix on the header text marks
    /// the sorted column and its direction. Clicking the same ascending column again switches it to
    /// descending. A descending column or any other column sorts ascending.
    /// </summary>
    private void CalculatorView_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        if (e.Column == 0 || e.Column == 1)
        {
            var sortingColumn = CalculatorView.Columns[e.Column];

            SortOrder sortOrder;

            if (SortingColumn == null)
            {
                sortOrder = SortOrder.Ascending;
            }
            else
            {
                if (sortingColumn == SortingColumn)
                {
                    if (SortingColumn.Text.StartsWith("> "))
                    {
                        sortOrder = SortOrder.Descending;
                    }
                    else
                    {
                        sortOrder = SortOrder.Ascending;
                    }
                }
                else
                {
                    sortOrder = SortOrder.Ascending;
                }

                // The two-character marker is stripped from the previously sorted header before
                // the new marker is added. Example: "Name" becomes "> Name", a second click gives
                // "< Name", and a third gives "> Name" again.
                SortingColumn.Text = SortingColumn.Text.Substring(2);
            }

            SortingColumn = sortingColumn;

            if (sortOrder == SortOrder.Ascending)
            {
                SortingColumn.Text = "> " + SortingColumn.Text;
            }
            else
            {
                SortingColumn.Text = "< " + SortingColumn.Text;
            }

            // ListViewItemComparer receives the column and direction, and Sort then reorders the
            // rows.
            this.CalculatorView.ListViewItemSorter = new ListViewItemComparer(e.Column, sortOrder);
            this.CalculatorView.Sort();
        }
    }

    private void CalculatorView_DrawItem(object sender, DrawListViewItemEventArgs e)
    {
    }

    /// <summary>
    /// Owner-draws each cell inside the border. Drawing goes into a buffered graphics context,
    /// which is rendered at the end.
    /// </summary>
    private void CalculatorView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
    {
        e.DrawDefault = false;

        var bounds = e.Bounds;

        bounds.X += SystemInformation.BorderSize.Width;
        bounds.Y += SystemInformation.BorderSize.Height;
        bounds.Width -= SystemInformation.BorderSize.Width * 2;
        bounds.Height -= SystemInformation.BorderSize.Height * 2;

        using (var context = BufferedGraphicsManager.Current.Allocate(e.Graphics, bounds))
        {
            var BackColor = CalculatorView.BackColor;

            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.PreserveGraphicsTranslateTransform;

            // Selected rows are filled with the active caption gradient colour when SelectionIndi
            // is true and the inactive one when it is false. With null there is no fill.
            // Unselected rows get the list's back colour.
            if (e.Item.Selected)
            {
                var element = e.Item.Tag as Element;

                if (element != null)
                {
                    if (element.SelectionIndi != null)
                    {
                        if (element.SelectionIndi.Value)
                        {
                            using (Brush brush = new SolidBrush(SystemColors.GradientActiveCaption))
                            {
                                context.Graphics.FillRectangle(brush, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                            }
                        }
                        else
                        {
                            using (Brush brush = new SolidBrush(SystemColors.GradientInactiveCaption))
                            {
                                context.Graphics.FillRectangle(brush, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                            }
                        }
                    }
                }
            }
            else
            {
                using (Brush brush = new SolidBrush(BackColor))
                {
                    context.Graphics.FillRectangle(brush, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                }
            }

            string text = String.Empty;
            Font font = e.Item.Font;

            if (e.SubItem != null)
            {
                // The sub-item's font style is applied on top of the row's font.
                text = e.SubItem.Text;
                // A new Font is created for each sub-item on every paint and is disposed after rendering.
                font = new Font(font, e.SubItem.Font.Style);
            }
            else
            {
                text = e.Item.Text;
            }

            Image ico = null;

            // Columns 3, 4 and 5 each get an icon. Column 5 always draws the delete icon first and
            // moves the text area to its right.
            if (e.ColumnIndex == 3)
            {
                ico = Resources.Warn_small_icon.ToBitmap();
            }
            else if (e.ColumnIndex == 4)
            {
                ico = Resources.green_info;
            }
            else if (e.ColumnIndex == 5)
            {
                ico = Resources.delete1;

                context.Graphics.DrawImageUnscaled(ico, bounds.X, bounds.Y);

                bounds.X += ico.Width;

                TextRenderer.DrawText(context.Graphics, "", font, bounds, CalculatorView.ForeColor, Color.Transparent, flags);
            }

            // Cell text "True" is drawn as the column's icon. "False" draws empty text. Any other
            // text is drawn as text.
            if (text == "True")
            {
                context.Graphics.DrawImageUnscaled(ico, bounds.X, bounds.Y);
            }
            else if (text == "False")
            {
                TextRenderer.DrawText(context.Graphics, "", font, bounds, CalculatorView.ForeColor, Color.Transparent, flags);
            }
            else
            {
                if (e.ColumnIndex == 0)
                {
                    // In the first column, a Tag on the first sub-item adds a notification icon in
                    // front of the name.
                    if (e.Item.SubItems != null && e.Item.SubItems.Count > 0 && e.Item.SubItems[0].Tag != null)
                    {
                        var ico2 = Resources.notificationPNG;

                        context.Graphics.DrawImageUnscaled(ico2, bounds.X, bounds.Y);

                        bounds.X += ico2.Width;

                        TextRenderer.DrawText(context.Graphics, text, font, bounds, CalculatorView.ForeColor, Color.Transparent, flags);
                    }
                    else
                    {
                        TextRenderer.DrawText(context.Graphics, text, font, bounds, CalculatorView.ForeColor, Color.Transparent, flags);
                    }
                }
                else
                {
                    TextRenderer.DrawText(context.Graphics, text, font, bounds, CalculatorView.ForeColor, Color.Transparent, flags);
                }
            }

            context.Render();

            // Only objects created in this method are disposed: the per-sub-item font and the
            // column-3 bitmap made by ToBitmap.
            if (e.SubItem != null)
            {
                font.Dispose();
            }

            if (e.ColumnIndex == 3)
            {
                ico.Dispose();
            }
        }
    }

    /// <summary>
    /// Draws header captions, replacing the headers "П", "Ж" and "Удалить" with icons. While the
    /// mouse is over such a header, it shows that header's tooltip for two seconds.
    /// </summary>
    private void CalculatorView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
    {
        e.DrawBackground();

        var bounds = e.Bounds;

        bounds.X += SystemInformation.Border3DSize.Width;
        bounds.Width -= SystemInformation.Border3DSize.Width * 2;

        int width = bounds.Width;

        string toolTipText = String.Empty;

        TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.PreserveGraphicsTranslateTransform;

        if (bounds.Width < width)
        {
            width = bounds.Width;
        }

        bounds.Width = width;

        int height = e.Bounds.Height;

        if (e.Header.Text == "П")
        {
            using (var warnIcon = Resources.Warn_small_icon.ToBitmap())
            {
                e.Graphics.DrawImage(warnIcon, bounds.X, bounds.Y + 5);
            }
            toolTipText = paramToolTip;
        }
        else if (e.Header.Text == "Ж")
        {
            e.Graphics.DrawImage(Resources.green_info, bounds.X, bounds.Y + 5);
            toolTipText = mergeToolTip;
        }
        else if (e.Header.Text == "Удалить")
        {
            e.Graphics.DrawImage(Resources.delete1, bounds.X, bounds.Y + 5);
            toolTipText = deleteToolTip;
        }
        else
        {
            TextRenderer.DrawText(e.Graphics, e.Header.Text, this.Font, bounds, e.ForeColor, Color.Transparent, flags);
        }

        // The mouse position is compared with the header bounds in screen coordinates. The tooltip
        // is placed relative to the form's screen location, 30 pixels lower.
        Point mm = Control.MousePosition;
        Point loc = this.PointToScreen(this.Location);
        Rectangle rect = CalculatorView.RectangleToScreen(bounds);

        if (mm.X >= rect.X && mm.X <= rect.X + rect.Width)
        {
            if (mm.Y >= rect.Y && mm.Y <= rect.Y + rect.Height)
            {
                if (!string.Equals(toolTipText, string.Empty))
                {
                    this.toolTip1.Show(toolTipText, this, rect.X - loc.X, rect.Y - loc.Y + 30, 2000);
                }
            }
        }
    }

    /// <summary>
    /// Runs the "GetCachedAppointments" process for the main LPU code. The appointment to add or
    /// remove and the regenerate flag are passed only when given. The returned "CachedItems" list
    /// replaces cachedAppointments.
    /// </summary>
    private void GenerateServicesList(Appointment toDelete, Appointment toAdd, bool needRegenerate = false)
    {
        Process proc = new Process("GetCachedAppointments", LocalConfiguration.LpuMain.Code.Value);

        if (toDelete != null)
        {
            proc.SetParameterValue("AppointmentToDelete", toDelete);
        }

        if (toAdd != null)
        {
            proc.SetParameterValue("AppointmentToAdd", toAdd);
        }

        proc.SetParameterValue("Regenerate", needRegenerate);

        var output = proc.Run();

        // кешируем список назначений
        cachedAppointments = (List<Appointment>)output["CachedItems"];
        #region Фильтруем список назначений для текущего отделения < 3

        // The list is walked from the end, so RemoveAt does not shift items that are still to be
        // checked. An appointment with null or empty DivisionCodes is kept. Otherwise it is kept
        // only if the list contains the current division's code.
        int i = cachedAppointments.Count - 1;

        if (i != -1)
        {
            for (; i >= 0; i--)
            {
                if (cachedAppointments[i].DivisionCodes != null && cachedAppointments[i].DivisionCodes.Count > 0)
                {
                    if (!cachedAppointments[i].DivisionCodes.Contains(division.Code.Value))
                    {
                        cachedAppointments.RemoveAt(i);
                        continue;
                    }
                }
            }
        }


        #endregion < 3
    }

    /// <summary>
    /// Rebuilds viewElements from cachedAppointments, filtered by the selected tree node, checkBox1
    /// and the search text, then sorted by name. Only the virtual list size is set here. Rows are
    /// read from viewElements by index.
    /// </summary>
    private void NewRefreshPriceListView(string prefilter = null)
    {
        if (UseStandart == true)
        {
            return;
        }

        // The virtual size is set to zero and the scrollbar is switched off and on again inside
        // BeginUpdate, so the old rows and scroll state are not shown while the list is rebuilt.
        NewPricelistView.BeginUpdate();
        NewPricelistView.VirtualListSize = 0;
        NewPricelistView.Items.Clear();

        NewPricelistView.Scrollable = false;
        NewPricelistView.Scrollable = true;

        string regExpExpression = string.Empty;

        #region regExpShit

        // Each space-separated word is regex-escaped, and the words are joined with ".*?", so they
        // must appear in that order, with anything in between. Example: "blood test" becomes
        // "blood.*?test" and matches "Blood glucose test". A single word is matched as an escaped
        // literal.
        if (!string.IsNullOrEmpty(prefilter))
        {
            string[] prefilterValues = prefilter.Trim().Split(' ');

            if (prefilterValues.Length > 1)
            {
                foreach (string prefilterPart in prefilterValues)
                {
                    if (string.IsNullOrEmpty(regExpExpression))
                    {
                        regExpExpression = System.Text.RegularExpressions.Regex.Escape(prefilterPart.Trim());
                    }
                    else
                    {
                        regExpExpression = string.Format("{0}.*?{1}", regExpExpression.Trim(), System.Text.RegularExpressions.Regex.Escape(prefilterPart.Trim()));
                    }
                }
            }
            else
            {
                regExpExpression = System.Text.RegularExpressions.Regex.Escape(prefilter.Trim());
            }
        }

        #endregion regExpShit

        viewElements = new List<Appointment>();

        foreach (var element in cachedAppointments)
        {
            // An appointment passes this first gate if it is a template or a speciality, or if
            // meddict is null or empty, or if meddict holds its primary key.
            if ((element.EntityID == this.templatesIndex) || (element.EntityID == this.specialityIndex) || ((this.meddict == null) || (this.meddict.Count <= 0) || (this.meddict.ContainsKey(element.PrimaryKey.ToString()))))
            {
                #region Visualization

                // On the "Шаблоны" node, templates appear only while checkBox1 is checked. A
                // template must have no personal owner or belong to the current post's resource,
                // and the search must match its name or code.
                if (comboBoxTree1.SelectedNode.Text == "Шаблоны")
                {
                    if ((checkBox1.Checked == true) && (element.EntityID == this.templatesIndex) && ((!element.PersonalId.HasValue) || (this.post.ResourceID.Value == element.PersonalId.Value)) && (string.IsNullOrEmpty(regExpExpression)
                   || (System.Text.RegularExpressions.Regex.IsMatch(element.Name, regExpExpression, System.Text.RegularExpressions.RegexOptions.IgnoreCase)) || (System.Text.RegularExpressions.Regex.IsMatch(element.Code, regExpExpression, System.Text.RegularExpressions.RegexOptions.IgnoreCase))))
                    {
                        viewElements.Add(element);
                    }
                }
                else if (comboBoxTree1.SelectedNode.Text == "Консультации")
                {
                    // On the "Консультации" node, specialities are matched by name only. While
                    // checkBox1 is checked, a speciality must also have its code in lpuspeciality.
                    if ((element.EntityID == this.specialityIndex) && (string.IsNullOrEmpty(regExpExpression) || (System.Text.RegularExpressions.Regex.IsMatch(element.Name, regExpExpression, System.Text.RegularExpressions.RegexOptions.IgnoreCase))))
                    {
                        if (this.checkBox1.Checked == true)
                        {
                            if (this.lpuspeciality.Contains(element.Code) == true)
                            {
                                viewElements.Add(element);
                            }
                        }
                        else
                        {
                            viewElements.Add(element);
                        }
                    }
                }
                else if (!checkBox1.Checked || !element.CommonAppointment)
                {
                    if ((element.EntityID != this.templatesIndex) && (element.EntityID != this.specialityIndex))
                    {
                        // Если пользователь указал фильтр по тематике
                        if ((comboBoxTree1.SelectedNode == null) || (comboBoxTree1.SelectedNode.Tag == null) || element.TreeType.Contains(this.comboBoxTree1.SelectedNode.Tag as string))
                        {
                            if (string.IsNullOrEmpty(regExpExpression) || (System.Text.RegularExpressions.Regex.IsMatch(element.Name, regExpExpression, System.Text.RegularExpressions.RegexOptions.IgnoreCase)) || (System.Text.RegularExpressions.Regex.IsMatch(element.Code, regExpExpression, System.Text.RegularExpressions.RegexOptions.IgnoreCase)))
                            {
                                // In region 11, appointments whose category contains "стационар"
                                // are hidden unless the original event is an emergency event.
                                if (LocalConfiguration.LpuSettings.Region != 11 || (this.originalEvent is EMERGENCY_EVENT) || (!element.Category.ToLowerInvariant().Contains("стационар")))
                                {
                                    viewElements.Add(element);
                                }
                            }
                        }
                    }
                }

                #endregion Visualization  
            }
        }
        // Names are compared with string.CompareTo, so the order follows the current culture.
        viewElements.Sort((Appointment x, Appointment y) =>
        {
            return x.Name.CompareTo(y.Name);
        });

        NewPricelistView.VirtualListSize = viewElements.Count;
        NewPricelistView.EndUpdate();
    }

    /// <summary>
    /// Идентфикация измененений в поисковом поле шаблонов (запускает процесс обновления)
    /// </summary>
    private void SearchtextBox_TextChanged(object sender, EventArgs e)
    {
        #region цветовая шкала перерисовки в задержку

        // The box turns yellow while it holds any search text. Each change refreshes the list at
        // once with the new text.
        if (SearchtextBox.Text.Length > 0)
        {
            SearchtextBox.BackColor = Color.Yellow;
        }
        else
        {
            SearchtextBox.BackColor = SystemColors.Window;
        }

        #endregion

        NewRefreshPriceListView(SearchtextBox.Text);
    }

    /// <summary>
    /// Enter adds every selected price-list row to the calculator, then clears and focuses the
    /// search box. Clearing the box also refreshes the list with no filter. Delete removes a
    /// template, but only when exactly one row is selected and the template belongs to the current
    /// post.
    /// </summary>
    private void NewPricelistView_KeyDown(object sender, KeyEventArgs e)
    {
        if (NewPricelistView.SelectedIndices.Count > 0)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                // The selected indices are copied into a list before AddCalculatorItem receives
                // them.
                List<int> selectedIndices = new List<int>();

                foreach (int index in NewPricelistView.SelectedIndices)
                {
                    selectedIndices.Add(index);
                }

                this.AddCalculatorItem(selectedIndices);

                this.SearchtextBox.Text = "";
                this.SearchtextBox.Select();
                this.SearchtextBox.Focus();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (NewPricelistView.SelectedIndices.Count == 1)
                {
                    e.Handled = true;

                    // The selected index maps straight into viewElements, because that list backs
                    // the virtual view.
                    var selected = viewElements[NewPricelistView.SelectedIndices[0]];

                    if (selected.PersonalId == this.post.ResourceID.Value && selected.EntityID == Convert.ToInt16(BaseObject.GetObjectDescription("AKUZ.ROUTE_TEMPLATES_SET").Index))
                    {
                        if (System.Windows.Forms.MessageBox.Show("Удалить шаблон?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // After the template object is deleted, the cache is regenerated
                            // without it. The view then switches to the "Шаблоны" node with the
                            // tree disabled and is refreshed without a filter.
                            var temps = (ROUTE_TEMPLATES_SET)BaseObject.GetInstance("AKUZ.ROUTE_TEMPLATES_SET", selected.PrimaryKey);
                            temps.Delete();
                            GenerateServicesList(selected, null, false);

                            comboBoxTree1.SelectNodeByName("Шаблоны");
                            comboBoxTree1.Enabled = false;

                            this.NewRefreshPriceListView();
                        }
                    }
                }
            }
        }
    }


    #endregion
}

}
