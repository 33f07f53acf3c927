/*
 * Lets a user find a registered sick call by date and address, shows its patient and status data,
 * and starts its confirmation or cancellation. The search handler queries calls of the chosen date
 * within the configured LPU and narrows them by whichever address parts are filled in. It then
 * sets the found call, or null, as DataObject before DoRefresh. RefreshData reads the call's
 * accept, cancel and confirm links and CallLocation to decide which buttons and group boxes are
 * enabled, and both click handlers recheck similar conditions before acting. Save writes only the
 * edited Additional text, and only under the same conditions that make that box editable.
 */
namespace AKUZ.Client {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Locale;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.IO;
    using PriteTra.Processes;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.UIFramework;
    using VCLib.Common;
    using VCLib.Extensions.BaseObject;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Поиск вызова.
    /// </summary>
    public partial class SickCallStatusForm : AKUZDataForm
    {
        /// <summary>
        /// The control fields are declared in this part of the partial class. InitializeComponent
        /// in the designer part creates and places them, and CustomInitControls binds most of them
        /// to call attributes.
        /// </summary>
        private PriteTra.UI.DbcTextBox FatherName;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox FirstName;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox LastName;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox AgeText;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox State;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox Reason;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox AddressGroupBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcTextBox Additional;
        private System.Windows.Forms.ErrorProvider StreetErrorProvider;
        private System.Windows.Forms.ErrorProvider BlockErrorProvider;
        private System.Windows.Forms.ErrorProvider FlatErrorProvider;
        private System.Windows.Forms.ErrorProvider HouseErrorProvider;
        private SickAddressControl SickAddressControl;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.GlassButton CancelGlassButton;
        /// <summary>
        /// Holds the search date. Only its Date part is used by the search, and RefreshData
        /// overwrites it with the loaded call's CallDate.
        /// </summary>
        private System.Windows.Forms.DateTimePicker CallDataPicker;
        private PriteTra.UI.GlassButton specialButton2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibDateBox ConfirmDateBox;
        private PriteTra.UI.PostLinkBox ConfirmDoctorLinkBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.VCLibDateBox CancelDateBox;
        private PriteTra.UI.DbcTextBox CancelDoctorTextBox;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcTextBox CancelReasonTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.VCLibDateBox AcceptDateBox;
        private System.Windows.Forms.Label label19;
        private PriteTra.UI.PostLinkBox AcceptpostLinkBox;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.VCLibDateBox CallTimeBox;
        private PriteTra.UI.VCLibDateBox CallDateTimeBox;
        private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
        private System.Windows.Forms.Label label21;
        private PriteTra.UI.GlassButton ConfirmGlassButton;
        private PriteTra.UI.DbcCheckBox DistanceSickLeaveDbcCheckBox;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcTextBox BirthdayDdbcTextBox;

        public SickCallStatusForm()
        {
            // Only creates and lays out the controls. The data paths are attached in
            // CustomInitControls.
            InitializeComponent();
        }
        #region Свойства
        /// <summary>
        /// Данные формы
        /// </summary>
        private SICK_CALL_BASE SickCallBase
        {
            // A direct cast of the bound object, so another type would throw. It is null when no
            // call is loaded, and RefreshData and both click handlers check for that before using
            // it.
            get { return (SICK_CALL_BASE)DataObjectAtPath; }
        }

