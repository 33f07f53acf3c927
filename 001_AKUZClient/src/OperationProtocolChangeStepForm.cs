/*
 * Shows one operation protocol as read-only labels (patient, operation, division, room, creation
 * and closing details, current stage) above a two-row stage map of buttons and arrow picture
 * boxes, and lets the user open the next stage or record an operation cancellation from that map.
 * RefreshData runs the base refresh and then RefreshNoDbcControl, which rebuilds the map's enabled
 * state, colours, images and button Tags from the stage types the protocol holds. On the first
 * refresh only, a held current stage makes the form read only. Handlers share the selectStage
 * field, which CheckExistStage sets as a side effect, so each handler looks a stage up right
 * before using it. Edits are made on a clone of the protocol and merged back only when the child
 * form returns a non-null object; the protocol is then saved in merge mode and DoRefresh is
 * called.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.DataAccess.Query;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class OperationProtocolChangeStepForm : AKUZDataForm
    {
        private const string CurrentBoxName = "Проведенные мероприятия";

        /// <summary>
        /// Result slot of CheckExistStage: the stage found by the last lookup, or null when that
        /// lookup missed. CreateOpenNextStep and the if-chains in the click handler also overwrite
        /// it, so it only reflects the lookup made just before it is read.
        /// </summary>
        AKUZ.Entities.OPERATION_PROTOCOL_STAGE selectStage;
        /// <summary>
        /// Typed view of the bound data object; every handler reads, edits and saves the protocol
        /// through this cast, so the form must be bound to an OPERATION_PROTOCOL.
        /// </summary>
        private AKUZ.Entities.OPERATION_PROTOCOL OperationProtocol
        {
            get => (AKUZ.Entities.OPERATION_PROTOCOL)DataObjectAtPath;
        }
        /// <summary>
        /// Проверка отложенной операции выполняется только при первом обновлении
        /// </summary>
        private bool firstRefresh = true;

        #region Constructor

        /// <summary>
        /// Only builds the designer controls; the data paths of the labels are set in
        /// CustomInitControls, not here.
        /// </summary>
        public OperationProtocolChangeStepForm()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Overriden

        /// <summary>
        /// Binds each display label to an attribute path of the protocol and connects it to the
        /// form, so the labels are filled from the bound data; the stage map buttons and picture
        /// boxes get no path and are set by RefreshNoDbcControl instead.
        /// </summary>
        protected override void CustomInitControls()
        {
            //Пациент
            this.PatientInfoLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.siaPatientInfo));
            this.Connect(PatientInfoLabel);
            //Оперативное вмешательство
            this.OperationInfoLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.siaOperationInfo));
            this.Connect(OperationInfoLabel);
            //Протокол создан
            this.CreateDateLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCreateDateTime));
            this.Connect(CreateDateLabel);
            //ОТделение создания
            this.DivisionInfoLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.siaDivisionInfo));
            this.Connect(DivisionInfoLabel);
            //Номер комнаты
            this.OperationRoomLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sipRouteToOperation,
                AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.sipOperationRoom, AKUZ.Entities.OPERATION_ROOM.siaRoomNumber));
            // The room label's path runs through four links: protocol to its route to operation,
            // then the planned operation, its operation room and that room's number.
            this.Connect(OperationRoomLabel);
            //Теекущий этап
            this.CurrentStageInfoLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCurrentStageInfo));
            // Current stage name, its opening post and its opening time come from attributes of
            // the protocol itself, not from the stage object.
            this.Connect(CurrentStageInfoLabel);
            //Пост открытия текущего этапа
            this.CurrentStagePostInfoLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCurrentStagePostOpen));
            this.Connect(CurrentStagePostInfoLabel);
            // Время открытие текущего этапа
            this.CurrentStageTimeInfoLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCurrentStageTimeOpen));
            this.Connect(CurrentStageTimeInfoLabel);

            // The close post is shown through its display name rather than as the post object.
            this.ClosePostLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sipClosePost, BaseObject.SSDisplayName));
            this.Connect(ClosePostLabel);

            // Close time and close reason are bound the same way and show the protocol's closing
            // state next to the close post.
            this.CloseProtocolLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCloseDateTime));
            this.Connect(CloseProtocolLabel);
            this.CloseReasonLabel.SetDataPath(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sichCloseReason));
            this.Connect(this.CloseReasonLabel);
        }

        /// <summary>
        /// Adds the attributes the stage map and the handlers read, so they are requested together
        /// with the protocol: stage types and end times for CheckExistStage and
        /// RefreshNoDbcControl, hold records for the hold checks, and each stage's events with
        /// name, time and post.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base set so that paths requested by the base class are kept.
            var ret = base.GetRequiredAttributes(context);
            //Этапы операционного протокола
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
            // The current stage's type is requested as well as the type of every stage in the
            // collection.
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sipCurrentStage, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.siaEndTime));
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages,AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
            //Блокировки  операции
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicHoldOperations,
                AKUZ.Entities.HOLD_OPERATION.siaPostingTime));
            // Hold posting time and reason type; RefreshData shows the reason of the first hold it
            // finds.
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicHoldOperations,
                AKUZ.Entities.HOLD_OPERATION.sichReasonType));

            // Through each stage's back-link to its protocol, that protocol's close time and its
            // stages' types are requested too.
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipOperationProtocol,
                AKUZ.Entities.OPERATION_PROTOCOL.siaCloseDateTime));

            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipOperationProtocol,
                AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));

            //События
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents,
                AKUZ.Entities.OPERATION_STAGE_EVENT.siaStageEventName));
            // Event posting time and, on the next path, the posting post's display name complete
            // the event data per stage.
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents,
                AKUZ.Entities.OPERATION_STAGE_EVENT.siaPostingTime));
            ret.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents,
                AKUZ.Entities.OPERATION_STAGE_EVENT.sipPost, BaseObject.SSDisplayName));
            return ret;
        }

        /// <summary>
        /// Order matters: the base refresh runs first so the protocol is current before
        /// RefreshNoDbcControl reads stage types and before the hold check reads the current stage.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            RefreshNoDbcControl();
            // firstRefresh is cleared whether or not a hold is found, so the message and the
            // read-only switch happen at most once per form instance; later refreshes do not
            // repeat the check.
            if(firstRefresh)
            {
                var stage = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)this.OperationProtocol.GetAttribute(AKUZ.Entities.OPERATION_PROTOCOL.sipCurrentStage);
                // A null current stage skips the check. With several holds, only the reason of the
                // first one in the collection is shown.
                if(stage != null && stage.HoldOperations.Count>0)
                {
                    MessageBox.Show("Операция отложена.Смена этапа протокола оперативного вмешательства запрещена"+Environment.NewLine+
                        "Причина: " +((AKUZ.Entities.HOLD_OPERATION)stage.HoldOperations[0]).ReasonType.ToString(null, null), "Информация");
                    // Turns the whole form read only; pictureBox01_DoubleClick refuses stage
                    // changes by itself as well when the current stage has holds.
                    this.ForceReadOnly = true;
                }
                this.firstRefresh = false;
            }
        }



        #endregion

        #region ReadOnly

        /// <summary>
        /// Linear scan for the first stage whose StageType equals stage; returns whether one was
        /// found and stores it in selectStage, or null on a miss. With two stages of the same type,
        /// collection order decides. Type 0 is the stage added when an operation is cancelled;
        /// types 1 to 4 are the four steps shown by button_stage_0 to button_stage_3, so type 2
        /// maps to button_stage_1.
        /// </summary>
        private bool CheckExistStage(int stage, AKUZ.Entities.OPERATION_PROTOCOL protocol)
        {
            foreach (AKUZ.Entities.OPERATION_PROTOCOL_STAGE item in protocol.OperationProtocolStages)
            {
                if (item.StageType.Value == stage)
                {
                    this.selectStage = item;
                    return true;
                }
            }
            this.selectStage = null;
            return false;
        }

        /// <summary>
        /// Rebuilds the stage map from scratch. Each existing step type from 1 to 4 lights its
        /// button, stores the stage in the button's Tag, enables its next-step arrow and its cancel
        /// arrow, and switches off the cancel arrows of earlier steps. The blocks run in ascending
        /// order, so for a shared picture box the later step's setting is the one that stays.
        /// </summary>
        private void RefreshNoDbcControl()
        {
            // Everything in the map is first disabled and reset to Frame_18, Frame_19 and the
            // default colour; without this, a control lit for a stage that has since been removed
            // would stay lit.
            foreach (var item in tableLayoutPanel1.Controls)
            {
                ((Control)item).Enabled = false;
            }
            pictureBox01.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox12.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox23.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;

            this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;

            this.button_stage_0.BackColor = System.Drawing.SystemColors.Control;
            this.button_stage_1.BackColor = System.Drawing.SystemColors.Control;
            this.button_stage_2.BackColor = System.Drawing.SystemColors.Control;
            this.button_stage_3.BackColor = System.Drawing.SystemColors.Control;
            button_stage_4a.BackColor = System.Drawing.SystemColors.Control;
            this.button_stage_4b.BackColor = System.Drawing.SystemColors.Control;
            this.button_stage_4c.BackColor = System.Drawing.SystemColors.Control;

            // Example: steps 1 and 2 exist. This block enables pictureBox01 and pictureBox0Otmena;
            // the next block disables pictureBox0Otmena again and enables pictureBox12 and
            // pictureBox1Otmena, so only the newest step keeps a live cancel arrow.
            if (CheckExistStage(1, this.OperationProtocol))
            {
                button_stage_0.Enabled = true;
                button_stage_0.BackColor = System.Drawing.Color.LightGreen;
                button_stage_0.Tag = selectStage;
                this.pictureBox01.Enabled = true;
                this.pictureBox01.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_16;
                this.pictureBox0Otmena.Enabled = true;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
            }
            if (CheckExistStage(2, this.OperationProtocol))
            {
                button_stage_1.Enabled = true;
                button_stage_1.BackColor = System.Drawing.Color.LightGreen;
                button_stage_1.Tag = selectStage;
                this.pictureBox0Otmena.Enabled = false;
                this.pictureBox12.Enabled = true;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox12.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_16;
                this.pictureBox1Otmena.Enabled = true;
                this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
            }
            // Step 3 enables pictureBox23, the arrow to step 4, and pictureBox2Otmena, and turns
            // off both earlier cancel arrows.
            if (CheckExistStage(3, this.OperationProtocol))
            {
                button_stage_2.Enabled = true;
                button_stage_2.BackColor = System.Drawing.Color.LightGreen;
                button_stage_2.Tag = selectStage;
                this.pictureBox0Otmena.Enabled = false;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox1Otmena.Enabled = false;
                this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox23.Enabled = true;
                this.pictureBox23.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_16;
                this.pictureBox2Otmena.Enabled = true;
                this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
            }
            // Step 4 has no next-step arrow, so this block only lights button_stage_3 and turns
            // off all three cancel arrows.
            if (CheckExistStage(4, this.OperationProtocol))
            {
                button_stage_3.Enabled = true;
                button_stage_3.BackColor = System.Drawing.Color.LightGreen;
                button_stage_3.Tag = selectStage;
                this.pictureBox0Otmena.Enabled = false;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox1Otmena.Enabled = false;
                this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox2Otmena.Enabled = false;
                this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            }

            // The next three blocks apply only when a type 0 stage exists, and each matches the
            // highest step present (step n exists, step n+1 does not). The last call in the
            // condition is CheckExistStage(0), so the cancel button's Tag gets the type 0 stage,
            // not the step. The next-step arrow is switched off, and return keeps more than one
            // cancel button from being lit.
            if (CheckExistStage(1, this.OperationProtocol) && !CheckExistStage(2, this.OperationProtocol)&&CheckExistStage(0,this.OperationProtocol))
            {
                this.pictureBox0Otmena.Enabled = true;
                this.pictureBox01.Enabled = false;
                this.pictureBox01.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
                button_stage_4a.Enabled = true;
                button_stage_4a.Tag = selectStage;
                button_stage_4a.BackColor = System.Drawing.Color.LightGreen;
                return;
            }
            // Example: stages 1, 2 and 0 exist. The first block fails because step 2 exists; this
            // one matches, so pictureBox12 goes back to Frame_18 and is disabled, and
            // button_stage_4b turns green with the type 0 stage in its Tag.
            if (CheckExistStage(2, this.OperationProtocol) && !CheckExistStage(3, this.OperationProtocol) && CheckExistStage(0, this.OperationProtocol))
            {
                this.pictureBox1Otmena.Enabled = true;
                this.pictureBox12.Enabled = false;
                this.pictureBox12.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
                this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
                button_stage_4b.Enabled = true;
                button_stage_4b.Tag = selectStage;
                button_stage_4b.BackColor = System.Drawing.Color.LightGreen;
                return;
            }
            // Same handling after step 3, with step 4 absent: pictureBox23 is turned off and
            // button_stage_4c is lit.
            if (CheckExistStage(3, this.OperationProtocol) && !CheckExistStage(4, this.OperationProtocol) && CheckExistStage(0, this.OperationProtocol))
            {
                this.pictureBox2Otmena.Enabled = true;
                this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
                button_stage_4c.Enabled = true;
                button_stage_4c.Tag = selectStage;
                this.pictureBox23.Enabled = false;
                this.pictureBox23.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
                button_stage_4c.BackColor = System.Drawing.Color.LightGreen;
                return;
            }
        }

        #endregion


        private void ButtonStage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the protocol between closed and open, using the stage held in the sender link
        /// label's Tag; a non-null CloseDateTime counts as closed.
        /// </summary>
        private void CloseProtocollinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!this.OperationProtocol.CloseDateTime.IsNull)
            {
                if (MessageBox.Show("Открыть протокол?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Reopening edits the bound protocol directly: it clears the tagged stage's
                    // close post and end time and all three close fields of the protocol, then
                    // saves in merge mode.
                    var seletStage = ((LinkLabel)sender).Tag as AKUZ.Entities.OPERATION_PROTOCOL_STAGE;
                    seletStage.ClosePost = null;
                    seletStage.EndTime.IsNull = true;
                    this.OperationProtocol.CloseDateTime.IsNull = true;
                    this.OperationProtocol.ClosePost = null;
                    this.OperationProtocol.CloseReason.IsNull = true;
                    ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                    DoRefresh();
                }
            }
            else
            {
                if (MessageBox.Show("Закрыть протокол?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    var seletStage = ((LinkLabel)sender).Tag as AKUZ.Entities.OPERATION_PROTOCOL_STAGE;
                    // Closing works on a clone, preset with the current local time and reason 1,
                    // shown in the form opened under the name CloseProtocol. A null result leaves
                    // the bound protocol unchanged and nothing is saved.
                    AKUZ.Entities.OPERATION_PROTOCOL pr = (AKUZ.Entities.OPERATION_PROTOCOL)OperationProtocol.Clone();
                    pr.ClosePost = null;
                    pr.CloseDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                    pr.CloseReason.Value = 1;
                    pr = PriteTra.Processes.UI.OpenFormProcess.Run(pr, true, "CloseProtocol") as AKUZ.Entities.OPERATION_PROTOCOL;
                    if (pr != null)
                    {
                        // Looks up the tagged stage's type in the returned protocol and gives that
                        // stage the protocol's close post and close time before the result is
                        // merged back.
                        this.CheckExistStage(seletStage.StageType.Value, pr);
                        this.selectStage.ClosePost = pr.ClosePost;
                        this.selectStage.EndTime.Value = pr.CloseDateTime.Value;
                        this.OperationProtocol.MergeFrom(pr, MergeOverwriteMode.Overwrite);
                        ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                        DoRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// Click handler shared by all six picture boxes; the sender's Name picks the action.
        /// Forward arrows call GenerateStage with the next step type, and cancel arrows record an
        /// operation cancellation.
        /// </summary>
        private void pictureBox01_DoubleClick(object sender, EventArgs e)
        {
            // A protocol with a close post counts as closed, so no stage can be changed.
            if (this.OperationProtocol.ClosePost != null)
            {
                MessageBox.Show("Закрытый протокол изменять нельзя", "Информация");
                return;
            }
            var stageFromProtocol =
                (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)this.OperationProtocol.GetAttribute(AKUZ.Entities.OPERATION_PROTOCOL.sipCurrentStage);
            // Repeats the hold check on every click, because RefreshData checks holds only on the
            // first refresh.
            if (stageFromProtocol.HoldOperations.Count > 0)
            {
                MessageBox.Show("Операция отложена.Смена этапа протокола оперативного вмешательства запрещена", "Информация");
                return;
            }
            switch (((Control)sender).Name)
            {
                // pictureBox01 sits after step 1, so it opens step 2; pictureBox12 and
                // pictureBox23 open steps 3 and 4 the same way.
                case "pictureBox01":
                    {
                        GenerateStage(2);
                        break;
                    }
                case "pictureBox0Otmena":
                    {
                        // Walks from 4 down to 1 and stops at the first type that exists, so
                        // curentStage and selectStage end up as the highest step present. Example:
                        // with steps 1 and 2, i=4 and i=3 miss, i=2 hits, and curentStage is 2.
                        int curentStage = 0;
                        for (int i = 4; i > 0; i--)
                        {
                            if (CheckExistStage(i, this.OperationProtocol))
                            {
                                curentStage = selectStage.StageType.Value;
                                break;
                            }
                        }
                        // Cancelling from this arrow proceeds only if the highest step is 1, step
                        // 2 does not exist, no type 0 stage exists and the user confirms. Each
                        // CheckExistStage in the chain replaces selectStage, which is why the
                        // highest step is kept in the local curentStage.
                        if (selectStage.StageType.Value == 1)
                            if (!CheckExistStage(2, this.OperationProtocol))
                                if (!CheckExistStage(0, this.OperationProtocol))
                                    if (CreateOpenNextStep(null, true))
                                    {

                                        // Works on a clone with the route and its ambulance event
                                        // fetched; the stage edits below reach the bound protocol
                                        // only through MergeFrom.
                                        var pr = (AKUZ.Entities.OPERATION_PROTOCOL)OperationProtocol.Clone();
                                        pr.FetchAttributes.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sipRouteToOperation, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                                        pr.Fetch();
                                        var route = pr.RouteToOperation;
                                        // If the route already has a linked cancellation card,
                                        // break leaves the switch with no new card created and no
                                        // stage changed.
                                        var cards=AKUZ.Client.DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_OPERATION>(route.Relationships);
                                        if(cards.Count>0)
                                            break;
                                        // A new cancellation card for the same ambulance event,
                                        // obtained through GetTheSame with the card's Apartment.
                                        var cancelCard = (AKUZ.Entities.CANCEL_OPERATION)
                                            BaseObject.GetInstance("AKUZ.CANCEL_OPERATION", true);
                                        cancelCard.AmbulanceEvent = route.AmbulanceEvent.GetTheSame(cancelCard.Apartment);
                                        // Links the route and the card to each other, with one
                                        // relationship row on each side, both of type 0.
                                        var relLink = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
                                        relLink.MedicalRecordLink = cancelCard;
                                        relLink.RelationshipType.Value = 0;
                                        var relLink2 = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)cancelCard.Relationships.AddNewChild();
                                        relLink2.MedicalRecordLink = route;
                                        relLink2.RelationshipType.Value = 0;
                                        // Opens the card's form; a null result leaves the clone
                                        // unmerged, and nothing is saved.
                                        cancelCard = PriteTra.Processes.UI.OpenFormProcess.Run(
                                           cancelCard, true, this.Context, this,
                                               new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords))
                                                   as AKUZ.Entities.CANCEL_OPERATION;
                                        if (cancelCard != null)
                                        {
                                            // Reselects the highest step in the clone, ends it
                                            // with the card's post and posting date, and adds a
                                            // type 0 stage that begins at that same moment with
                                            // the same post. Example: with only step 1, step 1
                                            // ends at the card's PostingDate and the type 0 stage
                                            // begins then.
                                            this.CheckExistStage(curentStage, pr);
                                            this.selectStage.ClosePost = cancelCard.Post;
                                            this.selectStage.EndTime.Value = cancelCard.PostingDate.Value;
                                            AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage =
                                                (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)pr.OperationProtocolStages.AddNewChild();
                                            stage.CreatePost = this.selectStage.ClosePost;
                                            stage.BeginTime.Value = this.selectStage.EndTime.Value;
                                            stage.StageType.Value = 0;
                                            // The clone's values overwrite the bound protocol, the
                                            // merge is saved, and DoRefresh is called.
                                            this.OperationProtocol.MergeFrom(pr, MergeOverwriteMode.Overwrite);
                                            ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                                            DoRefresh();
                                        }
                                    }
                        break;
                    }
                case "pictureBox12":
                    {
                        GenerateStage(3);
                        break;
                    }
                case "pictureBox1Otmena":
                    {
                        // Same flow as pictureBox0Otmena, for the case where the highest step is 2
                        // and step 3 does not exist yet.
                        int curentStage = 0;
                        for (int i = 4; i > 0; i--)
                        {
                            if (CheckExistStage(i, this.OperationProtocol))
                            {
                                curentStage = selectStage.StageType.Value;
                                break;
                            }
                        }
                        if (selectStage.StageType.Value == 2)
                            if (!CheckExistStage(3, this.OperationProtocol))
                                if (!CheckExistStage(0, this.OperationProtocol))
                                    if (CreateOpenNextStep(null, true))
                                    {

                                        var pr = (AKUZ.Entities.OPERATION_PROTOCOL)OperationProtocol.Clone();
                                        pr.FetchAttributes.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sipRouteToOperation, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                                        pr.Fetch();
                                        var route = pr.RouteToOperation;
                                        var cards = AKUZ.Client.DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_OPERATION>(route.Relationships);
                                        if (cards.Count > 0)
                                            break;
                                        var cancelCard = (AKUZ.Entities.CANCEL_OPERATION)
                                            BaseObject.GetInstance("AKUZ.CANCEL_OPERATION", true);
                                        cancelCard.AmbulanceEvent = route.AmbulanceEvent.GetTheSame(cancelCard.Apartment);
                                        var relLink = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
                                        relLink.MedicalRecordLink = cancelCard;
                                        relLink.RelationshipType.Value = 0;
                                        var relLink2 = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)cancelCard.Relationships.AddNewChild();
                                        relLink2.MedicalRecordLink = route;
                                        relLink2.RelationshipType.Value = 0;
                                        cancelCard = PriteTra.Processes.UI.OpenFormProcess.Run(
                                           cancelCard, true, this.Context, this,
                                               new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords))
                                                   as AKUZ.Entities.CANCEL_OPERATION;
                                        if (cancelCard != null)
                                        {
                                            this.CheckExistStage(curentStage, pr);
                                            this.selectStage.ClosePost = cancelCard.Post;
                                            this.selectStage.EndTime.Value = cancelCard.PostingDate.Value;
                                            AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage =
                                                (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)pr.OperationProtocolStages.AddNewChild();
                                            stage.CreatePost = this.selectStage.ClosePost;
                                            stage.BeginTime.Value = this.selectStage.EndTime.Value;
                                            stage.StageType.Value = 0;
                                            this.OperationProtocol.MergeFrom(pr, MergeOverwriteMode.Overwrite);
                                            ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                                            DoRefresh();
                                        }
                                    }
                        break;
                    }
                case "pictureBox23":
                    {
                        GenerateStage(4);
                        break;
                    }
                case "pictureBox2Otmena":
                    {
                        // Same flow again, for the case where the highest step is 3 and step 4 is
                        // absent.
                        int curentStage = 0;
                        for (int i = 4; i > 0; i--)
                        {
                            if (CheckExistStage(i, this.OperationProtocol))
                            {
                                curentStage = selectStage.StageType.Value;
                                break;
                            }
                        }
                        if (selectStage.StageType.Value == 3)
                            if (!CheckExistStage(4, this.OperationProtocol))
                                if (!CheckExistStage(0, this.OperationProtocol))
                                    if (CreateOpenNextStep(null, true))
                                    {

                                        var pr = (AKUZ.Entities.OPERATION_PROTOCOL)OperationProtocol.Clone();
                                        pr.FetchAttributes.Add(new Path(AKUZ.Entities.OPERATION_PROTOCOL.sipRouteToOperation, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                                        pr.Fetch();
                                        var route = pr.RouteToOperation;
                                        var cards = AKUZ.Client.DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_OPERATION>(route.Relationships);
                                        if (cards.Count > 0)
                                            break;
                                        var cancelCard = (AKUZ.Entities.CANCEL_OPERATION)
                                            BaseObject.GetInstance("AKUZ.CANCEL_OPERATION", true);
                                        cancelCard.AmbulanceEvent = route.AmbulanceEvent.GetTheSame(cancelCard.Apartment);
                                        var relLink = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
                                        relLink.MedicalRecordLink = cancelCard;
                                        relLink.RelationshipType.Value = 0;
                                        var relLink2 = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)cancelCard.Relationships.AddNewChild();
                                        relLink2.MedicalRecordLink = route;
                                        relLink2.RelationshipType.Value = 0;
                                        cancelCard = PriteTra.Processes.UI.OpenFormProcess.Run(
                                           cancelCard, true, this.Context, this,
                                               new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords))
                                                   as AKUZ.Entities.CANCEL_OPERATION;
                                        if (cancelCard != null)
                                        {
                                            this.CheckExistStage(curentStage, pr);
                                            this.selectStage.ClosePost = cancelCard.Post;
                                            this.selectStage.EndTime.Value = cancelCard.PostingDate.Value;
                                            AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage =
                                                (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)pr.OperationProtocolStages.AddNewChild();
                                            stage.CreatePost = this.selectStage.ClosePost;
                                            stage.BeginTime.Value = this.selectStage.EndTime.Value;
                                            stage.StageType.Value = 0;
                                            this.OperationProtocol.MergeFrom(pr, MergeOverwriteMode.Overwrite);
                                            ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                                            DoRefresh();
                                        }
                                    }
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens step type stage right after the step before it. CreateOpenNextStep passes only
        /// when no stage of this type exists yet, no type 0 stage exists and the user confirms.
        /// Example: GenerateStage(3) with steps 1 and 2: step 2 in the clone is edited in
        /// OperationProtocolStageForm, and a new step 3 begins at the end time and close post the
        /// form returns.
        /// </summary>
        private void GenerateStage(int stage)
        {
            // Sets selectStage to an existing stage of this type, or to null; only the null case
            // lets CreateOpenNextStep go on to its prompt.
            CheckExistStage(stage, this.OperationProtocol);
            if (CreateOpenNextStep(selectStage))
            {
                AKUZ.Entities.OPERATION_PROTOCOL operationProtocolTemp =
                        (AKUZ.Entities.OPERATION_PROTOCOL)this.OperationProtocol.Clone();
                // CreateOpenNextStep has replaced selectStage, so the previous step is looked up
                // again, this time in the clone, so that the form edits the clone's stage.
                this.CheckExistStage(stage - 1, operationProtocolTemp);
                // Preset before the form opens: no close post and the end time from
                // LocalConfiguration. The new stage reads its values from tmpobj, the object the
                // form returns.
                this.selectStage.ClosePost = null;
                this.selectStage.EndTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                var tmpobj = PriteTra.Processes.UI.OpenFormProcess.Run(
                        new OperationProtocolStageForm { DataObject = this.selectStage, SchemaComponent = UIHelper.GetSchemaComponent(this) },
                        true, this.Context, this, null) as AKUZ.Entities.OPERATION_PROTOCOL_STAGE;
                // A null result means the form returned no stage; the clone is dropped and nothing
                // is saved.
                if (tmpobj != null)
                {
                    AKUZ.Entities.OPERATION_PROTOCOL_STAGE newStage =
                           (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)operationProtocolTemp.OperationProtocolStages.AddNewChild();
                    // The new step begins at the previous step's end time and is created by the
                    // post that closed it.
                    newStage.StageType.Value = stage;
                    newStage.CreatePost = tmpobj.ClosePost;
                    newStage.BeginTime.Value = tmpobj.EndTime.Value;
                    this.OperationProtocol.MergeFrom(operationProtocolTemp, MergeOverwriteMode.Overwrite);
                    ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                    DoRefresh();
                }
            }
        }

        //Вспомогательные методы
        private bool CreateOpenNextStep(AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage, bool otmena = false)
        {
            // Returns true only when stage is null, the protocol has no type 0 stage and the user
            // presses OK; a non-null stage returns false without a prompt. otmena only switches
            // the question between creating the next stage and cancelling the operation. Whenever
            // the prompt appears, the CheckExistStage(0) call has left selectStage null, so
            // callers must look up their stage again afterwards.
            string comment = "Создать следующий этап протокола операции?";
            if (otmena)
            {
                comment = "Отменить операцию?";
            }
            if (stage == null && !CheckExistStage(0, this.OperationProtocol))
            {
                if (MessageBox.Show(comment, "Пользовательские действия",
                   MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes the open stage held in the sender's Tag and reopens another step. Types 0 and 1
        /// are refused, and so is any stage with a close post.
        /// </summary>
        private void DeletelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var stage = ((LinkLabel)sender).Tag as AKUZ.Entities.OPERATION_PROTOCOL_STAGE;
            if (stage.StageType.Value == 1 || stage.StageType.Value == 0)
            {
                MessageBox.Show("Этот этап удалять нельзя", "Информация");
                return;
            }
            if (stage.ClosePost != null)
            {
                MessageBox.Show("Закрытый этап удалять нельзя", "Информация");
                return;
            }
            // Picks the highest existing step that is not the one being deleted. Example: steps 1,
            // 2 and 3, deleting 3: i=3 finds the stage itself and is skipped, and i=2 is taken, so
            // step 2 is reopened. If no other step is found, closestage stays 0.
            int closestage = 0;
            for (int i = 4; i > 0; i--)
            {
                if (CheckExistStage(i, this.OperationProtocol))
                    if (selectStage.StageType.Value != stage.StageType.Value)
                    {
                        closestage = selectStage.StageType.Value;
                        break;
                    }
            }
            if (MessageBox.Show("Удалить этот этап операции?", "Пользовательские действия",
                   MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Removes the stage and its events, then clears the close post and end time of the
                // chosen step so that it becomes open again, and saves the protocol in merge mode.
                this.OperationProtocol.OperationProtocolStages.Remove(stage);
                stage.OperationStageEvents.RemoveAll();
                this.CheckExistStage(closestage, this.OperationProtocol);
                this.selectStage.ClosePost = null;
                this.selectStage.EndTime.IsNull = true;
                ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                DoRefresh();
                return;
            }
        }
    }
}
