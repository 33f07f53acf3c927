/*
 * Handles the appointment selector's route-template, merge/unmerge, category and exchange-point
 * actions, all working on the rows of CalculatorView, whose Tag holds an Element whose
 * CreatedBaseObject is the route record. Template creation turns those routes into a
 * ROUTE_TEMPLATES_SET and opens it for editing. Merging moves selected diagnostic routes into one
 * container route's DiagnosticResearchs and detaches them from cloneEvent and examinationClone.
 * Unmerging turns nested researches back into list rows. The exchange-point grid is built from
 * linksInfos into MainLinksInfos, and CompleteAndLisButton_Click reads the LinkInfo kept on each
 * grid row's Tag before choosing the next page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AKUZ.Common;
using PELVETEC.Common.MessageObjects;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Configuration;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.SDProcessing;
using GraphicObjects;
using VCLib.WinForms.Controls;


namespace AKUZ.Client
{
    public partial class AppointmentSelectorForm
    {
        #region Events

        #region TemplateEvents

        /// <summary>
        /// Collects the route record of every row, builds one template set with one division and
        /// one template per route, opens it in a form process and, when the process returns a set,
        /// wraps it in an Appointment and passes it to GenerateServicesList. Nothing is created
        /// when the list is empty.
        /// </summary>
        private void CreateTemplateStripButton_Click(object sender, EventArgs e)
        {
            if (CalculatorView.Items.Count > 0)
            {
                List<ROUTE_RECORD> LstRouteData = new List<ROUTE_RECORD>();
                foreach (ListViewItem item in CalculatorView.Items)
                {
                    Element element = item.Tag as Element;
                    ROUTE_RECORD RouteData = element.CreatedBaseObject as ROUTE_RECORD;
                    // Only diagnostic routes are checked here; doctor-inspection routes go
                    // straight into the list.
                    if (RouteData is ROUTE_TO_DIAGNOSTICS)
                    {
                        ROUTE_TO_DIAGNOSTICS RTD = RouteData as ROUTE_TO_DIAGNOSTICS;
                        // A route that already has an exchange point passes; a route without one
                        // is blocked only when GetExtPoints offers points to choose from.
                        if (RTD.PointExchangeClinicaldocument == null)
                        {
                            List<POINT_EXCHANGE_CLINICALDOCUMENT> Ext_Points = GetExtPoints(RTD);
                            if (Ext_Points.Count > 0)
                            {
                                MessageBox.Show("У некоторых исследований необходимо указать ЛИС", "Информация");
                                // Returning here leaves nothing built, even for rows already
                                // checked, because the set is only created after the whole loop.
                                return;
                            }
                        }
                    }
                    LstRouteData.Add(RouteData);
                }

                if (LstRouteData.Count > 0)
                {
                    // The set takes the LPU from LocalConfiguration and the form's post and
                    // division fields, and gets exactly one division child.
                    ROUTE_TEMPLATES_SET RTSet = (ROUTE_TEMPLATES_SET)BaseObject.GetInstance("AKUZ.ROUTE_TEMPLATES_SET", true);
                    RTSet.LpuMain = LocalConfiguration.LpuMain;
                    RTSet.Post = post;
                    ROUTE_TEMPLATES_SET_DIVISION setDivision = (ROUTE_TEMPLATES_SET_DIVISION)RTSet.RouteTemplatesSetDivisions.AddNewChild();
                    setDivision.Division = division;
                    
                    // Name example: a diagnostic route with service code A and an inspection with
                    // speciality code B give "Набор:A," then "Набор:A,B,", trimmed to "Набор:A,B"
                    // at the Remove below.
                    StringBuilder TemplatesName = new StringBuilder();
                    TemplatesName.Append("Набор:");
                    foreach (var item in LstRouteData)
                    {
                        ROUTE_TEMPLATE RTemplate = (ROUTE_TEMPLATE)RTSet.RouteTemplates.AddNewChild();
                        ROUTE_TO_DIAGNOSTICS routeToDiagnostics = item as ROUTE_TO_DIAGNOSTICS;
                        // Any record that is not ROUTE_TO_DIAGNOSTICS goes to the else branch and
                        // is cast to ROUTE_TO_DOCTOR_INSPECTION, which throws InvalidCastException
                        // for any other ROUTE_RECORD subtype.
                        if (routeToDiagnostics!=null)
                        {
                            RTemplate.MedicalService = (MEDICAL_SERVICE)routeToDiagnostics.Research;
                            RTemplate.Name.Value = ((MEDICAL_SERVICE)routeToDiagnostics.Research).Name.Value;
                            RTemplate.TemplateContext.Value = routeToDiagnostics.TemplateContext.Value;
                            if (routeToDiagnostics.PointExchangeClinicaldocument!= null)
                            {
                                RTemplate.PointExchangeClinicaldocument = routeToDiagnostics.PointExchangeClinicaldocument;
                                // RequiresSending is set only when the route already carries a
                                // chosen exchange point.
                                RTemplate.RequiresSending.Value = true;
                            }
                            // Researches nested in a merged route become ROUTE_TEMPLATE_INCLUDE
                            // children; their template context is copied only when it is not
                            // empty.
                            foreach (var rr in routeToDiagnostics.DiagnosticResearchs)
                            {
                                ROUTE_TEMPLATE_INCLUDE RTInclude = (ROUTE_TEMPLATE_INCLUDE)RTemplate.RouteTemplateIncludes.AddNewChild();
                                RTInclude.MedicalService = (MEDICAL_SERVICE)rr.Research;
                                if (!rr.TemplateContext.IsEmpty)
                                {
                                    RTInclude.TemplateContext.Value = rr.TemplateContext.Value;
                                }
                            }
                            TemplatesName.Append(((MEDICAL_SERVICE)routeToDiagnostics.Research).Code.Value);
                            TemplatesName.Append(",");
                            if (!RTemplate.TemplateContext.IsEmpty)
                            {
                                RTemplate.TemplateContext.Value = routeToDiagnostics.TemplateContext.Value;
                            }
                        }
                        else
                        {
                            ROUTE_TO_DOCTOR_INSPECTION doctorInspection = (ROUTE_TO_DOCTOR_INSPECTION)item;
                            RTemplate.Speciality = doctorInspection.Speciality;
                            RTemplate.Name.Value = doctorInspection.Speciality.Name.Value;
                            TemplatesName.Append(doctorInspection.Speciality.Code.Value);
                            TemplatesName.Append(",");
                        }
                    }
                    // Every route appends a trailing comma and the list is non-empty here, so this
                    // always removes exactly one comma.
                    TemplatesName.Remove(TemplatesName.Length - 1, 1);
                    RTSet.Name.Value = TemplatesName.ToString();
                    // The set is opened for editing in a form process; the process output is
                    // looked up by the process itself, and a null or non-set result ends the
                    // handler with no Appointment built.
                    var RTProcess = OpenFormProcess.Create(RTSet, true);

                    ProcessOutput RTOutput = RTProcess.Run();

                    if (RTOutput[RTProcess] != null)
                    {
                        RTSet = RTOutput[RTProcess] as ROUTE_TEMPLATES_SET;
                        if (RTSet != null)
                        {
                            // The Appointment mirrors the returned set: same primary key, empty
                            // code, the set's name, and EntityID from Description.Index through
                            // Convert.ToInt16, which throws OverflowException outside the Int16
                            // range.
                            Appointment newTemplate = new Appointment();
                            newTemplate.PrimaryKey = RTSet.PrimaryKey;
                            newTemplate.Code = string.Empty;
                            newTemplate.Name = RTSet.Name.Value;
                            newTemplate.Category = "Все";
                            newTemplate.EntityID = Convert.ToInt16(RTSet.Description.Index);
                            newTemplate.CommonAppointment = false;
                            newTemplate.TreeType = ("I'm genius");
                            newTemplate.DivisionCodes = new List<string>();
                            // Division codes are read from the returned set, so divisions changed
                            // in the editing form are the ones listed.
                            foreach (var item in RTSet.RouteTemplatesSetDivisions)
                            {
                                ROUTE_TEMPLATES_SET_DIVISION templateDivision = (ROUTE_TEMPLATES_SET_DIVISION)item;
                                newTemplate.DivisionCodes.Add(templateDivision.Division.Code.Value);
                            }
                            if (RTSet.Post != null)
                            {
                                // Post is read through a RESOURCE cast to take its ResourceID as
                                // PersonalId.
                                newTemplate.PersonalId=((RESOURCE) RTSet.Post).ResourceID.Value;
                            }

                            if (RTSet != null)
                            {
                                MessageBox.Show("Шаблон создан");
                                Process GCAP = new Process("GetCachedAppointments", LocalConfiguration.LpuMain.Code.Value);
                                GenerateServicesList(null, newTemplate, false);

                                // After the new template has been handed to GenerateServicesList,
                                // the category tree is moved to the node named "Шаблоны".
                                comboBoxTree1.SelectNodeByName("Шаблоны");
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets the enabled state of the merge and unmerge items: both off under auto-merge or
        /// UseStandart, or when nothing is selected; with one row, only unmerge, and only if that
        /// route has nested researches; with several rows, only merge.
        /// </summary>
        private void RightMenuStrip_Opened(object sender, EventArgs e)
        {
            if (DoctorClientModule.AutoMergeResearchs||UseStandart)
            {
                UnMergeContextMenuItem.Enabled = false;
                MergeContextMenuItem.Enabled = false;
                return;
            }
            UnMergeContextMenuItem.Enabled = true;
            MergeContextMenuItem.Enabled = true;
            if (CalculatorView.SelectedItems.Count == 0)
            {
                MergeContextMenuItem.Enabled = false;
                UnMergeContextMenuItem.Enabled = false;
                return;
            }
            if (CalculatorView.SelectedItems.Count == 1)
            {
                MergeContextMenuItem.Enabled = false;
                UnMergeContextMenuItem.Enabled = true;
                Element el = CalculatorView.SelectedItems[0].Tag as Element;
                // The Tag is read as an Element holding a ROUTE_RECORD, the same shape every
                // handler here relies on.
                if ((el.CreatedBaseObject as ROUTE_RECORD).DiagnosticResearchs.Count == 0)
                {
                    UnMergeContextMenuItem.Enabled = false;
                    return;
                }
            }
            else
            {
                MergeContextMenuItem.Enabled = true;
                UnMergeContextMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Merges the selected rows in two stages: with more than one selection, the exchange
        /// points and samples of every route are checked against the first selected route; then the
        /// rows are split into a container and rows to insert, and the inserted routes are moved
        /// into the container.
        /// </summary>
        private void MergeRoutesMenuItem_Click(object sender, EventArgs e)
        {
            if (UseStandart)
            {
                return;
            }
            #region Проверка возможности объединения услуг
            //Все выбранные элементы должны иметь одинаково заполненные образцы и точки обмена
            if (CalculatorView.SelectedItems.Count > 1)
            {
                // IsRight collects any mismatch; HasLis and HasSamples record whether the first
                // route has points or samples, so every other route must match that.
                bool IsRight = true;
                bool HasLis = false;
                bool HasSamples = false;
                // Both dictionaries are used as sets of IDs with null values; Add throws
                // ArgumentException if the same ID appears twice.
                System.Collections.Generic.Dictionary<Guid, string> controlPointsDict = new System.Collections.Generic.Dictionary<Guid, string>();
                System.Collections.Generic.Dictionary<Guid, string> controlSamplesDict = new System.Collections.Generic.Dictionary<Guid, string>();
                var element = CalculatorView.SelectedItems[0].Tag as Element;
                ROUTE_TO_DIAGNOSTICS selectedRoutes = element.CreatedBaseObject as ROUTE_TO_DIAGNOSTICS;

                if (selectedRoutes == null)
                {
                    MessageBox.Show(@"Объединение ""Направления на исследование"" и ""Направления на консультацию"" невозможно!", @"Объединение",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                List<POINT_EXCHANGE_CLINICALDOCUMENT> Ext_Points = GetExtPoints(selectedRoutes);
                foreach (POINT_EXCHANGE_CLINICALDOCUMENT point in Ext_Points)
                {
                    HasLis = true;
                    controlPointsDict.Add(point.PointExchangeClinicaldocumentID.Value, null);
                }

                foreach (RESEARCH_SAMPLES samples in selectedRoutes.Research.ResearchSampless)
                {
                    HasSamples = true;
                    controlSamplesDict.Add(samples.SampleDiagnostics.SampleDiagnosticsID.Value, null);
                }
                // Item 0 is the reference, so the loop compares items 1 to Count-1 against it.
                for (int i = 1; i < CalculatorView.SelectedItems.Count; i++)
                {

                    ROUTE_TO_DIAGNOSTICS routes = (CalculatorView.SelectedItems[i].Tag as Element).CreatedBaseObject as ROUTE_TO_DIAGNOSTICS;

                    if (routes == null)
                    {
                        MessageBox.Show(@"Объединение ""Направления на исследование"" и ""Направления на консультацию"" невозможно!", @"Объединение",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    bool HasLisRoute = false;
                    System.Collections.Generic.Dictionary<Guid, string> Dict = new System.Collections.Generic.Dictionary<Guid, string>();
                    List<POINT_EXCHANGE_CLINICALDOCUMENT> RouteExt_Points = GetExtPoints(routes);
                    foreach (POINT_EXCHANGE_CLINICALDOCUMENT point in RouteExt_Points)
                    {
                        HasLisRoute = true;
                        Dict.Add(point.PointExchangeClinicaldocumentID.Value, null);
                    }

                    // One route with points and the other without is a mismatch, even before the
                    // IDs are intersected.
                    if (HasLis != HasLisRoute)
                        IsRight = false;

                    // When neither the remaining reference set nor this route has points, the
                    // block is skipped and the sample comparison inside it does not run for this
                    // route.
                    if (controlPointsDict.Count != 0 || Dict.Count != 0)
                    {
                        // Narrows controlPointsDict in place to the IDs this route also has.
                        // Example: {P1,P2} against {P2,P3} leaves {P2}; a later route with {P3}
                        // empties it. Keys are collected first because removing from a Dictionary
                        // while enumerating it throws InvalidOperationException.
                        List<Guid> removeKeys = new List<Guid>();
                        foreach (var KV in controlPointsDict)
                            if (!Dict.ContainsKey(KV.Key))
                                removeKeys.Add(KV.Key);
                        foreach (var Key in removeKeys)
                            controlPointsDict.Remove(Key);
                        // An empty intersection means the selection has no exchange point in
                        // common.
                        if (controlPointsDict.Count == 0)
                            IsRight = false;
                        if (!IsRight)
                        {
                            MessageBox.Show("Для выделенных услуг нет общей точки обмена", @"Объединение услуг",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (IsRight)
                        {
                            
                            // Samples are checked the same way: presence must match the first
                            // route, and the sample IDs are intersected across routes.
                            bool HasRouteHasSamples = false;
                            Dictionary<Guid, string> routesControlSamplesDict = new Dictionary<Guid, string>();
                            foreach (RESEARCH_SAMPLES samples in routes.Research.ResearchSampless)
                            {
                                HasRouteHasSamples = true;
                                routesControlSamplesDict.Add(samples.SampleDiagnostics.SampleDiagnosticsID.Value, null);
                            }
                            if(HasSamples!=HasRouteHasSamples)
                                IsRight = false;

                            if (controlSamplesDict.Count != 0 || routesControlSamplesDict.Count != 0)
                            {
                                List<Guid> removeSamples = new List<Guid>();
                                foreach (var KV in controlSamplesDict)
                                    if (!routesControlSamplesDict.ContainsKey(KV.Key))
                                        removeSamples.Add(KV.Key);
                                foreach (var Key in removeSamples)
                                    controlSamplesDict.Remove(Key);

                                if (controlSamplesDict.Count == 0)
                                    IsRight = false;
                                if (!IsRight)
                                {
                                    MessageBox.Show("Для выделенных услуг нет общих образцов", @"Объединение услуг",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }   
                            }
                        }
                    }
                }
            }
            #endregion
           
            // Redraw is suspended from here on; every return after this point calls EndUpdate
            // first so the view is not left frozen.
            CalculatorView.BeginUpdate();
            
            List<ListViewItem> intoItems = new List<ListViewItem>();
            ListViewItem firstItem = null;

            #region Поиск котнейнера для объединения и элементов - вкладышей

            // SelectionIndi sorts the rows: true marks the container (a later true row replaces an
            // earlier one), false marks a row to insert, which must be a diagnostic route, and
            // null rows are ignored.
            foreach (ListViewItem item in CalculatorView.SelectedItems)
            {
                Element element = item.Tag as Element;

                ROUTE_TO_DIAGNOSTICS currenRoute = element.CreatedBaseObject as ROUTE_TO_DIAGNOSTICS;
                // A route that already has nested researches ends the merge, so routes are nested
                // only one level deep.
                if (currenRoute != null && currenRoute.DiagnosticResearchs.Count > 0)
                {
                    MessageBox.Show(@"Объединять вложенные исследования запрещено", @"Объединение прервано");
                    CalculatorView.EndUpdate();
                    return;
                }
                if (element.SelectionIndi.HasValue)
                {
                    if (element.SelectionIndi == true)
                    {
                        firstItem = item;
                    }
                    else if (element.CreatedBaseObject is ROUTE_TO_DIAGNOSTICS)
                    {
                        intoItems.Add(item);
                    }
                    else
                    {
                        MessageBox.Show(@"Вкладывать можно только направления на исследования", @"Объединение прервано");
                        CalculatorView.EndUpdate();
                        return;
                    }
                }
            }

            #endregion
            // Если нашли контейнер, то заполняем его коллекцию диагностических исследований
            if (firstItem != null)
            {
                // Each inserted route becomes one DIAGNOSTIC_RESEARCHS child of the container,
                // carrying its Research and its template context when that is not empty.
                Element firstElement = (Element)firstItem.Tag;
                ROUTE_RECORD rr = firstElement.CreatedBaseObject as ROUTE_RECORD;
                if (rr != null)
                {
                    foreach (var listViewItem in intoItems)
                    {
                        ROUTE_TO_DIAGNOSTICS currenRoutes = ((Element)listViewItem.Tag).CreatedBaseObject as ROUTE_TO_DIAGNOSTICS;
                        DIAGNOSTIC_RESEARCHS dRes = (DIAGNOSTIC_RESEARCHS)rr.DiagnosticResearchs.AddNewChild();
                        dRes.Research = currenRoutes.Research;
                        if (!currenRoutes.TemplateContext.IsEmpty)
                        {
                            dRes.TemplateContext.Value = currenRoutes.TemplateContext.Value;
                        }
                    }
                }
                firstElement.CreatedBaseObject = rr;
                firstItem.Tag = firstElement;
                // The last sub-item holds the merge flag as the text "True" with mergeToolTip as
                // its Tag; unmerge sets the text back to "False".
                firstItem.SubItems[firstItem.SubItems.Count-1].Text = "True";
                firstItem.SubItems[firstItem.SubItems.Count - 1].Tag = mergeToolTip;
                // Each inserted route is detached from the event: its relationships are cleared,
                // it is removed from the event's, card's and emergency registration's record lists
                // and from RouteToDiagnosticss, and examination relationships linking to it are
                // removed.
                var relationshipsToRemove = new List<MEDICAL_RECORD_RELATIONSHIP>();
                foreach (var listViewItem in intoItems)
                {
                    ROUTE_RECORD intoRouteRecord = ((Element)listViewItem.Tag).CreatedBaseObject as ROUTE_RECORD;
                    intoRouteRecord.Relationships.RemoveAll();
                    cloneEvent.AmbulanceRecords.Remove(intoRouteRecord);
                    cloneEvent.AmbulanceCard.AmbulanceRecords.Remove(intoRouteRecord);
                    if (cloneEvent is EMERGENCY_EVENT && ((EMERGENCY_EVENT)cloneEvent).MedicalcardRegistration != null)
                    {
                        ((EMERGENCY_EVENT)cloneEvent).MedicalcardRegistration.AmbulanceRecords.Remove(intoRouteRecord);
                    }
                    if (intoRouteRecord is ROUTE_TO_DIAGNOSTICS)
                    {
                        cloneEvent.RouteToDiagnosticss.Remove(intoRouteRecord);
                    }
                    if (examinationClone != null)
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP relationship in examinationClone.Relationships)
                        {
                            // BaseObject.Equals compares each relationship's link with the
                            // inserted route to find the ones to drop.
                            if (BaseObject.Equals(relationship.MedicalRecordLink, intoRouteRecord))
                            {
                                relationshipsToRemove.Add(relationship);
                            }
                        }
                        foreach (MEDICAL_RECORD_RELATIONSHIP relationship in relationshipsToRemove)
                        {
                            examinationClone.Relationships.Remove(relationship);
                        }
                    }
                    // The cleared Tag stops the removed row from still referring to the route.
                    listViewItem.Tag = null;
                    intoRouteRecord = null;
                }
                {
                    // The view is rebuilt from the rows that were not inserted, keeping their
                    // order, because Clear followed by Add drops exactly the inserted rows.
                    var glist = new List<ListViewItem>();
                    foreach (ListViewItem item in CalculatorView.Items)
                    {
                        if (!intoItems.Contains(item))
                        {
                            glist.Add(item);
                        }
                    }
                    CalculatorView.Items.Clear();
                    foreach (var listViewItem in glist)
                    {
                        CalculatorView.Items.Add(listViewItem);
                    }
                }
            }
            CalculatorView.EndUpdate();
        }

        /// <summary>
        ///  Реализует команду разъединения услуги
        /// </summary>
        private void UnMergeRoutesMenuItem_Click(object sender, EventArgs e)
        {
            // Splits the selected container route: one Appointment is made per nested research,
            // the nested collection is emptied, and GetItem builds the rows that are appended to
            // the view.
            if (UseStandart) return;

            if (CalculatorView.Items.Count == 0)
            {
                MessageBox.Show(@"Не выбрано назначение для разъединения", @"Разъединение прервано");
                return;
            }
            if (CalculatorView.SelectedItems.Count > 1)
            {
                MessageBox.Show(@"Выбрано более одного назначения для разъединения", @"Разъединение прервано");
                return;
            }

            CalculatorView.BeginUpdate();

            // разъединять можно только одно назначение за раз

            Element element = CalculatorView.SelectedItems[0].Tag as Element;
            ROUTE_RECORD currenRouteRecord = element.CreatedBaseObject as ROUTE_RECORD;

            // This return calls EndUpdate first, which BeginUpdate above expects.
            if (currenRouteRecord.DiagnosticResearchs.Count == 0)
            {
                MessageBox.Show(@"Выбранное назначение не имеет вложенных услуг", @"Разъединение прервано");
                CalculatorView.EndUpdate();
                return;
            }
            // создание списка разъединеннвх услуг
            List<Appointment> LstDiagnostics = new List<Appointment>();

            // The Appointment list is filled before RemoveAll, because RemoveAll empties the
            // collection being read here.
            foreach (DIAGNOSTIC_RESEARCHS item in currenRouteRecord.DiagnosticResearchs)
            {
                Appointment curretnItem = new Appointment();

                curretnItem.PrimaryKey = item.Research.PrimaryKey;
                curretnItem.Code = ((MEDICAL_SERVICE)item.Research).Code.Value;
                curretnItem.Name = ((MEDICAL_SERVICE)item.Research).Name.Value;
                // EntityID comes from the research's Description.Index through Convert.ToInt16,
                // and CommonAppointment is taken from the container's own appointment.
                curretnItem.EntityID = Convert.ToInt16(item.Research.Description.Index);
                curretnItem.CommonAppointment = element._Appointment.CommonAppointment;

                LstDiagnostics.Add(curretnItem);
            }

            // удаление вложенных услуг из назначения
            currenRouteRecord.DiagnosticResearchs.RemoveAll();

            foreach (Appointment item in LstDiagnostics)
            {

                // GetItem may return no rows for an appointment; then nothing is added for it.
                // Example: a container with two nested researches usually gives two new rows at
                // the end of the list.
                List<ListViewItem> selectedItem = GetItem(item, true, true);

                if (selectedItem.Count > 0)
                {
                    CalculatorView.Items.AddRange(selectedItem.ToArray());
                }
            }

            // The emptied container route is written back to the selected row and its merge flag
            // is set to "False".
            element.CreatedBaseObject = currenRouteRecord;
            CalculatorView.SelectedItems[0].Tag = element;
            CalculatorView.SelectedItems[0].SubItems[CalculatorView.SelectedItems[0].SubItems.Count-1].Text = "False";
            CalculatorView.EndUpdate();
        }
        #endregion

        /// <summary>
        /// While firstRefresh is set, category changes are ignored; afterwards the search text is
        /// cleared and the price list is rebuilt with NewRefreshPriceListView(null).
        /// </summary>
        private void comboBoxTree1_Value_Changed(object sender, EventArgs e)
        {
            if (!firstRefresh)
            {
                SearchtextBox.Text = string.Empty;
                NewRefreshPriceListView(null);
            }
        }
        /// <summary>
        /// Saves the selected category as the default; the hospital module, checked first, also
        /// stores three checkbox states, the polyclinic module only ShowParentCategory, and then
        /// the selected ARM's settings are saved if there is one.
        /// </summary>
        private void DefineSetbutton_Click(object sender, EventArgs e)
        {
            if (comboBoxTree1.SelectedNode != null)
            {
                DefineCategory = comboBoxTree1.SelectedNode.Text;
                if (HospitalARMSClientModule.IsLoaded())
                {
                    HospitalARMSClientModule.DefaultAppointmentSelectorForm = DefineCategory;
                    HospitalARMSClientModule.DefaultMO = checkBox1.Checked;
                    HospitalARMSClientModule.DefaultDuplicateRemove = DuplicateRemovecheckBox.Checked;
                    HospitalARMSClientModule.ShowParentCategory = ViewCategoryCheckBox.Checked;
                    ARMMainForm currentArm = ArmExtension.GetSelectedArm();
                    if (currentArm != null)
                    {
                        currentArm.SaveArmSettings();
                    }
                }
                else if(PolyclinicARMsClientModule.IsLoaded())
                {
                    PolyclinicARMsClientModule.ShowParentCategory = ViewCategoryCheckBox.Checked;
                    ARMMainForm currentArm = ArmExtension.GetSelectedArm();
                    if (currentArm != null)
                    {
                        currentArm.SaveArmSettings();
                    }
                }
            }
        }
        /// <summary>
        /// Switches the category tree for the selected mode; nothing happens during the first
        /// refresh or when the sender was just unchecked.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (firstRefresh)
            {
                return;
            }
            var radioButton = sender as RadioButton;
            if (radioButton != null && radioButton.Checked)
            {
                // radioButton1 selects "Консультации"; radioButton2 selects "Шаблоны" and locks
                // the tree; radioButton3 reloads the tree with true, enables it only when
                // examinationClone exists, and selects the saved default.
                if (radioButton1.Checked)
                {
                    RefreshTreeNode(false);
                    comboBoxTree1.m_blnSowToggleTreeView = true;
                    comboBoxTree1.SelectNodeByName("Консультации");
                }
                else if (radioButton2.Checked)
                {
                    RefreshTreeNode(false);
                    comboBoxTree1.m_blnSowToggleTreeView = true;
                    comboBoxTree1.SelectNodeByName("Шаблоны");
                    comboBoxTree1.Enabled = false;
                }
                else if (radioButton3.Checked)
                {
                    RefreshTreeNode(true);
                    comboBoxTree1.Enabled = examinationClone != null;
                    // The saved category is used only when it is set and is neither of the two
                    // fixed nodes; if it is not found, "Не выбрано" is selected instead.
                    if (!string.IsNullOrEmpty(DefineCategory) & DefineCategory != "Консультации" & DefineCategory != "Шаблоны")
                    {
                        if (!comboBoxTree1.SelectNodeByName(DefineCategory))
                        {
                            var res = comboBoxTree1.SelectNodeByName("Не выбрано");
                        }
                    }
                    else
                    {
                        comboBoxTree1.SelectNodeByName("Не выбрано");
                    }
                    comboBoxTree1.m_blnSowToggleTreeView = true;
                }
            }
        }



        #region ExchangePoints
        /// <summary>
        /// формирует таблицу назначений, для которых необходим выбор точки обмена
        /// </summary>
        private void CreateExchangedPointForm()
        {
            ExchangePointsGrid.Rows.Clear();
            MainLinksInfos = new Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo>();
            // добавление строк с услугами, для которых выбор ЛИС - обязателен
            foreach (KeyValuePair<Guid, ExaminationTicketsChoiceForm.LinkInfo> item in linksInfos)
            {

                ROUTE_TO_DIAGNOSTICS curRT = item.Value.Route as ROUTE_TO_DIAGNOSTICS;
                if (curRT != null)
                {
                    // A diagnostic route is kept when GetExtPoints returns any points, or when the
                    // LPU's region setting is 11 and NeedToRestRlis returns true for it.
                    if (GetExtPoints(curRT).Count > 0 || (myLPU.LpuSettings.Region == 11 && NeedToRestRlis(curRT)))
                    {
                        MainLinksInfos.Add(item.Key, item.Value);
                    }
                }
            }

            foreach (KeyValuePair<Guid, ExaminationTicketsChoiceForm.LinkInfo> item in MainLinksInfos)
            {
                ExaminationTicketsChoiceForm.LinkInfo currentItem = item.Value;
                ROUTE_TO_DIAGNOSTICS currentRoute = currentItem.Route as ROUTE_TO_DIAGNOSTICS;
                DataGridViewRow currentRow = new DataGridViewRow();

                DataGridViewTextBoxCell Service = new DataGridViewTextBoxCell();
                Service.Value = ((MEDICAL_SERVICE)currentRoute.Research).Name.Value;
                currentRow.Cells.Add(Service);

                // The combo list starts with an empty entry so that no point is chosen at first;
                // the point objects themselves are kept on the service cell's Tag.
                DataGridViewComboBoxCell Point = new DataGridViewComboBoxCell();
                List<POINT_EXCHANGE_CLINICALDOCUMENT> currentItemPoints = GetExtPoints(currentRoute);
                if(currentItemPoints.Count>0)
                {
                    List<string> lt = new List<string>();
                    lt.Add("");
                    lt.AddRange(currentItemPoints.ConvertAll(x => x.Name.Value));
                    Service.Tag = currentItemPoints;
                    Point.DataSource = lt;
                    Point.MaxDropDownItems = 10;
                    Point.ValueType = typeof(string);
                    // The drop-down is at least 80 pixels wide and grows to the widest point name
                    // measured in the grid font. Example: names of 60 and 140 pixels give 140.
                    int maxLenth = 80;
                    foreach (var point in currentItemPoints)
                    {
                       int curLenth = TextRenderer.MeasureText(point.Name.Value, ExchangePointsGrid.Font).Width;
                       if (maxLenth <= curLenth)
                       {
                           maxLenth = curLenth;
                       }
                    }
                    Point.DropDownWidth = maxLenth;
                    Point.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                    // With a single point the cell is drawn without the combo box look.
                    if (currentItemPoints.Count == 1)
                    {
                        Point.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    }
                    // If the route's current point is among the choices, the empty entry is
                    // removed and the cell shows that point's name; region 1 also hides the combo
                    // look then.
                    if (currentRoute.PointExchangeClinicaldocument != null)
                    {
                        bool choicePoint = false;
                        foreach (var exchangePoint in currentItemPoints)
                        {
                            if (BaseObject.Equals(currentRoute.PointExchangeClinicaldocument, exchangePoint))
                            {
                                choicePoint = true;
                                break;
                            }
                        }
                        if (choicePoint)
                        {
                            ((List<string>)Point.DataSource).RemoveAt(0);
                            if (myLPU.LpuSettings.Region == 1)
                            {
                                Point.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                            }
                            Point.Value = currentRoute.PointExchangeClinicaldocument.Name.Value;
                        }
                    }
                    
                }
                else
                {
                    Point.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                }
                currentRow.Cells.Add(Point);

                DataGridViewCheckBoxCell SendToLis = new DataGridViewCheckBoxCell();
                // The send flag starts off for region 3 and on otherwise, and ObligatorySendLIS
                // makes it read-only.
                if (LocalConfiguration.LpuSettings.Region == 3)
                {
                    SendToLis.Value = false;
                }
                else
                {
                    SendToLis.Value = true;
                }
                currentRow.Cells.Add(SendToLis);
                if(DoctorClientModule.ObligatorySendLIS)
                {
                    SendToLis.ReadOnly = true;
                }

                DataGridViewTextBoxCell ArchivePoint = new DataGridViewTextBoxCell();
                ArchivePoint.Value = "Не отправлено";
                currentRow.Cells.Add(ArchivePoint);
                
                currentRow.Tag = currentItem;
                ExchangePointsGrid.Rows.Add(currentRow);
            }

            #region Кнопка выделения SendToLis
            // Row index -1 is the header row, so the checkbox is placed over the header of column
            // 2, offset by 2 pixels; its start state follows the same region rule as the cells,
            // and it is disabled when sending is obligatory.
            System.Drawing.Point p = ExchangePointsGrid.GetCellDisplayRectangle(2, -1, true).Location;
            ExchangeheaderCheckBox = new CheckBox();
            if (LocalConfiguration.LpuSettings.Region == 3)
            {
                ExchangeheaderCheckBox.Checked = false;
            }
            else
            {
                ExchangeheaderCheckBox.Checked = true;
            }
            ExchangeheaderCheckBox.Size = new System.Drawing.Size(18, 18);
            ExchangeheaderCheckBox.BackColor = System.Drawing.Color.White;
            ExchangeheaderCheckBox.Enabled = !DoctorClientModule.ObligatorySendLIS;
            ExchangeheaderCheckBox.Click += ExchangeheaderCheckBox_Clicked;
            ExchangeheaderCheckBox.Location = new System.Drawing.Point(p.X + 2, p.Y + 2);
            ExchangePointsGrid.Controls.Add(ExchangeheaderCheckBox);
            #endregion
        }

        #region ExchangePointsEvents

        /// <summary>
        /// Runs SendRouteToDiagnostics and branches on its result: StayLIS keeps the page,
        /// CloseProcessForm closes the form, and Next checks the grid, creates the remote referrals
        /// and opens page 3 or page 2.
        /// </summary>
        private void CompleteAndLisButton_Click(object sender, EventArgs e)
        {
            ExitType exitType = SendRouteToDiagnostics();
            switch (exitType)
            {
                case ExitType.Next:
                    bool hasRouteWithoutLIS = false;

                    foreach (DataGridViewRow ExchangePointsRow in ExchangePointsGrid.Rows)
                    {
                        ExaminationTicketsChoiceForm.LinkInfo linkInfo = (ExaminationTicketsChoiceForm.LinkInfo)ExchangePointsRow.Tag;
                        // Each row's LinkInfo is pointed at the route held in cloneEvent.Apartment
                        // under the same key and written back to the Tag, so the check below reads
                        // that instance.
                        ROUTE_RECORD linkInfoRouteRecord = (ROUTE_RECORD)cloneEvent.Apartment[linkInfo.Route.PrimaryKeyField];
                        linkInfo.Route = linkInfoRouteRecord;
                        ExchangePointsRow.Tag = linkInfo;
                        // A row counts as missing a point when it is marked to send, is not yet
                        // sent, has points to choose from and has none chosen; the first such row
                        // stops the scan.
                        if (linkInfo.SendToLis & !linkInfo.SendStatus)
                        {
                            // The cast holds because the grid is built only from
                            // ROUTE_TO_DIAGNOSTICS routes.
                            if (GetExtPoints((ROUTE_TO_DIAGNOSTICS)linkInfoRouteRecord).Count > 0)
                            {
                                if (linkInfoRouteRecord.PointExchangeClinicaldocument == null)
                                {
                                    hasRouteWithoutLIS = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (hasRouteWithoutLIS)
                    {
                        if (MessageBox.Show("Не все услуги отправлены в ЛИС. Отправить?", "Пользовательские действия",
                                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Confirming runs the whole handler again; the return keeps this call
                            // from also creating referrals and changing the page a second time.
                            // Cancel falls through to the normal continuation.
                            CompleteAndLisButton_Click(null, null);
                            return;
                        }
                    }
                    break;
                case ExitType.StayLIS:
                    return;
                case ExitType.CloseProcessForm:
                    
                    CloseFormProcess.Run(this, true);
                    return;
            }
            // Reached only through ExitType.Next, including after the user declines to send the
            // remaining services.
            CreateRemoteRefferals();
            if (needOpenRemoteEntryPage)
            {
                vcPageControl1.ActivatePage(3);             
            }
            else
            {
                vcPageControl1.ActivatePage(2);
                CreateMultiEntrysForm();
            }
        }

        #endregion

        #endregion
    }
}
