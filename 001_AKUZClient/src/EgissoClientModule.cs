/*
 * Adds two list commands to the client menus, one for EGISSO_MESSAGES packages under
 * administration and one for message types under the handbooks. In Prepare it picks the edit form
 * for the object being opened. Every process passing through Prepare is kept on the client, and a
 * matched form is opened through a nested OpenFormProcess.
 */
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using System.Collections.Generic;
using System.Collections;
using AKUZ.Common;
using PriteTra.Utils;
using PriteTra.Config.Plugins;

namespace AKUZ.Client
{

    /// <summary>
    /// Клиентский модуль интеграции с ЕГИССО
    /// </summary>
    class EgissoClientModule : ClientModuleBase
    {
        /// <summary>
        /// Component identity used by IsLoaded to ask the platform whether this module is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "EgissoClientModule");

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // The path is joined with Command.Delimitr, placing the list under Администрирование
            // inside Модуль Администратора.
            CommandCollection mainMenu = commands.GetCollection("Модуль Администратора"  + Command.Delimitr + "Администрирование");
            StandardListFormParameters pms = new StandardListFormParameters();
            pms.Caption = "Пакеты сообщений в ЕГИССО";
            pms.Entity = EGISSO_MESSAGES._Entity;
            // Hidden filter on the SMEV_MESSAGE.sipUsers path, compared with
            // LocalConfiguration.CurrentUser, so the list is narrowed to rows linked to the
            // current user.
            pms.HiddenFilterLexem = new Criterion(
                SMEV_MESSAGE.sipUsers,
                new BaseObjectOperand(LocalConfiguration.CurrentUser)
                );

            // The list's state is not saved between openings.
            pms.SaveListState = false;
            
            mainMenu.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pms)));

            //Команды - Справочники
            CommandCollection mainMenuHandbook = commands.GetCollection("Справочники");
            // pms is replaced by a new parameter object; the handbook list has no hidden filter.
            pms = new StandardListFormParameters();
            pms.Caption = "Справочник типов сообщений ЕГИССО";
            pms.Entity = EGISSO_MESSAGE_TYPE._Entity;
            pms.SaveListState = false;
            mainMenuHandbook.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pms)));
        }



        public static bool IsLoaded()
        {
            return
                PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(EgissoClientModule.Key);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            // Seven of these entities have a form case in Prepare; EGISSO_MESSAGES_ELEMENTS
            // reaches the default branch there, where no form is added.
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EGISSO_MESSAGES._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EGISSO_MESSAGES_ELEMENTS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EGISSO_MESSAGE_TYPE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EGISSO_MSZ._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EGISSO_MSZ_ATTRIBUTES._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, NAMESPACE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SMEV_ANSWERS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EGISSO_MESSAGE_LINK_MSZ._Entity));
            return result;
        }

        /// <summary>
        /// Предподготовка процесса
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {

            //запрещаем отправку процесса на сервер
            process.SendOnServer = false;
            // Only OpenFormProcess is acted on; other processes simply stay on the client.
            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                BaseObject obj = (BaseObject)process.Object;
                process.GetParameter("Context");
                IForm form = null;

                switch (obj.Description.Name)
                {
                    case EGISSO_MESSAGES._Entity:
                        form = new EgissoMessagesForm();
                        break;
                    case EGISSO_MESSAGE_TYPE._Entity:
                        form = new EgissoMessageTypeForm();
                        break;
                    case EGISSO_MSZ._Entity:
                        form = new EgissoMszForm();
                        break;
                    case EGISSO_MSZ_ATTRIBUTES._Entity:
                        // The fetch list is reset to an empty PathsCollection before
                        // EgissoMsz.Entities is read and passed to the attributes form.
                        EGISSO_MSZ_ATTRIBUTES mszAttr = (EGISSO_MSZ_ATTRIBUTES)obj;
                        mszAttr.FetchAttributes = new PathsCollection();
                        form = new EgissoMszAttributesForm(mszAttr.EgissoMsz.Entities);
                        break;
                    case NAMESPACE._Entity:
                        form = new NamespaceForm();
                        break;
                    case SMEV_ANSWERS._Entity:
                        form = new SmevAnswersForm();
                        break;
                    case EGISSO_MESSAGE_LINK_MSZ._Entity:
                        form = new EgissoMessageLinkMszForm();
                        break;

                    default:
                        break;
                }

                // A matched form receives the object and this module as its schema component, and
                // is opened by a nested OpenFormProcess added to the current process.
                if (form != null)
                {
                    form.Data = obj;
                    form.SchemaComponent = this;
                    process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                }
            }
        }
 
    }
}
