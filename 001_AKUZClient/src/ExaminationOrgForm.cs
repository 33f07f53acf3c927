/*
 * Holds a form for a list of employees sent by an organization for medical examinations, and turns
 * that list into examination cases. The rows come from manual entry or from an Excel file parsed
 * by a server process, and each row can be matched to a patient found through the ambulance card
 * search form. CreateExamButton_Click then finds or creates an ambulance card for each matched
 * patient in the contract's LPU and attaches a new EXAMINATION_PRO. It fills that record's type
 * links from the row's work factors and saves all new records in one chained process. RefreshData
 * is called after every change and keeps the buttons in step with the rows' state: whether they
 * have patients and whether they already have cases.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using System.Text;
using PriteTra.Entities;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using VCLib.Entities;
using System.IO;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client {
    public partial class ExaminationOrgForm : AKUZDataForm {
        /// <summary>
        /// Shared by every instance of the form. It is loaded once by CreateSearchInfo and reused
        /// after that; if the lookup finds no single match, it stays null and the query runs again
        /// on the next search.
        /// </summary>
        private static SOCIAL_STATUS _socialStatus;
        /// <summary>
        /// The record being edited, taken from the form's bound data object; it is read afresh on
        /// each access, so it follows a replacement of DataObject such as the one after an Excel
        /// import.
        /// </summary>
        private EXAMINATION_ORG ExaminationOrg {
            get { return (EXAMINATION_ORG)DataObjectAtPath; }
        }
        public ExaminationOrgForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the three controls to paths on EXAMINATION_ORG and registers them with Connect so
        /// their edits reach the bound object. The list uses the two link labels as its add and
        /// delete buttons.
        /// </summary>
        protected override void CustomInitControls() {
            OrgContractVCLibLinkBox.SetDataPath(EXAMINATION_ORG.sipOrgContract);
            // Only contracts whose LpuMain has the LpuID of the locally configured LPU can be
            // picked.
            OrgContractVCLibLinkBox.HiddenFilter = new Criterion(new Path(CONTRACT.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value));
            Connect(OrgContractVCLibLinkBox);

            ExaminationPatientsDbcListView2.SetDataPath(new Path(EXAMINATION_ORG.sicExaminationPatients));
            ExaminationPatientsDbcListView2.SetAddButton(PatientAddLinkLabel);
            ExaminationPatientsDbcListView2.SetDelButton(PatientDelLinkLabel);
            Connect(ExaminationPatientsDbcListView2);

            ExaminationViewLinkBox.SetDataPath(EXAMINATION_ORG.sipExaminationType);
            Connect(ExaminationViewLinkBox);
            ExaminationPatientsDbcListView2.CanOpenObjects = true;
            // Rows are drawn with the "COLOR_TYPE" style, and opening a row is allowed; OnOpened
            // then refreshes the buttons.
            ExaminationPatientsDbcListView2.StyleType = "COLOR_TYPE";
        }

        /// <summary>
        /// Sets the buttons from one pass over the rows. The CreateExamButton needs every row to
        /// have a patient and at least one row without a case. The ClearButton and
        /// LoadFromExcelButton are turned off as soon as any row has a case. For example, with
        /// three rows, all matched and one already holding a case, Create is on and both Clear and
        /// Load are off. With no rows, allSettedExamPro stays true, so Create and Clear are off and
        /// Load is on.
        /// </summary>
        public override void RefreshData() {
            base.RefreshData();
            var hasSettedExamPro = false;
            var allSettedExamPro = true;
            var hasPatient = true;
            foreach (EXAMINATION_PATIENT ep in ExaminationOrg.ExaminationPatients) {
                hasSettedExamPro |= ep.ExaminationPro != null;
                allSettedExamPro &= ep.ExaminationPro != null;
                hasPatient &= ep.Patient != null;
            }
            CreateExamButton.Enabled = hasPatient && !allSettedExamPro && ExaminationOrg.ExaminationPatients.Count != 0;
            ClearButton.Enabled = !hasSettedExamPro && ExaminationOrg.ExaminationPatients.Count != 0;
            LoadFromExcelButton.Enabled = !hasSettedExamPro;
            // The Search button and deletion depend on the selected row, and only a row without a
            // case may be searched for or deleted. SelectedIndexChanged applies the same rule.
            var patient_ = ExaminationPatientsDbcListView2.SelectedObject as EXAMINATION_PATIENT;
            SearchButton.Enabled = patient_ != null && patient_.ExaminationPro == null;
            ExaminationPatientsDbcListView2.CanDeleteObjects = patient_ != null && patient_.ExaminationPro == null;
        }

        /// <summary>
        /// Adds the attributes the form needs fetched with the record. These are the row fields
        /// compared with the patient, the patient fields shown or sent to the search, each row's
        /// ExaminationPro link, the contract start date used by the type filter, and the
        /// examination type's bundles and required documents that CreateExamButton_Click reads.
        /// LoadFromExcelButton_Click also reuses part of this list.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.siaBirthDate
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.siaLastName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.siaFirstName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.siaFatherName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sichSex
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.sipSex,
                ENUMS.siaCode
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.siaLastName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.siaFirstName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.siaFatherName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.siaBirthday
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.sipAddressReal,
                BaseObject.SSDisplayName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.siaDocNumber
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.sipOmsPolicy,
                BaseObject.SSDisplayName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.sipSocialStatus,
                BaseObject.SSDisplayName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.sipJob,
                BaseObject.SSDisplayName
                ));
            // The patient's ambulance cards are needed when CreateExamButton_Click looks for a
            // card in the contract's LPU.
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.sipPatient,
                PATIENT.sicAmbulanceCards));
            // Each row's ExaminationPro link drives RefreshData, the Search rule and the skipping
            // of rows that already have cases.
            pc.Add(new Path(
                EXAMINATION_ORG.sicExaminationPatients,
                EXAMINATION_PATIENT.silExaminationPro));
            // Used as the reference date in ExaminationViewLinkBox_OnSelecting.
            pc.Add(new Path(
                EXAMINATION_ORG.sipOrgContract,
                CONTRACT.siaStartDate
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipAgeGroup,
                AGE_GROUP.siaCriteria
                ));
            // Bundles are matched against work-factor pairs by their MedicalService and Speciality
            // and filtered by Condition and by their document links in CreateExamButton_Click.
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                Step.All
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipSpeciality,
                SPECIALITY.siaCode
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipSpeciality,
                SPECIALITY.siaName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipMedicalService,
                MEDICAL_SERVICE.siaCode
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipMedicalService,
                MEDICAL_SERVICE.siaName
                ));
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sicRequiredDocsForExaminationLinks,
                REQUIRED_DOCS_FOR_EXAMINATION_LINK.sipRequiredDocsForExamination,
                REQUIRED_DOCS_FOR_EXAMINATION.sipExaminationDocs));
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.sicRequiredDocsForExaminations,
                REQUIRED_DOCS_FOR_EXAMINATION.sipExaminationDocs,
                Step.All));
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.sicRequiredDocsForExaminations,
                Step.All));
            pc.Add(new Path(
                EXAMINATION_ORG.sipExaminationType,
                EXAMINATION_TYPE.siaCode
                ));
            return pc;
        }

        /// <summary>
        /// Replaces all rows with rows built from an Excel file by the
        /// "CreateExaminationPatientsFromExcelData" process. If rows exist, the user must confirm
        /// first. The old rows are removed and the form marked dirty before the file dialog opens,
        /// so cancelling that dialog still leaves the list empty. Any exception is passed to
        /// ExceptionHandler.
        /// </summary>
        private void LoadFromExcelButton_Click(object sender, EventArgs e) {
            if (ExaminationOrg.ExaminationPatients.Count != 0 &&
                    MessageBox.Show("Все имеющиеся записи будут удалены. Продолжить?", 
                        "Подтвердите действие", 
                        MessageBoxButtons.YesNo) != DialogResult.Yes) {
                return;
            }

            try {
                ExaminationOrg.ExaminationPatients.RemoveAll();
                SetDirty();
                RefreshData();

                Process p = null;
                var openFileDialog = new OpenFileDialog();
                openFileDialog.Multiselect = false;
                openFileDialog.Title = "Выберите файл Excel";
                openFileDialog.Filter = "Файл Excel (2007-2013) (*.xlsx)|*.xlsx|"
                    + "Файл Excel (1997-2003) (*.xls)|*.xls";
                byte[] bytes = null;
                var result = openFileDialog.ShowDialog();
                if (result == DialogResult.Cancel) {
                    return;
                }
                if (result == DialogResult.OK) {
                    bytes = System.IO.File.ReadAllBytes(openFileDialog.FileName);
                    // The whole file is sent to the process as bytes, together with the current
                    // org and the patient paths, so the process can fill the fields this form
                    // reads.
                    p = new Process("CreateExaminationPatientsFromExcelData", bytes);
                    p.SetParameterValue("org", ExaminationOrg);
                    // Takes from this form's required paths the collection under each row's
                    // Patient link, so the patients the process returns carry the attributes this
                    // form needs.
                    var paths = GetRequiredAttributes(null).GetCollection(
                        new Path(
                            EXAMINATION_ORG.sicExaminationPatients,
                            EXAMINATION_PATIENT.sipPatient
                        ));
                    p.SetParameterValue("patientPaths", paths);
                    // The type is taken from the text after the last dot, lower-cased. So
                    // "List.XLSX" gives "xlsx"; any other extension sets no excelType parameter.
                    var extention = openFileDialog.FileName.Substring(openFileDialog.FileName.LastIndexOf('.') + 1);
                    if (extention.ToLower() == "xls") {
                        p.SetParameterValue("excelType", "xls");
                    }
                    else if (extention.ToLower() == "xlsx") {
                        p.SetParameterValue("excelType", "xlsx");
                    }
                }
                ProcessOutput output = null;
                if (p != null) {
                    output = p.Run();
                }
                // A non-empty "errors" output means the file was rejected. The text is then
                // written to a file the user picks, or shown in a message box if no file is
                // picked, and the form data is left unchanged.
                var errors = (string)output["errors"];
                if (!String.IsNullOrEmpty(errors)) {
                    var path = "";
                    MessageBox.Show("В файле Excel найдены ошибки. Укажите текстовый файл для записи ошибок", "Ошибка");
                    var openFileDialog_ = new OpenFileDialog();
                    openFileDialog_.Multiselect = false;
                    openFileDialog_.Title = "Выберите текстовый файл для ошибок";
                    openFileDialog_.Filter = "Файл txt (*.txt)|*.txt";
                    if (openFileDialog_.ShowDialog() == DialogResult.OK) {
                        path = openFileDialog_.FileName;
                    } else {
                        MessageBox.Show(errors, "Ошибка");
                        return;
                    }
                    // FileMode.Append keeps any earlier text in the chosen file and adds the new
                    // errors after it; the file is then opened for viewing with
                    // ClientFile.OpenUrl.
                    using (Stream stream = new FileStream(path, FileMode.Append, FileAccess.Write)) {
                        using (StreamWriter stWriter = new StreamWriter(stream)) {
                            stWriter.Write(errors);
                        }
                    }
                    ClientFile.OpenUrl(path);
                } else {
                    // On success the form's data object is replaced by the org returned from the
                    // process, which holds the new rows.
                    DataObject = (EXAMINATION_ORG)output["org"];
                    SetDirty();
                    RefreshData();
                }
            } catch (Exception ex) {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// After confirmation, removes every row from the list. This is only reachable while the
        /// ClearButton is on, that is, when no row has a case yet.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Вы действительно хотите удалить все записи?", "Подтвердите удаление", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                return;
            }
            try {
                ExaminationOrg.ExaminationPatients.RemoveAll();
                SetDirty();
                RefreshData();
            } catch (Exception ex) {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Starts a patient search for the selected row; the KeyPress handler reaches the same
        /// search for any key pressed in the list.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e) {
            var patient = ExaminationPatientsDbcListView2.SelectedObject as EXAMINATION_PATIENT;
            if (patient != null) {
                SearchPatient(patient);
            }
        }

        /// <summary>
        /// Opens the ambulance card search form, prefilled from the row, and links the row to the
        /// chosen card's patient. Nothing changes if the row already has a case, if the search
        /// returns no card or no patient, or if the chosen patient is the one already linked;
        /// Guid.Empty stands in when the row has no patient yet. If the row's fields differ from
        /// the new patient, the user may copy the patient's name, birth date and sex into the row.
        /// </summary>
        private void SearchPatient(EXAMINATION_PATIENT patient){
            if (patient.ExaminationPro == null) {
                var orgPatientId = patient.Patient != null ? patient.Patient.PatientID.Value : Guid.Empty;
                var info = CreateSearchInfo(patient);
                var p = OpenFormProcess.Create(new FindAmbulanceCardForm2("registry", info) {
                    SchemaComponent = this.GetSchemaComponent()
                }, true);
                // The search form is run as a process; its chosen object is read back from the
                // result keyed by that same process.
                var objs = p.Run();
                var ambCard = objs[p] as AMBULANCE_CARD;
                if (ambCard != null && ambCard.Patient != null && ambCard.Patient.PatientID.Value != orgPatientId) {
                    patient.Patient = ambCard.Patient;
                    if (!CompareFields(patient, patient.Patient)) {
                        var result = MessageBox.Show("Данные сотрудника и пациента в выбранной амбулаторной карте не совпадают!"
                            + Environment.NewLine + "Обновить данные в списке?",
                            "Данные сотрудника и пациента не совпадают", 
                            MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Warning
                            );
                        if (result == DialogResult.Yes) {
                            patient.FirstName.Value = patient.Patient.FirstName.HasValue ? patient.Patient.FirstName.Value : String.Empty;
                            patient.LastName.Value = patient.Patient.LastName.HasValue ? patient.Patient.LastName.Value : String.Empty;
                            patient.FatherName.Value = patient.Patient.FatherName.HasValue ? patient.Patient.FatherName.Value : String.Empty;
                            patient.BirthDate.Value = patient.Patient.Birthday.Value;
                            // The row's own sex code is 0 when the patient's Sex equals the first
                            // "Sex" enum entry and 1 otherwise, the same mapping CreateSearchInfo
                            // and CompareFields use.
                            patient.Sex.Value = BaseObject.Equals(
                                patient.Patient.Sex,
                                this.GetComponent<EnumHolder>(BaseEnumHolder.Key)["Sex", 1] // 1 - Мужчина, 2 - женщина
                                ) ? 0 : 1;
                        }
                    }
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds search criteria from a row: name parts, birth date when set, and sex when the
        /// row's code is 0 or 1. Any other code leaves sex empty. The document type is always set
        /// to the "DocType" entry 99, and the social status to the cached record.
        /// </summary>
        private FindAmbulanceCardForm.SearchInfo CreateSearchInfo(AKUZ.Entities.EXAMINATION_PATIENT patient) {

            var searchInfo = new FindAmbulanceCardForm.SearchInfo();
            searchInfo.LastName = patient.LastName.Value;
            searchInfo.FirstName = patient.FirstName.Value;
            searchInfo.FatherName = patient.FatherName.Value;
            if (!patient.BirthDate.IsNull) {
                searchInfo.Birthday = patient.BirthDate.Value;
            }
            var enums = this.GetComponent<AKUZ.Entities.EnumHolder>(BaseEnumHolder.Key);
            if (!patient.Sex.IsNull) {
                switch (patient.Sex.Value) {
                    case 0:
                        searchInfo.Sex = enums["Sex", 1]; //1 - Мужчина, 2 - женщина
                        break;
                    case 1:
                        searchInfo.Sex = enums["Sex", 2]; //1 - Мужчина, 2 - женщина
                        break;
                }
            }

            searchInfo.DocType = enums["DocType", 99];//99 - "не указано"

            // The lookup is limited to one record; _socialStatus is set only when exactly one
            // comes back.
            if (_socialStatus == null) {
                var q = new Query("AKUZ.SOCIAL_STATUS", new Criterion(SOCIAL_STATUS.siaCode, new ConstOperand("1"))); //1 - социальный статус "работающий"
                q.Top = 1;
                var qr = q.Run();
                if (qr.Count == 1) {
                    _socialStatus = (qr[0] as SOCIAL_STATUS);
                }
            }
            searchInfo.SocialStatus = _socialStatus;

            return searchInfo;
        }

        /// <summary>
        /// Returns true only if first, last and father's names and birth date are equal, and the
        /// row's sex code matches the patient's Sex enum. A row with no sex value is always
        /// reported as different. Object.Equals compares the values, so two missing values count as
        /// equal.
        /// </summary>
        private bool CompareFields(AKUZ.Entities.EXAMINATION_PATIENT examPatient, AKUZ.Entities.PATIENT patient) {
            var result = Object.Equals(examPatient.FirstName.Value, patient.FirstName.Value)
                && Object.Equals(examPatient.LastName.Value, patient.LastName.Value)
                && Object.Equals(examPatient.FatherName.Value, patient.FatherName.Value)
                && Object.Equals(examPatient.BirthDate.Value, patient.Birthday.Value);
            if (examPatient.Sex.HasValue) {
                var enums = this.GetComponent<EnumHolder>(BaseEnumHolder.Key);
                // && binds tighter than ||, so this reads as (code 0 and first enum entry) or
                // (code 1 and second enum entry). Any other code makes the result false.
                result &= examPatient.Sex.Value == 0
                    && Object.Equals(patient.Sex, enums["Sex", 1]) // 1 - Мужчина, 2 - женщина
                    || examPatient.Sex.Value == 1
                    && Object.Equals(patient.Sex, enums["Sex", 2]); // 1 - Мужчина, 2 - женщина
            } else {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Creates an examination case for each row that has none. It first validates and saves the
        /// form; if there are unsaved changes, the user must agree before that. A first pass over
        /// all rows then stops on any row without a patient or with a patient already used by
        /// another row, and asks for confirmation when row data differs from the patient. A second
        /// pass builds the cases, and all saves run as one chained process.
        /// </summary>
        private void CreateExamButton_Click(object sender, EventArgs e) {
            if (!IsValid()) {
                return;
            }
            if (IsDirty && MessageBox.Show("Имеются несохраненные изменения."
                + Environment.NewLine
                + "Выполнить сохранение и продолжить?",
                "Имеются несохраненные изменения", 
                MessageBoxButtons.YesNo)
                != DialogResult.Yes) {
                    return;
            }
            DoSave();
            // Patient IDs seen so far. A second row with the same patient stops the whole
            // operation before anything is created.
            var patientsIDs = new Dictionary<Guid, bool>();
            Process p = null;
            var differentPatientNames = new List<string>();
            foreach (EXAMINATION_PATIENT ep in ExaminationOrg.ExaminationPatients) {
                if (ep.Patient == null) {
                    MessageBox.Show(
                        String.Format(
                            "Для сотрудника '{0} {1}' не был сопоставлен пациент!",
                            ep.LastName.HasValue ? ep.LastName.Value : String.Empty,
                            ep.FirstName.HasValue ? ep.FirstName.Value : String.Empty),
                            "Ошибка"
                    );
                    return;
                } else if (patientsIDs.ContainsKey(ep.Patient.PatientID.Value)) {
                    MessageBox.Show(
                        String.Format(
                            "Пациент '{0} {1}' сопоставлен нескольким сотрудникам одновременно",
                            ep.Patient.LastName.HasValue ? ep.Patient.LastName.Value : String.Empty,
                            ep.Patient.FirstName.HasValue ? ep.Patient.FirstName.Value : String.Empty),
                            "Ошибка"
                    );
                    return;
                }
                patientsIDs.Add(ep.Patient.PatientID.Value, true);
                if (!CompareFields(ep, ep.Patient)) {
                    // Formatting the LastName and FirstName attribute objects relies on their
                    // string form, not on .Value.
                    differentPatientNames.Add(String.Format("{0} {1}", ep.LastName, ep.FirstName));
                }
            }
            if (differentPatientNames.Count != 0) {
                var message = new StringBuilder();
                message.Append("Данные ");
                // One name goes inline. For more, up to six are listed and the rest are counted:
                // with 8 names the loop lists 6, then since 6 < 8 adds a count of 8 - 6 = 2 and
                // stops. With exactly 6 names, every name is listed and no count is added.
                if (differentPatientNames.Count == 1) {
                    message.AppendFormat("сотрудника {0} ", differentPatientNames[0]);
                } else {
                    message.AppendLine("сотрудников");
                    var count = 0;
                    foreach (string name in differentPatientNames) {
                        message.AppendLine(String.Format("- {0}", name));
                        ++count;
                        if (count > 5 && count < differentPatientNames.Count) {
                            message.AppendFormat(
                                "и еще {0} сотрудников ", 
                                differentPatientNames.Count - 6);
                            break;
                        }
                    }
                }
                message.AppendLine("в списке медосмотра не совпадают с данными соотнесенного пациента.");
                message.Append("Продолжить создание обращений?");
                var result = MessageBox.Show(
                    message.ToString(),
                    "Данные сотрудника и пациента не совпадают",
                    MessageBoxButtons.YesNo
                );
                if (result != DialogResult.Yes) {
                    return;
                }
            }
            var counter = 0;
            var linkedPatients = new List<EXAMINATION_PATIENT>();
            foreach (EXAMINATION_PATIENT ep in ExaminationOrg.ExaminationPatients) {
                // Rows that already have a case are left alone, so pressing the button again only
                // processes new rows.
                if (ep.ExaminationPro != null) {
                    continue;
                }
                // Fetches the contract's LPU and each ambulance card's LPU, so a card in the
                // contract's LPU can be found below.
                ep.FetchAttributes.Add(new Path(
                    EXAMINATION_PATIENT.sipExaminationOrg,
                    EXAMINATION_ORG.sipOrgContract,
                    CONTRACT.sipLpuMain
                ));
                ep.FetchAttributes.Add(new Path(
                    EXAMINATION_PATIENT.sipPatient,
                    PATIENT.sicAmbulanceCards,
                    AMBULANCE_CARD.sipCardLpu,
                    LPU_MAIN.siaLpuID
                ));
                ep.Fetch();
                AMBULANCE_CARD ac = null;
                foreach (AMBULANCE_CARD a in ep.Patient.AmbulanceCards) {
                    if (ep.ExaminationOrg.OrgContract.LpuMain.EqualsTo(a.CardLpu)) {
                        ac = a;
                        break;
                    }
                }
                // When the patient has no card in the contract's LPU, one is made by
                // "CreateAmbulanceCardProcess" using the locally configured LPU code. It is then
                // added to the patient and replaced by its instance in the patient's apartment, so
                // later edits go to the tracked object.
                var lpuMain = ep.ExaminationOrg.OrgContract.LpuMain;
                if (ac == null) {
                    var cp = new Process("CreateAmbulanceCardProcess");
                    cp.SetParameterValue("patient_id", ep.Patient.PatientID.Value);
                    cp.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                    ac = (AMBULANCE_CARD)cp.Run()["AmbulanceCard"];
                    ep.Patient.AmbulanceCards.Add(ac);
                    ac = (AMBULANCE_CARD)ep.Patient.Apartment[ac];
                }
                // The case is created in the org's apartment and linked to the row and to the
                // card. Its purpose comes from the "DirectionPerpose" enum entry 5, its date is
                // today's local date, and its type is the org's examination type. Its type links
                // are cleared before they are rebuilt from the work factors.
                var examPro = (EXAMINATION_PRO)ExaminationOrg.Apartment.GetInstance("AKUZ.EXAMINATION_PRO", true);
                ep.ExaminationPro = examPro;
                linkedPatients.Add(ep);
                ac.AmbulanceEvents.Add(examPro);
                examPro.EventPerpose = this.GetComponent<EnumHolder>(BaseEnumHolder.Key)["DirectionPerpose", 5, examPro.Apartment];
                examPro.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                examPro.ExaminationType = ExaminationOrg.ExaminationType;
                examPro.AmbulanceCard = ac.GetTheSame(examPro.Apartment);
                examPro.ExaminationTypeLinks.RemoveAll();
                // Fetches, for the row's work factors, each research/speciality entry with its
                // kind, description, service ID and speciality; the loop below reads these.
                ep.FetchAttributes.Add(new Path(
                    EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors,
                    EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.sipBaseExaminationWorkFactor,
                    BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                    BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sichResearchOrSpeciality
				));
                ep.FetchAttributes.Add(new Path(
                    EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors,
                    EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.sipBaseExaminationWorkFactor,
                    BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                    BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaDescription
				));
                ep.FetchAttributes.Add(new Path(
                    EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors,
                    EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.sipBaseExaminationWorkFactor,
                    BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                    BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch,
                    MEDICAL_SERVICE.siaMedicalServiceID
				));
                ep.FetchAttributes.Add(new Path(
                    EXAMINATION_PATIENT.sicExaminationPatientBaseExaminationWorkFactors,
                    EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.sipBaseExaminationWorkFactor,
                    BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                    BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipSpeciality
				));
                ep.Fetch();
                // These dictionaries remove duplicates across all of the row's work factors. For
                // kind 0, a speciality requires one, and the entry is skipped if its service was
                // seen, or, when it has no service, if its speciality was seen. For example, an
                // entry with speciality S and no service is added. A later entry with S and
                // service R is still added, because R is new. A third entry with S and no service
                // is skipped. For kind 1, the service is required and is added once per service
                // ID.
                var isResearch = new Dictionary<Guid, bool>();
                var isSpec = new Dictionary<Guid, bool>();
                foreach (EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR epbewf in ep.ExaminationPatientBaseExaminationWorkFactors) {
                    foreach (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY be in epbewf.BaseExaminationWorkFactor.BaseExaminationWorkFactorResearchSpecialitys) {
                        var speciality = be.Speciality;
                        var research = be.Research;
                        if (be.ResearchOrSpeciality.Value == 0) {
                            if (speciality == null) {
                                throw new Exception(
                                    "В справочнике факторов/работ не установлена специальность!"
                                );
                            }
                            if ((research != null && isResearch.ContainsKey(research.MedicalServiceID.Value))
                                || research == null && isSpec.ContainsKey(speciality.SpecialityID.Value)) {
                                continue;
                            }
                            if (!isSpec.ContainsKey(speciality.SpecialityID.Value)) {
                                isSpec.Add(speciality.SpecialityID.Value, true);
                            }
                            if (research != null) {
                                isResearch.Add(research.MedicalServiceID.Value, true);
                            }
                        }
                        else if (be.ResearchOrSpeciality.Value == 1) {
                            if (research == null) {
                                throw new Exception(
                                    "В справочнике факторов/работ не установлена услуга!"
                                );
                            }
                            if (isResearch.ContainsKey(research.MedicalServiceID.Value)) {
                                continue;
                            }
                            isResearch.Add(research.MedicalServiceID.Value, true);
                        }
                        // When the type has bundles, only the first bundle with the same service
                        // and speciality is used. It adds a link through
                        // ExaminationEventForm.ExaminationTypeLinksAdd only if its Condition is 0
                        // and every one of its required documents is marked IsNeeded; in all other
                        // cases nothing is added and later bundles are not tried. With no bundles,
                        // a plain link is built straight from the entry, with count 1, priority 1
                        // and no age group.
                        if (examPro.ExaminationType.BundleMedicalExaminations.Count > 0) {
                            foreach (BUNDLE_MEDICAL_EXAMINATION bme in examPro.ExaminationType.BundleMedicalExaminations) {
                                if (BaseObject.Equals(research, bme.MedicalService)
                                    && BaseObject.Equals(speciality, bme.Speciality)) {
                                    if (bme.Condition.Value != 0) {
                                        break;
                                    }
                                    var passesFilter = true;
                                    foreach (REQUIRED_DOCS_FOR_EXAMINATION_LINK rfe in bme.RequiredDocsForExaminationLinks) {
                                        if (!rfe.RequiredDocsForExamination.IsNeeded.Value) {
                                            passesFilter = false;
                                            break;
                                        }
                                    }
                                    if (!passesFilter) {
                                        break;
                                    }
                                    ExaminationEventForm.ExaminationTypeLinksAdd(examPro, bme);
                                    break;
                                }
                            }
                        } else {
                            EXAMINATION_TYPE_LINK etpLink = (EXAMINATION_TYPE_LINK)ExaminationOrg.Apartment
                                .GetInstance("AKUZ.EXAMINATION_TYPE_LINK", true);
                            etpLink.MedicalService = research;
                            etpLink.AgeGroup = null;
                            etpLink.ExaminationCount.Value = 1;
                            etpLink.Speciality = speciality;
                            etpLink.Priority.Value = 1;
                            // The link's Type copies the entry's kind, 0 or 1, so a service-only
                            // entry keeps a null speciality and a speciality entry may carry a
                            // null service.
                            etpLink.Type.Value = be.ResearchOrSpeciality.Value;
                            etpLink.Condition.Value = 0;
                            etpLink.Status.Value = 0;
                            examPro.ExaminationTypeLinks.Add(etpLink);
                        }
                    }
                }
                // The first save process becomes the root and later ones are added to it, so
                // p.Run() saves every new case in one run.
                if (p == null) {
                    p = SaveProcess.Create(examPro);
                } else {
                    p.Add(SaveProcess.Create(examPro));
                }
                ++counter;
            }
            if (p != null) {
                // If the combined save fails, every row linked in this run is unlinked again so
                // that it can be retried. Cards made by the card creation process during this run
                // are not removed.
                try {
                    p.Run();
                } catch (Exception ex) {
                    ExceptionHandler.Catch(ex);
                    foreach (EXAMINATION_PATIENT linked in linkedPatients) {
                        linked.ExaminationPro = null;
                    }
                    counter = 0;
                }
            }
            // The counter counts cases prepared in the loop; a failed save above resets it to
            // zero and undoes the rows' links to the unsaved cases.
            MessageBox.Show("Количество созданных обращений: " + counter.ToString());
            RefreshData();
        }

        /// <summary>
        /// Adding, deleting or opening a row changes the counts and case links RefreshData reads,
        /// so the buttons are recomputed after each of these.
        /// </summary>
        private void ExaminationPatientsDbcListView2_OnDeleted(object sender, DbcListViewEventArgs e) {
            RefreshData();
        }

        private void ExaminationPatientsDbcListView2_OnAdded(object sender, DbcListViewEventArgs e) {
            RefreshData();
        }

        private void ExaminationPatientsDbcListView2_OnOpened(object sender, DbcListViewEventArgs e) {
            RefreshData();
        }

        /// <summary>
        /// Before the type picker opens, limits it to types in force on the contract's start date,
        /// or today if no contract is set. That means DateBegin is on or before the date, and
        /// DateEnd is on or after it or empty. For example, with a start date of March 1, a type
        /// running from January 1 with no end date is offered, and one ending February 28 is not.
        /// </summary>
        private void ExaminationViewLinkBox_OnSelecting(object sender, EventArgs e) {
            var hf = new Criteria();
            var date = ExaminationOrg.OrgContract != null ? ExaminationOrg.OrgContract.StartDate.Value : LocalConfiguration.GetDateTime().Date;
            hf.Add(new Criterion(
                EXAMINATION_TYPE.siaDateBegin,
                new ConstOperand(date),
                CriterionOperator.LessOrEqual
                ));
            var hf2 = new Criteria(ConditionType.Or);
            hf2.Add(new Criterion(
                EXAMINATION_TYPE.siaDateEnd,
                new ConstOperand(date),
                CriterionOperator.GreaterOrEqual
                ));
            hf2.Add(new Criterion(
                EXAMINATION_TYPE.siaDateEnd,
                new ConstOperand(null)
                ));
            hf.Add(hf2);
            ExaminationViewLinkBox.HiddenFilter = hf;
            var patient = ExaminationPatientsDbcListView2.SelectedObject as EXAMINATION_PATIENT;
            SearchButton.Enabled = patient != null && patient.ExaminationPro == null;
        }

        private void ExaminationPatientsDbcListView2_SelectedIndexChanged(object sender, EventArgs e) {
            var patient = ExaminationPatientsDbcListView2.SelectedObject as EXAMINATION_PATIENT;
            SearchButton.Enabled = patient != null && patient.ExaminationPro == null;
            ExaminationPatientsDbcListView2.CanDeleteObjects = patient != null && patient.ExaminationPro == null;
        }

        /// <summary>
        /// Any key pressed while a row is selected starts the same search as the Search button;
        /// SearchPatient itself ignores rows that already have a case.
        /// </summary>
        private void ExaminationPatientsDbcListView2_KeyPress(object sender, KeyPressEventArgs e) {
            var patient = ExaminationPatientsDbcListView2.SelectedObject as EXAMINATION_PATIENT;
            if (patient != null) {
                SearchPatient(patient);
            }
        }
    }
}
