/*
 * Shows an incoming referral record (registration time, state and error text) and lets the user
 * create a ROUTE_TO_DIAGNOSTICS from it or open the one already linked. The button handler works
 * on a clone of the record. If a referral is already linked, it opens that referral and merges the
 * result back only if the user saved. Otherwise it deserializes the stored XML as a CDA clinical
 * document and finds the patient, first by the document's patient id and then, if that fails,
 * through a list filtered by name and birth date. A named process then builds the referral.
 * Changes reach the displayed record only through MergeFrom followed by SetDirty, and RefreshData
 * then updates the button text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;

using VCLib.WinForms;
using VCLib.WinForms.UI;
using VCLib.Common;

using AKUZ.Entities;
using AKUZ.Client;
using System.Xml.Serialization;
using AKUZ.MessageObjects.IEMK.CDA_RU01;
using System.Globalization;

using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public class IncomingRouteToDiagnosticsForm : PELVETECDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcComboBoxTbl StateDbcComboBoxTbl;
        private System.Windows.Forms.Label IncomingDateTimeLabel;
        private System.Windows.Forms.Label StateLabel;
        private System.Windows.Forms.Button CreateOrOpenRouteButton;
        private PriteTra.UI.DbcLabel IncomingDateDbcLabel;
        private DbcTextBox ErrorsTextBox;
        private System.Windows.Forms.Label label1;
        
        /// <summary>
        /// Typed view of the record being edited; the cast throws InvalidCastException if
        /// DataObjectAtPath holds an object of another type.
        /// </summary>
        private INCOMING_ROUTE_TO_DIAGNOSTICS IncomingRouteToDiagnostics
        {
            get { return (INCOMING_ROUTE_TO_DIAGNOSTICS)this.DataObjectAtPath; }
        }

        public IncomingRouteToDiagnosticsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            IncomingDateDbcLabel.SetDataPath(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime);
            Connect(IncomingDateDbcLabel);

            StateDbcComboBoxTbl.SetDataPath(INCOMING_ROUTE_TO_DIAGNOSTICS.sichState);
            Connect(StateDbcComboBoxTbl);

            ErrorsTextBox.SetDataPath(INCOMING_ROUTE_TO_DIAGNOSTICS.siaErrorMessage);
            Connect(ErrorsTextBox); 
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // The label switches between "Create referral" and "Open referral" depending on
            // whether a ROUTE_TO_DIAGNOSTICS is linked.
            CreateOrOpenRouteButton.Text = IncomingRouteToDiagnostics.RouteToDiagnostics == null ? "Создать направление" : "Открыть направление";
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // No control is bound to these attributes, so they are added to the base list to be
            // required with the record; the button handler reads RouteAsXml and
            // RouteToDiagnostics.
            result.Add(INCOMING_ROUTE_TO_DIAGNOSTICS.siaRouteAsXml);
            result.Add(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics);
            result.Add(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId);

            return result;
        }

        private void CreateOrOpenRouteButton_Click(object sender, EventArgs e)
        {
            // All edits go to this clone, so a cancelled dialog, a failed lookup or an unsaved
            // referral leaves the displayed record untouched until MergeFrom copies the clone
            // back.
            INCOMING_ROUTE_TO_DIAGNOSTICS IncomingRouteToDiagnosticsClone0 = (INCOMING_ROUTE_TO_DIAGNOSTICS)IncomingRouteToDiagnostics.Clone();

            if (IncomingRouteToDiagnostics.RouteToDiagnostics != null)
            {
                bool Saved;

                // Opens the linked referral in a form with the "incoming" argument; Saved reports
                // whether the user saved, and the `as` cast gives null for any result that is not
                // a ROUTE_TO_DIAGNOSTICS.
                IncomingRouteToDiagnosticsClone0.RouteToDiagnostics = OpenFormProcess.Run(IncomingRouteToDiagnosticsClone0.RouteToDiagnostics, true,
                    "incoming", this, new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics), out Saved) as ROUTE_TO_DIAGNOSTICS;

                if (IncomingRouteToDiagnosticsClone0.RouteToDiagnostics != null && Saved)
                {
                    IncomingRouteToDiagnostics.MergeFrom(IncomingRouteToDiagnosticsClone0, MergeOverwriteMode.Overwrite);

                    SetDirty();
                }
            }
            else
            {
                // Deserializes RouteAsXml.Value as a CDA clinical document; XmlSerializer throws
                // InvalidOperationException on XML that does not match the type.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));

                POCD_MT000040ClinicalDocument clinicalDocument = (POCD_MT000040ClinicalDocument)xmlSerializer.Deserialize(new StringReader(IncomingRouteToDiagnosticsClone0.RouteAsXml.Value));

                PATIENT patient = null;
                
                // First lookup: an exact match of PATIENT.PatientID against the extension of the
                // first id in the first recordTarget's patientRole.
                if (clinicalDocument != null &&
                    clinicalDocument.recordTarget != null &&
                    clinicalDocument.recordTarget[0] != null &&
                    clinicalDocument.recordTarget[0].patientRole != null &&
                    clinicalDocument.recordTarget[0].patientRole.id[0] != null)
                {
                    Query query = new Query("AKUZ.PATIENT");
                    // With Top set to 1 and row 0 taken, only one patient is used even if several
                    // share the id.
                    query.Top = 1;

                    Criteria criteria = new Criteria();

                    criteria.Add(new Criterion(new Path(PATIENT.siaPatientID), new ConstOperand(clinicalDocument.recordTarget[0].patientRole.id[0].extension)));

                    query.Condition = criteria;

                    QueryResult qr = query.Run();

                    if (qr.Count > 0)
                    {
                        patient = (PATIENT)qr[0];
                    }
                }

                // Fallback when the id gave no match: a single-select patient list opens, filtered
                // by data taken from the document.
                if (patient == null)
                {
                    PriteTra.Common.UI.StandardListFormParameters par = new PriteTra.Common.UI.StandardListFormParameters();

                    par.Entity = "AKUZ.PATIENT";
                    par.MultiSelect = false;
                    par.ShowFilterBar = true;
                    par.SaveListState = false;

                    Criteria criteria = new Criteria();

                    if (clinicalDocument != null &&
                        clinicalDocument.recordTarget != null &&
                        clinicalDocument.recordTarget[0] != null &&
                        clinicalDocument.recordTarget[0].patientRole != null &&
                        clinicalDocument.recordTarget[0].patientRole.patient != null)
                    {
                        // Items 0 and 1 of the first name entry are read as last name and first
                        // name, and item 2 as father's name only when it exists and has text; each
                        // criterion uses Text[0].
                        criteria.Add(new Criterion(new Path(PATIENT.siaLastName), new ConstOperand(((BIN)((EN)clinicalDocument.recordTarget[0].patientRole.patient.name[0]).Items[0]).Text[0])));

                        criteria.Add(new Criterion(new Path(PATIENT.siaFirstName), new ConstOperand(((BIN)((EN)clinicalDocument.recordTarget[0].patientRole.patient.name[0]).Items[1]).Text[0])));

                        if (((EN)clinicalDocument.recordTarget[0].patientRole.patient.name[0]).Items.Length > 2 &&
                            ((BIN)((EN)clinicalDocument.recordTarget[0].patientRole.patient.name[0]).Items[2]).Text != null)
                        {
                            criteria.Add(new Criterion(new Path(PATIENT.siaFatherName), new ConstOperand(((BIN)((EN)clinicalDocument.recordTarget[0].patientRole.patient.name[0]).Items[2]).Text[0])));
                        }

                        DateTime bd;

                        // The birth time must match exactly "yyyyMMdd"; any other form, such as a
                        // value with a time part, fails TryParseExact and leaves out the birthday
                        // criterion.
                        if (clinicalDocument.recordTarget[0].patientRole.patient.birthTime != null &&
                            DateTime.TryParseExact(clinicalDocument.recordTarget[0].patientRole.patient.birthTime.value, "yyyyMMdd", new CultureInfo("ru-RU"), DateTimeStyles.None, out bd))
                        {
                            criteria.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(bd)));
                        }
                    }

                    // Empty criteria leave the list unfiltered when the document has no patient
                    // data; the fetch path also loads each patient's AmbulanceCards with their
                    // CardLpu.
                    par.HiddenFilterLexem = criteria;
                    par.FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));

                    // If nothing is chosen or the result is not a QueryResult, patient stays null,
                    // no referral is created, and only RefreshData runs.
                    QueryResult qr = OpenListProcess.Run(par, true) as QueryResult;

                    if (qr != null && qr.Count > 0)
                    {
                        patient = (PATIENT)qr[0];
                    }
                }

                if (patient != null)
                {
                    // The process gets the clone as input and the patient as the "Patient"
                    // parameter; its output is looked up by the process and read as
                    // INCOMING_ROUTE_TO_DIAGNOSTICS.
                    VCLib.Common.Process process = new VCLib.Common.Process("CreateRouteToDiagnosticsFromIncomingProcess", IncomingRouteToDiagnosticsClone0);

                    process.SetParameterValue("Patient", patient);

                    ProcessOutput resultObject = process.Run();

                    INCOMING_ROUTE_TO_DIAGNOSTICS IncomingRouteToDiagnosticsClone1 = resultObject[process] as INCOMING_ROUTE_TO_DIAGNOSTICS;
                    
                    if (IncomingRouteToDiagnosticsClone1 != null && IncomingRouteToDiagnosticsClone1 != null)
                    {
                        // Merging the output into the clone first puts the newly built referral in
                        // clone0.RouteToDiagnostics before it is opened.
                        IncomingRouteToDiagnosticsClone0.MergeFrom(IncomingRouteToDiagnosticsClone1, MergeOverwriteMode.Overwrite);

                        // This overload gives no Saved flag, so IsModified on the returned
                        // referral decides whether the clone is kept.
                        IncomingRouteToDiagnosticsClone0.RouteToDiagnostics = OpenFormProcess.Run(IncomingRouteToDiagnosticsClone0.RouteToDiagnostics, true,
                            "incoming", this, new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics)) as ROUTE_TO_DIAGNOSTICS;

                        if (IncomingRouteToDiagnosticsClone0.RouteToDiagnostics != null && IncomingRouteToDiagnosticsClone0.RouteToDiagnostics.IsModified())
                        {
                            // A new DIAGNOSTICS_RESULTS link with relationship type _2 marks the
                            // incoming record as Processed; without one, State keeps the value the
                            // process left.
                            foreach (MEDICAL_RECORD_RELATIONSHIP relationship in IncomingRouteToDiagnosticsClone0.RouteToDiagnostics.Relationships)
                            {
                                if (relationship.MedicalRecordLink != null && relationship.MedicalRecordLink is DIAGNOSTICS_RESULTS &&
                                    relationship.MedicalRecordLink.IsNew && relationship.RelationshipType.Value == (short)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)
                                {
                                    IncomingRouteToDiagnosticsClone0.State.Value = (short)INCOMING_ROUTE_TO_DIAGNOSTICS.eState.Processed;
                                }
                            }
                            // The clone, with its referral and any new state, is copied over the
                            // displayed record, and SetDirty marks the form as changed.
                            IncomingRouteToDiagnostics.MergeFrom(IncomingRouteToDiagnosticsClone0, MergeOverwriteMode.Overwrite);

                            SetDirty();
                        }
                    }
                }
            }

            // Runs on every path, including cancellation, so the button text matches whether a
            // referral is now linked.
            RefreshData();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.IncomingDateTimeLabel = new System.Windows.Forms.Label();
            this.StateLabel = new System.Windows.Forms.Label();
            this.StateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CreateOrOpenRouteButton = new System.Windows.Forms.Button();
            this.IncomingDateDbcLabel = new PriteTra.UI.DbcLabel();
            this.ErrorsTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IncomingDateTimeLabel
            // 
            this.IncomingDateTimeLabel.AutoSize = true;
            this.IncomingDateTimeLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IncomingDateTimeLabel.Location = new System.Drawing.Point(18, 8);
            this.IncomingDateTimeLabel.Name = "IncomingDateTimeLabel";
            this.IncomingDateTimeLabel.Size = new System.Drawing.Size(293, 15);
            this.IncomingDateTimeLabel.TabIndex = 2;
            this.IncomingDateTimeLabel.Text = "Дата и время регистрации входящего направления:";
            // 
            // StateLabel
            // 
            this.StateLabel.AutoSize = true;
            this.StateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StateLabel.Location = new System.Drawing.Point(18, 33);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(46, 15);
            this.StateLabel.TabIndex = 6;
            this.StateLabel.Text = "Статус:";
            // 
            // StateDbcComboBoxTbl
            // 
            this.StateDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StateDbcComboBoxTbl.ForceReadOnly = true;
            this.StateDbcComboBoxTbl.FormattingEnabled = true;
            this.StateDbcComboBoxTbl.Location = new System.Drawing.Point(197, 29);
            this.StateDbcComboBoxTbl.Name = "StateDbcComboBoxTbl";
            this.StateDbcComboBoxTbl.Size = new System.Drawing.Size(270, 23);
            this.StateDbcComboBoxTbl.TabIndex = 1;
            // 
            // CreateOrOpenRouteButton
            // 
            this.CreateOrOpenRouteButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CreateOrOpenRouteButton.Location = new System.Drawing.Point(324, 210);
            this.CreateOrOpenRouteButton.Name = "CreateOrOpenRouteButton";
            this.CreateOrOpenRouteButton.Size = new System.Drawing.Size(143, 23);
            this.CreateOrOpenRouteButton.TabIndex = 3;
            this.CreateOrOpenRouteButton.Text = "Создать направление";
            this.CreateOrOpenRouteButton.UseVisualStyleBackColor = true;
            this.CreateOrOpenRouteButton.Click += new System.EventHandler(this.CreateOrOpenRouteButton_Click);
            // 
            // IncomingDateDbcLabel
            // 
            this.IncomingDateDbcLabel.AutoSize = true;
            this.IncomingDateDbcLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IncomingDateDbcLabel.Location = new System.Drawing.Point(321, 8);
            this.IncomingDateDbcLabel.Name = "IncomingDateDbcLabel";
            this.IncomingDateDbcLabel.Size = new System.Drawing.Size(60, 15);
            this.IncomingDateDbcLabel.TabIndex = 0;
            this.IncomingDateDbcLabel.Text = "dbcLabel1";
            // 
            // ErrorsTextBox
            // 
            this.ErrorsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ErrorsTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ErrorsTextBox.ForceReadOnly = true;
            this.ErrorsTextBox.Location = new System.Drawing.Point(197, 58);
            this.ErrorsTextBox.Multiline = true;
            this.ErrorsTextBox.Name = "ErrorsTextBox";
            this.ErrorsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorsTextBox.Size = new System.Drawing.Size(270, 146);
            this.ErrorsTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(18, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 15);
            this.label1.TabIndex = 62;
            this.label1.Text = "Ошибки и предупреждения:";
            // 
            // IncomingRouteToDiagnosticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ErrorsTextBox);
            this.Controls.Add(this.IncomingDateDbcLabel);
            this.Controls.Add(this.CreateOrOpenRouteButton);
            this.Controls.Add(this.IncomingDateTimeLabel);
            this.Controls.Add(this.StateLabel);
            this.Controls.Add(this.StateDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(471, 236);
            this.MinimumSize = new System.Drawing.Size(471, 236);
            this.Name = "IncomingRouteToDiagnosticsForm";
            this.Size = new System.Drawing.Size(471, 236);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
