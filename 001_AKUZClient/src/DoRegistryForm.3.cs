/*
 * Handles activation of a ticket in the tickets list and turns it into a booking, after the
 * matching schedule row is selected. It first rejects the ticket if it is read-only, of the wrong
 * type, in the past or over the daily limit. A new REMOTE_ENTRY only collects the choice as a
 * LOCAL_REMOTE_ENTRY row in Registry.LocalRemoteEntrys. For the form's own organisation, or a
 * loaded call centre with AnyMO, it books through PELVETEC.Processes.RegistrationEntryProcess and
 * then asks follow-up questions that may replace or clear Entry. Otherwise, for a cabinet-type
 * ENTRY_TO_DOCTOR_INSPECTION, it sends the patient's data to RemoteRegistrationEntryProcess, and
 * any other case ends with a hint to use the remote direction command.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI.Dialogs;
using PriteTra.Client;
using System.Globalization;
using VCLib.SDProcessing;
using PriteTra;
using PriteTra.Description;
using PriteTra.Description.Smart.Entities;
using PriteTra.Entities.Qualifiers;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Common.Classes;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Common;
using AKUZ.UI;
using VCLib.Entities.Qualifiers;
using System.Text;
using PriteTra.UI.CommandManagement;
using Recipe.Common;
using AKUZ.Processes;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class DoRegistryForm : AKUZDataForm, IComparer
    {
		
		
        /// <summary>
        /// Every early return leaves Entry, the lists and the schedule untouched, so the user can
        /// pick another ticket.
        /// </summary>
        private void TicketsListView_ItemActivate(object sender, EventArgs e)
        {
			// Both lists must have a selection; only the first selected item of each is used, and
			// its Tag must hold a VCLib DataObject.
			if ((((ListView)WorkScheluleItemListView).SelectedItems.Count > 0) 
				&& (((ListView)TicketsListView).SelectedItems.Count > 0))
			{
				VCLib.SDProcessing.DataObject workScheluleItem = (VCLib.SDProcessing.DataObject)((ListView)WorkScheluleItemListView).SelectedItems[0].Tag;
				VCLib.SDProcessing.DataObject ticket = (VCLib.SDProcessing.DataObject)((ListView)TicketsListView).SelectedItems[0].Tag;
				// The read-only flag is compared as the text "1"; any other value lets the ticket
				// through.
				if (ticket.GetString("readonly", true) == "1")
					return;

				int ticketType = ticket.GetInt("TicketType");
				// The entity class name derived here is compared with literal names below and is
				// later used to load the TICKET object itself.
				string ticketClassName = TICKET.TicketTypeEntity(ticketType);

				// The selected resource group supplies RegType, ServiceCode and SpecServiceName to
				// the checks and to the remote-entry rows below.
				AKUZ.Entities.REGISTRY_RESOURCE_GROUP rrg = (REGISTRY_RESOURCE_GROUP) divisionListView.SelectedObject;
				#region Проверка типов чужих талонов
				// When Entry is saved and already holds a saved ticket, the action moves it, so
				// the new ticket must be of the same entity class as the old one.
				if (Entry != null && !Entry.IsNew && Entry.Ticket != null && !Entry.Ticket.IsNew)
				{
					// Comparing description names means, for example, that an entry holding an
					// exam ticket cannot be moved onto a primary ticket.
					if (Entry.Ticket.Description.Name != ticketClassName)
					{
						MessageBox.Show(this, "Типы талонов не совпадают!", "Перезапись", MessageBoxButtons.OK, MessageBoxIcon.Error);	
					    return;
					}
				}
				#endregion
				#region Проверка типов - какие доктора работают online а мы живем в оффлайне			
                else if (ticketClassName != "AKUZ.PRIMARY_TICKET" && !registryData.IsTeleconsultation && !registryData.IsDispanserisation)
				{
					// In the other branch, only primary tickets pass, unless the registry is in
					// teleconsultation or dispensarisation mode, or it is an exam ticket whose
					// group has RegType 2.
					if (ticketClassName == "AKUZ.EXAM_TICKET" && rrg.RegType.Value == 2)
					{
						// коректное поведение для обследований - лаба и функц диагностика
					}
					else
					{
						// Every other non-primary ticket is ignored without a message.
						return; // некоректное поведение для остальных докторов
					}
				}
				#endregion

				DateTime ticketDate = workScheluleItem.GetDateTime("WorkDate");
				DateTime ticketTime = ticket.GetDateTime("TicketTime");
				// dt joins the schedule day with the ticket's time of day, so a work date at
				// midnight and a ticket time of 09:30 give that day at 09:30.
				DateTime dt = ticketDate.Add(ticketTime.TimeOfDay);
				// The current time comes from LocalConfiguration, not from the machine clock, and
				// every past-time check below uses it.
				DateTime now = LocalConfiguration.GetDateTime();
				
				// Only the date is compared here, so any earlier day is refused while a past hour
				// of today still passes to the next check.
				if (ticketDate < now.Date)
				{
					MessageBox.Show(this, "На указанную дату записаться нельзя", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Unless the settings allow booking past times, a ticket earlier today is refused;
				// the rebuilt time keeps hours, minutes and seconds only.
				if (!LocalConfiguration.LpuSettings.PastTimeRecord)
				{
					if (new DateTime(ticketDate.Year, ticketDate.Month, ticketDate.Day, ticketTime.Hour, ticketTime.Minute, ticketTime.Second) < now)
					{
						MessageBox.Show(this, "На указанное время записаться нельзя", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}

				// -1 and null mean the ticket is free; a ticket that carries EntryType is already
				// held by an entry whose ID comes as text.
				int entryType = -1;
				object entryID = null;
				if(ticket.Contains("EntryType"))
				{
					entryType = ticket.GetInt("EntryType");
					// new Guid throws if the EntryID text is not a valid GUID.
					entryID = new Guid(ticket.GetString("EntryID"));
				}

				// The daily limit applies only to ticket type 1, only when the schedule row
				// reports Available, and only to a free ticket for an existing Entry.
				if (ticketType == 1 && workScheluleItem.Contains("Available") && workScheluleItem.GetInt("Available") <= 0 && Entry != null && entryType == -1)
				{
					MessageBox.Show(this, "На указанную дату Ваш лимит записи исчерпан.", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

                        // A new remote entry only collects choices locally; nothing is booked on
                        // the server in this branch.
                        if (Entry is REMOTE_ENTRY && Entry.IsNew)
                        {
                            // Taken tickets cannot be chosen for a remote entry.
                            if (entryType != -1)
                                return;

                            REGISTRY_RESOURCE rr = (REGISTRY_RESOURCE)postsListView.SelectedObject;

                            Guid ticketID = ticket.GetGuid("ID");
                            // The loop runs backwards so that RemoveAt does not shift rows that
                            // are still to be visited.
                            for (int i = Registry.LocalRemoteEntrys.Count - 1; i >= 0; i--)
                            {
                                LOCAL_REMOTE_ENTRY lre = (LOCAL_REMOTE_ENTRY)Registry.LocalRemoteEntrys[i];
                                // A row for the same RegType, ServiceCode and SpecServiceName is
                                // dropped, so each service group keeps at most one chosen ticket
                                // and a new choice replaces the old one.
                                if (lre.RegType.Value == rrg.RegType.Value && lre.ServiceCode.Value == rrg.ServiceCode.Value &&
                                    lre.SpecServiceName.Value == rrg.SpecServiceName.Value)
                                {
                                    Registry.LocalRemoteEntrys.RemoveAt(i);
                                }
                                else
                                {
                                    // A row from another group that already holds this ticket ID
                                    // stops the choice, so one ticket cannot be listed twice.
                                    if (Equals(lre.TicketID.Value, ticketID))
                                    {
                                        MessageBox.Show(this, "Данный талон уже выбран!", "Запись",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                }
                            }
                            // The new child row copies the doctor and place from the selected
                            // resource, the service keys from the group, and the time and date
                            // from the ticket.
                            LOCAL_REMOTE_ENTRY le = (LOCAL_REMOTE_ENTRY)Registry.LocalRemoteEntrys.AddNewChild();
                            le.DoctorFIO.Value = rr.Name.Value;
                            le.Speciality.Value = rrg.Name.Value;
                            // Time and date are stored as text, such as 09:30 and day.month.year
                            // with a four-digit year.
                            le.Time.Value = ticketTime.ToString("HH:mm");
                            le.Date.Value = ticketDate.ToString("dd.MM.yyyy");
                            le.Place.Value = workScheluleItem.GetString("Place");
                            le.Surgery.Value = workScheluleItem.GetString("Surgery");
                            le.Division.Value = rr.DivisionName.Value;

                            le.ErrorStr.Value = "";
                            le.Profile.Value = rr.Profile.Value;
                            le.TicketID.Value = ticketID;
                            le.ResourceID.Value = rr.ResourceID.Value;
                            le.ServiceCode.Value = rrg.ServiceCode.Value;
                            le.SpecServiceName.Value = rrg.SpecServiceName.Value;
                            le.RegType.Value = rrg.RegType.Value;
                            le.Address.Value = rr.Address.Value;
							// DayNames is indexed by DayOfWeek, which starts at Sunday as 0, and
							// the names come from the current culture.
							string dateWeekDayName = (string)CultureInfo.CurrentCulture.DateTimeFormat.DayNames.GetValue((int)ticketDate.DayOfWeek);
							// Only the first letter is capitalised, so a lower-case weekday name
							// is shown with a capital initial.
							le.DateWeekDayName.Value = System.Char.ToUpper(dateWeekDayName[0]) + dateWeekDayName.Substring(1);
							// DateStr spells the month in full, in the current culture.
							le.DateStr.Value = ticketDate.ToString("d MMMM yyyy");
                            // Refreshing the list shows the new row; the form stays open for
                            // further choices.
                            RemoteEntriesListView.RefreshData();
                            return;
                        }

                        // In the form's own organisation, a ticket held by a REMOTE_ENTRY is a
                        // reservation and can be used only once its own time dt has come.
                        if (LocalConfiguration.LpuMain.Code.Value == RegistryData.LpuCode)
                        {
                            if (entryType != -1 && ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entryType).Name == "AKUZ.REMOTE_ENTRY")
                            {
                                // For example, a reservation at 09:30 today is refused at 09:00
                                // and accepted from 09:30 on.
                                if (LocalConfiguration.GetDateTime() < dt)
                                {
                                    MessageBox.Show(this, "Зарезервированый талон не может быть использован раньше " +
                                                          dt.ToString("dd/MM/yyyy HH:mm"),
                                        "Использование зарезервированного талона", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }
                        else if (entryType != -1) //Для других МО запрещено перезаписывать талоны
                            return;

                        // Local bookings, or call-centre bookings when AnyMO is set, go through
                        // RegistrationEntryProcess; every path in this block returns.
                        if(LocalConfiguration.LpuMain.Code.Value == RegistryData.LpuCode || (CallCenterClientModule.IsLoaded() && CallCenterClientModule.AnyMO))
                        {
                            // This test holds when there is no Entry, or when a taken ticket is
                            // picked while Entry is saved with a saved ticket.
                            if (Entry == null || (entryType != -1 && !Entry.IsNew && Entry.Ticket != null && !Entry.Ticket.IsNew)) //Перезапись чужого талона
                            {
                                // So a new ENTRY_PRE is created only when Entry is null and the
                                // ticket is free; a taken ticket is refused in either case.
                                if (entryType == -1)
                                {
                                    ENTRY_PRE entryPre = (ENTRY_PRE)BaseObject.GetInstance("AKUZ.ENTRY_PRE", true);
                                    // The RegistryView form fills in the new ENTRY_PRE; a null
                                    // result means the user cancelled, and nothing changes.
                                    entryPre = OpenFormProcess.Run(entryPre, true, "RegistryView", this, null) as ENTRY_PRE; //форма: RegistryView
                                    if (entryPre == null) return;
                                    Entry = entryPre;
                                    // The place of entry is set only for the entry created here;
                                    // an existing Entry keeps its own.
                                    Entry.EntryPlace.Value = GetEntryPlace();
                                }
                                else
                                {
                                    MessageBox.Show("Указанный талон был выдан другому человеку!\r\nВыберите другой свободный талон.", "Выбор времени талона", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

							#region Подтверждение операций с ЕПГУ
							// Before a ticket held by an EPGU_ENTRY is taken, the user must
							// confirm it and sees the patient of the current entry.
							if (entryType != -1 && ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entryType).Name == "AKUZ.EPGU_ENTRY")
							{
								String pName = String.Empty;
								// The patient name is read only when Entry is an ENTRY_AMBULANCE;
								// otherwise the prompt shows an empty name.
								ENTRY_AMBULANCE ambulanceEntry = this.Entry as ENTRY_AMBULANCE;
								if (ambulanceEntry != null)
								{
									// The three name paths are registered so that one Fetch loads
									// them before GetAttribute reads the patient.
									ambulanceEntry.FetchAttributes = new PathsCollection();
									ambulanceEntry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
									ambulanceEntry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
									ambulanceEntry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
									ambulanceEntry.Fetch(false);
									PATIENT p = Entry.GetAttribute(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)) as PATIENT;
									if (p != null)
									{
										// Null name parts become empty strings, so a missing
										// middle name leaves an extra trailing space.
										pName = (p.LastName.IsNull ? String.Empty : p.LastName.Value) + " " + (p.FirstName.IsNull ? String.Empty : p.FirstName.Value) + " " + (p.FatherName.IsNull ? String.Empty : p.FatherName.Value);
									}
								}
								// The title shows the ticket's EntryDN with each '^' replaced by a
								// space; any answer other than Yes stops the booking.
								if (DialogResult.Yes != MessageBox.Show(String.Format("Производится запись пациента {0}. Продолжить?", pName), String.Format("Запись пациента {0}",ticket.GetString("EntryDN", true).Replace('^',' ')), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
								{
									return;
								}
							}
							#endregion
							
							// IsNew has to be captured before PELVETEC.Processes.RegistrationEntryProcess.Run,
							// because the process saves Entry. After that, the prompts below could
							// no longer tell a new booking from a move.
							bool newEntry = this.Entry.IsNew; // Не модифицируйте состояние Entry до оповещения о результатах

                            // The resource comes from CurrentRR, and the ticket is loaded as the
                            // class named by its type, under the ID from the list row.
                            AKUZ.Entities.RESOURCE resource = (RESOURCE)BaseObject.GetInstance("AKUZ.RESOURCE", this.CurrentRR.ResourceID.Value);
                            TICKET tTicket = (TICKET)BaseObject.GetInstance(ticketClassName, new Guid(ticket.GetString("ID")));
                            // entryID passes the ID of the entry that holds the ticket, or null
                            // for a free one; deleteTicket.Value is handed through as is.
                            if (!PELVETEC.Processes.RegistrationEntryProcess.Run(resource, Entry, tTicket, entryID, false, RegistryData.Channel, null, null, deleteTicket.Value))
                            {
                                // The message prefers the process's last info when it is a string,
                                // and the error detail is added after a blank line.
                                String errStr = (PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as String) ?? ("Указанный талон был выдан другому человеку!" + Environment.NewLine + "Выберите другой свободный талон.");
                                String logErr = PELVETEC.Processes.RegistrationEntryProcess.GetLastEntryError();
                                if (logErr != null) errStr += Environment.NewLine + Environment.NewLine + logErr;
                                MessageBox.Show(this, errStr, "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
							else
							{
								// Only a new ENTRY_PRE gets follow-up prompts; a moved entry or
								// any other type closes the form after success.
								if(Entry is ENTRY_PRE && newEntry)
								{
									// Обновить число оставшихся мест на сегодняшний день
									UpdateWorkScheluleItem(CurrentRR, false);

									#region Если это новая запись мы пытаемся найти в ФИЦС пациента. Если не нашли предлагаем открыть карту.
									// A planned entry goes on to look for the patient or open a
									// card.
									if (((ENTRY_PRE)Entry).EntryKind.Value == (int)EntryKind.Planned)
									{
										OpenFormFindAndCreatePatient((ENTRY_PRE)Entry);
									}
									else if (((ENTRY_PRE)Entry).EntryKind.Value == (int)EntryKind.StatTalon)
									{
										// For a stat talon, printing is offered, and Entry is then
										// cleared so the next ticket starts a fresh booking.
										if (DialogResult.Yes == MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo))
										{
											Utils.Print(Entry.GetTheSame<ENTRY_BASE>(), "StatTalonEntryPre", RegistryClientModule.ReportsPrintMode, true);
										}
										Entry = null;
									}
									else
									{
										// Button2 makes No the default answer.
										if (MessageBox.Show(this, "Запись произведена, хотите записать еще?", "Пациент " + ((ENTRY_PRE)Entry).PatientName.Value, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
										{
											// A repeat booking starts a new ENTRY_PRE that copies
											// only the patient name and entry kind, plus a freshly
											// computed place.
											ENTRY_PRE newEntryPre = (ENTRY_PRE)BaseObject.GetInstance("AKUZ.ENTRY_PRE", true);
											newEntryPre.PatientName.Value = ((ENTRY_PRE)Entry).PatientName.Value;
											newEntryPre.EntryKind.Value = ((ENTRY_PRE)Entry).EntryKind.Value;

											Entry = newEntryPre;
											Entry.EntryPlace.Value = GetEntryPlace();
										}
										else if (viewMode)
										{
											Entry = null;
										}
										else
										{
											CloseFormProcess.Run(this);
										}
									}
									#endregion
								}
								else
								{
									CloseFormProcess.Run(this);
								}
								return;
							}

                            // Обновить число оставшихся мест на сегодняшний день
                            UpdateWorkScheluleItem(CurrentRR, false);
							
                            return;
                        }

                        // Remote booking in another organisation is done here only for
                        // cabinet-type inspection entries; others fall through to the hint below.
                        ENTRY_TO_DOCTOR_INSPECTION entry = this.Entry as ENTRY_TO_DOCTOR_INSPECTION;
                        if (entry != null)
                        {
                        EnumHolder eh = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
                        // The EnumHolder component on the form resolves the CAB code to the enum
                        // value stored in EntryType.
                        if (entry.EntryType.EqualsTo(eh["EntryType", (int)ENTRY_BASE.EntryTypes.CAB]))
                        {
                        // All patient paths sent below are registered first so that one Fetch
                        // loads them together.
                        entry.FetchAttributes = new PathsCollection();
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, BaseObject.SSDisplayName));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCode));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaCode));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaCode));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));
                        entry.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
                        entry.Fetch(false);

                        // The patient is reached through the ambulance event and card that were
                        // just fetched.
                        PATIENT p = entry.AmbulanceEvent.AmbulanceCard.Patient;

                        Process process = PELVETEC.Processes.RemoteRegistrationEntryProcess.Create();
                        process.SetParameterValue("LpuCode", RegistryData.LpuCode);
                        process.SetParameterValue("BranchCode", RegistryData.BranchCode);
                        // The target date is today's date from LocalConfiguration, not the ticket
                        // date.
                        process.SetParameterValue("TargetDate", LocalConfiguration.GetDateTime().Date);
                        process.SetParameterValue("DirectionPerpose", (int)EnumTypes.DirectionPerpose.Consult);
                        process.SetParameterValue("Director", (int)EnumTypes.Director.MBS);
                        process.SetParameterValue("DocType", p.DocType.Code.Value);
                        process.SetParameterValue("Sex", p.Sex.Code.Value);
                        process.SetParameterValue("Birthday", p.Birthday.Value.Date);
                        // The policy is looked up for today; without one, all four policy
                        // parameters are sent as empty strings.
                        OMS_POLICY policy = p.GetPolicyOMS(LocalConfiguration.GetDateTime().Date);
                        if (policy == null)
                        {
                            process.SetParameterValue("InsuranceCompany", String.Empty);
                            process.SetParameterValue("PolSer", String.Empty);
                            process.SetParameterValue("PolNum", String.Empty);
                            process.SetParameterValue("ICInfo", String.Empty);
                        }
                        else
                        {
                            process.SetParameterValue("InsuranceCompany", ((ORGANIZATION)policy.InsuranceCompany).Code.Value);
                            // Empty policy fields become empty strings instead of their stored
                            // values.
                            process.SetParameterValue("PolSer", policy.Serial.IsEmpty ? String.Empty : policy.Serial.Value);
                            process.SetParameterValue("PolNum", policy.Number.IsEmpty ? String.Empty : policy.Number.Value);
                            process.SetParameterValue("ICInfo", policy.InsuranceCompanyName.IsEmpty ? String.Empty : policy.InsuranceCompanyName.Value);
                        }

                        process.SetParameterValue("LastName", p.LastName.IsEmpty ? String.Empty : p.LastName.Value);
                        process.SetParameterValue("FirstName", p.FirstName.IsEmpty ? String.Empty : p.FirstName.Value);
                        process.SetParameterValue("MiddleName", p.FatherName.IsEmpty ? String.Empty : p.FatherName.Value);
                        process.SetParameterValue("DocSer", p.DocSeries.IsEmpty ? String.Empty : p.DocSeries.Value);
                        process.SetParameterValue("DocNum", p.DocNumber.IsEmpty ? String.Empty : p.DocNumber.Value);

                        // The social status code and the workplace are read through paths as text,
                        // not through typed properties.
                        process.SetParameterValue("SocialStatusCode", p.GetAttributeAsString(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode)));

                        process.SetParameterValue("Workplace", p.GetAttributeAsString(new Path(PATIENT.sipJob, PATIENT_JOB.siaWorkPlace)));
                        PATIENT_ADDRESS addr = p.AddressLegal;

                        process.SetParameterValue("CityCode", addr.GetAttributeAsString(new Path(PATIENT_ADDRESS.sipCity, CITY.siaCode)));
                        process.SetParameterValue("PoliticalDistrictCode", addr.GetAttributeAsString(new Path(PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaCode)));

                        // Street code and name are sent only when the legal address has a street;
                        // otherwise those parameters stay unset.
                        STREET street = addr.Street;
                        if (street != null)
                        {
                            process.SetParameterValue("StreetCode", street.Code.Value);
                            process.SetParameterValue("StreetName", street.Name.Value);
                        }
                        process.SetParameterValue("House", addr.House.Value);
                        process.SetParameterValue("Block", addr.Block.Value);
                        process.SetParameterValue("Flat", addr.Flat.Value);
                        // Location is sent as the decimal text of its integer value.
                        process.SetParameterValue("Location", ((int)addr.Location.Value).ToString());

                        // The ticket ID is parsed from the list row's text, as in the local path.
                        process.SetParameterValue("Ticket", new Guid(ticket.GetString("ID")));

                        // MSCode is sent only when the registry has a medical service ID.
                        if (!String.IsNullOrEmpty(RegistryData.MedicalServiceID))
                            process.SetParameterValue("MSCode", RegistryData.MedicalServiceID);

                        // A missing status is reported through ExceptionHandler and leaves the
                        // schedule unrefreshed.
                        Object result = process.Run()["status"];
                        if (result == null)
                        {
                            ExceptionHandler.Catch(new Exception("При записи в удаленной МО произошла непредвиденная ошибка. Обратитесь к администратору."));
                            return;
                        }
                        int status = (int)result;
                        // Statuses 1 to 4 are refusals: entry exists, ticket taken, ticket
                        // deleted, limit reached; any other value counts as success.
                        switch (status)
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
                                // After success, answering No closes the form without a refresh;
                                // Yes, like every refusal, goes on to refresh the free places.
                                if (DialogResult.No == MessageBox.Show(this, "Запись произведена, хотите записать еще?", "Пациент " + p.DisplayName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                                {
                                    CloseFormProcess.Run(this);
                                    return;
                                }
                                break;
                        }
                        // Обновить число оставшихся мест на сегодняшний день
                        UpdateWorkScheluleItem(CurrentRR, false);
                        return;
                        }
                        }
                    // Reached by another organisation's booking that is not a cabinet-type
                    // inspection entry: it only points the user to the remote direction command.
                    MessageBox.Show(this, "Для записи в другие МО выберите на вкладке \"Записи на прием\" кнопку \"Удаленное направление (F7)\".", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
