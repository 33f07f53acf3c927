/*
 * Drives an operating-room manager's workstation. The user fixes the room, the post and the date.
 * An operation protocol is then chosen in linkBox1 or found from a scanned patient barcode, and
 * the protocol's stage of type 3 is shown with its events. CheckExistStage is the shared step
 * under every flow: it refetches a protocol and points the field selectStage at the first stage of
 * a given type, so whichever call ran last decides which stage later code edits. Scanned
 * 13-character codes go to FindPatient and 10-character codes to SetStage, and the list's Insert
 * and Delete keys edit events by hand. Each change is saved with ArmExtension.ArmSave in Merge
 * mode and followed by Refresh, which rebuilds the workspace control and the event list from
 * selectProtocol.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Client.UserInterface;
using AKUZ.Entities;
namespace AKUZ.Client
{
    /// <summary>
    /// The form's working state lives in selectProtocol, selectStage and the two readiness flags.
    /// The handlers below read and rewrite these fields rather than passing values between methods.
    /// </summary>
    public class OperationRoomWorkPlaceForm : BaseForm
    {
        protected Barcode.BarcodeReader reader;
        #region  Переменные АРМ
        /// <summary>
        // Выбраный протокола операций
        /// <summary>
        private OPERATION_PROTOCOL selectProtocol;
        /// <summary>
        //Готовность протокола операции к выходу в другой этап
        /// <summary>
        private bool _readyToNextStage;
        /// <summary>
        // Готовность протокола операции к удалению (отмене операции)
        /// <summary>
        private bool _readyToDelete;
        #endregion
        /// <summary>
        // Форма "сканер"
        /// <summary>
        private ScannerModeForm scannerMode;
        /// <summary>
        /// Set only around code that assigns linkBox1.SelectedObject. If such an assignment raises
        /// OnEdited, linkBox1_OnEdited returns at once and does not rerun its stage checks.
        /// </summary>
        private bool internalRefresh;
        #region  Переменные АРМа
        /// <summary>
        // Выбраный этап операции
        /// <summary>
        private OPERATION_PROTOCOL_STAGE selectStage;
        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.LinkBox linkBox1;
        private System.Windows.Forms.Label ScanerStatuslabel;
        private System.Windows.Forms.Panel Mainpanel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel Checkpanel;
        private System.Windows.Forms.Button ScanerModebutton;
        private VCLib.WinForms.Controls.ScallableListView EventslistView;
        private System.Windows.Forms.ColumnHeader Наименование;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        public PriteTra.UI.LinkBox DivisionlinkBox;
        public DateTimePicker pickUpTimePicker;
        public PriteTra.UI.LinkBox PostlinkBox;
        public override string Caption
        {
            get { return "АРМ Менеджера операционной"; }
        }
        public OperationRoomWorkPlaceForm()
        {
            // The link boxes are configured after InitializeComponent, which creates them. The
            // hidden filters limit the room and post choices to records reached from
            // LocalConfiguration.LpuMain.
            this.InitializeComponent();

            DivisionlinkBox.Entity = "AKUZ.OPERATION_ROOM";
            DivisionlinkBox.DisplayLexem = new Path(OPERATION_ROOM.siaRoomNumber);
            DivisionlinkBox.HiddenFilter = new Criterion(new Path(OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));

            PostlinkBox.Entity = "AKUZ.POST";
            PostlinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);
            PostlinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));

            // The working date starts as today with no time part. Viewbutton_Click and
            // ScanerModebutton_Click reject any earlier date.
            pickUpTimePicker.Value = LocalConfiguration.GetDateTime().Date;
            
            linkBox1.Entity = "AKUZ.OPERATION_PROTOCOL";
            linkBox1.DisplayLexem = new Path(BaseObject.SSDisplayName);
            // Overrides the designer's ForceReadOnly = true so a protocol can be chosen by hand.
            // Its hidden filter is set later, in SetFilterForlinkBox.
            linkBox1.ForceReadOnly = false;
        }
        public override void Closing(bool discardData)
        {
            // The main form is shown again before the base close runs, so closing this workplace
            // brings the user back to it.
            MainForm.Form.Show();
            base.Closing(discardData);
        }
        protected override void LoadControlsData()
        {
            base.LoadControlsData();
            // The protocol filter copies the room and date selected when it is built. It is built
            // only here, so later changes to those controls do not reach it unless this method
            // runs again.
            this.SetFilterForlinkBox();

        }
        public override void OnActivated(object sender, EventArgs e)
        {
            base.OnActivated(sender, e);
        }
        private void Viewbutton_Click(object sender, EventArgs e)
        {
           
            // Work needs a post, a room and a date not before today. For example, if today is the
            // 10th, a picked date of the 9th fails, while the 10th or later passes.
            if(   PostlinkBox.SelectedObject==null 
               || DivisionlinkBox.SelectedObject==null 
               || pickUpTimePicker.Value<LocalConfiguration.GetDateTime().Date
                )
            {
                MessageBoxEx.Show(this, "Не все обязательные поля заполнены перед началом работы", MessageBoxType.Warning);
             
            }
            else
            {
                // Once the check passes, the post, room and date are locked so the scope cannot
                // change during the session.
                PostlinkBox.ForceReadOnly=true;
                DivisionlinkBox.ForceReadOnly=true;
                pickUpTimePicker.Enabled=false;
            }
        }
        public override void Refresh()
        {
            base.Refresh();
            // The workspace is shown only for a protocol that has a stage of type 3. The
            // CheckExistStage call also refetches the protocol and leaves selectStage on that
            // stage for the control built below.
            if (selectProtocol != null)
            {
                if (this.CheckExistStage(3, this.selectProtocol, out this._readyToNextStage, out this._readyToDelete))
                {
                    Mainpanel.Controls.Clear();
                    Mainpanel.Invalidate();
                    // A new workspace control replaces the old one on each refresh. Its EtapCancel
                    // event is routed to Orws_ChangeOk, which clears the selection.
                    OperationRoomWorkSpaceControl orws = new OperationRoomWorkSpaceControl(selectStage, (POST)PostlinkBox.SelectedObject);
                    orws.Dock = DockStyle.Fill;
                    orws.EtapCancel += new OperationRoomWorkSpaceControl.ApplyChanger(Orws_ChangeOk);
                    Mainpanel.Controls.Add(orws);
                    Mainpanel.Invalidate();
                    LexemList sortList = new LexemList();
                    sortList.Add(new Path(OPERATION_STAGE_EVENT.siaPostingTime));
                    // Events are sorted by posting time so the list shows them in time order.
                    selectStage.OperationStageEvents.Sort(sortList);
                    EventslistView.Items.Clear();
                    foreach (OPERATION_STAGE_EVENT ose in selectStage.OperationStageEvents)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(ose.StageEventName.Value);
                        // The hour is not padded but the minute is padded to two digits, so 9:05
                        // shows as "9:05" and 14:30 as "14:30".
                        item.SubItems.Add(ose.PostingTime.Value.Hour.ToString()+":"+ose.PostingTime.Value.Minute.ToString("00"));
                        // The event ID stored in Tag is what the Delete key handler later casts to
                        // Guid and matches when removing an event.
                        item.Tag = ose.OperationStageEventID.Value;
                        EventslistView.Items.Add(item);
                    }                   
                }
            }
            else
            {
                EventslistView.Items.Clear();
                Mainpanel.Controls.Clear();
                Mainpanel.Invalidate();
            }
            // While the scanner dialog is open, focus goes back to it after every refresh so the
            // next scan reaches that dialog.
            if (scannerMode != null)
            {
                scannerMode.Focus();
                scannerMode.Select();
            }
        }
        void Orws_ChangeOk()
        {
            // Runs when the workspace control raises EtapCancel. linkBox1_OnEdited ignores a null
            // selection, so clearing linkBox1 here needs no internalRefresh guard, and the refresh
            // then empties both panels.
            selectProtocol = null;
            linkBox1.SelectedObject = null;
            this.Refresh();
        }
        private bool CheckExistStage(Int32 stage, OPERATION_PROTOCOL protocol, out Boolean readyToNextStage, out Boolean readyToDelete)
        {
            // Both flags are reset first, so callers see false whenever no stage of the requested
            // type exists.
            readyToNextStage = false;
            readyToDelete = false;
            // Before refetching, each call adds these paths to the protocol's fetch list. This
            // loads stage types, event names, times and barcodes, the readiness flags, the begin
            // and end times, and the routing division. The search below and SetStage's
            // RoutingDivision criterion rely on them.
            protocol.FetchAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                 OPERATION_PROTOCOL_STAGE.sichStageType));
            protocol.FetchAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                  OPERATION_PROTOCOL_STAGE.sicOperationStageEvents,
                                                  OPERATION_STAGE_EVENT.siaStageEventName));
            protocol.FetchAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                  OPERATION_PROTOCOL_STAGE.sicOperationStageEvents,
                                                  OPERATION_STAGE_EVENT.siaPostingTime));
            protocol.FetchAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                  OPERATION_PROTOCOL_STAGE.sicOperationStageEvents,
                                                  OPERATION_STAGE_EVENT.siaBarCode));
            protocol.FetchAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                  OPERATION_PROTOCOL_STAGE.siaReadyToNextStage));
            protocol.FetchAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                  OPERATION_PROTOCOL_STAGE.siaReadyToDelete));
            protocol.FetchAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                  OPERATION_PROTOCOL_STAGE.siaBeginTime));
            protocol.FetchAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages,
                                                  OPERATION_PROTOCOL_STAGE.siaEndTime));
            protocol.FetchAttributes.Add(new Path(OPERATION_PROTOCOL.sipRouteToOperation,
                                                  PRESCRIPTION_RECORD.sipRoutingDivision));
            protocol.Fetch(true);
            // Only the first stage whose type equals the requested value is taken. Its two
            // readiness attributes are read as booleans and selectStage is left on it. If no stage
            // matches, selectStage becomes null and false is returned.
            foreach (OPERATION_PROTOCOL_STAGE stages in protocol.OperationProtocolStages)
            {
                if (stages.StageType.Value == stage)
                {
                        selectStage = stages;
                        readyToNextStage =(Boolean)selectStage.GetAttribute(OPERATION_PROTOCOL_STAGE.siaReadyToNextStage);
                        readyToDelete =(Boolean)selectStage.GetAttribute(OPERATION_PROTOCOL_STAGE.siaReadyToDelete);
                        return true;    
                }
            }
            selectStage = null;
            return false;
        }
        private void SetStage(String code)
        {
            // Without an active protocol, a scanned event code is ignored.
            if (selectProtocol == null)
            {
                return;
            }
          
            // Events may change only on stage 3, and only while it is open. An EndTime that is
            // already set blocks both adding and removing. This call also leaves selectStage on
            // stage 3 for the rest of the method.
            if (CheckExistStage(3, selectProtocol, out _readyToNextStage, out _readyToDelete))
            {
                if (!selectStage.EndTime.IsNull)
                {
                    MessageBoxEx.Show(this, "Удаление, добавление мероприятий в закрытый этап запрещено", MessageBoxType.Warning);
                    this.Refresh();
                    return;
                }
            }
            else
            {
                MessageBoxEx.Show(this, "Ошибка работы с протоколом.Не найдена этап-операция", MessageBoxType.Warning);
                return;
            }
            #region  Поиск операционное события
            // The lookup uses the code without its last character, which is the action digit. For
            // a 10-character code "ABCDEFGHI0" the Like pattern is "%ABCDEFGHI%", and the final
            // "0" selects adding.
            Query qc = new Query("AKUZ.OSE_DICTIONARY");
            Criteria crit = new Criteria();
            crit.Add(new Criterion(OSE_DICTIONARY.siaBarCode, new ConstOperand("%" + code.Substring(0, code.Length - 1) + "%"), CriterionOperator.Like));
            Criteria internalCrit = new Criteria(ConditionType.Or);
            // A dictionary entry applies when it has no LpuMain or has the local one. In the same
            // way it must have no division or the routing division of the protocol's route.
            internalCrit.Add(new Criterion(OSE_DICTIONARY.sipLpuMain, new ConstOperand(null)));
            internalCrit.Add(new Criterion(OSE_DICTIONARY.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            crit.Add(internalCrit);
            Criteria internalRouteCrit = new Criteria(ConditionType.Or);
            internalRouteCrit.Add(new Criterion(OSE_DICTIONARY.sipDivision, new ConstOperand(null)));
            internalRouteCrit.Add(new Criterion(OSE_DICTIONARY.sipDivision, new BaseObjectOperand(((PRESCRIPTION_RECORD)selectProtocol.RouteToOperation).RoutingDivision)));
            crit.Add(internalRouteCrit);

            qc.Condition = crit;
            // Asking for two rows is enough to tell a single match from an ambiguous one. A count
            // of 0 drops the code without a message, a count of 2 is rejected with a warning, and
            // only a count of 1 goes on.
            qc.Top = 2;
            qc.ReturnAttributes.Add(OSE_DICTIONARY.siaEventName);
            qc.ReturnAttributes.Add(OSE_DICTIONARY.siaBarCode);
            qc.ReturnAttributes.Add(OSE_DICTIONARY.siaLexem);
            QueryResult qr = qc.Run();
            if (qr.Count == 0) return;
            if (qr.Count == 2)
            {
                MessageBoxEx.Show(this, "Найдено более одного сценария.Код не может быть принят", MessageBoxType.Warning);
                this.Refresh();
                return;
            }
            OPERATION_STAGE_EVENT ose= null;
            // Looks on the stage for an event whose barcode contains the same prefix (nine
            // characters for the 10-character scans routed here). The first such event decides
            // between adding and removing.
            foreach (OPERATION_STAGE_EVENT stageEvent in selectStage.OperationStageEvents)
            {
                if (stageEvent.BarCode.Value.Contains(code.Substring(0, code.Length - 1)))
                {
                    ose = stageEvent;
                    break;
                }
            }
            // At this point qr holds exactly one dictionary entry, which supplies the name,
            // barcode and lexeme.
            OSE_DICTIONARY eventOSE = (OSE_DICTIONARY)qr[0];
            #endregion
            #region Добавление код мероприятия
            // Adding needs action digit "0" and no matching event yet, so repeating a "0" scan for
            // an event already recorded does nothing.
            if (code.Substring(code.Length - 1, 1) == "0" && ose==null)
            {
                // An entry with a lexeme carries a condition. The lexeme is parsed, the attributes
                // it needs are fetched on the stage, and the event is added only if the condition
                // evaluates to true. Any exception during parsing, fetching or evaluating is
                // reported as a badly built lexeme.
                if (!eventOSE.Lexem.IsEmpty)
                {

                    try
                    {
                        ILexem checkLexem = LexemProcessor.ParseAny(eventOSE.Lexem.Value);
                        selectStage.FetchAttributes = LexemProcessor.GetRequiredAttributes(checkLexem, null);
                        selectStage.Fetch(true);
                        if (!((Boolean)checkLexem.Evaluate(selectStage, null)))
                        {
                            MessageBoxEx.Show(this, "Не выполнены все условия для учета мероприятия", MessageBoxType.Warning);
                            this.Refresh();
                            return;
                        }
                    }
                    catch
                    {
                        MessageBoxEx.Show(this, "Неправильно создана лексема для проверки условий", MessageBoxType.Warning);
                        this.Refresh();
                        return;
                    }
                }
                // The new event copies its name and barcode from the dictionary entry and gets the
                // current time and the selected post. The whole protocol is then merged and saved.
                ose = (OPERATION_STAGE_EVENT)selectStage.OperationStageEvents.AddNewChild();
                ose.StageEventName.Value = eventOSE.EventName.Value;
                ose.BarCode.Value = eventOSE.BarCode.Value;
                ose.PostingTime.Value = LocalConfiguration.GetDateTime();
                ose.Post = (POST)PostlinkBox.SelectedObject;
                ArmExtension.ArmSave(selectProtocol, ArmExtension.ArmSaveMode.Merge);
                this.Refresh();
                return;

            }
            #endregion
            #region Удаление  код мероприятия
             // Removing needs action digit "1" and an existing matching event. Any other last
             // character, or a digit that does not fit whether the event exists, leaves the stage
             // unchanged.
             if (code.Substring(code.Length - 1, 1) == "1" && ose!=null)
            {
                selectStage.OperationStageEvents.Remove(ose);
                ArmExtension.ArmSave(selectProtocol, ArmExtension.ArmSaveMode.Merge);
                this.Refresh();
            }
             #endregion
        }
        private void FindPatient(string code)
        {
            // The active protocol is dropped first, so each failed lookup below leaves
            // selectProtocol null and the refresh clears the panels.
            this.selectProtocol = null;
            EMERGENCY_EVENT emEvent = null;
            BaseObject patient = ArmExtension.BarCode_FindEvent(code);
                if (patient == null)
                {
                    MessageBoxEx.Show(this, "Пациент с таким идентификационным кодом не найден", MessageBoxType.Warning);
                    this.Refresh();
                    return;
                }
            #region  Определение карты пациента
            // A barcode may resolve to an emergency event or to a movement. For a movement, the
            // linked emergency event is fetched. Any other object leaves emEvent null, and that
            // null goes into the protocol query as it stands.
            EMERGENCY_EVENT ee = patient as EMERGENCY_EVENT;
            if (ee != null)
            {
                emEvent = ee;
            }
            else
            {
                MOVEMENT movement = patient as MOVEMENT;
                if (movement != null)
                {
                    movement.FetchAttributes = new PathsCollection();
                    movement.FetchAttributes.Add(MOVEMENT.sipEmergencyEvent);
                    movement.Fetch(false);
                    emEvent = movement.EmergencyEvent;
                }
            }
            #endregion
            // Определения протокола операции по карте пациента
            Query qc = new Query("AKUZ.OPERATION_PROTOCOL");
            // A protocol qualifies when its route belongs to this emergency event and its planned
            // operation is in the selected room on the selected plan date. It must also have no
            // stage of type 4 or 0, the types that linkBox1_OnEdited reports as already operated
            // and as cancelled.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(OPERATION_PROTOCOL.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(emEvent)));
            criteria.Add(new Criterion(new Path(OPERATION_PROTOCOL.sipRouteToOperation, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sipOperationRoom), new BaseObjectOperand(DivisionlinkBox.SelectedObject)));
            criteria.Add(new Criterion(new Path(OPERATION_PROTOCOL.sipRouteToOperation, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new ConstOperand(pickUpTimePicker.Value.Date)));
            CriterionChildExists cce = new CriterionChildExists();
            cce.Path = new Path(OPERATION_PROTOCOL.sicOperationProtocolStages);
            cce.EntityName = "AKUZ.OPERATION_PROTOCOL_STAGE";
            cce.Not = true;
            Criteria criteriaStage = new Criteria(ConditionType.Or);
            criteriaStage.Add(new Criterion(new Path(OPERATION_PROTOCOL_STAGE.sichStageType), new ConstOperand((Int32)4)));
            criteriaStage.Add(new Criterion(new Path(OPERATION_PROTOCOL_STAGE.sichStageType), new ConstOperand((Int32)0)));
            cce.Condition = criteriaStage;
            criteria.Add(cce);
            qc.Condition = criteria;
            // As in SetStage, two rows are requested only to detect more than one match.
            qc.Top = 2;
            qc.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
            qc.ReturnAttributes.Add(new Path(OPERATION_PROTOCOL.sipRouteToOperation, PRESCRIPTION_RECORD.sipRoutingDivision));
            qc.ReturnAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
            qc.ReturnAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, OPERATION_STAGE_EVENT.siaBarCode));
            qc.ReturnAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, OPERATION_STAGE_EVENT.siaPostingTime));
            qc.ReturnAttributes.Add(new Path(OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sicOperationStageEvents, OPERATION_STAGE_EVENT.siaStageEventName));

            QueryResult qr = qc.Run();
            if (qr.Count == 0)
            {
                MessageBoxEx.Show(this, "Не найден открытый протокол оперативного вмешательства для данного пациента", MessageBoxType.Warning);
                this.Refresh();
                return;
            }
            if (qr.Count > 1)
            {
                MessageBoxEx.Show(this, "Найдено более одного протокола оперативного вмешательства для данного пациента", MessageBoxType.Warning);
                this.Refresh();
                return;
            }
           // selectProtocol is set before the readiness checks. If a check fails, it stays
           // assigned while linkBox1 keeps its earlier value.
           selectProtocol = (OPERATION_PROTOCOL)qr[0]; 
            //Проверка готовности пациента к операции
            if (this.CheckExistStage(2, selectProtocol, out this._readyToNextStage, out this._readyToDelete))
            {
                // The protocol needs a stage of type 2 with its ready-to-next-stage flag set. A
                // missing stage and a false flag give the same warning.
                if (!this._readyToNextStage)
                {
                    MessageBoxEx.Show(this, "Операционный протокол найден однако пациент не прошел все необходимые подготовительные этапы", MessageBoxType.Warning);
                    this.Refresh();
                    return;
                }
            }
            else
            {
                MessageBoxEx.Show(this, "Операционный протокол найден однако пациент не прошел все необходимые подготовительные этапы", MessageBoxType.Warning);
                this.Refresh();
                return;

            }
            //Окончание операции
            if (BaseObject.Equals(this.linkBox1.SelectedObject,this.selectProtocol)&&this.CheckExistStage(3, selectProtocol, out this._readyToNextStage, out this._readyToDelete))
            {
               // A second scan of the patient whose protocol is already shown in linkBox1 ends the
               // operation. If stage 3 is still open, it gets the current time and post as its
               // close. A new stage of type 4 then begins at that same time, created by that post.
               // The first scan only selects the protocol.
               if (this.selectStage.EndTime.IsNull)
               {
                   #region Закрытие операции и операция
                   this.selectStage.EndTime.Value = LocalConfiguration.GetDateTime();
                   selectStage.ClosePost = (POST)PostlinkBox.SelectedObject;
                           OPERATION_PROTOCOL_STAGE stage = (OPERATION_PROTOCOL_STAGE)selectProtocol.OperationProtocolStages.AddNewChild();
                           stage.CreatePost = selectStage.ClosePost;
                           stage.BeginTime.Value = selectStage.EndTime.Value;
                           stage.StageType.Value = 4;
                           ArmExtension.ArmSave(selectProtocol, ArmExtension.ArmSaveMode.Merge);
                   #endregion
               }
            }


            // Showing the protocol in linkBox1 may raise linkBox1_OnEdited, which runs the stage
            // checks and opens stage 3 when it is missing.
            linkBox1.SelectedObject = this.selectProtocol;
        }
        #region Методы вызова старых форм
        private void linkBox1_OnEdited(object sender, EventArgs e)
        {
          // Code that resets the selection wraps the reset in internalRefresh, so the checks below
          // do not run again for it.
          if (this.internalRefresh)
          {
		        return;
          }
          if (this.linkBox1.SelectedObject != null)
          {
              // The checks run in order: stage 2 must exist, and stages of type 4 and 0 must not.
              // Each failure drops the protocol, clears linkBox1 under the internalRefresh guard
              // and refreshes. Every CheckExistStage call here also moves selectStage.
              this.selectProtocol = (OPERATION_PROTOCOL)this.linkBox1.SelectedObject;
              // Проверка на подготовку операции
                if (!this.CheckExistStage(2, this.selectProtocol, out this._readyToNextStage, out this._readyToDelete))
                {
                    this.selectProtocol = null;
                    MessageBoxEx.Show(this, "Пациент не подготовлен к операции", MessageBoxType.Warning);
                    this.internalRefresh = true;
                    this.linkBox1.SelectedObject = null;
                    this.internalRefresh = false;
                    this.Refresh();
                    return;
                }
                // Проверка на оперативное вмешательство
                if (this.CheckExistStage(4, this.selectProtocol, out this._readyToNextStage, out this._readyToDelete))
                {
                    this.selectProtocol = null;
                    MessageBoxEx.Show(this, "Пациент уже прооперирован", MessageBoxType.Warning);
                    this.internalRefresh = true;
                    this.linkBox1.SelectedObject = null;
                    this.internalRefresh = false;
                    this.Refresh();
                    return;
                }
 
                // Проверка на отмену опирации вмешательства
                if (this.CheckExistStage(0, this.selectProtocol, out this._readyToNextStage, out this._readyToDelete))
                {
                    this.selectProtocol = null;
                    MessageBoxEx.Show(this, "Операция отменена", MessageBoxType.Warning);
                    this.internalRefresh = true;
                    this.linkBox1.SelectedObject = null;
                    this.internalRefresh = false;
                    this.Refresh();
                    return;
                }
                // Если этап не создан(нормально)
                if (!this.CheckExistStage(3, this.selectProtocol, out this._readyToNextStage, out this._readyToDelete))
                {
                    // When stage 3 is missing, it is opened on a clone of the protocol. Stage 2
                    // gets the current post and time as its close, and a stage of type 3 is added
                    // that begins at that close time. MergeFrom with Overwrite then carries the
                    // clone's state into selectProtocol before the save.
                    OPERATION_PROTOCOL protocolTemp = (OPERATION_PROTOCOL)this.selectProtocol.Clone();
                    this.CheckExistStage(2, protocolTemp, out this._readyToNextStage, out this._readyToDelete);
                    this.selectStage.ClosePost = (POST)this.PostlinkBox.SelectedObject;
                    this.selectStage.EndTime.Value = LocalConfiguration.GetDateTime();
                    // Outside scanner mode, the closed stage 2 is first opened in its edit form. A
                    // null or non-stage result cancels the step and clears linkBox1. In scanner
                    // mode the edit form is skipped and the step goes straight on.
                    if (this.scannerMode == null)
                    {
                        selectStage = OpenFormProcess.Run(selectStage, true) as OPERATION_PROTOCOL_STAGE;
                    }
                    if (selectStage != null)
                    {
                        OPERATION_PROTOCOL_STAGE stage = (OPERATION_PROTOCOL_STAGE)protocolTemp.OperationProtocolStages.AddNewChild();
                        stage.CreatePost = selectStage.ClosePost;
                        stage.BeginTime.Value = selectStage.EndTime.Value;
                        stage.StageType.Value = 3;
                        selectProtocol.MergeFrom(protocolTemp, MergeOverwriteMode.Overwrite, null);
                        // selectStage now points at the new stage 3 created on the clone.
                        this.selectStage = stage;
                        ArmExtension.ArmSave(this.selectProtocol, ArmExtension.ArmSaveMode.Merge);
                    }
                    else
                    {
                        this.internalRefresh = true;
                        this.linkBox1.SelectedObject = null;
                        this.internalRefresh = false;
                    }
                }
            this.Refresh();




          }
        }
        #endregion
        #region Методы установки фильтров для полей класслинков и попов
        
        /// <summary>
        // метод  Установки фильтра для linkBox1
        /// <summary>
        /// 
        private void SetFilterForlinkBox()
        {
            // The picker shows only protocols for the selected room and plan date. It adds
            // criteria on the emergency event's med-card number and last movement division card,
            // plus a child-not-exists test built from stage-type criteria 3 and 0.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(OPERATION_PROTOCOL.sipRouteToOperation, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sipOperationRoom), new BaseObjectOperand(DivisionlinkBox.SelectedObject)));
            criteria.Add(new Criterion(new Path(OPERATION_PROTOCOL.sipRouteToOperation, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new ConstOperand(pickUpTimePicker.Value.Date)));
            criteria.Add(new Criterion(new Path(OPERATION_PROTOCOL.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber), new ConstOperand(null), true));
            criteria.Add(new Criterion(new Path(OPERATION_PROTOCOL.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipLastMovementDivisionCard), new BaseObjectOperand("AKUZ.MOVEMENTS_DIVISION_CARD", null, null), true));
            CriterionChildExists cce = new CriterionChildExists();
            cce.Path = new Path(OPERATION_PROTOCOL.sicOperationProtocolStages);
            cce.EntityName = "AKUZ.OPERATION_PROTOCOL_STAGE";
            cce.Not = true;
            Criteria criteriaStage = new Criteria(ConditionType.And);
            criteriaStage.Add(new Criterion(new Path(OPERATION_PROTOCOL_STAGE.sichStageType), new ConstOperand((Int32)3)));
            criteriaStage.Add(new Criterion(new Path(OPERATION_PROTOCOL_STAGE.sichStageType), new ConstOperand((Int32)0)));
            cce.Condition = criteriaStage;
            criteria.Add(cce);
            this.linkBox1.HiddenFilter = criteria;

        }
        private void PostlinkBox_OnEdited(object sender, EventArgs e)
        {
          
        }
        void pickUpTimePicker_ValueChanged(object sender, EventArgs e)
        {
            PostlinkBox_OnEdited(null, null);

        }
        #endregion
        private void EventslistView_KeyDown(object sender, KeyEventArgs e)
        {
            #region Добавить мероприятие
            // Insert adds an event by hand, working on a clone of the protocol.
            if (e.KeyCode == Keys.Insert)
            {
                if (selectProtocol != null)
                {
                    OPERATION_PROTOCOL protocolTemp = (OPERATION_PROTOCOL)selectProtocol.Clone();
                    // CheckExistStage leaves selectStage on the clone's stage 3. Adding by hand
                    // needs that stage to exist; unlike SetStage, this path checks neither the
                    // stage's EndTime nor a dictionary lexeme.
                    if (CheckExistStage(3, protocolTemp, out _readyToNextStage, out _readyToDelete))
                    {
                        SelectOperationStageEventForm form = new SelectOperationStageEventForm(this.selectStage);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            OSE_DICTIONARY eventOSE = form.selectOSE;
                            // The chosen entry is read before the dialog is closed and disposed.
                            // The Cancel branch disposes it as well.
                            form.Close();
                            form.Dispose();
                            OPERATION_STAGE_EVENT ose = (OPERATION_STAGE_EVENT)selectStage.OperationStageEvents.AddNewChild();

                            ose.StageEventName.Value = eventOSE.EventName.Value;
                            ose.BarCode.Value = eventOSE.BarCode.Value;
                            ose.PostingTime.Value = LocalConfiguration.GetDateTime();
                            ose.Post = (POST)PostlinkBox.SelectedObject;
                            // The new event is opened in its edit form. Only if that form returns
                            // an event is the clone merged into selectProtocol, saved and shown.
                            if (OpenFormProcess.Run(ose, true, (string)null, this, (Path)null) is OPERATION_STAGE_EVENT)
                            {
                                selectProtocol.MergeFrom(protocolTemp, MergeOverwriteMode.Overwrite, null);
                                ArmExtension.ArmSave(selectProtocol, ArmExtension.ArmSaveMode.Merge);
                                this.Refresh();
                            }
                        }
                        else
                        {
                            form.Dispose();
                        }
                    }
                }
            }
            #endregion
            #region Удалить мероприяте
            else if (e.KeyCode == Keys.Delete)
            {
                if (selectProtocol != null)
                {
                    // Delete acts on exactly one selected row, after an OK confirmation. The Guid
                    // that Refresh stored in the row's Tag identifies the event.
                    if (EventslistView.SelectedItems.Count == 1)
                    {
                       
                        if (MessageBox.Show("Удалить запись?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            Guid idChek = (Guid)EventslistView.SelectedItems[0].Tag;
                           
                            // The stage is refetched through CheckExistStage, so the removal works
                            // on selectProtocol's current stage 3 rather than on whatever
                            // selectStage held before.
                            if (CheckExistStage(3, selectProtocol, out _readyToNextStage, out _readyToDelete))
                            {
                                foreach (OPERATION_STAGE_EVENT stageEvent in selectStage.OperationStageEvents)
                                {
                                    if (Object.Equals(stageEvent.OperationStageEventID.Value,idChek))
                                    {
                                        // The loop ends right after Remove and the save, so
                                        // enumeration does not continue over the changed
                                        // collection.
                                        selectStage.OperationStageEvents.Remove(stageEvent);
                                        ArmExtension.ArmSave(selectProtocol, ArmExtension.ArmSaveMode.Merge);
                                        this.Refresh();
                                        break;
                                    }

                                }
                            }
                        }

                    }
                }
            }
            #endregion
        }
        private void ScanerModebutton_Click(object sender, EventArgs e)
        {
            // Uses the same required-field test as Viewbutton_Click, but here the fields are not
            // locked.
            if (PostlinkBox.SelectedObject==null 
               || DivisionlinkBox.SelectedObject==null 
               || pickUpTimePicker.Value<LocalConfiguration.GetDateTime().Date
                )
            {
                MessageBoxEx.Show(this, "Не все обязательные поля заполнены перед началом работы", MessageBoxType.Warning);
                this.Refresh();
                return;
            }   
            this.Refresh();
            // scannerMode is non-null only while the modal dialog is open. During that time
            // Refresh hands focus back to it, linkBox1_OnEdited skips the stage edit form, and
            // scans arrive through RecieveSignalEvent.
            this.scannerMode = new ScannerModeForm();
            this.scannerMode.Location = new Point(5, 5);
            this.scannerMode.RecieveSignalEvent += new ScannerModeForm.BarCodeReciever(Smf_RecieveSignalEvent);
            this.scannerMode.ShowDialog();
            // After the dialog returns, it is disposed and the field cleared, so later refreshes
            // no longer try to focus it.
            this.scannerMode.Dispose();
            this.scannerMode = null;
        }
        private void Smf_RecieveSignalEvent(string signal)
        {
            // Signals are routed by length. A 13-character signal is looked up by FindPatient, and
            // a 10-character signal is an event code with its action digit for SetStage. Any other
            // length is ignored.
            if (signal.Length == 13)
            {
                this.FindPatient(signal);
            }
            else if (signal.Length == 10)
            {
                this.SetStage(signal);
            }
        }
        #region Designer generated code
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose, and the
            // base form is disposed after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DivisionlinkBox = new PriteTra.UI.LinkBox();
            this.pickUpTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.PostlinkBox = new PriteTra.UI.LinkBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.linkBox1 = new PriteTra.UI.LinkBox();
            this.ScanerStatuslabel = new System.Windows.Forms.Label();
            this.Mainpanel = new System.Windows.Forms.Panel();
            this.ScanerModebutton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.Checkpanel = new System.Windows.Forms.Panel();
            this.EventslistView = new VCLib.WinForms.Controls.ScallableListView();
            this.Наименование = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.Checkpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Операционная";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "Дата";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DivisionlinkBox
            // 
            this.DivisionlinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.DivisionlinkBox, 2);
            this.DivisionlinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DivisionlinkBox.Enabled = false;
            this.DivisionlinkBox.Location = new System.Drawing.Point(103, 3);
            this.DivisionlinkBox.Name = "DivisionlinkBox";
            this.DivisionlinkBox.Size = new System.Drawing.Size(387, 17);
            this.DivisionlinkBox.TabIndex = 0;
            // 
            // pickUpTimePicker
            // 
            this.pickUpTimePicker.Enabled = false;
            this.pickUpTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pickUpTimePicker.Location = new System.Drawing.Point(103, 49);
            this.pickUpTimePicker.Name = "pickUpTimePicker";
            this.pickUpTimePicker.Size = new System.Drawing.Size(195, 20);
            this.pickUpTimePicker.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Ответственный";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PostlinkBox
            // 
            this.PostlinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.PostlinkBox, 2);
            this.PostlinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PostlinkBox.Enabled = false;
            this.PostlinkBox.Location = new System.Drawing.Point(103, 26);
            this.PostlinkBox.Name = "PostlinkBox";
            this.PostlinkBox.Size = new System.Drawing.Size(387, 17);
            this.PostlinkBox.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pickUpTimePicker, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.DivisionlinkBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.PostlinkBox, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ScanerStatuslabel, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label7, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.Checkpanel, 3, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(787, 537);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.1232F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 79.8768F));
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.linkBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Mainpanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ScanerModebutton, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 72);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel2.SetRowSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(487, 462);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 25);
            this.label6.TabIndex = 2;
            this.label6.Text = "Пациент";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkBox1
            // 
            this.linkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.linkBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkBox1.ForceReadOnly = true;
            this.linkBox1.Location = new System.Drawing.Point(100, 31);
            this.linkBox1.Name = "linkBox1";
            this.linkBox1.Size = new System.Drawing.Size(384, 19);
            this.linkBox1.TabIndex = 3;
            this.linkBox1.OnEdited += new System.EventHandler(this.linkBox1_OnEdited);
            // 
            // ScanerStatuslabel
            // 
            this.ScanerStatuslabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScanerStatuslabel.Location = new System.Drawing.Point(396, 46);
            this.ScanerStatuslabel.Name = "ScanerStatuslabel";
            this.ScanerStatuslabel.Size = new System.Drawing.Size(94, 23);
            this.ScanerStatuslabel.TabIndex = 8;
            this.ScanerStatuslabel.Text = "Сканер активен";
            this.ScanerStatuslabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ScanerStatuslabel.Visible = false;
            // 
            // Mainpanel
            // 
            this.Mainpanel.BackColor = System.Drawing.SystemColors.Control;
            this.Mainpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.Mainpanel, 2);
            this.Mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mainpanel.Location = new System.Drawing.Point(3, 56);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new System.Drawing.Size(481, 343);
            this.Mainpanel.TabIndex = 4;
            // 
            // ScanerModebutton
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ScanerModebutton, 2);
            this.ScanerModebutton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScanerModebutton.Location = new System.Drawing.Point(3, 405);
            this.ScanerModebutton.Name = "ScanerModebutton";
            this.ScanerModebutton.Size = new System.Drawing.Size(481, 54);
            this.ScanerModebutton.TabIndex = 5;
            this.ScanerModebutton.Text = "Включить режим работы с сканером";
            this.ScanerModebutton.UseVisualStyleBackColor = true;
            this.ScanerModebutton.Click += new System.EventHandler(this.ScanerModebutton_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(496, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(288, 23);
            this.label7.TabIndex = 10;
            this.label7.Text = "Мероприятия этапа";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Checkpanel
            // 
            this.Checkpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Checkpanel.Controls.Add(this.EventslistView);
            this.Checkpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Checkpanel.Location = new System.Drawing.Point(496, 26);
            this.Checkpanel.Name = "Checkpanel";
            this.tableLayoutPanel2.SetRowSpan(this.Checkpanel, 4);
            this.Checkpanel.Size = new System.Drawing.Size(288, 508);
            this.Checkpanel.TabIndex = 11;
            // 
            // EventslistView
            // 
            this.EventslistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EventslistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Наименование,
            this.columnHeader1});
            this.EventslistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventslistView.EditorMode = false;
            this.EventslistView.FullRowSelect = true;
            this.EventslistView.GridLines = true;
            this.EventslistView.GroupItemByColor = false;
            this.EventslistView.HideSelection = false;
            this.EventslistView.Location = new System.Drawing.Point(0, 0);
            this.EventslistView.MultiSelect = false;
            this.EventslistView.Name = "EventslistView";
            this.EventslistView.OwnerDraw = true;
            this.EventslistView.ShowItemToolTips = true;
            this.EventslistView.Size = new System.Drawing.Size(286, 506);
            this.EventslistView.TabIndex = 0;
            this.EventslistView.UseCompatibleStateImageBehavior = false;
            this.EventslistView.View = System.Windows.Forms.View.Details;
            this.EventslistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventslistView_KeyDown);
            // 
            // Наименование
            // 
            this.Наименование.Text = "Наименование";
            this.Наименование.Width = 189;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Время";
            this.columnHeader1.Width = 88;
            // 
            // OperationRoomWorkPlaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "OperationRoomWorkPlaceForm";
            this.Size = new System.Drawing.Size(787, 537);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.Checkpanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
