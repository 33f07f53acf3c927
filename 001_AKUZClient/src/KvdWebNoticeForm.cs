/*
 * Shows a web notice of an infectious disease as a read-only card and turns it into a linked
 * patient and notification. CustomInitControls binds each control to an attribute path of the
 * notice. GetRequiredAttributes adjusts which attributes are loaded for those bindings.
 * RefreshData first fills in missing data through server processes, building a patient address
 * from the notice's free-text city and street. It then rebinds the address and patient boxes and
 * sets which buttons and links are enabled, based on status, patient and notification. The click
 * handlers change the notice object in a fixed order: an address with a city comes first, then a
 * patient, then a notification. They finish by calling RefreshData, or Save followed by DoRefresh.
 */
using System;
using PriteTra.Client;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Common;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI.Events;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using VCLib.Entities;
using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма просмотра веб-извещения об инфекционном заболевании
    /// </summary>
    public class KvdWebNoticeForm : AKUZDataForm
    {
        /// <summary>
        /// Веб-извещение об инфекционном заболевании, привязанный к форме
        /// </summary>
        private KVD_WEB_NOTICE KvdWebNotice
        {
            // Casts the form's bound object with as, so another type yields null; every handler
            // below dereferences the result without a check, so the form must be bound to a
            // KVD_WEB_NOTICE.
            get { return DataObjectAtPath as KVD_WEB_NOTICE; }
        }

        public KvdWebNoticeForm()
        {
            // Creates the control fields declared at the end of the class, which
            // CustomInitControls binds and RefreshData enables, disables and rebinds.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control follows the same two steps: SetDataPath names the notice attribute it
            // shows, then Connect attaches the control to the form.
            AnonymousDbcCheckBox.SetDataPath(KVD_WEB_NOTICE.siaAnonymous);
            Connect(AnonymousDbcCheckBox);
            BirthdayAKUZDateBox3.SetDataPath(KVD_WEB_NOTICE.siaBirthday);
            Connect(BirthdayAKUZDateBox3);
            BlockDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaBlock);
            Connect(BlockDbcTextBox);
            CityDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaCity);
            Connect(CityDbcTextBox);
            CreateDateTimeAKUZDateBox3.SetDataPath(KVD_WEB_NOTICE.siaCreateDateTime);
            Connect(CreateDateTimeAKUZDateBox3);
            DiagDateAKUZDateBox3.SetDataPath(KVD_WEB_NOTICE.siaDiagDate);
            Connect(DiagDateAKUZDateBox3);
            DiagnosisDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);
            FatherNameDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaFatherName);
            Connect(FatherNameDbcTextBox);
            FirstNameDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaFirstName);
            Connect(FirstNameDbcTextBox);
            FlatDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaFlat);
            Connect(FlatDbcTextBox);
            HouseDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaHouse);
            Connect(HouseDbcTextBox);
            // The link box is bound to the notification reference itself, so it shows whatever
            // notification CreateButton_Click attaches.
            KvdNotificationAKUZLinkBox.SetDataPath(KVD_WEB_NOTICE.sipKvdNotification);
            Connect(KvdNotificationAKUZLinkBox);
            LastNameDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaLastName);
            Connect(LastNameDbcTextBox);
            LocationDbcComboBoxTbl.SetDataPath(KVD_WEB_NOTICE.sichLocation);
            Connect(LocationDbcComboBoxTbl);
            MkbDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaMkb);
            Connect(MkbDbcTextBox);
            NotifyNumberAKUZNumBox.SetDataPath(KVD_WEB_NOTICE.siaNotifyNumber);
            Connect(NotifyNumberAKUZNumBox);
            PhoneDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaPhone);
            Connect(PhoneDbcTextBox);
            PregnancyDbcComboBoxTbl.SetDataPath(KVD_WEB_NOTICE.sichPregnancy);
            Connect(PregnancyDbcComboBoxTbl);
            ReinfectionDbcCheckBox.SetDataPath(KVD_WEB_NOTICE.siaReinfection);
            Connect(ReinfectionDbcCheckBox);
            // The paths are concatenated, so this box shows the LPU user reached through the
            // notice's remote user, two references deep.
            RemoteUserAKUZLinkBox.SetDataPath(KVD_WEB_NOTICE.sipRemoteUser + REMOTE_USER.sipLpuUser);
            Connect(RemoteUserAKUZLinkBox);
            SexDbcComboBoxTbl.SetDataPath(KVD_WEB_NOTICE.sichSex);
            Connect(SexDbcComboBoxTbl);
            SickCategoryDbcComboBoxTbl.SetDataPath(KVD_WEB_NOTICE.sichSickCategory);
            Connect(SickCategoryDbcComboBoxTbl);
            StatusDbcComboBoxTbl.SetDataPath(KVD_WEB_NOTICE.sichStatus);
            Connect(StatusDbcComboBoxTbl);
            StreetDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaStreet);
            Connect(StreetDbcTextBox);
            TransmissionWayDbcComboBoxTbl.SetDataPath(KVD_WEB_NOTICE.sichTransmissionWay);
            Connect(TransmissionWayDbcComboBoxTbl);
            WorkPlaceDbcTextBox.SetDataPath(KVD_WEB_NOTICE.siaWorkPlace);
            Connect(WorkPlaceDbcTextBox);

            // These two bindings are only defaults; RefreshData can rebind both boxes to the
            // linked notification's address and patient.
            AddressTextBox.SetDataPath(KVD_WEB_NOTICE.sipPatientAddress);
            Connect(AddressTextBox);
            PatientTextBox.SetDataPath(KVD_WEB_NOTICE.sipKvdPatient);
            Connect(PatientTextBox);

            // Each App reference is shown through the Name of the referenced object, and the
            // detection specialist uses SPECIALITY's name. GetRequiredAttributes swaps these
            // nested object paths for plain attributes.
            ChildInstitutionDbcTextBox.SetDataPath(
                KVD_WEB_NOTICE.sipAppChildInstitution + DICTIONARY_BASE.siaName);
            Connect(ChildInstitutionDbcTextBox);
            DetectionCaseDbcTextBox.SetDataPath(
                KVD_WEB_NOTICE.sipAppKvdDetectionCase + DICTIONARY_BASE.siaName
            );
            Connect(DetectionCaseDbcTextBox);
            DetectionLpuDbcTextBox.SetDataPath(
                KVD_WEB_NOTICE.sipAppDetectionLpu + DICTIONARY_BASE.siaName);
            Connect(DetectionLpuDbcTextBox);
            DetectionSpecDbcTextBox.SetDataPath(
                KVD_WEB_NOTICE.sipAppDetectionSpec + SPECIALITY.siaName);
            Connect(DetectionSpecDbcTextBox);
            DiagnosisDoctorDbcTextBox.SetDataPath(
                KVD_WEB_NOTICE.sipAppDiagnosisDoctor + DICTIONARY_BASE.siaName
            );
            Connect(DiagnosisDoctorDbcTextBox);
            LabConfirmationDbcTextBox.SetDataPath(
                KVD_WEB_NOTICE.sipAppKvdLabConfirmation + DICTIONARY_BASE.siaName
            );
            Connect(LabConfirmationDbcTextBox);
            ProfessionDbcTextBox.SetDataPath(
                KVD_WEB_NOTICE.sipAppKvdProfession + DICTIONARY_BASE.siaName);
            Connect(ProfessionDbcTextBox);
            SocialGroupDbcTextBox.SetDataPath(
                KVD_WEB_NOTICE.sipAppSocialGroup + DICTIONARY_BASE.siaName);
            Connect(SocialGroupDbcTextBox);
        }

        /// <summary>
        /// Получает аттрибуты, необходимые для сохранения формы
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns>Список аттрибутов</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The eight removals below look up each App path with GetIndexOf and remove it at that
            // index, so each of those paths is expected to be in the collection returned by the
            // base call.
            PriteTra.Expression.PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            //Удаляем аттрибуты-объекты и добавляем вместо них их коды
            pathsCollection.RemoveAt(pathsCollection.GetIndexOf(KVD_WEB_NOTICE.sipAppChildInstitution));
            pathsCollection.RemoveAt(pathsCollection.GetIndexOf(KVD_WEB_NOTICE.sipAppKvdDetectionCase));
            pathsCollection.RemoveAt(pathsCollection.GetIndexOf(KVD_WEB_NOTICE.sipAppDetectionLpu));
            pathsCollection.RemoveAt(pathsCollection.GetIndexOf(KVD_WEB_NOTICE.sipAppDetectionSpec));
            pathsCollection.RemoveAt(pathsCollection.GetIndexOf(KVD_WEB_NOTICE.sipAppDiagnosisDoctor));
            pathsCollection.RemoveAt(pathsCollection.GetIndexOf(KVD_WEB_NOTICE.sipAppKvdLabConfirmation));
            pathsCollection.RemoveAt(pathsCollection.GetIndexOf(KVD_WEB_NOTICE.sipAppKvdProfession));
            pathsCollection.RemoveAt(pathsCollection.GetIndexOf(KVD_WEB_NOTICE.sipAppSocialGroup));


            // In place of each removed reference, the matching plain attribute of the notice is
            // requested. All eight App paths are replaced this way.
            pathsCollection.Add(KVD_WEB_NOTICE.siaChildInstitution);
            pathsCollection.Add(KVD_WEB_NOTICE.siaDetectionCase);
            pathsCollection.Add(KVD_WEB_NOTICE.siaDetectionLpu);
            pathsCollection.Add(KVD_WEB_NOTICE.siaDetectionSpec);
            pathsCollection.Add(KVD_WEB_NOTICE.siaDiagnosisDoctor);
            pathsCollection.Add(KVD_WEB_NOTICE.siaLabConfirmation);
            pathsCollection.Add(KVD_WEB_NOTICE.siaProfession);
            pathsCollection.Add(KVD_WEB_NOTICE.siaSocialGroup);

            // Loads the display names of the linked notification's address and patient, which
            // AddressTextBox and PatientTextBox show when RefreshData binds them through the
            // notification.
            pathsCollection.Add(KVD_WEB_NOTICE.sipKvdNotification + KVD_NOTIFICATION.sipNotifyAddress + BaseObject.SSDisplayName);
            pathsCollection.Add(KVD_WEB_NOTICE.sipKvdNotification + KVD_NOTIFICATION.sipKvdPatient + BaseObject.SSDisplayName);

            return pathsCollection;
        }

        /// <summary>
        /// Обновление данных формы
        /// </summary>
        public override void RefreshData()
        {
            #region Инициализация полей

            // A null AppDetectionLpu is the sign that the notice has not been initialized yet. The
            // InitializeKVDWebNotice process then receives the notice, and its result is merged
            // back into the bound object.
            if (KvdWebNotice.AppDetectionLpu == null)
            {
                Process process = new Process("InitializeKVDWebNotice", KvdWebNotice);
                ProcessOutput processOutput = process.Run();

                // The Errors output is cast and its Length read directly, so the process must
                // return a string, possibly empty. Any errors are passed to
                // ExceptionHandler.Catch, and the method still goes on to merge the result.
                string sErrors = (string)processOutput["Errors"];
                if (sErrors.Length > 0)
                {
                    ExceptionHandler.Catch(new Exception(
                        String.Format("При инициализации веб-извещения произошли ошибки. Пожалуйста, свяжитесь с разработчиками.\n{0}", sErrors)));
                }

                // The initialized notice is read from the process output using the process object
                // itself as the key.
                KVD_WEB_NOTICE kvdWebNotice = (KVD_WEB_NOTICE)processOutput[process];
                KvdWebNotice.MergeFrom(kvdWebNotice);
            }

            // An address is built only when the notice has none yet. An existing address skips
            // this block and is kept as it is.
            if (KvdWebNotice.PatientAddress == null)
            {
                AddressEditLinkLabel.Enabled = (KvdWebNotice.Status.Value == (int)NOTICE_STATUS.Opened);

                // A new address is built only for an Opened notice that has no linked
                // notification. For other statuses PatientAddress stays null, and the patient link
                // stays disabled.
                if (KvdWebNotice.Status.Value == (int)NOTICE_STATUS.Opened && KvdWebNotice.KvdNotification == null)
                {
                    // The new address object is attached to the notice before it is filled, so the
                    // assignments below write straight into the notice's address.
                    KvdWebNotice.PatientAddress = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);

                    // The GetKVDWebNoticeCityStreet process turns the notice's City text, and its
                    // Street text or null when Street is empty, into CITY and STREET objects.
                    Process process = new Process("GetKVDWebNoticeCityStreet");
                    process.SetParameterValue("City", KvdWebNotice.City.Value);
                    process.SetParameterValue("Street", KvdWebNotice.Street.IsEmpty ? null : KvdWebNotice.Street.Value);
                    ProcessOutput processOutput = process.Run();

                    // The ZIP code and the free address string are cleared, so the new address
                    // carries only the structured parts taken from the notice.
                    KvdWebNotice.PatientAddress.ZIPCode.Value = String.Empty;
                    KvdWebNotice.PatientAddress.FreeAddressString.Value = String.Empty;

                    // Both outputs are cast with as, so a missing or mismatched result leaves City
                    // or Street null. PatientLinkLabel_LinkClicked checks exactly these two fields
                    // before it searches.
                    KvdWebNotice.PatientAddress.City = processOutput["City"] as CITY;
                    KvdWebNotice.PatientAddress.Street = processOutput["Street"] as STREET;

                    // Location is always copied. House, block and flat are copied when non-empty
                    // and otherwise set to an empty string, so none of them stays unset.
                    KvdWebNotice.PatientAddress.Location.Value = KvdWebNotice.Location.Value;
                    KvdWebNotice.PatientAddress.House.Value = !KvdWebNotice.House.IsEmpty ? KvdWebNotice.House.Value : String.Empty;
                    KvdWebNotice.PatientAddress.Block.Value = !KvdWebNotice.Block.IsEmpty ? KvdWebNotice.Block.Value : String.Empty;
                    KvdWebNotice.PatientAddress.Flat.Value = !KvdWebNotice.Flat.IsEmpty ? KvdWebNotice.Flat.Value : String.Empty;
                }
            }
            else
            {
                AddressEditLinkLabel.Enabled = true;
            }

            // The address box prefers the notice's own address and falls back to the linked
            // notification's address. When neither exists, the binding from CustomInitControls
            // stays in place.
            if (KvdWebNotice.PatientAddress != null)
                AddressTextBox.SetDataPath(KVD_WEB_NOTICE.sipPatientAddress);
            else if (KvdWebNotice.KvdNotification != null)
                AddressTextBox.SetDataPath(KVD_WEB_NOTICE.sipKvdNotification + KVD_NOTIFICATION.sipNotifyAddress);

            // Patient search is allowed only once an address exists and only while no notification
            // is linked. The link text, edit or find, matches the two branches of
            // PatientLinkLabel_LinkClicked.
            PatientLinkLabel.Enabled = (KvdWebNotice.PatientAddress != null && KvdWebNotice.KvdNotification == null);
            PatientLinkLabel.Text = KvdWebNotice.KvdPatient != null ? "Редактировать" : "Найти";
            // Address editing is allowed only while neither a patient nor a notification is
            // linked, so the address is fixed once a patient is found or created. The Discarded
            // branch below can still switch it off.
            AddressEditLinkLabel.Enabled = (KvdWebNotice.KvdPatient == null && KvdWebNotice.KvdNotification == null);

            // As with the address, the patient box shows the notice's own patient first and falls
            // back to the linked notification's patient.
            if (KvdWebNotice.KvdPatient != null)
                PatientTextBox.SetDataPath(KVD_WEB_NOTICE.sipKvdPatient);
            else if (KvdWebNotice.KvdNotification != null)
                PatientTextBox.SetDataPath(KVD_WEB_NOTICE.sipKvdNotification + KVD_NOTIFICATION.sipKvdPatient);

            // Create starts out enabled only when a patient is linked, and the status checks below
            // override that. For example, an Opened notice with a patient and no notification
            // keeps Create enabled. After CreateButton_Click sets Connected, Create is off and
            // Discard is on. After a discard, both buttons and the address link are off.
            CreateButton.Enabled = KvdWebNotice.KvdPatient != null;

            if (KvdWebNotice.Status.Value == (int)NOTICE_STATUS.Connected)
            {
                //Если веб-извещение было привязано, то кнопку создания делаем недоступной,
                //а кнопку отбраковки - доступной
                CreateButton.Enabled = false;
                DiscardButton.Enabled = true;
            }

            if (KvdWebNotice.Status.Value == (int)NOTICE_STATUS.Discarded)
            {
                //Если веб-извещение было отбраковано, то кнопки создания и отбраковки, а также 
                //возможность редактирования адреса делаем недоступными
                AddressEditLinkLabel.Enabled = false;
                CreateButton.Enabled = false;
                DiscardButton.Enabled = false;
            }
            else if (KvdWebNotice.KvdNotification != null)
            {
                CreateButton.Enabled = false;
            }

            #endregion

            // The base refresh is called last, after the notice object, the control paths and the
            // enabled states have all been adjusted above.
            base.RefreshData();
        }

        /// <summary>
        /// Обработка нажатия кнопки создания извещения
        /// </summary>
        private void CreateButton_Click(object sender, EventArgs e)
        {
            // Creates an empty notification and copies the web notice's values into it. The
            // patient reference and the App references are assigned, not copied.
            KVD_NOTIFICATION kvdNotification = (KVD_NOTIFICATION)BaseObject.GetInstance("AKUZ.KVD_NOTIFICATION", true);

            //Перегоняем данные из веб-извещения в новое извещение
            kvdNotification.KvdPatient = KvdWebNotice.KvdPatient;
            kvdNotification.Number.Value = KvdWebNotice.NotifyNumber.Value;
            kvdNotification.DiagDate.Value = KvdWebNotice.DiagDate.Value;
            kvdNotification.Mkb.Value = KvdWebNotice.Mkb.Value;
            kvdNotification.Diagnosis.Value = KvdWebNotice.Diagnosis.Value;
            kvdNotification.Reinfection.Value = KvdWebNotice.Reinfection.Value;
            kvdNotification.DetectionLpu = KvdWebNotice.AppDetectionLpu;
            kvdNotification.DetectionSpec = KvdWebNotice.AppDetectionSpec;
            kvdNotification.KvdDetectionCase = KvdWebNotice.AppKvdDetectionCase;
            kvdNotification.DiagnosisDoctor = KvdWebNotice.AppDiagnosisDoctor;
            kvdNotification.GuideWire = KvdWebNotice.AppGuideWire;
            // Dereferences KvdPatient without a check. RefreshData enables Create only when a
            // patient is linked.
            kvdNotification.NotifyAddress = KvdWebNotice.KvdPatient.AddressReal;
            kvdNotification.NotifySocialGroup = KvdWebNotice.AppSocialGroup;
            kvdNotification.NotifyChildInstitution = KvdWebNotice.AppChildInstitution;

            // The two choice values are copied only when set, so a null value in the notice leaves
            // the new notification's own value untouched.
            if (!KvdWebNotice.TransmissionWay.IsNull)
                kvdNotification.TransmissionWay.Value = KvdWebNotice.TransmissionWay.Value;
            if (!KvdWebNotice.Pregnancy.IsNull)
                kvdNotification.Pregnancy.Value = KvdWebNotice.Pregnancy.Value;

            // A lab confirmation is not a direct field of the notification. It is stored as a new
            // child link record in NotifyLabConfirmationLinks.
            if (KvdWebNotice.AppKvdLabConfirmation != null)
                ((NOTIFY_LAB_CONFIRMATION_LINK)kvdNotification.NotifyLabConfirmationLinks.AddNewChild()).KvdLabConfirmation = KvdWebNotice.AppKvdLabConfirmation;

            // Opens the form for the new notification and takes UIProcessParameters.DefaultResult
            // cast with as. A null result leaves the web notice unchanged and unsaved.
            kvdNotification = OpenFormProcess.Create((BaseObject)kvdNotification, true, "KVD_NOTIFICATON_OPENED", this).Run()["UIProcessParameters.DefaultResult"] as KVD_NOTIFICATION;
            //Если извещение успешно создано, то привязываем извещение и записываем изменения в веб-извещении
            if (kvdNotification != null)
            {
                // Only when a notification comes back is it linked to the notice, with status set
                // to Connected. The notice is then saved and refreshed, which disables Create and
                // enables Discard.
                KvdWebNotice.KvdNotification = kvdNotification;
                KvdWebNotice.Status.Value = (int)NOTICE_STATUS.Connected;
                Save();
                DoRefresh();
            }
        }

        /// <summary>
        /// Обработка нажатия кнопки отбраковки
        /// </summary>
        private void DiscardButton_Click(object sender, EventArgs e)
        {
            // An Opened notice is discarded after a Yes/No confirmation, with No as the default
            // button, and is then saved. Any other status, with Discard enabled, goes to the
            // three-way choice below.
            if (KvdWebNotice.Status.Value == (int)NOTICE_STATUS.Opened)
            {
                if (MessageBox.Show(this,
                    "Вы действительно хотите отбраковать извещение?", "Внимание",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    KvdWebNotice.Status.Value = (int)NOTICE_STATUS.Discarded;
                    Save();
                    DoRefresh();
                }
            }
            else
            {
                // Yes discards the notice and also deletes its linked notification. No discards it
                // but keeps the notification. Cancel, or closing the box, matches no case and
                // changes nothing.
                DialogResult dialogResult;
                dialogResult = MessageBox.Show(this,
                "Удалить привязанное извещение после Отбраковки?", "Внимание",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                switch (dialogResult)
                {
                    case DialogResult.Yes:
                        // The delete process is added to the notice's save process and made
                        // dependent on the notice's KERNEL_UPDATE, so both run together in one Run
                        // call.
                        Process process = SaveProcess.Create(KvdWebNotice);
                        Process deleteProcess = DeleteProcess.Create(KvdWebNotice.KvdNotification);
                        process.Add(deleteProcess);
                        deleteProcess.SetDependencyOn("KERNEL_UPDATE", KvdWebNotice);
                        // Status and the cleared link are set before process.Run, so the combined
                        // save writes the Discarded notice without its notification.
                        KvdWebNotice.Status.Value = (int)NOTICE_STATUS.Discarded;
                        KvdWebNotice.KvdNotification = null;
                        process.Run();
                        DoRefresh();
                        break;
                    case DialogResult.No:
                        // Only the status changes here; the notice is saved with its link to the
                        // notification intact.
                        KvdWebNotice.Status.Value = (int)NOTICE_STATUS.Discarded;
                        Save();
                        DoRefresh();
                        break;
                }
            }
        }

        /// <summary>
        /// Отбраковка извещения
        /// </summary>
        private void DiscardNotification()
        {
        }

        /// <summary>
        /// Обработка нажатия кнопки редактирования адреса
        /// </summary>
        private void AddressEditLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Вызываем редактор адреса      
            PATIENT_ADDRESS address = OpenFormProcess.Run(KvdWebNotice.PatientAddress.Clone(), true,
                "KvdNotifyAddressEditContext", this, new Path(KVD_WEB_NOTICE.sipPatientAddress)) as PATIENT_ADDRESS;

            //Если адрес был отредактирован (пользователь нажал кнопку OK), то записываем изменения
            if (address != null)
            {
                // The editor worked on a clone, so a cancel leaves the original address untouched.
                // After OK, a new PATIENT_ADDRESS is created, and each edited field and reference
                // is copied into it; the returned clone is not assigned directly.
                PATIENT_ADDRESS newPatientAddress = (PATIENT_ADDRESS)KvdWebNotice.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);

                newPatientAddress.City = address.City;
                newPatientAddress.Block.Value = address.Block.Value;
                newPatientAddress.District = address.District;
                newPatientAddress.Flat.Value = address.Flat.Value;
                newPatientAddress.FreeAddressString.Value = address.FreeAddressString.Value;
                newPatientAddress.House.Value = address.House.Value;
                newPatientAddress.Location.Value = address.Location.Value;
                newPatientAddress.PoliticalDistrict = address.PoliticalDistrict;
                newPatientAddress.Street = address.Street;
                newPatientAddress.ZIPCode.Value = address.ZIPCode.Value;

                // The new address replaces the old one on the notice. Only the address box is
                // refreshed, so the enabled states of the buttons and links stay as they were.
                KvdWebNotice.PatientAddress = newPatientAddress;
                AddressTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Обработка нажатия кнопки редактирования временного пациента
        /// </summary>
        private void PatientLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A city is always required, because the address criteria below read City.Name without
            // a check.
            if (KvdWebNotice.PatientAddress.City == null)
            {
                MessageBox.Show(this,
                   "В адресе не указан город. Необходимо редактировать адрес.", "Ошибка",
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A street is required only when the notice itself had street text. Without that text,
            // a null street is accepted and left out of the search.
            if (KvdWebNotice.PatientAddress.Street == null && !KvdWebNotice.Street.IsEmpty)
            {
                MessageBox.Show(this,
                   "В адресе не указана улица. Необходимо редактировать адрес.", "Ошибка",
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // With a patient already linked, no search is done. The patient form opens on a clone
            // with the OnlyPatient parameter, and a confirmed result overwrites the linked
            // patient's values in place.
            if (KvdWebNotice.KvdPatient != null)
            {
                //Если временный пациент был найден и мы хотим отредактировать текущего пациента,
                //То не ищем нового, а сразу вызываем редактор временного пациента
                Process openKvdPatientFormProcess = OpenFormProcess.Create(KvdWebNotice.KvdPatient.Clone(), true, "KVD_NOTIFY_MODULE_PATIENT_CTX", this, new Path(KVD_WEB_NOTICE.sipKvdPatient));
                openKvdPatientFormProcess.SetParameterValue("OnlyPatient", "OnlyPatient");
                KVD_PATIENT kvdPatient = openKvdPatientFormProcess.Run()["UIProcessParameters.DefaultResult"] as KVD_PATIENT;

                //Если временный пациент был найден, то сохраняем его
                if (kvdPatient != null)
                {
                    KvdWebNotice.KvdPatient.MergeFrom(kvdPatient, MergeOverwriteMode.Overwrite);
                    // RefreshData runs again so that the patient box and the states of the buttons
                    // and links reflect the merged patient.
                    RefreshData();
                }
            }
            else
            {
                //Ищем временного пациента по заранее сформированным критериям поиска
                Criteria personCriteria = new Criteria(ConditionType.And);
                //Добавляем условия, соотвествующие ФИО и дате рождения
                Criteria personInfoCriteria = new Criteria();
                // Name parts and the birthday join the person criteria only when filled in. The
                // birthday is compared by its Date part, so the time of day plays no role.
                if (!KvdWebNotice.LastName.IsEmpty)
                    personInfoCriteria.Add(new Criterion(new Path(KVD_PATIENT.siaLastName), new ConstOperand(KvdWebNotice.LastName.Value)));
                if (!KvdWebNotice.FirstName.IsEmpty)
                    personInfoCriteria.Add(new Criterion(new Path(KVD_PATIENT.siaFirstName), new ConstOperand(KvdWebNotice.FirstName.Value)));
                if (!KvdWebNotice.FatherName.IsEmpty)
                    personInfoCriteria.Add(new Criterion(new Path(KVD_PATIENT.siaFatherName), new ConstOperand(KvdWebNotice.FatherName.Value)));
                if (!KvdWebNotice.Birthday.IsNull)
                    personInfoCriteria.Add(new Criterion(new Path(KVD_PATIENT.siaBirthday), new ConstOperand(KvdWebNotice.Birthday.Value.Date)));
                // The person group and the address group are joined with ConditionType.And, so a
                // candidate must match both.
                personCriteria.Add(personInfoCriteria);

                //Также добавляем критерии, соответствующие адресу
                Criteria addressCriteria = new Criteria();
                // Address conditions are checked against the candidate's legal address. The city
                // name is always included, and street, house, block and flat only when present in
                // the notice's address.
                addressCriteria.Add(new Criterion(new Path(KVD_PATIENT.sipAddressLegal +
                    PATIENT_ADDRESS.sipCity + CITY.siaName), new ConstOperand(KvdWebNotice.PatientAddress.City.Name.Value)));
                if (KvdWebNotice.PatientAddress.Street != null)
                    addressCriteria.Add(new Criterion(new Path(KVD_PATIENT.sipAddressLegal +
                        PATIENT_ADDRESS.sipStreet + STREET.siaName), new ConstOperand(KvdWebNotice.PatientAddress.Street.Name.Value)));
                if (!KvdWebNotice.PatientAddress.House.IsEmpty)
                    addressCriteria.Add(new Criterion(new Path(KVD_PATIENT.sipAddressLegal + PATIENT_ADDRESS.siaHouse), new ConstOperand(KvdWebNotice.PatientAddress.House.Value)));
                if (!KvdWebNotice.PatientAddress.Block.IsEmpty)
                    addressCriteria.Add(new Criterion(new Path(KVD_PATIENT.sipAddressLegal + PATIENT_ADDRESS.siaBlock), new ConstOperand(KvdWebNotice.PatientAddress.Block.Value)));
                if (!KvdWebNotice.PatientAddress.Flat.IsEmpty)
                    addressCriteria.Add(new Criterion(new Path(KVD_PATIENT.sipAddressLegal + PATIENT_ADDRESS.siaFlat), new ConstOperand(KvdWebNotice.PatientAddress.Flat.Value)));
                personCriteria.Add(addressCriteria);

                // The query returns at most one row with the display name. It only tests whether
                // any patient matches before the selection list is opened.
                Query personQuery = new Query("AKUZ.KVD_PATIENT", personCriteria);
                personQuery.ReturnAttributes.Add(BaseObject.SSDisplayName);
                personQuery.Top = 1;

                KVD_PATIENT resultPerson = null;
                //Если были найдены объекты, то выводим форму выбора объекта, иначе проваливаемся далее
                if (personQuery.Run().Count > 0)
                {
                    // The list opens for single selection with the same condition as its preferred
                    // filter, and the list state is not saved.
                    StandardListFormParameters listContextParameters = new StandardListFormParameters()
                    {
                        Entity = "AKUZ.KVD_PATIENT",
                        Context = "KVD_NOTIFY_MODULE_PATIENT_CTX",
                        FetchAttributes = personQuery.ReturnAttributes,
                        PreferedFilterLexem = (Lexem)personQuery.Condition,
                        MultiSelect = false,
                        SaveListState = false,
                    };
                    resultPerson = OpenListProcess.OpenListModal(listContextParameters) as KVD_PATIENT;

                    //Если объект не был выбран, спрашиваем пользователя, нужно ли создать нового временного
                    //пациента
                    if (resultPerson == null && MessageBox.Show(this,
                        "Пациент не выбран. Хотите создать нового пациента?",
                        "Поиск пациента", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Reached both when the query found no match and when the user chose to create a
                // patient after picking none.
                if (resultPerson == null)
                {
                    //Если пациент не был выбран, то создаем нового временного пациента
                    resultPerson = (KVD_PATIENT)BaseObject.GetInstance("AKUZ.KVD_PATIENT", true);

                    // Last name, anonymity and birthday are copied as they are. First name,
                    // father's name, workplace and phone are copied only when non-empty.
                    resultPerson.Anonymous.Value = KvdWebNotice.Anonymous.Value;
                    resultPerson.LastName.Value = KvdWebNotice.LastName.Value;
                    if (!KvdWebNotice.FirstName.IsEmpty)
                        resultPerson.FirstName.Value = KvdWebNotice.FirstName.Value;
                    if (!KvdWebNotice.FatherName.IsEmpty)
                        resultPerson.FatherName.Value = KvdWebNotice.FatherName.Value;
                    resultPerson.Birthday.Value = KvdWebNotice.Birthday.Value;
                    if (!KvdWebNotice.WorkPlace.IsEmpty)
                        resultPerson.WorkPlace.Value = KvdWebNotice.WorkPlace.Value;
                    if (!KvdWebNotice.Phone.IsEmpty)
                        resultPerson.Phone.Value = KvdWebNotice.Phone.Value;
                    // Sex is not copied directly. The notice's numeric Sex value is looked up
                    // under "Sex" in the form's EnumHolder component, and the result is cloned.
                    resultPerson.Sex = (ENUMS)((EnumHolder)UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key))["Sex", KvdWebNotice.Sex.Value].Clone();
                    // The real and legal address both get the same PatientAddress object from the
                    // notice, so the legal address used by the search matches the notice's
                    // address.
                    resultPerson.AddressReal = KvdWebNotice.PatientAddress;
                    resultPerson.AddressLegal = KvdWebNotice.PatientAddress;
                    resultPerson.KvdProfession = KvdWebNotice.AppKvdProfession;
                    resultPerson.KvdSocialGroup = KvdWebNotice.AppSocialGroup;
                    resultPerson.KvdChildInstitution = KvdWebNotice.AppChildInstitution;                    

                    // The new patient is shown in the patient form with OnlyPatient. A cancelled
                    // form gives null, and the notice then stays without a patient.
                    Process entityFormProcess = OpenFormProcess.Create(resultPerson, true, "KVD_NOTIFY_MODULE_PATIENT_CTX", this);
                    entityFormProcess.SetParameterValue("OnlyPatient", "OnlyPatient");
                    resultPerson = entityFormProcess.Run()["UIProcessParameters.DefaultResult"] as KVD_PATIENT;
                }

                //Если пациент был выбран или создан, то привязываем его к извещению
                if (resultPerson != null)
                {
                    // Linking the patient and refreshing switches the patient link to edit mode,
                    // disables address editing and enables Create.
                    KvdWebNotice.KvdPatient = resultPerson;
                    RefreshData();
                }

            }
        }
        #region designerCode
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal, then lets the base
            // class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KvdWebNoticeForm));
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.BlockLabel = new System.Windows.Forms.Label();
            this.ChildInstitutionLabel = new System.Windows.Forms.Label();
            this.CityLabel = new System.Windows.Forms.Label();
            this.CreateDateTimeLabel = new System.Windows.Forms.Label();
            this.DetectionCaseLabel = new System.Windows.Forms.Label();
            this.DetectionLpuLabel = new System.Windows.Forms.Label();
            this.DetectionSpecLabel = new System.Windows.Forms.Label();
            this.DiagDateLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.DiagnosisDoctorLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FlatLabel = new System.Windows.Forms.Label();
            this.HouseLabel = new System.Windows.Forms.Label();
            this.KvdNotificationLabel = new System.Windows.Forms.Label();
            this.LabConfirmationLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.LocationLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.NotifyNumberLabel = new System.Windows.Forms.Label();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.PregnancyLabel = new System.Windows.Forms.Label();
            this.ProfessionLabel = new System.Windows.Forms.Label();
            this.RemoteUserLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.SickCategoryLabel = new System.Windows.Forms.Label();
            this.SocialGroupLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.StreetLabel = new System.Windows.Forms.Label();
            this.TransmissionWayLabel = new System.Windows.Forms.Label();
            this.WorkPlaceLabel = new System.Windows.Forms.Label();
            this.AnonymousDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BirthdayAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.BlockDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ChildInstitutionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CreateDateTimeAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DetectionCaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DetectionLpuDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DetectionSpecDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDoctorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FlatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HouseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KvdNotificationAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LabConfirmationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LocationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MkbDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NotifyNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PregnancyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ProfessionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReinfectionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RemoteUserAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SickCategoryDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SocialGroupDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.StreetDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TransmissionWayDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.WorkPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MainGroupBox = new System.Windows.Forms.GroupBox();
            this.DiscardButton = new System.Windows.Forms.Button();
            this.CreateButton = new System.Windows.Forms.Button();
            this.PatentInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.PatientLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PatientTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressGroupBox = new System.Windows.Forms.GroupBox();
            this.AddressEditLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressTextBox = new PriteTra.UI.DbcTextBox();
            this.AddInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.DiagnosisGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainGroupBox.SuspendLayout();
            this.PatentInfoGroupBox.SuspendLayout();
            this.AddressGroupBox.SuspendLayout();
            this.AddInfoGroupBox.SuspendLayout();
            this.DiagnosisGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(6, 115);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 2;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // BlockLabel
            // 
            this.BlockLabel.AutoSize = true;
            this.BlockLabel.Location = new System.Drawing.Point(131, 71);
            this.BlockLabel.Name = "BlockLabel";
            this.BlockLabel.Size = new System.Drawing.Size(35, 13);
            this.BlockLabel.TabIndex = 4;
            this.BlockLabel.Text = "Корп.";
            // 
            // ChildInstitutionLabel
            // 
            this.ChildInstitutionLabel.AutoSize = true;
            this.ChildInstitutionLabel.Location = new System.Drawing.Point(9, 124);
            this.ChildInstitutionLabel.Name = "ChildInstitutionLabel";
            this.ChildInstitutionLabel.Size = new System.Drawing.Size(108, 13);
            this.ChildInstitutionLabel.TabIndex = 6;
            this.ChildInstitutionLabel.Text = "Детск. учреждение:";
            // 
            // CityLabel
            // 
            this.CityLabel.AutoSize = true;
            this.CityLabel.Location = new System.Drawing.Point(14, 17);
            this.CityLabel.Name = "CityLabel";
            this.CityLabel.Size = new System.Drawing.Size(40, 13);
            this.CityLabel.TabIndex = 8;
            this.CityLabel.Text = "Город:";
            // 
            // CreateDateTimeLabel
            // 
            this.CreateDateTimeLabel.AutoSize = true;
            this.CreateDateTimeLabel.Location = new System.Drawing.Point(9, 43);
            this.CreateDateTimeLabel.Name = "CreateDateTimeLabel";
            this.CreateDateTimeLabel.Size = new System.Drawing.Size(131, 13);
            this.CreateDateTimeLabel.TabIndex = 10;
            this.CreateDateTimeLabel.Text = "Дата и время создания:";
            // 
            // DetectionCaseLabel
            // 
            this.DetectionCaseLabel.AutoSize = true;
            this.DetectionCaseLabel.Location = new System.Drawing.Point(324, 23);
            this.DetectionCaseLabel.Name = "DetectionCaseLabel";
            this.DetectionCaseLabel.Size = new System.Drawing.Size(112, 13);
            this.DetectionCaseLabel.TabIndex = 12;
            this.DetectionCaseLabel.Text = "Обст.-ва выявления:";
            // 
            // DetectionLpuLabel
            // 
            this.DetectionLpuLabel.AutoSize = true;
            this.DetectionLpuLabel.Location = new System.Drawing.Point(324, 46);
            this.DetectionLpuLabel.Name = "DetectionLpuLabel";
            this.DetectionLpuLabel.Size = new System.Drawing.Size(101, 13);
            this.DetectionLpuLabel.TabIndex = 14;
            this.DetectionLpuLabel.Text = "Место выявления:";
            // 
            // DetectionSpecLabel
            // 
            this.DetectionSpecLabel.AutoSize = true;
            this.DetectionSpecLabel.Location = new System.Drawing.Point(324, 72);
            this.DetectionSpecLabel.Name = "DetectionSpecLabel";
            this.DetectionSpecLabel.Size = new System.Drawing.Size(70, 13);
            this.DetectionSpecLabel.TabIndex = 16;
            this.DetectionSpecLabel.Text = "Специалист:";
            // 
            // DiagDateLabel
            // 
            this.DiagDateLabel.AutoSize = true;
            this.DiagDateLabel.Location = new System.Drawing.Point(14, 114);
            this.DiagDateLabel.Name = "DiagDateLabel";
            this.DiagDateLabel.Size = new System.Drawing.Size(86, 13);
            this.DiagDateLabel.TabIndex = 18;
            this.DiagDateLabel.Text = "Дата диагноза:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(14, 69);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 20;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // DiagnosisDoctorLabel
            // 
            this.DiagnosisDoctorLabel.AutoSize = true;
            this.DiagnosisDoctorLabel.Location = new System.Drawing.Point(14, 141);
            this.DiagnosisDoctorLabel.Name = "DiagnosisDoctorLabel";
            this.DiagnosisDoctorLabel.Size = new System.Drawing.Size(34, 13);
            this.DiagnosisDoctorLabel.TabIndex = 22;
            this.DiagnosisDoctorLabel.Text = "Врач:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(6, 91);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 24;
            this.FatherNameLabel.Text = "Отчество:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 65);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 26;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // FlatLabel
            // 
            this.FlatLabel.AutoSize = true;
            this.FlatLabel.Location = new System.Drawing.Point(233, 71);
            this.FlatLabel.Name = "FlatLabel";
            this.FlatLabel.Size = new System.Drawing.Size(26, 13);
            this.FlatLabel.TabIndex = 28;
            this.FlatLabel.Text = "Кв.:";
            // 
            // HouseLabel
            // 
            this.HouseLabel.AutoSize = true;
            this.HouseLabel.Location = new System.Drawing.Point(14, 71);
            this.HouseLabel.Name = "HouseLabel";
            this.HouseLabel.Size = new System.Drawing.Size(33, 13);
            this.HouseLabel.TabIndex = 30;
            this.HouseLabel.Text = "Дом:";
            // 
            // KvdNotificationLabel
            // 
            this.KvdNotificationLabel.AutoSize = true;
            this.KvdNotificationLabel.Location = new System.Drawing.Point(314, 50);
            this.KvdNotificationLabel.Name = "KvdNotificationLabel";
            this.KvdNotificationLabel.Size = new System.Drawing.Size(69, 13);
            this.KvdNotificationLabel.TabIndex = 32;
            this.KvdNotificationLabel.Text = "Извещение:";
            // 
            // LabConfirmationLabel
            // 
            this.LabConfirmationLabel.AutoSize = true;
            this.LabConfirmationLabel.Location = new System.Drawing.Point(8, 50);
            this.LabConfirmationLabel.Name = "LabConfirmationLabel";
            this.LabConfirmationLabel.Size = new System.Drawing.Size(115, 13);
            this.LabConfirmationLabel.TabIndex = 34;
            this.LabConfirmationLabel.Text = "Лаб. подтверждение:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 39);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 36;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // LocationLabel
            // 
            this.LocationLabel.AutoSize = true;
            this.LocationLabel.Location = new System.Drawing.Point(14, 95);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(103, 13);
            this.LocationLabel.TabIndex = 38;
            this.LocationLabel.Text = "Местонахождение:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(14, 43);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbLabel.TabIndex = 40;
            this.MkbLabel.Text = "Код МКБ:";
            // 
            // NotifyNumberLabel
            // 
            this.NotifyNumberLabel.AutoSize = true;
            this.NotifyNumberLabel.Location = new System.Drawing.Point(9, 19);
            this.NotifyNumberLabel.Name = "NotifyNumberLabel";
            this.NotifyNumberLabel.Size = new System.Drawing.Size(104, 13);
            this.NotifyNumberLabel.TabIndex = 42;
            this.NotifyNumberLabel.Text = "Номер извещения:";
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(9, 149);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(55, 13);
            this.PhoneLabel.TabIndex = 44;
            this.PhoneLabel.Text = "Телефон:";
            // 
            // PregnancyLabel
            // 
            this.PregnancyLabel.AutoSize = true;
            this.PregnancyLabel.Location = new System.Drawing.Point(8, 76);
            this.PregnancyLabel.Name = "PregnancyLabel";
            this.PregnancyLabel.Size = new System.Drawing.Size(129, 13);
            this.PregnancyLabel.TabIndex = 46;
            this.PregnancyLabel.Text = "Наличие беременности:";
            // 
            // ProfessionLabel
            // 
            this.ProfessionLabel.AutoSize = true;
            this.ProfessionLabel.Location = new System.Drawing.Point(9, 98);
            this.ProfessionLabel.Name = "ProfessionLabel";
            this.ProfessionLabel.Size = new System.Drawing.Size(68, 13);
            this.ProfessionLabel.TabIndex = 48;
            this.ProfessionLabel.Text = "Профессия:";
            // 
            // RemoteUserLabel
            // 
            this.RemoteUserLabel.AutoSize = true;
            this.RemoteUserLabel.Location = new System.Drawing.Point(9, 96);
            this.RemoteUserLabel.Name = "RemoteUserLabel";
            this.RemoteUserLabel.Size = new System.Drawing.Size(108, 13);
            this.RemoteUserLabel.TabIndex = 52;
            this.RemoteUserLabel.Text = "МО пользователя:";
            // 
            // SexLabel
            // 
            this.SexLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(6, 140);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 54;
            this.SexLabel.Text = "Пол:";
            // 
            // SickCategoryLabel
            // 
            this.SickCategoryLabel.AutoSize = true;
            this.SickCategoryLabel.Location = new System.Drawing.Point(9, 45);
            this.SickCategoryLabel.Name = "SickCategoryLabel";
            this.SickCategoryLabel.Size = new System.Drawing.Size(63, 13);
            this.SickCategoryLabel.TabIndex = 56;
            this.SickCategoryLabel.Text = "Категория:";
            // 
            // SocialGroupLabel
            // 
            this.SocialGroupLabel.AutoSize = true;
            this.SocialGroupLabel.Location = new System.Drawing.Point(9, 19);
            this.SocialGroupLabel.Name = "SocialGroupLabel";
            this.SocialGroupLabel.Size = new System.Drawing.Size(69, 13);
            this.SocialGroupLabel.TabIndex = 58;
            this.SocialGroupLabel.Text = "Соц. группа:";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(9, 69);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusLabel.TabIndex = 60;
            this.StatusLabel.Text = "Статус:";
            // 
            // StreetLabel
            // 
            this.StreetLabel.AutoSize = true;
            this.StreetLabel.Location = new System.Drawing.Point(14, 43);
            this.StreetLabel.Name = "StreetLabel";
            this.StreetLabel.Size = new System.Drawing.Size(42, 13);
            this.StreetLabel.TabIndex = 62;
            this.StreetLabel.Text = "Улица:";
            // 
            // TransmissionWayLabel
            // 
            this.TransmissionWayLabel.AutoSize = true;
            this.TransmissionWayLabel.Location = new System.Drawing.Point(8, 23);
            this.TransmissionWayLabel.Name = "TransmissionWayLabel";
            this.TransmissionWayLabel.Size = new System.Drawing.Size(84, 13);
            this.TransmissionWayLabel.TabIndex = 64;
            this.TransmissionWayLabel.Text = "Путь передачи:";
            // 
            // WorkPlaceLabel
            // 
            this.WorkPlaceLabel.AutoSize = true;
            this.WorkPlaceLabel.Location = new System.Drawing.Point(9, 72);
            this.WorkPlaceLabel.Name = "WorkPlaceLabel";
            this.WorkPlaceLabel.Size = new System.Drawing.Size(82, 13);
            this.WorkPlaceLabel.TabIndex = 66;
            this.WorkPlaceLabel.Text = "Место работы:";
            // 
            // AnonymousDbcCheckBox
            // 
            this.AnonymousDbcCheckBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AnonymousDbcCheckBox.AutoSize = true;
            this.AnonymousDbcCheckBox.ForceReadOnly = true;
            this.AnonymousDbcCheckBox.Location = new System.Drawing.Point(103, 13);
            this.AnonymousDbcCheckBox.Name = "AnonymousDbcCheckBox";
            this.AnonymousDbcCheckBox.ParentControl = null;
            this.AnonymousDbcCheckBox.Size = new System.Drawing.Size(77, 17);
            this.AnonymousDbcCheckBox.TabIndex = 1;
            this.AnonymousDbcCheckBox.Text = "Анонимно";
            this.AnonymousDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // BirthdayAKUZDateBox3
            // 
            this.BirthdayAKUZDateBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BirthdayAKUZDateBox3.DataObject = null;
            this.BirthdayAKUZDateBox3.Editing = false;
            this.BirthdayAKUZDateBox3.EditTextInShortDateFromat = true;
            this.BirthdayAKUZDateBox3.ForceReadOnly = true;
            this.BirthdayAKUZDateBox3.Location = new System.Drawing.Point(103, 114);
            this.BirthdayAKUZDateBox3.Name = "BirthdayAKUZDateBox3";
            this.BirthdayAKUZDateBox3.ParentControl = null;
            this.BirthdayAKUZDateBox3.Size = new System.Drawing.Size(205, 20);
            this.BirthdayAKUZDateBox3.TabIndex = 3;
            // 
            // BlockDbcTextBox
            // 
            this.BlockDbcTextBox.ForceReadOnly = true;
            this.BlockDbcTextBox.Location = new System.Drawing.Point(172, 69);
            this.BlockDbcTextBox.Name = "BlockDbcTextBox";
            this.BlockDbcTextBox.ParentControl = null;
            this.BlockDbcTextBox.Size = new System.Drawing.Size(38, 20);
            this.BlockDbcTextBox.TabIndex = 5;
            // 
            // ChildInstitutionDbcTextBox
            // 
            this.ChildInstitutionDbcTextBox.ForceReadOnly = true;
            this.ChildInstitutionDbcTextBox.Location = new System.Drawing.Point(121, 121);
            this.ChildInstitutionDbcTextBox.Name = "ChildInstitutionDbcTextBox";
            this.ChildInstitutionDbcTextBox.ParentControl = null;
            this.ChildInstitutionDbcTextBox.Size = new System.Drawing.Size(182, 20);
            this.ChildInstitutionDbcTextBox.TabIndex = 7;
            // 
            // CityDbcTextBox
            // 
            this.CityDbcTextBox.ForceReadOnly = true;
            this.CityDbcTextBox.Location = new System.Drawing.Point(79, 17);
            this.CityDbcTextBox.Name = "CityDbcTextBox";
            this.CityDbcTextBox.ParentControl = null;
            this.CityDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CityDbcTextBox.TabIndex = 9;
            // 
            // CreateDateTimeAKUZDateBox3
            // 
            this.CreateDateTimeAKUZDateBox3.DataObject = null;
            this.CreateDateTimeAKUZDateBox3.Editing = false;
            this.CreateDateTimeAKUZDateBox3.EditTextInShortDateFromat = true;
            this.CreateDateTimeAKUZDateBox3.ForceReadOnly = true;
            this.CreateDateTimeAKUZDateBox3.Location = new System.Drawing.Point(157, 43);
            this.CreateDateTimeAKUZDateBox3.Name = "CreateDateTimeAKUZDateBox3";
            this.CreateDateTimeAKUZDateBox3.ParentControl = null;
            this.CreateDateTimeAKUZDateBox3.Size = new System.Drawing.Size(146, 20);
            this.CreateDateTimeAKUZDateBox3.TabIndex = 11;
            // 
            // DetectionCaseDbcTextBox
            // 
            this.DetectionCaseDbcTextBox.ForceReadOnly = true;
            this.DetectionCaseDbcTextBox.Location = new System.Drawing.Point(447, 20);
            this.DetectionCaseDbcTextBox.Name = "DetectionCaseDbcTextBox";
            this.DetectionCaseDbcTextBox.ParentControl = null;
            this.DetectionCaseDbcTextBox.Size = new System.Drawing.Size(176, 20);
            this.DetectionCaseDbcTextBox.TabIndex = 13;
            // 
            // DetectionLpuDbcTextBox
            // 
            this.DetectionLpuDbcTextBox.ForceReadOnly = true;
            this.DetectionLpuDbcTextBox.Location = new System.Drawing.Point(447, 43);
            this.DetectionLpuDbcTextBox.Name = "DetectionLpuDbcTextBox";
            this.DetectionLpuDbcTextBox.ParentControl = null;
            this.DetectionLpuDbcTextBox.Size = new System.Drawing.Size(176, 20);
            this.DetectionLpuDbcTextBox.TabIndex = 15;
            // 
            // DetectionSpecDbcTextBox
            // 
            this.DetectionSpecDbcTextBox.ForceReadOnly = true;
            this.DetectionSpecDbcTextBox.Location = new System.Drawing.Point(447, 69);
            this.DetectionSpecDbcTextBox.Name = "DetectionSpecDbcTextBox";
            this.DetectionSpecDbcTextBox.ParentControl = null;
            this.DetectionSpecDbcTextBox.Size = new System.Drawing.Size(176, 20);
            this.DetectionSpecDbcTextBox.TabIndex = 17;
            // 
            // DiagDateAKUZDateBox3
            // 
            this.DiagDateAKUZDateBox3.DataObject = null;
            this.DiagDateAKUZDateBox3.Editing = false;
            this.DiagDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DiagDateAKUZDateBox3.ForceReadOnly = true;
            this.DiagDateAKUZDateBox3.Location = new System.Drawing.Point(106, 114);
            this.DiagDateAKUZDateBox3.Name = "DiagDateAKUZDateBox3";
            this.DiagDateAKUZDateBox3.ParentControl = null;
            this.DiagDateAKUZDateBox3.Size = new System.Drawing.Size(197, 20);
            this.DiagDateAKUZDateBox3.TabIndex = 19;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.ForceReadOnly = true;
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(106, 69);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.ParentControl = null;
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(197, 39);
            this.DiagnosisDbcTextBox.TabIndex = 21;
            // 
            // DiagnosisDoctorDbcTextBox
            // 
            this.DiagnosisDoctorDbcTextBox.ForceReadOnly = true;
            this.DiagnosisDoctorDbcTextBox.Location = new System.Drawing.Point(106, 139);
            this.DiagnosisDoctorDbcTextBox.Name = "DiagnosisDoctorDbcTextBox";
            this.DiagnosisDoctorDbcTextBox.ParentControl = null;
            this.DiagnosisDoctorDbcTextBox.Size = new System.Drawing.Size(197, 20);
            this.DiagnosisDoctorDbcTextBox.TabIndex = 23;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.FatherNameDbcTextBox.ForceReadOnly = true;
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(103, 88);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.ParentControl = null;
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(205, 20);
            this.FatherNameDbcTextBox.TabIndex = 25;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.FirstNameDbcTextBox.ForceReadOnly = true;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(103, 62);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.ParentControl = null;
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(205, 20);
            this.FirstNameDbcTextBox.TabIndex = 27;
            // 
            // FlatDbcTextBox
            // 
            this.FlatDbcTextBox.ForceReadOnly = true;
            this.FlatDbcTextBox.Location = new System.Drawing.Point(265, 69);
            this.FlatDbcTextBox.Name = "FlatDbcTextBox";
            this.FlatDbcTextBox.ParentControl = null;
            this.FlatDbcTextBox.Size = new System.Drawing.Size(38, 20);
            this.FlatDbcTextBox.TabIndex = 29;
            // 
            // HouseDbcTextBox
            // 
            this.HouseDbcTextBox.ForceReadOnly = true;
            this.HouseDbcTextBox.Location = new System.Drawing.Point(79, 69);
            this.HouseDbcTextBox.Name = "HouseDbcTextBox";
            this.HouseDbcTextBox.ParentControl = null;
            this.HouseDbcTextBox.Size = new System.Drawing.Size(38, 20);
            this.HouseDbcTextBox.TabIndex = 31;
            // 
            // KvdNotificationAKUZLinkBox
            // 
            this.KvdNotificationAKUZLinkBox.EnteredText = "";
            this.KvdNotificationAKUZLinkBox.ForceReadOnly = true;
            this.KvdNotificationAKUZLinkBox.Location = new System.Drawing.Point(314, 70);
            this.KvdNotificationAKUZLinkBox.Name = "KvdNotificationAKUZLinkBox";
            this.KvdNotificationAKUZLinkBox.Size = new System.Drawing.Size(311, 20);
            this.KvdNotificationAKUZLinkBox.TabIndex = 33;
            // 
            // LabConfirmationDbcTextBox
            // 
            this.LabConfirmationDbcTextBox.ForceReadOnly = true;
            this.LabConfirmationDbcTextBox.Location = new System.Drawing.Point(138, 46);
            this.LabConfirmationDbcTextBox.Name = "LabConfirmationDbcTextBox";
            this.LabConfirmationDbcTextBox.ParentControl = null;
            this.LabConfirmationDbcTextBox.Size = new System.Drawing.Size(176, 20);
            this.LabConfirmationDbcTextBox.TabIndex = 35;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(103, 36);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.ParentControl = null;
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(205, 20);
            this.LastNameDbcTextBox.TabIndex = 37;
            // 
            // LocationDbcComboBoxTbl
            // 
            this.LocationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.LocationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocationDbcComboBoxTbl.Editing = false;
            this.LocationDbcComboBoxTbl.ForceReadOnly = true;
            this.LocationDbcComboBoxTbl.FormattingEnabled = true;
            this.LocationDbcComboBoxTbl.Location = new System.Drawing.Point(172, 95);
            this.LocationDbcComboBoxTbl.Name = "LocationDbcComboBoxTbl";
            this.LocationDbcComboBoxTbl.ParentControl = null;
            this.LocationDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
            this.LocationDbcComboBoxTbl.TabIndex = 39;
            // 
            // MkbDbcTextBox
            // 
            this.MkbDbcTextBox.ForceReadOnly = true;
            this.MkbDbcTextBox.Location = new System.Drawing.Point(106, 43);
            this.MkbDbcTextBox.Name = "MkbDbcTextBox";
            this.MkbDbcTextBox.ParentControl = null;
            this.MkbDbcTextBox.Size = new System.Drawing.Size(89, 20);
            this.MkbDbcTextBox.TabIndex = 41;
            // 
            // NotifyNumberAKUZNumBox
            // 
            this.NotifyNumberAKUZNumBox.Editing = false;
            this.NotifyNumberAKUZNumBox.ForceReadOnly = true;
            this.NotifyNumberAKUZNumBox.Location = new System.Drawing.Point(157, 19);
            this.NotifyNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NotifyNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NotifyNumberAKUZNumBox.Name = "NotifyNumberAKUZNumBox";
            this.NotifyNumberAKUZNumBox.ParentControl = null;
            this.NotifyNumberAKUZNumBox.Size = new System.Drawing.Size(146, 20);
            this.NotifyNumberAKUZNumBox.TabIndex = 43;
            this.NotifyNumberAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PhoneDbcTextBox
            // 
            this.PhoneDbcTextBox.ForceReadOnly = true;
            this.PhoneDbcTextBox.Location = new System.Drawing.Point(121, 146);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.ParentControl = null;
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(182, 20);
            this.PhoneDbcTextBox.TabIndex = 45;
            // 
            // PregnancyDbcComboBoxTbl
            // 
            this.PregnancyDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PregnancyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PregnancyDbcComboBoxTbl.Editing = false;
            this.PregnancyDbcComboBoxTbl.ForceReadOnly = true;
            this.PregnancyDbcComboBoxTbl.FormattingEnabled = true;
            this.PregnancyDbcComboBoxTbl.Location = new System.Drawing.Point(138, 72);
            this.PregnancyDbcComboBoxTbl.Name = "PregnancyDbcComboBoxTbl";
            this.PregnancyDbcComboBoxTbl.ParentControl = null;
            this.PregnancyDbcComboBoxTbl.Size = new System.Drawing.Size(176, 21);
            this.PregnancyDbcComboBoxTbl.TabIndex = 47;
            // 
            // ProfessionDbcTextBox
            // 
            this.ProfessionDbcTextBox.ForceReadOnly = true;
            this.ProfessionDbcTextBox.Location = new System.Drawing.Point(121, 95);
            this.ProfessionDbcTextBox.Name = "ProfessionDbcTextBox";
            this.ProfessionDbcTextBox.ParentControl = null;
            this.ProfessionDbcTextBox.Size = new System.Drawing.Size(182, 20);
            this.ProfessionDbcTextBox.TabIndex = 49;
            // 
            // ReinfectionDbcCheckBox
            // 
            this.ReinfectionDbcCheckBox.AutoSize = true;
            this.ReinfectionDbcCheckBox.ForceReadOnly = true;
            this.ReinfectionDbcCheckBox.Location = new System.Drawing.Point(106, 20);
            this.ReinfectionDbcCheckBox.Name = "ReinfectionDbcCheckBox";
            this.ReinfectionDbcCheckBox.ParentControl = null;
            this.ReinfectionDbcCheckBox.Size = new System.Drawing.Size(89, 17);
            this.ReinfectionDbcCheckBox.TabIndex = 51;
            this.ReinfectionDbcCheckBox.Text = "Реинфекция";
            this.ReinfectionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // RemoteUserAKUZLinkBox
            // 
            this.RemoteUserAKUZLinkBox.EnteredText = "";
            this.RemoteUserAKUZLinkBox.ForceReadOnly = true;
            this.RemoteUserAKUZLinkBox.Location = new System.Drawing.Point(157, 96);
            this.RemoteUserAKUZLinkBox.Name = "RemoteUserAKUZLinkBox";
            this.RemoteUserAKUZLinkBox.Size = new System.Drawing.Size(468, 20);
            this.RemoteUserAKUZLinkBox.TabIndex = 53;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.Editing = false;
            this.SexDbcComboBoxTbl.ForceReadOnly = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(103, 140);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.ParentControl = null;
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(205, 21);
            this.SexDbcComboBoxTbl.TabIndex = 55;
            // 
            // SickCategoryDbcComboBoxTbl
            // 
            this.SickCategoryDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SickCategoryDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SickCategoryDbcComboBoxTbl.Editing = false;
            this.SickCategoryDbcComboBoxTbl.ForceReadOnly = true;
            this.SickCategoryDbcComboBoxTbl.FormattingEnabled = true;
            this.SickCategoryDbcComboBoxTbl.Location = new System.Drawing.Point(121, 42);
            this.SickCategoryDbcComboBoxTbl.Name = "SickCategoryDbcComboBoxTbl";
            this.SickCategoryDbcComboBoxTbl.ParentControl = null;
            this.SickCategoryDbcComboBoxTbl.Size = new System.Drawing.Size(182, 21);
            this.SickCategoryDbcComboBoxTbl.TabIndex = 57;
            // 
            // SocialGroupDbcTextBox
            // 
            this.SocialGroupDbcTextBox.ForceReadOnly = true;
            this.SocialGroupDbcTextBox.Location = new System.Drawing.Point(121, 16);
            this.SocialGroupDbcTextBox.Name = "SocialGroupDbcTextBox";
            this.SocialGroupDbcTextBox.ParentControl = null;
            this.SocialGroupDbcTextBox.Size = new System.Drawing.Size(182, 20);
            this.SocialGroupDbcTextBox.TabIndex = 59;
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.Editing = false;
            this.StatusDbcComboBoxTbl.ForceReadOnly = true;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(157, 69);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.ParentControl = null;
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(146, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 61;
            // 
            // StreetDbcTextBox
            // 
            this.StreetDbcTextBox.ForceReadOnly = true;
            this.StreetDbcTextBox.Location = new System.Drawing.Point(79, 43);
            this.StreetDbcTextBox.Name = "StreetDbcTextBox";
            this.StreetDbcTextBox.ParentControl = null;
            this.StreetDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.StreetDbcTextBox.TabIndex = 63;
            // 
            // TransmissionWayDbcComboBoxTbl
            // 
            this.TransmissionWayDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TransmissionWayDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransmissionWayDbcComboBoxTbl.Editing = false;
            this.TransmissionWayDbcComboBoxTbl.ForceReadOnly = true;
            this.TransmissionWayDbcComboBoxTbl.FormattingEnabled = true;
            this.TransmissionWayDbcComboBoxTbl.Location = new System.Drawing.Point(138, 19);
            this.TransmissionWayDbcComboBoxTbl.Name = "TransmissionWayDbcComboBoxTbl";
            this.TransmissionWayDbcComboBoxTbl.ParentControl = null;
            this.TransmissionWayDbcComboBoxTbl.Size = new System.Drawing.Size(176, 21);
            this.TransmissionWayDbcComboBoxTbl.TabIndex = 65;
            // 
            // WorkPlaceDbcTextBox
            // 
            this.WorkPlaceDbcTextBox.ForceReadOnly = true;
            this.WorkPlaceDbcTextBox.Location = new System.Drawing.Point(121, 69);
            this.WorkPlaceDbcTextBox.Name = "WorkPlaceDbcTextBox";
            this.WorkPlaceDbcTextBox.ParentControl = null;
            this.WorkPlaceDbcTextBox.Size = new System.Drawing.Size(182, 20);
            this.WorkPlaceDbcTextBox.TabIndex = 67;
            // 
            // MainGroupBox
            // 
            this.MainGroupBox.Controls.Add(this.DiscardButton);
            this.MainGroupBox.Controls.Add(this.CreateButton);
            this.MainGroupBox.Controls.Add(this.NotifyNumberAKUZNumBox);
            this.MainGroupBox.Controls.Add(this.NotifyNumberLabel);
            this.MainGroupBox.Controls.Add(this.KvdNotificationAKUZLinkBox);
            this.MainGroupBox.Controls.Add(this.KvdNotificationLabel);
            this.MainGroupBox.Controls.Add(this.RemoteUserAKUZLinkBox);
            this.MainGroupBox.Controls.Add(this.RemoteUserLabel);
            this.MainGroupBox.Controls.Add(this.CreateDateTimeAKUZDateBox3);
            this.MainGroupBox.Controls.Add(this.CreateDateTimeLabel);
            this.MainGroupBox.Controls.Add(this.StatusDbcComboBoxTbl);
            this.MainGroupBox.Controls.Add(this.StatusLabel);
            this.MainGroupBox.Location = new System.Drawing.Point(3, 3);
            this.MainGroupBox.Name = "MainGroupBox";
            this.MainGroupBox.Size = new System.Drawing.Size(634, 123);
            this.MainGroupBox.TabIndex = 68;
            this.MainGroupBox.TabStop = false;
            // 
            // DiscardButton
            // 
            this.DiscardButton.Location = new System.Drawing.Point(511, 19);
            this.DiscardButton.Name = "DiscardButton";
            this.DiscardButton.Size = new System.Drawing.Size(82, 40);
            this.DiscardButton.TabIndex = 62;
            this.DiscardButton.Text = "Отбраковать извещение";
            this.DiscardButton.UseVisualStyleBackColor = true;
            this.DiscardButton.Click += new System.EventHandler(this.DiscardButton_Click);
            // 
            // CreateButton
            // 
            this.CreateButton.Location = new System.Drawing.Point(423, 19);
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(82, 40);
            this.CreateButton.TabIndex = 62;
            this.CreateButton.Text = "Создать извещение";
            this.CreateButton.UseVisualStyleBackColor = true;
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // PatentInfoGroupBox
            // 
            this.PatentInfoGroupBox.Controls.Add(this.PatientLinkLabel);
            this.PatentInfoGroupBox.Controls.Add(this.LastNameDbcTextBox);
            this.PatentInfoGroupBox.Controls.Add(this.PatientTextBox);
            this.PatentInfoGroupBox.Controls.Add(this.SexDbcComboBoxTbl);
            this.PatentInfoGroupBox.Controls.Add(this.AnonymousDbcCheckBox);
            this.PatentInfoGroupBox.Controls.Add(this.SexLabel);
            this.PatentInfoGroupBox.Controls.Add(this.BirthdayLabel);
            this.PatentInfoGroupBox.Controls.Add(this.LastNameLabel);
            this.PatentInfoGroupBox.Controls.Add(this.BirthdayAKUZDateBox3);
            this.PatentInfoGroupBox.Controls.Add(this.FirstNameDbcTextBox);
            this.PatentInfoGroupBox.Controls.Add(this.FirstNameLabel);
            this.PatentInfoGroupBox.Controls.Add(this.FatherNameDbcTextBox);
            this.PatentInfoGroupBox.Controls.Add(this.FatherNameLabel);
            this.PatentInfoGroupBox.Location = new System.Drawing.Point(323, 132);
            this.PatentInfoGroupBox.Name = "PatentInfoGroupBox";
            this.PatentInfoGroupBox.Size = new System.Drawing.Size(314, 209);
            this.PatentInfoGroupBox.TabIndex = 69;
            this.PatentInfoGroupBox.TabStop = false;
            this.PatentInfoGroupBox.Text = "2. Сведения о пациенте";
            // 
            // PatientLinkLabel
            // 
            this.PatientLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PatientLinkLabel.AutoSize = true;
            this.PatientLinkLabel.Enabled = false;
            this.PatientLinkLabel.Location = new System.Drawing.Point(6, 161);
            this.PatientLinkLabel.Name = "PatientLinkLabel";
            this.PatientLinkLabel.Size = new System.Drawing.Size(38, 13);
            this.PatientLinkLabel.TabIndex = 64;
            this.PatientLinkLabel.TabStop = true;
            this.PatientLinkLabel.Text = "Найти";
            this.PatientLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PatientLinkLabel_LinkClicked);
            // 
            // PatientTextBox
            // 
            this.PatientTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PatientTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientTextBox.ForceReadOnly = true;
            this.PatientTextBox.Location = new System.Drawing.Point(9, 180);
            this.PatientTextBox.Name = "PatientTextBox";
            this.PatientTextBox.ParentControl = null;
            this.PatientTextBox.ReadOnly = true;
            this.PatientTextBox.Size = new System.Drawing.Size(296, 21);
            this.PatientTextBox.TabIndex = 65;
            // 
            // AddressGroupBox
            // 
            this.AddressGroupBox.Controls.Add(this.AddressEditLinkLabel);
            this.AddressGroupBox.Controls.Add(this.AddressTextBox);
            this.AddressGroupBox.Controls.Add(this.CityDbcTextBox);
            this.AddressGroupBox.Controls.Add(this.StreetDbcTextBox);
            this.AddressGroupBox.Controls.Add(this.StreetLabel);
            this.AddressGroupBox.Controls.Add(this.BlockLabel);
            this.AddressGroupBox.Controls.Add(this.HouseDbcTextBox);
            this.AddressGroupBox.Controls.Add(this.BlockDbcTextBox);
            this.AddressGroupBox.Controls.Add(this.HouseLabel);
            this.AddressGroupBox.Controls.Add(this.FlatDbcTextBox);
            this.AddressGroupBox.Controls.Add(this.FlatLabel);
            this.AddressGroupBox.Controls.Add(this.CityLabel);
            this.AddressGroupBox.Controls.Add(this.LocationDbcComboBoxTbl);
            this.AddressGroupBox.Controls.Add(this.LocationLabel);
            this.AddressGroupBox.Location = new System.Drawing.Point(3, 132);
            this.AddressGroupBox.Name = "AddressGroupBox";
            this.AddressGroupBox.Size = new System.Drawing.Size(314, 209);
            this.AddressGroupBox.TabIndex = 70;
            this.AddressGroupBox.TabStop = false;
            this.AddressGroupBox.Text = "1. Место проживания";
            // 
            // AddressEditLinkLabel
            // 
            this.AddressEditLinkLabel.AutoSize = true;
            this.AddressEditLinkLabel.Location = new System.Drawing.Point(14, 161);
            this.AddressEditLinkLabel.Name = "AddressEditLinkLabel";
            this.AddressEditLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.AddressEditLinkLabel.TabIndex = 64;
            this.AddressEditLinkLabel.TabStop = true;
            this.AddressEditLinkLabel.Text = "Редактировать";
            this.AddressEditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddressEditLinkLabel_LinkClicked);
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressTextBox.ForceReadOnly = true;
            this.AddressTextBox.Location = new System.Drawing.Point(14, 180);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.ParentControl = null;
            this.AddressTextBox.ReadOnly = true;
            this.AddressTextBox.Size = new System.Drawing.Size(289, 21);
            this.AddressTextBox.TabIndex = 65;
            // 
            // AddInfoGroupBox
            // 
            this.AddInfoGroupBox.Controls.Add(this.SocialGroupLabel);
            this.AddInfoGroupBox.Controls.Add(this.WorkPlaceDbcTextBox);
            this.AddInfoGroupBox.Controls.Add(this.WorkPlaceLabel);
            this.AddInfoGroupBox.Controls.Add(this.SocialGroupDbcTextBox);
            this.AddInfoGroupBox.Controls.Add(this.ChildInstitutionLabel);
            this.AddInfoGroupBox.Controls.Add(this.SickCategoryDbcComboBoxTbl);
            this.AddInfoGroupBox.Controls.Add(this.ChildInstitutionDbcTextBox);
            this.AddInfoGroupBox.Controls.Add(this.SickCategoryLabel);
            this.AddInfoGroupBox.Controls.Add(this.ProfessionDbcTextBox);
            this.AddInfoGroupBox.Controls.Add(this.ProfessionLabel);
            this.AddInfoGroupBox.Controls.Add(this.PhoneDbcTextBox);
            this.AddInfoGroupBox.Controls.Add(this.PhoneLabel);
            this.AddInfoGroupBox.Location = new System.Drawing.Point(3, 347);
            this.AddInfoGroupBox.Name = "AddInfoGroupBox";
            this.AddInfoGroupBox.Size = new System.Drawing.Size(314, 175);
            this.AddInfoGroupBox.TabIndex = 71;
            this.AddInfoGroupBox.TabStop = false;
            this.AddInfoGroupBox.Text = "Дополнительная";
            // 
            // DiagnosisGroupBox
            // 
            this.DiagnosisGroupBox.Controls.Add(this.DiagDateAKUZDateBox3);
            this.DiagnosisGroupBox.Controls.Add(this.ReinfectionDbcCheckBox);
            this.DiagnosisGroupBox.Controls.Add(this.MkbDbcTextBox);
            this.DiagnosisGroupBox.Controls.Add(this.MkbLabel);
            this.DiagnosisGroupBox.Controls.Add(this.DiagnosisDbcTextBox);
            this.DiagnosisGroupBox.Controls.Add(this.DiagnosisLabel);
            this.DiagnosisGroupBox.Controls.Add(this.DiagDateLabel);
            this.DiagnosisGroupBox.Controls.Add(this.DiagnosisDoctorDbcTextBox);
            this.DiagnosisGroupBox.Controls.Add(this.DiagnosisDoctorLabel);
            this.DiagnosisGroupBox.Location = new System.Drawing.Point(323, 347);
            this.DiagnosisGroupBox.Name = "DiagnosisGroupBox";
            this.DiagnosisGroupBox.Size = new System.Drawing.Size(314, 175);
            this.DiagnosisGroupBox.TabIndex = 72;
            this.DiagnosisGroupBox.TabStop = false;
            this.DiagnosisGroupBox.Text = "Сведения о диагнозе";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TransmissionWayDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.TransmissionWayLabel);
            this.groupBox1.Controls.Add(this.PregnancyDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.PregnancyLabel);
            this.groupBox1.Controls.Add(this.LabConfirmationDbcTextBox);
            this.groupBox1.Controls.Add(this.LabConfirmationLabel);
            this.groupBox1.Controls.Add(this.DetectionCaseLabel);
            this.groupBox1.Controls.Add(this.DetectionSpecDbcTextBox);
            this.groupBox1.Controls.Add(this.DetectionCaseDbcTextBox);
            this.groupBox1.Controls.Add(this.DetectionSpecLabel);
            this.groupBox1.Controls.Add(this.DetectionLpuLabel);
            this.groupBox1.Controls.Add(this.DetectionLpuDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 528);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(634, 100);
            this.groupBox1.TabIndex = 73;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о выявлении заболевания";
            // 
            // KvdWebNoticeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DiagnosisGroupBox);
            this.Controls.Add(this.AddInfoGroupBox);
            this.Controls.Add(this.AddressGroupBox);
            this.Controls.Add(this.PatentInfoGroupBox);
            this.Controls.Add(this.MainGroupBox);
            this.Name = "KvdWebNoticeForm";
            this.Size = new System.Drawing.Size(654, 645);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainGroupBox.ResumeLayout(false);
            this.MainGroupBox.PerformLayout();
            this.PatentInfoGroupBox.ResumeLayout(false);
            this.PatentInfoGroupBox.PerformLayout();
            this.AddressGroupBox.ResumeLayout(false);
            this.AddressGroupBox.PerformLayout();
            this.AddInfoGroupBox.ResumeLayout(false);
            this.AddInfoGroupBox.PerformLayout();
            this.DiagnosisGroupBox.ResumeLayout(false);
            this.DiagnosisGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Each bound data control below, from this one to WorkPlaceDbcTextBox, is set to
        /// ForceReadOnly in InitializeComponent. Notice values are only shown, and changes go
        /// through the buttons and link labels.
        /// </summary>
        private PriteTra.UI.DbcCheckBox AnonymousDbcCheckBox;
        private PriteTra.UI.VCLibDateBox BirthdayAKUZDateBox3;
        private PriteTra.UI.DbcTextBox BlockDbcTextBox;
        private PriteTra.UI.DbcTextBox ChildInstitutionDbcTextBox;
        private PriteTra.UI.DbcTextBox CityDbcTextBox;
        private PriteTra.UI.VCLibDateBox CreateDateTimeAKUZDateBox3;
        private PriteTra.UI.DbcTextBox DetectionCaseDbcTextBox;
        private PriteTra.UI.DbcTextBox DetectionLpuDbcTextBox;
        private PriteTra.UI.DbcTextBox DetectionSpecDbcTextBox;
        private PriteTra.UI.VCLibDateBox DiagDateAKUZDateBox3;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisDoctorDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FlatDbcTextBox;
        private PriteTra.UI.DbcTextBox HouseDbcTextBox;
        private PriteTra.UI.VCLibLinkBox KvdNotificationAKUZLinkBox;
        private PriteTra.UI.DbcTextBox LabConfirmationDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl LocationDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox MkbDbcTextBox;
        /// <summary>
        /// The value of this control comes from the notice's NotifyNumber, which CreateButton_Click
        /// copies into the new notification's Number.
        /// </summary>
        private PriteTra.UI.AKUZNumBox NotifyNumberAKUZNumBox;
        private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl PregnancyDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ProfessionDbcTextBox;
        private PriteTra.UI.DbcCheckBox ReinfectionDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox RemoteUserAKUZLinkBox;
        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl SickCategoryDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox SocialGroupDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox StreetDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl TransmissionWayDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox WorkPlaceDbcTextBox;
        private System.Windows.Forms.Label BirthdayLabel;
        private System.Windows.Forms.Label BlockLabel;
        private System.Windows.Forms.Label ChildInstitutionLabel;
        private System.Windows.Forms.Label CityLabel;
        private System.Windows.Forms.Label CreateDateTimeLabel;
        private System.Windows.Forms.Label DetectionCaseLabel;
        private System.Windows.Forms.Label DetectionLpuLabel;
        private System.Windows.Forms.Label DetectionSpecLabel;
        private System.Windows.Forms.Label DiagDateLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label DiagnosisDoctorLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label FlatLabel;
        private System.Windows.Forms.Label HouseLabel;
        private System.Windows.Forms.Label KvdNotificationLabel;
        private System.Windows.Forms.Label LabConfirmationLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label LocationLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label NotifyNumberLabel;
        private System.Windows.Forms.Label PhoneLabel;
        private System.Windows.Forms.Label PregnancyLabel;
        private System.Windows.Forms.Label ProfessionLabel;
        private System.Windows.Forms.Label RemoteUserLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label SickCategoryLabel;
        private System.Windows.Forms.Label SocialGroupLabel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label StreetLabel;
        private System.Windows.Forms.Label TransmissionWayLabel;
        private System.Windows.Forms.Label WorkPlaceLabel;
        private System.Windows.Forms.GroupBox MainGroupBox;
        /// <summary>
        /// Both buttons are enabled and disabled only in RefreshData, according to status, patient
        /// and linked notification.
        /// </summary>
        private System.Windows.Forms.Button DiscardButton;
        private System.Windows.Forms.Button CreateButton;
        /// <summary>
        /// This group holds the patient's name fields together with PatientLinkLabel and
        /// PatientTextBox, which show the matched patient.
        /// </summary>
        private System.Windows.Forms.GroupBox PatentInfoGroupBox;
        private System.Windows.Forms.GroupBox AddressGroupBox;
        private System.Windows.Forms.GroupBox AddInfoGroupBox;
        private System.Windows.Forms.GroupBox DiagnosisGroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The address edit link is enabled or disabled in RefreshData. Its handler dereferences
        /// PatientAddress, which exists whenever the link is on for an Opened notice.
        /// </summary>
        private System.Windows.Forms.LinkLabel AddressEditLinkLabel;
        private PriteTra.UI.DbcTextBox AddressTextBox;
        /// <summary>
        /// Starts disabled in InitializeComponent and is enabled by RefreshData only once an
        /// address exists and no notification is linked.
        /// </summary>
        private System.Windows.Forms.LinkLabel PatientLinkLabel;
        private PriteTra.UI.DbcTextBox PatientTextBox;
        #endregion
    }
}
