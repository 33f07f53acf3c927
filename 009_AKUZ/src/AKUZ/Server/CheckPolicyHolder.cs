/*
 * Checks health-insurance policies against a remote service and refreshes the stored policies of
 * patients in the background. Prepare handles two processes. CheckPolicyProcess opens a WCF
 * channel and sends either a cascade of identification requests ("method2") or a validity check
 * ("check_validity"); it writes a list of policy hashtables, an error string or a result code to
 * the process output. UpdatePoliciesRT starts UpdatePoliciesThread. Each pass of that thread
 * queries patients whose policies are unchecked or stale and queues them to a pool. Each pool
 * worker runs CheckPolicyProcess for one patient and saves the outcome, so OnStart must run before
 * UpdatePoliciesRT or GetThreads is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Entities.Holders;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using AKUZ.Server.TFomsCheckPolicyService;
using CoreWCF.Configuration;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Common.Logging;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;

namespace AKUZ.Server
{
	/// <summary>
	/// Host component that serves the policy-check processes and owns the background refresh
	/// thread, which exists only between OnStart and OnStop.
	/// </summary>
	class CheckPolicyHolder : HolderBase
	{
		/// <summary>
		/// Declared with new, so it hides the base Key; GetReferences callers and the host use it
		/// to identify this component.
		/// </summary>
		public new static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "CheckPolicyHolder");
		/// <summary>
		/// Turns on the per-pass and per-patient trace lines in UpdatePoliciesThread; those lines
		/// are written at Error level so they show regardless of the log filter.
		/// </summary>
		internal static System.Diagnostics.BooleanSwitch CheckPolicyLog = BooleanSwitchHolder.Create("CheckPolicyLog", "Лог проверки полиса");

		/// <summary>
		/// Created in OnStart and set to null in OnStop; Prepare and GetThreads dereference it, so
		/// they fail outside that window.
		/// </summary>
		UpdatePoliciesThread updatePoliciesThread;

		/// <summary>
		/// Declares the holders this component depends on, appended to whatever the base already
		/// lists.
		/// </summary>
		public override IList<VCLib.Common.ComponentKey> GetReferences()
		{
			IList<VCLib.Common.ComponentKey> components = base.GetReferences();
			components.Add(ObjectDescriptionHolder.Key);
			components.Add(ParametersHolder.Key);
			components.Add(HolderSettingsHolder.Key);
			return components;
		}

		/// <summary>
		/// Exactly these two names are acted on in Prepare; any other process name falls through it
		/// without output.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("CheckPolicyProcess"));
			keys.Add(new ProcessKey("UpdatePoliciesRT"));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name == "CheckPolicyProcess")
			{
                // A new factory and channel are made on every call and closed in the finally
                // block, so no channel is shared between concurrent pool workers.
                ChannelFactory<Application> factory = WCFConfiguration.CreateChannelFactory<Application>("Application");
				Application client = factory.CreateChannel();
				// The process object selects the operation; any value other than the two handled
				// below leaves the output unset.
				string method = process.Object as string;

				try
				{
					// Tries the lookups in a fixed order and stops at the first that yields a
					// policy: by policy number alone when requested, otherwise by identity
					// document, then SNILS, then name and birth date. Failure messages from
					// earlier steps are kept even when a later step succeeds.
					if (method == "method2")
					{
						List<Hashtable> policys = new List<Hashtable>();
						StringBuilder errors = new StringBuilder();

						// Without a sender code no request is sent and the output becomes only
						// this error text.
						if (string.IsNullOrEmpty(LocalConfiguration.PolicyServiceCode))
                        {
							errors.AppendLine("Не указан код для сервиса проверки полисов CheckPolicy");
                        }
                        else
                        {
							string f = process.GetParameterValue<string>("f");
							string i = process.GetParameterValue<string>("i");
							string o = process.GetParameterValue("o") as string;
							DateTime b = process.GetParameterValue<DateTime>("b");
							// Falls back to today's date from LocalConfiguration when no check
							// date is passed.
							DateTime actualDate = process.GetParameterValue("actualdate") != null ? process.GetParameterValue<DateTime>("actualdate") : LocalConfiguration.GetDateTime().Date;

							// The flag must be present and true; in that mode only the
							// policy-number request is made, with no fallback to other lookups.
							if (process.GetParameterValue("ValidateOnlyByPolisNumber") != null && (bool)process.GetParameterValue("ValidateOnlyByPolisNumber"))
							{
								string pn = process.GetParameterValue("pn") as string;
								// When the number is missing nothing is sent, policys stays empty
								// and errors stays empty, so the output becomes an empty string
								// and no "error" key is written.
								if (pn != null && !string.IsNullOrEmpty(pn))
								{
									string ps = (string)process.GetParameterValue("ps");
									Response rs = client.get_insurance1(
										new get_insurance11
										{
											get_insurance1 = new get_insurance1
											{
												head = new head { sender = LocalConfiguration.PolicyServiceCode },
												policy_list =
														new AccessoryElemVar1[]
														{
														new AccessoryElemVar1
														{
															// One record per request with a fixed id; only the
															// first element of the result array is read.
															id = "1",
															last_name = f,
															first_name = i,
															middle_name = o,
															birth_date = b,
															policy_serias = ps,
															policy_number = pn,
															check_date = actualDate,
															check_dateSpecified = true
														}
														}
											}
										}).get_insurance1Response.get_insurance1Result[0];
									// A null first result adds neither a policy nor an error
									// message, so the cascade simply moves on.
									if (rs != null)
									{
										Hashtable h;
										string m;
										if (ProcessResponse(rs, out h, out m))
										{
											h["ResultMessage"] = "Успешная идентификация по серии и номеру полиса";
											policys.Add(h);
										}
										else
										{
											errors.AppendLine("По серии и номеру полиса: " + m);
										}
									}
								}
							}
							else
							{
								// Document lookup runs only when a document number is present;
								// either way the SNILS and name lookups below may still run.
								string n = process.GetParameterValue("n") as string;
								if (n != null && !string.IsNullOrEmpty(n))
								{
									string s = (string)process.GetParameterValue("s");
									Response rs = client.get_insurance2(
										new get_insurance21
										{
											get_insurance2 = new get_insurance2
											{
												head = new head { sender = LocalConfiguration.PolicyServiceCode },
												policy_list =
														new AccessoryElemVar2[]
														{
														new AccessoryElemVar2
														{
															id = "1",
															last_name = f,
															first_name = i,
															middle_name = o,
															birth_date = b,
															dul_serias = s,
															dul_number = n,
															check_date = actualDate,
															check_dateSpecified = true
														}
														}
											}
										}).get_insurance2Response.get_insurance2Result[0];
									if (rs != null)
									{
										Hashtable h;
										string m;
										if (ProcessResponse(rs, out h, out m))
										{
											h["ResultMessage"] = "Успешная идентификация по серии и номеру документа";
											policys.Add(h);
										}
										else
										{
											errors.AppendLine("По серии и номеру документа: " + m);
										}
									}
								}

								// SNILS is tried only if the document lookup found nothing; a
								// whitespace-only SNILS is skipped.
								if (policys.Count == 0)
								{
									string snils = process.GetParameterValue("snils") as string;
									if (snils != null && snils.Trim().Length > 0)
									{
										Response rs = client.get_insurance3(
											new get_insurance31
											{
												get_insurance3 = new get_insurance3
												{
													head = new head { sender = LocalConfiguration.PolicyServiceCode },
													policy_list =
														new AccessoryElemVar3[]
														{
														new AccessoryElemVar3
														{
															id = "1",
															last_name = f,
															first_name = i,
															middle_name = o,
															birth_date = b,
															snils = snils,
															check_date = actualDate,
															check_dateSpecified = true
														}
														}
												}
											}).get_insurance3Response.get_insurance3Result[0];
										if (rs != null)
										{
											Hashtable h;
											string m;
											if (ProcessResponse(rs, out h, out m))
											{
												h["ResultMessage"] = "Успешная идентификация по СНИЛС";
												policys.Add(h);
											}
											else
											{
												errors.AppendLine("По СНИЛС: " + m);
											}
										}
									}
								}

								// The last fallback has no presence check, so it is always sent
								// when nothing matched yet.
								if (policys.Count == 0)
								{
									Response rs = client.get_insurance4(
											new get_insurance41
											{
												get_insurance4 = new get_insurance4
												{
													head = new head { sender = LocalConfiguration.PolicyServiceCode },
													policy_list =
														new AccessoryElemVar4[]
														{
														new AccessoryElemVar4
														{
															id = "1",
															last_name = f,
															first_name = i,
															middle_name = o,
															birth_date = b,
															check_date = actualDate,
															check_dateSpecified = true
														}
														}
												}
											}).get_insurance4Response.get_insurance4Result[0];
									if (rs != null)
									{
										Hashtable h;
										string m;
										if (ProcessResponse(rs, out h, out m))
										{
											h["ResultMessage"] = "Успешная идентификация по ФИО и дате рождения";
											policys.Add(h);
										}
										else
										{
											errors.AppendLine("По ФИО и дате рождения: " + m);
										}
									}
								}
							}
						}

						// For example, if the document lookup fails and SNILS succeeds, the output
						// holds the one-item list and "error" holds the document failure line.
						if (policys.Count > 0)
						{
							processOutput[process] = policys;
						}
						else
						{
							processOutput[process] = errors.ToString();
						}

						if (errors.Length > 0)
						{
							processOutput["error"] = errors.ToString();
						}
					}
					else if (method == "check_validity")
					{
						// Validity check by policy serial and number only; the result is an
						// integer code rather than policy data.
						Server.TFomsCheckPolicyService.check_validity1 chk = new check_validity1();
						string policy_serias = (string)process.GetParameterValue("serial");
						string policy_number = (string)process.GetParameterValue("number");

						ValidityCheckElem elem = new ValidityCheckElem();
						elem.id = "1";
						elem.policy_serias = policy_serias;
						elem.policy_number = policy_number;

						chk.check_validity.policy_list = new ValidityCheckElem[] { elem };
						check_validityResponse1 chkrs = client.check_validity(chk);
						// Starts at 2 so an empty result array yields 2; with several results the
						// last one's code wins. A non-numeric result throws and ends in the catch
						// below.
						int res = 2;
						foreach (Response rs in chkrs.check_validityResponse.check_validityResult)
						{
							res = int.Parse(rs.result);
						}
						processOutput[process] = res;
					}
				}
				catch (Exception e)
				{
					// Any exception, including service faults, turns the output into a message
					// string, which SenderRun then stores as the patient's check error.
					TraceWrapper.WriteLine(e.ToString(), "CheckPolicy", LogLevel.Error);
					processOutput[process] = string.Format("В сервисе CheckPolicy при вызове метода {0} произошла ошибка. {1} Обратитесь к администратору системы.", method, e.Message);
				}
				finally
				{
					// Runs on success and on failure, so each call releases its own factory.
					factory.Close();
				}
			}
			else if (process.Name == "UpdatePoliciesRT" && !updatePoliciesThread.Started)
			{
				// The Started check keeps repeated UpdatePoliciesRT calls from starting the loop
				// twice.
				updatePoliciesThread.Start();
			}
		}

		/// <summary>
		/// Registers the refresh loop under its thread name so the host can run and stop it with
		/// the other threads.
		/// </summary>
		public override Dictionary<string, SafeLoopThread> GetThreads()
		{
			Dictionary<string, SafeLoopThread> dict = base.GetThreads();
			dict.Add(updatePoliciesThread.ThreadName, updatePoliciesThread);
			return dict;
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			// A fresh thread object is built on every start, because OnStop drops the old one.
			updatePoliciesThread = new UpdatePoliciesThread(this);
		}

		protected override void OnStop()
		{
			base.OnStop();
			updatePoliciesThread = null;
		}

		/// <summary>
		/// Only result code 1 returns true with a filled hashtable; every other code, or a
		/// non-numeric result, returns false with a message and a table that may be empty.
		/// </summary>
		private bool ProcessResponse(Response rs, out Hashtable ht, out string message)
		{
			ht = new Hashtable(7);
			int n;
			if (int.TryParse(rs.result, out n))
			{
				switch (n)
				{
					case 1:
						ht["DataType"] = "PolicyHistory";
						ht["ENP"] = rs.enp;
						ht["Serial"] = rs.policy_serias;
						ht["Number"] = rs.policy_number;
						ht["ResultCode"] = n;
						// The policy form is derived from the number length: 7 characters gives 1,
						// 16 gives 2, and any other length gives 4.
						if (rs.policy_number.Length == 7)
						{
							ht["PolicyForm"] = 1;
						}
						else if (rs.policy_number.Length == 16)
						{
							ht["PolicyForm"] = 2;
						}
						else
						{
							ht["PolicyForm"] = 4;
						}
						// Unspecified optional values are still written as null keys, so readers
						// always find every key present.
						if (rs.date_beginSpecified)
						{
							ht["IssueDate"] = rs.date_begin;
						}
						else
						{
							ht["IssueDate"] = null;
						}
						if (rs.date_endSpecified)
						{
							ht["ValidThrough"] = rs.date_end;
						}
						else
						{
							ht["ValidThrough"] = null;
						}

						// The insurer is resolved by its OGRN with insurance type 0; Top 2 is
						// enough to tell one match from several.
						Criteria criteria = new Criteria();
						criteria.Add(new Criterion(
							new Path(INSURANCE_COMPANY.sipInsurer, INSURER.siaOGRN),
							new ConstOperand(rs.smo_ogrn)));
						criteria.Add(new Criterion(
							new Path(INSURANCE_COMPANY.sichInsuranceType), new ConstOperand(0)));
						Query query = new Query("AKUZ.INSURANCE_COMPANY", criteria);
						query.ReturnAttributes.Add(BaseObject.SSDisplayName);
						query.Top = 2;
						query.Cacheable = true;

						QueryResult queryResult = query.Run();

						// Exactly one company must match; zero or several makes the whole response
						// a failure, even though the service reported success.
						if (queryResult.Count > 1)
						{
							message = string.Format("Найдено несколько СМО с кодом ОГРН '{0}'", rs.smo_ogrn);
							return false;
						}
						else if (queryResult.Count == 0)
						{
							message = string.Format("Не найдена СМО с кодом ОГРН '{0}'", rs.smo_ogrn);
							return false;
						}
						else
						{
							// The matched company object is stored directly, and only after this
							// point are the attachment fields filled in.
							ht["InsuranceCompany"] = queryResult[0];

							// Empty strings are stored as null, the same as absent values.
							if (!string.IsNullOrEmpty(rs.code_lpu))
							{
								ht["LpuCode"] = rs.code_lpu;
							}
							else
							{
								ht["LpuCode"] = null;
							}
							if (!string.IsNullOrEmpty(rs.n_area))
							{
								ht["State"] = rs.n_area;
							}
							else
							{
								ht["State"] = null;
							}
							if (rs.d_attachSpecified)
							{
								ht["RegistrationDate"] = rs.d_attach;
							}
							else
							{
								ht["RegistrationDate"] = null;
							}
							if (!string.IsNullOrEmpty(rs.type_attach))
							{
								ht["Cause"] = rs.type_attach;
							}
							else
							{
								ht["Cause"] = null;
							}
							if (!string.IsNullOrEmpty(rs.type_area))
							{
								ht["Profile"] = rs.type_area;
							}
							else
							{
								ht["Profile"] = null;
							}
							message = null;
							return true;
						}
					// The remaining known codes each map to a fixed message and return false.
					case 0:
						message = "Сервис не доступен.";
						return false;
					case 2:
						message = "Полис не действителен.";
						return false;
					case 3:
						message = "Полис не найден.";
						return false;
					case 5:
						message = "Гражданин не идентифицирован.";
						return false;
					case 6:
						message = "Гражданин идентифицирован, но полис не действителен.";
						return false;
					case 7:
						message = "Найдено более одной личности.";
						return false;
					case 4:
						message = "Полис идентифицирован, но указаны недостоверные сведения о личности.";
						return false;
					// Unknown codes keep the numeric code in the message for diagnosis.
					default:
						message = string.Format("Не ожиданный ответ сервиса. Код: {0}", n);
						return false;
				}
			}
			else
			{
				// Reached when the result text is not an integer.
				message = "Ошибка обработки ответа сервиса.";
				return false;
			}
		}

		#region Вложенные типы
		/// <summary>
		/// Background loop that keeps the patient policy data current by feeding stale patients to
		/// a worker pool sized from settings.
		/// </summary>
		class UpdatePoliciesThread : SafeLoopThread
		{
			public const string Name = "UpdatePoliciesThread";
			/// <summary>
			/// Пул потоков для проверки полисов
			/// </summary>
			private readonly BatchedDisposableThreadPoolProcessor<PATIENT> threadPool;
			private readonly CheckPolicyHolder holder;

			/// <summary>
			/// Последний обработанный PATIENT
			/// </summary>
			private Guid lastPatientID;
			public UpdatePoliciesThread(CheckPolicyHolder holder)
				: base(Name)
			{
				this.holder = holder;
				// The pool starts with ThreadCount workers, default 10, and calls SenderRun for
				// each queued patient.
				threadPool = new BatchedDisposableThreadPoolProcessor<PATIENT>("UpdatePoliciesThread._sender",
					holder.GetParameterValueInt("ThreadCount", 10), 1, SenderRun);
				lastPatientID = Guid.Empty;
			}

			protected override void OnStarting()
			{
				base.OnStarting();
				// The pool's lifetime follows the loop thread: it is started here and stopped in
				// OnStopped.
				threadPool.Start();
			}

			protected override void OnStopped(bool ok)
			{
				base.OnStopped(ok);
				threadPool.Stop();
			}

			/// <summary>
			/// Each pass reads the settings, resizes the pool, queues up to the free queue capacity
			/// and always returns true. timeout comes from SleepTimeout in seconds, default 60, and
			/// is one minute after an exception.
			/// </summary>
			protected override bool Loop(out TimeSpan timeout)
			{
				try
				{
					timeout = TimeSpan.FromSeconds(holder.GetParameterValueInt("SleepTimeout", 60));

					//получить из настроек кол-во запросов проверки полисов в обработке
					int maxMessagesInQueue = holder.GetParameterValueInt("QueueSize", 100);
					// QueueSize below 1 is logged and replaced by 100.
					if (maxMessagesInQueue < 1)
					{
						TraceWrapper.WriteLine(string.Format("Значение QueueSize = {0} меньше минимально допустимого числа", maxMessagesInQueue), Name, LogLevel.Error);
						maxMessagesInQueue = 100;
					}

					// ThreadCount is clamped to 1..200 and the pool is then resized one worker at
					// a time; for example, a pool of 10 with ThreadCount 15 gets 5 Increment
					// calls, and with ThreadCount 4 it gets 6 Decrement calls.
					int threadCount = holder.GetParameterValueInt("ThreadCount", 10);
					if(threadCount > 200)
                    {
						TraceWrapper.WriteLine(string.Format("Значение ThreadCount = {0} превышает максимально допустимое число потоков 200", threadCount), Name, LogLevel.Error);
						threadCount = 200;
                    }
					if (threadCount <= 0)
					{
						TraceWrapper.WriteLine(string.Format("Значение ThreadCount = {0} меньше минимально допустимого числа потоков 1", threadCount), Name, LogLevel.Error);
						threadCount = 1;
					}
					if (threadCount > threadPool.Count)
					{
						for(int i = threadPool.Count; i < threadCount; ++i)
							threadPool.Increment();
					}
					else if (threadCount < threadPool.Count)
					{
						int currentCount = threadPool.Count;
						for (int i = threadCount; i < currentCount; ++i)
							threadPool.Decrement();
					}

					//проверить что сообщений в очереди меньше чем надо
					int nCnt = maxMessagesInQueue - threadPool.GetQueueCount(0);

					//получить из БД пациентов с пустым или просроченным сроком проверки полисов
					Query query = new Query("AKUZ.PATIENT");
					// The limit is the free queue room: QueueSize 100 with 30 patients still
					// queued gives Top 70.
					query.Top = nCnt;

					// выбираем только нужные атрибуты 
					PathsCollection baseObjects = new PathsCollection();
					// Only these attributes are loaded, and SenderRun reads its values from them;
					// a patient field newly read there must also be added here.
					baseObjects.Add(PATIENT.siaLastName);
					baseObjects.Add(PATIENT.siaFirstName);
					baseObjects.Add(PATIENT.siaFatherName);
					baseObjects.Add(PATIENT.siaBirthday);
					baseObjects.Add(PATIENT.siaDocSeries);
					baseObjects.Add(PATIENT.siaDocNumber);
					baseObjects.Add(new Path(PATIENT.sipSex));
					baseObjects.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
					baseObjects.Add(new Path(PATIENT.sicPolicys, Step.All));
					baseObjects.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
					baseObjects.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
					query.ReturnAttributes = baseObjects;

					// Selects patients never checked or last checked before the same day one month
					// ago.
					Criteria criteria = new Criteria();
					criteria.Add(
						new Criteria(ConditionType.Or)
							.Add(new Criterion(PATIENT.siaLastCheckPolicysTime, new ConstOperand(null)))
							.Add(new Criterion(PATIENT.siaLastCheckPolicysTime, new ConstOperand(DateTime.Today.AddMonths(-1)),
								CriterionOperator.Less)));
					//смещение по страницам
					if (!Guid.Empty.Equals(lastPatientID))
						criteria.Add(new Criterion(PATIENT.siaPatientID, new ConstOperand(lastPatientID), CriterionOperator.NotEqual));
					// Excludes the last patient queued by the previous pass; results are ordered
					// by patient ID.
					query.Condition = criteria;
					query.AddLexemToOrderBy(PATIENT.siaPatientID);

					int nPatientCount;
					// The query runs inside this context; the context is detached and handed to
					// the pool along with the batch.
					using (ApartmentContext context = new ApartmentContext(true))
					{
						QueryResult qrPat = query.Run();
						//запомнить ID последнего PATIENT
						nPatientCount = qrPat.Count;
						// An empty result resets the marker, so the next pass starts without an
						// exclusion.
						if (nPatientCount == 0)
							lastPatientID = Guid.Empty;
						else
							lastPatientID = ((PATIENT)qrPat[qrPat.Count - 1]).PatientID.Value;

						//для каждого из них запустить процесс проверки полиса
						threadPool.EnqueueBatch(qrPat, 0, context.DetachContect());
					}

					// Per-pass diagnostics showing the query limit, rows found, queue size and
					// thread count.
					if (CheckPolicyLog.Enabled)
					{
						TraceWrapper.WriteLine(string.Format("Засыпаю на {0}; Query Top = {1}; Query Count = {2}; MaxMessagesInQueue = {3}; ThreadCount = {4}",
							timeout, nCnt, nPatientCount, maxMessagesInQueue, threadCount), "CheckPolicyHolder", LogLevel.Error);
					}
				}
				catch (Exception e)
				{
					TraceWrapper.WriteLine(e.ToString(), Name, LogLevel.Error);
					timeout = TimeSpan.FromMinutes(1);
				}
				// Always true, so the loop keeps running after errors and only the pause changes.
				return true;
			}

			/// <summary>
			/// Runs on a pool thread for one patient: it builds a method2 CheckPolicyProcess from
			/// the loaded attributes, runs it locally and saves either the returned policies or the
			/// error text with the check time.
			/// </summary>
			private void SenderRun(PATIENT patient)
			{
				try
				{
					Process p = new Process("CheckPolicyProcess", "method2");
					// Empty attributes are passed as empty strings, so the document and SNILS
					// presence checks in Prepare skip them.
					p.SetParameterValue("f", patient.LastName.IsEmpty ? string.Empty : patient.LastName.Value);
					p.SetParameterValue("i", patient.FirstName.IsEmpty ? string.Empty : patient.FirstName.Value);
					p.SetParameterValue("o", patient.FatherName.IsEmpty ? string.Empty : patient.FatherName.Value);
					// Birthday is read without an emptiness check, so an empty value throws and
					// goes to the catch block.
					p.SetParameterValue("b", patient.Birthday.Value);
					p.SetParameterValue("s", patient.DocSeries.IsEmpty ? string.Empty : patient.DocSeries.Value);
					p.SetParameterValue("n", patient.DocNumber.IsEmpty ? string.Empty : patient.DocNumber.Value);
					p.SetParameterValue("snils", patient.SNILS == null || patient.SNILS.Snils.IsEmpty ? string.Empty : patient.SNILS.Snils.Value);

					p.SetParameterValue("ps", patient.GetAttribute(
						new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial)) as string);
					p.SetParameterValue("pn", patient.GetAttribute(
						new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber)) as string);

					ProcessOutput outObject = p.Run();

					List<Hashtable> policies = new List<Hashtable>();
					// The same update process is given to SetPolicys and then run, so the policy
					// change and the patient save go through one update.
					Process upProc = KernelUpdateProcess.Create(patient);
					List<Hashtable> htPolicies = outObject[p] as List<Hashtable>;
					if (htPolicies != null)
					{
						policies.AddRange(htPolicies);
						patient.SetPolicys(policies, upProc);
					}
					else
					{
						// Recording the time on failure keeps the patient out of the stale query
						// for a month.
						patient.LastCheckPolicysTime.Value = LocalConfiguration.GetDateTime();
						string errors = outObject[p] as string;
						if (errors != null)
						{
							patient.LastCheckPolicysError.Value = errors;
							TraceWrapper.WriteLine(string.Format("Ошибки при обновлении полиса пациента:{0}, {1}",
								patient.PatientID.Value, errors), "CheckPolicyHolder", LogLevel.Error);
						}
						else
						{
							patient.LastCheckPolicysError.Value = "Неизвестная ошибка";
						}
					}
					// Saves the patient in both branches.
					upProc.Run();
					if (CheckPolicyHolder.CheckPolicyLog.Enabled)
					{
						TraceWrapper.WriteLine(string.Format("Пациент {0} обновлен", patient.PatientID.Value), "CheckPolicyHolder", LogLevel.Error);
					}
				}
				catch (Exception e)
				{
					// On any failure the patient is loaded again through GetTheSame, stamped with
					// the time and exception message and saved separately; if that save also fails
					// it is only logged, so the patient may be selected again on the next pass.
					TraceWrapper.WriteLine(string.Format("UpdatePolicy: Пациент:{0}. Ошибка:{1})", patient.PatientID.Value, e.ToString()), "CheckPolicyHolder", LogLevel.Error);
					try
					{
						PATIENT patientLocal = patient.GetTheSame<PATIENT>(null);
						patientLocal.LastCheckPolicysTime.Value = LocalConfiguration.GetDateTime();
						patientLocal.LastCheckPolicysError.Value = e.Message;
						KernelUpdateProcess.Create(patientLocal).Run();
					}
					catch (Exception ex)
					{
						TraceWrapper.WriteLine(string.Format("UpdatePolicy Save: Пациент:{0}. Ошибка:{1})", patient.PatientID.Value, ex.ToString()), "CheckPolicyHolder", LogLevel.Error);
					}
				}
			}
		}
		#endregion
	}
}
