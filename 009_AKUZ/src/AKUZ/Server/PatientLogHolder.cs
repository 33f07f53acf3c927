/*
 * Keeps a cache of patient-log settings keyed by entity description name, and after kernel insert,
 * update or delete of a matching object it writes, rewrites or removes PATIENT_LOG records and
 * their parameter values. OnLoad builds the cache and passes it through data["settings"]. OnStart
 * then installs it in logSettings, and OnUnload clears it. Notify reads the cache under the reader
 * lock, and only a deleted settings record changes it, under the writer lock. GetLexemValue turns
 * a lexem result on an object into a displayable value.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Exceptions;
using AKUZ.Entities;

namespace AKUZ.Server
{
	// HOLDER CLASS

	/**
	 * Холдер для ведения <c>Журнал движения пациента</c>
	 */
	#pragma warning disable 1591

	public partial class PatientLogHolder : BaseObjectHolder<Guid,AKUZ.Entities.PATIENT_LOG_SETTINGS>
	{
		// OVERRIDEN METHODS

		private readonly Locker<string> PIX_Locker;
		/// <summary>
		/// Maps a description name to the prepared settings that apply to objects of exactly that
		/// type; it is null between OnUnload and the next OnStart.
		/// </summary>
		private	Dictionary<string, List<PatientLogPrepared>> logSettings;
		private bool needRefresh;
		public PatientLogHolder() : base()
		{
			this.PIX_Locker = new Locker<string>();
			Description = "Холдер логирования важных медицинских событий";
			storedEntity = "AKUZ.PATIENT_LOG_SETTINGS";
			refreshMode = RefreshMode.Reload;
		}

		/// <summary>
		/// Adding the three kernel process keys to the base list is what makes Notify receive
		/// inserts, updates and deletes.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> resultList = base.GetNotifyKeys();
			resultList.Add(new ProcessKey("KERNEL_INSERT"));
			resultList.Add(new ProcessKey("KERNEL_UPDATE"));
			resultList.Add(new ProcessKey("KERNEL_DELETE"));
			return resultList;
		}

		protected override PathsCollection GetRequiredAttributes()
		{
			PathsCollection attributes = base.GetRequiredAttributes();
			attributes.Add(Step.All);
			// Each settings record is loaded with its additional parameters' lexem string and
			// name, along with all of its own attributes.
			attributes.Add(new Path(PATIENT_LOG_SETTINGS.sicPatientLogAddParameters, PATIENT_LOG_ADD_PARAMETER.siaParameterLexemString));
			attributes.Add(new Path(PATIENT_LOG_SETTINGS.sicPatientLogAddParameters, PATIENT_LOG_ADD_PARAMETER.siaParameterName));
			return attributes;
		}
		protected override Guid GetHashKey(PATIENT_LOG_SETTINGS bo)
		{
			return bo.PatientLogSettingsID.Value;
		}

		/// <summary>
		/// The dictionary is built in a local that shadows the field and only reaches logSettings
		/// through data["settings"] in OnStart.
		/// </summary>
		protected override void OnLoad(Dictionary<string, object> data)
		{
			base.OnLoad(data);
			var records = GetInnerHashtable(data,false);
			Dictionary<string, List<PatientLogPrepared>> logSettings = new Dictionary<string, List<PatientLogPrepared>>();
			foreach (PATIENT_LOG_SETTINGS record in records.Values)
			{
				// The entity name is fetched first because PatientLogPrepared is built from it and
				// the cache is keyed by its FullName.
				record.FetchAttributes.Add(new Path(PATIENT_LOG_SETTINGS.sipEntName));
				record.Fetch();
				List<PatientLogPrepared> settings;
				PatientLogPrepared ppatientLogPos = new PatientLogPrepared(record);
				// An existing list for this entity name only gets a plain setting appended; base
				// entity settings always go through the derived-type walk below.
				if (!ppatientLogPos.isBaseEntity && logSettings.TryGetValue(ppatientLogPos.EntName.FullName, out settings))
				{
					settings.Add(ppatientLogPos);
					continue;
				}
				if (ppatientLogPos.isBaseEntity)
				{
					// For example, a base-entity setting on A, where B derives from A, ends with
					// the original under A and a copy naming B under B.
					IObjectDescription child = BaseObject.GetObjectDescription(ppatientLogPos.EntName.FullName);
					AddToLog(child, ppatientLogPos, logSettings);
				}
				else
				{
					logSettings.Add(ppatientLogPos.EntName.FullName,new List<PatientLogPrepared> { ppatientLogPos });
				}
			}
			data["settings"] = logSettings;
		}

		/// <summary>
		/// Collects the names of iod and of every description derived from it, depth first, into
		/// entnames.
		/// </summary>
		private void AddToLog(IObjectDescription iod, List<string> entnames)
		{
			entnames.Add(iod.Name);
			foreach (IObjectDescription objectDescription in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[iod])
			{
				AddToLog(objectDescription, entnames);
			}
		}

		/// <summary>
		/// Recursive walk over iod and all its derived descriptions. An existing list receives the
		/// original pos. A new list under pos's own entity gets pos itself; one under a derived
		/// entity gets a copy whose EntName points to that entity, so each logged entry names its
		/// real type.
		/// </summary>
		private void AddToLog(IObjectDescription iod, PatientLogPrepared pos, Dictionary<string, List<PatientLogPrepared>> logSettings)
		{
			List<PatientLogPrepared> settings;
			
			if (logSettings.TryGetValue(iod.Name, out settings))
			{
				settings.Add(pos);
			}
			else if (pos.EntName.FullName != iod.Name)
			{
				// The ENTITIES instance is looked up by the description's Index, so the copy's
				// EntName is the derived type.
				ENTITIES entity = (ENTITIES)BaseObject.GetInstance("VCLib.ENTITIES", iod.Index);
				PatientLogPrepared ppp = new PatientLogPrepared(pos);
				ppp.EntName = entity;
				logSettings.Add(iod.Name, new List<PatientLogPrepared> { ppp });
			}
			else
			{
				logSettings.Add(iod.Name, new List<PatientLogPrepared> { pos });
			}
			foreach (IObjectDescription objectDescription in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[iod])
			{
				AddToLog(objectDescription, pos, logSettings);
			}
		}
		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			// The cast throws if OnLoad did not store "settings" in the same data dictionary.
			logSettings = (Dictionary<string, List<PatientLogPrepared>>)data["settings"];
		}

		protected override void OnUnload()
		{
			base.OnUnload();
			logSettings = null;
		}


		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			// Only the After stage is handled, so the object is already saved or removed when
			// logging runs.
			switch (stage)
			{
				case NotifyStage.After:
					switch (process.Name)
					{
						case KernelInsertProcess.KERNEL_INSERT:
							if (process.Object is BaseObject bo)
							{
								// An unmodified object returns before any lock is taken, and
								// nothing is logged.
								if (!bo.IsModified())
									return;
								AcquireReaderLock();
								try
								{
									// The lookup uses the exact type name; settings on a base
									// entity are still found here because OnLoad copied them under
									// each derived name.
									if(logSettings.TryGetValue(bo.Description.Name,out var settings))
									{
										foreach (PatientLogPrepared plp in settings)
										{
											bool needLog = true;
											// NeedLog is consulted only when an exclusion lexem is
											// set. Any failure aborts the remaining settings with
											// a client-facing error, and finally still releases
											// the lock.
											if (plp.ExcludeLexem != null)
											{
												try
												{
													needLog = plp.NeedLog(bo);
												}catch
												{
													throw new ClientInformationException(
														"Ошибка в лексеме исключения объекта", "Ошибка выполнения операции");
												}
											}
											if (needLog)
											{
												SaveProcess.Run(CreatePatientLog(plp, bo));
											}

										}
										// This break leaves the switch case early, which ends the
										// same way as the break further down.
										break;
									}
								}
								finally
								{
									ReleaseReaderLock();
								}
							}
							break;
						case KernelUpdateProcess.KERNEL_UPDATE:
							if (process.Object is BaseObject bo1)
							{
								if (!bo1.IsModified())
									return;
								AcquireReaderLock();
								try
								{
									if(logSettings.TryGetValue(bo1.Description.Name,out var settings))
									{
										foreach (PatientLogPrepared plp in settings)
										{
											// On update, each setting first deletes the existing
											// log for this object and setting, then saves a fresh
											// one, so edits replace the old entry instead of
											// adding another.
											Process blankProcess = new Process("BLANK_PROCESS");
											Query plquery = new Query("AKUZ.PATIENT_LOG");
											Criteria plcrit = new Criteria();
											// The log's own ID is matched against the logged
											// object's primary key, together with the setting's
											// ID.
											plcrit.Add(new Criterion(PATIENT_LOG.siaPatientLogID, new ConstOperand(bo1.PrimaryKeyField.Value)));
											plcrit.Add(new Criterion(PATIENT_LOG.siaLogSettingsID, new ConstOperand(plp.PatientLogSettingsID)));
											plquery.ReturnAttributes.Add(PATIENT_LOG.sicLogParameterValues);
											plquery.ReturnAttributes.Add(Step.All);
											plquery.Condition = plcrit;
											// Top = 1 removes at most one earlier log per setting.
											plquery.Top = 1;
											foreach (PATIENT_LOG p in plquery.Run())
											{
												var dp = KernelDeleteProcess.Create(p);
												foreach (LOG_PARAMETER_VALUE par in p.LogParameterValues)
												{
													blankProcess.Add(KernelDeleteProcess.Create(par));
													// The log's delete depends on each parameter value's
													// delete, so the values go first.
													dp.SetDependencyOn("KERNEL_DELETE", par);
												}
												blankProcess.Add(dp);
											}
											// Runs even when no earlier log was found; the new log
											// is saved either way.
											blankProcess.Run();
											SaveProcess.Run(CreatePatientLog(plp, bo1));
										}
										break;
									}
								}
							    finally
								{
									ReleaseReaderLock();
								}
							}
							break;
						case KernelDeleteProcess.KERNEL_DELETE:
							switch (process.Object)
							{
								// Deleting a settings record drops its prepared copies from the
								// cache. Matching compares persisted objects by settings ID and
								// looks in every list of the cache.
								case PATIENT_LOG_SETTINGS settings:
									// The writer lock is needed because matching entries are
									// removed from the cached lists.
									AcquireWriterLock();
									try
									{
										settings.FetchAttributes.Add(Step.All);
										settings.FetchAttributes.Add(new Path(PATIENT_LOG_SETTINGS.sicPatientLogAddParameters,Step.All));
										// Fetch(true) loads the deleted record's attributes before
										// it is compared.
										settings.Fetch(true);
										foreach (List<PatientLogPrepared> posis in logSettings.Values)
										{
											PatientLogPrepared plp_rm = null;
											foreach (PatientLogPrepared posi in posis)
											{
												PATIENT_LOG_SETTINGS psets =
													(PATIENT_LOG_SETTINGS)BaseObject.GetInstance("AKUZ.PATIENT_LOG_SETTINGS", posi.PatientLogSettingsID);
												if (BaseObject.Equals(settings,psets))
												{
													plp_rm = posi;
													// Only the first match in each list is removed;
													// lists for derived types hold their own copy, so
													// each list is checked.
													break;
												}
											}
											if (plp_rm != null)
												posis.Remove(plp_rm);
										}
									}
									finally
									{
										ReleaseWriterLock();
									}
									break;
								// Any other tracked object has every PATIENT_LOG whose ID equals
								// its primary key removed, regardless of which setting wrote it.
								case BaseObject bo2:
									AcquireReaderLock();
									try
									{
										if (logSettings.TryGetValue(bo2.Description.Name, out var plps))
										{
											Process blankProcess = new Process("BLANK_PROCESS");
											Query plquery = new	Query("AKUZ.PATIENT_LOG");
											plquery.Condition = new Criterion(PATIENT_LOG.siaPatientLogID,
												new ConstOperand(bo2.PrimaryKeyField.Value));
											plquery.ReturnAttributes.Add(PATIENT_LOG.sicLogParameterValues);
											foreach (PATIENT_LOG p in plquery.Run())
											{
												foreach (LOG_PARAMETER_VALUE par in p.LogParameterValues)
												{
													blankProcess.Add(KernelDeleteProcess.Create(par));
												}
												// Parameter values are queued before their log, so
												// they are deleted first in the batch.
												blankProcess.Add(DeleteProcess.Create(p));
											}
											blankProcess.Run();
										}
									}
								    finally
									{
										ReleaseReaderLock();
									}
									break;
							}
							break;
					}
				break;
			}
		}

		/// <summary>
		/// This method replaces the object's fetch attributes with exactly those the lexem needs,
		/// fetches, then evaluates the lexem against the object.
		/// </summary>
		public object GetLexemValue(ILexem lexem, BaseObject bo, string xml = null)
		{
			bo.FetchAttributes = new PathsCollection();
			bo.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem));
			bo.Fetch();
			object lexval = lexem.Evaluate(bo);
			// Both a null result and an object field holding null give null.
			if (lexval == null || ((lexval as ObjectField_)?.IsNull ?? false))
				return null;
			ChoiceField lexvalchoice = lexval as ChoiceField;
			if (lexvalchoice != null)
			{
				// Choice fields return their display text, not the stored code.
				return lexvalchoice.ToString(null, null);
			}
			BoolField lexvalBool = lexval as BoolField;
			if (lexvalBool != null)
			{
				// A bool is rendered as the Russian words for yes and no, matching the holder's
				// other user-facing text.
				return lexvalBool.Value ? "Да" : "Нет";
			}
			DateTimeField lexvaldt = lexval as DateTimeField;
			if (lexvaldt != null)
			{
				// Dates stay DateTime values, which is why the return type is object; decimals and
				// ints become strings.
				return lexvaldt.Value;
			}
			DecimalField lexvaldec = lexval as DecimalField;
			if (lexvaldec != null)
			{
				return lexvaldec.Value.ToString();
			}
			IntField lexvalint = lexval as IntField;
			if (lexvalint != null)
			{
				return lexvalint.Value.ToString();
			}
			StringField lexvalstr = lexval as StringField;
			if (lexvalstr != null)
			{
				return lexvalstr.Value;
			}

			if (lexval is ObjectField_ lexvalof)
			{
				return lexvalof.Value.ToString();
			}
			// Any other result type falls back to its own ToString.
			return lexval.ToString();
		}
		// KEY DECLARATION

		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "PatientLogHolder");
	} // class PatientLogHolder
} // namespace AKUZ.Server
