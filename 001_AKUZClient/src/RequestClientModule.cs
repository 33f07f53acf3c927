/*
 * Adds request-setup lists to the administrator menu and a top-level "Заявки" list, then opens the
 * matching edit form for five request entity types. InitializeModule builds the list commands and
 * their hidden filters. GetProcessKeys registers OpenFormProcess for those entity types so the
 * framework calls Prepare for them. Prepare chooses the form from the object's entity description
 * name and attaches it to the process as a modal child process.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Common.UI;
using VCLib.Common;
using PriteTra.Processes.UI;
using System.Collections;
using System.Collections.ObjectModel;
using VCLib.Client;
using PriteTra.Expression;
using PriteTra.Common.Notification;
using PriteTra.Common.Event;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using Newtonsoft.Json;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    class RequestClientModule : ClientModuleBase
    {
        #region КЛЮЧ

        /// <summary>
        /// Identity of this module, checked by IsLoaded through ClientModulesProcessor.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "RequestClientModule");

        #endregion

        #region СВОЙСТВА

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            #region МЕНЮ

            StandardListFormParameters p = new StandardListFormParameters();
            // Only administrators get the two setup lists. They are placed under "Модуль
            // Администратора/Администрирование" in the "Настройка заявок" collection, which is
            // cast to Collection<Command>.
            if (AdministrationClientModule.IsLoaded())
            {
                //Настройка заявок
                Collection<Command> cmd_setup_requests = (Collection<Command>)commands.GetCollection("Модуль Администратора/Администрирование").GetCollection("Настройка заявок");

                //Типы заявок
                p.Caption = "Типы заявок";
                p.Entity = REQUEST_TYPE_GROUP._Entity;
                p.MultiSelect = false;
                cmd_setup_requests.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));

                // A fresh parameters object is created for the second list instead of changing the
                // one already passed to the first command.
                p = new StandardListFormParameters();
                //Этапы выполнения
                p.Caption = "Этапы выполнения";
                p.Entity = AKUZ.Entities.REQUEST_TYPE._Entity;
                p.MultiSelect = false;
                cmd_setup_requests.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }

            //Заявки
            p = new StandardListFormParameters();
            p.Caption = "Заявки";
            p.Entity = REQUEST_RECIEVED._Entity;
            p.MultiSelect = false;

            // Hidden filter for the request list; users cannot see or remove it.
            Criteria cr = new Criteria();

            // First criterion, applied to everyone: the status compared with a null constant, with
            // the extra true argument.
            cr.Add(new Criterion(REQUEST_RECIEVED.sichStatus, new ConstOperand(null), true));

            // Non-administrators are further restricted. A user with a branch sees requests for
            // that branch's LpuMain. A user without one gets a criterion comparing the request ID
            // with a null constant instead.
            if (!AdministrationClientModule.IsLoaded())
            {
                if (LocalConfiguration.CurrentUser.Branch != null)
                {
                    cr.Add(new Criterion(REQUEST_RECIEVED.sipLpuMain, new BaseObjectOperand(LocalConfiguration.CurrentUser.Branch.LpuMain.GetTheSame<LPU_MAIN>(), null)));
                }
                else
                {
                    cr.Add(new Criterion(REQUEST_RECIEVED.siaRequestRecievedID, new ConstOperand(null)));
                }
            }


            p.HiddenFilterLexem = cr;
            // Added to the root command collection rather than to a named menu.
            commands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));

            #endregion
            
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Keeps base keys and adds OpenFormProcess for each entity type handled in Prepare's
            // switch.
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REQUEST_TYPE_PROCESS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REQUEST_TYPE_REPORT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REQUEST_TYPE_GROUP._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REQUEST_GROUP_REQUEST._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REQUEST_RECIEVED._Entity));

            return result;
        }

        /// <summary>
        /// Проверка загрузки клиентского модуля в данном приложении
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(RequestClientModule.Key);
        }

        #endregion

        #region МЕТОДЫ

        #region PREPARE

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // The object is cast before the process name is checked, so every process reaching
            // Prepare must carry a BaseObject or null. The switch below dereferences it only for
            // OpenFormProcess.
            BaseObject obj = (BaseObject)process.Object;

            #region ОТКРЫТИЕ ФОРМЫ ДАННЫХ

            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context);

                IForm form = null;

                //форма Типа Заявки
                switch (obj.Description.Name)
                {
                    case AKUZ.Entities.REQUEST_TYPE_PROCESS._Entity:
                        form = new RequestTypeProcessForm();
                        break;

                    case AKUZ.Entities.REQUEST_TYPE_REPORT._Entity:
                        form = new RequestTypeReportForm();
                        break;
                    // Группы типов заявок
                    case AKUZ.Entities.REQUEST_TYPE_GROUP._Entity:
                        form = new RequestTypeGroupForm();
                        break;

                    case AKUZ.Entities.REQUEST_GROUP_REQUEST._Entity:
                        form = new RequestGroupRequestForm();
                        break;

                    case AKUZ.Entities.REQUEST_RECIEVED._Entity:
                        form = new RequestRecievedForm();
                        break;

                    // Any other entity type leaves form null, so the process gets no child and is
                    // not kept on the client here.
                    default:
                        break;
                }

                //проверка, что форма определилась
                if (form != null)
                {
                    //передаем источник данных
                    form.Data = obj;
                    form.SchemaComponent = this;
                    // The form process is added as a child, and ForceModal is set on the outer
                    // process. SendOnServer false keeps the process on the client.
                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                    process.SetParameterValue("ForceModal", true);

                    process.SendOnServer = false;
                }

            }

            #endregion

        }

        #endregion

        #endregion

    }
}
