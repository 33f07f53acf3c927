/*
 * Books a registration entry onto a free primary ticket of a schedule item and records the
 * booking. DoSaveEntry takes the first eligible ticket and links it to the entry. It queues an
 * entry-history insert and two stored-procedure log calls on the process p, checks the quota rule,
 * runs p, and may then push an appointment status to the web service manager. FillEntryHistory
 * copies ticket, entry, user and delete-reason data into an ENTRY_HISTORY object and adjusts the
 * ticket's TicketInfo bits. DefineEntryKind, TryDefineChannel and DefinePayType map an entry to
 * integer kind, channel and pay-type codes from the ENTRY_HISTORY enums.
 */
namespace AKUZ.Server
{
	#region using directives
	using System;
	using System.Globalization;
	#region Custom using directives
	
	#region Caching namespaces
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using VCLib.Common;
	using VCLib.Common.Logging;
	using VCLib.Extensions.BaseObject;
	using AKUZ.Entities;
	using AKUZ.Common;
	using EHR.Entities;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

	#endregion // Caching namespaces

	#endregion // Custom using directives
	#endregion // using directives

		#region RegistrationEntryHolder

		/// <summary>
		/// Код обеспечения записи.
		/// </summary>
		partial class RegistrationEntryHolder : HolderBase
		{
		#region Entry

		/// <summary>
		/// Returns the ticket that was taken, or null when no ticket qualifies or the quota check
		/// fails. Two process arguments play different roles: p collects the queued operations and
		/// is run, while process is only used as a key in processOutput.
		/// </summary>
		private TICKET DoSaveEntry(ENTRY_BASE entry, WORK_SCHEDULE_ITEM item, VCLib.Common.Process p, Guid? groupID, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput, object ambulanceCardID, int entryChannel, int entryKind, int payType, LPU_SETTINGS ls, POST postID)
		{
			TICKET ticket = null;
			// The current time is read once, so every candidate ticket is compared against the
			// same instant.
			var now = LocalConfiguration.GetDateTime();

			foreach (TICKET baseTicket in item.Tickets)
			{
				// Only primary tickets of category _1 that have no entry attached yet are
				// candidates.
				if (!(baseTicket is PRIMARY_TICKET)
					|| baseTicket.EntryBase != null
					|| baseTicket.Category.Value != TICKET._Category._1)
				{
					continue;
				}

				// Resource and date are assigned before the past-time check, so a ticket skipped
				// below still leaves them set; the next candidate overwrites them with the same
				// item values.
				entry.Resource = item.WorkSchedule.Resource.GetTheSame(entry.Apartment);
				entry.EntryDate.Value = item.WorkDate.Value;

				// The slot moment combines the item's work date with the ticket's time of day. For
				// example, work date 10 March with ticket time 09:30:00, checked at 10:00 that
				// day, gives 09:30 < 10:00, so the ticket is skipped unless PastTimeRecord is set.
				// When ls is null, no past-time check is made.
				if (ls != null && !ls.PastTimeRecord && new DateTime(item.WorkDate.Value.Year, item.WorkDate.Value.Month,
					item.WorkDate.Value.Day, baseTicket.TicketTime.Value.Hour, baseTicket.TicketTime.Value.Minute,
					baseTicket.TicketTime.Value.Second) < now)
				{
					continue;
				}

				if (entry is ENTRY_AMBULANCE ea)
				{
					// The result has the form "08:00-14:00"; it is empty if either bound is null.
					ea.WorkTime.Value = item.TimeBegin.IsNull || item.TimeEnd.IsNull
						? string.Empty
						: $"{item.TimeBegin.Value:HH:mm}-{item.TimeEnd.Value:HH:mm}";

					ea.Place.Value = item.Place == null ? string.Empty : item.Place.Code.Value;
					ea.TimeOrTurn.Value = baseTicket.GetAttributeAsString(TICKET.siaTicketTime);

					if (ea is ENTRY_TO_DOCTOR_INSPECTION edi)
					{
						// An existing route record only gets its speciality refreshed. Otherwise a
						// matching route is looked up through the ambulance event.
						if (edi.AmbulanceRecord is ROUTE_TO_DOCTOR_INSPECTION route)
						{
							route.Speciality = item.WorkSchedule.Resource.Speciality;
						}
						else if (edi.AmbulanceEvent != null)
						{
							// The query finds a ROUTE_TO_DOCTOR_INSPECTION medical record ID with
							// the same ambulance event, the resource's speciality and the
							// resource's main LPU as performer, which no ENTRY_AMBULANCE of that
							// event references yet.
							QueryValue maq = new QueryValue();
							maq.EntityName = "AKUZ.ROUTE_TO_DOCTOR_INSPECTION";
							maq.Top = 1;		// Нас интересует ровно один (ну или, например, ноль)
							maq.Value = MEDICAL_RECORD.siaMedicalRecordID;
							
							Criteria crit = new Criteria();
							crit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(edi.AmbulanceEvent)));
							crit.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality), new BaseObjectOperand(item.WorkSchedule.Resource.Speciality)));
							crit.Add(new Criterion(new Path(ROUTE_RECORD.sipPerformerLpu), new BaseObjectOperand(item.WorkSchedule.Resource.Division.Branch.LpuMain)));
							
