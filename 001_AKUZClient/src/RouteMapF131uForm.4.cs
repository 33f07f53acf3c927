/*
 * Fills two grids from the route map's examination: diseases whose DiseaseType is zero go to
 * DiseasesDataGridView, and all others go to RisksDataGridView. refreshDiseasesGrid loads the
 * entity graph in two Fetch passes. It then evaluates each disease's XML-stored lexems against the
 * examination, its analyses and its outcomes, to highlight suspected diseases and link a matching
 * outcome. refreshDiseaseRow reads that outcome back from the first cell's Tag and writes its
 * dates into the row, so it depends on the cell layout that refreshDiseasesGrid builds.
 * Double-clicking a data row hands that row to createOrOpenDisease.
 */
namespace AKUZ.Client
{
    using System;
    using System.Windows.Forms;
    using PriteTra;
    using PriteTra.Common;
    using VCLib.Entities;
    using AKUZ.Entities;
    using PriteTra.Expression;
    using System.Drawing;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;

    public partial class RouteMapF131uForm : AKUZDataForm
    {
        #region handlers methods
        /// <summary>
        /// Rebuilds both grids from scratch. An exception raised while processing a disease is
        /// rethrown wrapped with the disease name, so one failing lexem stops the refresh and
        /// leaves rows already added in the grids.
        /// </summary>
        private void refreshDiseasesGrid()
        {
            // Every row is rebuilt below, so both grids are emptied first; nothing from an earlier
            // refresh is kept.
            this.DiseasesDataGridView.Rows.Clear();
            this.RisksDataGridView.Rows.Clear();
            // Paths for the first load pass cover three groups: the outcomes' sickness mode code,
            // start date, posting date and MKB code; each disease's name, codes, lexems and type;
            // and the name, values, dates, dictionary, value type, normative data, measurement and
            // tab order of every root analysis under the event's diagnostic results. StepAs
            // narrows the event to the examination and the records to diagnostics results, so that
            // members of those subtypes can be reached.
            this.RouteMapF131u.FetchAttributes = new PathsCollection
            {
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sicOutcomeOfExaminationDiseases,
                    OUTCOME_OF_INSPECTION.sipSicknessMode,
                    ENUMS.siaCode
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sicOutcomeOfExaminationDiseases,
                    OUTCOME_OF_EXAMINATION_DISEASE.siaThreatmentStartDate
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sicOutcomeOfExaminationDiseases,
                    AMBULANCE_CARD_RECORD.siaPostingDate
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sicOutcomeOfExaminationDiseases,
                    OUTCOME_OF_INSPECTION.siaMKBCode
                    ),

                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sipExaminationType,
                    EXAMINATION_TYPE.sicExaminationDiseases,
                    EXAMINATION_DISEASE.siaName
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sipExaminationType,
                    EXAMINATION_TYPE.sicExaminationDiseases,
                    EXAMINATION_DISEASE.siacSortableCode
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sipExaminationType,
                    EXAMINATION_TYPE.sicExaminationDiseases,
                    EXAMINATION_DISEASE.siaMkb
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sipExaminationType,
                    EXAMINATION_TYPE.sicExaminationDiseases,
                    EXAMINATION_DISEASE.siaSurmiseLexem
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sipExaminationType,
                    EXAMINATION_TYPE.sicExaminationDiseases,
                    EXAMINATION_DISEASE.siaOutcomeMatchLexem
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sipExaminationType,
                    EXAMINATION_TYPE.sicExaminationDiseases,
                    EXAMINATION_DISEASE.siaMkbLexem
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sipExaminationType,
                    EXAMINATION_TYPE.sicExaminationDiseases,
                    EXAMINATION_DISEASE.siaAnalysisMatchLexem
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    EXAMINATION_BASE.sipExaminationType,
                    EXAMINATION_TYPE.sicExaminationDiseases,
                    EXAMINATION_DISEASE.sichDiseaseType
                    ),

                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.sipResearch,
                    MEDICAL_SERVICE.siaName
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.sicChildren
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.siaName
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.siaValue
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.siaMultilineText
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.siaDate
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.sipAnalysisDictionary
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.sichValueType
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.siaNormativLexem
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.siaNormativText
                    ),

                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.siaMeasurement
                    ),
                new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    new StepAs("AKUZ.EXAMINATION_BASE"),
                    AMBULANCE_EVENT.sicAmbulanceRecords,
                    new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                    DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                    ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                    ANALYSIS.sicRootChildren,
                    ANALYSIS.siaTabOrder
                    ),
            };

            // The disease lexems read in the loop below come from this load, so it must run before
            // exBase is used.
            this.RouteMapF131u.Fetch(false);
            // The cast assumes the event is an EXAMINATION_BASE; any other type makes the cast
            // throw an InvalidCastException.
            var exBase = (EXAMINATION_BASE)this.RouteMapF131u.AmbulanceEvent;
            // Starts an empty list for the second pass, which is filled only with the attributes
            // that the lexems themselves require.
            exBase.FetchAttributes = new PathsCollection();
            // Each non-null lexem is parsed, and its required attributes are prefixed with the
            // path to the objects it will later be evaluated on. This way the evaluation loop
            // further down works on data that has already been loaded.
            foreach (EXAMINATION_DISEASE ed in exBase.ExaminationType.ExaminationDiseases)
            {
                if (!ed.AnalysisMatchLexem.IsNull)
                {
                    // Analysis lexems are evaluated on root analyses, so their attributes are
                    // appended to the path that reaches those analyses.
                    PathsCollection p = new PathsCollection(
                        new Path(
                            AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                            DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink,
                            ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis,
                            ANALYSIS.sicRootChildren
                            )
                        );
                    ILexem l = XmlHRSerializer.ReadString(ed.AnalysisMatchLexem.Value);
                    p.AppendToEveryEnd(LexemProcessor.GetRequiredAttributes(l, (RequiredAttributeContext)null));
                    exBase.FetchAttributes.Add(p);
                }

                // Surmise lexems are evaluated against the examination itself, so their attributes
                // are added without a prefix.
                if (!ed.SurmiseLexem.IsNull)
                {
                    ILexem l = XmlHRSerializer.ReadString(ed.SurmiseLexem.Value);
                    exBase.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(l, (RequiredAttributeContext)null));
                }

                // Outcome lexems are evaluated against each outcome, so the prefix is the outcomes
                // collection.
                if (!ed.OutcomeMatchLexem.IsNull)
                {
                    PathsCollection p = new PathsCollection(
                        new Path(EXAMINATION_BASE.sicOutcomeOfExaminationDiseases)
                        );
                    ILexem l = XmlHRSerializer.ReadString(ed.OutcomeMatchLexem.Value);
                    p.AppendToEveryEnd(LexemProcessor.GetRequiredAttributes(l, (RequiredAttributeContext)null));
                    exBase.FetchAttributes.Add(p);
                }
            }

            // Second load pass, covering everything collected from the lexems above.
            exBase.Fetch(false);

            // Sorting by the sortable code fixes the row order; the indentation added below then
            // shows nesting within that order.
            exBase.ExaminationType.ExaminationDiseases.Sort(new LexemList()
            {
                EXAMINATION_DISEASE.siacSortableCode
            });

            foreach (EXAMINATION_DISEASE ed in exBase.ExaminationType.ExaminationDiseases)
            {
                DataGridViewRow newRow = new DataGridViewRow();
                newRow.Tag = ed;
                DataGridViewTextBoxCell cellName = new DataGridViewTextBoxCell();
                // Left indent grows by 20 pixels for each dot or comma in the code. For example,
                // code 1.2.3 has two separators, which gives 40 pixels of padding.
                int offset = 0;
                foreach (char c in ed.Code.Value)
                {
                    if (c == '.' || c == ',')
                    {
                        offset += 20;
                    }
                }
                cellName.Style.Padding = new Padding(offset, 0, 0, 0);
                // Cell order matters: cell 0 is the name and cell 1 the MKB code, and
                // refreshDiseaseRow reads the row by these indexes.
                newRow.Cells.Add(cellName);
                DataGridViewTextBoxCell cellMkb = new DataGridViewTextBoxCell();
                newRow.Cells.Add(cellMkb);
                try
                {
                    // evaluateSuccess becomes true if the surmise lexem holds for the examination,
                    // or if the analysis lexem holds for at least one analysis. The tooltip text
                    // starts with a header line and gains one line per matching analysis, so a
                    // surmise-only match shows just the header.
                    bool evaluateSuccess = false;
                    StringBuilder sbSurmiseDescription = new StringBuilder("Подозрение\n");
                    List<ANALYSIS> analysesOfSurmiseDescription = new List<ANALYSIS>();

                    if (!ed.SurmiseLexem.IsNull)
                    {
                        ILexem l = XmlHRSerializer.ReadString(ed.SurmiseLexem.Value);
                        try
                        {
                            // The result is cast to bool, so a lexem yielding anything else
                            // throws, and that error is wrapped by the catch below.
                            if ((bool)l.Evaluate(exBase, (Hashtable)null))
                            {
                                evaluateSuccess = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception("Ошибка обработки случая.", ex);
                        }
                    }

                    if (!ed.AnalysisMatchLexem.IsNull)
                    {
                        ILexem l = XmlHRSerializer.ReadString(ed.AnalysisMatchLexem.Value);
                        // Only records that are DIAGNOSTICS_RESULTS with a linked analysis are
                        // checked. Every root child is tested and all matches are collected, not
                        // only the first one.
                        foreach (AMBULANCE_CARD_RECORD acr in exBase.AmbulanceRecords)
                        {
                            DIAGNOSTICS_RESULTS dr = acr as DIAGNOSTICS_RESULTS;
                            if (dr != null && dr.AnalysisDiagnosticResultLink != null && dr.AnalysisDiagnosticResultLink.Analysis != null)
                            {
                                foreach (ANALYSIS a in dr.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                                {
                                    try
                                    {
                                        if ((bool)l.Evaluate(a, (Hashtable)null))
                                        {
                                            evaluateSuccess = true;
                                            bool p;
                                            // Each match adds its full result string to the
                                            // tooltip and the analysis itself to the list; the out
                                            // flag is not used here.
                                            sbSurmiseDescription.AppendLine(a.GetFullResultString(out p));
                                            analysesOfSurmiseDescription.Add(a);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(
                                            string.Format(
                                                "Ошибка обработки Анализа '{0}'.",
                                                a.Name.Value),
                                            ex);
                                    }
                                }
                            }
                        }
                    }

                    // Matched rows get the same pink (255, 200, 200) on both cells, including the
                    // selected state with black text, so the highlight stays visible when
                    // selected. The MKB cell's Tag keeps the list of matching analyses.
                    if (evaluateSuccess)
                    {
                        string tooltipText = sbSurmiseDescription.ToString();
                        Color backColor = Color.FromArgb(255, 200, 200);
                        cellName.Style.BackColor = backColor;
                        cellName.Style.SelectionBackColor = backColor;
                        cellName.Style.SelectionForeColor = Color.Black;
                        cellName.ToolTipText = tooltipText;
                        cellMkb.Tag = analysesOfSurmiseDescription;
                        cellMkb.Style.BackColor = backColor;
                        cellMkb.Style.SelectionBackColor = backColor;
                        cellMkb.Style.SelectionForeColor = Color.Black;
                        cellMkb.ToolTipText = tooltipText;
                    }

                    // Type-zero diseases show name and MKB and get four more cells, indexes 2 to
                    // 5, for the dates that refreshDiseaseRow fills. Other types show the MKB code
                    // in the name cell and keep only two cells.
                    if (ed.DiseaseType.Value == 0)
                    {
                        cellName.Value = ed.Name.Value;
                        cellMkb.Value = ed.Mkb.Value;
                        DataGridViewTextBoxCell cellThreatmentStartDate = new DataGridViewTextBoxCell();
                        DataGridViewTextBoxCell cellRecoveryDate = new DataGridViewTextBoxCell();
                        DataGridViewTextBoxCell cellOutcome = new DataGridViewTextBoxCell();
                        DataGridViewTextBoxCell cellDeadOn = new DataGridViewTextBoxCell();
                        newRow.Cells.Add(cellThreatmentStartDate);
                        newRow.Cells.Add(cellRecoveryDate);
                        newRow.Cells.Add(cellOutcome);
                        newRow.Cells.Add(cellDeadOn);
                    }
                    else
                    {
                        cellName.Value = ed.Mkb.Value;
                    }

                    if (!ed.OutcomeMatchLexem.IsNull)
                    {
                        // Only the first outcome that the lexem accepts is linked; the loop stops
                        // there and later outcomes are not tested.
                        OUTCOME_OF_EXAMINATION_DISEASE res = null;
                        ILexem l = XmlHRSerializer.ReadString(ed.OutcomeMatchLexem.Value);
                        foreach (OUTCOME_OF_EXAMINATION_DISEASE oed in exBase.OutcomeOfExaminationDiseases)
                        {
                            try
                            {
                                if ((bool)l.Evaluate(oed, (Hashtable)null))
                                {
                                    res = oed;
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // The wrapped message names the outcome's MKB code, so the failing
                                // diagnosis can be identified from the outer exception.
                                throw new Exception(
                                    string.Format(
                                        "Ошибка обработки диагноза '{0}'.",
                                        oed.MKBCode.Value),
                                    ex);
                            }
                        }

                        // The match is stored in the name cell's Tag, which is where
                        // refreshDiseaseRow looks for it. A row with no match is never passed to
                        // it, and its date cells stay empty.
                        if (res != null)
                        {
                            cellName.Tag = res;
                            // This runs before the row is added to a grid; the cells already
                            // exist, so filling them here works the same way.
                            this.refreshDiseaseRow(newRow);
                        }
                    }

                    // The same DiseaseType test as above decides the grid, so each grid only holds
                    // rows with its own cell layout.
                    if (ed.DiseaseType.Value == 0)
                    {
                        this.DiseasesDataGridView.Rows.Add(newRow);
                    }
                    else
                    {
                        this.RisksDataGridView.Rows.Add(newRow);
                    }
                }
                catch (Exception ex)
                {
                    // Outer wrapper: any failure for this disease, including the inner wrapped
                    // ones, is reported with the disease name on top.
                    throw new Exception(
                        string.Format(
                            "Ошибка обработки справочника заболеваний '{0}'.",
                            ed.Name.Value),
                        ex);
                }
            }
        }

        /// <summary>
        /// Writes the linked outcome's dates into a row built by refreshDiseasesGrid, reading the
        /// outcome from cell 0's Tag. When there is no outcome, the date cells are cleared.
        /// </summary>
        private void refreshDiseaseRow(DataGridViewRow row)
        {
            OUTCOME_OF_EXAMINATION_DISEASE outcome = (OUTCOME_OF_EXAMINATION_DISEASE)row.Cells[0].Tag;
            // The row's disease type picks the layout: six cells for type zero, two cells
            // otherwise.
            if (((EXAMINATION_DISEASE)row.Tag).DiseaseType.Value == 0)
            {
                DataGridViewTextBoxCell cellThreatmentStartDate = (DataGridViewTextBoxCell)row.Cells[2];
                DataGridViewTextBoxCell cellRecoveryDate = (DataGridViewTextBoxCell)row.Cells[3];
                DataGridViewTextBoxCell cellOutcome = (DataGridViewTextBoxCell)row.Cells[4];
                DataGridViewTextBoxCell cellDeadOn = (DataGridViewTextBoxCell)row.Cells[5];
                if (outcome != null)
                {
                    // Cell 4 shows the outcome's ThreatmentStartDate, and is left blank when that
                    // date is null.
                    if (!outcome.ThreatmentStartDate.IsNull)
                    {
                        cellOutcome.Value = outcome.ThreatmentStartDate.Value.ToShortDateString();
                    }
                    else
                    {
                        cellOutcome.Value = null;
                    }

                    // If SicknessMode is null, cells 2, 3 and 5 keep their current values. Codes 1
                    // and 2 put PostingDate in cells 2 and 3, code 6 puts it only in cell 5, and
                    // any other code puts it only in cell 2.
                    if (outcome.SicknessMode != null)
                    {
                        if (outcome.SicknessMode.Code.Value == 1 || outcome.SicknessMode.Code.Value == 2)
                        {
                            cellThreatmentStartDate.Value = outcome.PostingDate.Value.ToShortDateString();
                            cellRecoveryDate.Value = outcome.PostingDate.Value.ToShortDateString();
                            cellDeadOn.Value = null;
                        }
                        else if (outcome.SicknessMode.Code.Value == 6)
                        {
                            cellThreatmentStartDate.Value = null;
                            cellRecoveryDate.Value = null;
                            cellDeadOn.Value = outcome.PostingDate.Value.ToShortDateString();
                        }
                        else
                        {
                            cellThreatmentStartDate.Value = outcome.PostingDate.Value.ToShortDateString();
                            cellRecoveryDate.Value = null;
                            cellDeadOn.Value = null;
                        }
                    }
                }
                else
                {
                    cellThreatmentStartDate.Value = null;
                    cellRecoveryDate.Value = null;
                    cellOutcome.Value = null;
                    cellDeadOn.Value = null;
                }
            }
            else
            {
                // Rows of non-zero types have only two cells. Here the posting date goes into cell
                // 1, which refreshDiseasesGrid leaves without a value for these rows.
                DataGridViewTextBoxCell cellDeadOn = (DataGridViewTextBoxCell)row.Cells[1];
                if (outcome != null)
                {
                    cellDeadOn.Value = outcome.PostingDate.Value.ToShortDateString();
                }
                else
                {
                    cellDeadOn.Value = null;
                }
            }
        }

        private void DiseasesDataGridView_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            // The row is taken from the grid that raised the event rather than from a fixed grid.
            DataGridViewRow row = ((DataGridView)sender).Rows[e.RowIndex];
            this.createOrOpenDisease(row);
        }
        #endregion
    }
}
