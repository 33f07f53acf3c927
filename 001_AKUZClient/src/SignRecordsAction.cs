/*
 * Opens the unsigned records of a case for signing. Action takes the case of the selected
 * examination data and builds an open-form process for it in the polyclinic workspaces'
 * SignRecordsContext against the main form. It then passes the workspace's post as CurrentPost and
 * runs the process.
 */
namespace AKUZ.Client
{
    using System;
    using System.Drawing;

    using ff;
    using ff.interfaces;

    using ff.forms;
    using ff.extensions;
    using VCLib.Client;
    using VCLib.Client.Extern;
    using VCLib.Common;
    using VCLib.Client.Extensions;
    using VCLib.Reporting;
    using SELSARIA.Entities;
    using STOR.Client;
    using VCLib.WinForms.Extensions;

    using VCLib.Client.SDProcessing;
    using VCLib.Common.CommonCrypto;
    using VCLib.Crypto;
    using VCLib.Entities;
    using VCLib.Client.SDProcessing.Signers;
    using STOR.Client.Grids;

    using Newtonsoft.Json;
    using VCLib.Client.Customs;
    using System.Windows.Forms;
    #region Класс SignRecordsAction

    /// <summary>
    /// Action class: its name, group and icon.
    /// </summary>
    public class SignRecordsAction : MainAction
    {
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();

        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(SignRecordsAction));

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(SignRecordsAction));

        public static Image Icon { get; } = Properties.Resources.DigiSign;
        #endregion

        /// <summary>
        /// Opens the unsigned records (UnsignedRecordsForm) of the selected case for the workspace's post
        /// (PolyclinicARMsClientModule, context SignRecordsContext).
        /// </summary>
        public override void Action()
        {
            // The cast is direct, so this action expects the selected object to be
            // MEDICAL_EXAMINATION_DATA. The form opens on its AmbulanceEvent, not on the
            // examination data itself.
            var process = PriteTra.Processes.UI.OpenFormProcess.Create(((AKUZ.Entities.MEDICAL_EXAMINATION_DATA)SelectedObject).AmbulanceEvent, true,
                PolyclinicARMsClientModule.SignRecordsContext, Pattern.ARMMainForm);
            // Set between Create and Run so the opened form receives the post when it starts.
            process.SetParameterValue("CurrentPost", ArmPost);
            // The result is ignored: nothing is merged or refreshed here.
            process.Run();
        }
    }
    #endregion
}