							CriterionExists notExists = new CriterionExists();
							notExists.Not = true;
							notExists.EntityName = "AKUZ.ENTRY_AMBULANCE";
							Criteria subCrit = new Criteria();
							// OwnerQueryLevel = 1 makes the right-hand path refer to the outer
							// query's row, which correlates the NOT EXISTS subquery with each
							// candidate route.
							subCrit.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent), new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
							subCrit.Add(new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.siaMedicalRecordID), new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
							notExists.Condition = subCrit;
							crit.Add(notExists);
							maq.Condition = crit;
							QueryValueResult uSeless = maq.Run();
							// With Top = 1 the count is 0 or 1; on 0 the entry keeps no route
							// record.
							if (uSeless.Count == 1)
							{
								edi.AmbulanceRecord = (ROUTE_TO_DOCTOR_INSPECTION) edi.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", uSeless[0, 0]);
							}
						}
					}
					
					// A prescription record takes the booked ticket's time and the entry's
					// resource.
					if (ea.AmbulanceRecord is PRESCRIPTION_RECORD pr)
					{
						pr.TicketDateTime.Value = baseTicket.TicketTime.Value;
						pr.Resource = ea.Resource;
					}
				}

				// Links ticket and entry in both directions. p.Object points at the ticket, so the
				// operations queued on p work on it.
				baseTicket.EntryBase = entry;
				entry.Ticket = baseTicket;
				p.Object = baseTicket;
				// The history action is create for a new entry and update otherwise. The insert is
				// only queued here and runs with p.Run().
				var eh = (ENTRY_HISTORY)baseTicket.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true);
				FillEntryHistory(baseTicket.EntryBase, baseTicket, eh, false, 0, entry.IsNew ? (int)ENTRY_HISTORY.Actions.create : (int)ENTRY_HISTORY.Actions.update, ambulanceCardID);
				p.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(eh));

				// The PRIMARY_TICKET test always holds after the filter above, so in effect only
				// re-entries are kept out of the log calls.
				if (!(entry is ENTRY_TO_DOCTOR_INSPECTION_RE) && baseTicket is PRIMARY_TICKET)
				{
					System.Collections.Hashtable htb = new System.Collections.Hashtable();
					htb.Add("Action", 1);
					htb.Add("EntryID", entry.EntryBaseID.Value);

					USERS currentUser = LocalConfiguration.CurrentUser;
					// OwnerID comes from groupID when one is given, otherwise from the current
					// user; if neither exists, the key is omitted.
					if (groupID != null)
					{
						htb.Add("OwnerID", groupID.Value);
					}
					else if (currentUser != null)
					{
						htb.Add("OwnerID", currentUser.UserID.Value);
					}

					htb.Add("channel", entryChannel);

					htb.Add("ResourceID", entry.Resource.ResourceID.Value);
					htb.Add("WorkDate", entry.EntryDate.Value);
					htb.Add("EntryKind", entryKind);
					htb.Add("PayType", payType);

					p.Add(PriteTra.Processes.ExecStoredProcedureProcess.Create("sp_ProcessEntryLog", htb));

					// The second log call gets a fresh table with the performer hierarchy and a
					// calendar breakdown of the work date.
					htb = new System.Collections.Hashtable();
					htb.Add("Action", 1);
					htb.Add("EntryID", entry.EntryBaseID.Value);
					htb.Add("PerformerMO", entry.Resource.Division.Branch.LpuMain.LpuID.Value);
					htb.Add("PerformerResource", entry.Resource.ResourceID.Value);
					htb.Add("PerformerDivision", entry.Resource.Division.DivisionID.Value);
					htb.Add("PerformerSpeciality", entry.Resource.Speciality.SpecialityID.Value);
					htb.Add("PerformerBranch", entry.Resource.Division.Branch.LpuID.Value);
					htb.Add("EntryPlace", entry.EntryPlace.Value);
					htb.Add("EntryKind", entryKind);
					htb.Add("Channel", entryChannel);
					htb.Add("PayType", payType);
					htb.Add("WorkDate", entry.EntryDate.Value);
					htb.Add("Year", entry.EntryDate.Value.Year);
					htb.Add("Month", entry.EntryDate.Value.Month);
					// With FirstDay and a Monday start, week 1 is the week holding 1 January. If 1
					// January is a Wednesday, Monday 6 January opens week 2.
					htb.Add("Week", CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(entry.EntryDate.Value,
						CalendarWeekRule.FirstDay, DayOfWeek.Monday));
					htb.Add("Day", entry.EntryDate.Value.Day);
					// This gives the quarter number; for month 5, (5 + 2) / 3 = 2.
					htb.Add("Kv", (entry.EntryDate.Value.Month + 2) / 3);

					// The null-conditional operator passes null values when postID is null.
					htb.Add("DirectorPost", postID?.PrimaryKey);
					htb.Add("DirectorDivision", postID?.Division.PrimaryKey);
					htb.Add("DirectorSpeciality", postID?.Speciality.PrimaryKey);
					if (groupID != null)
					{
						htb.Add("DirectorGroup", groupID.Value);
					}
					if (currentUser != null)
					{
						htb.Add("UserID", currentUser.UserID.Value);
					}

					p.Add(PriteTra.Processes.ExecStoredProcedureProcess.Create("sp_ProcessEntryLog2", htb));
				}

				// This runs only when the configuration flag is on, ls has bit 4096 set in
				// Preferences, and the branch's Accessibility is true.
				if (LocalConfiguration.EnableObmerex && ls != null && (ls.Preferences.Value & 4096) != 0 && LocalConfiguration.Branch?.Accessibility == true)
				{
					PutObmerexSlot(entry, ls);
				}

				//	Проверка соблюдения ограничений
				if (!CheckQuotaRule(entry, ls, out string entryError, item.WorkSchedule.Resource, postID, groupID))
				{
					// On quota failure the method returns before p.Run(), so the queued history
					// and log operations do not run here, although ticket and entry stay linked in
					// memory.
					processOutput[process] = false;
					processOutput["ProcessParam1"] = "Запись невозможна: Ваш лимит на этот день исчерпан.";
					processOutput["EntryError"] = entryError;
					return null;
				}

				///	Выполнение операций через которые проходили при Apartment.Write();
				p.Run();

				// The web service step happens after p.Run(), so the entry is already written when
				// the status is sent.
				var wsm = _erWebServiceManager.Get<ErWebServiceManager>();
				// Only doctor-inspection entries and their re-entries, matched by DataName, are
				// reported.
				if (wsm.CI.State == ExecutionState.Running
					&& (entry.DataName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION" || entry.DataName == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE"))
				{
					RESOURCE resource = item.WorkSchedule.Resource;
					// Both related records on the branch and its main LPU must exist, because the
					// fields below are read from them.
					if (resource?.Division?.Branch?.LpuMain?.EhrRusMdr308 != null
						&& resource?.Division?.Branch?.EhrRusBr9ap1s2qb != null)
					{
						// Any exception is logged under "fer3.mis" and swallowed, so a failed
						// status push still returns the booked ticket.
						try
						{
							string resourceID;
							string resourceName;

							if (resource is POST post)
							{
								// For a post, the ID is the worker's SNILS with dashes and spaces
								// removed, then a dot, then the resource ID. A room gets a leading
								// dot and the resource ID only.
								resourceID = $"{post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty)}.{post.ResourceID.Value}";
								resourceName = $"{post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName))} {post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName))} {post.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName))}";
							}
							else
							{
								resourceID = $".{resource.ResourceID.Value}";
								// Any non-post resource is cast to ROOM; a resource of another
								// type throws, and the catch below logs it.
								resourceName = ((ROOM)resource).Name.Value;
							}

							ErWebServiceManager.USData update = new ErWebServiceManager.USData()
							{
								Status = "RECORDED",
								BookID = entry.EntryBaseID.Value.ToString(),
								VisitTime = baseTicket.TicketTime.Value,
								MO_Id = resource.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID)),
								MO_Name = $"{resource.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR))}, {resource.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort))}",
								MO_OID = resource.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)),
								Resource_Id = resourceID,
								Resource_Name = resourceName,
								ServiceSpec_Id = resource.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR)),
								ServiceSpec_Name = resource.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR)),
								EntryPlace = entry.EntryPlace.Value,
								TimeLenght = baseTicket.TimeLength.Value,
								Entity = entry.DataName,
								Status3N = "RECORDED",
								AppointmentType3N = entry is ENTRY_TO_DOCTOR_INSPECTION_RE
									? Enum.GetName(typeof(ws.telritec.fer3N.Callback.Type), ws.telritec.fer3N.Callback.Type.REPEATED)
									: Enum.GetName(typeof(ws.telritec.fer3N.Callback.Type), ws.telritec.fer3N.Callback.Type.PRIMARY)
							};

							// Post resources send specialist name, SNILS, post and specialty
							// fields, while rooms send room code, number, name and the specialty
							// of the room's post.
							if (resource is POST)
							{
								update.SpecLast_Name = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName));
								update.SpecFirst_Name = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName));
								update.SpecMiddle_Name = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName));
								update.SpecSNILS = entry.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty);
								update.SpecPost_Id = entry.Resource.GetAttributeAsString(new Path(RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
								update.SpecSpecialty_Id = entry.Resource.GetAttributeAsString(new Path(POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
							}
							else
							{
								update.Room_OID = entry.Resource.GetAttributeAsString(new Path(ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
								update.Room_Number = entry.Resource.GetAttributeAsString(new Path(ROOM.siaCode));
								update.Room_Name = entry.Resource.GetAttributeAsString(new Path(ROOM.siaName));
								update.SpecSpecialty_Id = entry.Resource.GetAttributeAsString(new Path(ROOM.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaIdEHR));
							}

							update.Service_Id = "B01.026.001";

							// The patient is reached through the ambulance event, then the
							// ambulance card, then the patient.
							PATIENT patient = (PATIENT)entry.GetAttribute(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
							update.PatientBirthday = patient.Birthday.Value;
							// The villager flag is sent as the string "True" or "False".
							update.PatientIsVillager = patient.AddressReal.Location.Value == PATIENT_ADDRESS._Location._1 ? bool.TrueString : bool.FalseString;
							// Patient identity and extra slot data are added only when the
							// registration callback is enabled.
							if (wsm.IsRegCallbackEnabled)
							{
								update.PatientID = patient.PatientID.Value.ToString();
								update.PatientOMSNumber = patient.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
								update.PatientOMSSeries = patient.GetAttributeAsString(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
								update.PatientSnils = patient.GetAttributeAsString(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID)).Replace("-", string.Empty).Replace(" ", string.Empty);
								update.PatientSurname = patient.LastName.Value;
								update.PatientName = patient.FirstName.Value;
								update.PatientSecondName = patient.FatherName.Value;
								// Sex code 1 maps to "M"; any other code maps to "F".
								update.PatientSex = patient.Sex.Code.Value == 1 ? "M" : "F";
								update.Visit_Place = ((ENTRY_AMBULANCE)entry).Place.Value;
								update.MO_Address = resource.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));
								update.Slot_Num = baseTicket.GetAttributeAsString(TICKET.siaDisplayNumber);

								if (wsm.RpguRegion == "16")
								{
									update.MO_Dep_Name = resource.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
									update.MO_Dep_OID = resource.GetAttributeAsString(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
								}
							}

							wsm.UpdateAppointmentStatus(update);
						}
						catch (Exception ex)
						{
							TraceWrapper.WriteLine(ex.ToString(), "fer3.mis", LogLevel.Error);
						}
					}
				}

				// The first eligible ticket wins, and break ends the search. If no ticket passes
				// the filters, null is returned.
				ticket = baseTicket;
				break;
			}
			return ticket;
		}

		/// <summary>
		/// Fills eh from ticket t when it is given, and otherwise takes the time from the entry
		/// date. It also changes t's TicketInfo, which the caller must persist. With needFetch, it
		/// first loads the entry attributes it copies.
		/// </summary>
		internal static void FillEntryHistory(ENTRY_BASE entry, TICKET t, ENTRY_HISTORY eh, bool needFetch, int deleteplace = 0, int entryAction = (int)ENTRY_HISTORY.Actions.create, object ambulanceCardID = null, string entryOwner = null, string deleteReason = null, int? typeDeleteReason = null)
		{
			if (t != null)
			{
				eh.TicketID.Value = t.TicketID.Value;
				eh.TicketEntity.Value = t.Description.Index;
				eh.TicketType.Value = t.TicketType;

				eh.EntryDateTime.Value = t.TicketTime.Value;
				eh.TicketNumber.Value = t.Number.Value;
				eh.TicketCategory.Value = t.Category.Value;

				// TicketInfo bit 1 and bit 2 record who deleted the entry. A delete with the
				// patient reason category sets bit 2 and clears bit 1, so value 1 becomes 2. Other
				// deletes set bit 1 and clear bit 2, and any other action clears both.
				switch (entryAction)
				{
					case ((int)ENTRY_HISTORY.Actions.delete):
						{
							if (typeDeleteReason != null && typeDeleteReason.Value == (int)DELETE_REASON.Categories.Patient)
							{
								t.TicketInfo.Value |= 2;
								t.TicketInfo.Value &= ~1;		//	Снимаем признак - "удалил врач"
							}
							else
							{
								t.TicketInfo.Value |= 1;
								t.TicketInfo.Value &= ~2;
							}
						}
						break;
					default:
						{
							//	При апдейте снимаем признак - удалял ли врач или пациент
							t.TicketInfo.Value &= ~1;
							t.TicketInfo.Value &= ~2;
						}
						break;
				}
			}
			else
			{
				eh.EntryDateTime.Value = entry.EntryDate.Value;
			}
			// Creation time uses DateTime.Now, not LocalConfiguration.GetDateTime as DoSaveEntry
			// does.
			eh.CreationDateTime.Value = DateTime.Now;

			USERS user = LocalConfiguration.CurrentUser;
			// The current user is bound into the history object's apartment through GetTheSame.
			eh.CreateUser = user != null ? user.GetTheSame(eh.Apartment) : null;

			eh.EntryID.Value = entry.EntryBaseID.Value;
			eh.EntryEntity.Value = entry.Description.Index;
			eh.EntryAction.Value = entryAction;

			if (ambulanceCardID != null)
			{
				// ambulanceCardID must be a boxed Guid, or the cast throws. When
				// EntryHistoryErrors is enabled, an empty Guid is logged with the stack trace.
				eh.AmbulanceCardID.Value = (Guid)ambulanceCardID;
				if (EntryHistoryErrors.Enabled && Guid.Empty.Equals(eh.AmbulanceCardID.Value))
				{
					TraceWrapper.WriteLine(Environment.StackTrace ?? "", "EntryHistory", LogLevel.Error);
				}
			}

			// Fetching loads the display name, resource and entry place that are copied below.
			if (needFetch)
			{
				PathsCollection pc = new PathsCollection();
				pc.Add(BaseObject.SSDisplayName);

				//	Заполняем Ресурс
				pc.Add(ENTRY_BASE.sipResource);

				//	Заполняем откуда была запись
				pc.Add(ENTRY_BASE.sichEntryPlace);
				entry.FetchAttributes = pc;
				entry.Fetch();
			}

			eh.Patient.Value = entry.DisplayName;
			eh.Resource = entry.Resource;
			// entry.Resource must be non-null at this point.
			eh.ResourceID.Value = entry.Resource.ResourceID.Value;
			eh.EntryPlace.Value = entry.EntryPlace.Value;
			eh.DeletePlace.Value = deleteplace;
			eh.DeleteReason.Value = deleteReason;

			// An explicit type wins. Otherwise a non-null reason text gets Undefined, and with
			// neither the field is left unset.
			if (typeDeleteReason.HasValue)
			{
				eh.TypeDeleteReason.Value = typeDeleteReason.Value;
			}
			else if (!eh.DeleteReason.IsNull)
			{
				//	instead of mandatory default value
				eh.TypeDeleteReason.Value = (int)DELETE_REASON.Categories.Undefined;
			}

			// The owner is written only for a non-empty string.
			if (!String.IsNullOrEmpty(entryOwner))
			{
				eh.OwnerID.Value = entryOwner;
			}
		}

		/// <summary>
		/// ENTRY_PRE and EPGU_ENTRY map to PortalPreEntry, REMOTE_ENTRY maps to RemoteEntry, and
		/// everything else maps to Entry.
		/// </summary>
		private static int DefineEntryKind(ENTRY_BASE entry)
		{
			if (entry is ENTRY_PRE || entry is EPGU_ENTRY)
			{
				return (int)AKUZ.Entities.ENTRY_HISTORY.ENTRY_KIND.PortalPreEntry;
			}

			if (entry is REMOTE_ENTRY)
			{
				return (int)AKUZ.Entities.ENTRY_HISTORY.ENTRY_KIND.RemoteEntry;
			}

			return (int)AKUZ.Entities.ENTRY_HISTORY.ENTRY_KIND.Entry;
		}

		/// <summary>
		/// Returns false with channel -1 when the entry place is null or not among the listed
		/// categories.
		/// </summary>
		private static bool TryDefineChannel(ENTRY_BASE entry, out int channel)
		{
			channel = -1;
			if (entry.EntryPlace.IsNull)
			{
				return false;
			}

			switch (entry.EntryPlace.Value)
			{
				case (int)ENTRY_BASE.EntryPlaceCategories.INPUT_TERMINAL:
				case (int)ENTRY_BASE.EntryPlaceCategories.USER_INPUT:
				{
					channel = (int)ENTRY_HISTORY.ENTRY_CHANNEL.Manual;
					break;
				}
				case (int)ENTRY_BASE.EntryPlaceCategories.CC_REGISTRAR:
				case (int)ENTRY_BASE.EntryPlaceCategories.CC_REGISTRAR_BAR_CODE:
				case (int)ENTRY_BASE.EntryPlaceCategories.CC_REGISTRAR_INTERNET:
				case (int)ENTRY_BASE.EntryPlaceCategories.CC_REGISTRAR_MIS:
				{
					channel = (int)ENTRY_HISTORY.ENTRY_CHANNEL.CallCenter;
					break;
				}
				case (int)ENTRY_BASE.EntryPlaceCategories.CC_OPERATOR:
				{
					channel = (int)ENTRY_HISTORY.ENTRY_CHANNEL.CallCenterOperator;
					break;
				}
				case (int)ENTRY_BASE.EntryPlaceCategories.INTERNET:
				case (int)ENTRY_BASE.EntryPlaceCategories.MINZDRAV_35_1576:
				{
					channel = (int)ENTRY_HISTORY.ENTRY_CHANNEL.Internet;
					break;
				}
				case (int)ENTRY_BASE.EntryPlaceCategories.SMEV:
				{
					channel = (int)ENTRY_HISTORY.ENTRY_CHANNEL.Smev;
					break;
				}
				default:
				{
					return false;
				}
			}

			return true;
		}

		private static int DefinePayType(ENTRY_BASE entry)
		{
			// The fetch runs on the result of Clone rather than on entry itself. Only a physical
			// contract yields Commercial; every other case yields OMS, including other entry
			// types, a missing service or contract, or any other contract entity.
			if (((BaseObject)entry).Clone() is ENTRY_TO_MEDSERVICE e)
			{
				e.FetchAttributes = new PathsCollection(new Path(ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipContract));
				e.Fetch();
				if (e.EventService != null && e.EventService.Contract != null)
				{
					switch (e.EventService.Contract.Description.Name)
					{
						case "AKUZ.OMS_CONTRACT":
							return (int)AKUZ.Entities.ENTRY_HISTORY.PAY_TYPE.OMS;
						case "AKUZ.PHYSICAL_CONTRACT":
							return (int)AKUZ.Entities.ENTRY_HISTORY.PAY_TYPE.Commercial;
						default:
							return (int)AKUZ.Entities.ENTRY_HISTORY.PAY_TYPE.OMS;
					}
				}
				return (int)AKUZ.Entities.ENTRY_HISTORY.PAY_TYPE.OMS;
			}
			return (int)AKUZ.Entities.ENTRY_HISTORY.PAY_TYPE.OMS;
		}

		#endregion
	}

		#endregion // RegistrationEntryHolder
}
