/*
 * Save-time hooks that fill in audit fields, validate entities and normalise date/time pairs
 * before an object is stored. Each handler takes the running process and the saved object, casts
 * the object to one entity type and acts on it. Most handlers stamp the current user and time only
 * when the object is new, or whenever it is modified. Others load the attributes they need with
 * Fetch before reading them. They stop the save either with process.Abort or by throwing an
 * exception. The registration handler also starts a separate process that records a timestamp for
 * a set of cache-style keys.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Server;
using PriteTra.Server.Holders;
using VCLib.Common;
using PHARM.Entities;
using AKUZ.Entities;
using FIAS.Entities;


namespace AKUZ.Server
{
	internal partial class SaveNotifyHandler : PriteTra.Common.BaseHandler
	{
		private void MEDICALCARD_ARCHIVE_PREPARE_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (obj.IsNew)
			{
				MEDICALCARD_ARCHIVE_PREPARE a = (MEDICALCARD_ARCHIVE_PREPARE)obj;
				// The creator and creation time are set only for new objects, so later edits keep
				// the original audit values.
				a.CreatedByUser = (USERS)ParametersHolder.GetCurrentUserSt();
				a.CreationDateTime.Value = LocalConfiguration.GetDateTime();
			}
		}

		private void MEDICALCARD_ARCHIVE_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (obj.IsNew)
			{
				MEDICALCARD_ARCHIVE a = (MEDICALCARD_ARCHIVE)obj;
				a.Users = (USERS)ParametersHolder.GetCurrentUserSt();
				a.AddDateTime.Value = LocalConfiguration.GetDateTime();
			}
		}
		private void INDICATOR_PANEL_HISTORY_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (obj.IsNew)
			{
				INDICATOR_PANEL_HISTORY a = (INDICATOR_PANEL_HISTORY)obj;
				a.CreatorUser = (USERS)ParametersHolder.GetCurrentUserSt();
				a.CreationDateTime.Value = LocalConfiguration.GetDateTime();
			}
		}

		private void DEATH_INFO_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (obj.IsNew)
			{
				DEATH_INFO a = (DEATH_INFO)obj;
				// A user already put on the record is kept; only a missing one is filled with the
				// current user.
				if (a.Users == null) a.Users = (USERS)ParametersHolder.GetCurrentUserSt();
				a.CreateDate.Value = LocalConfiguration.GetDateTime();
				// Runs after the user and date are set, so that the called check sees a fully
				// stamped record.
				CheckDispanserisation(a, process);
			}
		}

		private void REGISTRATION_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (obj.IsNew)
			{
				REGISTRATION a = (REGISTRATION)obj;
				// These paths load the state's profile and the begin date, end date and resource
				// ID of every state post in a single Fetch, before anything below reads them.
				a.FetchAttributes = new PathsCollection();
				a.FetchAttributes.Add(new Path(new ILexem[] { 
					REGISTRATION.sipState, 
					STATE.sichStateProfile
				}));
				a.FetchAttributes.Add(new Path(new ILexem[] { 
					REGISTRATION.sipState, 
					STATE.sicStatePosts, 
					STATE_POST.siaDateBegin
				}));
				a.FetchAttributes.Add(new Path(new ILexem[] { 
					REGISTRATION.sipState, 
					STATE.sicStatePosts, 
					STATE_POST.siaDateEnd
				}));
				a.FetchAttributes.Add(new Path(new ILexem[] { 
					REGISTRATION.sipState, 
					STATE.sicStatePosts, 
					STATE_POST.sipResource, 
					RESOURCE.siaResourceID
				}));
				a.Fetch(false);
				// Attaching to a state whose profile is emergency care is refused. The State null
				// check guards registrations without a state.
				if (a.Status.Value == (int)REGISTRATION.RegistrationStatus.Attached && a.State != null && a.State.StateProfile.Value == STATE.StateProfileCatalog.EmergencyCare)
				{
					process.Abort("Попытка прикрепить к участку с профилем \"Экстренная помощь\".");
				}

				bool centralRegistry = false;
				// Records whose Comment equals this exact marker string never get central registry
				// status.
				if (a.Comment.IsEmpty || a.Comment.Value != "UlImportPatientPolisysProcess")
				{
					if (LocalConfiguration.CentralAttachmentPermission.Equals("Allowed"))
					{
						if (a.Profile.Value == REGISTRATION.ProfileCatalog.Adult || a.Profile.Value == REGISTRATION.ProfileCatalog.Children)
						{
							// Central registry is chosen only when every condition holds: central
							// attachment is configured as "Allowed", the profile is adult or
							// children, the status is Attached, the cause is not temporary
							// presence and the patient is identified. Otherwise the status is
							// local registry.
							if (a.Status.Value == (int)REGISTRATION.RegistrationStatus.Attached && a.Cause.Value != REGISTRATION.CauseCatalog.temporarilyPresent && !a.Patient.UnidentifiedPatient)
							{
								centralRegistry = true;
							}
						}
					}
				}
				if (centralRegistry)
				{
					a.AttachmentStatus.Value = REGISTRATION.AttachmentStatusCatalog.CentralRegistry;
				}
				else
				{
					a.AttachmentStatus.Value = REGISTRATION.AttachmentStatusCatalog.LocalRegistry;
				}

				if (a.State != null)
				{
					// свалка для TimeStampHolderSet
					var proc = new VCLib.Common.Process("TimeStampHolderSet");
					List<string> keys = new List<string>();
					// A post counts when its period covers the registration date, with both ends
					// inclusive. DateBegin must be set and not after the date. DateEnd may be
					// null, meaning open-ended, or must not be before the date.
					foreach (STATE_POST daily_record in a.State.StatePosts)
					{
						// если время работы докора в соостветствии с датой регистрации, то добавить его в ключи
						if (!daily_record.DateBegin.IsNull && daily_record.DateBegin.Value <= a.RegistrationDate.Value)
						{
							if (daily_record.DateEnd.IsNull || daily_record.DateEnd.Value >= a.RegistrationDate.Value)
							{
								// в зависимости от профиля, показывать список в разных местах
								if (a.State.StateProfile.Value == STATE.StateProfileCatalog.Therapeutic || a.State.StateProfile.Value == STATE.StateProfileCatalog.Children)
								{
									// Key format is workspace/pattern/registration date as
									// dd.MM.yyyy/resource ID. For example, resource ID 17 gives
									// "DistrictDoctorPolyclinicWorkspace/DistrictPatientsPattern/<date>/17".
									// Therapeutic and children profiles produce keys for both the
									// doctor and the nurse workspaces.
									keys.Add("DistrictDoctorPolyclinicWorkspace/DistrictPatientsPattern/" + a.RegistrationDate.Value.ToString("dd.MM.yyyy") + "/" + daily_record.Resource.ResourceID.Value.ToString());
									keys.Add("NursePolyclinicWorkspace/DistrictPatientsPattern/" + a.RegistrationDate.Value.ToString("dd.MM.yyyy") + "/" + daily_record.Resource.ResourceID.Value.ToString());
								}
								else if (a.State.StateProfile.Value == STATE.StateProfileCatalog.ObstetricAndGynecologicFor)
								{
									keys.Add("ObstetricsPolyclinicWorkspace/DistrictPatientsPattern/" + a.RegistrationDate.Value.ToString("dd.MM.yyyy") + "/" + daily_record.Resource.ResourceID.Value.ToString());
									keys.Add("ObstetricsPolyclinicNurseWorkspace/DistrictPatientsPattern/" + a.RegistrationDate.Value.ToString("dd.MM.yyyy") + "/" + daily_record.Resource.ResourceID.Value.ToString());
								}
							}
						}
					}
					// The process runs even when no post matched, in which case the key array is
					// empty. Each key gets the current time as its timestamp and a 30-minute
					// lifetime.
					proc.SetParameterValue("Key", keys.ToArray());
					proc.SetParameterValue("timeStamp", LocalConfiguration.GetDateTime());
					proc.SetParameterValue("lifeTime", new TimeSpan(0, 30, 0));
					proc.Run();
				}



			}
		}

		private void TRAUMATOLOGY_CONSULTATION_EVENT_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			TRAUMATOLOGY_CONSULTATION_EVENT ev = (TRAUMATOLOGY_CONSULTATION_EVENT)obj;
			// The date field supplies the day and the time field the time of day. If either was
			// edited, the time field is rebuilt as their combination.
			if (ev.EventDate.WasEdited || ev.TimeEvent.WasEdited)
			{
				// For an existing object only one of the pair may be loaded, so both are fetched
				// first. A new object already holds whatever values were set.
				if (!ev.IsNew)
				{
					ev.FetchAttributes = new PathsCollection();
					ev.FetchAttributes.Add(TRAUMATOLOGY_CONSULTATION_EVENT.siaTimeEvent);
					ev.FetchAttributes.Add(TRAUMATOLOGY_CONSULTATION_EVENT.siaEventDate);
					ev.Fetch();
				}
				if (!ev.TimeEvent.IsNull && !ev.EventDate.IsNull)
				{
					// Keeps the date part of EventDate and the time of day of TimeEvent. For
					// example, a time of 14:30 on any day becomes 14:30 on the event date.
					ev.TimeEvent.Value = ev.EventDate.Date.Add(ev.TimeEvent.Value.TimeOfDay);
				}
			}
			if (ev.DateTravm.WasEdited || ev.TimeTravm.WasEdited)
			{
				if (!ev.IsNew)
				{
					ev.FetchAttributes = new PathsCollection();
					ev.FetchAttributes.Add(TRAUMATOLOGY_CONSULTATION_EVENT.siaTimeTravm);
					ev.FetchAttributes.Add(TRAUMATOLOGY_CONSULTATION_EVENT.siaDateTravm);
					ev.Fetch();
				}
				if (!ev.TimeTravm.IsNull && !ev.DateTravm.IsNull)
				{
					ev.TimeTravm.Value = ev.DateTravm.Date.Add(ev.TimeTravm.Value.TimeOfDay);
				}
			}
		}

		private void MEDICAL_RECORD_RELATIONSHIP_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (obj.IsNew)
			{
				MEDICAL_RECORD_RELATIONSHIP a = (MEDICAL_RECORD_RELATIONSHIP)obj;
				// The check applies only when both linked medical records are ambulance card
				// records. Any other combination saves without validation.
				AMBULANCE_CARD_RECORD r1 = a.MedicalRecord as AMBULANCE_CARD_RECORD;
				if (r1 != null)
				{
					AMBULANCE_CARD_RECORD r2 = a.MedicalRecordLink as AMBULANCE_CARD_RECORD;
					if (r2 != null)
					{
						a.FetchAttributes = new PathsCollection();
						// StepAs casts the record reference to the ambulance card record type, so
						// its card, its event and the event's card can all be loaded in one Fetch.
						a.FetchAttributes.Add(new Path(new ILexem[] { 
						MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, 
						new StepAs("AKUZ.AMBULANCE_CARD_RECORD"), 
						AMBULANCE_CARD_RECORD.sipAmbulanceCard
					}));
						a.FetchAttributes.Add(new Path(new ILexem[] { 
						MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, 
						new StepAs("AKUZ.AMBULANCE_CARD_RECORD"), 
						AMBULANCE_CARD_RECORD.sipAmbulanceEvent
					}));
						a.FetchAttributes.Add(new Path(new ILexem[] { 
						MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord, 
						new StepAs("AKUZ.AMBULANCE_CARD_RECORD"), 
						AMBULANCE_CARD_RECORD.sipAmbulanceEvent, 
						EVENT_BASE.sipAmbulanceCard
					}));
						a.FetchAttributes.Add(new Path(new ILexem[] { 
						MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
						new StepAs("AKUZ.AMBULANCE_CARD_RECORD"), 
						AMBULANCE_CARD_RECORD.sipAmbulanceCard
					}));
						a.FetchAttributes.Add(new Path(new ILexem[] { 
						MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
						new StepAs("AKUZ.AMBULANCE_CARD_RECORD"), 
						AMBULANCE_CARD_RECORD.sipAmbulanceEvent
					}));
						a.FetchAttributes.Add(new Path(new ILexem[] { 
						MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
						new StepAs("AKUZ.AMBULANCE_CARD_RECORD"), 
						AMBULANCE_CARD_RECORD.sipAmbulanceEvent, 
						EVENT_BASE.sipAmbulanceCard
					}));
						a.Fetch(false);

						// медицинская запись
						if (r1.AmbulanceEvent != null && r2.AmbulanceEvent != null)
						{
							// With both events present, all five card references must be equal:
							// the two records' cards and both events' cards. Any mismatch throws,
							// so the save fails with a message about records of different
							// patients.
							if (
								!Object.Equals(r1.AmbulanceCard, r2.AmbulanceCard)
								||
								!Object.Equals(r1.AmbulanceCard, r2.AmbulanceEvent.AmbulanceCard)

								||
								!Object.Equals(r2.AmbulanceCard, r1.AmbulanceEvent.AmbulanceCard)
								||
								!Object.Equals(r2.AmbulanceCard, r2.AmbulanceEvent.AmbulanceCard)

								||
								!Object.Equals(r1.AmbulanceCard, r1.AmbulanceEvent.AmbulanceCard)

							)
							{
								throw new System.Exception("Ошибка сохранения. Записи амбулаторной карты принадлежат разным пациентам. Возможно некорректно применен шаблон, обратитесь к администратору");
							}
						}
						else if (r1.AmbulanceEvent != null)
						{
							if (
								!Object.Equals(r1.AmbulanceCard, r2.AmbulanceCard)
								||
								!Object.Equals(r2.AmbulanceCard, r1.AmbulanceEvent.AmbulanceCard)


								||
								!Object.Equals(r1.AmbulanceCard, r1.AmbulanceEvent.AmbulanceCard)

							)
							{
								throw new System.Exception("Ошибка сохранения. Записи амбулаторной карты принадлежат разным пациентам. В медицинской записи нет случая обращения. Возможно некорректно применен шаблон, обратитесь к администратору");
							}
						}
						else if (r2.AmbulanceEvent != null)
						{
							if (
								!Object.Equals(r1.AmbulanceCard, r2.AmbulanceCard)
								||
								!Object.Equals(r2.AmbulanceCard, r2.AmbulanceEvent.AmbulanceCard)
								||
								!Object.Equals(r1.AmbulanceCard, r2.AmbulanceEvent.AmbulanceCard)
							)
							{
								throw new System.Exception("Ошибка сохранения. Записи амбулаторной карты принадлежат разным пациентам. В связанной записи нет случая обращения. Возможно некорректно применен шаблон, обратитесь к администратору");
							}
						}
						else if (
							!Object.Equals(r1.AmbulanceCard, r2.AmbulanceCard)
						)
						{
							throw new System.Exception("Ошибка сохранения. Записи амбулаторной карты принадлежат разным пациентам. В медицинской записи и связанной записи нет случаев обращения. Возможно некорректно применен шаблон, обратитесь к администратору");
						}
					}
				}
			}
		}

		private void EXAMINATION_TYPE_LINK_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			// This stamp is applied on every modification, not just creation. RecordDate keeps
			// only the date part of the current time.
			if (obj.IsModified())
			{
				EXAMINATION_TYPE_LINK l = (EXAMINATION_TYPE_LINK)obj;
				l.RecordDate.Value = LocalConfiguration.GetDateTime().Date;
				l.Users = LocalConfiguration.CurrentUser;
			}
		}

		private void DIVISION_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			DIVISION d = (DIVISION)obj;
			// The uniqueness check runs only when the code was edited. Branch and its main LPU are
			// fetched first, because both are used as query conditions.
			if (d.Code.WasEdited)
			{
				d.FetchAttributes = new PathsCollection(new Path(new ILexem[] { DIVISION.sipBranch, BRANCH.sipLpuMain }));
				d.Fetch();
				QueryValue q = new QueryValue();
				q.EntityName = "AKUZ.DIVISION";
				q.Value = new Path(DIVISION.siaCode);
				Criteria c = new Criteria();
				// Looks for another division with the same code in the same branch and main LPU.
				// The ID criterion carries an extra true argument, unlike the other criteria.
				c.Add(new Criterion(new Path(DIVISION.siaCode), new ConstOperand(d.Code.Value)));
				c.Add(new Criterion(new Path(DIVISION.siaDivisionID), new ConstOperand(d.DivisionID.Value), true));
				c.Add(new Criterion(new Path(DIVISION.sipBranch), new BaseObjectOperand(d.Branch)));
				c.Add(new Criterion(new Path(new ILexem[] { DIVISION.sipBranch, BRANCH.sipLpuMain }), new BaseObjectOperand(d.Branch.LpuMain)));
				q.Condition = c;
				// Only existence matters, so one row is enough.
				q.Top = 1;
				if (q.Run().Count > 0)
				{
					throw new System.Exception("Уже существует отделение с таким же кодом!");
				}
			}
		}
		private void NEWBORN_DEVELOPMENT_HISTORY_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			NEWBORN_DEVELOPMENT_HISTORY d = (NEWBORN_DEVELOPMENT_HISTORY)obj;
			// если редактировалась дата/время перевода
			if (d.TransferDate.WasEdited || d.TransferTime.WasEdited)
			{
				// если объект не новый, необходимо дотянуть время/дату чтобы соединить их
				if (!d.IsNew)
				{
					d.FetchAttributes = new PathsCollection();
					d.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaTransferTime);
					d.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaTransferDate);
					d.Fetch();
				}
				if (!d.TransferTime.IsNull && !d.TransferDate.IsNull)
				{
					d.TransferTime.Value = d.TransferDate.Date.Add(d.TransferTime.Value.TimeOfDay);
				}
			}
			// если редактировалась дата/время сжигания
			if (d.DateBurn.WasEdited || d.TimeBurn.WasEdited)
			{
				// если объект не новый, необходимо дотянуть время/дату чтобы соединить их
				if (!d.IsNew)
				{
					d.FetchAttributes = new PathsCollection();
					d.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaTimeBurn);
					d.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaDateBurn);
					d.Fetch();
				}
				if (!d.TimeBurn.IsNull && !d.DateBurn.IsNull)
				{
					d.TimeBurn.Value = d.DateBurn.Date.Add(d.TimeBurn.Value.TimeOfDay);
				}
			}
			// если редактировалась дата/время смерти
			if (d.DeathDate.WasEdited || d.DeathTime.WasEdited)
			{
				// если объект не новый, необходимо дотянуть время/дату чтобы соединить их
				if (!d.IsNew)
				{
					d.FetchAttributes = new PathsCollection();
					d.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaDeathTime);
					d.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaDeathDate);
					d.Fetch();
				}
				if (!d.DeathTime.IsNull && !d.DeathDate.IsNull)
				{
					d.DeathTime.Value = d.DeathDate.Date.Add(d.DeathTime.Value.TimeOfDay);
				}
			}
		}


		/// <summary>
		/// Setting a non-null end date overwrites the disease stage and the patient stage with
		/// fixed catalog values. Clearing the end date changes neither field.
		/// </summary>
		private void ONK_MOVEMENT_CARD_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			ONK_MOVEMENT_CARD d = (ONK_MOVEMENT_CARD)obj;
			if (d.DateEnd.WasEdited && !d.DateEnd.IsNull)
			{
				d.DiseaseStage.Value = ONK_MOVEMENT_CARD.DiseaseStageCatalog.IncreaseRemoval;
				d.OnkPatientStage.Value = ONK_MOVEMENT_CARD.OnkPatientStageCatalog.Observation;
			}
		}

		private void FMS_CASES_EXPORT_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (obj.IsModified())
			{
				FMS_CASES_EXPORT d = (FMS_CASES_EXPORT)obj;
				// Creation date and user are rewritten on every modification, so they reflect the
				// latest save rather than the first one.
				d.CreationDate.Value = LocalConfiguration.GetDateTime();
				d.Users = LocalConfiguration.CurrentUser;
			}
		}
		private void FMS_BASE_CASE_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (obj.IsModified())
			{
				((FMS_BASE_CASE)obj).CreationDate.Value = LocalConfiguration.GetDateTime();
			}
		}

		/// <summary>
		/// Moves the time-of-day values of TimeBegin and TimeEnd onto WorkDate. An end earlier than
		/// the begin is placed on the next day.
		/// </summary>
		private void WORK_SCHEDULE_ITEM_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			WORK_SCHEDULE_ITEM d = (WORK_SCHEDULE_ITEM)obj;
			bool doAssignment = true;
			if (!d.IsNew)
			{
				// для редактируемой записи, необходимо
				// убедиться что отредактированы все поля (время начала/окончания).
				// если одного из них нет - его нужно дотянуть
				doAssignment = false;
				PathsCollection fa = new PathsCollection();
				// Any time field that was not edited is fetched, so that after the fetch both
				// times and the work date are known.
				if (!d.TimeBegin.WasEdited)
				{
					fa.Add(WORK_SCHEDULE_ITEM.siaTimeBegin);
				}
				if (!d.TimeEnd.WasEdited)
				{
					fa.Add(WORK_SCHEDULE_ITEM.siaTimeEnd);
				}
				// если дотягивать поля не нужно, то проставляем дату как есть
				if (fa.Count < 2)
				{
					doAssignment = true;
					// если хоть одно поле нужно дотянуть, то дотягиваем одним запросом
					if (fa.Count > 0)
					{
						// WorkDate is fetched along with the missing time, because the assignment
						// below needs the date.
						fa.Add(WORK_SCHEDULE_ITEM.siaWorkDate);
						d.FetchAttributes = fa;
						d.Fetch();
					}
				}
			}
			// проставляем даты для начала/окончания
			if (doAssignment)
			{
				DateTime workDate = d.WorkDate.Value;
				if (!d.TimeBegin.IsNull)
				{
					d.TimeBegin.Value = workDate.Add(d.TimeBegin.Value.TimeOfDay);
				}
				if (!d.TimeEnd.IsNull)
				{
					if (!d.TimeBegin.IsNull)
					{
						// The comparison is strict. For example, begin 22:00 and end 06:00 gives
						// an end of 06:00 the day after WorkDate, while equal times stay on the
						// same day.
						if (d.TimeEnd.Value.TimeOfDay < d.TimeBegin.Value.TimeOfDay)
						{
							d.TimeEnd.Value = workDate.AddDays(1).Add(d.TimeEnd.Value.TimeOfDay);
							// The return skips the same-day assignment below, which would
							// otherwise overwrite the next-day end.
							return;
						}
					}
					d.TimeEnd.Value = workDate.Add(d.TimeEnd.Value.TimeOfDay);
				}
			}
		}
		private void HOSPITALISATION_ACTIVE_CALL_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (obj.IsNew)
			{
				var d = (HOSPITALISATION_ACTIVE_CALL)obj;
				// The creation time is read from DateTime.Now, not from
				// LocalConfiguration.GetDateTime. The update time starts equal to it.
				d.CreationDateTime.Value = DateTime.Now;
				d.UpdateDateTime.Value = d.CreationDateTime.Value;
				d.Users = (USERS)ParametersHolder.GetCurrentUserSt();
			}
		}


		private void EVVEVIK_DISP_PROGRAM_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			EVVEVIK_DISP_PROGRAM d = (EVVEVIK_DISP_PROGRAM)obj;
			// The uniqueness check runs when either the name or the ID was edited. Both are
			// fetched for existing objects, so the query compares complete values.
			if (d.Name.WasEdited || d.EvvevikDispProgramID.WasEdited)
			{
				if (!d.IsNew)
				{
					d.FetchAttributes = new PathsCollection();
					d.FetchAttributes.Add(new Path(EVVEVIK_DISP_PROGRAM.siaName));
					d.FetchAttributes.Add(new Path(EVVEVIK_DISP_PROGRAM.siaEvvevikDispProgramID));
					d.Fetch();
				}
				// An empty or null name skips the check, so several programs can share an empty
				// name.
				if (!string.IsNullOrEmpty(d.Name.Value))
				{
					Query q = new Query("AKUZ.EVVEVIK_DISP_PROGRAM");
					Criteria c = new Criteria();
					c.Add(new Criterion(new Path(EVVEVIK_DISP_PROGRAM.siaName), new ConstOperand(d.Name.Value)));
					// The ID criterion has the same extra true argument as in the division code
					// check. Any row returned aborts the save.
					c.Add(new Criterion(new Path(EVVEVIK_DISP_PROGRAM.siaEvvevikDispProgramID), new ConstOperand(d.EvvevikDispProgramID.Value), true));
					q.Condition = c;
					QueryResult objs = q.Run();
					if (objs.Count != 0)
					{
						process.Abort("Такое имя программы проф.мероприятия уже есть. Измените имя.");
					}

				}
			}
		}

		private void TREATMENT_DISEASE_TEMPLATE_FACTOR_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			TREATMENT_DISEASE_TEMPLATE_FACTOR d = (TREATMENT_DISEASE_TEMPLATE_FACTOR)obj;
			if (d.Lexem.WasEdited && !d.Lexem.IsNull)
			{
				// The existing links collection is loaded before it is cleared, so RemoveAll acts
				// on the stored children.
				d.FetchAttributes = new PathsCollection(TREATMENT_DISEASE_TEMPLATE_FACTOR.sicMedicalFactorsParametrsLinkObjectLinks);
				d.Fetch();

				List<UserQueryOperand> operandList = new List<UserQueryOperand>();
				// The Lexem text is deserialised into an expression, and every user query operand
				// in it is collected. Their texts are the parameter names the expression uses.
				UserQueryOperand.CollectUserQueryOperands((Lexem)XmlHRSerializer.ReadString(d.Lexem.Value), operandList);
				// список параметров из выражения
				List<string> ps = new List<string>(operandList.Count);
				foreach (UserQueryOperand o in operandList)
					ps.Add(o.Text);
				// параметры реально существующие в системе
				Query q = new Query("PHARM.PARAMETRS");
				// One query with an In condition fetches, by name, the name and measure units of
				// every referenced parameter.
				q.Condition = new Criterion(PARAMETRS.siaName, new ConstOperand(ps.ToArray()), CriterionOperator.In);
				q.ReturnAttributes = new PathsCollection();
				q.ReturnAttributes.Add(PARAMETRS.siaName);
				q.ReturnAttributes.Add(PARAMETRS.siaMeasureUnits);
				QueryResult qr = q.Run();
				// удаляем старые привязки в локале
				d.MedicalFactorsParametrsLinkObjectLinks.RemoveAll();
				// сверяем параметры из выражения с параметрами из локальной системы, если все съехалось - создаем привязку
				foreach (UserQueryOperand o in operandList)
				{
					// One link child is created per operand, in the order the operands were
					// collected. A name repeated in the expression therefore gets one link per
					// occurrence.
					MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK nl = (MEDICAL_FACTORS_PARAMETRS_LINK_OBJECT_LINK)d.MedicalFactorsParametrsLinkObjectLinks.AddNewChild();
					nl.Name.Value = o.Text;
					foreach (PARAMETRS p in qr)
					{
						if (nl.Name.Value == p.Name.Value)
						{
							nl.MeasureUnits.Value = p.MeasureUnits.Value;
							break;
						}
					}
					// The first operand whose name matched no parameter, or whose parameter has
					// empty measure units, aborts the save with a message.
					if (String.IsNullOrEmpty(nl.MeasureUnits.Value))
					{
						process.Abort("Параметр не найден, либо единицы измерения не заполнены!");
					}
				}
			}
		}
	}
}
