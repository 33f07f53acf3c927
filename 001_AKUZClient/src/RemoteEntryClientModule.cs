/*
 * Only reads one feature flag: UseConsultantList becomes true when the features table holds any
 * non-null value under that key. The module adds no menu commands. Its Key and IsLoaded let other
 * code check whether it is loaded.
 */
using System.Collections;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Common.UI;
using PriteTra.Common;
using System.Windows.Forms;
using VCLib.SDProcessing;
using PriteTra.Client;
using VCLib.Interop.Wia;
using PriteTra.UI.Common.Controls;
using System.Web;
using PriteTra.UI.Common;
using PriteTra.UI.AdminModule;
using VCLib.SDProcessing.Controls;

namespace AKUZ.Client
{
    internal class RemoteEntryClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "RemoteEntryClientModule");
        internal static bool IsLoaded
        {
            get { return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key); }
        }

        /// <summary>
        /// Static and false by default; InitializeModule can only turn it on, never off.
        /// </summary>
        internal static bool UseConsultantList = false;

        public override void InitializeModule(PriteTra.Common.CommandCollection commands, System.Collections.Hashtable features)
        {
            if (features["UseConsultantList"] != null)
            {
                UseConsultantList = true;
            }
        }
    }
}
