/*
 * Lists the hospital summary epicrises of a movement division card in a grid and lets the user
 * create, edit or delete them. A menu click clones the bound card. It then finds or creates an
 * epicrisis of the chosen type and fills it from the card, its movement, the last movement result
 * for the department and the medical certificates. It may also prefill the text from an
 * examination template, and finally opens the epicrisis in an editor process. Only when that
 * process returns a non-null result is the clone merged back with overwrite, the view refreshed
 * and the form marked dirty; double-click editing follows the same clone-and-merge pattern. The
 * Delete key unlinks the selected epicrisis from the card, event, ambulance card and movement
 * collections and clears operation back-links, while GetRequiredAttributes declares the paths
 * these handlers read so they load with the card.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.RightsClient;
using PriteTra.Client;

using VCLib.Client;
using VCLib.Common;


using AKUZ.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Bound to a MOVEMENTS_DIVISION_CARD as its data object. CurrentPost and CurrentDateTime are
    /// public and are read by FillEpicris and UseDefaultTemplate. CurrentDateTime supplies the
    /// posting, creation and end dates stamped on new epicrises, while RecordTime and the diagnosis
    /// dates come from LocalConfiguration.GetDateTime.
    /// </summary>
    public class EpicrisisSelectorForm : AKUZDataForm
    {
        /// <summary>
        /// Binds the grid to the movement's epicrisis collection; created and configured in
        /// CustomInitControls.
        /// </summary>
        private DbcGridAdapter adapter;
        /// <summary>
        /// Author post written to each new epicrisis and second fallback for the diagnosis post.
        /// UseDefaultTemplate dereferences CurrentPost.Division.Branch.LpuMain, so a null here
        /// throws inside the menu handler and is passed to ExceptionHandler.
        /// </summary>
        public POST CurrentPost;
        /// <summary>
        /// Reference moment for creation dates; CurrentDate below is its date part.
        /// </summary>
        public DateTime CurrentDateTime;
        ///<summary>
        ///Текущая дата.
        ///</summary>
        private DateTime CurrentDate
        {
            get
            {
                // Drops the time part, so a value at 14:30 becomes the same day at 00:00; used for
                // PostingDate and most DateEnd values.
                return CurrentDateTime.Date;
            }
        }

        /// <summary>
        /// Typed view of the form's bound object; the cast throws if DataObjectAtPath holds another
        /// type. This original object, not a clone, is what receives merges and deletions.
        /// </summary>
        private MOVEMENTS_DIVISION_CARD MovementsDivisionCard
        {
            get
            {
                return (MOVEMENTS_DIVISION_CARD)DataObjectAtPath;
            }
        }
        /// <summary>
        /// Forwarded to every editor process as its BlockMainControls parameter, for both new and
        /// existing epicrises.
        /// </summary>
        public bool BlockMainControlsWordProcessor = true;

        /// <summary>
        /// Returns null instead of a command collection, here and in FormCommands alike.
        /// </summary>
        public override PriteTra.Common.CommandCollection ContextCommands
        {
            get
            {
                return null;
            }
        }

        public override PriteTra.Common.CommandCollection FormCommands
        {
            get
            {
                return null;
            }
        }

        public EpicrisisSelectorForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Wires the header labels and the grid to paths from the card. The adapter cannot add,
        /// delete or open objects because creation goes through the menu, editing through
        /// CellDoubleClick and deletion through ProcessCmdKey.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Patient name is reached via movement, emergency event, ambulance card and patient.
            PatientLabel.SetDataPath(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
            Connect(PatientLabel);
            IBLabel.SetDataPath(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB }));
            Connect(IBLabel);
            adapter = new DbcGridAdapter("EpicrisisViewList");
            adapter.NetGrid = EpicrisisView;
            adapter.Mode = GridAdapter.AdapterMode.String;
            adapter.CanAddObjects = false;
            adapter.CanDeleteObjects = false;
            adapter.CanOpenObjects = false;
            


            // Grid rows come from the movement's HospitalSummaryEpicriss, the same collection the
            // menu handler adds new epicrises to, so RefreshData after a merge shows them.
            adapter.SetDataPath(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss }));
            EpicrisisView.GroupBox.Visible = true;
            Connect(adapter);


        }

        /// <summary>
        /// Extends the base list with the paths the handlers below read, so they arrive with the
        /// card: dates, diagnoses and associated diseases for FillEpicris, card-epicrisis types for
        /// GetNewEpicris, movement results for GetMovementResult, certificates for the sick-leave
        /// status, and the ambulance event's examination records.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);

            // Paths on MEDICAL_EPISODE are read through the card, e.g. DateOut, Mkb and Diagnosis
            // in FillEpicris.
            required.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            required.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            required.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipPost, BaseObject.SSDisplayName }));
            required.Add(new Path(MEDICAL_EPISODE.siaMkb));
            required.Add(new Path(MEDICAL_EPISODE.sipPost));
            required.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            required.Add(new Path(new ILexem[] { MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.sichType }));
            required.Add(new Path(new ILexem[] { MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb }));
            required.Add(new Path(new ILexem[] { MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos }));
            required.Add(new Path(new ILexem[] { MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDetectionDate }));
            // Lets GetNewEpicris compare EpicrisisType on each card epicrisis without a further
            // fetch.
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss, CARD_EPICRISIS.sipHospitalSummaryEpicris, MEDICAL_RECORD.siaRecordTime }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss, CARD_EPICRISIS.sipHospitalSummaryEpicris, HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMovementDate }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMovementTimeDate }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silCdaHospitalEpicris }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silVimisHospitalEpicrisis }));
            // Division and DatIn of each movement result are what GetMovementResult filters and
            // sorts on.
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, AMBULANCE_CARD_RECORD.sipMovement }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipHospitalSummaryEpicris }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipHospitalSummaryEpicris, MEDICAL_RECORD.siaRecordTime }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipHospitalSummaryEpicris, HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.sipDivision }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss, AMBULANCE_CARD_RECORD.sipMovement }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard }));
            // Open dates and the close link of certificates feed the MedicalSertifcate status in
            // FillEpicris.
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.siaOpenDate}));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.silMedicalCertificateClose }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaMkb }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaDiagnosis }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationTime }));
            required.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess }));
            return required;
        }
        /// <summary>
        /// OK button: hands closing to CloseFormProcess with false as its flag.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CloseFormProcess.Run(this, false);
        }

        /// <summary>
        /// Scans the card's epicrisis links in order and returns the first whose EpicrisisType
        /// equals type; with no match epicris stays null and the result is false. For links of
        /// types 1, 0, 0, type 0 yields the second link.
        /// </summary>
        private bool GetNewEpicris(MOVEMENTS_DIVISION_CARD card, int type, out HOSPITAL_SUMMARY_EPICRIS epicris)
        {
            epicris = null;
            
            foreach (CARD_EPICRISIS ce in card.CardEpicrisiss)
            {
                if (ce.HospitalSummaryEpicris.EpicrisisType.Value == type)
                {
                    epicris = ce.HospitalSummaryEpicris;
                    return true;
                }
            }

            return false;
        }

        private void CommonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checked first because FillEpicris copies the division's head post into
            // DivisionHeaderPost; with none set the user is told and nothing is created.
            if (MovementsDivisionCard.Division.Post == null)
            {
                MessageBox.Show("В настройках отделения не указан заведующий отделением.");
                return;
            }


            try
            {
                // All edits go to a clone so that an editor run without a result leaves the bound
                // card untouched; the clone is merged back only on success.
                MOVEMENTS_DIVISION_CARD card = (MOVEMENTS_DIVISION_CARD)MovementsDivisionCard.Clone();
                MOVEMENT movement = card.Movement;
                // Resolved once up front; only discharge, transfer and death epicrises pass it to
                // FillEpicris.
                MOVEMENT_RESULT movementResult = GetMovementResult(movement);

                HOSPITAL_SUMMARY_EPICRIS epicris = null;

                // OutHospitalEpicris when HideOldDesignControls is set, HospitalDoctor otherwise;
                // editing from the grid always uses OutHospitalEpicris.
                string process = "HospitalDoctor";
                if (DoctorClientModule.HideOldDesignControls)
                {
                    process = "OutHospitalEpicris";
                }

                // The clicked item's Name selects the type code: 0 discharge, 1 transfer, 2
                // staged, 3 operation, 4 death, matching the case labels.
                switch (((ToolStripMenuItem)sender).Name)
                {
                    //Выписной
                    case "OutToolStripMenuItem":
                        // Discharge reuses an existing type-0 epicrisis on the card, so repeated
                        // clicks refill the same record instead of adding a second one.
                        HOSPITAL_SUMMARY_EPICRIS epicril;
                        if (GetNewEpicris(card, 0, out epicril))
                        {
                            epicris = epicril;
                        }
                        else
                        {
                            // A new epicrisis is linked in four places: the movement's list, the
                            // ambulance event's records, the emergency event's epicrisis
                            // collection, and a new CARD_EPICRISIS on the card that GetNewEpicris
                            // later searches.
                            epicris = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                            ((AMBULANCE_EVENT)movement.EmergencyEvent).AmbulanceRecords.Add(epicris);
                            movement.EmergencyEvent.EpicrissCollection.Add(epicris);
                            epicris.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                            ((CARD_EPICRISIS)card.CardEpicrisiss.AddNewChild()).HospitalSummaryEpicris = epicris;

                        }
                        // Type is set before FillEpicris because its date switch branches on
                        // EpicrisisType.
                        epicris.EpicrisisType.Value = 0;
                        FillEpicris(card, epicris, movementResult);
                        break;
                    //Переводной
                    case "perevodToolStripMenuItem":
                        // Transfer always creates a new epicrisis, so a card may hold several of
                        // type 1.
                        epicris = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                        ((AMBULANCE_EVENT)movement.EmergencyEvent).AmbulanceRecords.Add(epicris);
                        movement.EmergencyEvent.EpicrissCollection.Add(epicris);
                        epicris.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                        ((CARD_EPICRISIS)card.CardEpicrisiss.AddNewChild()).HospitalSummaryEpicris = epicris;
                        epicris.EpicrisisType.Value = 1;
                        FillEpicris(card, epicris, movementResult);
                        break;
                    // посмертный
                    case "DeathToolStripMenuItem":
                        // Death follows the discharge rule: an existing type-4 epicrisis is
                        // reused.
                        if (GetNewEpicris(card, 4, out epicril))
                        {
                            epicris = epicril;
                        }
                        else
                        {
                            epicris = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                            ((AMBULANCE_EVENT)movement.EmergencyEvent).AmbulanceRecords.Add(epicris);
                            movement.EmergencyEvent.EpicrissCollection.Add(epicris);
                            epicris.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                            ((CARD_EPICRISIS)card.CardEpicrisiss.AddNewChild()).HospitalSummaryEpicris = epicris;
                        }
                        epicris.EpicrisisType.Value = 4;
                        FillEpicris(card, epicris, movementResult);
                        break;
                    //операционный
                    case "OperationToolStripMenuItem":
                        // Operation and staged epicrises always create a new record and pass no
                        // movement result, so FillEpicris imports no operation services for them.
                        epicris = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                        ((AMBULANCE_EVENT)movement.EmergencyEvent).AmbulanceRecords.Add(epicris);
                        movement.EmergencyEvent.EpicrissCollection.Add(epicris);
                        epicris.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                        ((CARD_EPICRISIS)card.CardEpicrisiss.AddNewChild()).HospitalSummaryEpicris = epicris;
                        epicris.EpicrisisType.Value = 3;
                        FillEpicris(card, epicris, null);
                        break;
                    // этапный
                    case "EtapToolStripMenuItem":
                        epicris = (HOSPITAL_SUMMARY_EPICRIS)movement.HospitalSummaryEpicriss.AddNewChild();
                        ((AMBULANCE_EVENT)movement.EmergencyEvent).AmbulanceRecords.Add(epicris);
                        movement.EmergencyEvent.EpicrissCollection.Add(epicris);
                        epicris.AmbulanceEvent = (AMBULANCE_EVENT)movement.EmergencyEvent;
                        ((CARD_EPICRISIS)card.CardEpicrisiss.AddNewChild()).HospitalSummaryEpicris = epicris;
                        epicris.EpicrisisType.Value = 2;
                        FillEpicris(card, epicris, null);
                        break;
                        
                }
                // Repeats the division and bed assignment FillEpicris made from the same card.
                epicris.Division = card.Division;
                epicris.StructureBed = card.StructureBed;

                // Template prefill runs after FillEpicris so template conditions are evaluated
                // against the filled attributes.
                if (HospitalARMSClientModule.UseDefaultExaminationTemplate)
                {
                    UseDefaultTemplate(epicris);
                }

                // Opened on the clone's epicrisis with the movement's epicrisis collection as its
                // path; CurrentCard carries the episode id of the bound card.
                Process p = OpenFormProcess.Create(epicris, true, process, this, new Path(MOVEMENT.sicHospitalSummaryEpicriss));
                p.SetParameterValue("BlockMainControls", BlockMainControlsWordProcessor);
                p.SetParameterValue("CurrentCard", MovementsDivisionCard.MedicalEpisodeID.Value);
                // Run returns a result map; a non-null entry for this process is the success
                // condition, and only then is the clone merged with overwrite, the grid refreshed
                // and the form marked dirty. Otherwise the clone and any epicrisis created on it
                // are dropped.
                if (p.Run()[p] != null)
                {
                    MovementsDivisionCard.MergeFrom(card, MergeOverwriteMode.Overwrite, null);
                    RefreshData();
                    SetDirty();
                }
            }
            catch (Exception exc)
            {
                // A failure before the merge, including in FillEpicris or template evaluation, is
                // routed to ExceptionHandler and leaves the bound card unchanged, since only the
                // clone was edited.
                ExceptionHandler.Catch(exc);
            }
           
        }

        /// <summary>
        /// Picks the latest (by DatIn) movement result for this form's department among all results
        /// of the movement. It returns null when the movement has no result for that department.
        /// </summary>
        private MOVEMENT_RESULT GetMovementResult(MOVEMENT movement)
        {
            // Keeps results whose division equals the bound card's division; results for divisions
            // A, B, A keep the two A entries.
            List<MOVEMENT_RESULT> results = new List<MOVEMENT_RESULT>();
            foreach (MOVEMENT_RESULT res in movement.MovementResults)
            {
                if (BaseObject.Equals(res.Division, MovementsDivisionCard.Division))
                {
                    results.Add(res);
                }
            }
            if (results.Count > 0)
            {
                // Sorts in place through an ArrayList adapter over the list, using
                // BaseObjectComparer on DatIn with false as its flag, then takes the final
                // element.
                ArrayList.Adapter(results).Sort(new BaseObjectComparer(MOVEMENT_RESULT.siaDatIn, false));
                return results[results.Count - 1];
            }
            return null;
        }

        /// <summary>
        /// Searches examination templates for the current post's main LPU and the epicrisis entity.
        /// The first template whose stored condition evaluates to true on the epicrisis opens a
        /// fill form whose returned string becomes EpicrisText. Templates with no condition are
        /// skipped, and the method returns true whether or not a form was shown.
        /// </summary>
        private bool UseDefaultTemplate(HOSPITAL_SUMMARY_EPICRIS examination)
        {
            Query templateQuery = new Query("AKUZ.EXAMINATION_TEMPLATE");
            Criteria criteria = new Criteria(ConditionType.And);
            criteria.Add(new Criterion(new Path(new ILexem[]{EXAMINATION_TEMPLATE.sipExaminationTemplateType,EXAMINATION_TEMPLATE_TYPE.sipLpuMain}),new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain)));
            criteria.Add(new Criterion(new Path(new ILexem[]{EXAMINATION_TEMPLATE.sipExaminationTemplateType,EXAMINATION_TEMPLATE_TYPE.sipEntities}),new BaseObjectOperand( VCLib.Entities.VCLibDataObject.GetEntity(HOSPITAL_SUMMARY_EPICRIS._Entity))));
            
            templateQuery.Condition = criteria;
            // Only name, HTML, condition and type name are requested for each template.
            templateQuery.ReturnAttributes = new PathsCollection();
            templateQuery.ReturnAttributes.Add(new Path(EXAMINATION_TEMPLATE.siaName));
            templateQuery.ReturnAttributes.Add(new Path(EXAMINATION_TEMPLATE.siaHTML));
            templateQuery.ReturnAttributes.Add(new Path(EXAMINATION_TEMPLATE.siaLexem));
            templateQuery.ReturnAttributes.Add(new Path(new ILexem[]{EXAMINATION_TEMPLATE.sipExaminationTemplateType,EXAMINATION_TEMPLATE_TYPE.siaName}));

            foreach (EXAMINATION_TEMPLATE tmp in templateQuery.Run())
            {
                bool IsVisible = false;
                
                if (!tmp.Lexem.IsNull)
                {
                    // The condition is parsed, its required attributes are fetched onto the
                    // epicrisis, and only then is it evaluated; FetchAttributes is replaced for
                    // every template.
                    ILexem lexem = LexemProcessor.ParseAny(tmp.Lexem.Value);
                    
                    examination.FetchAttributes = new PathsCollection();
                    examination.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem, null));
                    examination.Fetch();
                    

                    // Convert.ToBoolean maps a null result to false and throws on a string other
                    // than true or false.
                    IsVisible = Convert.ToBoolean(lexem.Evaluate(examination, null));
                }
                if (IsVisible)
                {
                    FillTemplateHtmlForm form = new FillTemplateHtmlForm(examination, tmp.Name.Value, tmp.HTML.Value);
                    
                    form.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
                    // A non-string form result becomes null through the as cast, leaving
                    // EpicrisText null.
                    examination.EpicrisText.Value = OpenFormProcess.Run(form, true) as string;
                    // Stops at the first visible template, so query order decides which one is
                    // used when several match.
                    break;
                }
            }
            return true;
        }


        /// <summary>
        /// Copies identity, author, dates and division data from the card onto the epicrisis,
        /// derives the sick-leave status, optionally imports operation services from the movement
        /// result, and appends diagnosis rows. It expects EpicrisisType to be set already.
        /// </summary>
        private void FillEpicris(MOVEMENTS_DIVISION_CARD card, HOSPITAL_SUMMARY_EPICRIS hse, MOVEMENT_RESULT mr)
        {
            
            hse.AmbulanceCard = card.Movement.EmergencyEvent.AmbulanceCard;
            hse.Movement = card.Movement;
            hse.AmbulanceEvent = (AMBULANCE_EVENT)hse.Movement.EmergencyEvent;
            hse.Post = CurrentPost;
            hse.Users = LocalConfiguration.CurrentUser;
            hse.PostingDate.Value = CurrentDate;
            // Provisional values; the type switch below overwrites DateEnd, PostingDate and
            // CreateDate.
            hse.CreateDate.Value = CurrentDateTime;
            // Start of the epicrisis period is the movement's time-and-date value.
            hse.DateBegin.Value = card.Movement.MovementTimeDate.Value;
            hse.DateEnd.Value = CurrentDateTime;
            if (!card.DateOut.IsNull)
            {
                hse.DateEnd.Value = card.DateOut.Value;
            }
            // RecordTime comes from LocalConfiguration.GetDateTime rather than CurrentDateTime.
            hse.RecordTime.Value = LocalConfiguration.GetDateTime();
            hse.Division = card.Division;
            hse.StructureBed = card.StructureBed;
            // Division head post, which the menu handler checked is non-null.
            hse.DivisionHeaderPost = card.Division.Post;
            PriteTra.Common.BaseObject bo;
            // Types 0, 1, 2 and 4 end at the card's DateOut when present, else at CurrentDate; any
            // other type, such as 3 for operation, always ends at CurrentDate. With DateOut set
            // and type 3, DateEnd is still the current date.
            switch (hse.EpicrisisType.Value)
            {
                case 0:
                    hse.DateEnd.Value = CurrentDate;
                    if (!card.DateOut.IsNull)
                    {
                        hse.DateEnd.Value = card.DateOut.Value;
                    }
                    hse.PostingDate.Value = CurrentDate;
                    hse.CreateDate.Value = CurrentDateTime;
                    break;
                case 1:
                    hse.DateEnd.Value = CurrentDate;
                    if (!card.DateOut.IsNull)
                    {
                        hse.DateEnd.Value = card.DateOut.Value;
                    }
                    hse.PostingDate.Value = CurrentDate;
                    hse.CreateDate.Value = CurrentDateTime;
                    break;
                case 2:
                    hse.DateEnd.Value = CurrentDate;
                    if (!card.DateOut.IsNull)
                    {
                        hse.DateEnd.Value = card.DateOut.Value;
                    }
                    hse.PostingDate.Value = CurrentDate;
                    hse.CreateDate.Value = CurrentDateTime;
                    break;
                case 4:
                    hse.DateEnd.Value = CurrentDate;
                    if (!card.DateOut.IsNull)
                    {
                        hse.DateEnd.Value = card.DateOut.Value;
                    }
                    hse.PostingDate.Value = CurrentDate;
                    hse.CreateDate.Value = CurrentDateTime;
                    break;
                default:
                    hse.DateEnd.Value = CurrentDate;
                    hse.PostingDate.Value = CurrentDate;
                    hse.CreateDate.Value = CurrentDateTime;
                    break;
            }
            // Status 0 when the event has no medical certificates, 2 when the newest certificate
            // has a close link, 1 otherwise.
            if (hse.Movement.EmergencyEvent.MedicalCertificates.Count == 0)
            {
                hse.MedicalSertifcate.Value = 0;
            }
            else
            {
                MEDICAL_CERTIFICATE MC = null;
                // Keeps the certificate with the latest OpenDate. A candidate replaces the current
                // pick only when both dates are present and strictly later, so ties and missing
                // dates keep the earlier one in list order. Open dates 5, none, 9 pick the third.
                foreach (MEDICAL_CERTIFICATE mc in hse.Movement.EmergencyEvent.MedicalCertificates)
                {
                    DateTime? dt1 = mc.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate) as DateTime?;
                    if (MC == null)
                    {
                        MC = mc;
                    }
                    else
                    {
                        DateTime? dt2 = MC.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate) as DateTime?;
                        if (dt1.HasValue && dt2.HasValue)
                        {
                            if (dt1 > dt2)
                            {
                                MC = mc;
                            }
                        }
                    }
                }
                if (MC != null && MC.MedicalCertificateClose!=null)
                {
                    hse.MedicalSertifcate.Value = 2;
                }
                else
                {
                    hse.MedicalSertifcate.Value = 1;
                }
            }
            
            
            if (mr != null)
            {
                // Replaces the result's fetch list and loads its division, dates, bed and hospital
                // records in one fetch before those records are iterated below.
                mr.FetchAttributes = new PathsCollection();
                mr.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision, DIVISION.sipPost }));
                mr.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType }));
                mr.FetchAttributes.Add(MOVEMENT_RESULT.siaDatOut);
                mr.FetchAttributes.Add(MOVEMENT_RESULT.siaDatIn);
                mr.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                mr.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipTreatmentResult, V009_RESULT.siaIDRMP }));
                mr.FetchAttributes.Add(new Path(MOVEMENT_RESULT.sipStructureBed));
                mr.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, AMBULANCE_CARD_RECORD.siaPostingDate }));
                mr.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaName }));
                mr.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
                mr.Fetch();

                

                // Services are copied only when HospitalARMSClientModule is not loaded; each
                // SURGICAL_OPERATION or ABORT_OPERATION among the result's hospital records is
                // passed on as a HOSPITAL_SERVICE.
                if (!HospitalARMSClientModule.IsLoaded())
                {
                    foreach (BaseObject bob in mr.HospitalRecords)
                    {
                        if (bob is SURGICAL_OPERATION || bob is ABORT_OPERATION)
                        {
                            DoctorHospitalClientModule.AddServiceFromMovRes(hse, (HOSPITAL_SERVICE)bob);
                        }
                    }
                }
            }

            // Diagnosis author post: the card's own post, else CurrentPost, else the configured
            // current post.
            bo = card.GetAttribute(MEDICAL_EPISODE.sipPost) as POST;
            if (bo == null)
            {
                if (CurrentPost != null)
                {
                    bo = CurrentPost;

                }
                else
                {
                    bo = LocalConfiguration.CurrentPost;
                }
            }
            

            // Main diagnosis row (type 0) is added only when the card has an MKB code, with both
            // dates set to today from LocalConfiguration.
            if (!card.Mkb.IsEmpty)
            {
                EPICRIS_DIAGNOSIS epidiag = (EPICRIS_DIAGNOSIS)hse.EpicrisDiagnosiss.AddNewChild();
                epidiag.Mkb.Value = card.Mkb.Value;
                epidiag.Diagnosis.Value = card.Diagnosis.Value;
                epidiag.DiagnosisType.Value = 0;
                epidiag.AmbulanceCard = card.Movement.EmergencyEvent.AmbulanceCard;
                epidiag.AmbulanceEvent = (AMBULANCE_EVENT)card.Movement.EmergencyEvent;
                epidiag.Post = (POST)bo;
                
                epidiag.RegistrationDate.Value = LocalConfiguration.GetDateTime().Date;
                epidiag.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

            }

            // Each associated or complication disease becomes a row. Card type 1 maps to diagnosis
            // type 2 and any other type maps to 1, and RegistrationDate keeps the detection date.
            if (card.AssociatedAndComplicationDiseases.Count > 0)
            {
                foreach (ASSOCIATED_AND_COMPLICATION_DISEASE d in card.AssociatedAndComplicationDiseases)
                {
                    EPICRIS_DIAGNOSIS epidiag = (EPICRIS_DIAGNOSIS)hse.EpicrisDiagnosiss.AddNewChild();
                    epidiag.Mkb.Value = d.Mkb.Value;
                    epidiag.Diagnosis.Value = d.Diagnos.Value;
                    if (d.Type.Value == 1)
                    {
                        epidiag.DiagnosisType.Value = 2;
                    }
                    else
                    {
                        epidiag.DiagnosisType.Value = 1;
                    }
                    epidiag.AmbulanceCard = card.Movement.EmergencyEvent.AmbulanceCard;
                    epidiag.AmbulanceEvent = (AMBULANCE_EVENT)card.Movement.EmergencyEvent;
                    epidiag.Post = (POST)bo;
                    epidiag.RegistrationDate.Value = d.DetectionDate.Value;
                    epidiag.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                }
            }
        }

        /// <summary>
        /// Edits the row's epicrisis through a clone: fetches its Post, opens OutHospitalEpicris on
        /// the clone, and merges back with overwrite only on a non-null result, as the menu handler
        /// does.
        /// </summary>
        private void EpicrisisView_CellDoubleClick(object sender, VCLib.WinForms.Controls.NetGrid.iGCellDoubleClickEventArgs e)
        {
            // The row's Tag holds a GridDataRow whose BaseObject is the epicrisis; an object of
            // another type gives null here.
            HOSPITAL_SUMMARY_EPICRIS epicrsis = ((GridDataRow)EpicrisisView.Rows[e.RowIndex].Tag).BaseObject as HOSPITAL_SUMMARY_EPICRIS;
            // Adds Post to the existing fetch list so the clone carries it.
            epicrsis.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
            epicrsis.Fetch();

            HOSPITAL_SUMMARY_EPICRIS clone = (HOSPITAL_SUMMARY_EPICRIS)epicrsis.Clone();

            Process process = OpenFormProcess.Create(clone, true, "OutHospitalEpicris", this, new Path(MOVEMENT.sicHospitalSummaryEpicriss));
            
            process.SetParameterValue("BlockMainControls", BlockMainControlsWordProcessor);
            process.SetParameterValue("CurrentCard", MovementsDivisionCard.MedicalEpisodeID.Value);

            if (process.Run()[process] != null)
            {
                epicrsis.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Acts on Delete only when exactly one grid row is selected and the user answers Yes; No
        /// and Cancel leave everything unchanged. The key is always passed on to the base handler
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Delete && EpicrisisView.SelectedRows.Count == 1)
            {
                DialogResult dr = MessageBox.Show("Вы действительно хотите удалить данный эпикриз?", "Удаление эпикриза", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    HOSPITAL_SUMMARY_EPICRIS epicrsis = ((GridDataRow)EpicrisisView.SelectedRows[0].Tag).BaseObject as HOSPITAL_SUMMARY_EPICRIS;
                    // Saves the card's fetch list, fetches only the card-epicrisis links, then
                    // restores the list, so the lookup below sees current links without changing
                    // what later fetches load.
                    PathsCollection collection = MovementsDivisionCard.FetchAttributes;

                    MovementsDivisionCard.FetchAttributes = new PathsCollection();
                    
                    MovementsDivisionCard.FetchAttributes.Add(new Path(new ILexem[]{MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss,CARD_EPICRISIS.sipHospitalSummaryEpicris}));
                    MovementsDivisionCard.Fetch();
                    MovementsDivisionCard.FetchAttributes = collection;

                    CARD_EPICRISIS cardEpic = null;
                    // Matches the link by Equals on its epicrisis; only the first match is
                    // removed, and none is removed if no link points to it.
                    foreach (CARD_EPICRISIS ce in MovementsDivisionCard.CardEpicrisiss)
                    {
                        if (ce.HospitalSummaryEpicris.Equals(epicrsis))
                        {
                            cardEpic = ce;
                            break;
                        }
                    }
                    if (cardEpic != null)
                    {
                        MovementsDivisionCard.CardEpicrisiss.Remove(cardEpic);
                    }
                    // Unlinks from the ambulance event and ambulance card records. When the event
                    // is an emergency event, it also unlinks from that event's epicrisis
                    // collection and from the movement's records and epicrisis list.
                    epicrsis.AmbulanceEvent.AmbulanceRecords.Remove(epicrsis);
                    epicrsis.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.Remove(epicrsis);

                    EMERGENCY_EVENT ee = epicrsis.AmbulanceEvent as EMERGENCY_EVENT;
                    if(ee != null)
                    {
                        ee.EpicrissCollection.Remove(epicrsis);
                        ((MOVEMENT)ee.MedicalcardRegistration).AmbulanceRecords.Remove(epicrsis);
                        ((MOVEMENT)ee.MedicalcardRegistration).HospitalSummaryEpicriss.Remove(epicrsis);
                    }

                    // Same save-fetch-restore pattern, loading the operation route and surgical
                    // operation with their back-links so those links can be cleared.
                    collection = epicrsis.FetchAttributes;
                    epicrsis.FetchAttributes = new PathsCollection();
                    epicrsis.FetchAttributes.Add(new Path(new ILexem[] { HOSPITAL_SUMMARY_EPICRIS.sipRouteToOperation, ROUTE_TO_OPERATION.silHospitalSummaryEpicris }));
                    epicrsis.FetchAttributes.Add(new Path(new ILexem[] { HOSPITAL_SUMMARY_EPICRIS.sipSurgicalOperation, SURGICAL_OPERATION.silHospitalSummaryEpicris }));
                    epicrsis.Fetch();
                    epicrsis.FetchAttributes = collection;
                    if (epicrsis.RouteToOperation != null)
                    {
                        epicrsis.RouteToOperation.HospitalSummaryEpicris = null;
                    }
                    if (epicrsis.SurgicalOperation != null)
                    {
                        epicrsis.SurgicalOperation.HospitalSummaryEpicris = null;
                    }

                    // Marks the form dirty and refreshes so the removed row leaves the grid.
                    SetDirty();
                    RefreshData();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcLabel PatientLabel;
        private PriteTra.UI.DbcLabel IBLabel;
        /// <summary>
        /// Grid bound through adapter; double-click opens a row and Delete removes the selected
        /// one.
        /// </summary>
        private VCLib.WinForms.Controls.NetGrid.iGrid EpicrisisView;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel Mainpanel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        /// <summary>
        /// All four menu items share CommonToolStripMenuItem_Click, which branches on their Name
        /// values.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem OutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perevodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EtapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeathToolStripMenuItem;

        /// <summary>
        /// Releases the component container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: header labels, a panel holding the tool strip with the add menu and
        /// the grid, and the OK button. It also wires the double-click, OK and menu click events.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.IBLabel = new PriteTra.UI.DbcLabel();
            this.EpicrisisView = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.button1 = new System.Windows.Forms.Button();
            this.Mainpanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.OutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perevodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EtapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EpicrisisView)).BeginInit();
            this.Mainpanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(6, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 108;
            this.label3.Text = "ФИО пациента";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(6, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 109;
            this.label5.Text = "История болезни";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(112, 6);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(59, 13);
            this.PatientLabel.TabIndex = 110;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // IBLabel
            // 
            this.IBLabel.AutoSize = true;
            this.IBLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IBLabel.Location = new System.Drawing.Point(112, 28);
            this.IBLabel.Name = "IBLabel";
            this.IBLabel.Size = new System.Drawing.Size(59, 13);
            this.IBLabel.TabIndex = 110;
            this.IBLabel.Text = "dbcLabel1";
            // 
            // EpicrisisView
            // 
            this.EpicrisisView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EpicrisisView.BackColor = System.Drawing.Color.Cornsilk;
            this.EpicrisisView.BorderStyle = VCLib.WinForms.Controls.NetGrid.iGBorderStyle.Fixed3D;
            this.EpicrisisView.Location = new System.Drawing.Point(3, 28);
            this.EpicrisisView.Name = "EpicrisisView";
            this.EpicrisisView.ScaleValue = 10;
            this.EpicrisisView.Size = new System.Drawing.Size(709, 415);
            this.EpicrisisView.TabIndex = 111;
            this.EpicrisisView.CellDoubleClick += new VCLib.WinForms.Controls.NetGrid.iGCellDoubleClickEventHandler(this.EpicrisisView_CellDoubleClick);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Location = new System.Drawing.Point(649, 499);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 114;
            this.button1.Text = "ОК";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Mainpanel
            // 
            this.Mainpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Mainpanel.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Mainpanel.Controls.Add(this.toolStrip1);
            this.Mainpanel.Controls.Add(this.EpicrisisView);
            this.Mainpanel.Location = new System.Drawing.Point(9, 47);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new System.Drawing.Size(715, 446);
            this.Mainpanel.TabIndex = 115;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(715, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OutToolStripMenuItem,
            this.perevodToolStripMenuItem,
            this.EtapToolStripMenuItem,
            this.DeathToolStripMenuItem});
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(119, 22);
            this.toolStripDropDownButton1.Text = "+Добавить новый";
            // 
            // OutToolStripMenuItem
            // 
            this.OutToolStripMenuItem.Name = "OutToolStripMenuItem";
            this.OutToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.OutToolStripMenuItem.Text = "Выписной эпикриз";
            this.OutToolStripMenuItem.Click += new System.EventHandler(this.CommonToolStripMenuItem_Click);
            // 
            // perevodToolStripMenuItem
            // 
            this.perevodToolStripMenuItem.Name = "perevodToolStripMenuItem";
            this.perevodToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.perevodToolStripMenuItem.Text = "Переводной эпикриз";
            this.perevodToolStripMenuItem.Click += new System.EventHandler(this.CommonToolStripMenuItem_Click);
            // 
            // EtapToolStripMenuItem
            // 
            this.EtapToolStripMenuItem.Name = "EtapToolStripMenuItem";
            this.EtapToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.EtapToolStripMenuItem.Text = "Этапный эпикриз";
            this.EtapToolStripMenuItem.Click += new System.EventHandler(this.CommonToolStripMenuItem_Click);
            // 
            // DeathToolStripMenuItem
            // 
            this.DeathToolStripMenuItem.Name = "DeathToolStripMenuItem";
            this.DeathToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.DeathToolStripMenuItem.Text = "Посмертный эпикриз";
            this.DeathToolStripMenuItem.Click += new System.EventHandler(this.CommonToolStripMenuItem_Click);
            // 
            // EpicrisisSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Mainpanel);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.IBLabel);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(544, 427);
            this.Name = "EpicrisisSelectorForm";
            this.Size = new System.Drawing.Size(727, 526);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EpicrisisView)).EndInit();
            this.Mainpanel.ResumeLayout(false);
            this.Mainpanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
