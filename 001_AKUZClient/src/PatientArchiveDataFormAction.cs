/*
 * Workspace action that opens the patient archive for the patient of the data form's ambulance
 * event and the workspace post, passing the event's ID and the pattern's schema component; it
 * saves and refreshes nothing.
 */
using EHR.Entities;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;

namespace AKUZ.Client
{
    public class PatientArchiveDataFormAction : DataFormAction
    {
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "PatientArchiveDataFormAction";
        }

        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainFIAS";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Opens the archive of the patient of the ARM's event for the ARM's post, without that event, as the
        /// examination's archive button does (BottomExaminationForm).
        /// </summary>
        public override void Action()
        {
            // Direct cast: a data object of another type throws instead of returning early.
            AKUZ.Entities.AMBULANCE_EVENT aevent = (AKUZ.Entities.AMBULANCE_EVENT)DataObject;
            // CurrentPost is cast directly too, so a value of another type throws while a missing
            // one passes null.
            ArmExtension.OpenPatientArchive(aevent.AmbulanceCard.Patient, (AKUZ.Entities.POST)GetArmAttribute("CurrentPost"),
                PriteTra.UI.Common.UIHelper.GetSchemaComponent(Pattern), aevent.EventID.Value);
        }
    }
}
