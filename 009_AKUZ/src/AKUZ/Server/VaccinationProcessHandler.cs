/*
 * Rebuilds or deletes the planned (scheduled) vaccinations of a filtered set of patients as two
 * server processes. PostExecute dispatches by process name, and both paths work the same way. They
 * resolve patient IDs with GetPatientIds, wait on that ID array through the static WaitOne/Set
 * pair, and load the patients with their cards, accepts and cancels in chunks via GetPatients.
 * Then, one patient at a time, they build kernel delete and insert processes and run them as one
 * pack. Planning picks a target card, removes the old schedule and collects accepts and cancels,
 * then finds the latest vaccine per type and derives each next date from the link intervals, the
 * exemption dates and the age limits. Initialize must run before planning, because the vaccine
 * catalogue is read from the component it resolves.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using PELVETEC.Server;

namespace AKUZ.Server
{
    /// <summary>
    /// Процесс планирования иммунопрофилактики.
    /// </summary>
    internal class VaccinationProcessHandler : BaseHandler
    {
        /// <summary>
        /// Ошибка - не смогли получить вакцины из базы данных.
        /// </summary>
        private const string Error_GotNoVaccinesFromDatabase = "Не удалось получить вакцины из базы данных.";
        /// <summary>
        /// Заголовок для прогресса - ожидание очереди.
        /// </summary>
        private const string AcquiringLockCaption = "Ожидание очереди";
        /// <summary>
        /// Заголовок для прогресса - подготовка.
        /// </summary>
        private const string PreparingCaption = "Подготовка";
        /// <summary>
        /// Заголовок для прогресса - удаление.
        /// </summary>
        private const string DeletingCaption = "Удаление запланированных прививок";
        /// <summary>
        /// Заголовок для прогресса - планирование.
        /// </summary>
        private const string PlanningCaption = "Планирование иммунопрофилактики";
        /// <summary>
        /// Точка, с которой начинается прогресс в процентах.
        /// </summary>
        private const int PreparePercent = 5;
        /// <summary>
        /// Maximum number of patient IDs placed in one IN condition by GetPatients. GetChunks cuts
        /// the ID array into pieces of this size, so 4500 IDs become queries over 2000, 2000 and
        /// 500 IDs.
        /// </summary>
        private const int chunkSize = 2000;
        /// <summary>
        /// Static registry shared by every handler instance, holding one AutoResetEvent for each
        /// patient ID array being processed. Key equality comes from ListComparer&lt;Guid&gt;, so
        /// two runs only wait for each other when their arrays compare equal under that comparer.
        /// Every read and write happens inside lock(ids).
        /// </summary>
        private static Dictionary<Guid[], System.Threading.AutoResetEvent> ids = new Dictionary<Guid[], System.Threading.AutoResetEvent>(new ListComparer<Guid>());

        /// <summary>
        /// Держатель кэша вакцин.
        /// </summary>
        private ComponentInfo _vaccineLibraryHolder;

        /// <summary>
        /// Процедура инициализации.
        /// </summary>
        /// <param name="info">Информация о модуле.</param>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);

            // GetAllVaccines reads the catalogue from this holder, so it depends on this
            // assignment having been made.
            _vaccineLibraryHolder = info.Provider.GetComponentInfo(VaccineLibraryHolder.Key);
        }

        /// <summary>
        /// Blocks until the caller owns the entry for this ID array. It returns after registering a
        /// fresh event for the array under the lock, and Set later removes that event. Until then
        /// it loops, waiting on whatever event another run has registered for an equal array.
        /// </summary>
        internal static void WaitOne(Guid[] id)
        {
            System.Threading.AutoResetEvent val = null;
            System.Threading.AutoResetEvent curValue = null;
            while (true)
            {
                lock(ids)
                {
                    // After waking on an event that Set has signalled, it signals that same event
                    // once more before re-checking. An AutoResetEvent frees only one waiter per
                    // Set, so this relay lets every thread that waited on the old event wake in
                    // turn and re-check the registry.
                    if (curValue != null)
                    {
                        curValue.Set();
                    }
                    // No entry means no run currently holds an equal ID array. A new unsignalled
                    // event is registered and the loop ends, and the caller owns the array until
                    // it calls Set.
                    if (!ids.TryGetValue(id, out val))
                    {
                        ids.Add(id, new System.Threading.AutoResetEvent(false));
                        break;
                    }
                    // Another run owns the array. Its event is kept and waited on after the lock
                    // is released, so Set can enter the lock and signal it.
                    curValue = val;
                }
                curValue.WaitOne();
            }
        }
        /// <summary>
        /// Releases an array taken by WaitOne. The entry is removed before signalling, so the woken
        /// waiter finds no entry and can register its own. If no entry exists, nothing happens.
        /// </summary>
        internal static void Set(Guid[] id)
        {
            lock(ids)
            {
                System.Threading.AutoResetEvent val = null;
                if (ids.TryGetValue(id, out val))
                {
                    ids.Remove(id);
                    val.Set();
                }
            }
        }

        /// <summary>
        /// Определение ключей процессов, для которых будут вызываться обработчики. 
        /// </summary>
        /// <returns>Список ключей процессов.</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            // Keeps the keys registered by the base handler and adds the two process names handled
            // in PostExecute. The strings must match the case labels there.
            List<ProcessKey> result = base.GetProcessKeys();

            //добавление ProcessKey в список
            result.Add(new ProcessKey("ScheduleVaccinations"));
            result.Add(new ProcessKey("RemoveScheduledVaccinations"));

            return result;
        }

        /// <summary>
        /// Действия после выполнения процесса.
        /// </summary>
        /// <param name="process">Собственно процесс.</param>
        /// <param name="processOutput">Выходные данные процесса.</param>
        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            // Any other process name falls through without action. Both handlers catch and log
            // their own exceptions, so nothing propagates from here.
            switch(process.Name)
            {
                case "ScheduleVaccinations":
                    ScheduleVaccinations(process);
                    return;
                case "RemoveScheduledVaccinations":
                    RemoveAllScheduledVaccinations(process);
                    return;
            }
        }

        /// <summary>
        /// Deletes every scheduled vaccination on every card of each selected patient, without
        /// planning anything new. Only patients with a card whose CardLpu is LpuMain are selected,
        /// because true is passed. Errors are logged and there is no process-state record on this
        /// path.
        /// </summary>
        private void RemoveAllScheduledVaccinations(Process mainProcess)
        {
            string _;
            // The combined filter XML is not needed here, so it is thrown away.
            var ids = GetPatientIds(mainProcess.Object as Lexem, true, out _);
            try
            {
                mainProcess.SetProcesStatus(0, AcquiringLockCaption);
                // Waits until no other scheduling or removal run holds an equal ID array. The
                // finally block below releases it.
                WaitOne(ids);

                mainProcess.SetProcesStatus(0, PreparingCaption);

                int percentAccomplished = PreparePercent;
                int lastSentPercent = percentAccomplished;

                var patients = GetPatients(ids);

                if (patients.Count > 0)
                {
                    int k = 0;

                    foreach (var patient in patients)
                    {
                        // Progress runs from PreparePercent up toward 100 over the patients. With
                        // 200 patients and k = 50 it is 5 + (int)(0.25 × 95) = 5 + 23 = 28. Status
                        // is only sent when the whole percent grows, so small steps do not flood
                        // the process.
                        percentAccomplished = PreparePercent + (int)((double)k / patients.Count * (100 - PreparePercent));
                        if (percentAccomplished > lastSentPercent)
                        {
                            lastSentPercent = percentAccomplished;
                            mainProcess.SetProcesStatus(Math.Min(percentAccomplished, 100), DeletingCaption);
                        }
                        // Each patient gets its own pack. If Run throws, the outer catch ends the
                        // loop and later patients are left untouched.
                        var processPack = new Process("BLANK_PROCESS");

                        foreach (AKUZ.Entities.AMBULANCE_CARD ac in patient.AmbulanceCards)
                        {
                            foreach (AKUZ.Entities.SCHEDULED_VACCINATION sv in ac.SchedluedVaccinations)
                            {
                                processPack.Add(KernelDeleteProcess.Create(sv));
                            }
                            // The in-memory collection is emptied right after the deletes are
                            // queued, so the loaded data matches what the database holds once the
                            // pack has run.
                            ac.SchedluedVaccinations.Clear();
                        }

                        if (processPack.Count > 0)
                        {
                            // Patients without any scheduled vaccinations produce an empty pack,
                            // which is not run.
                            processPack.Run();    //запуск на выполнение процесса 
                        }
                        ++k;
                    }
                }
            }
            catch (Exception e)
            {
                TraceWrapper.WriteLine(e.ToString(), GetType().Name, LogLevel.Error);
            }
            finally
            {
                // Releases the ID array so that waiting runs for the same patients can proceed.
                Set(ids);
            }
        }

        /// <summary>
        /// Выбор карты для планирования иммунной профилактики. Карта текущей МО приоритетна.
        /// </summary>
        /// <param name="patient">Пациент.</param>
        private AKUZ.Entities.AMBULANCE_CARD GetTargetedAmbulanceCard(AKUZ.Entities.PATIENT patient)
        {
            // Selection order. In common-vaccinations mode the first card that already has
            // scheduled vaccinations is taken. Otherwise, or if there is none, the card whose
            // CardLpu code equals LpuMain's code is used. In common mode the last fallback is the
            // first card. Outside common mode, a patient with no card in the current LPU gets null
            // and the caller skips them.
            AKUZ.Entities.AMBULANCE_CARD ambulanceCardToUse = null;

            if(AKUZ.Entities.LocalConfiguration.CommonVaccinationsMode)
            {
                foreach(AKUZ.Entities.AMBULANCE_CARD ac in patient.AmbulanceCards) //если это режим объединенной иммунпрофилактики
                {
                    if(ac.SchedluedVaccinations.Count > 0)//то выбираем первую попавшуюся карту со спланированными прививками
                    {
                        ambulanceCardToUse = ac;
                        break;
                    }
                }
            }

            if(ambulanceCardToUse == null) //если не нашли карту для иммунной профилактики
            {
                foreach(AKUZ.Entities.AMBULANCE_CARD ac in patient.AmbulanceCards) //то выбираем по текущей мо
                {
                    // string.Compare returning 0 means the two LPU codes are equal.
                    if (string.Compare(ac.CardLpu.LpuCode.Value, AKUZ.Entities.LocalConfiguration.LpuMain.LpuCode.Value) == 0)
                    {
                        ambulanceCardToUse = ac;
                        break;
                    }
                }
            }

            //если не выбрана карта для работы и мы в режиме объединенной иммунной профилактики, то берем первую попавшуюся карту
            if (AKUZ.Entities.LocalConfiguration.CommonVaccinationsMode && ambulanceCardToUse == null && patient.AmbulanceCards.Count > 0) 
            {
                ambulanceCardToUse = (AKUZ.Entities.AMBULANCE_CARD)patient.AmbulanceCards[0];
            }

            return ambulanceCardToUse;
        }

        /// <summary>
        /// Builds kernel delete processes without running them and removes the same records from
        /// ac.SchedluedVaccinations in memory. A null vaccineTypes means every scheduled
        /// vaccination on the card. Otherwise only those whose catalogue entry's VaccineType equals
        /// one of the given types are removed.
        /// </summary>
        private List<Process> RemoveScheduledVaccinations(AKUZ.Entities.AMBULANCE_CARD ac, ICollection<AKUZ.Entities.VACCINE_TYPE> vaccineTypes)
        {
            var processes = new List<Process>();

            if (vaccineTypes == null)
            {
                foreach (AKUZ.Entities.SCHEDULED_VACCINATION sv in ac.SchedluedVaccinations) //удяляем спланированные прививки
                {
                    processes.Add(KernelDeleteProcess.Create(sv));
                }
                ac.SchedluedVaccinations.Clear();
            }
            else
            {
                // Matches are collected first and removed after both loops, so the collection is
                // never changed while it is being enumerated.
                var schedules = new List<AKUZ.Entities.SCHEDULED_VACCINATION>();
                foreach (var v in vaccineTypes)
                {
                    foreach (AKUZ.Entities.SCHEDULED_VACCINATION sv in ac.SchedluedVaccinations) //удяляем спланированные прививки
                    {
                        if (BaseObject.Equals(v, sv.VaccineLibrary.VaccineType))
                        {
                            processes.Add(KernelDeleteProcess.Create(sv));
                            schedules.Add(sv);
                        }
                    }
                }

                foreach (var s in schedules)
                    ac.SchedluedVaccinations.Remove(s);
            }

            return processes;
        }

        /// <summary>
        /// Подготовка к планированию прививок - удаляет спланированные прививки и выбираеи вакцинации, введенные и отмененные.
        /// </summary>
        /// <param name="ac">Амбулаторная карта.</param>
        /// <param name="vaccinationAccepts">Список вакцинаций, введенных в пациенту (с двух рдля режима объединенной иммунпрофилактики)</param>
        /// <param name="vaccinationCancels">Список вакцинаций, отмененных в пациенту (с двух рдля режима объединенной иммунпрофилактики)</param>
        /// <param name="emptyVaccinationCancel">Если есть прививка класса отвода, вне зависимости от отподоа, то это она (должна для любого пациента быть )</param>
        private List<Process> PrepareToSchedule(AKUZ.Entities.AMBULANCE_CARD ac,
            List<AKUZ.Entities.VACCINATION_ACCEPT> vaccinationAccepts,
            List<AKUZ.Entities.VACCINATION_CANCEL> vaccinationCancels,
            ICollection<AKUZ.Entities.VACCINE_TYPE> vaccineTypes,
            ref AKUZ.Entities.VACCINATION_CANCEL emptyVaccinationCancel)
        {
            // The two lists and the ref emptyVaccinationCancel are shared across calls. In common
            // mode every card's accepts, cancels and blanket cancel therefore add up for the whole
            // patient. Old scheduled vaccinations are queued for deletion first and returned to
            // the caller.
            var processes = RemoveScheduledVaccinations(ac, vaccineTypes);

            foreach (var va in ac.VaccinationAccepts)
            {
                vaccinationAccepts.Add(va);
            }

            foreach (var vc in ac.VaccinationCancels)
            {
                // A cancel with no linked vaccine types is a blanket exemption that applies to
                // every type. Only such cancels compete for emptyVaccinationCancel.
                if (vc.VaccinationLinkVtypes.Count == 0)//пустой отвод отвод => отвод под эгидой самого типа вакцины, а не вакцины 
                {
                    // A permanent blanket cancel wins outright. The break leaves the loop before
                    // the Add below, so this cancel and any later ones on the card are not
                    // collected. ScheduleVaccinations then returns without planning anyway.
                    if (vc.VacctinationOtvod.IsConsant.Value)
                    {
                        emptyVaccinationCancel = vc;
                        break;
                    }
                    else if (emptyVaccinationCancel == null && !vc.MovingDate.IsNull)
                    {
                        // The first dated temporary blanket cancel becomes the candidate.
                        emptyVaccinationCancel = vc;
                    }
                    else if (!vc.MovingDate.IsNull && !emptyVaccinationCancel.VacctinationOtvod.IsConsant.Value)
                    {
                        // Between two dated temporary blanket cancels, the later MovingDate is
                        // kept: day 20 against day 35 keeps day 35. A permanent candidate is never
                        // replaced by this branch.
                        emptyVaccinationCancel = emptyVaccinationCancel.MovingDate.Value > vc.MovingDate.Value ? emptyVaccinationCancel : vc;
                    }
                }
                // Every cancel, blanket or type-linked, goes into the list.
                // GetDateIncludingMedotvods only uses the ones linked to vaccine types.
                vaccinationCancels.Add(vc);
            }
            return processes;
        }

        /// <summary>
        /// Returns, in order, the delete processes for the old schedule followed by insert
        /// processes for new scheduled vaccinations. New records are always attached to the target
        /// card. If the target card is null, the result is empty and even the old schedule stays.
        /// </summary>
        private List<Process> ScheduleVaccinations( // возвращает процесс вставки спланированных прививок
            AKUZ.Entities.PATIENT patient,
            List<AKUZ.Entities.VACCINE_LIBRARY> allVaccines,
            ICollection<AKUZ.Entities.VACCINE_TYPE> vaccineTypes)
        {
            var processes = new List<Process>();

            AKUZ.Entities.AMBULANCE_CARD ambulanceCardToUse = GetTargetedAmbulanceCard(patient);
            if (ambulanceCardToUse == null)
                return processes;

            var listVaccinationAccepts = new List<AKUZ.Entities.VACCINATION_ACCEPT>();
            var listVaccinationCancels = new List<AKUZ.Entities.VACCINATION_CANCEL>();
            AKUZ.Entities.VACCINATION_CANCEL emptyVaccinationCancel = null;

            DateTime? emptyVaccinationCancelDate = null;

            // In common mode every card is prepared. Old schedules on all cards are deleted,
            // filtered by vaccineTypes when given, and accepts and cancels from all cards feed the
            // plan.
            if (AKUZ.Entities.LocalConfiguration.CommonVaccinationsMode)
            {
                //фильтрация по типу вакцинации выполняется только для одной выбранной карты пациенита
                //если карт больше, надо все равно удалить и запланировать вакцинации по отводам прежде чем вставлять и удалять спланированные вакцинации

                foreach (AKUZ.Entities.AMBULANCE_CARD amc in patient.AmbulanceCards) //если это режим объединенной иммунпрофилактики
                {
                    processes.AddRange(PrepareToSchedule(amc, listVaccinationAccepts, listVaccinationCancels, vaccineTypes, ref emptyVaccinationCancel));
                }
            }
            else
            {
                //а если в режиме объединенной иммунной профилактики не работаем то фильтрация посстоянна, т.е. смотрим только прививки и отводы по выбранной карте
                processes.AddRange(PrepareToSchedule(ambulanceCardToUse, listVaccinationAccepts, listVaccinationCancels, vaccineTypes, ref emptyVaccinationCancel));
            }

            // A blanket cancel decides the whole patient. A permanent one ends planning with only
            // the deletions, and a temporary one pushes every new date past its MovingDate.
            if (emptyVaccinationCancel != null) //есть прививка класса отвода
            {
                if (emptyVaccinationCancel.VacctinationOtvod.IsConsant.Value) //если постоянный отвод
                    return processes;//то возвращаем план как есть без изменений

                else if (emptyVaccinationCancel != null)
                {
                    emptyVaccinationCancelDate = emptyVaccinationCancel.MovingDate.Value;
                }
            }

            // Holds one entry per vaccine type: the catalogue entry given last and its posting
            // date.
            var lastVaccinesWithDates = GetLastVaccinesWithDates(listVaccinationAccepts); //словарь с последними вакцинами по типам вакцин - для каждого типа вакцин - самая последняя вакцина

            if (vaccineTypes == null)
            {
                // Full mode, in two passes. First, compulsory vaccines whose type was never given
                // get a first dose. Then every given type gets the vaccine that follows its last
                // dose.
                foreach (var vl in allVaccines) // подготовленные ранее вакцинации выбирались по вакцинному типу, а не вакцинному классу => нужна дополнительная проверка
                {
                    if (vl.IsCompulsory.Value) //для обязательных вакцин
                    {
                        var process = ScheduleCompulsoryVaccination(ambulanceCardToUse, listVaccinationCancels, lastVaccinesWithDates, vl, emptyVaccinationCancelDate);
                        if (process != null)
                            processes.Add(process);
                    }
                }

                foreach (var vl in lastVaccinesWithDates.Keys) //для опциональных вакцин идем по сделанным прививками 
                {
                    // VaccineNext is the link record and its own VaccineNext is the following
                    // catalogue entry. The link's HowMany fields supply the interval that
                    // ScheduleNextVaccination adds to the last date.
                    if (vl.VaccineNext != null && vl.VaccineNext.VaccineNext != null) // спланированные прививки - экземпляры привязки вакцин - сама строка - вакцина, тип коирой - следующий для данной
                    {
                        var scheduledVaccination = ScheduleNextVaccination(ambulanceCardToUse, vl.VaccineNext.VaccineNext, listVaccinationCancels, vl, lastVaccinesWithDates[vl], emptyVaccinationCancelDate);
                        if (scheduledVaccination != null)
                        {
                            processes.Add(KernelInsertProcess.Create(scheduledVaccination));  //запоминаем что запланированные прививки нужно будет вставить
                        }
                    }
                }
            }
            else
            {
                // Filtered mode handles each requested type on its own. A type that has been given
                // continues its chain, and a type never given starts with its compulsory entries.
                foreach (var t in vaccineTypes)
                {
                    bool found = false;
                    foreach (var vl in lastVaccinesWithDates.Keys)
                    {
                        if (BaseObject.Equals(t, vl.VaccineType))
                        {
                            found = true;
                            // A given type whose last vaccine has no follower, or whose follower
                            // cannot be scheduled, stops here. It does not fall back to a
                            // compulsory first dose.
                            if (vl.VaccineNext == null || vl.VaccineNext.VaccineNext == null)
                                break;
                            var scheduledVaccination = ScheduleNextVaccination(ambulanceCardToUse, vl.VaccineNext.VaccineNext, listVaccinationCancels, vl, lastVaccinesWithDates[vl], emptyVaccinationCancelDate);
                            if (scheduledVaccination == null)
                                break;
                            processes.Add(KernelInsertProcess.Create(scheduledVaccination));
                            break;
                        }
                    }
                    if (!found)
                    {
                        // The type was never given, so every compulsory catalogue entry of that
                        // type is tried as a first dose with no previous vaccine. Its earliest
                        // date is therefore tomorrow, or later because of exemptions and minimum
                        // age.
                        foreach (var vl in allVaccines)
                        {
                            if (BaseObject.Equals(t, vl.VaccineType) && vl.IsCompulsory.Value)
                            {
                                var scheduledVaccination = ScheduleNextVaccination(ambulanceCardToUse, vl, listVaccinationCancels, null, null, emptyVaccinationCancelDate);
                                if (scheduledVaccination != null)
                                    processes.Add(KernelInsertProcess.Create(scheduledVaccination));
                            }
                        }
                    }
                }
            }

            return processes;
        }

        /// <summary>
        /// Plans a first dose of a compulsory vaccine only when no vaccine of its type appears
        /// among the last given ones, and otherwise returns null. Follow-ups of types already given
        /// are planned by the VaccineNext pass in the caller.
        /// </summary>
        private Process ScheduleCompulsoryVaccination(AKUZ.Entities.AMBULANCE_CARD ambulanceCardToUse, List<AKUZ.Entities.VACCINATION_CANCEL> vaccinationCancels, Dictionary<AKUZ.Entities.VACCINE_LIBRARY, DateTime> lastVaccinesWithDates, AKUZ.Entities.VACCINE_LIBRARY currentVaccine, DateTime? emptyVaccinationCancelDate)
        {
            bool vaccinationFound = false;//если не сделана прилвика из обязательного графика, то будем планировать первую попавшуюся
            Process result = null;

            foreach (var vl in lastVaccinesWithDates.Keys)
            {
                if (BaseObject.Equals(currentVaccine.VaccineType, vl.VaccineType))
                {
                    vaccinationFound = true;
                    break;
                }
            }

            if (!vaccinationFound)
            {
                //дата первой вакцины в графике всегда минимальна (для нарушенного графика в начало) сделанные всегда вгрузки из ЕМИАС/АИСОМС => дат в будущем нет
                var plannedValue = ScheduleNextVaccination(ambulanceCardToUse,
                    currentVaccine,
                    vaccinationCancels,
                    null,
                    null,
                    emptyVaccinationCancelDate
                    );
                // ScheduleNextVaccination returns null when the type is already scheduled on any
                // card, is permanently exempted, or falls outside the age window. No insert is
                // created in those cases.
                if (plannedValue != null)
                    result = KernelInsertProcess.Create(plannedValue);
            }

            return result;
        }

        /// <summary>
        /// Процедура планирования иммунопрофилактики.
        /// </summary>
        /// <param name="mainProcess">Вызывающий процесс.</param>
        /// <remarks>
        /// На выходе из процедуры в БД будут записаны прививки на будущее.
        /// В случае ошибок, будет выставлен флаг ошибки.
        /// </remarks>
        private void ScheduleVaccinations(Process mainProcess)
        {
            Lexem filter = mainProcess.Object as Lexem;
            var vaccineTypes = mainProcess.GetParameterValue("vaccineTypes") as ICollection<AKUZ.Entities.VACCINE_TYPE>;
            var processState = mainProcess.GetParameterValue("processState") as AKUZ.Entities.VACCINATION_SCHEDULING_PROCESS_STATE;
            // Defaults to true when the parameter is missing or is not a bool, which limits the
            // selection to patients with a card in the current LPU.
            bool hasCardInCurrentLpu = (mainProcess.GetParameterValue("hasCardInCurrentLpu") as bool?).GetValueOrDefault(true);
            string xml;
            Guid[] ids = GetPatientIds(filter, hasCardInCurrentLpu, out xml);
            // The combined filter XML is written onto the state record. The next Save on any
            // branch persists it.
            if (processState != null)
                processState.Filter.Value = xml;
            // No patients matched. The state record is closed at once with State 3, Progress 100
            // and an explanatory error text, and no lock is taken.
            if (ids.Length == 0)
            {
                if (processState != null)
                {
                    processState.State.Value = 3;
                    if (hasCardInCurrentLpu)
                        processState.Errors.Value = "По выбранному фильтру не найдено ни одного пациента с амбулаторной картой в текущей МО.";
                    else
                        processState.Errors.Value = string.Format("По выбранному фильтру не найдено ни одного пациента.");
                    processState.Progress.Value = 100;
                    processState.EndDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                    processState.Save();
                }
                return;
            }

            // Records whether WaitOne returned, so the finally block only calls Set after this run
            // has actually taken the ID array.
            bool locked = false;
            try
            {
                mainProcess.SetProcesStatus(0, AcquiringLockCaption);
                if (processState != null)
                {
                    // State values written along the way: 0 while waiting for the lock, 1 while
                    // loading, 2 while planning, 3 when finished, and 4 in the catch.
                    processState.State.Value = 0;
                    processState.Progress.Value = 0;
                    processState.Save();
                }
                WaitOne(ids);
                locked = true;

                mainProcess.SetProcesStatus(0, PreparingCaption);
                if (processState != null)
                {
                    processState.State.Value = 1;
                    processState.Save();
                }
                // Patients are loaded before the catalogue. An empty catalogue throws, and the
                // catch turns that into State 4 with the exception message.
                var patients = GetPatients(ids);
                var allVaccines = GetAllVaccines();

                if (patients.Count > 0)
                {
                    int percentAccomplished = PreparePercent;
                    int lastSentPercent = percentAccomplished;
                    if (processState != null)
                    {
                        processState.State.Value = 2;
                        processState.Progress.Value = percentAccomplished;
                        processState.Save();
                    }
                    mainProcess.SetProcesStatus(percentAccomplished, PlanningCaption);

                    var stopwatch = new System.Diagnostics.Stopwatch();
                    stopwatch.Start();
                    int k = 0;
                    foreach (var patient in patients)
                    {
                        // Uses the same progress formula as the removal path. At k = 0 it equals
                        // PreparePercent, and it never reaches 100 inside the loop.
                        percentAccomplished = PreparePercent + (int)((double)k / patients.Count * (100 - PreparePercent));
                        if (percentAccomplished > lastSentPercent)
                        {
                            lastSentPercent = percentAccomplished;
                            mainProcess.SetProcesStatus(Math.Min(percentAccomplished, 100), PlanningCaption);
                        }
                        var allProcessesList = new List<Process>();
                        // One card with DeathInfo marks the whole patient as deceased.
                        bool patientIsNotDead = true;
                        foreach(PriteTra.Common.BaseObject obj in patient.AmbulanceCards)
                        {
                            if(((AKUZ.Entities.AMBULANCE_CARD)obj).DeathInfo != null)
                            {
                                patientIsNotDead = false;
                                break;
                            }
                        }
                        if(patientIsNotDead)
                            allProcessesList.AddRange(ScheduleVaccinations(patient, allVaccines, vaccineTypes));//планирование иммунной профилактики
                        else
                        {
                            foreach (AKUZ.Entities.AMBULANCE_CARD ac in patient.AmbulanceCards)
                            {
                                // For a deceased patient no new plan is made, and every scheduled
                                // vaccination on every card is queued for deletion.
                                allProcessesList.AddRange(RemoveScheduledVaccinations(ac, null));
                            }
                        }
                        if (allProcessesList.Count > 0)
                        {
                            // All sub-processes of one patient go into one pack in list order, so
                            // deletions of the old schedule come before the inserts of the new
                            // one.
                            var processPack = new Process("BLANK_PROCESS");
                            foreach (var subProcess in allProcessesList)
                            {
                                processPack.Add(subProcess);
                            }

                            processPack.Run();  //запуск на выполнение пачки процесов метода ScheduleVaccinations перед их добавлением резлизовано так, чтобы не было повтороного добовления
                            
                        }
                        k++;
                        // Every 1000 patients the progress is persisted, but only if it grew, and
                        // the count and elapsed time are written to the console.
                        if (k % 1000 == 0)
                        {
                            if (processState != null && percentAccomplished > processState.Progress.Value)
                            {
                                processState.Progress.Value = percentAccomplished;
                                processState.Save();
                            }
                            Console.WriteLine(String.Format("Count: {0}\tTime: {1}", k, stopwatch.Elapsed));
                        }
                    }
                    stopwatch.Stop();
                }
                // Reached after all patients, or at once when GetPatients returned none. The
                // record is marked finished with Progress 100 and the end time.
                if (processState != null)
                {
                    processState.State.Value = 3;
                    processState.Progress.Value = 100;
                    processState.EndDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                    processState.Save();
                }
            }
            catch (Exception e)
            {
                // Any exception ends the whole run. It is logged and stored as State 4 with its
                // message. Patients already processed keep their changes.
                TraceWrapper.WriteLine(e.ToString(), GetType().Name, LogLevel.Error);
                if (processState != null)
                {
                    processState.State.Value = 4;
                    processState.Errors.Value = e.Message;
                    processState.Save();
                }
            }
            finally
            {
                // Releases the lock only when WaitOne completed. A run that failed before taking
                // the lock must not remove an entry another run owns.
                if (locked)
                    Set(ids);
            }
        }

        /// <summary>
        /// Возвращает AKUZ ID выбранных пациентов.
        /// </summary>
        /// <param name="filter">Условия отбора.</param>
        private static Guid[] GetPatientIds(Lexem filter, bool hasCardInCurrentLpu, out string finalFilter)
        {
            // Returns the PatientID of every patient matching the given filter and the optional
            // card condition, together with the XML of the combined criteria. The returned array
            // can be empty.
            var query = new QueryValue //запрос AKUZ ID выбранных пациентов
            {
                EntityName = "AKUZ.PATIENT",
                Value = AKUZ.Entities.PATIENT.siaPatientID
            };

            var criteria = new Criteria();

            // With the flag set, only patients who have at least one card whose CardLpu equals
            // LpuMain's ID are selected.
            if(hasCardInCurrentLpu) //при прямом запуске этого процесса в мо есть карта и нет передачи флага с клиента
            {
                //выберем только пациентов с картами в текущей мо
                var criterionHasCardInCurrentLpu = new CriterionChildExists
                {
                    Path = new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards),
                    EntityName = "AKUZ.AMBULANCE_CARD",
                    Condition = new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipCardLpu), new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value))
                };
                criteria.Add(criterionHasCardInCurrentLpu);
            }


            // The caller's filter is added to the same Criteria as the card condition. A null
            // filter leaves only the card condition, or nothing at all.
            if (filter != null)
            {
                criteria.Add(filter);
            }
            finalFilter = ((Lexem)criteria).Xml;

            query.Condition = criteria;
            var queryResult = query.Run();

            var result = new Guid[queryResult.Count];//готовим массив, куда поместим id выбранных пациентов
            for (int i = 0; i < queryResult.Count; i++)
            {
                // Each row's first column is the requested PatientID, cast to Guid.
                result[i] = (Guid)queryResult[i, 0]; // конертируем id пациентов из универсального типа в Guid 
            }

            return result;
        }

        /// <summary>
        /// Возвращает выбранных пациентов, их АК и спланированные прививки.
        /// </summary>
        /// <param name="patientIds">ID пациентов.</param>
        private static List<AKUZ.Entities.PATIENT> GetPatients(Guid[] patientIds)
        {
            // Queries ambulance cards rather than patients and rebuilds the patients from them.
            // Each card is appended to its patient's AmbulanceCards list, so a patient without any
            // card cannot appear in the result.
            var query = new Query("AKUZ.AMBULANCE_CARD");
            query.TempTableMode = true;

            // Requests every attribute path that the planning code later reads: birthday,
            // scheduled vaccinations with their types, the card's LPU code, accept dates,
            // catalogue entries with codes and age limits, next links with intervals, cancels, and
            // death info.
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
            query.ReturnAttributes.Add(AKUZ.Entities.AMBULANCE_CARD.siaNumber);

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicSchedluedVaccinations,
                AKUZ.Entities.SCHEDULED_VACCINATION.sipVaccineLibrary,
                AKUZ.Entities.VACCINE_LIBRARY.sipVaccineType }));

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sipCardLpu,
                AKUZ.Entities.LPU_MAIN.siaLpuCode }));

            query.ReturnAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate }));

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts,
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys,
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary,            
                AKUZ.Entities.VACCINE_LIBRARY.sipVaccineType}));

            query.ReturnAttributes.Add(new Path(new ILexem[] { 
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary,  
                AKUZ.Entities.VACCINE_LIBRARY.siaCode })); 

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary,
                AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, 
                AKUZ.Entities.VACCINE_LINK.sipVaccine }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary,
                AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, 
                AKUZ.Entities.VACCINE_LINK.sipVaccineNext }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts,
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys,
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary,
                AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, 
                AKUZ.Entities.VACCINE_LINK.sipVaccineNext, 
                AKUZ.Entities.VACCINE_LIBRARY.sipVaccineType }));

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, 
                AKUZ.Entities.VACCINE_LINK.sipVaccineNext, 
                AKUZ.Entities.VACCINE_LIBRARY.siaYearMin }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, 
                AKUZ.Entities.VACCINE_LINK.sipVaccineNext, 
                AKUZ.Entities.VACCINE_LIBRARY.siaMonthMin }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, 
                AKUZ.Entities.VACCINE_LINK.sipVaccineNext, 
                AKUZ.Entities.VACCINE_LIBRARY.siaDayMin }));

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, 
                AKUZ.Entities.VACCINE_LINK.sipVaccineNext, 
                AKUZ.Entities.VACCINE_LIBRARY.siaYearMax }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, 
                AKUZ.Entities.VACCINE_LINK.sipVaccineNext, 
                AKUZ.Entities.VACCINE_LIBRARY.siaMonthMax }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, 
                AKUZ.Entities.VACCINE_LINK.sipVaccineNext, 
                AKUZ.Entities.VACCINE_LIBRARY.siaDayMax }));

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.siaYearMin }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.siaMonthMin }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.siaDayMin }));

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.siaYearMax }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.siaMonthMax }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, 
                AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, 
                AKUZ.Entities.VACCINE_LIBRARY.siaDayMax }));

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, AKUZ.Entities.VACCINE_LINK.siaHowManyYears }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, AKUZ.Entities.VACCINE_LINK.siaHowManyMonths }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationAccepts, 
                AKUZ.Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, AKUZ.Entities.VACCINATION_LINK.sipVaccineLibrary, AKUZ.Entities.VACCINE_LIBRARY.silVaccineNext, AKUZ.Entities.VACCINE_LINK.siaHowManyDays }));

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationCancels, 
                AKUZ.Entities.VACCINATION_CANCEL.sicVaccinationLinkVtypes, 
                AKUZ.Entities.VACCINATION_LINK_VTYPE.sipVaccineType }));

            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationCancels, 
                AKUZ.Entities.VACCINATION_CANCEL.sipVacctinationOtvod, 
                AKUZ.Entities.VACCTINATION_OTVOD.siaIsConsant }));
            query.ReturnAttributes.Add(new Path(new ILexem[] {
                AKUZ.Entities.AMBULANCE_CARD.sicVaccinationCancels, 
                AKUZ.Entities.VACCINATION_CANCEL.siaMovingDate }));

            // DeathInfo is what ScheduleVaccinations checks to decide whether a patient is
            // deceased.
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD.silDeathInfo));

            var result = new List<AKUZ.Entities.PATIENT>();
            foreach (var chunk in GetChunks(patientIds, chunkSize))
            {
                // The same query is reused for each chunk, with only the IN condition replaced.
                // Each ID falls into exactly one chunk, so all cards of a patient come from the
                // same run.
                query.Condition = new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaPatientID), new ConstOperand(chunk), CriterionOperator.In);
                QueryResult queryResult = query.Run();
                // Sorting by patient ID places a patient's cards next to each other, which the
                // grouping loop below relies on.
                queryResult.Sort(new LexemList(new Path(AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaPatientID)));
                Guid patientId = Guid.Empty;
                foreach (AKUZ.Entities.AMBULANCE_CARD ac in queryResult)
                {
                    // A patient is added to the result each time the ID changes from the previous
                    // card. patientId starts at Guid.Empty, so the first card always starts a new
                    // patient.
                    if (!object.Equals(patientId, ac.Patient.PatientID.Value))
                    {
                        result.Add(ac.Patient);
                        patientId = ac.Patient.PatientID.Value;
                    }
                    // The card is attached to the patient's underlying list through GetRealList.
                    ac.Patient.AmbulanceCards.GetRealList().Add(ac);
                }
            }
            return result;
        }

        /// <summary>
        /// Splits items into consecutive arrays of chunkSize plus one shorter remainder. 4500 items
        /// with size 2000 give two full chunks, start_length 4000 and a remainder of 500. An empty
        /// array gives an empty list.
        /// </summary>
        private static List<Guid[]> GetChunks(Guid[] items, int chunkSize)
        {
            var result = new List<Guid[]>();
            for (int i = 0; i < items.Length / chunkSize; i++)
            {
                var part = new Guid[chunkSize];
                Array.Copy(items, i * chunkSize, part, 0, chunkSize);
                result.Add(part);
            }
            int start_length = (items.Length / chunkSize) * chunkSize;
            if (start_length != items.Length)
            {
                var part = new Guid[items.Length - start_length];
                Array.Copy(items, start_length, part, 0, items.Length - start_length);
                result.Add(part);
            }
            return result;
        }

        /// <summary>
        /// Возвращает справочник вакцин.
        /// </summary>
        private List<AKUZ.Entities.VACCINE_LIBRARY> GetAllVaccines()
        {
            // Takes the catalogue from the cached VaccineLibraryHolder resolved in Initialize and
            // copies it into a new list.
            var allVaccineArray = _vaccineLibraryHolder.Get<VaccineLibraryHolder>().GetValues();
            
            // An empty catalogue is treated as an error, so a run never proceeds with no vaccines
            // to plan.
            if (allVaccineArray.Length == 0)
                throw new Exception(Error_GotNoVaccinesFromDatabase);
            
            return new List<AKUZ.Entities.VACCINE_LIBRARY>(allVaccineArray);
        }


        /// <summary>
        /// Возвращает последние сделанные прививки (которые были выполнены последними).
        /// </summary>
        /// <param name="vaccinationAccepts">Список введенных вакцинаций.</param>
        private static Dictionary<AKUZ.Entities.VACCINE_LIBRARY, DateTime> GetLastVaccinesWithDates(List<AKUZ.Entities.VACCINATION_ACCEPT> vaccinationAccepts)
        {
            // The result is keyed by catalogue entry but holds at most one key per VaccineType.
            // Each type maps to the entry given last and its posting date.
            var dictionary = new Dictionary<AKUZ.Entities.VACCINE_LIBRARY, DateTime>();
            foreach (AKUZ.Entities.VACCINATION_ACCEPT va in vaccinationAccepts)
            {
                // Accepts without a posting date are ignored.
                if (!va.PostingDate.IsNull)
                {
                    foreach (AKUZ.Entities.VACCINATION_LINK_LIBRARY vl in va.VaccinationLinkLibrarys)
                    {
                        var currentVaccineLibrary = vl.VaccineLibrary;
                        AKUZ.Entities.VACCINE_LIBRARY existedVaccineLibrary = null;
                        // Looks for an existing key of the same vaccine type by linear scan,
                        // because the dictionary itself is keyed by catalogue entry.
                        foreach (var vlink in dictionary.Keys)
                        {
                            if (BaseObject.Equals(vlink.VaccineType, currentVaccineLibrary.VaccineType))
                            {
                                existedVaccineLibrary = vlink;
                                break;
                            }
                        }

                        if (existedVaccineLibrary != null)
                        {
                            // A later posting date replaces the stored entry. If type A was given
                            // as X on day 10 and as Y on day 40, Y with day 40 is kept.
                            if (DateTime.Compare(dictionary[existedVaccineLibrary], va.PostingDate.Value) < 0)
                            {
                                dictionary.Remove(existedVaccineLibrary);
                                dictionary.Add(currentVaccineLibrary, va.PostingDate.Value);
                            }
                            else if (DateTime.Compare(dictionary[existedVaccineLibrary], va.PostingDate.Value) == 0 && string.Compare(currentVaccineLibrary.Code.Value, existedVaccineLibrary.Code.Value) > 0)
                            {
                                // On equal dates, the entry whose Code compares greater with
                                // string.Compare wins, so ties are settled by code.
                                dictionary.Remove(existedVaccineLibrary);
                                dictionary.Add(currentVaccineLibrary, va.PostingDate.Value);
                            }
                        }
                        else
                        {
                            dictionary.Add(currentVaccineLibrary, va.PostingDate.Value);//для каждого типа вакцин - добавляем дату вакцинации
                        }
                    }
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Спланировать следующую вакцинацию.
        /// </summary>
        /// <param name="ambulanceCard">Амбулаторная карта пациента.</param>
        /// <param name="vaccineToSchedule">Вакцина, вакцинацию которой нужно спланировать.</param>
        /// <param name="previousVaccine">Предыдущая вакцина.</param>
        /// <param name="previousVaccinationDate">Дата предыдущей вакцины.</param>
        private static AKUZ.Entities.SCHEDULED_VACCINATION ScheduleNextVaccination(
            AKUZ.Entities.AMBULANCE_CARD ambulanceCard,
            AKUZ.Entities.VACCINE_LIBRARY vaccineToSchedule,
            List<AKUZ.Entities.VACCINATION_CANCEL> vaccinationCancels,
            AKUZ.Entities.VACCINE_LIBRARY previousVaccine,
            DateTime? previousVaccinationDate,
            DateTime? emptyVaccinationCancelDate)
        {
            //проверка на наличие иммунопрофилактики данного типа вакцины для пациента
            foreach (AKUZ.Entities.AMBULANCE_CARD amc in ambulanceCard.Patient.AmbulanceCards)
            {
                // Returns null when any card of the patient already has a scheduled vaccination of
                // this vaccine type. Records deleted earlier were already removed from these
                // collections by RemoveScheduledVaccinations.
                foreach (AKUZ.Entities.SCHEDULED_VACCINATION vacSchedule in amc.SchedluedVaccinations)
                {
                    if (BaseObject.Equals(vacSchedule.VaccineLibrary.VaccineType, vaccineToSchedule.VaccineType))
                    {
                        return null; // прививка данного типа уже запланирована
                    }
                }
            }

            // The time of day is dropped, so every computed date starts at midnight.
            var today = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;  //убираем время из даты
            var tomorrow = today.AddDays(1);

            // Returns null for a permanent exemption. Otherwise it returns the latest date among
            // today, the temporary exemptions for this type, and the blanket exemption date.
            DateTime? nextVaccinationDate = GetDateIncludingMedotvods(vaccineToSchedule, vaccinationCancels, today, emptyVaccinationCancelDate); // дата пропуска более поздняя чем сегодня

            if (nextVaccinationDate == null)//если отвод навсегда
                return null; 

            // With no previous vaccine the earliest candidate is tomorrow.
            DateTime suggestedDate = tomorrow; // с 00:00:00 следующего дня

            // For a follow-up dose the link interval is added to the last dose date in the order
            // years, months, days, and a null component counts as zero. A dose on the 10th with an
            // interval of 1 month 15 days gives the 25th of the next month.
            if (previousVaccine != null && previousVaccinationDate != null)
            {
                suggestedDate = previousVaccinationDate.Value; // дата последней сделанной вакцины
                suggestedDate = suggestedDate.AddYears(previousVaccine.VaccineNext.HowManyYears.IsNull ? 0 : previousVaccine.VaccineNext.HowManyYears.Value);
                suggestedDate = suggestedDate.AddMonths(previousVaccine.VaccineNext.HowManyMonths.IsNull ? 0 : previousVaccine.VaccineNext.HowManyMonths.Value);
                suggestedDate = suggestedDate.AddDays(previousVaccine.VaccineNext.HowManyDays.IsNull ? 0 : previousVaccine.VaccineNext.HowManyDays.Value);
            }

            // The date is moved to at least the day after the exemption result, and then to at
            // least tomorrow. A date that has already passed therefore becomes tomorrow.
            suggestedDate = (suggestedDate > nextVaccinationDate.Value.AddDays(1)) ? suggestedDate : nextVaccinationDate.Value.AddDays(1);
            suggestedDate = (suggestedDate > tomorrow) ? suggestedDate : tomorrow;

            //Проверка минимального и максимального возраста для вакцины
            var birthday = ambulanceCard.Patient.Birthday.Value;
            // The age window is birthday plus the minimum and maximum years, months and days,
            // added in that order with null components counted as zero.
            var minDate = birthday.AddYears(vaccineToSchedule.YearMin.IsNull ? 0 : vaccineToSchedule.YearMin.Value);
            minDate = minDate.AddMonths(vaccineToSchedule.MonthMin.IsNull ? 0 : vaccineToSchedule.MonthMin.Value);
            minDate = minDate.AddDays(vaccineToSchedule.DayMin.IsNull ? 0 : vaccineToSchedule.DayMin.Value);

            var maxDate = birthday.AddYears(vaccineToSchedule.YearMax.IsNull ? 0 : vaccineToSchedule.YearMax.Value);
            maxDate = maxDate.AddMonths(vaccineToSchedule.MonthMax.IsNull ? 0 : vaccineToSchedule.MonthMax.Value);
            maxDate = maxDate.AddDays(vaccineToSchedule.DayMax.IsNull ? 0 : vaccineToSchedule.DayMax.Value);

            // проверка даты, попадаем ли мы в возрастной срок для вакцины
            suggestedDate = (suggestedDate > minDate) ? suggestedDate : minDate;
            // A date raised to the minimum age that still lies beyond the maximum age means the
            // patient is too old for this vaccine, and nothing is scheduled.
            if (suggestedDate.CompareTo(maxDate) > 0)
                return null;

            // The new record is created as a child of the target card's scheduled vaccinations. It
            // is only written when the caller's insert process runs.
            var result = (AKUZ.Entities.SCHEDULED_VACCINATION)ambulanceCard.SchedluedVaccinations.AddNewChild();
            result.ScheduledDate.Value = suggestedDate;
            // The catalogue entry is not assigned directly. It comes from GetTheSame for the new
            // record's Apartment, with the VaccineType path.
            result.VaccineLibrary = vaccineToSchedule.GetTheSame<AKUZ.Entities.VACCINE_LIBRARY>(new PathsCollection(AKUZ.Entities.VACCINE_LIBRARY.sipVaccineType), result.Apartment);

            return result;
        }


        /// <summary>
        /// Returns the earliest exemption-free base date for a vaccine type, or null if any cancel
        /// linked to the type is permanent. Only cancels linked to the type are scanned here, and
        /// the blanket date is merged afterwards. If today is day 5 and temporary cancels end on
        /// days 12 and 9, the result is day 12.
        /// </summary>
        private static DateTime? GetDateIncludingMedotvods(
            AKUZ.Entities.VACCINE_LIBRARY vaccineToSchedule,
            List<AKUZ.Entities.VACCINATION_CANCEL> vaccinationCancels,
            DateTime today,
            DateTime? emptyVaccinationCancelDate)
        {
            var result = today;

            foreach (AKUZ.Entities.VACCINATION_CANCEL vc in vaccinationCancels)
            {
                foreach (AKUZ.Entities.VACCINATION_LINK_VTYPE vlv in vc.VaccinationLinkVtypes)
                {
                    if (BaseObject.Equals(vlv.VaccineType, vaccineToSchedule.VaccineType))
                    {
                        if (vc.VacctinationOtvod.IsConsant.Value)
                            return null;//постоянный отвод от данной вакцинации
                        else if (!vc.MovingDate.IsNull)
                        {
                            // Keeps the latest of the current result and this cancel's MovingDate.
                            // Cancels without a MovingDate do not move the date.
                            result = result.CompareTo(vc.MovingDate.Value) > 0 ? result : vc.MovingDate.Value; // определяем самую максимальную дату пропуска
                        }
                    }
                }
            }

            if (emptyVaccinationCancelDate.HasValue && emptyVaccinationCancelDate.HasValue)//если есть отвод без указания типа вакцинации, берем более позднюю из двух дат
            {
                // If a temporary blanket cancel ends later than the type-specific result, its date
                // becomes the result.
                result = result > emptyVaccinationCancelDate.Value ? result : emptyVaccinationCancelDate.Value;
            }

            return result;
        }
    }
}
