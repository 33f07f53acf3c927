/*
 * Static helpers for the ARM client screens: they pick examinations from an ambulance event by
 * date and post, build criteria and checks for patients under dispensary observation, find a
 * recent open event on a card, run a process behind a progress dialog, turn an XML string into an
 * object, and keep one patient archive window open at a time. The archive path is shared state:
 * OpenPatientArchive stores the new window on the hospital module instance, or on the polyclinic
 * one if there is no hospital instance. Form_FormClosing later reads the window back from the same
 * place to strip its handlers and dispose it. The static running flag stops OpenPatientArchive
 * from re-entering itself.
 */
namespace AKUZ.Client
{
    
    
    public partial class ArmExtension
    {
        
        /// <summary>
        /// Set by OpenPatientArchive for the length of one call and cleared in its finally block; a
        /// call made while it is true returns without doing anything. It is a plain static shared
        /// by every caller.
        /// </summary>
        private static bool running;
        
        /// <summary>
        /// Both results come back through ref parameters. lastMyMainExamination is the
        /// MEDICAL_EXAMINATION_MAIN on this post with the latest ExaminationDate.
        /// lastExaminationByDate is an examination on exactly the given date that belongs to this
        /// post, or to this post's division for types 3, 5 or 11. Among several such examinations,
        /// the one with the earliest ExaminationTime is kept.
        /// </summary>
        public static void GetLastExaminationByDate(System.DateTime date, AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent, AKUZ.Entities.POST post, ref AKUZ.Entities.MEDICAL_EXAMINATION lastExaminationByDate, ref AKUZ.Entities.MEDICAL_EXAMINATION_MAIN lastMyMainExamination)
        {
			// Reset first so that a caller sees null for any result that no examination matched.
			lastExaminationByDate = null;
			lastMyMainExamination = null;

			// The event's own fetch list is saved here and put back after the fetch, so this
			// narrow list of examination fields is used for this load only.
			PriteTra.Expression.PathsCollection fetchAttributes = ambulanceEvent.FetchAttributes;
			ambulanceEvent.FetchAttributes = new PriteTra.Expression.PathsCollection();
			// These paths load each examination's record time, the division post behind its post,
			// its date, its time and its type, which are the values the loop below reads.
			ambulanceEvent.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicMedicalExaminations, AKUZ.Entities.MEDICAL_RECORD.siaRecordTime));
			ambulanceEvent.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicMedicalExaminations, AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipPost));
			ambulanceEvent.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicMedicalExaminations, AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
			ambulanceEvent.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicMedicalExaminations, AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationTime));
			ambulanceEvent.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicMedicalExaminations, AKUZ.Entities.MEDICAL_EXAMINATION.sichMedicalExaminationType));
			ambulanceEvent.Fetch(false, true);
			ambulanceEvent.FetchAttributes = fetchAttributes;

            foreach (AKUZ.Entities.MEDICAL_EXAMINATION medExamination in ambulanceEvent.MedicalExaminations)
            {
                AKUZ.Entities.MEDICAL_EXAMINATION_MAIN mainExamination = medExamination as AKUZ.Entities.MEDICAL_EXAMINATION_MAIN;
                // Only main examinations recorded on the given post take part in the latest-main
                // search.
                if (mainExamination != null && PriteTra.Common.BaseObject.Equals(mainExamination.Post, post))
                {
                    if (lastMyMainExamination == null)
                    {
                        lastMyMainExamination = mainExamination;
                    }
                    // On the first match this compares the examination with itself and changes
                    // nothing. Later matches replace it only on a strictly later date, so on equal
                    // dates the one met first stays.
                    if (mainExamination.ExaminationDate.Value > lastMyMainExamination.ExaminationDate.Value)
                    {
                        lastMyMainExamination = mainExamination;
                    }
                }

                // An examination counts either when its own post is the given post, or when its
                // type is 3, 5 or 11 and the post of its post's division is the given post.
                // Division is only read when the first test fails.
                AKUZ.Entities.POST examinationPost = medExamination.Post;
                if ((PriteTra.Common.BaseObject.Equals(examinationPost, post)) || 
                    ((!medExamination.MedicalExaminationType.IsNull && (medExamination.MedicalExaminationType.Value == 3 || medExamination.MedicalExaminationType.Value == 5 || medExamination.MedicalExaminationType.Value == 11)) && (examinationPost.Division.Post != null && PriteTra.Common.BaseObject.Equals(examinationPost.Division.Post, post))))
                {
                    // This is exact DateTime equality, so a date passed with a time part matches
                    // only an ExaminationDate carrying that same time.
                    if (medExamination.ExaminationDate.Value.Equals(date))
                    {
                        // The current pick is replaced only when it is still empty, or when both
                        // times are set and its time is later than the candidate's. If either time
                        // is null, the earlier pick stays.
                        if (lastExaminationByDate == null || (lastExaminationByDate.ExaminationTime != null && medExamination.ExaminationTime != null && lastExaminationByDate.ExaminationTime.Value > medExamination.ExaminationTime.Value))
                        {
                            lastExaminationByDate = medExamination;
                        }
                    }
                }
            }
        }
        
        public static ARMMainForm GetSelectedArm()
        {
            // With no active ARM id nothing is run and the result is null.
            if (HospitalARMSClientModule.FormIdActiveARM != null)
            {
                VCLib.Common.Process process = new VCLib.Common.Process("GetArm");
                process.SetDataValue("ArmID", HospitalARMSClientModule.FormIdActiveARM);
                VCLib.Common.ProcessOutput processOutput = process.Run();
                // The "GetArm" process output is looked up by the process itself; the as-cast
                // yields null when the output is not an ARMMainForm.
                if (processOutput[process] != null)
                {
                    return processOutput[process] as ARMMainForm;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Метод десериализации строки Xml в определенный тип объекта
        /// </summary>
        /// <typeparam name="T">Тип объекта, являющийся ответом на запрос</typeparam>
        /// <param name="XmlFilename">Строка с содержимым xml</param>
        /// <returns>Объект с типом, равным типу возвращаемого запроса </returns>
        public static T DeserializeXMLFileToObject<T>(string XmlFilename)
        {
            // The parameter holds XML text, not a path: it is read through a StringReader.
            T returnObject = default(T);
            // A null or empty string returns default(T) without building a serializer.
            if (string.IsNullOrEmpty(XmlFilename)) return default(T);

            try
            {
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(T));
                using (System.IO.TextReader read = new System.IO.StringReader(XmlFilename))
                {
                    returnObject = (T)xs.Deserialize(read);
                }
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Ошибка парсинга выбранного объекта");
            }

            return returnObject;
        }
        
        public static PriteTra.Expression.Criteria PatientsInDispanserisation(AKUZ.Entities.POST currentPost, bool onlyMyPatients)
        {
            // The first criterion limits records to cards of the main LPU of the post's division
            // branch, so currentPost.Division.Branch must be reachable.
            PriteTra.Expression.Criteria cr = new PriteTra.Expression.Criteria();
            cr.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu), new PriteTra.Expression.BaseObjectOperand(currentPost.Division.Branch.LpuMain, null)));
            // With onlyMyPatients the record must be on this exact post. Otherwise any post with
            // the same speciality ID matches, which reads currentPost.Speciality.
            if (onlyMyPatients)
            {
                cr.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost), new PriteTra.Expression.BaseObjectOperand(currentPost, null)));
            }
            else
            {
                cr.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaSpecialityID), new PriteTra.Expression.ConstOperand(currentPost.Speciality.SpecialityID.Value)));
            }
            return cr;
        }
        
        /// <summary>
        /// Метод для определения, находится ли пациент на диспансере
        /// </summary>
        /// <param name="card">карта пациента для проверки</param>
        /// <param name="post">рабочее место</param>
        /// <returns>true - если пациент на диспансере </returns>
        public static bool IsPatientInDispanserisation(AKUZ.Entities.AMBULANCE_CARD card, AKUZ.Entities.POST post)
        {
            // Only DISPANSERISATION_INIT records are checked. A match is on the same post or the
            // same speciality ID, and it must have no DispanserisationEnd. A matching record that
            // has ended does not stop the search; an empty record list gives false.
            foreach (PriteTra.Common.BaseObject baseObject in card.AmbulanceRecords)
            {
                AKUZ.Entities.DISPANSERISATION_INIT dispansericationInit = baseObject as AKUZ.Entities.DISPANSERISATION_INIT;
                if (dispansericationInit != null)
                {                   
                    if (dispansericationInit.Post.Equals(post) || dispansericationInit.Post.Speciality.SpecialityID.Equals(post.Speciality.SpecialityID))
                    {
                        if (dispansericationInit.DispanserisationEnd==null) return true;
                    }
                }
            }
            return false;
        }
        
        public static AKUZ.Entities.AMBULANCE_EVENT FindOpenEvent(AKUZ.Entities.AMBULANCE_CARD card, System.DateTime currentDate)
        {
			// The query asks for this card's events that have a null CloseDate, meaning open
			// events.
			PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.AMBULANCE_EVENT");
			query.TempTableMode = true;
            PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
            criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaAmbulanceCardID), new PriteTra.Expression.ConstOperand(card.AmbulanceCardID.Value)));
            criteria.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.EVENT_BASE.siaCloseDate, new PriteTra.Expression.ConstOperand(null)));
            query.Condition = criteria;
            // These return attributes load event dates and record or examination dates with the
            // events, so the loop below can read them from the result.
            query.ReturnAttributes.Add(AKUZ.Entities.EVENT_BASE.siaEventDate);
            query.ReturnAttributes.Add(AKUZ.Entities.EVENT_BASE.siaCloseDate);
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                            AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords
                            , new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION")
                            , AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                            AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords
                            , AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                            AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains
                            , AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                            AKUZ.Entities.AMBULANCE_EVENT.siccMedicalExaminationMains
                            , AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationTime));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(
                            AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords
                            , new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_RECORD")
                            , new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION")
                            , AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
            PriteTra.Common.QueryResult qr = query.Run();

            // Events are ordered by EventDate using the flag true. The first event in that order
            // that passes the 20-day test below is returned.
            qr.Sort(new PriteTra.Expression.LexemList(AKUZ.Entities.EVENT_BASE.siaEventDate), new System.Collections.Generic.List<bool> { true });
            foreach (AKUZ.Entities.AMBULANCE_EVENT item in qr)
            {
                PriteTra.Common.Collections.ChildList childListCol = item.AmbulanceRecords;
                // For an event with records, the records are sorted by PostingDate with the same
                // flag and only the first one is looked at. If that record is not a
                // MEDICAL_EXAMINATION, the event is skipped.
                if (!childListCol.IsNull && childListCol.Count > 0)
                {
                    childListCol.Sort(new PriteTra.Expression.LexemList { new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate) }, new bool[] { true });
                    AKUZ.Entities.MEDICAL_EXAMINATION med = childListCol[0] as AKUZ.Entities.MEDICAL_EXAMINATION;
                    if (med != null)
                    {
                        // The check is strict: with currentDate at day D, an examination exactly
                        // on D-20 fails, and one on D-19 passes.
                        if (med.ExaminationDate.Value.CompareTo(currentDate.AddDays(-20)) > 0)
                        {
                            return item;
                        }
                    }
                }
                else if (item.EventDate.Value.CompareTo(currentDate.AddDays(-20)) > 0)
                {
                    return item;
                }
            }
            // Null means no open event on the card is recent enough.
            return null;           
        }
        
        /// <summary>
        /// Метод запуска процесса с отображением индикатора ожидания
        /// </summary>
        /// <param name="process">Синхронный процесс</param>
        /// <param name="owner">Родительская форма для формы индикатора</param>
        /// <returns>Результат выполнения процесса</returns>
        public static VCLib.Common.ProcessOutput RunProcessWithIndication(VCLib.Common.Process process, System.Windows.Forms.IWin32Window owner = null)
        {
            // The progress form is disposed when the block ends, after its output or exception has
            // been read.
            using (PriteTra.UI.CircularProgressForm wForm = new PriteTra.UI.CircularProgressForm())
            {
                // Запуск процесса с отображением индикатора
                System.IAsyncResult res = process.RunAsync(wForm);
                // ShowDialog blocks this thread while the progress form is open.
                wForm.ShowDialog(owner);
                // Waiting on the handle after the dialog closes ensures the process has finished
                // before FormProcessException and FormProcessOutput are read.
                res.AsyncWaitHandle.WaitOne();

                // Выброс исключения если есть
                if (wForm.FormProcessException != null)
                {
                    throw wForm.FormProcessException;
                }
                return wForm.FormProcessOutput;
            }
        }
        
        /// <summary>
        /// Метод открытия формы архива пациента
        /// </summary>
        /// <param name="patient">Пациент</param>
        /// <param name="currentPost">Рабочее место</param>
        /// <param name="schemaComponent">Схема</param>
        /// <param name="excludeEventId">Событие, которое исключить в открытии архива событий</param>
        /// <param name="includeEventId">Событие, котроое открывает двигательный процесс</param>
        /// <param name="selectedObject">Выбранный объект для позиционирования в талице событий</param>
        public static void OpenPatientArchive(AKUZ.Entities.PATIENT patient
            , AKUZ.Entities.POST currentPost
            , VCLib.ISchemaComponent schemaComponent
            , System.Guid? excludeEventId = null
            , System.Guid? includeEventId = null
            , PriteTra.Common.BaseObject selectedObject = null)
        {
            // The guard makes a nested or repeated call during this one a silent no-op.
            if (running != true)
            {
                running = true;
                try
                {

                // The hospital module is checked before the polyclinic one. Closing the old window
                // raises Form_FormClosing while the module still points to that window, so the
                // handler disposes the right form.
                if (HospitalARMSClientModule.Instanse != null && HospitalARMSClientModule.Instanse.archiveForm != null)
                {
                    HospitalARMSClientModule.Instanse.archiveForm.Close();
                }
                else if (PolyclinicARMsClientModule.Instance != null && PolyclinicARMsClientModule.Instance.archiveForm != null)
                {
                    PolyclinicARMsClientModule.Instance.archiveForm.Close();
                }

                // Null event ids are passed on as Guid.Empty.
                PatientArxiveForm pAf = new PatientArxiveForm(currentPost)
                {
                    Patient = patient,
                    ExcludeEventId = excludeEventId.HasValue ? excludeEventId.Value : System.Guid.Empty,
                    IncludeEventId = includeEventId.HasValue ? includeEventId.Value : System.Guid.Empty,
                    SelectedObject = selectedObject,
                    SchemaComponent = schemaComponent
                };

                // Создание формы
                System.Windows.Forms.Form formA = new System.Windows.Forms.Form
                {
                    Text = "Архив пациента - " + pAf.Patient.DisplayName,
                    TopLevel = true,
                    ClientSize = pAf.Size,
                    Icon = (System.Drawing.Icon)new System.ComponentModel.ComponentResourceManager(typeof(global::AKUZ.UserArm.MainForm)).GetObject("$this.Icon"),
                };

                // The handler strips handlers and disposes this window when it closes.
                formA.FormClosing += Form_FormClosing;
                formA.Controls.Add(pAf);
                // The anchors make the archive control follow all four window edges. The window's
                // ClientSize was set from pAf.Size, so the control fills the window from the
                // start.
                pAf.Anchor = System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Left
                    | System.Windows.Forms.AnchorStyles.Right;

                // Show is modeless and returns at once.
                formA.Show();

                // The window is stored on the same module that Form_FormClosing checks first,
                // which is how that handler finds it.
                if (HospitalARMSClientModule.Instanse != null)
                {
                    HospitalARMSClientModule.Instanse.archiveForm = formA;
                }
                else if (PolyclinicARMsClientModule.Instance != null)
                {
                    PolyclinicARMsClientModule.Instance.archiveForm = formA;
                }
                }
                finally
                {
                    // The finally block clears the flag even when building or showing the window
                    // throws.
                    running = false;
                }
            }
        }
        
        /// <summary>
        /// The sender is not used. The form to clean up is the archive window stored on the
        /// hospital module, or else the one on the polyclinic module.
        /// </summary>
        private static void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Определение компонента, для которого необходимо удалить обработчики событий
            PriteTra.UI.Common.IForm control = null;
            System.Windows.Forms.Form form = null;
            if (HospitalARMSClientModule.Instanse != null)
            {
                form = HospitalARMSClientModule.Instanse.archiveForm;
            }
            if (form == null && PolyclinicARMsClientModule.Instance != null)
            {
                form = PolyclinicARMsClientModule.Instance.archiveForm;
            }
            // The first child that implements IForm is kept; it is the control removed and
            // disposed at the end.
            foreach (System.Windows.Forms.Control oneControl in form.Controls)
            {
                if (oneControl is PriteTra.UI.Common.IForm)
                {
                    control = oneControl as PriteTra.UI.Common.IForm;
                    break;
                }
            }

            // Удаление обработчиков событий дочерних объектов
            foreach (System.Windows.Forms.Control oneControl in form.Controls)
            {
                // RemoveEventHandlers is called for each direct child of the window.
                RemoveEventHandlers(oneControl);
            }

            // Удаление обработчиков событий контрола
            System.ComponentModel.EventHandlerList eventHandlerList = (System.ComponentModel.EventHandlerList)typeof(System.Windows.Forms.Form)
                .GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .GetValue(form, null);
            typeof(System.ComponentModel.EventHandlerList).GetMethod("Dispose").Invoke(eventHandlerList, null);

            // Удаление компонента с формы и очистка ресурсов формы
            form.Controls.Remove((System.Windows.Forms.Control)control);
            ((System.Windows.Forms.Control)control).Dispose();
            // The archive control is taken off the window and disposed before the window itself is
            // disposed.
            form.Dispose();
            form = null;
        }
    }
}
