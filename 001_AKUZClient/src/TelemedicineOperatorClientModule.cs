/*
 * Builds the telemedicine administration menu and opens client-side forms for teleconsultation
 * requests, routes, cancellations and device-research records. InitializeModule reads the
 * RegionOperator feature and adds either two region-level list commands or four lists scoped to
 * LocalConfiguration.LpuMain, plus an online-consultations command in both cases. Every list
 * carries this module's Context, the value Notify compares before choosing a form. GetProcessKeys
 * and GetNotifyKeys declare the handled processes. At the Before stage, Notify maps entity names
 * to form types, shows the calls form, or opens a CDA document view or the matching route record.
 * Each branch Notify handles clears SendOnServer, keeping the process on the client.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Actions;
using PriteTra.UI.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Expression.CodeEmit;
using PriteTra.Expression.CodeEmit.SqlCode;
using PriteTra.Processes.Server;
using PriteTra.Processes.UI;
using PriteTra.Data;

using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Client;

using AKUZ.Entities;
using WordApp = Microsoft.Office.Interop.Word;

namespace AKUZ.Client
{
    class TelemedicineOperatorClientModule : VCLib.Client.ClientModuleBase
    {
        /// <summary>
        /// Ключ модуля
        /// </summary>
        public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "TelemedicineOperatorClientModule");

        /// <summary>
        /// Контекст телемедицинского оператора
        /// </summary>
        public const string Context = "telemedicine_operator";
        public const string ConsultantContext = "telemedicine_consultant";
        public const string InitiatorContext = "telemedicine_doctor";

        /// <summary>
        /// Set only in InitializeModule. When true, the menu gets the region lists instead of the
        /// local outgoing, incoming and history lists.
        /// </summary>
        public bool RegionOperator = false;

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Only the presence of a non-null entry counts, not its value. For example, a
            // "RegionOperator" entry holding false still sets the flag to true.
            RegionOperator = features["RegionOperator"] != null;

            //1) Ищем пункт меню
            CommandCollection item = commands.GetCollection("Модуль Администратора/Администрирование").
                GetCollection("Телемедицина");

            //если клиент на уровне райотдела, то добавляем файл  - входящие обращения
            if (RegionOperator)
            {
                StandardListFormParameters args = new StandardListFormParameters();
                args.Caption = "Обращения по телеконсультации(регион)";
                args.Context = Context;
                args.Entity = REMOTE_DIRECTION._Entity;
                // Region incoming list: direction type 1, plus criteria on the cancel link against
                // the REMOTE_DIRECTION_CANCEL entity and on siaCloseDate against null. Unlike the
                // local incoming list, it has no criterion on sipLpu.
                args.HiddenFilterLexem = new Criteria(
                    new Criterion(REMOTE_DIRECTION.sichDirectionType, new ConstOperand(1)),
                    new Criterion(new Path(REMOTE_DIRECTION.silRemoteDirectionCancel), new BaseObjectOperand(Entities.REMOTE_DIRECTION_CANCEL._Entity)),
                    new Criterion(new Path(REMOTE_DIRECTION.siaCloseDate), new ConstOperand((ConstOperand)null))
                    );
                args.MultiSelect = false;
                args.StyleType = "COLOR_TYPE";

                // CreateOpenListCommand wraps the parameters in an open-list action, and
                // RootCommand turns that action into the entry added to the Telemedicine
                // collection.
                RootCommand command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(args));

                item.Add(command);

                //история обращений
                args = new StandardListFormParameters();
                args.Caption = "История телеконсультаций(регион)";
                args.Context = Context;
                args.Entity = REMOTE_DIRECTION._Entity;
                // The history list reuses the same cancel and close-date criteria as the incoming
                // list. Here they are grouped under ConditionType.Or, each with an extra true
                // flag, instead of being listed directly.
                args.HiddenFilterLexem = new Criteria(
                    new Criterion(REMOTE_DIRECTION.sichDirectionType, new ConstOperand(1)),
                    new Criteria(
                        ConditionType.Or,
                        new Criterion(new Path(REMOTE_DIRECTION.silRemoteDirectionCancel), new BaseObjectOperand(Entities.REMOTE_DIRECTION_CANCEL._Entity),
                                      true),
                        new Criterion(new Path(REMOTE_DIRECTION.siaCloseDate), new ConstOperand((ConstOperand)null),
                                      true) 
                        )
                    );
                args.MultiSelect = false;
                args.StyleType = "COLOR_TYPE";

                command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(args));

                item.Add(command);
            }
            //иначе файл исходящие и входящие
            else
            {
                StandardListFormParameters args = new StandardListFormParameters();
                args.Caption = "Исходящие обращения по телеконсультации";
                args.Context = Context;
                args.Entity = ROUTE_TO_DOCTOR_INSPECTION._Entity;
                // Outgoing list: route type 1, with a path from the routing division through its
                // branch to the branch's main LPU, which must equal LocalConfiguration.LpuMain.
                args.HiddenFilterLexem = new Criteria(
                    new Criterion(ROUTE_TO_DOCTOR_INSPECTION.sichRouteType, new ConstOperand(1)),
                    new Criterion(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                        new BaseObjectOperand(LocalConfiguration.LpuMain)));
                args.MultiSelect = false;
                args.StyleType = "COLOR_TYPE";

                RootCommand command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(args));

                item.Add(command);

                //входящие
                args = new StandardListFormParameters();
                args.Caption = "Входящие обращения по телеконсультации";
                args.Context = Context;
                args.Entity = REMOTE_DIRECTION._Entity;
                // Local incoming list: the same criteria as the region list, plus sipLpu equal to
                // LocalConfiguration.LpuMain.
                args.HiddenFilterLexem = new Criteria(
                    new Criterion(REMOTE_DIRECTION.sichDirectionType, new ConstOperand(1)),
                    new Criterion(DIRECTION_BASE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)), new Criterion(new Path(REMOTE_DIRECTION.silRemoteDirectionCancel), new BaseObjectOperand(REMOTE_DIRECTION_CANCEL._Entity)),
                    new Criterion(new Path(REMOTE_DIRECTION.siaCloseDate), new ConstOperand((ConstOperand)null)));
                args.MultiSelect = false;
                args.StyleType = "COLOR_TYPE";

                command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(args));

                item.Add(command);

                //история обращений
                args = new StandardListFormParameters();
                args.Caption = "История телеконсультаций";
                args.Context = Context;
                args.Entity = REMOTE_DIRECTION._Entity;
                // Local history differs from the region history in two ways. It adds the sipLpu
                // criterion, and its Or group tests siaResultCardNoteID against null where the
                // region history tests siaCloseDate.
                args.HiddenFilterLexem = new Criteria(
                    new Criterion(REMOTE_DIRECTION.sichDirectionType, new ConstOperand(1)),
                    new Criterion(DIRECTION_BASE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)),
                    new Criteria(
                        ConditionType.Or,
                        new Criterion(new Path(REMOTE_DIRECTION.silRemoteDirectionCancel), new BaseObjectOperand(Entities.REMOTE_DIRECTION_CANCEL._Entity),
                                      true),
                        new Criterion(new Path(REMOTE_DIRECTION.siaResultCardNoteID), new ConstOperand((ConstOperand)null),
                                      true) 
                        )
                    );
                args.MultiSelect = false;
                args.StyleType = "COLOR_TYPE";

                command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(args));

                item.Add(command);
            }

            //журнал онлайн консультациий
            RootCommand selectCommand = RootCommand.CreateForAction(new ProcessCommand("Онлайн-консультации", new VCLib.Common.Process("ViewTMCallsForm")));
            item.Add(selectCommand);
        }

        /// <summary>
        /// Проверяет, загружен ли модуль
        /// </summary>
        /// <returns>Возвращает признак</returns>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            // Every entity key here has a matching case in Notify's switch.
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", REMOTE_DIRECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_TO_DOCTOR_INSPECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", REMOTE_DIRECTION_CANCEL._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", REMOTE_DIRECTION_HISTORY_ENTRY._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ICL_DEVICE_INPUT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ICL_DEVICE_RESEARCH._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ICL_RESEARCH_PARAM._Entity));
            keys.Add(new ProcessKey("viewCDADocument"));
            keys.Add(new ProcessKey("ViewTMCallsForm"));

            return keys;
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            // Repeats the process-key list and also adds ROUTE_RECORD_CANCEL. Notify's switch has
            // a case for it, while GetProcessKeys does not list that entity.
            List<ProcessKey> keys = base.GetNotifyKeys();

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", REMOTE_DIRECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", REMOTE_DIRECTION_CANCEL._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_TO_DOCTOR_INSPECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_RECORD_CANCEL._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", REMOTE_DIRECTION_HISTORY_ENTRY._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ICL_DEVICE_INPUT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ICL_DEVICE_RESEARCH._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ICL_RESEARCH_PARAM._Entity));
            keys.Add(new ProcessKey("viewCDADocument"));
            keys.Add(new ProcessKey("ViewTMCallsForm"));

            return keys;
        }

        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                // Every COMMAND_OPEN_FORM carrying a BaseObject has SendOnServer cleared here,
                // even when the context or entity matches no case below and no form is opened.
                if ((process.Name == "COMMAND_OPEN_FORM") && (process.Object is BaseObject))
                {
                    process.SendOnServer = false;
                    IForm form = null;

                    string context = process.GetParameter("Context") as string;
                    BaseObject entity = process.Object as BaseObject;
                    // Forms are chosen only for the operator context. Any other context value, or
                    // a missing one, leaves form null.
                    if (context == TelemedicineOperatorClientModule.Context)
                    {
                        switch (entity.Description.Name)
                        {
                            case REMOTE_DIRECTION._Entity:
                                form = new TeleconsultationRequestForm();
                                // ForceModal is set on the incoming process, and only for
                                // teleconsultation requests.
                                process.SetParameterValue("ForceModal", true);
                                break;
                            case REMOTE_DIRECTION_CANCEL._Entity:
                                form = new RemoteDirectionCancelForm();
                                break;
                            case REMOTE_DIRECTION_HISTORY_ENTRY._Entity:
                                form = new TeleconsultationEntryForm();
                                break;
                            case ROUTE_TO_DOCTOR_INSPECTION._Entity:
                                form = new RouteToDoctorInspectionForm();
                                // Any non-empty string value, for example "1", sets the flag. A
                                // null or empty value leaves it false.
                                if (!String.IsNullOrEmpty((String)process.GetParameterValue("CommonSelectorUsage")))
                                    ((RouteToDoctorInspectionForm)form).CommonSelectorUsage = true;
                                break;
                            case ROUTE_RECORD_CANCEL._Entity:
                                form = new RouteRecordCancelForm();
                                break;
                            case ICL_DEVICE_INPUT._Entity:
                                form = new IclDeviceInputForm();
                                break;
                            case ICL_DEVICE_RESEARCH._Entity:
                                form = new IclDeviceResearchForm();
                                break;
                            case ICL_RESEARCH_PARAM._Entity:
                                form = new IclResearchParamForm();
                                break;
                        }
                    }
                    if (form != null)
                    {
                        // Data and SchemaComponent are assigned only when the new form has no Data
                        // yet. A form whose Data is already set keeps it and gets no
                        // SchemaComponent here.
                        if (form.Data == null)
                        {
                            form.Data = entity;
                            form.SchemaComponent = this;
                        }
                        // As in the other branches, the form is carried by a nested
                        // COMMAND_OPEN_FORM process rather than opened here.
                        process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
                    }
                }
                else if (process.Name == "ViewTMCallsForm")
                {
                    process.SendOnServer = false;
                    // Opened directly with Show, not through a nested process like the entity
                    // forms.
                    TeleconsultationCallsSignalForm form = new TeleconsultationCallsSignalForm();
                    form.Show();
                }
                else if (process.Name == "viewCDADocument")
                {
                    process.SendOnServer = false;
                    // Context comes from the process data via GetDataValue, not from a parameter
                    // as in COMMAND_OPEN_FORM. For any other context, only SendOnServer is
                    // cleared.
                    string context = process.GetDataValue("Context") as string;
                    if (context == Context)
                    {
                        // Both values must be present with exactly these types, because unboxing
                        // null or a value of another type throws.
                        bool isCardNote = (bool)process.GetDataValue("isCardNote");
                        Guid id = (Guid)process.GetDataValue("id");

                        // True opens the CDA viewer for id. False treats id as a medical record id
                        // and opens the first matching ROUTE_TO_DOCTOR_INSPECTION, if one exists.
                        if (isCardNote)
                        {
                            ViewCDADocumentForm viewForm = new ViewCDADocumentForm(id);
                            viewForm.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(viewForm, true));
                        }
                        else
                        {
                            Query query = new Query(ROUTE_TO_DOCTOR_INSPECTION._Entity);
                            query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(id));
                            // Top = 1 fetches at most one row. With zero rows the Count check
                            // skips opening, so nothing is shown.
                            query.Top = 1;
                            QueryResult result = query.Run();
                            if (result.Count > 0)
                                process.Add(OpenFormProcess.Create((ROUTE_TO_DOCTOR_INSPECTION)result[0], true, "doctorform", true));
                        }
                    }
                }
            }
        }
    }
}
