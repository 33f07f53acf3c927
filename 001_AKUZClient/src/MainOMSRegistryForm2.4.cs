/*
 * Validates a clicked schedule slot against the form's current context and then books it. All work
 * happens in the Ticket_Click handler. It reads the TagObject stored on the clicked button and
 * form state kept elsewhere in the partial class, such as mtef, ccaf, Entry, selectedLpu,
 * entryPlace and patientIdenty. Slots of the local organization are booked by a synchronous
 * registration process, after which the form is closed or refreshed. Slots of another organization
 * go through a parameterised remote process, whose integer status is turned into messages. The
 * mtef and ccaf branches close those forms, and ccaf saves the waiting list, before the later
 * checks run, so these side effects remain even when the slot is refused afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using VCLib.Extensions.DataObjectProcessing;
using VCLib.Extensions.BaseObject;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Client.Processes;
using PriteTra.Processes;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Processes;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using VCLib.WinForms.UI;
using VCLib.SDProcessing;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Processes;
using VCLib.Reporting;
using PriteTra.UI.Helpers;
using VCLib.Common.UserInterface;

namespace AKUZ.Client
{
    public partial class MainOMSRegistryForm2 : BaseForm
    {
        /// <summary>
        /// Books the clicked schedule slot for the current context: a move started from the move
        /// form (mtef), a waiting-list call (ccaf), a new preliminary entry, or an existing entry.
        /// Slots of the local medical organization are booked through RegistrationEntryProcess;
        /// slots of another organization go through PELVETEC.Processes.RemoteRegistrationEntryProcess.
        /// </summary>
        private void Ticket_Click(object sender, EventArgs e)
        {
            // The enum holder is read before the ReadOnly check. It supplies the EntryType values
            // used in the ccaf branch and in the remote-entry test further down.
            EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
            if (ReadOnly)
                return;

            // The button's Tag holds the slot's TagObject, which carries the week cell, the week
            // and day data objects, the selected day and the quota info.
            var tag = (((Button)sender).Tag as TagObject);
            var weekcell = tag.weekcell.Tag as ButtonTagObject;
            if (tag == null)
                return;
            // A slot whose quota is disabled ignores the click without any message.
            if (!tag.quotaInfo.Enable)
                return;
            // selectDayButton keeps the clicked button for other members of the form.
            selectDayButton = (Button)sender;
            VCLib.SDProcessing.DataObject weekObj = tag.weekObj;
            VCLib.SDProcessing.DataObject dayObj = tag.dayObj;
            // The slot's numeric TicketType is mapped to an entity name. That name is compared
            // with the ticket description name of an existing entry, and a new entry only accepts
            // "AKUZ.PRIMARY_TICKET".
            string tickType = TICKET.TicketTypeEntity(dayObj.GetInt("TicketType"));
            Boolean dontCloseForm = false;
            DateTime currentDate = tag.selectDay.Date;
            DateTime ttime = dayObj.GetDateTime(Aliases.TicketTime);
            // Only the time of day of TicketTime is used. For example, a selected day at midnight
            // plus a TicketTime whose time part is 09:30 gives that day at 09:30. That moment is
            // the reference for the reserved-slot checks.
            DateTime ticketDateTime = currentDate.Add(ttime.TimeOfDay);
            // A dataIndex of -1 with a null entryID means the slot carries no existing entry.
            // Later steps test -1 as the marker for a free slot.
            Int32 dataIndex = -1;
            object entryID = null;

            // mtef branch: the entry held by mtef is moved to the clicked slot.
            if (mtef != null)
            {
                ENTRY_BASE currentEntry = mtef._ebase;
                // Ticket, resource and entry place are fetched so that the type comparison below
                // and the later entryTime mapping use current values.
                currentEntry.FetchAttributes.Add(ENTRY_BASE.silTicket);
                currentEntry.FetchAttributes.Add(ENTRY_BASE.sipResource);
                currentEntry.FetchAttributes.Add(ENTRY_BASE.sichEntryPlace);
                currentEntry.Fetch(false);
                if (currentEntry.Ticket.Description.Name != tickType)
                {
                    MessageBox.Show(this, "Типы талонов не совпадают!", "Перенос времени приема", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The occupancy checks run only when the selected organization is the local one
                // and the slot data contains an EntryType.
                if ((LocalConfiguration.LpuMain.Code.Value == selectedLpu.Code.Value) && dayObj.Contains("EntryType"))
                {
                    dataIndex = dayObj.GetInt("EntryType");
                    entryID = new Guid(dayObj.GetString(Aliases.EntryID));
                    // A slot held by a remote entry is refused while the current time is still
                    // before the slot's date and time.
                    if ((dataIndex != -1) && PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription(dataIndex).Name == "AKUZ.REMOTE_ENTRY" && LocalConfiguration.GetDateTime() < ticketDateTime)
                    {
                        MessageBox.Show(this, "Зарезервированый талон!", "Перенос времени приема", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // entryID is assigned just above, so every slot carrying an EntryType stops
                    // the move here with the "taken" message.
                    if ((dataIndex != -1) && entryID != null)
                    {
                        MessageBox.Show(this, "Талон занят!", "Перенос времени приема", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }                

                // The move form is closed and its reference cleared, so a later click is not
                // handled as a move. dontCloseForm keeps this form open after booking, and the
                // moved entry becomes Entry.
                mtef.Close();
                mtef = null;

                dontCloseForm = true;
                Entry = currentEntry;
            }

            // ccaf branch: the slot is booked for the patient of a waiting-list call.
            if (ccaf != null)
            {
                dontCloseForm = true;
                WAITING_LIST wlist = ccaf._wlistCall.WaitingList;
                AMBULANCE_EVENT ambulanceEvent = null;
                // The call result and the waiting-list status are set to Booked and saved
                // immediately. This happens before the slot itself is validated or booked.
                ccaf._wlistCall.Result.Value = (int)WlistResult.Booked;
                wlist.Status.Value = (int)WlistStatus.Booked;
                wlist.Save();
                ccaf.Close();
                ccaf = null;
                // When the waiting list has no ambulance event, a new one of the default event
                // type is created. The ambulance card is copied into the new event's apartment,
                // and the form's currentDate becomes the event date.
                if (wlist.AmbulanceEvent == null)
                {
                    ambulanceEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);
                    ambulanceEvent.AmbulanceCard = wlist.AmbulanceCard.GetTheSame(ambulanceEvent.Apartment);
                    ambulanceEvent.EventDate.Value = this.currentDate;
                }
                else
                {
                    ambulanceEvent = wlist.AmbulanceEvent.GetTheSame();
                }
                // The new inspection entry is created in the event's apartment and typed as an
                // on-appointment entry before it becomes Entry.
                ENTRY_TO_DOCTOR_INSPECTION currentEntry = (ENTRY_TO_DOCTOR_INSPECTION)ambulanceEvent.Apartment.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true);
                currentEntry.AmbulanceEvent = ambulanceEvent;
                currentEntry.EntryType = enumHolder["EntryType", (int)ENTRY_BASE.EntryTypes.OnAppointment, currentEntry.Apartment];
                Entry = currentEntry;
            }

            // A saved entry with a saved ticket can only be rebooked into a slot of the same
            // ticket type. A new entry, or one without a ticket, accepts only primary-ticket
            // slots, and other slots are ignored silently.
            if (Entry != null && !Entry.IsNew && Entry.Ticket != null && !Entry.Ticket.IsNew)
            {
                if (Entry.Ticket.Description.Name != tickType)
                {
                    MessageBox.Show(this, "Типы талонов не совпадают!", "Перезапись", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                if (tickType != "AKUZ.PRIMARY_TICKET")
                {
                    return;
                }
            }

            // The slot's occupancy values are read here for every case, because the mtef branch
            // reads them only for the local organization.
            if (dayObj.Contains("EntryType"))
            {
                dataIndex = dayObj.GetInt("EntryType");
                entryID = new Guid(dayObj.GetString(Aliases.EntryID));
            }

            // The week limit applies only to a free slot with an entry present. For example,
            // Available 0 with dataIndex -1 shows the "limit exhausted" message.
            if (weekObj.Contains("Available") && weekObj.GetInt("Available") <= 0 && Entry!=null && dataIndex==-1)
            {
                MessageBox.Show(this, "На указанную дату Ваш лимит записи исчерпан.", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A "readonly" value of "1" in the day data blocks booking into the slot.
            if (dayObj.GetString("readonly", true)=="1")
            {
                MessageBox.Show(this, "На данный талон запись недоступна.", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //на дату талона может уже существовать запись. для манипуляций с такими записями выполняем нижеследующий код
            if (LocalConfiguration.LpuMain.Code.Value == selectedLpu.Code.Value)
            {
                // For the local organization, a slot reserved by a remote entry cannot be used
                // before its own time. The message shows that time formatted as dd/MM/yyyy HH:mm.
                if ((dataIndex != -1) && PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription(dataIndex).Name == "AKUZ.REMOTE_ENTRY" && LocalConfiguration.GetDateTime() < ticketDateTime)
                {
                    MessageBox.Show(this, "Зарезервированый талон не может быть использован раньше " + ticketDateTime.ToString("dd/MM/yyyy HH:mm"), "Использование зарезервированного талона", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                //пока не умеем записывать в чужом *лпу
                if (dataIndex != -1)
                {
                    // For another organization, any slot that already carries an entry is ignored
                    // without a message.
                    return;
                }
            }

            RESOURCE resource;
            Boolean isNew;
            Dictionary<string, Object> tiData = new Dictionary<string, object>();
            // entryTime is passed to PELVETEC.Processes.RegistrationEntryProcess. It is derived from the entry place
            // below, and 1 is kept for any place code not listed.
            int entryTime = 1;

            // This is the local booking path. It always returns, so the code after it runs only
            // for another organization.
            if (LocalConfiguration.LpuMain.Code.Value == selectedLpu.Code.Value)
            {
                // A new entry is needed when none exists. An occupied slot combined with a saved
                // entry and saved ticket is refused as issued to someone else.
                if ((Entry == null) || (dataIndex != -1 && !Entry.IsNew && Entry.Ticket != null && !Entry.Ticket.IsNew))
                {
                    if (dataIndex == -1)
                    {
                        // A preliminary entry is created, prefilled with patientIdenty when one is
                        // set, and opened in the "RegistryView" form. A null result from the form
                        // aborts the booking.
                        ENTRY_PRE prEntry = (ENTRY_PRE)BaseObject.GetInstance(ENTRY_PRE._Entity, true);
                        if (!string.IsNullOrEmpty(patientIdenty))
                        {
                            prEntry.PatientName.Value = patientIdenty;
                        }
                        prEntry = OpenFormProcess.Run(prEntry, true, "RegistryView", this, null) as ENTRY_PRE;
                        if (prEntry == null)
                        {
                            return;
                        }
                        Entry = prEntry;
                    }
                    else
                    {
                        MessageBox.Show("Указанный талон был выдан другому человеку!\r\nВыберите другой свободный талон.", "Выбор времени талона", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // For a slot held by an EPGU entry, the operator confirms the booking. The
                // confirmation shows the patient's name built from last, first and father names,
                // with missing parts as empty strings and the spaces kept. The dialog title uses
                // EntryDN with '^' replaced by spaces.
                if (dataIndex != -1 && (PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription(dataIndex).Name == "AKUZ.EPGU_ENTRY"))
                {
                    string fio = string.Empty;
                    ENTRY_AMBULANCE eaEntry = Entry as ENTRY_AMBULANCE;
                    if (eaEntry != null)
                    {
                        eaEntry.FetchAttributes = new PathsCollection();
                        eaEntry.FetchAttributes.Add(new Path(ENTRY_BASE.sichEntryPlace));
                        eaEntry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                        eaEntry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                        eaEntry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));

                        // Only the entry place and the three name parts are fetched, because the
                        // fetch list was replaced with a new collection just above.
                        eaEntry.Fetch(false);
                        PATIENT p = Entry.GetAttribute(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)) as PATIENT;
                        if (p != null)
                        {
                            fio = (p.LastName.IsNull ? string.Empty : p.LastName.Value) + " " +
                                (p.FirstName.IsNull ? string.Empty : p.FirstName.Value) + " " +
                                (p.FatherName.IsNull ? string.Empty : p.FatherName.Value);
                        }
                    }                    

                    if (DialogResult.Yes != MessageBox.Show(string.Format("Производится запись пациента {0}. Продолжить?", fio), string.Format("Запись пациента {0}", dayObj.GetString("EntryDN", true).Replace('^', ' ')), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return;
                    }
                }

                // The resource is looked up by the id of the week cell's item, taking at most one
                // row. A missing resource throws an exception instead of showing a message.
                Query q = new Query(RESOURCE._Entity, new Criterion(RESOURCE.siaResourceID, new ConstOperand(weekcell.weekObj.item.id)));
                q.Top = 1;
                QueryResult qr = q.Run();
                if (qr.Count == 0)
                    throw new Exception("Выбранная должность не найдена в БД!");

                resource = (RESOURCE)qr[0];

                // isNew is captured before Entry is replaced by the booked clone and its new flag
                // is dropped. It later decides whether the form auto-closes.
                isNew = Entry.IsNew;
                tiData = new Dictionary<string, object>();

                entryTime = 1;
                // Entry place codes map to entryTime as follows: 0 and 1 give 1; 2, 3, 4 and 8
                // give 2; 5 gives 3; 6 and 9 give 4; 7 gives 5. For example, place 8 gives 2.
                if (Entry != null)
                {
                    switch (Entry.EntryPlace.Value)
                    {
                        case 0:
                        case 1:
                            entryTime = 1;
                            break;

                        case 2:
                        case 3:
                        case 4:
                        case 8:
                            entryTime = 2;
                            break;

                        case 5:
                            entryTime = 3;
                            break;

                        case 6:
                        case 9:
                            entryTime = 4;
                            break;

                        case 7:
                            entryTime = 5;
                            break;
                    }
                }
                else
                {
                    // The same mapping is applied to the form's entryPlace field.
                    switch (entryPlace)
                    {
                        case 0:
                        case 1:
                            entryTime = 1;
                            break;

                        case 2:
                        case 3:
                        case 4:
                        case 8:
                            entryTime = 2;
                            break;

                        case 5:
                            entryTime = 3;
                            break;

                        case 6:
                        case 9:
                            entryTime = 4;
                            break;

                        case 7:
                            entryTime = 5;
                            break;
                    }
                }

                // Booking works on a clone, so Entry itself is left unchanged if registration
                // fails.
                ENTRY_BASE entry = Entry.Clone() as ENTRY_BASE;

                // The ticket is loaded into the clone's apartment by the slot ID. Its time and
                // length are fetched, and the date part of its time becomes the entry date.
                TICKET ticket = (TICKET)entry.Apartment.GetInstance(tickType, new Guid(dayObj.GetString(Aliases.ID)));
                if (ticket != null)
                {
                    ticket.FetchAttributes.Add(TICKET.siaTicketTime);
                    ticket.FetchAttributes.Add(TICKET.siaTimeLength);
                    ticket.Fetch(true);
                    entry.EntryDate.Value = ticket.TicketTime.Value.Date;
                }
                // The resource is reloaded into the clone's apartment, so entry, ticket and
                // resource all belong to one apartment when they are passed to the registration
                // process.
                resource = (RESOURCE)entry.Apartment.GetInstance(resource.DataIndex, resource.ResourceID.Value);

                entry.Resource = resource;

                // On failure, the process's last info is shown. When that info is not a string,
                // the "issued to another person" text is used instead.
                if (!PELVETEC.Processes.RegistrationEntryProcess.Run(resource, entry, ticket, entryID, false, entryTime, null, tiData, false))
                {
                    string error = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                    if (error == null)
                    {
                        error = "Указанный талон был выдан другому человеку!\r\nВыберите другой свободный талон.";
                    }
                    MessageBox.Show(this, error, "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // On success, the clone becomes Entry, its new flag is dropped and the entry date
                // is fetched again.
                Entry = entry;
                Entry.DropIsNewFlag();
                Entry.FetchAttributes.Add(ENTRY_BASE.siaEntryDate);
                Entry.Fetch(false);

                // The form closes when AutoCloseForm is set. It also closes when blockDaySelector
                // is set, Entry is present and the entry was new before booking.
                if (AutoCloseForm || (blockDaySelector && Entry != null) & isNew)
                {
                    CloseFormProcess.Run(this, false);
                    return;
                }

                // Preliminary entries follow their kind. Planned opens patient search or creation.
                // StatTalon offers printing and then clears Entry. Any other kind asks whether to
                // book the same patient with other specialists, carrying the name and kind into a
                // fresh preliminary entry.
                if (Entry is ENTRY_PRE)
                {
                    if (((ENTRY_PRE)Entry).EntryKind.Value == (int)EntryKind.Planned)
                    {
                        OpenFormFindAndCreatePatient((ENTRY_PRE)Entry);
                    }
                    else if (((ENTRY_PRE)Entry).EntryKind.Value == (int)EntryKind.StatTalon)
                    {
                        if(DialogResult.Yes == MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo))
                            Utils.Print(Entry.GetTheSame(), "StatTalonEntryPre", RegistryClientModule.ReportsPrintMode, true);
                        Entry = null;
                    }
                    else
                    {
                        if (MessageBox.Show(this, "Запись произведена, записать пациента к другим специалистам?",
                                "Пациент " + ((ENTRY_PRE)Entry).PatientName.Value,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            ENTRY_PRE preEntry =
                                (ENTRY_PRE) BaseObject.GetInstance(ENTRY_PRE._Entity, true);
                            preEntry.PatientName.Value = ((ENTRY_PRE) Entry).PatientName.Value;
                            preEntry.EntryKind.Value = ((ENTRY_PRE) Entry).EntryKind.Value;
                            Entry = preEntry;
                        }
                        else Entry = null;
                    }
                    // The schedule is refreshed after every preliminary-entry outcome so that the
                    // taken slot is shown.
                    FullRefresh();
                }
                else if (!dontCloseForm)
                {
                    // Other entry types close the form, unless they came from mtef or ccaf. Those
                    // keep the form open and refresh it instead.
                    CloseFormProcess.Run(this);
                }
                else
                {
                    FullRefresh();
                }

                return;
            }

            // Remote path for another organization. Only inspection entries whose EntryType is
            // Remote are booked. If Entry is not an inspection entry, the method ends without a
            // message.
            ENTRY_TO_DOCTOR_INSPECTION entryToDoc = Entry as ENTRY_TO_DOCTOR_INSPECTION;

            if (entryToDoc != null)
            {
                if (entryToDoc.EntryType.EqualsTo(enumHolder["EntryType", (int)ENTRY_BASE.EntryTypes.Remote]))
                {
                    // The fetch list is replaced with every patient attribute the remote process
                    // reads, so a single fetch loads name, document, policy, sex, birthday, social
                    // status, job and legal address.
                    entryToDoc.FetchAttributes = new PathsCollection();
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.SSDisplayName));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCode));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaCode));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaCode));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
                    entryToDoc.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
                    entryToDoc.Fetch(false);

                    PATIENT p = entryToDoc.AmbulanceEvent.AmbulanceCard.Patient;

                    // The remote process receives the organization and branch codes from
                    // RegistryData, today's date as target date, fixed values for DirectionPerpose
                    // and Director, and the patient's document type, sex and birth date.
                    Process emr = PELVETEC.Processes.RemoteRegistrationEntryProcess.Create();
                    emr.SetParameterValue("LpuCode", RegistryData.LpuCode);
                    emr.SetParameterValue("BranchCode", RegistryData.BranchCode);
                    emr.SetParameterValue("TargetDate", LocalConfiguration.GetDateTime().Date);
                    emr.SetParameterValue("DirectionPerpose", 2);
                    emr.SetParameterValue("Director", 8);
                    emr.SetParameterValue("DocType", p.DocType.Code.Value);
                    emr.SetParameterValue("Sex", p.Sex.Code.Value);
                    emr.SetParameterValue("Birthday", p.Birthday.Value.Date);
                    PATIENT pp = p;
                    // The OMS policy valid on today's date is used. When there is none, all four
                    // policy parameters are sent as empty strings.
                    OMS_POLICY omsp = pp.GetPolicyOMS(LocalConfiguration.GetDateTime().Date);
                    if (omsp == null)
                    {
                        emr.SetParameterValue("InsuranceCompany", string.Empty);
                        emr.SetParameterValue("PolSer", string.Empty);
                        emr.SetParameterValue("PolNum", string.Empty);
                        emr.SetParameterValue("ICInfo", string.Empty);
                    }
                    else
                    {
                        emr.SetParameterValue("InsuranceCompany", omsp.InsuranceCompany.Code.Value);
                        emr.SetParameterValue("PolSer", omsp.Serial.IsEmpty ? string.Empty : omsp.Serial.Value);
                        emr.SetParameterValue("PolNum", omsp.Number.IsEmpty ? string.Empty : omsp.Number.Value);
                        emr.SetParameterValue("ICInfo", omsp.InsuranceCompanyName.IsEmpty ? string.Empty : omsp.InsuranceCompanyName.Value);
                    }
                    // Empty name and document fields are sent as empty strings rather than left
                    // unset.
                    emr.SetParameterValue("LastName", p.LastName.IsEmpty ? string.Empty : p.LastName.Value);
                    emr.SetParameterValue("FirstName", p.FirstName.IsEmpty ? string.Empty : p.FirstName.Value);
                    emr.SetParameterValue("MiddleName", p.FatherName.IsEmpty ? string.Empty : p.FatherName.Value);
                    emr.SetParameterValue("DocSer", p.DocSeries.IsEmpty ? string.Empty : p.DocSeries.Value);
                    emr.SetParameterValue("DocNum", p.DocNumber.IsEmpty ? string.Empty : p.DocNumber.Value);
                    // Social status code and workplace are read through attribute paths as strings
                    // from the fetched patient.
                    emr.SetParameterValue("SocialStatusCode", p.GetAttributeAsString(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode)));
                    emr.SetParameterValue("Workplace", p.GetAttributeAsString(new Path(PATIENT.sipJob, PATIENT_JOB.siaWorkPlace)));
                    var pa = p.AddressLegal;
                    emr.SetParameterValue("CityCode", pa.GetAttributeAsString(new Path(PATIENT_ADDRESS.sipCity, CITY.siaCode)));
                    emr.SetParameterValue("PoliticalDistrictCode", pa.GetAttributeAsString(new Path(PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaCode)));
                    // Street code and name are set only when a street exists. House, block, flat
                    // and location are passed as stored.
                    STREET s = pa.Street;
                    if (s != null)
                    {
                        emr.SetParameterValue("StreetCode", s.Code.Value);
                        emr.SetParameterValue("StreetName", s.Name.Value);
                    }                    
                    emr.SetParameterValue("House", pa.House.Value);
                    emr.SetParameterValue("Block", pa.Block.Value);
                    emr.SetParameterValue("Flat", pa.Flat.Value);
                    emr.SetParameterValue("Location", pa.Location.Value.ToString());

                    // The slot's ID is sent as the ticket to book on the remote side.
                    emr.SetParameterValue("Ticket", new Guid(dayObj.GetString(Aliases.ID)));

                    // MSCode is added only when RegistryData holds a non-empty medical service id.
                    if (!string.IsNullOrEmpty(RegistryData.MedicalServiceID))
                    {
                        emr.SetParameterValue("MSCode", RegistryData.MedicalServiceID);
                    }

                    // The "status" value of the result decides the outcome. A null status is
                    // passed to the client exception handler. Codes 1 to 4 show specific errors.
                    // Any other value counts as success. A non-null status must be a boxed int for
                    // the cast below.
                    Object retCode1 = emr.Run()["status"];
                    if (retCode1 == null)
                    {
                        PriteTra.Client.ExceptionHandler.Catch(new Exception("При записи в удаленной МО произошла непредвиденная ошибка. Обратитесь к администратору."));
                    }
                    else
                    {
                        Int32 rc = (int)retCode1;
                        switch (rc)
                        {
                            case 1:
                                MessageBox.Show("Запись существует!", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case 2:
                                MessageBox.Show("Талон был использован кем то другим!", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case 3:
                                MessageBox.Show("Талон был удален!", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case 4:
                                MessageBox.Show("Закончен лимит!", "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            default:
                                // After success, answering No closes the form. Answering Yes
                                // clears Entry and refreshes it for another booking.
                                if (DialogResult.No == MessageBox.Show(this, "Запись произведена, хотите записать еще?", "Пациент " + p.DisplayName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                                {
                                    CloseFormProcess.Run(this, false);
                                }
                                else
                                {
                                    Entry = null;
                                    FullRefresh();
                                }
                                break;
                        }
                    }
                }
                else
                {
                    // An inspection entry that is not of the Remote type gets a hint to use the
                    // remote direction button on the entries tab instead.
                    MessageBox.Show(this, "Для записи в другие МО выберите на вкладке \"Записи на прием\" кнопку \"Удаленное направление (F7)\".", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
        }
    }
}
