/*
 * Handlers on the route-map form react to user actions on its examination and questionnaire data.
 * The referral link label first checks each route item of the examination event against the
 * existing type links. It then creates missing links from the examination type's bundle and
 * reports which route items still have none. Two check-box handlers keep each parent answer and
 * its dependent sub-answer consistent, and make the sub-control editable only while the parent is
 * checked. Two link labels attach a new questionnaire object of a given type, a third prints
 * whichever questionnaire is attached, and Dispose releases designer components.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using VCLib.Client.Application.Interface;
using VCLib.Common;
using VCLib.Common.Collections;

using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class RouteMapF131uForm : AKUZDataForm
    {
        /// <summary>
        /// Does anything only when AmbulanceEvent is an EXAMINATION_BASE. Each route item ends up
        /// already linked, newly linked, or unmatched, and only the newly linked list decides which
        /// message appears. For example, take items A, B and C. A matches an existing link by
        /// service, B matches a bundle entry by speciality, and C matches nothing. A goes to the
        /// linked list, B gets a new link and joins the added list, and the warning then lists only
        /// C.
        /// </summary>
        private void CreateRoute22StageLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EXAMINATION_BASE examinationEvent = RouteMapF131u.AmbulanceEvent as EXAMINATION_BASE;
            if (examinationEvent != null)
            {
                // Stays null until the first link is created, so null after the loop means this
                // click created nothing.
                List<EXAMINATION_ROUTE_NEXT> examinationRouteNextsTypeLinkAdd = null;
                List<EXAMINATION_ROUTE_NEXT> examinationRouteNextsLinked = new List<EXAMINATION_ROUTE_NEXT>();
                foreach (var important_examination in examinationEvent.ExaminationRouteNexts)
                {
                    var item = important_examination as EXAMINATION_ROUTE_NEXT;
                    // проверяем есть ли уже созданное по важному направлению мероприятие
                    bool isLink = false;
                    foreach (EXAMINATION_TYPE_LINK itemTypeLink in examinationEvent.ExaminationTypeLinks)
                    {
                        // A route item matches when its service equals the link's service, or its
                        // speciality equals the link's speciality. A null service or speciality
                        // skips that half of the test.
                        if (((item.MedicalService != null) && item.MedicalService.Equals(itemTypeLink.MedicalService)) ||
                            ((item.Speciality != null) && item.Speciality.Equals(itemTypeLink.Speciality)))
                        {
                            isLink = true;
                            examinationRouteNextsLinked.Add(item);
                            break;
                        }
                    }
                    if (!isLink)
                    {
                        // если такого мероприятия нет то ищем его на втором этапе приоритета и создаем из него мероприятие
                        foreach (var bmeItem in examinationEvent.ExaminationType.BundleMedicalExaminations)
                        {
                            // Uses the same match rule as for existing links, but against the
                            // examination type's bundle, and the first matching bundle entry wins.
                            if (((item.MedicalService != null) && item.MedicalService.Equals(bmeItem.MedicalService)) ||
                                    ((item.Speciality != null) && item.Speciality.Equals(bmeItem.Speciality)))
                            {
                                // The helper may return null. Then this item gets no link and the
                                // bundle scan stops. The item is listed as missing later only if
                                // some other item was linked.
                                EXAMINATION_TYPE_LINK link = ExaminationEventForm.ExaminationTypeLinksAdd(examinationEvent, bmeItem);
                                if (link == null)
                                    break;
                                // The new link joins ExaminationTypeLinks at once. A later route
                                // item with the same service or speciality therefore finds it in
                                // the existing-link scan and counts as already linked, so no
                                // duplicate link is created.
                                examinationEvent.ExaminationTypeLinks.Add(link);
                                if (examinationRouteNextsTypeLinkAdd == null)
                                {
                                    // The label is disabled only when the first link is created. A
                                    // click that creates nothing leaves it enabled for another
                                    // try.
                                    examinationRouteNextsTypeLinkAdd = new List<EXAMINATION_ROUTE_NEXT>();
                                    CreateRoute22StageLinkLabel.Enabled = false;
                                }
                                examinationRouteNextsTypeLinkAdd.Add(item);
                                break;
                            }
                        }
                    }
                }
                // проверяем, если мероприятия с важным приоритетом созданы
                if (examinationRouteNextsTypeLinkAdd != null)
                {
                    bool result = false;
                    StringBuilder sb = null;
                    foreach (var important_examination in examinationEvent.ExaminationRouteNexts)
                    {
                        var item = important_examination as EXAMINATION_ROUTE_NEXT;
                        // Starts from whether the item was linked before this click; the loop
                        // below can only turn it true.
                        result = examinationRouteNextsLinked.Contains(item);
                        foreach (EXAMINATION_ROUTE_NEXT importantExaminationRouteNextTypeLink in examinationRouteNextsTypeLinkAdd)
                        {
                            // The inner loop keeps scanning after a match; result records whether
                            // the item was already linked or appears anywhere in the added list.
                            if (item.Equals(importantExaminationRouteNextTypeLink))
                            { result = true; }
                        }
                        if (!result)
                        {
                            if (sb == null)
                            {
                                sb = new StringBuilder();
                                sb.AppendLine("Не все направления на второй этап диспансеризации созданы.");
                            }
                            // Only route items with no referral, either linked before this click
                            // or created in it, are listed. A route item without a service is
                            // listed by its speciality.
                            if (item.MedicalService != null)
                                sb.AppendFormat("Услуга: {0}: {1}\n",item.MedicalService.Code.Value, item.MedicalService.Name.Value);
                            else
                                sb.AppendFormat("Специальность: {0}\n", item.Speciality?.Name.Value);
                        }
                    }
                    // A null builder means every route item is covered, either by an earlier link
                    // or by one just created.
                    if (sb==null)
                    {
                        MessageBox.Show(this, "Направления на второй этап диспансеризации созданы.", 
                            "Добавление медицинских мероприятий.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        sb.AppendLine("Причиной может быть отсутстие медицинских мероприятий второго этапа в " +
                            "списке выполнений диспансеризации или медицинское мероприятие не подходит пациенту.");
                        MessageBox.Show(this, sb.ToString(), "Добавление медицинских мероприятий.", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                    MessageBox.Show(this, "Ни одного направление на второй этап диспансеризации не было создано. " +
                        "Причиной может быть уже добавленные направления второго этапа в список выполений диспансеризации или отсутстие " +
                        "медицинских мероприятий второго этапа в справочнике медицинского осмотра или медицинское мероприятие не подходит пациенту.",
                        "Добавление медицинских мероприятий.", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// One handler serves four check boxes and picks the branch by comparing sender. For Q1_1,
        /// Q1_6 and Q1_10, checking the parent sets the dependent answer to an explicit false, and
        /// unchecking sets it to null. The Q1_9 text answer is nulled on every edit, checked or
        /// not. Each branch then makes the dependent control read-only unless the parent is
        /// checked, and calls RefreshData so the control shows the value just written.
        /// </summary>
        private void QDISP_TO75_Q1_1dbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            // Relies on ClinicalExaminationBase being the CLINICAL_EXAMINATION_SURVEYS_V2 object
            // that CreateAnketaV2LinkLabel attaches.
            CLINICAL_EXAMINATION_SURVEYS_V2 clinicalExamination = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_SURVEYS_V2;
            if (sender == this.QDISP_TO75_Q1_1dbcCheckBox)
            {
                if (QDISP_TO75_Q1_1dbcCheckBox.Checked)
                    clinicalExamination.QDISP_TO75_Q1_1_1.Value = false;
                else
                    clinicalExamination.QDISP_TO75_Q1_1_1.IsNull = true;
                // The data value is written first and the read-only state is set from the parent
                // afterwards, so the field and its control change together.
                this.QDISP_TO75_Q1_1_1dbcCheckBox.ForceReadOnly = !QDISP_TO75_Q1_1dbcCheckBox.Checked;
                this.QDISP_TO75_Q1_1_1dbcCheckBox.RefreshData();
            }
            else
                if (sender == this.QDISP_TO75_Q1_6dbcCheckBox)
                {
                    if (QDISP_TO75_Q1_6dbcCheckBox.Checked)
                        clinicalExamination.QDISP_TO75_Q1_6_1.Value = false;
                    else
                        clinicalExamination.QDISP_TO75_Q1_6_1.IsNull = true;
                    this.QDISP_TO75_Q1_6_1dbcCheckBox.ForceReadOnly = !QDISP_TO75_Q1_6dbcCheckBox.Checked;
                    this.QDISP_TO75_Q1_6_1dbcCheckBox.RefreshData();
                }
                else
                    if (sender == this.QDISP_TO75_Q1_9dbcCheckBox)
                    {
                        clinicalExamination.QDISP_TO75_Q1_9_1.IsNull = true;
                        this.QDISP_TO75_Q1_9_1dbcTextBox.ForceReadOnly = !QDISP_TO75_Q1_9dbcCheckBox.Checked;
                        this.QDISP_TO75_Q1_9_1dbcTextBox.RefreshData();
                    }
                        else
                            if (sender == this.QDISP_TO75_Q1_10dbcCheckBox)
                            {
                                if (QDISP_TO75_Q1_10dbcCheckBox.Checked)
                                    clinicalExamination.QDISP_TO75_Q1_10_1.Value = false;
                                else
                                    clinicalExamination.QDISP_TO75_Q1_10_1.IsNull = true;
                                this.QDISP_TO75_Q1_10_1dbcCheckBox.ForceReadOnly = !QDISP_TO75_Q1_10dbcCheckBox.Checked;
                                this.QDISP_TO75_Q1_10_1dbcCheckBox.RefreshData();
                        }
        }

        /// <summary>
        /// Mirrors the handler above for CLINICAL_EXAMINATION_OVER75_V2 fields. Q1_1, Q1_2 and Q1_4
        /// reset their dependent check box to false or null. The Q1_3 text answer is nulled on any
        /// edit of its check box.
        /// </summary>
        private void QDISP_FROM75_Q1_1dbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            CLINICAL_EXAMINATION_OVER75_V2 clinicalExamination = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_OVER75_V2;
            if (sender == this.QDISP_FROM75_Q1_1dbcCheckBox)
            {
                if (QDISP_FROM75_Q1_1dbcCheckBox.Checked)
                    clinicalExamination.QDISP_FROM75_Q1_1_1.Value = false;
                else
                    clinicalExamination.QDISP_FROM75_Q1_1_1.IsNull = true;
                this.QDISP_FROM75_Q1_1_1dbcCheckBox.ForceReadOnly = !QDISP_FROM75_Q1_1dbcCheckBox.Checked;
                this.QDISP_FROM75_Q1_1_1dbcCheckBox.RefreshData();
            }
            else
                if (sender == this.QDISP_FROM75_Q1_2dbcCheckBox)
                {
                    if (QDISP_FROM75_Q1_2dbcCheckBox.Checked)
                        clinicalExamination.QDISP_FROM75_Q1_2_1.Value = false;
                    else
                        clinicalExamination.QDISP_FROM75_Q1_2_1.IsNull = true;
                    this.QDISP_FROM75_Q1_2_1dbcCheckBox.ForceReadOnly = !QDISP_FROM75_Q1_2dbcCheckBox.Checked;
                    this.QDISP_FROM75_Q1_2_1dbcCheckBox.RefreshData();
                }
                else
                    if (sender == this.QDISP_FROM75_Q1_3dbcCheckBox)
                    {
                        clinicalExamination.QDISP_FROM75_Q1_3_1.IsNull = true;
                        this.QDISP_FROM75_Q1_3_1dbcTextBox.ForceReadOnly = !QDISP_FROM75_Q1_3dbcCheckBox.Checked;
                        this.QDISP_FROM75_Q1_3_1dbcTextBox.RefreshData();
                    }
                    else
                        if (sender == this.QDISP_FROM75_Q1_4dbcCheckBox)
                        {
                            if (QDISP_FROM75_Q1_4dbcCheckBox.Checked)
                                clinicalExamination.QDISP_FROM75_Q1_4_1.Value = false;
                            else
                                clinicalExamination.QDISP_FROM75_Q1_4_1.IsNull = true;
                            this.QDISP_FROM75_Q1_4_1dbcCheckBox.ForceReadOnly = !QDISP_FROM75_Q1_4dbcCheckBox.Checked;
                            this.QDISP_FROM75_Q1_4_1dbcCheckBox.RefreshData();
                        }
        }

        /// <summary>
        /// Replaces the attached questionnaire only when it is not already a
        /// CLINICAL_EXAMINATION_SURVEYS_V2, so a second click keeps the answers already entered. A
        /// questionnaire of any other type is replaced on RouteMapF131u by the new object.
        /// </summary>
        private void CreateAnketaV2LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!(RouteMapF131u.ClinicalExaminationBase is CLINICAL_EXAMINATION_SURVEYS_V2))
            {
                CLINICAL_EXAMINATION_SURVEYS_V2 s = RouteMapF131u.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2", true) 
                    as CLINICAL_EXAMINATION_SURVEYS_V2;
                RouteMapF131u.ClinicalExaminationBase = s;
                // SetDirty marks the form as changed before RefreshData rebinds the controls to
                // the new object.
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Works like the link above, for CLINICAL_EXAMINATION_OVER75_V2. Switching back and forth
        /// between the two links attaches a fresh object of the other type each time.
        /// </summary>
        private void CreateAnketaOver75V2linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!(RouteMapF131u.ClinicalExaminationBase is CLINICAL_EXAMINATION_OVER75_V2))
            {
                CLINICAL_EXAMINATION_OVER75_V2 s = RouteMapF131u.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_OVER75_V2", true)
                    as CLINICAL_EXAMINATION_OVER75_V2;
                RouteMapF131u.ClinicalExaminationBase = s;
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// The template name follows the runtime type of the attached questionnaire. An OVER75_V2
        /// instance gets "ClinicalExaminationOver75_V2", and any other object gets the surveys
        /// template.
        /// </summary>
        private void PrintAnketaV2linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process process = new Process("CREATE_DOCUMENT", RouteMapF131u.ClinicalExaminationBase);
            process.SetParameterValue("Template", this.RouteMapF131u.ClinicalExaminationBase is CLINICAL_EXAMINATION_OVER75_V2
                ? "ClinicalExaminationOver75_V2" : "ClinicalExaminationSurveys_V2");
            process.SetParameterValue("NEED_FETCH", true);
            // Run returns results keyed by process, and only the first report of this process is
            // opened.
            ReportResults processResults = process.Run()[process] as ReportResults;
            ReportResult reportResult = processResults[0];
            Utils.OpenFile(reportResult, false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as when called from a finalizer, managed components are
            // left untouched; the base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
