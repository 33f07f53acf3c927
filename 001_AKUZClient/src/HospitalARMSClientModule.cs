/*
 * Client module that wires the hospital and polyclinic work places (ARMs) into the client shell.
 * InitializeModule stops at once when there is no current post. Otherwise it turns entries of the
 * features table into public static flags that the rest of the client reads, sets up the docked
 * pane, loads one default VISIT_PURPOSE and resets a fixed temp folder. GetProcessKeys names the
 * processes Prepare handles: opening a work place, deactivating a frequency dictionary entry and
 * picking forms for COMMAND_OPEN_FORM by object type. GetNotifyKeys and Notify pick more forms
 * after COMMAND_OPEN_FORM has run, mostly by the caller's Context parameter, and each chosen form
 * becomes a child OpenFormProcess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using VCLib.Common;
using VCLib.Client;
using VCLib.Client.UserInterface;
using VCLib.Patterns;

using AKUZ.Entities;
using AKUZ.Common;

using PriteTra.Entities;
using PriteTra.Client.ClientModules;
using PriteTra.Expression;
using System.Windows.Forms;
using WinControls.Docking;

using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    /// <summary>
    /// Client module that is also an ICommandsProvider. Its static flags and Instanse are shared by
    /// the whole client process, so whatever the last InitializeModule call that passed the post
    /// check set is what every reader sees.
    /// </summary>
    class HospitalARMSClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Component key that IsLoaded looks up. The new modifier hides an inherited Key member, so
        /// only code that names this class gets this key.
        /// </summary>
        public static new ComponentKey Key = new ComponentKey("AKUZ", "HospitalARMSClientModule");
        /// <summary>
        /// Set to this module in InitializeModule right after the post check; it stays null if that
        /// method returned early or has not run yet.
        /// </summary>
        public static HospitalARMSClientModule Instanse;

        /// <summary>
        /// Process names for the work places. GetProcessKeys registers each one with a null object
        /// type, Prepare switches on them to open the matching work place, and Notify compares the
        /// Context parameter against them. Changing the text of a constant therefore changes both
        /// the registered process and which callers' contexts match.
        /// </summary>
        public const string MokWorkSpace = "MokWorkSpace";
        public const string TableOfInquinieWorkSpace = "TableOfInquinieWorkSpace";
        public const string ReceptionWorkSpace = "ReceptionWorkSpace";
        public const string DivisionNurseWorkSpace = "DivisionNurseWorkSpace";
        public const string DivisionNurseHeaderWorkSpace = "DivisionNurseHeaderWorkSpace";
        public const string DivisionDoctorWorkSpace = "DivisionDoctorWorkSpace";
        public const string DutyDoctorWorkSpace = "DutyDoctorWorkSpace";
        public const string DivisionHeaderWorkSpace = "DivisionHeaderWorkSpace";
        public const string ConsultantWorkSpace = "ConsultantWorkSpace";
        public const string DiagnostiskWorkSpace = "DiagnostiskWorkSpace";
        public const string AnesthetistWorkSpace = "AnesthetistWorkSpace";
        public const string DoctorReanimationWorkSpace = "DoctorReanimationWorkSpace";
        public const string NurseReanimationWorkSpace = "NurseReanimationWorkSpace";
        public const string OperationBlockHeaderWorkSpace = "OperationBlockHeaderWorkSpace";
        public const string OperationRoomManagerWorkSpace = "OperationRoomManagerWorkSpace";
        public const string СonsultativPoliclinicWorkSpace = "СonsultativPoliclinicWorkSpace";
        public const string NurseСonsultativPoliclinicWorkSpace = "NurseСonsultativPoliclinicWorkSpace";
        public const string StatisticsWorkSpace = "StatisticsWorkSpace";
        public const string ExpertDoctorWorkSpace = "ExpertDoctorWorkSpace";
        public const string KDLDoctorWorkSpace = "KDLDoctorWorkSpace";
        public const string PhysiotherapistWorkSpace = "PhysiotherapistWorkSpace";

        /// <summary>
        /// Work place switches. Each starts false, and InitializeModule sets it true when the
        /// features table holds a key with exactly the same name. Nothing in this class sets one
        /// back to false, so a second initialization can only add flags, never clear them.
        /// </summary>
        public static bool ArmMokEnable = false;//Выключение вкладки арм обсервация в параметрах стационара

        public static bool ArmPdoEnable = false;//Включение CheBox в окне ЦАСС
        public static bool ArmNurseEnable = false;// Выключение вкладки арм медсестра стационара в параметрах стационара
        public static bool ArmDoctorEnable = false;// Выключение вкладки арм врач стационара в параметрах стационара
        public static bool ArmConsultantEnable = false;// Выключение вкладки арм консультант в параметрах стационара
        public static bool ArmOperBlockHeaderEnable = false; // Выключение вкладки арм зав оперблока
        public static bool ArmAnestesistEnable = false; // Выключение вкладки арм анестезиолог в параметрах стационара
        public static bool ArmOperRoomManagerEnable = false;//Выключение вкладки АРМ хирурга
        public static bool ArmDoctorHeaderEnable = false;//Выключение вкладки арм зав отделения в параметрах стационара
        public static bool ArmNurseHeaderEnable = false;//Выключение вкладки арм старшей медсестры в параметрах стационара
        public static bool ArmDiagnostiskWorkEnable = false;// Выключение вкладки арм диагностики в параметрах стационара
        public static bool ArmDutyDoctorWorkSpaceEnable = false;//Выключение вкладки арм дежурного врача в параметрах стационара
        public static bool ArmPoliclinicWorkSpaceEnable = false; //Выключение вкладки арм амбулаторно-поликлинического приёма
        public static bool ArmDoctorExpertWorkSpaceEnable = false;//Выключение вкладки арм врача-эксперта
        public static bool ArmNursePoliclinicWorkSpaceEnable = false; //Выключение вкладки арм медсестры амбулаторно-поликлинического приёма
        public static bool ArmTableOfInquinieWorkSpaceEnable = false; //Выключение вкладки Картотека
        public static bool ArmDoctorReanimationWorkSpaceEnable = false;//Выключение вкладки арм реаниматолог
        public static bool ArmNurseReanimationWorkSpaceEnable = false;//Выключение вкладки арм медсестра реанимации
        public static bool ArmStatisticsWorkSpaceEnable = false; //Выключение вкладки статистики
        public static bool ArmPhysiotherapistWorkSpaceEnable = false; //Выключение вкладки физиотерапии


        /// <summary>
        /// Behavior switches read elsewhere in the client. Those that have a features key of the
        /// same name are raised by InitializeModule only when the key is present. The value stored
        /// under the key is never read, so any non-null entry counts as on.
        /// </summary>
        public static bool UsingExternalTemplateForInspectionCreation = false; //Включение внешнего шаблона создания осмотра в АРМе
        public static bool NoRequiredVitalParameters = false; //Не обезательные жизненные параметры в ЭМК 
        public static bool AllowRouteToHospitalizationForAnyDay = false; //Возможность направить в стационаре на любую дату/время
        public static bool AllowAkuzAI = false; // в окне параметряв по умолчанию в стационаре в разделе Параметры ЭМК, переменная для использования расширения в АРМах для включения новых возможностей, выбор части лексем 
        public static bool UseMDIInterface = false; // Использование вкладок в окне осмотра (одновременное просмотр предыдущего и текущего осмотра)
        public static bool UseOldRecordForm = false;//Переменная для включения старого дневника
        public static bool UseNewDoctorDiaryForm = false;//Переменная для включения новой формы ведения дневников в АРМах ДОМ
        public static bool ExaminationContentVisible = true;//Переменная для отображения колнок в ARL в случае false
        public static bool UseReanimationDublerAI = false;//Включение расширенного функционала в реанимации
        public static bool EnableEditEventRecords = false;//Переменная для включения формы редалировани записей заявок в АРМе статистика отдела страховых компаний
        public static bool UseMovementResultFormV2 = false; //Использовать новую форму исхода (по причине госпитализации)
        public static bool IsLiteCheckOpenEvent = false; // Использовать легкую проверку на открытый случай
        public static bool ShowSemdInDoctorDiary = false;//Показывать странички СЭМД с электронными подписями + ЭМК
        public static bool TryCreateDirectionFromSMPP = false;
        public static bool UseFrequentLexemDictionary = false; //Использовать функционал ведения словаря лексем
        public static bool UseBraceletScanner = false;
        public static bool UseCustomPrintTemplate = false;

        /// <summary>
        /// InitializeModule sets this only when its feature key is present and
        /// Environment.OSVersion.Platform is not Unix. On a platform reported as Unix it stays
        /// false whatever the settings say.
        /// </summary>
        public static bool UsePreviewFeatures = false; //Либо включить в настройках модуля, либо отключить в любой ОС, отличной от Windows

        public static bool AutoRea = true;
        /// <summary>
        /// переменная необходимости открытия нового случая автоматом при выбранном неоконченном
        /// </summary>
        public static bool AutoOpenNewCard = false;
        /// <summary>
        /// переменная необходимости открытия формы приёма с текущей датой (т.е. без выбора даты при открытии)
        /// </summary>
        public static bool NoReception = false;

        /// <summary>
        /// Отображать в окне следующих 
        /// </summary>
        public static int ViewDays = 10;

        public static bool AutoCreatePerevod = false;
        /// <summary>
        /// Filled in InitializeModule with the VISIT_PURPOSE row whose code is 2, carrying only its
        /// code and name; it is null until then.
        /// </summary>
        public static AKUZ.Entities.VISIT_PURPOSE VisitPurpose;
        public static bool UseRealData = true;
        public static bool UseFreeWork = false;
        public static bool EntryLIS = false;
        public static bool UseDefaultExaminationTemplate = false;
        public static bool AllowAIMovementResult = true;
        public static string DefaultAppointmentSelectorForm = null;
        public static bool DefaultMO = true;
        public static bool DefaultDuplicateRemove = true;
        public static bool ShowParentCategory = false;
        public static bool NeedAddCategoryToResearchName = false;
        public static bool UseAutoCorrectMode = false;
        public static bool AllowEditObjectsInRegistry = false; // Позволяет производить редактирование тегов при заполнении
        public static bool ShowAllInfo = false;



        /// <summary>
        /// The system temp path with a constant GUID appended directly to it, so every run and
        /// every client instance on the machine uses the same folder name. InitializeModule deletes
        /// this folder with all its contents and then recreates it.
        /// </summary>
        public static string TempFolderPath = System.IO.Path.GetTempPath() + new Guid("C5F29CA3-0560-40AA-956E-73118ED90AA7").ToString();

        public static int VisitLocation = 1;
        public static string FormIdActiveARM = string.Empty;
        public Form archiveForm;

        bool dallenia = false;

        public static string selectMKB = null;
        /// <summary>
        /// Component info for the base enum holder, cached in Initialize. Notify resolves
        /// HospitalizationType enum values through it for new emergency events, so Initialize must
        /// have run before such an event is opened.
        /// </summary>
        ComponentInfo _enumHolder;

        /// <summary>
        /// Calls the base initializer first, then caches the enum holder's component info from the
        /// same provider that was passed in.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }

        /// <summary>
        /// Asks the module processor whether a module with this class's Key is loaded; it does not
        /// look at Instanse.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Builds a new dictionary and a new OperationBlockPane on every read, keyed by the Russian
        /// caption for the hospital section. Two reads therefore return two different pane objects.
        /// </summary>
        public override Dictionary<string, System.Windows.Forms.Control> ContentsDict
        {
            get
            {
                return new Dictionary<string, System.Windows.Forms.Control>
                {
                    { "Стационар", new OperationBlockPane() } 
                };
            }
        }

        /// <summary>
        /// Runs after the module is loaded. Without a current post it shows a message and returns,
        /// leaving Instanse null, every flag at its default, VisitPurpose unset and the temp folder
        /// untouched. Otherwise the steps run in this order: flags from features, pane setup, visit
        /// purpose query, temp folder reset. If the query throws, the folder reset is never
        /// reached.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)

        {
            if (AKUZ.Entities.LocalConfiguration.CurrentPost == null)
            {
                MessageBox.Show("У ПОЛЬЗОВАТЕЛЯ НЕТ ВРАЧЕБНОЙ ДОЛЖНОСТИ");
                return;
            }

            // Set before any flag work, so Instanse is already available even if a later step
            // throws.
            Instanse = this;

            // Each check below only tests whether the key exists, because a Hashtable returns null
            // for a missing key; the value stored under the key is ignored.
            if (features["TryCreateDirectionFromSMPP"] != null)
            {
                TryCreateDirectionFromSMPP = true;
            }

            // Besides setting its own flag, this turns on the marker option of the template fields
            // module. That is a static setting, so it then applies to everything that uses that
            // module.
            if (features["UseFrequentLexemDictionary"] != null)
            {
                VCLib.Client.TemplateFieldsClientModule.EnableAddMarker = true;
                UseFrequentLexemDictionary = true;
            }


            if (features["UseMDIInterface"] != null)
            {
                UseMDIInterface = true;
            }

            if (features["AllowAkuzAI"] != null)
            {
                AllowAkuzAI = true;
            }
            if (features["UsingExternalTemplateForInspectionCreation"] != null)
            {
                UsingExternalTemplateForInspectionCreation = true;
            }


            // The preview flag needs both its feature key and a platform that is not reported as
            // Unix.
            if (features["UsePreviewFeatures"] != null && Environment.OSVersion.Platform != PlatformID.Unix)
            {
                UsePreviewFeatures = true;
            }

            if (features["ArmTableOfInquinieWorkSpaceEnable"] != null)
            {
                ArmTableOfInquinieWorkSpaceEnable = true;
            }

            if (features["ArmDoctorExpertWorkSpaceEnable"] != null)
            {
                ArmDoctorExpertWorkSpaceEnable = true;
            }

            if (features["ArmMokEnable"] != null)
            {
                ArmMokEnable = true;
            }

            if (features["ArmPdoEnable"] != null)
            {
                ArmPdoEnable = true;
            }

            if (features["ArmNurseEnable"] != null)
            {
                ArmNurseEnable = true;
            }
            if (features["ArmDoctorEnable"] != null)
            {
                ArmDoctorEnable = true;
            }
            if (features["ArmConsultantEnable"] != null)
            {
                ArmConsultantEnable = true;
            }
            if (features["ArmOperBlockHeaderEnable"] != null)
            {
                ArmOperBlockHeaderEnable = true;
            }
            if (features["ArmAnestesistEnable"] != null)
            {
                ArmAnestesistEnable = true;
            }
            if (features["ArmOperRoomManagerEnable"] != null)
            {
                ArmOperRoomManagerEnable = true;
            }
            if (features["ArmDoctorHeaderEnable"] != null)
            {
                ArmDoctorHeaderEnable = true;
            }
            if (features["ArmNurseHeaderEnable"] != null)
            {
                ArmNurseHeaderEnable = true;
            }
            if (features["ArmDiagnostiskWorkEnable"] != null)
            {
                ArmDiagnostiskWorkEnable = true;
            }
            if (features["ArmDutyDoctorWorkSpaceEnable"] != null)
            {
                ArmDutyDoctorWorkSpaceEnable = true;
            }
            if (features["ArmPoliclinicWorkSpaceEnable"] != null)
            {
                ArmPoliclinicWorkSpaceEnable = true;
            }
            if (features["ArmNursePoliclinicWorkSpaceEnable"] != null)
            {
                ArmNursePoliclinicWorkSpaceEnable = true;
            }
            if (features["ArmDoctorReanimationWorkSpaceEnable"] != null)
            {
                ArmDoctorReanimationWorkSpaceEnable = true;
            }
            if (features["ArmNurseReanimationWorkSpaceEnable"] != null)
            {
                ArmNurseReanimationWorkSpaceEnable = true;
            }
            if (features["NoRequiredVitalParameters"] != null)
            {
                NoRequiredVitalParameters = true;
            }
            if (features["AllowRouteToHospitalizationForAnyDay"] != null)
            {
                AllowRouteToHospitalizationForAnyDay = true;
            }
            // EnableEditEventRecords is only checked inside this branch. It stays false unless the
            // statistics work place is enabled too, even when its own key is present.
            if (features["ArmStatisticsWorkSpaceEnable"] != null)
            {
                ArmStatisticsWorkSpaceEnable = true;
                if (features["EnableEditEventRecords"] != null)
                {
                    EnableEditEventRecords = true;
                }
            }
            if (features["ArmPhysiotherapistWorkSpaceEnable"] != null)
            {
                ArmPhysiotherapistWorkSpaceEnable = true;
            }
            if (features["UseOldRecordForm"] != null)
            {
                UseOldRecordForm = true;
            }
            if (features["UseNewDoctorDiaryForm"] != null)
            {
                UseNewDoctorDiaryForm = true;
            }
            if (features["UseReanimationDublerAI"] != null)
            {
                UseReanimationDublerAI = true;
            }
            if (features["UseMovementResultFormV2"] != null)
            {
                UseMovementResultFormV2 = true;
            }
            if (features["IsLiteCheckOpenEvent"] != null)
            {
                IsLiteCheckOpenEvent = true;
            }
            if (features["HideSemdInDoctorDiary"] != null)
            {
                ShowSemdInDoctorDiary = true;
            }
            if (features["UseBraceletScanner"] != null)
            {
                UseBraceletScanner = true;
            }
            if (features["UseCustomPrintTemplate"] != null)
            {
                UseCustomPrintTemplate = true;
            }


            // Finds the first docked content whose control is an OperationBlockPane and lets that
            // pane add its panes. The break means at most one pane is set up, and if none is
            // docked yet nothing happens.
            foreach (Content c in MainForm.Form._DockingManager.Contents)
            {
                OperationBlockPane writePane = c.Control as OperationBlockPane;
                if (writePane != null)
                {
                    writePane.AddPanes();
                    break;
                }
            }


            // Loads a single visit purpose by code 2 and returns only its code and name
            // attributes.
            Query q = new Query("AKUZ.VISIT_PURPOSE");
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(VISIT_PURPOSE.siaCode), new ConstOperand(2)));
            q.Condition = crit;
            q.ReturnAttributes.Add(new Path(VISIT_PURPOSE.siaCode));
            q.ReturnAttributes.Add(new Path(VISIT_PURPOSE.siaName));
            // Takes the first row through a cast via object, so this assumes the query returns at
            // least one row.
            VisitPurpose = (VISIT_PURPOSE)(object)q.Run()[0];

            // Clears the shared temp folder left from earlier runs. A failed delete, for example
            // while a file in it is still open, is only written to the trace log, and the method
            // goes on.
            if (Directory.Exists(TempFolderPath))
            {
                try
                {
                    Directory.Delete(TempFolderPath, true);
                }
                catch
                {
                    TraceWrapper.WriteLine(string.Format("Ошибка при попытке удалить папку {0}", TempFolderPath));
                }
            }
              
            // Recreates the folder. A failure here is also only traced, so code that writes into
            // TempFolderPath cannot assume the folder exists.
            try
            {
                Directory.CreateDirectory(TempFolderPath);
            }
            catch
            {
                TraceWrapper.WriteLine(string.Format("Ошибка при попытке создании папки {0}", TempFolderPath));
            }
        }


        /// <summary>
        /// Adds to the base keys the process and object-type pairs this module handles in Prepare:
        /// COMMAND_OPEN_FORM for a list of AKUZ entities, each work place name with a null object
        /// type, and deactivation of frequency dictionary entries. Prepare builds forms for only
        /// some of these types; for the others its COMMAND_OPEN_FORM branch adds nothing.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            // Several of these entity types are also listed in GetNotifyKeys, where Notify picks
            // forms for them by context instead of by type alone.
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITAL_DESTINATION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITAL_DESTINATION_LIST"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITAL_DESTINATION_LEK_COMPONENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DESTINATION_EXECUTE_ELEMENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DEST_EXECUTE_ELEMENT_STATUS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSIS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_DIVISION_CARD"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DOCTOR_WARD_EXAMINATION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_EXAMINATION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REANIMATION_SERVICE_LINK"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DOCTOR_INSPECTION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_ROUTE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMERGENCY_EVENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVENT_MEMO_RECORD"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEMO_RECORD_RECIPIENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_EXAMINATION_FILE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERMISSION_MOVEMENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITAL_SUMMARY_EPICRIS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.TRANSFER_CHECK_LIST"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CLR_PROTOCOL"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DEATH_SET_STATUS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHANGE_DIAGNOSIS_EVENT"));

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_OPERATION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOLD_OPERATION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_OPERATION"));

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IMPORTANT_OCCASIONS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IMPORTANT_OCCASIONS_FILE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_REGIMEN"));

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_EXAMINATION_DATA"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ASSOCIATED_AND_COMPLICATION_DISEASE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OUTCOME_OF_INSPECTION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OBSTETRIC_HOSPITAL_STAGE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_LINK_COMPLICATION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PARTOGRAM"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PARTOGRAM_MEASUREMENT"));

            // Work place keys carry no object type, so Prepare tells them apart by process name
            // alone.
            keys.Add(new ProcessKey(MokWorkSpace, null));
            keys.Add(new ProcessKey(TableOfInquinieWorkSpace, null));
            keys.Add(new ProcessKey(ReceptionWorkSpace, null));
            keys.Add(new ProcessKey(DivisionNurseWorkSpace, null));
            keys.Add(new ProcessKey(DivisionNurseHeaderWorkSpace, null));
            keys.Add(new ProcessKey(DivisionDoctorWorkSpace, null));
            keys.Add(new ProcessKey(DutyDoctorWorkSpace, null));
            keys.Add(new ProcessKey(DivisionHeaderWorkSpace, null));
            keys.Add(new ProcessKey(ConsultantWorkSpace, null));
            keys.Add(new ProcessKey(DiagnostiskWorkSpace, null));
            keys.Add(new ProcessKey(PhysiotherapistWorkSpace, null));
            keys.Add(new ProcessKey(AnesthetistWorkSpace, null));
            keys.Add(new ProcessKey(DoctorReanimationWorkSpace, null));
            keys.Add(new ProcessKey(NurseReanimationWorkSpace, null));
            keys.Add(new ProcessKey(OperationBlockHeaderWorkSpace, null));
            keys.Add(new ProcessKey(OperationRoomManagerWorkSpace, null));
            keys.Add(new ProcessKey(СonsultativPoliclinicWorkSpace, null));
            keys.Add(new ProcessKey(NurseСonsultativPoliclinicWorkSpace, null));
            keys.Add(new ProcessKey(StatisticsWorkSpace, null));
            keys.Add(new ProcessKey(ExpertDoctorWorkSpace, null));

            // The frequency dictionary type appears under two process names: the deactivation
            // process and COMMAND_OPEN_FORM. The COMMAND_OPEN_FORM pair is also listed in
            // GetNotifyKeys and handled in Notify.
            keys.Add(new ProcessKey("DeactivateARMAppointmentProcess", "AKUZ.APPOINTMENTS_FREQUENCY_DICTIONARY"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.APPOINTMENTS_FREQUENCY_DICTIONARY"));

            return keys;
        }

        /// <summary>
        /// Switches on the process name for the processes registered in GetProcessKeys. Every
        /// branch for a known name clears SendOnServer so the process stays on the client, then
        /// returns. A name that is not listed falls through the switch and the process is left
        /// untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                // Work place branches pass this module and the process to
                // HospitalArmCreator.OpenArm, together with the creator's constant for the same
                // work place.
                case MokWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.MokWorkSpace);
                    return;

                case TableOfInquinieWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.TableOfInquinieWorkSpace);
                    return;

                case ReceptionWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.ReceptionWorkSpace);
                    return;

                case DivisionNurseWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.DivisionNurseWorkSpace);
                    return;

                case DivisionNurseHeaderWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.DivisionNurseHeaderWorkSpace);                
                    return;

                case DivisionDoctorWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.DivisionDoctorWorkSpace);
                    return;

                case DutyDoctorWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.DutyDoctorWorkSpace);
                    return;

                case DivisionHeaderWorkSpace:
                    process.SendOnServer = false;                   
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.DivisionHeaderWorkSpace);  
                    return;

                case ConsultantWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.ConsultantWorkSpace);
                    return;

                case DiagnostiskWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.DiagnostiskWorkSpace);
                    return;

                case PhysiotherapistWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.PhysiotherapistWorkSpace);
                    return;
                case AnesthetistWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.AnesthetistWorkSpace);
                    return;

                case DoctorReanimationWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.DoctorReanimationWorkSpace);
                    return;

                case NurseReanimationWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.NurseReanumationWorkSpace);
                    return;

                // The operation block head gets a dashboard built for the current post. It is run
                // directly through OpenFormProcess.Run, not added to the process as a child.
                case OperationBlockHeaderWorkSpace:
                    process.SendOnServer = false;
                    OperationBlockDashBoardForm opBlockAdmin = new OperationBlockDashBoardForm(AKUZ.Entities.LocalConfiguration.CurrentPost)
                    {
                        SchemaComponent = this
                    };

                    OpenFormProcess.Run(opBlockAdmin, false);
                    return;

                // Opening takes two steps. The prepare form runs first. Only if it leaves a
                // division, a post and a date later than 1 January 2020 does the work place form
                // open, preloaded with those three choices and added to the process as a child.
                case OperationRoomManagerWorkSpace:
                    process.SendOnServer = false;
                    OperationRoomWorkPlacePrepareForm opForm = new OperationRoomWorkPlacePrepareForm();
                    opForm.SchemaComponent = this;
                    OpenFormProcess.Run(opForm, true);
                    if (opForm != null && opForm.DivisionlinkBox.SelectedObject != null && opForm.PostlinkBox.SelectedObject != null && opForm.pickUpTimePicker.Value.Date > new DateTime(2020, 1, 1))
                    {
                        OperationRoomWorkPlaceForm opRoomForm = new OperationRoomWorkPlaceForm();
                        opRoomForm.SchemaComponent = this;
                        opRoomForm.DivisionlinkBox.SelectedObject = opForm.DivisionlinkBox.SelectedObject;
                        opRoomForm.PostlinkBox.SelectedObject = opForm.PostlinkBox.SelectedObject;
                        opRoomForm.pickUpTimePicker.Value = opForm.pickUpTimePicker.Value;

                        process.Add(OpenFormProcess.Create(opRoomForm, false));
                    }
                    return;
                // The doctor and nurse polyclinic names both open the same consultative polyclinic
                // work place.
                case СonsultativPoliclinicWorkSpace:
                case NurseСonsultativPoliclinicWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.ConsultativePolyclinicWorkSpace);

                    return;
                // The statistics name opens the creator's administrator work place.
                case StatisticsWorkSpace:
                    process.SendOnServer = false;
                    HospitalArmCreator.OpenArm(this, process, HospitalArmCreator.AdministratorWorkSpace);
                    return;

                // Deactivates a frequency dictionary entry on the client. The process object must
                // be an APPOINTMENTS_FREQUENCY_DICTIONARY, or the cast throws. Its Active field is
                // set false and saved right away, and the process itself is not sent to the
                // server.
                case "DeactivateARMAppointmentProcess":
                    process.SendOnServer = false;
                    AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY afd = (AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY)process.Object;
                    afd.Active.Value = false;
                    afd.Save();
                    return;

                // Chooses a form by the object's type, and the first matching type wins. The
                // object must be a BaseObject or the cast throws. Some branches also need a
                // Context parameter or data values that the caller has to set.
                case "COMMAND_OPEN_FORM":
                    BaseObject bo = (BaseObject)process.Object;
                    IForm openingForm = null;
                    bool showModal = (process.GetParameter("ForceModal") as bool?) ?? false;
                    string context = process.GetParameter("Context") as string;
                    process.SendOnServer = false;
                    // This overrides the ForceModal value read above, so every form opened from
                    // this branch is created modal.
                    showModal = true;

                    // The CurrentPost parameter takes priority over the configured current post
                    // when it is present.
                    if (bo is AKUZ.Entities.TRANSFER_CHECK_LIST)
                    {
                        AKUZ.Entities.POST post = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost");
                        openingForm = new TransferCheckListForm(post ?? AKUZ.Entities.LocalConfiguration.CurrentPost); 
                    }
                    else if (bo is AKUZ.Entities.CANCEL_OPERATION)
                    {
                        openingForm = new CancelOperationForm();
                    }
                    else if (bo is AKUZ.Entities.HOLD_OPERATION)
                    {
                        openingForm = new HoldOperationForm();
                    }
                    else if (bo is AKUZ.Entities.ROUTE_TO_OPERATION)
                    {
                        // The route to operation form is built by ArmExtension from the process,
                        // the object and the context, rather than constructed here.
                        openingForm = ArmExtension.SetTrueRouteToOperationForm(process, ((AKUZ.Entities.ROUTE_TO_OPERATION)bo), context);
                        showModal = true;
                    }
                    else if (bo is AKUZ.Entities.CHANGE_DIAGNOSIS_EVENT)
                    {
                        openingForm = new ChangeDiagnosisEventForm();
                    }
                    else if(bo is AKUZ.Entities.REANIMATION_SERVICE_LINK)
                    {
                        openingForm = new ReanimationServiceLinkForm();
                    }
                    else if (bo is AKUZ.Entities.HOSPITAL_DESTINATION_LIST)
                    {
                        // The list form also gets the examination and the post from the process
                        // data. Because of the as casts, either one is null when it is missing or
                        // of another type.
                        openingForm = new HospitalDestinationListForm();
                        ((HospitalDestinationListForm)openingForm).Examination = process.GetDataValue("Examination") as AKUZ.Entities.MEDICAL_EXAMINATION;
                        ((HospitalDestinationListForm)openingForm).Post = process.GetDataValue("Post") as AKUZ.Entities.POST;
                    }
                    else if (bo is AKUZ.Entities.EVENT_MEMO_RECORD)
                    {
                        openingForm = new EventMemoRecordForm();
                    }
                    else if (bo is AKUZ.Entities.MEMO_RECORD_RECIPIENT)
                    {
                        openingForm = new MemoRecordRecipientForm();
                    }
                    else if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_CARD && !string.IsNullOrEmpty(context))
                    {
                        // A movement card opens a form only when Context is set, and only for
                        // these three values; any other context leaves openingForm null.
                        if (context == "SetPlannedDateOutcome")
                        {
                            openingForm = new SetOutcomeDateForm();
                        }
                        else if (context == "EpicrisSelector")
                        {
                            // CurrentDateTime and BlockMainControls are unboxed directly, so the
                            // caller must put both into the process data or the cast throws.
                            openingForm = new EpicrisisSelectorForm();
                            ((EpicrisisSelectorForm)openingForm).CurrentPost = process.GetDataValue("CurrentPost") as AKUZ.Entities.POST;
                            ((EpicrisisSelectorForm)openingForm).CurrentDateTime = (DateTime)process.GetDataValue("CurrentDateTime");
                            ((EpicrisisSelectorForm)openingForm).BlockMainControlsWordProcessor = (bool)process.GetDataValue("BlockMainControls");
                        }
                        else if (context == "DiagnosisEditor")
                        {
                            openingForm = new CardLinkDiagnosisForm();
                            string currentContext = (string)process.GetDataValue("CurrentContext");
                            // The diagnosis group box is disabled when the calling work place is
                            // unknown, or is the consultant, anesthetist, diagnostics, reanimation
                            // doctor or "DoctorExpertWorkSpace" context. Called from
                            // DivisionDoctorWorkSpace, for example, the box stays enabled.
                            // ArmContext is set whenever a context string was passed, even an
                            // empty one, and CurrentDate must be present in the data.
                            if (String.IsNullOrEmpty(currentContext) || currentContext == ConsultantWorkSpace || currentContext == AnesthetistWorkSpace || currentContext == DiagnostiskWorkSpace || currentContext == DoctorReanimationWorkSpace || currentContext == "DoctorExpertWorkSpace")
                            {
                                ((CardLinkDiagnosisForm)openingForm).groupBox1.Enabled = false;
                            }
                            if (currentContext != null)
                            {
                                ((CardLinkDiagnosisForm)openingForm).ArmContext = currentContext;
                            }
                            ((CardLinkDiagnosisForm)openingForm).Editor = process.GetDataValue("CurrentPost") as AKUZ.Entities.POST;
                            ((CardLinkDiagnosisForm)openingForm).CurrentDate = (DateTime)process.GetDataValue("CurrentDate");
                        }
                    }
                    else if (bo is AKUZ.Entities.DIAGNOSIS && !string.IsNullOrEmpty(context) && context == "DiagnosisEditor")
                    {
                        // A diagnosis opens its form only in the DiagnosisEditor context; with any
                        // other context nothing opens here.
                        openingForm = new DiagnosisForm();
                    }
                    else if (bo is AKUZ.Entities.DEST_EXECUTE_ELEMENT_STATUS)
                    {
                        // Falls back to the configured post. WorkWithDallenia gets the LPU code of
                        // the post's division branch and the division code, and its answer picks
                        // one of the two status forms. Both forms get the same post, which must
                        // have that division chain filled.
                        AKUZ.Entities.POST post = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost") ?? AKUZ.Entities.LocalConfiguration.CurrentPost;
                        // проверяем, в какой тип лабы положить это уведомление
                        if (AKUZ.Entities.MESSAGE_TO_DALLENIA.WorkWithDallenia(post.Division.Branch.LpuMain.LpuCode.Value, post.Division.Code.Value))
                        {
                            openingForm = new DalleniaExecuteDestinationStatusForm(post);
                        }
                        else
                        {
                            openingForm = new DbcExecuteDestinationStatusForm(post);
                        }
                    }
                    else if (bo is AKUZ.Entities.DEATH_SET_STATUS)
                    {
                        openingForm = new DeathSetStatusForm();
                    }
                    else if (bo is AKUZ.Entities.CLR_PROTOCOL)
                    {
                        openingForm = new ClrProtocolForm();
                    }
                    else if (bo is AKUZ.Entities.PATIENT_REGIMEN)
                    {
                        openingForm = new PatientRegimenForm();
                    }
                    else if (bo is AKUZ.Entities.PARTOGRAM)
                    {
                        openingForm = new AKUZ.Client.DataForms.Partogram.PartogramForm();
                    }
                    else if (bo is AKUZ.Entities.PARTOGRAM_MEASUREMENT pmeasurement)
                    {
                        // A measurement without a post is given the configured current post before
                        // the form opens.
                        if (pmeasurement.Post == null)
                        {
                            pmeasurement.Post = AKUZ.Entities.LocalConfiguration.CurrentPost;
                        }
                        openingForm = new AKUZ.Client.DataForms.Partogram.PartogramMeasurementForm();
                    }

                    // A chosen form receives the object and this module and is added as a child
                    // OpenFormProcess. When no form was chosen, the only effect on the process is
                    // the cleared SendOnServer.
                    if (openingForm != null)
                    {
                        openingForm.Data = bo;
                        openingForm.SchemaComponent = this;
                        process.Add(OpenFormProcess.Create(openingForm, showModal));
                    }

                    return;
            }
        }

        /// <summary>
        /// Adds the COMMAND_OPEN_FORM entity types that Notify reacts to, but only while a current
        /// post exists. Without one, only the base keys come back.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            if (AKUZ.Entities.LocalConfiguration.CurrentPost != null)
            {
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LIST_OF_DESTINATION"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENT"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_DIVISION_CARD"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITAL_SUMMARY_EPICRIS"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DOCTOR_INSPECTION"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CANCEL_ROUTE"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMERGENCY_EVENT"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVENT_MEMO_RECORD"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEMO_RECORD_RECIPIENT"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_EXAMINATION"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_EXAMINATION_FILE"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERMISSION_MOVEMENT"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DEST_EXECUTE_ELEMENT_STATUS"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IMPORTANT_OCCASIONS"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.IMPORTANT_OCCASIONS_FILE"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BIRTH_CERTIFICATE_NEW"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERINATAL_DEATH_CERTIFICATE"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.APPOINTMENTS_FREQUENCY_DICTIONARY"));

                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_EXAMINATION_DATA"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ASSOCIATED_AND_COMPLICATION_DISEASE"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OUTCOME_OF_INSPECTION"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OBSTETRIC_HOSPITAL_STAGE"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_LINK_COMPLICATION"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PHYSICAL_THERAPY_REFERRAL"));
                keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_RECORD_CANCEL"));
            }
            return keys;
        }

        /// <summary>
        /// Handles COMMAND_OPEN_FORM after it has run. It first checks two types that open by type
        /// plus context, then switches on Context, and a matching case there can overwrite the
        /// earlier choice. A null or unknown Context goes to the default case, which keeps any form
        /// the type checks chose. The final form gets the object, which one branch replaces with a
        /// movement, and is added as a child process.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Only the After stage is used, and only for COMMAND_OPEN_FORM. ForceModal defaults to
            // false when it is absent or not a bool.
            if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
            {
                string context = process.GetParameter("Context") as string;
                bool showModal = (process.GetParameter("ForceModal") as bool?) ?? false;
                // Objects that are not a BaseObject are ignored entirely, including the
                // SendOnServer change.
                if (process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    IForm openingForm = null;
                    BaseObject bo = (BaseObject)process.Object;
                    if (bo is AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS)
                    {
                        // Only these two contexts open the HTML epicrisis at this point.
                        // BlockMainControls must be supplied, and CurrentCard is read, and
                        // therefore required, only for OutHospitalEpicris. The work place contexts
                        // open the same form again later in the switch.
                        if (context == "OutHospitalEpicris" || context == "RehabEpicrisArm")
                        {
                            var block = (bool)process.GetParameterValue("BlockMainControls");
                            openingForm = new HospitalSummaryEpicrisHtmlForm();
                            ((HospitalSummaryEpicrisHtmlForm)openingForm).BlockMainControls = block;
                            if (context != "RehabEpicrisArm")
                            {
                                Guid cardid = (Guid)process.GetParameterValue("CurrentCard");
                                ((HospitalSummaryEpicrisHtmlForm)openingForm).currentCard = cardid;
                            }
                        }
                    }
                    else if (bo is AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY)
                    {
                        AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY afd = (AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY)bo;
                        // In the ARM frequency dictionary context, a new entry without a post is
                        // stamped with the configured post, and the form is always modal
                        // regardless of ForceModal.
                        if (context == "ARMFrequencyDictionaryContext")
                        {
                            if (afd.IsNew && afd.Post == null)
                            {
                                afd.Post = AKUZ.Entities.LocalConfiguration.CurrentPost;
                            }
                            openingForm = new AppointmentsFrequencyDictionaryForm();
                            showModal = true;
                        }
                    }

                    // Context decides the rest. Cases named after the work place constants use
                    // those constants, so changing a constant's text changes which callers match
                    // here.
                    switch (context)
                    {
                        case "NewTemperatureList":
                            // The temperature list opens only for an emergency event. The card and
                            // the movement from the process data are copied only when present, so
                            // the form may get neither.
                            if (bo is AKUZ.Entities.EMERGENCY_EVENT)
                            {
                                openingForm = new NewTemperatureListForm();
                                AKUZ.Entities.MOVEMENTS_DIVISION_CARD temperatureCard = process.GetDataValue("MCard") as AKUZ.Entities.MOVEMENTS_DIVISION_CARD;
                                if (temperatureCard != null)
                                {
                                    ((NewTemperatureListForm)openingForm).cardClone = temperatureCard;
                                }
                                AKUZ.Entities.MOVEMENT temperatureMovement = process.GetDataValue("CurrentMovement") as AKUZ.Entities.MOVEMENT;
                                if (temperatureMovement != null)
                                {
                                    ((NewTemperatureListForm)openingForm).CurrentMovement = temperatureMovement;
                                }
                            }
                            break;

                        // A barcode lookup opens the found-patient form only when the object is a
                        // movement.
                        case "FindPatientByBarcode":
                            if (bo is AKUZ.Entities.MOVEMENT)
                            {
                                openingForm = new FindedPatientInfoForm();
                            }
                            break;

                        // Day hospital inside the polyclinic. This is an else-if chain, so only
                        // the first matching type gets a form.
                        case "DayHospitalPolyclinicWorkspace":
                            if (bo is AKUZ.Entities.LIST_OF_DESTINATION)
                            {
                                openingForm = new HospitalListDestCorrectForm(this);
                            }
                            else if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD)
                            {
                                openingForm = new ReanimationMovenmentForm();
                            }
                            else if (bo is AKUZ.Entities.DOCTOR_WARD_EXAMINATION || bo is AKUZ.Entities.MEDICAL_EXAMINATION_RE || bo is AKUZ.Entities.MEDICAL_EXAMINATION)
                            {
                                // The division id, movement card id, external examination flag and
                                // post are optional parameters. The date falls back to
                                // LocalConfiguration.GetDateTime(), and the post falls back to the
                                // configured one.
                                Guid? divid = (Guid?)process.GetParameterValue("Division");
                                Guid? mcardid = (Guid?)process.GetParameterValue("MovementCard");
                                var examType = (bool?)process.GetParameterValue("externalExamination");
                                AKUZ.Entities.POST formPost = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost");
                                DateTime currentDateForm = process.GetParameterValue("CurrentDate") == null ? AKUZ.Entities.LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate");
                                openingForm = new MainExaminationForm(formPost ?? AKUZ.Entities.LocalConfiguration.CurrentPost, divid, examType, currentDateForm);
                                // The form becomes an MDI child only when UseMDIInterface is on,
                                // IsMDIForm is true and a non-empty MDIParentID is given; if any
                                // piece is missing it stays a normal form.
                                if (UseMDIInterface)
                                {
                                    var isMDIForm = (bool?)process.GetParameterValue("IsMDIForm");
                                    if (isMDIForm != null && (bool)isMDIForm)
                                    {
                                        string mdiparentid = (string)process.GetParameterValue("MDIParentID");
                                        if (!string.IsNullOrEmpty(mdiparentid))
                                        {
                                            ((PriteTra.UI.BaseForm)openingForm).IsMDIForm = true;
                                            ((PriteTra.UI.BaseForm)openingForm).MDIParentID = mdiparentid;
                                        }
                                    }
                                }
                                if (mcardid != null)
                                {
                                    ((MainExaminationForm)openingForm).MovementCardId = (Guid)mcardid;
                                }
                            }
                            else if (bo is AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)
                            {
                                // DisableSave is passed through as a nullable flag.
                                // CommonSelectorUsage is turned on whenever its parameter is a
                                // non-empty string, whatever the text says.
                                openingForm = new RouteToDiagnosticsForm();
                                ((RouteToDiagnosticsForm)openingForm).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                if (!string.IsNullOrEmpty((string)(process.GetParameterValue("CommonSelectorUsage"))))
                                {
                                    ((RouteToDiagnosticsForm)openingForm).CommonSelectorUsage = true;
                                }
                            }
                            else if (bo is AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION)
                            {
                                openingForm = new RouteToDoctorInspectionForm();
                                if (!string.IsNullOrEmpty((string)(process.GetParameterValue("CommonSelectorUsage"))))
                                {
                                    ((RouteToDoctorInspectionForm)openingForm).CommonSelectorUsage = true;
                                }
                            }
                            else if (bo is AKUZ.Entities.CANCEL_ROUTE)
                            {
                                openingForm = new CancelToDoctorInspectionForm();
                            }
                            else if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_CARD)
                            {
                                // ActualDate may be null. The post parameter is set as it is, with
                                // no fallback to the configured post.
                                openingForm = new MovementsDivisionCardForm((DateTime?)process.GetParameterValue("ActualDate"));
                                ((MovementsDivisionCardForm)openingForm).currentPost = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost");
                            }
                            else if (bo is AKUZ.Entities.MEDICAL_EXAMINATION_FILE)
                            {
                                openingForm = new HospitalAddFileForm();
                            }
                            break;

                        // Same selector as in Prepare but without BlockMainControls;
                        // CurrentDateTime must still be in the process data.
                        case "EpicrisSelector":
                            if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_CARD)
                            {
                                openingForm = new EpicrisisSelectorForm();
                                ((EpicrisisSelectorForm)openingForm).CurrentPost = process.GetDataValue("CurrentPost") as AKUZ.Entities.POST;
                                ((EpicrisisSelectorForm)openingForm).CurrentDateTime = (DateTime)process.GetDataValue("CurrentDateTime");
                            }
                            break;

                        case "DiagnosisEditor":
                            if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_CARD)
                            {
                                openingForm = new CardLinkDiagnosisForm();
                                ((CardLinkDiagnosisForm)openingForm).Editor = process.GetDataValue("CurrentPost") as AKUZ.Entities.POST;
                                ((CardLinkDiagnosisForm)openingForm).CurrentDate = (DateTime)process.GetDataValue("CurrentDate");
                                string currentContext = (string)process.GetDataValue("CurrentContext");
                                // Same group box rule as in Prepare, for example disabled for
                                // AnesthetistWorkSpace. Here Editor and CurrentDate are set before
                                // the context checks.
                                if (String.IsNullOrEmpty(currentContext) || currentContext == ConsultantWorkSpace || currentContext == AnesthetistWorkSpace || currentContext == DiagnostiskWorkSpace || currentContext == DoctorReanimationWorkSpace || currentContext == "DoctorExpertWorkSpace")
                                {
                                    ((CardLinkDiagnosisForm)openingForm).groupBox1.Enabled = false;
                                }
                                if (currentContext != null)
                                {
                                    ((CardLinkDiagnosisForm)openingForm).ArmContext = currentContext;
                                }
                            }
                            else if (bo is AKUZ.Entities.ASSOCIATED_AND_COMPLICATION_DISEASE)
                            {
                                // The associated disease form takes CurrentDate or the configured
                                // date, and the post parameter with no fallback.
                                openingForm = new AssociatedComplicationDiseaseForm();
                                ((AssociatedComplicationDiseaseForm)openingForm).CurrentDate = process.GetParameterValue("CurrentDate") == null ? AKUZ.Entities.LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate");
                                ((AssociatedComplicationDiseaseForm)openingForm).CurrentPost = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost");
                            }
                            break;

                        // Opens the division movement form for any object type. CurrentDate is
                        // unboxed directly, so a missing parameter throws; the post may be null.
                        case "PatientMovenment":
                            DateTime movementDate = (DateTime)process.GetParameterValue("CurrentDate");
                            AKUZ.Entities.POST movementPost = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost");
                            openingForm = new DivisionMovenmentForm(movementDate, movementPost);
                            break;

                        // Opens the card editor only for an emergency event and passes the
                        // originalEvent parameter, which may be null.
                        case "MISAdmin":
                            if (bo is AKUZ.Entities.EMERGENCY_EVENT)
                            {
                                openingForm = new EditMovementDivisionCardForm();
                                ((EditMovementDivisionCardForm)openingForm).OriginalEmergencyEvent = (AKUZ.Entities.EMERGENCY_EVENT)process.GetParameterValue("originalEvent");
                            }
                            break;

                        // Shared block for most work places and two extra contexts. Unlike the day
                        // hospital case, these are separate ifs, so a later matching check
                        // replaces an earlier form and the last matching type decides.
                        case ReceptionWorkSpace:
                        case StatisticsWorkSpace:
                        case NurseReanimationWorkSpace:
                        case DoctorReanimationWorkSpace:
                        case MokWorkSpace:
                        case PhysiotherapistWorkSpace:
                        case NurseСonsultativPoliclinicWorkSpace:
                        case СonsultativPoliclinicWorkSpace:
                        case AnesthetistWorkSpace:
                        case DivisionDoctorWorkSpace:
                        case DivisionHeaderWorkSpace:
                        case DutyDoctorWorkSpace:
                        case ConsultantWorkSpace:
                        case "OpenRehabMedExFromDiary":
                        case "DoctorAppointmentNurse":
                            if (bo is AKUZ.Entities.PERMISSION_MOVEMENT)
                            {
                                openingForm = new PermissionMovementForm();
                            }
                            if (bo is AKUZ.Entities.EMERGENCY_EVENT)
                            {
                                // Only a new emergency event gets its hospitalization channel
                                // filled before the form opens; an existing event opens as it is.
                                if (bo.IsNew)
                                {
                                    AKUZ.Entities.EMERGENCY_EVENT e = bo as AKUZ.Entities.EMERGENCY_EVENT;

                                    // Fetches the hospitalization type's code and name, and the
                                    // channel of the event's direction viewed as AKUZ.DIRECTION,
                                    // so the checks below see stored values.
                                    e.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipHospitalizationType, VCLib.Entities.ENUMS.siaCode));
                                    e.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipHospitalizationType, VCLib.Entities.ENUMS.siaName));
                                    e.FetchAttributes.Add(new Path(AKUZ.Entities.EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), AKUZ.Entities.DIRECTION.sipChannelsHospitalisation));

                                    e.Fetch(false);

                                    // eventChannel is true when the event has no channel.
                                    // directionChannel is true only when a direction exists and
                                    // has no channel. When both are false, nothing is filled.
                                    var eventChannel = e.ChannelsHospitalisation == null;
                                    var directionChannel = e.Direction != null && ((AKUZ.Entities.DIRECTION)e.Direction).ChannelsHospitalisation == null;
                                    if (eventChannel || directionChannel)
                                    {
                                        // Without a hospitalization type, the first channel whose
                                        // type is 1 is used. With a type, the channel matching it
                                        // is looked up. In both cases a missing channel throws, so
                                        // the form is never opened.
                                        if ((((AKUZ.Entities.EMERGENCY_EVENT)bo).HospitalizationType) == null)
                                        {
                                            Query qChanalHosp = new Query("AKUZ.CHANNELS_HOSPITALISATION");
                                            qChanalHosp.Condition = new Criterion(CHANNELS_HOSPITALISATION.sichHospitalisationType, new ConstOperand(1));
                                            qChanalHosp.Top = 1;
                                            qChanalHosp.ReturnAttributes.Add(DICTIONARY_BASE.siaName);
                                            qChanalHosp.ReturnAttributes.Add(AKUZ.Entities.CHANNELS_HOSPITALISATION.sichHospitalisationType);
                                            QueryResult qrChanalHosp1 = qChanalHosp.Run();

                                            if (qrChanalHosp1.Count != 0)
                                            {
                                                if (eventChannel)
                                                {
                                                    e.ChannelsHospitalisation = (AKUZ.Entities.CHANNELS_HOSPITALISATION)qrChanalHosp1[0];

                                                    // For the event only, the hospitalization type is
                                                    // derived back from the channel's type: 0 gives enum
                                                    // code 2, 1 gives 1 and 2 gives 3. Because the query
                                                    // asks for type 1, a found channel yields code 1.
                                                    // Any other value leaves the type unset.
                                                    if (!((AKUZ.Entities.CHANNELS_HOSPITALISATION)qrChanalHosp1[0]).HospitalisationType.IsNull)
                                                    {
                                                        switch (((AKUZ.Entities.CHANNELS_HOSPITALISATION)qrChanalHosp1[0]).HospitalisationType.Value)
                                                        {
                                                            case 0:
                                                                e.HospitalizationType = ((BaseEnumHolder)_enumHolder.Get<AKUZ.Entities.EnumHolder>())["HospitalizationType", 2, e.Apartment];
                                                                break;

                                                            case 1:
                                                                e.HospitalizationType = ((BaseEnumHolder)_enumHolder.Get<AKUZ.Entities.EnumHolder>())["HospitalizationType", 1, e.Apartment];
                                                                break;

                                                            case 2:
                                                                e.HospitalizationType = ((BaseEnumHolder)_enumHolder.Get<AKUZ.Entities.EnumHolder>())["HospitalizationType", 3, e.Apartment];
                                                                break;
                                                        }
                                                    }
                                                }
                                                if (directionChannel)
                                                {
                                                    ((AKUZ.Entities.DIRECTION)e.Direction).ChannelsHospitalisation = (AKUZ.Entities.CHANNELS_HOSPITALISATION)qrChanalHosp1[0];
                                                }

                                            }
                                            else
                                            {
                                                throw new Exception("Не найден канал госпитализации для типа госпитализации \"Плановая\"");
                                            }
                                        }
                                        else
                                        {
                                            // Maps the enum code to a channel type, the reverse of
                                            // the mapping above; for example code 3 gives channel
                                            // type 2. A code outside 1 to 3 keeps the default 0,
                                            // so it is treated like code 2.
                                            int val = e.HospitalizationType.Code.Value;
                                            int hosptype = 0;
                                            switch (val)
                                            {
                                                case 2:    //2 в справочнике v1013 => 0 в справочнике CHANNELS_HOSPITALISATION
                                                    hosptype = 0;
                                                    break;
                                                case 1:    //1 в справочнике v1013 => 1 в справочнике CHANNELS_HOSPITALISATION
                                                    hosptype = 1;
                                                    break;
                                                case 3:    //3 в справочнике v1013 => 2 в справочнике CHANNELS_HOSPITALISATION
                                                    hosptype = 2;
                                                    break;
                                            }
                                            // Takes the first channel of that type and assigns it
                                            // to whichever of the event and the direction lacks
                                            // one. Unlike the branch above, the event's
                                            // hospitalization type is left alone.
                                            Query qChanalHosp = new Query("AKUZ.CHANNELS_HOSPITALISATION");
                                            qChanalHosp.Condition = new Criterion(CHANNELS_HOSPITALISATION.sichHospitalisationType, new ConstOperand(hosptype));
                                            qChanalHosp.Top = 1;
                                            qChanalHosp.ReturnAttributes.Add(DICTIONARY_BASE.siaName);
                                            qChanalHosp.ReturnAttributes.Add(AKUZ.Entities.CHANNELS_HOSPITALISATION.sichHospitalisationType);
                                            QueryResult qrChanalHosp1 = qChanalHosp.Run();

                                            if (qrChanalHosp1.Count != 0)
                                            {
                                                if (eventChannel)
                                                {
                                                    e.ChannelsHospitalisation = (AKUZ.Entities.CHANNELS_HOSPITALISATION)qrChanalHosp1[0];
                                                }
                                                if (directionChannel)
                                                {
                                                    ((AKUZ.Entities.DIRECTION)e.Direction).ChannelsHospitalisation = (AKUZ.Entities.CHANNELS_HOSPITALISATION)qrChanalHosp1[0];
                                                }
                                            }
                                            else
                                            {
                                                throw new Exception("Не найден канал госпитализации для типа госпитализации \"" + e.HospitalizationType.Name.Value + "\"");
                                            }
                                        }
                                    }
                                }

                                // The new-event form opens for any emergency event in these
                                // contexts, whether new or not.
                                openingForm = new OpenNewEmergencyEventForm();
                            }
                            if (bo is AKUZ.Entities.LIST_OF_DESTINATION)
                            {
                                openingForm = new HospitalListDestCorrectForm(this);
                            }
                            // A movement opens the main hospital form with the CurrentDivision
                            // parameter, which is null when absent or not a DIVISION.
                            if (bo is AKUZ.Entities.MOVEMENT && context != "DayHospitalPolyclinicWorkspace")
                            {
                                openingForm = new MainHospitalForm();
                                ((MainHospitalForm)openingForm).CurrentDivision = process.GetParameterValue("CurrentDivision") as AKUZ.Entities.DIVISION;
                            }
                            if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD)
                            {
                                openingForm = new ReanimationMovenmentForm();
                            }
                            // Same examination form setup as in the day hospital case: optional
                            // ids, post and date with fallbacks, and MDI only when every MDI
                            // parameter is set.
                            if (bo is AKUZ.Entities.DOCTOR_WARD_EXAMINATION || bo is AKUZ.Entities.MEDICAL_EXAMINATION_RE || bo is AKUZ.Entities.MEDICAL_EXAMINATION)
                            {
                                Guid? divid = (Guid?)process.GetParameterValue("Division");
                                Guid? mcardid = (Guid?)process.GetParameterValue("MovementCard");
                                var examType = (bool?)process.GetParameterValue("externalExamination");
                                AKUZ.Entities.POST formPost = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost");
                                DateTime currentDateForm = process.GetParameterValue("CurrentDate") == null ? AKUZ.Entities.LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate");
                                openingForm = new MainExaminationForm(formPost ?? AKUZ.Entities.LocalConfiguration.CurrentPost, divid, examType, currentDateForm);
                                if (UseMDIInterface)
                                {
                                    var isMDIForm = (bool?)process.GetParameterValue("IsMDIForm");
                                    if (isMDIForm != null && (bool)isMDIForm)
                                    {
                                        string mdiparentid = (string)process.GetParameterValue("MDIParentID");
                                        if (!string.IsNullOrEmpty(mdiparentid))
                                        {
                                            ((PriteTra.UI.BaseForm)openingForm).IsMDIForm = true;
                                            ((PriteTra.UI.BaseForm)openingForm).MDIParentID = mdiparentid;
                                        }
                                    }
                                }
                                if (mcardid != null)
                                {
                                    ((MainExaminationForm)openingForm).MovementCardId = (Guid)mcardid;
                                }
                            }
                            // Here the epicrisis form reads its card from MovementCard, not
                            // CurrentCard as the earlier type check does, and follows the same MDI
                            // rule.
                            if (bo is AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS)
                            {
                                Guid? epicrisCardId = (Guid?)process.GetParameterValue("MovementCard");
                                openingForm = new HospitalSummaryEpicrisHtmlForm();
                                if (UseMDIInterface)
                                {
                                    var isMDIForm = (bool?)process.GetParameterValue("IsMDIForm");
                                    if (isMDIForm != null && (bool)isMDIForm)
                                    {
                                        string mdiparentid = (string)process.GetParameterValue("MDIParentID");
                                        if (!string.IsNullOrEmpty(mdiparentid))
                                        {
                                            ((PriteTra.UI.BaseForm)openingForm).IsMDIForm = true;
                                            ((PriteTra.UI.BaseForm)openingForm).MDIParentID = mdiparentid;
                                        }
                                    }
                                }
                                if (epicrisCardId != null)
                                {
                                    ((HospitalSummaryEpicrisHtmlForm)openingForm).currentCard = (Guid)epicrisCardId;
                                }
                            }
                            if (bo is AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)
                            {
                                openingForm = new RouteToDiagnosticsForm();
                                ((RouteToDiagnosticsForm)openingForm).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                if (!string.IsNullOrEmpty((string)(process.GetParameterValue("CommonSelectorUsage"))))
                                {
                                    ((RouteToDiagnosticsForm)openingForm).CommonSelectorUsage = true;
                                }
                            }
                            if (bo is AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION)
                            {
                                openingForm = new RouteToDoctorInspectionForm();
                                if (!string.IsNullOrEmpty((string)(process.GetParameterValue("CommonSelectorUsage"))))
                                {
                                    ((RouteToDoctorInspectionForm)openingForm).CommonSelectorUsage = true;
                                }
                            }
                            if (bo is AKUZ.Entities.CANCEL_ROUTE)
                            {
                                openingForm = new CancelToDoctorInspectionForm();
                            }
                            // From the statistics work place a movement card is swapped for its
                            // movement. The movement is fetched, becomes the object handed to the
                            // form, and opens in the main hospital form, always modal. Other
                            // contexts open the card form itself.
                            if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_CARD mdcEntity)
                            {
                                if (context.Equals(StatisticsWorkSpace))
                                {
                                    mdcEntity.FetchAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement));
                                    mdcEntity.Fetch(false);

                                    bo = mdcEntity.Movement;
                                    showModal = true;
                                    openingForm = new MainHospitalForm();
                                    ((MainHospitalForm)openingForm).CurrentDivision = process.GetParameterValue("CurrentDivision") as AKUZ.Entities.DIVISION;
                                }
                                else
                                {
                                    openingForm = new MovementsDivisionCardForm((DateTime?)process.GetParameterValue("ActualDate"));
                                    ((MovementsDivisionCardForm)openingForm).currentPost = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost");
                                }
                            }
                            // File types are tested before IMPORTANT_OCCASIONS in one else-if
                            // chain, so an attached file opens the file form. EpicrisDateTime
                            // stays null when it is missing or not a DateTime.
                            if (bo is AKUZ.Entities.MEDICAL_EXAMINATION_FILE || bo is AKUZ.Entities.IMPORTANT_OCCASIONS_FILE)
                            {
                                openingForm = new HospitalAddFileForm();
                            }
                            else if (bo is AKUZ.Entities.IMPORTANT_OCCASIONS)
                            {
                                openingForm = new ImportantOccasionsForm();
                                ((ImportantOccasionsForm)openingForm).EpicrisDateTime = process.GetParameterValue("EpicrisDateTime") as DateTime?;
                            }
                            // Child registration, both certificate types and the chain below each
                            // replace any form chosen above when their type matches.
                            if (bo is AKUZ.Entities.CHILD_REGISTRATION)
                            {
                                openingForm = new ChildRegistrationForm();
                            }
                            if (bo is AKUZ.Entities.BIRTH_CERTIFICATE_NEW)
                            {
                                openingForm = new BirthCertificate2NewForm();
                            }
                            if (bo is AKUZ.Entities.PERINATAL_DEATH_CERTIFICATE)
                            {
                                openingForm = new PerinatalDeathCertificateForm();
                            }
                            // The polyclinic diagnosis form gets the date with the usual fallback,
                            // and the post parameter with no fallback.
                            if (bo is AKUZ.Entities.MEDICAL_EXAMINATION_DATA)
                            {
                                openingForm = new CardLinkDiagnosisPolyclinicForm();
                                ((CardLinkDiagnosisPolyclinicForm)openingForm).CurrentDate = process.GetParameterValue("CurrentDate") == null ? AKUZ.Entities.LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate");
                                ((CardLinkDiagnosisPolyclinicForm)openingForm).CurrentPost = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost");
                            }
                            else if (bo is AKUZ.Entities.OUTCOME_OF_INSPECTION)
                            {
                                // An outcome opens its form only in the two polyclinic contexts,
                                // and only when the object is not also a MOVEMENT_RESULT.
                                // Otherwise this chain sets nothing and keeps whatever an earlier
                                // if chose.
                                if ((context == СonsultativPoliclinicWorkSpace || context == NurseСonsultativPoliclinicWorkSpace) && !(bo is AKUZ.Entities.MOVEMENT_RESULT))
                                {
                                    openingForm = new PolyclinicOutcomeNewForm()
                                    {
                                        CurrentDate = process.GetParameterValue("CurrentDate") == null ? AKUZ.Entities.LocalConfiguration.GetDateTime() : (DateTime)process.GetParameterValue("CurrentDate")
                                    };
                                }
                            }
                            else if (bo is AKUZ.Entities.CHANGE_DIAGNOSIS_IN_POLYCLINIC_EVENT)
                            {
                                // The dispanserisation init is cast from its parameter; a missing
                                // value is passed on as null.
                                openingForm = new ChangeDiagnosisPolyclinicEventForm();
                                ((ChangeDiagnosisPolyclinicEventForm)openingForm).currentDispInit = (AKUZ.Entities.DISPANSERISATION_INIT)process.GetParameterValue("CurrentDispanserisationInit");
                            }
                            else if (bo is AKUZ.Entities.OBSTETRIC_HOSPITAL_STAGE)
                            {
                                openingForm = new ObstetricHospitalStageForm();
                            }
                            else if (bo is AKUZ.Entities.CHILDBIRTH_LINK_COMPLICATION)
                            {
                                openingForm = new ChildbirthComplicationForm();
                            }
                            else if (bo is AKUZ.Entities.PHYSICAL_THERAPY_REFERRAL)
                            {
                                openingForm = new PhysicalTherapyReferralForm();
                            }
                            else if (bo is AKUZ.Entities.ROUTE_RECORD_CANCEL)
                            {
                                openingForm = new RouteRecordCancelForm();
                            }
                            break;
                            // Nurse work places, including the plain "NurseWorkSpace" context.
                            // These are separate ifs again, so the last matching type wins.
                            case "NurseWorkSpace":
                            case DivisionNurseWorkSpace:
                            case DivisionNurseHeaderWorkSpace:
                            if (bo is AKUZ.Entities.PERMISSION_MOVEMENT)
                                {
                                    openingForm = new PermissionMovementForm();
                                }
                                // In nurse contexts a destination list opens the execution form,
                                // while the doctor contexts above open the correction form.
                                if (bo is AKUZ.Entities.LIST_OF_DESTINATION)
                                { 
                                    openingForm = new HospitalListDestExecuteForm();
                                }
                                if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD)
                                {
                                    openingForm = new ReanimationMovenmentForm();
                                }
                                if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_CARD)
                                {
                                    openingForm = new MovementsDivisionCardForm((DateTime?)process.GetParameterValue("ActualDate"));
                                    ((MovementsDivisionCardForm)openingForm).currentPost = (AKUZ.Entities.POST)process.GetParameterValue("CurrentPost");
                            }
                            // Before any form is chosen, a movement gets its card numbers filled.
                            // The fetch list is replaced with the event's history number, the
                            // LPU's number template and the card number, and then fetched.
                            if (bo is AKUZ.Entities.MOVEMENT movEntity)
                                {
                                    movEntity.FetchAttributes = new PathsCollection();
                                    movEntity.FetchAttributes.Add(new Path(
                                        AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                                        AKUZ.Entities.EMERGENCY_EVENT.siaNumberIB));

                                    movEntity.FetchAttributes.Add(new Path(
                                        AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                                        AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                                        AKUZ.Entities.AMBULANCE_CARD.sipCardLpu,
                                        AKUZ.Entities.LPU_MAIN.silLpuSettings,
                                        AKUZ.Entities.LPU_SETTINGS.siaLexemToNumber));

                                    movEntity.FetchAttributes.Add(new Path(
                                        AKUZ.Entities.MOVEMENT.siaMedCardNumber));

                                    movEntity.Fetch(false);

                                    // The card number always takes the emergency event's NumberIB.
                                    movEntity.MedCardNumber.Value = movEntity.EmergencyEvent.NumberIB.Value;

                                    // If the LPU settings hold a template, it is parsed, the
                                    // attributes it needs are fetched, and its result becomes the
                                    // full card number. An IntField gives its integer as text, and
                                    // any other result gives its ToString. A null result leaves
                                    // the full number unchanged.
                                    string lexemToNumber = movEntity.EmergencyEvent.AmbulanceCard.CardLpu.LpuSettings.LexemToNumber.Value;
                                    if (lexemToNumber != null)
                                    {
                                        ILexem l = LexemProcessor.ParseXml(lexemToNumber);

                                        movEntity.FetchAttributes = new PathsCollection();
                                        movEntity.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(l, null));
                                        movEntity.Fetch(false);

                                        object medCardNumber=  l.Evaluate(movEntity, null);

                                        if (medCardNumber != null)
                                        {
                                            IntField medCardNumberIntField = medCardNumber as IntField;

                                            if (medCardNumberIntField != null)
                                            {
                                                movEntity.FullMedCardNum.Value = medCardNumberIntField.Value.ToString();
                                            }
                                            else
                                            {
                                                movEntity.FullMedCardNum.Value = medCardNumber.ToString();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without a template, the full card number is just the
                                        // card number's value as text.
                                        movEntity.FullMedCardNum.Value = movEntity.MedCardNumber.Value.ToString();
                                    }


                                    // Only movements that are also medical card or child
                                    // registrations get a form. A plain movement gets its numbers
                                    // filled and saved into its fields but opens nothing here.
                                    if (bo is AKUZ.Entities.MEDICALCARD_REGISTRATION)
                                    {
                                        openingForm = new MedicalcardRegistrationForm();
                                    }
                                    else if (bo is AKUZ.Entities.CHILD_REGISTRATION)
                                    {
                                        openingForm = new ChildRegistrationForm();
                                    }

                                }

                                // Routes follow the same parameter rules as in the doctor
                                // contexts.
                                if (bo is AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)
                                {
                                    openingForm = new RouteToDiagnosticsForm();
                                    ((RouteToDiagnosticsForm)openingForm).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                    if (!string.IsNullOrEmpty((string)(process.GetParameterValue("CommonSelectorUsage"))))
                                    {
                                        ((RouteToDiagnosticsForm)openingForm).CommonSelectorUsage = true;
                                    }
                                }
                                if (bo is AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION)
                                {
                                    openingForm = new RouteToDoctorInspectionForm();
                                    if (!string.IsNullOrEmpty((string)(process.GetParameterValue("CommonSelectorUsage"))))
                                    {
                                        ((RouteToDoctorInspectionForm)openingForm).CommonSelectorUsage = true;
                                    }
                                }

                                if (bo is AKUZ.Entities.PERINATAL_DEATH_CERTIFICATE)
                                {
                                    openingForm = new PerinatalDeathCertificateForm();
                                }
                                break;
                            // Each remaining context opens one form for one type: the planned
                            // outcome date for a card, medical services for an examination, and
                            // the CLR protocol list for a card.
                            case "SetPlannedDateOutcome":
                                        if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_CARD)
                                        {
                                            openingForm = new SetOutcomeDateForm();
                                        }
                                        break;
                                    case "MedServisePDO":
                                        if (bo is AKUZ.Entities.MEDICAL_EXAMINATION)
                                        {
                                            openingForm = new ExaminationMedicalSevicesForm();
                                        }
                                        break;
                                    // The CLR list takes the post from the process data or the
                                    // configured post, and the date from the data or the
                                    // configured date.
                                    case "CLR":
                                        if (bo is AKUZ.Entities.MOVEMENTS_DIVISION_CARD)
                                        {
                                            DateTime currentDate = process.GetDataValue("CurrentDate") == null ? AKUZ.Entities.LocalConfiguration.GetDateTime() : (DateTime)process.GetDataValue("CurrentDate");
                                            openingForm = new ClrProtocolsListForm((AKUZ.Entities.POST)process.GetDataValue("CurrentPost") ?? AKUZ.Entities.LocalConfiguration.CurrentPost, currentDate);
                                        }
                                        break;
                            default:
                                break;
                    }
                    // A form chosen by any branch gets the object, possibly the swapped-in
                    // movement, and this module. It is then added as a child OpenFormProcess with
                    // the final showModal.
                    if (openingForm != null)
                    {
                        openingForm.Data = bo;
                        openingForm.SchemaComponent = this;
                        process.Add(OpenFormProcess.Create(openingForm, showModal));
                    }
                }
            }
        }

        

        /// <summary>
        /// Opens a stored file with whatever program the OS associates with its extension. The name
        /// is fetched so the extension can be kept, the bytes are written under a new random name
        /// in the user temp directory, and the shell starts that file. Each call writes a new copy,
        /// and nothing here deletes it.
        /// </summary>
        public static void OpenDocument(VCLib.Entities.FILE dmd)
        {
            // The fetch list is replaced so that only the name is requested. The content is read
            // as it is and must be a byte array.
            dmd.FetchAttributes = new PathsCollection();
            dmd.FetchAttributes.Add(new Path(VCLib.Entities.FILE.siaName));
            dmd.Fetch(false);

            string fileExtension = System.IO.Path.GetExtension(dmd.Name.Value);
            string randomFileName = System.IO.Path.GetRandomFileName() + fileExtension;
            string filePath = System.IO.Path.Combine(VCLib.Client.Utils.UserTempDirectory, randomFileName);
            File.WriteAllBytes(filePath, (byte[])dmd.Content.Value);
            System.Diagnostics.Process fileProcess = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo fileInfo = new System.Diagnostics.ProcessStartInfo(filePath);
            fileInfo.CreateNoWindow = false;
            // Shell execution is what allows a document path, rather than an executable, to be
            // started. The started process is neither kept nor waited on.
            fileInfo.UseShellExecute = true;
            fileProcess.StartInfo = fileInfo;
            fileProcess.Start();
        }

        /// <summary>
        /// Required by ICommandsProvider. It adds nothing to the collection, so this module
        /// contributes no commands.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {

        }

    }
}
