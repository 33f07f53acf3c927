/*
 * Opens the user-defined filter list for a list form through the OpenExtraUserSearches process.
 * The module registers that process both as a process key and as a notify key with no entity, and
 * adds no menu commands. At the After stage, when the process object is a
 * StandardListFormParameters, Notify builds a UserFiltersList from those parameters and attaches
 * it as a nested COMMAND_OPEN_FORM process.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using VCLib.Common;

using VCLib.Expressions;
using VCLib.WinForms.Controls;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Attributes;
using PriteTra.Expression;
using PriteTra.Processes;

namespace AKUZ.Client
{
    class UserInterfaceClientModule : VCLib.Client.ClientModuleBase
    {
        static public VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "UserInterfaceClientModule");

        public const string OpenExtraUserSearchesProcess = "OpenExtraUserSearches";

        public override void InitializeModule(PriteTra.Common.CommandCollection commands, System.Collections.Hashtable features)
        {
        }

        /// <summary>
        /// Сообщаемые модулем события
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetNotifyKeys()
        {
            List<PriteTra.Common.ProcessKey> l = base.GetNotifyKeys();
            // The key carries the process name and a null entity, the same key as in
            // GetProcessKeys.
            l.Add(new PriteTra.Common.ProcessKey(OpenExtraUserSearchesProcess, null));

            return l;
        }

        /// <summary>
        /// Выполняемые функции модуля
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> l = base.GetProcessKeys();
            l.Add(new PriteTra.Common.ProcessKey(OpenExtraUserSearchesProcess, null));

            return l;
        }
        
        #region Работа со ссылкой на модуль

        /// <summary>
        /// Проверяет, загружен ли модуль
        /// </summary>
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        #endregion

        /// <summary>
        /// Коммуникация с другими сотставляющими
        /// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == PriteTra.Common.NotifyStage.After)
            {
                if (process.Name == OpenExtraUserSearchesProcess)
                {
                    // This is cleared as soon as the name matches, even if the object turns out
                    // not to be list parameters.
                    process.SendOnServer = false;
                    // Any other object type, or null, gives listPrms null, and no form is added.
                    PriteTra.Common.UI.StandardListFormParameters listPrms = process.Object as PriteTra.Common.UI.StandardListFormParameters;
                    if (listPrms != null)
                    {
                        VCLib.Client.UserFiltersList list = new VCLib.Client.UserFiltersList();
                        // Initialize receives the caller's list parameters before the list is
                        // queued for opening.
                        list.Initialize(listPrms);
                        process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", list));
                    }
                }
            }
        }
    }
}