        /// <summary>
        /// Заголовок окна
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Поиск вызова";
            }
        }
        #endregion
        protected override void CustomInitControls()
        {
            // Each control is given a SICK_CALL_BASE attribute path and then passed to Connect.
            this.CallDateTimeBox.SetDataPath(SICK_CALL_BASE.siaCallDate);
            this.Connect(this.CallDateTimeBox);
            this.CallTimeBox.SetDataPath(SICK_CALL_BASE.siaCallTime);
            // Set to false here although the designer sets it to true. The box still keeps the
            // HH:mm DateTimeFormat that the designer gives it.
            this.CallTimeBox.EditTextInShortDateFromat = false;
            this.Connect(this.CallTimeBox);
            this.State.SetDataPath(SICK_CALL_BASE.sipState);
            this.Connect(this.State);
            // The State list fetches the state's display name plus the resource display name of
            // each of its state posts.
            this.State.FetchAttributes = new PathsCollection(BaseObject.SSDisplayName);
            this.State.FetchAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResource, BaseObject.SSDisplayName));
            // Only states whose division belongs to the locally configured branch are offered. The
            // search below instead filters by the LpuMain of that branch, so it can also find
            // calls of other branches that share the same LPU.
            this.State.HiddenFilter = new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch));
            this.State.ListParams.StyleType = "COLOR_TYPE";
            this.LastName.SetDataPath(SICK_CALL_BASE.siaLastName);
            this.Connect(this.LastName);
            this.FirstName.SetDataPath(SICK_CALL_BASE.siaFirstName);
            this.Connect(this.FirstName);
            this.FatherName.SetDataPath(SICK_CALL_BASE.siaFatherName);
            this.Connect(this.FatherName);
            this.AgeText.SetDataPath(SICK_CALL_BASE.siaCalcAge);
            this.Connect(this.AgeText);
            this.Reason.SetDataPath(SICK_CALL_BASE.siaReason);
            this.Connect(this.Reason);
            this.Additional.SetDataPath(SICK_CALL_BASE.siaAdditionalText);
            this.Connect(this.Additional);
            this.PhoneDbcTextBox.SetDataPath(SICK_CALL_BASE.siaPhone);
            this.Connect(this.PhoneDbcTextBox);
            this.DistanceSickLeaveDbcCheckBox.SetDataPath(SICK_CALL_BASE.siaDistanceSickLeave);
            this.Connect(DistanceSickLeaveDbcCheckBox);
            #region Сведения о вызове
            // These nested paths go through the confirm, accept-link and cancel links, so the
            // three detail group boxes show fields of those linked records.
            this.ConfirmDoctorLinkBox.SetDataPath(new Path(SICK_CALL_BASE.silSickCallConfirm, SICK_CALL_CONFIRM.sipPost));
            this.Connect(ConfirmDoctorLinkBox);
            this.ConfirmDateBox.SetDataPath(new Path(SICK_CALL_BASE.silSickCallConfirm, SICK_CALL_CONFIRM.siaVisitDate));
            this.Connect(ConfirmDateBox);

            this.AcceptDateBox.SetDataPath(new Path(
            SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallAccept, SICK_CALL_ACCEPT.siaAcceptDate));
            this.Connect(AcceptDateBox);
            this.AcceptpostLinkBox.SetDataPath(new Path(
            SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallAccept, SICK_CALL_ACCEPT.sipPost));
            this.Connect(AcceptpostLinkBox);

            this.CancelDateBox.SetDataPath(new Path(
            SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaCancelDate));
            this.Connect(CancelDateBox);
            this.CancelDoctorTextBox.SetDataPath(new Path(
            SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaCancelPerson));
            this.Connect(CancelDoctorTextBox);
            this.CancelReasonTextBox.SetDataPath(new Path(
            SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaReason));
            this.Connect(CancelReasonTextBox);
            #endregion
            this.BirthdayDdbcTextBox.SetDataPath(SICK_CALL_BASE.siaBirthday);
            this.Connect(BirthdayDdbcTextBox);

            // The address control is set up in StateAddress mode. specialButton2_Click reads the
            // search address from it, and RefreshData fills it from the loaded call.
            this.SickAddressControl.InitControl(SickAddressControl.AddressMode.StateAddress);
        }
        /// <summary>
        /// Extends the base attribute set so that loaded calls carry what this class reads outside
        /// the control bindings. That covers the accepted state's number for the cancel warning and
        /// the street, district, city, house, block and flat parts passed to SickAddressControl. It
        /// also covers CallLocation, EntryToSickCall, and CallInfo of emergency calls.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallAccept, SICK_CALL_ACCEPT.sipState, STATE.siaStateNumber));
            paths.Add(new Path(
                SICK_CALL_BASE.sipSickCallAddress,
                PATIENT_ADDRESS.sipStreet,
                STREET.siaName));
            paths.Add(new Path(
                SICK_CALL_BASE.sipSickCallAddress,
                PATIENT_ADDRESS.sipStreet,
                STREET.siaStreetType));
            paths.Add(new Path(
                SICK_CALL_BASE.sipSickCallAddress,
                PATIENT_ADDRESS.sipStreet,
                STREET.sipDistrict,
                DISTRICT.siaName));
            paths.Add(new Path(
                SICK_CALL_BASE.sipSickCallAddress,
                PATIENT_ADDRESS.sipCity));
            paths.Add(new Path(
                SICK_CALL_BASE.sipSickCallAddress,
                PATIENT_ADDRESS.siaHouse));
            paths.Add(new Path(
                SICK_CALL_BASE.sipSickCallAddress,
                PATIENT_ADDRESS.siaBlock));
            paths.Add(new Path(
                SICK_CALL_BASE.sipSickCallAddress,
                PATIENT_ADDRESS.siaFlat));

            // CallLocation feeds the checks against 1 and 3 in Save, RefreshData and both click
            // handlers.
            paths.Add(new Path(SICK_CALL_BASE.sichCallLocation));
            paths.Add(new Path(SICK_CALL_BASE.silEntryToSickCall));
            // The StepAs step treats the object as AKUZ.SICK_CALL_EMERGENCY, so CallInfo is
            // requested. RefreshData and the click handlers read that field through an as-cast.
            paths.Add(new Path(new StepAs("AKUZ.SICK_CALL_EMERGENCY"), SICK_CALL_EMERGENCY.sipCallInfo));
            return paths;
        }
        protected override void Save()
        {
            // Saves only a SICK_CALL_HOME with CallLocation 1, no accept, cancel or confirm link,
            // and an edited AdditionalText. That is the same state in which RefreshData leaves
            // Additional editable. In every other state nothing is written and _IsDirty keeps its
            // value.
            if (SickCallBase.CallLocation.Value == 1 &&
                SickCallBase is SICK_CALL_HOME
                && SickCallBase.SickCallAcceptLink == null
                && SickCallBase.SickCallCancel == null
                && SickCallBase.SickCallConfirm == null
                && SickCallBase.AdditionalText.WasEdited)
            {
                // Редактирует пользователь
                SICK_CALL_HOME tmpNew = (SICK_CALL_HOME)SickCallBase.GetTheSame(null);
                // The instance returned by GetTheSame(null) receives only AdditionalText from the
                // bound call, and that instance is what gets saved.
                tmpNew.AdditionalText.Value = SickCallBase.AdditionalText.Value;
                var sav = PriteTra.Processes.SaveProcess.Create(tmpNew);
                sav.SetParameterValue("SaveAnyway", "SaveAnyway");
                sav.Run();
                // Clearing _IsDirty after the run marks the form as saved.
                _IsDirty = false;
            }
        }
        public override void RefreshData()
        {
            if (SickCallBase != null)
            {
                // Additional is editable only for a home call with CallLocation 1 that has no
                // accept, cancel or confirm link. This is set before base.RefreshData runs.
                this.Additional.ForceReadOnly = !(this.SickCallBase.CallLocation.Value == 1 && this.SickCallBase is SICK_CALL_HOME && this.SickCallBase.SickCallAcceptLink == null
                    && this.SickCallBase.SickCallCancel == null
                    && this.SickCallBase.SickCallConfirm == null);
            }
            base.RefreshData();
            if (SickCallBase != null)
            {
                // The address control and the date picker are not connected to data paths, so they
                // are filled by hand from the loaded call.
                this.SickAddressControl.SetSickCallAddress(SickCallBase.SickCallAddress);
                this.CallDataPicker.Value = SickCallBase.CallDate.Date;
                // For CallLocation 3, both buttons are enabled while the call is neither confirmed
                // nor cancelled. For example, a clinic call with no links gets both buttons
                // enabled.
                if (SickCallBase.CallLocation.Value == 3)
                {//Поликлиника
                    ConfirmGlassButton.Enabled = SickCallBase.SickCallConfirm == null
                        && SickCallBase.SickCallCancel == null;
                    CancelGlassButton.Enabled = SickCallBase.SickCallConfirm == null
                        && SickCallBase.SickCallCancel == null;
                }
                else
                {
                    SICK_CALL_EMERGENCY emg = SickCallBase as SICK_CALL_EMERGENCY;
                    // With no accept link and no emergency CallInfo, the call can only be
                    // cancelled, and only if it is not cancelled already. Confirming always needs
                    // an accept link.
                    if (SickCallBase.SickCallAcceptLink == null && (emg == null || emg.CallInfo == null))
                    {
                        CancelGlassButton.Enabled = SickCallBase.SickCallCancel == null;
                        ConfirmGlassButton.Enabled = false;
                    }
                    else
                    {
                        // Confirm needs an accept link on a call that is still open. Cancel is
                        // also refused for an emergency call with CallInfo at CallLocation 1. For
                        // example, an emergency call with CallInfo, CallLocation 1 and no accept
                        // link gets both buttons disabled. The same call at CallLocation 2 can
                        // still be cancelled.
                        ConfirmGlassButton.Enabled = SickCallBase.SickCallAcceptLink != null
                            && SickCallBase.SickCallConfirm == null
                            && SickCallBase.SickCallCancel == null;
                        CancelGlassButton.Enabled = SickCallBase.SickCallConfirm == null
                            && SickCallBase.SickCallCancel == null
                            && (emg == null || emg.CallInfo == null ||
                            SickCallBase.CallLocation.Value != 1);
                    }
                }
                #region Доступность закладок
                // A confirmed or cancelled call enables all three detail group boxes. An accepted
                // open call enables only groupBox2. Otherwise all three stay disabled, as the
                // designer sets them at start.
                if (SickCallBase.SickCallConfirm != null)
                {
                    this.groupBox1.Enabled = true;
                    this.groupBox2.Enabled = true;
                    this.groupBox3.Enabled = true;
                }
                else if (SickCallBase.SickCallCancel != null)
                {
                    this.groupBox1.Enabled = true;
                    this.groupBox2.Enabled = true;
                    this.groupBox3.Enabled = true;
                }
                else if (SickCallBase.SickCallAcceptLink != null && SickCallBase.SickCallAcceptLink.SickCallAccept != null)
                {
                    this.groupBox1.Enabled = false;
                    this.groupBox2.Enabled = true;
                    this.groupBox3.Enabled = false;
                }
                else
                {
                    this.groupBox1.Enabled = false;
                    this.groupBox2.Enabled = false;
                    this.groupBox3.Enabled = false;
                }
                #endregion
            }
        }
        #region Обработчики событий
        private void specialButton2_Click(object sender, EventArgs e)
        {
            // Stops quietly if the address control fails validation or yields no address.
            if (!this.SickAddressControl.ValidateControl()) return;
            var addr = SickAddressControl.GetSickCallAddress(true);
            if (addr == null) return;
            Criteria filter = new Criteria();
            Query query = new Query(SICK_CALL_BASE._Entity, filter);
            // At most 20 calls are returned. They are matched on the call date and on the LpuMain
            // of the configured branch.
            query.Top = 20;
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.sipSickCallAddress));
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallConfirm));
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel));
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink));
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silEntryToSickCall));
            query.ReturnAttributes.Add(new Path(
                SICK_CALL_BASE.silSickCallAcceptLink,
                SICK_CALL_ACCEPT_LINK.sipSickCallAccept));
            // Only the date part of the picker is compared with siaCallDate.
            DateTime t = this.CallDataPicker.Value.Date;
            filter.Add(new Criterion(new Path(SICK_CALL_BASE.siaCallDate), new ConstOperand(t)));
            filter.Add(new Criterion(
                new Path(SICK_CALL_BASE.sipState,
                        STATE.sipDivision,
                        DIVISION.sipBranch, BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));

            // House, block and flat add a criterion only when non-null and non-empty, and street
            // only when set. A part left empty matches any value.
            if (!addr.House.IsNull && addr.House.Value.Length > 0)
                filter.Add(new Criterion(
                    new Path(SICK_CALL_BASE.sipSickCallAddress,
                            PATIENT_ADDRESS.siaHouse),
                        new ConstOperand(addr.House.Value)));
            if (!addr.Block.IsNull && addr.Block.Value.Length > 0)
                filter.Add(new Criterion(
                    new Path(SICK_CALL_BASE.sipSickCallAddress,
                            PATIENT_ADDRESS.siaBlock),
                        new ConstOperand(addr.Block.Value)));
            if (!addr.Flat.IsNull && addr.Flat.Value.Length > 0)
                filter.Add(new Criterion(
                    new Path(SICK_CALL_BASE.sipSickCallAddress,
                            PATIENT_ADDRESS.siaFlat),
                        new ConstOperand(addr.Flat.Value)));
            if (addr.Street != null)
                filter.Add(new Criterion(
                    new Path(SICK_CALL_BASE.sipSickCallAddress,
                            PATIENT_ADDRESS.sipStreet),
                        new BaseObjectOperand(addr.Street)));

            SICK_CALL_BASE selected = null;
            QueryResult result = query.Run();
            // Zero results disable the buttons and group boxes, and one result is taken directly.
            // More results go through the address check below before a list is shown.
            switch (result.Count)
            {
                case 0:
                    MessageBox.Show(this, "Вызов не зарегистрирован", "Поиск вызова на дом",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.groupBox1.Enabled = false;
                    this.groupBox2.Enabled = false;
                    this.groupBox3.Enabled = false;
                    this.CancelGlassButton.Enabled = false;
                    this.ConfirmGlassButton.Enabled = false;
                    break;
                case 1:
                    selected = (SICK_CALL_BASE)result[0];
                    break;
                default:
                    List<Guid> ids = new List<Guid>();
                    BaseObject address = null;
                    // The first call's address becomes the reference. When a later call's address
                    // differs and house or flat is empty, the user is asked to refine the search,
                    // and the break leaves only the foreach. For example, 3 results at two
                    // addresses with no flat entered stop at the first mismatch, so ids holds
                    // fewer than 3 and selected stays null. If house and flat are both filled,
                    // differing addresses are still collected.
                    foreach (SICK_CALL_BASE sc in result)
                    {
                        if (address == null)
                            address = sc.SickCallAddress;
                        else if (!address.EqualsTo(sc.SickCallAddress))
                        {
                            if (addr.House.IsEmpty || addr.Flat.IsEmpty)
                            {
                                MessageBox.Show(this, "Уточните запрос", "Поиск вызова на дом",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.groupBox1.Enabled = false;
                                this.groupBox2.Enabled = false;
                                this.groupBox3.Enabled = false;
                                this.CancelGlassButton.Enabled = false;
                                this.ConfirmGlassButton.Enabled = false;
                                break;
                            }
                        }
                        ids.Add(sc.SickCallBaseID.Value);
                    }
                    // The list opens only when every result was collected. Its hidden filter uses
                    // the collected SickCallBaseID values, and the row chosen there, possibly
                    // null, becomes the selection.
                    if (ids.Count == result.Count)
                    {
                        // открываем список вызовов
                        StandardListFormParameters p = new StandardListFormParameters();
                        p.Entity = SICK_CALL_BASE._Entity;
                        p.Context = Context;
                        p.HiddenFilterLexem = new Criterion(
                            SICK_CALL_BASE.siaSickCallBaseID,
                            new ConstOperand(ids.ToArray()), CriterionOperator.Between);
                        p.SaveListState = false;
                        selected = (SICK_CALL_BASE)OpenListProcess.OpenListModal(p);
                    }
                    break;
            }
            // selected can be null here: no result, the refine message, or nothing chosen. The
            // form is then left without a call before the refresh.
            this.DataObject = selected;
            this.DoRefresh();
        }
        #endregion

        private void ConfirmGlassButton_Click(object sender, EventArgs e)
        {
            if (this.SickCallBase == null)
                return;
            // Calls at CallLocation 3 go straight to confirmation. Other calls return silently
            // when they have neither an accept link nor emergency CallInfo. They get a warning
            // when the accept link or its SickCallAccept is missing, which includes an emergency
            // call that has CallInfo but no accept link.
            if (this.SickCallBase.CallLocation.Value != 3)
            {
                SICK_CALL_EMERGENCY emg = this.SickCallBase as SICK_CALL_EMERGENCY;
                if (SickCallBase.SickCallAcceptLink == null && (emg == null || emg.CallInfo == null))
                    return;
                if (SickCallBase.SickCallAcceptLink == null ||
                    SickCallBase.SickCallAcceptLink.SickCallAccept == null)
                {
                    MessageBox.Show(this, "Этот вызов не принят врачем.", "Информация о выполнении вызова", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The SickCallConfirm process runs on the bound object. Only when its first output is
            // a SICK_CALL_CONFIRM are the group boxes enabled and the form refreshed; otherwise
            // the form is left as it was.
            VCLib.Common.Process p = new VCLib.Common.Process("SickCallConfirm", this.DataObject);
            ProcessOutput po = p.Run();
            if (p.Count > 0 && po[p[0]] is SICK_CALL_CONFIRM)
            {
                this.groupBox1.Enabled = true;
                this.groupBox2.Enabled = true;
                this.groupBox3.Enabled = true;
                this.DoRefresh();
            }
        }
        private void CancelGlassButton_Click(object sender, EventArgs e)
        {
            if (this.SickCallBase == null)
                return;
            SICK_CALL_EMERGENCY emg = this.SickCallBase as SICK_CALL_EMERGENCY;
            // Repeats the Cancel button rule from RefreshData: no cancelling of a confirmed or
            // cancelled call, or of an emergency call with CallInfo at CallLocation 1.
            if (SickCallBase.SickCallConfirm != null || SickCallBase.SickCallCancel != null
              || (emg != null && emg.CallInfo != null && SickCallBase.CallLocation.Value == 1
              ))
                return;

            // A call already passed to a district needs an extra Yes. The prompt shows the accept
            // date and the state number that GetRequiredAttributes loads.
            if (SickCallBase.SickCallAcceptLink != null && SickCallBase.SickCallAcceptLink.SickCallAccept != null)
            {
                if (MessageBox.Show(this, string.Format(
                    "ВНИМАНИЕ! Этот вызов {0:dd.MM.yyyy} был передан на участок №{1}. Вы действительно хотите отменить вызов?",
                    SickCallBase.SickCallAcceptLink.SickCallAccept.AcceptDate.Value,
                    SickCallBase.SickCallAcceptLink.SickCallAccept.State.StateNumber.Value
                ),
                    "Отмена вызова",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }
            // The new cancel record gets the call obtained through GetTheSame in its own apartment
            // and is opened as a modal form. A null result from that form ends the handler without
            // changes.
            SICK_CALL_CANCEL can = (SICK_CALL_CANCEL)BaseObject.GetInstance("AKUZ.SICK_CALL_CANCEL", true);
            can.SickCallBase = (SICK_CALL_BASE)this.DataObject.GetTheSame(can.Apartment);
            can = PriteTra.Processes.UI.OpenFormProcess.Run(can, true, Context, this, (Path)null) as SICK_CALL_CANCEL;
            if (can != null)
            {
                // The group boxes are enabled as soon as the form returns a cancel record, before
                // any delete or save runs.
                this.groupBox1.Enabled = true;
                this.groupBox2.Enabled = true;
                this.groupBox3.Enabled = true;

                VCLib.Common.Process p = null;
                if (this.SickCallBase.SickCallAcceptLink != null)
                {
                    // When there is an accept link, a delete process for that link is built, with
                    // the cancel's reason and reason type passed on as parameters.
                    p = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(
                        (SICK_CALL_ACCEPT_LINK)can.Apartment.GetInstance(
                            this.SickCallBase.SickCallAcceptLink.Description,
                            this.SickCallBase.SickCallAcceptLink.EntryBaseID.Value),
                        1);
                    p.SetParameterValue("DeleteEntryProcess", "DeleteEntryProcess");
                    p.SetParameterValue("DeletePlace", 1);
                    p.SetParameterValue("DeleteReason", can.Reason.Value);
                    p.SetParameterValue("TypeDeleteReason", can.TypeDeleteReason.Value);
                }
                if (this.SickCallBase.EntryToSickCall != null)
                {
                    // The EntryToSickCall entry is attached to the existing delete process as a
                    // parameter. When there is no accept link, it gets a delete process of its own
                    // instead.
                    ENTRY_BASE entry = (ENTRY_BASE)can.Apartment.GetInstance(
                        this.SickCallBase.EntryToSickCall.DataName,
                        this.SickCallBase.EntryToSickCall.PrimaryKey);
                    if (p != null)
                    {
                        p.SetParameterValue(ENTRY_BASE._Entity, entry);
                    }
                    else
                        p = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entry, 1);
                }
                // Saving the cancel record runs on its own when no delete process was built,
                // otherwise as that process's SubProcess. For example, a call with both an accept
                // link and an entry runs one delete process carrying the entry and the save.
                if (p == null)
                {
                    p = PriteTra.Processes.SaveProcess.Create(can);
                }
                else
                    p.SetParameterValue("SubProcess", PriteTra.Processes.SaveProcess.Create(can));
                p.Run();
                this.DoRefresh();
            }
        }
    }
}
