/*
 * Refreshes the diagnostics result form from its bound entity: toolbar images, read-only locks,
 * visible links, tab choice and layout rows are set from storage and paid-service modules,
 * invoices, the analysis link, route relationships and the research LPU. The firstRefresh flag
 * shared with the rest of the partial class gates one-time setup: info loading, protocol menu,
 * equipment, the RequiresSending decision, the initial tab and the parameters grid.
 * setRadioButtonChecked is raised only while the LPU radio buttons are set from code. Access rules
 * may then call DisableForm, and base.RefreshData runs last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Actions;
using PriteTra.Utils;
using VCLib.Common.DependencyServices;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using System.Drawing;
using PriteTra.Needs;
using VCLib.WinForms.Controls;
using VCLib.Common;
using AKUZ.Common;
using VCLib.Diagnostics.Configuration;
using VCLib.Entities.End;
using AKUZ.Client.Dialog;
using VCLib.Diagnostics;
using VCLib.Client.DocsPrint.Tag;
using VCLib.Client.DocsPrint;
using RecipeService.Services;
using VCLib.Common.Message;
using VCLib.Interfaces;
using VCLib.Client;
using System.ComponentModel;
using VCLib.Client.DocsPrint.DataProviders;
using PriteTra.Common.Exceptions;




namespace AKUZ.Client
{
    /// <summary>
    /// Форма выполняемого вида исследования
    /// </summary>
    public partial class DiagnosticsResultForm : AKUZDataForm
    {
        /// <summary>
        /// Обновление данных на форме
        /// </summary>
        public override void RefreshData()
        {

            // The ok icon marks a result that has already been printed; assigning null clears it,
            // so the icon also goes away on a later refresh.
            this.PrintButton.Image = DiagnosticsResult.ResultHasAlreadyBeenPrinted.Value ? Properties.Resources.ok : null;
            this.PrintButton.ImageAlign = ContentAlignment.MiddleRight;

            // Stays false unless the storage write-off branch finds an invoiced execution; it is
            // used below to lock the research box.
            bool invoiced = false;
            // Without a storage configuration, a loaded storage module and write-off enabled, the
            // medicaments button is hidden and invoices are not checked at all.
            if (LocalConfiguration.Storage == null ||
                !AKUZStorageClientModule.IsLoaded ||
                !AKUZStorageClientModule.WriteOffDiagnosticsResults)
            {
                MedicamentsButton.Visible = false;
            }
            else
            {
                MedicamentsButton.Visible = true;

                // One execution that already has an invoice item is enough to lock research and
                // execution date, so the loop stops at the first match.
                foreach (BaseObject appointmentExecution in DiagnosticsResult.PatientAppointmentExecutions)
                    if (((PATIENT_APPOINTMENT_EXECUTION)appointmentExecution).InvoiceItem != null)
                    {
                        this.ResearchLinkBox.ForceReadOnly = true;
                        this.ExecuteDateDateBox.ForceReadOnly = true;
                        invoiced = true;
                        break;
                    }
            }
            // The oncology check runs only when a diagnosis code is filled in.
            if (!DiagnosticsResult.Mkb.IsNull)
            {
                IsThisOnkoDiagnosis();
            }

            // Without V006 medical terms, result and outcome cannot be edited.
            if (DiagnosticsResult.V006MedicalTerms == null)
            {
                this.ResultLinkBox.ForceReadOnly = true;
                this.IshodLinkBox.ForceReadOnly = true;
            }
            if (DiagnosticsResult.IsNew)
            {
                this.RouteButton.Enabled = false;
            }

            // Runs only on the first refresh of a new record whose analysis link exists but has no
            // template selection yet.
            if (firstRefresh && 
                DiagnosticsResult.IsNew && 
                DiagnosticsResult.AnalysisDiagnosticResultLink != null && 
                DiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection == null)
            {
                var analysisDiagnosticResult = DiagnosticsResult.AnalysisDiagnosticResultLink;

                if (analysisDiagnosticResult == null)
                {
                    analysisDiagnosticResult = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)DiagnosticsResult.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true);
                    DiagnosticsResult.AnalysisDiagnosticResultLink = analysisDiagnosticResult;
                }
                else if (analysisDiagnosticResult.Analysis != null)
                {
                    analysisDiagnosticResult.Analysis = null;
                }
                    

                analysisDiagnosticResult.TemplateSelection.Value = 
                                ANALYSIS_TEMPLATE.CreateCleanContext(
                                    DiagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate);

                
            }

            // When ICL input is on, the link is shown but enabled only if the research's analysis
            // template has a code whose CodeSystem is exactly "ICL" (case-sensitive); a template
            // with codes from other systems only leaves it disabled.
            if (DiagnosticsClientModule.IclInputEnabled)
            {
                IclInputLinkLabel.Visible = true;

                if (DiagnosticsResult.Research != null && DiagnosticsResult.Research.AnalysisMedicalServiceLink != null)
                {
                    IclInputLinkLabel.Enabled = false;

                    foreach (ANALYSIS_CODES analysisCode in DiagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate.AnalysisCodess)
                    {
                        if (analysisCode.CodeSystem.Value == "ICL")
                        {
                            IclInputLinkLabel.Enabled = true;
                            break;
                        }
                    }
                }
                else
                {
                    IclInputLinkLabel.Enabled = false;
                }
            }
            else
            {
                IclInputLinkLabel.Visible = false;
            }

            // With an analysis link, row 1 of the layout takes 100% and row 2 collapses to 0%;
            // without it the sizes are swapped, so only one of the two panels fills the space.
            if (DiagnosticsResult.AnalysisDiagnosticResultLink != null)
            {
                this.tabControl1.SelectTab(tabPage3);
                AnalysisResultLinkLabel.Visible = true;
                DeleteAnalysisLinkLabel.Visible = true;
                tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.Percent, 100);
                tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                SetEnabled();
            }
            else
            {
                // Plain parameters still open the parameters tab, but the analysis info group is
                // hidden.
                if (DiagnosticsResult.Parameters.Count > 0)
                {
                    this.tabControl1.SelectTab(tabPage3);
                    AnalysisInfoGroupBox.Visible = false;
                }

                AnalysisResultLinkLabel.Visible = false;
                DeleteAnalysisLinkLabel.Visible = false;
                tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Percent, 100);
            }

            // переключение радиобаттонов
            setRadioButtonChecked = true;
            // The flag is raised while Checked is set from code and is always lowered in finally,
            // even if setting Checked throws.
            try
            {
                // Research at the main LPU selects the current-LPU option and locks the LPU box;
                // any other value selects another-LPU and leaves the box editable.
                if (BaseObject.Equals(LocalConfiguration.LpuMain, DiagnosticsResult.ResearchLpu))
                {
                    currentLpuRadioButton.Checked = true;
                    LpuMainLinkBox.ForceReadOnly = true;
                }
                else
                {
                    anotherLpuRadioButton.Checked = true;
                    LpuMainLinkBox.ForceReadOnly = false;
                }
            }
            finally
            {
                setRadioButtonChecked = false;
            }

            // The paid services tab is removed from the tab control when that module is not
            // loaded.
            if (!PaidServicesClientModule.IsLoaded())
            {
                this.tabControl1.TabPages.Remove(this.PaidTabPage);
            }

            // Only the first relationship pointing to a ROUTE_TO_DIAGNOSTICS is used; routeIndex
            // counts its position so the data path can address it, e.g. a route in the third
            // relationship gives StepIndex(2).
            ROUTE_TO_DIAGNOSTICS currentRoute = null;
            int routeIndex = 0;
            foreach (MEDICAL_RECORD_RELATIONSHIP record in DiagnosticsResult.Relationships)
            {
                if (record.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                {
                    // A clone is kept, and the clone is what ends up in RouteButton.Tag.
                    currentRoute = (ROUTE_TO_DIAGNOSTICS)record.MedicalRecordLink.Clone();
                    // If the route has no analysis info, the group is hidden and the search stops,
                    // but currentRoute stays set, so the route button is still enabled below.
                    if (currentRoute == null || currentRoute.AnalysisInfoRouteLink == null || currentRoute.AnalysisInfoRouteLink.Analysis == null)
                    {
                        AnalysisInfoGroupBox.Visible = false;
                        break;
                    }

                    this.AnalysisInfoGroupBox.Visible = true;

                    // Path reads Relationships[routeIndex].MedicalRecordLink, cast to
                    // ROUTE_TO_DIAGNOSTICS, then its AnalysisInfoRouteLink.
                    Path dataPath = new Path(
                        new ILexem[]
                        {
                            MEDICAL_RECORD.sicRelationships,
                            new StepIndex(routeIndex),
                            MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                            ROUTE_TO_DIAGNOSTICS.silAnalysisInfoRouteLink
                        }
                        );

                    // Steps run in this order: data path, connection path, connect to the form,
                    // build the drop-downs from the entity description, then load data.
                    this.AnalysisInfoSelectionControl.SetDataPath(dataPath);
                    this.AnalysisInfoSelectionControl.ConnectionPath = new Path(ANALYSIS_INFO_ROUTE_LINK.sipAnalysis);
                    // подключается к данным отданным в линк-бокс
                    this.Connect(AnalysisInfoSelectionControl);

                    // Инициализирует ту-дроп-дауны
                    this.AnalysisInfoSelectionControl.InitControls(BaseObject.GetObjectDescription("AKUZ.ANALYSIS_INFO_ROUTE_LINK"));

                    // обновление данных
                    this.AnalysisInfoSelectionControl.NeedMoreData();
                    break;
                }

                routeIndex++;
            }
            RouteButton.Tag = currentRoute;
            // Finding a route makes the research read-only and the route button enabled,
            // overriding the earlier disable for new records.
            bool readOnly = currentRoute != null;
            RouteButton.Enabled = readOnly;
            // X-ray results keep the research editable even when an invoice was found above; other
            // types lock it for a route, an Entry or an invoice.
            if (DiagnosticsResult is X_RAY_DIAGNOSTICS)
            {
                this.ResearchLinkBox.ForceReadOnly = false;
            }
            else
            {
                this.ResearchLinkBox.ForceReadOnly = readOnly || Entry != null || invoiced;
            }
            
            // firstRefresh is cleared before the setup calls run, so this block runs once per form
            // even if a later step refreshes again.
            if (firstRefresh)
            {
                firstRefresh = false;

                GetInformation();
                RefreshNoDbcControls();
                GenerateProtocolMenu();
                FillEquipment();
                // RequiresSending starts false with the checkbox hidden and is switched on only
                // for the first related route that has no external number and at least one
                // incoming route.
                DiagnosticsResult.RequiresSending.Value = false;
                RequiresSendingCheckBox.Visible = false;
                if (readOnly)
                {
                    foreach (BaseObject relationRecord in DiagnosticsResult.Relationships)
                    {
                        ROUTE_TO_DIAGNOSTICS relatedRoute = relationRecord.As<MEDICAL_RECORD_RELATIONSHIP>().MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                        if(relatedRoute != null)
                        {
                            route = relatedRoute;
                            // E.g. a route without an external number and with two incoming routes
                            // shows the checkbox, sets the flag and marks the form dirty; an
                            // external number or zero incoming routes leaves it off.
                            if(!relatedRoute.ExternalNumber.IsNull || relatedRoute.IncomingRouteToDiagnosticss.Count == 0)
                            {
                                break;
                            }
                            RequiresSendingCheckBox.Visible = true;
                            DiagnosticsResult.RequiresSending.Value = true;
                            SetDirty();
                            break;
                        }
                    }
                }

                // Initial tab: in the paid-service doctor context, parameters or an analysis link
                // open the parameters tab, otherwise the HTML or old result tab; elsewhere a
                // non-empty description or decision opens the result tab, files open AddFiles, and
                // otherwise the tab chosen earlier stays.
                if (this.Context == "paid_service_doctor")
                {
                    if (DiagnosticsResult.Research != null && (DiagnosticsResult.Research.Parameters.Count > 0 || DiagnosticsResult.Research.AnalysisMedicalServiceLink != null))
                    {
                        this.tabControl1.SelectTab(tabPage3);
                    }
                    else
                    {
                        if (DoctorClientModule.HideOldDesignControls)
                        {
                            this.tabControl1.SelectTab(HtmlResult);
                        }
                        else
                        {
                            this.tabControl1.SelectTab(tabPage1);
                        }
                    }
                }
                else if ((!DiagnosticsResult.ResultDescription.IsNull && DiagnosticsResult.ResultDescription.Value.Length > 0) ||
                         (!DiagnosticsResult.Decision.IsNull && DiagnosticsResult.Decision.Value.Length > 0))
                {
                    if (DoctorClientModule.HideOldDesignControls)
                    {
                        this.tabControl1.SelectTab(HtmlResult);
                    }
                    else
                    {
                        this.tabControl1.SelectTab(tabPage1);
                    }
                }
                else if (DiagnosticsResult.DiagnosticsResultsFiles != null &&
                         DiagnosticsResult.DiagnosticsResultsFiles.Count > 0)
                {
                    this.tabControl1.SelectedTab = AddFiles;
                }
                

                //заполнение таблицы с параметрами
                foreach (DIAGNOSTIC_PARAMS param in DiagnosticsResult.Parameters)
                {
                    // Parameters without a research parameter get no row; each value cell keeps
                    // the DIAGNOSTIC_PARAMS in Tag so edits can be written back.
                    if (param.Parameter.ResearchParam != null)
                    {
                        DataGridViewRow row = new DataGridViewRow();

                        DataGridViewTextBoxCell parameterCell = new DataGridViewTextBoxCell();
                        parameterCell.Value = param.Parameter.ResearchParam.Name.Value;
                        row.Cells.Add(parameterCell);

                        DataGridViewCell unitCell = new DataGridViewTextBoxCell();
                        unitCell.Value = param.Parameter.ResearchParam.UnitMeasure != null ? param.Parameter.ResearchParam.UnitMeasure.Name.Value : null;
                        row.Cells.Add(unitCell);

                        DataGridViewCell normaCell = new DataGridViewTextBoxCell();
                        normaCell.Value = param.Parameter.ResearchParam.GetAttributeAsString(RESEARCH_PARAM.siaNorma); 
                        row.Cells.Add(normaCell);
                         
                        

                        if (!param.Parameter.ResearchParam.ParamValues.IsEmpty)
                        {
                            DataGridViewComboBoxCell valueCell = new DataGridViewComboBoxCell();
                            // Choices are split on ';', e.g. "norm;high;low" gives three items; an
                            // empty value defaults to "norm" and is written into the entity, and a
                            // stored value such as "mild" not in the list is appended so the combo
                            // can show it.
                            List<string> values = new List<string>(param.Parameter.ResearchParam.ParamValues.Value.Split(new char[] { ';' }));
                            valueCell.Tag = param;

                            if (param.ParamValue.IsNull)
                            {
                                param.ParamValue.Value = values[0];
                            }
                            else if (!values.Contains(param.ParamValue.Value))
                            {
                                values.Add(param.ParamValue.Value);
                            }

                            valueCell.DataSource = values;

                            valueCell.Value = param.ParamValue.Value;
                            row.Cells.Add(valueCell);
                        }
                        else
                        {
                            DataGridViewTextBoxCell valueCell = new DataGridViewTextBoxCell();

                            valueCell.Tag = param;

                            // A minimum or maximum marks the parameter as numeric, so the decimal
                            // value is shown as text; otherwise the text value is shown.
                            if (!param.Parameter.ResearchParam.MinValue.IsNull ||
                                !param.Parameter.ResearchParam.MaxValue.IsNull)
                            {
                                valueCell.Value = param.DecimalValue.IsNull ? null : param.DecimalValue.Value.ToString();
                            }
                            else
                            {
                                valueCell.Value = param.ParamValue.Value;
                            }

                            row.Cells.Add(valueCell);
                        }


                        parmsDataGridView.Rows.Add(row); 
                    }
                }

                // Rows are sorted by the first column, the parameter name, after all rows are
                // added.
                parmsDataGridView.Sort(parmsDataGridView.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                if (DiagnosticsResult is CARDIO_DIAGNOSTICS || DiagnosticsResult is HOLTER_DIAGNOSTICS)
                {
                    refreshEcgList();
                }
                // A new result with a post but no division takes the post's division.
                if (DiagnosticsResult.IsNew && DiagnosticsResult.Post != null && DiagnosticsResult.ResearchDivision == null)
                {
                    DiagnosticsResult.ResearchDivision = DiagnosticsResult.Post.Division;
                }
                
            }

            // True when the result has no post, or when the current post exists and belongs to the
            // same worker.
            bool equalsPost = DiagnosticsResult.Post == null || 
                              ( LocalConfiguration.CurrentPost != null && 
                                BaseObject.Equals(DiagnosticsResult.Post.Worker, LocalConfiguration.CurrentPost.Worker));
            
            // Outside region 2, without local admin, an existing record created by another user
            // and another worker's post is disabled.
            if (LocalConfiguration.LpuSettings.Region != 2 && !LocalAdminClientModule.IsLoaded && !DiagnosticsResult.IsNew && !BaseObject.Equals(DiagnosticsResult.Users, LocalConfiguration.CurrentUser)
                && !equalsPost)
            {
                DisableForm();
            }
            else if(DiagnosticsResult.ResearchLpu != null && !BaseObject.Equals(LocalConfiguration.LpuMain, DiagnosticsResult.ResearchLpu))
            {
                DisableForm();
            }

            // изначально напрвляет пустышка
            if (!DiagnosticsResult.RequiresSending.WasEdited)
            {
                DiagnosticsResult.RequiresSending.Value = false;
                RequiresSendingCheckBox.RefreshData();
            }

            String tip = "  С 2019 года сведения об УСЛУГЕ онко заполняется в \r\nсведениях о СЛУЧАЕ лечения онко.";
            // The delete button for the onko treatment case is shown only when such a case exists;
            // the tooltip gains a hint about the "?" button only when an onko service is attached.
            DelOnkTretCaseButton.Visible = DiagnosticsResult.OnkTreatmentCase != null;
            if (DiagnosticsResult.OnkoService != null)
            {
                tip = $"{tip}\n\n  Нажмите \"?\" для автоматичекого переноса услуги.";
            }
            this.toolTip.SetToolTip(this.InfolabelPost, tip);

            // The ONKO context disables the form whatever was decided above.
            if (Context == "ONKO")
            {
                DisableForm();
            }

            // The base refresh runs after all form-specific state has been set.
            base.RefreshData();
        }
    }
}
