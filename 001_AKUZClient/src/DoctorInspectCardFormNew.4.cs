/*
 * Handles the examination form's toolbar actions, where each handler opens a child form or
 * external process for the currently selected examination and then folds the result back into the
 * form. Most handlers first refuse work when the case already has an outcome (IsExistOutcom) or
 * has no visits (IsVisited), and many then save the examination so the child form sees persisted
 * data. Where a child object is edited, the handler usually works on a clone of the examination or
 * ambulance event, so cancelling leaves the form untouched. Only when the child form returns a
 * result is the clone merged back with overwrite, followed by SetDirty and a refresh of the visits
 * tab or form data.
 */
namespace AKUZ.Client
{
    using AKUZ.BarcodeFraming;
    using AKUZ.Common;
    using AKUZ.Entities;
    using AKUZ.Entities.Quality;
    using AKUZ.Messaging;
    using AKUZ.Printing;
    using SELSARIA.Entities;
    using EHR.Entities;
    using PriteTra.Client;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Description.ControlsDescription;
    using PriteTra.Entities;
    using PriteTra.Entities.Interfaces;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.Security;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.Interfaces;
    using PriteTra.Utils.Types;
    using PHARM.Entities;
    using STOR.Entities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using VCLib.Client;
    using VCLib.Common;
    using VCLib.Diagnostics;
    using VCLib.Entities;
    using VCLib.Extensions.BaseObject;
    using VCLib.WinForms.Controls;
    using System.Diagnostics;
    using STOR.Client;
    using AKUZ.Entities.CDA;
    using PriteTra.Utils;
    using Process = VCLib.Common.Process;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Форма осмотра
    /// </summary>
    public partial class DoctorInspectCardFormNew : AKUZDataForm, IObjectChangeNotificationTracker, IPayment
    {
        #region event handlers

        /// <summary>
        /// Лист нетрудоспособности
        /// </summary>
        private void MedicalCertificate_onclick(object sender, EventArgs e)
        {
            // Any exception from fetching, the child form or saving is routed to ExceptionHandler
            // instead of escaping the click handler.
            try
            {
                if (!IsExistOutcom())
                {
                    if (IsVisited())
                    {
                        // Replacing FetchAttributes with a fresh collection means the next Fetch
                        // loads only the close record and FSS status of each certificate, which
                        // the loop below needs.
                        Medical_Examination.FetchAttributes = new PathsCollection();
                        Medical_Examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.silMedicalCertificateClose));
                        Medical_Examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.sichFssLnStatus));
                        Medical_Examination.Fetch();

