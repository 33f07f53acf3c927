/*
 * A dockable WinForms view that lists a patient's diagnostic prescriptions (routes), their results
 * and cancellations as a tree on the left, and renders the selected item as an HTML report in an
 * embedded browser on the right. With an EmergencyEvent set, OnLoad fetches one large set of
 * attribute paths on the event and builds the event tree. Without one, it builds a patient-wide
 * tree grouped by facility name. Selecting a node wraps it in RouteObject instances for
 * GetDiagnostickObjectHtml. Double clicks and the Delete key open edit forms on cloned object
 * graphs; confirmed edits are merged back into EmergencyEvent, marked dirty and the tree is
 * rebuilt, with selectObjectGuid carrying the selection and scrollTop/scrollLeft carrying the
 * report scroll position across rebuilds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class AppointmentFormNew : BaseForm
    {
        /// <summary>
        /// The browser currently hosted in Mainpanel. Each report render disposes the previous
        /// instance and creates a fresh one, and Printbutton_Click reaches it by casting
        /// Mainpanel's single child control rather than through this field.
        /// </summary>
        private WebBrowser wb_main;
        /// <summary>
        /// Last vertical scroll offset of the report body, written by the scroll handler and
        /// applied to every newly created browser, so switching between nodes keeps the reader near
        /// the same place in the report.
        /// </summary>
        private int scrollTop;
        /// <summary>
        /// Horizontal counterpart of scrollTop, restored together with it through
        /// Document.Window.ScrollTo after each render.
        /// </summary>
        private int scrollLeft;

        /// <summary>
        /// Fixed title ("Completed examinations") supplied to the BaseForm host; it does not change
        /// between event mode and patient mode.
        /// </summary>
        public override string Caption
        {
            get { return "Выполненные исследования";}
        }

        /// <summary>
        /// The examination record inside EmergencyEvent's own records whose MedicalRecordID equals
        /// Examination's, filled by FetchEventAttributes. It stays null when Examination is null or
        /// no record matches. AddRoutes reads its Post division for the template filter, and
        /// OpenResult compares result posts against its Post.
        /// </summary>
        AKUZ.Entities.MEDICAL_EXAMINATION examinationInMyAppartment;
        /// <summary>
        /// Set by the caller before the form loads. Double clicking the add nodes refuses to
        /// proceed while it is null, and its MedicalRecordID is the key used to find the matching
        /// record inside a given event graph.
        /// </summary>
        public AKUZ.Entities.MEDICAL_EXAMINATION Examination;
        /// <summary>
        /// Chooses the mode: when non-null at load the event tree is built and all editing actions
        /// are enabled; when null the patient-wide tree is shown and double clicks are ignored.
        /// </summary>
        public AKUZ.Entities.AMBULANCE_EVENT EmergencyEvent;
        /// <summary>
        /// Source of the patient name label and, when no event is given, the root of the
        /// patient-wide result tree.
        /// </summary>
        public AKUZ.Entities.PATIENT Patient;

        /// <summary>
        /// текущее отделение
        /// </summary>
        public AKUZ.Entities.DIVISION CurrentDivision;
        /// <summary>
        /// Маршрутизируемое отделение
        /// </summary>
        public AKUZ.Entities.DIVISION RoutingDivision;
        public bool DiscardData;

        /// <summary>
        /// Key of the node to reselect after the tree is rebuilt. It is either a record's
        /// PrimaryKeyAsString (set by OpenRoute) or the Name of an untagged action node (set by a
        /// double click), and RefreshEventRoutePanel compares it against both.
        /// </summary>
        private string selectObjectGuid;
        #region Конструкторы и переопределения

        /// <summary>
        /// The tree must exist before its drawing mode can change, so InitializeComponent runs
        /// first.
        /// </summary>
        public AppointmentFormNew()
        {
            InitializeComponent();
            // OwnerDrawText hands text painting to ResultsTreeView_DrawNode, which draws the
            // aquamarine selection box while keeping each node's own colour; the default drawing
            // is kept for lines and expanders.
            ResultsTreeView.DrawMode = TreeViewDrawMode.OwnerDrawText;
            ResultsTreeView.DrawNode += ResultsTreeView_DrawNode;
        }

        /// <summary>
        /// Fills the header labels, then builds the tree. The public fields must be assigned before
        /// the control loads, because nothing rebuilds the header later.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The name attribute is added to the fetch list first so the following Fetch loads it
            // before cFIO is read.
            if (Patient != null)
            {
                Patient.FetchAttributes.Add(AKUZ.Entities.PATIENT.siacFIO);
                Patient.Fetch(false);
                PatientLabel.Text = Patient.cFIO;
            }
            if (EmergencyEvent != null)
            {
                // EMERGENCY_EVENT is a subtype of AMBULANCE_EVENT; for it the number label shows
                // the computed record number, while other event types fall into the branch below.
                AKUZ.Entities.EMERGENCY_EVENT tmp = EmergencyEvent as AKUZ.Entities.EMERGENCY_EVENT;
                if (tmp != null)
                {
                    tmp.FetchAttributes.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO));
                    PatientLabel.Text = tmp.AmbulanceCard.Patient.cFIO;

                    // The computed number is shown only when a registration record exists;
                    // otherwise the label is blanked instead of keeping its design-time
                    // placeholder text.
                    tmp.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.siaCalcNumberIB));
                    tmp.Fetch(false);
                    if (tmp.MedicalcardRegistration != null)
                    {
                        IBLabel.Text = tmp.GetAttributeAsString(AKUZ.Entities.EMERGENCY_EVENT.siaCalcNumberIB);
                    }
                    else
                    {
                        IBLabel.Text = String.Empty;
                    }
                }
                else
                    if (EmergencyEvent != null)
                    {
                        // Non-emergency events: card number and patient name are fetched, the
                        // caption label is relabelled to "АК" and the number label shows the card
                        // number instead of a record number.
                        EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords));
                        EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords));
                        EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaNumber));
                        EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO));
                        EmergencyEvent.Fetch(false);


                        PatientLabel.Text = EmergencyEvent.AmbulanceCard.Patient.cFIO;
                        label4.Text = "АК";
                        IBLabel.Text = EmergencyEvent.AmbulanceCard.Number.Value;
                    }
            }
            else
            {
                // Without an event the placeholder text is cleared, so the header shows only the
                // patient name.
                IBLabel.Text = String.Empty;
            }
            // Event mode must fetch before building, because RefreshEventRoutePanel walks records,
            // relationships and research names that FetchEventAttributes loads in one call.
            if (EmergencyEvent != null)
            {
                FetchEventAttributes(false);
                RefreshEventRoutePanel();
            }
            else
            {
                RefreshPatientRoutePanel();
            }
        }
        /// <summary>
        /// Escape starts the form's close process and the key is still passed on to the base
        /// handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                CloseFormProcess.Run(this, false);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Only asks when the base allows closing and the event reports modifications through
        /// IsModified(true). OK saves with merge mode; a failing save shows the exception text and
        /// returns false so the form stays open. Cancel keeps the base result, so the form closes
        /// without saving.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            bool returnValue = base.CanClose(discardData);

            //при подтверждении можем сюда попадать в двух разных случаях.
            // 1. Чистое подтверждение закрытия формы
            // 2. Попытка предварительного сохранения состояния
            //Чтобы не тратить время на лишние пересчеты, сделаем проверку на модификацию

            if (returnValue && EmergencyEvent != null && EmergencyEvent.IsModified(true))
            {
                if (MessageBox.Show("Сохранить изменения?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    try
                    {
                        EmergencyEvent.ArmSave(ArmExtension.ArmSaveMode.Merge);
                        returnValue = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Пользовательские действия");
                        returnValue = false;
                    }
                }
            } 

            return returnValue;
        }

        #endregion

        #region Вспомогательные методы
        /// <summary>
        /// Replaces the event's fetch list with a new collection, which drops any paths added in
        /// OnLoad, then lists every path that the tree, the report and the add actions read, so a
        /// single Fetch loads the whole graph. StepAs narrows a record collection step to one
        /// subtype so subtype-only attributes can be named. The flag is passed through to both
        /// Fetch calls.
        /// </summary>
        private void FetchEventAttributes(bool fetch)
        {
            EmergencyEvent.FetchAttributes = new PathsCollection();
            // Plain record-level data: each record's post and its relationships with their types
            // and linked records' posts. The tree classifies routes as completed or cancelled from
            // these relationships.
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.EVENT_BASE.siaCloseDate));

            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sipPost));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, AKUZ.Entities.MEDICAL_RECORD.sipPost));

            // Results stored directly on the event: posting date, research names, analysis
            // children with result strings and units, parameters with names and units,
            // description, decision, execution time and executor; these feed GetResultInformation
            // and the report's left column.
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaShortName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaResultString));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaMeasurement));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.sipUnitMeasure, VCLib.Entities.ENUMS.siaName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.siaParamValue));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaResultDescription));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaDecision));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaExecuteTime));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

            // Routes and the cancellation records linked to them: cancel date, executor and both
            // reason fields, which the report prints for cancelled prescriptions.
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaShortName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.siaRecordTime));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), AKUZ.Entities.CANCEL_DIAGNOSTICS.siaDateCancel));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), AKUZ.Entities.CANCEL_DIAGNOSTICS.siaCancelReason));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), AKUZ.Entities.CANCEL_DIAGNOSTICS.sichWaivesReason));

            // Results reached from a route through its relationships get the same field set as
            // direct results, so a route-only report row can print its linked result without
            // further fetching.
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaShortName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaResultString));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaMeasurement));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.sipUnitMeasure, VCLib.Entities.ENUMS.siaName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.siaParamValue));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaResultDescription));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaDecision));


            // Repeats some earlier result paths and adds the parameter's Parts value, which
            // GetResultInformation uses as the number of decimal places for decimal parameter
            // values.
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.sipUnitMeasure, VCLib.Entities.ENUMS.siaName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaParts));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.siaParamValue));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaResultDescription));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaDecision));


            // Route fields used when editing and printing prescriptions: research type, short name
            // and code, diagnosis codes, routing division names, display name, performer, route
            // date and time, sample payment types, template context, the card behind the event and
            // the exchange point's division.
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.sipResearchType));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaShortName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.siaMkb));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.siaDiagnosis));

            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.sipRoutingDivision, AKUZ.Entities.DIVISION.siaFullName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.sipRoutingDivision, AKUZ.Entities.DIVISION.siaName));
            
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), BaseObject.SSDisplayName));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.sipRoutingDivision));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_RECORD.sipPerformerLpu));

            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.siaRecordTime));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPaymentType));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard));
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_RECORD.sipPointExchangeClinicaldocument, AKUZ.Entities.POINT_EXCHANGE_CLINICALDOCUMENT.sipDivision));

            // Extra parameters of attached X-ray information, reached by narrowing the linked
            // additional-info record to its X-ray subtype.
            EmergencyEvent.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), AKUZ.Entities.X_RAY_ADD_INFO.sicXRayAddParamss));

            // One Fetch loads every path listed above.
            EmergencyEvent.Fetch(fetch);

            // Has to follow the Fetch, since the lookup walks the freshly loaded records and then
            // fetches extra fields on the match.
            examinationInMyAppartment = GetMedicalExaminationInMyApartment(EmergencyEvent, fetch);
        }

        /// <summary>
        /// Finds, inside the given event's own record collection, the record whose MedicalRecordID
        /// equals Examination's. Passing a cloned event therefore returns the clone's copy, so new
        /// relationships and prescriptions link objects of the same graph (Apartment). Returns null
        /// when Examination is null, when nothing matches, or when the match is not a
        /// MEDICAL_EXAMINATION.
        /// </summary>
        private MEDICAL_EXAMINATION GetMedicalExaminationInMyApartment(AKUZ.Entities.AMBULANCE_EVENT eevent, bool fetch)
        {
            MEDICAL_EXAMINATION returnValue = null;
            if (Examination != null)
            {
                foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD record in eevent.AmbulanceRecords)
                {
                    if (record.MedicalRecordID.Value == Examination.MedicalRecordID.Value)
                    {
                        returnValue = record as AKUZ.Entities.MEDICAL_EXAMINATION;
                        break;
                    }
                }
            }

            // The diagnosis code, diagnosis text, examination date, service relationships and the
            // post's division are fetched because the add actions prefill new prescriptions from
            // them and build the division filter from the post.
            if (returnValue != null)
            {
                returnValue.FetchAttributes.Add(AKUZ.Entities.MEDICAL_EXAMINATION.siaMkb);
                returnValue.FetchAttributes.Add(AKUZ.Entities.MEDICAL_EXAMINATION.siaDiagnosis);
                returnValue.FetchAttributes.Add(AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate);
                returnValue.FetchAttributes.Add(AKUZ.Entities.MEDICAL_RECORD.sicServiceRelationShips);
                returnValue.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));

                returnValue.Fetch(fetch);
            }

            return returnValue;
        }

        /// <summary>
        /// Prepares a patient-wide fetch across every ambulance card: card numbers, event close
        /// dates, record posts and relationships, and the full result field set, plus the division,
        /// branch and main facility names that the patient tree groups results by. The collection
        /// is replaced first so earlier paths do not accumulate.
        /// </summary>
        private void FetchPatientsAttributes()
        {
            Patient.FetchAttributes = new PathsCollection();        
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.siaNumber));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceEvents, AKUZ.Entities.EVENT_BASE.siaCloseDate));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceEvents, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sipPost));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceEvents, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceEvents, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, AKUZ.Entities.MEDICAL_RECORD.sipPost));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.siaShortName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearchLpu, AKUZ.Entities.LPU_MAIN.siaName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaResultString));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaMeasurement));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.sipUnitMeasure, VCLib.Entities.ENUMS.siaName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.siaParamValue));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaResultDescription));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaDecision));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.sipUnitMeasure, VCLib.Entities.ENUMS.siaName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaParts));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.siaParamValue));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaResultDescription));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaDecision));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaExecuteTime));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearchDivision, AKUZ.Entities.DIVISION.siaName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearchDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaName));

            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipDivision, AKUZ.Entities.DIVISION.siaName));

            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.siaRecordTime));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaName));
            Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearchLpu, AKUZ.Entities.LPU_MAIN.siaName));
            

            // One Fetch loads every path listed above.
            Patient.Fetch(false);
        }

        #endregion

        #region Построение панелей

        /// <summary>
        /// Rebuilds the event tree from scratch: it clears the report panel and the tree, gathers
        /// routes and results that have no relationships, sorts both, then adds the "Новое" add
        /// node, one node per route, the view-all node and the other-organizations group. The node
        /// whose key matches selectObjectGuid is reselected at the end.
        /// </summary>
        private void RefreshEventRoutePanel()
        {
            TreeNode increaseNode = null;
            Mainpanel.Controls.Clear();
            ResultsTreeView.Nodes.Clear();

            // Two lists are filled by two separate passes over the same record collection.
            List<AKUZ.Entities.ROUTE_TO_DIAGNOSTICS> routes = new List<ROUTE_TO_DIAGNOSTICS>();
            List<AKUZ.Entities.DIAGNOSTICS_RESULTS> resultsWoRoute = new List<DIAGNOSTICS_RESULTS>();
            //забираем все маршруты
            foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD record in EmergencyEvent.AmbulanceRecords)
            {
                AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = record as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                if (route != null)
                {
                    routes.Add(route);
                }
            }

            //забираем все результаты без маршрута к ним
            foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD record in EmergencyEvent.AmbulanceRecords)
            {
                AKUZ.Entities.DIAGNOSTICS_RESULTS result = record as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                // Any relationship at all, not only a link to a route, excludes a result from the
                // group of results without a route.
                if (result != null && result.Relationships.Count == 0)
                {
                    resultsWoRoute.Add(result);
                }
            }
            //сортируем
            ArrayList.Adapter(routes).Sort(new BaseObjectComparer(AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate, false));
            ArrayList.Adapter(resultsWoRoute).Sort(new BaseObjectComparer(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate, false));
           
            //Строим дерево
            //-------------------------------------<добавление нового назначения>--------------------------------------
            TreeNode newNode = new TreeNode("Добавить назначение");
            // Untagged action nodes are recognised by Name in the double-click switch, so this
            // Name string and the case label must stay identical.
            newNode.Name = "Новое";
            newNode.ForeColor = Color.IndianRed;
            ResultsTreeView.Nodes.Add(newNode);
            // selectObjectGuid holds either a record key or a node name set by a double click.
            // The double click stores the node name "Новое", so this check compares it against the
            // node name and the add node is reselected this way.
            if (!String.IsNullOrEmpty(selectObjectGuid) && selectObjectGuid == newNode.Name)
            {
                increaseNode = newNode;
            }
            //------------------------------------</добавление нового назначения>=======================================
            //-------------------------------------<Блок маршрутов>----------------------------------------------------
            if (routes.Count > 0)
            {
                // Node text is the route date in "dd.MM.yy" form, a space and the research display
                // name, followed by status suffixes.
                for (int i = 0; i < routes.Count; i++)
                {
                    // Pending routes stay green; a linked result turns the text black, a linked
                    // cancellation dark gray. Because the cancel check runs second, a route with
                    // both gets both suffixes and the gray colour.
                    Color branchColor = Color.ForestGreen;
                    StringBuilder nodeName = new StringBuilder();

                    nodeName.Append(routes[i].RouteDate.Value.ToString("dd.MM.yy"));
                    nodeName.Append(" ");
                    nodeName.Append(routes[i].Research.DisplayName);
                    if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.DIAGNOSTICS_RESULTS>(routes[i].Relationships).Count > 0)
                    {
                        //к исследованию привязана запись о результате - значит, она уже выполнена
                        nodeName.Append(" (Выполнено)");
                        branchColor = Color.Black;
                    }
                    if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_DIAGNOSTICS>(routes[i].Relationships).Count > 0)
                    {
                        //к исследованию привязана запись об отмене - значит, оно отменено
                        nodeName.Append(" (Отменено)");
                        branchColor = Color.DarkGray;
                    }
                    TreeNode rootNode = new TreeNode(nodeName.ToString());
                    rootNode.ForeColor = branchColor;
                    // The Tag carries the route itself; selection, double click and the Delete key
                    // all decide what to do from the Tag's type.
                    rootNode.Tag = routes[i];
                    // Reselects the route whose key OpenRoute stored before the rebuild.
                    if (!String.IsNullOrEmpty(selectObjectGuid) && routes[i].PrimaryKeyAsString == selectObjectGuid)
                    {
                        increaseNode = rootNode;
                    }
                    ResultsTreeView.Nodes.Add(rootNode);
                    
                }
                // The view-all node, named "Просмотр", is added only when at least one route
                // exists.
                TreeNode viewAll = new TreeNode("Показать все выполненные исследования");
                viewAll.ForeColor = Color.Violet;
                viewAll.Name = "Просмотр";
                ResultsTreeView.Nodes.Add(viewAll);                
            }
            //-------------------------------------</Блок маршрутов>===============================================================

            //-------------------------------------<Блок других заключений>=========================================================
            TreeNode otherOrganizationNode = new TreeNode("Результаты исследований в других МО");
            otherOrganizationNode.ForeColor = Color.DarkBlue;
            otherOrganizationNode.NodeFont = new Font(ResultsTreeView.Font, FontStyle.Bold);
            // The "Добавить" child, named "Новое заключение", opens InsertDiagnostickResult on
            // double click.
            TreeNode addNew = new TreeNode("Добавить");
            addNew.ForeColor = Color.OrangeRed;
            addNew.Name = "Новое заключение";            
            otherOrganizationNode.Nodes.Add(addNew);
            if (resultsWoRoute.Count > 0)
            {
                for (int i = 0; i < resultsWoRoute.Count; i++)
                {
                    StringBuilder nodeName = new StringBuilder();                    
                    nodeName.Append(resultsWoRoute[i].PostingDate.Value.ToString("dd.MM.yy"));
                    nodeName.Append(" ");
                    // Long research names are cut so the node fits the narrow tree: a 25-character
                    // name becomes its first 20 characters plus "..." (23 characters), while a
                    // name of exactly 20 characters is kept whole.
                    if (resultsWoRoute[i].Research.DisplayName.Length > 20)
                    {
                        nodeName.Append(resultsWoRoute[i].Research.DisplayName.Substring(0, 20) + "...");
                    }
                    else
                    {
                        nodeName.Append(resultsWoRoute[i].Research.DisplayName);
                    }
                    TreeNode rootNode = new TreeNode(nodeName.ToString());
                    rootNode.ForeColor = Color.Black;
                    rootNode.Tag = resultsWoRoute[i];
                    if (!String.IsNullOrEmpty(selectObjectGuid) && resultsWoRoute[i].PrimaryKeyAsString == selectObjectGuid)
                    {
                        increaseNode = rootNode;
                    }
                    otherOrganizationNode.Nodes.Add(rootNode);
                }
            }
            // The group is always added, even when it holds only its add child.
            ResultsTreeView.Nodes.Add(otherOrganizationNode);
            //-------------------------------------<Блок других заключений>=========================================================
            if (increaseNode != null)
            {
                // Setting SelectedNode raises AfterSelect, so a reselected route or result node
                // also redraws its report.
                ResultsTreeView.SelectedNode = increaseNode;
                increaseNode.EnsureVisible();
            }
            // Forces the owner-drawn text to repaint with the new nodes and colours.
            ResultsTreeView.Invalidate();
        }

        /// <summary>
        /// Builds the tree used when no event is given: every result across all of the patient's
        /// ambulance cards is grouped under the name of the main facility of its division, groups
        /// are ordered by key through SortedDictionary's default string comparer, and each group's
        /// results are sorted by posting date.
        /// </summary>
        private void RefreshPatientRoutePanel()
        {
            Mainpanel.Controls.Clear();
            ResultsTreeView.Nodes.Clear();
            SortedDictionary<String, List<AKUZ.Entities.DIAGNOSTICS_RESULTS>> branchDiagnostics = new SortedDictionary<String, List<DIAGNOSTICS_RESULTS>>();

            foreach (AKUZ.Entities.AMBULANCE_CARD ambulanceCard in Patient.AmbulanceCards)
            {
                foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD record in ambulanceCard.AmbulanceRecords)
                {
                    AKUZ.Entities.DIAGNOSTICS_RESULTS result = record as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                    if (result != null)
                    {
                        // The research division wins; only when it is null is the division of the
                        // result's post used, which assumes that post is a RESOURCE.
                        DIVISION divisionOfResult = result.ResearchDivision ?? ((AKUZ.Entities.RESOURCE)result.Post).Division;

                        List<AKUZ.Entities.DIAGNOSTICS_RESULTS> results;
                        // Adds to an existing group or starts one with this result as its first
                        // entry.
                        if (branchDiagnostics.TryGetValue(divisionOfResult.Branch.LpuMain.Name.Value, out results))
                        {
                            results.Add(result);
                        }
                        else
                        {
                            branchDiagnostics.Add(divisionOfResult.Branch.LpuMain.Name.Value, new List<DIAGNOSTICS_RESULTS> { result });
                        }
                    }
                }
            }

            // A single bold root holds all facility groups.
            TreeNode root = new TreeNode("Выполненные исследования");
            root.ForeColor = Color.DarkBlue;
            root.NodeFont = new Font(ResultsTreeView.Font, FontStyle.Bold);
            if (branchDiagnostics.Count > 0)
            {
                foreach (KeyValuePair<String, List<AKUZ.Entities.DIAGNOSTICS_RESULTS>> keyValue in branchDiagnostics)
                {
                    TreeNode lpuNode = new TreeNode(keyValue.Key);
                    lpuNode.ForeColor = Color.Green;
                    lpuNode.NodeFont = new Font(ResultsTreeView.Font, FontStyle.Bold);
                    root.Nodes.Add(lpuNode);
                    // Each group's list is sorted in place just before its nodes are created, so
                    // node order follows posting date.
                    ArrayList.Adapter(keyValue.Value).Sort(new BaseObjectComparer(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate, false));
                    foreach (AKUZ.Entities.DIAGNOSTICS_RESULTS result in keyValue.Value)
                    {
                        TreeNode resultNode = new TreeNode();
                        resultNode.ForeColor = Color.Green;
                        resultNode.NodeFont = new Font(ResultsTreeView.Font, FontStyle.Regular);
                        lpuNode.Nodes.Add(resultNode);
                        resultNode.Tag = result;
                        StringBuilder nodeText = new StringBuilder();
                        // Text is the posting date as "dd.MM.yyyy", a space, the research name
                        // and, when a performing facility is set, its name in parentheses appended
                        // directly after the research name.
                        nodeText.Append(result.PostingDate.Value.ToString("dd.MM.yyyy"));
                        nodeText.Append(" ");
                        nodeText.Append(result.Research.DisplayName);
                        if (result.ResearchLpu != null)
                        {
                            nodeText.Append("(");
                            nodeText.Append(result.ResearchLpu.Name.Value);
                            nodeText.Append(")");
                        }
                        resultNode.Text = nodeText.ToString();
                    }
                }
            }

            // The root is added even when no results exist, leaving a single childless node.
            ResultsTreeView.Nodes.Add(root);

            ResultsTreeView.Invalidate();
        }

        /// <summary>
        /// Создание отчета
        /// </summary>
        /// <param name="selectNode"></param>
        private void CreateReport(TreeNode selectNode)
        {
            // Wraps the clicked node into the single RouteObject the report renderer expects. A
            // result node is paired with the first route linked to it, or with no route; any other
            // Tag is treated as a route with no result. If the Tag is neither type, both fields
            // end up null and the renderer writes no row.
            RouteObject viewObject;
            DIAGNOSTICS_RESULTS result = selectNode.Tag as AKUZ.Entities.DIAGNOSTICS_RESULTS;
            if (result != null)
            {
                // GetTypedRelationshipLinkList returns the relationship rows whose linked record
                // has the requested type; only the first route is used.
                List<MEDICAL_RECORD_RELATIONSHIP> routes = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.ROUTE_TO_DIAGNOSTICS>(result.Relationships);
                if (routes != null && routes.Count > 0)
                {
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = routes[0].MedicalRecordLink as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                    viewObject = new RouteObject { Route = route, Result = result };
                }
                else
                {
                    viewObject = new RouteObject { Route = null, Result = result };
                }
            }
            else
            {
                viewObject = new RouteObject { Route = selectNode.Tag as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS, Result = null };
            }
            List<RouteObject> viewObjects = new List<RouteObject> { viewObject };
            GetDiagnostickObjectHtml(viewObjects);
        }

        #endregion

        #region Обработка событий

        /// <summary>
        /// Добавление назначений
        /// </summary>
        private void AddRoutes()
        {
            // Lets the user pick a prescription template set and opens a route-set form prefilled
            // from the examination. The hidden filter keeps only sets that have a division entry
            // equal to the division of the examination's post, which requires
            // examinationInMyAppartment to be set and its Post to be a RESOURCE.
            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = "AKUZ.ROUTE_TEMPLATES_SET";
            listParameters.MultiSelect = false;
            listParameters.ShowFilterBar = true;
            {
                CriterionChildExists hiddenCriteria = new CriterionChildExists();
                hiddenCriteria.Path = new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions);
                hiddenCriteria.EntityName = AKUZ.Entities.ROUTE_TEMPLATES_SET_DIVISION._Entity;
                hiddenCriteria.Condition = new Criterion(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET_DIVISION.sipDivision), new BaseObjectOperand(((AKUZ.Entities.RESOURCE)this.examinationInMyAppartment.Post).Division));
                listParameters.HiddenFilterLexem = hiddenCriteria;
            }
            listParameters.FetchAttributes = new PathsCollection();
            listParameters.FetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATES_SET.siaName);

            // A cancelled or empty selection returns null and nothing else happens.
            AKUZ.Entities.ROUTE_TEMPLATES_SET routeTemplateSet = OpenListProcess.OpenListModal(listParameters) as AKUZ.Entities.ROUTE_TEMPLATES_SET;
            if (routeTemplateSet != null)
            {
                // All changes go into a clone of the event; EmergencyEvent receives them only
                // through MergeFrom after the form is confirmed, so cancelling leaves the form's
                // data untouched.
                AKUZ.Entities.AMBULANCE_EVENT evnt = (AKUZ.Entities.AMBULANCE_EVENT)EmergencyEvent.Clone();
                AKUZ.Entities.MEDICAL_EXAMINATION eMedEx = GetMedicalExaminationInMyApartment(evnt, false);
                // The route set is created in the clone's object graph, so it can refer to the
                // clone's examination and event.
                AKUZ.Entities.ROUTES_SET routeSet = evnt.Apartment.GetInstance(AKUZ.Entities.ROUTES_SET._Entity, true) as AKUZ.Entities.ROUTES_SET;
                routeSet.RouteTemplatesSet = routeTemplateSet;
                // The examination date is preferred; a null date falls back to the configured
                // current date and time.
                routeSet.RoutesDate.Value = !eMedEx.ExaminationDate.IsNull ? eMedEx.ExaminationDate.Value : LocalConfiguration.GetDateTime();
                routeSet.Post = eMedEx.Post;
                // An explicitly assigned routing division takes priority over the division of the
                // examination's post.
                if (this.RoutingDivision != null)
                {
                    routeSet.RoutingDivision = this.RoutingDivision;
                }
                else    
                {
                    routeSet.RoutingDivision = ((AKUZ.Entities.RESOURCE)eMedEx.Post).Division;
                }
                // Diagnosis code and text are copied only when present, leaving any defaults of
                // the new set unchanged otherwise.
                if (!eMedEx.Mkb.IsEmpty)
                {
                    routeSet.Mkb.Value = eMedEx.Mkb.Value;
                }
                if (!eMedEx.Diagnosis.IsEmpty)
                {
                    routeSet.Diagnosis.Value = eMedEx.Diagnosis.Value;
                }
                routeSet.AmbulanceEvent = evnt;
                routeSet.MedicalExamination = eMedEx;

                // A confirmed form returns the set; a null result means it was cancelled and the
                // clone is dropped.
                routeSet = OpenFormProcess.Run(routeSet, true, Context, this) as AKUZ.Entities.ROUTES_SET;
                if (routeSet != null)
                {
                    EmergencyEvent.MergeFrom(evnt);
                    SetDirty();
                    RefreshEventRoutePanel();
                }
            }
        }

        /// <summary>
        /// Creates one prescription on a clone of the event, prefilled from the examination:
        /// priority 2, route and posting dates from the examination date, routing division,
        /// diagnosis code and text. It then links the prescription and the examination to each
        /// other and opens the route form; a confirmed route may get an appointment entry before
        /// the clone is merged back.
        /// </summary>
        private void AddRoute()
        { 
            AKUZ.Entities.AMBULANCE_EVENT evnt = (AKUZ.Entities.AMBULANCE_EVENT)EmergencyEvent.Clone();
            AKUZ.Entities.ROUTE_TO_DIAGNOSTICS tmp = evnt.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS._Entity, true) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
            AKUZ.Entities.MEDICAL_EXAMINATION eMedEx = GetMedicalExaminationInMyApartment(evnt, false);
            tmp.AmbulanceEvent = evnt;
            // Adding the route to the clone's records makes it part of the event that is later
            // merged.
            evnt.AmbulanceRecords.Add(tmp);

            tmp.Post = eMedEx.Post;
            tmp.Priority.Value = 2;
            tmp.RouteDate.Value = eMedEx.ExaminationDate.Value;
            tmp.PostingDate.Value = eMedEx.ExaminationDate.Value;
            if (RoutingDivision != null)
            {
                tmp.RoutingDivision = RoutingDivision;
            }
            else
            {
                tmp.RoutingDivision = ((AKUZ.Entities.RESOURCE)eMedEx.Post).Division;
            }
            

            // The link is stored on both records, each with relationship type 1, so either side
            // lists the other among its relationships.
            MEDICAL_RECORD_RELATIONSHIP route2examinationRelation = (MEDICAL_RECORD_RELATIONSHIP)tmp.Relationships.AddNewChild();
            route2examinationRelation.MedicalRecordLink = eMedEx;
            route2examinationRelation.RelationshipType.Value = 1;

            MEDICAL_RECORD_RELATIONSHIP examination2RouteRelation = (MEDICAL_RECORD_RELATIONSHIP)eMedEx.Relationships.AddNewChild();
            examination2RouteRelation.MedicalRecordLink = tmp;
            examination2RouteRelation.RelationshipType.Value = 1;

            tmp.Mkb.Value = eMedEx.Mkb.Value;
            tmp.Diagnosis.Value = eMedEx.Diagnosis.Value;

            // The workspace name passed to the form depends on the event subtype.
            if (this.EmergencyEvent is AKUZ.Entities.EMERGENCY_EVENT)
            {
                tmp = OpenFormProcess.Run(tmp, true, "DivisionDoctorWorkSpace", this) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS; 
            }
            else if(this.EmergencyEvent != null)
            {
                tmp = OpenFormProcess.Run(tmp, true, "СonsultativPoliclinicWorkSpace", this) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS; 
            }
            if (tmp != null)
            {
                // CreateEntryToDiagnostics merges its own changes into tmp, which belongs to the
                // clone, so the following merge carries them into EmergencyEvent; its return value
                // does not affect the merge.
                CreateEntryToDiagnostics(tmp);
                EmergencyEvent.MergeFrom(evnt);
                SetDirty();
                RefreshEventRoutePanel();
            }
        }

        /// <summary>
        /// Создание нового результата
        /// </summary>
        private void AddAppointment()
        {
            // Uses the examination from EmergencyEvent itself rather than a clone and hands its
            // ID, event, post division, post and date to the appointment selector. The panel is
            // marked dirty and rebuilt after the selector closes, whatever the user did in it.
            AKUZ.Entities.MEDICAL_EXAMINATION medExam = GetMedicalExaminationInMyApartment(EmergencyEvent, false);
            AppointmentSelectorForm appointmentSelectProcess = 
                new AppointmentSelectorForm(medExam.MedicalRecordID.Value, medExam.AmbulanceEvent,
                ((RESOURCE)medExam.Post).Division, medExam.Post, medExam.ExaminationDate.Value, null, null, null, null, null)
                { SchemaComponent = UIHelper.GetSchemaComponent (this) };
            OpenFormProcess.Create(appointmentSelectProcess, true, "NewAppointment", this).Run();
            SetDirty();
            RefreshEventRoutePanel();
        }

        /// <summary>
        /// Создание направления к врачу исполнителю
        /// </summary>
        private bool CreateEntryToDiagnostics(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route)
        {
            // Does nothing and returns false unless RequiredEntry is set and true. Otherwise it
            // builds an entry record on a clone of the route, passes it to the registration
            // dialog, and on success merges the clone back, offers to print the prescription and
            // returns true; a refused registration shows a message and returns false.
            bool returnValue = false;
            if (!route.RequiredEntry.IsNull && route.RequiredEntry.Value)
            {
                    ROUTE_TO_DIAGNOSTICS tmpRoute = route.Clone() as ROUTE_TO_DIAGNOSTICS;
                    AKUZ.Entities.ENTRY_TO_MEDSERVICE entryToMedService = 
                        tmpRoute.Apartment.GetInstance(AKUZ.Entities.ENTRY_TO_MEDSERVICE._Entity, true) as AKUZ.Entities.ENTRY_TO_MEDSERVICE;
                    // The entry is attached to the clone's event, points back to the cloned route
                    // and takes the route's research as its medical service.
                    entryToMedService.EntryPlace.Value = 7;
                    tmpRoute.AmbulanceEvent.EntryAmbulances.Add(entryToMedService);
                    entryToMedService.AmbulanceRecord = tmpRoute;
                    entryToMedService.MedicalService = (MEDICAL_SERVICE)tmpRoute.Research;

                    bool isRegistered = EntryAmbulanceForm.DoRegistry(entryToMedService, null, null, 5, null, null);

                    if (isRegistered)
                    {
                        // Merged only after successful registration, so a failed or cancelled
                        // registration leaves the route unchanged.
                        route.MergeFrom(tmpRoute, (PathsCollection)null);
                        if (MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The previous cursor is restored in finally, so a failing print does
                            // not leave the wait cursor showing.
                            Cursor oldCursor = this.Cursor;
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;
                                DiagnosticsClientModule.PrintRouteToDiagnostics(route);
                            }
                            finally
                            {
                                this.Cursor = oldCursor;       
                            }
                        }
                        returnValue = true;
                    }
                    else
                    {
                        MessageBox.Show("Запись не произведена");
                    }                   
            }
            return returnValue;
        }
        #endregion

        #region Обработчики событий
        private void Printbutton_Click(object sender, EventArgs e)
        {
            // Prints only when the panel holds exactly one control, the browser added by the
            // report renderer; after the panel is cleared by selecting an action node the click
            // does nothing.
            if (Mainpanel.Controls.Count == 1)
            {
                ((WebBrowser)Mainpanel.Controls[0]).ShowPrintPreviewDialog();
            }
        }
        #region Обработка двойного клика по дереву назначений
        /// <summary>
        /// Clears the pending reselection key, then acts only in event mode with a node selected.
        /// Tagged nodes open a route or a result for editing; untagged nodes are action nodes whose
        /// Name is stored as the reselection key and dispatched by the switch below.
        /// </summary>
        private void ResultsTreeView_DoubleClick(object sender, EventArgs e)
        {
            selectObjectGuid = null;
            TreeNode selectNode = ResultsTreeView.SelectedNode;
            if (selectNode != null && EmergencyEvent != null)
            {
                if (selectNode.Tag != null)
                {
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = selectNode.Tag as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                    if (route != null)
                    {
                        OpenRoute(route);
                    }
                    else
                    {
                        // Any Tag that is not a route is passed on as a result.
                        OpenResult(selectNode.Tag as AKUZ.Entities.DIAGNOSTICS_RESULTS);
                    }                   
                }
                else
                {
                    selectObjectGuid = selectNode.Name;
                    switch (selectNode.Name)
                    {
                        case "Новое":
                            {
                                // Adding prescriptions needs an examination to take the post,
                                // dates and diagnosis from, so without one only a message is
                                // shown.
                                if (Examination == null)
                                {
                                    MessageBox.Show("Перед назначением исследований необходимо провести осмотр больного");
                                }
                                else
                                {
                                    AddAppointment();
                                }
                            } break;
                        case "Новые":
                            {
                                if (Examination == null)
                                {
                                    MessageBox.Show("Перед назначением исследований необходимо провести осмотр больного");
                                }
                                else
                                {
                                    AddRoutes();
                                }
                            } break;
                        case "Просмотр":
                            {
                                // Shows the combined report of completed and cancelled routes;
                                // nothing is edited, so no rebuild follows.
                                ViewAllResults();
                            } break;
                        case "Новое заключение":
                            {
                                // Adds a result performed outside the prescription flow; after
                                // merging it has no relationships and so appears in the
                                // other-organizations group.
                                InsertDiagnostickResult();
                            } break;
                    }                    
                }
            }
        }
        #endregion
        #region Работа с записями на прием
        /// <summary>
        /// Добавление результатов обследования в прочих учреждениях.
        /// </summary>
        private void InsertDiagnostickResult()
        {
            // Creates a result on a clone of the event: it is attached to the clone's card and
            // event, added to both the event's results list and its record collection, given the
            // current division when one is set and the configured main facility as performing
            // facility, and then opened for editing.
            if (EmergencyEvent != null)
            {
                AKUZ.Entities.AMBULANCE_EVENT eventClone = EmergencyEvent.Clone() as AKUZ.Entities.AMBULANCE_EVENT;
                AKUZ.Entities.DIAGNOSTICS_RESULTS resultObject = 
                    eventClone.Apartment.GetInstance(AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity, true) as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                resultObject.AmbulanceCard = eventClone.AmbulanceCard;
                resultObject.AmbulanceEvent = eventClone;
                resultObject.AmbulanceEvent.DiagnosticsResultss.Add(resultObject);
                if (this.CurrentDivision != null)
                {
                    resultObject.Division = CurrentDivision;
                }
                resultObject.ResearchLpu = LocalConfiguration.LpuMain;
                eventClone.AmbulanceRecords.Add(resultObject);

                // The process returns a parameter dictionary; the edited object is read from its
                // "UIProcessParameters.DefaultResult" entry, and null means the form was
                // cancelled.
                resultObject = OpenFormProcess.Create(resultObject, true, Context, this, new Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords)).Run()["UIProcessParameters.DefaultResult"] as AKUZ.Entities.DIAGNOSTICS_RESULTS;

                if (resultObject != null)
                {
                    EmergencyEvent.MergeFrom(eventClone); 
                    SetDirty();
                    RefreshEventRoutePanel();
                }
            }
        }
        /// <summary>
        /// Просмотр всех результатов обследований
        /// </summary>
        private void ViewAllResults()
        {
            // Collects every route that has a linked result or a linked cancellation; a route with
            // both is added once, and pending routes are left out. Each entry carries only the
            // route, and the renderer finds the linked result or cancellation itself.
            List<RouteObject> viewObjects = new List<RouteObject>();
            foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD record in EmergencyEvent.AmbulanceRecords)
            {
                AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = record as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                if (route != null)
                {
                    if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.DIAGNOSTICS_RESULTS>(route.Relationships).Count > 0)
                    {
                        viewObjects.Add(new RouteObject { Route = route, Result = null });
                    }
                    else
                        if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_DIAGNOSTICS>(route.Relationships).Count > 0)
                        {
                            viewObjects.Add(new RouteObject { Route = route, Result = null });
                        }
                }
            }
            //Отсортируем по названию исследования.
            viewObjects.Sort(
                delegate(RouteObject x, RouteObject y)
                {
                    // Orders entries by the research's Name through string CompareTo, which
                    // assumes every route's Research is a MEDICAL_SERVICE.
                    return ((MEDICAL_SERVICE)((ROUTE_TO_DIAGNOSTICS)x.Route).Research).Name.Value.CompareTo(((MEDICAL_SERVICE)((ROUTE_TO_DIAGNOSTICS)y.Route).Research).Name.Value);
                }
            );
            GetDiagnostickObjectHtml(viewObjects);
        }
        /// <summary>
        /// Просмотр и редактирование маршрута
        /// </summary>
        /// <param name="route"></param>
        private void OpenRoute(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route)
        {
            // Edits happen on a clone of the route. The relationships of type 2 are scanned for a
            // linked result; when one is found, the result is opened instead of the route itself.
            AKUZ.Entities.ROUTE_TO_DIAGNOSTICS tmpRoute = route.Clone() as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
            AKUZ.Entities.DIAGNOSTICS_RESULTS result = null;

            foreach (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP relation in tmpRoute.Relationships)
            {
                if (relation.RelationshipType.Value == 2)
                {
                    result = relation.MedicalRecordLink as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                    if (result != null && examinationInMyAppartment == null)
                    {
                        break;
                    }
                }
            }
            if (result != null)
            {
                //редактирование заключения маршрута
                selectObjectGuid = result.PrimaryKeyAsString;
                result = OpenFormProcess.Run(result, true, "DivisionDoctorWorkSpace", this) as AKUZ.Entities.DIAGNOSTICS_RESULTS;
            }
            else
            {
                //редактирование самого маршрута
                selectObjectGuid = tmpRoute.PrimaryKeyAsString;
                tmpRoute = OpenFormProcess.Run(tmpRoute, true, "DivisionDoctorWorkSpace", this) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
            }

            // Both branches edit objects reached from tmpRoute, so merging tmpRoute back into the
            // original route carries either kind of change.
            if (result != null || tmpRoute != null)
            {
                route.MergeFrom(tmpRoute);
                SetDirty();
                RefreshEventRoutePanel();
            }
        }
        /// <summary>
        /// Просмотр и редактирование результата
        /// </summary>
        /// <param name="result"></param>
        private void OpenResult(AKUZ.Entities.DIAGNOSTICS_RESULTS result)
        {
            // The result is edited as a clone. The extra flag passed to the form is true when no
            // examination was found or the result's post differs from the examination's post, so
            // results from other posts are opened with that flag set.
            bool isoutofmyapartment = false;
            AKUZ.Entities.DIAGNOSTICS_RESULTS tmp = result.Clone() as AKUZ.Entities.DIAGNOSTICS_RESULTS;

            if (examinationInMyAppartment == null || !MEDICAL_RECORD.Equals(tmp.Post, examinationInMyAppartment.Post))
            {
                isoutofmyapartment = true;
            }

            tmp = OpenFormProcess.Run(tmp, true, "DivisionDoctorWorkSpace", this, null, isoutofmyapartment) as AKUZ.Entities.DIAGNOSTICS_RESULTS;


            // Only a confirmed form returns the edited clone, which is then merged into the
            // original.
            if (tmp != null)
            {
                result.MergeFrom(tmp);
                SetDirty();
                RefreshEventRoutePanel();
            }
        }
        #endregion
        #region Формирование разделов для предпросмотра
        /// <summary>
        /// Converts any value with Convert.ToString and HTML-encodes it before it is placed into
        /// the report, so a name such as "a&lt;b" is written as "a&amp;lt;b".
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }
        /// <summary>
        /// Builds the HTML body of one result and is static so it can be called without an
        /// instance. Parameters, when present, become a three-column table (name, value, unit)
        /// sorted by parameter name. Without parameters, the children of a linked analysis that
        /// have a non-empty result string are listed instead. The decision and description text
        /// follow.
        /// </summary>
        internal static string GetResultInformation(DIAGNOSTICS_RESULTS result)
        {           
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<b>Результаты исследования:</b>");                                   
            sb.AppendLine("<br>");
            bool isValidResult = false;
            if (result.Parameters.Count > 0)
            {
                sb.AppendLine("<table width=\"100%\" class=\"secondColumnText\">");
                LexemList parameterSort = new LexemList();
                parameterSort.Add(new Path(DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
                result.Parameters.Sort(parameterSort);
                foreach (DIAGNOSTIC_PARAMS param in result.Parameters)
                {
                    sb.Append("<tr>");
                    sb.AppendLine("<td width=\"50%\">" + HtmlText(param.Parameter.ResearchParam.Name.Value) + "</td>");
                    // Text values win over decimal values; when both are absent no value cell is
                    // written and the row has only the name and unit cells.
                    if (!param.ParamValue.IsEmpty)
                    {
                        sb.AppendLine("<td width=\"25%\">" + HtmlText(param.ParamValue.Value) + "</td>");
                    }
                    else if (!param.DecimalValue.IsNull)
                    {
                        // Parts gives the number of decimal places: Parts 2 yields format "F2", so
                        // 3.14159 prints as "3.14" with the current culture's decimal separator.
                        String format = "F" + param.Parameter.ResearchParam.Parts.Value.ToString();
                        sb.AppendLine("<td width=\"25%\" >" + param.DecimalValue.Value.ToString(format) + "</td>");
                    }

                    // A missing unit still gets an empty cell so the columns stay aligned.
                    if (param.Parameter.ResearchParam.UnitMeasure == null)
                    {
                        sb.AppendLine("<td width=\"25%\">&nbsp;</td>");
                    }
                    else
                    {
                        sb.AppendLine("<td width=\"25%\" align=\"left\"><i>" + HtmlText(param.Parameter.ResearchParam.UnitMeasure.Name.Value) + "</i></td>");
                    }
                    sb.AppendLine("</tr>");
                }
                sb.AppendLine("</table>");
                isValidResult = true;
            }
            else 
            {
                //Проверим наличие информации в анализе
                if (result.AnalysisDiagnosticResultLink != null && result.AnalysisDiagnosticResultLink.Analysis != null)
                {
                    //Добавим таблицу
                    sb.AppendLine("<table width=\"100%\" class=\"secondColumnText\">");
                    // Analysis children are sorted by name before being listed.
                    LexemList analysisSort = new LexemList();
                    analysisSort.Add(new Path(ANALYSIS.siaName));
                    result.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(analysisSort);
                    foreach (ANALYSIS analysis in result.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                    {
                        String resultString = analysis.GetAttributeAsString(ANALYSIS.siaResultString);
                        if (!String.IsNullOrEmpty(resultString))
                        {
                            sb.Append("<tr>");
                            sb.AppendLine("<td width=\"50%\">" + HtmlText(analysis.Name.Value) + "</td>");
                            sb.AppendLine("<td width=\"25%\">" + HtmlText(resultString) + "</td>");
                            sb.AppendLine("<td width=\"25%\">" + HtmlText(analysis.Measurement.Value) + "</td>");
                            sb.AppendLine("</tr>");
                        }
                    }
                    sb.AppendLine("</table>");
                    isValidResult = true;
                }
            }

            // Decision and description are written after the tables. A "<br>" separates them only
            // when a table was written. The decision comes first after six non-breaking spaces,
            // and the description follows on the next line prefixed by a period; with no decision,
            // the description gets the same indent.
            if (!result.ResultDescription.IsEmpty || !result.Decision.IsEmpty)
            {                
                if (isValidResult)
                {
                    //если не пустой узел - значит результат нужно записывать с отступом
                    sb.AppendLine("<br>");
                }
                if (!result.Decision.IsEmpty)
                {
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + HtmlText(result.Decision.Value));
                    if (!result.ResultDescription.IsEmpty)
                    {
                        sb.AppendLine("." + HtmlText(result.ResultDescription.Value));
                    }
                }
                else
                {
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + HtmlText(result.ResultDescription.Value));                                
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Renders a full HTML page for the given entries and shows it in a fresh browser. The page
        /// has a stylesheet with print rules, a header with the record or card number and the
        /// patient name, and one two-column table row per entry. Three row shapes exist: a result
        /// without a route, a result with its route, and a route alone, for which the linked result
        /// or cancellation is looked up here. Entries with neither a route nor a result produce no
        /// row.
        /// </summary>
        private void GetDiagnostickObjectHtml(List<RouteObject> viewObjects)
        {            
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<title>Untitled Page</title>");
            sb.AppendLine("<style type=\"text/css\">");
            sb.AppendLine(".td {border-color:transparent; border-right-color:#000000;}");
            sb.AppendLine(".style6left {text-align:left;}");

            
            sb.AppendLine(".firstColumnHeader{font-size:12pt;font-weight:bold;}");
            sb.AppendLine(".firstColumnHeaderText{font-size:12pt;}");
            sb.AppendLine(".secondColumnHeader{font-size:13pt;font-weight:bold;}");
            sb.AppendLine(".secondColumnText{font-size:12pt;}");            

            sb.AppendLine("@media print {");
            sb.AppendLine(".nonprintstyle {display: none;}");
            sb.AppendLine(".nonprintstyle999 {display: none;}");
            sb.AppendLine(".nonprintstyle10 {display: none;}");
            sb.AppendLine(".printstyle {display: block;}");
            sb.AppendLine(".ultranonprint {display: none;}}");
            sb.AppendLine("</style>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            
            sb.AppendLine("<div class=\"secondColumnHeader\">");


            // Emergency events show the medical card number from the registration, cast to
            // MOVEMENT, or nothing after the label when none exists; other events show the
            // ambulance card number.
            EMERGENCY_EVENT m = this.EmergencyEvent as AKUZ.Entities.EMERGENCY_EVENT;
            if (m != null)
            {
                sb.Append("История болезни №" + (m.MedicalcardRegistration != null ? HtmlText(((AKUZ.Entities.MOVEMENT)m.MedicalcardRegistration).MedCardNumber.Value.ToString()) : String.Empty));
            }
            else
            {
                sb.Append("Амбулаторная карта №" + HtmlText(this.EmergencyEvent.AmbulanceCard.Number.Value));
            }
            sb.Append("&nbsp;");
            sb.AppendLine("Ф.И.О. пациента " + HtmlText(this.EmergencyEvent.AmbulanceCard.Patient.cFIO));

            sb.AppendLine("</div>");
            sb.AppendLine("</br>");

            sb.AppendLine("<table width=\"100%\" border=\"1px\" style=\"border:1px solid black; border-collapse:collapse;\">");
            for (int i = 0; i < viewObjects.Count; i++)
            {
                sb.AppendLine("<tr><td width=\"20%\" valign=\"top\"><div class=\"firstColumnHeader\">");
                ROUTE_TO_DIAGNOSTICS route = viewObjects[i].Route as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                DIAGNOSTICS_RESULTS result = viewObjects[i].Result as AKUZ.Entities.DIAGNOSTICS_RESULTS;

                if (result != null)
                {
                    // A result without a route shows its posting date, a "Без направления" note
                    // and the executor.
                    if (route == null)
                    {
                        sb.AppendLine(result.PostingDate.Value.ToString("dd.MM HH:mm"));
                        sb.AppendLine("</div>");
                        sb.AppendLine("<div class=\"firstColumnHeaderText\">");
                        sb.AppendLine("Без направления <br>");
                        sb.AppendLine("Исполнитель: " + HtmlText(result.Post.DisplayName));
                        sb.AppendLine("</br>");
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                    }
                    else
                    {
                        // A result with a route shows the route date, the result's division, who
                        // prescribed it, when it was done and by whom.
                        sb.AppendLine(route.RouteDate.Value.ToString("dd.MM HH:mm"));
                        sb.AppendLine("</div>");
                        sb.AppendLine("<div class=\"firstColumnHeaderText\">");
                        sb.AppendLine("Отделение: " + HtmlText(result.Division.Name.Value));
                        sb.AppendLine("</br>");
                        sb.AppendLine("Назначил: " + HtmlText(route.Post.DisplayName));
                        sb.AppendLine("</br>");
                        if (result != null)
                        {
                            sb.AppendLine("Выполнено: " + result.PostingDate.Value.ToString("dd.MM HH:mm"));
                            sb.AppendLine("</br>");
                            sb.AppendLine("Исполнитель: " + HtmlText(result.Post.DisplayName));
                            sb.AppendLine("</br>");
                        }
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                    }
                    
                    // The right column shows the result's display name as heading and its details
                    // from GetResultInformation.
                    sb.AppendLine("<td width=\"80%\" valign=\"top\"><div class=\"secondColumnHeader\">");
                    sb.AppendLine(HtmlText(result.DisplayName));
                    sb.AppendLine("</div>");

                    sb.AppendLine("<div class=\"secondColumnText\">");

                    sb.AppendLine(GetResultInformation(result));
                    sb.AppendLine("</div>");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                }            
                else
                {
                    if (route != null)
                    {
                        // The record time is fetched on the route itself right before it is read.
                        route.FetchAttributes.Add(AKUZ.Entities.MEDICAL_RECORD.siaRecordTime);
                        route.Fetch(false);
                        AKUZ.Entities.CANCEL_DIAGNOSTICS cancel = null;

                        // The printed date combines the route date's calendar day with the record
                        // time's hour and minute: a route dated midnight with record time 14:30:45
                        // prints as that day at 14:30, dropping the seconds. Without a record time
                        // the route date is printed as stored.
                        DateTime recordDate = route.RouteDate.Value;
                        if (!route.RecordTime.IsNull)
                        {
                            recordDate = route.RouteDate.Value.Date.AddHours(route.RecordTime.Value.Hour).AddMinutes(route.RecordTime.Value.Minute);
                        }
                        sb.AppendLine(recordDate.ToString("dd.MM.yyyy HH:mm"));
                        List<MEDICAL_RECORD_RELATIONSHIP> relationList = new List<MEDICAL_RECORD_RELATIONSHIP>();
                        if (result == null)
                        {
                            // Only the first linked result and the first linked cancellation are
                            // used; when both exist, the result takes precedence in both columns.
                            relationList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.DIAGNOSTICS_RESULTS>(route.Relationships);
                            if (relationList.Count > 0)
                            {
                                result = relationList[0].MedicalRecordLink as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                            }
                        }
                        relationList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_DIAGNOSTICS>(route.Relationships);
                        if (relationList.Count > 0)
                        {
                            cancel = relationList[0].MedicalRecordLink as AKUZ.Entities.CANCEL_DIAGNOSTICS;
                        }

                        sb.AppendLine("</div>");
                        sb.AppendLine("<div class=\"firstColumnHeaderText\">");
                        sb.AppendLine("Отделение: " + HtmlText(route.RoutingDivision.Name.Value));
                        sb.AppendLine("</br>");
                        sb.AppendLine("Назначил: " + HtmlText(route.Post.DisplayName));
                        sb.AppendLine("</br>");
                        if (result != null)
                        {
                            // The execution time is added to the date only when it is set.
                            if (!result.ExecuteTime.IsNull)
                            {
                                sb.AppendLine("Выполнено: " + result.PostingDate.Value.ToString("dd.MM.yyyy") + " " + result.ExecuteTime.Value.ToString("HH:mm"));
                            }
                            else
                            {
                                sb.AppendLine("Выполнено: " + result.PostingDate.Value.ToString("dd.MM.yyyy"));
                            }
                            sb.AppendLine("</br>");
                            sb.AppendLine("Исполнитель: " + HtmlText(result.Post.DisplayName));
                            sb.AppendLine("</br>");
                        } else if (cancel != null)
                        {
                            sb.AppendLine("Отменено: " + cancel.DateCancel.Value.ToString("dd.MM HH:mm"));
                            sb.AppendLine("</br>");
                            sb.AppendLine("Исполнитель: " + HtmlText(cancel.Post.DisplayName));
                            sb.AppendLine("</br>");
                        }
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                        sb.AppendLine("<td width=\"80%\" valign=\"top\"><div class=\"secondColumnHeader\">");
                        sb.AppendLine(HtmlText(route.Research.DisplayName));
                        sb.AppendLine("</div>");
                        sb.AppendLine("<div class=\"secondColumnText\">");
                        // The right column shows the result details, the cancellation's two reason
                        // fields, or "Выполняется" (in progress) when the route has neither.
                        if (result != null)
                        {
                            sb.AppendLine(GetResultInformation(result));
                        }
                        else if (cancel != null)
                        {
                            sb.AppendLine("<b>Причина отмены</b>");
                            sb.AppendLine("<br>" + HtmlText(cancel.GetAttributeAsString(CANCEL_DIAGNOSTICS.sichWaivesReason)));
                            sb.AppendLine("<br>" + HtmlText(cancel.CancelReason.Value));
                        }
                        else
                        {
                            sb.AppendLine("<b>Выполняется</b>");
                        }
                        sb.AppendLine("</div>");
                        
                        sb.AppendLine("</td>");
                        sb.AppendLine("</tr>");
                    }
                }
            }
            sb.AppendLine("</table>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");            

            // The previous browser is disposed before a new one replaces it in the panel.
            if (wb_main != null)
            {
                wb_main.Dispose();
            }
            wb_main = new WebBrowser();
            wb_main.Dock = DockStyle.Fill;
            wb_main.Visible = true;
            // The context menu is switched off, leaving printing to Printbutton.
            wb_main.IsWebBrowserContextMenuEnabled = false;
            // The page is written before the browser is placed in the panel.
            SetBrowserText(sb.ToString(), wb_main);
            Mainpanel.Controls.Clear();
            Mainpanel.Controls.Add(wb_main);

            // Scroll offsets saved from the previous browser are reapplied, and the handler is
            // attached to the new window so later scrolling keeps the saved offsets current.
            wb_main.Document.Window.ScrollTo(this.scrollLeft, this.scrollTop);
            wb_main.Document.Window.Scroll += new HtmlElementEventHandler(this.WebBrowser_Document_Window_Scroll);
        }
        #endregion

        #region Выбор маршрута(создание отчета, добавление отчета)

        /// <summary>
        /// Обработка выбор маршрута
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResultsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A tagged node shows its own report. An untagged node whose parent carries a Tag
            // shows the parent's report. Anything else clears the panel. In the event tree every
            // untagged node is either top-level or a child of the untagged group node, so
            // selecting action nodes clears the panel.
            TreeNode parentSelectedNode = null;
            TreeNode selectNode = ResultsTreeView.SelectedNode;
            if (selectNode.Tag == null && ResultsTreeView.SelectedNode.Parent != null)
            {
                if (selectNode.Tag == null)
                {
                    parentSelectedNode = ResultsTreeView.SelectedNode.Parent;
                }
            }
            if (selectNode.Tag != null)
            {
                CreateReport(selectNode);
            }
            else if (parentSelectedNode != null && parentSelectedNode.Tag != null)
            {
                CreateReport(parentSelectedNode);
            }
            else
            {
                Mainpanel.Controls.Clear();
            }
        }
        #endregion
        #region Отрисовка рамки для выбранного маршрута
        private void ResultsTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Only visible nodes are painted. A node without its own font uses the tree's font,
            // and the text is always drawn in the node's ForeColor, so the status colours stay
            // readable on the aquamarine selection box.
            if (e.Node.IsVisible)
            {
                Font nodeFont = e.Node.NodeFont;
                if (nodeFont == null) nodeFont = ResultsTreeView.Font;
                Rectangle bounds = NodeBounds(e.Node);
                if ((e.State & TreeNodeStates.Selected) != 0)
                {
                    e.Graphics.FillRectangle(Brushes.Aquamarine, bounds);
                    using (SolidBrush textBrush = new SolidBrush(e.Node.ForeColor))
                    {
                        e.Graphics.DrawString(e.Node.Text, nodeFont, textBrush, bounds);
                    }
                }
                else
                {
                    // Unselected nodes are first filled with the tree background so a previous
                    // selection box is erased.
                    using (SolidBrush backBrush = new SolidBrush(ResultsTreeView.BackColor))
                    {
                        e.Graphics.FillRectangle(backBrush, bounds);
                    }
                    using (SolidBrush textBrush = new SolidBrush(e.Node.ForeColor))
                    {
                        e.Graphics.DrawString(e.Node.Text, nodeFont, textBrush, bounds);
                    }
                }
            }
        }
        /// <summary>
        /// Measures the node text with a temporary TextBox's Graphics and adds 20 pixels, never
        /// returning less than the node's own width. The cast truncates before the addition: a
        /// measured width of 130.6 gives 130 + 20 = 150, and if node.Bounds is 160 wide, 160 is
        /// used. X, Y and height come from node.Bounds.
        /// </summary>
        private Rectangle NodeBounds(TreeNode node)
        {
            TextBox txtbx = new TextBox();
            txtbx.Font = node.NodeFont;
            txtbx.Text = node.Text;
            Graphics g = txtbx.CreateGraphics();
            int width = (int)g.MeasureString(txtbx.Text, txtbx.Font).Width + 20;
            if (width < node.Bounds.Width)
            {
                width = node.Bounds.Width;
            }
            g.Dispose();
            txtbx.Dispose();
            return new Rectangle(node.Bounds.X, node.Bounds.Y, width, node.Bounds.Height);
        }
        #endregion
        #region Установка HTML для выбранного маршрута
        /// <summary>
        /// Writes generated HTML straight into the browser without navigating to a file. If the
        /// control has no document yet, it first navigates to about:blank and pumps messages until
        /// it is loaded, because Document.OpenNew and Write need an existing document object.
        /// </summary>
        private void SetBrowserText(string s, WebBrowser wb1)
        {
            // Navigation is allowed so the about:blank navigation below can run.
            wb1.AllowNavigation = true;
            //'Make sure our document is there
            if (wb1.Document == null)
            {
                wb1.Navigate("about:blank");
                while (wb1.IsBusy || wb1.Document == null)
                {
                    Application.DoEvents();
                }
            }
            //'Open a new HTML document
            wb1.Document.OpenNew(true);
            //'Write the HTML
            if (s != null)
            {
                // HTML comment delimiters are removed before writing, so any text that was between
                // them is rendered as ordinary content.
                s = s.Replace("<!--", "");
                s = s.Replace("-->", "");
            }
            wb1.Document.Write(s);
            wb1.Visible = true;
            foreach (Object response in wb1.Document.Links)
            {
                HtmlElement link = (HtmlElement)response;
            }
        }
        #endregion
        #region Отработка горизонтального и вертикального скроллинга
        private void WebBrowser_Document_Window_Scroll(object sender, HtmlElementEventArgs e)
        {
            // Reads the offsets from the document body of the window that raised the event; a
            // window without a document or body leaves the saved values unchanged.
            HtmlDocument doc = ((HtmlWindow)sender).Document;

            if (doc != null && doc.Body != null)
            {
                scrollTop = doc.Body.ScrollTop;
                scrollLeft = doc.Body.ScrollLeft; 
            }
        } 
        #endregion
        #region Отмена выбранного назначения
        /// <summary>
        /// Delete on a route node creates a cancellation record. Routes that already have a linked
        /// cancellation or result are skipped silently with the key marked handled, routes with an
        /// appointment entry get a warning, and non-route nodes are ignored.
        /// </summary>
        private void ResultsTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (ResultsTreeView.SelectedNode != null)
                {
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = ResultsTreeView.SelectedNode.Tag as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                    if (route == null)
                    {
                        return;
                    }
                    foreach (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP relation in route.Relationships)
                    {
                        if (relation.MedicalRecordLink is AKUZ.Entities.CANCEL_DIAGNOSTICS)
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                            if (relation.MedicalRecordLink is AKUZ.Entities.DIAGNOSTICS_RESULTS)
                            {
                                e.Handled = true;
                                return;
                            }
                    }
                    if (route.GetAttribute(new Path(AKUZ.Entities.PRESCRIPTION_RECORD.sipEntryAmbulance)) is AKUZ.Entities.ENTRY_TO_MEDSERVICE)
                    {
                        MessageBox.Show(this, "Перед отменой направления необходимо удалить запись к врачу или в кабинет.", "Отмена направления", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The cancellation is built on a clone of the route. Its posting date is the
                    // date part of the configured current time, and its event is the copy of the
                    // route's event that lives in the cancellation's own object graph, found by
                    // GetTheSame.
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS tmpRoute = route.Clone() as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                    AKUZ.Entities.CANCEL_DIAGNOSTICS cancelDiagnostics =
                        tmpRoute.Apartment.GetInstance(AKUZ.Entities.CANCEL_DIAGNOSTICS._Entity, true) as AKUZ.Entities.CANCEL_DIAGNOSTICS;
                    cancelDiagnostics.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    cancelDiagnostics.AmbulanceEvent = route.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(cancelDiagnostics.Apartment);
                    // The link is stored on both records, each with relationship type 3, so the
                    // tree and the report find the cancellation from the route's relationships.
                    MEDICAL_RECORD_RELATIONSHIP mr2c = (MEDICAL_RECORD_RELATIONSHIP)tmpRoute.Relationships.AddNewChild();
                    mr2c.MedicalRecordLink = cancelDiagnostics;
                    mr2c.RelationshipType.Value = 3;
                    MEDICAL_RECORD_RELATIONSHIP c2mr = (MEDICAL_RECORD_RELATIONSHIP)cancelDiagnostics.Relationships.AddNewChild();
                    c2mr.MedicalRecordLink = tmpRoute;
                    c2mr.RelationshipType.Value = 3;
                    // The form receives a path from the cancellation through its event to the
                    // event's record collection; a null return means the cancellation was
                    // abandoned.
                    cancelDiagnostics = OpenFormProcess.Run(cancelDiagnostics, true, Context, this, 
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords)) as AKUZ.Entities.CANCEL_DIAGNOSTICS;
                    if (cancelDiagnostics != null)
                    {
                        //Важно, чтобы оно добавилось только в ветвь апартамента маршрута.
                        tmpRoute.AmbulanceEvent.AmbulanceRecords.Add(cancelDiagnostics);
                        // Merging the clone brings the new cancellation into the original route;
                        // the rebuild then shows the route gray with the cancelled suffix.
                        route.MergeFrom(tmpRoute);

                        SetDirty();
                        RefreshEventRoutePanel();
                    }
                }
            }
        }
        #endregion
        #endregion
        #region Кнопка "Ок"
        private void button1_Click(object sender, EventArgs e)
        {
            // The Ok button uses the same close call as the Escape key.
            PriteTra.Processes.UI.CloseFormProcess.Run(this, false);
        }
        #endregion
    }
}
