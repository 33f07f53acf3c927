/*
 * Adds an administrator service menu item that starts NewNetricaSenderProcess, registers that
 * process key, and in Prepare runs it on the client by showing an AsyncProcessControllerForm.
 */
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using System.Collections.Generic;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
    class NetricaClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("PELVETEC", "NetricaClientModule");
        
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            commands
                .GetCollectionForMenu(@"Модуль Администратора/Сервис")
                .GetCollectionForMenu(@"Нетрика").AddToMenu(
                    new ProcessCommand("Пакетная отправка данных в нетрику", "NewNetricaSenderProcess")
            );
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            // A null entity name registers the key by process name alone, matching the command
            // that carries no object.
            keys.Add(new ProcessKey("NewNetricaSenderProcess", null));
            return keys;
        }

        public override void Prepare(Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (process.Name == "NewNetricaSenderProcess")
            {
                // The process is kept on the client; the work starts from the shown controller
                // form, which is not held after Show returns.
                process.SendOnServer = false;

                var f = new AsyncProcessControllerForm();
                f.Show();
            }
        }

        internal static bool IsLoaded
        {
            get
            {
                return ClientModulesProcessor.IsModuleLoaded(Key);
            }
        }
    }
}