                        var ambEvent = Medical_Examination.AmbulanceEvent.Clone() as AMBULANCE_EVENT;
                        MEDICAL_CERTIFICATE medicalCertificate;
                        var createdLn = false;
                        // Looks for the first certificate that has no close record; an open one is
                        // edited instead of creating a second certificate.
                        foreach (MEDICAL_CERTIFICATE medC in Medical_Examination.AmbulanceEvent.MedicalCertificates)
                        {
                            if (medC.MedicalCertificateClose == null)
                            {
                                // если лист нетрудоспособности по формату СПО (статус 90 или равен NULL), то не учитываем этот лист при проверке на необходимость создавать новый лист нетрудоспособности
                                var locLnStatus = medC.GetAttribute(MEDICAL_CERTIFICATE.sichFssLnStatus);
                                // The pattern match only skips when the attribute is a boxed int
                                // equal to 90, so a null status is not skipped here and that
                                // certificate is opened.
                                if (locLnStatus is int lnSt && lnSt == 90)
                                    continue;
                                medicalCertificate = medC;
                                // The certificate is opened in place, not cloned, so edits land
                                // directly in the loaded event and only SetDirty plus a refresh
                                // are needed afterwards.
                                medicalCertificate = OpenFormProcess.Run(medicalCertificate, writable: true, context: DoctorFormContext, owner: this, uiPath: new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalCertificates)) as MEDICAL_CERTIFICATE;
                                if (medicalCertificate != null)
                                {
                                    SetDirty();
                                    RefreshVisitsTab(Medical_Examination);
                                }
                                // Set even when the form returns null, so cancelling an existing
                                // open certificate never falls through to creating a new one.
                                createdLn = true;
                                break;
                            }
                        }
                        // The confirmation box is shown only for a new form, because the OR
                        // short-circuits; answering No, or IsValid failing, creates nothing.
                        if (!createdLn)
                            if (IsValid() && (!DataObjectAtPath.IsNew || DialogResult.Yes == MessageBox.Show("Перед добавлением нового листа нетрудоспособности необходимо сохранить форму.", "Добавление листа нетрудоспособности", MessageBoxButtons.YesNo, MessageBoxIcon.Information)))
                            {       // если у подписем документа еще нет созданный листов нетрудоспособности или все уже закрыты
                                                                          // сохраняем форму
                                DoSave();
                                // Cloned again after DoSave so the copy carries the freshly saved
                                // state rather than the pre-save snapshot taken earlier.
                                ambEvent = Medical_Examination.AmbulanceEvent.Clone() as AMBULANCE_EVENT;
                                // The new certificate is created as a child of the cloned event
                                // and also registered in its record list, so merging the clone
                                // back brings both links into the real event.
                                var medCert = ambEvent.MedicalCertificates.AddNewChild() as MEDICAL_CERTIFICATE;
                                ambEvent.AmbulanceRecords.Add(medCert);
                                // Post, diagnosis code, diagnosis text and posting date are
                                // prefilled from the selected examination; for an exam dated on a
                                // given day, the certificate's posting date becomes that same day.
                                var me = GetCurrentSelectedMedicalExamination();
                                medCert.Post = me.Post;
                                medCert.MKBCode.Value = me.Mkb.Value;
                                medCert.Diagnosis.Value = me.Diagnosis.Value;
                                medCert.PostingDate.Value = me.ExaminationDate.Value;
                                medCert = OpenFormProcess.Run(medCert, writable: true, context: DoctorFormContext, owner: this, uiPath: new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalCertificates)) as MEDICAL_CERTIFICATE;
                                if (medCert != null)
                                {
                                    // Merge only happens when the certificate form returned an
                                    // object; on cancel the clone with the unsaved certificate is
                                    // simply dropped.
                                    Medical_Examination.AmbulanceEvent.MergeFrom(ambEvent, MergeOverwriteMode.Overwrite);
                                    SetDirty();
                                    RefreshVisitsTab(Medical_Examination);
                                }
                            }
                    }
                    else
                        MessageBox.Show(this, "У пациента нет посещений", "Добавление листа нетрудоспособности",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    MessageBox.Show(this, "Случай закрыт", "Добавление листа нетрудоспособности",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exc)
            {
                ExceptionHandler.Catch(exc);
            }
        }

        /// <summary>
        /// Добавление услуги
        /// </summary>
        private void AddService_onclick(object sender, EventArgs e)
        {
            // Guard clauses: a closed case or a patient without examinations shows a warning and
            // stops before anything is saved.
            if (IsExistOutcom())
            {
                MessageBox.Show(this, "Случай закрыт", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!IsVisited())
            {
                MessageBox.Show(this, "У пациента нет осмотров", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The paid-service form is opened only after the examination was saved; if saving
            // fails nothing is opened.
            if (SaveExamination())
            {
                // Opened writable with the "paid_service_doctor" context, and the examination's
                // post is passed as the "Post" parameter.
                Process process = OpenFormProcess.Create(Medical_Examination.AmbulanceEvent.GetTheSame(), true, "paid_service_doctor");
                process.SetParameterValue("Post", Medical_Examination.Post);
                // The run returns results keyed by the process itself; only an AMBULANCE_EVENT
                // result counts as accepted and triggers a full reload plus visits-tab refresh.
                if (process.Run()[process] is AMBULANCE_EVENT)
                {
                    DoRefresh();
                    RefreshVisitsTab(Medical_Examination);
                }
            }
        }

        /// <summary>
        /// Немедикаментозное лечение
        /// </summary>
        private void NonDrugTreatment_onclick(object sender, EventArgs e)
        {
            if (!IsExistOutcom())
            {
                // Requires a successful save and a loaded ambulance event; otherwise the handler
                // silently does nothing.
                if (SaveExamination() && Medical_Examination.AmbulanceEvent != null)
                {
                    if (IsVisited())
                    {
                        var me = GetCurrentSelectedMedicalExamination();
                        // The treatment record is built inside the clone's apartment and linked to
                        // the clone's event, so a cancelled form leaves the real examination
                        // unchanged.
                        var medExCopy = (MEDICAL_EXAMINATION)me.Clone();
                        var prTreatment = (PROCEDURE_TREATMENT_RECORD)medExCopy.Apartment.GetInstance("AKUZ.PROCEDURE_TREATMENT_RECORD", true);
                        medExCopy.AmbulanceEvent.AmbulanceRecords.Add(prTreatment);
                        prTreatment.AmbulanceEvent = medExCopy.AmbulanceEvent;
                        prTreatment.Post = medExCopy.Post;
                        // Route and posting dates both default to the examination date.
                        prTreatment.RouteDate.Value = medExCopy.ExaminationDate.Value;
                        prTreatment.PostingDate.Value = medExCopy.ExaminationDate.Value;
                        prTreatment = OpenFormProcess.Run(prTreatment, true, DoctorFormContext, this) as PROCEDURE_TREATMENT_RECORD;
                        if (prTreatment != null)
                        {
                            // Merging the whole examination clone with overwrite carries the new
                            // treatment record and its event link into the live examination.
                            me.MergeFrom(medExCopy, MergeOverwriteMode.Overwrite);
                            SetDirty();
                            RefreshVisitsTab(Medical_Examination);
                        }
                    }
                }
            }
            else
                MessageBox.Show(this, "Случай закрыт", "Назначение лечения",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Назначение лечения
        /// </summary>
        private void Procedure_onclick(object sender, EventArgs e)
        {
            if (!IsExistOutcom())
            {
                if (SaveExamination())
                {
                    // Emergency events use either the external prescribing service or the
                    // destination list; other event types open the mass prescription form.
                    if (Medical_Examination.AmbulanceEvent is EMERGENCY_EVENT)
                    {
                        #region Открытие процесса назначений

                        if (LocalConfiguration.PharmaSoftprescriptionIntegration)
                        {
                            // The service URL comes from the "ServiceAdress" entry of the process
                            // result; an empty or null value shows the administrator error.
                            Process process = new Process("GetPharmaSoftServiceUrlProcess", Medical_Examination);
                            var result = process.Run();
                            string serviceAddress = (string)result["ServiceAdress"];
                            if (!string.IsNullOrEmpty(serviceAddress))
                            {
                                //0 - адрес
                                //1 - параметры
                                string[] data = serviceAddress.Split('*');
                                if (data.Length == 2)
                                {
                                    ProcessStartInfo psi = new ProcessStartInfo(data[0], data[1]);
                                    psi.WindowStyle = ProcessWindowStyle.Maximized;
                                    // UseShellExecute lets the target be a document or URL opened
                                    // by the shell, not only an executable.
                                    psi.UseShellExecute = true;
                                    System.Diagnostics.Process.Start(psi);
                                }
                                else
                                    MessageBox.Show("Ошибка получения ссылки от Фармасофт. Обратитесь к администратору!");
                            }
                            else
                                MessageBox.Show("Ошибка получения ссылки от Фармасофт. Обратитесь к администратору!");
                        }
                        else
                        {
                            // Only the destination list link is fetched, so the check below sees
                            // whether the event already has one.
                            Medical_Examination.FetchAttributes = new PathsCollection();
                            Medical_Examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                AMBULANCE_EVENT.silListOfDestination));
                            Medical_Examination.Fetch();
                            var ambEvent = Medical_Examination.AmbulanceEvent.Clone() as AMBULANCE_EVENT;
                            var listOfDestination = ambEvent.ListOfDestination;
                            // With no existing list, a new one is created in the clone's apartment
                            // and bound to the cloned event so the form can save it against that
                            // event.
                            if (listOfDestination == null)
                            {
                                listOfDestination = (LIST_OF_DESTINATION)ambEvent.Apartment.GetInstance("AKUZ.LIST_OF_DESTINATION", true);
                                listOfDestination.AmbulanceEvent = ambEvent;
                            }
                            Process process = OpenFormProcess.Create(
                                listOfDestination,
                                true,
                                "Doctor",
                                null,
                                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.silListOfDestination));
                            // The selected examination is passed so the destination form can tie
                            // prescriptions to that visit.
                            process.SetParameterValue("MEDICAL_EXAMINATION", GetCurrentSelectedMedicalExamination());
                            process.Run();
                            // Refresh runs regardless of the process result, because the
                            // destination form saves on its own and the form must reload to show
                            // it.
                            DoRefresh();
                            RefreshVisitsTab(Medical_Examination);
                        }
                        #endregion
                    }
                    else
                    {
                        if ((Medical_Examination.AmbulanceEvent != null) && IsVisited())
                        {
                            // The mass prescription form receives a clone of the examination; the
                            // form's NeedRefreshAfetClose flag, not a merge, decides whether the
                            // form reloads.
                            CommercialRecipeFormMass f = new CommercialRecipeFormMass(GetCurrentSelectedMedicalExamination().Clone() as MEDICAL_EXAMINATION, null)
                            {
                                SchemaComponent = this.GetSchemaComponent()
                            };
                            OpenFormProcess.Run(f, true, "NewAppointment", this);
                            if (f.NeedRefreshAfetClose)
                            {
                                DoRefresh();
                                RefreshVisitsTab(Medical_Examination);
                            }
                        }
                    }
                }
            }
            else
                MessageBox.Show(this, "Случай закрыт", "Назначение лечения",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Назначение вакцинаций
        /// </summary>
        private void Vaccination_onclick(object sender, EventArgs e)
        {
            if (!IsExistOutcom())
            {
                if (IsVisited())
                {
                    var me = GetCurrentSelectedMedicalExamination();
                    var medExCopy = (MEDICAL_EXAMINATION)me.Clone();
                    // The vaccination process is opened on the patient's ambulance card, with the
                    // cloned examination and its event passed as parameters so changes land in the
                    // clone.
                    Process process = OpenFormProcess.Create(medExCopy.AmbulanceEvent.AmbulanceCard, true, "Vaccination", this);
                    process.SetParameterValue("medical_examination", medExCopy);
                    process.SetParameterValue("ambulance_event", medExCopy.AmbulanceEvent);

                    // Any non-null result is treated as accepted; the clone is merged back and
                    // NeedMoreData is called before the visits tab refresh.
                    if (process.Run()[process] != null)
                    {
                        me.MergeFrom(medExCopy, MergeOverwriteMode.Overwrite);
                        SetDirty();
                        NeedMoreData();
                        RefreshVisitsTab(Medical_Examination);
                    }
                }
            }
            else
                MessageBox.Show(this, "Случай закрыт", "Направление на вакцинацию",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Медицинская документация
        /// </summary>
        private void MedDoc_onclick(object sender, EventArgs e)
        {
            if (IsVisited())
            {
                if (SaveExamination())
                {
                    var med = GetCurrentSelectedMedicalExamination();
                    // A new form must be confirmed by the user before continuing; a form that
                    // already exists proceeds without asking.
                    if (IsValid())
                        if (!DataObjectAtPath.IsNew || DialogResult.Yes == MessageBox.Show("Перед добавлением нового документа необходимо сохранить форму.", "Медицинская документация", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                        {
                            var newMedEx = (MEDICAL_EXAMINATION)med.Clone();
                            // The templates form edits a clone; its MergeClone flag tells whether
                            // the user produced documents worth copying back.
                            var medDocTemlatesForm = new MedDocumentTemplatesForm(newMedEx, this)
                            {
                                SchemaComponent = this.GetSchemaComponent()
                            };
                            OpenFormProcess.Run(medDocTemlatesForm, true, owner: this);
                            if (medDocTemlatesForm.MergeClone)
                            {
                                med.MergeFrom(newMedEx, MergeOverwriteMode.Overwrite);
                                SetDirty();
                                RefreshData();
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Печать статталона
        /// </summary>
        private void PrintTalon_onclick(object sender, EventArgs e)
        {
            if (IsVisited())
            {
                // Printing uses the "StatTalonDFull" report and runs only after a successful save,
                // so the talon reflects saved data.
                if (SaveExamination())
                    Utils.Print(Medical_Examination.GetTheSame(), "StatTalonDFull", false, true);
            }
        }

        /// <summary>
        /// Запросить документы ЭМДР
        /// </summary>
        private void DemandDocEmdr_onclick(object sender, EventArgs e)
        {
            if (IsVisited())
            {
                if (SaveExamination())
                {
                    var med = GetCurrentSelectedMedicalExamination();
                    // One fetch loads everything the request needs: the organisation's registry
                    // code and name, patient SNILS and full name, and the doctor's display name.
                    med.FetchAttributes = new PathsCollection();
                    med.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
                    med.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaNameEHR));
                    med.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
                    med.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
                    med.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                    med.Fetch();
                    // Null-conditionals turn a missing card organisation or missing registry entry
                    // into a null code, which stops the request with an explanation.
                    var oid = (med.AmbulanceEvent as EVENT_BASE).AmbulanceCard.CardLpu?.EhrRusMdr308?.oid.Value;
                    if (oid == null)
                    {
                        MessageBox.Show("В амбулаторной карте для МО не указан код из справочника Регистр медицинских организаций Российской Федерации(Версия 2)", "Запрос документов из архива ЭМД", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The search window covers the last month up to now; at 15 March it starts on
                    // 15 February, and AddMonths clamps 31 March to the last day of February.
                    var now = DateTime.Now;
                    OpenFormProcess.Run(new EmdrRequestForm(false)
                    {
                        SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this),
                        RegistryMessage =
                        new SearchRegistryMessage()
                        {
                            MoFrmoId = oid,
                            PatientSnils = (med.AmbulanceEvent as EVENT_BASE).AmbulanceCard.Patient.SNILS.Snils.Value,
                            PatientFIO = (med.AmbulanceEvent as EVENT_BASE).AmbulanceCard.Patient.FIO.Value,
                            MoName = (med.AmbulanceEvent as EVENT_BASE).AmbulanceCard.CardLpu.EhrRusMdr308.NameEHR.Value,
                            StartPeriod = now.AddMonths(-1),
                            EndPeriod = now,
                            CreationDate = now,
                            WorkerFIO = ((MEDICAL_RECORD)med).Post.DisplayName,
                            Page = 1
                        }
                    }, true);
                }
            }
        }

        /// <summary>
        /// На склад
        /// </summary>
        private void Invoice_onclick(object sender, EventArgs e)
        {
            // A write-off invoice needs a storage assigned to the user in local configuration;
            // without one only an information message is shown.
            if (LocalConfiguration.Storage != null)
            {
                if (SaveExamination())
                {
                    var med = GetCurrentSelectedMedicalExamination();
                    var ambEvent = med.AmbulanceEvent.Clone() as AMBULANCE_EVENT;
                    // The invoice is created in the cloned event's apartment and dated with the
                    // examination date, and the cloned event is passed as "Event" so it can link
                    // to it.
                    var invoiceCopy = (INVOICE_WRITE_OFF_ON_PATIENT)ambEvent.Apartment.GetInstance("AKUZ.INVOICE_WRITE_OFF_ON_PATIENT", true);
                    invoiceCopy.Date.Value = med.ExaminationDate.Value;
                    Process process = OpenFormProcess.Create(invoiceCopy, true, owner: this);
                    {
                        process.SetParameterValue("Event", ambEvent);
                        // Only an invoice returned from the run is accepted; then the cloned event
                        // is merged into the live one and the form data is refreshed.
                        if (process.Run()[process] is INVOICE_WRITE_OFF_ON_PATIENT)
                        {
                            med.AmbulanceEvent.MergeFrom(ambEvent, MergeOverwriteMode.Overwrite);
                            SetDirty();
                            RefreshData();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("У пользователя не установлен склад!", "Создание накладной", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ShowCAMIImages_onclick(object sender, EventArgs e)
        {
            // The setting "CAMIPatientURL" is used as a composite format string: placeholder {0}
            // receives the organisation code and {1} the ambulance card number.
            if (LocalConfiguration.LpuSettings.GetSettingsParameter("CAMIPatientURL", out string callUrl))
            {
                Medical_Examination.FetchAttributes = new PathsCollection();
                // The card number is fetched first so it is loaded before being formatted into the
                // address.
                Medical_Examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                Medical_Examination.Fetch();
                // With a template "view?lpu={0}&card={1}", code 77 and card number 1234, the
                // result is "view?lpu=77&card=1234", which the shell then opens maximized.
                string urlString = string.Format(callUrl, LocalConfiguration.LpuSettings.LpuMain.LpuCode.Value, (Medical_Examination.AmbulanceEvent as EVENT_BASE).AmbulanceCard.Number.Value);
                ProcessStartInfo psi = new ProcessStartInfo(urlString);
                psi.WindowStyle = ProcessWindowStyle.Maximized;
                psi.UseShellExecute = true;
                System.Diagnostics.Process.Start(psi);
            }
            else
                if (callUrl != null)
                MessageBox.Show(callUrl);
        }

        private void CreateConsultationInCDAFormat(object sender, EventArgs e)
        {
            var medEx = GetCurrentSelectedMedicalExamination();
            // A new or modified form must be saved first; Cancel returns, DoSave runs only after
            // OK, and a failed save also returns.
            if (medEx.IsNew || IsDirty)
                if (MessageBox.Show(this, "Для продолжения необходимо сохрание. Сохранить и продолжить?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                    return;
            medEx.FetchAttributes = new PathsCollection();
            // The visit location is fetched because it decides which CDA document type is created.
            medEx.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sichVisitLocation));
            medEx.Fetch();
            // Indexes of the two main examination object descriptions are passed along to the
            // card-note creation call.
            var forms = new List<int>();
            forms.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION_MAIN").Index);
            forms.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MEDICAL_EXAMINATION_RE").Index);
            // Visits from a remote job place produce a teleconsultation document; every other
            // location produces a consultation document.
            if (medEx.DoctorVisit.VisitLocation.Value == (int)VISIT_LOCATION.AMBULANCE_CARD_FROM_REMOTE_JOB_PLACE)
            {
                var document = medEx.CdaTeleconsultation;
                if (document == null)
                {
                    // A teleconsultation is created only after CurrentMedExamIsClosed agrees;
                    // otherwise the handler returns without creating anything.
                    if (!CurrentMedExamIsClosed("Телеконсультация", medEx))
                        return;
                    // The created card note's CDA document is stored on the examination, and the
                    // form is marked dirty and reloaded; a null result changes nothing.
                    var cn = EMDRClientModule.CallCreateCardNoteAsyncProcess(medEx, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_TELECONSULTATION").Index, this, forms, null, null, false, true) as CARD_NOTE;
                    if (cn != null)
                    {
                        medEx.CdaTeleconsultation = cn.CdaDocument as CDA_TELECONSULTATION;
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                    EMDRClientModule.CallOpenCardNoteProcess(this, document);
            }
            else
            {
                medEx.Fetch();
                var document = medEx.CdaConsultationDocument;
                if (document == null)
                {
                    // Same flow as the teleconsultation branch but with the consultation document
                    // type and no closed-examination check.
                    var cn = EMDRClientModule.CallCreateCardNoteAsyncProcess(medEx, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_CONSULTATION_DOCUMENT").Index, this, forms, null, null, false, true) as CARD_NOTE;
                    if (cn != null)
                    {
                        medEx.CdaConsultationDocument = cn.CdaDocument as CDA_CONSULTATION_DOCUMENT;
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                    EMDRClientModule.CallOpenCardNoteProcess(this, document);
            }
        }
        #endregion
    }
}
