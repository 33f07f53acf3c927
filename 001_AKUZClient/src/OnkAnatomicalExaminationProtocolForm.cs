/*
 * Binds the protocol form's controls to attributes of the protocol object, recalculates which
 * controls are read-only on every refresh, and handles the form's buttons and links. All handlers
 * read and write the object through the OnkAnatomicalExaminationProtocol property, then refresh
 * the affected control and mark the form dirty. Child records (biopsy markers, the examination
 * result) are edited on a clone in a separate form and merged back only when that form returns an
 * object, so cancelling leaves the protocol unchanged. The two link labels fill text fields from
 * selected records, with an append-or-replace prompt. Printing requires the protocol to be saved
 * and valid first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class OnkAnatomicalExaminationProtocolForm : AKUZDataForm
    {
        /// <summary>
        /// When true, FormCommands leaves out the print command. Nothing else in this class reads
        /// it.
        /// </summary>
        public bool CommonSelectorUsage = false;
        /// <summary>
        /// Every handler reads and writes the protocol through this cast of DataObjectAtPath. It
        /// throws if the bound object is another type.
        /// </summary>
        private ONK_ANATOMICAL_EXAMINATION_PROTOCOL OnkAnatomicalExaminationProtocol
        {
            get { return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)DataObjectAtPath; }
        }
        /// <summary>
        /// Makes the button and label setup in RefreshData run once. Later changes to those
        /// controls are made directly by the Click and OnEdited handlers, because RefreshData will
        /// not repeat that setup.
        /// </summary>
        private bool isFirstRefresh = true;

        public OnkAnatomicalExaminationProtocolForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives each data control an attribute path on the protocol and connects it to the form.
        /// The marker list takes a collection path wrapped in a Path, while the other controls take
        /// the attribute directly.
        /// </summary>
        protected override void CustomInitControls()
        {
            LpuMainVCLibLinkBox.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipLpuMain);
            Connect(this.LpuMainVCLibLinkBox);

            GetTenderloinDateVCLibDateBox1.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaGetTenderloinDate);
            Connect(this.GetTenderloinDateVCLibDateBox1);

            PostVCLibLinkBox1.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipRoutePost);
            Connect(this.PostVCLibLinkBox1);

            RecordDateVCLibDateBox1.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaRouteRecordDate);
            Connect(this.RecordDateVCLibDateBox1);

            MKBCodeDbcTextBox1.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaMKBCode);
            Connect(this.MKBCodeDbcTextBox1);

            DiagnosisDbcTextBox1.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaDiagnosis);
            Connect(this.DiagnosisDbcTextBox1);

            ResearchTaskDbcTextBox.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaResearchTask);
            Connect(this.ResearchTaskDbcTextBox);

            AdditionalDataDbcTextBox.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaAdditionalData);
            Connect(this.AdditionalDataDbcTextBox);

            PreviousExamResultsDbcTextBox.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaPreviousExamResults);
            Connect(this.PreviousExamResultsDbcTextBox);

            ExecutedTreatmentDbcTextBox.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaExecutedTreatment);
            Connect(this.ExecutedTreatmentDbcTextBox);

            OnkBiopcyMaterialMarkersListView.SetDataPath(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sicOnkBiopcyMaterialMarkers));
            Connect(this.OnkBiopcyMaterialMarkersListView);

            EhrRusE9QTA1H4LJVCLibLinkBox.SetDataPath(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipEhrRusE9QTA1H4LJ);
            Connect(this.EhrRusE9QTA1H4LJVCLibLinkBox);
        }

        /// <summary>
        /// Hidden from the designer and property grid, so the command list is built at run time and
        /// never serialized.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override CommandCollection FormCommands
        {
            get
            {
                // If the base form supplies no commands, a new list with a single OK command is
                // created so the print command has somewhere to go.
                CommandCollection baseList = base.FormCommands;
                if (baseList == null)
                {
                    baseList = new CommandCollection();
                    baseList.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                }

                // The ContainsPath check stops a second print command being added when the getter
                // is read again on a list that already holds one.
                if (!baseList.ContainsPath("Печать") && !CommonSelectorUsage)
                {
                    FormCommandSettings printSettings = new FormCommandSettings(Properties.Resources.Printing.ToBitmap());
                    printSettings.ImageAlignment = ContentAlignment.MiddleLeft;
                    printSettings.TextAlignment = ContentAlignment.MiddleRight;
                    baseList.Add(FormCommand.CreateDefault("Печать", "PrintButton", printSettings));
                }
                return baseList;
            }
        }

        /// <summary>
        /// Handles the "PrintButton" code added by FormCommands and returns null for it. Every
        /// other command goes to the base form.
        /// </summary>
        public override object ExecCommand(PriteTra.Common.Command command)
        {
            FormCommand formCommand = command as FormCommand;
            if (formCommand != null && formCommand.Code == "PrintButton")
            {
                print("RouteToAnatomicalExaminationTemplate");
                return null;
            }
            return base.ExecCommand(command);
        }

        /// <summary>
        /// formSetReadOnly runs on every refresh, before base.RefreshData, so the lock state is
        /// recalculated whenever the form reloads, for example after a marker is added.
        /// </summary>
        public override void RefreshData()
        {
            formSetReadOnly();

            if (isFirstRefresh)
            {
                //buttons
                if (OnkAnatomicalExaminationProtocol.OnkAnatomicalExaminationProtocolResult != null)
                {
                    ONKProtocolPAIButton.Text = "Результаты исследования";
                    // When a result exists, an ExaminationState of 2 shows the ok icon and any
                    // other value shows on_16. ONKProtocolPAIButton_Click repeats this same rule
                    // after editing.
                    ONKProtocolPAIButton.Image = OnkAnatomicalExaminationProtocol.ExaminationState.Value == 2
                                                      ? Properties.Resources.ok : Properties.Resources.on_16;
                }
                else
                {
                    ONKProtocolPAIButton.Text = "Провести исследование";
                    ONKProtocolPAIButton.Image = null;
                }

                //Division path
                DivisionLabel.Text = OnkAnatomicalExaminationProtocol.RoutePost.Division.DisplayName;

                //FIO path
                if (OnkAnatomicalExaminationProtocol.OnkMovementCard != null)
                {
                    // The patient name is taken from the movement card first and from the
                    // route-to-diagnostics patient otherwise. If neither exists, the label keeps
                    // its empty designer text.
                    PatientFIOLabel.Text = OnkAnatomicalExaminationProtocol.OnkMovementCard.GetAttributeAsString(ONK_MOVEMENT_CARD.siaFIO);
                }
                else if (OnkAnatomicalExaminationProtocol.RouteToDiagnostics != null)
                {
                    PatientFIOLabel.Text = OnkAnatomicalExaminationProtocol.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siacFIO);
                }

                isFirstRefresh = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Adds paths to the form's group so these attributes are fetched with the protocol. They
        /// cover what RefreshData, formSetReadOnly and the handlers read: exam state, marker
        /// numbers, the route post's division and its LPU address, result posts, the movement
        /// card's name, registry, stages and current examination, and the route's ambulance card
        /// and patient.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection mainPaths = base.GetRequiredAttributes(context);
            PathsCollection group = mainPaths.GetCollection(DataPath);
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sicOnkBiopcyMaterialMarkers, ONK_BIOPCY_MATERIAL_MARKER.siaNumber));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipRoutePost, RESOURCE.sipDivision, BaseObject.SSDisplayName));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipRoutePost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silAddress));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, MEDICAL_RECORD.sipPost, POST.sipEhrRus7pjsam6gjm));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.sipPathologistPost, POST.sipEhrRus7pjsam6gjm));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.sipSpecialistPost, POST.sipEhrRus7pjsam6gjm));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard, ONK_MOVEMENT_CARD.siaFIO));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard, ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.siaOnkRegistryID));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard, ONK_MOVEMENT_CARD.sichOnkPatientStage));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard, ONK_MOVEMENT_CARD.sichDiseaseStage));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard, ONK_MOVEMENT_CARD.sipCurrentExamination, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            group.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard, ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
            group.Add(new Path(ADD_PARAMS_BASE.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            group.Add(new Path(ADD_PARAMS_BASE.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry));
            group.Add(new Path(ADD_PARAMS_BASE.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceCard));

            return mainPaths;
        }

        /// <summary>
        /// If the form is dirty, the user is asked to save first. On Yes and a successful DoSave,
        /// the method calls itself so that IsDirty is checked again. When nothing is dirty, it
        /// prints only if IsValid passes; otherwise it silently does nothing.
        /// </summary>
        private void print(string template)
        {
            if (IsDirty)
            {
                if (MessageBox.Show("Перед отправкой на печать, требуется сохранить протокол патолого-анатомического исследования.\n" +
                                     "Сохранить и отправить на печать?", "Печать протокола патолого-анатомического исследования.", 
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    if (DoSave())
                        print(template);
                }
            }
            else if(IsValid())
                VCLib.Client.Utils.Print(OnkAnatomicalExaminationProtocol, template, false, true);
        }

        /// <summary>
        /// Walks every descendant depth first and sets ForceReadOnly on each IDataControl. It also
        /// recurses into data controls themselves, so nested containers are reached. The control
        /// passed in is not changed, and plain controls such as LinkLabels are skipped.
        /// </summary>
        private void setReadOnly(Control control, bool readOnly)
        {
            foreach (Control c in control.Controls)
            {
                IDataControl cntrl = c as IDataControl;
                if (cntrl != null)
                {
                    cntrl.ForceReadOnly = readOnly;
                }
                setReadOnly(c, readOnly);
            }
        }
    }

    #region Events
    partial class OnkAnatomicalExaminationProtocolForm
    {
        /// <summary>
        /// Copies the chosen MKB entry's name into Diagnosis, or nulls Diagnosis when the code is
        /// cleared. Only the diagnosis box is refreshed, so the rest of the form keeps its pending
        /// edits.
        /// </summary>
        private void MkbOsnLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = MKBCodeDbcTextBox1.DataObject as MKB;
            if (mkb != null)
            {
                OnkAnatomicalExaminationProtocol.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                OnkAnatomicalExaminationProtocol.Diagnosis.IsNull = true;
            }
            DiagnosisDbcTextBox1.RefreshData();
        }
        
        /// <summary>
        /// Recalculates edit rights. For saved protocols the whole RouteContainer is locked or
        /// unlocked. After that, record date and post are locked when diseased is true. This order
        /// matters: setReadOnly(false) would otherwise clear the lock on those two boxes.
        /// </summary>
        private void formSetReadOnly()
        {
            // True when there is no movement card, or when the card's DiseaseStage equals 2.
            bool diseased = OnkAnatomicalExaminationProtocol.OnkMovementCard == null
                                        || OnkAnatomicalExaminationProtocol.OnkMovementCard.DiseaseStage.Value == 2;
            if (!OnkAnatomicalExaminationProtocol.IsNew)
            {
                // Saved protocols are locked unless the current post equals RoutePost, or the
                // record date is today and diseased is true. Example: another post is logged in,
                // there is no movement card, and the record date is today, so the form is
                // editable; with yesterday's date it is locked. New protocols skip this block.
                bool routePostReadOnly = (LocalConfiguration.CurrentPost == null
                                            || !BaseObject.Equals(OnkAnatomicalExaminationProtocol.RoutePost, LocalConfiguration.CurrentPost))
                                            && !(OnkAnatomicalExaminationProtocol.RouteRecordDate.Value == LocalConfiguration.GetDateTime().Date && diseased);
                setReadOnly(RouteContainer, routePostReadOnly);

                // LinkLabels are not IDataControl, so setReadOnly does not reach them. They are
                // enabled by hand and also follow the form's own ForceReadOnly.
                SelectExamResultsLinkLabel.Enabled = !ForceReadOnly && !routePostReadOnly;
                AdditionalDataLinkLabel.Enabled = !ForceReadOnly && !routePostReadOnly;
            }

            if (diseased)
            {
                RecordDateVCLibDateBox1.ForceReadOnly = true;
                PostVCLibLinkBox1.ForceReadOnly = true;
            }
        }


        /// <summary>
        /// Limits post selection to posts whose division's branch belongs to the local LpuMain.
        /// Dispatchers receive the criterion as PreferredFilter and all other users as
        /// HiddenFilter.
        /// </summary>
        private void PostVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.Add(
                new Criterion(
                    new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));

            if (OncologyClientModule.IsDispatcher)
                (sender as VCLibLinkBox).PreferredFilter = criteria;
            else
                (sender as VCLibLinkBox).HiddenFilter = criteria;
        }

        /// <summary>
        /// Keeps the division label in step with a newly chosen post, since the first-refresh block
        /// will not set it again. Clearing the post empties the label.
        /// </summary>
        private void PostVCLibLinkBox1_OnEdited(object sender, EventArgs e)
        {
            DivisionLabel.Text = OnkAnatomicalExaminationProtocol.RoutePost != null
                                    ? OnkAnatomicalExaminationProtocol.RoutePost.Division.DisplayName : string.Empty;
        }

        /// <summary>
        /// Adds the marker to a clone of the protocol, so a cancelled child form leaves the real
        /// object untouched. The new marker gets the next number and copies the protocol's MKB code
        /// and diagnosis when they are set.
        /// </summary>
        private void OnkBiopcyMaterialMarkersListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            ONK_ANATOMICAL_EXAMINATION_PROTOCOL exclon = (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)OnkAnatomicalExaminationProtocol.Clone();
            ONK_BIOPCY_MATERIAL_MARKER newItem = (ONK_BIOPCY_MATERIAL_MARKER)exclon.OnkBiopcyMaterialMarkers.AddNewChild();
            newItem.Number.Value = newItem.getNextNumber();

            if (!OnkAnatomicalExaminationProtocol.MKBCode.IsNull)
            {
                newItem.MKBCode.Value = OnkAnatomicalExaminationProtocol.MKBCode.Value;
            }
            if (!OnkAnatomicalExaminationProtocol.Diagnosis.IsNull)
            {
                newItem.Diagnosis.Value = OnkAnatomicalExaminationProtocol.Diagnosis.Value;
            }

            // A non-null return means the child form was confirmed. The clone, holding the new
            // marker, is then merged back, the form is marked dirty, and it is refreshed so the
            // list shows the row.
            newItem = OpenFormProcess.Run(newItem, true, Context, this, new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sicOnkBiopcyMaterialMarkers)) as ONK_BIOPCY_MATERIAL_MARKER;
            if (newItem != null)
            {
                this.OnkAnatomicalExaminationProtocol.MergeFrom(exclon);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Fills PreviousExamResults from earlier protocols of the same patient registry. The
        /// registry comes from the movement card, or else from the route's patient. If neither path
        /// yields one, a warning is shown and nothing changes.
        /// </summary>
        private void SelectExamResultsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ONK_REGISTRY onkReg;
            if (OnkAnatomicalExaminationProtocol.OnkMovementCard != null && OnkAnatomicalExaminationProtocol.OnkMovementCard.OnkRegistry != null)
            {
                onkReg = OnkAnatomicalExaminationProtocol.OnkMovementCard.OnkRegistry;
            }
            else if(OnkAnatomicalExaminationProtocol.RouteToDiagnostics != null
                && OnkAnatomicalExaminationProtocol.RouteToDiagnostics.AmbulanceEvent != null 
                && OnkAnatomicalExaminationProtocol.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard != null 
                && OnkAnatomicalExaminationProtocol.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry != null)
            {
                onkReg = OnkAnatomicalExaminationProtocol.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry;
            }
            else
            {
                MessageBox.Show("Результаты исследований не найдены.\nНет маршрутной карты или записи в регистре по данному исследованию", "Результаты исследований", 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Selects protocols whose movement card points to that registry and whose
            // ExaminationState is 2. The fetched attributes are exactly the five values joined
            // into each entry below.
            Criteria crit = new Criteria();
            crit.Add(new Criterion(
              new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard, ONK_MOVEMENT_CARD.sipOnkRegistry),
              new BaseObjectOperand(onkReg)));
            crit.Add(new Criterion(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState),
              new ConstOperand((object)2)));

            PriteTra.Common.UI.StandardListFormParameters param = new PriteTra.Common.UI.StandardListFormParameters();
            param.Entity = "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL";
            param.HiddenFilterLexem = crit;
            param.MultiSelect = true;
            param.Context = "view_more";
            param.FetchAttributes = new PathsCollection();
            param.FetchAttributes.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipLpuMain, BaseObject.SSDisplayName));
            param.FetchAttributes.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaTenderloinRegDate));
            param.FetchAttributes.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaRegNumber));
            param.FetchAttributes.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionMKB));
            param.FetchAttributes.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionDIag));

            // Read before the list opens. Choosing No in the prompt later resets it to true, so
            // the new text starts without a leading separator.
            bool isEmpty = OnkAnatomicalExaminationProtocol.PreviousExamResults.IsEmpty;

            object ret = OpenListProcess.Run(param, true);
            if (ret != null)
            {
                StringBuilder sb = new StringBuilder();
                if (!isEmpty)
                {
                    // Yes keeps the existing text and appends to it, No replaces it, and Cancel
                    // returns without touching the field or the dirty flag.
                    DialogResult dr = MessageBox.Show("Поле уже содержит записи, добавить следом без замены?", "Результаты исследований", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (dr)
                    {
                        case DialogResult.Yes:
                            sb.Append(OnkAnatomicalExaminationProtocol.PreviousExamResults.Value);
                            break;
                        case DialogResult.No:
                            isEmpty = true;
                            break;
                        case DialogResult.Cancel:
                            return;
                    }
                }

                QueryResult enotRes = ret as QueryResult;
                if (enotRes != null)
                {
                    // Entries are joined with " | " and each has the form "LPU, reg date, reg
                    // number, MKB, conclusion". Example: existing "A" with Yes and two selections
                    // gives "A | X1 | X2"; with No it gives "X1 | X2".
                    foreach (ONK_ANATOMICAL_EXAMINATION_PROTOCOL enot in enotRes)
                    {
                        if (!isEmpty)
                            sb.Append(" | ");
                        else isEmpty = false;
                        sb.Append(enot.LpuMain.DisplayName + ", " + enot.OnkAnatomicalExaminationProtocolResult.TenderloinRegDate.Value + ", " +
                                    enot.OnkAnatomicalExaminationProtocolResult.RegNumber.Value + ", " + enot.OnkAnatomicalExaminationProtocolResult.ConclusionMKB.Value + ", " +
                                    enot.OnkAnatomicalExaminationProtocolResult.ConclusionDIag.Value);
                    }
                    OnkAnatomicalExaminationProtocol.PreviousExamResults.Value = sb.ToString();
                }
                else
                {
                    // The single-object return path adds a separator only when the kept text is
                    // non-empty.
                    ONK_ANATOMICAL_EXAMINATION_PROTOCOL enot = ret as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                    if (!isEmpty)
                        sb.Append(" | ");
                    sb.Append(enot.LpuMain.DisplayName + ", " + enot.OnkAnatomicalExaminationProtocolResult.TenderloinRegDate.Value + ", " +
                                enot.OnkAnatomicalExaminationProtocolResult.RegNumber.Value + ", " + enot.OnkAnatomicalExaminationProtocolResult.ConclusionMKB.Value + ", " +
                                enot.OnkAnatomicalExaminationProtocolResult.ConclusionDIag.Value);
                    OnkAnatomicalExaminationProtocol.PreviousExamResults.Value = sb.ToString();
                }
                // Only this text box is refreshed; SetDirty then marks the change for saving.
                PreviousExamResultsDbcTextBox.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Sets the result's ambulance card. A route-to-diagnostics card is used first. Otherwise
        /// the patient's first card whose CardLpu equals the local LpuMain is used. If no card is
        /// found either way, a new one is created.
        /// </summary>
        private void setAmbulanceCard(ONK_ANATOMICAL_EXAMINATION_PROTOCOL prot)
        {
            if (prot.RouteToDiagnostics == null && prot.OnkMovementCard == null)
                return;
            if (prot.RouteToDiagnostics == null)
            {
                // This branch and the creation below both follow
                // OnkMovementCard.OnkRegistry.Patient; a protocol with neither
                // RouteToDiagnostics nor OnkMovementCard returns above without a card.
                if (prot.OnkMovementCard.OnkRegistry.Patient.AmbulanceCards.Count > 0)
                {
                    foreach(AMBULANCE_CARD ambCard in prot.OnkMovementCard.OnkRegistry.Patient.AmbulanceCards)
                    {
                        if (ambCard.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
                        {
                            prot.OnkAnatomicalExaminationProtocolResult.AmbulanceCard = ambCard;
                            break;
                        }
                    }
                }
            }
            else
            {
                prot.OnkAnatomicalExaminationProtocolResult.AmbulanceCard = prot.RouteToDiagnostics.AmbulanceCard;
            }

            if (prot.OnkAnatomicalExaminationProtocolResult.AmbulanceCard == null)
            {
                // The creation process receives the registry patient's ID and the local LPU code,
                // and its "AmbulanceCard" output is added to the patient's card collection.
                Process cAmbulanceCard = new Process("CreateAmbulanceCardProcess");
                cAmbulanceCard.SetParameterValue("patient_id", prot.OnkMovementCard.OnkRegistry.Patient.PatientID.Value);
                cAmbulanceCard.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)cAmbulanceCard.Run()["AmbulanceCard"];
                prot.OnkMovementCard.OnkRegistry.Patient.AmbulanceCards.Add(ambulanceCard);

                // The result is pointed at the card obtained through the patient's Apartment
                // indexer rather than the process output, so it references the instance held with
                // the patient.
                prot.OnkAnatomicalExaminationProtocolResult.AmbulanceCard = (AMBULANCE_CARD)prot.OnkMovementCard.OnkRegistry.Patient.Apartment[ambulanceCard];
            }
        }

        /// <summary>
        /// Without a result, a new one is built on a clone of the protocol: dated today, linked
        /// back to the clone, and given an ambulance card. It is then opened, and merged only when
        /// the form returns an object. With an existing result, a clone of that result is edited
        /// and merged into it.
        /// </summary>
        private void ONKProtocolPAIButton_Click(object sender, EventArgs e)
        {
            if (OnkAnatomicalExaminationProtocol.OnkAnatomicalExaminationProtocolResult == null)
            {
                ONK_ANATOMICAL_EXAMINATION_PROTOCOL exclon = (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)OnkAnatomicalExaminationProtocol.Clone();
                // The result is created in the clone's Apartment, so it travels with the clone and
                // joins the protocol only through MergeFrom.
                exclon.OnkAnatomicalExaminationProtocolResult = ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.GetInstance(true, exclon.Apartment);
                exclon.OnkAnatomicalExaminationProtocolResult.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                exclon.OnkAnatomicalExaminationProtocolResult.OnkAnatomicalExaminationProtocol = exclon;

                setAmbulanceCard(exclon);

                ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT prot = (ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT)
                    OpenFormProcess.Run(exclon.OnkAnatomicalExaminationProtocolResult, true, Context, this, new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult));
                if (prot != null)
                {
                    this.OnkAnatomicalExaminationProtocol.MergeFrom(exclon);
                    this.SetDirty();
                }
            }
            else
            {
                ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT exclon = (ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT)OnkAnatomicalExaminationProtocol.OnkAnatomicalExaminationProtocolResult.Clone();

                exclon = (ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT)OpenFormProcess.Run(exclon, true, Context, this, new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult));
                if (exclon != null)
                {
                    OnkAnatomicalExaminationProtocol.OnkAnatomicalExaminationProtocolResult.MergeFrom(exclon);
                    this.SetDirty();
                }
            }

            //buttons
            if (OnkAnatomicalExaminationProtocol.OnkAnatomicalExaminationProtocolResult != null)
            {
                ONKProtocolPAIButton.Text = "Результаты исследования";
                ONKProtocolPAIButton.Image = OnkAnatomicalExaminationProtocol.ExaminationState.Value == 2
                                                  ? Properties.Resources.ok : Properties.Resources.on_16;
            }
            else
            {
                ONKProtocolPAIButton.Text = "Провести исследование";
                ONKProtocolPAIButton.Image = null;
            }
        }

        /// <summary>
        /// Fills AdditionalData from the anamnesis of medical examinations. With a movement card,
        /// examinations whose event has a link to that card are listed. Otherwise, examinations for
        /// the route's event are listed. With neither, only the AnamnesisMorbi condition applies.
        /// </summary>
        private void AdditionalDataLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Criteria crit = new Criteria();
            if (OnkAnatomicalExaminationProtocol.OnkMovementCard != null)
            {
                CriterionChildExists crChExs = new CriterionChildExists();
                crChExs.Path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks);
                crChExs.EntityName = "AKUZ.AMBULANCE_EVENT_MOVEMENT_CARD_LINK";
                crChExs.Condition = new Criterion(new Path(new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard),
                                                    new BaseObjectOperand(OnkAnatomicalExaminationProtocol.OnkMovementCard));
                crit.Add(crChExs);
            }
            else if (OnkAnatomicalExaminationProtocol.RouteToDiagnostics != null
                && OnkAnatomicalExaminationProtocol.RouteToDiagnostics.AmbulanceEvent != null)
            {
                crit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                                        new BaseObjectOperand(OnkAnatomicalExaminationProtocol.RouteToDiagnostics.AmbulanceEvent)));
            }
            // Added in every case and built from AnamnesisMorbi, null and the flag true.
            crit.Add(new Criterion(new Path(MEDICAL_EXAMINATION.siaAnamnesisMorbi),
                                    new ConstOperand(null),
                                    true));

            PriteTra.Common.UI.StandardListFormParameters param = new PriteTra.Common.UI.StandardListFormParameters();
            param.Entity = "AKUZ.MEDICAL_EXAMINATION";
            param.MultiSelect = true;
            param.Context = "view_more";
            param.FetchAttributes = new PathsCollection();
            param.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            param.HiddenFilterLexem = crit;
            // The preferred filter highlights the movement card's current examination event first,
            // or else the route's event. Without either, no preferred filter is set.
            if (OnkAnatomicalExaminationProtocol.OnkMovementCard != null && OnkAnatomicalExaminationProtocol.OnkMovementCard.CurrentExamination != null 
                    && OnkAnatomicalExaminationProtocol.OnkMovementCard.CurrentExamination.AmbulanceEvent != null)
            {
                param.PreferedFilterLexem = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                                                            new BaseObjectOperand(OnkAnatomicalExaminationProtocol.OnkMovementCard.CurrentExamination.AmbulanceEvent));
            }
            else if (OnkAnatomicalExaminationProtocol.RouteToDiagnostics != null
                && OnkAnatomicalExaminationProtocol.RouteToDiagnostics.AmbulanceEvent != null)
            {
                param.PreferedFilterLexem = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                                                            new BaseObjectOperand(OnkAnatomicalExaminationProtocol.RouteToDiagnostics.AmbulanceEvent));
            }

            bool isEmpty = OnkAnatomicalExaminationProtocol.AdditionalData.IsEmpty;

            object ret = OpenListProcess.Run(param, true);
            if (ret != null)
            {
                StringBuilder sb = new StringBuilder();
                if (!isEmpty)
                {
                    // Same prompt rule as the exam results link: Yes appends, No replaces, and
                    // Cancel returns with no change.
                    DialogResult dr = MessageBox.Show("Поле уже содержит записи, добавить следом без замены?", "Дополнительные клинические сведения", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (dr)
                    {
                        case DialogResult.Yes:
                            sb.Append(OnkAnatomicalExaminationProtocol.AdditionalData.Value);
                            break;
                        case DialogResult.No:
                            isEmpty = true;
                            break;
                        case DialogResult.Cancel:
                            return;
                    }
                }

                QueryResult emExRes = ret as QueryResult;
                if (emExRes != null)
                {
                    // Examinations with empty anamnesis are skipped, so they add no empty entry
                    // and no stray " | ". Example: with No, selecting "P", an empty one and "Q"
                    // gives "P | Q".
                    foreach (MEDICAL_EXAMINATION medExam in emExRes)
                    {
                        if (!medExam.AnamnesisMorbi.IsEmpty)
                        {
                            if (!isEmpty)
                                sb.Append(" | ");
                            else isEmpty = false;
                            sb.Append(medExam.AnamnesisMorbi.Value);
                        }
                    }
                    OnkAnatomicalExaminationProtocol.AdditionalData.Value = sb.ToString();
                }
                else
                {
                    // The single-object path appends the anamnesis without checking it for
                    // emptiness, adding a separator only when existing text was kept.
                    MEDICAL_EXAMINATION medExam = ret as MEDICAL_EXAMINATION;
                    if (!isEmpty)
                        sb.Append(" | ");
                    sb.Append(medExam.AnamnesisMorbi.Value);
                    OnkAnatomicalExaminationProtocol.AdditionalData.Value = sb.ToString();
                }
                // Refreshes just this text box and marks the form dirty so the combined text is
                // saved.
                AdditionalDataDbcTextBox.RefreshData();
                SetDirty();
            }
        }
    }
    #endregion
}
