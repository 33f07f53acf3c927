/*
 * Declares part of the doctor client module: constants that name contexts and a process, flags
 * read from application configuration, and static session values such as access tokens,
 * identifiers and credentials that every instance and caller shares. Initialize runs base
 * initialization first, then resolves the enum holder component through the provider and keeps it
 * in a field.
 */
using System.Windows.Forms;
using AKUZ.Client.Lib;
using AKUZ.Common;
using AKUZ.Common.WELNELOR;
using AKUZ.Entities;
using AKUZ.UICommon;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.InteropServices;
using PriteTra.Entities;
using PriteTra.Net.CSP;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using Microsoft.Office.Interop.Word;
using VCLib.WinForms.InteropServices;
using ContentAlignment = System.Drawing.ContentAlignment;
using FontStyle = System.Drawing.FontStyle;
using AKUZ.Client.Services;
using PriteTra.Common.Services;
using PriteTra.Common.Services.Online;
using System.Data.Common;
using PriteTra.Common.Diagnostics.Services;
using System.Configuration.Provider;
using System.Web;
using VCLib.Entities.Builders;

namespace AKUZ.Client
{
    partial class DoctorClientModule : ClientModuleBase, ILoadableClientModule, IClientModule, ICommandsProvider
    {
        public static WELNELOR_TC_PATIENT WelneLorPatient = new WELNELOR_TC_PATIENT();
        public const string Context = "doctor";
        public const string Context_History = "doctor_history";
        public const string DoNewDoctorInspectionProcessName = "DoNewDoctorInspection";
        public const string OnkoServiceContext = "OnkoService";
        public static bool CallQueue;
        /// <summary>
        /// These static flags are evaluated once during type initialization, so later configuration
        /// changes take effect only if code reassigns the fields.
        /// </summary>
        public static bool WelneLorTC = AppConfig.GetBoolSetting("WelneLorTC", true);
        public static bool DisableClinicalWork = AppConfig.GetBoolSetting("DisableClinicalWork", false);
        public static bool UseEmdrIntegrationFeature = AppConfig.GetBoolSetting("UseEmdrIntegrationFeature", false);
        /// <summary>
        /// These fields are mutable and public static, so every module instance reads and
        /// overwrites one shared value.
        /// </summary>
        public static string AccessToken;
        public static string Snils;
        public static string CodeMO;
        private QueryResult prgDict0QR;
        public static string PortavitaUsername;
        public static string PortavitaPassword;
        public static string IAS6S2Username;
        public static string IAS6S2Password;
        public static bool IsOrphanedChildrenHolderStarted;
        public static bool HospitalizationRefferalToAll = AppConfig.GetBoolSetting("HospitalizationRefferalToAll", true);
        public const string telemedstatus_commandName = "TelemedStatusRequest";

        #region Фиксированные значения
        internal const string DispensarySpec_Id = "999";
        #endregion


        /// <summary>
        /// This private flag is also evaluated once during type initialization.
        /// </summary>
        private static bool ClinicExaminationEntry = AppConfig.GetBoolSetting("ClinicExaminationEntry", false);
        private ComponentInfo _enumHolder;

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // The lookup runs after base initialization and uses the provider carried by info with
            // BaseEnumHolder.Key as the key.
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }
    }
}
