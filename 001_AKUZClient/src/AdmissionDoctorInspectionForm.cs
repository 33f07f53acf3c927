/*
 * Edits one doctor's inspection within an ambulance event. The form covers visit date and time,
 * post, the MKB code and diagnosis, trauma fields, result and outcome, medical services, routes,
 * oncology and council data, and the "Д" observation link. CustomInitControls binds most controls
 * to attribute paths under the inspection, and GetRequiredAttributes lists the extra paths the
 * event handlers read. Most dialogs edit a clone of a record and merge it back only when the
 * dialog returns an object, then call SetDirty. Some state is held on the form itself: the
 * Category field, lastMkbDiagnosis, the Tag of DInfoLlabel and the caption of
 * FillDispansLinkLabel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AKUZ.Client
{
    using AKUZ.Common;
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Client;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using PriteTra.Processes;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using VCLib.Common;
    using VCLib.Entities;
    using VCLib.Extensions.BaseObject;
    using VCLib.WinForms.Controls;
    using Process = VCLib.Common.Process;
    using UserControl = System.Windows.Forms.UserControl;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    /// <summary>
    /// Data form whose bound object is a DOCTOR_INSPECTION, reached through the Inspection
    /// property. Handlers keep the visit's child records (medical examination, outcome record,
    /// services) consistent with the values edited here.
    /// </summary>
    public class AdmissionDoctorInspectionForm : AKUZDataForm
    {
        /// <summary>
        /// Diagnosis text that MKBLinkBox_OnEdited last filled in from a chosen MKB name. It is
        /// null until the first choice. A later choice overwrites the diagnosis only while the text
        /// still equals this value, so text the user typed is kept.
        /// </summary>
        private string lastMkbDiagnosis;
        /// <summary>
        /// Designer container that owns DispanserizationContextMenuStrip; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MKBCodeLinkBox MKBLinkBox;
        private VCLibDateBox VisitDateDTP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private PostLinkBox PostLinkBox;
        private DbcTextBox MkbTextBox;
        private VCLibLinkBox OutcomeLinkBox;
        private System.Windows.Forms.Label label1;
        private DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Label label2;
        private VCLibListView ServicesListView;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        public DbcComboBoxTbl PaymentTypeComboBox;
        private System.Windows.Forms.Label label4;
        private DbcComboBoxTbl StageComboBox;
        private DbcComboBoxTbl SicknessModeComboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private VCLibLinkBox IshodLinkBox;
        private VCLibLinkBox RsltLinkBox;
        private System.Windows.Forms.Label label9;
        private VCLibLinkBox VisitPurposeLinkBox;
        private System.Windows.Forms.Button DelOnkTretCaseButton;
        private System.Windows.Forms.LinkLabel ONKLinkLabel;
        private System.Windows.Forms.LinkLabel ConsLinkLabel;
        private DbcComboBoxTbl TypeTrauma;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label58;
        private VCLibLinkBox PrTravmDiagnosLinkBox;
        private MKBCodeLinkBox MkbExternalLinkBox;
        private System.Windows.Forms.GroupBox groupBox8;
        private VCLibListView RouteRecordVLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.LinkLabel SelectLinkLabel;
        private System.Windows.Forms.LinkLabel RouteToDiagnosticsLinkLabel;
        private System.Windows.Forms.LinkLabel RouteToDoctorInspectionLinkLabel;
        private System.Windows.Forms.GroupBox MedServGroupBox;
        private VCLibDateBox VisitTimeDateBox;
        /// <summary>
        /// Its Tag holds the DISPANSERISATION_INIT currently shown. RefreshData uses the Tag before
        /// the one stored on the outcome record.
        /// </summary>
        private System.Windows.Forms.LinkLabel DInfoLlabel;
        /// <summary>
        /// The caption doubles as a two-state switch read by FillDispanserisation: "Удалить" when a
        /// link exists, "Выбрать" when none does.
        /// </summary>
        private System.Windows.Forms.LinkLabel FillDispansLinkLabel;
        private System.Windows.Forms.Label label57;
        /// <summary>
        /// Rebuilt from a fresh query each time FillDispanserisation takes the "Выбрать" branch.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip DispanserizationContextMenuStrip;

        /// <summary>
        /// Branch category of the post as it was just before the user opens the post lookup, stored
        /// by PostLinkBox_OnSelecting; -1 when there was no post. PostLinkBox_OnEdited compares it
        /// with the new post's category.
        /// </summary>
        private int Category = -1;
        public AdmissionDoctorInspectionForm( )
            : base( )
        {
            this.InitializeComponent( );
        }
        /// <summary>
        /// Plain cast of DataObjectAtPath: a null bound object gives null, and an object of another
        /// type throws InvalidCastException.
        /// </summary>
        private DOCTOR_INSPECTION Inspection
        {
            get
            {
                return ( DOCTOR_INSPECTION ) DataObjectAtPath;
            }
        }
        /// <summary>
        /// Each control gets a path relative to the inspection and is then registered with Connect.
        /// A control connected to another control (MkbTextBox) resolves its path against that
        /// control's object instead.
        /// </summary>
        protected override void CustomInitControls( )
        {
            this.VisitDateDTP.SetDataPath( VISIT.siaVisitDate );
            this.Connect( this.VisitDateDTP );
            this.VisitTimeDateBox.SetDataPath( VISIT.siaVisitTime );
            this.Connect( this.VisitTimeDateBox );
            this.VisitPurposeLinkBox.SetDataPath( DOCTOR_VISIT.sipVisitPurpose );
            this.Connect( this.VisitPurposeLinkBox );
            this.PaymentTypeComboBox.SetDataPath( VISIT.sipPaymentType );
            this.Connect( this.PaymentTypeComboBox );
            this.PostLinkBox.SetDataPath( VISIT.sipPost );
            this.Connect( this.PostLinkBox );
            // The code typed here is stored on the medical examination. MKBLinkBox_OnEdited copies
            // it to the outcome record's MKBCode, and ONKLinkLabel_LinkClicked copies it back the
            // other way.
            this.MKBLinkBox.SetDataPath( new Path( DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb ) );
            this.Connect( this.MKBLinkBox );
            // Connected to MKBLinkBox rather than to the form, so MKB.siaName is read from the MKB
            // object chosen in that box; the box itself is read-only in the designer.
            this.MkbTextBox.SetDataPath( MKB.siaName );
            this.MKBLinkBox.Connect( this.MkbTextBox );
            this.DiagnosisTextBox.SetDataPath( new Path( DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaDiagnosis ) );
            this.Connect( this.DiagnosisTextBox );
            this.SicknessModeComboBox.SetDataPath( new Path( VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode ) );
            this.Connect( this.SicknessModeComboBox );
            this.StageComboBox.SetDataPath( new Path( VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sichSicknessStage ) );
            this.Connect( this.StageComboBox );
            this.MkbExternalLinkBox.SetDataPath( new Path( VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaExternalCause ) );
            // Or-criteria of four LIKE patterns. The external-cause lookup therefore offers only
            // MKB codes beginning with W, X, Y or V.
            Criteria externalCauseCondition = new Criteria( ConditionType.Or );
            externalCauseCondition.Add( new Criterion( new Path( MKB.siaMCBCode ), new ConstOperand( "W%" ), CriterionOperator.Like ) );
            externalCauseCondition.Add( new Criterion( new Path( MKB.siaMCBCode ), new ConstOperand( "X%" ), CriterionOperator.Like ) );
            externalCauseCondition.Add( new Criterion( new Path( MKB.siaMCBCode ), new ConstOperand( "Y%" ), CriterionOperator.Like ) );
            externalCauseCondition.Add( new Criterion( new Path( MKB.siaMCBCode ), new ConstOperand( "V%" ), CriterionOperator.Like ) );
            ( ( LinkBox ) this.MkbExternalLinkBox ).HiddenFilter = externalCauseCondition;
            this.Connect( this.MkbExternalLinkBox );
            this.PrTravmDiagnosLinkBox.SetDataPath( new Path( VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipTrauma ) );
            this.Connect( this.PrTravmDiagnosLinkBox );
            this.TypeTrauma.SetDataPath( new Path( VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sichTraumaT ) );
            this.Connect( this.TypeTrauma );
            // StepAs treats the outcome record as OUTCOME_OF_CONSULTATION so the path can reach
            // sipOutcome.
            this.OutcomeLinkBox.SetDataPath( new Path( VISIT.sipOutcomeRecord, new StepAs( "AKUZ.OUTCOME_OF_CONSULTATION" ), OUTCOME_OF_CONSULTATION.sipOutcome ) );
            // Typed text is matched against both the enum code and its short name.
            this.OutcomeLinkBox.SetSearchPath( new Path[] { new Path( ENUMS.siaCode ), new Path( ENUMS.siaShortName ) }  );
            ( ( LinkBox ) this.OutcomeLinkBox).HiddenFilter = ( new Criterion( ENUMS.sipEnumTypeID,
                    new BaseObjectOperand( UIHelper.GetComponent<EnumHolder>( this, BaseEnumHolder.Key )["Outcome"] ) ) );
            this.Connect( this.OutcomeLinkBox );
            // Result and outcome lookups get no fixed filter here; RsltLinkBox_OnSelecting builds
            // their filters each time a lookup opens.
            this.RsltLinkBox.SetDataPath( VISIT.sipRslt );
            this.RsltLinkBox.SetSearchPath( new Path[] { new Path( V009_RESULT.siaRMPNAME ), new Path( V009_RESULT.siaIDRMP ) } );
            this.Connect( this.RsltLinkBox );
            this.IshodLinkBox.SetDataPath( VISIT.sipIshod );
            this.IshodLinkBox.SetSearchPath( new Path[] { new Path( V012_OUTCOME.siaIZNAME ), new Path( V012_OUTCOME.siaIDIZ ) } );
            this.Connect( this.IshodLinkBox );
            // Rows are AMBULANCE_SURGICAL_OPERATION objects. The two attribute paths feed the code
            // and name columns through each operation's medical service.
            this.ServicesListView.SetDataPath( new Path( DOCTOR_VISIT.sicDoctorVisitServices ) );
            this.ServicesListView.Attributes = new PathsList( new Path( AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode ),
                                                new Path( AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName ) );
            this.Connect( this.ServicesListView );
            // Lists the outcome record's relationships. ViewFilter keeps only those whose linked
            // record inherits from ROUTE_RECORD, and StepAs lets the four attributes read route
            // fields for the four columns.
            this.RouteRecordVLibListView.SetDataPath( new Path( VISIT.sipOutcomeRecord, MEDICAL_RECORD.sicRelationships ) );
            this.RouteRecordVLibListView.ViewFilter = new Criterion( new Path( MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID ), new ConstOperand( "AKUZ.ROUTE_RECORD" ), CriterionOperator.InheritedFrom );
            this.RouteRecordVLibListView.Attributes = new PathsList( );
            this.RouteRecordVLibListView.Attributes.Add( new Path( MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_RECORD" ), PRESCRIPTION_RECORD.siaMkb ) );
            this.RouteRecordVLibListView.Attributes.Add( new Path( MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_RECORD" ), PRESCRIPTION_RECORD.siaDiagnosis ) );
            this.RouteRecordVLibListView.Attributes.Add( new Path( MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_RECORD" ), PRESCRIPTION_RECORD.siaRouteDate ) );
            this.RouteRecordVLibListView.Attributes.Add( new Path( MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_RECORD" ), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName ) );
            this.Connect( this.RouteRecordVLibListView );
        }
        /// <summary>
        /// Sets control states from the current data, runs the base refresh, then updates the
        /// council caption. Result and outcome stay read-only while the inspection has no post.
        /// Date and time are locked once a saved inspection has a medical examination.
        /// </summary>
        public override void RefreshData( )
        {
            this.DelOnkTretCaseButton.Visible = this.Inspection.OutcomeRecord.OnkTreatmentCase != null;
            this.IshodLinkBox.ForceReadOnly = this.Inspection.Post == null;
            this.RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;
            if ( Inspection != null )
            {
                if ( ! Inspection.IsNew && this.Inspection.MedicalExamination != null )
                {
                    this.VisitDateDTP.ForceReadOnly = true;
                    this.VisitTimeDateBox.ForceReadOnly = true;
                }

                if ( Inspection.OutcomeRecord != null && !Inspection.OutcomeRecord.MKBCode.IsNull )
                {
                    // A non-null Tag wins over the record's DiapanserizationInit, so a link just
                    // chosen through the menu stays on screen. If neither is set, this method
                    // leaves the caption and label as they are; FillDispanserisation resets them.
                    DISPANSERISATION_INIT disInit = DInfoLlabel.Tag != null ? DInfoLlabel.Tag as DISPANSERISATION_INIT : Inspection.OutcomeRecord.DiapanserizationInit;
                    if ( disInit != null )
                    {
                        FillDispansLinkLabel.Text = "Удалить";
                        DInfoLlabel.Tag = disInit;
                        DInfoLlabel.Visible = true;
                        DInfoLlabel.Text = disInit.DisplayName;
                    }
                }
            }

            base.RefreshData();
            // Runs on every refresh, so the council count follows any merge that reloads the form.
            setCoucilCount();
        }
        /// <summary>
        /// Adds the paths the handlers below navigate, so they are fetched with the inspection.
        /// Examples: the branch category for the post handlers, Councils for setCoucilCount,
        /// OnkTreatmentCase for RefreshData, two levels of relationships for the route list, and
        /// the ambulance card for the "Д" observation query. ServicesListView_OnAdd also reuses
        /// this collection, calling it with a null context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Read by PostLinkBox_OnSelecting, PostLinkBox_OnEdited and RsltLinkBox_OnSelecting
            // through Post.Division.Branch.Category.
            paths.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichCategory));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, MEDICAL_RECORD.sipPost));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost));
            paths.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.silOnkoService));
            paths.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
            paths.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils));
            paths.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase));
            paths.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices));
            // Relationships are fetched two levels deep: each route's own relationships are needed
            // because AddRoute and AddNewRoute add back-links on the route side.
            paths.Add(new Path(VISIT.sipOutcomeRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            paths.Add(new Path(VISIT.sipOutcomeRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sipUsers));
            paths.Add(new Path(VISIT.sipOutcomeRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sipPost));
            paths.Add(new Path(VISIT.sipOutcomeRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            paths.Add(new Path(VISIT.sipOutcomeRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            paths.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDiagnosis));
            paths.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipTrauma));
            paths.Add(new Path(VISIT.sipOutcomeRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            // Display names of the linked "Д" observation record and its LPU are needed for
            // DInfoLlabel's text.
            paths.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipDiapanserizationInit, BaseObject.SSDisplayName));
            paths.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipDiapanserizationInit, DISPANSERISATION_INIT.sipLpuMain, BaseObject.SSDisplayName));
            paths.Add(new Path(VISIT.sipOutcomeRecord, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs( "AKUZ.MEDICAL_EXAMINATION" ), MEDICAL_EXAMINATION.siaMkb));
            paths.Add(new Path(VISIT.sipOutcomeRecord, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs( "AKUZ.MEDICAL_EXAMINATION" ), MEDICAL_EXAMINATION.siaTNMS));
            paths.Add(new Path(DOCTOR_VISIT.sipMedicalExamination));
            return paths;
        }
        /// <summary>
        /// Keeps dates in step with the visit date. Every service row gets the visit date as its
        /// OperationDate, and the medical examination gets it as ExaminationDate. If the date is
        /// empty, nothing changes. Any exception goes to ExceptionHandler.Catch instead of escaping
        /// the event.
        /// </summary>
        private void VisitDateDTP_OnEdited( object sender, EventArgs e )
        {
            try
            {
                if ( !Inspection.VisitDate.IsNull )
                {
                    foreach ( ListViewItem item in ServicesListView.Items )
                    {
                        // Each list item's Tag holds its operation object; a row of another type
                        // would throw here and be caught below.
                        AMBULANCE_SURGICAL_OPERATION operation = ( AMBULANCE_SURGICAL_OPERATION ) item.Tag;
                        if ( operation.OperationDate.Value != Inspection.VisitDate.Value )
                        {
                            operation.OperationDate.Value = Inspection.VisitDate.Value;
                        }
                    }
                    // Redraws the rows so the changed operation dates appear.
                    ServicesListView.RefreshData();
                }
                if ( !Inspection.VisitDate.IsNull )
                {
                    Inspection.MedicalExamination.ExaminationDate.Value = Inspection.VisitDate.Value;
                }
            }
            catch ( Exception ex )
            {
                ExceptionHandler.Catch( ex );
            }
        }

        /// <summary>
        /// Pushes the chosen post to the services, the medical examination and the outcome record,
        /// then decides whether result and outcome can stay. Any exception goes to
        /// ExceptionHandler.Catch.
        /// </summary>
        private void PostLinkBox_OnEdited( object sender, EventArgs e )
        {
            try
            {
                if ( Inspection.Post != null )
                {
                    foreach ( ListViewItem item in ServicesListView.Items )
                    {
                        AMBULANCE_SURGICAL_OPERATION operation = ( AMBULANCE_SURGICAL_OPERATION ) item.Tag;
                        if ( operation.Post != Inspection.Post )
                        {
                            // Reference comparison through object casts, so no overloaded equality
                            // applies. The performer follows the post only when the two were the
                            // same object. Example: Post=A and PerformedServicePost=A with new
                            // post B gives both B; PerformedServicePost=C stays C while Post
                            // becomes B.
                            if ( ( object ) operation.Post == ( object ) operation.PerformedServicePost )
                            {
                                operation.PerformedServicePost = Inspection.Post;
                            }

                            operation.Post = Inspection.Post;
                        }
                    }

                    ServicesListView.RefreshData();
                }
                // These two assignments also run when the post was cleared, so both records then
                // get a null post.
                this.Inspection.MedicalExamination.Post = this.Inspection.Post;
                this.Inspection.OutcomeRecord.Post = this.Inspection.Post;
                if ( Inspection.Post != null )
                {
                    this.IshodLinkBox.ForceReadOnly = false;
                    this.RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;
                    // Result and outcome are cleared when the post change crosses the category-5
                    // boundary in either direction, because RsltLinkBox_OnSelecting filters them
                    // differently on each side. Examples: Category 5 to new category 3 clears
                    // them; 3 to 4 keeps them; -1 (no previous post) to 5 clears them.
                    if ( ( Category == 5 && this.Inspection.Post.Division.Branch.Category.Value != 5 )
                         || ( Category != 5 && this.Inspection.Post.Division.Branch.Category.Value == 5 ) )
                    {
                        this.Inspection.Rslt = null;
                        this.Inspection.Ishod = null;
                    }
                }
                else
                {
                    // With no post, result and outcome are cleared and locked;
                    // RsltLinkBox_OnSelecting needs a post to build its filters.
                    this.Inspection.Rslt = null;
                    this.Inspection.Ishod = null;
                    this.IshodLinkBox.ForceReadOnly = true;
                    this.RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;
                }

                // Both boxes are redrawn so the cleared values and the new read-only state show at
                // once.
                this.IshodLinkBox.RefreshData( );
                this.RsltLinkBox.RefreshData( );
            }
            catch ( Exception ex )
            {
                ExceptionHandler.Catch( ex );
            }
        }

        /// <summary>
        /// Reacts to a new MKB code. It fills the diagnosis, enables or clears the trauma fields,
        /// refreshes the form, records the filled name, and passes the code's payment type to an
        /// owner that implements IPayment. The try block runs even when no MKB object is set.
        /// </summary>
        private void MKBLinkBox_OnEdited( object sender, EventArgs e )
        {
            var mkbObject = ( ( DbcLinkBox2 ) this.MKBLinkBox ).DataObject as MKB;
            if ( mkbObject != null )
            {
                // Overwrite rule. Example: choosing a code named N1 sets the diagnosis to N1 and
                // stores N1; choosing one named N2 then replaces N1 because it still matches. If
                // the user had changed the text, it is kept unless the outcome record is new or
                // the text is empty.
                if ( this.Inspection.OutcomeRecord.IsNew || this.Inspection.OutcomeRecord.Diagnosis.IsEmpty || this.Inspection.OutcomeRecord.Diagnosis.Value == this.lastMkbDiagnosis )
                {
                    this.Inspection.OutcomeRecord.Diagnosis.Value = mkbObject.Name.Value;
                }
                // The chained assignment gives the three trauma controls the same read-only flag.
                // It is false only for a non-empty code starting with S or T, with case ignored
                // under the invariant culture. Examples: a code starting "s" gives editable, "J18"
                // gives read-only, an empty code gives read-only.
                TypeTrauma.ForceReadOnly = this.MkbExternalLinkBox.ForceReadOnly = this.PrTravmDiagnosLinkBox.ForceReadOnly = mkbObject.MCBCode.Value.Length <= 0 || ( !mkbObject.MCBCode.Value.StartsWith( "S", true, CultureInfo.InvariantCulture ) && !mkbObject.MCBCode.Value.StartsWith( "T", true, CultureInfo.InvariantCulture ) );
                if ( MkbExternalLinkBox.ForceReadOnly )
                {
                    // Leaving a trauma code clears the external cause, its typed text, the trauma
                    // link and the trauma type, so no trauma data remains under a non-trauma
                    // diagnosis.
                    this.Inspection.OutcomeRecord.ExternalCause.Value = null;
                    this.MkbExternalLinkBox.EnteredText = "";
                    this.Inspection.OutcomeRecord.Trauma = null;
                    this.Inspection.OutcomeRecord.TraumaT.IsNull = true;
                }
                RefreshData();
                // Stored after RefreshData so the next code change can compare against the name
                // just filled in.
                this.lastMkbDiagnosis = mkbObject.Name.Value;
                var payment = Owner as IPayment;
                if ( payment != null )
                {
                    payment.SetPaymentType( mkbObject.PaymentType );
                }
            }

            try
            {
                // Copies the examination's code to the outcome record, including a cleared (null)
                // value. Assigning MedicalExamination to itself goes through its setter again
                // without changing the value.
                Inspection.OutcomeRecord.MKBCode.Value = Inspection.MedicalExamination.Mkb.Value;
                Inspection.MedicalExamination = Inspection.MedicalExamination;
            }
            catch ( Exception ex )
            {
                ExceptionHandler.Catch( ex );
            }
        }

        /// <summary>
        /// Also handles OnEdited of DiagnosisTextBox, StageComboBox and SicknessModeComboBox, wired
        /// in InitializeComponent. Each edit reassigns MedicalExamination to itself through its
        /// setter.
        /// </summary>
        private void OutcomeLinkBox_OnEdited( object sender, EventArgs e )
        {
            Inspection.MedicalExamination = Inspection.MedicalExamination;
        }

        /// <summary>
        /// On OK, marks the event handled and removes each selected operation from the ambulance
        /// event's records here. It then sets the form dirty, redraws the list and reassigns
        /// AmbulanceEvent to itself. On Cancel, nothing changes and Handled is left as it was.
        /// </summary>
        private void ServicesListView_OnDel( object sender, DbcListViewCancelEventArgs e )
        {
            if ( MessageBox.Show( this, "Удалить выбранный обьект", "Удаление услуги", MessageBoxButtons.OKCancel,
                                  MessageBoxIcon.Question ) == DialogResult.OK )
            {
                e.Handled = true;
                foreach ( AMBULANCE_SURGICAL_OPERATION operation in e.DataObjects )
                {
                    Inspection.AmbulanceEvent.AmbulanceRecords.Remove( operation );
                }

                SetDirty();
                ServicesListView.RefreshData();
                Inspection.AmbulanceEvent = Inspection.AmbulanceEvent;
            }
        }
        /// <summary>
        /// Runs before a new post is picked, so Category holds the old post's branch category for
        /// PostLinkBox_OnEdited.
        /// </summary>
        private void PostLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (Inspection.Post != null)
            {
                Category = Inspection.Post.Division.Branch.Category.Value;
            }
            else
            {
                Category = -1;
            }
        }
        /// <summary>
        /// Handles OnSelecting for both RsltLinkBox and IshodLinkBox, wired in InitializeComponent.
        /// Both filters compare the V006 IDUMP value: 4 for a category-5 branch, 3 otherwise. Both
        /// criteria and a date go to DoctorClientModule.RsltIshodCriteria before being installed as
        /// hidden filters. The post is read directly; the boxes are read-only while it is null.
        /// </summary>
        private void RsltLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Without a visit date, today's date from LocalConfiguration is used, with its time
            // part dropped.
            DateTime date = !Inspection.VisitDate.IsNull ? Inspection.VisitDate.Value : LocalConfiguration.GetDateTime().Date;
            Criteria resultCondition = new Criteria();
            Criteria ishodCondition = new Criteria();
            if (Inspection.Post.Division.Branch.Category.Value == 5)
            {
                ishodCondition.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(4)));
                resultCondition.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(4)));
            
            }
            else
            {
                ishodCondition.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(3)));
                resultCondition.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(3)));
            }
            DoctorClientModule.RsltIshodCriteria(resultCondition, ishodCondition, date);
            this.RsltLinkBox.HiddenFilter = resultCondition;
            this.IshodLinkBox.HiddenFilter = ishodCondition;
        }
        /// <summary>
        /// Edits the oncology treatment case on a clone of the outcome record, creating the case in
        /// the clone's apartment if none exists. Only when the form returns an ONK_TREATMENT_CASE
        /// is the clone merged into the real record. The code is then copied back to the medical
        /// examination, and the delete button and the MKB box are updated; a cancelled form leaves
        /// the real record unchanged.
        /// </summary>
        private void ONKLinkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            OUTCOME_OF_INSPECTION oi = ( OUTCOME_OF_INSPECTION)Inspection.OutcomeRecord.Clone();
            if ( oi.OnkTreatmentCase == null )
            {
                oi.OnkTreatmentCase = ( ONK_TREATMENT_CASE ) oi.Apartment.GetInstance( "AKUZ.ONK_TREATMENT_CASE", true );
            }
            if ( !Inspection.VisitDate.IsNull )
            {
                // The clone's posting date is brought in line with the inspection only when a
                // visit date exists.
                OperatorClientModule.UpdatePostingDate( oi, Inspection );
            }

            Process process = OpenFormProcess.Create( oi.OnkTreatmentCase, true, null, this, new Path( OUTCOME_OF_INSPECTION.silOnkTreatmentCase ) );
            // Passes the path to the outcome record's MKB code to the process under the name
            // "mkb".
            process.SetDataValue( "mkb", new Path( ONK_TREATMENT_CASE.sipOutcomeOfInspection, OUTCOME_OF_INSPECTION.siaMKBCode ) );
            if ( process.Run()[process] is ONK_TREATMENT_CASE )
            {
                Inspection.OutcomeRecord.MergeFrom( oi );
                // Reverse of MKBLinkBox_OnEdited: the code merged into the outcome record is
                // written back to the medical examination so the two stay equal.
                Inspection.MedicalExamination.Mkb.Value = Inspection.OutcomeRecord.MKBCode.Value;
                DelOnkTretCaseButton.Visible = true;
                SetDirty();
                MKBLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// After a Yes answer, detaches the treatment case from the outcome record, marks the form
        /// dirty and hides the button. RefreshData uses the same rule for the button's visibility.
        /// </summary>
        private void DelOnkTretCaseButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Вы действительно хотите удалить случай лечения онкологического заболевания?", "Удаление случая лечения онко", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Inspection.OutcomeRecord.OnkTreatmentCase = null;
                SetDirty();
                DelOnkTretCaseButton.Visible = false;
            }
        }

        /// <summary>
        /// Adds a service for the current post and visit date. Both must be set, otherwise a
        /// message is shown and nothing happens. The user picks services from a filtered,
        /// multi-select list; the first becomes a new operation edited in its own form, and the
        /// rest are passed to that form. Everything is built inside a clone of the ambulance event
        /// and merged only if the form returns an operation.
        /// </summary>
        private void ServicesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (Inspection.Post == null || Inspection.VisitDate.IsNull)
            {
                MessageBox.Show(this, "Не выбран врач или дата посещения", "Добавление услуги",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                return;
            }

            // The filter compares the speciality link by its primary key, so the key is used as
            // the constant.
            object spec = ((BaseObject) Inspection.Post.Speciality).PrimaryKey;
            Criteria mainCondition = new Criteria();
            CriterionChildExists specCondition = new CriterionChildExists();
            specCondition.EntityName = "AKUZ.MIDICAL_SERVICE_SPECIALITY";
            specCondition.Path = MEDICAL_SERVICE.sicMidicalServiceSpecialitys;
            specCondition.Condition = new Criterion(new Path((Step)MIDICAL_SERVICE_SPECIALITY.sipSpeciality), new ConstOperand(spec));
            mainCondition.Add(specCondition);
            // Date window: DateBegin <= visit date and (DateEnd >= visit date or DateEnd is null).
            // Example: visit on the 10th; a service from the 1st with no end matches; one ending
            // on the 5th does not.
            mainCondition.Add(new Criterion(new Path((Step)MEDICAL_SERVICE.siaDateBegin), new ConstOperand( Inspection.VisitDate.Value ), CriterionOperator.LessOrEqual));
            Criteria endCondition = new Criteria(ConditionType.Or);
            endCondition.Add(new Criterion(new Path((Step)MEDICAL_SERVICE.siaDateEnd), new ConstOperand( Inspection.VisitDate.Value ), CriterionOperator.GreaterOrEqual));
            endCondition.Add(new Criterion(new Path((Step)MEDICAL_SERVICE.siaDateEnd), new ConstOperand((ConstOperand) null)));
            mainCondition.Add(endCondition);
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.MEDICAL_SERVICE";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            parameters.HiddenFilterLexem = mainCondition;
            // Starts from the required paths below the services' medical-service step and adds the
            // code, name, performer and cost data that GetServiceCost and the operation form read.
            parameters.FetchAttributes =
                GetRequiredAttributes( null ).GetCollection(
                    new Path( VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs( "AKUZ.AMBULANCE_SURGICAL_OPERATION" ), AMBULANCE_SURGICAL_OPERATION.sipMedicalService ) );
            parameters.FetchAttributes.Add( new Path( MEDICAL_SERVICE.siaCode ) );
            parameters.FetchAttributes.Add( new Path( MEDICAL_SERVICE.siaName ) );
            parameters.FetchAttributes.Add( new Path( MEDICAL_SERVICE.sipPerformerLpu ) );
            parameters.FetchAttributes.Add( new Path( MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet) );
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
            // A null result means the list was closed without a choice, so nothing is added.
            object result = OpenListProcess.Run(parameters, true);

            if (result != null)
            {
                List<MEDICAL_SERVICE> medicalSevices = OperatorClientModule.AddDoctorVisitServices(result);

                AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT)Inspection.AmbulanceEvent.Clone();
                AMBULANCE_SURGICAL_OPERATION operation = (AMBULANCE_SURGICAL_OPERATION)ambulanceEvent.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true);
                operation.AmbulanceEvent = ambulanceEvent;
                operation.OperationDate.Value = Inspection.VisitDate.Value;
                operation.PostingDate.Value = Inspection.VisitDate.Value;
                if (!Inspection.VisitTime.IsNull)
                {
                    operation.OperationTime.Value = Inspection.VisitTime.Value;
                }
                
                // The first returned service goes on this operation; after RemoveAt(0) the
                // remaining list is handed to the form as the "services" parameter.
                operation.MedicalService = medicalSevices[0];
                operation.Post = Inspection.Post;
                operation.PerformedServicePost = Inspection.Post;

                ambulanceEvent.AmbulanceRecords.Add(operation);
                medicalSevices.RemoveAt(0);

                // The UET value is taken from the cost valid for the operation date. It is copied
                // only when a cost with a non-null Uet exists; otherwise Uet is left unset.
                SERVICE_COST serviceCost = OperatorClientModule.GetServiceCost(operation.AmbulanceEvent, operation.MedicalService,
                        operation.OperationDate.Value);

                if (serviceCost != null && !serviceCost.Uet.IsNull)
                {
                    operation.Uet.Value = serviceCost.Uet.Value;
                }

                Process process = OpenFormProcess.Create(operation, true, Context, this, new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs( "AKUZ.AMBULANCE_SURGICAL_OPERATION" ) ) );
                process.SetParameterValue( "services", medicalSevices );
                // A null result means the form was cancelled; the cloned event is then dropped and
                // the real one stays unchanged.
                operation = process.Run( )[process] as AMBULANCE_SURGICAL_OPERATION;
                if ( operation != null )
                {
                    Inspection.AmbulanceEvent.MergeFrom( ambulanceEvent );
                    SetDirty( );
                    ServicesListView.RefreshData( );
                    Inspection.AmbulanceEvent = Inspection.AmbulanceEvent;
                }
            }
        }

        /// <summary>
        /// Opens the outcome record's clone in the "Council" form context. A non-null result is
        /// merged back, the caption count is updated and the form marked dirty.
        /// </summary>
        private void ConsLinkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            OUTCOME_OF_INSPECTION outcomeRecord = (OUTCOME_OF_INSPECTION) OpenFormProcess.Run( Inspection.OutcomeRecord.Clone( ), true, "Council", this, null );
            if ( outcomeRecord != null )
            {
                Inspection.OutcomeRecord.MergeFrom( outcomeRecord );
                setCoucilCount( );
                SetDirty( );
            }
        }

        /// <summary>
        /// Shows the number of councils in the link caption when there is at least one. Example:
        /// two councils give "Консилиум (2)"; zero gives the plain caption.
        /// </summary>
        private void setCoucilCount( )
        {
            if ( Inspection.OutcomeRecord.Councils.Count > 0 )
            {
                ConsLinkLabel.Text = string.Format( "Консилиум ({0})", Inspection.OutcomeRecord.Councils.Count );
            }
            else
            {
                ConsLinkLabel.Text = "Консилиум";
            }
        }

        /// <summary>
        /// Creates a route to a consultation, but only if the inspection has an ambulance event.
        /// The route is made in a clone of the inspection, dated today, and takes the event and the
        /// outcome record's post. MKB code and diagnosis are copied when not null. AddNewRoute then
        /// links it and opens its form.
        /// </summary>
        private void RouteToDoctorInspectionLinkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            if ( Inspection.AmbulanceEvent != null )
            {
                DOCTOR_INSPECTION doctorInspection = ( DOCTOR_INSPECTION ) Inspection.Clone( );
                ROUTE_TO_DOCTOR_INSPECTION route =
                    ( ROUTE_TO_DOCTOR_INSPECTION ) doctorInspection.Apartment.GetInstance( "AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true );
                route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                route.AmbulanceEvent = doctorInspection.AmbulanceEvent;
                route.Post = doctorInspection.OutcomeRecord.Post;

                if ( !doctorInspection.OutcomeRecord.MKBCode.IsNull )
                {
                    route.Mkb.Value = doctorInspection.OutcomeRecord.MKBCode.Value;
                }
                if ( !doctorInspection.OutcomeRecord.Diagnosis.IsNull )
                {
                    route.Diagnosis.Value = doctorInspection.OutcomeRecord.Diagnosis.Value;
                }
                // The route is added to the cloned event's records; the real event is not touched
                // here.
                doctorInspection.AmbulanceEvent.AmbulanceRecords.Add( route );
                this.AddNewRoute( doctorInspection.OutcomeRecord, route );
            }
        }

        /// <summary>
        /// Same flow as the consultation route, but it needs both an outcome-record post and an
        /// ambulance event. It also sets the routing division from that post and tests IsEmpty
        /// instead of IsNull before copying the code and diagnosis.
        /// </summary>
        private void RouteToDiagnosticsLinkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            if ( Inspection.OutcomeRecord.Post == null || Inspection.AmbulanceEvent == null )
            {
                return;
            }
            DOCTOR_INSPECTION doctorInspection = ( DOCTOR_INSPECTION ) Inspection.Clone();
            ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS) doctorInspection.Apartment.GetInstance( "AKUZ.ROUTE_TO_DIAGNOSTICS", true );
            route.Post = doctorInspection.OutcomeRecord.Post;
            route.RoutingDivision = doctorInspection.OutcomeRecord.Post.Division;
            route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                if ( !doctorInspection.OutcomeRecord.MKBCode.IsEmpty )
                {
                    route.Mkb.Value = doctorInspection.OutcomeRecord.MKBCode.Value;
                }
                if ( !doctorInspection.OutcomeRecord.Diagnosis.IsEmpty )
                {
                    route.Diagnosis.Value = doctorInspection.OutcomeRecord.Diagnosis.Value;
                }
                doctorInspection.AmbulanceEvent.AmbulanceRecords.Add(route);
                this.AddNewRoute(doctorInspection.OutcomeRecord, route);
        }

        /// <summary>
        /// Links routes that already exist. The list is limited to routes in the same ambulance
        /// event that are not already linked; the suggested filter is the outcome record's post
        /// with a route date on or after the visit date. The result is either a single ROUTE_RECORD
        /// or a QueryResult when several are picked, and each goes through AddRoute.
        /// </summary>
        private void SelectLinkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            LexemList relationships = new LexemList( );
            foreach (MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationship in this.Inspection.OutcomeRecord.Relationships)
            {
                if ( medicalRecordRelationship.MedicalRecordLink is ROUTE_RECORD )
                {
                    relationships.Add(new ConstOperand(medicalRecordRelationship.MedicalRecordLink.PrimaryKey));
                }
            }

            var parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.ROUTE_RECORD";
            parameters.Context = "Filter UI";
            parameters.FetchAttributes = new PathsCollection( );
            parameters.FetchAttributes.Add( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent ) );
            parameters.FetchAttributes.Add( new Path( MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName ) );
            parameters.FetchAttributes.Add( new Path( MEDICAL_RECORD.siaRecordDate ) );
            Criteria hiddenCondition = new Criteria();
            if ( relationships.Count > 0 )
            {
                // The NotIn criterion is added only when at least one route is already linked.
                hiddenCondition.Add(new Criterion(new Path( MEDICAL_RECORD.siaMedicalRecordID ), relationships, CriterionOperator.NotIn, true));
            }

            hiddenCondition.Add( new Criterion( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent ), new BaseObjectOperand( this.Inspection.OutcomeRecord.AmbulanceEvent )  ) );
           
            parameters.HiddenFilterLexem = hiddenCondition;
            Criteria postCondition = new Criteria( );
            postCondition.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(this.Inspection.OutcomeRecord.Post)));
            postCondition.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(Inspection.VisitDate.Value), CriterionOperator.GreaterOrEqual));
            // Set as the preferred filter, separately from the hidden one that always applies.
            parameters.PreferedFilterLexem = postCondition;
            parameters.MultiSelect = true;
            object obj = OpenListProcess.Run( parameters, true );
            if ( obj != null )
            {
                if ( obj is ROUTE_RECORD )
                {
                    this.AddRoute( ( ROUTE_RECORD ) obj );
                }
                else
                {
                    foreach ( ROUTE_RECORD route in ( QueryResult ) obj )
                    {
                        this.AddRoute( route );
                    }
                }
                SetDirty( );
                RouteRecordVLibListView.RefreshData( );
            }
        }

        /// <summary>
        /// Opens the selected relationship's linked record from a clone of the relationship. The
        /// clone is merged back only when the form returns a ROUTE_RECORD.
        /// </summary>
        private void RouteRecordVLibListView_OnOpen( object sender, DbcListViewCancelEventArgs e )
        {
            MEDICAL_RECORD_RELATIONSHIP relationship = ( ( VCLibListView ) sender ).SelectedObject as MEDICAL_RECORD_RELATIONSHIP;
            MEDICAL_RECORD_RELATIONSHIP cloneRelationship = ( MEDICAL_RECORD_RELATIONSHIP )relationship.Clone( );
            if ( OpenFormProcess.Run( cloneRelationship.MedicalRecordLink, true, Context, this, null) is ROUTE_RECORD)
            {
                relationship.MergeFrom( cloneRelationship );
                RouteRecordVLibListView.RefreshData( );
                SetDirty( );
            }
        }

        /// <summary>
        /// Allows the list's own deletion by default and blocks it only for a route whose post and
        /// user both differ from the current ones. Example: same post, different user is allowed;
        /// different post and different user is refused with a message. Links that are not routes
        /// are never blocked.
        /// </summary>
        private void RouteRecordVLibListView_OnDel( object sender, DbcListViewCancelEventArgs e )
        {
            e.Handled = false;
            ROUTE_RECORD route = ( ( MEDICAL_RECORD_RELATIONSHIP ) ( ( VCLibListView ) sender ).SelectedObject ).MedicalRecordLink as ROUTE_RECORD;
            if ( route != null && ( !Equals(route.Post, LocalConfiguration.CurrentPost) && !Equals(route.Users, LocalConfiguration.CurrentUser)) )
            {
                MessageBox.Show( "Недостаточно прав для удаления, направление создано другим пользователем", "Недостаточно прав" );
                e.Handled = true;
                return;
            }
        }


        /// <summary>
        /// Links a new route to a cloned outcome record and opens the route's form. Only if the
        /// form returns a route is the back-link added and the clone merged into the real outcome
        /// record. A cancelled form discards the clone, the route and the cloned event it was added
        /// to.
        /// </summary>
        private void AddNewRoute( OUTCOME_OF_INSPECTION mrClone, ROUTE_RECORD route )
        {
            MEDICAL_RECORD_RELATIONSHIP relationship = ( MEDICAL_RECORD_RELATIONSHIP ) mrClone.Relationships.AddNewChild( );
            relationship.MedicalRecordLink = route;
            relationship.RelationshipType.Value = (int)MedicalRecordLinkType.Route;
            route = OpenFormProcess.Run( route, true, Context, this, null) as ROUTE_RECORD;
            if ( route != null )
            {
                MEDICAL_RECORD_RELATIONSHIP relationship2 = ( MEDICAL_RECORD_RELATIONSHIP ) route.Relationships.AddNewChild( );
                relationship2.MedicalRecordLink = mrClone;
                relationship2.RelationshipType.Value = (int)MedicalRecordLinkType.Route;
                this.Inspection.OutcomeRecord.MergeFrom( mrClone );
                RouteRecordVLibListView.RefreshData( );
                SetDirty( );
            }
        }
        /// <summary>
        /// Links an existing route to the real outcome record in both directions, with no clone and
        /// no form. The caller marks the form dirty and redraws the list.
        /// </summary>
        private void AddRoute( ROUTE_RECORD route )
        {
            MEDICAL_RECORD_RELATIONSHIP relationship = ( MEDICAL_RECORD_RELATIONSHIP ) Inspection.OutcomeRecord.Relationships.AddNewChild( );
            relationship.MedicalRecordLink = route;
            relationship.RelationshipType.Value = (int)MedicalRecordLinkType.Route;
            MEDICAL_RECORD_RELATIONSHIP relationship2 = ( MEDICAL_RECORD_RELATIONSHIP ) route.Relationships.AddNewChild( );
            relationship2.MedicalRecordLink = Inspection.OutcomeRecord;
            relationship2.RelationshipType.Value = (int)MedicalRecordLinkType.Route;
        }

        /// <summary>
        /// Acts only when exactly one row is selected. It edits a clone of that operation in the
        /// list's form context and merges it back when the form returns an operation.
        /// </summary>
        private void ServicesListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            if ( ServicesListView.SelectedItems.Count == 1)
            {
                var operation = ( AMBULANCE_SURGICAL_OPERATION ) this.ServicesListView.SelectedObject;
                var clone = ( AMBULANCE_SURGICAL_OPERATION )  operation.Clone();
                clone =
                    OpenFormProcess.Run( clone, true, ServicesListView.FormContext, this,
                                         new Path( VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs( "AKUZ.AMBULANCE_SURGICAL_OPERATION" ) ) )
                    as AMBULANCE_SURGICAL_OPERATION;
                if ( clone != null )
                {
                    operation.MergeFrom( clone );
                    SetDirty();
                    ServicesListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Reads the caption to decide what to do. With a link, the link is removed and the label
        /// reset. Without one, a menu is built of open "Д" observation records for the same
        /// ambulance card and MKB code, plus a "new" entry. The menu is shown without waiting, so
        /// DispObjectClick or NewDispObjectClick apply the choice later; RefreshData and SetDirty
        /// here run in either case.
        /// </summary>
        private void FillDispanserisation()
        {
            string a = FillDispansLinkLabel.Text;
            switch (a)
            {
                case "Удалить":
                    Inspection.OutcomeRecord.DiapanserizationInit = null;
                    FillDispansLinkLabel.Text = "Выбрать";
                    DInfoLlabel.Visible = false;
                    DInfoLlabel.Tag = null;
                    DInfoLlabel.Text = "  ";
                    break;
                case "Выбрать":
                    DispanserizationContextMenuStrip.Items.Clear();
                    PathsCollection dataPaths = new PathsCollection();
                    dataPaths.Add(DISPANSERISATION_INIT.siaMkb);
                    dataPaths.Add(MEDICAL_RECORD.siaMkbOsn);
                    dataPaths.Add(DISPANSERISATION_INIT.sichStatus);
                    dataPaths.Add(BaseObject.SSDisplayName);
                    dataPaths.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
                    dataPaths.Add(DISPANSERISATION_INIT.sipCheckUpStatusBegin);
                    dataPaths.Add(DISPANSERISATION_INIT.sipCurrentCheckUpGroup);
                    dataPaths.Add(new Path(DISPANSERISATION_INIT.sipLpuMain, BaseObject.SSDisplayName));
                    Query qr = new Query("AKUZ.DISPANSERISATION_INIT");
                    Criteria cr = new Criteria();
                    // Matches on the ambulance card's ID value and on the outcome record's current
                    // MKB code.
                    cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(Inspection.OutcomeRecord.AmbulanceCard.AmbulanceCardID.Value )));
                    cr.Add(new Criterion(DISPANSERISATION_INIT.siaMkb, new ConstOperand(Inspection.OutcomeRecord.MKBCode.Value)));
                    // Compares the end link with a null DISPANSERISATION_END object operand, so
                    // only records with no end are wanted.
                    cr.Add(new Criterion(DISPANSERISATION_INIT.silDispanserisationEnd, new BaseObjectOperand("AKUZ.DISPANSERISATION_END", (object)null, (string)null)));
                    qr.ReturnAttributes = dataPaths;
                    qr.Condition = cr;
                    QueryResult qres = qr.Run();
                    // Sorted by posting date with the flag set to true before the menu items are
                    // created in that order.
                    qres.Sort(new LexemList(AMBULANCE_CARD_RECORD.siaPostingDate), new List<bool>() { true });
                    foreach (DISPANSERISATION_INIT disInit in qres)
                    {
                        ToolStripItem item = new ToolStripMenuItem();
                        item.Text = disInit.DisplayName;
                        item.Tag = disInit;
                        item.TextAlign = ContentAlignment.MiddleLeft;
                        item.AutoSize = true;
                        item.Click += new EventHandler(DispObjectClick);
                        DispanserizationContextMenuStrip.Items.Add(item);
                    }
                    DispanserizationContextMenuStrip.Items.Add("Новая карта Д-наблюдения", Properties.Resources.add, new EventHandler(NewDispObjectClick));
                    DispanserizationContextMenuStrip.Show(Control.MousePosition);

                    break;
                default: 
                    break;
            }
            RefreshData();
        
            SetDirty();
        }

        /// <summary>
        /// Only when the form passes IsValid, edits a clone of the record in DInfoLlabel's Tag in a
        /// modal form. A non-null result is merged back and the caption updated.
        /// </summary>
        private void DInfoLlabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (IsValid())
            {
                DISPANSERISATION_INIT dispansInit = DInfoLlabel.Tag as DISPANSERISATION_INIT;
                if (dispansInit != null)
                {
                    DISPANSERISATION_INIT clone = (DISPANSERISATION_INIT)dispansInit.Clone();
                    clone = OpenFormProcess.OpenModal(clone) as DISPANSERISATION_INIT;
                    if (clone != null)
                    {
                        dispansInit.MergeFrom(clone);
                        DInfoLlabel.Text = dispansInit.DisplayName;
                        SetDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Enter arrives as Convert.ToChar(Keys.Return), character 13, and runs the same switch as
        /// clicking the link.
        /// </summary>
        private void PrDnDiagnosComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                FillDispanserisation();
            }
        }

        /// <summary>
        /// Subscribed to the label's Click event rather than LinkClicked in InitializeComponent.
        /// </summary>
        private void FillDispansLinkLabel_LinkClicked(object sender, EventArgs e)
        {
            FillDispanserisation();           
        }

        /// <summary>
        /// The menu item's Tag holds a record from FillDispanserisation's query. Apartment.Add with
        /// Overwrite returns the matching instance in the outcome record's apartment, and that
        /// instance is linked and shown.
        /// </summary>
        private void DispObjectClick(object sender, EventArgs e)
        {
            DISPANSERISATION_INIT disInit = (DISPANSERISATION_INIT)((ToolStripItem)sender).Tag;
            disInit = Inspection.OutcomeRecord.Apartment.Add<DISPANSERISATION_INIT>(disInit, PriteTra.Common.MergeOverwriteMode.Overwrite);
            Inspection.OutcomeRecord.DiapanserizationInit = disInit;
            FillDispansLinkLabel.Text = "Удалить";
            DInfoLlabel.Tag = disInit;
            DInfoLlabel.Visible = true;
            DInfoLlabel.Text = disInit.DisplayName;
            SetDirty();
        }
        /// <summary>
        /// Creates a new "Д" observation record in a clone of the outcome record. It adds the
        /// record to the clone's event, takes the event and post as seen from the record's
        /// apartment, and copies the MKB code. On a confirmed form, the clone is merged into the
        /// real outcome record.
        /// </summary>
        private void NewDispObjectClick(object sender, EventArgs e)
        {
            OUTCOME_OF_INSPECTION clone = (OUTCOME_OF_INSPECTION)Inspection.OutcomeRecord.Clone();
            DISPANSERISATION_INIT disInit = (DISPANSERISATION_INIT)clone.Apartment.GetInstance("AKUZ.DISPANSERISATION_INIT", true);
            clone.DiapanserizationInit = disInit;
            (clone as AMBULANCE_CARD_RECORD).AmbulanceEvent.AmbulanceRecords.Add(disInit);
            (disInit as  AMBULANCE_CARD_RECORD).AmbulanceEvent = (clone as AMBULANCE_CARD_RECORD).AmbulanceEvent.GetTheSame(disInit.Apartment);
            disInit.Post = (clone as MEDICAL_RECORD).Post.GetTheSame(disInit.Apartment);
            disInit.Mkb.Value = clone.MKBCode.Value;
            if (OpenFormProcess.Run(disInit, true, null, this, null) is DISPANSERISATION_INIT)
            {
                Inspection.OutcomeRecord.MergeFrom(clone);
                SetDirty();
                FillDispansLinkLabel.Text = "Удалить";
                // Read back from the real outcome record after the merge, so the Tag holds the
                // form's own instance rather than the clone's.
                DISPANSERISATION_INIT di = Inspection.OutcomeRecord.DiapanserizationInit;
                DInfoLlabel.Tag = di;
                DInfoLlabel.Visible = true;
                DInfoLlabel.Text = di.DisplayName;
                SetDirty();
            }
        }
        /// <summary>
        /// Releases the designer container, including the context menu, when disposing.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Builds the fixed-size layout (516×601, equal minimum and maximum) and wires events.
        /// TypeTrauma, PrTravmDiagnosLinkBox and MkbExternalLinkBox start read-only until
        /// MKBLinkBox_OnEdited enables them for an S or T code. Several edit events share one
        /// handler, and both result and outcome lookups share RsltLinkBox_OnSelecting.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdmissionDoctorInspectionForm));
            this.MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.VisitDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.OutcomeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ServicesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label4 = new System.Windows.Forms.Label();
            this.StageComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.SicknessModeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.IshodLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RsltLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.VisitPurposeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DelOnkTretCaseButton = new System.Windows.Forms.Button();
            this.ONKLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ConsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.TypeTrauma = new PriteTra.UI.DbcComboBoxTbl();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.PrTravmDiagnosLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbExternalLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.RouteRecordVLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.SelectLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RouteToDiagnosticsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RouteToDoctorInspectionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MedServGroupBox = new System.Windows.Forms.GroupBox();
            this.VisitTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.DInfoLlabel = new System.Windows.Forms.LinkLabel();
            this.FillDispansLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label57 = new System.Windows.Forms.Label();
            this.DispanserizationContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.MedServGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MKBLinkBox
            // 
            this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBLinkBox.EnteredText = "";
            this.MKBLinkBox.Location = new System.Drawing.Point(107, 57);
            this.MKBLinkBox.Name = "MKBLinkBox";
            this.MKBLinkBox.Size = new System.Drawing.Size(83, 20);
            this.MKBLinkBox.TabIndex = 9;
            this.MKBLinkBox.OnEdited += new System.EventHandler(this.MKBLinkBox_OnEdited);
            // 
            // VisitDateDTP
            // 
            this.VisitDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitDateDTP.EditTextInShortDateFromat = true;
            this.VisitDateDTP.Location = new System.Drawing.Point(107, 5);
            this.VisitDateDTP.Name = "VisitDateDTP";
            this.VisitDateDTP.Size = new System.Drawing.Size(111, 20);
            this.VisitDateDTP.TabIndex = 1;
            this.VisitDateDTP.OnEdited += new System.EventHandler(this.VisitDateDTP_OnEdited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "МКБ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Дата осмотра";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Специалист";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(107, 31);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(337, 20);
            this.PostLinkBox.TabIndex = 6;
            this.PostLinkBox.OnEdited += new System.EventHandler(this.PostLinkBox_OnEdited);
            this.PostLinkBox.OnSelecting += new System.EventHandler(this.PostLinkBox_OnSelecting);
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.ForceReadOnly = true;
            this.MkbTextBox.Location = new System.Drawing.Point(193, 57);
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(320, 20);
            this.MkbTextBox.TabIndex = 10;
            // 
            // OutcomeLinkBox
            // 
            this.OutcomeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutcomeLinkBox.EnteredText = "";
            this.OutcomeLinkBox.Location = new System.Drawing.Point(110, 287);
            this.OutcomeLinkBox.Name = "OutcomeLinkBox";
            this.OutcomeLinkBox.Size = new System.Drawing.Size(406, 20);
            this.OutcomeLinkBox.TabIndex = 29;
            this.OutcomeLinkBox.OnEdited += new System.EventHandler(this.OutcomeLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 290);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Исход случая";
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Location = new System.Drawing.Point(107, 83);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(406, 58);
            this.DiagnosisTextBox.TabIndex = 12;
            this.DiagnosisTextBox.OnEdited += new System.EventHandler(this.OutcomeLinkBox_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Диагноз";
            // 
            // ServicesListView
            // 
            this.ServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader15});
            this.ServicesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServicesListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ServicesListView.FullRowSelect = true;
            this.ServicesListView.GridLines = true;
            this.ServicesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ServicesListView.HideSelection = false;
            this.ServicesListView.Location = new System.Drawing.Point(3, 16);
            this.ServicesListView.MultiSelect = false;
            this.ServicesListView.Name = "ServicesListView";
            this.ServicesListView.SelectedObject = null;
            this.ServicesListView.ShowItemToolTips = true;
            this.ServicesListView.Size = new System.Drawing.Size(504, 95);
            this.ServicesListView.StyleType = null;
            this.ServicesListView.TabIndex = 0;
            this.ServicesListView.UseCompatibleStateImageBehavior = false;
            this.ServicesListView.View = System.Windows.Forms.View.Details;
            this.ServicesListView.ViewFilter = null;
            this.ServicesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnAdd);
            this.ServicesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnOpen);
            this.ServicesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnDel);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Код";
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Наименование";
            this.columnHeader15.Width = 230;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(303, 316);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Исход";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 316);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "Результат";
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(380, 5);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(130, 21);
            this.PaymentTypeComboBox.TabIndex = 4;
            this.PaymentTypeComboBox.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Оплата";
            // 
            // StageComboBox
            // 
            this.StageComboBox.ChoiceAttributeMode = true;
            this.StageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StageComboBox.Location = new System.Drawing.Point(107, 174);
            this.StageComboBox.Name = "StageComboBox";
            this.StageComboBox.Size = new System.Drawing.Size(187, 21);
            this.StageComboBox.TabIndex = 18;
            this.StageComboBox.OnEdited += new System.EventHandler(this.OutcomeLinkBox_OnEdited);
            // 
            // SicknessModeComboBox
            // 
            this.SicknessModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SicknessModeComboBox.EnumAutoFillMode = true;
            this.SicknessModeComboBox.Location = new System.Drawing.Point(107, 147);
            this.SicknessModeComboBox.Name = "SicknessModeComboBox";
            this.SicknessModeComboBox.Size = new System.Drawing.Size(406, 21);
            this.SicknessModeComboBox.TabIndex = 16;
            this.SicknessModeComboBox.OnEdited += new System.EventHandler(this.OutcomeLinkBox_OnEdited);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 177);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Стадия";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 150);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Характер";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // IshodLinkBox
            // 
            this.IshodLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IshodLinkBox.EnteredText = "";
            this.IshodLinkBox.Location = new System.Drawing.Point(347, 313);
            this.IshodLinkBox.Name = "IshodLinkBox";
            this.IshodLinkBox.Size = new System.Drawing.Size(169, 20);
            this.IshodLinkBox.TabIndex = 33;
            this.IshodLinkBox.OnSelecting += new System.EventHandler(this.RsltLinkBox_OnSelecting);
            // 
            // RsltLinkBox
            // 
            this.RsltLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RsltLinkBox.EnteredText = "";
            this.RsltLinkBox.Location = new System.Drawing.Point(110, 313);
            this.RsltLinkBox.Name = "RsltLinkBox";
            this.RsltLinkBox.Size = new System.Drawing.Size(187, 20);
            this.RsltLinkBox.TabIndex = 31;
            this.RsltLinkBox.OnSelecting += new System.EventHandler(this.RsltLinkBox_OnSelecting);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 342);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "Цель";
            // 
            // VisitPurposeLinkBox
            // 
            this.VisitPurposeLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.VisitPurposeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitPurposeLinkBox.EnteredText = "";
            this.VisitPurposeLinkBox.Location = new System.Drawing.Point(110, 339);
            this.VisitPurposeLinkBox.Name = "VisitPurposeLinkBox";
            this.VisitPurposeLinkBox.Size = new System.Drawing.Size(406, 20);
            this.VisitPurposeLinkBox.TabIndex = 35;
            // 
            // DelOnkTretCaseButton
            // 
            this.DelOnkTretCaseButton.Image = ((System.Drawing.Image)(resources.GetObject("DelOnkTretCaseButton.Image")));
            this.DelOnkTretCaseButton.Location = new System.Drawing.Point(6, 112);
            this.DelOnkTretCaseButton.Name = "DelOnkTretCaseButton";
            this.DelOnkTretCaseButton.Size = new System.Drawing.Size(16, 16);
            this.DelOnkTretCaseButton.TabIndex = 13;
            this.DelOnkTretCaseButton.UseVisualStyleBackColor = true;
            this.DelOnkTretCaseButton.Click += new System.EventHandler(this.DelOnkTretCaseButton_Click);
            // 
            // ONKLinkLabel
            // 
            this.ONKLinkLabel.AutoSize = true;
            this.ONKLinkLabel.Location = new System.Drawing.Point(24, 114);
            this.ONKLinkLabel.Name = "ONKLinkLabel";
            this.ONKLinkLabel.Size = new System.Drawing.Size(38, 13);
            this.ONKLinkLabel.TabIndex = 14;
            this.ONKLinkLabel.TabStop = true;
            this.ONKLinkLabel.Text = "ОНКО";
            this.ONKLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ONKLinkLabel_LinkClicked);
            // 
            // ConsLinkLabel
            // 
            this.ConsLinkLabel.AutoSize = true;
            this.ConsLinkLabel.Location = new System.Drawing.Point(450, 33);
            this.ConsLinkLabel.Name = "ConsLinkLabel";
            this.ConsLinkLabel.Size = new System.Drawing.Size(63, 13);
            this.ConsLinkLabel.TabIndex = 7;
            this.ConsLinkLabel.TabStop = true;
            this.ConsLinkLabel.Text = "Консилиум";
            this.ConsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ConsLinkLabel_LinkClicked);
            // 
            // TypeTrauma
            // 
            this.TypeTrauma.ChoiceAttributeMode = true;
            this.TypeTrauma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeTrauma.ForceReadOnly = true;
            this.TypeTrauma.Location = new System.Drawing.Point(110, 260);
            this.TypeTrauma.Name = "TypeTrauma";
            this.TypeTrauma.Size = new System.Drawing.Size(152, 21);
            this.TypeTrauma.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 263);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "Тип травмы";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(268, 263);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "Внешняя причина";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(3, 234);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(137, 13);
            this.label58.TabIndex = 22;
            this.label58.Text = "Признак наличия травмы";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PrTravmDiagnosLinkBox
            // 
            this.PrTravmDiagnosLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PrTravmDiagnosLinkBox.EnteredText = "";
            this.PrTravmDiagnosLinkBox.ForceReadOnly = true;
            this.PrTravmDiagnosLinkBox.Location = new System.Drawing.Point(149, 234);
            this.PrTravmDiagnosLinkBox.Name = "PrTravmDiagnosLinkBox";
            this.PrTravmDiagnosLinkBox.Size = new System.Drawing.Size(367, 20);
            this.PrTravmDiagnosLinkBox.TabIndex = 23;
            // 
            // MkbExternalLinkBox
            // 
            this.MkbExternalLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbExternalLinkBox.EnteredText = "";
            this.MkbExternalLinkBox.ForceReadOnly = true;
            this.MkbExternalLinkBox.Location = new System.Drawing.Point(370, 260);
            this.MkbExternalLinkBox.Name = "MkbExternalLinkBox";
            this.MkbExternalLinkBox.Size = new System.Drawing.Size(146, 20);
            this.MkbExternalLinkBox.TabIndex = 27;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.RouteRecordVLibListView);
            this.groupBox8.Controls.Add(this.SelectLinkLabel);
            this.groupBox8.Controls.Add(this.RouteToDiagnosticsLinkLabel);
            this.groupBox8.Controls.Add(this.RouteToDoctorInspectionLinkLabel);
            this.groupBox8.Location = new System.Drawing.Point(3, 485);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(510, 114);
            this.groupBox8.TabIndex = 37;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Направления";
            // 
            // RouteRecordVLibListView
            // 
            this.RouteRecordVLibListView.CanAddObjects = false;
            this.RouteRecordVLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader9,
            this.columnHeader26,
            this.columnHeader29});
            this.RouteRecordVLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RouteRecordVLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.RouteRecordVLibListView.FullRowSelect = true;
            this.RouteRecordVLibListView.GridLines = true;
            this.RouteRecordVLibListView.HideSelection = false;
            this.RouteRecordVLibListView.Location = new System.Drawing.Point(3, 16);
            this.RouteRecordVLibListView.MultiSelect = false;
            this.RouteRecordVLibListView.Name = "RouteRecordVLibListView";
            this.RouteRecordVLibListView.SelectedObject = null;
            this.RouteRecordVLibListView.Size = new System.Drawing.Size(504, 95);
            this.RouteRecordVLibListView.StyleType = null;
            this.RouteRecordVLibListView.TabIndex = 0;
            this.RouteRecordVLibListView.UseCompatibleStateImageBehavior = false;
            this.RouteRecordVLibListView.View = System.Windows.Forms.View.Details;
            this.RouteRecordVLibListView.ViewFilter = null;
            this.RouteRecordVLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteRecordVLibListView_OnOpen);
            this.RouteRecordVLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteRecordVLibListView_OnDel);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "МКБ";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Диагноз";
            this.columnHeader9.Width = 213;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Дата";
            this.columnHeader26.Width = 126;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "МО";
            this.columnHeader29.Width = 220;
            // 
            // SelectLinkLabel
            // 
            this.SelectLinkLabel.AutoSize = true;
            this.SelectLinkLabel.Location = new System.Drawing.Point(81, 0);
            this.SelectLinkLabel.Name = "SelectLinkLabel";
            this.SelectLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.SelectLinkLabel.TabIndex = 1;
            this.SelectLinkLabel.TabStop = true;
            this.SelectLinkLabel.Text = "выбрать";
            this.SelectLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectLinkLabel_LinkClicked);
            // 
            // RouteToDiagnosticsLinkLabel
            // 
            this.RouteToDiagnosticsLinkLabel.AutoSize = true;
            this.RouteToDiagnosticsLinkLabel.Location = new System.Drawing.Point(398, 0);
            this.RouteToDiagnosticsLinkLabel.Name = "RouteToDiagnosticsLinkLabel";
            this.RouteToDiagnosticsLinkLabel.Size = new System.Drawing.Size(112, 13);
            this.RouteToDiagnosticsLinkLabel.TabIndex = 3;
            this.RouteToDiagnosticsLinkLabel.TabStop = true;
            this.RouteToDiagnosticsLinkLabel.Text = "Направить на услугу";
            this.RouteToDiagnosticsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RouteToDiagnosticsLinkLabel_LinkClicked);
            // 
            // RouteToDoctorInspectionLinkLabel
            // 
            this.RouteToDoctorInspectionLinkLabel.AutoSize = true;
            this.RouteToDoctorInspectionLinkLabel.Location = new System.Drawing.Point(240, 0);
            this.RouteToDoctorInspectionLinkLabel.Name = "RouteToDoctorInspectionLinkLabel";
            this.RouteToDoctorInspectionLinkLabel.Size = new System.Drawing.Size(152, 13);
            this.RouteToDoctorInspectionLinkLabel.TabIndex = 2;
            this.RouteToDoctorInspectionLinkLabel.TabStop = true;
            this.RouteToDoctorInspectionLinkLabel.Text = "Направить на консультацию";
            this.RouteToDoctorInspectionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RouteToDoctorInspectionLinkLabel_LinkClicked);
            // 
            // MedServGroupBox
            // 
            this.MedServGroupBox.Controls.Add(this.ServicesListView);
            this.MedServGroupBox.Location = new System.Drawing.Point(3, 365);
            this.MedServGroupBox.Name = "MedServGroupBox";
            this.MedServGroupBox.Size = new System.Drawing.Size(510, 114);
            this.MedServGroupBox.TabIndex = 36;
            this.MedServGroupBox.TabStop = false;
            this.MedServGroupBox.Text = "Медицинские услуги";
            // 
            // VisitTimeDateBox
            // 
            this.VisitTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitTimeDateBox.ButtonVisible = false;
            this.VisitTimeDateBox.DateTimeFormat = "HH:mm";
            this.VisitTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.VisitTimeDateBox.Location = new System.Drawing.Point(224, 5);
            this.VisitTimeDateBox.Name = "VisitTimeDateBox";
            this.VisitTimeDateBox.Size = new System.Drawing.Size(100, 20);
            this.VisitTimeDateBox.TabIndex = 2;
            // 
            // DInfoLlabel
            // 
            this.DInfoLlabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DInfoLlabel.Location = new System.Drawing.Point(164, 198);
            this.DInfoLlabel.Name = "DInfoLlabel";
            this.DInfoLlabel.Size = new System.Drawing.Size(349, 31);
            this.DInfoLlabel.TabIndex = 21;
            this.DInfoLlabel.TabStop = true;
            this.DInfoLlabel.Text = "  ";
            this.DInfoLlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DInfoLlabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DInfoLlabel_LinkClicked);
            // 
            // FillDispansLinkLabel
            // 
            this.FillDispansLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FillDispansLinkLabel.AutoSize = true;
            this.FillDispansLinkLabel.Location = new System.Drawing.Point(107, 207);
            this.FillDispansLinkLabel.Name = "FillDispansLinkLabel";
            this.FillDispansLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.FillDispansLinkLabel.TabIndex = 20;
            this.FillDispansLinkLabel.TabStop = true;
            this.FillDispansLinkLabel.Text = "Выбрать";
            this.FillDispansLinkLabel.Click += new System.EventHandler(this.FillDispansLinkLabel_LinkClicked);
            // 
            // label57
            // 
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(3, 207);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(91, 13);
            this.label57.TabIndex = 19;
            this.label57.Text = "\"Д\" наблюдение";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DispanserizationContextMenuStrip
            // 
            this.DispanserizationContextMenuStrip.Name = "DispanserizationContextMenuStrip";
            this.DispanserizationContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // AdmissionDoctorInspectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DInfoLlabel);
            this.Controls.Add(this.FillDispansLinkLabel);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.VisitTimeDateBox);
            this.Controls.Add(this.MedServGroupBox);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.TypeTrauma);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.PrTravmDiagnosLinkBox);
            this.Controls.Add(this.MkbExternalLinkBox);
            this.Controls.Add(this.ConsLinkLabel);
            this.Controls.Add(this.DelOnkTretCaseButton);
            this.Controls.Add(this.ONKLinkLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.VisitPurposeLinkBox);
            this.Controls.Add(this.IshodLinkBox);
            this.Controls.Add(this.RsltLinkBox);
            this.Controls.Add(this.StageComboBox);
            this.Controls.Add(this.SicknessModeComboBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.PaymentTypeComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.OutcomeLinkBox);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.MkbTextBox);
            this.Controls.Add(this.MKBLinkBox);
            this.Controls.Add(this.VisitDateDTP);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(516, 601);
            this.MinimumSize = new System.Drawing.Size(516, 601);
            this.Name = "AdmissionDoctorInspectionForm";
            this.Size = new System.Drawing.Size(516, 601);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.MedServGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
