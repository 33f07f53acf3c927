/*
 * Shows one operation protocol in a WinForms data form: title labels bound to protocol attributes,
 * a map of stage buttons and arrow pictures, and a detail area for one stage. Stages are told
 * apart by StageType: 1 to 4 for the successive periods and 0 for a cancellation. Each data
 * refresh rebuilds the map from the stages present. Double-clicking a picture either closes the
 * latest stage and opens the next one, or records a cancellation. The detail view's links delete a
 * stage or close and reopen the protocol. Every such change is saved with ArmSave in Merge mode
 * and followed by DoRefresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Diagnostics.Logging;
using PriteTra.Security;
using VCLib.Extensions.BaseObject;


namespace AKUZ.Client
{
    /// <summary>
    /// форма представляет данные оперативного
    /// вмешательства через протокол операции.
    /// </summary>
    public class OperationProtocolForm : AKUZDataForm
    {
        /// <summary>
        /// Post passed to the constructor: it becomes ClosePost when a stage or the protocol is
        /// closed from this form, and it is handed to every OperationProtocolStageControl that is
        /// created.
        /// </summary>
        private Entities.POST CurrentPost;
        /// <summary>
        /// Shared output of CheckExistStage. Every call overwrites it with the first stage found,
        /// or with null. Callers read it immediately after the call, so any call placed in between
        /// changes which stage they edit.
        /// </summary>
        private Entities.OPERATION_PROTOCOL_STAGE selectStage;

        #region Поля этапов

        /// <summary>
        /// Controls of the stage map inside tableLayoutPanel1. RefreshNoDbcControl disables all of
        /// them and then re-enables them by the stages present. The six PictureBoxes share one
        /// DoubleClick handler that branches on Control.Name, so renaming one breaks its branch.
        /// </summary>
        TableLayoutPanel tableLayoutPanel1; 
	        PictureBox pictureBox01;
	        PictureBox pictureBox0Otmena;
	        PictureBox pictureBox12;
	        PictureBox pictureBox1Otmena;
	        PictureBox pictureBox23;
	        PictureBox pictureBox2Otmena;
            Button button_stage_0;
	        Button button_stage_1;
	        Button button_stage_2;
	        Button button_stage_4a;
	        Button button_stage_4b;
	        Button button_stage_4c;
            Button button_stage_3;
	        Label label1;
	        Label label2;
	        Label label3;
	        Label label4;
	        Label label5;
            Label label6;
	        Label label9;
	        Label label11;

        #endregion

        #region Поля для инициализации компонент
 
        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        IContainer components;

        /// <summary>
        /// Data-bound labels. CustomInitControls gives each one a path into the protocol and
        /// connects it, so the base refresh fills them without code here.
        /// </summary>
        PriteTra.UI.DbcLabel CurrentStageTimeInfoLabel;
        PriteTra.UI.DbcLabel CurrentStagePostInfoLabel;
        PriteTra.UI.DbcLabel OperationRoomLabel;
        PriteTra.UI.DbcLabel DivisionInfoLabel;
        PriteTra.UI.DbcLabel CurrentStageInfoLabel;
        PriteTra.UI.DbcLabel CreateDateLabel;
        PriteTra.UI.DbcLabel OperationInfoLabel;
        PriteTra.UI.DbcLabel PatientInfoLabel;
        PriteTra.UI.DbcLabel CloseReasonLabel;
        PriteTra.UI.DbcLabel ClosePostLabel;
	    PriteTra.UI.DbcLabel CloseProtocolLabel;
	    Label label8;
	    Label label10;
	    Label label7;
	
        Panel panel1;
	    Panel panel2;
	    GroupBox groupBox1, StagegroupBox; 

        #endregion
        
        /// <summary>
        /// Упрощенный доступ к протоколу операции
        /// </summary>
        private Entities.OPERATION_PROTOCOL OperationProtocol
        {
            // Going through object allows the cast from whatever type DataObjectAtPath is declared
            // as; an object that is not an OPERATION_PROTOCOL throws InvalidCastException here.
            get { return (Entities.OPERATION_PROTOCOL)(object)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        public OperationProtocolForm(Entities.POST currentPost)
        {
            // Controls must exist before anything else touches them; the post is only stored and
            // is first read in the event handlers.
            InitializeComponent();
            this.CurrentPost = currentPost;
        }

        /// <summary>
        /// Инициализирует контролы на форме
        /// титульными полями операции из протокола.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each label follows the same two steps: set the data path, then Connect so the form
            // pushes values into it on refresh.
            PatientInfoLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.siaPatientInfo));
            Connect(PatientInfoLabel);

            OperationInfoLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.siaOperationInfo));
            Connect(OperationInfoLabel);

            CreateDateLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.siaCreateDateTime));
            Connect(CreateDateLabel);

            DivisionInfoLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.siaDivisionInfo));
            Connect(DivisionInfoLabel);

            // A four-step path: protocol, its route to operation, the planned operation, its
            // operating room, and that room's number.
            OperationRoomLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.sipRouteToOperation,
                                                    Entities.ROUTE_TO_OPERATION.silPlannedOperation,
                                                    Entities.PLANNED_OPERATION.sipOperationRoom,
                                                    Entities.OPERATION_ROOM.siaRoomNumber));
            Connect(OperationRoomLabel);

            CurrentStageInfoLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.siaCurrentStageInfo));
            Connect(CurrentStageInfoLabel);

            CurrentStagePostInfoLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.siaCurrentStagePostOpen));
            Connect(CurrentStagePostInfoLabel);

            CurrentStageTimeInfoLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.siaCurrentStageTimeOpen));
            Connect(CurrentStageTimeInfoLabel);

            // Shows the display name of the post that closed the protocol rather than the post
            // object itself.
            ClosePostLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.sipClosePost,
                                                PriteTra.Common.BaseObject.SSDisplayName));
            Connect(ClosePostLabel);

            CloseProtocolLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.siaCloseDateTime));
            Connect(CloseProtocolLabel);

            CloseReasonLabel.SetDataPath(new Path(Entities.OPERATION_PROTOCOL.sichCloseReason));
            Connect(CloseReasonLabel);
        }

        /// <summary>
        /// Возвращает пути, определяющие атрибуты, которые необходимо контролировать на соответствие обязательности
        /// </summary>
        /// <param name="context">Контекст получения обязательных атрибутов</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base paths so inherited requirements are kept; the two added paths
            // require StageType and EndTime on every stage in the protocol's stage collection.
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(Entities.OPERATION_PROTOCOL.sicOperationProtocolStages,
                               Entities.OPERATION_PROTOCOL_STAGE.sichStageType));

            paths.Add(new Path(Entities.OPERATION_PROTOCOL.sicOperationProtocolStages,
                               Entities.OPERATION_PROTOCOL_STAGE.siaEndTime));

            return paths;
        }

        /// <summary>
        /// Called during when a Fetch finishes, right before the IBaseObject fetched is assigned as
        /// DataObjectAtPath.
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh updates the bound labels; the stage map is not data-bound, so it is
            // rebuilt right after from the refreshed protocol.
            base.RefreshData();
            RefreshNoDbcControl();
        }      

        #region Private Helpers

        /// <summary>
        /// Проверяем, существует ли определенный этап
        /// </summary>
        /// <param name="stage">Тип искомого этапа</param>
        /// <param name="protocol">Протокол со всеми этапами</param>
        /// <returns>Существует - true, не существует - false</returns>
        private bool CheckExistStage(int stage, Entities.OPERATION_PROTOCOL protocol)
        {
            // Linear scan that returns on the first stage whose StageType equals the argument, so
            // with duplicate types only the first is selected. An empty collection or no match
            // leaves selectStage null and returns false.
            foreach (Entities.OPERATION_PROTOCOL_STAGE item in protocol.OperationProtocolStages)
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
        /// Обновляем этапы оперативного вмешательства
        /// </summary>
        private void RefreshNoDbcControl()
        {
            //перебираем все кнопки
            foreach (Control iter in tableLayoutPanel1.Controls)
            {
                // Disables every control in the map, buttons and pictures alike, so only the
                // stages found below become clickable.
                iter.Enabled = false;
            }

            //скрываем все PictureBox, кроме подготовки
            pictureBox01.BackgroundImage = Properties.Resources.Frame_18;
            // Resets the three forward pictures to Frame_18 and the three cancel pictures to
            // Frame_19; the blocks below switch them to Frame_16 and Frame_17 when they enable
            // them.
            pictureBox12.BackgroundImage = Properties.Resources.Frame_18;
            pictureBox23.BackgroundImage = Properties.Resources.Frame_18;
            pictureBox0Otmena.BackgroundImage = Properties.Resources.Frame_19;
            pictureBox1Otmena.BackgroundImage = Properties.Resources.Frame_19;
            pictureBox2Otmena.BackgroundImage = Properties.Resources.Frame_19;

            //очищаем цвет кнопок
            button_stage_0.BackColor = SystemColors.Control;
            // Clears highlighting left from the previous refresh before the existing stages are
            // marked LightGreen again.
            button_stage_1.BackColor = SystemColors.Control;
            button_stage_2.BackColor = SystemColors.Control;
            button_stage_3.BackColor = SystemColors.Control;
            button_stage_4a.BackColor = SystemColors.Control;
            button_stage_4b.BackColor = SystemColors.Control;
            button_stage_4c.BackColor = SystemColors.Control;

            #region проверяем наличие этапов в протоколе 

            // Stage 1 present: enable its button and store the found stage in Tag for
            // ButtonStage_Click. Enable both the forward arrow to stage 2 and the cancel picture
            // after stage 1.
            if (CheckExistStage(1, OperationProtocol))
            {
                button_stage_0.Enabled = true;
                button_stage_0.BackColor = Color.LightGreen;
                button_stage_0.Tag = this.selectStage;

                this.pictureBox01.Enabled = true;
                this.pictureBox01.BackgroundImage = Properties.Resources.Frame_16;
                this.pictureBox0Otmena.Enabled = true;
                this.pictureBox0Otmena.BackgroundImage = Properties.Resources.Frame_17;
            }
            
            //проверяем, создали ли этап Пред операциооный период
            if (CheckExistStage(2, OperationProtocol))
            {
                // Stage 2 present: its arrow and cancel picture are enabled, and the cancel
                // picture after stage 1 is switched off. Only the latest period offers a cancel.
                button_stage_1.Enabled = true;
                button_stage_1.BackColor = Color.LightGreen;
                button_stage_1.Tag = selectStage;

                // Frame_19 is set again together with Enabled = false, so the picture never shows
                // an active image while it cannot be clicked.
                this.pictureBox0Otmena.Enabled = false;
                this.pictureBox12.Enabled = true;
                this.pictureBox0Otmena.BackgroundImage = Properties.Resources.Frame_19;
                this.pictureBox12.BackgroundImage = Properties.Resources.Frame_16;
                this.pictureBox1Otmena.Enabled = true;
                this.pictureBox1Otmena.BackgroundImage = Properties.Resources.Frame_17;
            }

            //проверяем, создали ли этап операции
            if (CheckExistStage(3, OperationProtocol))
            {
                // Stage 3 present: both earlier cancel pictures are turned off, and the arrow to
                // stage 4 and the cancel picture after stage 3 are enabled.
                button_stage_2.Enabled = true;
                button_stage_2.BackColor = Color.LightGreen;
                button_stage_2.Tag = selectStage;

                this.pictureBox0Otmena.Enabled = false;
                this.pictureBox0Otmena.BackgroundImage = Properties.Resources.Frame_19;
                this.pictureBox1Otmena.Enabled = false;
                this.pictureBox1Otmena.BackgroundImage = Properties.Resources.Frame_19;
                this.pictureBox23.Enabled = true;
                this.pictureBox23.BackgroundImage = Properties.Resources.Frame_16;
                this.pictureBox2Otmena.Enabled = true;
                this.pictureBox2Otmena.BackgroundImage = Properties.Resources.Frame_17;
            }

            // проверяем, создали ли этап Пост операционный период
            if (CheckExistStage(4, OperationProtocol))
            {
                // Stage 4 present: all three cancel pictures are turned off and no forward arrow
                // is enabled, since no period follows stage 4.
                button_stage_3.Enabled = true;
                button_stage_3.BackColor = Color.LightGreen;
                button_stage_3.Tag = selectStage;

                // Repeats the resets of the stage 3 block so the map is still right when stage 4
                // is present and blocks run in this order.
                this.pictureBox0Otmena.Enabled = false;
                this.pictureBox0Otmena.BackgroundImage = Properties.Resources.Frame_19;
                this.pictureBox1Otmena.Enabled = false;
                this.pictureBox1Otmena.BackgroundImage = Properties.Resources.Frame_19;
                this.pictureBox2Otmena.Enabled = false;
                this.pictureBox2Otmena.BackgroundImage = Properties.Resources.Frame_19; 
            }

            //делаем видимым отмену операции
            #region этап подготовки

            //есть подготовительный этап и нет следуещего - показываем отмену операции и  цвет кнопки подготовки СПРАВА
            if (CheckExistStage(1, OperationProtocol) && !CheckExistStage(2, OperationProtocol) && CheckExistStage(0, OperationProtocol))
            {
                // Reached when a cancellation (type 0) exists after stage 1 and stage 2 is absent.
                // The arrow to stage 2 is disabled and the cancel picture is shown. The last
                // CheckExistStage call in the condition was for type 0, so selectStage is the
                // cancellation stage stored in button_stage_4a.Tag.
                this.pictureBox0Otmena.Enabled = true;
                this.pictureBox01.Enabled = false;
                this.pictureBox01.BackgroundImage = Properties.Resources.Frame_18;
                this.pictureBox0Otmena.BackgroundImage = Properties.Resources.Frame_17;

                // Same Tag mechanism as the period buttons, so clicking the cancellation button
                // opens the cancellation stage's details.
                this.button_stage_4a.Enabled = true;
                this.button_stage_4a.Tag = selectStage;
                this.button_stage_4a.BackColor = Color.LightGreen;
            }
            else
                //до операционный период - показываем отмену операции 
            if (CheckExistStage(2, OperationProtocol) && !CheckExistStage(3, OperationProtocol) && CheckExistStage(0, OperationProtocol))
            {
                // Reached when a cancellation exists after stage 2 and stage 3 is absent. The
                // condition is evaluated afresh, and type 0 is again the last check made, so
                // button_stage_4b gets the cancellation stage.
                this.pictureBox1Otmena.Enabled = true;
                this.pictureBox12.Enabled = false;
                this.pictureBox12.BackgroundImage = Properties.Resources.Frame_18;
                this.pictureBox1Otmena.BackgroundImage = Properties.Resources.Frame_17;

                // Example: with stages 1, 2 and 0, the first branch fails at !CheckExistStage(2),
                // and this branch matches and highlights 4b.
                this.button_stage_4b.Enabled = true;
                this.button_stage_4b.Tag = selectStage;
                this.button_stage_4b.BackColor = Color.LightGreen;
            }
            else if (CheckExistStage(3, OperationProtocol) && !CheckExistStage(4, OperationProtocol) && CheckExistStage(0, OperationProtocol))
            {
                // Reached when a cancellation exists after stage 3 and stage 4 is absent. It
                // enables button_stage_4c with the cancellation stage and disables the arrow to
                // stage 4.
                this.pictureBox2Otmena.Enabled = true;
                this.pictureBox2Otmena.BackgroundImage =  Properties.Resources.Frame_17;
                this.button_stage_4c.Enabled = true;
                this.button_stage_4c.Tag = selectStage;
                this.pictureBox23.Enabled = false;
                this.pictureBox23.BackgroundImage = Properties.Resources.Frame_18;
                this.button_stage_4c.BackColor = Color.LightGreen;
            } 

            #endregion
            #endregion

            //обновляем данные в этапах операции
            if (StagegroupBox.Controls.Count > 0)
            {
                // Only a stage control placed first in the detail area is refreshed; any other
                // kind of child is left as it is.
                OperationProtocolStageControl child = StagegroupBox.Controls[0] as OperationProtocolStageControl;
                if (child != null)
                {
                    // Keeps the open stage's details in step with the data just fetched.
                    child.RefreshControl();
                }
            }
        }

        /// <summary>
        /// ОТКРЫВАЕТ - детальную информацию об определенном этапе операции
        /// </summary>
        private void ButtonStage_Click(object sender, EventArgs e)
        {
            //записываем контроллер во вьюшку определнного этапа
            OperationProtocolStageControl view = new OperationProtocolStageControl((Entities.OPERATION_PROTOCOL_STAGE)((Button)sender).Tag, this.CurrentPost);
            // The stage shown comes from the Tag that RefreshNoDbcControl set when it enabled the
            // button.
            view.Dock = DockStyle.Fill;
            //подписываемся на события удаления и закрытия и открытия протокола
            view.DeletelinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(DeletelinkLabel_LinkClicked);
            view.CloseProtocollinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(CloseProtocollinkLabel_LinkClicked);

            // Dispose also removes a control from its parent's collection, so the count falls each
            // pass and the loop ends. Old views are freed, not just detached.
            while (this.StagegroupBox.Controls.Count > 0)
            {
                this.StagegroupBox.Controls[0].Dispose();
            }
            // Runs after the disposal loop, which has already emptied the collection.
            this.StagegroupBox.Controls.Clear();

            // Only one stage view is shown at a time, and RefreshNoDbcControl only looks at
            // Controls[0].
            this.StagegroupBox.Controls.Add(view);
            this.StagegroupBox.Refresh();

        }

        #region Обработчики событий

        /// <summary>
        /// Закрытие и открытие протокола
        /// </summary>
        private void CloseProtocollinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Открытое событие
            if ( !this.OperationProtocol.CloseDateTime.IsNull)
            {
                // A set CloseDateTime means the protocol is closed, so this branch offers to
                // reopen it. It clears the close data of the stage held in the clicked link's Tag
                // and of the protocol, then saves and refreshes.
                if (MessageBox.Show("Открыть протокол?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //обновляем данные
                    Entities.OPERATION_PROTOCOL_STAGE stage = ((LinkLabel)sender).Tag as Entities.OPERATION_PROTOCOL_STAGE;
                    // Clears the stage's closing post and end time so the stage becomes open again
                    // along with the protocol.
                    stage.ClosePost = null;
                    stage.EndTime.IsNull = true;
                    // Clears the protocol's close time, post and reason together, so
                    // CloseDateTime.IsNull stays the signal for the open state.
                    OperationProtocol.CloseDateTime.IsNull = true;
                    OperationProtocol.ClosePost = null;
                    OperationProtocol.CloseReason.IsNull = true;

                    // Saves the live protocol in Merge mode and refetches so labels and the map
                    // show the reopened state.
                    ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                    this.DoRefresh();
                }
            }
            //закрытое событие
            else
            {
                // Open protocol: offers to close it through a form opened on a prefilled copy.
                if (MessageBox.Show("Закрыть протокол?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //обновляем данные
                    Entities.OPERATION_PROTOCOL_STAGE stage = ((LinkLabel)sender).Tag as Entities.OPERATION_PROTOCOL_STAGE;

                    // Close data is prepared on a clone with the current post, the local
                    // configuration time and reason 1 as defaults, and then handed to the form.
                    Entities.OPERATION_PROTOCOL lOperationProtocol = (Entities.OPERATION_PROTOCOL)OperationProtocol.Clone();
                    lOperationProtocol.ClosePost = CurrentPost;
                    lOperationProtocol.CloseDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                    // Close reason 1 is only a prefilled default; the value returned from the form
                    // is what gets merged.
                    lOperationProtocol.CloseReason.Value = 1;

                    // The form is opened on the clone under the "CloseProtocol" name; a null
                    // result skips all changes.
                    lOperationProtocol = OpenFormProcess.Run(lOperationProtocol, true, "CloseProtocol") as Entities.OPERATION_PROTOCOL;
                    if (lOperationProtocol != null)
                    {
                        // Selects the stage of the same type inside the returned copy, so the
                        // stage close below is made on the object that is merged back.
                        this.CheckExistStage(stage.StageType.Value, lOperationProtocol);
                        // The stage gets the same closing post and time that the protocol got in
                        // the form.
                        this.selectStage.ClosePost = lOperationProtocol.ClosePost;
                        this.selectStage.EndTime.Value = lOperationProtocol.CloseDateTime.Value;

                        // Overwrite mode copies the edited close fields and the closed stage into
                        // the form's protocol before saving.
                        OperationProtocol.MergeFrom(lOperationProtocol, MergeOverwriteMode.Overwrite);

                        // Saves the merged protocol and refetches so the bound labels show the new
                        // close data.
                        ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                        this.DoRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик для создания этапов операции
        /// </summary>
        private void pictureBox01_DoubleClick(object sender, EventArgs e)
        {
            //определяем которую кнопку нажали
            switch (((Control)sender).Name)
            {
                //начало подготовки к операции
                case "pictureBox01":
                    // Forward arrow after stage 1: closes stage 1 and creates stage 2.
                    GenerateStage(2);
                    break;

                // отменяем операцию подготовки к операции
                case "pictureBox0Otmena":

                    #region отменяем операцию подготовки к операции

                    // Walks types 4 down to 1 and keeps the highest one present. The break leaves
                    // selectStage on that stage.
                    int typestage_1_0 = 0;
                    for (int i = 4; i > 0; i--)
                    {
                        if (CheckExistStage(i, OperationProtocol))
                        {
                            typestage_1_0 = selectStage.StageType.Value;
                            break;
                        }
                    }
                    // Cancelling is only possible while stage 1 is the highest stage. For example,
                    // with stages 1 and 2, selectStage ends on stage 2 and nothing happens.
                    if (selectStage.StageType.Value == 1)
                    {
                        
                        // No stage 2 and no earlier cancellation. Both calls clear selectStage,
                        // which the code after the dialog does not need.
                        if (!CheckExistStage(2, OperationProtocol) && !CheckExistStage(0, OperationProtocol))
                        {
                            // With a null stage and no type 0 stage, CreateOpenNextStep only asks
                            // for confirmation with the cancel wording and returns true on OK.
                            if (CreateOpenNextStep(null, true))
                            {
                                //начисляем протокол
                                Entities.OPERATION_PROTOCOL protocol = (Entities.OPERATION_PROTOCOL)this.OperationProtocol.Clone();
                                // Makes the fetch of the copy include the ambulance event reached
                                // through the route to operation, which the cancellation record is
                                // tied to.
                                protocol.FetchAttributes.Add(new Path(Entities.OPERATION_PROTOCOL.sipRouteToOperation, Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                                protocol.Fetch();

                                // Creates an empty CANCEL_OPERATION by its type name, attaches it
                                // to the same ambulance event, and links it to the route record in
                                // both directions.
                                Entities.ROUTE_TO_OPERATION RouteOper = protocol.RouteToOperation;
                                Entities.CANCEL_OPERATION CancelOper = (Entities.CANCEL_OPERATION)BaseObject.GetInstance("AKUZ.CANCEL_OPERATION");

                                // The event is taken through GetTheSame for the new record's
                                // Apartment rather than assigned directly.
                                CancelOper.AmbulanceEvent = RouteOper.AmbulanceEvent.GetTheSame(CancelOper.Apartment);

                                // Two relationship rows of type 0 are added, one on each record,
                                // each pointing at the other.
                                Entities.MEDICAL_RECORD_RELATIONSHIP link = (Entities.MEDICAL_RECORD_RELATIONSHIP)RouteOper.Relationships.AddNewChild();
                                link.MedicalRecordLink = CancelOper;
                                link.RelationshipType.Value = 0;

                                Entities.MEDICAL_RECORD_RELATIONSHIP link2 = (Entities.MEDICAL_RECORD_RELATIONSHIP)CancelOper.Relationships.AddNewChild();
                                link2.MedicalRecordLink = RouteOper;
                                link2.RelationshipType.Value = 0;


                                // Opens the cancellation record form with this form as owner and
                                // the path to the event's records as its place; a null result
                                // leaves the protocol unchanged.
                                CancelOper = OpenFormProcess.Run(CancelOper, true, Context,
                                                              this,
                                                              new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                       Entities.AMBULANCE_EVENT.sicAmbulanceRecords)) as Entities.CANCEL_OPERATION;
                                if (CancelOper != null)
                                {
                                    // Selects the highest stage found earlier, now inside the
                                    // copy, and closes it with the cancellation's post and posting
                                    // date.
                                    CheckExistStage(typestage_1_0, protocol);
                                    this.selectStage.ClosePost = CancelOper.Post;
                                    this.selectStage.EndTime.Value = CancelOper.PostingDate.Value;

                                    // Adds a type 0 stage that begins when the closed stage ended
                                    // and is created by the same post. RefreshNoDbcControl draws a
                                    // type 0 stage as a cancellation.
                                    Entities.OPERATION_PROTOCOL_STAGE stage = (Entities.OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                                    stage.CreatePost = this.selectStage.ClosePost;
                                    stage.BeginTime.Value = this.selectStage.EndTime.Value;
                                    stage.StageType.Value = 0;
                                    // Merges the copy back with Overwrite, then saves and
                                    // refetches so the map shows the cancel state.
                                    OperationProtocol.MergeFrom(protocol, MergeOverwriteMode.Overwrite);
                                    ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                                    this.DoRefresh();
                                }
                            }
                        }
                    }
                    // The branches below follow the same pattern: the forward case calls
                    // GenerateStage with the next type, and the cancel case requires its own type
                    // to be the highest.
                    break;
                    #endregion

                // создаем Пред операцинный внутрибольничный период
                case "pictureBox12":
                    // Forward arrow after stage 2: closes stage 2 and creates stage 3.
                    GenerateStage(3);
                    break;

                //отменяем подготовку к операции
                case "pictureBox1Otmena":

                    #region отменяем подготовку к операции

                    // Same search as in the stage 1 cancel: the highest type from 4 down to 1 is
                    // kept in typestage_2_0 and in selectStage.
                    int typestage_2_0 = 0;
                    for (int i = 4; i > 0; i--)
                    {
                        if (CheckExistStage(i, OperationProtocol))
                        {
                            typestage_2_0 = selectStage.StageType.Value;
                            break;
                        }
                    }
                    // Cancelling here requires stage 2 to be the highest, with no stage 3 and no
                    // cancellation yet.
                    if (selectStage.StageType.Value == 2)
                    {
                        if (!CheckExistStage(3, OperationProtocol) && !CheckExistStage(0, OperationProtocol))
                        {
                            //предлагаем отменить операцию 
                            if (CreateOpenNextStep(null, true))
                            {
                                //начисляем протокол
                                Entities.OPERATION_PROTOCOL protocol = (Entities.OPERATION_PROTOCOL)this.OperationProtocol.Clone();
                                protocol.FetchAttributes.Add(new Path(Entities.OPERATION_PROTOCOL.sipRouteToOperation, Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                                protocol.Fetch();

                                Entities.ROUTE_TO_OPERATION RouteOper = protocol.RouteToOperation;
                                Entities.CANCEL_OPERATION CancelOper = (Entities.CANCEL_OPERATION)BaseObject.GetInstance("AKUZ.CANCEL_OPERATION");

                                CancelOper.AmbulanceEvent = RouteOper.AmbulanceEvent.GetTheSame(CancelOper.Apartment);

                                Entities.MEDICAL_RECORD_RELATIONSHIP link = (Entities.MEDICAL_RECORD_RELATIONSHIP)RouteOper.Relationships.AddNewChild();
                                link.MedicalRecordLink = CancelOper;
                                link.RelationshipType.Value = 0;

                                Entities.MEDICAL_RECORD_RELATIONSHIP link2 = (Entities.MEDICAL_RECORD_RELATIONSHIP)CancelOper.Relationships.AddNewChild();
                                link2.MedicalRecordLink = RouteOper;
                                link2.RelationshipType.Value = 0;


                                CancelOper = OpenFormProcess.Run(CancelOper, true, Context,
                                                              this,
                                                              new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                       Entities.AMBULANCE_EVENT.sicAmbulanceRecords)) as Entities.CANCEL_OPERATION;
                                // Nothing is written unless the cancellation form returns a
                                // record.
                                if (CancelOper != null)
                                {
                                    // The stage to close is looked up in the copy so the change
                                    // reaches the form's protocol through the merge.
                                    CheckExistStage(typestage_2_0, protocol);
                                    this.selectStage.ClosePost = CancelOper.Post;
                                    this.selectStage.EndTime.Value = CancelOper.PostingDate.Value;

                                    Entities.OPERATION_PROTOCOL_STAGE stage = (Entities.OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                                    stage.CreatePost = this.selectStage.ClosePost;
                                    stage.BeginTime.Value = this.selectStage.EndTime.Value;
                                    // Type 0 marks the new stage as the cancellation that
                                    // RefreshNoDbcControl looks for.
                                    stage.StageType.Value = 0;
                                    OperationProtocol.MergeFrom(protocol, MergeOverwriteMode.Overwrite);
                                    ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                                    this.DoRefresh();
                                }
                            }
                        }
                    }
                    // Ends the stage 2 cancel branch; the type 3 forward and cancel branches
                    // follow.
                    break;
                #endregion

                // создаем операцию
                case "pictureBox23":
                    // Forward arrow after stage 3: closes stage 3 and creates stage 4.
                    GenerateStage(4);
                    break;

                //отменяем операцию
                case "pictureBox2Otmena":
                   
                    #region отменяем операцию

                    // Finds the highest present type, as in the other cancel branches.
                    int typestagereplace_3 = 0;
                    for (int i = 4; i > 0; i--)
                    {
                        if (CheckExistStage(i, OperationProtocol))
                        {
                            typestagereplace_3 = selectStage.StageType.Value;
                            break;
                        }
                    }
                    // Cancelling here requires stage 3 to be the highest, with no stage 4 and no
                    // cancellation yet.
                    if (selectStage.StageType.Value == 3)
                    {
                        if (!CheckExistStage(4, OperationProtocol) && !CheckExistStage(0, OperationProtocol))
                        {
                            //предлагаем отменить операцию 
                            if (CreateOpenNextStep(null, true))
                            {
                                //начисляем протокол
                                Entities.OPERATION_PROTOCOL protocol = (Entities.OPERATION_PROTOCOL)this.OperationProtocol.Clone();
                                protocol.FetchAttributes.Add(new Path(Entities.OPERATION_PROTOCOL.sipRouteToOperation, Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                                protocol.Fetch();

                                Entities.ROUTE_TO_OPERATION RouteOper = protocol.RouteToOperation;
                                Entities.CANCEL_OPERATION CancelOper = (Entities.CANCEL_OPERATION)BaseObject.GetInstance("AKUZ.CANCEL_OPERATION");

                                CancelOper.AmbulanceEvent = RouteOper.AmbulanceEvent.GetTheSame(CancelOper.Apartment);

                                Entities.MEDICAL_RECORD_RELATIONSHIP link = (Entities.MEDICAL_RECORD_RELATIONSHIP)RouteOper.Relationships.AddNewChild();
                                link.MedicalRecordLink = CancelOper;
                                link.RelationshipType.Value = 0;

                                Entities.MEDICAL_RECORD_RELATIONSHIP link2 = (Entities.MEDICAL_RECORD_RELATIONSHIP)CancelOper.Relationships.AddNewChild();
                                link2.MedicalRecordLink = RouteOper;
                                link2.RelationshipType.Value = 0;


                                // Cancellation form for the stage 3 case; a null result skips the
                                // close and the new stage.
                                CancelOper = OpenFormProcess.Run(CancelOper, true, Context,
                                                              this,
                                                              new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                       Entities.AMBULANCE_EVENT.sicAmbulanceRecords)) as Entities.CANCEL_OPERATION;
                                if (CancelOper != null)
                                {
                                    // Closes stage 3 in the copy with the cancellation's post and
                                    // posting date.
                                    CheckExistStage(typestagereplace_3, protocol);
                                    this.selectStage.ClosePost = CancelOper.Post;
                                    this.selectStage.EndTime.Value = CancelOper.PostingDate.Value;

                                    Entities.OPERATION_PROTOCOL_STAGE stage = (Entities.OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                                    stage.CreatePost = this.selectStage.ClosePost;
                                    stage.BeginTime.Value = this.selectStage.EndTime.Value;
                                    stage.StageType.Value = 0;
                                    // Writes the copy back, saves and refreshes, as in the other
                                    // branches.
                                    OperationProtocol.MergeFrom(protocol, MergeOverwriteMode.Overwrite);
                                    ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                                    this.DoRefresh();
                                }
                            }
                        }
                    }
                    // Ends the last branch; a picture whose name matches no case does nothing.
                    break;
                #endregion
            }

            
        }

        /// <summary>
        /// Создание и открытие следующего этапа через этап
        /// </summary>
        /// <param name="stage">Тип создаваемого этапа</param>
        private void GenerateStage(int stage)
        {
            // If the requested stage already exists, selectStage is set to it and
            // CreateOpenNextStep only shows that stage's details and returns false. If it is
            // absent, selectStage is null and the user is asked to confirm.
            this.CheckExistStage(stage, OperationProtocol);

            // Returns true only after OK, with no type 0 stage present and the target stage
            // absent.
            if (CreateOpenNextStep(this.selectStage))
            {
                // Works on a copy: the stage before the new one is closed there. For example,
                // GenerateStage(3) closes stage 2.
                Entities.OPERATION_PROTOCOL protocol = (Entities.OPERATION_PROTOCOL)OperationProtocol.Clone();
                this.CheckExistStage(stage - 1, protocol);
                // Copies the selection at once, because any later CheckExistStage call would
                // replace selectStage.
                Entities.OPERATION_PROTOCOL_STAGE onStage = this.selectStage;
                // Default closing values: the current post and the local configuration time. The
                // stage form opened next can change them.
                onStage.ClosePost = CurrentPost;
                onStage.EndTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                // Opens the closing stage in a form; the new stage is built only from the object
                // it returns.
                onStage = OpenFormProcess.Run(onStage, true) as Entities.OPERATION_PROTOCOL_STAGE;
                if (onStage != null)
                {
                    // The new stage starts at the end time of the closed stage and is created by
                    // the post that closed it, as returned by the form.
                    Entities.OPERATION_PROTOCOL_STAGE stagesub = (Entities.OPERATION_PROTOCOL_STAGE) protocol.OperationProtocolStages.AddNewChild();
                    stagesub.StageType.Value = stage;
                    stagesub.CreatePost = onStage.ClosePost;
                    stagesub.BeginTime.Value = onStage.EndTime.Value;

                    // Merges the copy with Overwrite, then saves and refreshes so the new stage's
                    // button and arrows appear.
                    OperationProtocol.MergeFrom(protocol, MergeOverwriteMode.Overwrite);
                    ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                    this.DoRefresh();
                }
            }
        }

        /// <summary>
        /// Предлагает создать следующий этап помеженного как закрытый или 
        /// отменяет, если false то создается
        /// </summary>
        /// <param name="stage">Закрытый этап</param>
        /// <returns>да- создать, нет - отменить</returns>
        private bool CreateOpenNextStep(Entities.OPERATION_PROTOCOL_STAGE stage, bool otmena = false)
        {

            // The otmena flag only picks the question text; both uses share the same checks.
            string message = "Создать следующий этап протокола операции?";
            if (otmena)
            {
                message = "Отменить операцию?";
            }

            // The dialog is shown only when no stage is passed and no cancellation exists.
            // Otherwise the method shows the given stage in the detail area and returns false.
            if (stage == null && !CheckExistStage(0, this.OperationProtocol))
            {
                // OK returns true; Cancel returns false and nothing is created.
                if (MessageBox.Show(message, "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
            else
            {
                // Builds a stage view wired to the same delete and close handlers as views opened
                // by the stage buttons.
                OperationProtocolStageControl view = new OperationProtocolStageControl(stage, this.CurrentPost);
                view.Dock = DockStyle.Fill;
                view.DeletelinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(DeletelinkLabel_LinkClicked);
                view.CloseProtocollinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(CloseProtocollinkLabel_LinkClicked);

                // Removes the previous view from the detail area without the disposal loop used in
                // ButtonStage_Click.
                this.StagegroupBox.Controls.Clear();

                this.StagegroupBox.Controls.Add(view);
                this.StagegroupBox.Refresh();
            }
            // Every path that does not confirm returns false, so callers create or cancel nothing.
            return false;
        }

        /// <summary>
        /// Удаление этапа операции
        /// </summary>
        /// <param name="sender">Объект который нажат- LinkLabel</param>
        /// <param name="e">Event</param>
        private void DeletelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //запоминаем этап который будем удалять
            Entities.OPERATION_PROTOCOL_STAGE DeleteStage = ((LinkLabel)sender).Tag as Entities.OPERATION_PROTOCOL_STAGE;

            //проверяем, тот ли этап
            if (DeleteStage.StageType.Value == 1 || DeleteStage.StageType.Value == 0)
            {
                // Stages of type 1 and type 0 are never deleted; only the later periods can be.
                MessageBox.Show("Этот этап удалять нельзя", "Информация");
                return;
            }
            else if (DeleteStage.ClosePost != null)
            {
                // A stage that has a ClosePost counts as closed and is kept.
                MessageBox.Show("Закрытый этап удалять нельзя", "Информация");
                return;
            }

            // Finds the highest stage type other than the one being deleted; that stage becomes
            // the latest once the deletion is done.
            int typestage_del = 0;
            for (int i = 4; i > 0; i--)
            {
                // Example: stages 1, 2 and 3, deleting 3. At i=4 nothing is found; at i=3 the type
                // is the deleted one; at i=2 a match gives typestage_del = 2.
                if (CheckExistStage(i, OperationProtocol) && this.selectStage.StageType.Value != DeleteStage.StageType.Value)
                {
                    typestage_del = selectStage.StageType.Value;
                    break;
                }
            }

            // Nothing changes unless the user confirms.
            if (MessageBox.Show("Удалить этот этап операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                //этап удалить из протокола
                OperationProtocol.OperationProtocolStages.Remove(DeleteStage);
                //этапы удалить из события
                DeleteStage.OperationStageEvents.RemoveAll();
                //устанавливаем последний этап протокола
                CheckExistStage(typestage_del, OperationProtocol);
                // Reopens the new latest stage by clearing its closing post and end time, so the
                // next stage can be created again from it.
                this.selectStage.ClosePost = null;
                this.selectStage.EndTime.IsNull = true;
                //refresh нужные объекты
                this.StagegroupBox.Controls.Clear();
                // The detail area is emptied first because the stage it showed is gone; then the
                // protocol is saved and refetched.
                ArmExtension.ArmSave(OperationProtocol, ArmExtension.ArmSaveMode.Merge);
                this.DoRefresh();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container when it is set, then lets the base class free the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. panel1 holds the title labels, with panel2 for current-stage info
        /// docked at its bottom. groupBox1 holds the stage map, and StagegroupBox hosts the stage
        /// view. The map is a two-row, 14-column table: row 0 has period buttons 1 to 4 with
        /// forward arrow pictures between them. Row 1 has cancel pictures, each leading to an
        /// "Отмена операции" button. All six pictures use pictureBox01_DoubleClick, and all seven
        /// buttons use ButtonStage_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationProtocolForm));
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
            this.StagegroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0Otmena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1Otmena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2Otmena)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 214);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 83);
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
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(772, 64);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // pictureBox01
            // 
            this.pictureBox01.BackgroundImage = global::AKUZ.Client.Properties.Resources.Frame_18;
            this.pictureBox01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox01.Location = new System.Drawing.Point(176, 0);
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
            this.pictureBox0Otmena.Location = new System.Drawing.Point(72, 33);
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
            this.pictureBox12.Location = new System.Drawing.Point(384, 0);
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
            this.pictureBox1Otmena.Location = new System.Drawing.Point(280, 33);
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
            this.pictureBox23.Location = new System.Drawing.Point(592, 0);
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
            this.pictureBox2Otmena.Location = new System.Drawing.Point(488, 33);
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
            this.button_stage_0.Size = new System.Drawing.Size(170, 27);
            this.button_stage_0.TabIndex = 1;
            this.button_stage_0.Text = "Подготовка больного";
            this.button_stage_0.UseVisualStyleBackColor = true;
            this.button_stage_0.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_1, 3);
            this.button_stage_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_1.Location = new System.Drawing.Point(211, 3);
            this.button_stage_1.Name = "button_stage_1";
            this.button_stage_1.Size = new System.Drawing.Size(170, 27);
            this.button_stage_1.TabIndex = 2;
            this.button_stage_1.Text = "Предоперационный период";
            this.button_stage_1.UseVisualStyleBackColor = true;
            this.button_stage_1.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_2, 3);
            this.button_stage_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_2.Location = new System.Drawing.Point(419, 3);
            this.button_stage_2.Name = "button_stage_2";
            this.button_stage_2.Size = new System.Drawing.Size(170, 27);
            this.button_stage_2.TabIndex = 2;
            this.button_stage_2.Text = "Операция";
            this.button_stage_2.UseVisualStyleBackColor = true;
            this.button_stage_2.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_4a
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_4a, 3);
            this.button_stage_4a.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_4a.Location = new System.Drawing.Point(107, 36);
            this.button_stage_4a.Name = "button_stage_4a";
            this.button_stage_4a.Size = new System.Drawing.Size(170, 27);
            this.button_stage_4a.TabIndex = 2;
            this.button_stage_4a.Text = "Отмена операции";
            this.button_stage_4a.UseVisualStyleBackColor = true;
            this.button_stage_4a.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_4b
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_4b, 3);
            this.button_stage_4b.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_4b.Location = new System.Drawing.Point(315, 36);
            this.button_stage_4b.Name = "button_stage_4b";
            this.button_stage_4b.Size = new System.Drawing.Size(170, 27);
            this.button_stage_4b.TabIndex = 2;
            this.button_stage_4b.Text = "Отмена операции";
            this.button_stage_4b.UseVisualStyleBackColor = true;
            this.button_stage_4b.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_4c
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_4c, 3);
            this.button_stage_4c.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_4c.Location = new System.Drawing.Point(523, 36);
            this.button_stage_4c.Name = "button_stage_4c";
            this.button_stage_4c.Size = new System.Drawing.Size(170, 27);
            this.button_stage_4c.TabIndex = 2;
            this.button_stage_4c.Text = "Отмена операции";
            this.button_stage_4c.UseVisualStyleBackColor = true;
            this.button_stage_4c.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // button_stage_3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button_stage_3, 2);
            this.button_stage_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_stage_3.Location = new System.Drawing.Point(627, 3);
            this.button_stage_3.Name = "button_stage_3";
            this.button_stage_3.Size = new System.Drawing.Size(142, 27);
            this.button_stage_3.TabIndex = 3;
            this.button_stage_3.Text = "Послеоперационный период";
            this.button_stage_3.UseVisualStyleBackColor = true;
            this.button_stage_3.Click += new System.EventHandler(this.ButtonStage_Click);
            // 
            // StagegroupBox
            // 
            this.StagegroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StagegroupBox.Location = new System.Drawing.Point(0, 303);
            this.StagegroupBox.Name = "StagegroupBox";
            this.StagegroupBox.Size = new System.Drawing.Size(778, 192);
            this.StagegroupBox.TabIndex = 2;
            this.StagegroupBox.TabStop = false;
            this.StagegroupBox.Text = "Детальная информация о этапе оперативного вмешательства";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Пациент";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Оперативное вмешательство";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Отделение";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(433, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Операционная";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Протокол открыт";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Текущий этап";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Открыт";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Открыл";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.DivisionInfoLabel);
            this.panel1.Controls.Add(this.CloseReasonLabel);
            this.panel1.Controls.Add(this.ClosePostLabel);
            this.panel1.Controls.Add(this.CloseProtocolLabel);
            this.panel1.Controls.Add(this.CreateDateLabel);
            this.panel1.Controls.Add(this.OperationInfoLabel);
            this.panel1.Controls.Add(this.PatientInfoLabel);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 214);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel2.Controls.Add(this.CurrentStageTimeInfoLabel);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.CurrentStageInfoLabel);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.CurrentStagePostInfoLabel);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.OperationRoomLabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(778, 68);
            this.panel2.TabIndex = 5;
            // 
            // CurrentStageTimeInfoLabel
            // 
            this.CurrentStageTimeInfoLabel.AutoSize = true;
            this.CurrentStageTimeInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentStageTimeInfoLabel.Location = new System.Drawing.Point(58, 28);
            this.CurrentStageTimeInfoLabel.Name = "CurrentStageTimeInfoLabel";
            this.CurrentStageTimeInfoLabel.Size = new System.Drawing.Size(161, 13);
            this.CurrentStageTimeInfoLabel.TabIndex = 4;
            this.CurrentStageTimeInfoLabel.Text = "CurrentStageTimeInfoLabel";
            // 
            // CurrentStageInfoLabel
            // 
            this.CurrentStageInfoLabel.AutoSize = true;
            this.CurrentStageInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentStageInfoLabel.Location = new System.Drawing.Point(91, 5);
            this.CurrentStageInfoLabel.Name = "CurrentStageInfoLabel";
            this.CurrentStageInfoLabel.Size = new System.Drawing.Size(134, 13);
            this.CurrentStageInfoLabel.TabIndex = 4;
            this.CurrentStageInfoLabel.Text = "CurrentStageInfoLabel";
            // 
            // CurrentStagePostInfoLabel
            // 
            this.CurrentStagePostInfoLabel.AutoSize = true;
            this.CurrentStagePostInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentStagePostInfoLabel.Location = new System.Drawing.Point(59, 50);
            this.CurrentStagePostInfoLabel.Name = "CurrentStagePostInfoLabel";
            this.CurrentStagePostInfoLabel.Size = new System.Drawing.Size(159, 13);
            this.CurrentStagePostInfoLabel.TabIndex = 4;
            this.CurrentStagePostInfoLabel.Text = "CurrentStagePostInfoLabel";
            // 
            // OperationRoomLabel
            // 
            this.OperationRoomLabel.AutoSize = true;
            this.OperationRoomLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OperationRoomLabel.Location = new System.Drawing.Point(523, 28);
            this.OperationRoomLabel.Name = "OperationRoomLabel";
            this.OperationRoomLabel.Size = new System.Drawing.Size(125, 13);
            this.OperationRoomLabel.TabIndex = 4;
            this.OperationRoomLabel.Text = "OperationRoomLabel";
            // 
            // DivisionInfoLabel
            // 
            this.DivisionInfoLabel.AutoSize = true;
            this.DivisionInfoLabel.Location = new System.Drawing.Point(75, 54);
            this.DivisionInfoLabel.Name = "DivisionInfoLabel";
            this.DivisionInfoLabel.Size = new System.Drawing.Size(88, 13);
            this.DivisionInfoLabel.TabIndex = 4;
            this.DivisionInfoLabel.Text = "DivisionInfoLabel";
            // 
            // CloseReasonLabel
            // 
            this.CloseReasonLabel.AutoSize = true;
            this.CloseReasonLabel.Location = new System.Drawing.Point(153, 122);
            this.CloseReasonLabel.Name = "CloseReasonLabel";
            this.CloseReasonLabel.Size = new System.Drawing.Size(87, 13);
            this.CloseReasonLabel.TabIndex = 4;
            this.CloseReasonLabel.Text = "CreateDateLabel";
            // 
            // ClosePostLabel
            // 
            this.ClosePostLabel.AutoSize = true;
            this.ClosePostLabel.Location = new System.Drawing.Point(530, 99);
            this.ClosePostLabel.Name = "ClosePostLabel";
            this.ClosePostLabel.Size = new System.Drawing.Size(87, 13);
            this.ClosePostLabel.TabIndex = 4;
            this.ClosePostLabel.Text = "CreateDateLabel";
            // 
            // CloseProtocolLabel
            // 
            this.CloseProtocolLabel.AutoSize = true;
            this.CloseProtocolLabel.Location = new System.Drawing.Point(153, 99);
            this.CloseProtocolLabel.Name = "CloseProtocolLabel";
            this.CloseProtocolLabel.Size = new System.Drawing.Size(87, 13);
            this.CloseProtocolLabel.TabIndex = 4;
            this.CloseProtocolLabel.Text = "CreateDateLabel";
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.AutoSize = true;
            this.CreateDateLabel.Location = new System.Drawing.Point(153, 76);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new System.Drawing.Size(87, 13);
            this.CreateDateLabel.TabIndex = 4;
            this.CreateDateLabel.Text = "CreateDateLabel";
            // 
            // OperationInfoLabel
            // 
            this.OperationInfoLabel.AutoSize = true;
            this.OperationInfoLabel.Location = new System.Drawing.Point(170, 31);
            this.OperationInfoLabel.Name = "OperationInfoLabel";
            this.OperationInfoLabel.Size = new System.Drawing.Size(97, 13);
            this.OperationInfoLabel.TabIndex = 4;
            this.OperationInfoLabel.Text = "OperationInfoLabel";
            // 
            // PatientInfoLabel
            // 
            this.PatientInfoLabel.AutoSize = true;
            this.PatientInfoLabel.Location = new System.Drawing.Point(64, 10);
            this.PatientInfoLabel.Name = "PatientInfoLabel";
            this.PatientInfoLabel.Size = new System.Drawing.Size(84, 13);
            this.PatientInfoLabel.TabIndex = 4;
            this.PatientInfoLabel.Text = "PatientInfoLabel";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Причина закрытия ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(427, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Протокол закрыл";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Протокол закрыт";
            // 
            // OperationProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StagegroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(778, 498);
            this.MinimumSize = new System.Drawing.Size(778, 498);
            this.Name = "OperationProtocolForm";
            this.Size = new System.Drawing.Size(778, 498);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0Otmena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1Otmena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2Otmena)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
 
    }
}
