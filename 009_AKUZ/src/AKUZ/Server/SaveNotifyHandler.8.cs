/*
 * Save-time notification hooks of a partial handler class, each taking the running Process and the
 * saved object. The direction hook branches on the object's concrete type. For a military
 * direction it refreshes the edited director and may clear Rajon. For a remote direction it
 * normalizes names and address, then reacts to newly added history entries by setting
 * PerfomingState, fetching related data and starting SendMailNotificationProcess runs. It then
 * mirrors the state onto a matching route record and sets IsAccepted. The other two hooks act only
 * on new objects: one may abort the save from a return process, the other calls CloseMonth.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
	partial class SaveNotifyHandler : BaseHandler
	{
		/// <summary>
		/// An object of neither direction type passes through untouched; the military branch runs
		/// only when its director attribute was edited in this save.
		/// </summary>
		private void DIRECTION_BASE_Notify(Process process, BaseObject obj)
		{
			if (obj is MILITARY_DIRECTION md && md.MilitaryDirector.WasEdited)
			{
				if (!md.IsNew)
				{
					// For an already stored direction the fetch list is replaced with the director
					// path alone before Fetch(false), so the comparison below sees the value after
					// that fetch.
					md.FetchAttributes = new PathsCollection();
					md.FetchAttributes.Add(MILITARY_DIRECTION.sichMilitaryDirector);
					md.Fetch(false);
				}
				// Any director value other than 10910 clears Rajon.
				if (md.MilitaryDirector.Value != 10910)
					md.Rajon = null;
			}

			else if (obj is REMOTE_DIRECTION rd)
			{
				// Each name part goes through ImproveName only when it was edited, so untouched
				// names keep their stored form.
				if (rd.LastName.WasEdited)
				{
					rd.LastName.Value = ImproveName(rd.LastName.Value);
				}
				if (rd.FirstName.WasEdited)
				{
					rd.FirstName.Value = ImproveName(rd.FirstName.Value);
				}
				if (rd.FatherName.WasEdited)
				{
					rd.FatherName.Value = ImproveName(rd.FatherName.Value);
				}

				// The boolean argument is whether _GarFiasUpdateHolder is in the Running state at
				// this moment.
				ProcessAddress(process, rd, _GarFiasUpdateHolder.State == ExecutionState.Running, "PatientAddress");

				if (rd.RemoteDirectionHistoryEntrys.WasEdited)
				{
					// Holds the last qualifying new entry; if it stays null, PerfomingState is set
					// to 1 after the loop.
					REMOTE_DIRECTION_HISTORY_ENTRY remoteDirectionHistoryEntryChansed = null;
					foreach (REMOTE_DIRECTION_HISTORY_ENTRY rdh in rd.RemoteDirectionHistoryEntrys)
					{
						if (rdh.IsNew)
						{
							// Only entries created in this save, with state 0 or 1 and EntryKind
							// 0, trigger the state change and mails; all other entries are
							// skipped.
							if (rdh.State.Value == 0 || rdh.State.Value == 1)
							{
								if (rdh.EntryKind.Value == 0) // if "Принять"
								{
									rd.PerfomingState.Value = 2;

									// Initiator and directing doctor are fetched only for a stored
									// direction; the LPU settings parameter names and values are
									// always fetched because the acceptance branch searches them
									// for telemed_email.
									rd.FetchAttributes = new PathsCollection();
									if(!rd.IsNew)
									{
										rd.FetchAttributes.Add(REMOTE_DIRECTION.siaInitiator);
										rd.FetchAttributes.Add(DIRECTION_BASE.siaDirectionDoctor);
									}
									rd.FetchAttributes.Add(new Path(DIRECTION_BASE.sipLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamName));
									rd.FetchAttributes.Add(new Path(DIRECTION_BASE.sipLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamValue));
									rd.Fetch();

									// The post's worker FIO and speciality name are fetched
									// because both appear in the mail texts.
									rdh.FetchAttributes = new PathsCollection();
									rdh.FetchAttributes.Add(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sipPost, POST.sipWorker, WORKER.siaFIO));
									rdh.FetchAttributes.Add(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));

									rdh.Fetch();

									// With an initiator, state 0 notifies both the initiator and
									// the entry's post, while state 1 takes the else branch;
									// without an initiator no mail is sent.
									if (rd.Initiator != null && rdh.State.Value == 0)
									{
										// Selects user configs whose type is the no-argument
										// ConstOperand or 0 and whose value matches "%UserEmail%",
										// limited to users whose post resource id is the initiator
										// or the entry's post.
										var q1 = new Query(USER_CONFIG._Entity);
										var c1 = new Criteria();
										var c2 = new Criteria(ConditionType.Or);
										c2.Add(new Criterion(new Path(USER_CONFIG.sichUserConfigType), new ConstOperand()));
										c2.Add(new Criterion(new Path(USER_CONFIG.sichUserConfigType), new ConstOperand(0)));
										c1.Add(c2);
										c1.Add(new Criterion(USER_CONFIG.siaConfigValue, new ConstOperand("%UserEmail%"), CriterionOperator.Like));
										c1.Add(new Criterion(
											new Path(USER_CONFIG.sipUserID, USERS.StepWithAlias, USERS.sipPost, RESOURCE.siaResourceID),
											new LexemList(new ConstOperand(rd.Initiator.Value), new ConstOperand(rdh.Post.PrimaryKey)),
											CriterionOperator.In));
										q1.Condition = c1;
										q1.ReturnAttributes = new PathsCollection(USER_CONFIG.siaConfigValue, new Path(USER_CONFIG.sipUserID, USERS.StepWithAlias, USERS.sipPost, POST.sipWorker, WORKER.siaFIO));
										var r1 = q1.Run();

										string result = string.Empty;

										foreach (USER_CONFIG userConfig in r1)
										{
											// Reset per row so an address found for one user is
											// not reused for a later user whose config holds none.
											result = string.Empty;
											USERS user = (USERS)userConfig.UserID;
											string configXML = userConfig.ConfigValue.Value;
											if (!String.IsNullOrEmpty(configXML))
											{
												using (XmlTextReader reader = new XmlTextReader(configXML, System.Xml.XmlNodeType.Document, null))
												{
													reader.Read();
													while (!reader.EOF)
													{
														// Scans for the first Section element named
														// UserEmail; its inner XML is a serialized string,
														// so a section containing <string>x</string> yields
														// "x", and break stops the scan.
														if (reader.IsStartElement("Section") && reader.GetAttribute("Name") == "UserEmail")
														{
															result = reader.ReadInnerXml();
															XmlSerializer serializer = new XmlSerializer(typeof(string));
															using (XmlTextReader reader2 = new XmlTextReader(result, XmlNodeType.Document, null))
															{
																result = (string)serializer.Deserialize(reader2);
																break;
															}
														}
														reader.Read();
													}
												}
												// Rows whose config yields no address send nothing.
												if (!String.IsNullOrEmpty(result))
                                                {
													// When the user holds the entry's post, that
													// consultant gets the text with creation time,
													// directing doctor and priority; any other user gets
													// the current time, the consultant's FIO and
													// speciality.
													if (user.Post.Equals(rdh.Post))
													{
														//Если назначен на своё направление
														var processMail3 = new Process("SendMailNotificationProcess");
														string subject3 =
															"Уведомление о назначении консультантом\r\n" +
															$":Время назначения: {rdh.CreationDateTime.Value}" +
															$"\r\nФИО врача, направившего заявку: {rd.DirectionDoctor.Value}" +
															$"\r\nКласс консультации: {rd.GetAttributeAsString(REMOTE_DIRECTION.sichPriority)}";
														string message3 = String.Concat($"Класс консультации: {rd.GetAttributeAsString(REMOTE_DIRECTION.sichPriority)}");
														// The "subject" parameter receives the priority line
														// built in message3, and "message" receives the
														// multi-line text in subject3.
														processMail3.SetParameterValue("subject", message3);
														processMail3.SetParameterValue("message", subject3);
														processMail3.SetParameterValue("address", result);
														processMail3.Run();
													}
													else
													{
														var processMail1 = new Process("SendMailNotificationProcess");
														string subject1 =
															$"Уведомление о назначении консультанта\r\n" +
															$":Время назначения: {LocalConfiguration.GetDateTime()}" +
															$"\r\nФИО назначенного врача-консультанта: {rdh.Post.Worker.FIO.Value}" +
															$"\r\nСпециальность : {rdh.Post.Speciality.Name.Value}";
														string message1 = String.Concat($"Класс консультации: {rd.GetAttributeAsString(REMOTE_DIRECTION.sichPriority)}");
														processMail1.SetParameterValue("subject", message1);
														processMail1.SetParameterValue("message", subject1);
														processMail1.SetParameterValue("address", result);
														processMail1.Run();
													}
												}
											}
										}
									}
									else if (rd.Initiator != null)
                                    {
										// Takes the first LPU settings parameter named
										// telemed_email; if none exists, result stays empty for
										// the first mail.
										string result = string.Empty;
										foreach(SETTINGS_PARAMETER parameter in rd.Lpu.LpuSettings.SettingsParameter)
                                        {
											if (parameter.ParamName.Value == "telemed_email")
                                            {
												result = parameter.ParamValue.Value;
												break;
                                            }
										}
										var processMail1 = new Process("SendMailNotificationProcess");
										string subject1 =
											$"Уведомление о приёме заявки в работу:\r\n" +
											$":Время приёма в работу: {LocalConfiguration.GetDateTime()}" +
											$"\r\nФИО врача, принявшего заявку в работу: {rdh.Post.Worker.FIO.Value}";
										// message1 is empty, so this mail's subject parameter is
										// an empty string.
										string message1 = String.Concat($"");
										processMail1.SetParameterValue("subject", message1);
										processMail1.SetParameterValue("message", subject1);
										processMail1.SetParameterValue("address", result);
										processMail1.Run();

										var q1 = new Query(USER_CONFIG._Entity);
										var c1 = new Criteria();
										var c2 = new Criteria(ConditionType.Or);
										c2.Add(new Criterion(new Path(USER_CONFIG.sichUserConfigType), new ConstOperand()));
										c2.Add(new Criterion(new Path(USER_CONFIG.sichUserConfigType), new ConstOperand(0)));
										c1.Add(c2);
										c1.Add(new Criterion(USER_CONFIG.siaConfigValue, new ConstOperand("%UserEmail%"), CriterionOperator.Like));
										// Unlike the state 0 query, this criterion matches only
										// the initiator's resource id, passed without an operator
										// argument.
										c1.Add(new Criterion(
											new Path(USER_CONFIG.sipUserID, USERS.StepWithAlias, USERS.sipPost, RESOURCE.siaResourceID),
											new ConstOperand(rd.Initiator.Value)));
										q1.Condition = c1;
										q1.ReturnAttributes = new PathsCollection(USER_CONFIG.siaConfigValue, new Path(USER_CONFIG.sipUserID, USERS.StepWithAlias, USERS.sipPost, POST.sipWorker, WORKER.siaFIO));
										var r1 = q1.Run();

										foreach (USER_CONFIG userConfig in r1)
										{
											result = string.Empty;
											USERS user = (USERS)userConfig.UserID;
											string configXML = userConfig.ConfigValue.Value;
											if (!String.IsNullOrEmpty(configXML))
											{
												using (XmlTextReader reader = new XmlTextReader(configXML, System.Xml.XmlNodeType.Document, null))
												{
													reader.Read();
													while (!reader.EOF)
													{
														if (reader.IsStartElement("Section") && reader.GetAttribute("Name") == "UserEmail")
														{
															result = reader.ReadInnerXml();
															XmlSerializer serializer = new XmlSerializer(typeof(string));
															using (XmlTextReader reader2 = new XmlTextReader(result, XmlNodeType.Document, null))
															{
																result = (string)serializer.Deserialize(reader2);
																break;
															}
														}
														reader.Read();
													}
												}
												if (!String.IsNullOrEmpty(result))
												{
													// Each initiator user with an address gets the same
													// text, with the current time read again for every
													// mail.
													processMail1 = new Process("SendMailNotificationProcess");
													subject1 =
														$"Уведомление о приёме заявки в работу:\r\n" +
														$":Время приёма в работу: {LocalConfiguration.GetDateTime()}" +
														$"\r\nФИО врача, принявшего заявку в работу: {rdh.Post.Worker.FIO.Value}";
													message1 = String.Concat($"");
													processMail1.SetParameterValue("subject", message1);
													processMail1.SetParameterValue("message", subject1);
													processMail1.SetParameterValue("address", result);
													processMail1.Run();
												}
											}
										}
									}

									// Later qualifying entries overwrite earlier ones; only the
									// null check below reads this variable.
									remoteDirectionHistoryEntryChansed = rdh;
								}
							}
						}
					}

					if (remoteDirectionHistoryEntryChansed == null)
					{
						rd.PerfomingState.Value = 1;
					}
					// Runs only when PerfomingState was marked edited in this save, including the
					// reset to 1 above.
					if (rd.PerfomingState.WasEdited)
					{
						PriteTra.Expression.Query q = new PriteTra.Expression.Query(ROUTE_TO_DOCTOR_INSPECTION._Entity);
						Criteria implicitCrit = new Criteria();
						implicitCrit.Add(new Criterion(ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID, new ConstOperand(rd.DirectionID.Value)));
						q.Condition = implicitCrit;
						QueryResult result = q.Run();
						// Only the first route record linked by DirectionID is changed; states 1
						// and 2 are copied across, any other value leaves ProcessingState as is,
						// and the record is saved in every case.
						if (result.Count > 0)
						{
							if (rd.PerfomingState.Value == 1)
								((ROUTE_TO_DOCTOR_INSPECTION)result[0]).ProcessingState.Value = 1;
							else if(rd.PerfomingState.Value == 2)
                                ((ROUTE_TO_DOCTOR_INSPECTION)result[0]).ProcessingState.Value = 2;
							result[0].Save();
						}
					}
					// IsAccepted ends true only when PerfomingState was not marked edited in this
					// save.
					rd.IsAccepted.Value = !rd.PerfomingState.WasEdited;
						
				}
			}
		}

		/// <summary>
		/// For a new entry in state 2, runs ReturnToInitiatorProcess on its direction and reads
		/// that process's own result; a string result is deserialized, and a TelemedicineCDAError
		/// aborts the current process with its message. Other results let the save continue.
		/// </summary>
		private void REMOTE_DIRECTION_HISTORY_ENTRY_Notify(Process process, BaseObject obj)
		{
			if(obj.IsNew && obj is REMOTE_DIRECTION_HISTORY_ENTRY entry)
			{
				if(entry.State.Value == 2)
				{
					Process returnProcess = new Process("ReturnToInitiatorProcess", entry.RemoteDirection);
					if(returnProcess.Run()[returnProcess] is string returnMessage)
					{
						DataObject result = DataObject.Deserialize(returnMessage);
						if(result.Name == "TelemedicineCDAError")
						{
							process.Abort(result.GetString("message"));
						}
					}
				}
			}
		}

		/// <summary>
		/// Only a newly created closing-month object triggers CloseMonth with the current process;
		/// edits to existing ones do nothing here.
		/// </summary>
		private void CLOSING_MONTHS_Notify(Process process, BaseObject obj)
		{
			if (obj.IsNew)
			{
				CloseMonth(process);
			}
		}
	}
}
