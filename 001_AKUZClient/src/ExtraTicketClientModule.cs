/*
 * Registers a client module under its own Key that adds no commands and binds no processes. Its
 * only behaviour is reporting, through IsLoaded, whether the module processor has loaded it.
 */
namespace AKUZ.Client
{
    using System.Collections;

    using AKUZ.Entities;

    using PriteTra;
    using PriteTra.Client.ClientModules;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.Controls;

    using VCLib;
    using VCLib.Client;
    using VCLib.Common;

    internal class ExtraTicketClientModule : ClientModuleBase
    {
        /// <summary>
        /// Ключ доступа.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "ExtraTicketClientModule");

        /// <summary>
        /// Инициализация модуля
        /// </summary>
        /// <param name="commands">Коллекция команд</param>
        /// <param name="features">Features</param>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Returns at once, adding nothing to the command collection and ignoring the features.
            return;
        }

        
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }
    }
}
