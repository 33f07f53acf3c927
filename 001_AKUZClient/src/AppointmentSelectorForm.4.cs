/*
 * Builds the calculator list of appointments from price-list selections and from existing route
 * records. When the user activates price-list rows, AddCalculatorItem turns each into list items.
 * For diagnostic routes, it attaches a tooltip built from the card's records of the last 30 days.
 * For doctor-inspection routes, it builds the tooltip from the event's upcoming entries instead.
 * AddReadyRoute fills the same CalculatorView from records that already exist, and CheckExistItem
 * searches those items for duplicates. RefreshTreeNode removes or restores the two leading child
 * nodes of the combo tree. The form's cloneEvent, actualDate and column-flag fields are shared
 * state that these methods read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using VCLib.Expressions;
using GraphicObjects;
using GraphicObjects.Objects;
using GraphicObjects.Pages;
using GraphicObjects.Shapes;
using GraphicObjects.Operations;
using VCLib.Diagnostics.Configuration;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.ServiceModel;
using PriteTra.Common.Fields;
using PriteTra.Common.Extensions;

using AKUZ.Common;
using PELVETEC.Common.MessageObjects;
using AKUZ.Common.WebAPI;
using AKUZ.Entities;
using AKUZ.Client.WebAPIProxies;
using PriteTra.Common.Exceptions;
using PriteTra.Client;
using PriteTra.UI.ClientFramework.Common;
using VCLib.WinForms.Controls;
using System.Drawing.Imaging;
using System.IO;
using PriteTra.UI.EntityForms;
using PriteTra.UI.ClientFramework;
using AKUZ.Client.ClientFramework.Common;
using AKUZ.Client.Forms;
using PriteTra.UI.ClientFramework.PluginInterfaces;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class AppointmentSelectorForm : BaseForm
    {
        private void AddCalculatorItem(List<int> sindexs)
        {
            // The entry date, medical examination and resource speciality code of every entry on
            // the event are requested up front. The inspection branch further down reads exactly
            // these values from cloneEvent.EntryAmbulances.
            cloneEvent.FetchAttributes = new PathsCollection();
            cloneEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.siaEntryDate));
            cloneEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_AMBULANCE.sipMedicalExamination));
            cloneEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaCode));
            cloneEvent.Fetch(false);

            // One query serves all selected rows, so the database is hit once per activation
            // rather than once per item.
            Query q = new Query("AKUZ.AMBULANCE_CARD_RECORD");
            Criteria cr = new Criteria();
            // The posting date must fall within a 30-day window ending on actualDate's day, with
            // both ends inclusive. For example, actualDate 10.04 keeps records posted from 11.03
            // through 10.04.
            cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                new ConstOperand(actualDate.Date), CriterionOperator.LessOrEqual));
            cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                new ConstOperand(actualDate.Date.AddDays(-30)), CriterionOperator.GreaterOrEqual));
            // Only records whose ambulance event belongs to the same ambulance card as cloneEvent
            // are returned.
            cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(cloneEvent.AmbulanceCard, null)));
            // This Or group is added as a single criterion of cr, so a record passes when its
            // object type is either a diagnostics route or a diagnostics result.
            Criteria crt = new Criteria(ConditionType.Or);
            crt.Add(new Criterion(new Path(BaseObject.SSObjectType),
                new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DIAGNOSTICS").Index, null)));
            crt.Add(new Criterion(new Path(BaseObject.SSObjectType),
                new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.DIAGNOSTICS_RESULTS").Index, null)));
            cr.Add(crt);
            // StepAs casts each return path to the named subtype, so the fields specific to
            // results and routes come back with the query. The loop below reads research codes,
            // dates, descriptions and relationships without further fetching.
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaResultDescription));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRouteDate));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            q.Condition = cr;
            QueryResult qr = q.Run();

            foreach (int sindex in sindexs)
            {
                // GetItem may return several list items for one price-list index, and each one is
                // annotated and then appended.
                foreach (ListViewItem item in GetItem(sindex, true, true))
                {
                    ROUTE_TO_DIAGNOSTICS rtd = ((Element)item.Tag).CreatedBaseObject as ROUTE_TO_DIAGNOSTICS;
                    if (rtd != null)
                    {
                        // Two candidates are chosen per route. lastResult is the newest matching
                        // result by posting date, and activeRode is the earliest matching route by
                        // route date.
                        DIAGNOSTICS_RESULTS lastResult = null;
                        ROUTE_TO_DIAGNOSTICS activeRode = null;
                        foreach (AMBULANCE_CARD_RECORD entity in qr)
                        {
                            DIAGNOSTICS_RESULTS diagResult = entity as DIAGNOSTICS_RESULTS;
                            if (diagResult != null)
                            {
                                // Research codes are compared as strings. A candidate replaces
                                // lastResult only when it is the first match, or when the held
                                // result has a posting date older than the candidate's.
                                if (rtd.Research.Code.Value.Equals(diagResult.Research.Code.Value.ToString()) && (lastResult == null || (lastResult != null && !lastResult.PostingDate.IsNull && lastResult.PostingDate.Value < diagResult.PostingDate.Value)))
                                {
                                    lastResult = diagResult;
                                }
                            }
                            else
                            {
                                ROUTE_TO_DIAGNOSTICS rtdResult = entity as ROUTE_TO_DIAGNOSTICS;
                                // A route counts as pending only when it meets three conditions:
                                // it has no CANCEL_DIAGNOSTICS relation of relationship type _3,
                                // it has the same research code, and it is already saved (not
                                // IsNew).
                                if (rtdResult != null && rtdResult.GetRelationMedicalRecord<CANCEL_DIAGNOSTICS>(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3) == null && rtd.Research.Code.Value.Equals(rtdResult.Research.Code.Value.ToString()) && !rtdResult.IsNew)
                                {
                                    // The earlier RouteDate wins, so among several pending routes
                                    // the oldest one is reported.
                                    if (activeRode == null || (activeRode != null && activeRode.RouteDate.Value > rtdResult.RouteDate.Value))
                                    {
                                        activeRode = rtdResult;
                                    }
                                }
                            }
                        }

                        string toolTips = string.Empty;

                        // The result line shows the posting date as dd.MM.yyyy, followed by the
                        // description. If the description is missing, "---" is shown in its place.
                        if (lastResult != null)
                        {
                            toolTips += "- Последний результат от " + lastResult.PostingDate.Value.ToString("dd.MM.yyyy") + ": " + Environment.NewLine;
                            toolTips += (lastResult.ResultDescription?.Value ?? "---") + " " + Environment.NewLine;
                        }
                        if (activeRode != null)
                        {
                            // The pending route is mentioned only when there is no result, or when
                            // the route date is on or after the last result's date. For example,
                            // with a result on 10.03, a route dated 12.03 adds the line, but a
                            // route dated 05.03 does not.
                            if (lastResult == null || (lastResult != null && activeRode.RouteDate.Value >= lastResult.PostingDate.Value))
                            {
                                toolTips += "- Существует направление на диагностику от " + activeRode.RouteDate.Value.ToString("dd.MM.yyyy") + " (ожидает выполнения)" + Environment.NewLine;
                            }
                        }
                        // The first subitem's Tag carries the tooltip text, and it is set to null
                        // when no line was produced.
                        item.SubItems[0].Tag = toolTips.Equals(string.Empty) ? null : toolTips;
                    }
                    else
                    {
                        ROUTE_TO_DOCTOR_INSPECTION rtdi = ((Element)item.Tag).CreatedBaseObject as ROUTE_TO_DOCTOR_INSPECTION;
                        if (rtdi != null)
                        {
                            // This picks the earliest entry dated on or after actualDate among
                            // unexamined entries of the route's speciality. For example, with
                            // actualDate 10 and entries 5, 15, 12, the entry 5 is taken first. It
                            // is replaced by 15 because 5 is in the past, and then by 12 because
                            // 12 is earlier than 15 and not past.
                            ENTRY_AMBULANCE activeEntry = null;
                            foreach (ENTRY_AMBULANCE ea in cloneEvent.EntryAmbulances)
                            {
                                if (rtdi.Speciality.Code.Value.Equals(ea.Resource.Speciality.Code.Value.ToString()) && ea.MedicalExamination == null)
                                {
                                    if (activeEntry == null || (activeEntry != null && !activeEntry.EntryDate.IsNull && (activeEntry.EntryDate.Value > ea.EntryDate.Value || activeEntry.EntryDate.Value < actualDate) && ea.EntryDate.Value >= actualDate))
                                    {
                                        activeEntry = ea;
                                    }
                                }
                            }
                            // The first match is taken unconditionally and may lie in the past, so
                            // the date is checked again before writing the note. With only past
                            // entries, the Tag is left unchanged.
                            if (activeEntry != null && activeEntry.EntryDate.Value >= actualDate)
                            {
                                item.SubItems[0].Tag = "- Пациент записан на прием к этому специалисту на " + activeEntry.EntryDate.Value.ToString("dd.MM.yyyy") + " " + Environment.NewLine;
                            }
                        }
                    }
                    // Items are added whatever their record type, including items that received no
                    // annotation.
                    CalculatorView.Items.Add(item);
                }
            }
        }

        private void AddReadyRoute(List<MEDICAL_RECORD> list)
        {
            // lvi is reset on every pass so that a record of another type does not add the
            // previous item a second time.
            ListViewItem lvi = null;
            foreach (MEDICAL_RECORD record in list)
            {
                lvi = null;
                ROUTE_TO_DIAGNOSTICS routeToDiagnostics = record as ROUTE_TO_DIAGNOSTICS;
                if (routeToDiagnostics != null)
                {
                    lvi = new ListViewItem(routeToDiagnostics.Research.Code.Value);
                    lvi.SubItems.Add(routeToDiagnostics.Research.Name.Value);
                    // The third column shows whether the research is a common or a local service.
                    lvi.SubItems.Add(routeToDiagnostics.Research.IsCommonService.Value ? "Общая" : "Локальная");
                    // The three flag columns show the form's current needExtraInformation,
                    // mergedRoute and deleteItem values. Each tooltip is attached only when its
                    // flag is true.
                    lvi.SubItems.Add(needExtraInformation.ToString()).Tag = needExtraInformation ? paramToolTip : null;
                    lvi.SubItems.Add(mergedRoute.ToString()).Tag = mergedRoute ? mergeToolTip : null;
                    lvi.SubItems.Add(deleteItem.ToString()).Tag = deleteItem ? deleteToolTip : null;
                    // Element links the list item to the existing record through
                    // CreatedBaseObject. The appointment counts as common only when the route has
                    // at least one incoming diagnostics route.
                    lvi.Tag = new Element { _Appointment = new Appointment
                        {
                            Name = routeToDiagnostics.Research.Name.Value,
                            Code = routeToDiagnostics.Research.Code.Value, 
                            PrimaryKey = routeToDiagnostics.Research.PrimaryKey, 
                            EntityID = Convert.ToInt16(routeToDiagnostics.Research.Description.Index),
                            CommonAppointment = routeToDiagnostics.IncomingRouteToDiagnosticss.Count > 0
                        }, CreatedBaseObject = record };
                }
                else
                {
                    ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspection = record as ROUTE_TO_DOCTOR_INSPECTION;
                    if (routeToDoctorInspection != null)
                    {
                        // Inspection routes are keyed by speciality rather than research. Their
                        // category column reads "Все", and their appointment is always marked
                        // common.
                        lvi = new ListViewItem(routeToDoctorInspection.Speciality.Code.Value);
                        lvi.SubItems.Add(routeToDoctorInspection.Speciality.Name.Value);
                        lvi.SubItems.Add("Все");
                        lvi.SubItems.Add(needExtraInformation.ToString()).Tag = needExtraInformation ? paramToolTip : null;
                        lvi.SubItems.Add(mergedRoute.ToString()).Tag = mergedRoute ? mergeToolTip : null;
                        lvi.SubItems.Add(deleteItem.ToString()).Tag = deleteItem ? deleteToolTip : null;
                        lvi.Tag = new Element
                        {
                            _Appointment = new Appointment { Category = "Все", Name = routeToDoctorInspection.Speciality.Name.Value, Code = routeToDoctorInspection.Speciality.Code.Value, PrimaryKey = routeToDoctorInspection.Speciality.PrimaryKey, EntityID = Convert.ToInt16(routeToDoctorInspection.Speciality.Description.Index), CommonAppointment = true },
                            CreatedBaseObject = record
                        };
                    }
                }
                if (lvi != null)
                {
                    CalculatorView.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Returns true when an item with the same Code and Name is already in the calculator. It
        /// also returns true when a route item's DiagnosticResearchs contain such a research. When
        /// the duplicate checkbox is cleared, it always returns false and no search is done.
        /// </summary>
        private bool CheckExistItem(Appointment appointment)
        {
            if (DuplicateRemovecheckBox.Checked)
            {
                foreach (ListViewItem lvi in CalculatorView.Items)
                {
                    Element element = lvi.Tag as Element;
                    if (element != null)
                    {
                        if (element._Appointment.Code == appointment.Code && element._Appointment.Name == appointment.Name)
                        {
                            return true;
                        }
                        // Route records can hold several researches, so each nested research is
                        // compared in addition to the item's own appointment.
                        ROUTE_RECORD route = element.CreatedBaseObject as ROUTE_RECORD;
                        if (route != null && route.DiagnosticResearchs.Count > 0)
                        {
                            foreach (DIAGNOSTIC_RESEARCHS createdRoute in route.DiagnosticResearchs)
                            {
                                if (createdRoute.Research.Code.Value == appointment.Code && createdRoute.Research.Name.Value == appointment.Name)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// With needRemove, a leading "Консультации" node is removed first and then a following
        /// "Шаблоны" node. A lone leading "Шаблоны" node is also removed. Without needRemove, the
        /// stored consultationNode and shablonNode are inserted back at positions 0 and 1 when they
        /// are missing.
        /// </summary>
        private void RefreshTreeNode(bool needRemove)
        {
            if (needRemove)
            {
                if (comboBoxTree1.Nodes[0].Nodes[0].Text == "Консультации")
                {
                    comboBoxTree1.Nodes[0].Nodes.RemoveAt(0);
                    if (comboBoxTree1.Nodes[0].Nodes[0].Text == "Шаблоны")
                    {
                        comboBoxTree1.Nodes[0].Nodes.RemoveAt(0);
                    }
                }
                else if (comboBoxTree1.Nodes[0].Nodes[0].Text == "Шаблоны")
                {
                    comboBoxTree1.Nodes[0].Nodes.RemoveAt(0);
                }
            }
            else
            {
                // The consultation node is restored before the template node, so the template
                // check finds it at index 1 behind the consultation node.
                if (comboBoxTree1.Nodes[0].Nodes[0].Text != "Консультации")
                {
                    comboBoxTree1.Nodes[0].Nodes.Insert(0, consultationNode);
                }
                if (comboBoxTree1.Nodes[0].Nodes[1].Text != "Шаблоны")
                {
                    comboBoxTree1.Nodes[0].Nodes.Insert(1, shablonNode);
                }
            }
        }

        private void NewPricelistView_ItemActivate(object sender, EventArgs e)
        {
            if (NewPricelistView.SelectedIndices.Count > 0)
            {
                List<int> items = new List<int>();

                // SelectedIndices is copied into a list so that AddCalculatorItem can build items
                // for every selected row in one call.
                foreach (int itemIndex in NewPricelistView.SelectedIndices)
                {
                    items.Add(itemIndex);
                }
                AddCalculatorItem(items);
            }
        }

        private void NewPricelistView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // The virtual list shows only the first item that GetItem returns for the index, using
            // flags different from those of AddCalculatorItem.
            e.Item = GetItem(e.ItemIndex, false, false)[0];
        }
    }
}
