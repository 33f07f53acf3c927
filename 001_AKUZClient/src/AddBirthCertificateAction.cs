using AKUZ.Client.Forms;
using AKUZ.Entities;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Action on a treatment event for a birth certificate. It exposes its name, menu group and
    /// icon as static members, so they can be read without creating an instance.
    /// </summary>
    public class AddBirthCertificateAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string for this action. It has to stay stable, because the action is
            // looked up by this text, not by the class.
            get { return "AddBirthCertificateAction"; }
        }

        /// <summary>
        /// Группа действия.
        /// </summary>
        public static string GroupName
        {
            // Every action in this set returns the same group string. Changing it here alone would
            // move this action into a different menu group.
            get { return "AkuzEventsControl"; }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon
        {
            // The same icon is used by the perinatal death certificate action.
            get { return Properties.Resources.AddFunnel; }
        }

        /// <summary>
        /// Opens a new medical birth certificate (BIRTH_CERTIFICATE_NEW, a record of the mother's card) of the
        /// selected newborn, filled from the child and the mother (CHILD_REGISTRATION.FillBirthCertificate).
        /// </summary>
        public override void Action()
        {
            CHILD_REGISTRATION child = SelectedChild;
            var certificate = (BIRTH_CERTIFICATE_NEW)child.Apartment.GetInstance(BIRTH_CERTIFICATE_NEW._Entity, true);
            certificate.AmbulanceEvent = (AMBULANCE_EVENT)child.EmergencyEvent;
            certificate.AmbulanceCard = child.EmergencyEvent.AmbulanceCard;
            CHILD_REGISTRATION.FillBirthCertificate(child, certificate);
            if (PriteTra.Processes.UI.OpenFormProcess.Run(certificate, true, Pattern.Context) != null)
                Pattern.RefreshPattern();
        }
    }
}
