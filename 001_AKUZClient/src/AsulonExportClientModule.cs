using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Processes.Common;
using PriteTra.UI.Forms;
using System.Collections.Generic;
using VCLib.Client;
using VCLib.Common;
using VCLib.Diagnostics.Exceptions;
using ComponentKey = VCLib.Common.ComponentKey;

namespace AKUZ.Client
{
    ///<summary>
    /// Для экспорта данных о пациенте в АСУЛОН
    ///</summary>
    internal class AsulonExportClientModule : ClientModuleBase
    {

        ///<summary>
        /// Идентификатор клиентского компонента.
        ///</summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "AsulonExportClientModule");


        /// <summary>
        /// Метод вызывается для инициализации модуля.
        /// </summary>
        /// <param name="commands">Коллекция команд.</param>
        /// <param name="features">Список функциональных возможностей.</param>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // The menu key must match the menu's registered name exactly, or the item lands in a
            // different or new collection.
            commands.GetCollectionForMenu("МенюИмпорт").AddToMenu(new ProcessCommand("Экспорт данных в Асулон", "OpenExportToAsulonForm"));
        }


        /// <summary>
        /// Возвращает коллекцию процессов, обрабатываемых модулем.
        /// </summary>
        /// <returns>Список процессов.</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processes = base.GetProcessKeys();
            // A null entity makes this key match the process name alone, independent of any
            // selected object.
            processes.Add(new ProcessKey("OpenExportToAsulonForm", null));
            return processes;
        }



        /// <summary>
        /// Определяет загружен ли текущий клиентский модуль.
        /// </summary>
        /// <returns>
        ///     True - в случае, если текущий клиентский модуль загружен.
        ///     False - в случае, если текущий клиентский модуль не загружен.</returns>
        static public bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(AsulonExportClientModule.Key);
        }



        /// <summary>
        /// Задает параметры для процесса.
        /// </summary>
        /// <param name="process">Процесс.</param>
        /// <param name="processOutput">Вывод процесса.</param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "OpenExportToAsulonForm")
            {
                // The export form opens on the client only; the process is not forwarded to the
                // server.
                process.SendOnServer = false;
                var form = new AsulonExportForm();
                process.Add(new Process("COMMAND_OPEN_FORM", form));
            }
        }



        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
        }

    }
}
