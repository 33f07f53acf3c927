/*
 * Shows a patient's obstetric risk questionnaires for a pregnancy event, with a history list in
 * the right pane and one questionnaire editor in the left. OnLoad fetches the linked pregnant
 * dispensarisation record with the paths the list needs, then fills the list. Double-clicking an
 * entry or adding a new questionnaire rebuilds the editor through SetRisksForm. The editor
 * receives RemoveRisksForm as its callback, which refills the list, can remove the editor control
 * and reloads data. The shared risksForm field is also used to refresh scores before validation
 * and risks when the splitter moves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client;
using FIAS.Entities;
using FIAS.Client;
using STOR.Entities;
using STOR.Client;

using POST = AKUZ.Entities.POST;
namespace AKUZ.Client
{
    public partial class PregnantRisksPattern : DataFormPattern
    {
        /// <summary>
        /// The single editor on screen; it stays null until SetRisksForm first runs, and each later
        /// call disposes the previous one before creating a replacement.
        /// </summary>
        PregnantRiskAnketaForm risksForm;
        /// <summary>
        /// Set in OnLoad; FillRisksListView and AddNewAnketaButton_Click dereference it, so both
        /// depend on OnLoad having run first.
        /// </summary>
        PREGNANT_DISPANSERISATION PregnantDispanserisation;

        private POST CurrentPost
        {
            get
            {
                return GetArmAttribute("CurrentPost") as POST;
            }
        }

        private DateTime CurrentDate
        {
            get
            {
                // Convert.ToDateTime returns DateTime.MinValue for a null attribute instead of
                // throwing.
                return Convert.ToDateTime( GetArmAttribute( "CurrentDate" ) );
            }
        }

        private PREGNANCY_EVENT PregnancyEvent
        {
            get
            {
                // Null when the bound object is not a PREGNANCY_EVENT, in which case OnLoad fails
                // at GetAttribute.
                return DataObject as PREGNANCY_EVENT;
            }
        }


        public PregnantRisksPattern()
        {
            InitializeComponent();
        }


        protected override bool BeforeValidate()
        {
            // Recomputes the open questionnaire's total score so validation sees the current sum;
            // skipped when there is no editor or nothing is bound.
            if( risksForm != null && risksForm.DataObject != null )
            {
                risksForm.RefreshTotalScore();
            }
            return base.BeforeValidate();
        }


        /// <summary>
        /// Thirteen questionnaire attributes reached through the patient, plus the consultation
        /// first-appearance date and the record posting date, which FillRisksListView uses as its
        /// date filters.
        /// </summary>
        private PathsCollection PDPathsCollection()
        {
            var result = new PathsCollection();
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPostingDate ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaCAS ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaEarlyGestation ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaFetalGrowthRisk ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaHemorrhagicComplications ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaIUIRisk ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPerinatalLosses ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPERiskSum ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaTotalScore ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaVTECRiskSum ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaSociobiologicalRisk ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaMonitoringByDiagnosis ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPostSnils ) );
            result.Add( new Path( PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaFirstAppearenceDate ) );
            result.Add( new Path( AMBULANCE_CARD_RECORD.siaPostingDate ) );

            return result;
        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            PregnantDispanserisation = PregnancyEvent.GetAttribute( PREGNANCY_EVENT.sipcPregnantDispanserisation ) as PREGNANT_DISPANSERISATION;
            // The paths must be assigned before Fetch so that the data used by the list below is
            // loaded.
            PregnantDispanserisation.FetchAttributes = PDPathsCollection();
            PregnantDispanserisation.Fetch( false );
            // In read-only mode, adding remains possible only in the four listed workspace
            // contexts.
            AddNewAnketaButton.Enabled = !ForceReadOnly || Context == "ObstetricsPolyclinicWorkspace" || Context == "ObstetricsPolyclinicNurseWorkspace" || Context == "ReceptionWorkSpace" || Context == "DivisionDoctorWorkSpace";
            FillRisksListView();
        }

        public override void GetData()
        {
            base.GetData();
            // Pushes the pregnancy event to the host form's info panel after the base load.
            ArmDataForm.SetInfoPanel( PregnancyEvent );
        }

        /// <summary>
        /// Callback passed to each PregnantRiskAnketaForm; the list is refilled first, and
        /// RefreshData runs whether or not the control is removed.
        /// </summary>
        public void RemoveRisksForm( Control control, bool needDelete )
        {
            FillRisksListView();
            if( needDelete )
            {
                panel1.Controls.Remove( control );
            }
            RefreshData();
        }

        private void SetRisksForm( OBSTETRICS_RISKS_ANKETA anketa = null )
        {
            SuspendLayout();
            // Clearing removes the previous editor and the placeholder label, and the old editor
            // is then disposed.
            panel1.Controls.Clear();
            if( risksForm != null )
            {
                risksForm.Dispose();
            }
            panel1.SuspendLayout();
            risksForm = new PregnantRiskAnketaForm( RemoveRisksForm, false );
            risksForm.Dock = DockStyle.Fill;
            risksForm.FetchMode = FetchMode.Default;
            risksForm.FormSaveBehaviour = SaveBehaviour.Default;
            risksForm.Location = new System.Drawing.Point( 0, 0 );
            risksForm.Name = "PregnantRiskAssessmentNewForm";
            risksForm.ParentControl = null;
            risksForm.ShowErrorsForm = true;
            risksForm.Size = splitContainer1.Panel1.Size;
            risksForm.TabIndex = 1;
            risksForm.Owner = this;
            risksForm.SchemaComponent = SchemaComponent;
            risksForm.FormCommands.Clear();
            risksForm.ContextCommands.Clear();

            

            // With no questionnaire the editor is still created but hidden, and label91 is added
            // to splitContainer1.Panel1.
            if( anketa == null )
            {
                risksForm.Visible = false;
                splitContainer1.Panel1.Controls.Add( label91 );
            }
            else
            {
                risksForm.Visible = true;
                risksForm.DataObject = anketa;
                // Editable only when the current worker's SNILS matches the author's, the
                // questionnaire is new and the context is not MonitoringWorkspace; for example, a
                // saved questionnaire (IsNew false) always opens read-only, even for its author.
                risksForm.ForceReadOnly = ( anketa.PostSnils.Value != CurrentPost.Worker.Snils.Value ) || !anketa.IsNew || Context == "MonitoringWorkspace";
                risksForm.Initialize();
            }


            panel1.Controls.Add( risksForm );
            panel1.ResumeLayout( false );
            ResumeLayout( false );
        }

        private void FillRisksListView()
        {
            RisksHistoryListView.Items.Clear();
            foreach( OBSTETRICS_RISKS_ANKETA item in PregnantDispanserisation.PatientBase.ObstetricsRisksAnketas )
            {
                // Listed when later than the first-appearance date (if set) or on or after the
                // record posting date; for example, with first appearance 10.03 and posting 01.04,
                // a questionnaire from 15.03 is shown and one from 05.03 is not.
                if( ( !PregnantDispanserisation.WomensConsultation.FirstAppearenceDate.IsNull && item.PostingDate.Value > PregnantDispanserisation.WomensConsultation.FirstAppearenceDate.Value  ) || item.PostingDate.Value >= PregnantDispanserisation.PostingDate.Value )
                {
                    // The same result string fills the second column and the tooltip, so long
                    // results remain readable in the narrow column.
                    String result = item.GetAttributeAsString( OBSTETRICS_RISKS_ANKETA.siacResult );
                    ListViewItem fitem = new ListViewItem( String.Format( "{0:dd.MM.yyyy}", item.PostingDate.Value ) );
                    fitem.SubItems.Add( result );
                    fitem.Tag = item;
                    fitem.ToolTipText = result;
                    RisksHistoryListView.Items.Add( fitem );
                }
            }
        }

        private void RisksHistoryListView_DoubleClick( object sender, EventArgs e )
        {
            OBSTETRICS_RISKS_ANKETA anketa = RisksHistoryListView.SelectedObject as OBSTETRICS_RISKS_ANKETA;
            // Nothing happens when no questionnaire is selected.
            if( anketa == null )
            {
                return;
            }
            SetRisksForm( anketa );
        }

        private void AddNewAnketaButton_Click( object sender, EventArgs e )
        {
            if( MessageBox.Show( "Для создания новой анкеты рисков необходимо сохранить карту беременности\r\nСохранить всё и продолжить?", "Сохранение карты", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
            {
                // Answering No, or failing BeforeValidate or IsValid, leaves the card unchanged
                // and creates no questionnaire.
                if( !BeforeValidate() || !IsValid() )
                {
                    return;
                }

                // Created in the patient's collection and stamped with the author's name, SNILS
                // and the current date; that SNILS later decides editability in SetRisksForm.
                OBSTETRICS_RISKS_ANKETA anketa = PregnantDispanserisation.PatientBase.ObstetricsRisksAnketas.AddNewChild() as OBSTETRICS_RISKS_ANKETA;
                anketa.Post.Value = CurrentPost.DisplayName;
                anketa.PostSnils.Value = CurrentPost.Worker.Snils.Value;
                anketa.PostingDate.Value = CurrentDate;
                anketa.Patient = PregnantDispanserisation.PatientBase;
                anketa.PregnantDispanserisation = PregnantDispanserisation;
                anketa.PrefillAttributes();

                if( ( Context == "DivisionDoctorWorkSpace" || Context == "ReceptionWorkSpace" ) )
                {
                    // Doctor and reception workspaces set the questionnaire type value to 4.
                    anketa.AnketaType.Value = 4;
                }


                // Also linked to this record's own collection, then opened, listed, and the form
                // marked dirty so the new questionnaire is included in the next save.
                PregnantDispanserisation.ObstetricsRisksAnketas.Add( anketa );
                SetRisksForm( anketa );
                FillRisksListView();
                SetDirty();
            }
        }

        private void splitContainer1_SplitterMoved( object sender, SplitterEventArgs e )
        {
            // Calls RefreshRisks on the editor after the split changes, only when a questionnaire
            // is bound.
            if( risksForm != null && risksForm.DataObject != null )
            {
                risksForm.RefreshRisks();
            }
        }
    }
}
