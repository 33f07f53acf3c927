/*
 * Runs the patient form's actions for getting or checking a SNILS number through external
 * processes, for registering the patient in the RRP registry, and for opening the identity
 * document and policy history forms. The SMEV button works in two clicks. The first click sends a
 * request and keeps its id, in Patient.RequestSnilsId or the requestguidsnils field, and turns the
 * button yellow. A later click polls with that id and applies the number. The enrichment flow
 * starts with GetSnilsRequest or CheckSnilsRequest. Each stores the returned URI in
 * EnrichmentChecktimer.Tag and Patient.EnrichmentRequestSnilsUri, disables the button and starts
 * the timer. EnrichmentChecktimer_Tick then polls that URI until a final answer, an error or an
 * exception resets the state. Results are written into Patient, and the form is marked dirty so
 * they are kept on the next save.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Extensions.BaseObject;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма для работы с данными о пациенте.
    /// </summary>
    public partial class PatientForm : AKUZDataForm
    {
        /// <summary>
        /// Chooses between sending a new SNILS request and polling an earlier one. The choice
        /// depends only on whether a request id is known, either on the entity or in the
        /// requestguidsnils field.
        /// </summary>
        private void RequestSMEVButton_Click(object sender, EventArgs e)
        {
            // The send branch runs only when neither place holds a request id; otherwise the else
            // branch polls with whichever id is present.
            if (Patient.RequestSnilsId.IsNull && requestguidsnils == null)
            {
                Process process = new Process("ReceiptSnilsProcessSendName");
                // Surname and first name are always required; the request is not sent without
                // them.
                if (Patient.LastName.IsEmpty || Patient.FirstName.IsEmpty)
                {
                    MessageBox.Show("Не заполнена информация о пациенте (Фамилия или Имя)", "Ошибка", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                // Either a place of birth or a full document (series, number, issue date, issuing
                // organization) must be present. For example, an empty place of birth with an
                // empty DocIssueOrg stops here, while a filled place of birth lets an incomplete
                // document through.
                if (Patient.PlaceOfBirth.IsEmpty)
                {
                    if (Patient.DocSeries.IsEmpty || Patient.DocNumber.IsEmpty || Patient.DocIssueDate.IsNull ||
                        Patient.DocIssueOrg.IsEmpty)
                    {
                        MessageBox.Show(
                            "Не заполнена информация о месте рождения пациента или документе пациента (Серия, Номер, Дата выдачи или Организация выдавшая документ удостоверяющий личность)",
                            "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                process.SetParameterValue("LastName", Patient.LastName.Value);
                process.SetParameterValue("FirstName", Patient.FirstName.Value);
                if (!Patient.FatherName.IsEmpty)
                {
                    process.SetParameterValue("FatherName", Patient.FatherName.Value);
                }

                process.SetParameterValue("Sex", Patient.Sex.Code.Value);
                process.SetParameterValue("Birthday", Patient.Birthday.Value);
                if (!Patient.PlaceOfBirth.IsEmpty)
                {
                    process.SetParameterValue("PlaceOfBirth", Patient.PlaceOfBirth.Value);
                }

                process.SetParameterValue("DocType", Patient.DocType.Code.Value);
                // Document data is sent only as a complete set. Series and number have all spaces
                // removed, so "45 06" becomes "4506".
                if ( !Patient.DocSeries.IsEmpty && !Patient.DocNumber.IsEmpty && !Patient.DocIssueDate.IsNull &&
                          !Patient.DocIssueOrg.IsEmpty)
                {
                    process.SetParameterValue("DocSeries", Patient.DocSeries.Value.Replace(" ", ""));
                    process.SetParameterValue("DocNumber", Patient.DocNumber.Value.Replace(" ", ""));
                    process.SetParameterValue("DocIssueDate", Patient.DocIssueDate.Value);
                    process.SetParameterValue("DocIssueOrg", Patient.DocIssueOrg.Value);
                }

                ProcessOutput output = process.Run();
                // The process returns the new request id under its own key; null means the send
                // failed, and the reason is read from the "error" entry.
                System.Guid? requestSnilsId = (System.Guid?)output[process];
                if (requestSnilsId != null)
                {
                    // For a new patient the id is put on the unsaved entity and is stored with the
                    // form. For an existing patient a fetched copy is saved at once with the id,
                    // and the id is also kept in requestguidsnils so the next click polls even if
                    // Patient does not hold it.
                    if (IsNew)
                    {
                        Patient.RequestSnilsId.Value = requestSnilsId.Value;
                        // The yellow background marks a request that is waiting for an answer.
                        RequestSMEVButton.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        PATIENT fethcedPatient = Patient.GetTheSame();
                        fethcedPatient.RequestSnilsId.Value = requestSnilsId.Value;
                        requestguidsnils = requestSnilsId.Value;
                        fethcedPatient.Save();
                        RequestSMEVButton.BackColor = System.Drawing.Color.Yellow;
                    }
                    MessageBox.Show("Запрос на получение СНИЛС успешно отправлен.\n", "Получение СНИЛС", MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Не удалось отправить запрос на получение номера СНИЛС.\n" + output["error"],
                        "Ошибка", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            else
            {
                // Poll branch: the entity's id is used first, and requestguidsnils only when the
                // entity has none.
                Process process = new Process("ReceiptSnilsProcessFindName");
                if (!Patient.RequestSnilsId.IsNull)
                {
                    process.SetParameterValue("RequestSnilsId", Patient.RequestSnilsId.Value.ToString());
                }
                else //requestguid перетерся при открытии новой формы с пациентом
                {
                    process.SetParameterValue("RequestSnilsId", requestguidsnils.ToString());
                }

                ProcessOutput output = process.Run();
                // A string result is the SNILS number; anything else, including null, is treated
                // as not yet received or failed.
                string snilsResult = output[process] as string;
                if (snilsResult != null)
                {
                    // The mask formats the raw digits into the stored layout. For example,
                    // "12345678901" becomes "123-456-789 01", which is then used both for the
                    // duplicate search and as the SNILS key.
                    using (System.Windows.Forms.MaskedTextBox snilsMask = new System.Windows.Forms.MaskedTextBox("999-999-999 99"))
                    {
                        snilsMask.Text = snilsResult;
                        snilsResult = snilsMask.Text;
                    }

                    Query query;
                    Criteria criteria;
                    QueryResult result;

                    // Looks for at most one patient whose SNILS id equals the received number. The
                    // second criterion compares against this patient's own id with its extra flag
                    // set. Any hit stops the update and names the other patient.
                    query = new Query(PATIENT._Entity);
                    query.Top = 1;
                    criteria = new Criteria(ConditionType.And);
                    criteria.Add(new Criterion(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID), new ConstOperand(snilsResult)));
                    criteria.Add(new Criterion(PATIENT.siaPatientID, new ConstOperand(Patient.PatientID.Value), true));
                    query.Condition = criteria;
                    query.ReturnAttributes = new PathsCollection();
                    query.ReturnAttributes.Add(PATIENT.siacFIO);
                    result = query.Run();
                    if (result.Count > 0)
                    {
                        AKUZ.Entities.PATIENT pt = (PATIENT) result[0];
                        MessageBox.Show(string.Format("Номер СНИЛС не может быть актуализирован в связи с дубликатом СНИЛС у пациента : {0}",pt.cFIO));
                        return;
                    }
                   

                    // The edit reason is added as a child of a clone and then merged back into
                    // Patient. It is also put into changesList, so the change is recorded with the
                    // source, the old number and the new number.
                    AKUZ.Entities.PATIENT patientClone = (AKUZ.Entities.PATIENT)Patient.Clone();

                    AKUZ.Entities.PATIENT_FIELD_EDIT_REASON fieldEditReasonSnilsId = null;
                    fieldEditReasonSnilsId =
                        (AKUZ.Entities.PATIENT_FIELD_EDIT_REASON)
                        patientClone.PatientFieldEditReasons.AddNewChild();
                    fieldEditReasonSnilsId.AttributeName.Value = 4;
                    fieldEditReasonSnilsId.Reason.Value = "Получение данных через СМЭВ";
                    fieldEditReasonSnilsId.OldValue.Value = Patient.SNILS.Snils.Value;
                    fieldEditReasonSnilsId.NewValue.Value = snilsResult;
                    changesList.Add(fieldEditReasonSnilsId);

                    Patient.MergeFrom(patientClone);

                    // The SNILS entity is taken by the formatted number as its key, so an existing
                    // record with that number is reused rather than created anew.
                    AKUZ.Entities.SNILS mainSNILS =
                       (AKUZ.Entities.SNILS)AKUZ.Entities.SNILS.GetInstance(AKUZ.Entities.SNILS._Entity,snilsResult);
                    mainSNILS.Snils.Value = snilsResult;
                    Patient.SNILS = mainSNILS;



                    SNILSTextBox.RefreshData();
                    // The form is marked dirty; the new number reaches the database only when the
                    // form is saved.
                    SetDirty();

                    // Clearing the colour, the field and RequestSnilsId puts the button back into
                    // send mode for the next click.
                    RequestSMEVButton.BackColor = System.Drawing.SystemColors.Control;
                    requestguidsnils = null;
                    if (!Patient.RequestSnilsId.IsNull)
                    {
                        Patient.RequestSnilsId.IsNull = true;
                    }
                    MessageBox.Show("Номер СНИЛС получен", "Запрос номера СНИЛС в СМЭВ", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    RefreshData();
                }
                else
                {
                    // When the error text says the message was sent, the answer is still pending,
                    // so the id and yellow colour are kept and the next click polls again. Any
                    // other error clears them, so the next click sends a fresh request.
                    if (output["error"].ToString().Contains("Сообщение отправлено в СМЭВ"))
                    {
                        MessageBox.Show("Номер СНИЛС не получен.\n" + output["error"],
                                "Ошибка", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Номер СНИЛС не получен.\n" + output["error"], "Ошибка",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        RequestSMEVButton.BackColor = System.Drawing.SystemColors.Control;
                        requestguidsnils = null;
                        if (!Patient.RequestSnilsId.IsNull)
                        {
                            Patient.RequestSnilsId.IsNull = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A yellow enrichment button is read as a pending request. One immediate poll is run, and
        /// the user is told to wait only if the button is still yellow after it.
        /// </summary>
        private void RequestEnrichmentButton_Click(object sender, EventArgs e)  
        {
            if (RequestEnrichmentButton.BackColor == System.Drawing.Color.Yellow)
            {
                EnrichmentChecktimer_Tick(null, null);
                if (RequestEnrichmentButton.BackColor == System.Drawing.Color.Yellow)
                {
                    MessageBox.Show("Запрос в процессе обработки, попробуйте позже");
                    return;
                }
            }
            else
            {
                // A number that is empty or only spaces starts a lookup of a new SNILS; any other
                // value is sent for validation.
                if (Patient.SNILS.Snils.Value.Replace(" ","")=="")
                {
                    GetSnilsRequest();
                    return;
                }
                else
                {
                    CheckSnilsRequest();
                    return;
                }
            }
        }

        /// <summary>
        /// Polls the enrichment service at the URI kept in the timer's Tag and parses the JSON
        /// reply. A "patient" object with status "Выполнено" is final. A URI starting with
        /// "/snils-validate/" means a validation request; any other URI means a lookup whose reply
        /// carries the number. Status "Ошибка" ends the request. Any other status changes nothing,
        /// so the timer keeps polling. A reply without "patient" is shown as raw text and ends the
        /// request.
        /// </summary>
        private void EnrichmentChecktimer_Tick(object sender, EventArgs e) 
        {
            try
            {
                Process processCheckEnrichment = new Process("GETEnrichmentServiceProc");
                // The URI comes from Tag, not from Patient.EnrichmentRequestSnilsUri, so the timer
                // can only poll a request started on this form.
                string uri = EnrichmentChecktimer.Tag.ToString();

                processCheckEnrichment.SetParameterValue("URI", uri);
                ProcessOutput outputCheckEnrichment = processCheckEnrichment.Run();

                VCLib.SDProcessing.DataObject responseJSON = VCLib.SDProcessing.DataObject.GetFromJson((String)outputCheckEnrichment[processCheckEnrichment]);
                Object patientObj;
                if (responseJSON.TryGetValue("patient", out patientObj))
                {
                    VCLib.SDProcessing.DataObject patientJson = (VCLib.SDProcessing.DataObject)patientObj;
                    if (patientJson.GetString("status") == "Выполнено")
                    {
                        // The length check keeps Substring from throwing on URIs shorter than the
                        // 16-character prefix.
                        if (uri.Length >= 16 && uri.Substring(0, 16) == "/snils-validate/" && patientJson.GetBool("result") == true)
                        {
                            EnrichmentChecktimer.Enabled = false;
                            RequestEnrichmentButton.Enabled = true;
                            MessageBox.Show("СНИЛС действителен");
                            Patient.EnrichmentRequestSnilsUri.IsNull = true;
                            RequestEnrichmentButton.BackColor = System.Drawing.SystemColors.Control;
                        }
                        else if (uri.Length >= 16 && uri.Substring(0, 16) == "/snils-validate/" && patientJson.GetBool("result") == false && (Patient.DocSeries.IsEmpty || Patient.DocNumber.IsEmpty || Patient.DocIssueDate.IsNull ||
                        Patient.DocIssueOrg.IsEmpty))
                        {
                            EnrichmentChecktimer.Enabled = false;
                            RequestEnrichmentButton.Enabled = true;
                            MessageBox.Show("СНИЛС недействителен. Заполните информацию о документе пациента (Серия, Номер, Дата выдачи или Организация выдавшая документ удостоверяющий личность), чтобы получить СНИЛС");
                            Patient.EnrichmentRequestSnilsUri.IsNull = true;
                            RequestEnrichmentButton.BackColor = System.Drawing.SystemColors.Control;
                        }
                        else if (uri.Length >= 16 && uri.Substring(0, 16) == "/snils-validate/" && patientJson.GetBool("result") == false)
                        {
                            GetSnilsRequest();
                        }
                        else
                        {
                            Patient.SNILS.Snils.Value = patientJson.GetString("snils");
                            RefreshData();
                            SetDirty();
                            EnrichmentChecktimer.Enabled = false;
                            RequestEnrichmentButton.Enabled = true;
                            MessageBox.Show("Найден СНИЛС пациента: " + patientJson.GetString("snils"));
                            Patient.EnrichmentRequestSnilsUri.IsNull = true;
                            RequestEnrichmentButton.BackColor = System.Drawing.SystemColors.Control;
                        }
                    }
                    else if (patientJson.GetString("status") == "Ошибка")
                    {
                        EnrichmentChecktimer.Enabled = false;
                        RequestEnrichmentButton.Enabled = true;
                        MessageBox.Show("Ошибка получения СНИЛСа пациента: " + responseJSON.GetDataObject("patient").GetString("error_text"));
                        Patient.EnrichmentRequestSnilsUri.IsNull = true;
                        RequestEnrichmentButton.BackColor = System.Drawing.SystemColors.Control;
                    }
                }
                else
                {
                    EnrichmentChecktimer.Enabled = false;
                    RequestEnrichmentButton.Enabled = true;
                    Patient.EnrichmentRequestSnilsUri.IsNull = true;
                    RequestEnrichmentButton.BackColor = System.Drawing.SystemColors.Control;
                    MessageBox.Show((String)outputCheckEnrichment[processCheckEnrichment]);
                }
            }
            catch (Exception ex)
            {
                EnrichmentChecktimer.Enabled = false;
                RequestEnrichmentButton.Enabled = true;
                Patient.EnrichmentRequestSnilsUri.IsNull = true;
                RequestEnrichmentButton.BackColor = System.Drawing.SystemColors.Control;
                throw new Exception("Ошибка отправки запроса на проверку статуса", ex);
            }
        }

        /// <summary>
        /// Sends a SNILS lookup to the enrichment service. It requires a name, a full document, a
        /// sex and a birthday. On success it stores the returned request URI and starts the timer
        /// that polls it.
        /// </summary>
        private void GetSnilsRequest()
        {
            Process getSnilsProcess = new Process("POSTSnilsFromEnrichmentProc");

                if (Patient.LastName.IsEmpty || Patient.FirstName.IsEmpty)
                {
                    MessageBox.Show("Не заполнена информация о пациенте (Фамилия или Имя)", "Ошибка", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                if (Patient.DocSeries.IsEmpty || Patient.DocNumber.IsEmpty || Patient.DocIssueDate.IsNull ||
                        Patient.DocIssueOrg.IsEmpty)
                {
                    MessageBox.Show(
                        "Не заполнена информация о  документе пациента (Серия, Номер, Дата выдачи или Организация выдавшая документ удостоверяющий личность)",
                        "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }
                
                if(Patient.Sex == null || Patient.Birthday.IsNull)
                {
                    MessageBox.Show("Не указан пол или дата рождения пациента", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                getSnilsProcess.SetParameterValue("LastName", Patient.LastName.Value);
                getSnilsProcess.SetParameterValue("FirstName", Patient.FirstName.Value);
                if (!Patient.FatherName.IsEmpty)
                {
                    getSnilsProcess.SetParameterValue("FatherName", Patient.FatherName.Value);
                }

                getSnilsProcess.SetParameterValue("Sex", Patient.Sex.Code.Value);
                getSnilsProcess.SetParameterValue("Birthday", Patient.Birthday.Value);

                getSnilsProcess.SetParameterValue("DocNumber", Patient.DocNumber.Value.Replace(" ", ""));
                getSnilsProcess.SetParameterValue("DocIssueDate", Patient.DocIssueDate.Value);
                getSnilsProcess.SetParameterValue("DocIssueOrg", Patient.DocIssueOrg.Value);

                // The patient's document type enum is mapped by the GetDocTypeEhr process to a
                // matching record. The id sent as DocType and the flag that controls sending the
                // series are both read from that record.
                Process getDocTypeProc = new Process("GetDocTypeEhr");
                getDocTypeProc.SetParameterValue("DocType", Patient.DocType.EnumID.Value);
                EHR.Entities.EHR_TYPE_MATCHING_DUL typeMatchingDul = (EHR.Entities.EHR_TYPE_MATCHING_DUL)((ProcessOutput)(getDocTypeProc.Run()))[getDocTypeProc];

                getSnilsProcess.SetParameterValue("DocType", typeMatchingDul.EhrRusNn5meatu5t.IdEHR.Value);

                if(typeMatchingDul.EhrRusNk0469.DOCUM_SERIAL.Value) //ОБЯЗАТЕЛЬНО для паспорта - серию в запрос добавляем ТОЛЬКО ЕСЛИ атрибут в справочнике DOCUMENT_CODE выставлен
                {
                    getSnilsProcess.SetParameterValue("DocSeries", Patient.DocSeries.Value.Replace(" ", ""));
                }

                // A successful reply is "OK" followed by the request URI. For example, "OK/abc"
                // leaves "/abc" after the prefix is cut. A reply without the prefix is shown as
                // the error text.
                String result = (String)getSnilsProcess.Run()[getSnilsProcess];
                if (result.Length >=2 && result.Substring(0, 2) == "OK")
                {
                    MessageBox.Show("Запрос на получение СНИЛСа успешно отправлен. Ожидайте ответа от сервиса");
                    result= result.Substring(2);
                    // Tag feeds the timer, and the entity field keeps the URI with the patient
                    // once the form is saved. The button stays disabled until a poll ends the
                    // request.
                    EnrichmentChecktimer.Tag = result;
                    RequestEnrichmentButton.Enabled = false;
                    Patient.EnrichmentRequestSnilsUri.Value = result;
                    SetDirty();
                    EnrichmentChecktimer.Enabled = true;
                }
                else
                if (result.Length > 0)
                    MessageBox.Show(result);
                else MessageBox.Show("Неизвестная ошибка");
        }


        /// <summary>
        /// Sends the current SNILS for validation, together with the name, sex and birthday. The
        /// "OK"-prefixed reply is handled the same way as in GetSnilsRequest, so the same timer
        /// polls the result.
        /// </summary>
        private void CheckSnilsRequest()
        {
            Process checkSnilsProcess = new Process("POSTCheckSnilsFromEnrichmentProc");

            if (Patient.LastName.IsEmpty || Patient.FirstName.IsEmpty)
            {
                MessageBox.Show("Не заполнена информация о пациенте (Фамилия или Имя)", "Ошибка", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }


            // Validation needs a stored SNILS; the document fields are not required here, unlike
            // the lookup.
            if (Patient.SNILS.Snils.IsEmpty)
            {
                MessageBox.Show(
                    "Не заполнен СНИЛС пациента",
                    "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if(Patient.Sex == null || Patient.Birthday.IsNull)
            {
                MessageBox.Show("Не указан пол или дата рождения пациента", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            checkSnilsProcess.SetParameterValue("LastName", Patient.LastName.Value);
            checkSnilsProcess.SetParameterValue("FirstName", Patient.FirstName.Value);
            if (!Patient.FatherName.IsEmpty)
            {
                checkSnilsProcess.SetParameterValue("FatherName", Patient.FatherName.Value);
            }

            checkSnilsProcess.SetParameterValue("Sex", Patient.Sex.Code.Value);
            checkSnilsProcess.SetParameterValue("Birthday", Patient.Birthday.Value);

            checkSnilsProcess.SetParameterValue("snils", Patient.SNILS.Snils.Value);

            String result = (String)checkSnilsProcess.Run()[checkSnilsProcess];
            if (result.Length >= 2 && result.Substring(0, 2) == "OK")
            {
                MessageBox.Show("Запрос на проверку СНИЛСа успешно отправлен. Ожидайте ответа от сервиса");
                result = result.Substring(2);
                EnrichmentChecktimer.Tag = result;
                Patient.EnrichmentRequestSnilsUri.Value = result;

                SetDirty();
                RequestEnrichmentButton.Enabled = false;
                EnrichmentChecktimer.Enabled = true;
            }
            else
                if (result.Length > 0)
                MessageBox.Show(result);
            else MessageBox.Show("Неизвестная ошибка");
        }

        /// <summary>
        /// Edits the identity document on a clone in a modal form, so a cancelled or unchanged form
        /// leaves Patient untouched.
        /// </summary>
        private void PatientDocButton_Click(Object sender, EventArgs e)
        {
            //Загружаем форму "Документ, удостоверяющий личность"
            AKUZ.Entities.PATIENT patientClone = (AKUZ.Entities.PATIENT)Patient.Clone();

            Boolean refreshData;
            patientClone = (AKUZ.Entities.PATIENT)OpenFormProcess.Run(patientClone, true, "PatientDocument", this, null,
                out refreshData);
            // Changes are merged only when the form returns an object and reports that its data
            // changed.
            if ((patientClone != null) && refreshData) //Если форма вернула не null и данные в ней поменялись
            {
                Patient.MergeFrom(patientClone);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Returns true when there are no unsaved changes, or when the user agrees and DoSave
        /// succeeds. Declining or a failed save returns false, so callers can stop before working
        /// on unsaved data.
        /// </summary>
        private Boolean IsSavedForm()
        {
            if (IsDirty)
            {
                DialogResult res = MessageBox.Show("Данные на форме будут сохранены. Продолжить?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    if (!DoSave())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Links the patient to the RRP registry and does nothing unless the integration flag is on
        /// and the form is saved. With an empty unique-id box it runs a search first. Otherwise it
        /// builds a registration from the SNILS and unique id and opens the registration form.
        /// </summary>
        private void RRPButton_Click(object sender, EventArgs e)
        {
            if (!AKUZ.Client.PatientClientModule.RRPSevastopolIntegration )
            {
                return;
            }
            if (!IsSavedForm())
            {
                return;
            }

            LPU_MAIN currentlpu = CurrentLpuMain;
            PATIENT_RRP_SEARCH search;
            Process fetchPatient;
            PATIENT_RRP_REGISTRATION registration;
            Process createRegistration;
            PATIENT_RRP_REGISTRATION patientData;
            Process processOpenForm;
            PathsCollection fetchAttributes = new PathsCollection();

            //Проверка соблюдения нормативки РРП
            fetchAttributes.Add(new Path(LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
            // Only the organization's oid is fetched; it is sent later as "mcod", and without it
            // the registry flow is refused.
            currentlpu.FetchAttributes = fetchAttributes;
            currentlpu.Fetch();
            if (CurrentLpuMain == null || CurrentLpuMain.EhrRusMdr308 == null || CurrentLpuMain.EhrRusMdr308.oid.IsEmpty)
            {
                MessageBox.Show("В текущей МО не установлено соответствие со справочником ФРМО. Реестр медицинских организаций.", "Ошибка");
                return;
            }

            search = (PATIENT_RRP_SEARCH)PATIENT_RRP_SEARCH.GetInstance("AKUZ.PATIENT_RRP_SEARCH", true);
            search.Patient = this.Patient;

            // An empty unique-id box selects the search path. The fields the search needs are
            // fetched first so the search form opens pre-filled.
            if (string.IsNullOrEmpty(PatientUniqueIdTextBox.Text))
            {
                fetchAttributes = new PathsCollection();
                fetchAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID));
                fetchAttributes.Add(new Path(PATIENT.siaLastName));
                fetchAttributes.Add(new Path(PATIENT.siaFirstName));
                fetchAttributes.Add(new Path(PATIENT.siaFatherName));
                fetchAttributes.Add(new Path(PATIENT.siaBirthday));
                fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
                fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
                fetchAttributes.Add(new Path(PATIENT.siaDocSeries));
                fetchAttributes.Add(new Path(PATIENT.siaDocNumber));
                fetchAttributes.Add(new Path(PATIENT.sipDocType, VCLib.Entities.ENUMS.siaEnumID));
                Patient.FetchAttributes = fetchAttributes;
                Patient.Fetch();

                if (Patient.SNILS != null)
                    search.snils.Value = Patient.SNILS.SnilsID.Value.Replace("-", "").Replace(" ", "");
                search.lastName.Value = Patient.LastName?.Value;
                search.firstName.Value = Patient.FirstName?.Value;
                search.middleName.Value = Patient.FatherName?.Value;
                if (!Patient.Birthday.IsNull)
                    search.birthDate.Value = Patient.Birthday.Value;
                if (Patient.OmsPolicy != null)
                {
                    search.policySeries.Value = Patient.OmsPolicy.Serial?.Value;
                    search.policyNumber.Value = Patient.OmsPolicy.Number?.Value;
                }
                search.docSeries.Value = Patient.DocSeries?.Value;
                search.docNumber.Value = Patient.DocNumber?.Value;
                // The document type is mapped to the registry type only when it is set and its
                // EnumID is not 10599; otherwise search.docType stays unset.
                if (Patient.DocType != null && !Patient.DocType.EnumID.IsNull && Patient.DocType.EnumID.Value != 10599)
                {
                    Process docProc = new Process("GetDocTypeEhr");
                    docProc.SetParameterValue("DocType", Patient.DocType.EnumID.Value);
                    EHR.Entities.EHR_TYPE_MATCHING_DUL typeMatchingDul = (EHR.Entities.EHR_TYPE_MATCHING_DUL)((ProcessOutput)(docProc.Run()))[docProc];
                    search.docType = typeMatchingDul.EhrRusNn5meatu5t;
                }

                // A null result means the search form was cancelled, and nothing is changed.
                search = (PATIENT_RRP_SEARCH)OpenFormProcess.Run(search, true, null, this);

                if (search == null)
                    return;

                // A search that returns no patient is linked to this patient and saved. A
                // registration is then created from the patient and opened for editing, and its
                // guid becomes the unique id only if that form is confirmed.
                if (search.Patient == null)
                {
                    search.Patient = Patient;
                    search.Save(); //Для пациента из Севастополя. В ответе на запрос номера не возвращался пациент.
                    Process processCreateReg = new Process("RRPCreateRegistration", Patient);
                    processCreateReg.SetParameterValue("mcod", CurrentLpuMain.EhrRusMdr308.oid.Value);
                    PATIENT_RRP_REGISTRATION reg = (PATIENT_RRP_REGISTRATION)((ProcessOutput)processCreateReg.Run())[processCreateReg];
                    reg = (PATIENT_RRP_REGISTRATION)OpenFormProcess.Run(reg, true, null, this); //открываем форму регистрации из реестра
                    if (reg != null)
                    {
                        Patient.UniqueId.Value = reg.guid.Value.ToString();
                        PatientUniqueIdTextBox.RefreshData();
                        SetDirty();
                    }
                    return;    
                }
                else
                {
                    // The caption switches to the registration wording, and the form is marked
                    // dirty so the new id is saved.
                    Patient.UniqueId.Value = search.guid.Value.ToString(); //Принудительно ставим идентификатор из ответа ГКС. Либо только что созданный идентификатор в отличии от системного аккаунта.
                    PatientUniqueIdTextBox.RefreshData();

                    RRPButton.Text = "Регистрация пациента в РРП";
                    SetDirty();
                    return;
                }
            }

            // Registration path: only SNILS and the unique id are fetched for the registry
            // request.
            fetchAttributes = new PathsCollection();
            fetchAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID));
            fetchAttributes.Add(new Path(PATIENT.siaUniqueId));
            Patient.FetchAttributes = fetchAttributes;
            Patient.Fetch();

            if (Patient.SNILS != null)
                search.snils.Value = Patient.SNILS?.SnilsID.Value.Replace("-", "").Replace(" ", "");
            if (!Patient.UniqueId.IsEmpty)
                search.guid.Value = new Guid(Patient.UniqueId.Value);
            if (Patient.SNILS == null && Patient.UniqueId.IsEmpty)
            {
                throw new Exception("СНИЛС и идентификатор отсутствуют.");
            }

            // A new registration is built from the patient, and then the registry is queried for
            // its current data on this patient.
            createRegistration = new Process("RRPCreateRegistration", Patient);
            createRegistration.SetParameterValue("mcod", CurrentLpuMain.EhrRusMdr308.oid.Value);
            registration = (PATIENT_RRP_REGISTRATION)((ProcessOutput)createRegistration.Run())[createRegistration];

            fetchPatient = new Process("RRPGetPatient", search);
            patientData = ((ProcessOutput)fetchPatient.Run())[fetchPatient] as PATIENT_RRP_REGISTRATION;

            processOpenForm = OpenFormProcess.Create(registration, true, null, this);
            // When the registry returns data, it is tied to this patient and passed to the form as
            // "fromRrp" next to the new registration.
            if (patientData != null)
            {
                patientData.Patient = Patient;
                processOpenForm.SetParameterValue("fromRrp", patientData);
            }
            // A confirmed registration form supplies the guid that is stored as the patient's
            // unique id; a cancelled one leaves it unchanged.
            registration = (PATIENT_RRP_REGISTRATION)((ProcessOutput)processOpenForm.Run())[processOpenForm];
            if (registration != null)
            {
                Patient.UniqueId.Value = registration.guid.Value.ToString();
                PatientUniqueIdTextBox.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Пользователь хочет посмотреть историю измений полисов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeHistoryLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Параметры
            var param = new PriteTra.Common.UI.StandardListFormParameters();
            // Opens the policy history list filtered to this patient by a filter the user cannot
            // remove.
            param.Entity = "AKUZ.OMS_POLICY_HISTORY";
            param.Caption = "История изменений полисов пациента";

            // Скрытый фильтр по пациенту
            param.HiddenFilterLexem = new Criterion(AKUZ.Entities.POLICY_HISTORY.sipPatient,
                new ConstOperand(Patient.PatientID.Value));

            //Открытие формы
            PriteTra.Processes.UI.OpenListProcess.OpenListModal(param);
        }

        /// <summary>
        /// Пользователь сменил данные о контингенте
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContingentLinkBox_OnEdited(object sender, EventArgs e)
        {
            //Если данные поменялись пересчитаем дату следующего прикрепления
            if (IsDirty)
            {
                // IsDirty reflects all unsaved edits on the form, not only the contingent field,
                // so the date is recalculated whenever anything is unsaved.
                SetNewNextPrgDate();
            }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
