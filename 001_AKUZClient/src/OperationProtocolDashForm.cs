/*
 * Dashboard for one operation protocol. Bound labels show the protocol's fields. A map of stage
 * buttons and linking picture boxes shows which stage types exist: 1 to 4, plus 0 for a
 * cancellation. A group box either lists a stage's events or hosts a stage editing control.
 * RefreshData rebuilds the map through RefreshNoDbcControl, which asks CheckExistStage about each
 * type; CheckExistStage leaves its hit in the selectStage field, and most handlers read that field
 * straight after calling it. Creating a stage, cancelling or closing edits a clone, runs an edit
 * form and, only when the form returns an object, merges the clone back, saves with ArmSave and
 * calls DoRefresh; deleting a stage and reopening the protocol edit the bound protocol directly.
 */
#region Namespace&uses
using System;
using System.Windows.Forms;

using PriteTra.Common;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Stage types map onto the buttons as 1 to button_stage_0, 2 to button_stage_1, 3 to
    /// button_stage_2 and 4 to button_stage_3. Type 0 goes to one of button_stage_4a, 4b or 4c,
    /// chosen by which stage was the last one before it.
    /// </summary>
    public class OperationProtocolDashForm : AKUZDataForm
    {
        /// <summary>
        /// Scratch result of CheckExistStage: the first stage of the requested type, or null.
        /// Callers read it right after the call, so any later CheckExistStage call overwrites it,
        /// including one made inside the same compound condition.
        /// </summary>
        private AKUZ.Entities.OPERATION_PROTOCOL_STAGE selectStage = null;

        /// <summary>
        /// Casts DataObjectAtPath on each access, so it always follows the object the form is
        /// currently bound to.
        /// </summary>
        private AKUZ.Entities.OPERATION_PROTOCOL OperationProtocol { get { return (AKUZ.Entities.OPERATION_PROTOCOL)DataObjectAtPath; } }
        /// <summary>
        /// Keeps RefreshData from refilling the event list after the first refresh; later refreshes
        /// leave the list as the stage buttons and other handlers last set it.
        /// </summary>
        private bool firstRefresh = true;

        private const string CurrentBoxName = "Проведенные мероприятия";


        public OperationProtocolDashForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Binds each data label to a path starting at the protocol and connects it to the form so
        /// the framework fills it; RefreshNoDbcControl never touches these labels.
        /// </summary>
        protected override void CustomInitControls()
        {

            this.PatientInfoLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.siaPatientInfo));
            this.Connect(this.PatientInfoLabel);

            this.OperationInfoLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.siaOperationInfo));
            this.Connect(this.OperationInfoLabel);

            this.CreateDateLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCreateDateTime));
            this.Connect(this.CreateDateLabel);

            this.DivisionInfoLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.siaDivisionInfo));
            this.Connect(this.DivisionInfoLabel);

            // Walks several references: protocol to its route to operation, then its planned
            // operation, that operation's room and finally the room number.
            this.OperationRoomLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sipRouteToOperation, AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, 
                AKUZ.Entities.PLANNED_OPERATION.sipOperationRoom, AKUZ.Entities.OPERATION_ROOM.siaRoomNumber));
            this.Connect(this.OperationRoomLabel);

            this.CurrentStageInfoLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCurrentStageInfo));
            this.Connect(this.CurrentStageInfoLabel);

            this.CurrentStagePostInfoLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCurrentStagePostOpen));
            this.Connect(this.CurrentStagePostInfoLabel);

            this.CurrentStageTimeInfoLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCurrentStageTimeOpen));
            this.Connect(this.CurrentStageTimeInfoLabel);

            // Shows the display name of the referenced close post rather than the reference
            // itself.
            this.ClosePostLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sipClosePost, BaseObject.SSDisplayName));
            this.Connect(this.ClosePostLabel);

            this.CloseProtocolLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.siaCloseDateTime));
            this.Connect(this.CloseProtocolLabel);

            this.CloseReasonLabel.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sichCloseReason));
            this.Connect(this.CloseReasonLabel);


        }
        /// <summary>
        /// Adds to the base path set the attributes this form reads in code rather than through
        /// bound labels. These are the current stage, each stage's type and end time, each event's
        /// name, posting time and post name, and the back-reference from a stage to its protocol's
        /// close time and stage types. The list mirrors what RefreshNoDbcControl, RefreshData and
        /// the stage handlers read.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sipCurrentStage));
            result.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.siaEndTime));
            result.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
            result.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, AKUZ.Entities.OPERATION_STAGE_EVENT.siaPostingTime));
            result.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, AKUZ.Entities.OPERATION_STAGE_EVENT.siaStageEventName));
            result.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, AKUZ.Entities.OPERATION_STAGE_EVENT.sipPost, BaseObject.SSDisplayName));
            result.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.siaCloseDateTime));
            result.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
            return result;
        }
        /// <summary>
        /// Lets the base refresh the bound data first, then redraws the stage map from the
        /// refreshed stages; the current stage's event list is filled only on the first call.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            this.RefreshNoDbcControl();
            if (firstRefresh)
            {
                // The current stage comes from a reference attribute rather than from the stage
                // list, so it can be of any type, including 0.
                var stage = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)OperationProtocol.GetAttribute(AKUZ.Entities.OPERATION_PROTOCOL.sipCurrentStage);
                if (stage != null)
                {
                    this.StagegroupBox.Text = "Проведенные мероприятия текущего этапа " + stage.StageType.ToString(null, null);
                    foreach (AKUZ.Entities.OPERATION_STAGE_EVENT stageEvents in stage.OperationStageEvents)
                    {
                        ListViewItem lvi = new ListViewItem(stageEvents.StageEventName.Value);
                        // Time column is the hour plus a two-digit minute with the hour unpadded,
                        // so 9:05 shows as "9:05" and 14:30 as "14:30".
                        lvi.SubItems.Add(stageEvents.PostingTime.Value.Hour.ToString()+":"+stageEvents.PostingTime.Value.Minute.ToString("00"));
                        lvi.SubItems.Add(stageEvents.Post.DisplayName);
                        lvi.Tag = stageEvents.OperationStageEventID.Value;
                        CurrentStagelistView.Items.Add(lvi);
                    }
                }
                else
                    this.StagegroupBox.Text = "Проведенные мероприятия Выберите этап протокола для отображения проведенных мероприятий";
                // Cleared in both branches, so the one-time fill is not retried even when there
                // was no current stage.
                firstRefresh = false;
            }
        }
        /// <summary>
        /// Linear search of the given protocol's stages for the first with the given type. On a
        /// match it sets selectStage to that stage and returns true; otherwise it sets selectStage
        /// to null and returns false. With duplicate types only the first in collection order is
        /// found. It works on any protocol passed in, which lets callers look stages up inside a
        /// clone.
        /// </summary>
        private bool CheckExistStage(int stage, OPERATION_PROTOCOL protocol)
        {
            foreach (AKUZ.Entities.OPERATION_PROTOCOL_STAGE operstage in protocol.OperationProtocolStages)
            {
                if (operstage.StageType.Value == stage)
                {
                    selectStage = operstage;
                    return true;
                }
            }
            selectStage = null;
            return false;
        }
        /// <summary>
        /// Rebuilds the stage map from scratch. Every control in tableLayoutPanel1 is disabled and
        /// given its idle look, then each existing stage type re-enables its own button and the
        /// links leading out of it. Blocks run in ascending type order so that a later stage can
        /// turn off the cancel links of earlier ones.
        /// </summary>
        private void RefreshNoDbcControl()
        {
            // Disables every stage button and picture box at once; only the blocks below turn any
            // of them back on.
            foreach(var ctrl in tableLayoutPanel1.Controls)
            {
                (ctrl as Control).Enabled = false;
            }
            
            // Idle images: arrows between stages get Frame_18 and cancel links get Frame_19; the
            // blocks below switch enabled ones to Frame_16 and Frame_17.
            this.pictureBox01.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox12.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox23.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            // Colours are reset as well, so a stage deleted since the last refresh loses its green
            // button.
            button_stage_0.BackColor = System.Drawing.SystemColors.Control;
            button_stage_1.BackColor = System.Drawing.SystemColors.Control;
            button_stage_2.BackColor = System.Drawing.SystemColors.Control;
            button_stage_3.BackColor = System.Drawing.SystemColors.Control;
            button_stage_4a.BackColor = System.Drawing.SystemColors.Control;
            button_stage_4b.BackColor = System.Drawing.SystemColors.Control;
            button_stage_4c.BackColor = System.Drawing.SystemColors.Control;

            // Type 1 present: its button turns green and carries the stage in Tag for
            // ButtonStage_Click, and the arrow to type 2 and the first cancel link become active.
            if (CheckExistStage(1, OperationProtocol))
            {
                this.button_stage_0.Enabled = true;
                this.button_stage_0.BackColor = System.Drawing.Color.LightGreen;
                this.button_stage_0.Tag = selectStage;
                this.pictureBox01.Enabled = true;
                this.pictureBox01.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_16;
                this.pictureBox0Otmena.Enabled = true;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
            }
            // Type 2 present: the cancel link after type 1 goes back off, matching
            // pictureBox01_DoubleClick, which allows cancelling only from the highest stage. The
            // arrow to type 3 and the cancel link after type 2 turn on.
            if (CheckExistStage(2, OperationProtocol))
            {
                this.button_stage_1.Enabled = true;
                this.button_stage_1.BackColor = System.Drawing.Color.LightGreen;
                this.button_stage_1.Tag = selectStage;
                this.pictureBox0Otmena.Enabled = false;
                this.pictureBox12.Enabled = true;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox12.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_16;
                this.pictureBox1Otmena.Enabled = true;
                this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
            }
            // Type 3 present: both earlier cancel links go off, and the arrow to type 4 and the
            // third cancel link turn on.
            if (CheckExistStage(3, OperationProtocol))
            {
                this.button_stage_2.Enabled = true;
                this.button_stage_2.BackColor = System.Drawing.Color.LightGreen;
                this.button_stage_2.Tag = selectStage;
                this.pictureBox0Otmena.Enabled = false;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox1Otmena.Enabled = false;
                this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox23.Enabled = true;
                this.pictureBox23.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_16;
                this.pictureBox2Otmena.Enabled = true;
                this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
            }
            // Type 4 present: all three cancel links go off, and no arrow follows type 4.
            if (CheckExistStage(4, OperationProtocol))
            {
                this.button_stage_3.Enabled = true;
                this.button_stage_3.BackColor = System.Drawing.Color.LightGreen;
                this.button_stage_3.Tag = selectStage;
                this.pictureBox0Otmena.Enabled = false;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox1Otmena.Enabled = false;
                this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
                this.pictureBox2Otmena.Enabled = false;
                this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            }
            //Отмена
            if (CheckExistStage(1, OperationProtocol) && !CheckExistStage(2, OperationProtocol) && CheckExistStage(0, OperationProtocol))
            {
                // Reached when a type 0 stage exists and type 1 is present without type 2. The
                // last call in the condition is CheckExistStage(0, ...), so selectStage is the
                // cancellation stage, and button 4a carries it in Tag. For example, with stages
                // {1, 0}: 1 is found, 2 is not, 0 is found. The arrow after type 1 goes back to
                // idle.
                this.pictureBox0Otmena.Enabled = true;
                this.pictureBox01.Enabled = false;
                this.pictureBox01.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
                this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
                this.button_stage_4a.Enabled = true;
                this.button_stage_4a.Tag = selectStage;
                this.button_stage_4a.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (CheckExistStage(2, OperationProtocol) && !CheckExistStage(3, OperationProtocol) && CheckExistStage(0, OperationProtocol))
            {
                // Same pattern for a cancellation after type 2: the arrow to type 3 goes idle and
                // button 4b carries the type 0 stage. Because this is an else-if chain, at most
                // one cancel button is shown, checked from the earliest position.
                this.pictureBox1Otmena.Enabled = true;
                this.pictureBox12.Enabled = false;
                this.pictureBox12.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
                this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
                this.button_stage_4b.Enabled = true;
                this.button_stage_4b.Tag = selectStage;
                this.button_stage_4b.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (CheckExistStage(3, OperationProtocol) && !CheckExistStage(4, OperationProtocol) && CheckExistStage(0, OperationProtocol))
            {
                // Third position: a cancellation after type 3, shown on button 4c, with the arrow
                // to type 4 reset.
                this.pictureBox2Otmena.Enabled = true;
                this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_17;
                this.button_stage_4c.Enabled = true;
                this.button_stage_4c.Tag = selectStage;
                this.pictureBox23.Enabled = false;
                this.pictureBox23.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
                this.button_stage_4c.BackColor = System.Drawing.Color.LightGreen;
            }
            // When a stage control fills the group box, it refreshes itself as well; when the box
            // holds the event list view, the cast gives null and nothing happens.
            if (StagegroupBox.Controls.Count > 0)
            {
                var stage = StagegroupBox.Controls[0] as OperationProtocolStageControl;
                if (stage != null)
                {
                    stage.RefreshControl();
                }
            }
        }

        /// <summary>
        /// Shared by all seven stage buttons. The stage comes from the button's Tag, which
        /// RefreshNoDbcControl set when it enabled the button.
        /// </summary>
        private void ButtonStage_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)((System.Windows.Forms.Button)sender).Tag;

            // Extends the stage's fetch set and fetches it before the list is built. The set
            // covers the protocol's close time and stage types, plus each event's name, posting
            // time and post name.
            stage.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.siaCloseDateTime));
            stage.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
            stage.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, AKUZ.Entities.OPERATION_STAGE_EVENT.siaStageEventName));
            stage.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, AKUZ.Entities.OPERATION_STAGE_EVENT.siaPostingTime));
            stage.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, AKUZ.Entities.OPERATION_STAGE_EVENT.sipPost, BaseObject.SSDisplayName));
            stage.Fetch(false);

            // The events are ordered by event name before listing, so this list is sorted, unlike
            // the first-refresh list.
            PriteTra.Expression.LexemList sortOrder = new PriteTra.Expression.LexemList();
            sortOrder.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_STAGE_EVENT.siaStageEventName));
            stage.OperationStageEvents.Sort(sortOrder);

            // Puts the event list back in the group box when a stage control replaced it.
            if (!StagegroupBox.Controls.Contains(CurrentStagelistView))
            {
                ClearStageGroupBox();
                StagegroupBox.Controls.Add(CurrentStagelistView);
            }
            // Rows are replaced rather than appended, so switching between stages never mixes
            // their events.
            CurrentStagelistView.Items.Clear();
            foreach (AKUZ.Entities.OPERATION_STAGE_EVENT stageEvents in stage.OperationStageEvents)
            {
                ListViewItem lvi = new ListViewItem(stageEvents.StageEventName.Value);
                // Same time format as RefreshData: unpadded hour, two-digit minute.
                lvi.SubItems.Add(stageEvents.PostingTime.Value.Hour.ToString() + ":" + stageEvents.PostingTime.Value.Minute.ToString("00"));
                lvi.SubItems.Add(stageEvents.Post.DisplayName);
                lvi.Tag = stageEvents.OperationStageEventID.Value;
                CurrentStagelistView.Items.Add(lvi);
            }
            // The title names the stage that was clicked rather than the current stage.
            this.StagegroupBox.Text = "Проведенные мероприятия Выбран этап " + stage.StageType.ToString(null, null);
        }

        /// <summary>
        /// Hooked to the CloseProtocollinkLabel of each stage control built in CreateOpenNextStep.
        /// It toggles the protocol: a set CloseDateTime means the protocol is closed, so the link
        /// reopens it; otherwise the link closes it. The stage it touches is the one held in the
        /// link's Tag.
        /// </summary>
        private void CloseProtocollinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!this.OperationProtocol.CloseDateTime.IsNull)
            {
                if (MessageBox.Show("Открыть протокол?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    var stage = (sender as System.Windows.Forms.LinkLabel).Tag as AKUZ.Entities.OPERATION_PROTOCOL_STAGE;
                    // Reopening works on the bound protocol itself. It clears the stage's close
                    // post and end time and the protocol's close time, post and reason, then saves
                    // with merge and refreshes.
                    stage.ClosePost = null;
                    stage.EndTime.IsNull = true;
                    OperationProtocol.CloseDateTime.IsNull = true;
                    OperationProtocol.ClosePost = null;
                    OperationProtocol.CloseReason.IsNull = true;
                    ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                    this.DoRefresh();
                }
            }
            else
            {
                if (MessageBox.Show("Закрыть протокол?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    var stage = (sender as System.Windows.Forms.LinkLabel).Tag as AKUZ.Entities.OPERATION_PROTOCOL_STAGE;
                    // Closing works on a clone, prefilled with no close post, the current time
                    // from LocalConfiguration and close reason 1, so the CloseProtocol form opens
                    // with those values. A form that is not accepted leaves the bound protocol
                    // unchanged.
                    AKUZ.Entities.OPERATION_PROTOCOL OperationProtocol_clone = OperationProtocol.Clone() as AKUZ.Entities.OPERATION_PROTOCOL;
                    OperationProtocol_clone.ClosePost = null;
                    OperationProtocol_clone.CloseDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                    OperationProtocol_clone.CloseReason.Value = 1;
                    
                    // The form returns the edited clone, or null; only a non-null result is merged
                    // and saved.
                    OperationProtocol_clone = PriteTra.Processes.UI.OpenFormProcess.Run(OperationProtocol_clone, true,"CloseProtocol") as AKUZ.Entities.OPERATION_PROTOCOL;
                    if (OperationProtocol_clone != null)
                    {
                        // Finds in the clone, through selectStage, the stage with the same type as
                        // the link's stage. It stamps that stage with the post and time entered
                        // for the close, so the stage ends when the protocol does.
                        CheckExistStage(stage.StageType.Value, OperationProtocol_clone);
                        selectStage.ClosePost = OperationProtocol_clone.ClosePost;
                        selectStage.EndTime.Value = OperationProtocol_clone.CloseDateTime.Value;
                        // An overwrite merge copies the clone onto the bound protocol; then
                        // ArmSave writes it and DoRefresh redraws.
                        OperationProtocol.MergeFrom(OperationProtocol_clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                        ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                        this.DoRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// One handler for all six picture boxes, wired in InitializeComponent, with the sender's
        /// Name picking the action. The arrow boxes create the next stage type through
        /// GenerateStage, and the cancel boxes record a cancellation after stage 1, 2 or 3.
        /// </summary>
        private void pictureBox01_DoubleClick(object sender, EventArgs e)
        {
            switch ((sender as System.Windows.Forms.Control).Name)
            {
                case "pictureBox01":
                    // The arrow after type 1 creates type 2; pictureBox12 creates type 3 and
                    // pictureBox23 creates type 4.
                    GenerateStage(2);
                    break;
                case "pictureBox0Otmena":
                    // Declared here but in scope for the whole switch block, so the later cancel
                    // sections assign it without redeclaring it.
                    int lasrStage = 0;
                    // Scans types 4 down to 1 and stops at the first that exists, leaving
                    // lasrStage as the highest stage reached and selectStage as that stage. For
                    // example, when stages 1 and 2 exist, lasrStage is 2.
                    for (int i = 4; i > 0; i--)
                    {
                        if (CheckExistStage(i, OperationProtocol))
                        {
                            lasrStage = selectStage.StageType.Value;
                            break;
                        }
                    }
                    // Cancelling from this box needs type 1 to be the highest stage, type 2 absent
                    // and no type 0 stage yet. The selectStage test must come before the later
                    // CheckExistStage calls, because they overwrite it.
                    if (selectStage.StageType.Value == 1 && !CheckExistStage(2, OperationProtocol) && !CheckExistStage(0, OperationProtocol))
                    {
                        // With a null stage and no cancellation present, CreateOpenNextStep only
                        // asks the cancel confirmation and returns the user's answer.
                        if (CreateOpenNextStep(null,true))
                        {
                            // Builds the cancellation against a clone, with the route's ambulance
                            // event added to its fetch set, so the bound protocol changes only if
                            // the cancel form is accepted.
                            AKUZ.Entities.OPERATION_PROTOCOL OperationProtocol_clone = OperationProtocol.Clone() as AKUZ.Entities.OPERATION_PROTOCOL;
                            OperationProtocol_clone.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sipRouteToOperation, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                            OperationProtocol_clone.Fetch(false);
                            ROUTE_TO_OPERATION routetooperation = OperationProtocol_clone.RouteToOperation;
                            // A new cancellation record tied to the same ambulance event, looked
                            // up with GetTheSame in the record's own Apartment.
                            CANCEL_OPERATION cancel_operation = (CANCEL_OPERATION)BaseObject.GetInstance("AKUZ.CANCEL_OPERATION", true);
                            cancel_operation.AmbulanceEvent = routetooperation.AmbulanceEvent.GetTheSame(cancel_operation.Apartment);

                            // Links the route and the cancellation both ways with relationship
                            // type 0: one relationship child on each side points at the other.
                            var routetomedical = (MEDICAL_RECORD_RELATIONSHIP)routetooperation.Relationships.AddNewChild();
                            routetomedical.MedicalRecordLink = cancel_operation;
                            routetomedical.RelationshipType.Value = 0;

                            var medicaltoroute = (MEDICAL_RECORD_RELATIONSHIP)cancel_operation.Relationships.AddNewChild();
                            medicaltoroute.MedicalRecordLink = routetooperation;
                            medicaltoroute.RelationshipType.Value = 0;

                            // Opens the cancellation form with this form as owner, plus a path
                            // from the ambulance event to its records; a null result means the
                            // user backed out and nothing is saved.
                            cancel_operation = PriteTra.Processes.UI.OpenFormProcess.Run(cancel_operation, true, Context, this, new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords)) as AKUZ.Entities.CANCEL_OPERATION;

                            if (cancel_operation != null)
                            {
                                // Closes the highest stage in the clone with the cancellation's
                                // post and posting date, then adds a type 0 stage that begins at
                                // that moment and is created by that post. For example, cancelling
                                // at 10:40 after stage 2 gives stage 2 an end of 10:40 and the new
                                // stage 0 a begin of 10:40.
                                CheckExistStage(lasrStage, OperationProtocol_clone);
                                selectStage.ClosePost = cancel_operation.Post;
                                selectStage.EndTime.Value = cancel_operation.PostingDate.Value;
                                AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)OperationProtocol_clone.OperationProtocolStages.AddNewChild();
                                stage.CreatePost = selectStage.ClosePost;
                                stage.BeginTime.Value = selectStage.EndTime.Value;
                                stage.StageType.Value = 0;

                                // Merge, save and refresh; RefreshNoDbcControl then shows the
                                // cancel button for this position.
                                OperationProtocol.MergeFrom(OperationProtocol_clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                                ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                                this.DoRefresh();
                            }
                        }
                    }
                    break;
                case "pictureBox12":
                    GenerateStage(3);
                    break;


                // Same flow as pictureBox0Otmena, for a cancellation after type 2: type 2 must be
                // the highest stage, with type 3 absent and no type 0.
                case "pictureBox1Otmena":
                    lasrStage = 0;
                    for (int i = 4; i > 0; i--)
                    {
                        if (CheckExistStage(i, OperationProtocol))
                        {
                            lasrStage = selectStage.StageType.Value;
                            break;
                        }
                    }
                    if (selectStage.StageType.Value == 2 && !CheckExistStage(3, OperationProtocol) && !CheckExistStage(0, OperationProtocol))
                    {
                        if (CreateOpenNextStep(null,true))
                        {
                            AKUZ.Entities.OPERATION_PROTOCOL OperationProtocol_clone = OperationProtocol.Clone() as AKUZ.Entities.OPERATION_PROTOCOL;
                            OperationProtocol_clone.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sipRouteToOperation, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                            OperationProtocol_clone.Fetch(false);
                            ROUTE_TO_OPERATION routetooperation = OperationProtocol_clone.RouteToOperation;
                            CANCEL_OPERATION cancel_operation = (CANCEL_OPERATION)BaseObject.GetInstance("AKUZ.CANCEL_OPERATION", true);
                            cancel_operation.AmbulanceEvent = routetooperation.AmbulanceEvent.GetTheSame(cancel_operation.Apartment);

                            var routetomedical = (MEDICAL_RECORD_RELATIONSHIP)routetooperation.Relationships.AddNewChild();
                            routetomedical.MedicalRecordLink = cancel_operation;
                            routetomedical.RelationshipType.Value = 0;

                            var medicaltoroute = (MEDICAL_RECORD_RELATIONSHIP)cancel_operation.Relationships.AddNewChild();
                            medicaltoroute.MedicalRecordLink = routetooperation;
                            medicaltoroute.RelationshipType.Value = 0;

                            cancel_operation = PriteTra.Processes.UI.OpenFormProcess.Run(cancel_operation, true, Context, this, new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords)) as AKUZ.Entities.CANCEL_OPERATION;

                            if (cancel_operation != null)
                            {
                                CheckExistStage(lasrStage, OperationProtocol_clone);
                                selectStage.ClosePost = cancel_operation.Post;
                                selectStage.EndTime.Value = cancel_operation.PostingDate.Value;
                                AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)OperationProtocol_clone.OperationProtocolStages.AddNewChild();
                                stage.CreatePost = selectStage.ClosePost;
                                stage.BeginTime.Value = selectStage.EndTime.Value;
                                stage.StageType.Value = 0;

                                OperationProtocol.MergeFrom(OperationProtocol_clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                                ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                                this.DoRefresh();
                            }
                        }
                    }
                    break;
                case "pictureBox23":
                    GenerateStage(4);
                    break;


                // Same flow again for a cancellation after type 3, with type 4 absent and no type
                // 0.
                case "pictureBox2Otmena":
                    lasrStage = 0;
                    for (int i = 4; i > 0; i--)
                    {
                        if (CheckExistStage(i, OperationProtocol))
                        {
                            lasrStage = selectStage.StageType.Value;
                            break;
                        }
                    }
                    if (selectStage.StageType.Value == 3 && !CheckExistStage(4, OperationProtocol) && !CheckExistStage(0, OperationProtocol))
                    {
                        if (CreateOpenNextStep(null, true))
                        {
                            AKUZ.Entities.OPERATION_PROTOCOL OperationProtocol_clone = OperationProtocol.Clone() as AKUZ.Entities.OPERATION_PROTOCOL;
                            OperationProtocol_clone.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.OPERATION_PROTOCOL.sipRouteToOperation, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                            OperationProtocol_clone.Fetch(false);
                            ROUTE_TO_OPERATION routetooperation = OperationProtocol_clone.RouteToOperation;
                            CANCEL_OPERATION cancel_operation = (CANCEL_OPERATION)BaseObject.GetInstance("AKUZ.CANCEL_OPERATION", true);
                            cancel_operation.AmbulanceEvent = routetooperation.AmbulanceEvent.GetTheSame(cancel_operation.Apartment);

                            var routetomedical = (MEDICAL_RECORD_RELATIONSHIP)routetooperation.Relationships.AddNewChild();
                            routetomedical.MedicalRecordLink = cancel_operation;
                            routetomedical.RelationshipType.Value = 0;

                            var medicaltoroute = (MEDICAL_RECORD_RELATIONSHIP)cancel_operation.Relationships.AddNewChild();
                            medicaltoroute.MedicalRecordLink = routetooperation;
                            medicaltoroute.RelationshipType.Value = 0;

                            cancel_operation = PriteTra.Processes.UI.OpenFormProcess.Run(cancel_operation, true, Context, this, new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords)) as AKUZ.Entities.CANCEL_OPERATION;

                            if (cancel_operation != null)
                            {
                                CheckExistStage(lasrStage, OperationProtocol_clone);
                                selectStage.ClosePost = cancel_operation.Post;
                                selectStage.EndTime.Value = cancel_operation.PostingDate.Value;
                                AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)OperationProtocol_clone.OperationProtocolStages.AddNewChild();
                                stage.CreatePost = selectStage.ClosePost;
                                stage.BeginTime.Value = selectStage.EndTime.Value;
                                stage.StageType.Value = 0;

                                OperationProtocol.MergeFrom(OperationProtocol_clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                                ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                                this.DoRefresh();
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Creates stage type `stage` after type stage-1. If the target type already exists, or the
        /// protocol has a cancellation, CreateOpenNextStep shows a stage control instead and
        /// returns false, so nothing is created. For example, GenerateStage(3) with stages 1 and 2
        /// asks for confirmation, closes stage 2 in a clone and adds stage 3.
        /// </summary>
        private void GenerateStage(int stage)
        {
            // selectStage becomes the existing stage of the target type, or null when there is
            // none yet; that value picks CreateOpenNextStep's branch.
            CheckExistStage(stage, OperationProtocol);
            if (CreateOpenNextStep(selectStage))
            {
                AKUZ.Entities.OPERATION_PROTOCOL OperationProtocol_clone = OperationProtocol.Clone() as AKUZ.Entities.OPERATION_PROTOCOL;
                // Looks up the previous stage in the clone, not the bound protocol, so edits to it
                // stay in the clone until the merge.
                CheckExistStage(stage - 1, OperationProtocol_clone);
                AKUZ.Entities.OPERATION_PROTOCOL_STAGE stagecopy = selectStage;
                stagecopy.ClosePost = null;
                // Prefills the previous stage's end with the local current time and no close post
                // before its form opens.
                stagecopy.EndTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                // A null result means the stage form was not accepted; otherwise the returned
                // stage supplies the close post and end time.
                stagecopy = PriteTra.Processes.UI.OpenFormProcess.Run(stagecopy, true, null, false) as AKUZ.Entities.OPERATION_PROTOCOL_STAGE;
                if (stagecopy != null)
                {
                    // The new stage is created by whoever closed the previous one and begins when
                    // that one ended, so the two stages meet without a gap.
                    AKUZ.Entities.OPERATION_PROTOCOL_STAGE newstage = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)OperationProtocol_clone.OperationProtocolStages.AddNewChild();
                    newstage.StageType.Value = stage;
                    newstage.CreatePost = stagecopy.ClosePost;
                    newstage.BeginTime.Value = stagecopy.EndTime.Value;
                    OperationProtocol.MergeFrom(OperationProtocol_clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                    ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                    this.DoRefresh();
                }
            }
        }
        /// <summary>
        /// Has two uses. With a null stage and no type 0 stage, it asks a confirmation, worded for
        /// a new stage or, with otmena, for a cancellation, and returns true on OK. Otherwise it
        /// puts a new OperationProtocolStageControl for the stage into the group box, wires its
        /// delete and close links to this form, and returns false, so callers never go on to create
        /// anything.
        /// </summary>
        private bool CreateOpenNextStep(AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage, bool otmena=false)
        {
            string message =  "Создать следующий этап протокола операции?";

            if(otmena)
            {
                message = "Отменить операцию?";
            }
            if (stage == null && !CheckExistStage(0, OperationProtocol))
            {
                if (MessageBox.Show(message, "Пользовательские действия", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {

                    return false;
                }
                return true;
            }


            // Fills the group box; ClearStageGroupBox first takes out the list view and disposes
            // any earlier stage control.
            OperationProtocolStageControl control = new OperationProtocolStageControl(stage, null);
            control.Dock = DockStyle.Fill;
            control.DeletelinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(DeletelinkLabel_LinkClicked);
            control.CloseProtocollinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(CloseProtocollinkLabel_LinkClicked);
            ClearStageGroupBox();
            StagegroupBox.Controls.Add(control);
            // Forces an immediate repaint so the new control shows at once.
            StagegroupBox.Refresh();
            return false;
        }

        /// <summary>
        /// Empties StagegroupBox and disposes any stage control it held. The event list view is
        /// kept for reuse.
        /// </summary>
        private void ClearStageGroupBox()
        {
            // Copies the children out first because Controls.Clear removes them without disposing
            // them; the copy is what lets the stage controls be disposed afterwards.
            Control[] old = new Control[StagegroupBox.Controls.Count];
            StagegroupBox.Controls.CopyTo(old, 0);
            StagegroupBox.Controls.Clear();
            foreach (Control ctrl in old)
            {
                if (ctrl is OperationProtocolStageControl)
                    ctrl.Dispose();
            }
        }

        /// <summary>
        /// Hooked to each stage control's delete link. It refuses stage types 1 and 0 and any stage
        /// with a close post, each with a message. Otherwise, after a confirmation, it removes the
        /// stage and reopens the previous one.
        /// </summary>
        private void DeletelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var curstage = (sender as System.Windows.Forms.LinkLabel).Tag as AKUZ.Entities.OPERATION_PROTOCOL_STAGE;
            if (curstage.StageType.Value == 1 ||
                curstage.StageType.Value == 0)
            {
                MessageBox.Show("Этот этап удалять нельзя", "Информация");
                return;
            }
            if (curstage.ClosePost != null)
            {
                MessageBox.Show("Закрытый этап удалять нельзя", "Информация");
                return;
            }
            int lastStage = 0;
            // Finds the highest existing type from 4 down to 1 that differs from the one being
            // deleted. For example, with stages 1, 2 and 3 and type 3 being deleted, it skips 4
            // and 3 and sets lastStage to 2.
            for (int i = 4; i > 0; i--)
            {
                if (CheckExistStage(i, OperationProtocol) && selectStage.StageType.Value != curstage.StageType.Value)
                {
                    lastStage = selectStage.StageType.Value;
                    break;
                }
            }

            if (MessageBox.Show("Удалить этот этап операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Removes the stage and its events from the bound protocol directly, without a
                // clone, then clears the previous stage's close post and end time so it is open
                // again.
                OperationProtocol.OperationProtocolStages.Remove(curstage);
                curstage.OperationStageEvents.RemoveAll();
                CheckExistStage(lastStage, OperationProtocol);
                selectStage.ClosePost = null;
                selectStage.EndTime.IsNull = true;
                // Clears the group box, list view included; ButtonStage_Click puts the list view
                // back the next time a stage button is clicked.
                StagegroupBox.Controls.Clear();
                ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                this.DoRefresh();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer container, disposed together with its components in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox01;
        private System.Windows.Forms.PictureBox pictureBox0Otmena;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox1Otmena;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox2Otmena;
        private System.Windows.Forms.Button button_stage_0;
        private System.Windows.Forms.Button button_stage_1;
        private System.Windows.Forms.Button button_stage_2;
        private System.Windows.Forms.Button button_stage_4a;
        private System.Windows.Forms.Button button_stage_4b;
        private System.Windows.Forms.Button button_stage_4c;
        private System.Windows.Forms.Button button_stage_3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcLabel CurrentStageTimeInfoLabel;
        private PriteTra.UI.DbcLabel CurrentStagePostInfoLabel;
        private PriteTra.UI.DbcLabel OperationRoomLabel;
        private PriteTra.UI.DbcLabel DivisionInfoLabel;
        private PriteTra.UI.DbcLabel CurrentStageInfoLabel;
        private PriteTra.UI.DbcLabel CreateDateLabel;
        private PriteTra.UI.DbcLabel OperationInfoLabel;
        private PriteTra.UI.DbcLabel PatientInfoLabel;
        private PriteTra.UI.DbcLabel CloseReasonLabel;
        private PriteTra.UI.DbcLabel ClosePostLabel;
        private PriteTra.UI.DbcLabel CloseProtocolLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Holds either CurrentStagelistView or one OperationProtocolStageControl at a time;
        /// ClearStageGroupBox, CreateOpenNextStep and ButtonStage_Click swap between them.
        /// </summary>
        private System.Windows.Forms.GroupBox StagegroupBox;
        private PriteTra.Controls.SimpleControls.SmartListView CurrentStagelistView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        /// <summary>
        /// Disposes the designer container before the base form does its own cleanup.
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
        /// tableLayoutPanel2 stacks the info rows, the stage map group box and StagegroupBox. In
        /// tableLayoutPanel1, 14 columns alternate 12.5 percent and 32-pixel widths. Row 0 holds
        /// the four stage buttons, with the arrow picture boxes in the narrow columns between them;
        /// row 1 holds the three cancel picture boxes and cancel buttons. All seven buttons share
        /// ButtonStage_Click, and all six picture boxes share pictureBox01_DoubleClick, which tells
        /// them apart by Name, so renaming a picture box here breaks that switch.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox01 = new System.Windows.Forms.PictureBox();
            this.pictureBox0Otmena = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox1Otmena = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox2Otmena = new System.Windows.Forms.PictureBox();
            this.button_stage_0 = new System.Windows.Forms.Button();
            this.button_stage_1 = new System.Windows.Forms.Button();
            this.button_stage_2 = new System.Windows.Forms.Button();
            this.button_stage_4a = new System.Windows.Forms.Button();
            this.button_stage_4b = new System.Windows.Forms.Button();
            this.button_stage_4c = new System.Windows.Forms.Button();
            this.button_stage_3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CurrentStageTimeInfoLabel = new PriteTra.UI.DbcLabel();
            this.CurrentStageInfoLabel = new PriteTra.UI.DbcLabel();
            this.CurrentStagePostInfoLabel = new PriteTra.UI.DbcLabel();
            this.OperationRoomLabel = new PriteTra.UI.DbcLabel();
            this.DivisionInfoLabel = new PriteTra.UI.DbcLabel();
            this.CloseReasonLabel = new PriteTra.UI.DbcLabel();
            this.ClosePostLabel = new PriteTra.UI.DbcLabel();
            this.CloseProtocolLabel = new PriteTra.UI.DbcLabel();
            this.CreateDateLabel = new PriteTra.UI.DbcLabel();
            this.OperationInfoLabel = new PriteTra.UI.DbcLabel();
            this.PatientInfoLabel = new PriteTra.UI.DbcLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.CurrentStagelistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.StagegroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0Otmena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1Otmena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2Otmena)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.StagegroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox1, 5);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 228);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(880, 88);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Карта оперативного вмешательства";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 14;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox01, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox0Otmena, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox12, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1Otmena, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox23, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2Otmena, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_0, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_1, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_2, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_4a, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_4b, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_4c, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.button_stage_3, 12, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(874, 66);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // pictureBox01
            // 
            this.pictureBox01.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox01.Location = new System.Drawing.Point(202, 0);
            this.pictureBox01.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox01.Name = "pictureBox01";
            this.pictureBox01.Size = new System.Drawing.Size(32, 33);
            this.pictureBox01.TabIndex = 0;
            this.pictureBox01.TabStop = false;
            this.pictureBox01.DoubleClick += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox0Otmena
            // 
            this.pictureBox0Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox0Otmena.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox0Otmena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox0Otmena.Location = new System.Drawing.Point(85, 33);
            this.pictureBox0Otmena.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox0Otmena.Name = "pictureBox0Otmena";
            this.pictureBox0Otmena.Size = new System.Drawing.Size(32, 33);
            this.pictureBox0Otmena.TabIndex = 0;
            this.pictureBox0Otmena.TabStop = false;
            this.pictureBox0Otmena.DoubleClick += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox12.Location = new System.Drawing.Point(436, 0);
            this.pictureBox12.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(32, 33);
            this.pictureBox12.TabIndex = 0;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.DoubleClick += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox1Otmena
            // 
            this.pictureBox1Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox1Otmena.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1Otmena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1Otmena.Location = new System.Drawing.Point(319, 33);
            this.pictureBox1Otmena.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1Otmena.Name = "pictureBox1Otmena";
            this.pictureBox1Otmena.Size = new System.Drawing.Size(32, 33);
            this.pictureBox1Otmena.TabIndex = 0;
            this.pictureBox1Otmena.TabStop = false;
            this.pictureBox1Otmena.DoubleClick += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox23.Location = new System.Drawing.Point(670, 0);
            this.pictureBox23.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(32, 33);
            this.pictureBox23.TabIndex = 0;
            this.pictureBox23.TabStop = false;
            this.pictureBox23.DoubleClick += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // pictureBox2Otmena
            // 
            this.pictureBox2Otmena.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_19;
            this.pictureBox2Otmena.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2Otmena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2Otmena.Location = new System.Drawing.Point(553, 33);
            this.pictureBox2Otmena.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2Otmena.Name = "pictureBox2Otmena";
            this.pictureBox2Otmena.Size = new System.Drawing.Size(32, 33);
            this.pictureBox2Otmena.TabIndex = 0;
            this.pictureBox2Otmena.TabStop = false;
            this.pictureBox2Otmena.DoubleClick += new System.EventHandler(this.pictureBox01_DoubleClick);
            // 
            // button_stage_0
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_0, 3);
            this.button_stage_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_0.Location = new System.Drawing.Point(3, 3);
            this.button_stage_0.Name = "button_stage_0";
            this.button_stage_0.Size = new System.Drawing.Size(196, 27);
            this.button_stage_0.TabIndex = 1;
            this.button_stage_0.Text = "Подготовка больного";
            this.button_stage_0.UseVisualStyleBackColor = true;
            this.button_stage_0.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_1, 3);
            this.button_stage_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_1.Location = new System.Drawing.Point(237, 3);
            this.button_stage_1.Name = "button_stage_1";
            this.button_stage_1.Size = new System.Drawing.Size(196, 27);
            this.button_stage_1.TabIndex = 2;
            this.button_stage_1.Text = "Предоперационный период";
            this.button_stage_1.UseVisualStyleBackColor = true;
            this.button_stage_1.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_2, 3);
            this.button_stage_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_2.Location = new System.Drawing.Point(471, 3);
            this.button_stage_2.Name = "button_stage_2";
            this.button_stage_2.Size = new System.Drawing.Size(196, 27);
            this.button_stage_2.TabIndex = 2;
            this.button_stage_2.Text = "Операция";
            this.button_stage_2.UseVisualStyleBackColor = true;
            this.button_stage_2.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_4a
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_4a, 3);
            this.button_stage_4a.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_4a.Location = new System.Drawing.Point(120, 36);
            this.button_stage_4a.Name = "button_stage_4a";
            this.button_stage_4a.Size = new System.Drawing.Size(196, 27);
            this.button_stage_4a.TabIndex = 2;
            this.button_stage_4a.Text = "Отмена операции";
            this.button_stage_4a.UseVisualStyleBackColor = true;
            this.button_stage_4a.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_4b
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_4b, 3);
            this.button_stage_4b.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_4b.Location = new System.Drawing.Point(354, 36);
            this.button_stage_4b.Name = "button_stage_4b";
            this.button_stage_4b.Size = new System.Drawing.Size(196, 27);
            this.button_stage_4b.TabIndex = 2;
            this.button_stage_4b.Text = "Отмена операции";
            this.button_stage_4b.UseVisualStyleBackColor = true;
            this.button_stage_4b.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_4c
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_4c, 3);
            this.button_stage_4c.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_4c.Location = new System.Drawing.Point(588, 36);
            this.button_stage_4c.Name = "button_stage_4c";
            this.button_stage_4c.Size = new System.Drawing.Size(196, 27);
            this.button_stage_4c.TabIndex = 2;
            this.button_stage_4c.Text = "Отмена операции";
            this.button_stage_4c.UseVisualStyleBackColor = true;
            this.button_stage_4c.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_3, 2);
            this.button_stage_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_3.Location = new System.Drawing.Point(705, 3);
            this.button_stage_3.Name = "button_stage_3";
            this.button_stage_3.Size = new System.Drawing.Size(166, 27);
            this.button_stage_3.TabIndex = 3;
            this.button_stage_3.Text = "Послеоперационный период";
            this.button_stage_3.UseVisualStyleBackColor = true;
            this.button_stage_3.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Пациент";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "Оперативное вмешательство";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 25);
            this.label3.TabIndex = 2;
            this.label3.Text = "Отделение";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(549, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 25);
            this.label4.TabIndex = 2;
            this.label4.Text = "Операционная";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(174, 25);
            this.label5.TabIndex = 3;
            this.label5.Text = "Протокол открыт";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(174, 25);
            this.label6.TabIndex = 3;
            this.label6.Text = "Текущий этап";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(3, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(174, 25);
            this.label9.TabIndex = 3;
            this.label9.Text = "Открыт";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(3, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(174, 25);
            this.label11.TabIndex = 3;
            this.label11.Text = "Открыл";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CurrentStageTimeInfoLabel
            // 
            this.CurrentStageTimeInfoLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrentStageTimeInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentStageTimeInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentStageTimeInfoLabel.Location = new System.Drawing.Point(183, 175);
            this.CurrentStageTimeInfoLabel.Name = "CurrentStageTimeInfoLabel";
            this.CurrentStageTimeInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.CurrentStageTimeInfoLabel.TabIndex = 4;
            this.CurrentStageTimeInfoLabel.Text = "CurrentStageTimeInfoLabel";
            this.CurrentStageTimeInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CurrentStageInfoLabel
            // 
            this.CurrentStageInfoLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrentStageInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentStageInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentStageInfoLabel.Location = new System.Drawing.Point(183, 150);
            this.CurrentStageInfoLabel.Name = "CurrentStageInfoLabel";
            this.CurrentStageInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.CurrentStageInfoLabel.TabIndex = 4;
            this.CurrentStageInfoLabel.Text = "CurrentStageInfoLabel";
            this.CurrentStageInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CurrentStagePostInfoLabel
            // 
            this.CurrentStagePostInfoLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CurrentStagePostInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentStagePostInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentStagePostInfoLabel.Location = new System.Drawing.Point(183, 200);
            this.CurrentStagePostInfoLabel.Name = "CurrentStagePostInfoLabel";
            this.CurrentStagePostInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.CurrentStagePostInfoLabel.TabIndex = 4;
            this.CurrentStagePostInfoLabel.Text = "CurrentStagePostInfoLabel";
            this.CurrentStagePostInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperationRoomLabel
            // 
            this.OperationRoomLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.OperationRoomLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationRoomLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OperationRoomLabel.Location = new System.Drawing.Point(660, 150);
            this.OperationRoomLabel.Name = "OperationRoomLabel";
            this.OperationRoomLabel.Size = new System.Drawing.Size(223, 25);
            this.OperationRoomLabel.TabIndex = 4;
            this.OperationRoomLabel.Text = "OperationRoomLabel";
            this.OperationRoomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DivisionInfoLabel
            // 
            this.DivisionInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DivisionInfoLabel.Location = new System.Drawing.Point(183, 50);
            this.DivisionInfoLabel.Name = "DivisionInfoLabel";
            this.DivisionInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.DivisionInfoLabel.TabIndex = 4;
            this.DivisionInfoLabel.Text = "DivisionInfoLabel";
            this.DivisionInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseReasonLabel
            // 
            this.CloseReasonLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CloseReasonLabel.Location = new System.Drawing.Point(183, 125);
            this.CloseReasonLabel.Name = "CloseReasonLabel";
            this.CloseReasonLabel.Size = new System.Drawing.Size(321, 25);
            this.CloseReasonLabel.TabIndex = 4;
            this.CloseReasonLabel.Text = "CreateDateLabel";
            this.CloseReasonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ClosePostLabel
            // 
            this.ClosePostLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClosePostLabel.Location = new System.Drawing.Point(660, 0);
            this.ClosePostLabel.Name = "ClosePostLabel";
            this.ClosePostLabel.Size = new System.Drawing.Size(223, 25);
            this.ClosePostLabel.TabIndex = 4;
            this.ClosePostLabel.Text = "CreateDateLabel";
            this.ClosePostLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseProtocolLabel
            // 
            this.CloseProtocolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CloseProtocolLabel.Location = new System.Drawing.Point(183, 100);
            this.CloseProtocolLabel.Name = "CloseProtocolLabel";
            this.CloseProtocolLabel.Size = new System.Drawing.Size(321, 25);
            this.CloseProtocolLabel.TabIndex = 4;
            this.CloseProtocolLabel.Text = "CreateDateLabel";
            this.CloseProtocolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CreateDateLabel.Location = new System.Drawing.Point(183, 75);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new System.Drawing.Size(321, 25);
            this.CreateDateLabel.TabIndex = 4;
            this.CreateDateLabel.Text = "CreateDateLabel";
            this.CreateDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperationInfoLabel
            // 
            this.OperationInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationInfoLabel.Location = new System.Drawing.Point(183, 25);
            this.OperationInfoLabel.Name = "OperationInfoLabel";
            this.OperationInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.OperationInfoLabel.TabIndex = 4;
            this.OperationInfoLabel.Text = "OperationInfoLabel";
            this.OperationInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PatientInfoLabel
            // 
            this.PatientInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientInfoLabel.Location = new System.Drawing.Point(183, 0);
            this.PatientInfoLabel.Name = "PatientInfoLabel";
            this.PatientInfoLabel.Size = new System.Drawing.Size(321, 25);
            this.PatientInfoLabel.TabIndex = 4;
            this.PatientInfoLabel.Text = "PatientInfoLabel";
            this.PatientInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 25);
            this.label8.TabIndex = 3;
            this.label8.Text = "Причина закрытия ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(549, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 25);
            this.label10.TabIndex = 3;
            this.label10.Text = "Протокол закрыл";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(174, 25);
            this.label7.TabIndex = 3;
            this.label7.Text = "Протокол закрыт";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 229F));
            this.tableLayoutPanel2.Controls.Add(this.CurrentStagePostInfoLabel, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.CurrentStageTimeInfoLabel, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.OperationRoomLabel, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.label4, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.CurrentStageInfoLabel, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.StagegroupBox, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.label10, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.ClosePostLabel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.CloseReasonLabel, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.DivisionInfoLabel, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.CloseProtocolLabel, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.OperationInfoLabel, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.PatientInfoLabel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.CreateDateLabel, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label12, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.label13, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.label14, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.label15, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.label16, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.label17, 4, 7);
            this.tableLayoutPanel2.Controls.Add(this.label18, 4, 8);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 11;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(886, 498);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(510, 150);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 25);
            this.label12.TabIndex = 5;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(510, 175);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 25);
            this.label13.TabIndex = 5;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(510, 200);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 25);
            this.label14.TabIndex = 5;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(549, 175);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 25);
            this.label15.TabIndex = 5;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(549, 200);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 25);
            this.label16.TabIndex = 5;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(660, 175);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(223, 25);
            this.label17.TabIndex = 5;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(660, 200);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(223, 25);
            this.label18.TabIndex = 5;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CurrentStagelistView
            // 
            this.CurrentStagelistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.CurrentStagelistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentStagelistView.FullRowSelect = true;
            this.CurrentStagelistView.GridLines = true;
            this.CurrentStagelistView.HideSelection = false;
            this.CurrentStagelistView.Location = new System.Drawing.Point(3, 19);
            this.CurrentStagelistView.MultiSelect = false;
            this.CurrentStagelistView.Name = "CurrentStagelistView";
            this.CurrentStagelistView.Size = new System.Drawing.Size(874, 151);
            this.CurrentStagelistView.TabIndex = 9;
            this.CurrentStagelistView.UseCompatibleStateImageBehavior = false;
            this.CurrentStagelistView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 476;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Время";
            this.columnHeader2.Width = 81;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Сотрудник";
            // 
            // StagegroupBox
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.StagegroupBox, 5);
            this.StagegroupBox.Controls.Add(this.CurrentStagelistView);
            this.StagegroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StagegroupBox.Location = new System.Drawing.Point(3, 322);
            this.StagegroupBox.Name = "StagegroupBox";
            this.StagegroupBox.Size = new System.Drawing.Size(880, 173);
            this.StagegroupBox.TabIndex = 2;
            this.StagegroupBox.TabStop = false;
            this.StagegroupBox.Text = "Проведенные мероприятия этапа протокола";
            // 
            // OperationProtocolDashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "OperationProtocolDashForm";
            this.Size = new System.Drawing.Size(886, 498);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0Otmena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1Otmena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2Otmena)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.StagegroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
