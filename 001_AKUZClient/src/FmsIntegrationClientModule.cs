/*
 * Adds an administrator menu command that opens a single-select list of FMS_CASES_EXPORT records
 * captioned "Выгрузка данных ФМС". GetProcessKeys registers the OpenFormProcess key for that
 * entity. Prepare builds FmsCasesExportForm for it, sets ForceModal on the incoming process and
 * queues a child OpenFormProcess, keeping the request on the client.
 */
using AKUZ.Entities;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
    class FmsIntegrationClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "FmsIntegrationClientModule");

        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // The list command is placed under the "Модуль Администратора/Сервис" menu path.
            CommandCollection supportMenu = commands.GetCollectionForMenu("Модуль Администратора/Сервис");

            StandardListFormParameters p = new StandardListFormParameters();
            p.Caption = "Выгрузка данных ФМС";
            p.Entity = FMS_CASES_EXPORT._Entity;
            // Single selection only, so the list returns at most one record.
            p.MultiSelect = false;

            supportMenu.AddToMenu(ProcessCommand.CreateOpenListCommand(p));
        }

        public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            System.Collections.Generic.List<PriteTra.Common.ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FMS_CASES_EXPORT._Entity));
            return result;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                PriteTra.Common.BaseObject obj = process.Object as PriteTra.Common.BaseObject;
                IForm form = null;
                // FMS_CASES_EXPORT is the only entity with a case, and any other name leaves form
                // null.
                switch (obj.Description.Name)
                {
                    case FMS_CASES_EXPORT._Entity:
                        form = new FmsCasesExportForm();
                        break;
                }
                if (form != null)
                {
                    form.Data = obj;
                    form.SchemaComponent = this;
                    // ForceModal is set on the incoming process, not on the child, before the
                    // child is added.
                    process.SetParameterValue("ForceModal", true);
                    process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                }
                // Cleared for every OpenFormProcess, including one for an entity that got no form.
                process.SendOnServer = false;
            }
        }
    }

}
