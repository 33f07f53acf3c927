/*
 * Binds the form's controls to a dispanserisation presence record and to its linked waiting-list
 * and entry objects, and manages whether the patient is put on a waiting list or given a direct
 * entry. CustomInitControls maps each control to a data path once. RefreshData runs after every
 * reload and decides which of the two areas is usable. The checkbox handler creates or drops an
 * unsaved WAITING_LIST, pre-filled from the appointment, the post and the patient's phone numbers.
 * The entry button either deletes the existing entry after asking for a reason, or saves the
 * record and builds a new entry with its ambulance event, registers it and offers to print a slip.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using PriteTra.Entities;
using PriteTra.Security;
using PriteTra.Data;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class DispanserisationPresenceForm : AKUZDataForm
    {
        public DispanserisationPresenceForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Every handler reaches the record through this cast of DataObjectAtPath, so the form only
        /// works when the bound object is a DISPANSERISATION_PRESENCE; any other type makes the
        /// cast throw.
        /// </summary>
        private DISPANSERISATION_PRESENCE Dispanserisationpresence
        {
            get { return (DISPANSERISATION_PRESENCE) DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect. Paths that start with silWaitingList
            // or silEntryDispanserisation reach through the linked object, so those controls show
            // the child's fields and stay empty while the link is null.
            AppointmentDateDataBox.SetDataPath(DISPANSERISATION_PRESENCE.siaAppointmentDate);
            this.Connect(AppointmentDateDataBox);

            PresenceDateDateBox.SetDataPath(DISPANSERISATION_PRESENCE.siaPresenceDate);
            this.Connect(PresenceDateDateBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            // Adds the speciality name of the chosen resource to what the post box fetches, so it
            // is loaded together with the post.
            PostLinkBox.FetchAttributes = new PathsCollection(
                new Path(RESOURCE.sipSpeciality,
                         SPECIALITY.siaName));
            this.Connect(PostLinkBox);

            LPULinkBox.SetDataPath(DISPANSERISATION_PRESENCE.sipLpuMain);
            this.Connect(LPULinkBox);

            VisitLocationComboBox.SetDataPath(DISPANSERISATION_PRESENCE.sichVisitLocation);
            this.Connect(VisitLocationComboBox);

            DateFromVCLibDateBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                             WAITING_LIST.siaDateFrom);
            this.Connect(DateFromVCLibDateBox);

            DateToVCLibDateBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                           WAITING_LIST.siaDateTo);
            this.Connect(DateToVCLibDateBox);

            TimeFromDateBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                        WAITING_LIST.siaTimeFrom);
            this.Connect(TimeFromDateBox);

            TimeToDateBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                      WAITING_LIST.siaTimeTo);
            this.Connect(TimeToDateBox);

            PhoneDbcTextBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                        WAITING_LIST.siaPhone);
            this.Connect(PhoneDbcTextBox);

            EmailDbcTextBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                        WAITING_LIST.siaEmail);
            this.Connect(EmailDbcTextBox);

            BranchVCLibLinkBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                           WAITING_LIST.sipBranch);
            this.Connect(BranchVCLibLinkBox);

            SpecialityVCLibLinkBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                               WAITING_LIST.sipSpeciality);
            this.Connect(SpecialityVCLibLinkBox);

            WaitListStatusDbcComboBoxTbl.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                                     WAITING_LIST.sichStatus);
            this.Connect(WaitListStatusDbcComboBoxTbl);

            EntryDateBox.SetDataPath(DISPANSERISATION_PRESENCE.silEntryDispanserisation,
                                     ENTRY_BASE.siaEntryDate);
            this.Connect(EntryDateBox);

            TimeOrTurnDbcTextBox.SetDataPath(DISPANSERISATION_PRESENCE.silEntryDispanserisation,
                                       ENTRY_AMBULANCE.siaTimeOrTurn);
            this.Connect(TimeOrTurnDbcTextBox);

            EntryPostLinkBox.SetDataPath(DISPANSERISATION_PRESENCE.silEntryDispanserisation,
                                          ENTRY_BASE.sipResource);
            this.Connect(EntryPostLinkBox);

            // These three controls go two links deep, from the waiting list to its ambulance
            // entry, so they only show data once a waiting list exists and has an entry of its
            // own.
            WLEntryDateBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                       WAITING_LIST.sipEntryAmbulance,
                                       ENTRY_BASE.siaEntryDate);
            this.Connect(WLEntryDateBox);

            WLEntryTextBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                       WAITING_LIST.sipEntryAmbulance,
                                       ENTRY_AMBULANCE.siaTimeOrTurn);
            this.Connect(WLEntryTextBox);

            WLEntrytLinkBox.SetDataPath(DISPANSERISATION_PRESENCE.silWaitingList,
                                        WAITING_LIST.sipEntryAmbulance,
                                        ENTRY_BASE.sipResource);
            this.Connect(WLEntrytLinkBox);

            // Отображение не нужно, что бы не ругался на отсутствующий модуль
            if (!WaitingListClientModule.IsLoaded)
            {
                // With the checkbox disabled the user cannot start creating a WAITING_LIST.
                // RefreshData can still check it in code, but it only does that when a waiting
                // list already exists, and then the handler does nothing.
                CallToWaitingListCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Runs after the base reload and first puts every entry control back into the locked
        /// state. It then keeps the two areas mutually exclusive: an existing waiting list disables
        /// the entry panel, and an existing entry disables the waiting-list group.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            EntryPanel2.Enabled = true;

            // Всё отключаем на случай, если запись одна и отмена
            EntryPostLinkBox.ForceReadOnly = true;
            EntryDateBox.Enabled = false;
            TimeOrTurnDbcTextBox.ForceReadOnly = true;

            WLEntryDateBox.Enabled = false;
            WLEntryTextBox.ForceReadOnly = true;
            WLEntrytLinkBox.ForceReadOnly = true;

            if (Dispanserisationpresence.WaitingList != null)
            {
                // Setting Checked here raises CheckedChanged. Because WaitingList is already
                // non-null, none of the handler's branches matches, so nothing is created again.
                CallToWaitingListCheckBox.CheckState = CheckState.Checked;
                EntryPanel2.Enabled = false;
            }

            WaitingListGroupBox.Enabled = (Dispanserisationpresence.EntryDispanserisation == null);

            // The caption follows the same null test that EntryButton_Click uses to pick between
            // registering and deleting, so the text and the action always agree.
            EntryButton.Text = Dispanserisationpresence.EntryDispanserisation == null ? "Записать" : "Удалить";
        }

        /// <summary>
        /// Adds the links that the handlers read later so they are loaded with the record. The
        /// users link feeds CreatorUser, the ambulance card feeds the waiting list and the event,
        /// and the waiting list's entry display name is fetched as well.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(DISPANSERISATION_PRESENCE.silEntryDispanserisation));
            pc.Add(new Path(MEDICAL_RECORD.sipUsers));
            pc.Add(new Path(DISPANSERISATION_PRESENCE.sipDispanserisationInit,
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            pc.Add(new Path(DISPANSERISATION_PRESENCE.silWaitingList,
                            WAITING_LIST.sipEntryAmbulance,
                            BaseObject.SSDisplayName));
            return pc;
        }

        /// <summary>
        /// Has three cases. Checking with no waiting list creates one. Unchecking an unsaved one
        /// drops it. Unchecking a saved one only shows a message, because a stored waiting-list
        /// record cannot be removed here.
        /// </summary>
        private void CallToWaitingListCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CallToWaitingListCheckBox.CheckState == CheckState.Checked
                && Dispanserisationpresence.WaitingList == null)
            {
                // The instance is created from the type name string, so the WAITING_LIST type must
                // be available at run time.
                Dispanserisationpresence.WaitingList = (WAITING_LIST) BaseObject.GetInstance("AKUZ.WAITING_LIST", true);
                Dispanserisationpresence.WaitingList.DispanserisationPresence = Dispanserisationpresence;

                if (!Dispanserisationpresence.AppointmentDate.IsNull)
                {
                    // The date range ends on the appointment date and starts a week earlier. For
                    // an appointment on day D, DateFrom is D minus 7 days and DateTo is D. When
                    // there is no appointment date, both stay unset.
                    Dispanserisationpresence.WaitingList.DateFrom.Value = Dispanserisationpresence.AppointmentDate.Value.AddDays(-7);
                    Dispanserisationpresence.WaitingList.DateTo.Value = Dispanserisationpresence.AppointmentDate.Value;
                }
                Dispanserisationpresence.WaitingList.AmbulanceCard = Dispanserisationpresence.DispanserisationInit.AmbulanceCard;
                // The explicit cast requires Post to be a RESOURCE or null. With a null post, both
                // Speciality and Resource end up null.
                Dispanserisationpresence.WaitingList.Speciality = ((RESOURCE)Dispanserisationpresence.Post)?.Speciality;
                Dispanserisationpresence.WaitingList.Resource = (RESOURCE)Dispanserisationpresence.Post;
                Dispanserisationpresence.WaitingList.Branch = LocalConfiguration.Branch;

                // Нужно заполнить Телефон && E-mail из карты
                Dispanserisationpresence.FetchAttributes.Add(new Path(
                                                                      DISPANSERISATION_PRESENCE.sipDispanserisationInit,
                                                                      AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                                                      AMBULANCE_CARD.sipPatient,
                                                                      PATIENT.sicPhoneNumbers,
                                                                      PHONE_NUMBER.siaNumber));

                Dispanserisationpresence.FetchAttributes.Add(new Path(
                                                                      DISPANSERISATION_PRESENCE.sipDispanserisationInit,
                                                                      AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                                                      AMBULANCE_CARD.sipPatient,
                                                                      PATIENT.sicPhoneNumbers,
                                                                      PHONE_NUMBER.sichPhoneType));

                Dispanserisationpresence.Fetch(false);
                // The numbers are sorted by PhoneType so the loop below visits them in that order.
                Dispanserisationpresence.DispanserisationInit.AmbulanceCard.Patient.PhoneNumbers.Sort(new PathsList(new Path(PHONE_NUMBER.sichPhoneType)), new bool[] { true });

                // Numbers of type _4 go to Email, and a later one overwrites an earlier one. The
                // first number of any other type goes to Phone and ends the loop. For example,
                // with a sorted order of email A, phone B, email C, the result is Email A, Phone
                // B, and C is never read.
                foreach (var pn in Dispanserisationpresence.DispanserisationInit.AmbulanceCard.Patient.PhoneNumbers)
                {
                    if (pn.PhoneType.Value == PHONE_NUMBER._PhoneType._4)
                    {
                        Dispanserisationpresence.WaitingList.Email.Value = pn.Number.Value;
                    }
                    else
                    {
                        Dispanserisationpresence.WaitingList.Phone.Value = pn.Number.Value;
                        break;
                    }
                }
                
                // Unlocks the newly created waiting list for editing. SetReadOnlyWaitingList also
                // refreshes the form and marks it dirty, so the new object is saved with the
                // record.
                SetReadOnlyWaitingList(false);
            }
            else if (CallToWaitingListCheckBox.CheckState == CheckState.Unchecked
                     && Dispanserisationpresence.WaitingList != null
                     && Dispanserisationpresence.WaitingList.IsNew)
            {
                // An unsaved waiting list is just unlinked. Nothing about it was stored, so no
                // deletion is needed.
                Dispanserisationpresence.WaitingList = null;
                SetReadOnlyWaitingList(true);
            }
            else if (CallToWaitingListCheckBox.CheckState == CheckState.Unchecked
                     && Dispanserisationpresence.WaitingList != null
                     && !Dispanserisationpresence.WaitingList.IsNew)
            {
                MessageBox.Show("Нельзя удалить запись в листе ожидания.", "Отмена записи в листе ожидания", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sets the same read-only flag on the eight editable waiting-list fields. The status combo
        /// and the waiting-list entry controls keep the flags set in the designer and in
        /// RefreshData. The refresh afterwards re-applies the enabled states for the changed links.
        /// </summary>
        private void SetReadOnlyWaitingList(bool bro)
        {
            BranchVCLibLinkBox.ForceReadOnly = SpecialityVCLibLinkBox.ForceReadOnly
                                             = EmailDbcTextBox.ForceReadOnly
                                             = PhoneDbcTextBox.ForceReadOnly
                                             = TimeFromDateBox.ForceReadOnly
                                             = TimeToDateBox.ForceReadOnly
                                             = DateFromVCLibDateBox.ForceReadOnly
                                             = DateToVCLibDateBox.ForceReadOnly
                                             = bro;

            RefreshData();
            this.SetDirty();
        }

        private void EntryButton_Click(object sender, EventArgs e)
        {
            // A non-null entry means the button currently says delete. A null entry means it
            // registers a new one.
            ENTRY_DISPANSERISATION entry = Dispanserisationpresence.EntryDispanserisation;

            // Если запись добавлена, удаляем её
            if (entry != null)
            {
                // The delete only runs when the reason dialog returns OK, and the typed reason and
                // the chosen reason type go to the delete process.
                using (var f = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry))
                if (f.ShowDialog() == DialogResult.OK)
                {
                    var process = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entry, true, 7, null,
                                                                                              f.ReasonTextBox.Text,
                                                                                              f.TypeDeleteReason);
                    var res = process.Run();
                    // The process result is looked up by the process itself and read as a bool.
                    // The form reloads only when that result is present and true.
                    if (res[process] != null && (bool)res[process])
                    {
                        DoRefresh();
                    }
                }
            }
            else
            {
                // A new or modified record must be saved before an entry can be built. Cancelling
                // the prompt or a failed DoSave ends the method without changes.
                if (Dispanserisationpresence.IsNew || Dispanserisationpresence.IsModified())
                {
                    if (MessageBox.Show(this, "Для продолжения необходимо сохрание. Сохранить и продолжить?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel 
                        || !this.DoSave())
                    {
                        return;
                    }
                    // After a successful save the dirty flag is cleared and the form reloads, and
                    // listeners are told that the form state changed.
                    this._IsDirty = false;
                    DoRefresh();
                    this.SendFormStateChanged();
                }

                // The entry and event are attached to the object returned by Clone rather than to
                // the form's bound record. The form picks up the result through DoRefresh after
                // registration.
                DISPANSERISATION_PRESENCE instance = (DISPANSERISATION_PRESENCE) this.Dispanserisationpresence.Clone();
                
                entry = ENTRY_DISPANSERISATION.GetInstance(true, instance.Apartment);
                entry.DispanserisationPresence = instance;
                // The entry place comes from the form context: "registry" gives Registry,
                // "doctorform" gives Doctor, and any other context gives 0.
                entry.EntryPlace.Value = this.Context == "registry"
                                             ? (int) ENTRY_BASE.OperatorEntryPlace.Registry
                                             : this.Context == "doctorform" ? (int) ENTRY_BASE.OperatorEntryPlace.Doctor : 0;
                instance.EntryDispanserisation = entry;

                int eventType = LocalConfiguration.LpuSettings.DefaultEventType.Value;
                // The event's concrete type is the LPU's configured default event type, created in
                // the same apartment as the entry.
                AMBULANCE_EVENT ev = (AMBULANCE_EVENT)entry.Apartment.GetInstance(eventType, true);
                ev.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                ev.CreatorUser = instance.Users;
                ev.EventDate.Value = LocalConfiguration.GetDateTime();
                ev.EventPerpose = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["DirectionPerpose",
                                                                                               7,
                                                                                               ev.Apartment];
                ev.AmbulanceCard = instance.DispanserisationInit.AmbulanceCard;

                // The entry and the event are linked in both directions before registration.
                ev.EntryAmbulances.Add(entry);
                entry.AmbulanceEvent = ev;

                // Refresh and the print offer happen only when DoRegistry reports success. On
                // failure the method ends silently.
                if (EntryAmbulanceForm.DoRegistry(entry, null, null, 7))
                {
                    DoRefresh();
                    DialogResult result = MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        // The old cursor is restored in finally, so it comes back even when
                        // printing throws.
                        Cursor oldCursor = this.Cursor;
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            EntryAmbulanceForm.PrintStatTalon(entry, UIHelper.GetSchemaComponent(this).CI.Provider);
                        }
                        finally
                        {
                            this.Cursor = oldCursor;
                        }
                    }
                }
            }
        }
    }
}
