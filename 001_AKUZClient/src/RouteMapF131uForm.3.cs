/*
 * Adjusts the route map form's questionnaire tabs and key handling to the patient's age and to the
 * kind of clinical examination record attached. RefreshData chooses between the under-75 and the
 * 75-and-over questionnaire tab sets, and within each set between the first and second version. It
 * also locks or unlocks follow-up answer controls from the answers already stored, then calls the
 * base refresh. On the first call only, it also refreshes the diseases grid and the results tree.
 * ProcessCmdKey sends Insert, Return and Delete on a selected row of either grid to the same
 * disease create/open and delete methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common.Fields;
using PriteTra.Controls.DataGridViewColumns;
using PriteTra.Controls.SimpleControls;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities.AEntities;
using PriteTra.Common;
using VCLib.WinForms.Common;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using EHR.Common;
using FIAS.Common;
using PriteTra.UI.ControlMessages;

namespace AKUZ.Client
{
    public partial class RouteMapF131uForm : AKUZDataForm
    {
        /// <summary>
        /// Sets up the tab layout and control states before calling the base refresh, and it reads
        /// the record type each time, so the layout follows the current ClinicalExaminationBase.
        /// </summary>
        public override void RefreshData()
        {
            // Each cast yields null unless ClinicalExaminationBase is of that type, so the null
            // checks below are what select the questionnaire variant.
            CLINICAL_EXAMINATION_SURVEYS csLAster = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_SURVEYS;
            CLINICAL_EXAMINATION_OVER75 csOver75Lasted = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_OVER75;

            CLINICAL_EXAMINATION_SURVEYS_V2 csLASterV2 = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_SURVEYS_V2;
            CLINICAL_EXAMINATION_OVER75_V2 csOver75LastedV2 = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_OVER75_V2;


            // A birthday later than the date exactly 75 years back means the patient has not yet
            // turned 75. On the 75th birthday itself the comparison is false, so the 75-and-over
            // branch runs.
            if (RouteMapF131u.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value > DateTime.Today.AddYears(-75)) //если возраст меньше 75
            {
                if (tabControl1.TabPages.Contains(AnketaOver75TabPage)) { tabControl1.TabPages.Remove(AnketaOver75TabPage); };
                if (tabControl1.TabPages.Contains(Anketa2Over75TabPage)) { tabControl1.TabPages.Remove(Anketa2Over75TabPage); };

                if (csLAster != null)
                {
                    // A null or zero Question8 keeps the continuation list read-only, and only a
                    // positive value unlocks it and ticks the checkbox.
                    if (!csLAster.Question8.IsNull && csLAster.Question8.Value > 0)
                    {
                        ContinuationQuestion8DbcBitCheckedListBox.ForceReadOnly = false;
                        ContinuationQuestion8DbcBitCheckedListBox.Enabled = true;
                        checkBoxQuestion8.Checked = true;
                    }
                    else
                    {
                        ContinuationQuestion8DbcBitCheckedListBox.ForceReadOnly = true;
                    }

                    if (!csLAster.Question44.IsNull && csLAster.Question44.Value)
                    {
                        Question44_1dbcComboBoxTbl1.ForceReadOnly = false;
                    }
                    else
                    {
                        Question44_1dbcComboBoxTbl1.ForceReadOnly = true;
                    }

                    Create.Enabled = false;
                    AnketaBox.Enabled = true;
                    linkLabel2.Enabled = true;

                    // A null Question13 is treated like a true answer, so Question14 stays enabled
                    // until Question13 is explicitly answered false.
                    if (csLAster.Question13.IsNull || csLAster.Question13.Value) {
                        this.Question14DbcBitCheckedListBox.Enabled = true;
                    } else {
                        Question14DbcBitCheckedListBox.Enabled = false;
                    }
                    
                    // With a first-version record present, the second-version tab is dropped so
                    // only one under-75 questionnaire is shown.
                    tabControl1.TabPages.Remove(Anketa2TabPage);
                }
                else
                {
                    // Without a first-version record, the first-version tab goes, and the
                    // second-version tab either shows its filled panel or offers only the create
                    // link.
                    tabControl1.TabPages.Remove(AnketaTabPage);

                    if (csLASterV2 != null)
                    {
                        // Each follow-up control is editable only when its parent answer is stored
                        // as true. A null or false answer makes it read-only.
                        QDISP_TO75_Q1_1_1dbcCheckBox.ForceReadOnly = csLASterV2.QDISP_TO75_Q1_1.IsNull || !csLASterV2.QDISP_TO75_Q1_1.Value;
                        QDISP_TO75_Q1_6_1dbcCheckBox.ForceReadOnly = csLASterV2.QDISP_TO75_Q1_6.IsNull || !csLASterV2.QDISP_TO75_Q1_6.Value;
                        QDISP_TO75_Q1_9_1dbcTextBox.ForceReadOnly = csLASterV2.QDISP_TO75_Q1_9.IsNull || !csLASterV2.QDISP_TO75_Q1_9.Value;
                        QDISP_TO75_Q1_10_1dbcCheckBox.ForceReadOnly = csLASterV2.QDISP_TO75_Q1_10.IsNull || !csLASterV2.QDISP_TO75_Q1_10.Value;

                        CreateAnketaV2LinkLabel.Enabled = false;
                        AnketaV2Panel.Enabled = true;
                        PrintAnketaV2linkLabel.Enabled = true;
                    }
                    else
                    {
                        CreateAnketaV2LinkLabel.Enabled = true;
                        AnketaV2Panel.Enabled = false;
                        PrintAnketaV2linkLabel.Enabled = false;
                        RequestPortalV2linkLabel.Enabled = true;
                    }
                }
            }
            else //возраст 75 или больше
            {
                if (tabControl1.TabPages.Contains(AnketaTabPage)) { tabControl1.TabPages.Remove(AnketaTabPage); };
                if (tabControl1.TabPages.Contains(Anketa2TabPage)) { tabControl1.TabPages.Remove(Anketa2TabPage); };

                // An existing first-version 75-and-over record disables its box and link and hides
                // the second-version tab.
                if (csOver75Lasted != null)
                {
                    AnketaOver75Box.Enabled = false;
                    linkLabel1.Enabled = false;
                    tabControl1.TabPages.Remove(Anketa2Over75TabPage);
                }
                else
                {
                    tabControl1.TabPages.Remove(AnketaOver75TabPage);

                    if (csOver75LastedV2 != null)
                    {
                        // Same rule as for the under-75 second version: a follow-up control
                        // unlocks only when its parent answer is stored as true.
                        QDISP_FROM75_Q1_1_1dbcCheckBox.ForceReadOnly = csOver75LastedV2.QDISP_FROM75_Q1_1.IsNull || !csOver75LastedV2.QDISP_FROM75_Q1_1.Value;
                        QDISP_FROM75_Q1_2_1dbcCheckBox.ForceReadOnly = csOver75LastedV2.QDISP_FROM75_Q1_2.IsNull || !csOver75LastedV2.QDISP_FROM75_Q1_2.Value;
                        QDISP_FROM75_Q1_3_1dbcTextBox.ForceReadOnly = csOver75LastedV2.QDISP_FROM75_Q1_3.IsNull || !csOver75LastedV2.QDISP_FROM75_Q1_3.Value;
                        QDISP_FROM75_Q1_4_1dbcCheckBox.ForceReadOnly = csOver75LastedV2.QDISP_FROM75_Q1_4.IsNull || !csOver75LastedV2.QDISP_FROM75_Q1_4.Value;

                        CreateAnketaOver75V2linkLabel.Enabled = false;
                        AnketaOver75V2Panel.Enabled = true;
                        PrintAnketaOver75V2linkLabel.Enabled = true;
                    }
                    else
                    {
                        CreateAnketaOver75V2linkLabel.Enabled = true;
                        AnketaOver75V2Panel.Enabled = false;
                        PrintAnketaOver75V2linkLabel.Enabled = false;
                        PrintAnketaOver75V2linkLabel.Enabled = true;
                    }
                }
            }

            // Called after the tab pages have been removed, so the base refresh runs with the
            // final tab layout already in place.
            base.RefreshData();

            // The flag limits the diseases grid and results tree refresh to the first call, so
            // later refreshes leave them untouched.
            if (firstRefresh)
            {
                refreshDiseasesGrid();
                refreshResultsTree();

                firstRefresh = false;
            }
        }

        /// <summary>
        /// Reads only the first selected row of whichever grid has focus. If neither grid is
        /// focused or nothing is selected, every key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            DataGridViewRow currentRow = null;
            if (DiseasesDataGridView.Focused && DiseasesDataGridView.SelectedRows.Count > 0)
                currentRow = DiseasesDataGridView.SelectedRows[0];
            else if (RisksDataGridView.Focused && RisksDataGridView.SelectedRows.Count > 0)
                currentRow = RisksDataGridView.SelectedRows[0];

            if (currentRow != null)
            {
                // Returning true marks the key as handled, so the grid or form does not also act
                // on Insert, Return or Delete.
                if (keyData == Keys.Insert || keyData == Keys.Return)
                {
                    createOrOpenDisease(currentRow);
                    return true;
                }
                else if (keyData == Keys.Delete)
                {
                    deleteDisease(currentRow);
                    return true;
                }
            }
            // Covers keys other than the three handled ones and the case where no row was found.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
